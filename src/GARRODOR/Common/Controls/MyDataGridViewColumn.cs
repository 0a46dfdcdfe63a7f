/*
 * A text box column whose cells are cloned from a MyDataGridViewCell template, so each new cell
 * exposes the forwarded editing events.
 */
using System.Windows.Forms;

namespace GARRODOR.Common.Controls
{
	/// <summary>
	///第三方控件DataGridView列扩充功能
	/// </summary>
	public class MyDataGridViewColumn : DataGridViewTextBoxColumn
	{
		public MyDataGridViewColumn() : base()
		{
			this.CellTemplate = new MyDataGridViewCell();
		}

		public override DataGridViewCell CellTemplate
		{
			get { return base.CellTemplate; }
			set { base.CellTemplate = value; }
		}

	}
}
