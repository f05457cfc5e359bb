/*
 * The project's push button on the Janus button; the designer code sets its styles and image.
 */

namespace PRIVEDEX.Generic.Windows.Controls
{
	public class ctlButton : Janus.Windows.EditControls.UIButton
	{
	}
}
