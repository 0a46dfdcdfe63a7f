namespace GARRODOR.Model
{
	/// <summary>
	/// 单位
	/// </summary>
	public class cUnit : GARRODOR.Model.BaseModel
	{
		public cUnit()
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
		/// 单位名称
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
