/*
 * Stock-in bill model over table bStockBill; unlike the purchase and sales bills it has no CID,
 * and each property is one lower-case Hashtable key.
 */
using System;

namespace GARRODOR.Model
{
	/// <summary>
	/// 入库单
	/// </summary>
	public class bStockBill : GARRODOR.Model.BaseModel
	{
		public bStockBill()
		{
		}

		/// <summary>
		/// 编号
		/// </summary>
		public int ID
		{
			get
			{
				// An unset id reads 0, so Save inserts.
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
				// An empty date falls back to the current time.
				return GetDateTime(this["billdate"]);
			}
			set
			{
				this["billdate"] = value;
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
				// Decimal, so it is written unquoted on save.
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
