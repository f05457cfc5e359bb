/*
 * The project's whole-number box on the Janus numeric box; the designer code sets its value type.
 */

namespace PRIVEDEX.Generic.Windows.Controls
{
	public class ctlIntegerBox : Janus.Windows.GridEX.EditControls.NumericEditBox
	{
	}
}
