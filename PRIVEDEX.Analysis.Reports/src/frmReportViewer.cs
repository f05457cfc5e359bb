/*
 * Fills a compiled report class with a DataSet and a title parameter, shows it maximized as an MDI
 * child, and drives paging, zoom, printing and file export of that one report object. Callers set
 * the title, template, data set and parent form properties, then call CTLViewReport, which builds
 * the report into the report field. Every button handler afterwards works on that field or on the
 * embedded viewer, whose own toolbar is hidden so these buttons are its only controls. Failures
 * while building are shown in a message box, not thrown to the caller.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace PRIVEDEX.Analysis.Reports {
	/// <summary>
	/// Constructing the form neither loads nor shows anything; the window appears only when
	/// CTLViewReport reaches Show, so a caller that skips that call, or whose call fails, is left
	/// with a hidden form.
	/// </summary>
	public class frmReportViewer : PRIVEDEX.Generic.Windows.Forms.ctlBaseForm {
		/// <summary>
		/// Declared internal rather than private, so code elsewhere in the same assembly can reach
		/// the slider; its Scroll event is the only thing that changes the viewer's zoom after
		/// load.
		/// </summary>
		internal System.Windows.Forms.TrackBar trkZoom;
		internal System.Windows.Forms.Label lblZoom;
		private PRIVEDEX.Generic.Windows.Controls.ctlButton btnExit;
		private PRIVEDEX.Generic.Windows.Controls.ctlButton btnFirstPage;
		private PRIVEDEX.Generic.Windows.Controls.ctlButton btnLastPage;
		private PRIVEDEX.Generic.Windows.Controls.ctlButton btnPreviousPage;
		private PRIVEDEX.Generic.Windows.Controls.ctlButton btnNextPage;
		private PRIVEDEX.Generic.Windows.Controls.ctlButton btnPrint;
		private PRIVEDEX.Generic.Windows.Controls.ctlButton btnExportToExcel;
		private PRIVEDEX.Generic.Windows.Controls.ctlButton btnExportToPdf;
		/// <summary>
		/// Gets the report as its ReportSource in CTLViewReport; the paging, print and zoom
		/// handlers call it directly and keep no page or zoom state of their own.
		/// </summary>
		private CrystalDecisions.Windows.Forms.CrystalReportViewer ctlReportContainer;
		
		/// <summary>
		/// Only builds the controls; no report is loaded until CTLViewReport runs.
		/// </summary>
		public frmReportViewer() {
			InitializeComponent();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Managed members, including the report built in CTLViewReport, are released only on
			// this explicit path.
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
				// The report is created through Activator rather than added to components, so it
				// must be disposed separately here; clearing the field makes a repeated Dispose
				// skip it.
				if (report != null) {
					report.Dispose();
					report = null;
				}
			}
			base.Dispose( disposing );
		}

		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// Lays out a 704x492 viewer anchored on all four sides above a row of bottom-anchored
		/// controls at y 512, so resizing the form grows only the viewer; every button has TabStop
		/// off.
		/// </summary>
		private void InitializeComponent(){
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmReportViewer));
			this.trkZoom = new System.Windows.Forms.TrackBar();
			this.lblZoom = new System.Windows.Forms.Label();
			this.btnExit = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.btnFirstPage = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.btnLastPage = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.btnPreviousPage = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.btnNextPage = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.btnPrint = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.btnExportToExcel = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.btnExportToPdf = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.ctlReportContainer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			((System.ComponentModel.ISupportInitialize)(this.trkZoom)).BeginInit();
			this.SuspendLayout();
			// 
			// trkZoom
			// 
			this.trkZoom.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.trkZoom.BackColor = System.Drawing.SystemColors.Control;
			this.trkZoom.LargeChange = 10;
			this.trkZoom.Location = new System.Drawing.Point(472, 496);
			this.trkZoom.Maximum = 200;
			this.trkZoom.Minimum = 25;
			this.trkZoom.Name = "ctlZoomControl";
			this.trkZoom.Size = new System.Drawing.Size(136, 45);
			this.trkZoom.TabIndex = 36;
			this.trkZoom.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trkZoom.Value = 65;
			this.trkZoom.Scroll += new System.EventHandler(this.trkZoom_Scroll);
			// 
			// lblZoom
			// 
			this.lblZoom.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.lblZoom.BackColor = System.Drawing.SystemColors.Control;
			this.lblZoom.Location = new System.Drawing.Point(512, 532);
			this.lblZoom.Name = "lblZoom";
			this.lblZoom.Size = new System.Drawing.Size(56, 8);
			this.lblZoom.TabIndex = 37;
			this.lblZoom.Text = "Zoom";
			this.lblZoom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnExit
			// 
			this.btnExit.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.btnExit.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this.btnExit.BackColor = System.Drawing.Color.Transparent;
			this.btnExit.FlatBorderColor = System.Drawing.Color.Gray;
			this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnExit.HighlightActiveButton = false;
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("ctlSendButton.Image")));
			this.btnExit.Location = new System.Drawing.Point(616, 512);
			this.btnExit.Name = "ctlSendButton";
			this.btnExit.ShowFocusRectangle = false;
			this.btnExit.Size = new System.Drawing.Size(80, 24);
			this.btnExit.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnExit.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.btnExit.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnExit.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnExit.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnExit.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.btnExit.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnExit.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnExit.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnExit.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnExit.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnExit.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnExit.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnExit.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnExit.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnExit.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnExit.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnExit.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnExit.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnExit.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnExit.TabIndex = 38;
			this.btnExit.TabStop = false;
			this.btnExit.Text = "Exit";
			this.btnExit.UseThemes = false;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnFirstPage
			// 
			this.btnFirstPage.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.btnFirstPage.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this.btnFirstPage.BackColor = System.Drawing.Color.Transparent;
			this.btnFirstPage.FlatBorderColor = System.Drawing.Color.Gray;
			this.btnFirstPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnFirstPage.HighlightActiveButton = false;
			this.btnFirstPage.Image = ((System.Drawing.Image)(resources.GetObject("ctlFirstPageButton.Image")));
			this.btnFirstPage.Location = new System.Drawing.Point(8, 512);
			this.btnFirstPage.Name = "ctlFirstPageButton";
			this.btnFirstPage.ShowFocusRectangle = false;
			this.btnFirstPage.Size = new System.Drawing.Size(24, 24);
			this.btnFirstPage.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnFirstPage.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.btnFirstPage.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnFirstPage.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnFirstPage.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnFirstPage.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.btnFirstPage.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnFirstPage.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnFirstPage.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnFirstPage.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnFirstPage.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnFirstPage.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnFirstPage.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnFirstPage.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnFirstPage.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnFirstPage.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnFirstPage.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnFirstPage.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnFirstPage.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnFirstPage.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnFirstPage.TabIndex = 39;
			this.btnFirstPage.TabStop = false;
			this.btnFirstPage.UseThemes = false;
			this.btnFirstPage.Click += new System.EventHandler(this.btnFirstPage_Click);
			// 
			// btnLastPage
			// 
			this.btnLastPage.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.btnLastPage.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this.btnLastPage.BackColor = System.Drawing.Color.Transparent;
			this.btnLastPage.FlatBorderColor = System.Drawing.Color.Gray;
			this.btnLastPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnLastPage.HighlightActiveButton = false;
			this.btnLastPage.Image = ((System.Drawing.Image)(resources.GetObject("ctlNextPageButton.Image")));
			this.btnLastPage.Location = new System.Drawing.Point(104, 512);
			this.btnLastPage.Name = "ctlNextPageButton";
			this.btnLastPage.ShowFocusRectangle = false;
			this.btnLastPage.Size = new System.Drawing.Size(24, 24);
			this.btnLastPage.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnLastPage.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.btnLastPage.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnLastPage.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnLastPage.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnLastPage.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.btnLastPage.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnLastPage.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnLastPage.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnLastPage.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnLastPage.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnLastPage.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnLastPage.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnLastPage.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnLastPage.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnLastPage.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnLastPage.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnLastPage.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnLastPage.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnLastPage.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnLastPage.TabIndex = 40;
			this.btnLastPage.TabStop = false;
			this.btnLastPage.UseThemes = false;
			this.btnLastPage.Click += new System.EventHandler(this.btnLastPage_Click);
			// 
			// btnPreviousPage
			// 
			this.btnPreviousPage.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.btnPreviousPage.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this.btnPreviousPage.BackColor = System.Drawing.Color.Transparent;
			this.btnPreviousPage.FlatBorderColor = System.Drawing.Color.Gray;
			this.btnPreviousPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPreviousPage.HighlightActiveButton = false;
			this.btnPreviousPage.Image = ((System.Drawing.Image)(resources.GetObject("ctlLastPageButton.Image")));
			this.btnPreviousPage.Location = new System.Drawing.Point(40, 512);
			this.btnPreviousPage.Name = "ctlLastPageButton";
			this.btnPreviousPage.ShowFocusRectangle = false;
			this.btnPreviousPage.Size = new System.Drawing.Size(24, 24);
			this.btnPreviousPage.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnPreviousPage.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.btnPreviousPage.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnPreviousPage.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnPreviousPage.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnPreviousPage.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.btnPreviousPage.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnPreviousPage.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnPreviousPage.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnPreviousPage.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnPreviousPage.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnPreviousPage.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnPreviousPage.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnPreviousPage.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnPreviousPage.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnPreviousPage.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnPreviousPage.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnPreviousPage.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnPreviousPage.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnPreviousPage.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnPreviousPage.TabIndex = 41;
			this.btnPreviousPage.TabStop = false;
			this.btnPreviousPage.UseThemes = false;
			this.btnPreviousPage.Click += new System.EventHandler(this.btnPreviousPage_Click);
			// 
			// btnNextPage
			// 
			this.btnNextPage.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.btnNextPage.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this.btnNextPage.BackColor = System.Drawing.Color.Transparent;
			this.btnNextPage.FlatBorderColor = System.Drawing.Color.Gray;
			this.btnNextPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnNextPage.HighlightActiveButton = false;
			this.btnNextPage.Image = ((System.Drawing.Image)(resources.GetObject("ctlPreviousPageButton.Image")));
			this.btnNextPage.Location = new System.Drawing.Point(72, 512);
			this.btnNextPage.Name = "ctlPreviousPageButton";
			this.btnNextPage.ShowFocusRectangle = false;
			this.btnNextPage.Size = new System.Drawing.Size(24, 24);
			this.btnNextPage.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnNextPage.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.btnNextPage.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnNextPage.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnNextPage.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnNextPage.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.btnNextPage.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnNextPage.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnNextPage.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnNextPage.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnNextPage.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnNextPage.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnNextPage.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnNextPage.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnNextPage.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnNextPage.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnNextPage.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnNextPage.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnNextPage.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnNextPage.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnNextPage.TabIndex = 42;
			this.btnNextPage.TabStop = false;
			this.btnNextPage.UseThemes = false;
			this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.btnPrint.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this.btnPrint.BackColor = System.Drawing.Color.Transparent;
			this.btnPrint.FlatBorderColor = System.Drawing.Color.Gray;
			this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPrint.HighlightActiveButton = false;
			this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("ctlPrintButton.Image")));
			this.btnPrint.Location = new System.Drawing.Point(136, 512);
			this.btnPrint.Name = "ctlPrintButton";
			this.btnPrint.ShowFocusRectangle = false;
			this.btnPrint.Size = new System.Drawing.Size(80, 24);
			this.btnPrint.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnPrint.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.btnPrint.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnPrint.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnPrint.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnPrint.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.btnPrint.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnPrint.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnPrint.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnPrint.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnPrint.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnPrint.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnPrint.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnPrint.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnPrint.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnPrint.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnPrint.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnPrint.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnPrint.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnPrint.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnPrint.TabIndex = 43;
			this.btnPrint.TabStop = false;
			this.btnPrint.Text = "Print";
			this.btnPrint.UseThemes = false;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnExportToExcel
			// 
			this.btnExportToExcel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.btnExportToExcel.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this.btnExportToExcel.BackColor = System.Drawing.Color.Transparent;
			this.btnExportToExcel.FlatBorderColor = System.Drawing.Color.Gray;
			this.btnExportToExcel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnExportToExcel.HighlightActiveButton = false;
			this.btnExportToExcel.Image = ((System.Drawing.Image)(resources.GetObject("ctlExportToExcelButton.Image")));
			this.btnExportToExcel.Location = new System.Drawing.Point(224, 512);
			this.btnExportToExcel.Name = "ctlExportToExcelButton";
			this.btnExportToExcel.ShowFocusRectangle = false;
			this.btnExportToExcel.Size = new System.Drawing.Size(120, 24);
			this.btnExportToExcel.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnExportToExcel.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.btnExportToExcel.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnExportToExcel.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnExportToExcel.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnExportToExcel.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.btnExportToExcel.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnExportToExcel.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnExportToExcel.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnExportToExcel.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnExportToExcel.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnExportToExcel.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnExportToExcel.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnExportToExcel.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnExportToExcel.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnExportToExcel.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnExportToExcel.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnExportToExcel.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnExportToExcel.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnExportToExcel.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnExportToExcel.TabIndex = 44;
			this.btnExportToExcel.TabStop = false;
			this.btnExportToExcel.Text = "Export to Excel";
			this.btnExportToExcel.UseThemes = false;
			this.btnExportToExcel.Click += new System.EventHandler(this.btnExportToExcel_Click);
			// 
			// btnExportToPdf
			// 
			this.btnExportToPdf.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.btnExportToPdf.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this.btnExportToPdf.BackColor = System.Drawing.Color.Transparent;
			this.btnExportToPdf.FlatBorderColor = System.Drawing.Color.Gray;
			this.btnExportToPdf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnExportToPdf.HighlightActiveButton = false;
			this.btnExportToPdf.Image = ((System.Drawing.Image)(resources.GetObject("ctlSaveReportButton.Image")));
			this.btnExportToPdf.Location = new System.Drawing.Point(352, 512);
			this.btnExportToPdf.Name = "ctlSaveReportButton";
			this.btnExportToPdf.ShowFocusRectangle = false;
			this.btnExportToPdf.Size = new System.Drawing.Size(120, 24);
			this.btnExportToPdf.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnExportToPdf.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.btnExportToPdf.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnExportToPdf.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnExportToPdf.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnExportToPdf.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.btnExportToPdf.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnExportToPdf.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnExportToPdf.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnExportToPdf.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnExportToPdf.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnExportToPdf.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnExportToPdf.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnExportToPdf.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnExportToPdf.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnExportToPdf.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnExportToPdf.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnExportToPdf.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnExportToPdf.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.btnExportToPdf.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnExportToPdf.TabIndex = 45;
			this.btnExportToPdf.TabStop = false;
			this.btnExportToPdf.Text = "Export to PDF";
			this.btnExportToPdf.UseThemes = false;
			this.btnExportToPdf.Click += new System.EventHandler(this.btnExportToPdf_Click);
			// 
			// ctlReportContainer
			// 
			this.ctlReportContainer.ActiveViewIndex = -1;
			this.ctlReportContainer.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.ctlReportContainer.DisplayBackgroundEdge = false;
			this.ctlReportContainer.DisplayGroupTree = false;
			this.ctlReportContainer.DisplayToolbar = false;
			this.ctlReportContainer.Location = new System.Drawing.Point(0, 0);
			this.ctlReportContainer.Name = "ctlReportContainer";
			this.ctlReportContainer.ShowCloseButton = false;
			this.ctlReportContainer.ShowExportButton = false;
			this.ctlReportContainer.ShowGotoPageButton = false;
			this.ctlReportContainer.ShowGroupTreeButton = false;
			this.ctlReportContainer.ShowPageNavigateButtons = false;
			this.ctlReportContainer.ShowPrintButton = false;
			this.ctlReportContainer.ShowRefreshButton = false;
			this.ctlReportContainer.ShowTextSearchButton = false;
			this.ctlReportContainer.ShowZoomButton = false;
			this.ctlReportContainer.Size = new System.Drawing.Size(704, 492);
			this.ctlReportContainer.TabIndex = 46;
			// 
			// frmReportViewer
			// 
			this.AutoScale = false;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(720, 566);
			this.Controls.Add(this.ctlReportContainer);
			this.Controls.Add(this.btnExportToPdf);
			this.Controls.Add(this.btnExportToExcel);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.btnNextPage);
			this.Controls.Add(this.btnPreviousPage);
			this.Controls.Add(this.btnLastPage);
			this.Controls.Add(this.btnFirstPage);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.lblZoom);
			this.Controls.Add(this.trkZoom);
			this.MinimumSize = new System.Drawing.Size(728, 600);
			this.Name = "frmReportViewer";
			this.Text = "Report Viewer";
			this.Load += new System.EventHandler(this.frmReportViewer_Load);
			((System.ComponentModel.ISupportInitialize)(this.trkZoom)).EndInit();
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// Used twice by CTLViewReport, as the window caption and as the value given to the
		/// report's ReportTitle parameter.
		/// </summary>
		private string reportTitle;
		private string reportTemplate;
		private System.Data.DataSet reportDataSet;
		/// <summary>
		/// Holds the same object as report, untyped, as returned by Activator.
		/// </summary>
		private object reportInstance = null;
		private string reportGenerator;
		/// <summary>
		/// Stays null until CTLViewReport gets past the cast, and the export handlers read it
		/// directly.
		/// </summary>
		private CrystalDecisions.CrystalReports.Engine.ReportClass report = null;
		/// <summary>
		/// These accessors only store values; CTLViewReport reads them once, so changing them
		/// afterwards does not alter a report already shown.
		/// </summary>
		public string CTLReportTitle {
			get {return reportTitle;}
			set {reportTitle = value;}
		}
		public string CTLReportTemplate {
			get {return reportTemplate;}
			set {reportTemplate = value;}
		}
		/// <summary>
		/// Keeps the caller's DataSet reference; it is bound to the report only when CTLViewReport
		/// runs.
		/// </summary>
		public System.Data.DataSet CTLReportDataSet {
			get {return reportDataSet;}
			set {reportDataSet = value;}
		}
		//  The Parent MDI Form onto which the Report
		//  will be displayed.
		public System.Windows.Forms.Form CTLViewerParentMDIForm {
			get {return parentMdiForm;}
			set {parentMdiForm = value;}
		}
		/// <summary>
		/// Left null, it is assigned as-is to MdiParent, and the viewer then opens as a separate
		/// top-level window instead of an MDI child.
		/// </summary>
		private System.Windows.Forms.Form parentMdiForm = null;
		//  The Person who Generated the Report.
		public string CTLReportGenerator {
			get {return reportGenerator;}
			set {reportGenerator = value;}
		}
		/// <summary>
		/// Requires CTLReportDataSet, CTLReportTemplate and CTLReportTitle to be set beforehand;
		/// set CTLViewerParentMDIForm too so the window opens inside the main form.
		/// </summary>
		public void CTLViewReport(){
			// Everything, including Show, sits inside this try, so any failure leaves the form
			// unshown; if it fails after the cast, report is already assigned even though nothing
			// is displayed.
			try{
				// A null data set also throws here, and it ends in the same catch below.
				if (System.Linq.Enumerable.All(System.Linq.Enumerable.Cast<System.Data.DataTable>(reportDataSet.Tables), table => table.Rows.Count == 0)) {
					throw new System.Exception("There is no data available for this report. This Report will not be generated.");
				}
				System.Type reportType;
				// The template must be a bare class name, e.g. "rpt_Performance" gives
				// "PRIVEDEX.Analysis.Reports.Reports.rpt_Performance"; Type.GetType without an assembly
				// name searches only the calling assembly and mscorlib, and a null result makes
				// CreateInstance throw.
				string typeName = "PRIVEDEX.Analysis.Reports.Reports." + reportTemplate;
				reportType = System.Type.GetType(typeName);
				reportInstance = System.Activator.CreateInstance(reportType);
				// A template class that is not a ReportClass throws InvalidCastException here,
				// after reportInstance has already been set.
				report = (CrystalDecisions.CrystalReports.Engine.ReportClass) reportInstance;
				// The whole DataSet is bound to the template's table named "Customers", so a
				// template without that table fails here.
				report.Database.Tables["Customers"].SetDataSource(reportDataSet);
				Text = reportTitle;
				ParameterFieldDefinitions parameterFields;
				ParameterFieldDefinition parameterField;
				CrystalDecisions.Shared.ParameterValues values = new CrystalDecisions.Shared.ParameterValues();
				CrystalDecisions.Shared.ParameterDiscreteValue discreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
				discreteValue.Value = reportTitle;
				parameterFields = report.DataDefinition.ParameterFields;
				parameterField = parameterFields["ReportTitle"];
				// The title is appended to the parameter's current values and reapplied; the
				// template must define a "ReportTitle" parameter.
				values = parameterField.CurrentValues;
				values.Add(discreteValue);
				parameterField.ApplyCurrentValues(values);
				// Assigned only after the parameter is applied, so the viewer receives the report
				// with its title value already in place.
				ctlReportContainer.ReportSource = report;
				// Parenting, maximizing and showing come last, so the window only appears once the
				// report is fully bound.
				MdiParent = parentMdiForm;
				WindowState = FormWindowState.Maximized;
				Show();
			}
			catch (System.Exception ex) 
			{
				PRIVEDEX.Generic.Windows.Forms.ctlMessageBox messageBox = new PRIVEDEX.Generic.Windows.Forms.ctlMessageBox();
				// The text is the fixed prefix plus the exception message; e.g. empty data gives
				// the prefix followed by the "no data available" sentence thrown above.
				messageBox.CTLShowMessage("Error encountered while trying to display the report. " + ex.Message);
			}
		}
		private void btnExit_Click(object sender, System.EventArgs e){
			// Closing a form that was opened with Show also disposes it, which runs Dispose above
			// and releases the report.
			this.Close();
		}
		/// <summary>
		/// The viewer keeps track of the current page itself; these handlers only forward each
		/// button to the matching viewer call.
		/// </summary>
		private void btnFirstPage_Click(object sender, System.EventArgs e){
			ctlReportContainer.ShowFirstPage();
		}
		private void btnPreviousPage_Click(object sender, System.EventArgs e){
			ctlReportContainer.ShowPreviousPage();
		}
		private void btnNextPage_Click(object sender, System.EventArgs e){
			ctlReportContainer.ShowNextPage();
		}
		private void btnLastPage_Click(object sender, System.EventArgs e){
			ctlReportContainer.ShowLastPage();
		}
		private void btnPrint_Click(object sender, System.EventArgs e){
			ctlReportContainer.PrintReport();
		}
		/// <summary>
		/// A click beside the thumb moves it by LargeChange, 10, e.g. 65 to 75 or 55, and the new
		/// value is applied at once.
		/// </summary>
		private void trkZoom_Scroll(object sender, System.EventArgs e){
			// The slider's 25–200 range is passed as a zoom percent.
			ctlReportContainer.Zoom(trkZoom.Value);
		}
		private void frmReportViewer_Load(object sender, System.EventArgs e){
			// Matches the slider's initial value of 65 so the view and slider agree on first
			// display.
			ctlReportContainer.Zoom(65);
			// Turned off so the form adds no scroll bars of its own around the anchored viewer.
			this.AutoScroll = false;
		}
		private void btnExportToExcel_Click(object sender, System.EventArgs e){
			System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
			dialog.DefaultExt = "xls";
			dialog.Title = "Save Report";
			// With DefaultExt set, a bare name typed by the user gains the extension, e.g. "q3" is
			// saved as "q3.xls"; CheckPathExists rejects folders that do not exist.
			dialog.AddExtension = true;
			dialog.CheckPathExists = true;
			dialog.ValidateNames = true;
			dialog.Filter = "Excel Workbook (*.xls)|*.xls";
			// A cancelled dialog skips the block, so the report's export settings are left
			// untouched.
			if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK){
				CrystalDecisions.Shared.ExportOptions exportOptions = new CrystalDecisions.Shared.ExportOptions();
				CrystalDecisions.Shared.ExcelFormatOptions excelOptions = new CrystalDecisions.Shared.ExcelFormatOptions();
				CrystalDecisions.Shared.DiskFileDestinationOptions diskOptions = new CrystalDecisions.Shared.DiskFileDestinationOptions();
				// This points at the report's own options object, replacing the one just created,
				// so these settings stay on the report for later exports.
				exportOptions = report.ExportOptions;
				// Set on the new Excel options object before it is attached as the report's
				// FormatOptions two lines below.
				excelOptions.ExcelUseConstantColumnWidth = true;
				exportOptions.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.Excel;
				exportOptions.FormatOptions = excelOptions;
				exportOptions.ExportDestinationType = CrystalDecisions.Shared.ExportDestinationType.DiskFile;
				diskOptions.DiskFileName = dialog.FileName;
				exportOptions.DestinationOptions = diskOptions;
				// Relies on CTLViewReport having built report; the file is written to the path
				// chosen in the dialog.
				report.Export();
			}
		}
		private void btnExportToPdf_Click(object sender, System.EventArgs e){
			System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
			dialog.DefaultExt = "pdf";
			dialog.Title = "Save Report";
			// As in the Excel export, a bare name gains the extension, e.g. "q3" is saved as
			// "q3.pdf".
			dialog.AddExtension = true;
			dialog.CheckPathExists = true;
			dialog.ValidateNames = true;
			dialog.Filter = "Adobe PDF (*.pdf)|*.pdf";
			if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK){
				CrystalDecisions.Shared.ExportOptions exportOptions = new CrystalDecisions.Shared.ExportOptions();
				CrystalDecisions.Shared.DiskFileDestinationOptions diskOptions = new CrystalDecisions.Shared.DiskFileDestinationOptions();
				// Same shared options object as the Excel export; only format, destination and
				// file name are replaced.
				exportOptions = report.ExportOptions;
				exportOptions.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.PortableDocFormat;
				exportOptions.ExportDestinationType = CrystalDecisions.Shared.ExportDestinationType.DiskFile;
				diskOptions.DiskFileName = dialog.FileName;
				exportOptions.DestinationOptions = diskOptions;
				// Writes the file using the settings just placed on the report's shared
				// ExportOptions.
				report.Export();
			}
		}
	}
}
