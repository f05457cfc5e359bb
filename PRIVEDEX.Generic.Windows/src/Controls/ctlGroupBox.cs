/*
 * Janus group box preset with a transparent background, a fixed font and the standard unthemed
 * panel style, so it matches the grid's look wherever it is placed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Janus.Windows.UI.Dock;

namespace PRIVEDEX.Generic.Windows.Controls
{
	public class ctlGroupBox : Janus.Windows.EditControls.UIGroupBox
	{
		private System.ComponentModel.Container components = null;

		#region Constructors

		public ctlGroupBox()
		{
			InitializeComponent();

			// Transparent so the parent's background shows through behind the box.
			this.BackColor			= Color.Transparent;
			this.Font				= new Font("VL Gothic", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			// Themes are off so the VisualStyle below is what gets drawn.
			this.UseThemes			= false;
			this.VisualStyle		= Janus.Windows.UI.Dock.PanelVisualStyle.Standard;
		}

		#endregion

		#region Dispose

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
