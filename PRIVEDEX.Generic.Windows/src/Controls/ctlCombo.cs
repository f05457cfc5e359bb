/*
 * The project's drop-down list on the Janus combo box.
 */

namespace PRIVEDEX.Generic.Windows.Controls
{
	public class ctlCombo : Janus.Windows.EditControls.UIComboBox
	{
	}
}
