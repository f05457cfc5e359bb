/*
 * Runs DBUtilities.RollDemoData on a second thread that is started from Load, then closes the
 * dialog as soon as that call returns. The dialog has no control box, so this close is the only
 * way it goes away, and the label's placeholder text is all the user sees in the meantime.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using PRIVEDEX.Generic.Windows.Forms;
using PRIVEDEX.Generic.Windows.Controls;
using PRIVEDEX.Engine.Utilities;

namespace PRIVEDEX.Interface.Windows
{
	public class frmRollDemo : ctlBaseDialog
	{
		private ctlLabel lblMessage;
		private Container components = null;

		public frmRollDemo()
		{
			InitializeComponent();
		}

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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblMessage = new ctlLabel();
			this.SuspendLayout();
			// 
			// lblMessage
			// 
			this.lblMessage.BackColor = System.Drawing.Color.Transparent;
			this.lblMessage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMessage.ForeColor = System.Drawing.Color.Blue;
			this.lblMessage.Location = new System.Drawing.Point(8, 16);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(368, 23);
			this.lblMessage.TabIndex = 7;
			this.lblMessage.Text = "****************************************************";
			this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// frmRollDemo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(378, 48);
			this.ControlBox = false;
			this.Controls.Add(this.lblMessage);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "frmRollDemo";
			this.Text = "System Updating";
			this.Load += new System.EventHandler(this.frmRollDemo_Load);
			this.ResumeLayout(false);

		}
		#endregion

		#region Private Event(s)
		private void frmRollDemo_Load(object sender, System.EventArgs e)
		{
			// Starting a separate thread lets Load return at once, so the UI thread keeps painting
			// while the data call runs.
			System.Threading.Thread objThread = new System.Threading.Thread(new System.Threading.ThreadStart(RollDemo));
			objThread.Start();
		}
		#endregion

		#region Private Method(s)
		private void RollDemo() 
		{
			DBUtilities.RollDemoData();
			this.Invoke(new MethodInvoker(this.Close));
		}
		#endregion
	}
}
