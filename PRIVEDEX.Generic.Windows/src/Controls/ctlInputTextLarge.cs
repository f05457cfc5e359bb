/*
 * ctlInputText with a wider box, for the 568-wide rows of ctlDynamicDialog.
 */

namespace PRIVEDEX.Generic.Windows.Controls
{
	public class ctlInputTextLarge : ctlInputText
	{
		public ctlInputTextLarge()
		{
			this.ctlTextBox.Width = 368;
			this.Width = 552;
		}
	}
}
