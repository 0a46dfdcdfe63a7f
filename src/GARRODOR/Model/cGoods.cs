namespace GARRODOR.Model
{
	/// <summary>
	/// 货物
	/// </summary>
	public class cGoods : GARRODOR.Model.BaseModel
	{
		public cGoods()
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
		/// 名称
		/// </summary>
		public string Name
		{
			get
			{
				return GetString(this["name"]);
			}
			set
			{
				this["name"] = value;
			}
		}

		/// <summary>
		/// 编号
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
		/// 型号
		/// </summary>
		public string Model
		{
			get
			{
				return GetString(this["model"]);
			}
			set
			{
				this["model"] = value;
			}
		}

		/// <summary>
		/// 单位
		/// </summary>
		public string Unit
		{
			get
			{
				return GetString(this["unit"]);
			}
			set
			{
				this["unit"] = value;
			}
		}

		/// <summary>
		/// 颜色
		/// </summary>
		public string Color
		{
			get
			{
				return GetString(this["color"]);
			}
			set
			{
				this["color"] = value;
			}
		}

		/// <summary>
		/// 图片编号
		/// </summary>
		public string ImgNum
		{
			get
			{
				return GetString(this["imgnum"]);
			}
			set
			{
				this["imgnum"] = value;
			}
		}

		/// <summary>
		/// 价格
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
		/// 类型编号
		/// </summary>
		public int TypeID
		{
			get
			{
				return GetInt(this["typeid"]);
			}
			set
			{
				this["typeid"] = value;
			}
		}

		/// <summary>
		/// 类型名称
		/// </summary>
		public string TypeName
		{
			get
			{
				return GetString(this["typename"]);
			}
			set
			{
				this["typename"] = value;
			}
		}

		/// <summary>
		/// 仓库编号
		/// </summary>
		public int WHID
		{
			get
			{
				return GetInt(this["whid"]);
			}
			set
			{
				this["whid"] = value;
			}
		}

		/// <summary>
		/// 仓库名称
		/// </summary>
		public string WHName
		{
			get
			{
				return GetString(this["whname"]);
			}
			set
			{
				this["whname"] = value;
			}
		}

		/// <summary>
		/// 库存
		/// </summary>
		public decimal KC
		{
			get
			{
				return GetDecimal(this["kc"]);
			}
			set
			{
				this["kc"] = value;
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
				this["py"] = value;
			}
		}

		/// <summary>
		/// 更新库存
		/// </summary>
		/// <param name="gid">货物编号</param>
		/// <param name="quantity">变动数量</param>
		public bool UpdateKC(int gid, decimal quantity)
		{
			return GARRODOR.DBUtility.SqlHelper.Execute("UPDATE cGoods SET KC=KC+"+quantity+" WHERE ID="+gid);
		}
	}
}
