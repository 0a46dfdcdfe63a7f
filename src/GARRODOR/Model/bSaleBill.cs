/*
 * Sales bill model over table bSaleBill, with the same fields as the purchase bill; each property
 * is one lower-case Hashtable key that BaseModel saves as a column.
 */
using System;

namespace GARRODOR.Model
{
	/// <summary>
	/// 
	/// 销售单
	/// 
	/// </summary>
	public class bSaleBill : GARRODOR.Model.BaseModel
	{
		public bSaleBill()
		{
		}

		/// <summary>
		/// 编号
		/// </summary>
		public int ID
		{
			get
			{
				// Reads 0 when unset, and Save then inserts a new row.
				return GetInt(this["id"]);
			}
			set
			{
				this["id"] = value;
			}
		}

		/// <summary>
		/// 日记编号
		/// </summary>
		public string BillNum
		{
			get
			{
				return GetString(this["billnum"]);
			}
			set
			{
				this["billnum"] = value;
			}
		}

		/// <summary>
		/// 日记日期
		/// </summary>
		public DateTime BillDate
		{
			get
			{
				// A missing date reads as the current time.
				return GetDateTime(this["billdate"]);
			}
			set
			{
				this["billdate"] = value;
			}
		}

		/// <summary>
		/// 客户编号
		/// </summary>
		public int CID
		{
			get
			{
				return GetInt(this["cid"]);
			}
			set
			{
				this["cid"] = value;
			}
		}

		/// <summary>
		/// 经手人
		/// </summary>
		public string Operator
		{
			get
			{
				return GetString(this["operator"]);
			}
			set
			{
				this["operator"] = value;
			}
		}

		/// <summary>
		/// 合计
		/// </summary>
		public decimal Total
		{
			get
			{
				return GetDecimal(this["total"]);
			}
			set
			{
				// Stored as a decimal, so it goes into SQL without quotes.
				this["total"] = value;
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
	}
}
