/*
 * Stock-in bill line model over table bStockBillDetail; it has Quantity and KC instead of Price
 * and Amount, each kept under a lower-case key.
 */
namespace GARRODOR.Model
{
	/// <summary>
	/// 
	/// 入库单明细
	/// 
	/// </summary>
	public class bStockBillDetail : GARRODOR.Model.BaseModel
	{
		public bStockBillDetail()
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
				// Assigning a value stores it for the next Add or Update; nothing here changes
				// stock.
				this["quantity"] = value;
			}
		}

		/// <summary>
		/// 库存
		/// </summary>
		public decimal KC
		{
			get
			{
				// An unset or null KC reads as 0.
				return GetDecimal(this["kc"]);
			}
			set
			{
				this["kc"] = value;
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
