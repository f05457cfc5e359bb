/*
 * The main application window: it builds a menu bar with three top-level menus, a status bar and a
 * left-docked ctlPersonalMenu, and hosts child windows through MdiChildren. On Load it copies the
 * application name into the title, makes sure the working files exist, shows a splash child, and
 * reads the startup file to choose the mode it hands to ctlUser. When ctlUser raises
 * CTLOnUserLoggedIn, CTLUserLogged closes matching children, may show the roll-demo dialog, and
 * creates the main form by reflection. It also reveals the menus that depend on the mode. CURMode
 * is the state shared between these steps: Load and Login_Click write it, and CTLUserLogged reads
 * it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using PRIVEDEX.Generic;
using PRIVEDEX.Generic.Windows.Controls;
using PRIVEDEX.Generic.Windows.Forms;
using PRIVEDEX.Engine.Utilities;

namespace PRIVEDEX.Interface.Windows
{
	public class ApplicationInterface : ctlBaseInterface
	{

		//Attributes
		private MainMenu 					MENApplication;
		private MenuItem 					MNUWindow;
		private MenuItem 					MNUSeparator;
		private MenuItem 					MNUCascade;
		private MenuItem 					MNUTileHorizontal;
		private MenuItem 					MNUTileVertical;
		private MenuItem					MNUCloseAll;
		private MenuItem 					MNUHelp;
		private MenuItem 					MNUAbout;
		private Janus.Windows.UI.StatusBar.UIStatusBar panAppInterfaceFoot;
		private ctlPersonalMenu				ctlUser;
		private MenuItem					MNULogin;
		private MenuItem					MNUNewLogin;
		private MenuItem					MNUChangeLoginPassword;
		private MenuItem					MNUWebsite;
		private MenuItem					MNUSendEmailToSupport;
		private MenuItem					MNUBackupData;
		private MenuItem					MNUManual;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// CTLApplication feeds the window title at Load and the About dialog; CTLVersion is read
		/// only by the About dialog.
		/// </summary>
		private string CTLApplication;
		private string CTLVersion;
		/// <summary>
		/// Holds one of two mode values. Load and Login_Click set it, and CTLUserLogged compares
		/// against it to decide which extra menu items to show.
		/// </summary>
		private string CURMode;

		//Constructors
		public ApplicationInterface()
		{
			// All controls and handlers, including the Load handler, are wired here, so the
			// startup work runs when the form is first loaded, not at construction.
			InitializeInterface();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Properties
		public string CTLApplicationName
		{
			set
			{
				this.CTLApplication = value;
			}
			get
			{
				return this.CTLApplication;
			}
		}
		public string CTLApplicationVersion
		{
			set
			{
				this.CTLVersion = value;
			}
			get
			{
				return this.CTLVersion;
			}
		}

		//Methods
		private void InitializeInterface()
		{
			this.MENApplication = new System.Windows.Forms.MainMenu();
			this.MNULogin = new System.Windows.Forms.MenuItem();
			this.MNUNewLogin = new System.Windows.Forms.MenuItem();
			this.MNUChangeLoginPassword = new System.Windows.Forms.MenuItem();
			this.MNUBackupData = new System.Windows.Forms.MenuItem();
			this.MNUWindow = new System.Windows.Forms.MenuItem();
			this.MNUCloseAll = new System.Windows.Forms.MenuItem();
			this.MNUSeparator = new System.Windows.Forms.MenuItem();
			this.MNUCascade = new System.Windows.Forms.MenuItem();
			this.MNUTileHorizontal = new System.Windows.Forms.MenuItem();
			this.MNUTileVertical = new System.Windows.Forms.MenuItem();
			this.MNUHelp = new System.Windows.Forms.MenuItem();
			this.MNUWebsite = new System.Windows.Forms.MenuItem();
			this.MNUSendEmailToSupport = new System.Windows.Forms.MenuItem();
			this.MNUAbout = new System.Windows.Forms.MenuItem();
			this.MNUManual = new System.Windows.Forms.MenuItem();
			this.panAppInterfaceFoot = new Janus.Windows.UI.StatusBar.UIStatusBar();
			this.ctlUser = new ctlPersonalMenu();
			// Paired with ResumeLayout at the end, so that docking and sizing are worked out once
			// after every control has been configured.
			this.SuspendLayout();
			// 
			// MENApplication
			// 
			this.MENApplication.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.MNULogin,
																							this.MNUWindow,
																							this.MNUHelp});
			// 
			// MNULogin
			// 
			this.MNULogin.Index = 0;
			// Each Index fixes the item's position within its parent menu, counting from 0.
			this.MNULogin.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																	 this.MNUNewLogin,
																	 this.MNUChangeLoginPassword,
																	 this.MNUBackupData});
			this.MNULogin.Text = StringDecoder.DecodeString("ᒯᓒᓕᓎᑦ");
			// 
			// MNUNewLogin
			// 
			this.MNUNewLogin.Index = 0;
			this.MNUNewLogin.Text = StringDecoder.DecodeString("ᒼᓠᓒᓝᓌᓑᒉᒽᓘᒉᒭᓎᓖᓘᒉᒭᓊᓝᓊᒉᒯᓒᓕᓎᑦ");
			this.MNUNewLogin.Click += new System.EventHandler(this.Login_Click);
			// 
			// MNUChangeLoginPassword
			// 
			this.MNUChangeLoginPassword.Index = 1;
			this.MNUChangeLoginPassword.Text = StringDecoder.DecodeString("ᒬᓑᓊᓗᓐᓎᒉᒹᓊᓜᓜᓠᓘᓛᓍᑦ");
			// Stays hidden until CTLUserLogged shows it, which happens only in the mode that
			// method checks for; MNUBackupData below follows the same rule.
			this.MNUChangeLoginPassword.Visible = false;
			this.MNUChangeLoginPassword.Click += new System.EventHandler(this.ctlUser_ChangePasswordClicked);
			// 
			// MNUBackupData
			// 
			this.MNUBackupData.Index = 2;
			this.MNUBackupData.Text = StringDecoder.DecodeString("ᒫᓊᓌᓔᓞᓙᒉᒭᓊᓝᓊᓋᓊᓜᓎᑦ");
			this.MNUBackupData.Visible = false;
			this.MNUBackupData.Click += new System.EventHandler(this.MNUBackupData_Click);
			// 
			// MNUWindow
			// 
			this.MNUWindow.Index = 1;
			// MdiList makes WinForms append a list of the open child windows to this menu, below
			// the fixed items.
			this.MNUWindow.MdiList = true;
			this.MNUWindow.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																	   this.MNUCloseAll,
																	   this.MNUSeparator,
																	   this.MNUCascade,
																	   this.MNUTileHorizontal,
																	   this.MNUTileVertical});
			this.MNUWindow.Text = StringDecoder.DecodeString("ᓀᓒᓗᓍᓘᓠᑦ");
			// The whole Window menu stays hidden until a login; Login_Click hides it again.
			this.MNUWindow.Visible = false;
			// 
			// MNUCloseAll
			// 
			this.MNUCloseAll.Index = 0;
			this.MNUCloseAll.Text = StringDecoder.DecodeString("ᒬᓕᓘᓜᓎᒉᒪᓕᓕᒉᓀᓒᓗᓍᓘᓠᓜᑦ");
			this.MNUCloseAll.Click += new System.EventHandler(this.MNUCloseAll_Click);
			// 
			// MNUSeparator
			// 
			this.MNUSeparator.Index = 1;
			this.MNUSeparator.Text = StringDecoder.DecodeString("ᒖᑦ");
			// 
			// MNUCascade
			// 
			this.MNUCascade.Index = 2;
			this.MNUCascade.Text = StringDecoder.DecodeString("ᒬᓊᓜᓌᓊᓍᓎᑦ");
			this.MNUCascade.Click += new System.EventHandler(this.MNUCascade_Click);
			// 
			// MNUTileHorizontal
			// 
			this.MNUTileHorizontal.Index = 3;
			this.MNUTileHorizontal.Text = StringDecoder.DecodeString("ᒽᓒᓕᓎᒉᒱᓘᓛᓒᓣᓘᓗᓝᓊᓕᑦ");
			this.MNUTileHorizontal.Click += new System.EventHandler(this.MNUTileHorizontal_Click);
			// 
			// MNUTileVertical
			// 
			this.MNUTileVertical.Index = 4;
			this.MNUTileVertical.Text = StringDecoder.DecodeString("ᒽᓒᓕᓎᒉᒿᓎᓛᓝᓒᓌᓊᓕᑦ");
			this.MNUTileVertical.Click += new System.EventHandler(this.MNUTileVertical_Click);
			// 
			// MNUHelp
			// 
			this.MNUHelp.Index = 2;
			this.MNUHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.MNUWebsite,
																					this.MNUSendEmailToSupport,
																					this.MNUManual,
																					this.MNUAbout});
			this.MNUHelp.Text = StringDecoder.DecodeString("ᒱᓎᓕᓙᑦ");
			// 
			// MNUAbout
			// 
			this.MNUManual.Index = 2;
			// The entry with Index 2 sits between the support-email item (1) and About (3) and
			// opens the registration flow in MNUManual_Click.
			this.MNUManual.Text = "Register";
			this.MNUManual.Click += new System.EventHandler(this.MNUManual_Click);
			this.MNUAbout.Index = 3;
			this.MNUAbout.Text = StringDecoder.DecodeString("ᒪᓋᓘᓞᓝᑦ");
			this.MNUAbout.Click += new System.EventHandler(this.MNUAbout_Click);
			// 
			// panAppInterfaceFoot
			// 
			this.panAppInterfaceFoot.Location = new System.Drawing.Point(0, 686);
			this.panAppInterfaceFoot.Name = StringDecoder.DecodeString("ᒼᓝᓊᓝᓞᓜᒫᓊᓛᑦ");
			this.panAppInterfaceFoot.PanelsBorderColor = System.Drawing.SystemColors.ControlDark;
			this.panAppInterfaceFoot.Size = new System.Drawing.Size(1016, 0);
			this.panAppInterfaceFoot.TabIndex = 1;
			// 
			// ctlUser
			// 
			this.ctlUser.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ctlUser.Dock = System.Windows.Forms.DockStyle.Left;
			this.ctlUser.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlUser.Location = new System.Drawing.Point(0, 0);
			this.ctlUser.Name = StringDecoder.DecodeString("ᓌᓝᓕᒹᓎᓛᓜᓘᓗᓊᓕᒶᓎᓗᓞᒫᓊᓛᑦ");
			// The width of 168 is fixed; the height is managed by the left docking, which gives
			// the control the full client height.
			this.ctlUser.Size = new System.Drawing.Size(168, 686);
			this.ctlUser.TabIndex = 2;
			// This event is the only hook that runs CTLUserLogged, and so the only way the main
			// form and the hidden menus get revealed.
			this.ctlUser.CTLOnUserLoggedIn += new System.EventHandler(this.CTLUserLogged);
			// 
			// MNUWebsite
			// 
			this.MNUWebsite.Index = 0;
			this.MNUWebsite.Text = StringDecoder.DecodeString("ᒿᓒᓎᓠᒉᒱᓎᓕᓙᒉᒯᓒᓕᓎᓜᑦ");
			this.MNUWebsite.Click += new System.EventHandler(this.MNUWebsite_Click);
			// 
			// MNUSendEmailToSupport
			// 
			this.MNUSendEmailToSupport.Index = 1;
			this.MNUSendEmailToSupport.Text = StringDecoder.DecodeString("ᒯᓎᓎᓍᓋᓊᓌᓔᑦ");
			this.MNUSendEmailToSupport.Click += new System.EventHandler(this.MNUSendEmailToSupport_Click);
			// 
			// ApplicationInterface
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1016, 686);
			this.Controls.Add(this.ctlUser);
			this.Controls.Add(this.panAppInterfaceFoot);
			this.Menu = this.MENApplication;
			// The outer window cannot be shrunk below 1024x720, even though the client size is set
			// to 1016x686.
			this.MinimumSize = new System.Drawing.Size(1024, 720);
			this.Name = StringDecoder.DecodeString("ᒪᓙᓙᓕᓒᓌᓊᓝᓒᓘᓗᒲᓗᓝᓎᓛᓏᓊᓌᓎᑦ");
			this.Text = StringDecoder.DecodeString("ᒼᒪᒫᒮᒻᑦ");
			this.Load += new System.EventHandler(this.ApplicationInterface_Load);
			// After both calls ctlUser is at index 0 and the status bar at index 1. WinForms docks
			// controls with higher indexes first, so any docking of the status bar is applied
			// before ctlUser fills its side.
			this.Controls.SetChildIndex(this.panAppInterfaceFoot, 0);
			this.Controls.SetChildIndex(this.ctlUser, 0);
			this.ResumeLayout(false);

		}

		//Events
		private void ApplicationInterface_Load(object sender, System.EventArgs e)
		{
			this.Text = CTLApplication;
			// Must run before the startup file is read below, because it creates that file from
			// its default copy when it is missing.
			CreateBackupRestoreFiles();
			ShowSplash();
			
			PRIVEDEXStartupFile lobjSetting = new PRIVEDEXStartupFile();
			// Load keeps whatever mode the startup file holds. The first value selects that mode;
			// any other value, including an unexpected one, falls into the second mode. The login
			// item's label is set to match the mode.
			if(lobjSetting.GetFileType() == StringDecoder.DecodeString("ᒵᒲᒿᒮᑦ"))
			{
				CURMode = StringDecoder.DecodeString("ᒵᒲᒿᒮᑦ");
				MNUNewLogin.Text = StringDecoder.DecodeString("ᒼᓠᓒᓝᓌᓑᒉᒽᓘᒉᒭᓎᓖᓘᒉᒭᓊᓝᓊᒉᒯᓒᓕᓎᑦ");
			}
			else
			{
				CURMode = StringDecoder.DecodeString("ᒭᒮᒶᒸᑦ");
				MNUNewLogin.Text = StringDecoder.DecodeString("ᒼᓠᓒᓝᓌᓑᒉᒽᓘᒉᒵᓒᓟᓎᒉᒭᓊᓝᓊᒉᒯᓒᓕᓎᑦ");
			}
			// The mode is passed to ctlUser before the password field is focused, so the login
			// prompt opens in the chosen mode.
			ctlUser.CTLSetDatabaseMode(CURMode);
			ctlUser.CTLSetFocusPassword();
		}	
		private void MNUCloseAll_Click(object sender, System.EventArgs e)
		{
			// MdiChildren returns an array, so closing children inside the loop does not disturb
			// the enumeration.
			foreach(Form frmForm in this.MdiChildren)
			{
				frmForm.Close();
			}
		}
		private void MNUCascade_Click(object sender, System.EventArgs e)
		{
			this.LayoutMdi(MdiLayout.Cascade);
		}
		private void MNUTileHorizontal_Click(object sender, System.EventArgs e)
		{
			this.LayoutMdi(MdiLayout.TileHorizontal);
		}
		private void MNUTileVertical_Click(object sender, System.EventArgs e)
		{
			this.LayoutMdi(MdiLayout.TileVertical);
		}
		private void MNUAbout_Click(object sender, System.EventArgs e)
		{
			// ShowDialog blocks until the dialog closes. A form shown modally is not disposed on
			// close, hence the explicit Dispose afterwards.
			frmAbout objAbout = new frmAbout();
			objAbout.CTLProduct = CTLApplication;
			objAbout.CTLVersion = CTLVersion;
			objAbout.ShowDialog();
			objAbout.Dispose();
		}
		//Events
		private void Login_Click(object sender, System.EventArgs e)
		{
			// Switches to the other mode, the opposite of Load, which keeps the stored one. It
			// closes every child, shows the splash, and hides the mode-dependent menus and the
			// Window menu until the next login. It saves the new mode to the startup file so the
			// next start uses it. For example, if the file holds the first value, CURMode and the
			// file both become the second value, and the label becomes the one Load uses for the
			// second mode.
			foreach(Form frmForm in this.MdiChildren)
			{
				frmForm.Close();
			}
			ShowSplash();
			PRIVEDEXStartupFile objSetting = new PRIVEDEXStartupFile();
			if(objSetting.GetFileType() == StringDecoder.DecodeString("ᒵᒲᒿᒮᑦ"))
			{
				CURMode = StringDecoder.DecodeString("ᒭᒮᒶᒸᑦ");
				objSetting.File = StringDecoder.DecodeString("ᒭᒮᒶᒸᑦ");
				MNUChangeLoginPassword.Visible = false;
				MNUBackupData.Visible = false;
				MNUWindow.Visible = false;
				MNUNewLogin.Text = StringDecoder.DecodeString("ᒼᓠᓒᓝᓌᓑᒉᒽᓘᒉᒵᓒᓟᓎᒉᒭᓊᓝᓊᒉᒯᓒᓕᓎᑦ");
				// Saved under the application path with the same file name that
				// CreateBackupRestoreFiles guarantees at startup.
				objSetting.Save(PRIVEDEXFunction.GetApplicationPath() + StringDecoder.DecodeString("ᒼᓝᓊᓛᓝᓞᓙᒗᓌᓏᓐᑦ"));
			}
			else
			{
				CURMode = StringDecoder.DecodeString("ᒵᒲᒿᒮᑦ");
				objSetting.File = StringDecoder.DecodeString("ᒵᒲᒿᒮᑦ");
				MNUChangeLoginPassword.Visible = false;
				MNUBackupData.Visible = false;
				MNUWindow.Visible = false;
				MNUNewLogin.Text = StringDecoder.DecodeString("ᒼᓠᓒᓝᓌᓑᒉᒽᓘᒉᒭᓎᓖᓘᒉᒭᓊᓝᓊᒉᒯᓒᓕᓎᑦ");
				objSetting.Save(PRIVEDEXFunction.GetApplicationPath() + StringDecoder.DecodeString("ᒼᓝᓊᓛᓝᓞᓙᒗᓌᓏᓐᑦ"));
			}
			// As in Load, the new mode reaches ctlUser before the focus is set.
			ctlUser.CTLSetDatabaseMode(CURMode);
			ctlUser.CTLSetFocusPassword();
		}
		/// <summary>
		/// The order matters: matching children are closed first, then the demo and main-form steps
		/// run, and only then are the menus made visible.
		/// </summary>
		private void CTLUserLogged(object sender, System.EventArgs e)
		{
			HideAllOptions();
			xDisplayGUIOptions();
			// Compares against the same value Load treats as the first mode. Only in that mode do
			// password change and backup appear; in the other they are forced hidden.
			if(CURMode==StringDecoder.DecodeString("ᒵᒲᒿᒮᑦ"))
			{
				MNUChangeLoginPassword.Visible = true;
				MNUBackupData.Visible = true;
			}
			else
			{
				MNUChangeLoginPassword.Visible = false;
				MNUBackupData.Visible = false;
			}
			MNUWindow.Visible = true;
			// The first-open flag is cleared after the first successful login, so later logins see
			// it as false.
			if(PRIVEDEX.Engine.Utilities.DBUtilities.IsFirstOpened())
			{
				PRIVEDEX.Engine.Utilities.DBUtilities.NoLongerFirstOpened();
			}
		}
		private void ctlUser_ChangePasswordClicked(object sender, System.EventArgs e)
		{
			// clsPasswordChange runs its own dialog and reports its own errors, so nothing is
			// returned or checked here.
			clsPasswordChange objChange = new clsPasswordChange();
			objChange.RunCode();
		}
		private void MNUWebsite_Click(object sender, System.EventArgs e)
		{
			// Process.Start with a plain string hands it to the shell, which opens it with the
			// registered default handler.
			Process.Start(StringDecoder.DecodeString("ᓑᓝᓝᓙᒣᒘᒘᓙᓒᓙᓎᓕᓒᓗᓎᒗᓜᓊᓋᓎᓛᓊᓗᓊᓕᓢᓝᓒᓌᓜᒗᓌᓘᓖᒘᓑᓎᓕᓙᒘᑦ"));
		}
		private void MNUManual_Click(object sender, System.EventArgs e)
		{
			LicenseFile objFile = new LicenseFile();
			// If DisplayRegisterPopupFromMenu returns true, the registration form is shown
			// modally; otherwise only a message box appears.
			if(objFile.DisplayRegisterPopupFromMenu())
			{
				frmRegister fregister = new frmRegister();
				fregister.ShowDialog();
			}
			else
			{
				ctlMessageBox objMsg = new ctlMessageBox();
				objMsg.CTLShowMessage(StringDecoder.DecodeString("ᒽᓑᓒᓜᒉᓙᓛᓘᓍᓞᓌᓝᒉᓒᓜᒉᓊᓕᓛᓎᓊᓍᓢᒉᓛᓎᓐᓒᓜᓝᓎᓛᓎᓍᒗᑦ"));
			}
		}
		private void MNUSendEmailToSupport_Click(object sender, System.EventArgs e)
		{
			Process.Start(StringDecoder.DecodeString("ᓖᓊᓒᓕᓝᓘᒣᓏᓎᓎᓍᓋᓊᓌᓔᒩᓜᓊᓋᓎᓛᓊᓗᓊᓕᓢᓝᓒᓌᓜᒗᓌᓘᓖᑦ"));
		}

		private void MNUBackupData_Click(object sender, EventArgs e)
		{
            // AddExtension together with DefaultExt appends the extension when the user types
            // none. CheckPathExists rejects a folder that does not exist before OK can return.
            SaveFileDialog lobjFile = new SaveFileDialog();

            lobjFile.DefaultExt = StringDecoder.DecodeString("ᒼᒭᒼᑦ");
            lobjFile.Title = StringDecoder.DecodeString("ᒼᓎᓕᓎᓌᓝᒉᓝᓑᓎᒉᓋᓊᓌᓔᓞᓙᒉᓕᓘᓌᓊᓝᓒᓘᓗᑦ");
            lobjFile.AddExtension = true;
            lobjFile.CheckPathExists = true;
            lobjFile.ValidateNames = true;
            lobjFile.FileName = StringDecoder.DecodeString("ᒼᒪᒫᒮᒻᒗᒼᒭᒼᑦ");
            lobjFile.Filter = StringDecoder.DecodeString("ᒼᒪᒫᒮᒻᒉᒭᓊᓝᓊᒉᒯᓒᓕᓎᓥᒓᒗᒼᒭᒼᑦ");

            if (lobjFile.ShowDialog() == DialogResult.OK)
            {
                // Copies the database file named by the DatabaseFile setting from the startup
                // folder to the chosen path. The overwrite flag of true replaces an existing file
                // there. An exception from the copy is not caught in this handler.
                File.Copy(Path.Combine(Application.StartupPath, PRIVEDEXConfigSetting.GetSetting("DatabaseFile")), lobjFile.FileName, true);
            }
            lobjFile.Dispose();
        }
		#region ᐃᓚᖏᑦ
		/// <summary>
		/// Loads an assembly by name and creates an instance of one of its types. It then sets a
		/// property to this form, sets a second property to Maximized, and invokes a parameterless
		/// method. Every exception is swallowed, so if the assembly or type is missing, no main
		/// form appears and no message is shown.
		/// </summary>
		private void ShowMainForm()
		{
			// Repaints before the reflection load, so the window does not show stale content while
			// it runs.
			this.Refresh();
			try
			{
				Assembly objAssembly = Assembly.Load(StringDecoder.DecodeString("ᒼᒪᒫᒮᒻᒗᒪᓗᓊᓕᓢᓜᓒᓜᒗᓀᓒᓗᓍᓘᓠᓜᒗᒯᓘᓛᓖᓜᑦ"));
				Type objType = objAssembly.GetType(StringDecoder.DecodeString("ᒼᒪᒫᒮᒻᒗᒪᓗᓊᓕᓢᓜᓒᓜᒗᓀᓒᓗᓍᓘᓠᓜᒗᒯᓘᓛᓖᓜᒗᓏᓛᓖᒱᓘᓖᓎᑦ"));
				object objForm = Activator.CreateInstance(objType);
				objType.InvokeMember(StringDecoder.DecodeString("ᒶᓍᓒᒹᓊᓛᓎᓗᓝᑦ"), BindingFlags.SetProperty, null, objForm, new object[] { this });
				objType.InvokeMember(StringDecoder.DecodeString("ᓀᓒᓗᓍᓘᓠᒼᓝᓊᓝᓎᑦ"), BindingFlags.SetProperty, null, objForm, new object[] { FormWindowState.Maximized });
				objType.InvokeMember(StringDecoder.DecodeString("ᒼᓑᓘᓠᑦ"), BindingFlags.InvokeMethod, null, objForm, null);
			}
			catch { }
		}
		/// <summary>
		/// Opens the splash as a maximized child of this window. Any failure is swallowed, so
		/// startup and mode switching continue without it.
		/// </summary>
		private void ShowSplash()
		{
            try
            {
                frmSplash objFrm = new frmSplash();
                objFrm.MdiParent = this;
                objFrm.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                objFrm.Show();
            }
            catch { } 
		}
		/// <summary>
		/// Only children whose Name equals the compared value are closed; every other child stays
		/// open.
		/// </summary>
		private void HideAllOptions()
		{
			foreach(Form frmForm in this.MdiChildren)
			{
				if(frmForm.Name == StringDecoder.DecodeString("ᓏᓛᓖᒼᓙᓕᓊᓜᓑᑦ"))
				{
					frmForm.Close();
				}
			}
		}
		/// <summary>
		/// In demo builds, the roll-demo dialog appears only when IsRollDemoRequired is true. Its
		/// result is not checked, and the main form is shown afterwards in every case.
		/// </summary>
		private void xDisplayGUIOptions()
		{
			this.Refresh();

			if(DBUtilities.IsDemo())
			{
				if(DBUtilities.IsRollDemoRequired())
				{
					frmRollDemo frmDemo = new frmRollDemo();
					frmDemo.ShowDialog();
					frmDemo.Dispose();
					this.Refresh();
				}
				this.Refresh();
			}

			ctlUser.Visible = true;
			this.Refresh();

			ShowMainForm();
		}
		/// <summary>
		/// Checks six working files under the application path. Each missing one is copied from a
		/// matching file under a separate prefix. If a source is missing, File.Copy throws and the
		/// exception propagates out of Load.
		/// </summary>
		private void CreateBackupRestoreFiles()
		{
			if(!File.Exists(PRIVEDEXFunction.GetApplicationPath()+ StringDecoder.DecodeString("ᒭᓊᓝᓊᓋᓊᓜᓎᓅᒼᒪᒫᒮᒻᒗᒼᒭᒼᑦ")))
			{
				File.Copy(PRIVEDEXFunction.GetApplicationPath()+ StringDecoder.DecodeString("ᒻᓎᓏᓛᓎᓜᓑᓅᒼᒪᒫᒮᒻᒗᒼᒭᒼᑦ"), PRIVEDEXFunction.GetApplicationPath()+ StringDecoder.DecodeString("ᒭᓊᓝᓊᓋᓊᓜᓎᓅᒼᒪᒫᒮᒻᒗᒼᒭᒼᑦ"), true);
			}

			if(!File.Exists(PRIVEDEXFunction.GetApplicationPath()+ StringDecoder.DecodeString("ᒼᓑᓊᓛᓒᓗᓐᒗᓌᓏᓐᑦ")))
			{
				File.Copy(PRIVEDEXFunction.GetApplicationPath()+ StringDecoder.DecodeString("ᒻᓎᓏᓛᓎᓜᓑᓅᒼᓑᓊᓛᓒᓗᓐᒗᓌᓏᓐᑦ"), PRIVEDEXFunction.GetApplicationPath()+ StringDecoder.DecodeString("ᒼᓑᓊᓛᓒᓗᓐᒗᓌᓏᓐᑦ"), true);
			}

			if(!File.Exists(PRIVEDEXFunction.GetApplicationPath()+ StringDecoder.DecodeString("ᒬᓘᓗᓏᓒᓐᓞᓛᓊᓝᓒᓘᓗᒗᓌᓏᓐᑦ")))
			{
				File.Copy(PRIVEDEXFunction.GetApplicationPath()+ StringDecoder.DecodeString("ᒻᓎᓏᓛᓎᓜᓑᓅᒬᓘᓗᓏᓒᓐᓞᓛᓊᓝᓒᓘᓗᒗᓌᓏᓐᑦ"), PRIVEDEXFunction.GetApplicationPath()+ StringDecoder.DecodeString("ᒬᓘᓗᓏᓒᓐᓞᓛᓊᓝᓒᓘᓗᒗᓌᓏᓐᑦ"), true);
			}

			if(!File.Exists(PRIVEDEXFunction.GetApplicationPath()+ StringDecoder.DecodeString("ᒼᒪᒫᒮᒻᓕᓒᓌᓎᓗᓜᓎᒗᓜᓕᓏᑦ")))
			{
				File.Copy(PRIVEDEXFunction.GetApplicationPath()+ StringDecoder.DecodeString("ᒻᓎᓏᓛᓎᓜᓑᓅᒼᒪᒫᒮᒻᓕᓒᓌᓎᓗᓜᓎᒗᓜᓕᓏᑦ"), PRIVEDEXFunction.GetApplicationPath()+ StringDecoder.DecodeString("ᒼᒪᒫᒮᒻᓕᓒᓌᓎᓗᓜᓎᒗᓜᓕᓏᑦ"), true);
			}

			// This file is restored when it is missing, and also when it exists but reading one
			// setting from it throws.
			if(!File.Exists(PRIVEDEXFunction.GetApplicationPath()+ StringDecoder.DecodeString("ᒼᓙᓕᓊᓜᓑᒗᓓᓙᓐᑦ")))
			{
				File.Copy(PRIVEDEXFunction.GetApplicationPath()+ StringDecoder.DecodeString("ᒻᓎᓏᓛᓎᓜᓑᓅᒼᓙᓕᓊᓜᓑᒗᓓᓙᓐᑦ"), PRIVEDEXFunction.GetApplicationPath()+ StringDecoder.DecodeString("ᒼᓙᓕᓊᓜᓑᒗᓓᓙᓐᑦ"), true);
			}
			else
			{
				// The value is discarded; the call serves only as a readability test, and any
				// exception overwrites the file with its default copy.
				try {PRIVEDEXConfigSetting.GetSetting(StringDecoder.DecodeString("ᒼᓙᓕᓊᓜᓑᑦ"));} 
				catch{File.Copy(PRIVEDEXFunction.GetApplicationPath()+ StringDecoder.DecodeString("ᒻᓎᓏᓛᓎᓜᓑᓅᒼᓙᓕᓊᓜᓑᒗᓓᓙᓐᑦ"), PRIVEDEXFunction.GetApplicationPath()+ StringDecoder.DecodeString("ᒼᓙᓕᓊᓜᓑᒗᓓᓙᓐᑦ"), true);}
			}

			// Handled last; Load reads this file next, and Login_Click writes it.
			if(!File.Exists(PRIVEDEXFunction.GetApplicationPath()+ StringDecoder.DecodeString("ᒼᓝᓊᓛᓝᓞᓙᒗᓌᓏᓐᑦ")))
			{
				File.Copy(PRIVEDEXFunction.GetApplicationPath()+ StringDecoder.DecodeString("ᒻᓎᓏᓛᓎᓜᓑᓅᒼᓝᓊᓛᓝᓞᓙᒗᓌᓏᓐᑦ"), PRIVEDEXFunction.GetApplicationPath()+ StringDecoder.DecodeString("ᒼᓝᓊᓛᓝᓞᓙᒗᓌᓏᓐᑦ"), true);
			}
		}
		#endregion
	}
}
