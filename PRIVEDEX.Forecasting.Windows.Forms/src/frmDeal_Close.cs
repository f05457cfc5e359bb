/*
 * Closes one deal as won or lost and saves the outcome. The caller sets CTLDealID before showing
 * the form. The Load handler then fetches the deal by that ID and fills in the name label and win
 * date. All four outcome radio buttons route through OnSelectionChanged, which enables only the
 * input that belongs to the checked option. btnOK_Click, the OK handler, checks that a lost
 * outcome has a reason, writes the state, note or win date onto the loaded entity and saves it
 * through DealManager. It keeps the form open when a reason is missing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PRIVEDEX.Generic;
using Janus.Windows.GridEX;
using PRIVEDEX.Engine.Utilities;
using PRIVEDEX.Engine.BusinessObjects;
using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Generic.Windows.Forms;
using PRIVEDEX.Generic.Windows.Controls;

namespace PRIVEDEX.Forecasting.Windows.Forms
{
	/// <summary>
	/// Dialog built on ctlBaseDialog. OK is the AcceptButton and Cancel is the CancelButton, so
	/// Enter and Esc reach them. The caller reads the outcome from DialogResult.
	/// </summary>
	public class frmDeal_Close : ctlBaseDialog
	{
		private ctlButton btnCancel;
		private ctlButton btnOK;
		private ctlLabel lblDeal;
		private ctlLabelBlueBorder lblDealName;
		private ctlLabel lblDescription;
		private ctlLabel lblDelayReason;
		private ctlLabel lblCompetitionReason;
		private ctlGroupBox grpDealState;
		private ctlRadioButton rbLostCompetition;
		private ctlRadioButton rbLostDelays;
		private ctlRadioButton rbLostOther;
		private ctlRadioButton rbWon;
		private ctlTextBox txtCompetitionReason;
		private ctlTextBox txtDelayReason;
		private ctlTextBox txtLostDescription;
		private ErrorProvider errCompetitionReason;
		private ErrorProvider errDelayReason;
		private ErrorProvider errLostDescription;
		private ctlLabel lblWinDate;
		private ctlDatePicker dtpWinDate;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Loaded in the Load handler, then changed and saved by the OK handler; it is null until
		/// Load runs.
		/// </summary>
		private DealEntity deal;
		/// <summary>
		/// Holds the win date picker and its note. It starts disabled, and only OnSelectionChanged
		/// turns it on, when the Won option is checked.
		/// </summary>
		private ctlGroupBox grpWinDate;
		/// <summary>
		/// Set only through CTLDealID; it stays 0 if the caller never sets it before the form
		/// loads.
		/// </summary>
		private int dealID;
		private ctlLabel lblWinDateNote;

		/// <summary>
		/// Only builds the controls. The deal is not fetched until the Load event, so dealID can
		/// still be set between construction and showing.
		/// </summary>
		public frmDeal_Close()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Standard dispose pattern: on an explicit dispose it releases the designer container
		/// before handing off to the base dialog.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region General code

        /// <summary>
        /// Write-only, and it must be set before the form is shown because the Load handler reads
        /// dealID once.
        /// </summary>
        public int CTLDealID
        {
            set { dealID = value; }
        }

		#endregion

		#region gui events

		/// <summary>
		/// Creates and lays out the controls and wires the events. All three reason boxes and the
		/// win date group start disabled, so nothing can be typed until an option is checked. Each
		/// reason box takes at most 50 characters, which caps LostNote. Cancel carries DialogResult
		/// Cancel and OK carries DialogResult OK.
		/// </summary>
		private void InitializeComponent()
		{	
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmDeal_Close));
			this.btnCancel = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.btnOK = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.lblDeal = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.lblDealName = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
			this.grpDealState = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
			this.txtCompetitionReason = new PRIVEDEX.Generic.Windows.Controls.ctlTextBox();
			this.lblCompetitionReason = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.txtDelayReason = new PRIVEDEX.Generic.Windows.Controls.ctlTextBox();
			this.lblDelayReason = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.txtLostDescription = new PRIVEDEX.Generic.Windows.Controls.ctlTextBox();
			this.lblDescription = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.rbLostCompetition = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
			this.rbLostDelays = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
			this.rbLostOther = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
			this.rbWon = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
			this.grpWinDate = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
			this.lblWinDateNote = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.lblWinDate = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.dtpWinDate = new PRIVEDEX.Generic.Windows.Controls.ctlDatePicker();
			this.errCompetitionReason = new System.Windows.Forms.ErrorProvider();
			this.errDelayReason = new System.Windows.Forms.ErrorProvider();
			this.errLostDescription = new System.Windows.Forms.ErrorProvider();
			((System.ComponentModel.ISupportInitialize)(this.grpDealState)).BeginInit();
			this.grpDealState.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpWinDate)).BeginInit();
			this.grpWinDate.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.Appearance = Janus.Windows.UI.Appearance.Flat;
			this.btnCancel.BackColor = System.Drawing.Color.Transparent;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.FlatBorderColor = System.Drawing.Color.Gray;
			this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCancel.HighlightActiveButton = false;
			this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("cr.Image")));
			this.btnCancel.Location = new System.Drawing.Point(312, 328);
			this.btnCancel.Name = "cr";
			this.btnCancel.ShowFocusRectangle = false;
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnCancel.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.btnCancel.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.btnCancel.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnCancel.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.btnCancel.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.btnCancel.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnCancel.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnCancel.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.btnCancel.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnCancel.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnCancel.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.btnCancel.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnCancel.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnCancel.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.btnCancel.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.TabIndex = 5;
			this.btnCancel.TabStop = false;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseThemes = false;
			// 
			// btnOK
			// 
			this.btnOK.Appearance = Janus.Windows.UI.Appearance.Flat;
			this.btnOK.BackColor = System.Drawing.Color.Transparent;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.FlatBorderColor = System.Drawing.Color.Gray;
			this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnOK.HighlightActiveButton = false;
			this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("cs.Image")));
			this.btnOK.Location = new System.Drawing.Point(232, 328);
			this.btnOK.Name = "cs";
			this.btnOK.ShowFocusRectangle = false;
			this.btnOK.Size = new System.Drawing.Size(72, 24);
			this.btnOK.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnOK.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.btnOK.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.btnOK.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnOK.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnOK.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.btnOK.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.btnOK.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnOK.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnOK.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnOK.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.btnOK.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnOK.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnOK.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnOK.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.btnOK.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnOK.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnOK.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.btnOK.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.btnOK.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.btnOK.TabIndex = 4;
			this.btnOK.TabStop = false;
			this.btnOK.Text = "OK";
			this.btnOK.UseThemes = false;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// lblDeal
			// 
			this.lblDeal.BackColor = System.Drawing.Color.Transparent;
			this.lblDeal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblDeal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDeal.Location = new System.Drawing.Point(8, 8);
			this.lblDeal.Name = "ct";
			this.lblDeal.Size = new System.Drawing.Size(112, 23);
			this.lblDeal.TabIndex = 6;
			this.lblDeal.Text = "Deal:";
			this.lblDeal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDealName
			// 
			this.lblDealName.BackColor = System.Drawing.Color.Transparent;
			this.lblDealName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblDealName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblDealName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDealName.ForeColor = System.Drawing.Color.Blue;
			this.lblDealName.Location = new System.Drawing.Point(128, 8);
			this.lblDealName.Name = "cu";
			this.lblDealName.Size = new System.Drawing.Size(256, 21);
			this.lblDealName.TabIndex = 7;
			this.lblDealName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grpDealState
			// 
			this.grpDealState.BackColor = System.Drawing.Color.Transparent;
			this.grpDealState.Controls.Add(this.txtCompetitionReason);
			this.grpDealState.Controls.Add(this.lblCompetitionReason);
			this.grpDealState.Controls.Add(this.txtDelayReason);
			this.grpDealState.Controls.Add(this.lblDelayReason);
			this.grpDealState.Controls.Add(this.txtLostDescription);
			this.grpDealState.Controls.Add(this.lblDescription);
			this.grpDealState.Controls.Add(this.rbLostCompetition);
			this.grpDealState.Controls.Add(this.rbLostDelays);
			this.grpDealState.Controls.Add(this.rbLostOther);
			this.grpDealState.Controls.Add(this.rbWon);
			this.grpDealState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpDealState.Location = new System.Drawing.Point(8, 32);
			this.grpDealState.Name = "cx";
			this.grpDealState.Size = new System.Drawing.Size(376, 192);
			this.grpDealState.TabIndex = 7;
			this.grpDealState.Text = "Close as Deal Won or Lost:";
			this.grpDealState.UseThemes = false;
			this.grpDealState.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
			// 
			// txtCompetitionReason
			// 
			this.txtCompetitionReason.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.txtCompetitionReason.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.txtCompetitionReason.BackColor = System.Drawing.Color.White;
			this.txtCompetitionReason.Enabled = false;
			this.txtCompetitionReason.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCompetitionReason.Location = new System.Drawing.Point(136, 160);
			this.txtCompetitionReason.MaxLength = 50;
			this.txtCompetitionReason.Name = "dc";
			this.txtCompetitionReason.Size = new System.Drawing.Size(216, 21);
			this.txtCompetitionReason.TabIndex = 11;
			this.txtCompetitionReason.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
			this.txtCompetitionReason.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			// 
			// lblCompetitionReason
			// 
			this.lblCompetitionReason.BackColor = System.Drawing.Color.Transparent;
			this.lblCompetitionReason.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCompetitionReason.Location = new System.Drawing.Point(32, 160);
			this.lblCompetitionReason.Name = "d";
			this.lblCompetitionReason.TabIndex = 10;
			this.lblCompetitionReason.Text = "Reason:";
			this.lblCompetitionReason.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtDelayReason
			// 
			this.txtDelayReason.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.txtDelayReason.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.txtDelayReason.BackColor = System.Drawing.Color.White;
			this.txtDelayReason.Enabled = false;
			this.txtDelayReason.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtDelayReason.Location = new System.Drawing.Point(136, 112);
			this.txtDelayReason.MaxLength = 50;
			this.txtDelayReason.Name = "dd";
			this.txtDelayReason.Size = new System.Drawing.Size(216, 21);
			this.txtDelayReason.TabIndex = 9;
			this.txtDelayReason.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
			this.txtDelayReason.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			// 
			// lblDelayReason
			// 
			this.lblDelayReason.BackColor = System.Drawing.Color.Transparent;
			this.lblDelayReason.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDelayReason.Location = new System.Drawing.Point(32, 112);
			this.lblDelayReason.Name = "cw";
			this.lblDelayReason.TabIndex = 8;
			this.lblDelayReason.Text = "Reason:";
			this.lblDelayReason.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtLostDescription
			// 
			this.txtLostDescription.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.txtLostDescription.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.txtLostDescription.BackColor = System.Drawing.Color.White;
			this.txtLostDescription.Enabled = false;
			this.txtLostDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtLostDescription.Location = new System.Drawing.Point(136, 64);
			this.txtLostDescription.MaxLength = 50;
			this.txtLostDescription.Name = "de";
			this.txtLostDescription.Size = new System.Drawing.Size(216, 21);
			this.txtLostDescription.TabIndex = 7;
			this.txtLostDescription.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
			this.txtLostDescription.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			// 
			// lblDescription
			// 
			this.lblDescription.BackColor = System.Drawing.Color.Transparent;
			this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDescription.Location = new System.Drawing.Point(32, 64);
			this.lblDescription.Name = "cv";
			this.lblDescription.TabIndex = 6;
			this.lblDescription.Text = "Description:";
			this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// rbLostCompetition
			// 
			this.rbLostCompetition.BackColor = System.Drawing.Color.Transparent;
			this.rbLostCompetition.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbLostCompetition.Location = new System.Drawing.Point(8, 136);
			this.rbLostCompetition.Name = "cy";
			this.rbLostCompetition.ShowFocusRectangle = false;
			this.rbLostCompetition.Size = new System.Drawing.Size(280, 23);
			this.rbLostCompetition.TabIndex = 4;
			this.rbLostCompetition.Text = "Lost - Due to the competition and requires a reason";
			this.rbLostCompetition.UseThemes = false;
			this.rbLostCompetition.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.rbLostCompetition.CheckedChanged += new System.EventHandler(this.OnSelectionChanged);
			// 
			// rbLostDelays
			// 
			this.rbLostDelays.BackColor = System.Drawing.Color.Transparent;
			this.rbLostDelays.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbLostDelays.Location = new System.Drawing.Point(8, 88);
			this.rbLostDelays.Name = "cz";
			this.rbLostDelays.ShowFocusRectangle = false;
			this.rbLostDelays.Size = new System.Drawing.Size(320, 23);
			this.rbLostDelays.TabIndex = 3;
			this.rbLostDelays.Text = "Lost - Due to Renvevo delays and requires a reason";
			this.rbLostDelays.UseThemes = false;
			this.rbLostDelays.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.rbLostDelays.CheckedChanged += new System.EventHandler(this.OnSelectionChanged);
			// 
			// rbLostOther
			// 
			this.rbLostOther.BackColor = System.Drawing.Color.Transparent;
			this.rbLostOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbLostOther.Location = new System.Drawing.Point(8, 40);
			this.rbLostOther.Name = "da";
			this.rbLostOther.ShowFocusRectangle = false;
			this.rbLostOther.Size = new System.Drawing.Size(352, 23);
			this.rbLostOther.TabIndex = 2;
			this.rbLostOther.Text = "Lost - Due to circumstances out of anyones control";
			this.rbLostOther.UseThemes = false;
			this.rbLostOther.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.rbLostOther.CheckedChanged += new System.EventHandler(this.OnSelectionChanged);
			// 
			// rbWon
			// 
			this.rbWon.BackColor = System.Drawing.Color.Transparent;
			this.rbWon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbWon.Location = new System.Drawing.Point(8, 16);
			this.rbWon.Name = "db";
			this.rbWon.ShowFocusRectangle = false;
			this.rbWon.Size = new System.Drawing.Size(216, 23);
			this.rbWon.TabIndex = 1;
			this.rbWon.Text = "Won - Received Notice To Proceed";
			this.rbWon.UseThemes = false;
			this.rbWon.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.rbWon.CheckedChanged += new System.EventHandler(this.OnSelectionChanged);
			// 
			// grpWinDate
			// 
			this.grpWinDate.BackColor = System.Drawing.Color.Transparent;
			this.grpWinDate.Controls.Add(this.lblWinDateNote);
			this.grpWinDate.Controls.Add(this.lblWinDate);
			this.grpWinDate.Controls.Add(this.dtpWinDate);
			this.grpWinDate.Enabled = false;
			this.grpWinDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpWinDate.Location = new System.Drawing.Point(8, 224);
			this.grpWinDate.Name = "dj";
			this.grpWinDate.Size = new System.Drawing.Size(376, 96);
			this.grpWinDate.TabIndex = 8;
			this.grpWinDate.Text = "Please make sure that the date falls into the correct Forecast Period";
			this.grpWinDate.UseThemes = false;
			this.grpWinDate.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
			// 
			// lblWinDateNote
			// 
			this.lblWinDateNote.BackColor = System.Drawing.Color.Transparent;
			this.lblWinDateNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWinDateNote.ForeColor = System.Drawing.Color.Blue;
			this.lblWinDateNote.Location = new System.Drawing.Point(8, 40);
			this.lblWinDateNote.Name = "f";
			this.lblWinDateNote.Size = new System.Drawing.Size(360, 48);
			this.lblWinDateNote.TabIndex = 13;
			this.lblWinDateNote.Text = "Please note: Modification to the Win date will result in an update to all related " +
				"Project Financial and Tonnage Budget.  The Budget details will be distributed in" +
				" equal amount across the Project Forecast period from the Win date to the Target" +
				" completion date.";
			this.lblWinDateNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblWinDate
			// 
			this.lblWinDate.BackColor = System.Drawing.Color.Transparent;
			this.lblWinDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWinDate.Location = new System.Drawing.Point(8, 16);
			this.lblWinDate.Name = "e";
			this.lblWinDate.Size = new System.Drawing.Size(128, 23);
			this.lblWinDate.TabIndex = 11;
			this.lblWinDate.Text = "Win Date:";
			this.lblWinDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dtpWinDate
			// 
			this.dtpWinDate.BackColor = System.Drawing.Color.White;
			this.dtpWinDate.CustomFormat = "MMM dd, yyyy";
			this.dtpWinDate.DateFormat = Janus.Windows.CalendarCombo.DateFormat.MediumDate;
			// 
			// dtpWinDate.DropDownCalendar
			// 
			this.dtpWinDate.DropDownCalendar.FirstMonth = new System.DateTime(2006, 3, 1, 0, 0, 0, 0);
			this.dtpWinDate.DropDownCalendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dtpWinDate.DropDownCalendar.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dtpWinDate.DropDownCalendar.Location = new System.Drawing.Point(0, 0);
			this.dtpWinDate.DropDownCalendar.Name = "";
			this.dtpWinDate.DropDownCalendar.Size = new System.Drawing.Size(197, 182);
			this.dtpWinDate.DropDownCalendar.TabIndex = 0;
			this.dtpWinDate.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2003;
			this.dtpWinDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dtpWinDate.Location = new System.Drawing.Point(136, 16);
			this.dtpWinDate.Name = "df";
			this.dtpWinDate.ShowUpDown = true;
			this.dtpWinDate.Size = new System.Drawing.Size(128, 21);
			this.dtpWinDate.TabIndex = 12;
			this.dtpWinDate.ThemedAreas = Janus.Windows.CalendarCombo.ThemedArea.None;
			this.dtpWinDate.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2003;
			// 
			// errCompetitionReason
			// 
			this.errCompetitionReason.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.errCompetitionReason.ContainerControl = this;
			this.errCompetitionReason.Icon = ((System.Drawing.Icon)(resources.GetObject("dg.Icon")));
			// 
			// errDelayReason
			// 
			this.errDelayReason.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.errDelayReason.ContainerControl = this;
			this.errDelayReason.Icon = ((System.Drawing.Icon)(resources.GetObject("dh.Icon")));
			// 
			// errLostDescription
			// 
			this.errLostDescription.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.errLostDescription.ContainerControl = this;
			this.errLostDescription.Icon = ((System.Drawing.Icon)(resources.GetObject("di.Icon")));
			// 
			// frmDeal_Close
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(390, 356);
			this.Controls.Add(this.grpWinDate);
			this.Controls.Add(this.grpDealState);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lblDeal);
			this.Controls.Add(this.lblDealName);
			this.Name = "frmDeal_Close";
			this.Text = "Deal Close";
			this.Load += new System.EventHandler(this.DialogDealClose_Load);
			((System.ComponentModel.ISupportInitialize)(this.grpDealState)).EndInit();
			this.grpDealState.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grpWinDate)).EndInit();
			this.grpWinDate.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		
		#endregion

		#region gui events

		/// <summary>
		/// Must run before btnOK_Click, which uses the deal field without a null check. The entity
		/// fetched here is the same object that the OK handler changes and saves.
		/// </summary>
		private void DialogDealClose_Load(object sender, System.EventArgs e)
		{
            // Fetches by whatever dealID holds at load time. If CTLDealID was never set, that is
            // 0.
            this.deal = DealManager.MGRGetEntityWithM1Entities(this.dealID);
            this.lblDealName.Text = this.deal.Name;
            // Defaults the picker to today with no time part. A won close that leaves the date
            // alone therefore moves the win date to today, unless the deal already has that date.
            this.dtpWinDate.Value = DateTime.Now.Date;
		}
		
		/// <summary>
		/// Shared CheckedChanged handler for all four radio buttons. It fires for the button being
		/// unchecked as well as the one being checked, so it resets every field first and then
		/// enables only the one for the checked option.
		/// </summary>
		private void OnSelectionChanged(object sender, System.EventArgs e)
		{
            this.txtLostDescription.Enabled = false;
            this.txtDelayReason.Enabled = false;
            this.txtCompetitionReason.Enabled = false;

			// Switching options throws away any reason already typed, so a reason never carries
			// over to another lost state.
			this.txtLostDescription.Text = "";
			this.txtDelayReason.Text = "";
			this.txtCompetitionReason.Text = "";

			// Disabled together with the text boxes, so for any lost option the win date cannot be
			// edited.
			this.grpWinDate.Enabled = false;

			// These are separate checks, not an else chain. That works because the four buttons
			// share grpDealState, so at most one reads as checked.
			if(this.rbWon.Checked)
			{
				this.grpWinDate.Enabled = true;
			}
			if(this.rbLostOther.Checked)
			{
				this.txtLostDescription.Enabled = true;
			}
			if(this.rbLostDelays.Checked)
			{
				this.txtDelayReason.Enabled = true;
			}
			if(this.rbLostCompetition.Checked)
			{
				this.txtCompetitionReason.Enabled = true;
			}
		}

		/// <summary>
		/// btnOK's DialogResult is OK, so the form closes after this handler unless the handler
		/// sets DialogResult to something else. Each path below chooses whether to close by setting
		/// it.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// With no option checked, the else branch sets Cancel, so the form closes without
			// saving.
			if(this.rbWon.Checked || this.rbLostOther.Checked || this.rbLostDelays.Checked || this.rbLostCompetition.Checked)
			{
				// Clears icons left by an earlier failed click, so only the current errors show.
				this.errLostDescription.SetError(this.txtLostDescription, "");
				this.errDelayReason.SetError(this.txtDelayReason, "");
				this.errCompetitionReason.SetError(this.txtCompetitionReason, "");
				// Starts true and is only ever cleared. Every failing check therefore gets its
				// icon in the same click before the form decides whether to close.
				bool valid = true;

				// Only an empty box fails, and each lost option checks only its own text box,
				// which is the only one enabled.
				if(this.rbLostOther.Checked && this.txtLostDescription.Text == "")
				{
					this.errLostDescription.SetError(this.txtLostDescription, "You must enter a reason for losing the deal.");
					valid = false;
				}
				if(this.rbLostDelays.Checked && this.txtDelayReason.Text == "")
				{
					this.errDelayReason.SetError(this.txtDelayReason, "You must enter a reason for losing the deal.");
					valid = false;
				}
				if(this.rbLostCompetition.Checked && this.txtCompetitionReason.Text == "")
				{
					this.errCompetitionReason.SetError(this.txtCompetitionReason, "You must enter a reason for losing the deal.");
					valid = false;
				}
				if(!valid)
				{
					// btnOK carries DialogResult OK, so without resetting it to None the form
					// would close despite the error.
					this.DialogResult = System.Windows.Forms.DialogResult.None;
				}
				else
				{
					// The deal itself is changed only after validation passes, so a rejected click
					// leaves the loaded entity untouched.
					if(this.rbWon.Checked) 
					{
                        // Only the date part of the picker value is compared. When it matches the
                        // stored date, DealDate and DealMonth stay as they are.
                        DateTime inputWinDate = this.dtpWinDate.Value;
                        // apply the change only if the date is different    
                        if(inputWinDate.Date != this.deal.DealDate)
                        {
                            // update Deal Win Date
                            this.deal.DealDate = this.dtpWinDate.Value;
                            // DealMonth is derived from the same picker value, so the two stay in
                            // step.
                            this.deal.DealMonth = PRIVEDEXFunction.GetMonthStartFromDate(this.dtpWinDate.Value);
                        }
						// Each branch sets the state ID paired with its option, stamps LastChanged
						// and sets CubeRecalcRequired to 1. A new branch needs all three.
						this.deal.DealStateID = 200;
                        this.deal.LastChanged = DateTime.Now;
                        this.deal.CubeRecalcRequired = 1;
					}

					// Only one radio button can be checked, so exactly one of these blocks runs
					// before the single save below.
					if(this.rbLostOther.Checked) 
					{
						// The note comes from the box tied to the checked option. It cannot be
						// empty here, though a box holding only spaces passes the check above.
						this.deal.DealStateID = 300;
						this.deal.LostNote = this.txtLostDescription.Text;
                        this.deal.LastChanged = DateTime.Now;
                        this.deal.CubeRecalcRequired = 1;
					}

					if(this.rbLostDelays.Checked) 
					{
						this.deal.DealStateID = 301;
						this.deal.LostNote = this.txtDelayReason.Text;
                        this.deal.LastChanged = DateTime.Now;
                        this.deal.CubeRecalcRequired = 1;
					}

					if(this.rbLostCompetition.Checked) 
					{
						this.deal.DealStateID = 400;
						this.deal.LostNote = this.txtCompetitionReason.Text;
                        this.deal.LastChanged = DateTime.Now;
                        this.deal.CubeRecalcRequired = 1;
					}
			
					//call save to save the deal value
					try
					{
                    // Saves the entity changed above in one call. If the save succeeds,
                    // DialogResult is still OK and the form closes.
                    DealManager.MGRUpdate(this.deal);
					}
					catch(Exception ex)
					{
						// On failure the message text is shown, and DialogResult None keeps the
						// dialog open. The entity keeps the values already written, so pressing OK
						// again writes them again with a fresh LastChanged.
						ctlMessageBox ctlMB = new ctlMessageBox();
						ctlMB.CTLShowMessage(ex.Message);
						this.DialogResult = System.Windows.Forms.DialogResult.None;
					}
				}
			}
			else
			{
				// Set explicitly so that pressing OK with nothing chosen reports Cancel to the
				// caller rather than OK.
				this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			}
		}

		#endregion


	}
}
