using System.Windows.Forms;

namespace GARRODOR.Common.Controls
{
	/// <summary>
	/// 分页控件
	/// </summary>
	public class WinFormPager : UserControl
	{
		/// <summary>
		/// 每页行数
		/// </summary>
		public int PageSize { get; set; } = 20;

		/// <summary>
		/// 总行数
		/// </summary>
		public int RecordCount { get; set; }

		/// <summary>
		/// 总页数
		/// </summary>
		public int PageCount
		{
			get { return (RecordCount + PageSize - 1) / PageSize; }
		}
	}
}
