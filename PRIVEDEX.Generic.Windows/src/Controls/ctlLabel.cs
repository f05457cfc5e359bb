/*
 * The project's caption label: a plain WinForms label whose look the designer code sets.
 */

namespace PRIVEDEX.Generic.Windows.Controls
{
	public class ctlLabel : System.Windows.Forms.Label
	{
	}
}
