/*
 * The project's single-line text box on the Janus edit box.
 */

namespace PRIVEDEX.Generic.Windows.Controls
{
	public class ctlTextBox : Janus.Windows.GridEX.EditControls.EditBox
	{
	}
}
