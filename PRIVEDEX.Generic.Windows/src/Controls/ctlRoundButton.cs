/*
 * The left menu's button. It keeps the 3D text style that the designer code gives it; its Tag names
 * the form that a click opens.
 */
using System.Windows.Forms;
using NineRays.Windows.Forms.Magnetic;

namespace PRIVEDEX.Generic.Windows.Controls
{
	public class ctlRoundButton : Button
	{
		private Text3D _text3D;

		public Text3D Text3D
		{
			get { return _text3D; }
			set { _text3D = value; }
		}
	}
}
