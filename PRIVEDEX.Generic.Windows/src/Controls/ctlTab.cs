/*
 * The project's tab control on the Janus tab; callers add its pages.
 */

namespace PRIVEDEX.Generic.Windows.Controls
{
	public class ctlTab : Janus.Windows.UI.Tab.UITab
	{
	}
}
