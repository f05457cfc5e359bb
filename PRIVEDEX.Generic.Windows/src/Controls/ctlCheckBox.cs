/*
 * The project's check box on the Janus check box.
 */

namespace PRIVEDEX.Generic.Windows.Controls
{
	public class ctlCheckBox : Janus.Windows.EditControls.UICheckBox
	{
	}
}
