/*
 * The logo strip at the top of the dialogs and the left menu. It shows no picture (none ships with
 * the project) and takes the focus that the dialogs park on it.
 */
using System.Windows.Forms;

namespace PRIVEDEX.Generic.Windows.Controls
{
	public class ctlLogoAnalytics : UserControl
	{
	}
}
