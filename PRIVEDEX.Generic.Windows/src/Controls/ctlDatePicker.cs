/*
 * The project's date picker on the Janus calendar combo; callers set its format and range.
 */

namespace PRIVEDEX.Generic.Windows.Controls
{
	public class ctlDatePicker : Janus.Windows.CalendarCombo.CalendarCombo
	{
	}
}
