/*
 * Passes key and mouse events from the grid's shared text editing control on to events declared on
 * the cell. InitializeEditingControl hooks the handlers when editing starts, and
 * DetachEditingControl unhooks them when it ends. Each handler raises its event only while this
 * cell is the grid's current cell. Key-down, key-up and click first copy the editor's text into
 * Value.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms;

namespace GARRODOR.Common.Controls
{
	/// <summary>
	/// 第三方控件DataGridView单元格扩充功能
	/// </summary>
	public class MyDataGridViewCell : DataGridViewTextBoxCell
	{
		/// <summary>
		/// 重载按压键事件
		/// </summary>
		public event KeyEventHandler KeyDown;

		/// <summary>
		/// 重载松开键事件
		/// </summary>
		public event KeyEventHandler KeyUp;

		/// <summary>
		/// 重载单击事件
		/// </summary>
		public event EventHandler Click;

		/// <summary>
		/// 重载双击事件
		/// </summary>
		public event EventHandler DoubleClick;

		/// <summary>
		/// 重载键入事件
		/// </summary>
		public event KeyPressEventHandler KeyPress;

		public override void InitializeEditingControl(int rowIndex, Object initialFormattedValue,
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle)
		{
			base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
			// The grid reuses one editing control across cells, and a text box cell's editor is a
			// DataGridViewTextBoxEditingControl, so the cast holds.
			DataGridViewTextBoxEditingControl dtc = (DataGridViewTextBoxEditingControl)DataGridView.EditingControl;
			dtc.KeyDown += CellKeyDown;
			dtc.KeyUp += CellKeyUp;
			dtc.Click += CellClick;
			dtc.DoubleClick += CellDoubleClick;
			dtc.KeyPress += CellKeyPress;
		}

		public override void DetachEditingControl()
		{
			// Read before the base detaches it: Mono clears EditingControl there.
			DataGridViewTextBoxEditingControl dtc = (DataGridViewTextBoxEditingControl)DataGridView.EditingControl;
			base.DetachEditingControl();
			// The same control goes to the next edited cell, so without unhooking, this cell's
			// handlers would keep firing for it.
			dtc.KeyDown -= CellKeyDown;
			dtc.KeyUp -= CellKeyUp;
			dtc.Click -= CellClick;
			dtc.DoubleClick -= CellDoubleClick;
			dtc.KeyPress -= CellKeyPress;
		}

		protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
		{
			base.OnMouseClick(e);
			// Raises Click on a plain mouse click even when no editor is shown; EditingControl is
			// then null, so Value is left unchanged.
			CellClick(this, e);
		}

		protected void CellKeyDown(object sender, KeyEventArgs e)
		{
			if (DataGridView.EditingControl != null)
			{
				// On each key, Value takes the editor's current text so subscribers see what is
				// being typed before the edit is committed.
				this.Value = DataGridView.EditingControl.Text;
			}
			if (KeyDown != null && DataGridView.CurrentCell is MyDataGridViewCell &&
				this == DataGridView.CurrentCell)
			{
				KeyDown(sender, e);
			}
		}

		protected void CellKeyUp(object sender, KeyEventArgs e)
		{
			if (DataGridView.EditingControl != null)
			{
				this.Value = DataGridView.EditingControl.Text;
			}
			if (KeyUp != null && DataGridView.CurrentCell is MyDataGridViewCell &&
				this == DataGridView.CurrentCell)
			{
				KeyUp(sender, e);
			}
		}

		protected void CellClick(object sender, EventArgs e)
		{
			if (DataGridView.EditingControl != null)
			{
				this.Value = DataGridView.EditingControl.Text;
			}
			if (Click != null && DataGridView.CurrentCell is MyDataGridViewCell &&
				this == DataGridView.CurrentCell)
			{
				Click(sender, e);
			}
		}

		protected void CellDoubleClick(object sender, EventArgs e)
		{
			// Unlike the handlers above, double-click and key-press do not copy the editor's text
			// into Value.
			if (DoubleClick != null && DataGridView.CurrentCell is MyDataGridViewCell &&
				this == DataGridView.CurrentCell)
			{
				DoubleClick(sender, e);
			}
		}

		protected void CellKeyPress(object sender, KeyPressEventArgs e)
		{
			if (KeyPress != null && DataGridView.CurrentCell is MyDataGridViewCell &&
				this == DataGridView.CurrentCell)
			{
				KeyPress(sender, e);
			}
		}
	}
}
