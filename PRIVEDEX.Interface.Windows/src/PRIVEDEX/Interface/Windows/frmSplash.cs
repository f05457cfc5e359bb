/*
 * Decides once, on the first timer tick, what the startup form shows: the configured web address
 * in the browser control when a connection exists, otherwise the local splash picture, otherwise
 * nothing, in which case the form closes. GetConfiguration fills the shared address field and
 * reports connectivity, AddPicSplash loads the picture, and the tick handler switches visibility
 * between the two controls.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

using PRIVEDEX.Generic;
using PRIVEDEX.Generic.Windows.Forms;

namespace PRIVEDEX.Interface.Windows
{
	public class frmSplash : ctlBaseForm
	{
		private AxSHDocVw.AxWebBrowser webSplash;
		/// <summary>
		/// Enabled at construction with the default interval; its handler disables it, so the
		/// content choice runs once.
		/// </summary>
		private System.Windows.Forms.Timer timerShowWeb;
		internal System.Windows.Forms.PictureBox SplashImage;
		private System.ComponentModel.IContainer components;
        private string _strWebSite = "http://www.welmeren.example/";

		public frmSplash()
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
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmSplash));
            this.webSplash = new AxSHDocVw.AxWebBrowser();
            this.timerShowWeb = new System.Windows.Forms.Timer(this.components);
            this.SplashImage = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.webSplash)).BeginInit();
            this.SuspendLayout();
            // 
            // webSplash
            // 
            this.webSplash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webSplash.Enabled = true;
            this.webSplash.Location = new System.Drawing.Point(0, 0);
            this.webSplash.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("webSplash.OcxState")));
            this.webSplash.Size = new System.Drawing.Size(728, 614);
            this.webSplash.TabIndex = 0;
            this.webSplash.Visible = false;
            // 
            // timerShowWeb
            // 
            this.timerShowWeb.Enabled = true;
            this.timerShowWeb.Tick += new System.EventHandler(this.timerShowWeb_Tick);
            // 
            // SplashImage
            // 
            this.SplashImage.Location = new System.Drawing.Point(8, 8);
            this.SplashImage.Name = "picSplash";
            this.SplashImage.Size = new System.Drawing.Size(800, 600);
            this.SplashImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.SplashImage.TabIndex = 3;
            this.SplashImage.TabStop = false;
            // 
            // frmSplash
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(728, 614);
            this.ControlBox = false;
            this.Controls.Add(this.SplashImage);
            this.Controls.Add(this.webSplash);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(736, 648);
            this.Name = "frmSplash";
            this.Text = "Welmeren";
            this.Resize += new System.EventHandler(this.frmSplash_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.webSplash)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        #region Private (Functions) Method(s)
        /// <summary>
        /// Falls back to the default address if reading or decrypting the setting throws. Returns
        /// true only when the connectivity check passes and navigation starts, and false if either
        /// throws.
        /// </summary>
        private bool GetConfiguration()
		{
			try 
			{
                _strWebSite = PRIVEDEXConfigSetting.GetSetting(PRIVEDEXConfigSetting.WEBSITE);
                _strWebSite = PRIVEDEXEncryption.PRIVEDEXDecrypt(_strWebSite);
			} 
			catch 
			{
                _strWebSite = "http://www.welmeren.example/";
			}

			try
			{
				if (PRIVEDEXFunction.IsConnected()) 
				{
                    object objEmpty = string.Empty;
                    webSplash.Navigate(_strWebSite, ref objEmpty, ref objEmpty, ref objEmpty, ref objEmpty);
					return true;
				}
				else
					return false;
			}
			catch 
			{
				return false;
			}
		}
		private bool AddPicSplash()
		{
            try
            {
                System.IO.DirectoryInfo objDirectoryInfo = new System.IO.DirectoryInfo(PRIVEDEXFunction.GetApplicationPath());
                foreach (System.IO.FileInfo objFileInfo in objDirectoryInfo.GetFiles())
                {
                    // An exact, case-sensitive name match; the bitmap path is the application path
                    // joined directly to the name, with no separator added.
                    if (objFileInfo.Name == "PRIVEDEXSplash.jpg")
                    {
                        try
                        {
                            SplashImage.Image = new System.Drawing.Bitmap(PRIVEDEXFunction.GetApplicationPath()
                                                                        + "PRIVEDEXSplash.jpg");
                            return true;
                        }
                        catch
                        {
                            return false;
                        }
                    }
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region Private Event(s)
        private void frmSplash_Resize(object sender, System.EventArgs e)
		{
			try 
			{
				// Every resize ends maximized. X centres the 800-pixel-wide picture: a 1920-wide
				// form gives 960 - 400 = 560. Y subtracts 320, so a 1080-high form gives 220,
				// which puts the 600-high picture 20 pixels above centre.
				this.WindowState = FormWindowState.Maximized;
				Point pnt = new Point();
				pnt.X = (this.Size.Width/2) - 400;
				pnt.Y = (this.Size.Height/2) - 320;
				SplashImage.Location = pnt;
			} 
			catch 
			{
			}
		}
		private void timerShowWeb_Tick(object sender, System.EventArgs e)
		{
            // Disabled first so the choice runs once; any exception below closes the form.
            timerShowWeb.Enabled = false;
            try
            {
                // The picture loads even when the web page wins, and a true result navigates a
                // second time below.
                bool blnSplash = AddPicSplash();
                bool blnWebConnect = GetConfiguration();
                if (blnWebConnect)
                {
                    webSplash.Visible = true;
                    object objEmpty = string.Empty;
                    webSplash.Navigate(_strWebSite, ref objEmpty, ref objEmpty, ref objEmpty, ref objEmpty);
                    SplashImage.Visible = false;
                }
                else
                {
                    webSplash.Visible = false;
                    if (blnSplash)
                    {
                        SplashImage.Visible = true;
                    }
                    else
                    {
                        this.Close();
                    }
                }
            }
            catch
            {
                this.Close();
            }
        }
		#endregion
	}
}
