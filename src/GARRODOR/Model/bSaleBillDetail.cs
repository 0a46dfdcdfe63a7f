/*
 * Sales bill line model over table bSaleBillDetail; each property reads and writes one lower-case
 * key that BaseModel maps to a column.
 */
namespace GARRODOR.Model
{
	/// <summary>
	/// 销售单明细
	/// </summary>
	public class bSaleBillDetail : GARRODOR.Model.BaseModel
	{
		public bSaleBillDetail()
		{
		}

		/// <summary>
		/// 编号
		/// </summary>
		public int ID
		{
			get
			{
				return GetInt(this["id"]);
			}
			set
			{
				this["id"] = value;
			}
		}

		/// <summary>
		/// 单号
		/// </summary>
		public int BillID
		{
			get
			{
				// Reads 0 when the key is unset or null.
				return GetInt(this["billid"]);
			}
			set
			{
				this["billid"] = value;
			}
		}

		/// <summary>
		/// 货物ID
		/// </summary>
		public int GoodsID
		{
			get
			{
				return GetInt(this["goodsid"]);
			}
			set
			{
				this["goodsid"] = value;
			}
		}

		/// <summary>
		/// 数量
		/// </summary>
		public decimal Quantity
		{
			get
			{
				return GetDecimal(this["quantity"]);
			}
			set
			{
				this["quantity"] = value;
			}
		}

		/// <summary>
		/// 单价
		/// </summary>
		public decimal Price
		{
			get
			{
				return GetDecimal(this["price"]);
			}
			set
			{
				this["price"] = value;
			}
		}

		/// <summary>
		/// 金额
		/// </summary>
		public decimal Amount
		{
			get
			{
				return GetDecimal(this["amount"]);
			}
			set
			{
				// Amount is kept as set and is not derived from Quantity and Price here.
				this["amount"] = value;
			}
		}

		/// <summary>
		/// 备注
		/// </summary>
		public string Note
		{
			get
			{
				return GetString(this["note"]);
			}
			set
			{
				this["note"] = value;
			}
		}
	}
}
