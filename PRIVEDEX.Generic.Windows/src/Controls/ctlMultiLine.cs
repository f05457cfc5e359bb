/*
 * The project's multi-line text box on the Janus edit box; the designer code turns on Multiline.
 */

namespace PRIVEDEX.Generic.Windows.Controls
{
	public class ctlMultiLine : Janus.Windows.GridEX.EditControls.EditBox
	{
	}
}
