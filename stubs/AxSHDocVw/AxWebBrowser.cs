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
		private string mUrl;

		public void Navigate(string url, ref object flags, ref object targetFrameName, ref object postData, ref object headers)
		{
			mUrl = url;
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (mUrl != null)
				e.Graphics.DrawString(mUrl, Font, SystemBrushes.ControlText, 4, 4);
		}

		public void BeginInit() { }
		public void EndInit() { }
	}
}
