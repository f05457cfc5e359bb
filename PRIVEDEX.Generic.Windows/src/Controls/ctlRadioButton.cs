/*
 * The project's radio button on the Janus radio button.
 */

namespace PRIVEDEX.Generic.Windows.Controls
{
	public class ctlRadioButton : Janus.Windows.EditControls.UIRadioButton
	{
	}
}
