/*
 * Base of the project's modal dialogs: a fixed frame without minimize or maximize boxes, centred on
 * the form that opens it.
 */
using System.Windows.Forms;

namespace PRIVEDEX.Generic.Windows.Forms
{
	public class ctlBaseDialog : Form
	{
		public ctlBaseDialog()
		{
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
