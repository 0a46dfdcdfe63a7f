/*
 * Tests the Utils helpers, the Security hashing and DES routines, the Excel interop event
 * providers and the custom grid column. The Utils tests run on a new database from TestDb, while
 * SecurityTests, ExcelEventTests and GridColumnTests need none and do not derive from it. The
 * Utils tests cover paging through a pager control, building TOP/NOT IN paging SQL, daily bill
 * numbering, loading and selecting list controls, and tab-separated export files read back from
 * disk. They also cover initials and the amount-in-capitals conversion. The grid column test shows
 * a form so the grid can create its editing control, then raises that control's protected event
 * methods through reflection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARRODOR.Common;
using GARRODOR.Common.Controls;
using GARRODOR.DBUtility;
using GARRODOR.Model;
using Xunit;

namespace GARRODOR.Tests
{
	public class UtilsTests : TestDb
	{
		/// <summary>
		/// Saves one cType per name in order and returns the whole table sorted by ID, so row i
		/// holds the i-th name given.
		/// </summary>
		private static DataTable Types(params string[] names)
		{
			foreach (string name in names)
			{
				cType type = new cType();
				type.Name = name;
				type.Save();
			}
			return new cType().FindAll("1=1", "ID");
		}

		private static string[] Column(DataTable table, string name)
		{
			return table.Rows.Cast<DataRow>().Select(r => r[name].ToString()).ToArray();
		}

		/// <summary>
		/// Runs export and returns the lines of the file it wrote to the desktop, then removes it.
		/// </summary>
		private static string[] Exported(Action<string> export)
		{
			// A random name keeps runs from reading or deleting another file. Backslashes in the
			// returned path are swapped for the platform separator so File can open it where the
			// separator differs.
			string name = "garrodor-" + Guid.NewGuid().ToString("N");
			string path = Utils.GetExcelSavePath(name).Replace('\\', Path.DirectorySeparatorChar);
			export(name);
			string[] lines = File.ReadAllLines(path);
			File.Delete(path);
			return lines;
		}

		[Fact]
		public void GetResult_pages_through_the_table_and_keeps_the_page_in_range()
		{
			// The query is table, fields, condition, order; e is excluded, which leaves four rows,
			// a to d, over two pages of two.
			Types("a", "b", "c", "d", "e");
			WinFormPager pager = new WinFormPager();
			pager.PageSize = 2;
			string[] query = { "cType", "*", "Name<>'e'", "ID" };
			// Page 2 gives c,d and sets RecordCount to 4 and PageCount to 2.
			Assert.Equal(new[] { "c", "d" }, Column(Utils.GetResult(pager, query, 2), "Name"));
			Assert.Equal(4, pager.RecordCount);
			Assert.Equal(2, pager.PageCount);
			// An out-of-range page is brought back into range: page 9 returns the last page, and
			// page 0 returns the first.
			Assert.Equal(new[] { "c", "d" }, Column(Utils.GetResult(pager, query, 9), "Name"));
			Assert.Equal(new[] { "a", "b" }, Column(Utils.GetResult(pager, query, 0), "Name"));
		}

		[Fact]
		public void GetFindAllQuery_builds_top_and_not_in_with_condition_group_and_order()
		{
			// Arguments are table, key, fields, condition, group, order, limit and offset; with
			// offset 0 the query is a plain TOP.
			Assert.Equal("SELECT TOP 10 CID, SUM(Total) FROM bSaleBill WHERE Total>0 GROUP BY CID ORDER BY CID",
				Utils.GetFindAllQuery("bSaleBill", "ID", "CID, SUM(Total)", "Total>0", "CID", "CID", 10, 0));
			// Offset 20 adds key NOT IN a subquery that takes the first 20 keys under the same
			// condition and order. GROUP BY goes only on the outer query.
			Assert.Equal("SELECT TOP 10 CID, SUM(Total) FROM bSaleBill WHERE Total>0 AND ID NOT IN (SELECT TOP 20 ID FROM bSaleBill WHERE Total>0 ORDER BY CID) GROUP BY CID ORDER BY CID",
				Utils.GetFindAllQuery("bSaleBill", "ID", "CID, SUM(Total)", "Total>0", "CID", "CID", 10, 20));
			// With empty condition, group and order, no WHERE, GROUP BY or ORDER BY appears, and
			// the NOT IN clause becomes the only WHERE.
			Assert.Equal("SELECT TOP 5 * FROM cType WHERE ID NOT IN (SELECT TOP 5 ID FROM cType)",
				Utils.GetFindAllQuery("cType", "ID", "*", "", "", "", 5, 5));
		}

		[Fact]
		public void GetNO_starts_each_day_at_0001_and_numbers_on_from_the_last_bill()
		{
			// Numbers are the prefix, then yyMMdd, then a four-digit count; an empty table starts
			// at 0001.
			string today = "XS" + DateTime.Now.ToString("yyMMdd");
			Assert.Equal(today + "0001", Utils.GetNO("XS", "bSaleBill", "BillNum"));
			bSaleBill bill = new bSaleBill();
			bill.BillNum = today + "0009";
			bill.Save();
			bill = new bSaleBill();
			bill.BillNum = "CG" + DateTime.Now.ToString("yyMMdd") + "0050";
			bill.Save();
			// The CG bill with the higher count is ignored because its prefix differs, so the next
			// XS number follows 0009 as 0010.
			Assert.Equal(today + "0010", Utils.GetNO("XS", "bSaleBill", "BillNum"));
		}

		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void Combo_and_list_boxes_load_and_select_with_and_without_the_empty_item(bool empty)
		{
			// Runs once with the empty item and once without it; with it, a row with an empty Name
			// comes first.
			ComboBox combo = new ComboBox { DisplayMember = "Name", ValueMember = "ID" };
			ListBox list = new ListBox { DisplayMember = "Name", ValueMember = "ID" };
			DataTable table = Types("甲", "乙");
			// Separate copies keep the two controls, and the later table.Rows[1] lookup,
			// independent of any row a loader adds.
			Utils.LoadComboBox(combo, table.Copy(), empty);
			Utils.LoadListBox(list, table.Copy(), empty);
			string[] expected = empty ? new[] { "", "甲", "乙" } : new[] { "甲", "乙" };
			Assert.Equal(expected, combo.Items.Cast<DataRowView>().Select(v => v["Name"].ToString()));
			Assert.Equal(expected, list.Items.Cast<DataRowView>().Select(v => v["Name"].ToString()));
			// Selection is by value, so the second type's ID picks its row whether or not the
			// empty item sits before it.
			Utils.SelectComboBox(combo, table.Rows[1]["ID"]);
			Utils.SelectListBox(list, table.Rows[1]["ID"]);
			Assert.Equal("乙", ((DataRowView)combo.SelectedItem)["Name"]);
			Assert.Equal("乙", ((DataRowView)list.SelectedItem)["Name"]);
		}

		[Fact]
		public void LoadDataGridView_fills_cells_by_DataPropertyName_and_conversions_take_null_and_empty()
		{
			DataGridView grid = new DataGridView();
			// Columns are matched to fields by DataPropertyName, not by position. The middle
			// column has none and stays null, and Login lands first even though the query selects
			// Name first.
			grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Login" });
			grid.Columns.Add(new DataGridViewTextBoxColumn());
			grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Name" });
			Utils.LoadDataGridView(grid, SqlHelper.GetTable("SELECT Name, Login FROM sUser"));
			Assert.Equal(new object[] { "admin", null, "管理员" }, grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));

			// GetString maps null to an empty string, and GetDecimal maps both null and empty text
			// to 0.
			Assert.Equal("", Utils.GetString(null));
			Assert.Equal("12", Utils.GetString(12));
			Assert.Equal(0m, Utils.GetDecimal(null));
			Assert.Equal(0m, Utils.GetDecimal(""));
			Assert.Equal(12.5m, Utils.GetDecimal("12.5"));
		}

		[Fact]
		public void ToExcel_of_a_table_writes_a_header_row_then_the_rows()
		{
			DataTable table = new DataTable();
			table.Columns.Add("名称");
			table.Columns.Add("数量", typeof(decimal));
			table.Rows.Add("螺丝", 3.5m);
			table.Rows.Add("螺母", DBNull.Value);
			// The test requires IsExcelInstalled to return true before exporting.
			Assert.True(Utils.IsExcelInstalled());
			// The first line holds the column names and each row's values are joined with tabs; a
			// DBNull cell becomes an empty field, so the last line ends with a tab.
			Assert.Equal(new[] { "名称\t数量", "螺丝\t3.5", "螺母\t" }, Exported(name => Utils.ToExcel(table, name)));
		}

		[Fact]
		public void ToExcel_of_a_grid_writes_only_the_visible_columns_under_their_headers()
		{
			DataGridView grid = new DataGridView();
			// Turns off the blank new row so the grid holds only the row added below.
			grid.AllowUserToAddRows = false;
			grid.Columns.Add("a", "名称");
			grid.Columns.Add("b", "编号");
			grid.Columns.Add("c", "说明");
			// The hidden middle column must be left out of both the header line and the data line.
			grid.Columns[1].Visible = false;
			grid.Rows.Add("螺丝", "001", "M6");
			Assert.Equal(new[] { "名称\t说明", "螺丝\tM6" }, Exported(name => Utils.ToExcel(grid, name)));
		}

		[Fact]
		public void ToExcel_of_a_reader_writes_the_field_names_then_the_records()
		{
			// The new database already holds one administrator row, so the reader yields it before
			// the inserted row in ID order; the header line comes from the reader's field names.
			SqlHelper.Execute("INSERT INTO sUser (Name, Login) VALUES ('张三', 'zs')");
			Assert.Equal(new[] { "Name\tLogin", "管理员\tadmin", "张三\tzs" },
				Exported(name => Utils.ToExcel(SqlHelper.ExecuteReader("SELECT Name, Login FROM sUser ORDER BY ID"), name)));
		}

		[Fact]
		public void GetPY_gives_the_initials_of_GB2312_characters()
		{
			// Latin letters are kept and uppercased, and each Chinese character yields one
			// initial.
			Assert.Equal("ZSABC", Utils.GetPY("张三abc"));
			Assert.Equal("XY", Utils.GetPY("迅压"));
		}

		[Theory]
		[InlineData("1234", "壹仟贰佰叁拾肆元整")]
		[InlineData("1234.56", "壹仟贰佰叁拾肆元伍角陆分")]
		[InlineData("10.5", "壹拾元伍角")]
		[InlineData("0.5", "伍角")]
		[InlineData("1000000", "壹佰万元整")]
		[InlineData("100200.03", "壹拾万零贰佰元零叁分")]
		[InlineData("-12", "负壹拾贰元整")]
		[InlineData("100", "壹佰元整")]
		[InlineData("0", "零元整")]
		[InlineData("100000000", "壹亿元整")]
		[InlineData("100010000", "壹亿零壹万元整")]
		public void NumCHN_writes_the_amount_in_capitals(string amount, string expected)
		{
			// Each amount is parsed as decimal so cents stay exact. The cases cover zeros inside a
			// section, whole amounts with the whole-unit suffix, a missing yuan part, negatives,
			// zero, and the ten-thousand and hundred-million sections.
			Assert.Equal(expected, Utils.NumCHN(decimal.Parse(amount)));
		}
	}

	/// <summary>
	/// Pure string functions, so no database is set up.
	/// </summary>
	public class SecurityTests
	{
		[Fact]
		public void Hashes_of_a_known_text()
		{
			// Hash returns Base64 text, while MD5 and SHA1 return lowercase hex.
			Assert.Equal("qZk+NkcGgWq6PiVxeFDCbJzQ2J0=", Security.Hash("abc"));
			Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Security.MD5("abc"));
			Assert.Equal("a9993e364706816aba3e25717850c26c9cd0d89d", Security.SHA1("abc"));
		}

		[Fact]
		public void DES_gives_the_text_back_with_its_key_and_a_warning_with_another()
		{
			string secret = Security.DesEncrypt("进销存 2026", "garrodor");
			// Ciphertext is uppercase hex. Decrypting with another key returns a warning string
			// instead of throwing.
			Assert.Matches("^[0-9A-F]+$", secret);
			Assert.Equal("进销存 2026", Security.DesDecrypt(secret, "garrodor"));
			Assert.Equal("警告:解密出错，请确认密钥是否正确！", Security.DesDecrypt(secret, "wrongkey"));
		}
	}

	public class ExcelEventTests
	{
		[Fact]
		public void Removing_a_handler_that_was_never_added_does_nothing()
		{
			foreach (string events in new[] { "AppEvents", "ChartEvents", "OLEObjectEvents", "RefreshEvents" })
			{
				// Each provider type is looked up by name in the Utils assembly and built with a
				// null argument. Every remove_ accessor is then called with null, and the test
				// passes if none of them throws.
				Type provider = typeof(Utils).Assembly.GetType("Microsoft.Office.Interop.Excel." + events + "_EventProvider");
				object source = Activator.CreateInstance(provider, new object[] { null });
				foreach (MethodInfo remove in provider.GetMethods().Where(m => m.Name.StartsWith("remove_")))
				{
					remove.Invoke(source, new object[] { null });
				}
			}
		}
	}

	/// <summary>
	/// Creates a form per test and disposes it afterward; the grid is placed on a shown form so
	/// BeginEdit can create an editing control.
	/// </summary>
	public class GridColumnTests : IDisposable
	{
		private readonly Form form = new Form();

		public void Dispose()
		{
			form.Dispose();
		}

		private static void Raise(Control control, string method, EventArgs e)
		{
			// Finds the non-public On method taking exactly this event-args type and invokes it,
			// as if the editing control had raised the event itself.
			control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
		}

		[Fact]
		public void Cells_pass_on_the_editing_box_events_for_the_current_cell_only()
		{
			DataGridView grid = new DataGridView();
			grid.Columns.Add(new MyDataGridViewColumn());
			grid.Rows.Add(2);
			form.Controls.Add(grid);
			form.Show();
			List<string> heard = new List<string>();
			// Each handler tags its event with the row index, so an event reaching the wrong cell
			// would show up as a 0: entry.
			foreach (DataGridViewRow row in grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow))
			{
				MyDataGridViewCell cell = (MyDataGridViewCell)row.Cells[0];
				string at = row.Index + ":";
				cell.KeyDown += (s, e) => heard.Add(at + "KeyDown");
				cell.KeyUp += (s, e) => heard.Add(at + "KeyUp");
				cell.KeyPress += (s, e) => heard.Add(at + "KeyPress");
				cell.Click += (s, e) => heard.Add(at + "Click");
				cell.DoubleClick += (s, e) => heard.Add(at + "DoubleClick");
			}

			// Row 0 is edited and then left before row 1 is edited, so its handlers are still
			// subscribed; the expected list proves that only the current cell, row 1, hears the
			// box's events.
			grid.CurrentCell = grid.Rows[0].Cells[0];
			grid.BeginEdit(true);
			grid.EndEdit();
			grid.CurrentCell = grid.Rows[1].Cells[0];
			grid.BeginEdit(true);
			Control box = grid.EditingControl;
			Raise(box, "OnKeyDown", new KeyEventArgs(Keys.A));
			Raise(box, "OnKeyUp", new KeyEventArgs(Keys.A));
			Raise(box, "OnKeyPress", new KeyPressEventArgs('a'));
			Raise(box, "OnClick", EventArgs.Empty);
			Raise(box, "OnDoubleClick", EventArgs.Empty);
			Assert.Equal(new[] { "1:KeyDown", "1:KeyUp", "1:KeyPress", "1:Click", "1:DoubleClick" }, heard);
		}
	}
}
