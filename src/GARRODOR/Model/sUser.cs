/*
 * System user model over table sUser; each property reads and writes one lower-case Hashtable key
 * that BaseModel maps to a column.
 */
namespace GARRODOR.Model
{
	/// <summary>
	/// 系统用户
	/// </summary>
	public class sUser : GARRODOR.Model.BaseModel
	{
		public sUser()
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
		/// 登录名
		/// </summary>
		public string Login
		{
			get
			{
				// Login reads null when not loaded or set.
				return GetString(this["login"]);
			}
			set
			{
				this["login"] = value;
			}
		}

		/// <summary>
		/// 密码
		/// </summary>
		public string Password
		{
			get
			{
				return GetString(this["password"]);
			}
			set
			{
				// Password is kept as given text and, being a string, is quoted through
				// SqlHelper.Escape on save.
				this["password"] = value;
			}
		}

		/// <summary>
		/// 描述
		/// </summary>
		public string Description
		{
			get
			{
				return GetString(this["description"]);
			}
			set
			{
				this["description"] = value;
			}
		}
	}
}
