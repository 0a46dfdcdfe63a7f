namespace GARRODOR.Model
{
	/// <summary>
	/// 货物类型
	/// </summary>
	public class cType : GARRODOR.Model.BaseModel
	{
		public cType()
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
		/// 类型名称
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
	}
}
