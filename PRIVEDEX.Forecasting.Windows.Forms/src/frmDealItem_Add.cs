/*
 * Binds the active products, sorted by product code, into the product combo, and refreshes unit
 * cost and unit price from the chosen product record on every selection. Two radio buttons pick
 * which value the user types: in price mode the margin is derived and shown read-only, and in
 * margin mode the price is. Leaving the editable box recomputes the other value and writes both
 * the box and its overlaid read-only label. The caller must set CTLDealID before OK is pressed,
 * because OK reads the deal loaded there. OK checks the quantity, computes unit and line figures
 * from the controls, passes the entity to DealItemManager.MGRAdd and exposes it through
 * CTLAddedEntity.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using PRIVEDEX.Generic;
using PRIVEDEX.Generic.Windows.Forms;
using PRIVEDEX.Generic.Windows.Controls;  
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Forecasting.Windows.Forms
{
	/// <summary>
	/// Dialog for adding a product item to a deal.
	/// </summary>
	public class frmDealItem_Add : ctlBaseDialog
	{           
        private PRIVEDEX.Generic.Windows.Controls.ctlButton ctlButton_Cancel;
        private PRIVEDEX.Generic.Windows.Controls.ctlButton ctlButton_OK;
        protected PRIVEDEX.Generic.Windows.Controls.ctlCombo ctlCombo_ProductID;
        private PRIVEDEX.Generic.Windows.Controls.ctlLabel ctlLabel3;
        private PRIVEDEX.Generic.Windows.Controls.ctlLabel ctlLabel10;
        private PRIVEDEX.Generic.Windows.Controls.ctlLabel ctlLabel9;
        private PRIVEDEX.Generic.Windows.Controls.ctlDoubleBox ctlTextBox_Price;
        private PRIVEDEX.Generic.Windows.Controls.ctlDoubleBox ctlTextBox_Margin;
        private PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder ctlLabel_UnitCost;
        private PRIVEDEX.Generic.Windows.Controls.ctlLabel ctlLabel1;
        private System.Windows.Forms.ErrorProvider errorProvider;    
        protected PRIVEDEX.Generic.Windows.Controls.ctlDoubleBox ctlTextBox_Quantity;
        private PRIVEDEX.Generic.Windows.Controls.ctlRadioButton ctlRadioButton_Margin;
        private PRIVEDEX.Generic.Windows.Controls.ctlRadioButton ctlRadioButton_Price;
        private PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder ctlLabel_Margin;
        private PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder ctlLabel2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        public frmDealItem_Add()
        {
            InitializeComponent();
            SwitchControls();
        }     
     
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmDealItem_Add));
			this.ctlButton_Cancel = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.ctlButton_OK = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.ctlCombo_ProductID = new PRIVEDEX.Generic.Windows.Controls.ctlCombo();
			this.ctlLabel3 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.ctlLabel10 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.ctlLabel9 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.ctlTextBox_Price = new PRIVEDEX.Generic.Windows.Controls.ctlDoubleBox();
			this.ctlTextBox_Margin = new PRIVEDEX.Generic.Windows.Controls.ctlDoubleBox();
			this.ctlTextBox_Quantity = new PRIVEDEX.Generic.Windows.Controls.ctlDoubleBox();
			this.ctlLabel_UnitCost = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
			this.ctlLabel1 = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
			this.errorProvider = new System.Windows.Forms.ErrorProvider();
			this.ctlLabel_Margin = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
			this.ctlRadioButton_Margin = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
			this.ctlRadioButton_Price = new PRIVEDEX.Generic.Windows.Controls.ctlRadioButton();
			this.ctlLabel2 = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
			this.SuspendLayout();
			// 
			// ctlButton_Cancel
			// 
			this.ctlButton_Cancel.Appearance = Janus.Windows.UI.Appearance.Flat;
			this.ctlButton_Cancel.BackColor = System.Drawing.Color.Transparent;
			this.ctlButton_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ctlButton_Cancel.FlatBorderColor = System.Drawing.Color.Gray;
			this.ctlButton_Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlButton_Cancel.HighlightActiveButton = false;
			this.ctlButton_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("ctlButton_Cancel.Image")));
			this.ctlButton_Cancel.Location = new System.Drawing.Point(336, 104);
			this.ctlButton_Cancel.Name = "ctlButton_Cancel";
			this.ctlButton_Cancel.ShowFocusRectangle = false;
			this.ctlButton_Cancel.Size = new System.Drawing.Size(72, 24);
			this.ctlButton_Cancel.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ctlButton_Cancel.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.ctlButton_Cancel.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.ctlButton_Cancel.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.ctlButton_Cancel.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ctlButton_Cancel.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.ctlButton_Cancel.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.ctlButton_Cancel.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this.ctlButton_Cancel.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ctlButton_Cancel.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.ctlButton_Cancel.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.ctlButton_Cancel.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.ctlButton_Cancel.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ctlButton_Cancel.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.ctlButton_Cancel.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.ctlButton_Cancel.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.ctlButton_Cancel.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ctlButton_Cancel.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.ctlButton_Cancel.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.ctlButton_Cancel.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.ctlButton_Cancel.TabIndex = 11;
			this.ctlButton_Cancel.TabStop = false;
			this.ctlButton_Cancel.Text = "&Cancel";
			this.ctlButton_Cancel.UseThemes = false;
			// 
			// ctlButton_OK
			// 
			this.ctlButton_OK.Appearance = Janus.Windows.UI.Appearance.Flat;
			this.ctlButton_OK.BackColor = System.Drawing.Color.Transparent;
			this.ctlButton_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ctlButton_OK.FlatBorderColor = System.Drawing.Color.Gray;
			this.ctlButton_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlButton_OK.HighlightActiveButton = false;
			this.ctlButton_OK.Image = ((System.Drawing.Image)(resources.GetObject("ctlButton_OK.Image")));
			this.ctlButton_OK.Location = new System.Drawing.Point(256, 104);
			this.ctlButton_OK.Name = "ctlButton_OK";
			this.ctlButton_OK.ShowFocusRectangle = false;
			this.ctlButton_OK.Size = new System.Drawing.Size(72, 24);
			this.ctlButton_OK.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ctlButton_OK.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.ctlButton_OK.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.ctlButton_OK.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.ctlButton_OK.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ctlButton_OK.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.ctlButton_OK.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.ctlButton_OK.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this.ctlButton_OK.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ctlButton_OK.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.ctlButton_OK.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.ctlButton_OK.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.ctlButton_OK.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ctlButton_OK.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.ctlButton_OK.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.ctlButton_OK.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.ctlButton_OK.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ctlButton_OK.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.ctlButton_OK.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.ForwardDiagonal;
			this.ctlButton_OK.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.ctlButton_OK.TabIndex = 10;
			this.ctlButton_OK.TabStop = false;
			this.ctlButton_OK.Text = "&OK";
			this.ctlButton_OK.UseThemes = false;
			this.ctlButton_OK.Click += new System.EventHandler(this.ctlButton_OK_Click);
			// 
			// ctlCombo_ProductID
			// 
			this.ctlCombo_ProductID.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this.ctlCombo_ProductID.DropListFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlCombo_ProductID.FlatBorderColor = System.Drawing.Color.Gray;
			this.ctlCombo_ProductID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlCombo_ProductID.Location = new System.Drawing.Point(112, 8);
			this.ctlCombo_ProductID.Name = "ctlCombo_ProductID";
			this.ctlCombo_ProductID.Size = new System.Drawing.Size(296, 21);
			this.ctlCombo_ProductID.TabIndex = 1;
			this.ctlCombo_ProductID.UseThemes = false;
			this.ctlCombo_ProductID.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.ctlCombo_ProductID.SelectedValueChanged += new System.EventHandler(this.ctlCombo_ProductID_SelectedValueChanged);
			// 
			// ctlLabel3
			// 
			this.ctlLabel3.BackColor = System.Drawing.Color.Transparent;
			this.ctlLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlLabel3.Location = new System.Drawing.Point(24, 8);
			this.ctlLabel3.Name = "ctlLabel3";
			this.ctlLabel3.Size = new System.Drawing.Size(72, 23);
			this.ctlLabel3.TabIndex = 0;
			this.ctlLabel3.Text = "Product";
			this.ctlLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlLabel10
			// 
			this.ctlLabel10.BackColor = System.Drawing.Color.Transparent;
			this.ctlLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlLabel10.Location = new System.Drawing.Point(24, 80);
			this.ctlLabel10.Name = "ctlLabel10";
			this.ctlLabel10.Size = new System.Drawing.Size(72, 23);
			this.ctlLabel10.TabIndex = 6;
			this.ctlLabel10.Text = "Unit Cost";
			this.ctlLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlLabel9
			// 
			this.ctlLabel9.BackColor = System.Drawing.Color.Transparent;
			this.ctlLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlLabel9.Location = new System.Drawing.Point(24, 104);
			this.ctlLabel9.Name = "ctlLabel9";
			this.ctlLabel9.Size = new System.Drawing.Size(72, 23);
			this.ctlLabel9.TabIndex = 8;
			this.ctlLabel9.Text = "Quantity";
			this.ctlLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlTextBox_Price
			// 
			this.ctlTextBox_Price.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.ctlTextBox_Price.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.ctlTextBox_Price.BackColor = System.Drawing.Color.White;
			this.ctlTextBox_Price.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlTextBox_Price.FormatString = "#,##0.00";
			this.ctlTextBox_Price.Location = new System.Drawing.Point(112, 32);
			this.ctlTextBox_Price.Name = "ctlTextBox_Price";
			this.ctlTextBox_Price.Size = new System.Drawing.Size(120, 21);
			this.ctlTextBox_Price.TabIndex = 3;
			this.ctlTextBox_Price.Text = "0.00";
			this.ctlTextBox_Price.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this.ctlTextBox_Price.Value = 0;
			this.ctlTextBox_Price.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			this.ctlTextBox_Price.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			this.ctlTextBox_Price.Leave += new System.EventHandler(this.ctlTextBox_Price_Leave);
			// 
			// ctlTextBox_Margin
			// 
			this.ctlTextBox_Margin.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.ctlTextBox_Margin.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.ctlTextBox_Margin.BackColor = System.Drawing.Color.White;
			this.ctlTextBox_Margin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlTextBox_Margin.FormatString = "#,##0.00";
			this.ctlTextBox_Margin.Location = new System.Drawing.Point(112, 56);
			this.ctlTextBox_Margin.Name = "ctlTextBox_Margin";
			this.ctlTextBox_Margin.Size = new System.Drawing.Size(120, 21);
			this.ctlTextBox_Margin.TabIndex = 5;
			this.ctlTextBox_Margin.Text = "0.00";
			this.ctlTextBox_Margin.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this.ctlTextBox_Margin.Value = 0;
			this.ctlTextBox_Margin.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			this.ctlTextBox_Margin.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			this.ctlTextBox_Margin.Leave += new System.EventHandler(this.ctlTextBox_Margin_Leave);
			// 
			// ctlTextBox_Quantity
			// 
			this.ctlTextBox_Quantity.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.ctlTextBox_Quantity.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.ctlTextBox_Quantity.BackColor = System.Drawing.Color.White;
			this.ctlTextBox_Quantity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlTextBox_Quantity.FormatString = "#,##0.00";
			this.ctlTextBox_Quantity.Location = new System.Drawing.Point(112, 104);
			this.ctlTextBox_Quantity.Name = "ctlTextBox_Quantity";
			this.ctlTextBox_Quantity.Size = new System.Drawing.Size(120, 21);
			this.ctlTextBox_Quantity.TabIndex = 9;
			this.ctlTextBox_Quantity.Text = "0.00";
			this.ctlTextBox_Quantity.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this.ctlTextBox_Quantity.Value = 1;
			this.ctlTextBox_Quantity.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			this.ctlTextBox_Quantity.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			// 
			// ctlLabel_UnitCost
			// 
			this.ctlLabel_UnitCost.BackColor = System.Drawing.Color.Transparent;
			this.ctlLabel_UnitCost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ctlLabel_UnitCost.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ctlLabel_UnitCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlLabel_UnitCost.ForeColor = System.Drawing.Color.Blue;
			this.ctlLabel_UnitCost.Location = new System.Drawing.Point(112, 80);
			this.ctlLabel_UnitCost.Name = "ctlLabel_UnitCost";
			this.ctlLabel_UnitCost.Size = new System.Drawing.Size(120, 21);
			this.ctlLabel_UnitCost.TabIndex = 7;
			this.ctlLabel_UnitCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ctlLabel1
			// 
			this.ctlLabel1.BackColor = System.Drawing.Color.Transparent;
			this.ctlLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlLabel1.Location = new System.Drawing.Point(232, 55);
			this.ctlLabel1.Name = "ctlLabel1";
			this.ctlLabel1.Size = new System.Drawing.Size(24, 23);
			this.ctlLabel1.TabIndex = 12;
			this.ctlLabel1.Text = "%";
			this.ctlLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// errorProvider
			// 
			this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.errorProvider.ContainerControl = this;
			this.errorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("jj.Icon")));
			// 
			// ctlLabel_Margin
			// 
			this.ctlLabel_Margin.BackColor = System.Drawing.Color.Transparent;
			this.ctlLabel_Margin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ctlLabel_Margin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ctlLabel_Margin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlLabel_Margin.ForeColor = System.Drawing.Color.Blue;
			this.ctlLabel_Margin.Location = new System.Drawing.Point(112, 56);
			this.ctlLabel_Margin.Name = "ctlLabel_Margin";
			this.ctlLabel_Margin.Size = new System.Drawing.Size(120, 21);
			this.ctlLabel_Margin.TabIndex = 14;
			this.ctlLabel_Margin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ctlRadioButton_Margin
			// 
			this.ctlRadioButton_Margin.BackColor = System.Drawing.Color.Transparent;
			this.ctlRadioButton_Margin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlRadioButton_Margin.Location = new System.Drawing.Point(8, 56);
			this.ctlRadioButton_Margin.Name = "ctlRadioButton_Margin";
			this.ctlRadioButton_Margin.ShowFocusRectangle = false;
			this.ctlRadioButton_Margin.Size = new System.Drawing.Size(88, 23);
			this.ctlRadioButton_Margin.TabIndex = 16;
			this.ctlRadioButton_Margin.Text = "Margin";
			this.ctlRadioButton_Margin.UseThemes = false;
			this.ctlRadioButton_Margin.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.ctlRadioButton_Margin.CheckedChanged += new System.EventHandler(this.ctlRadioButton_Margin_CheckedChanged);
			// 
			// ctlRadioButton_Price
			// 
			this.ctlRadioButton_Price.BackColor = System.Drawing.Color.Transparent;
			this.ctlRadioButton_Price.Checked = true;
			this.ctlRadioButton_Price.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlRadioButton_Price.Location = new System.Drawing.Point(8, 32);
			this.ctlRadioButton_Price.Name = "ctlRadioButton_Price";
			this.ctlRadioButton_Price.ShowFocusRectangle = false;
			this.ctlRadioButton_Price.Size = new System.Drawing.Size(88, 23);
			this.ctlRadioButton_Price.TabIndex = 15;
			this.ctlRadioButton_Price.TabStop = true;
			this.ctlRadioButton_Price.Text = "Unit Price";
			this.ctlRadioButton_Price.UseThemes = false;
			this.ctlRadioButton_Price.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.ctlRadioButton_Price.CheckedChanged += new System.EventHandler(this.ctlRadioButton_Price_CheckedChanged);
			// 
			// ctlLabel2
			// 
			this.ctlLabel2.BackColor = System.Drawing.Color.Transparent;
			this.ctlLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ctlLabel2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ctlLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlLabel2.ForeColor = System.Drawing.Color.Blue;
			this.ctlLabel2.Location = new System.Drawing.Point(112, 32);
			this.ctlLabel2.Name = "ctlLabel2";
			this.ctlLabel2.Size = new System.Drawing.Size(120, 21);
			this.ctlLabel2.TabIndex = 17;
			this.ctlLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ctlLabel2.Visible = false;
			// 
			// frmDealItem_Add
			// 
			this.AcceptButton = this.ctlButton_OK;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.CancelButton = this.ctlButton_Cancel;
			this.ClientSize = new System.Drawing.Size(414, 132);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.ctlLabel2,
																		  this.ctlRadioButton_Margin,
																		  this.ctlRadioButton_Price,
																		  this.ctlLabel_Margin,
																		  this.ctlLabel1,
																		  this.ctlLabel_UnitCost,
																		  this.ctlTextBox_Quantity,
																		  this.ctlTextBox_Margin,
																		  this.ctlTextBox_Price,
																		  this.ctlLabel9,
																		  this.ctlLabel10,
																		  this.ctlCombo_ProductID,
																		  this.ctlLabel3,
																		  this.ctlButton_Cancel,
																		  this.ctlButton_OK});
			this.Name = "frmDealItem_Add";
			this.Text = "Add Item to Selected Deal";
			this.Load += new System.EventHandler(this.frmDealItem_Add_Load);
			this.ResumeLayout(false);
		}
		#endregion
        
        #region " Property "
        /// <summary>
        /// Created once when the form is constructed; OK fills it and adds it, so the caller can
        /// read it through CTLAddedEntity after the dialog closes.
        /// </summary>
        protected PRIVEDEX.Engine.EntityClasses.DealItemEntity addedEntity = DealItemManager.MGRCreateNew();
        public PRIVEDEX.Engine.EntityClasses.DealItemEntity CTLAddedEntity
        {
            get { return addedEntity; }
        }

        private PRIVEDEX.Engine.EntityClasses.DealEntity dealEntity;
        private int dealID;
        /// <summary>
        /// Write-only; setting it loads the deal at once, and OK takes DealID from that loaded
        /// entity, not from dealID.
        /// </summary>
        public int CTLDealID
        {
            set 
            { 
                dealID = value;
                dealEntity = DealManager.MGRGetEntity(dealID);
            }
        }

        
        #endregion

        #region " Method "    
        /// <summary>
        /// Loads the product for the current combo value and writes cost and price into the
        /// controls. A product with zero cost disables margin mode. Both branches check the price
        /// button, so every product change returns the dialog to price mode.
        /// </summary>
        private void UpdateProductValues()
        {                                   
            if (ctlCombo_ProductID.SelectedValue == null)
            {
                return;
            }
            ProductEntity product = ProductManager.MGRGetEntity( (int)ctlCombo_ProductID.SelectedValue );
            double costPrice = product.UnitCost;            
            double sellingPrice = product.UnitPrice;                      
            ctlLabel_UnitCost.Text = costPrice.ToString("#,##0.00");
            ctlTextBox_Price.Text = sellingPrice.ToString("#,##0.00");
            ctlLabel2.Text = sellingPrice.ToString("#,##0.00");
            // The cost label must be written before this call, because CalculateUnitMargin parses
            // the cost back from that label's text.
            CalculateUnitMargin(product.UnitPrice);

            if (costPrice == 0)
            {                
                ctlRadioButton_Price.Checked = true;
                ctlRadioButton_Margin.Enabled = false;
            }
            else
            {
                ctlRadioButton_Price.Checked = true;
                ctlRadioButton_Margin.Enabled = true;
            }                        
        } 

        /// <summary>
        /// Takes a unit price and raises a negative price to 0. It gets a margin fraction from
        /// PRIVEDEXFunction.GetMarginFromPrice and shows it as a percentage in both the margin box and
        /// its label, for example 0.25 shown as 25.00. It then writes the clamped price back to the
        /// price box and the price label.
        /// </summary>
        protected void CalculateUnitMargin(double price)
        {
            // The cost used here is the two-decimal display text, parsed in the current culture,
            // not the product's stored UnitCost.
            double costPrice = Convert.ToDouble(ctlLabel_UnitCost.Text);
            
            // negative price
            if (price < 0)
            {
                price = 0;       
            }
            
            // calc margin and update controls
            double margin = PRIVEDEXFunction.GetMarginFromPrice(costPrice, price);
            ctlTextBox_Margin.Value = margin * 100;
            ctlLabel_Margin.Text = Convert.ToDouble(margin * 100).ToString("#,##0.00");            
                            
            ctlTextBox_Price.Text = price.ToString("#,##0.00");
            ctlLabel2.Text = price.ToString("#,##0.00");            
        }

        /// <summary>
        /// Takes a margin as a fraction and clamps it into the range 0 to 0.9999 before deriving
        /// the price. An entry of 120% arrives as 1.2 and is stored and shown as 99.99. A cost of
        /// zero or less forces 1.0, which the upper cap then turns into 0.9999.
        /// </summary>
        private void CalculateUnitPrice(double margin)
        {
            double costPrice = Convert.ToDouble(ctlLabel_UnitCost.Text);

            // cost price = 0
            if (costPrice <= 0)
            {
                margin = 1.0;
            }

            // negative margin
            if (margin < 0)
            {
                margin = 0;       
            }

            // margin > 99.99
            if (margin >= 0.9999)
            {
                margin = 0.9999;
            }

            // calc price and update controls
            double price = PRIVEDEXFunction.GetPriceFromMargin(costPrice, margin);
            ctlTextBox_Margin.Value = margin * 100;
            ctlLabel_Margin.Text = Convert.ToDouble(margin * 100).ToString("#,##0.00");    
            ctlTextBox_Price.Text = price.ToString("#,##0.00");
            ctlLabel2.Text = price.ToString("#,##0.00");            
        } 

        /// <summary>
        /// Each text box shares its position with a blue-bordered label, so exactly one of each
        /// pair is visible. The mode decides which value can be edited, and focus moves into that
        /// box. Running it twice in a row gives the same result.
        /// </summary>
        private void SwitchControls()
        {
            if (ctlRadioButton_Price.Checked) // price
            {
                ctlTextBox_Price.Visible =  true;
                ctlLabel2.Visible = false;
                ctlTextBox_Margin.Visible = false;
                ctlLabel_Margin.Visible = true;         
                ctlTextBox_Price.Select();                
            }
            else // margin
            {
                ctlTextBox_Price.Visible = false;
                ctlLabel2.Visible = true;
                ctlTextBox_Margin.Visible = true;
                ctlLabel_Margin.Visible = false;         
                ctlTextBox_Margin.Select();                
            }
        }
        #endregion

        #region " Events "   
        /// <summary>
        /// Loads and binds the products, then calls UpdateProductValues explicitly so the first
        /// product's values appear. Any exception during loading or binding shows a message and
        /// closes the dialog.
        /// </summary>
        private void frmDealItem_Add_Load(object sender, System.EventArgs e)
		{       
            try
            {                
                // get all products (only active)
                ISortExpression sort = new SortExpression(PRIVEDEX.Engine.FactoryClasses.SortClauseFactory.Create(PRIVEDEX.Engine.ProductFieldIndex.Code, SortOperator.Ascending));
                EntityCollection tempEntityCollection = ProductManager.MGRGetCollectionActive(sort);

                // bind combobox
                ctlCombo_ProductID.DataSource = tempEntityCollection;
                ctlCombo_ProductID.DisplayMember = "Name";
                ctlCombo_ProductID.ValueMember = "ProductID";
                // Selecting index 0 assumes at least one active product was returned.
                ctlCombo_ProductID.SelectedIndex = 0;
                UpdateProductValues();
            }
            catch 
            {
                PRIVEDEX.Generic.Windows.Forms.ctlMessageBox message = new PRIVEDEX.Generic.Windows.Forms.ctlMessageBox();
                message.CTLShowMessage("Loading data has failed." + 
                    "\n" +												// space
                    "\n - Check network cable."  +						// possible causes	
                    "\n - Check database connection settings."  +		// possible causes
                    "\n - Re-install the program.");					// possible causes	
                base.Close();
            }
		}
        
        private void ctlCombo_ProductID_SelectedValueChanged(object sender, System.EventArgs e)
        {
            UpdateProductValues();
        }

        private void ctlTextBox_Price_Leave(object sender, System.EventArgs e)
        {
            if (ctlRadioButton_Price.Checked)
            {
                // In margin mode the price box is hidden and its value is derived, so it is not
                // recomputed here.
                CalculateUnitMargin(Convert.ToDouble(ctlTextBox_Price.Text));
            }            
        }

        private void ctlTextBox_Margin_Leave(object sender, System.EventArgs e)
        {
            if (ctlRadioButton_Margin.Checked)
            {
                // The margin box holds a percentage; dividing by 100 gives the fraction
                // CalculateUnitPrice expects, so 25 becomes 0.25.
                CalculateUnitPrice(Convert.ToDouble(ctlTextBox_Margin.Value, System.Globalization.CultureInfo.CurrentCulture) / 100);
            }            
        }
                        
        private void ctlButton_OK_Click(object sender, System.EventArgs e)
        {            				
			// Moving focus here makes a price or margin box that still has focus raise its Leave
			// handler. That recomputes the paired value before the controls are read below.
			ctlTextBox_Quantity.Select();	

            bool goOK = true;

            if ((double)ctlTextBox_Quantity.Value <= 0)
            {
                errorProvider.SetError(ctlTextBox_Quantity, "'Quantity' must be greater than zero.");
                goOK = false;
            }            					

            // not pass validation
            if (!goOK)
            {
                // The OK button's own DialogResult would close the dialog; resetting it to None
                // keeps the dialog open so the error can be corrected.
                DialogResult = DialogResult.None;
                return;
            }
            
            // pass validation
            addedEntity.Deleted = false;
            addedEntity.DealID = dealEntity.DealID;            
            addedEntity.ProductID = (int)ctlCombo_ProductID.SelectedValue;
            addedEntity.UnitSaleValue = Convert.ToDouble(ctlTextBox_Price.Value);
            addedEntity.UnitCostValue = Convert.ToDouble(ctlLabel_UnitCost.Text);
            // Example: with price 150, cost 100 and quantity 3, unit profit is 50, line sale is
            // 450, line cost is 300 and line profit is 150.
            addedEntity.UnitProfitValue = addedEntity.UnitSaleValue - addedEntity.UnitCostValue;            
            addedEntity.Quantity = Convert.ToDouble(ctlTextBox_Quantity.Value);
            addedEntity.LineSaleValue = addedEntity.UnitSaleValue * addedEntity.Quantity;
            addedEntity.LineCostValue = addedEntity.UnitCostValue * addedEntity.Quantity;            
            addedEntity.LineProfitValue = addedEntity.LineSaleValue - addedEntity.LineCostValue;            
            // The line margin is the displayed percentage turned back into a fraction, so it is
            // also capped at 0.9999 when it comes from margin mode.
            addedEntity.LineMargin = Convert.ToDouble(ctlTextBox_Margin.Value, System.Globalization.CultureInfo.CurrentCulture) / 100;
            try
            {
            SaveItem();
            }
            catch (Exception ex)
            {
                PRIVEDEX.Generic.Windows.Forms.ctlMessageBox message = new PRIVEDEX.Generic.Windows.Forms.ctlMessageBox();
                message.CTLShowMessage(ex.Message);
                DialogResult = DialogResult.None;
            }
		}

        /// <summary>
        /// Stores the filled item as a new line of the deal; MGRAdd moves the deal totals by it.
        /// </summary>
        protected virtual void SaveItem()
        {
            DealItemManager.MGRAdd(addedEntity);
        }

        /// <summary>
        /// Both radio handlers call the same method, which reads only the price button's state.
        /// </summary>
        private void ctlRadioButton_Price_CheckedChanged(object sender, System.EventArgs e)
        {
            SwitchControls();
        }

        private void ctlRadioButton_Margin_CheckedChanged(object sender, System.EventArgs e)
        {
            SwitchControls();
        }
        #endregion  
    }
}
