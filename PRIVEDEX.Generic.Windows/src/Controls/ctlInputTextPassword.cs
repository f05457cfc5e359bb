/*
 * The small text row with its characters masked, for password entry.
 */

namespace PRIVEDEX.Generic.Windows.Controls
{
	public class ctlInputTextPassword : ctlInputTextSmall
	{
		public ctlInputTextPassword()
		{
			this.ctlTextBox.PasswordChar = '*';
		}
	}
}
