/*
 * Base of the project's user controls: the input controls, the left menu and the administration
 * panels. It holds the message parts that the input controls append to their error icons.
 */
using System.Windows.Forms;

namespace PRIVEDEX.Generic.Windows.Controls
{
	public class ctlBaseContainer : UserControl
	{
		/// <summary>
		/// Shown when a required entry is empty.
		/// </summary>
		protected const string REQUIRED_FIELD = "A value is required.\n";
		/// <summary>
		/// Range message: label + INTERVAL_START + minimum + INTERVAL_END + maximum.
		/// </summary>
		protected const string INTERVAL_START = " is invalid. \nPlease enter a value between ";
		protected const string INTERVAL_END = " and ";
	}
}
