/*
 * Exercises the BaseModel record layer and SqlHelper against a new database for each test, which
 * the TestDb base class builds before the test body runs. Tests create records through model
 * classes such as cGoods, cType and cCustomer. They then call the save, find, delete, paging and
 * stock methods and check the results by reading back through a second instance or through raw SQL
 * via SqlHelper. One test uses reflection to round-trip sample values through every BaseModel
 * subclass in the model assembly. Because every table starts empty, row IDs are expected to start
 * at 1 in each test.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using GARRODOR.DBUtility;
using GARRODOR.Model;
using Xunit;

namespace GARRODOR.Tests
{
	public class BaseModelTests : TestDb
	{
		/// <summary>
		/// Saves a cType with only its name set and returns the ID that Save assigned, so tests can
		/// later Get or Delete by that key.
		/// </summary>
		private static int AddType(string name)
		{
			cType type = new cType();
			type.Name = name;
			type.Save();
			return type.ID;
		}

		/// <summary>
		/// Collects the Name column of each row in row order, so paging and sort order can be
		/// compared as arrays.
		/// </summary>
		private static string[] Names(DataTable table)
		{
			return table.Rows.Cast<DataRow>().Select(r => r["Name"].ToString()).ToArray();
		}

		[Fact]
		public void Save_adds_then_updates_and_Get_loads_it_back()
		{
			cGoods goods = new cGoods();
			goods.Name = "螺丝";
			goods.Price = 1.5m;
			goods.KC = 10;
			Assert.True(goods.Save());
			// The first save into the empty table inserts and assigns ID 1. The second Save on the
			// same object updates that row, which CountRows("") confirms by finding one row, not
			// two.
			Assert.Equal(1, goods.ID);

			goods.Name = "螺母";
			Assert.True(goods.Save());
			cGoods loaded = new cGoods();
			Assert.True(loaded.Get(goods.ID));
			Assert.Equal("螺母", loaded.Name);
			Assert.Equal(1.5m, loaded.Price);
			Assert.Equal(1, loaded.CountRows(""));
			// Get on a key with no row returns false rather than throwing.
			Assert.False(new cGoods().Get(99));
		}

		[Fact]
		public void A_record_saved_with_only_its_name_can_be_edited_again()
		{
			// A record saved with only Name leaves the other columns at their defaults; loading it
			// into a new instance and saving again must still succeed, and the numeric fields come
			// back as 0.
			cGoods goods = new cGoods();
			goods.Name = "A";
			Assert.True(goods.Save());
			cGoods edited = new cGoods();
			Assert.True(edited.Get(goods.ID));
			edited.Name = "B";
			Assert.True(edited.Save());

			cGoods loaded = new cGoods();
			Assert.True(loaded.Get(goods.ID));
			Assert.Equal("B", loaded.Name);
			Assert.Equal(0m, loaded.KC);
			Assert.Equal(0, loaded.TypeID);

			// Inserted with raw SQL so that Code and KC hold database NULLs; editing only Name
			// through the model must leave both columns NULL, which the COUNT query checks.
			SqlHelper.Execute("INSERT INTO cGoods (Name, Code, KC) VALUES ('C', NULL, NULL)");
			cGoods withNulls = new cGoods();
			Assert.True(withNulls.Find("Name='C'"));
			withNulls.Name = "D";
			Assert.True(withNulls.Save());
			Assert.Equal(1, SqlHelper.GetValue("SELECT COUNT(*) FROM cGoods WHERE Name='D' AND Code IS NULL AND KC IS NULL"));
		}

		[Fact]
		public void Find_previous_and_next_walk_by_key_and_stop_at_either_end()
		{
			AddType("一");
			AddType("二");
			AddType("三");
			cType type = new cType();
			// IDs run 1, 2, 3 in insertion order. Starting at the second row, FindPrevious reaches
			// the first and then fails; two FindNext calls reach the third and then fail. A new
			// instance that loaded nothing also fails FindNext.
			Assert.True(type.Find("Name='二'"));
			Assert.True(type.FindPrevious());
			Assert.Equal("一", type.Name);
			Assert.False(type.FindPrevious());
			Assert.True(type.FindNext());
			Assert.True(type.FindNext());
			Assert.Equal("三", type.Name);
			Assert.False(type.FindNext());
			Assert.False(new cType().FindNext());
		}

		[Fact]
		public void Delete_by_current_key_by_id_and_by_condition()
		{
			int a = AddType("a");
			int b = AddType("b");
			AddType("c");
			AddType("d");
			cType type = new cType();
			type.Get(a);
			// Delete with no argument removes the row loaded by Get(a).
			Assert.True(type.Delete());
			Assert.True(new cType().Delete(b));
			// Deleting b a second time returns false because no row matches.
			Assert.False(new cType().Delete(b));
			Assert.True(new cType().Delete("Name='c'"));
			Assert.Equal(new[] { "d" }, Names(new cType().FindAll("1=1")));
			// An instance that loaded nothing returns false from Delete().
			Assert.False(new cType().Delete());
		}

		[Fact]
		public void FindAll_GetTable_and_GetReader_page_by_limit_and_offset()
		{
			// Inserted in reverse so IDs run e=1 to a=5, which lets the test tell ID order apart
			// from Name order.
			foreach (string name in new[] { "e", "d", "c", "b", "a" })
			{
				AddType(name);
			}
			cType type = new cType();
			// FindAll with only a condition returns rows in ID order, so e comes first; GetTable
			// with an order argument sorts by Name.
			Assert.Equal(new[] { "e", "d", "c", "b", "a" }, Names(type.FindAll("1=1")));
			Assert.Equal(new[] { "a", "b", "c", "d", "e" }, Names(type.GetTable("*", "1=1", "Name")));
			// The last two arguments are limit then offset: limit 2 offset 0 gives a,b, and limit
			// 2 offset 2 skips a,b and gives c,d.
			Assert.Equal(new[] { "a", "b" }, Names(type.FindAll("1=1", "Name", 2, 0)));
			Assert.Equal(new[] { "c", "d" }, Names(type.GetTable("*", "1=1", "Name", 2, 2)));
			// With no order, the rows left after excluding a follow ID order e,d,c,b; skipping two
			// and taking one gives c.
			Assert.Equal(new[] { "c" }, Names(type.FindAll("Name<>'a'", 1, 2)));
			using (var reader = type.GetReader("Name", "1=1", "Name", 2, 2))
			{
				DataTable page = new DataTable();
				page.Load(reader);
				Assert.Equal(new[] { "c", "d" }, Names(page));
			}
			using (var reader = type.GetReader("Name", "Name>'c'", "Name DESC"))
			{
				Assert.True(reader.Read());
				Assert.Equal("e", reader.GetString(0));
			}
			// GetRow takes a key: ID 3 holds c because names were inserted from e downward, and a
			// missing key yields null.
			Assert.Equal("c", type.GetRow(3)["Name"]);
			Assert.Null(type.GetRow(99));
			Assert.Equal(2, type.CountRows("Name IN ('a','b')"));
		}

		[Fact]
		public void UpdateKC_adds_the_quantity_to_the_stock()
		{
			cGoods goods = new cGoods();
			goods.Name = "垫片";
			goods.KC = 10;
			goods.Save();
			// UpdateKC adds a signed delta to the stored KC: 10 + 2.5 - 4 = 8.5. Get reloads the
			// stored value before the check.
			Assert.True(goods.UpdateKC(goods.ID, 2.5m));
			Assert.True(goods.UpdateKC(goods.ID, -4));
			goods.Get(goods.ID);
			Assert.Equal(8.5m, goods.KC);
		}

		[Fact]
		public void Every_model_class_saves_and_reloads_from_its_own_table()
		{
			// Picks every BaseModel subclass in the model assembly; the fixed count of 13 means
			// adding or removing a model class fails this test until the number is updated.
			Type[] models = typeof(BaseModel).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(BaseModel))).ToArray();
			Assert.Equal(13, models.Length);
			foreach (Type model in models)
			{
				BaseModel record = (BaseModel)Activator.CreateInstance(model);
				// Only properties declared on the model itself are filled, minus ID, which Save
				// assigns; inherited BaseModel properties are left alone.
				PropertyInfo[] properties = model.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Where(p => p.Name != "ID").ToArray();
				foreach (PropertyInfo p in properties)
				{
					// Sample is deterministic per property, so the reloaded copy can be compared
					// with a second call to it.
					p.SetValue(record, Sample(p));
				}
				Assert.True(record.Save(), model.Name);
				int id = (int)model.GetProperty("ID").GetValue(record);
				BaseModel loaded = (BaseModel)Activator.CreateInstance(model);
				Assert.True(loaded.Get(id), model.Name);
				foreach (PropertyInfo p in properties)
				{
					Assert.Equal(Sample(p), p.GetValue(loaded));
				}
			}
		}

		/// <summary>
		/// Returns a fixed sample by property type; any type other than int, decimal, bool or
		/// DateTime gets a string with the property name appended, so each text column holds a
		/// distinct value.
		/// </summary>
		private static object Sample(PropertyInfo p)
		{
			if (p.PropertyType == typeof(int)) return 7;
			if (p.PropertyType == typeof(decimal)) return 12.25m;
			if (p.PropertyType == typeof(bool)) return true;
			if (p.PropertyType == typeof(DateTime)) return new DateTime(2026, 12, 18, 9, 30, 0);
			return "值" + p.Name;
		}
	}

	/// <summary>
	/// Calls SqlHelper directly with raw SQL against the new cUnit and cCustomer tables.
	/// </summary>
	public class SqlHelperTests : TestDb
	{
		[Fact]
		public void Statements_run_and_results_read_back()
		{
			Assert.True(SqlHelper.Execute("INSERT INTO cUnit (Name) VALUES ('个')"));
			Assert.True(SqlHelper.Execute("INSERT INTO cUnit (Name) VALUES ('箱')"));
			// Execute returns false when the statement affects no rows, here an UPDATE whose WHERE
			// matches nothing.
			Assert.False(SqlHelper.Execute("UPDATE cUnit SET Name='件' WHERE ID=99"));
			Assert.Equal(2, SqlHelper.GetValue("SELECT COUNT(*) FROM cUnit"));
			Assert.Equal("箱", SqlHelper.ExecuteScalar("SELECT Name FROM cUnit WHERE ID=2"));
			DataTable table = SqlHelper.GetTable("SELECT * FROM cUnit ORDER BY ID");
			Assert.Equal(new[] { "个", "箱" }, table.Rows.Cast<DataRow>().Select(r => r["Name"]));
			Assert.Equal("个", SqlHelper.GetRow("SELECT TOP 1 * FROM cUnit ORDER BY ID")["Name"]);
			Assert.Null(SqlHelper.GetRow("SELECT * FROM cUnit WHERE ID=99"));
			// GetValue turns a NULL aggregate into 0, while GetRow gives null for an empty result.
			Assert.Equal(0, SqlHelper.GetValue("SELECT MAX(ID) FROM cUnit WHERE ID=99"));
			// Closing and reopening the shared connection must keep both rows.
			SqlHelper.Close();
			SqlHelper.Open();
			Assert.Equal(2, SqlHelper.GetValue("SELECT COUNT(*) FROM cUnit"));
		}

		[Fact]
		public void A_quote_in_a_saved_name_is_escaped()
		{
			cCustomer customer = new cCustomer();
			customer.Name = "O'Brien's";
			Assert.True(customer.Save());
			// Escape doubles each single quote, so the saved name can be matched inside a quoted
			// SQL literal.
			Assert.Equal("O''Brien''s", SqlHelper.Escape(customer.Name));
			Assert.Equal(customer.ID, SqlHelper.GetValue("SELECT ID FROM cCustomer WHERE Name='" + SqlHelper.Escape("O'Brien's") + "'"));
		}
	}
}
