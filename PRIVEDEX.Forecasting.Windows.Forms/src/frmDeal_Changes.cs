/*
 * Shows the logged revisions of one deal in a read-only grid, oldest first, with the selected
 * row's notes in a text box below. The caller sets CTLDealName and CTLDealID before the form
 * loads. The Load handler then builds the grid columns, queries the revisions for that deal and
 * binds them. A row change copies that row's notes into the text box, and the button closes the
 * dialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PRIVEDEX.Engine.BusinessObjects;
using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;
using PRIVEDEX.Engine;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Forecasting.Windows.Forms
{
	/// <summary>
	/// Summary description for frmDeal_Changes.
	/// </summary>
	public class frmDeal_Changes : PRIVEDEX.Generic.Windows.Forms.ctlBaseDialog
	{
		/// <summary>
		/// Editing is turned off in InitializeComponent, and its CTLOnRowChanged event drives the
		/// notes text box.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlGrid grid;
    /// <summary>
    /// Its Click handler only closes the dialog.
    /// </summary>
    private PRIVEDEX.Generic.Windows.Controls.ctlButton btnExport;
    private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblGridHeader;
    private PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder lblDealChangesHeader;
    /// <summary>
    /// Read-only, multiline and scrolling; its text is replaced on every grid row change, never
    /// edited by the user.
    /// </summary>
    private PRIVEDEX.Generic.Windows.Controls.ctlMultiLine textBox1;
    private PRIVEDEX.Generic.Windows.Controls.ctlLabel lblNotes;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;
    /// <summary>
    /// Set through CTLDealName and read once in Load for the header label.
    /// </summary>
    private string dealName;
     
		
    
		


		/// <summary>
		/// Only creates and lays out the controls; no data is queried until Load, so the caller can
		/// still set CTLDealName and CTLDealID after construction.
		/// </summary>
		public frmDeal_Changes()
		{
	
			InitializeComponent();
  }


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool blnDisposing )
		{
			// Managed components are released only on an explicit Dispose, not from the finalizer
			// path.
			if( blnDisposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( blnDisposing );
		}


    #region Designer Generated Code


    /// <summary>
    /// The grid is wrapped in BeginInit/EndInit and layout is suspended so that all properties,
    /// including the layout string read from resources, apply in one batch.
    /// </summary>
    private void InitializeComponent()
    {
      Janus.Windows.GridEX.GridEXLayout grid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmDeal_Changes));
      this.grid = new PRIVEDEX.Generic.Windows.Controls.ctlGrid();
      this.btnExport = new PRIVEDEX.Generic.Windows.Controls.ctlButton();
      this.lblGridHeader = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
      this.lblDealChangesHeader = new PRIVEDEX.Generic.Windows.Controls.ctlLabelBlueBorder();
      this.textBox1 = new PRIVEDEX.Generic.Windows.Controls.ctlMultiLine();
      this.lblNotes = new PRIVEDEX.Generic.Windows.Controls.ctlLabel();
      ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
      this.SuspendLayout();
      // 
      // grid
      // 
      this.grid.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
      this.grid.AlternatingColors = true;
      this.grid.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.AliceBlue;
      this.grid.BackColor = System.Drawing.Color.Gainsboro;
      this.grid.ControlStyle.ControlColor = System.Drawing.Color.LightGray;
      this.grid.ControlStyle.ScrollBarColor = System.Drawing.Color.WhiteSmoke;
      this.grid.CTLAllowColumnGrouping = true;
      this.grid.CTLDataSource = null;
      grid_DesignTimeLayout.LayoutString = resources.GetString("grid_DesignTimeLayout.LayoutString");
      this.grid.DesignTimeLayout = grid_DesignTimeLayout;
      this.grid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.grid.GridLines = Janus.Windows.GridEX.GridLines.Horizontal;
      this.grid.GroupByBoxFormatStyle.BackColor = System.Drawing.Color.Silver;
      this.grid.GroupByBoxFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
      this.grid.GroupByBoxFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
      this.grid.GroupByBoxInfoFormatStyle.BackColor = System.Drawing.Color.Transparent;
      this.grid.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
      this.grid.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
      this.grid.GroupRowFormatStyle.BackColor = System.Drawing.Color.LightGray;
      this.grid.Location = new System.Drawing.Point(8, 40);
      this.grid.Name = "grid";
      this.grid.RowFormatStyle.BackColor = System.Drawing.Color.White;
      this.grid.Size = new System.Drawing.Size(536, 312);
      this.grid.TabIndex = 0;
      this.grid.ThemedAreas = Janus.Windows.GridEX.ThemedArea.None;
      this.grid.TreeLineColor = System.Drawing.Color.DimGray;
      this.grid.VisualStyleAreas.CheckBoxStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
      this.grid.VisualStyleAreas.ControlBorderStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
      this.grid.VisualStyleAreas.HeadersStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
      this.grid.VisualStyleAreas.ScrollBarsStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
      this.grid.CTLOnRowChanged += new System.EventHandler(this.grid_CTLOnRowChanged);
      // 
      // btnExport
      // 
      this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnExport.Appearance = Janus.Windows.UI.Appearance.Flat;
      this.btnExport.BackColor = System.Drawing.Color.Transparent;
      this.btnExport.FlatBorderColor = System.Drawing.Color.Gray;
      this.btnExport.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnExport.HighlightActiveButton = false;
      this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
      this.btnExport.Location = new System.Drawing.Point(8, 432);
      this.btnExport.Name = "btnExport";
      this.btnExport.ShowFocusRectangle = false;
      this.btnExport.Size = new System.Drawing.Size(72, 24);
      this.btnExport.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
      this.btnExport.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
      this.btnExport.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.BackwardDiagonal;
      this.btnExport.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
      this.btnExport.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
      this.btnExport.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
      this.btnExport.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.BackwardDiagonal;
      this.btnExport.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
      this.btnExport.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
      this.btnExport.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
      this.btnExport.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.BackwardDiagonal;
      this.btnExport.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
      this.btnExport.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
      this.btnExport.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
      this.btnExport.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.BackwardDiagonal;
      this.btnExport.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
      this.btnExport.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
      this.btnExport.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
      this.btnExport.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.BackwardDiagonal;
      this.btnExport.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
      this.btnExport.TabIndex = 16;
      this.btnExport.TabStop = false;
      this.btnExport.Text = "Export";
      this.btnExport.UseThemes = false;
      this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
      // 
      // lblGridHeader
      // 
      this.lblGridHeader.BackColor = System.Drawing.Color.Transparent;
      this.lblGridHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.lblGridHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblGridHeader.Location = new System.Drawing.Point(8, 8);
      this.lblGridHeader.Name = "lblGridHeader";
      this.lblGridHeader.Size = new System.Drawing.Size(112, 23);
      this.lblGridHeader.TabIndex = 17;
      this.lblGridHeader.Text = "Selected Deal:";
      this.lblGridHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblDealChangesHeader
      // 
      this.lblDealChangesHeader.BackColor = System.Drawing.Color.Transparent;
      this.lblDealChangesHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblDealChangesHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.lblDealChangesHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblDealChangesHeader.ForeColor = System.Drawing.Color.Blue;
      this.lblDealChangesHeader.Location = new System.Drawing.Point(136, 8);
      this.lblDealChangesHeader.Name = "lblDealChangesHeader";
      this.lblDealChangesHeader.Size = new System.Drawing.Size(408, 21);
      this.lblDealChangesHeader.TabIndex = 18;
      this.lblDealChangesHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textBox1
      // 
      this.textBox1.AutoScrollMargin = new System.Drawing.Size(0, 0);
      this.textBox1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
      this.textBox1.BackColor = System.Drawing.Color.White;
      this.textBox1.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.textBox1.ForeColor = System.Drawing.Color.Blue;
      this.textBox1.Location = new System.Drawing.Point(8, 376);
      this.textBox1.Multiline = true;
      this.textBox1.Name = "textBox1";
      this.textBox1.ReadOnly = true;
      this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.textBox1.Size = new System.Drawing.Size(536, 48);
      this.textBox1.TabIndex = 19;
      this.textBox1.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
      this.textBox1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
      // 
      // lblNotes
      // 
      this.lblNotes.BackColor = System.Drawing.Color.Transparent;
      this.lblNotes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.lblNotes.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblNotes.Location = new System.Drawing.Point(8, 352);
      this.lblNotes.Name = "lblNotes";
      this.lblNotes.Size = new System.Drawing.Size(112, 23);
      this.lblNotes.TabIndex = 20;
      this.lblNotes.Text = "Revision Notes";
      this.lblNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // frmDeal_Changes
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
      this.ClientSize = new System.Drawing.Size(550, 460);
      this.Controls.Add(this.lblNotes);
      this.Controls.Add(this.textBox1);
      this.Controls.Add(this.lblGridHeader);
      this.Controls.Add(this.lblDealChangesHeader);
      this.Controls.Add(this.btnExport);
      this.Controls.Add(this.grid);
      this.Name = "frmDeal_Changes";
      this.Text = "Deal Changes";
      this.Load += new System.EventHandler(this.frmDeal_Changes_Load);
      ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Write-only, and the value is used only during Load, so setting it after the form is shown
    /// does not change the header.
    /// </summary>
    public string CTLDealName
    {
      set
      {
        this.dealName = value;
      }
    }

     /// <summary>
     /// Stays 0 unless CTLDealID is set before Load, in which case the query runs for deal ID 0.
     /// </summary>
     private int dealID;
        /// <summary>
        /// Write-only; read only by the query in Load.
        /// </summary>
        public int CTLDealID
     {
      set
      {
        this.dealID = value;
      }
     }

    private void btnExport_Click( object sender, EventArgs e )
    {
      this.Close();
    }

    /// <summary>
    /// Columns must exist before CTLDataSource is assigned, since each column names the entity
    /// field it shows.
    /// </summary>
    private void frmDeal_Changes_Load( object sender, EventArgs e )
    {
        this.lblDealChangesHeader.Text = this.dealName;
        // Columns are added in this order, so Notes ends up sixth (index 5), which the row-change
        // handler reads; reordering these lines shifts that index.
        this.grid.CTLAddIDColumn("DealID", false, "Deal ID");
        this.grid.CTLAddDateColumn("Date", "ActionDate", 100, true);
        this.grid.CTLAddTextColumn("Revision", "LogActionType_Name", 180, true);
        // "#,##0.00000" shows 1234.5 as 1,234.50000.
        this.grid.CTLAddNumberColumn("OldValue", "BeforeSaleValue", 110, true, "#,##0.00000");
        // "#.00" has no thousands separator or leading zero, so 1234.5 shows as 1234.50 and 0.5 as
        // .50.
        this.grid.CTLAddNumberColumn("NewValue", "AfterSaleValue", 110, true, "#.00");
        this.grid.CTLAddTextColumn("Notes", "ActionDetails", 10, false);

        // Ascending ActionDate puts the earliest revision in the first row.
        ISortExpression expression = new SortExpression(SortClauseFactory.Create(LogActionFieldIndex.ActionDate, SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Ascending));
        // Replaces the empty collection created with the field; the query covers only the deal
        // whose ID was set.
        logActions  = LogActionManager.MGRGetCollectionForDeal( dealID, expression );
        this.grid.CTLDataSource = logActions;

    }

    /// <summary>
    /// Starts as an empty collection and is replaced by the query result in Load.
    /// </summary>
    private EntityCollection logActions = new EntityCollection( new LogActionEntityFactory() );



    /// <summary>
    /// The cast expects the Notes cell to hold a string.
    /// </summary>
    private void grid_CTLOnRowChanged(object sender, System.EventArgs e)
    {
     // Index 5 is the Notes column added last in Load.
     this.textBox1.Text = (string) this.grid.CTLSelectedRowValue(5);
    }

   

	}
}
