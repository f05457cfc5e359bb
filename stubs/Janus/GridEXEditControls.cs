// Stand-in for Janus.Windows.GridEX.EditControls (Janus Systems): text box, numeric box and
// integer up-down, built on TextBox and NumericUpDown. Own code, written from the project's callers;
// appearance is kept, not drawn.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Janus.Windows.GridEX.EditControls
{
	public class EditBase : TextBox
	{
		private TextAlignment mTextAlignment;

		public Size AutoScrollMargin { get; set; }
		public Size AutoScrollMinSize { get; set; }
		public VisualStyle VisualStyle { get; set; }
		public GridEXControlStyle ControlStyle { get; } = new GridEXControlStyle();

		public TextAlignment TextAlignment
		{
			get { return mTextAlignment; }
			set { mTextAlignment = value; TextAlign = Align(value); }
		}

		internal static HorizontalAlignment Align(TextAlignment alignment)
		{
			if (alignment == TextAlignment.Center)
				return HorizontalAlignment.Center;
			if (alignment == TextAlignment.Far || alignment == TextAlignment.Right)
				return HorizontalAlignment.Right;
			return HorizontalAlignment.Left;
		}
	}

	public class EditBox : EditBase
	{
	}

	/// <summary>
	/// A number box whose Value is a Double or, for every other value type, an Int32; the text
	/// typed is read into Value, and a Value set is shown through FormatString.
	/// </summary>
	public class NumericEditBox : EditBase
	{
		private object mValue = 0d;
		private NumericEditValueType mValueType = NumericEditValueType.Double;
		private string mFormatString;
		private bool mShowing;

		public NumericEditValueType ValueType
		{
			get { return mValueType; }
			set { mValueType = value; Value = mValue; }
		}

		public string FormatString
		{
			get { return mFormatString; }
			set { mFormatString = value; Show(); }
		}

		public object Value
		{
			get { return mValue; }
			set
			{
				mValue = Coerce(value == null || value is DBNull ? 0 : value);
				Show();
			}
		}

		private object Coerce(object value)
		{
			if (mValueType == NumericEditValueType.Double)
				return Convert.ToDouble(value, CultureInfo.CurrentCulture);
			return Convert.ToInt32(value, CultureInfo.CurrentCulture);
		}

		private void Show()
		{
			mShowing = true;
			try
			{
				Text = ((IFormattable)mValue).ToString(mFormatString, CultureInfo.CurrentCulture);
			}
			catch (FormatException)
			{
				// A format for another number type (such as "d" on a Double) shows the plain number.
				Text = Convert.ToString(mValue, CultureInfo.CurrentCulture);
			}
			finally
			{
				mShowing = false;
			}
		}

		protected override void OnTextChanged(EventArgs e)
		{
			if (!mShowing)
			{
				double typed;
				if (Text.Trim().Length == 0)
					mValue = Coerce(0);
				else if (double.TryParse(Text, NumberStyles.Any, CultureInfo.CurrentCulture, out typed)
					&& (mValueType == NumericEditValueType.Double || Math.Abs(typed) <= int.MaxValue))
					mValue = Coerce(mValueType == NumericEditValueType.Double ? typed : Math.Round(typed));
			}
			base.OnTextChanged(e);
		}
	}

	public class IntegerUpDown : NumericUpDown
	{
		private TextAlignment mTextAlignment;

		public IntegerUpDown()
		{
			Maximum = int.MaxValue;
		}

		public VisualStyle VisualStyle { get; set; }
		public ControlThemedAreas ControlThemedAreas { get; set; }

		public TextAlignment TextAlignment
		{
			get { return mTextAlignment; }
			set { mTextAlignment = value; TextAlign = EditBase.Align(value); }
		}
	}
}
