/*
 * Base of the project's screens, which open as children of the main window.
 */
using System.Windows.Forms;

namespace PRIVEDEX.Generic.Windows.Forms
{
	public class ctlBaseForm : Form
	{
	}
}
