/*
 * ctlInputText with a narrower box, for the 312-wide rows of ctlDynamicDialog.
 */

namespace PRIVEDEX.Generic.Windows.Controls
{
	public class ctlInputTextSmall : ctlInputText
	{
		public ctlInputTextSmall()
		{
			this.ctlTextBox.Width = 112;
			this.Width = 296;
		}
	}
}
