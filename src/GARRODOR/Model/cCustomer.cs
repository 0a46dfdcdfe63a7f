/*
 * Customer model over table cCustomer; each property reads and writes one lower-case Hashtable key
 * that BaseModel saves as a column. String fields read back null when unset, and numeric ones read
 * back 0.
 */
using System;
namespace GARRODOR.Model
{
	/// <summary>
	/// 客户
	/// </summary>
	public class cCustomer : GARRODOR.Model.BaseModel
	{
		public cCustomer()
		{
		}

		/// <summary>
		/// 编号
		/// </summary>
		public int ID
		{
			get
			{
				// An id of 0 tells Save to insert a new customer.
				return GetInt(this["id"]);
			}
			set
			{
				this["id"] = value;
			}
		}

		/// <summary>
		/// 公司名称
		/// </summary>
		public string Name
		{
			get
			{
				return GetString(this["name"]);
			}
			set
			{
				// Assigning null stores null, which Add and Update skip, so an existing column
				// value is left as it was.
				this["name"] = value;
			}
		}

		/// <summary>
		/// 类型
		/// </summary>
		public int Type
		{
			get
			{
				// Type is an int, so it is written into SQL unquoted and reads 0 when unset.
				return GetInt(this["type"]);
			}
			set
			{
				this["type"] = value;
			}
		}

		/// <summary>
		/// 编码
		/// </summary>
		public string Code
		{
			get
			{
				return GetString(this["code"]);
			}
			set
			{
				this["code"] = value;
			}
		}

		/// <summary>
		/// 联系人
		/// </summary>
		public string Contact
		{
			get
			{
				return GetString(this["contact"]);
			}
			set
			{
				this["contact"] = value;
			}
		}

		/// <summary>
		/// 固定电话
		/// </summary>
		public string Phone
		{
			get
			{
				return GetString(this["phone"]);
			}
			set
			{
				this["phone"] = value;
			}
		}

		/// <summary>
		/// 手机
		/// </summary>
		public string Mobile
		{
			get
			{
				return GetString(this["mobile"]);
			}
			set
			{
				this["mobile"] = value;
			}
		}

		/// <summary>
		/// 传真
		/// </summary>
		public string Fax
		{
			get
			{
				return GetString(this["fax"]);
			}
			set
			{
				this["fax"] = value;
			}
		}

		/// <summary>
		/// 地址
		/// </summary>
		public string Address
		{
			get
			{
				return GetString(this["address"]);
			}
			set
			{
				this["address"] = value;
			}
		}

		/// <summary>
		/// 其他信息
		/// </summary>
		public string OtherInfo
		{
			get
			{
				return GetString(this["otherinfo"]);
			}
			set
			{
				this["otherinfo"] = value;
			}
		}

		/// <summary>
		/// 名称拼音首字母
		/// </summary>
		public string PY
		{
			get
			{
				return GetString(this["py"]);
			}
			set
			{
				// PY is stored as given; nothing here derives it from Name.
				this["py"] = value;
			}
		}
	}
}
