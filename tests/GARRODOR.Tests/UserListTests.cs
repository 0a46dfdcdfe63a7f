/*
 * Drives the user list form Form11 and its editor Form12 as a user would, over a new database that
 * already holds one administrator row. Controls are reached by field name through TestDb.Field and
 * clicked with PerformClick. Grid double-clicks are raised through the protected
 * OnCellMouseDoubleClick, and message boxes are read and closed by MessageShownBy. Each test then
 * checks the grid rows and, where needed, the sUser table. StartTests runs the program's entry
 * point instead, so it leaves the connection closed.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARRODOR.App;
using GARRODOR.DBUtility;
using GARRODOR.Model;
using Xunit;

namespace GARRODOR.Tests
{
	public class StartTests : TestDb
	{
		/// <summary>
		/// Passes open: false so the connection stays closed and the entry point does its own
		/// start-up.
		/// </summary>
		public StartTests() : base(open: false)
		{
		}

		[Fact]
		public void A_fresh_install_opens_the_user_list_with_the_administrator()
		{
			string[] names = null;
			// Invoking the entry point does not return while its form is open, so a timer reads
			// the list's names once it is shown and then closes it.
			using (Timer timer = new Timer { Interval = 100 })
			{
				timer.Tick += (s, e) =>
				{
					// Stopped first so the handler cannot run again while the form is closing.
					timer.Stop();
					Form11 list = (Form11)Application.OpenForms["Form11"];
					names = Field<DataGridView>(list, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
					list.Close();
				};
				timer.Start();
				typeof(Form11).Assembly.EntryPoint.Invoke(null, null);
			}
			Assert.Equal(new[] { "管理员" }, names);
			// After the program ends, the test expects SqlHelper queries to throw
			// InvalidOperationException.
			Assert.Throws<System.InvalidOperationException>(() => SqlHelper.GetValue("SELECT COUNT(*) FROM sUser"));
		}
	}

	public class UserListTests : TestDb
	{
		private static int AddUser(string name)
		{
			sUser user = new sUser();
			user.Name = name;
			user.Login = name + "-login";
			// Login and Description are built from the name, so the grid cells can be predicted
			// from it.
			user.Password = "";
			user.Description = name + "-note";
			user.Save();
			return user.ID;
		}

		private static Form11 ShowList()
		{
			Form11 list = new Form11();
			list.Show();
			// DoEvents lets pending messages for the shown form run before the test reads the
			// grid.
			Application.DoEvents();
			return list;
		}

		private static DataGridView Grid(Form11 list)
		{
			return Field<DataGridView>(list, "dataGridView1");
		}

		private static string[] Names(Form11 list)
		{
			// Reads the first column of each row, which the list headers as the name.
			return Grid(list).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
		}

		private static void DoubleClick(DataGridView grid, int row)
		{
			// Calls the grid's protected handler with column 0, the given row and a two-click left
			// mouse event, as a real double-click would.
			typeof(DataGridView).GetMethod("OnCellMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(0, row, 1, 1, new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0)) });
		}

		private static void Click(object owner, string name)
		{
			// Menu items are reached as fields and clicked without opening the menu.
			Field<ToolStripItem>(owner, name).PerformClick();
		}

		private static void SelectRows(DataGridView grid, params int[] rows)
		{
			grid.ClearSelection();
			foreach (int row in rows)
			{
				grid.Rows[row].Selected = true;
			}
		}

		[Fact]
		public void The_list_shows_name_login_and_description_with_rows_numbered_from_one()
		{
			AddUser("张三");
			Form11 list = ShowList();
			DataGridView grid = Grid(list);
			Assert.Equal(new[] { "名称", "登录名", "说明" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
			// Row headers count from 1; row 0 is the built-in administrator, so the added user is
			// row 1.
			Assert.Equal(new[] { "1", "2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.HeaderCell.Value));
			Assert.Equal(new object[] { "张三", "张三-login", "张三-note" }, grid.Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
		}

		[Fact]
		public void New_user_saved_in_the_editor_appears_in_the_list()
		{
			Form11 list = ShowList();
			// The list's button1 opens an editor held in its form field with id 0; after saving,
			// editor.id holds the new record's key, which is read back below.
			Field<Button>(list, "button1").PerformClick();
			Form12 editor = Field<Form12>(list, "form");
			Assert.Equal("用户信息", editor.Text);
			Assert.Equal(0, editor.id);
			Field<TextBox>(editor, "textBox1").Text = "李四";
			Field<TextBox>(editor, "textBox2").Text = "ls";
			Field<TextBox>(editor, "textBox3").Text = "secret";
			Field<TextBox>(editor, "textBox4").Text = "仓管";
			Field<Button>(editor, "button1").PerformClick();

			Assert.Equal(new[] { "管理员", "李四" }, Names(list));
			sUser saved = new sUser();
			Assert.True(saved.Get(editor.id));
			Assert.Equal(new[] { "李四", "ls", "secret", "仓管" }, new[] { saved.Name, saved.Login, saved.Password, saved.Description });
			// The password box masks its text with *.
			Assert.Equal('*', Field<TextBox>(editor, "textBox3").PasswordChar);
		}

		[Fact]
		public void Editing_a_user_shows_it_and_saves_the_change_to_the_list()
		{
			int first = AddUser("王五");
			int second = AddUser("赵六");
			Form11 list = ShowList();
			// Row 1 is the first added user because the administrator is row 0; the editor must
			// open with that user's id.
			DoubleClick(Grid(list), 1);
			Form12 editor = Field<Form12>(list, "form");
			Assert.Equal(first, editor.id);
			Assert.Equal("王五", Field<TextBox>(editor, "textBox1").Text);
			Field<TextBox>(editor, "textBox1").Text = "王五一";
			Field<Button>(editor, "button1").PerformClick();
			Assert.Equal(new[] { "管理员", "王五一", "赵六" }, Names(list));
			// Saving an existing user updates its row in place, so there are still three users.
			Assert.Equal(3, new sUser().CountRows(""));

			// 编辑 on another user disposes the editor showing a record and opens that user.
			Grid(list).CurrentCell = Grid(list).Rows[2].Cells[1];
			Click(list, "编辑ToolStripMenuItem");
			Assert.True(editor.IsDisposed);
			Assert.Equal(second, Field<Form12>(list, "form").id);
			Assert.Equal("赵六-login", Field<TextBox>(Field<Form12>(list, "form"), "textBox2").Text);
		}

		[Fact]
		public void Delete_removes_the_selected_rows_but_none_when_the_administrator_is_among_them()
		{
			AddUser("甲");
			AddUser("乙");
			AddUser("丙");
			Form11 list = ShowList();
			// Rows 1 and 3 are the first and third added users; deleting them shows no message and
			// leaves the administrator and the middle user.
			SelectRows(Grid(list), 1, 3);
			Assert.Null(MessageShownBy(() => Field<Button>(list, "button2").PerformClick()));
			Assert.Equal(new[] { "管理员", "乙" }, Names(list));

			// With the administrator among the selected rows, the menu delete shows a warning and
			// removes nothing, not even the other selected user; the count query checks the table
			// as well.
			SelectRows(Grid(list), 0, 1);
			Assert.Equal("内置管理员不能删除！", MessageShownBy(() => Click(list, "删除ToolStripMenuItem")));
			Assert.Equal(new[] { "管理员", "乙" }, Names(list));
			Assert.Equal(2, SqlHelper.GetValue("SELECT COUNT(*) FROM sUser"));
		}

		[Fact]
		public void The_menu_enables_delete_only_when_whole_rows_are_selected()
		{
			AddUser("甲");
			Form11 list = ShowList();
			DataGridView grid = Grid(list);
			ContextMenuStrip menu = Field<ContextMenuStrip>(list, "contextMenuStrip1");
			ToolStripItem delete = Field<ToolStripItem>(list, "删除ToolStripMenuItem");

			grid.ClearSelection();
			// A single selected cell is not a whole row, so the context menu's delete item is
			// disabled when the menu opens.
			grid.Rows[1].Cells[1].Selected = true;
			menu.Show(grid, new Point(5, 5));
			Assert.False(delete.Enabled);
			menu.Close();

			// Selecting the full row enables the delete item.
			SelectRows(grid, 1);
			menu.Show(grid, new Point(5, 5));
			Assert.True(delete.Enabled);
			menu.Close();
		}

		[Fact]
		public void Copy_puts_the_selected_cells_on_the_clipboard()
		{
			AddUser("甲");
			Form11 list = ShowList();
			DataGridView grid = Grid(list);
			grid.ClearSelection();
			// Two cells of one row are copied as one tab-separated line.
			grid.Rows[1].Cells[0].Selected = true;
			grid.Rows[1].Cells[1].Selected = true;
			Click(list, "复制ToolStripMenuItem");
			Assert.Equal("甲\t甲-login", Clipboard.GetText());
		}

		[Fact]
		public void After_sorting_edit_and_delete_act_on_the_row_chosen()
		{
			AddUser("zz");
			int aa = AddUser("aa");
			Form11 list = ShowList();
			DataGridView grid = Grid(list);
			// Sorting by name moves the administrator last; the checks below show that edit and
			// delete act on the row as displayed, not on its original position.
			grid.Sort(grid.Columns[0], ListSortDirection.Ascending);
			Assert.Equal(new[] { "aa", "zz", "管理员" }, Names(list));

			// Sorted row 0 is aa, so aa's id must open.
			DoubleClick(grid, 0);
			Assert.Equal(aa, Field<Form12>(list, "form").id);

			// Sorted row 1 is zz; after the delete, the list reloads in ID order with the
			// administrator first.
			SelectRows(grid, 1);
			Assert.Null(MessageShownBy(() => Field<Button>(list, "button2").PerformClick()));
			Assert.Equal(new[] { "管理员", "aa" }, Names(list));
		}
	}
}
