/*
 * Defines the application's maximized parent window, which opens centered on screen and is marked
 * as an MDI container so other forms can open inside it. The constructor only runs
 * InitializeComponent, and Dispose releases designer components before the base form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using PRIVEDEX.Generic.Windows.Controls;

namespace PRIVEDEX.Generic.Windows.Forms
{
	/// <summary>
	/// Summary description for ctlBaseInterface.
	/// </summary>
	public class ctlBaseInterface : System.Windows.Forms.Form
	{
		#region Class Member Declarations
		/// <summary>
		/// Never assigned in this class, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		#endregion

		#region Class Constructors
		public ctlBaseInterface()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion
		#region Public Methods
		#region Clas Destructors
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
		#endregion

		#region Private Methods
		#region Windows Form Designer Generated Code
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ctlBaseInterface));
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(792, 573);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.Name = "ctlBaseInterface";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "AssetControl";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
		}
		#endregion
		#endregion
	}
}
