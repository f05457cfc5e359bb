/*
 * Shows the current licence description and status, and, when the licence code is zero, offers an
 * online licence request and a code-based activation. Load creates the shared licenseFile, fills
 * the labels and either hides both input groups or fills the read-only computer and stored-code
 * IDs. The request button replaces licenseFile and sends the site code and password text to
 * GetInternetLicense. The activation button checks the typed code against the two IDs with
 * GetTriggerCode and records licence code 1 on success. All display text is decoded at run time
 * through StringDecoder.DecodeString.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PRIVEDEX.Generic.Windows.Controls;
using PRIVEDEX.Generic.Windows.Forms;
using PRIVEDEX.Engine.Utilities;

namespace PRIVEDEX.Interface.Windows
{
	public class frmPurchase : ctlBaseDialog
	{
		private ctlButton btnCancel;
		private ctlLabel lblLicenseDescription;
		private ctlLabel lblLicenseStatus;
		private ctlLogoAnalytics ctlLogoAnalytics1;
		private ctlButton btnManualLicensePurchase;
		private ctlLabel lblModuleName;
		private ctlButton btnSubmitCodeRequest;
		private ctlGroupBox grpCodeRequest;
		private ctlLabel lblSiteCode;
		private ctlLabel lblTriggerCode;
		private ctlTextBox txtTriggerCode;
		private ctlLabel lblCodeRequestMessage;
		private ctlLabel lblPurchaseNote;
		private ctlIntegerBox txtSiteCode;
		private ctlButton btnOpenWebsite;
		private ctlLabel lblCodeRequestNote;
		private ctlLabel lblPurchaseMessage;
		private ctlIntegerBox txtStoredCodeID;
		private ctlLabel lblStoredCodeID;
		private ctlIntegerBox txtComputerID;
		private ctlLabel lblComputerID;
		private ctlIntegerBox txtPurchaseCode;
		private ctlLabel lblPurchaseCode;
		private ctlButton btnPurchaseLicense;
		private ctlGroupBox grpPurchaseLicense;
		/// <summary>
		/// Created in frmPurchase_Load and replaced in btnSubmitCodeRequest_Click;
		/// btnPurchaseLicense_Click relies on Load having set it.
		/// </summary>
		private LicenseFile licenseFile = null;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmPurchase()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing )
		{
			if( disposing )
			{
				if (components != null)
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmPurchase));
			this.btnCancel = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.lblLicenseDescription = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.lblLicenseStatus = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.ctlLogoAnalytics1 = new PRIVEDEX.Generic.Windows.Controls.ctlLogoAnalytics();
			this.grpCodeRequest = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
			this.lblCodeRequestNote = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.btnOpenWebsite = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.txtSiteCode = new PRIVEDEX.Generic.Windows.Controls.ctlIntegerBox();
			this.txtTriggerCode = new PRIVEDEX.Generic.Windows.Controls.ctlTextBox();
			this.lblTriggerCode = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.lblSiteCode = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.lblCodeRequestMessage = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.btnSubmitCodeRequest = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.lblPurchaseNote = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.lblModuleName = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.btnManualLicensePurchase = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.grpPurchaseLicense = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
			this.btnPurchaseLicense = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.txtPurchaseCode = new PRIVEDEX.Generic.Windows.Controls.ctlIntegerBox();
			this.lblPurchaseCode = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.txtComputerID = new PRIVEDEX.Generic.Windows.Controls.ctlIntegerBox();
			this.lblComputerID = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.txtStoredCodeID = new PRIVEDEX.Generic.Windows.Controls.ctlIntegerBox();
			this.lblStoredCodeID = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.lblPurchaseMessage = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			((System.ComponentModel.ISupportInitialize)(this.grpCodeRequest)).BeginInit();
			this.grpCodeRequest.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpPurchaseLicense)).BeginInit();
			this.grpPurchaseLicense.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnCancel.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this.btnCancel.BackColor = System.Drawing.Color.Transparent;
			this.btnCancel.FlatBorderColor = System.Drawing.Color.Gray;
			this.btnCancel.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCancel.HighlightActiveButton = false;
			this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject(StringDecoder.DecodeString("ᓌᓖᓍᒬᓕᓘᓜᓎᒗᒲᓖᓊᓐᓎᑦ"))));
			this.btnCancel.Location = new System.Drawing.Point(8, 512);
			this.btnCancel.Name = StringDecoder.DecodeString("ᓌᓖᓍᒬᓕᓘᓜᓎᑦ");
			this.btnCancel.ShowFocusRectangle = false;
			this.btnCancel.Size = new System.Drawing.Size(88, 24);
			this.btnCancel.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnCancel.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.btnCancel.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnCancel.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnCancel.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.btnCancel.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnCancel.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnCancel.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnCancel.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnCancel.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnCancel.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnCancel.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnCancel.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnCancel.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnCancel.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnCancel.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.TabIndex = 15;
			this.btnCancel.TabStop = false;
			this.btnCancel.Text = StringDecoder.DecodeString("ᒬᓕᓘᓜᓎᑦ");
			this.btnCancel.UseThemes = false;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// lblLicenseDescription
			// 
			this.lblLicenseDescription.BackColor = System.Drawing.Color.Transparent;
			this.lblLicenseDescription.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLicenseDescription.ForeColor = System.Drawing.Color.Blue;
			this.lblLicenseDescription.Location = new System.Drawing.Point(16, 40);
			this.lblLicenseDescription.Name = StringDecoder.DecodeString("ᓕᓋᓕᒵᓒᓌᓎᓗᓜᓎᑦ");
			this.lblLicenseDescription.Size = new System.Drawing.Size(496, 16);
			this.lblLicenseDescription.TabIndex = 16;
			this.lblLicenseDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblLicenseStatus
			// 
			this.lblLicenseStatus.BackColor = System.Drawing.Color.Transparent;
			this.lblLicenseStatus.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLicenseStatus.ForeColor = System.Drawing.Color.Blue;
			this.lblLicenseStatus.Location = new System.Drawing.Point(16, 64);
			this.lblLicenseStatus.Name = StringDecoder.DecodeString("ᓕᓋᓕᒵᓒᓌᓎᓗᓜᓎᒼᓝᓊᓝᓞᓜᑦ");
			this.lblLicenseStatus.Size = new System.Drawing.Size(496, 16);
			this.lblLicenseStatus.TabIndex = 17;
			this.lblLicenseStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ctlLogoAnalytics1
			// 
			this.ctlLogoAnalytics1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ctlLogoAnalytics1.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlLogoAnalytics1.Location = new System.Drawing.Point(184, 8);
			this.ctlLogoAnalytics1.Name = StringDecoder.DecodeString("ᓌᓝᓕᒵᓘᓐᓘᑦ");
			this.ctlLogoAnalytics1.Size = new System.Drawing.Size(164, 25);
			this.ctlLogoAnalytics1.TabIndex = 18;
			// 
			// grpCodeRequest
			// 
			this.grpCodeRequest.BackColor = System.Drawing.Color.Transparent;
			this.grpCodeRequest.Controls.Add(this.lblCodeRequestNote);
			this.grpCodeRequest.Controls.Add(this.btnOpenWebsite);
			this.grpCodeRequest.Controls.Add(this.txtSiteCode);
			this.grpCodeRequest.Controls.Add(this.txtTriggerCode);
			this.grpCodeRequest.Controls.Add(this.lblTriggerCode);
			this.grpCodeRequest.Controls.Add(this.lblSiteCode);
			this.grpCodeRequest.Controls.Add(this.lblCodeRequestMessage);
			this.grpCodeRequest.Controls.Add(this.btnSubmitCodeRequest);
			this.grpCodeRequest.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpCodeRequest.Location = new System.Drawing.Point(8, 152);
			this.grpCodeRequest.Name = StringDecoder.DecodeString("ᓐᓛᓙᒸᓙᓝᓒᓘᓗᓜᑦ");
			this.grpCodeRequest.Size = new System.Drawing.Size(504, 192);
			this.grpCodeRequest.TabIndex = 19;
			this.grpCodeRequest.Text = StringDecoder.DecodeString("ᒸᓗᓕᓒᓗᓎᒉᓛᓎᓐᓒᓜᓝᓛᓊᓝᓒᓘᓗᑦ");
			this.grpCodeRequest.UseThemes = false;
			this.grpCodeRequest.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
			// 
			// lblCodeRequestNote
			// 
			this.lblCodeRequestNote.BackColor = System.Drawing.Color.Transparent;
			this.lblCodeRequestNote.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCodeRequestNote.ForeColor = System.Drawing.Color.Black;
			this.lblCodeRequestNote.Location = new System.Drawing.Point(8, 88);
			this.lblCodeRequestNote.Name = StringDecoder.DecodeString("ᓌᓝᓕᒵᓊᓋᓎᓕᒚᑦ");
			this.lblCodeRequestNote.Size = new System.Drawing.Size(488, 40);
			this.lblCodeRequestNote.TabIndex = 63;
			this.lblCodeRequestNote.Text = StringDecoder.DecodeString("ᒸᓗᓌᓎᒉᓝᓑᓎᒉᓘᓛᓍᓎᓛᒉᓒᓜᒉᓊᓞᓝᓑᓘᓛᓒᓜᓎᓍᒕᒉᓢᓘᓞᒉᓠᓒᓕᓕᒉᓛᓎᓌᓎᓒᓟᓎᒉᓊᒉᒵᓒᓌᓎᓗᓜᓎᒉᒲᒭᒉᓊᓗᓍᒉᒹᓊᓜᓜᓠᓘᓛᓍᒉᓟᓒᓊᒉᓎᓖᓊᓒᓕᒗᒉᒼᓒᓖᓙᓕᓢᒉᓎᓗᓝᓎᓛᒉᓝᓑᓎᓜᓎᒉᓍᓎᓝᓊᓒᓕᓜᒉᓋᓎᓕᓘᓠᒉᓊᓗᓍᒉᓌᓕᓒᓌᓔᒉᒐᒻᓎᓐᓒᓜᓝᓎᓛᒐᒉᓝᓘᒉᓊᓌᓝᓒᓟᓊᓝᓎᒉᓝᓑᓎᒉᓙᓒᓙᓎᓕᓒᓗᓎᒉᓛᓎᓙᓘᓛᓝᒉᓙᓊᓌᓔᒗᑦ");
			this.lblCodeRequestNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnOpenWebsite
			// 
			this.btnOpenWebsite.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this.btnOpenWebsite.BackColor = System.Drawing.Color.Transparent;
			this.btnOpenWebsite.FlatBorderColor = System.Drawing.Color.Gray;
			this.btnOpenWebsite.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnOpenWebsite.HighlightActiveButton = false;
			this.btnOpenWebsite.Image = ((System.Drawing.Image)(resources.GetObject(StringDecoder.DecodeString("ᓌᓖᓍᒸᓗᓕᓒᓗᓎᒼᓝᓘᓛᓎᒗᒲᓖᓊᓐᓎᑦ"))));
			this.btnOpenWebsite.Location = new System.Drawing.Point(8, 56);
			this.btnOpenWebsite.Name = StringDecoder.DecodeString("ᓌᓖᓍᒸᓗᓕᓒᓗᓎᒼᓝᓘᓛᓎᑦ");
			this.btnOpenWebsite.ShowFocusRectangle = false;
			this.btnOpenWebsite.Size = new System.Drawing.Size(488, 24);
			this.btnOpenWebsite.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnOpenWebsite.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.btnOpenWebsite.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnOpenWebsite.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnOpenWebsite.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnOpenWebsite.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.btnOpenWebsite.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnOpenWebsite.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnOpenWebsite.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnOpenWebsite.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnOpenWebsite.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnOpenWebsite.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnOpenWebsite.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnOpenWebsite.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnOpenWebsite.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnOpenWebsite.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnOpenWebsite.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnOpenWebsite.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnOpenWebsite.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnOpenWebsite.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnOpenWebsite.TabIndex = 62;
			this.btnOpenWebsite.TabStop = false;
			this.btnOpenWebsite.Text = StringDecoder.DecodeString("ᒰᓘᒉᒽᓘᒉᒸᓗᓕᓒᓗᓎᒉᒼᓝᓘᓛᓎᑦ");
			this.btnOpenWebsite.UseThemes = false;
			this.btnOpenWebsite.Click += new System.EventHandler(this.btnOpenWebsite_Click);
			// 
			// txtSiteCode
			// 
			this.txtSiteCode.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.txtSiteCode.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.txtSiteCode.BackColor = System.Drawing.Color.White;
			this.txtSiteCode.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtSiteCode.FormatString = StringDecoder.DecodeString("ᒌᒌᒌᒙᑦ");
			this.txtSiteCode.Location = new System.Drawing.Point(112, 136);
			this.txtSiteCode.Name = StringDecoder.DecodeString("ᓝᓡᓝᒵᓒᓌᓎᓗᓜᓎᒲᒭᑦ");
			this.txtSiteCode.Size = new System.Drawing.Size(128, 21);
			this.txtSiteCode.TabIndex = 61;
			this.txtSiteCode.Text = StringDecoder.DecodeString("ᒙᑦ");
			this.txtSiteCode.TextAlignment = Janus.Windows.GridEX.TextAlignment.Right;
			this.txtSiteCode.Value = 0;
			this.txtSiteCode.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
			this.txtSiteCode.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			// 
			// txtTriggerCode
			// 
			this.txtTriggerCode.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.txtTriggerCode.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.txtTriggerCode.BackColor = System.Drawing.Color.White;
			this.txtTriggerCode.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtTriggerCode.Location = new System.Drawing.Point(112, 160);
			this.txtTriggerCode.MaxLength = 50;
			this.txtTriggerCode.Name = StringDecoder.DecodeString("ᓝᓡᓝᒹᓊᓜᓜᓠᓘᓛᓍᑦ");
			this.txtTriggerCode.PasswordChar = '*';
			this.txtTriggerCode.Size = new System.Drawing.Size(128, 21);
			this.txtTriggerCode.TabIndex = 58;
			this.txtTriggerCode.TextAlignment = Janus.Windows.GridEX.TextAlignment.Right;
			this.txtTriggerCode.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			// 
			// lblTriggerCode
			// 
			this.lblTriggerCode.BackColor = System.Drawing.Color.Transparent;
			this.lblTriggerCode.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTriggerCode.ForeColor = System.Drawing.Color.Black;
			this.lblTriggerCode.Location = new System.Drawing.Point(8, 160);
			this.lblTriggerCode.Name = StringDecoder.DecodeString("ᓕᓋᓕᒹᓊᓜᓜᓠᓘᓛᓍᑦ");
			this.lblTriggerCode.Size = new System.Drawing.Size(104, 24);
			this.lblTriggerCode.TabIndex = 56;
			this.lblTriggerCode.Text = StringDecoder.DecodeString("ᒹᓊᓜᓜᓠᓘᓛᓍᑦ");
			this.lblTriggerCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSiteCode
			// 
			this.lblSiteCode.BackColor = System.Drawing.Color.Transparent;
			this.lblSiteCode.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSiteCode.ForeColor = System.Drawing.Color.Black;
			this.lblSiteCode.Location = new System.Drawing.Point(8, 136);
			this.lblSiteCode.Name = StringDecoder.DecodeString("ᓕᓋᓕᒵᓒᓌᓎᓗᓜᓎᒲᒭᑦ");
			this.lblSiteCode.Size = new System.Drawing.Size(104, 24);
			this.lblSiteCode.TabIndex = 55;
			this.lblSiteCode.Text = StringDecoder.DecodeString("ᒵᓒᓌᓎᓗᓜᓎᒉᒲᒭᑦ");
			this.lblSiteCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblCodeRequestMessage
			// 
			this.lblCodeRequestMessage.BackColor = System.Drawing.Color.Transparent;
			this.lblCodeRequestMessage.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCodeRequestMessage.ForeColor = System.Drawing.Color.Black;
			this.lblCodeRequestMessage.Location = new System.Drawing.Point(8, 16);
			this.lblCodeRequestMessage.Name = StringDecoder.DecodeString("ᓕᓋᓕᒲᓗᓝᓎᓛᓗᓎᓝᒭᓎᓜᓌᓛᓒᓙᓝᓒᓘᓗᑦ");
			this.lblCodeRequestMessage.Size = new System.Drawing.Size(488, 40);
			this.lblCodeRequestMessage.TabIndex = 15;
			this.lblCodeRequestMessage.Text = StringDecoder.DecodeString("ᒽᓘᒉᓙᓞᓛᓌᓑᓊᓜᓎᒉᓝᓑᓎᒉᓙᓒᓙᓎᓕᓒᓗᓎᒉᓛᓎᓙᓘᓛᓝᒉᓙᓊᓌᓔᒕᒉᓙᓕᓎᓊᓜᓎᒉᓟᓒᓜᓒᓝᒉᓘᓞᓛᒉᓜᓎᓌᓞᓛᓎᒉᓘᓗᓕᓒᓗᓎᒉᓜᓝᓘᓛᓎᒉᓝᓘᒉᓎᓗᓝᓎᓛᒉᓢᓘᓞᓛᒉᓙᓎᓛᓜᓘᓗᓊᓕᒉᓍᓎᓝᓊᓒᓕᓜᒉᓊᓗᓍᒉᓌᓛᓎᓍᓒᓝᒉᓌᓊᓛᓍᒉᓒᓗᓏᓘᓛᓖᓊᓝᓒᓘᓗᒗᑦ");
			this.lblCodeRequestMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnSubmitCodeRequest
			// 
			this.btnSubmitCodeRequest.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this.btnSubmitCodeRequest.BackColor = System.Drawing.Color.Transparent;
			this.btnSubmitCodeRequest.FlatBorderColor = System.Drawing.Color.Gray;
			this.btnSubmitCodeRequest.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSubmitCodeRequest.HighlightActiveButton = false;
			this.btnSubmitCodeRequest.Image = ((System.Drawing.Image)(resources.GetObject(StringDecoder.DecodeString("ᓌᓖᓍᒻᓎᓐᓒᓜᓝᓎᓛᒗᒲᓖᓊᓐᓎᑦ"))));
			this.btnSubmitCodeRequest.Location = new System.Drawing.Point(408, 160);
			this.btnSubmitCodeRequest.Name = StringDecoder.DecodeString("ᓌᓖᓍᒻᓎᓐᓒᓜᓝᓎᓛᑦ");
			this.btnSubmitCodeRequest.ShowFocusRectangle = false;
			this.btnSubmitCodeRequest.Size = new System.Drawing.Size(88, 24);
			this.btnSubmitCodeRequest.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnSubmitCodeRequest.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.btnSubmitCodeRequest.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnSubmitCodeRequest.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnSubmitCodeRequest.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnSubmitCodeRequest.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.btnSubmitCodeRequest.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnSubmitCodeRequest.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnSubmitCodeRequest.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnSubmitCodeRequest.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnSubmitCodeRequest.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnSubmitCodeRequest.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnSubmitCodeRequest.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnSubmitCodeRequest.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnSubmitCodeRequest.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnSubmitCodeRequest.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnSubmitCodeRequest.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnSubmitCodeRequest.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnSubmitCodeRequest.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnSubmitCodeRequest.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnSubmitCodeRequest.TabIndex = 20;
			this.btnSubmitCodeRequest.TabStop = false;
			this.btnSubmitCodeRequest.Text = StringDecoder.DecodeString("ᒻᓎᓐᓒᓜᓝᓎᓛᑦ");
			this.btnSubmitCodeRequest.UseThemes = false;
			this.btnSubmitCodeRequest.Click += new System.EventHandler(this.btnSubmitCodeRequest_Click);
			// 
			// lblPurchaseNote
			// 
			this.lblPurchaseNote.BackColor = System.Drawing.Color.Transparent;
			this.lblPurchaseNote.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPurchaseNote.ForeColor = System.Drawing.Color.Blue;
			this.lblPurchaseNote.Location = new System.Drawing.Point(16, 88);
			this.lblPurchaseNote.Name = StringDecoder.DecodeString("ᓕᓋᓕᒱᓎᓊᓍᓎᓛᒚᑦ");
			this.lblPurchaseNote.Size = new System.Drawing.Size(488, 56);
			this.lblPurchaseNote.TabIndex = 20;
			this.lblPurchaseNote.Text = StringDecoder.DecodeString("ᒹᓕᓎᓊᓜᓎᒉᓗᓘᓝᓎᒣᒉᒽᓑᓎᒉᓛᓎᓙᓘᓛᓝᒉᓙᓊᓌᓔᒉᓒᓜᒉᓕᓒᓌᓎᓗᓜᓎᓍᒉᓝᓘᒉᓊᓗᒉᓒᓗᓍᓒᓟᓒᓍᓞᓊᓕᒉᓌᓘᓖᓙᓞᓝᓎᓛᒗᒉᓂᓘᓞᓛᒉᓕᓒᓌᓎᓗᓜᓎᒉᓠᓒᓕᓕᒉᓗᓘᓝᒉᓠᓘᓛᓔᒉᓘᓗᒉᓊᓗᓢᒉᓘᓝᓑᓎᓛᒉᓌᓘᓖᓙᓞᓝᓎᓛᒉᓘᓝᓑᓎᓛᒉᓝᓑᓊᓗᒉᓝᓑᓎᒉᓘᓗᓎᒉᓝᓑᓊᓝᒉᓢᓘᓞᒉᓙᓞᓛᓌᓑᓊᓜᓎᒉᓝᓑᓎᒉᓕᓒᓌᓎᓗᓜᓎᒉᓏᓛᓘᓖᒗᒉᒲᓏᒉᓢᓘᓞᒉᓗᓎᓎᓍᒉᓝᓘᒉᓙᓞᓛᓌᓑᓊᓜᓎᒉᓕᓒᓌᓎᓗᓜᓎᓜᒉᓏᓘᓛᒉᓘᓝᓑᓎᓛᒉᓌᓘᓖᓙᓞᓝᓎᓛᓜᒕᒉᓝᓑᓎᓜᓎᒉᓠᓒᓕᓕᒉᓗᓎᓎᓍᒉᓝᓘᒉᓋᓎᒉᓙᓞᓛᓌᓑᓊᓜᓎᓍᒉᓜᓎᓙᓎᓛᓊᓝᓎᓕᓢᒗᑦ");
			this.lblPurchaseNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblModuleName
			// 
			this.lblModuleName.BackColor = System.Drawing.Color.Transparent;
			this.lblModuleName.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblModuleName.Location = new System.Drawing.Point(0, 0);
			this.lblModuleName.Name = StringDecoder.DecodeString("ᓌᓝᓕᒵᓊᓋᓎᓕᒜᑦ");
			this.lblModuleName.TabIndex = 0;
			this.lblModuleName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnManualLicensePurchase
			// 
			this.btnManualLicensePurchase.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this.btnManualLicensePurchase.FlatBorderColor = System.Drawing.Color.Gray;
			this.btnManualLicensePurchase.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnManualLicensePurchase.HighlightActiveButton = false;
			this.btnManualLicensePurchase.Location = new System.Drawing.Point(0, 0);
			this.btnManualLicensePurchase.Name = StringDecoder.DecodeString("ᓌᓝᓕᒫᓞᓝᓝᓘᓗᒚᑦ");
			this.btnManualLicensePurchase.ShowFocusRectangle = false;
			this.btnManualLicensePurchase.Size = new System.Drawing.Size(75, 23);
			this.btnManualLicensePurchase.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnManualLicensePurchase.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.btnManualLicensePurchase.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnManualLicensePurchase.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnManualLicensePurchase.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnManualLicensePurchase.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.btnManualLicensePurchase.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnManualLicensePurchase.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnManualLicensePurchase.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnManualLicensePurchase.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnManualLicensePurchase.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnManualLicensePurchase.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnManualLicensePurchase.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnManualLicensePurchase.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnManualLicensePurchase.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnManualLicensePurchase.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnManualLicensePurchase.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnManualLicensePurchase.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnManualLicensePurchase.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnManualLicensePurchase.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnManualLicensePurchase.TabIndex = 0;
			this.btnManualLicensePurchase.UseThemes = false;
			// 
			// grpPurchaseLicense
			// 
			this.grpPurchaseLicense.BackColor = System.Drawing.Color.Transparent;
			this.grpPurchaseLicense.Controls.Add(this.btnPurchaseLicense);
			this.grpPurchaseLicense.Controls.Add(this.txtPurchaseCode);
			this.grpPurchaseLicense.Controls.Add(this.lblPurchaseCode);
			this.grpPurchaseLicense.Controls.Add(this.txtComputerID);
			this.grpPurchaseLicense.Controls.Add(this.lblComputerID);
			this.grpPurchaseLicense.Controls.Add(this.txtStoredCodeID);
			this.grpPurchaseLicense.Controls.Add(this.lblStoredCodeID);
			this.grpPurchaseLicense.Controls.Add(this.lblPurchaseMessage);
			this.grpPurchaseLicense.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpPurchaseLicense.Location = new System.Drawing.Point(8, 352);
			this.grpPurchaseLicense.Name = StringDecoder.DecodeString("ᓐᓛᓙᒶᓊᓗᓞᓊᓕᑦ");
			this.grpPurchaseLicense.Size = new System.Drawing.Size(504, 152);
			this.grpPurchaseLicense.TabIndex = 21;
			this.grpPurchaseLicense.Text = StringDecoder.DecodeString("ᒶᓊᓗᓞᓊᓕᒉᓛᓎᓐᓒᓜᓝᓛᓊᓝᓒᓘᓗᒉᑦ");
			this.grpPurchaseLicense.UseThemes = false;
			this.grpPurchaseLicense.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
			// 
			// btnPurchaseLicense
			// 
			this.btnPurchaseLicense.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this.btnPurchaseLicense.BackColor = System.Drawing.Color.Transparent;
			this.btnPurchaseLicense.FlatBorderColor = System.Drawing.Color.Gray;
			this.btnPurchaseLicense.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPurchaseLicense.HighlightActiveButton = false;
			this.btnPurchaseLicense.Image = ((System.Drawing.Image)(resources.GetObject(StringDecoder.DecodeString("ᓌᓖᓍᒻᓎᓐᓒᓜᓝᓎᓛᒶᓊᓗᓞᓊᓕᒗᒲᓖᓊᓐᓎᑦ"))));
			this.btnPurchaseLicense.Location = new System.Drawing.Point(408, 120);
			this.btnPurchaseLicense.Name = StringDecoder.DecodeString("ᓌᓖᓍᒻᓎᓐᓒᓜᓝᓎᓛᒶᓊᓗᓞᓊᓕᑦ");
			this.btnPurchaseLicense.ShowFocusRectangle = false;
			this.btnPurchaseLicense.Size = new System.Drawing.Size(88, 24);
			this.btnPurchaseLicense.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnPurchaseLicense.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.btnPurchaseLicense.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnPurchaseLicense.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnPurchaseLicense.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnPurchaseLicense.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.btnPurchaseLicense.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnPurchaseLicense.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnPurchaseLicense.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnPurchaseLicense.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnPurchaseLicense.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnPurchaseLicense.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnPurchaseLicense.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnPurchaseLicense.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnPurchaseLicense.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnPurchaseLicense.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnPurchaseLicense.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnPurchaseLicense.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnPurchaseLicense.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnPurchaseLicense.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnPurchaseLicense.TabIndex = 70;
			this.btnPurchaseLicense.TabStop = false;
			this.btnPurchaseLicense.Text = StringDecoder.DecodeString("ᒻᓎᓐᓒᓜᓝᓎᓛᑦ");
			this.btnPurchaseLicense.UseThemes = false;
			this.btnPurchaseLicense.Click += new System.EventHandler(this.btnPurchaseLicense_Click);
			// 
			// txtPurchaseCode
			// 
			this.txtPurchaseCode.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.txtPurchaseCode.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.txtPurchaseCode.BackColor = System.Drawing.Color.White;
			this.txtPurchaseCode.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPurchaseCode.FormatString = StringDecoder.DecodeString("ᒌᒌᒌᒙᑦ");
			this.txtPurchaseCode.Location = new System.Drawing.Point(112, 120);
			this.txtPurchaseCode.Name = StringDecoder.DecodeString("ᓝᓡᓝᒴᓎᓢᒚᑦ");
			this.txtPurchaseCode.Size = new System.Drawing.Size(128, 21);
			this.txtPurchaseCode.TabIndex = 67;
			this.txtPurchaseCode.Text = StringDecoder.DecodeString("ᒙᑦ");
			this.txtPurchaseCode.TextAlignment = Janus.Windows.GridEX.TextAlignment.Right;
			this.txtPurchaseCode.Value = 0;
			this.txtPurchaseCode.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
			this.txtPurchaseCode.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			// 
			// lblPurchaseCode
			// 
			this.lblPurchaseCode.BackColor = System.Drawing.Color.Transparent;
			this.lblPurchaseCode.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPurchaseCode.ForeColor = System.Drawing.Color.Black;
			this.lblPurchaseCode.Location = new System.Drawing.Point(8, 120);
			this.lblPurchaseCode.Name = StringDecoder.DecodeString("ᓌᓝᓕᒵᓊᓋᓎᓕᒟᑦ");
			this.lblPurchaseCode.Size = new System.Drawing.Size(104, 24);
			this.lblPurchaseCode.TabIndex = 66;
			this.lblPurchaseCode.Text = StringDecoder.DecodeString("ᒴᓎᓢᑦ");
			this.lblPurchaseCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtComputerID
			// 
			this.txtComputerID.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.txtComputerID.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.txtComputerID.BackColor = System.Drawing.Color.White;
			this.txtComputerID.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtComputerID.FormatString = StringDecoder.DecodeString("ᒌᒌᒌᒙᑦ");
			this.txtComputerID.Location = new System.Drawing.Point(112, 96);
			this.txtComputerID.Name = StringDecoder.DecodeString("ᓝᓡᓝᒬᓘᓖᓙᓞᓝᓎᓛᑦ");
			this.txtComputerID.ReadOnly = true;
			this.txtComputerID.Size = new System.Drawing.Size(128, 21);
			this.txtComputerID.TabIndex = 65;
			this.txtComputerID.Text = StringDecoder.DecodeString("ᒙᑦ");
			this.txtComputerID.TextAlignment = Janus.Windows.GridEX.TextAlignment.Right;
			this.txtComputerID.Value = 0;
			this.txtComputerID.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
			this.txtComputerID.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			// 
			// lblComputerID
			// 
			this.lblComputerID.BackColor = System.Drawing.Color.Transparent;
			this.lblComputerID.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblComputerID.ForeColor = System.Drawing.Color.Black;
			this.lblComputerID.Location = new System.Drawing.Point(8, 96);
			this.lblComputerID.Name = StringDecoder.DecodeString("ᓌᓝᓕᒵᓊᓋᓎᓕᒞᑦ");
			this.lblComputerID.Size = new System.Drawing.Size(104, 24);
			this.lblComputerID.TabIndex = 64;
			this.lblComputerID.Text = StringDecoder.DecodeString("ᒬᓘᓖᓙᓞᓝᓎᓛᒉᒬᓘᓍᓎᑦ");
			this.lblComputerID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtStoredCodeID
			// 
			this.txtStoredCodeID.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.txtStoredCodeID.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.txtStoredCodeID.BackColor = System.Drawing.Color.White;
			this.txtStoredCodeID.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtStoredCodeID.FormatString = StringDecoder.DecodeString("ᒌᒌᒌᒙᑦ");
			this.txtStoredCodeID.Location = new System.Drawing.Point(112, 72);
			this.txtStoredCodeID.Name = StringDecoder.DecodeString("ᓝᓡᓝᒼᓎᓜᓜᓒᓘᓗᑦ");
			this.txtStoredCodeID.ReadOnly = true;
			this.txtStoredCodeID.Size = new System.Drawing.Size(128, 21);
			this.txtStoredCodeID.TabIndex = 63;
			this.txtStoredCodeID.Text = StringDecoder.DecodeString("ᒙᑦ");
			this.txtStoredCodeID.TextAlignment = Janus.Windows.GridEX.TextAlignment.Right;
			this.txtStoredCodeID.Value = 0;
			this.txtStoredCodeID.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
			this.txtStoredCodeID.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			// 
			// lblStoredCodeID
			// 
			this.lblStoredCodeID.BackColor = System.Drawing.Color.Transparent;
			this.lblStoredCodeID.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblStoredCodeID.ForeColor = System.Drawing.Color.Black;
			this.lblStoredCodeID.Location = new System.Drawing.Point(8, 72);
			this.lblStoredCodeID.Name = StringDecoder.DecodeString("ᓌᓝᓕᒵᓊᓋᓎᓕᒝᑦ");
			this.lblStoredCodeID.Size = new System.Drawing.Size(104, 24);
			this.lblStoredCodeID.TabIndex = 62;
			this.lblStoredCodeID.Text = StringDecoder.DecodeString("ᒼᓎᓜᓜᓒᓘᓗᒉᒬᓘᓍᓎᑦ");
			this.lblStoredCodeID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPurchaseMessage
			// 
			this.lblPurchaseMessage.BackColor = System.Drawing.Color.Transparent;
			this.lblPurchaseMessage.Font = new System.Drawing.Font(StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPurchaseMessage.ForeColor = System.Drawing.Color.Black;
			this.lblPurchaseMessage.Location = new System.Drawing.Point(8, 24);
			this.lblPurchaseMessage.Name = StringDecoder.DecodeString("ᓌᓝᓕᒵᓊᓋᓎᓕᒛᑦ");
			this.lblPurchaseMessage.Size = new System.Drawing.Size(488, 40);
			this.lblPurchaseMessage.TabIndex = 16;
			this.lblPurchaseMessage.Text = StringDecoder.DecodeString("ᒲᓏᒉᓢᓘᓞᒉᓊᓛᓎᒉᓑᓊᓟᓒᓗᓐᒉᓙᓛᓘᓋᓕᓎᓖᓜᒉᓠᓒᓝᓑᒉᓘᓞᓛᒉᓘᓗᓕᓒᓗᓎᒉᓛᓎᓐᓜᓝᓛᓊᓝᓒᓘᓗᒕᒉᓝᓑᓎᓗᒕᒉᓒᓗᒉᓎᓡᓌᓎᓙᓝᓒᓘᓗᓊᓕᒉᓌᓒᓛᓌᓞᓖᓜᓝᓊᓗᓌᓎᓜᒉᓠᓎᒉᓠᓒᓕᓕᒉᓊᓜᓔᒉᓢᓘᓞᒉᓝᓘᒉᓞᓜᓎᒉᓘᓞᓛᒉᓖᓊᓗᓞᓊᓕᒉᓛᓎᓐᓒᓜᓝᓛᓊᓝᓒᓘᓗᒉᓘᓙᓝᓒᓘᓗᒗᒉᒹᓕᓎᓊᓜᓎᒉᓊᓕᓠᓊᓢᓜᒉᓝᓛᓢᒉᓝᓑᓎᒉᓘᓗᓕᓒᓗᓎᒉᓛᓎᓐᓒᓜᓝᓛᓊᓝᓒᓘᓗᒉᓘᓙᓝᓒᓘᓗᒉᓏᓒᓛᓜᓝᒗᑦ");
			this.lblPurchaseMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// frmPurchase
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(518, 540);
			this.Controls.Add(this.grpPurchaseLicense);
			this.Controls.Add(this.grpCodeRequest);
			this.Controls.Add(this.ctlLogoAnalytics1);
			this.Controls.Add(this.lblLicenseStatus);
			this.Controls.Add(this.lblLicenseDescription);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.lblPurchaseNote);
			this.Name = StringDecoder.DecodeString("ᓏᓛᓖᒹᓞᓛᓌᓑᓊᓜᓎᑦ");
			this.Text = StringDecoder.DecodeString("ᒹᓞᓛᓌᓑᓊᓜᓎᒉᓙᓒᓙᓎᓕᓒᓗᓎᒉᓛᓎᓙᓘᓛᓝᒉᓙᓊᓌᓔᑦ");
			this.Load += new System.EventHandler(this.frmPurchase_Load);
			((System.ComponentModel.ISupportInitialize)(this.grpCodeRequest)).EndInit();
			this.grpCodeRequest.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grpPurchaseLicense)).EndInit();
			this.grpPurchaseLicense.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void btnCancel_Click(object sender , System.EventArgs e)
		{
			base.Close();
		}

		private void frmPurchase_Load(object sender , System.EventArgs e)
		{
			licenseFile = new LicenseFile();
			this.lblLicenseDescription.Text = StringDecoder.DecodeString("ᒬᓞᓛᓛᓎᓗᓝᒉᓕᓒᓌᓎᓗᓜᓎᒣᒉᑦ") + licenseFile.GetLicenseDescription();
			this.lblLicenseStatus.Text = StringDecoder.DecodeString("ᒵᓒᓌᓎᓗᓜᓎᒉᓜᓝᓊᓝᓞᓜᒣᒉᑦ") + licenseFile.GetLicenseStatus();
			// A non-zero licence code leaves nothing to request or activate, so both groups are
			// hidden and the form is shrunk before any IDs are read.
			if(licenseFile.GetLicenseCode() != 0)
			{
				this.grpCodeRequest.Visible = false;
				this.grpPurchaseLicense.Visible = false;
				this.Size = new System.Drawing.Size(528, 288);
				return;
			}
			this.Size = new System.Drawing.Size(528, 648);
			this.txtComputerID.Value = licenseFile.GetComputerID();
			// A stored ID of zero means none has been issued, so a new one is created and saved
			// before it is shown; later loads reuse it.
			if(licenseFile.GetStoredCodeID() == 0)
			{
				licenseFile.SetStoredCodeID(licenseFile.GetNewCodeID());
			}
			this.txtStoredCodeID.Value = licenseFile.GetStoredCodeID();
		}

		private void btnSubmitCodeRequest_Click(object sender , System.EventArgs e)
		{
			try
			{
				this.licenseFile = new LicenseFile();
				// Convert.ToInt32 throws on text that is not a base-10 integer or that overflows
				// Int32; that exception, like any from GetInternetLicense, lands in the catch
				// below and leaves the dialog open.
				this.licenseFile.GetInternetLicense(System.Convert.ToInt32(this.txtSiteCode.Text, 10), this.txtTriggerCode.Text);
				ctlMessageBox messageBox = new ctlMessageBox();
				messageBox.CTLShowMessage(StringDecoder.DecodeString("ᒬᓘᓗᓐᓛᓊᓝᓞᓕᓊᓝᓒᓘᓗᓜᒕᒉᓢᓘᓞᓛᒉᓕᓒᓌᓎᓗᓜᓎᒉᓑᓊᓜᒉᓋᓎᓎᓗᒉᓒᓗᓜᓝᓊᓕᓕᓎᓍᒗᑦ"));
				this.Close();
			}
			catch(System.Exception ex)
			{
				new ctlMessageBox().CTLShowMessage(StringDecoder.DecodeString("ᒾᓗᓊᓋᓕᓎᒉᓝᓘᒉᓒᓗᓜᓝᓊᓕᓕᒉᓕᓒᓌᓎᓗᓜᓎᒉᒖᒉᑦ") + ex.Message);
			}
		}

		private void btnPurchaseLicense_Click(object sender , System.EventArgs e)
		{
			int result;
			// The IDs are read back from the read-only boxes filled in Load. A result of 0 rejects
			// the codes and 1 activates the licence; any other value leaves the dialog open with
			// no message.
			result = this.licenseFile.GetTriggerCode((int)this.txtPurchaseCode.Value , 0 , (int)this.txtStoredCodeID.Value , (int)this.txtComputerID.Value);
			if(result == 0)
			{
				new ctlMessageBox().CTLShowMessage(StringDecoder.DecodeString("ᒾᓗᓊᓋᓕᓎᒉᓝᓘᒉᓒᓗᓜᓝᓊᓕᓕᒉᓕᓒᓌᓎᓗᓜᓎᒉᒖᒉᒲᓗᓟᓊᓕᓒᓍᒉᓌᓘᓍᓎᓜᒕᒉᓙᓕᓎᓊᓜᓎᒉᓝᓛᓢᒉᓊᓐᓊᓒᓗᒗᑦ"));
				return;
			}
			else if (result == 1)
			{
				this.licenseFile.SetLicenseCode(1);
				new ctlMessageBox().CTLShowMessage(StringDecoder.DecodeString("ᒬᓘᓗᓐᓛᓊᓝᓞᓕᓊᓝᓒᓘᓗᓜᒕᒉᓢᓘᓞᓛᒉᓕᓒᓌᓎᓗᓜᓎᒉᓑᓊᓜᒉᓋᓎᓎᓗᒉᓒᓗᓜᓝᓊᓕᓕᓎᓍᒗᑦ"));
				this.Close();
			}
		}

		private void btnOpenWebsite_Click(object sender , System.EventArgs e)
		{
			// Process.Start passes the decoded string to the Windows shell, which opens it with
			// its default handler.
			System.Diagnostics.Process.Start(StringDecoder.DecodeString("ᓑᓝᓝᓙᒣᒘᒘᓜᓎᓌᓞᓛᓎᒗᓜᓘᓏᓝᓠᓊᓛᓎᓔᓎᓢᒗᓌᓘᓖᒘᓜᓘᓕᓘᒘᓙᓛᓘᓍᓞᓌᓝᓜᒘᓋᒚᓈᓌᓊᓛᓝᒗᓊᓜᓙᒨᓊᓌᓝᓒᓘᓗᒦᓊᓍᓍᒏᒽᒦᒞᒚᒟᒛᒏᒼᓒᓗᓐᓕᓎᒦᒽᓛᓞᓎᑦ"));
		}
	}
}
