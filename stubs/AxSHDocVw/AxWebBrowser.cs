// Stand-in for AxSHDocVw.AxWebBrowser (the ActiveX web browser wrapper) used by 010 frmSplash.
// A plain control, not an AxHost (whose init throws under Mono): it keeps its OcxState, and
// Navigate shows the address it was given; it does no network access.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxSHDocVw
{
	public class AxWebBrowser : Control, ISupportInitialize
	{
		public AxHost.State OcxState { get; set; }
		public string LocationURL { get; private set; }

		public void Navigate(string url, ref object flags, ref object targetFrameName, ref object postData, ref object headers)
		{
			LocationURL = url;
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (LocationURL != null)
				e.Graphics.DrawString(LocationURL, Font, SystemBrushes.ControlText, 4, 4);
		}

		public void BeginInit() { }
		public void EndInit() { }
	}
}
