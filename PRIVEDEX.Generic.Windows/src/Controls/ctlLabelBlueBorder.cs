/*
 * Value label; the designer code gives it its border, flat style and blue text.
 */

namespace PRIVEDEX.Generic.Windows.Controls
{
	public class ctlLabelBlueBorder : System.Windows.Forms.Label
	{
	}
}
