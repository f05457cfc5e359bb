// Stand-in for Janus.Windows.CalendarCombo (Janus Systems), built on the WinForms DateTimePicker:
// Value, ValueChanged, MinDate, CustomFormat and ShowUpDown are the picker's own; DateFormat picks
// the shown format. Own code, written from the project's callers; appearance is kept, not drawn.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Janus.Windows.CalendarCombo
{
	public enum VisualStyle { Standard, Office2003, Office2007 }
	public enum ThemedArea { None, All }
	public enum DateFormat { ShortDate, MediumDate, LongDate, MonthYear, YearMonth, Custom, CustomFormat }

	/// <summary>The drop-down calendar's settings; kept for the designer.</summary>
	public class DropDownCalendar
	{
		public Font Font { get; set; }
		public Font HeaderFont { get; set; }
		public Point Location { get; set; }
		public string Name { get; set; }
		public Size Size { get; set; }
		public int TabIndex { get; set; }
		public VisualStyle VisualStyle { get; set; }
		public DateTime FirstMonth { get; set; }
	}

	public class CalendarCombo : DateTimePicker
	{
		private DateFormat mDateFormat = DateFormat.ShortDate;
		private string mCustomFormat;

		public DropDownCalendar DropDownCalendar { get; } = new DropDownCalendar();
		public ThemedArea ThemedAreas { get; set; }
		public VisualStyle VisualStyle { get; set; }
		public bool ShowDropDown { get; set; }

		public DateFormat DateFormat
		{
			get { return mDateFormat; }
			set { mDateFormat = value; ApplyFormat(); }
		}

		public new string CustomFormat
		{
			get { return mCustomFormat; }
			set { mCustomFormat = value; ApplyFormat(); }
		}

		private void ApplyFormat()
		{
			switch (mDateFormat)
			{
				case DateFormat.ShortDate: Format = DateTimePickerFormat.Short; return;
				case DateFormat.LongDate: Format = DateTimePickerFormat.Long; return;
				case DateFormat.MediumDate: base.CustomFormat = "dd MMM yyyy"; break;
				case DateFormat.MonthYear: base.CustomFormat = "MMMM yyyy"; break;
				case DateFormat.YearMonth: base.CustomFormat = "yyyy MMMM"; break;
				default: base.CustomFormat = mCustomFormat; break;
			}
			Format = DateTimePickerFormat.Custom;
		}
	}
}
