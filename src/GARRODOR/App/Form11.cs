/*
 * Lists the sUser table in a grid and lets the user copy, edit, add or delete its rows. BindData
 * reloads the whole table into dt and binds the grid to it, and the handlers turn grid row indexes
 * back into ID values through dt.DefaultView. Adding and editing share one Form12 instance held in
 * form, which OpenForm reuses or rebuilds.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARRODOR.DBUtility;

namespace GARRODOR.App
{
	public class Form11 : Form
	{
		/// <summary>
		/// The single editor instance; it is null when no editor is open, and DisposeForm sets it
		/// back to null.
		/// </summary>
		private Form12 form = null;
		/// <summary>
		/// Holds the latest result of BindData, and the handlers read IDs from its DefaultView, so
		/// it must stay the grid's data source.
		/// </summary>
		private DataTable dt;

		private IContainer components = null;
		private SplitContainer splitContainer1;
		private DataGridView dataGridView1;
		private Button button1;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem 复制ToolStripMenuItem;
		private ToolStripMenuItem 编辑ToolStripMenuItem;
		private ToolStripMenuItem 删除ToolStripMenuItem;
		private Button button2;
		private DataGridViewTextBoxColumn 名称;
		private DataGridViewTextBoxColumn 登录名;
		private DataGridViewTextBoxColumn 说明;

		public Form11()
		{
			InitializeComponent();
		}

		private void Form11_Load(object sender, EventArgs e)
		{
			BindData();
		}

		private void DisposeForm(object sender, EventArgs e)
		{
			form = null;
		}

		/// <summary>
		/// Disposing an editor whose id is nonzero raises Disposed, which runs DisposeForm and sets
		/// form to null, so the next check builds a fresh Form12. Otherwise the open editor is
		/// reused and only focused.
		/// </summary>
		private void OpenForm()
		{
			if (form != null && form.id != 0)
			{
				form.Dispose();
			}
			if (form == null)
			{
				form = new Form12();
				form.Disposed += DisposeForm;
				form.Show();
			}
			form.Focus();
		}

		private void BindData()
		{
			dataGridView1.AutoGenerateColumns = false;
			dt = SqlHelper.GetTable("SELECT * FROM sUser");
			dataGridView1.DataSource = dt;
		}

		public void Reload(object sender, EventArgs e)
		{
			BindData();
		}

		private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			// For example, three bound rows get the headers "1", "2" and "3". The menu is set on
			// each row because the grid creates new rows on every bind.
			for (int i = 0; i < dataGridView1.Rows.Count; i++)
			{
				dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString();
				dataGridView1.Rows[i].HeaderCell.ContextMenuStrip = contextMenuStrip1;
				dataGridView1.Rows[i].ContextMenuStrip = contextMenuStrip1;
			}
		}

		private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			int idx = e.RowIndex;
			if (idx >= 0)
			{
				OpenForm();
				// The grid shows the table's view, which a click on a column header sorts, so the
				// grid row index is read through that view.
				form.GetData(int.Parse(dt.DefaultView[idx]["ID"].ToString()));
			}
		}

		private void DeleteRows()
		{
			// Builds a comma list such as "4,7" for the IN clause. Parsing each ID makes
			// non-numeric text throw before the DELETE runs.
			string s = "";
			foreach (DataGridViewRow r in dataGridView1.SelectedRows)
			{
				int idx = r.Index;
				if (s != "")
				{
					s += ",";
				}
				// A single selected row with ID 1 stops the whole deletion, so no rows are deleted
				// and the grid is not reloaded.
				if (dt.DefaultView[idx]["ID"].ToString() == "1")
				{
					MessageBox.Show("内置管理员不能删除！");
					return;
				}
				s += int.Parse(dt.DefaultView[idx]["ID"].ToString()).ToString();
			}
			if (s != "")
			{
				SqlHelper.Execute("DELETE FROM sUser WHERE ID IN (" + s + ")");
			}
			BindData();
		}

		private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Clipboard.SetDataObject(dataGridView1.GetClipboardContent());
		}

		private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (dataGridView1.SelectedCells.Count > 0)
			{
				int idx = dataGridView1.SelectedCells[0].OwningRow.Index;
				OpenForm();
				form.GetData(int.Parse(dt.DefaultView[idx]["ID"].ToString()));
			}
		}

		private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DeleteRows();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			OpenForm();
		}

		private void button2_Click(object sender, EventArgs e)
		{
			DeleteRows();
		}

		private void contextMenuStrip1_VisibleChanged(object sender, EventArgs e)
		{
			if (contextMenuStrip1.Visible)
			{
				// Deletion works on whole selected rows, so the item is disabled when only cells
				// are selected.
				删除ToolStripMenuItem.Enabled = dataGridView1.SelectedRows.Count > 0;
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
			components = new Container();
			splitContainer1 = new SplitContainer();
			dataGridView1 = new DataGridView();
			名称 = new DataGridViewTextBoxColumn();
			登录名 = new DataGridViewTextBoxColumn();
			说明 = new DataGridViewTextBoxColumn();
			button2 = new Button();
			button1 = new Button();
			contextMenuStrip1 = new ContextMenuStrip(components);
			复制ToolStripMenuItem = new ToolStripMenuItem();
			编辑ToolStripMenuItem = new ToolStripMenuItem();
			删除ToolStripMenuItem = new ToolStripMenuItem();
			splitContainer1.Panel1.SuspendLayout();
			splitContainer1.Panel2.SuspendLayout();
			splitContainer1.SuspendLayout();
			((ISupportInitialize)dataGridView1).BeginInit();
			contextMenuStrip1.SuspendLayout();
			SuspendLayout();
			//
			// splitContainer1
			//
			splitContainer1.Dock = DockStyle.Fill;
			splitContainer1.Location = new Point(0, 0);
			splitContainer1.Name = "splitContainer1";
			splitContainer1.Orientation = Orientation.Horizontal;
			splitContainer1.Panel1.Controls.Add(dataGridView1);
			splitContainer1.Panel2.Controls.Add(button2);
			splitContainer1.Panel2.Controls.Add(button1);
			splitContainer1.Size = new Size(584, 462);
			splitContainer1.SplitterDistance = 411;
			splitContainer1.TabIndex = 0;
			//
			// dataGridView1
			//
			dataGridView1.AllowUserToAddRows = false;
			dataGridView1.AllowUserToDeleteRows = false;
			dataGridView1.BackgroundColor = SystemColors.Control;
			dataGridView1.BorderStyle = BorderStyle.Fixed3D;
			dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridView1.Columns.AddRange(new DataGridViewColumn[] { 名称, 登录名, 说明 });
			dataGridView1.Dock = DockStyle.Fill;
			dataGridView1.Location = new Point(0, 0);
			dataGridView1.Name = "dataGridView1";
			dataGridView1.RowHeadersWidth = 50;
			dataGridView1.RowTemplate.Height = 23;
			dataGridView1.Size = new Size(584, 411);
			dataGridView1.TabIndex = 1;
			dataGridView1.CellMouseDoubleClick += dataGridView1_CellMouseDoubleClick;
			dataGridView1.DataBindingComplete += dataGridView1_DataBindingComplete;
			//
			// 名称
			//
			名称.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			名称.DataPropertyName = "Name";
			名称.FillWeight = 30f;
			名称.HeaderText = "名称";
			名称.MinimumWidth = 150;
			名称.Name = "名称";
			名称.ReadOnly = true;
			//
			// 登录名
			//
			登录名.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			登录名.DataPropertyName = "Login";
			登录名.FillWeight = 30f;
			登录名.HeaderText = "登录名";
			登录名.MinimumWidth = 150;
			登录名.Name = "登录名";
			登录名.ReadOnly = true;
			//
			// 说明
			//
			说明.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			说明.DataPropertyName = "Description";
			说明.FillWeight = 40f;
			说明.HeaderText = "说明";
			说明.MinimumWidth = 200;
			说明.Name = "说明";
			说明.ReadOnly = true;
			//
			// button2
			//
			button2.Location = new Point(301, 11);
			button2.Name = "button2";
			button2.Size = new Size(75, 24);
			button2.TabIndex = 1;
			button2.Text = "删除";
			button2.UseVisualStyleBackColor = true;
			button2.Click += button2_Click;
			//
			// button1
			//
			button1.Location = new Point(180, 11);
			button1.Name = "button1";
			button1.Size = new Size(75, 24);
			button1.TabIndex = 0;
			button1.Text = "新增";
			button1.UseVisualStyleBackColor = true;
			button1.Click += button1_Click;
			//
			// contextMenuStrip1
			//
			contextMenuStrip1.Items.AddRange(new ToolStripItem[] { 复制ToolStripMenuItem, 编辑ToolStripMenuItem, 删除ToolStripMenuItem });
			contextMenuStrip1.Name = "contextMenuStrip1";
			contextMenuStrip1.Size = new Size(101, 70);
			contextMenuStrip1.VisibleChanged += contextMenuStrip1_VisibleChanged;
			//
			// 复制ToolStripMenuItem
			//
			复制ToolStripMenuItem.Name = "复制ToolStripMenuItem";
			复制ToolStripMenuItem.Size = new Size(100, 22);
			复制ToolStripMenuItem.Text = "复制";
			复制ToolStripMenuItem.Click += 复制ToolStripMenuItem_Click;
			//
			// 编辑ToolStripMenuItem
			//
			编辑ToolStripMenuItem.Name = "编辑ToolStripMenuItem";
			编辑ToolStripMenuItem.Size = new Size(100, 22);
			编辑ToolStripMenuItem.Text = "编辑";
			编辑ToolStripMenuItem.Click += 编辑ToolStripMenuItem_Click;
			//
			// 删除ToolStripMenuItem
			//
			删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
			删除ToolStripMenuItem.Size = new Size(100, 22);
			删除ToolStripMenuItem.Text = "删除";
			删除ToolStripMenuItem.Click += 删除ToolStripMenuItem_Click;
			//
			// Form11
			//
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(584, 462);
			Controls.Add(splitContainer1);
			Name = "Form11";
			ShowIcon = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "用户列表";
			Load += Form11_Load;
			splitContainer1.Panel1.ResumeLayout(false);
			splitContainer1.Panel2.ResumeLayout(false);
			splitContainer1.ResumeLayout(false);
			((ISupportInitialize)dataGridView1).EndInit();
			contextMenuStrip1.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
