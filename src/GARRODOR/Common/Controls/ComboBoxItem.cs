/*
 * Holds a display text and a stored value for list controls. ToString returns the text, so a list
 * shows it, and both properties return the held object's ToString.
 */
namespace GARRODOR.Common.Controls
{
	public class ListBoxItem
	{
		protected object _value = null;
		protected object _text = string.Empty;

		public ListBoxItem()
		{

		}

		public ListBoxItem(object text, object value)
		{
			_text = text;
			_value = value;
		}

		public string Text
		{
			get { return _text.ToString(); }
			set { _text = value; }
		}

		public string Value
		{
			get { return _value.ToString(); }
			set { _value = value; }
		}

		public override string ToString()
		{
			return _text.ToString();
		}
	}

	/// <summary>
	/// 下拉框选项
	/// </summary>
	public class ComboBoxItem : ListBoxItem
	{
		public ComboBoxItem()
		{
		}

		public ComboBoxItem(object text, object value)
		{
			// Text is stored already converted to a string, whereas the base constructor keeps the
			// object as given.
			this._text = text.ToString();
			this._value = value;
		}
	}
}
