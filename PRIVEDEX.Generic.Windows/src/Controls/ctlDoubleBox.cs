/*
 * The project's decimal-number box on the Janus numeric box; the designer code sets its value type.
 */

namespace PRIVEDEX.Generic.Windows.Controls
{
	public class ctlDoubleBox : Janus.Windows.GridEX.EditControls.NumericEditBox
	{
	}
}
