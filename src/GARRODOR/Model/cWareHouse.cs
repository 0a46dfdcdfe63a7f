namespace GARRODOR.Model
{
	/// <summary>
	/// 仓库
	/// </summary>
	public class cWareHouse : GARRODOR.Model.BaseModel
	{
		public cWareHouse()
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
		/// 仓库名称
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
