/*
 * Maps one database table onto a Hashtable whose keys are lower-case column names, and builds SQL
 * text by string concatenation that it passes to SqlHelper. The constructor picks the table name
 * and records which properties are numeric or boolean. Add, Update and Save turn the stored keys
 * into INSERT or UPDATE statements, quoting only values outside that numeric list. Find and its
 * wrappers read one row back into the same Hashtable, while FindAll, GetTable, GetReader, GetRow
 * and CountRows return results without touching it. The protected Get helpers convert stored
 * values for subclass properties, giving defaults for null or empty input.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Data.OleDb;
using System.Data;

namespace GARRODOR.Model
{
	/// <summary>
	/// Subclass properties must store values under the lower-case form of their own property name,
	/// because that is how the constructor fills list and how Add and Update look values up in it.
	/// </summary>
	public abstract class BaseModel:Hashtable
	{
		/// <summary>
		/// Table named in every statement; it stays null until the constructor fills it from the
		/// class name.
		/// </summary>
		protected string table;
		/// <summary>
		/// Key column name; it is lower-cased when used as a Hashtable key but written as is inside
		/// SQL brackets.
		/// </summary>
		protected string pkey="ID";
		/// <summary>
		/// 构造函数
		/// </summary>
		public BaseModel()
		{
			// Takes the table name from the runtime type, e.g. bBuyBill stays bBuyBill, while a
			// class named cGoodsModel would become cGoods once the five-character suffix is cut.
			if(table==null)
			{
				table=this.GetType().Name;
				if(table.EndsWith("Model"))
				{
					//在不规范的时候继续挣扎一下
					table=table.Substring(0,table.Length-5);
				}
			}
			// Scans the public properties of the concrete type; list already exists here because
			// field initializers run before the constructor body, even though its declaration
			// comes later.
			PropertyInfo[] ps = this.GetType().GetProperties();
			foreach(PropertyInfo p in ps)
			{
				Type pt = p.PropertyType;
				// Only bool, int, float, decimal and double count as numeric; string and DateTime
				// values are left out, so Add and Update put quotes around them.
				if(pt==typeof(System.Boolean) ||
					pt==typeof(System.Int32) ||
					pt==typeof(System.Single) ||
					pt==typeof(System.Decimal) ||
					pt==typeof(System.Double))
				{
					list.Add(p.Name.ToLower());
				}
			}
		}
		/// <summary>
		/// Lower-case names of numeric properties; a key found here is written into SQL unquoted
		/// through ToString, e.g. price 2.5 becomes 2.5 rather than '2.5'.
		/// </summary>
		protected System.Collections.ArrayList list = new System.Collections.ArrayList();

		/// <summary>
		/// 确定当前主键值对应的记录是否已经存在
		/// </summary>
		protected bool IsNullOrEmptyKey()
		{
			// Returns true when the key is missing, empty or "0"; Save reads true as a row not yet
			// inserted, and Delete, FindPrevious and FindNext stop there.
			string myPkey = this.pkey.ToLower();
			return (this[myPkey]==null || this[myPkey].ToString()=="" || this[myPkey].ToString()=="0");
		}

		/// <summary>
		/// 增加当前主键值对应数据到表中
		/// </summary>
		public bool Add()
		{
			string fields = "";
			string values = "";
			string myPkey = this.pkey.ToLower();
			int count=0;
			// Builds fields and values in one pass so their order matches, whatever order the
			// Hashtable enumerates in. Null and DBNull entries and the key itself are skipped,
			// leaving the key to the database.
			foreach(string key in this.Keys)
			{
				if(this[key]==null || this[key]==DBNull.Value || key==myPkey) continue;
				if(count>0)
				{
					fields+=",";
					values+=",";
				}
				fields += "["+key+"]";
				if(list.IndexOf(key)>-1)
				{
					values += this[key].ToString();
				}
				else
				{
					values += "'"+GARRODOR.DBUtility.SqlHelper.Escape(this[key].ToString())+"'";
				}
				count++;
			}
			// With nothing to write, no statement runs and the result is false.
			if(count==0)return false;
			// For {id:0, name:"Box", price:2.5} on cGoods this gives INSERT INTO [cGoods]
			// ([name],[price]) VALUES ('Box',2.5), with the columns in Hashtable order.
			string sql = "INSERT INTO ["+this.table+"] ("+fields+") VALUES ("+values+")";
			bool result = GARRODOR.DBUtility.SqlHelper.Execute(sql);
			if(result)
			{
				// Stores the new identity under the key so that a following Save goes to Update
				// instead of inserting again.
				this[myPkey]=GARRODOR.DBUtility.SqlHelper.ExecuteScalar("SELECT @@IDENTITY");
			}
			return result;
		}

		/// <summary>
		/// 更新当前主键值对应数据
		/// </summary>
		public bool Update()
		{
			string myPkey = this.pkey.ToLower();
			string sql = "UPDATE ["+this.table+"] SET ";
			int count=0;
			// Skips the same entries as Add, so null values never reach the SET list and setting a
			// property to null does not clear its column.
			foreach(string key in this.Keys)
			{
				if(this[key]==null || this[key]==DBNull.Value || key==myPkey) continue;
				if(count>0)
				{
					sql+=",";
				}
				sql += "["+key+"]=";
				if(list.IndexOf(key)>-1)
				{
					sql += this[key].ToString();
				}
				else
				{
					sql += "'"+GARRODOR.DBUtility.SqlHelper.Escape(this[key].ToString())+"'";
				}
				count++;
			}
			if(count==0)return false;
			// Needs the key present in the Hashtable, since its value is turned to text here; Save
			// calls Update only when IsNullOrEmptyKey is false.
			sql+=" WHERE ["+myPkey+"]="+this[myPkey].ToString();
			return GARRODOR.DBUtility.SqlHelper.Execute(sql);
		}

		/// <summary>
		/// 保存当前主键值对应行数据
		/// </summary>
		public bool Save()
		{
			// A key of null, empty or 0 means insert; any other key means update the row it names.
			if(this.IsNullOrEmptyKey())
			{
				return Add();
			}
			return Update();
		}

		/// <summary>
		///  删除当前主键值对应行
		/// </summary>
		public bool Delete()
		{
			string myPkey = this.pkey.ToLower();
			if(this.IsNullOrEmptyKey())return false;
			// Convert.ToInt32 turns whatever boxed number the key holds, whether set by a
			// property, by Find or by Add, into the id.
			return Delete( Convert.ToInt32(this[myPkey]) );
		}

		/// <summary>
		/// 删除指定ID对应行
		/// </summary>
		public bool Delete(int id)
		{
			// The id goes into an IN list of one, so only rows with that key value are removed.
			return GARRODOR.DBUtility.SqlHelper.Execute("DELETE FROM ["+this.table+"] WHERE ["+this.pkey+"] IN ("+id+")");
		}
		
		/// <summary>
		/// 删除符合条件对应行
		/// </summary>
		public bool Delete(string condition)
		{
			// The 1=1 AND prefix lets the caller's text follow directly; condition must not be
			// empty or the statement ends in AND.
			string sql = "DELETE FROM ["+this.table+"] WHERE 1=1 AND "+condition;
			return GARRODOR.DBUtility.SqlHelper.Execute(sql);
		}

		/// <summary>
		/// 根据条件查找并装载单行数据到当前Model中
		/// </summary>
		/// <param name="condition">查询条件</param>
		/// <returns>bool</returns>
		public bool Find(string condition)
		{
			// condition is pasted after WHERE and may carry its own ORDER BY, which FindPrevious
			// and FindNext rely on to choose the nearest row.
			using(OleDbDataReader dr= GARRODOR.DBUtility.SqlHelper.ExecuteReader("SELECT TOP 1 * FROM ["+this.table+"] WHERE "+condition))
			{
				if(dr.Read())
				{
					for(int i=0;i<dr.FieldCount;i++)
					{
						// Each column overwrites the key of its lower-cased name; keys with no
						// matching column keep their old values. When no row matches, the
						// Hashtable is not changed.
						this[dr.GetName(i).ToLower()]=dr.GetValue(i);
					}
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// 查找当前主键的上一 行数据并装载到当前Model中
		/// </summary>
		/// <returns>bool</returns>
		public bool FindPrevious()
		{
			if(this.IsNullOrEmptyKey())return false;
			// With the key at 7 this asks for ID<7 ORDER BY ID DESC, so TOP 1 yields the largest
			// key below 7.
			return this.Find(this.pkey+"<"+this[this.pkey.ToLower()].ToString() + " ORDER BY "+this.pkey+" DESC");
		}
		
		/// <summary>
		/// 查找当前主键的下一 行数据并装载到当前Model中
		/// </summary>
		/// <returns>bool</returns>
		public bool FindNext()
		{
			if(this.IsNullOrEmptyKey())return false;
			// The mirror case: ID>7 ORDER BY ID, so TOP 1 yields the smallest key above 7.
			return this.Find(this.pkey+">"+this[this.pkey.ToLower()].ToString() + " ORDER BY "+this.pkey);
		}

		/// <summary>
		/// 根据主键装载数据到当前Model中
		/// </summary>
		/// <param name="id">主键值</param>
		/// <returns>bool</returns>
		public bool Get(int id)
		{
			// Get(5) searches [ID]=5 and loads that row into this model through Find.
			return this.Find("["+this.pkey+"]="+id);
		}

		/// <summary>
		/// 获取指定编号对应的DataRow
		/// </summary>
		/// <param name="id"> 编号</param>
		/// <returns>DataRow</returns>
		public DataRow GetRow(int id)
		{
			// Unlike Get, this returns the row and leaves the model's own values alone.
			return GARRODOR.DBUtility.SqlHelper.GetRow("SELECT TOP 1 * FROM ["+this.table+"] WHERE ["+this.pkey+"]="+id+"");
		}

		/// <summary>
		/// 获取表格
		/// </summary>
		/// <param name="fields">字段列表</param>
		/// <param name="condition">条件</param>
		/// <param name="orderby">排序方式</param>
		/// <returns>DataTable</returns>
		public DataTable GetTable(string fields,string condition,string orderby)
		{
			return FindAll(fields,condition,orderby);
		}

		/// <summary>
		/// 获取表格(分页)
		/// </summary>
		/// <param name="fields">字段列表</param>
		/// <param name="condition">条件</param>
		/// <param name="orderby">排序方式</param>
		/// <param name="limit">一页多少行</param>
		/// <param name="offset">从第几行开始</param>
		/// <returns>DataTable</returns>
		public DataTable GetTable(string fields,string condition,string orderby, int limit, int offset)
		{
			return FindAll(fields,condition,orderby, limit, offset);
		}

		/// <summary>
		/// 获取指定条件下的OleDbDataReader指针
		/// </summary>
		/// <param name="fields">字段</param>
		/// <param name="condition">条件</param>
		/// <param name="orderby">排序方法</param>
		public OleDbDataReader GetReader(string fields,string condition,string orderby)
		{
			// WHERE is always emitted, so condition must not be empty here; orderby may be empty.
			string query="SELECT "+fields+" FROM ["+this.table+"] WHERE "+condition;
			if(orderby!="")query+=" ORDER BY "+orderby;
			// The reader is returned open; the caller must dispose it.
			return GARRODOR.DBUtility.SqlHelper.ExecuteReader(query);
		}

		/// <summary>
		/// 获取指定条件下的OleDbDataReader指针
		/// </summary>
		/// <param name="fields">字段</param>
		/// <param name="condition">条件</param>
		/// <param name="orderby">排序方法</param>
		/// <param name="limit">一页多少行</param>
		/// <param name="offset">从第几行开始</param>
		public OleDbDataReader GetReader(string fields,string condition,string orderby, int limit, int offset)
		{
			// The paging text comes from GetFindAllQuery, which the paged FindAll also uses.
			string query = this.GetFindAllQuery(fields, condition, orderby, limit, offset);
			return GARRODOR.DBUtility.SqlHelper.ExecuteReader(query);
		}

		/// <summary>
		/// 获取所有行数据
		/// </summary>
		/// <param name="condition">条件</param>
		/// <returns>DataTable</returns>
		public DataTable FindAll(string condition)
		{
			return FindAll("*",condition,"");
		}

		/// <summary>
		/// 获取所有行数据
		/// </summary>
		/// <param name="condition">条件</param>
		/// <param name="orderby">排序方式</param>
		/// <returns>DataTable</returns>
		public DataTable FindAll(string condition, string orderby)
		{
			return FindAll("*",condition,orderby);
		}

		/// <summary>
		/// 获取所有行数据
		/// </summary>
		/// <param name="fields">字段名列表</param>
		/// <param name="condition">条件</param>
		/// <param name="orderby">排序方式</param>
		/// <returns>DataTable</returns>
		public DataTable FindAll(string fields,string condition, string orderby)
		{
			// Loads the whole result into a DataTable and disposes the reader before returning;
			// like GetReader it needs a non-empty condition.
			DataTable dt = new DataTable();
			string query="SELECT "+fields+" FROM ["+this.table+"] WHERE "+condition;
			if(orderby!="")query+=" ORDER BY "+orderby;
			using(OleDbDataReader rs = GARRODOR.DBUtility.SqlHelper.ExecuteReader(query))
			{
				dt.Load(rs);
			}
			return dt;
		}

		/// <summary>
		/// 获取所有行数据(分页)
		/// </summary>
		/// <param name="condition">条件</param>
		/// <param name="limit">一页多少行</param>
		/// <param name="offset">从第几行开始</param>
		/// <returns>DataTable</returns>
		public DataTable FindAll(string condition, int limit, int offset)
		{
			return FindAll("*",condition,"", limit, offset);
		}

		/// <summary>
		/// 获取所有行数据(分页)
		/// </summary>
		/// <param name="condition">条件</param>
		/// <param name="orderby">排序方式</param>
		/// <param name="limit">一页多少行</param>
		/// <param name="offset">从第几行开始</param>
		/// <returns>DataTable</returns>
		public DataTable FindAll(string condition, string orderby, int limit, int offset)
		{
			return FindAll("*",condition,orderby, limit, offset);
		}

		/// <summary>
		/// 获取所有行数据(分页)
		/// </summary>
		/// <param name="fields">字段名列表</param>
		/// <param name="condition">条件</param>
		/// <param name="orderby">排序方式</param>
		/// <param name="limit">一页多少行</param>
		/// <param name="offset">从第几行开始</param>
		/// <returns>DataTable</returns>
		public DataTable FindAll(string fields,string condition, string orderby, int limit, int offset)
		{
			DataTable dt = new DataTable();
			string query = this.GetFindAllQuery(fields, condition, orderby, limit, offset);
			using(OleDbDataReader rs = GARRODOR.DBUtility.SqlHelper.ExecuteReader(query))
			{
				dt.Load(rs);
			}
			return dt;
		}

		/// <summary>
		/// 统计指定条件下有多少行数据
		/// </summary>
		/// <param name="condition">条件</param>
		/// <returns>int</returns>
		public int CountRows(string condition)
		{
			string query="SELECT COUNT(*) FROM ["+this.table+"]";
			// Here an empty condition is allowed and counts every row of the table.
			if(condition!="")query+=" WHERE "+condition;
			return GARRODOR.DBUtility.SqlHelper.GetValue(query);
		}

		/// <summary>
		/// 获取查找所有数据的SQL语句
		/// </summary>
		/// <param name="fields">数据所在的列</param>
		/// <param name="condition">条件</param>
		/// <param name="orderby">排序方式</param>
		/// <param name="limit">一页多少行</param>
		/// <param name="offset">从第几行开始</param>
		/// <returns>包含SQL语句的字符串</returns>
		protected string GetFindAllQuery(string fields,string condition, string orderby, int limit, int offset)
		{
			// limit becomes TOP, and offset is a count of rows to skip, not a page number.
			string query="SELECT TOP "+limit+" "+fields+" FROM ["+this.table+"]";
			string query2 = "";
			if(offset==0)
			{
				if(condition!="")query+=" WHERE "+condition;
				if(orderby!="")query+=" ORDER BY "+orderby;
			}
			else
			{
				//先取出当前所有主键
				query+=" WHERE ";
				// Skips rows by excluding the first offset keys under the same filter and order.
				// With limit 10, offset 20, condition TypeID=3 and orderby Name on cGoods this
				// gives SELECT TOP 10 * FROM [cGoods] WHERE TypeID=3 AND [ID] NOT IN (SELECT TOP
				// 20 [ID] FROM [cGoods] WHERE TypeID=3 ORDER BY Name) ORDER BY Name.
				if(condition!="")
				{
					query2+=" WHERE "+condition;
					query+=condition+" AND ";
				}
				if(orderby!="")
				{
					query2+=" ORDER BY "+orderby;
				}
				// The inner and outer queries share condition and orderby, so the excluded rows
				// are the first offset rows of the same listing.
				query+="["+this.pkey+"] NOT IN (SELECT TOP "+offset+" ["+this.pkey+"] FROM ["+this.table+"]"+query2+")";
				if(orderby!="")query+=" ORDER BY "+orderby;
			}
			return query;
		}

		/// <summary>
		/// 取得字符串
		/// </summary>
		protected string GetString(object value)
		{
			// Null stays null rather than becoming an empty string.
			if(value==null) return null;
			return value.ToString();
		}

		/// <summary>
		/// 取得字符
		/// </summary>
		protected char GetChar(object value)
		{
			return Convert.ToChar(value);
		}

		/// <summary>
		/// 取得布尔值
		/// </summary>
		protected bool GetBoolean(object value)
		{
			// Null or empty text gives false; DBNull also gives false because its ToString is
			// empty.
			return (value == null || Convert.ToString(value) == "") ? false : Convert.ToBoolean(value);
		}

		/// <summary>
		/// 取得整数值
		/// </summary>
		protected int GetInt(object value)
		{
			// Null, DBNull or empty give 0, which IsNullOrEmptyKey also reads as no key.
			return (value == null || value.ToString()=="") ? 0 : Convert.ToInt32(value);
		}

		/// <summary>
		/// 取得浮点数值
		/// </summary>
		protected float GetFloat(object value)
		{
			// Parses the text form, so the stored value's ToString must read as a float in the
			// current culture.
			return (value == null || value.ToString()=="")?0:float.Parse(value.ToString());
		}

		/// <summary>
		/// 取得双精度数
		/// </summary>
		protected double GetDouble(object value)
		{
			return (value == null || value.ToString()=="")?0:Convert.ToDouble(value);
		}

		/// <summary>
		/// 取得高精度数值
		/// </summary>
		protected decimal GetDecimal(object value)
		{
			return (value == null || value.ToString()=="" ? 0 : Convert.ToDecimal(value));
		}

		/// <summary>
		/// 取得日期值
		/// </summary>
		protected DateTime GetDateTime(object value)
		{
			// A missing date reads as the current time, not DateTime.MinValue.
			return (value == null || value.ToString()=="" ? DateTime.Now : Convert.ToDateTime(value));
		}
	}
}
