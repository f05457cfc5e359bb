// Stand-in for NineRays.Windows.Forms.Magnetic.Text3D (9Rays.Net): the 3D text settings that the
// project's round buttons keep. Own code, written from its caller (010 ctlPersonalMenu).
using System.Drawing;

namespace NineRays.Windows.Forms.Magnetic
{
	public class Text3D
	{
		public Text3D(bool raised, bool sunken, Color shadowColor, Color lightColor)
		{
			Raised = raised;
			Sunken = sunken;
			ShadowColor = shadowColor;
			LightColor = lightColor;
		}

		public bool Raised { get; set; }
		public bool Sunken { get; set; }
		public Color ShadowColor { get; set; }
		public Color LightColor { get; set; }
	}
}
