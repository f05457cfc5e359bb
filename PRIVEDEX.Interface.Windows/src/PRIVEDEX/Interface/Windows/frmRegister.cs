/*
 * Runs the registration dialog. On load it creates a LicenseFile, shows this machine's identifier,
 * and makes sure a stored code exists, which it also shows. The email handler checks that all
 * three detail boxes are filled, then opens a URI that carries both codes and the details. The
 * register handler sends the typed key and both codes to the LicenseFile and records the licence
 * only when the result is 1. Both button handlers rely on the LicenseFile that the load handler
 * creates.
 */
namespace PRIVEDEX.Interface.Windows
{
	public class frmRegister : global::PRIVEDEX.Generic.Windows.Forms.ctlBaseDialog
	{
		private global::PRIVEDEX.Generic.Windows.Controls.ctlButton closeButton;

		private global::PRIVEDEX.Generic.Windows.Controls.ctlLogoAnalytics logoControl;

		private global::PRIVEDEX.Generic.Windows.Controls.ctlButton spareButton;

		private global::PRIVEDEX.Generic.Windows.Controls.ctlLabel introLabel;

		private global::PRIVEDEX.Generic.Windows.Controls.ctlIntegerBox codeIdBox;

		private global::PRIVEDEX.Generic.Windows.Controls.ctlLabel codeIdLabel;

		private global::PRIVEDEX.Generic.Windows.Controls.ctlIntegerBox computerIdBox;

		private global::PRIVEDEX.Generic.Windows.Controls.ctlLabel computerIdLabel;

		private global::PRIVEDEX.Generic.Windows.Controls.ctlIntegerBox keyCodeBox;

		private global::PRIVEDEX.Generic.Windows.Controls.ctlLabel keyCodeLabel;

		private global::PRIVEDEX.Generic.Windows.Controls.ctlButton registerButton;

		private global::PRIVEDEX.Generic.Windows.Controls.ctlGroupBox detailsGroupBox;

		private global::PRIVEDEX.Generic.Windows.Controls.ctlLabel headerLabel;

		private global::PRIVEDEX.Generic.Windows.Controls.ctlLabel infoLabel2;

		private global::PRIVEDEX.Generic.Windows.Controls.ctlLabel infoLabel1;

		private global::PRIVEDEX.Generic.Windows.Controls.ctlLabel infoLabel3;

		private global::PRIVEDEX.Generic.Windows.Controls.ctlButton emailButton;

		private global::PRIVEDEX.Generic.Windows.Controls.ctlLabel detailLabel1;

		private global::PRIVEDEX.Generic.Windows.Controls.ctlLabel detailLabel2;

		private global::PRIVEDEX.Generic.Windows.Controls.ctlLabel detailLabel3;

		private global::PRIVEDEX.Generic.Windows.Controls.ctlTextBox detailBox1;

		private global::PRIVEDEX.Generic.Windows.Controls.ctlTextBox detailBox2;

		private global::PRIVEDEX.Generic.Windows.Controls.ctlTextBox detailBox3;

		/// <summary>
		/// There is one ErrorProvider per detail box, so OnEmailClick can set and clear each box's
		/// marker on its own.
		/// </summary>
		private global::System.Windows.Forms.ErrorProvider detailError1;

		private global::System.Windows.Forms.ErrorProvider detailError2;

		private global::System.Windows.Forms.ErrorProvider detailError3;

		/// <summary>
		/// This is assigned in OnFormLoad and read by OnRegisterClick, so it stays null until the
		/// form has loaded.
		/// </summary>
		private global::PRIVEDEX.Engine.Utilities.LicenseFile licenseFile;

		private global::System.ComponentModel.Container components = null;

		public frmRegister()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and wires the close, email and register clicks and the Load event.
		/// The code and computer boxes are read-only, so only the key box accepts input. Layout is
		/// suspended here and resumed at the end.
		/// </summary>
		private void InitializeComponent()
		{
			global::System.Resources.ResourceManager resources = new global::System.Resources.ResourceManager(typeof(global::PRIVEDEX.Interface.Windows.frmRegister));
			this.closeButton = new global::PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.logoControl = new global::PRIVEDEX.Generic.Windows.Controls.ctlLogoAnalytics();
			this.spareButton = new global::PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.detailsGroupBox = new global::PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
			this.emailButton = new global::PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.infoLabel3 = new global::PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.infoLabel1 = new global::PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.infoLabel2 = new global::PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.registerButton = new global::PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.keyCodeBox = new global::PRIVEDEX.Generic.Windows.Controls.ctlIntegerBox();
			this.keyCodeLabel = new global::PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.computerIdBox = new global::PRIVEDEX.Generic.Windows.Controls.ctlIntegerBox();
			this.computerIdLabel = new global::PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.codeIdBox = new global::PRIVEDEX.Generic.Windows.Controls.ctlIntegerBox();
			this.codeIdLabel = new global::PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.introLabel = new global::PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.headerLabel = new global::PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.detailLabel1 = new global::PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.detailLabel2 = new global::PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.detailLabel3 = new global::PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.detailBox1 = new global::PRIVEDEX.Generic.Windows.Controls.ctlTextBox();
			this.detailBox2 = new global::PRIVEDEX.Generic.Windows.Controls.ctlTextBox();
			this.detailBox3 = new global::PRIVEDEX.Generic.Windows.Controls.ctlTextBox();
			this.detailError1 = new global::System.Windows.Forms.ErrorProvider();
			this.detailError2 = new global::System.Windows.Forms.ErrorProvider();
			this.detailError3 = new global::System.Windows.Forms.ErrorProvider();
			((global::System.ComponentModel.ISupportInitialize)this.detailsGroupBox).BeginInit();
			((global::System.Windows.Forms.Control)this.detailsGroupBox).SuspendLayout();
			base.SuspendLayout();
			((global::System.Windows.Forms.Control)this.closeButton).Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left;
			((global::Janus.Windows.EditControls.UIButton)this.closeButton).Appearance = (global::Janus.Windows.UI.Appearance)1;
			((global::Janus.Windows.EditControls.UIButton)this.closeButton).BackColor = global::System.Drawing.Color.Transparent;
			((global::Janus.Windows.EditControls.UIButton)this.closeButton).FlatBorderColor = global::System.Drawing.Color.Gray;
			((global::System.Windows.Forms.Control)this.closeButton).Font = new global::System.Drawing.Font(global::StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((global::Janus.Windows.EditControls.UIButton)this.closeButton).HighlightActiveButton = false;
			((global::Janus.Windows.EditControls.UIButton)this.closeButton).Image = (global::System.Drawing.Image)resources.GetObject(global::StringDecoder.DecodeString("ᓌᓖᓍᒬᓕᓘᓜᓎᒗᒲᓖᓊᓐᓎᑦ"));
			((global::System.Windows.Forms.Control)this.closeButton).Location = new global::System.Drawing.Point(8, 416);
			((global::System.Windows.Forms.Control)this.closeButton).Name = global::StringDecoder.DecodeString("ᓌᓖᓍᒬᓕᓘᓜᓎᑦ");
			((global::Janus.Windows.EditControls.UIButton)this.closeButton).ShowFocusRectangle = false;
			((global::System.Windows.Forms.Control)this.closeButton).Size = new global::System.Drawing.Size(88, 24);
			((global::Janus.Windows.EditControls.UIButton)this.closeButton).StateStyles.DisabledFormatStyle.BackColor = global::System.Drawing.Color.WhiteSmoke;
			((global::Janus.Windows.EditControls.UIButton)this.closeButton).StateStyles.DisabledFormatStyle.BackColorGradient = global::System.Drawing.Color.Gainsboro;
			((global::Janus.Windows.EditControls.UIButton)this.closeButton).StateStyles.DisabledFormatStyle.BackgroundGradientMode = (global::Janus.Windows.UI.BackgroundGradientMode)2;
			((global::Janus.Windows.EditControls.UIButton)this.closeButton).StateStyles.DisabledFormatStyle.ForeColor = global::System.Drawing.Color.Black;
			((global::Janus.Windows.EditControls.UIButton)this.closeButton).StateStyles.FormatStyle.BackColor = global::System.Drawing.Color.WhiteSmoke;
			((global::Janus.Windows.EditControls.UIButton)this.closeButton).StateStyles.FormatStyle.BackColorGradient = global::System.Drawing.Color.Gainsboro;
			((global::Janus.Windows.EditControls.UIButton)this.closeButton).StateStyles.FormatStyle.BackgroundGradientMode = (global::Janus.Windows.UI.BackgroundGradientMode)2;
			((global::Janus.Windows.EditControls.UIButton)this.closeButton).StateStyles.FormatStyle.ForeColor = global::System.Drawing.Color.Black;
			((global::Janus.Windows.EditControls.UIButton)this.closeButton).StateStyles.HotFormatStyle.BackColor = global::System.Drawing.Color.WhiteSmoke;
			((global::Janus.Windows.EditControls.UIButton)this.closeButton).StateStyles.HotFormatStyle.BackColorGradient = global::System.Drawing.Color.Silver;
			((global::Janus.Windows.EditControls.UIButton)this.closeButton).StateStyles.HotFormatStyle.BackgroundGradientMode = (global::Janus.Windows.UI.BackgroundGradientMode)2;
			((global::Janus.Windows.EditControls.UIButton)this.closeButton).StateStyles.HotFormatStyle.ForeColor = global::System.Drawing.Color.Black;
			((global::Janus.Windows.EditControls.UIButton)this.closeButton).StateStyles.PressedFormatStyle.BackColor = global::System.Drawing.Color.WhiteSmoke;
			((global::Janus.Windows.EditControls.UIButton)this.closeButton).StateStyles.PressedFormatStyle.BackColorGradient = global::System.Drawing.Color.Silver;
			((global::Janus.Windows.EditControls.UIButton)this.closeButton).StateStyles.PressedFormatStyle.BackgroundGradientMode = (global::Janus.Windows.UI.BackgroundGradientMode)2;
			((global::Janus.Windows.EditControls.UIButton)this.closeButton).StateStyles.PressedFormatStyle.ForeColor = global::System.Drawing.Color.Black;
			((global::Janus.Windows.EditControls.UIButton)this.closeButton).StateStyles.SelectedFormatStyle.BackColor = global::System.Drawing.Color.WhiteSmoke;
			((global::Janus.Windows.EditControls.UIButton)this.closeButton).StateStyles.SelectedFormatStyle.BackColorGradient = global::System.Drawing.Color.Silver;
			((global::Janus.Windows.EditControls.UIButton)this.closeButton).StateStyles.SelectedFormatStyle.BackgroundGradientMode = (global::Janus.Windows.UI.BackgroundGradientMode)2;
			((global::Janus.Windows.EditControls.UIButton)this.closeButton).StateStyles.SelectedFormatStyle.ForeColor = global::System.Drawing.Color.Black;
			((global::System.Windows.Forms.Control)this.closeButton).TabIndex = 15;
			((global::System.Windows.Forms.Control)this.closeButton).TabStop = false;
			((global::System.Windows.Forms.Control)this.closeButton).Text = global::StringDecoder.DecodeString("ᒬᓕᓘᓜᓎᑦ");
			((global::Janus.Windows.EditControls.UIButton)this.closeButton).UseThemes = false;
			((global::System.Windows.Forms.Control)this.closeButton).Click += new global::System.EventHandler(this.OnCloseClick);
			((global::System.Windows.Forms.Control)this.logoControl).BackColor = global::System.Drawing.Color.WhiteSmoke;
			((global::System.Windows.Forms.Control)this.logoControl).Font = new global::System.Drawing.Font(global::StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((global::System.Windows.Forms.Control)this.logoControl).Location = new global::System.Drawing.Point(176, 8);
			((global::System.Windows.Forms.Control)this.logoControl).Name = global::StringDecoder.DecodeString("ᓌᓝᓕᒵᓘᓐᓘᑦ");
			((global::System.Windows.Forms.Control)this.logoControl).Size = new global::System.Drawing.Size(164, 25);
			((global::System.Windows.Forms.Control)this.logoControl).TabIndex = 18;
			((global::Janus.Windows.EditControls.UIButton)this.spareButton).Appearance = (global::Janus.Windows.UI.Appearance)1;
			((global::Janus.Windows.EditControls.UIButton)this.spareButton).FlatBorderColor = global::System.Drawing.Color.Gray;
			((global::System.Windows.Forms.Control)this.spareButton).Font = new global::System.Drawing.Font(global::StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((global::Janus.Windows.EditControls.UIButton)this.spareButton).HighlightActiveButton = false;
			((global::System.Windows.Forms.Control)this.spareButton).Location = new global::System.Drawing.Point(0, 0);
			((global::System.Windows.Forms.Control)this.spareButton).Name = global::StringDecoder.DecodeString("ᓌᓝᓕᒫᓞᓝᓝᓘᓗᒚᑦ");
			((global::Janus.Windows.EditControls.UIButton)this.spareButton).ShowFocusRectangle = false;
			((global::System.Windows.Forms.Control)this.spareButton).Size = new global::System.Drawing.Size(75, 23);
			((global::Janus.Windows.EditControls.UIButton)this.spareButton).StateStyles.DisabledFormatStyle.BackColor = global::System.Drawing.Color.WhiteSmoke;
			((global::Janus.Windows.EditControls.UIButton)this.spareButton).StateStyles.DisabledFormatStyle.BackColorGradient = global::System.Drawing.Color.Gainsboro;
			((global::Janus.Windows.EditControls.UIButton)this.spareButton).StateStyles.DisabledFormatStyle.BackgroundGradientMode = (global::Janus.Windows.UI.BackgroundGradientMode)2;
			((global::Janus.Windows.EditControls.UIButton)this.spareButton).StateStyles.DisabledFormatStyle.ForeColor = global::System.Drawing.Color.Black;
			((global::Janus.Windows.EditControls.UIButton)this.spareButton).StateStyles.FormatStyle.BackColor = global::System.Drawing.Color.WhiteSmoke;
			((global::Janus.Windows.EditControls.UIButton)this.spareButton).StateStyles.FormatStyle.BackColorGradient = global::System.Drawing.Color.Gainsboro;
			((global::Janus.Windows.EditControls.UIButton)this.spareButton).StateStyles.FormatStyle.BackgroundGradientMode = (global::Janus.Windows.UI.BackgroundGradientMode)2;
			((global::Janus.Windows.EditControls.UIButton)this.spareButton).StateStyles.FormatStyle.ForeColor = global::System.Drawing.Color.Black;
			((global::Janus.Windows.EditControls.UIButton)this.spareButton).StateStyles.HotFormatStyle.BackColor = global::System.Drawing.Color.WhiteSmoke;
			((global::Janus.Windows.EditControls.UIButton)this.spareButton).StateStyles.HotFormatStyle.BackColorGradient = global::System.Drawing.Color.Silver;
			((global::Janus.Windows.EditControls.UIButton)this.spareButton).StateStyles.HotFormatStyle.BackgroundGradientMode = (global::Janus.Windows.UI.BackgroundGradientMode)2;
			((global::Janus.Windows.EditControls.UIButton)this.spareButton).StateStyles.HotFormatStyle.ForeColor = global::System.Drawing.Color.Black;
			((global::Janus.Windows.EditControls.UIButton)this.spareButton).StateStyles.PressedFormatStyle.BackColor = global::System.Drawing.Color.WhiteSmoke;
			((global::Janus.Windows.EditControls.UIButton)this.spareButton).StateStyles.PressedFormatStyle.BackColorGradient = global::System.Drawing.Color.Silver;
			((global::Janus.Windows.EditControls.UIButton)this.spareButton).StateStyles.PressedFormatStyle.BackgroundGradientMode = (global::Janus.Windows.UI.BackgroundGradientMode)2;
			((global::Janus.Windows.EditControls.UIButton)this.spareButton).StateStyles.PressedFormatStyle.ForeColor = global::System.Drawing.Color.Black;
			((global::Janus.Windows.EditControls.UIButton)this.spareButton).StateStyles.SelectedFormatStyle.BackColor = global::System.Drawing.Color.WhiteSmoke;
			((global::Janus.Windows.EditControls.UIButton)this.spareButton).StateStyles.SelectedFormatStyle.BackColorGradient = global::System.Drawing.Color.Silver;
			((global::Janus.Windows.EditControls.UIButton)this.spareButton).StateStyles.SelectedFormatStyle.BackgroundGradientMode = (global::Janus.Windows.UI.BackgroundGradientMode)2;
			((global::Janus.Windows.EditControls.UIButton)this.spareButton).StateStyles.SelectedFormatStyle.ForeColor = global::System.Drawing.Color.Black;
			((global::System.Windows.Forms.Control)this.spareButton).TabIndex = 0;
			((global::Janus.Windows.EditControls.UIButton)this.spareButton).UseThemes = false;
			((global::Janus.Windows.EditControls.UIGroupBox)this.detailsGroupBox).BackColor = global::System.Drawing.Color.Transparent;
			((global::System.Windows.Forms.Control)this.detailsGroupBox).Controls.Add((global::System.Windows.Forms.Control)this.detailBox3);
			((global::System.Windows.Forms.Control)this.detailsGroupBox).Controls.Add((global::System.Windows.Forms.Control)this.detailBox2);
			((global::System.Windows.Forms.Control)this.detailsGroupBox).Controls.Add((global::System.Windows.Forms.Control)this.detailBox1);
			((global::System.Windows.Forms.Control)this.detailsGroupBox).Controls.Add((global::System.Windows.Forms.Control)this.detailLabel3);
			((global::System.Windows.Forms.Control)this.detailsGroupBox).Controls.Add((global::System.Windows.Forms.Control)this.detailLabel2);
			((global::System.Windows.Forms.Control)this.detailsGroupBox).Controls.Add((global::System.Windows.Forms.Control)this.detailLabel1);
			((global::System.Windows.Forms.Control)this.detailsGroupBox).Controls.Add((global::System.Windows.Forms.Control)this.emailButton);
			((global::System.Windows.Forms.Control)this.detailsGroupBox).Controls.Add((global::System.Windows.Forms.Control)this.infoLabel3);
			((global::System.Windows.Forms.Control)this.detailsGroupBox).Controls.Add((global::System.Windows.Forms.Control)this.infoLabel1);
			((global::System.Windows.Forms.Control)this.detailsGroupBox).Controls.Add((global::System.Windows.Forms.Control)this.infoLabel2);
			((global::System.Windows.Forms.Control)this.detailsGroupBox).Controls.Add((global::System.Windows.Forms.Control)this.registerButton);
			((global::System.Windows.Forms.Control)this.detailsGroupBox).Controls.Add((global::System.Windows.Forms.Control)this.keyCodeBox);
			((global::System.Windows.Forms.Control)this.detailsGroupBox).Controls.Add((global::System.Windows.Forms.Control)this.keyCodeLabel);
			((global::System.Windows.Forms.Control)this.detailsGroupBox).Controls.Add((global::System.Windows.Forms.Control)this.computerIdBox);
			((global::System.Windows.Forms.Control)this.detailsGroupBox).Controls.Add((global::System.Windows.Forms.Control)this.computerIdLabel);
			((global::System.Windows.Forms.Control)this.detailsGroupBox).Controls.Add((global::System.Windows.Forms.Control)this.codeIdBox);
			((global::System.Windows.Forms.Control)this.detailsGroupBox).Controls.Add((global::System.Windows.Forms.Control)this.codeIdLabel);
			((global::System.Windows.Forms.Control)this.detailsGroupBox).Controls.Add((global::System.Windows.Forms.Control)this.introLabel);
			((global::System.Windows.Forms.Control)this.detailsGroupBox).Font = new global::System.Drawing.Font(global::StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((global::System.Windows.Forms.Control)this.detailsGroupBox).Location = new global::System.Drawing.Point(8, 72);
			((global::System.Windows.Forms.Control)this.detailsGroupBox).Name = global::StringDecoder.DecodeString("ᓐᓛᓙᒶᓊᓗᓞᓊᓕᑦ");
			((global::System.Windows.Forms.Control)this.detailsGroupBox).Size = new global::System.Drawing.Size(504, 336);
			((global::System.Windows.Forms.Control)this.detailsGroupBox).TabIndex = 21;
			((global::Janus.Windows.EditControls.UIGroupBox)this.detailsGroupBox).UseThemes = false;
			((global::Janus.Windows.EditControls.UIGroupBox)this.detailsGroupBox).VisualStyle = (global::Janus.Windows.UI.Dock.PanelVisualStyle)2;
			((global::Janus.Windows.EditControls.UIButton)this.emailButton).Appearance = (global::Janus.Windows.UI.Appearance)1;
			((global::Janus.Windows.EditControls.UIButton)this.emailButton).BackColor = global::System.Drawing.Color.Transparent;
			((global::Janus.Windows.EditControls.UIButton)this.emailButton).FlatBorderColor = global::System.Drawing.Color.Gray;
			((global::System.Windows.Forms.Control)this.emailButton).Font = new global::System.Drawing.Font(global::StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((global::Janus.Windows.EditControls.UIButton)this.emailButton).HighlightActiveButton = false;
			((global::Janus.Windows.EditControls.UIButton)this.emailButton).Image = (global::System.Drawing.Image)resources.GetObject(global::StringDecoder.DecodeString("ᓌᓖᓍᒮᓖᓊᓒᓕᒗᒲᓖᓊᓐᓎᑦ"));
			((global::System.Windows.Forms.Control)this.emailButton).Location = new global::System.Drawing.Point(8, 184);
			((global::System.Windows.Forms.Control)this.emailButton).Name = global::StringDecoder.DecodeString("ᓌᓖᓍᒮᓖᓊᓒᓕᑦ");
			((global::Janus.Windows.EditControls.UIButton)this.emailButton).ShowFocusRectangle = false;
			((global::System.Windows.Forms.Control)this.emailButton).Size = new global::System.Drawing.Size(88, 24);
			((global::Janus.Windows.EditControls.UIButton)this.emailButton).StateStyles.DisabledFormatStyle.BackColor = global::System.Drawing.Color.WhiteSmoke;
			((global::Janus.Windows.EditControls.UIButton)this.emailButton).StateStyles.DisabledFormatStyle.BackColorGradient = global::System.Drawing.Color.Gainsboro;
			((global::Janus.Windows.EditControls.UIButton)this.emailButton).StateStyles.DisabledFormatStyle.BackgroundGradientMode = (global::Janus.Windows.UI.BackgroundGradientMode)2;
			((global::Janus.Windows.EditControls.UIButton)this.emailButton).StateStyles.DisabledFormatStyle.ForeColor = global::System.Drawing.Color.Black;
			((global::Janus.Windows.EditControls.UIButton)this.emailButton).StateStyles.FormatStyle.BackColor = global::System.Drawing.Color.WhiteSmoke;
			((global::Janus.Windows.EditControls.UIButton)this.emailButton).StateStyles.FormatStyle.BackColorGradient = global::System.Drawing.Color.Gainsboro;
			((global::Janus.Windows.EditControls.UIButton)this.emailButton).StateStyles.FormatStyle.BackgroundGradientMode = (global::Janus.Windows.UI.BackgroundGradientMode)2;
			((global::Janus.Windows.EditControls.UIButton)this.emailButton).StateStyles.FormatStyle.ForeColor = global::System.Drawing.Color.Black;
			((global::Janus.Windows.EditControls.UIButton)this.emailButton).StateStyles.HotFormatStyle.BackColor = global::System.Drawing.Color.WhiteSmoke;
			((global::Janus.Windows.EditControls.UIButton)this.emailButton).StateStyles.HotFormatStyle.BackColorGradient = global::System.Drawing.Color.Silver;
			((global::Janus.Windows.EditControls.UIButton)this.emailButton).StateStyles.HotFormatStyle.BackgroundGradientMode = (global::Janus.Windows.UI.BackgroundGradientMode)2;
			((global::Janus.Windows.EditControls.UIButton)this.emailButton).StateStyles.HotFormatStyle.ForeColor = global::System.Drawing.Color.Black;
			((global::Janus.Windows.EditControls.UIButton)this.emailButton).StateStyles.PressedFormatStyle.BackColor = global::System.Drawing.Color.WhiteSmoke;
			((global::Janus.Windows.EditControls.UIButton)this.emailButton).StateStyles.PressedFormatStyle.BackColorGradient = global::System.Drawing.Color.Silver;
			((global::Janus.Windows.EditControls.UIButton)this.emailButton).StateStyles.PressedFormatStyle.BackgroundGradientMode = (global::Janus.Windows.UI.BackgroundGradientMode)2;
			((global::Janus.Windows.EditControls.UIButton)this.emailButton).StateStyles.PressedFormatStyle.ForeColor = global::System.Drawing.Color.Black;
			((global::Janus.Windows.EditControls.UIButton)this.emailButton).StateStyles.SelectedFormatStyle.BackColor = global::System.Drawing.Color.WhiteSmoke;
			((global::Janus.Windows.EditControls.UIButton)this.emailButton).StateStyles.SelectedFormatStyle.BackColorGradient = global::System.Drawing.Color.Silver;
			((global::Janus.Windows.EditControls.UIButton)this.emailButton).StateStyles.SelectedFormatStyle.BackgroundGradientMode = (global::Janus.Windows.UI.BackgroundGradientMode)2;
			((global::Janus.Windows.EditControls.UIButton)this.emailButton).StateStyles.SelectedFormatStyle.ForeColor = global::System.Drawing.Color.Black;
			((global::System.Windows.Forms.Control)this.emailButton).TabIndex = 74;
			((global::System.Windows.Forms.Control)this.emailButton).TabStop = false;
			((global::System.Windows.Forms.Control)this.emailButton).Text = global::StringDecoder.DecodeString("ᒮᓖᓊᓒᓕᑦ");
			((global::Janus.Windows.EditControls.UIButton)this.emailButton).UseThemes = false;
			((global::System.Windows.Forms.Control)this.emailButton).Click += new global::System.EventHandler(this.OnEmailClick);
			((global::System.Windows.Forms.Control)this.infoLabel3).BackColor = global::System.Drawing.Color.Transparent;
			((global::System.Windows.Forms.Control)this.infoLabel3).Font = new global::System.Drawing.Font(global::StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((global::System.Windows.Forms.Control)this.infoLabel3).ForeColor = global::System.Drawing.Color.Black;
			((global::System.Windows.Forms.Control)this.infoLabel3).Location = new global::System.Drawing.Point(8, 264);
			((global::System.Windows.Forms.Control)this.infoLabel3).Name = global::StringDecoder.DecodeString("ᓌᓝᓕᒵᓊᓋᓎᓕᒠᑦ");
			((global::System.Windows.Forms.Control)this.infoLabel3).Size = new global::System.Drawing.Size(488, 32);
			((global::System.Windows.Forms.Control)this.infoLabel3).TabIndex = 73;
			((global::System.Windows.Forms.Control)this.infoLabel3).Text = global::StringDecoder.DecodeString("ᒼᓒᓖᓙᓕᓢᒉᓎᓗᓝᓎᓛᒉᓝᓑᓎᒉᒴᓎᓢᒉᒬᓘᓍᓎᒉᓒᓗᓝᓘᒉᓝᓑᓎᒉᓋᓘᓡᒉᓋᓎᓕᓘᓠᒉᓊᓗᓍᒉᓌᓕᓒᓌᓔᒉᓝᓑᓎᒉᒐᒻᓎᓐᓒᓜᓝᓎᓛᒐᒉᓋᓞᓝᓝᓘᓗᒉᓝᓘᒉᓛᓎᓐᓒᓜᓝᓎᓛᒉᓢᓘᓞᓛᒉᓌᓘᓙᓢᒉᓘᓏᒉᓙᓒᓙᓎᓕᓒᓗᓎᒗᑦ");
			((global::System.Windows.Forms.Label)this.infoLabel3).TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			((global::System.Windows.Forms.Control)this.infoLabel1).BackColor = global::System.Drawing.Color.Transparent;
			((global::System.Windows.Forms.Control)this.infoLabel1).Font = new global::System.Drawing.Font(global::StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((global::System.Windows.Forms.Control)this.infoLabel1).ForeColor = global::System.Drawing.Color.Black;
			((global::System.Windows.Forms.Control)this.infoLabel1).Location = new global::System.Drawing.Point(8, 152);
			((global::System.Windows.Forms.Control)this.infoLabel1).Name = global::StringDecoder.DecodeString("ᓌᓝᓕᒵᓊᓋᓎᓕᒜᑦ");
			((global::System.Windows.Forms.Control)this.infoLabel1).Size = new global::System.Drawing.Size(488, 24);
			((global::System.Windows.Forms.Control)this.infoLabel1).TabIndex = 72;
			((global::System.Windows.Forms.Control)this.infoLabel1).Text = global::StringDecoder.DecodeString("ᒽᓘᒉᓍᓘᒉᓝᓑᓒᓜᒕᒉᓌᓘᓖᓙᓕᓎᓝᓎᒉᓝᓑᓎᒉᓒᓗᓏᓘᓛᓖᓊᓝᓒᓘᓗᒉᓋᓘᓡᓎᓜᒉᓊᓗᓍᒉᓝᓑᓎᓗᒉᓌᓕᓒᓌᓔᒉᓝᓑᓎᒉᒐᒮᓖᓊᓒᓕᒐᒉᓋᓞᓝᓝᓘᓗᑦ");
			((global::System.Windows.Forms.Label)this.infoLabel1).TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			((global::System.Windows.Forms.Control)this.infoLabel2).BackColor = global::System.Drawing.Color.Transparent;
			((global::System.Windows.Forms.Control)this.infoLabel2).Font = new global::System.Drawing.Font(global::StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((global::System.Windows.Forms.Control)this.infoLabel2).ForeColor = global::System.Drawing.Color.Black;
			((global::System.Windows.Forms.Control)this.infoLabel2).Location = new global::System.Drawing.Point(8, 224);
			((global::System.Windows.Forms.Control)this.infoLabel2).Name = global::StringDecoder.DecodeString("ᓌᓝᓕᒵᓊᓋᓎᓕᒚᑦ");
			((global::System.Windows.Forms.Control)this.infoLabel2).Size = new global::System.Drawing.Size(488, 32);
			((global::System.Windows.Forms.Control)this.infoLabel2).TabIndex = 71;
			((global::System.Windows.Forms.Control)this.infoLabel2).Text = global::StringDecoder.DecodeString("ᒾᓜᓒᓗᓐᒉᓝᓑᓎᒉᓟᓊᓕᓞᓎᓜᒉᓢᓘᓞᒉᓜᓞᓙᓙᓕᓢᒕᒉᓠᓎᒉᓠᓒᓕᓕᒉᓐᓎᓗᓎᓛᓊᓝᓎᒉᓊᒉᒴᓎᓢᒉᒬᓘᓍᓎᒉᓠᓒᓝᓑᓒᓗᒉᓊᒉᓏᓎᓠᒉᓍᓊᓢᓜᒉᓊᓗᓍᒉᓎᓖᓊᓒᓕᒉᓝᓑᓒᓜᒉᓋᓊᓌᓔᒉᓝᓘᒉᓢᓘᓞᒗᒉᒑᒲᓗᒉᓎᓡᓌᓎᓙᓝᓒᓘᓗᓊᓕᒉᓌᓒᓛᓌᓞᓖᓜᓝᓊᓗᓌᓎᓜᒉᓝᓑᓒᓜᒉᓌᓘᓞᓕᓍᒉᓝᓊᓔᓎᒉᓞᓙᒉᓝᓘᒉᒜᒙᒉᓍᓊᓢᓜᒒᑦ");
			((global::System.Windows.Forms.Label)this.infoLabel2).TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			((global::Janus.Windows.EditControls.UIButton)this.registerButton).Appearance = (global::Janus.Windows.UI.Appearance)1;
			((global::Janus.Windows.EditControls.UIButton)this.registerButton).BackColor = global::System.Drawing.Color.Transparent;
			((global::Janus.Windows.EditControls.UIButton)this.registerButton).FlatBorderColor = global::System.Drawing.Color.Gray;
			((global::System.Windows.Forms.Control)this.registerButton).Font = new global::System.Drawing.Font(global::StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((global::Janus.Windows.EditControls.UIButton)this.registerButton).HighlightActiveButton = false;
			((global::Janus.Windows.EditControls.UIButton)this.registerButton).Image = (global::System.Drawing.Image)resources.GetObject(global::StringDecoder.DecodeString("ᓌᓖᓍᒻᓎᓐᓒᓜᓝᓎᓛᒶᓊᓗᓞᓊᓕᒗᒲᓖᓊᓐᓎᑦ"));
			((global::System.Windows.Forms.Control)this.registerButton).Location = new global::System.Drawing.Point(408, 304);
			((global::System.Windows.Forms.Control)this.registerButton).Name = global::StringDecoder.DecodeString("ᓌᓖᓍᒻᓎᓐᓒᓜᓝᓎᓛᒶᓊᓗᓞᓊᓕᑦ");
			((global::Janus.Windows.EditControls.UIButton)this.registerButton).ShowFocusRectangle = false;
			((global::System.Windows.Forms.Control)this.registerButton).Size = new global::System.Drawing.Size(88, 24);
			((global::Janus.Windows.EditControls.UIButton)this.registerButton).StateStyles.DisabledFormatStyle.BackColor = global::System.Drawing.Color.WhiteSmoke;
			((global::Janus.Windows.EditControls.UIButton)this.registerButton).StateStyles.DisabledFormatStyle.BackColorGradient = global::System.Drawing.Color.Gainsboro;
			((global::Janus.Windows.EditControls.UIButton)this.registerButton).StateStyles.DisabledFormatStyle.BackgroundGradientMode = (global::Janus.Windows.UI.BackgroundGradientMode)2;
			((global::Janus.Windows.EditControls.UIButton)this.registerButton).StateStyles.DisabledFormatStyle.ForeColor = global::System.Drawing.Color.Black;
			((global::Janus.Windows.EditControls.UIButton)this.registerButton).StateStyles.FormatStyle.BackColor = global::System.Drawing.Color.WhiteSmoke;
			((global::Janus.Windows.EditControls.UIButton)this.registerButton).StateStyles.FormatStyle.BackColorGradient = global::System.Drawing.Color.Gainsboro;
			((global::Janus.Windows.EditControls.UIButton)this.registerButton).StateStyles.FormatStyle.BackgroundGradientMode = (global::Janus.Windows.UI.BackgroundGradientMode)2;
			((global::Janus.Windows.EditControls.UIButton)this.registerButton).StateStyles.FormatStyle.ForeColor = global::System.Drawing.Color.Black;
			((global::Janus.Windows.EditControls.UIButton)this.registerButton).StateStyles.HotFormatStyle.BackColor = global::System.Drawing.Color.WhiteSmoke;
			((global::Janus.Windows.EditControls.UIButton)this.registerButton).StateStyles.HotFormatStyle.BackColorGradient = global::System.Drawing.Color.Silver;
			((global::Janus.Windows.EditControls.UIButton)this.registerButton).StateStyles.HotFormatStyle.BackgroundGradientMode = (global::Janus.Windows.UI.BackgroundGradientMode)2;
			((global::Janus.Windows.EditControls.UIButton)this.registerButton).StateStyles.HotFormatStyle.ForeColor = global::System.Drawing.Color.Black;
			((global::Janus.Windows.EditControls.UIButton)this.registerButton).StateStyles.PressedFormatStyle.BackColor = global::System.Drawing.Color.WhiteSmoke;
			((global::Janus.Windows.EditControls.UIButton)this.registerButton).StateStyles.PressedFormatStyle.BackColorGradient = global::System.Drawing.Color.Silver;
			((global::Janus.Windows.EditControls.UIButton)this.registerButton).StateStyles.PressedFormatStyle.BackgroundGradientMode = (global::Janus.Windows.UI.BackgroundGradientMode)2;
			((global::Janus.Windows.EditControls.UIButton)this.registerButton).StateStyles.PressedFormatStyle.ForeColor = global::System.Drawing.Color.Black;
			((global::Janus.Windows.EditControls.UIButton)this.registerButton).StateStyles.SelectedFormatStyle.BackColor = global::System.Drawing.Color.WhiteSmoke;
			((global::Janus.Windows.EditControls.UIButton)this.registerButton).StateStyles.SelectedFormatStyle.BackColorGradient = global::System.Drawing.Color.Silver;
			((global::Janus.Windows.EditControls.UIButton)this.registerButton).StateStyles.SelectedFormatStyle.BackgroundGradientMode = (global::Janus.Windows.UI.BackgroundGradientMode)2;
			((global::Janus.Windows.EditControls.UIButton)this.registerButton).StateStyles.SelectedFormatStyle.ForeColor = global::System.Drawing.Color.Black;
			((global::System.Windows.Forms.Control)this.registerButton).TabIndex = 70;
			((global::System.Windows.Forms.Control)this.registerButton).TabStop = false;
			((global::System.Windows.Forms.Control)this.registerButton).Text = global::StringDecoder.DecodeString("ᒻᓎᓐᓒᓜᓝᓎᓛᑦ");
			((global::Janus.Windows.EditControls.UIButton)this.registerButton).UseThemes = false;
			((global::System.Windows.Forms.Control)this.registerButton).Click += new global::System.EventHandler(this.OnRegisterClick);
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.keyCodeBox).AutoScrollMargin = new global::System.Drawing.Size(0, 0);
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.keyCodeBox).AutoScrollMinSize = new global::System.Drawing.Size(0, 0);
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.keyCodeBox).BackColor = global::System.Drawing.Color.White;
			((global::System.Windows.Forms.Control)this.keyCodeBox).Font = new global::System.Drawing.Font(global::StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((global::Janus.Windows.GridEX.EditControls.NumericEditBox)this.keyCodeBox).FormatString = global::StringDecoder.DecodeString("ᒌᒌᒌᒙᑦ");
			((global::System.Windows.Forms.Control)this.keyCodeBox).Location = new global::System.Drawing.Point(112, 304);
			((global::System.Windows.Forms.Control)this.keyCodeBox).Name = global::StringDecoder.DecodeString("ᓝᓡᓝᒴᓎᓢᒚᑦ");
			((global::System.Windows.Forms.Control)this.keyCodeBox).Size = new global::System.Drawing.Size(128, 21);
			((global::System.Windows.Forms.Control)this.keyCodeBox).TabIndex = 67;
			((global::System.Windows.Forms.Control)this.keyCodeBox).Text = global::StringDecoder.DecodeString("ᒙᑦ");
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.keyCodeBox).TextAlignment = (global::Janus.Windows.GridEX.TextAlignment)2;
			((global::Janus.Windows.GridEX.EditControls.NumericEditBox)this.keyCodeBox).Value = 0;
			((global::Janus.Windows.GridEX.EditControls.NumericEditBox)this.keyCodeBox).ValueType = (global::Janus.Windows.GridEX.NumericEditValueType)9;
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.keyCodeBox).VisualStyle = (global::Janus.Windows.GridEX.VisualStyle)2;
			((global::System.Windows.Forms.Control)this.keyCodeLabel).BackColor = global::System.Drawing.Color.Transparent;
			((global::System.Windows.Forms.Control)this.keyCodeLabel).Font = new global::System.Drawing.Font(global::StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((global::System.Windows.Forms.Control)this.keyCodeLabel).ForeColor = global::System.Drawing.Color.Black;
			((global::System.Windows.Forms.Control)this.keyCodeLabel).Location = new global::System.Drawing.Point(8, 304);
			((global::System.Windows.Forms.Control)this.keyCodeLabel).Name = global::StringDecoder.DecodeString("ᓌᓝᓕᒵᓊᓋᓎᓕᒟᑦ");
			((global::System.Windows.Forms.Control)this.keyCodeLabel).Size = new global::System.Drawing.Size(104, 24);
			((global::System.Windows.Forms.Control)this.keyCodeLabel).TabIndex = 66;
			((global::System.Windows.Forms.Control)this.keyCodeLabel).Text = global::StringDecoder.DecodeString("ᒴᓎᓢᒉᒬᓘᓍᓎᑦ");
			((global::System.Windows.Forms.Label)this.keyCodeLabel).TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.computerIdBox).AutoScrollMargin = new global::System.Drawing.Size(0, 0);
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.computerIdBox).AutoScrollMinSize = new global::System.Drawing.Size(0, 0);
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.computerIdBox).BackColor = global::System.Drawing.Color.White;
			((global::System.Windows.Forms.Control)this.computerIdBox).Font = new global::System.Drawing.Font(global::StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((global::Janus.Windows.GridEX.EditControls.NumericEditBox)this.computerIdBox).FormatString = global::StringDecoder.DecodeString("ᒌᒌᒌᒙᑦ");
			((global::System.Windows.Forms.Control)this.computerIdBox).Location = new global::System.Drawing.Point(368, 128);
			((global::System.Windows.Forms.Control)this.computerIdBox).Name = global::StringDecoder.DecodeString("ᓝᓡᓝᒬᓘᓖᓙᓞᓝᓎᓛᑦ");
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.computerIdBox).ReadOnly = true;
			((global::System.Windows.Forms.Control)this.computerIdBox).Size = new global::System.Drawing.Size(128, 21);
			((global::System.Windows.Forms.Control)this.computerIdBox).TabIndex = 65;
			((global::System.Windows.Forms.Control)this.computerIdBox).Text = global::StringDecoder.DecodeString("ᒙᑦ");
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.computerIdBox).TextAlignment = (global::Janus.Windows.GridEX.TextAlignment)2;
			((global::Janus.Windows.GridEX.EditControls.NumericEditBox)this.computerIdBox).Value = 0;
			((global::Janus.Windows.GridEX.EditControls.NumericEditBox)this.computerIdBox).ValueType = (global::Janus.Windows.GridEX.NumericEditValueType)9;
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.computerIdBox).VisualStyle = (global::Janus.Windows.GridEX.VisualStyle)2;
			((global::System.Windows.Forms.Control)this.computerIdLabel).BackColor = global::System.Drawing.Color.Transparent;
			((global::System.Windows.Forms.Control)this.computerIdLabel).Font = new global::System.Drawing.Font(global::StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((global::System.Windows.Forms.Control)this.computerIdLabel).ForeColor = global::System.Drawing.Color.Black;
			((global::System.Windows.Forms.Control)this.computerIdLabel).Location = new global::System.Drawing.Point(264, 128);
			((global::System.Windows.Forms.Control)this.computerIdLabel).Name = global::StringDecoder.DecodeString("ᓌᓝᓕᒵᓊᓋᓎᓕᒞᑦ");
			((global::System.Windows.Forms.Control)this.computerIdLabel).Size = new global::System.Drawing.Size(104, 24);
			((global::System.Windows.Forms.Control)this.computerIdLabel).TabIndex = 64;
			((global::System.Windows.Forms.Control)this.computerIdLabel).Text = global::StringDecoder.DecodeString("ᒬᓘᓖᓙᓞᓝᓎᓛᒉᒬᓘᓍᓎᑦ");
			((global::System.Windows.Forms.Label)this.computerIdLabel).TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.codeIdBox).AutoScrollMargin = new global::System.Drawing.Size(0, 0);
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.codeIdBox).AutoScrollMinSize = new global::System.Drawing.Size(0, 0);
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.codeIdBox).BackColor = global::System.Drawing.Color.White;
			((global::System.Windows.Forms.Control)this.codeIdBox).Font = new global::System.Drawing.Font(global::StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((global::Janus.Windows.GridEX.EditControls.NumericEditBox)this.codeIdBox).FormatString = global::StringDecoder.DecodeString("ᒌᒌᒌᒙᑦ");
			((global::System.Windows.Forms.Control)this.codeIdBox).Location = new global::System.Drawing.Point(112, 128);
			((global::System.Windows.Forms.Control)this.codeIdBox).Name = global::StringDecoder.DecodeString("ᓝᓡᓝᒼᓎᓜᓜᓒᓘᓗᑦ");
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.codeIdBox).ReadOnly = true;
			((global::System.Windows.Forms.Control)this.codeIdBox).Size = new global::System.Drawing.Size(128, 21);
			((global::System.Windows.Forms.Control)this.codeIdBox).TabIndex = 63;
			((global::System.Windows.Forms.Control)this.codeIdBox).Text = global::StringDecoder.DecodeString("ᒙᑦ");
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.codeIdBox).TextAlignment = (global::Janus.Windows.GridEX.TextAlignment)2;
			((global::Janus.Windows.GridEX.EditControls.NumericEditBox)this.codeIdBox).Value = 0;
			((global::Janus.Windows.GridEX.EditControls.NumericEditBox)this.codeIdBox).ValueType = (global::Janus.Windows.GridEX.NumericEditValueType)9;
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.codeIdBox).VisualStyle = (global::Janus.Windows.GridEX.VisualStyle)2;
			((global::System.Windows.Forms.Control)this.codeIdLabel).BackColor = global::System.Drawing.Color.Transparent;
			((global::System.Windows.Forms.Control)this.codeIdLabel).Font = new global::System.Drawing.Font(global::StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((global::System.Windows.Forms.Control)this.codeIdLabel).ForeColor = global::System.Drawing.Color.Black;
			((global::System.Windows.Forms.Control)this.codeIdLabel).Location = new global::System.Drawing.Point(8, 128);
			((global::System.Windows.Forms.Control)this.codeIdLabel).Name = global::StringDecoder.DecodeString("ᓌᓝᓕᒵᓊᓋᓎᓕᒝᑦ");
			((global::System.Windows.Forms.Control)this.codeIdLabel).Size = new global::System.Drawing.Size(104, 24);
			((global::System.Windows.Forms.Control)this.codeIdLabel).TabIndex = 62;
			((global::System.Windows.Forms.Control)this.codeIdLabel).Text = global::StringDecoder.DecodeString("ᒼᓎᓜᓜᓒᓘᓗᒉᒬᓘᓍᓎᑦ");
			((global::System.Windows.Forms.Label)this.codeIdLabel).TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			((global::System.Windows.Forms.Control)this.introLabel).BackColor = global::System.Drawing.Color.Transparent;
			((global::System.Windows.Forms.Control)this.introLabel).Font = new global::System.Drawing.Font(global::StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((global::System.Windows.Forms.Control)this.introLabel).ForeColor = global::System.Drawing.Color.Black;
			((global::System.Windows.Forms.Control)this.introLabel).Location = new global::System.Drawing.Point(8, 16);
			((global::System.Windows.Forms.Control)this.introLabel).Name = global::StringDecoder.DecodeString("ᓌᓝᓕᒵᓊᓋᓎᓕᒛᑦ");
			((global::System.Windows.Forms.Control)this.introLabel).Size = new global::System.Drawing.Size(488, 40);
			((global::System.Windows.Forms.Control)this.introLabel).TabIndex = 16;
			((global::System.Windows.Forms.Control)this.introLabel).Text = global::StringDecoder.DecodeString("ᒽᓘᒉᓛᓎᓐᓒᓜᓝᓎᓛᒕᒉᓜᓒᓖᓙᓕᓢᒉᓎᓖᓊᓒᓕᒉᓞᓜᒉᓠᓒᓝᓑᒉᓝᓑᓎᒉᓍᓎᓝᓊᓒᓕᓜᒉᓋᓎᓕᓘᓠᒉᓙᓕᓞᓜᒉᓝᓑᓎᒉᓗᓞᓖᓋᓎᓛᓜᒉᓜᓑᓘᓠᓗᒉᓒᓗᒉᓝᓑᓎᒉᒼᓎᓜᓜᓒᓘᓗᒉᒬᓘᓍᓎᒉᓊᓗᓍᒉᒬᓘᓖᓙᓞᓝᓎᓛᒉᒬᓘᓍᓎᒉᓋᓘᓡᓎᓜᒗᑦ");
			((global::System.Windows.Forms.Label)this.introLabel).TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			((global::System.Windows.Forms.Control)this.headerLabel).BackColor = global::System.Drawing.Color.Transparent;
			((global::System.Windows.Forms.Control)this.headerLabel).Font = new global::System.Drawing.Font(global::StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((global::System.Windows.Forms.Control)this.headerLabel).ForeColor = global::System.Drawing.Color.Blue;
			((global::System.Windows.Forms.Control)this.headerLabel).Location = new global::System.Drawing.Point(16, 40);
			((global::System.Windows.Forms.Control)this.headerLabel).Name = global::StringDecoder.DecodeString("ᓕᓋᓕᒱᓎᓊᓍᓎᓛᒚᑦ");
			((global::System.Windows.Forms.Control)this.headerLabel).Size = new global::System.Drawing.Size(488, 32);
			((global::System.Windows.Forms.Control)this.headerLabel).TabIndex = 20;
			((global::System.Windows.Forms.Control)this.headerLabel).Text = global::StringDecoder.DecodeString("ᒻᓎᓐᓒᓜᓝᓎᓛᓒᓗᓐᒉᓙᓒᓙᓎᓕᓒᓗᓎᒉᓒᓜᒉᒯᒻᒮᒮᒉᓊᓗᓍᒉᓠᓒᓕᓕᒉᓜᓝᓘᓙᒉᓝᓑᓒᓜᒉᓜᓌᓛᓎᓎᓗᒉᓏᓛᓘᓖᒉᓊᓙᓙᓎᓊᓛᓒᓗᓐᒗᑦ");
			((global::System.Windows.Forms.Label)this.headerLabel).TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			((global::System.Windows.Forms.Control)this.detailLabel1).BackColor = global::System.Drawing.Color.Transparent;
			((global::System.Windows.Forms.Control)this.detailLabel1).Font = new global::System.Drawing.Font(global::StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((global::System.Windows.Forms.Control)this.detailLabel1).ForeColor = global::System.Drawing.Color.Black;
			((global::System.Windows.Forms.Control)this.detailLabel1).Location = new global::System.Drawing.Point(8, 56);
			((global::System.Windows.Forms.Control)this.detailLabel1).Name = global::StringDecoder.DecodeString("ᓌᓝᓕᒵᓊᓋᓎᓕᒡᑦ");
			((global::System.Windows.Forms.Control)this.detailLabel1).Size = new global::System.Drawing.Size(104, 24);
			((global::System.Windows.Forms.Control)this.detailLabel1).TabIndex = 75;
			((global::System.Windows.Forms.Control)this.detailLabel1).Text = global::StringDecoder.DecodeString("ᒬᓘᓗᓝᓊᓌᓝᒉᒷᓊᓖᓎᑦ");
			((global::System.Windows.Forms.Label)this.detailLabel1).TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			((global::System.Windows.Forms.Control)this.detailLabel2).BackColor = global::System.Drawing.Color.Transparent;
			((global::System.Windows.Forms.Control)this.detailLabel2).Font = new global::System.Drawing.Font(global::StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((global::System.Windows.Forms.Control)this.detailLabel2).ForeColor = global::System.Drawing.Color.Black;
			((global::System.Windows.Forms.Control)this.detailLabel2).Location = new global::System.Drawing.Point(8, 80);
			((global::System.Windows.Forms.Control)this.detailLabel2).Name = global::StringDecoder.DecodeString("ᓌᓝᓕᒵᓊᓋᓎᓕᒢᑦ");
			((global::System.Windows.Forms.Control)this.detailLabel2).Size = new global::System.Drawing.Size(104, 24);
			((global::System.Windows.Forms.Control)this.detailLabel2).TabIndex = 76;
			((global::System.Windows.Forms.Control)this.detailLabel2).Text = global::StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᒉᒷᓊᓖᓎᑦ");
			((global::System.Windows.Forms.Label)this.detailLabel2).TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			((global::System.Windows.Forms.Control)this.detailLabel3).BackColor = global::System.Drawing.Color.Transparent;
			((global::System.Windows.Forms.Control)this.detailLabel3).Font = new global::System.Drawing.Font(global::StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((global::System.Windows.Forms.Control)this.detailLabel3).ForeColor = global::System.Drawing.Color.Black;
			((global::System.Windows.Forms.Control)this.detailLabel3).Location = new global::System.Drawing.Point(8, 104);
			((global::System.Windows.Forms.Control)this.detailLabel3).Name = global::StringDecoder.DecodeString("ᓌᓝᓕᒵᓊᓋᓎᓕᒚᒙᑦ");
			((global::System.Windows.Forms.Control)this.detailLabel3).Size = new global::System.Drawing.Size(104, 24);
			((global::System.Windows.Forms.Control)this.detailLabel3).TabIndex = 77;
			((global::System.Windows.Forms.Control)this.detailLabel3).Text = global::StringDecoder.DecodeString("ᒳᓘᓋᒉᒽᓒᓝᓕᓎᑦ");
			((global::System.Windows.Forms.Label)this.detailLabel3).TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.detailBox1).AutoScrollMargin = new global::System.Drawing.Size(0, 0);
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.detailBox1).AutoScrollMinSize = new global::System.Drawing.Size(0, 0);
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.detailBox1).BackColor = global::System.Drawing.Color.White;
			((global::System.Windows.Forms.Control)this.detailBox1).Font = new global::System.Drawing.Font(global::StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((global::System.Windows.Forms.Control)this.detailBox1).Location = new global::System.Drawing.Point(112, 56);
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.detailBox1).MaxLength = 50;
			((global::System.Windows.Forms.Control)this.detailBox1).Name = global::StringDecoder.DecodeString("ᓝᓡᓝᒬᓘᓗᓝᓊᓌᓝᑦ");
			((global::System.Windows.Forms.Control)this.detailBox1).Size = new global::System.Drawing.Size(352, 21);
			((global::System.Windows.Forms.Control)this.detailBox1).TabIndex = 78;
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.detailBox1).TextAlignment = (global::Janus.Windows.GridEX.TextAlignment)1;
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.detailBox1).VisualStyle = (global::Janus.Windows.GridEX.VisualStyle)2;
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.detailBox2).AutoScrollMargin = new global::System.Drawing.Size(0, 0);
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.detailBox2).AutoScrollMinSize = new global::System.Drawing.Size(0, 0);
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.detailBox2).BackColor = global::System.Drawing.Color.White;
			((global::System.Windows.Forms.Control)this.detailBox2).Font = new global::System.Drawing.Font(global::StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((global::System.Windows.Forms.Control)this.detailBox2).Location = new global::System.Drawing.Point(112, 80);
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.detailBox2).MaxLength = 50;
			((global::System.Windows.Forms.Control)this.detailBox2).Name = global::StringDecoder.DecodeString("ᓝᓡᓝᒬᓘᓖᓙᓊᓗᓢᑦ");
			((global::System.Windows.Forms.Control)this.detailBox2).Size = new global::System.Drawing.Size(352, 21);
			((global::System.Windows.Forms.Control)this.detailBox2).TabIndex = 79;
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.detailBox2).TextAlignment = (global::Janus.Windows.GridEX.TextAlignment)1;
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.detailBox2).VisualStyle = (global::Janus.Windows.GridEX.VisualStyle)2;
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.detailBox3).AutoScrollMargin = new global::System.Drawing.Size(0, 0);
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.detailBox3).AutoScrollMinSize = new global::System.Drawing.Size(0, 0);
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.detailBox3).BackColor = global::System.Drawing.Color.White;
			((global::System.Windows.Forms.Control)this.detailBox3).Font = new global::System.Drawing.Font(global::StringDecoder.DecodeString("ᒿᓎᓛᓍᓊᓗᓊᑦ"), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((global::System.Windows.Forms.Control)this.detailBox3).Location = new global::System.Drawing.Point(112, 104);
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.detailBox3).MaxLength = 50;
			((global::System.Windows.Forms.Control)this.detailBox3).Name = global::StringDecoder.DecodeString("ᓝᓡᓝᒳᓘᓋᑦ");
			((global::System.Windows.Forms.Control)this.detailBox3).Size = new global::System.Drawing.Size(352, 21);
			((global::System.Windows.Forms.Control)this.detailBox3).TabIndex = 80;
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.detailBox3).TextAlignment = (global::Janus.Windows.GridEX.TextAlignment)1;
			((global::Janus.Windows.GridEX.EditControls.EditBase)this.detailBox3).VisualStyle = (global::Janus.Windows.GridEX.VisualStyle)2;
			this.detailError1.BlinkStyle = global::System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.detailError1.ContainerControl = (global::System.Windows.Forms.ContainerControl)this;
			this.detailError1.Icon = (global::System.Drawing.Icon)resources.GetObject(global::StringDecoder.DecodeString("ᓎᓛᓛᒷᓊᓖᓎᒗᒲᓌᓘᓗᑦ"));
			this.detailError2.BlinkStyle = global::System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.detailError2.ContainerControl = (global::System.Windows.Forms.ContainerControl)this;
			this.detailError2.Icon = (global::System.Drawing.Icon)resources.GetObject(global::StringDecoder.DecodeString("ᓎᓛᓛᒬᓘᓖᓙᓊᓗᓢᒗᒲᓌᓘᓗᑦ"));
			this.detailError3.BlinkStyle = global::System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.detailError3.ContainerControl = (global::System.Windows.Forms.ContainerControl)this;
			this.detailError3.Icon = (global::System.Drawing.Icon)resources.GetObject(global::StringDecoder.DecodeString("ᓎᓛᓛᒳᓘᓋᒗᒲᓌᓘᓗᑦ"));
			this.AutoScaleBaseSize = new global::System.Drawing.Size(6, 14);
			base.ClientSize = new global::System.Drawing.Size(518, 444);
			base.Controls.Add((global::System.Windows.Forms.Control)this.detailsGroupBox);
			base.Controls.Add((global::System.Windows.Forms.Control)this.logoControl);
			base.Controls.Add((global::System.Windows.Forms.Control)this.closeButton);
			base.Controls.Add((global::System.Windows.Forms.Control)this.headerLabel);
			base.Name = global::StringDecoder.DecodeString("ᓏᓛᓖᒻᓎᓐᓒᓜᓝᓎᓛᑦ");
			this.Text = global::StringDecoder.DecodeString("ᒻᓎᓐᓒᓜᓝᓎᓛᒉᓙᓒᓙᓎᓕᓒᓗᓎᑦ");
			base.Load += new global::System.EventHandler(this.OnFormLoad);
			((global::System.ComponentModel.ISupportInitialize)this.detailsGroupBox).EndInit();
			((global::System.Windows.Forms.Control)this.detailsGroupBox).ResumeLayout(false);
			base.ResumeLayout(false);
		}

		private void OnCloseClick(object sender, global::System.EventArgs e)
		{
			base.Close();
		}

		private void OnFormLoad(object sender, global::System.EventArgs e)
		{
			this.licenseFile = new global::PRIVEDEX.Engine.Utilities.LicenseFile();
			((global::Janus.Windows.GridEX.EditControls.NumericEditBox)this.computerIdBox).Value = this.licenseFile.GetComputerID();
			// A stored code of zero counts as none. A new code is generated and saved, and the box
			// then re-reads the stored value so it shows what was persisted.
			if (this.licenseFile.GetStoredCodeID() == 0)
			{
				this.licenseFile.SetStoredCodeID(this.licenseFile.GetNewCodeID());
			}
			((global::Janus.Windows.GridEX.EditControls.NumericEditBox)this.codeIdBox).Value = this.licenseFile.GetStoredCodeID();
		}

		private void OnRegisterClick(object sender, global::System.EventArgs e)
		{
			// The second argument is always 0. The key box starts at 0, so clicking before typing
			// a key submits 0.
			int result = this.licenseFile.GetTriggerCode((int)((global::Janus.Windows.GridEX.EditControls.NumericEditBox)this.keyCodeBox).Value, 0, (int)((global::Janus.Windows.GridEX.EditControls.NumericEditBox)this.codeIdBox).Value, (int)((global::Janus.Windows.GridEX.EditControls.NumericEditBox)this.computerIdBox).Value);
			if (result == 0)
			{
				global::PRIVEDEX.Generic.Windows.Forms.ctlMessageBox ctlMessageBox = new global::PRIVEDEX.Generic.Windows.Forms.ctlMessageBox();
				ctlMessageBox.CTLShowMessage(global::StringDecoder.DecodeString("ᒾᓗᓊᓋᓕᓎᒉᓝᓘᒉᓌᓘᓖᓙᓕᓎᓝᓎᒉᓛᓎᓐᓒᓜᓝᓛᓊᓝᓒᓘᓗᒉᒖᒉᒽᓑᓎᒉᒴᓎᓢᒉᒬᓘᓍᓎᒉᓒᓜᒉᓒᓗᓟᓊᓕᓒᓍᒕᒉᓙᓕᓎᓊᓜᓎᒉᓝᓛᓢᒉᓊᓐᓊᓒᓗᒗᑦ"));
				return;
			}
			// Any result other than 0 or 1 does nothing, and the dialog stays open with no
			// message.
			if (result == 1)
			{
				this.licenseFile.SetLicenseCode(1);
				global::PRIVEDEX.Generic.Windows.Forms.ctlMessageBox ctlMessageBox2 = new global::PRIVEDEX.Generic.Windows.Forms.ctlMessageBox();
				ctlMessageBox2.CTLShowMessage(global::StringDecoder.DecodeString("ᒽᓑᓊᓗᓔᒉᓢᓘᓞᒕᒉᓛᓎᓐᓒᓜᓝᓛᓊᓝᓒᓘᓗᒉᓌᓘᓖᓙᓕᓎᓝᓎᒗᑦ"));
				base.Close();
			}
		}

		private void OnEmailClick(object sender, global::System.EventArgs e)
		{
			bool valid = true;
			// All markers are cleared first, so a box the user has since filled loses its earlier
			// error.
			this.detailError1.SetError((global::System.Windows.Forms.Control)this.detailBox1, global::StringDecoder.DecodeString("ᑦ"));
			this.detailError2.SetError((global::System.Windows.Forms.Control)this.detailBox2, global::StringDecoder.DecodeString("ᑦ"));
			this.detailError3.SetError((global::System.Windows.Forms.Control)this.detailBox3, global::StringDecoder.DecodeString("ᑦ"));
			// Each box is checked separately rather than stopping at the first gap, so one click
			// marks every unfilled box.
			if (((global::System.Windows.Forms.Control)this.detailBox1).Text == global::StringDecoder.DecodeString("ᑦ"))
			{
				this.detailError1.SetError((global::System.Windows.Forms.Control)this.detailBox1, global::StringDecoder.DecodeString("ᒽᓑᓒᓜᒉᓏᓒᓎᓕᓍᒉᓒᓜᒉᓛᓎᓚᓞᓒᓛᓎᓍᒗᑦ"));
				valid = false;
			}
			if (((global::System.Windows.Forms.Control)this.detailBox2).Text == global::StringDecoder.DecodeString("ᑦ"))
			{
				this.detailError2.SetError((global::System.Windows.Forms.Control)this.detailBox2, global::StringDecoder.DecodeString("ᒽᓑᓒᓜᒉᓏᓒᓎᓕᓍᒉᓒᓜᒉᓛᓎᓚᓞᓒᓛᓎᓍᒗᑦ"));
				valid = false;
			}
			if (((global::System.Windows.Forms.Control)this.detailBox3).Text == global::StringDecoder.DecodeString("ᑦ"))
			{
				this.detailError3.SetError((global::System.Windows.Forms.Control)this.detailBox3, global::StringDecoder.DecodeString("ᒽᓑᓒᓜᒉᓏᓒᓎᓕᓍᒉᓒᓜᒉᓛᓎᓚᓞᓒᓛᓎᓍᒗᑦ"));
				valid = false;
			}
			if (valid)
			{
				// Only the typed details go through Uri.EscapeDataString, so spaces or ampersands
				// in them cannot break the URI. The codes are taken from the boxes' displayed
				// Text, and Process.Start hands the string to the shell's handler.
				global::System.Diagnostics.Process.Start(string.Concat(global::StringDecoder.DecodeString("ᓖᓊᓒᓕᓝᓘᒣᓜᓞᓙᓙᓘᓛᓝᒩᓜᓊᓋᓎᓛᓊᓗᓊᓕᓢᓝᓒᓌᓜᒗᓌᓘᓖᒨᓜᓞᓋᓓᓎᓌᓝᒦᒼᒪᒫᒮᒻᒉᓊᓗᓊᓕᓢᓝᓒᓌᓜᒉᒵᓝᓍᒉᒖᒉᓙᓒᓙᓎᓕᓒᓗᓎᒉᓛᓎᓐᓒᓜᓝᓛᓊᓝᓒᓘᓗᒏᓋᓘᓍᓢᒦᒹᓕᓎᓊᓜᓎᒉᓎᓖᓊᓒᓕᒉᓖᓎᒉᓊᒉᒴᓎᓢᒉᒬᓘᓍᓎᒉᓏᓘᓛᒎᒙᒪᒎᒙᒪᒼᓎᓜᓜᓒᓘᓗᒉᒬᓘᓍᓎᒣᒉᑦ"), ((global::System.Windows.Forms.Control)this.codeIdBox).Text, global::StringDecoder.DecodeString("ᒎᒙᒪᒎᒙᒪᒬᓘᓖᓙᓞᓝᓎᓛᒉᒬᓘᓍᓎᒣᒉᑦ"), ((global::System.Windows.Forms.Control)this.computerIdBox).Text, global::StringDecoder.DecodeString("ᒎᒙᒪᒎᒙᒪᒬᓘᓗᓝᓊᓌᓝᒉᒷᓊᓖᓎᒣᒉᑦ"), global::System.Uri.EscapeDataString(((global::System.Windows.Forms.Control)this.detailBox1).Text), global::StringDecoder.DecodeString("ᒎᒙᒪᒎᒙᒪᒬᓘᓖᓙᓊᓗᓢᒉᒷᓊᓖᓎᒣᒉᑦ"), global::System.Uri.EscapeDataString(((global::System.Windows.Forms.Control)this.detailBox2).Text), global::StringDecoder.DecodeString("ᒎᒙᒪᒎᒙᒪᒳᓘᓋᒉᒽᓒᓝᓕᓎᒣᒉᑦ"), global::System.Uri.EscapeDataString(((global::System.Windows.Forms.Control)this.detailBox3).Text)));
			}
		}
	}
}
