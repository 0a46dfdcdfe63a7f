/*
 * System settings model over table sSetting; each property is one lower-case Hashtable key, loaded
 * by Find or Get and written back by Save.
 */
namespace GARRODOR.Model
{
	/// <summary>
	/// 系统参数
	/// </summary>
	public class sSetting : GARRODOR.Model.BaseModel
	{
		public sSetting()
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
		/// 允许负库存
		/// </summary>
		public bool AllowNegativeKC
		{
			get
			{
				// Null, DBNull or empty read as false.
				return GetBoolean(this["allownegativekc"]);
			}
			set
			{
				this["allownegativekc"] = value;
			}
		}

		/// <summary>
		/// 一页显示多少行
		/// </summary>
		public int ShowRows
		{
			get
			{
				// ShowRows and PrintRows read 0 when unset.
				return GetInt(this["showrows"]);
			}
			set
			{
				this["showrows"] = value;
			}
		}

		/// <summary>
		/// 打印一页多少行
		/// </summary>
		public int PrintRows
		{
			get
			{
				return GetInt(this["printrows"]);
			}
			set
			{
				this["printrows"] = value;
			}
		}

		/// <summary>
		/// 公司名称
		/// </summary>
		public string Company
		{
			get
			{
				return GetString(this["company"]);
			}
			set
			{
				this["company"] = value;
			}
		}
	}
}
