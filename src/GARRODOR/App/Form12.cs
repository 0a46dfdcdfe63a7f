/*
 * Edits one user record. GetData loads the user with the given id into four text boxes and keeps
 * the id. The save button copies the boxes and that id into a new sUser and calls Save. When Save
 * returns true, it keeps the id Save left on the object and asks an open Form11, if any, to
 * reload.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GARRODOR.Model;

namespace GARRODOR.App
{
	public class Form12 : Form
	{
		public int id = 0;

		private IContainer components = null;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		private TextBox textBox1;
		private TextBox textBox2;
		private TextBox textBox3;
		private TextBox textBox4;
		private Button button1;

		public Form12()
		{
			InitializeComponent();
		}

		public void GetData(int id)
		{
			sUser user = new sUser();
			user.Get(id);
			textBox1.Text = user.Name;
			textBox2.Text = user.Login;
			textBox3.Text = user.Password;
			textBox4.Text = user.Description;
			this.id = id;
		}

		private void button1_Click(object sender, EventArgs e)
		{
			sUser user = new sUser();
			user.ID = id;
			user.Name = textBox1.Text;
			user.Login = textBox2.Text;
			user.Password = textBox3.Text;
			user.Description = textBox4.Text;
			if (user.Save())
			{
				id = user.ID;
				Form11 list = (Form11)Application.OpenForms["Form11"];
				if (list != null)
				{
					list.Reload(sender, e);
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			label1 = new Label();
			label2 = new Label();
			label3 = new Label();
			label4 = new Label();
			textBox1 = new TextBox();
			textBox2 = new TextBox();
			textBox3 = new TextBox();
			textBox4 = new TextBox();
			button1 = new Button();
			SuspendLayout();
			//
			// label1
			//
			label1.AutoSize = true;
			label1.Location = new Point(30, 23);
			label1.Name = "label1";
			label1.Text = "名称";
			//
			// label2
			//
			label2.AutoSize = true;
			label2.Location = new Point(30, 53);
			label2.Name = "label2";
			label2.Text = "登录名";
			//
			// label3
			//
			label3.AutoSize = true;
			label3.Location = new Point(30, 83);
			label3.Name = "label3";
			label3.Text = "密码";
			//
			// label4
			//
			label4.AutoSize = true;
			label4.Location = new Point(30, 113);
			label4.Name = "label4";
			label4.Text = "说明";
			//
			// textBox1
			//
			textBox1.Location = new Point(90, 20);
			textBox1.Name = "textBox1";
			textBox1.Size = new Size(180, 21);
			textBox1.TabIndex = 0;
			//
			// textBox2
			//
			textBox2.Location = new Point(90, 50);
			textBox2.Name = "textBox2";
			textBox2.Size = new Size(180, 21);
			textBox2.TabIndex = 1;
			//
			// textBox3
			//
			textBox3.Location = new Point(90, 80);
			textBox3.Name = "textBox3";
			textBox3.PasswordChar = '*';
			textBox3.Size = new Size(180, 21);
			textBox3.TabIndex = 2;
			//
			// textBox4
			//
			textBox4.Location = new Point(90, 110);
			textBox4.Name = "textBox4";
			textBox4.Size = new Size(180, 21);
			textBox4.TabIndex = 3;
			//
			// button1
			//
			button1.Location = new Point(112, 150);
			button1.Name = "button1";
			button1.Size = new Size(75, 24);
			button1.TabIndex = 4;
			button1.Text = "保存";
			button1.UseVisualStyleBackColor = true;
			button1.Click += button1_Click;
			//
			// Form12
			//
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(300, 195);
			Controls.Add(label1);
			Controls.Add(label2);
			Controls.Add(label3);
			Controls.Add(label4);
			Controls.Add(textBox1);
			Controls.Add(textBox2);
			Controls.Add(textBox3);
			Controls.Add(textBox4);
			Controls.Add(button1);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			Name = "Form12";
			ShowIcon = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "用户信息";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
