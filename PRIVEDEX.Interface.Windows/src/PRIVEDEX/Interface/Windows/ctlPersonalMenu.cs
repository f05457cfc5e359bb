/*
 * A narrow side menu with two layers: a button bar of round buttons, each launching a target
 * through CTLLaunchForm, and an overlaid password panel. Each button's Tag holds a descriptor of
 * three parts separated by "|", and the shared click handler passes it to CTLLaunchForm, which
 * picks an action from the first part. CTLSetDatabaseMode shows the password panel with help text
 * that depends on the mode. CTLLogin hides the panel again once the entered text equals the stored
 * file password, then raises CTLOnUserLoggedIn. panelMain is added to Controls before buttonBar at
 * the same location, so while visible it sits in front of the bar and covers it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PRIVEDEX.Generic.Windows.Controls;
using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.Utilities;
using PRIVEDEX.Generic;
using PRIVEDEX.Generic.Windows.Forms;
using System.Reflection;

namespace PRIVEDEX.Interface.Windows
{
	/// <summary>
	/// This object is the data branch menu.
	/// </summary>
	public class ctlPersonalMenu : ctlBaseContainer
	{
		#region ApplicationDefinitions
		/// <summary>
		/// Holds a single group whose container control carries the seven sub-branch buttons.
		/// </summary>
		private Janus.Windows.ButtonBar.ButtonBar buttonBar;
		private PRIVEDEX.Generic.Windows.Controls.ctlLogoAnalytics ctlLogoAnalytics;
		private System.Windows.Forms.ToolTip toolTip;
		private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl;
		/// <summary>
		/// In each sub-branch button, Tag is the launch descriptor and Text is the caption; the
		/// Exit button uses the SCR type rather than MDI.
		/// </summary>
		private ctlRoundButton ctlRoundButtonSubBranch07;
		private ctlRoundButton ctlRoundButtonSubBranch01;
		private ctlRoundButton ctlRoundButtonSubBranch02;
		private ctlRoundButton ctlRoundButtonSubBranch06;
		private ctlRoundButton ctlRoundButtonSubBranch03;
		private ctlRoundButton ctlRoundButtonSubBranch04;
		private ctlRoundButton ctlRoundButtonSubBranch05;
		private ctlLogoAnalytics ctlLogoAnalytics1;
		private Panel panelMain;
		/// <summary>
		/// Wired to ctlRoundButtonLogin_Click rather than the shared handler, so its empty Tag is
		/// never parsed as a descriptor.
		/// </summary>
		private ctlRoundButton ctlRoundButtonLogin;
		private ctlLabel llbPassword;
		/// <summary>
		/// Masks input with '*' and accepts at most 50 characters; its Text is compared as-is with
		/// the stored password.
		/// </summary>
		private ctlTextBox tbxPassword;
		private PictureBox pbxLoginImage;
		private ctlLabel llbHelpText;
		private System.ComponentModel.IContainer components;
		#endregion

		public ctlPersonalMenu()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#region Dispose
		/// <summary>
		/// components owns the tooltip; child controls are released by the base class.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region InitializeComponents

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup1 = new Janus.Windows.ButtonBar.ButtonBarGroup();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ctlPersonalMenu));
			this.buttonBarContainerControl = new Janus.Windows.ButtonBar.ButtonBarContainerControl();
			this.ctlRoundButtonSubBranch05 = new PRIVEDEX.Generic.Windows.Controls.ctlRoundButton();
			this.ctlRoundButtonSubBranch04 = new PRIVEDEX.Generic.Windows.Controls.ctlRoundButton();
			this.ctlRoundButtonSubBranch03 = new PRIVEDEX.Generic.Windows.Controls.ctlRoundButton();
			this.ctlRoundButtonSubBranch06 = new PRIVEDEX.Generic.Windows.Controls.ctlRoundButton();
			this.ctlRoundButtonSubBranch02 = new PRIVEDEX.Generic.Windows.Controls.ctlRoundButton();
			this.ctlRoundButtonSubBranch01 = new PRIVEDEX.Generic.Windows.Controls.ctlRoundButton();
			this.ctlRoundButtonSubBranch07 = new PRIVEDEX.Generic.Windows.Controls.ctlRoundButton();
			this.buttonBar = new Janus.Windows.ButtonBar.ButtonBar();
			this.ctlLogoAnalytics1 = new PRIVEDEX.Generic.Windows.Controls.ctlLogoAnalytics();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.ctlRoundButtonLogin = new PRIVEDEX.Generic.Windows.Controls.ctlRoundButton();
			this.panelMain = new System.Windows.Forms.Panel();
			this.pbxLoginImage = new System.Windows.Forms.PictureBox();
			this.llbHelpText = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.tbxPassword = new PRIVEDEX.Generic.Windows.Controls.ctlTextBox();
			this.llbPassword = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.buttonBarContainerControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.buttonBar)).BeginInit();
			this.buttonBar.SuspendLayout();
			this.panelMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonBarContainerControl
			// 
			this.buttonBarContainerControl.Controls.Add(this.ctlRoundButtonSubBranch05);
			this.buttonBarContainerControl.Controls.Add(this.ctlRoundButtonSubBranch04);
			this.buttonBarContainerControl.Controls.Add(this.ctlRoundButtonSubBranch03);
			this.buttonBarContainerControl.Controls.Add(this.ctlRoundButtonSubBranch06);
			this.buttonBarContainerControl.Controls.Add(this.ctlRoundButtonSubBranch02);
			this.buttonBarContainerControl.Controls.Add(this.ctlRoundButtonSubBranch01);
			this.buttonBarContainerControl.Controls.Add(this.ctlRoundButtonSubBranch07);
			this.buttonBarContainerControl.Location = new System.Drawing.Point(1, 23);
			this.buttonBarContainerControl.Name = "ButtonBarContainerControl";
			this.buttonBarContainerControl.Size = new System.Drawing.Size(166, 600);
			this.buttonBarContainerControl.TabIndex = 0;
			// 
			// ctlRoundButtonSubBranch05
			// 
			this.ctlRoundButtonSubBranch05.BackColor = System.Drawing.Color.Transparent;
			this.ctlRoundButtonSubBranch05.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ctlRoundButtonSubBranch05.Location = new System.Drawing.Point(23, 328);
			this.ctlRoundButtonSubBranch05.Name = "ctlRoundButtonSubBranch05";
			this.ctlRoundButtonSubBranch05.Size = new System.Drawing.Size(120, 56);
			this.ctlRoundButtonSubBranch05.TabIndex = 19;
			this.ctlRoundButtonSubBranch05.TabStop = false;
			this.ctlRoundButtonSubBranch05.Tag = "MDI|PRIVEDEX.Administration.Windows.Forms|frmSetup";
			this.ctlRoundButtonSubBranch05.Text = "Setup";
			this.ctlRoundButtonSubBranch05.Text3D = new NineRays.Windows.Forms.Magnetic.Text3D(false, false, System.Drawing.Color.DarkGray, System.Drawing.Color.White);
			this.toolTip.SetToolTip(this.ctlRoundButtonSubBranch05, "Opens the administration set-up.");
			this.ctlRoundButtonSubBranch05.Click += new System.EventHandler(this.ctlRoundButton_Click);
			// 
			// ctlRoundButtonSubBranch04
			// 
			this.ctlRoundButtonSubBranch04.BackColor = System.Drawing.Color.Transparent;
			this.ctlRoundButtonSubBranch04.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ctlRoundButtonSubBranch04.Location = new System.Drawing.Point(23, 264);
			this.ctlRoundButtonSubBranch04.Name = "ctlRoundButtonSubBranch04";
			this.ctlRoundButtonSubBranch04.Size = new System.Drawing.Size(120, 56);
			this.ctlRoundButtonSubBranch04.TabIndex = 18;
			this.ctlRoundButtonSubBranch04.TabStop = false;
			this.ctlRoundButtonSubBranch04.Tag = "MDI|PRIVEDEX.Analysis.Windows.Forms|frmItem";
			this.ctlRoundButtonSubBranch04.Text = "Item Analysis";
			this.ctlRoundButtonSubBranch04.Text3D = new NineRays.Windows.Forms.Magnetic.Text3D(false, false, System.Drawing.Color.DarkGray, System.Drawing.Color.White);
			this.toolTip.SetToolTip(this.ctlRoundButtonSubBranch04, "Opens the analysis of one item.");
			this.ctlRoundButtonSubBranch04.Click += new System.EventHandler(this.ctlRoundButton_Click);
			// 
			// ctlRoundButtonSubBranch03
			// 
			this.ctlRoundButtonSubBranch03.BackColor = System.Drawing.Color.Transparent;
			this.ctlRoundButtonSubBranch03.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ctlRoundButtonSubBranch03.Location = new System.Drawing.Point(24, 200);
			this.ctlRoundButtonSubBranch03.Name = "ctlRoundButtonSubBranch03";
			this.ctlRoundButtonSubBranch03.Size = new System.Drawing.Size(120, 56);
			this.ctlRoundButtonSubBranch03.TabIndex = 17;
			this.ctlRoundButtonSubBranch03.TabStop = false;
			this.ctlRoundButtonSubBranch03.Tag = "MDI|PRIVEDEX.Analysis.Windows.Forms|frmComparison";
			this.ctlRoundButtonSubBranch03.Text = "Comparison";
			this.ctlRoundButtonSubBranch03.Text3D = new NineRays.Windows.Forms.Magnetic.Text3D(false, false, System.Drawing.Color.DarkGray, System.Drawing.Color.White);
			this.toolTip.SetToolTip(this.ctlRoundButtonSubBranch03, "Opens the comparison of subjects.");
			this.ctlRoundButtonSubBranch03.Click += new System.EventHandler(this.ctlRoundButton_Click);
			// 
			// ctlRoundButtonSubBranch06
			// 
			this.ctlRoundButtonSubBranch06.BackColor = System.Drawing.Color.Transparent;
			this.ctlRoundButtonSubBranch06.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ctlRoundButtonSubBranch06.Location = new System.Drawing.Point(24, 392);
			this.ctlRoundButtonSubBranch06.Name = "ctlRoundButtonSubBranch06";
			this.ctlRoundButtonSubBranch06.Size = new System.Drawing.Size(120, 56);
			this.ctlRoundButtonSubBranch06.TabIndex = 14;
			this.ctlRoundButtonSubBranch06.TabStop = false;
			this.ctlRoundButtonSubBranch06.Tag = "SCR|PRIVEDEX.Interface.Windows|scrCloseApp";
			this.ctlRoundButtonSubBranch06.Text = "Exit";
			this.ctlRoundButtonSubBranch06.Text3D = new NineRays.Windows.Forms.Magnetic.Text3D(false, false, System.Drawing.Color.DarkGray, System.Drawing.Color.White);
			this.toolTip.SetToolTip(this.ctlRoundButtonSubBranch06, "Closes the program.");
			this.ctlRoundButtonSubBranch06.Click += new System.EventHandler(this.ctlRoundButton_Click);
			// 
			// ctlRoundButtonSubBranch02
			// 
			this.ctlRoundButtonSubBranch02.BackColor = System.Drawing.Color.Transparent;
			this.ctlRoundButtonSubBranch02.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ctlRoundButtonSubBranch02.Location = new System.Drawing.Point(24, 72);
			this.ctlRoundButtonSubBranch02.Name = "ctlRoundButtonSubBranch02";
			this.ctlRoundButtonSubBranch02.Size = new System.Drawing.Size(120, 56);
			this.ctlRoundButtonSubBranch02.TabIndex = 13;
			this.ctlRoundButtonSubBranch02.TabStop = false;
			this.ctlRoundButtonSubBranch02.Tag = "MDI|PRIVEDEX.Forecasting.Windows.Forms|frmDeal_List";
			this.ctlRoundButtonSubBranch02.Text = "Deals";
			this.ctlRoundButtonSubBranch02.Text3D = new NineRays.Windows.Forms.Magnetic.Text3D(false, false, System.Drawing.Color.DarkGray, System.Drawing.Color.White);
			this.toolTip.SetToolTip(this.ctlRoundButtonSubBranch02, "Opens the deal list.");
			this.ctlRoundButtonSubBranch02.Click += new System.EventHandler(this.ctlRoundButton_Click);
			// 
			// ctlRoundButtonSubBranch01
			// 
			this.ctlRoundButtonSubBranch01.BackColor = System.Drawing.Color.Transparent;
			this.ctlRoundButtonSubBranch01.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ctlRoundButtonSubBranch01.Location = new System.Drawing.Point(24, 8);
			this.ctlRoundButtonSubBranch01.Name = "ctlRoundButtonSubBranch01";
			this.ctlRoundButtonSubBranch01.Size = new System.Drawing.Size(120, 56);
			this.ctlRoundButtonSubBranch01.TabIndex = 8;
			this.ctlRoundButtonSubBranch01.TabStop = false;
			this.ctlRoundButtonSubBranch01.Tag = "MDI|PRIVEDEX.Analysis.Windows.Forms|frmHome";
			this.ctlRoundButtonSubBranch01.Text = "Home";
			this.ctlRoundButtonSubBranch01.Text3D = new NineRays.Windows.Forms.Magnetic.Text3D(false, false, System.Drawing.Color.DarkGray, System.Drawing.Color.White);
			this.toolTip.SetToolTip(this.ctlRoundButtonSubBranch01, "Opens the home page: actual, forecast and target by month.");
			this.ctlRoundButtonSubBranch01.Click += new System.EventHandler(this.ctlRoundButton_Click);
			// 
			// ctlRoundButtonSubBranch07
			// 
			this.ctlRoundButtonSubBranch07.BackColor = System.Drawing.Color.Transparent;
			this.ctlRoundButtonSubBranch07.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ctlRoundButtonSubBranch07.Location = new System.Drawing.Point(24, 136);
			this.ctlRoundButtonSubBranch07.Name = "ctlRoundButtonSubBranch07";
			this.ctlRoundButtonSubBranch07.Size = new System.Drawing.Size(120, 56);
			this.ctlRoundButtonSubBranch07.TabIndex = 7;
			this.ctlRoundButtonSubBranch07.TabStop = false;
			this.ctlRoundButtonSubBranch07.Tag = "MDI|PRIVEDEX.Analysis.Windows.Forms|frmTrend";
			this.ctlRoundButtonSubBranch07.Text = "Trend";
			this.ctlRoundButtonSubBranch07.Text3D = new NineRays.Windows.Forms.Magnetic.Text3D(false, false, System.Drawing.Color.DarkGray, System.Drawing.Color.White);
			this.toolTip.SetToolTip(this.ctlRoundButtonSubBranch07, "Opens the trend of actuals by year.");
			this.ctlRoundButtonSubBranch07.Click += new System.EventHandler(this.ctlRoundButton_Click);
			// 
			// buttonBar
			// 
			this.buttonBar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.buttonBar.Controls.Add(this.buttonBarContainerControl);
			buttonBarGroup1.BackgroundFormatStyle.BackColor = System.Drawing.Color.Silver;
			buttonBarGroup1.BackgroundFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
			buttonBarGroup1.BackgroundFormatStyle.BackgroundGradientMode = Janus.Windows.ButtonBar.BackgroundGradientMode.Diagonal;
			buttonBarGroup1.Container = true;
			buttonBarGroup1.ContainerControl = this.buttonBarContainerControl;
			buttonBarGroup1.Key = "ContainerMenu";
			buttonBarGroup1.Text = "View Sample Plans";
			buttonBarGroup1.ToolTipText = "View Data Branches";
			this.buttonBar.Groups.AddRange(new Janus.Windows.ButtonBar.ButtonBarGroup[] {
            buttonBarGroup1});
			this.buttonBar.GroupsFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.buttonBar.GroupsFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.buttonBar.HoverGroupFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.buttonBar.HoverGroupFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.buttonBar.HoverGroupFormatStyle.BackgroundGradientMode = Janus.Windows.ButtonBar.BackgroundGradientMode.BackwardDiagonal;
			this.buttonBar.Location = new System.Drawing.Point(0, 32);
			this.buttonBar.Name = "ButtonBar";
			this.buttonBar.Size = new System.Drawing.Size(168, 624);
			this.buttonBar.TabIndex = 0;
			this.buttonBar.ThemedAreas = Janus.Windows.ButtonBar.ThemedArea.None;
			this.buttonBar.VisualStyle = Janus.Windows.ButtonBar.VisualStyle.Office2003;
			// 
			// ctlLogoAnalytics1
			// 
			this.ctlLogoAnalytics1.BackColor = System.Drawing.Color.Gainsboro;
			this.ctlLogoAnalytics1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ctlLogoAnalytics1.ForeColor = System.Drawing.Color.Transparent;
			this.ctlLogoAnalytics1.Location = new System.Drawing.Point(2, 2);
			this.ctlLogoAnalytics1.Name = "ctlLogoAnalytics1";
			this.ctlLogoAnalytics1.Size = new System.Drawing.Size(164, 25);
			this.ctlLogoAnalytics1.TabIndex = 1;
			// 
			// ctlRoundButtonLogin
			// 
			this.ctlRoundButtonLogin.BackColor = System.Drawing.Color.Transparent;
			this.ctlRoundButtonLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ctlRoundButtonLogin.Location = new System.Drawing.Point(8, 64);
			this.ctlRoundButtonLogin.Name = "ctlRoundButtonLogin";
			this.ctlRoundButtonLogin.Size = new System.Drawing.Size(152, 56);
			this.ctlRoundButtonLogin.TabIndex = 9;
			this.ctlRoundButtonLogin.TabStop = false;
			this.ctlRoundButtonLogin.Tag = "";
			this.ctlRoundButtonLogin.Text = "ctlRoundButtonLogin";
			this.ctlRoundButtonLogin.Text3D = new NineRays.Windows.Forms.Magnetic.Text3D(false, false, System.Drawing.Color.DarkGray, System.Drawing.Color.White);
			this.toolTip.SetToolTip(this.ctlRoundButtonLogin, "This is the PRIVEDEX-Login-Program to open the Application for proper Login.");
			this.ctlRoundButtonLogin.Click += new System.EventHandler(this.ctlRoundButtonLogin_Click);
			// 
			// panelMain
			// 
			this.panelMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.panelMain.Controls.Add(this.pbxLoginImage);
			this.panelMain.Controls.Add(this.llbHelpText);
			this.panelMain.Controls.Add(this.tbxPassword);
			this.panelMain.Controls.Add(this.llbPassword);
			this.panelMain.Controls.Add(this.ctlRoundButtonLogin);
			this.panelMain.Location = new System.Drawing.Point(0, 32);
			this.panelMain.Name = "panelMain";
			this.panelMain.Size = new System.Drawing.Size(168, 616);
			this.panelMain.TabIndex = 20;
			// 
			// pbxLoginImage
			// 
			this.pbxLoginImage.BackColor = System.Drawing.Color.Transparent;
			this.pbxLoginImage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pbxLoginImage.Image = ((System.Drawing.Image)(resources.GetObject("pbxLoginImage.Image")));
			this.pbxLoginImage.Location = new System.Drawing.Point(68, 128);
			this.pbxLoginImage.Name = "pbxLoginImage";
			this.pbxLoginImage.Size = new System.Drawing.Size(32, 32);
			this.pbxLoginImage.TabIndex = 53;
			this.pbxLoginImage.TabStop = false;
			// 
			// llbHelpText
			// 
			this.llbHelpText.BackColor = System.Drawing.Color.Transparent;
			this.llbHelpText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llbHelpText.ForeColor = System.Drawing.Color.Blue;
			this.llbHelpText.Location = new System.Drawing.Point(8, 160);
			this.llbHelpText.Name = "llbHelpText";
			this.llbHelpText.Size = new System.Drawing.Size(152, 448);
			this.llbHelpText.TabIndex = 52;
			this.llbHelpText.Text = "If you don\'t know the PASSWORD, just CANCEL-Button and PROCESS appropriate APPLICA" +
				"TION-TASK."+
				"To assist this APPLICATION CONDITION use the button depending on your needs.";
			this.llbHelpText.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tbxPassword
			// 
			this.tbxPassword.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.tbxPassword.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.tbxPassword.BackColor = System.Drawing.Color.White;
			this.tbxPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbxPassword.Location = new System.Drawing.Point(8, 32);
			this.tbxPassword.MaxLength = 50;
			this.tbxPassword.Name = "tbxPassword";
			this.tbxPassword.PasswordChar = '*';
			this.tbxPassword.Size = new System.Drawing.Size(152, 21);
			this.tbxPassword.TabIndex = 11;
			this.tbxPassword.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
			this.tbxPassword.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			// 
			// llbPassword
			// 
			this.llbPassword.BackColor = System.Drawing.Color.Transparent;
			this.llbPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llbPassword.Location = new System.Drawing.Point(8, 8);
			this.llbPassword.Name = "llbPassword";
			this.llbPassword.Size = new System.Drawing.Size(152, 23);
			this.llbPassword.TabIndex = 10;
			this.llbPassword.Text = "Enter your Password";
			this.llbPassword.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ctlPersonalMenu
			// 
			this.Controls.Add(this.panelMain);
			this.Controls.Add(this.buttonBar);
			this.Controls.Add(this.ctlLogoAnalytics1);
			this.Name = "ctlPersonalMenu";
			this.Size = new System.Drawing.Size(168, 656);
			this.buttonBarContainerControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.buttonBar)).EndInit();
			this.buttonBar.ResumeLayout(false);
			this.panelMain.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region CustomEvents

		/// <summary>
		/// USER DEFINED EVENT
		/// 
		/// RAISED WHEN THE USER HAS LOGGED IN WITH THE CORRECT PASSWORD
		/// </summary>
		public event EventHandler CTLOnUserLoggedIn;

		#endregion

		#region ButtonEvents

		#region Login

		/// <summary>
		/// Any exception in here, including the password mismatch, ends in the message box, and the
		/// panel and typed text stay as they were.
		/// </summary>
		private void CTLLogin()
		{
			try
			{
				/**************************************/
				/* PURPOSE:	TO VALIDATE THE PASSWORD  */
				/**************************************/
				SystemEntity SystemEntity = SystemManager.MGRGetEntity(1);

				/*******************************************/
				/* CHECK IF PASSWORD IS CORRECT OR INVALID */
				/*******************************************/
				if (this.tbxPassword.Text != SystemEntity.FilePassword)
				{
					// Thrown so the mismatch reaches the same catch as a lookup failure and shows
					// as "ERROR - PASSWORD IS INVALID...".
					throw new Exception("PASSWORD IS INVALID. CAN'T BE PROCESSED.");
				}

				// Hiding the panel uncovers the button bar that lies behind it.
				this.panelMain.Visible = false;
				// Cleared so the box starts empty when CTLSetDatabaseMode shows the panel again.
				this.tbxPassword.Text = "";

				/* TELLS THE PARENT THAT THE USER HAS LOGGED IN */
				if (CTLOnUserLoggedIn != null)
				{
					// Raised only after a match; the null check covers the case where no handler
					// is attached.
					CTLOnUserLoggedIn(this, EventArgs.Empty);
				}
			}
			catch (Exception e)
			{
				ctlMessageBox MessageBox = new ctlMessageBox();
				MessageBox.CTLShowMessage("ERROR - " + e.Message);
			}
		}

		#endregion

		#region LaunchForms

		/// <summary>
		/// Runs the register check first, then dispatches on the launch type; errors from loading
		/// or showing are caught and reported with the form and assembly names.
		/// </summary>
		private void CTLLaunchForm(string NameToLaunch)
		{
			/* KEEP THIS HERE: IS FOR REGISTER */
			LicenseFile CheckExpiration = new LicenseFile();
			// Checked on every launch; ShowDialog is modal, so the launch only continues after the
			// register form closes.
			if (CheckExpiration.DisplayRegisterPopup() == true)
			{
				frmRegister formRegister = new frmRegister();
				formRegister.ShowDialog();
			}

			// As the Tags are laid out, the Home button's
			// "MDI|PRIVEDEX.Analysis.Windows.Forms|frmHome" yields type MDI, assembly
			// PRIVEDEX.Analysis.Windows.Forms and class frmHome.
			string CTL_ASSEMBLYTYPE = PRIVEDEXFunction.GetDelimitedField(NameToLaunch, 1, "|");
			string CTL_ASSEMBLYNAME = PRIVEDEXFunction.GetDelimitedField(NameToLaunch, 2, "|");
			string CTL_FORMNAMEINSTANCE = PRIVEDEXFunction.GetDelimitedField(NameToLaunch, 3, "|");


			try
			{
				switch (CTL_ASSEMBLYTYPE)
				{
					case PRIVEDEXConstant.ASSEMBLY_TYPE_MDI:
						{
							/*********************/
							/* MULTIPLE DOCUMENT */
							/* DO THIS:		     */
							/* 1. LOOPS THROUGH  */
							/* 2. CHECK FORMNAME */
							/*********************/
							bool Exist = false;
							// Compares each open child's Name with the class part; on a match that
							// child is brought forward instead of a second instance being created.
							foreach (Form objChild in this.ParentForm.MdiChildren)
							{
								if (objChild.Name == CTL_FORMNAMEINSTANCE)
								{
									objChild.Activate();
									Exist = true;
									break;
								}
							}

							// Leaves the switch, so no new instance is loaded for an already open
							// form.
							if (Exist == true)
							{
								break;
							}


							/*******************************/
							/* CREATE THE ASSEMBLY OBJECT  */
							/*******************************/
							Assembly thisAssemblyDLLName = Assembly.Load(CTL_ASSEMBLYNAME);
							// The full type name is the assembly name, ASSEMBLYDELIMETER, and then
							// the class part; if GetType finds nothing, CreateInstance throws and
							// the catch reports it.
							Type thisAssemblyClass = thisAssemblyDLLName.GetType(CTL_ASSEMBLYNAME + PRIVEDEXConstant.ASSEMBLYDELIMETER + CTL_FORMNAMEINSTANCE);
							// Needs a public parameterless constructor on the target class.
							object thisAssemblyClassObject = System.Activator.CreateInstance(thisAssemblyClass);

							/**************************************/
							/* BIND THE PARENT TO THIS MDI CHILD  */
							/* NOTE THIS FORM IS  "ParentForm"    */
							/**************************************/
							thisAssemblyClass.InvokeMember("MdiParent", BindingFlags.SetProperty, null, thisAssemblyClassObject, new Object[] { this.ParentForm });

							/***************************/
							/* INITIAL SHOW  = MAXIMIZE*/
							/***************************/
							thisAssemblyClass.InvokeMember("WindowState", BindingFlags.SetProperty, null, thisAssemblyClassObject, new Object[] { FormWindowState.Maximized });

							/**********/
							/* ACTIVE */
							/**********/
							thisAssemblyClass.InvokeMember("Show", BindingFlags.InvokeMethod, null, thisAssemblyClassObject, null);
							break;
						}
					// Same steps as MDI without the search, so every click opens another instance.
					case PRIVEDEXConstant.ASSEMBLY_TYPE_NORMAL:
						{
							/***************************************/
							/* NON-MULTIPLE DOCUMENT               */
							/* NO CHECK FOR AN ALREADY OPEN FORM   */
							/***************************************/
							Assembly thisAssemblyDLLName = Assembly.Load(CTL_ASSEMBLYNAME);
							Type thisAssemblyClass = thisAssemblyDLLName.GetType(CTL_ASSEMBLYNAME + PRIVEDEXConstant.ASSEMBLYDELIMETER + CTL_FORMNAMEINSTANCE);
							object thisAssemblyClassObject = System.Activator.CreateInstance(thisAssemblyClass);

							/**************************************/
							/* BIND THE PARENT TO THIS MDI CHILD  */
							/* NOTE THIS FORM IS  "ParentForm"    */
							/**************************************/
							thisAssemblyClass.InvokeMember("MdiParent", BindingFlags.SetProperty, null, thisAssemblyClassObject, new Object[] { this.ParentForm });

							/***************************/
							/* INITIAL SHOW  = MAXIMIZE*/
							/***************************/
							thisAssemblyClass.InvokeMember("WindowState", BindingFlags.SetProperty, null, thisAssemblyClassObject, new Object[] { FormWindowState.Maximized });

							/**********/
							/* ACTIVE */
							/**********/
							thisAssemblyClass.InvokeMember("Show", BindingFlags.InvokeMethod, null, thisAssemblyClassObject, null);
							break;
						}
					// EXE and SCR only create the object and call Show; they get no MDI parent and
					// are not maximised.
					case PRIVEDEXConstant.ASSEMBLY_TYPE_EXE:
						{

							Assembly thisAssemblyDLLName = Assembly.Load(CTL_ASSEMBLYNAME);
							Type thisAssemblyClass = thisAssemblyDLLName.GetType(CTL_ASSEMBLYNAME + PRIVEDEXConstant.ASSEMBLYDELIMETER + CTL_FORMNAMEINSTANCE);
							object thisAssemblyClassObject = System.Activator.CreateInstance(thisAssemblyClass);

							/**********/
							/* ACTIVE */
							/**********/
							thisAssemblyClass.InvokeMember("Show", BindingFlags.InvokeMethod, null, thisAssemblyClassObject, null);
							break;
						}
					case PRIVEDEXConstant.ASSEMBLY_TYPE_SCR:
						{

							Assembly thisAssemblyDLLName = Assembly.Load(CTL_ASSEMBLYNAME);
							Type thisAssemblyClass = thisAssemblyDLLName.GetType(CTL_ASSEMBLYNAME + PRIVEDEXConstant.ASSEMBLYDELIMETER + CTL_FORMNAMEINSTANCE);
							object thisAssemblyClassObject = System.Activator.CreateInstance(thisAssemblyClass);

							/**********/
							/* ACTIVE */
							/**********/
							thisAssemblyClass.InvokeMember("Show", BindingFlags.InvokeMethod, null, thisAssemblyClassObject, null);
							break;
						}
					case PRIVEDEXConstant.ASSEMBLY_TYPE_ALTERNATIVE:
						{
							// Passes the third part to Process.Start as the thing to run; the
							// assembly part is not used here.
							System.Diagnostics.Process.Start(CTL_FORMNAMEINSTANCE);
							break;
						}
					default:
						{
							// Any type that matches no case ends up in the catch below as this
							// message.
							throw new Exception("NO SUCH FORM IS FOUND FOR THIS OPERATION. CAN'T BE PROCESSED.");
						}
				}
			}

			catch (Exception e)
			{
				ctlMessageBox MessageBox = new ctlMessageBox();
				// Example: a missing class for "Trend" reports frmTrend,
				// PRIVEDEX.Analysis.Windows.Forms and the exception text.
				MessageBox.CTLShowMessage("ERROR AT - " + CTL_FORMNAMEINSTANCE + Environment.NewLine + Environment.NewLine +
					"AT ASSEMBLY CLASS - " + CTL_ASSEMBLYNAME + Environment.NewLine + Environment.NewLine +
					"SCREEN MESSAGE - " + e.Message);
			}
		}

		#endregion

		#region EventHandlers

		private void ctlRoundButton_Click(object sender, System.EventArgs e)
		{
			// All seven sub-branch buttons share this handler, so their Tag strings are the only
			// thing that tells them apart.
			ctlRoundButton ThisButton = (ctlRoundButton)sender;

			CTLLaunchForm(ThisButton.Tag.ToString());

		}

		private void ctlRoundButtonLogin_Click(object sender, System.EventArgs e)
		{
			CTLLogin();
		}

		#endregion

		#endregion

		#region Options

		/// <summary>
		/// Puts the caret in the password box, for a caller that shows the panel by other means.
		/// </summary>
		public void CTLSetFocusPassword()
		{
			this.tbxPassword.Select();
			return;
		}

		/// <summary>
		/// Shows the login panel with the help text for the given
		/// database mode and sets the focus to the password field.
		/// </summary>
		public void CTLSetDatabaseMode(string FormName)
		{
			// GDB mode gets the long explanation about copying the database; any other value gets
			// the default help text, and the panel is shown in both cases.
			if (FormName == PRIVEDEXConstant.DATABASE_MODE_GDB)
			{
				this.panelMain.Visible = true;
				this.llbHelpText.Text = "You can't switch-database to the original BFRS-GDB.MDB." + Environment.NewLine +
					"This original database file, was really a PREFAB and strictly for distribution purposes." + Environment.NewLine +
					"1. The application is secured and locked in its own previleges(PASSWORD)." + Environment.NewLine +
					"2. To alter this, do not attempt to change and instead, export a COPY of this file from its folder." + Environment.NewLine + Environment.NewLine +
					"PROCEDURE: 1. Copy BFRS-GDB.MDB" + Environment.NewLine + "To 2. New File (i.e. BFRS-GDB-CREATED-20090510.MDB)" + Environment.NewLine +
					"Then to generate the WORKING-COPY of the application." + Environment.NewLine +
					"In this respect, this will enable the user to access Database Creation, Switchin Function and Work Area to do these operations.";
			}
			else
			{
				this.panelMain.Visible = true;
				this.llbHelpText.Text = "If you don't know the PASSWORD, just CANCEL-Button and PROCESS appropriate APPLICATION-TASK." + Environment.NewLine +
					"To assist this APPLICATION CONDITION use the button depending on your needs.";
			}
			// Focus is set after the panel is made visible, so the user can type the password
			// straight away.
			this.tbxPassword.Select();
			return;
		}

		#endregion
	}
}
