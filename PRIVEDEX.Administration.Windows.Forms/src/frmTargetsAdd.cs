/*
 * Collects a sale target, a profit target and a start and end month, then writes one target record
 * per month through TargetManager. The Load handler fills in the month pickers. The Save click
 * checks that the end month is not before the start month. It then writes the start month alone
 * when MonthDiff of the two is zero, or else loops over the range. In the loop each month gets the
 * full values, or, with the period option checked, the totals divided by MonthDiff plus one. For each
 * month, an existing record found by applicable month is updated; otherwise a new record is added.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PRIVEDEX.Generic;
using PRIVEDEX.Engine;


namespace PRIVEDEX.Administration.Windows.Forms
{
    /// <summary>
    /// A dialog whose Save button carries DialogResult.OK and Cancel button DialogResult.Cancel, so
    /// either click closes it unless the Save handler resets DialogResult to None after a failed
    /// check or a caught exception.
    /// </summary>
    public class frmTargetsAdd : PRIVEDEX.Generic.Windows.Forms.ctlBaseDialog
    {
        #region Initialize Instances
        private PRIVEDEX.Generic.Windows.Controls.ctlGroupBox grpTargetType;
        private PRIVEDEX.Generic.Windows.Controls.ctlGroupBox grpFiscalPeriod;
        private PRIVEDEX.Generic.Windows.Controls.ctlButton btnCancel;
        private PRIVEDEX.Generic.Windows.Controls.ctlButton btnSave;
        private PRIVEDEX.Generic.Windows.Controls.ctlRadioButton rdoMonth;
        private PRIVEDEX.Generic.Windows.Controls.ctlRadioButton rdoPeriod;
        private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblStart;
        private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblEnd;
        private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblSaleTarget;
        private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblValue;
        /// <summary>
        /// Unlike the other controls this picker is internal, so other code in the assembly can
        /// reach it, but any value set before the form loads is overwritten by the Load handler.
        /// </summary>
        internal PRIVEDEX.Generic.Windows.Controls.ctlDatePicker dtpStart;
        private PRIVEDEX.Generic.Windows.Controls.ctlDatePicker dtpEnd;
        /// <summary>
        /// Holds the sale target; its label is lblSaleTarget, while lblValue is the label beside
        /// txtProfit.
        /// </summary>
        private PRIVEDEX.Generic.Windows.Controls.ctlDoubleBox txtValue;
        /// <summary>
        /// Starts at 0 from the designer and is read in the Save handler by casting its Value to
        /// double, the same way txtValue is read.
        /// </summary>
        private PRIVEDEX.Generic.Windows.Controls.ctlDoubleBox txtProfit;
        /// <summary>
        /// Marks dtpEnd when the end month falls before the start month, and is cleared again at
        /// the start of every save.
        /// </summary>
        private System.Windows.Forms.ErrorProvider ErrorProvider1;
        /// <summary>
        /// Holds both month pickers; the other two groups hold the target values and the fiscal
        /// period choice.
        /// </summary>
        private PRIVEDEX.Generic.Windows.Controls.ctlGroupBox grpApplicableMonth;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The components container is disposed only on an explicit dispose, not from a
            // finalizer, and the base class still runs in both cases.
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #endregion

        public frmTargetsAdd()
        {
            // Builds the controls and hooks up the Load and Save click handlers; the pickers get
            // their month values only when Load fires.
            InitializeComponent();


        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmTargetsAdd));
            this.grpTargetType = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
            this.txtProfit = new PRIVEDEX.Generic.Windows.Controls.ctlDoubleBox();
            this.txtValue = new PRIVEDEX.Generic.Windows.Controls.ctlDoubleBox();
            this.lblValue = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.lblSaleTarget = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.grpFiscalPeriod = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
            this.dtpEnd = new PRIVEDEX.Generic.Windows.Controls.ctlDatePicker();
            this.lblEnd = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.rdoPeriod = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
            this.rdoMonth = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
            this.lblStart = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
            this.dtpStart = new PRIVEDEX.Generic.Windows.Controls.ctlDatePicker();
            this.btnCancel = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this.btnSave = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
            this.ErrorProvider1 = new System.Windows.Forms.ErrorProvider();
            this.grpApplicableMonth = new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.grpTargetType)).BeginInit();
            this.grpTargetType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFiscalPeriod)).BeginInit();
            this.grpFiscalPeriod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpApplicableMonth)).BeginInit();
            this.grpApplicableMonth.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTargetType
            // 
            this.grpTargetType.BackColor = System.Drawing.Color.Transparent;
            this.grpTargetType.Controls.Add(this.txtProfit);
            this.grpTargetType.Controls.Add(this.txtValue);
            this.grpTargetType.Controls.Add(this.lblValue);
            this.grpTargetType.Controls.Add(this.lblSaleTarget);
            this.grpTargetType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpTargetType.Location = new System.Drawing.Point(8, 8);
            this.grpTargetType.Name = "grpTargetType";
            this.grpTargetType.Size = new System.Drawing.Size(376, 72);
            this.grpTargetType.TabIndex = 0;
            this.grpTargetType.Text = "Target";
            this.grpTargetType.UseThemes = false;
            this.grpTargetType.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // txtProfit
            // 
            this.txtProfit.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.txtProfit.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.txtProfit.BackColor = System.Drawing.Color.White;
            this.txtProfit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProfit.FormatString = "d";
            this.txtProfit.Location = new System.Drawing.Point(96, 40);
            this.txtProfit.Name = "txtProfit";
            this.txtProfit.Size = new System.Drawing.Size(128, 21);
            this.txtProfit.TabIndex = 8;
            this.txtProfit.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.txtProfit.Value = ((object)(0));
            this.txtProfit.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.txtProfit.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtValue
            // 
            this.txtValue.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.txtValue.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.txtValue.BackColor = System.Drawing.Color.White;
            this.txtValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValue.FormatString = "d";
            this.txtValue.Location = new System.Drawing.Point(96, 16);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(128, 21);
            this.txtValue.TabIndex = 7;
            this.txtValue.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.txtValue.Value = ((object)(0));
            this.txtValue.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.txtValue.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // lblValue
            // 
            this.lblValue.BackColor = System.Drawing.Color.Transparent;
            this.lblValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValue.Location = new System.Drawing.Point(8, 40);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(80, 23);
            this.lblValue.TabIndex = 6;
            this.lblValue.Text = "Profit Target:";
            this.lblValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSaleTarget
            // 
            this.lblSaleTarget.BackColor = System.Drawing.Color.Transparent;
            this.lblSaleTarget.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaleTarget.Location = new System.Drawing.Point(8, 16);
            this.lblSaleTarget.Name = "lblSaleTarget";
            this.lblSaleTarget.Size = new System.Drawing.Size(80, 23);
            this.lblSaleTarget.TabIndex = 4;
            this.lblSaleTarget.Text = "Sale Target:";
            this.lblSaleTarget.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpFiscalPeriod
            // 
            this.grpFiscalPeriod.BackColor = System.Drawing.Color.Transparent;
            this.grpFiscalPeriod.Controls.Add(this.rdoPeriod);
            this.grpFiscalPeriod.Controls.Add(this.rdoMonth);
            this.grpFiscalPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpFiscalPeriod.Location = new System.Drawing.Point(8, 144);
            this.grpFiscalPeriod.Name = "grpFiscalPeriod";
            this.grpFiscalPeriod.Size = new System.Drawing.Size(376, 64);
            this.grpFiscalPeriod.TabIndex = 1;
            this.grpFiscalPeriod.Text = "Fiscal Period Type";
            this.grpFiscalPeriod.UseThemes = false;
            this.grpFiscalPeriod.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // dtpEnd
            // 
            this.dtpEnd.BackColor = System.Drawing.Color.White;
            this.dtpEnd.CustomFormat = "MMMM, yyyy";
            this.dtpEnd.DateFormat = Janus.Windows.CalendarCombo.DateFormat.Custom;
            this.dtpEnd.DropDownCalendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpEnd.DropDownCalendar.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpEnd.DropDownCalendar.Location = new System.Drawing.Point(0, 0);
            this.dtpEnd.DropDownCalendar.Name = "";
            this.dtpEnd.DropDownCalendar.Size = new System.Drawing.Size(197, 182);
            this.dtpEnd.DropDownCalendar.TabIndex = 0;
            this.dtpEnd.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2007;
            this.dtpEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpEnd.Location = new System.Drawing.Point(256, 16);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.ShowDropDown = false;
            this.dtpEnd.ShowUpDown = true;
            this.dtpEnd.Size = new System.Drawing.Size(88, 21);
            this.dtpEnd.TabIndex = 14;
            this.dtpEnd.ThemedAreas = Janus.Windows.CalendarCombo.ThemedArea.None;
            this.dtpEnd.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2007;
            // 
            // lblEnd
            // 
            this.lblEnd.BackColor = System.Drawing.Color.Transparent;
            this.lblEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnd.Location = new System.Drawing.Point(176, 16);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(72, 23);
            this.lblEnd.TabIndex = 13;
            this.lblEnd.Text = "Application End:";
            this.lblEnd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdoPeriod
            // 
            this.rdoPeriod.BackColor = System.Drawing.Color.Transparent;
            this.rdoPeriod.Checked = true;
            this.rdoPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoPeriod.Location = new System.Drawing.Point(8, 16);
            this.rdoPeriod.Name = "rdoPeriod";
            this.rdoPeriod.ShowFocusRectangle = false;
            this.rdoPeriod.Size = new System.Drawing.Size(352, 23);
            this.rdoPeriod.TabIndex = 1;
            this.rdoPeriod.TabStop = true;
            this.rdoPeriod.Text = "To be divided into the monthly targets of the selected fiscal period";
            this.rdoPeriod.UseThemes = false;
            this.rdoPeriod.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // rdoMonth
            // 
            this.rdoMonth.BackColor = System.Drawing.Color.Transparent;
            this.rdoMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoMonth.Location = new System.Drawing.Point(8, 40);
            this.rdoMonth.Name = "rdoMonth";
            this.rdoMonth.ShowFocusRectangle = false;
            this.rdoMonth.Size = new System.Drawing.Size(344, 23);
            this.rdoMonth.TabIndex = 0;
            this.rdoMonth.Text = "Specified Month Only";
            this.rdoMonth.UseThemes = false;
            this.rdoMonth.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // lblStart
            // 
            this.lblStart.BackColor = System.Drawing.Color.Transparent;
            this.lblStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStart.Location = new System.Drawing.Point(8, 16);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(80, 23);
            this.lblStart.TabIndex = 11;
            this.lblStart.Text = "Application:";
            this.lblStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpStart
            // 
            this.dtpStart.BackColor = System.Drawing.Color.White;
            this.dtpStart.CustomFormat = "MMMM, yyyy";
            this.dtpStart.DateFormat = Janus.Windows.CalendarCombo.DateFormat.Custom;
            this.dtpStart.DropDownCalendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpStart.DropDownCalendar.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpStart.DropDownCalendar.Location = new System.Drawing.Point(0, 0);
            this.dtpStart.DropDownCalendar.Name = "";
            this.dtpStart.DropDownCalendar.Size = new System.Drawing.Size(197, 182);
            this.dtpStart.DropDownCalendar.TabIndex = 0;
            this.dtpStart.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2007;
            this.dtpStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpStart.Location = new System.Drawing.Point(80, 16);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.ShowDropDown = false;
            this.dtpStart.ShowUpDown = true;
            this.dtpStart.Size = new System.Drawing.Size(88, 21);
            this.dtpStart.TabIndex = 12;
            this.dtpStart.ThemedAreas = Janus.Windows.CalendarCombo.ThemedArea.None;
            this.dtpStart.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2007;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatBorderColor = System.Drawing.Color.Gray;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.HighlightActiveButton = false;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.btnCancel.Location = new System.Drawing.Point(312, 216);
            this.btnCancel.Name = "btnCancel";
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
            // btnSave
            // 
            this.btnSave.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.FlatBorderColor = System.Drawing.Color.Gray;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.HighlightActiveButton = false;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            this.btnSave.Location = new System.Drawing.Point(232, 216);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShowFocusRectangle = false;
            this.btnSave.Size = new System.Drawing.Size(72, 24);
            this.btnSave.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.btnSave.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnSave.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnSave.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
            this.btnSave.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnSave.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnSave.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnSave.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnSave.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnSave.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnSave.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnSave.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnSave.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
            this.btnSave.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.btnSave.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.btnSave.TabIndex = 4;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.UseThemes = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ErrorProvider1
            // 
            this.ErrorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.ErrorProvider1.ContainerControl = this;
            // 
            // grpApplicableMonth
            // 
            this.grpApplicableMonth.BackColor = System.Drawing.Color.Transparent;
            this.grpApplicableMonth.Controls.Add(this.dtpStart);
            this.grpApplicableMonth.Controls.Add(this.lblStart);
            this.grpApplicableMonth.Controls.Add(this.lblEnd);
            this.grpApplicableMonth.Controls.Add(this.dtpEnd);
            this.grpApplicableMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpApplicableMonth.Location = new System.Drawing.Point(8, 88);
            this.grpApplicableMonth.Name = "grpApplicableMonth";
            this.grpApplicableMonth.Size = new System.Drawing.Size(376, 48);
            this.grpApplicableMonth.TabIndex = 6;
            this.grpApplicableMonth.Text = "Applicable Month";
            this.grpApplicableMonth.UseThemes = false;
            this.grpApplicableMonth.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // frmTargetsAdd
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(390, 244);
            this.Controls.Add(this.grpApplicableMonth);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grpFiscalPeriod);
            this.Controls.Add(this.grpTargetType);
            this.Name = "frmTargetsAdd";
            this.Text = "Targets Setup";
            this.Load += new System.EventHandler(this.frmTargetsAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpTargetType)).EndInit();
            this.grpTargetType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpFiscalPeriod)).EndInit();
            this.grpFiscalPeriod.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpApplicableMonth)).EndInit();
            this.grpApplicableMonth.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void frmTargetsAdd_Load(object sender, System.EventArgs e)
        {
            // Sets the range to run from the current month to eleven months ahead.
            dtpStart.Value = PRIVEDEXFunction.GetMonthStartFromDate(DateTime.Now);
            // Eleven months are added before taking the month start, so the default range covers
            // twelve calendar months with the start month included.
            dtpEnd.Value = PRIVEDEXFunction.GetMonthStartFromDate(DateTime.Now.AddMonths(11));

        }
        /// <summary>
        /// Runs in a fixed order: clear the error marker, check the range, then write records
        /// through TargetManager inside one try block, with DialogResult reset to None on any
        /// failure path.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            DateTime targetMonth;
            double saleTarget;
            double profitTarget;
            PRIVEDEX.Engine.EntityClasses.TargetEntity targetEntity;
            // Stays true unless the range check fails, and is tested once before any record is
            // written.
            bool result = true;

            // Clears the marker left by an earlier click, so a corrected range no longer shows the
            // old error.
            ErrorProvider1.SetError(dtpEnd, "");

            // Compares the whole DateTime values, not just the displayed month and year.
            if (dtpEnd.Value < dtpStart.Value)
            {
                ErrorProvider1.SetError(dtpEnd, "Application end month must be equal to or after application start date");
                result = false;
            }
            // btnSave carries DialogResult.OK, so unless it is reset to None the dialog would
            // close even though nothing was saved.
            if (!result) { this.DialogResult = DialogResult.None; return; }

            // An exception from any cast or manager call stops processing at that point, and the
            // catch block below reports it.
            try
            {
            // Equal start and end months take this branch, which writes the full values to the
            // start month whichever option is checked, so nothing is divided.
            if (PRIVEDEXFunction.MonthDiff(dtpStart.Value, dtpEnd.Value) == 0)
            {
                targetMonth = dtpStart.Value;
                // Both text box values are read after the single-month test, so this branch never
                // looks at rdoMonth or rdoPeriod.
                saleTarget = (double)txtValue.Value;
                profitTarget = (double)txtProfit.Value;

                // Lookup is by applicable month, so a month already present is fetched and
                // overwritten rather than added a second time.
                if (PRIVEDEX.Engine.BusinessObjects.ManagerClasses.TargetManager.MGRExists(targetMonth))
                {
                    // Fetched by the same month that MGRExists checked, so the record returned
                    // here is the one that gets overwritten.
                    targetEntity = PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.TargetManagerBase.FetchUsingUniqueConstraintApplicableMonth(targetMonth);
                    targetEntity.SaleValue = saleTarget;
                    targetEntity.ProfitValue = profitTarget;
                    // Clearing Deleted means a record found for the month is saved with the flag
                    // off, whatever the flag held before.
                    targetEntity.Deleted = false;
                    PRIVEDEX.Engine.BusinessObjects.ManagerClasses.TargetManager.MGRUpdate(targetEntity);
                }
                else
                {
                    // A new entity starts from MGRCreateNew, and every field this form controls is
                    // set on it before MGRAdd.
                    targetEntity = PRIVEDEX.Engine.BusinessObjects.ManagerClasses.TargetManager.MGRCreateNew();
                    targetEntity.SaleValue = saleTarget;
                    targetEntity.ProfitValue = profitTarget;
                    targetEntity.Deleted = false;
                    // ApplicableMonth is set only on new records, because a fetched record already
                    // carries the month it was looked up by.
                    targetEntity.ApplicableMonth = targetMonth;
                    PRIVEDEX.Engine.BusinessObjects.ManagerClasses.TargetManager.MGRAdd(targetEntity);

                }
            }
            else
            {
                // With MonthDiff returning n, the loop visits n + 1 months: the start month plus 0
                // through n months. MonthDiff is evaluated again on every pass.
                for (int i = 0; i <= PRIVEDEXFunction.MonthDiff(dtpStart.Value, dtpEnd.Value); i++)
                {
                    // The start value is read again on each pass, so every month is offset from
                    // the same fixed start, not from the previous month.
                    DateTime targetStart = dtpStart.Value;
                    // For example, with i = 2 the target is the month two after the start month,
                    // and AddMonths keeps the start day or clamps it to the month's length.
                    targetMonth = targetStart.AddMonths(i);
                    // Specified Month Only repeats the full sale and profit values in every
                    // visited month.
                    if (rdoMonth.Checked)
                    {
                        // The same full values go to every month, so a twelve-month range with
                        // 12000 stores 12000 twelve times.
                        saleTarget = (double)txtValue.Value;
                        profitTarget = (double)txtProfit.Value;
                    }
                    else
                    {
                        // Splits the totals evenly by n + 1; for example, a sale target of 12000 with
                        // n = 11 gives 1000 to each month, so the n + 1 written months add back up to
                        // the total.
                        saleTarget = (double)txtValue.Value / (PRIVEDEXFunction.MonthDiff(dtpStart.Value, dtpEnd.Value) + 1);
                        // Floating-point division means a total such as 1000 over three months
                        // gives a repeating fraction per month, so stored parts may not add back
                        // exactly.
                        profitTarget = (double)txtProfit.Value / (PRIVEDEXFunction.MonthDiff(dtpStart.Value, dtpEnd.Value) + 1);
                    }

                    // Applies the same update-or-add step as the single-month branch to each
                    // visited month.
                    if (PRIVEDEX.Engine.BusinessObjects.ManagerClasses.TargetManager.MGRExists(targetMonth))
                    {
                        // Found records get the new values and are saved with Deleted cleared,
                        // exactly as in the single-month branch.
                        targetEntity = PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.TargetManagerBase.FetchUsingUniqueConstraintApplicableMonth(targetMonth);
                        targetEntity.SaleValue = saleTarget;
                        targetEntity.ProfitValue = profitTarget;
                        targetEntity.Deleted = false;
                        PRIVEDEX.Engine.BusinessObjects.ManagerClasses.TargetManager.MGRUpdate(targetEntity);
                    }
                    else
                    {
                        // Months with no record get a new entity with the month set before it is
                        // added.
                        targetEntity = PRIVEDEX.Engine.BusinessObjects.ManagerClasses.TargetManager.MGRCreateNew();
                        targetEntity.SaleValue = saleTarget;
                        targetEntity.ProfitValue = profitTarget;
                        targetEntity.Deleted = false;
                        targetEntity.ApplicableMonth = targetMonth;
                        PRIVEDEX.Engine.BusinessObjects.ManagerClasses.TargetManager.MGRAdd(targetEntity);

                    }

                }
            }
            }
            catch (Exception ex)
            {
                // Only the exception's message is shown, not its type or stack.
                PRIVEDEX.Generic.Windows.Forms.ctlMessageBox messageBox = new PRIVEDEX.Generic.Windows.Forms.ctlMessageBox();
                messageBox.CTLShowMessage(ex.Message);
                // Keeps the dialog open after an error, because btnSave's DialogResult.OK would
                // otherwise close it.
                this.DialogResult = DialogResult.None;
            }
            


        }
    }
}
