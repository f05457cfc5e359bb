/*
 * Hosts a grid bound to an LLBLGen entity collection and turns add, modify and remove requests
 * into calls on the parent form, which must implement IAdmin001. Those requests come from the
 * buttons, the grid's context menu and the grid's row-selected event. The host sets
 * CTLGridDataSource, and optionally CTLDeletedColumnName and columns through the CTLGrid wrappers,
 * before any add, since adding writes into that collection. Each action records the grid's current
 * row ID, lets the parent form do the work, reapplies the check-box filter and then highlights the
 * recorded row again. Errors from the parent form are rethrown with a prefix naming the action.
 */
namespace PRIVEDEX.Administration.Windows.Controls
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	using SD.LLBLGen.Pro.ORMSupportClasses;

	using PRIVEDEX.Generic.Windows.Controls;
	using PRIVEDEX.Engine.HelperClasses;

	/// <summary>
	/// Apart from the child controls, the only state is the bound collection and the name of the
	/// column used by the filter.
	/// </summary>
	public class ctlAdmin001 : PRIVEDEX.Generic.Windows.Controls.ctlBaseContainer
	{
		#region --- Class members

		private PRIVEDEX.Generic.Windows.Controls.ctlButton	cmdAdd		;
		private PRIVEDEX.Generic.Windows.Controls.ctlButton	cmdModify	;
		private PRIVEDEX.Generic.Windows.Controls.ctlButton	cmdRemove	;
		/// <summary>
		/// Starts checked, so the filter is applied as soon as a data source or a column name is
		/// set.
		/// </summary>
		private PRIVEDEX.Generic.Windows.Controls.ctlCheckBox	chkActive	;
		private PRIVEDEX.Generic.Windows.Controls.ctlButton	cmdClose	;
		private System.Windows.Forms.ContextMenu		menuActions	;
		private System.Windows.Forms.MenuItem	mnuAdd		;
		private System.Windows.Forms.MenuItem	mnuModify	;
		private System.Windows.Forms.MenuItem	mnuRemove	;
		private PRIVEDEX.Generic.Windows.Controls.ctlGroupBox	grpRecords	;
		private PRIVEDEX.Generic.Windows.Controls.ctlGrid		grdRecords	;

		/// <summary>
		/// Null until CTLGridDataSource is set; the add action appends new entities here, so adding
		/// before binding fails with a null reference that is rethrown as an add error.
		/// </summary>
		private EntityCollection		_coll			= null		;
		private System.ComponentModel.Container components	= null		;
		
		/// <summary>
		/// Name of the grid column that applyFilters passes to the grid filter together with the
		/// value false.
		/// </summary>
		private string					_deletedField	= "Deleted"	;

		#endregion

		/// <summary>
		/// Constructor for the control
		/// </summary>

		public ctlAdmin001()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>

		protected override void Dispose(bool disposing)
		{
			// se liberan los recursos usados

			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Rutina autogenerada por el diseñador
		/// </summary>

		private void InitializeComponent()
		{
			System.Resources.ResourceManager	manager	=	new System.Resources.ResourceManager(typeof(ctlAdmin001));
			Janus.Windows.GridEX.GridEXLayout layout		= new Janus.Windows.GridEX.GridEXLayout();

			// controles generales

			this.menuActions		= new System.Windows.Forms.ContextMenu();

			// menu de acciones

			this.mnuAdd		= new System.Windows.Forms.MenuItem();
			this.mnuModify	= new System.Windows.Forms.MenuItem();
			this.mnuRemove	= new System.Windows.Forms.MenuItem();

			// botones

			this.cmdRemove	= new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.cmdAdd		= new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.cmdModify	= new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.chkActive	= new PRIVEDEX.Generic.Windows.Controls.ctlCheckBox();
			this.cmdClose	= new PRIVEDEX.Generic.Windows.Controls.ctlButton();
			this.grpRecords	= new PRIVEDEX.Generic.Windows.Controls.ctlGroupBox();
			this.grdRecords	= new PRIVEDEX.Generic.Windows.Controls.ctlGrid();
			((System.ComponentModel.ISupportInitialize)(this.grpRecords)).BeginInit();
			this.grpRecords.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdRecords)).BeginInit();
			this.SuspendLayout();
			//
			// menuActions
			//
			this.menuActions.MenuItems.AddRange(
				new System.Windows.Forms.MenuItem[] {
																this.mnuAdd,
																this.mnuModify,
																this.mnuRemove});
			//
			// mnuAdd
			//
			this.mnuAdd.Index = 0;
			this.mnuAdd.Text = "Agregar";
			this.mnuAdd.Click += new System.EventHandler(this.addRow);
			//
			// mnuModify
			//
			this.mnuModify.Index = 1;
			this.mnuModify.Text = "Modificar";
			this.mnuModify.Click += new System.EventHandler(this.modRow);
			//
			// mnuRemove
			//
			this.mnuRemove.Index = 2;
			this.mnuRemove.Text = "Eliminar";
			this.mnuRemove.Click += new System.EventHandler(this.remRow);
			//
			// cmdRemove
			//
			this.cmdRemove.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.cmdRemove.Appearance = Janus.Windows.UI.Appearance.FlatBorder;
			this.cmdRemove.BackColor = System.Drawing.Color.Transparent;
			this.cmdRemove.FlatBorderColor = System.Drawing.Color.Gray;
			this.cmdRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdRemove.HighlightActiveButton = false;
			this.cmdRemove.Image = ((System.Drawing.Image)(manager.GetObject("ＡＡＡＡＡＡＡＡＡＡＡＡＡＡＡＡ")));
			this.cmdRemove.Location = new System.Drawing.Point(184, 320);
			this.cmdRemove.Name = "cmdRemove";
			this.cmdRemove.ShowFocusRectangle = false;
			this.cmdRemove.Size = new System.Drawing.Size(80, 24);
			this.cmdRemove.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.cmdRemove.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.cmdRemove.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Horizontal;
			this.cmdRemove.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.cmdRemove.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.cmdRemove.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.cmdRemove.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Horizontal;
			this.cmdRemove.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this.cmdRemove.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.cmdRemove.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.cmdRemove.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Horizontal;
			this.cmdRemove.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.cmdRemove.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.cmdRemove.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.cmdRemove.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Horizontal;
			this.cmdRemove.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.cmdRemove.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.cmdRemove.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.cmdRemove.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Horizontal;
			this.cmdRemove.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.cmdRemove.TabIndex = 12;
			this.cmdRemove.TabStop = false;
			this.cmdRemove.Text = "Eliminar";
			this.cmdRemove.UseThemes = false;
			this.cmdRemove.Click += new System.EventHandler(this.btnRemove_Pressed);
			//
			// cmdAdd
			//
			this.cmdAdd.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.cmdAdd.Appearance = Janus.Windows.UI.Appearance.FlatBorder;
			this.cmdAdd.BackColor = System.Drawing.Color.Transparent;
			this.cmdAdd.FlatBorderColor = System.Drawing.Color.Gray;
			this.cmdAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdAdd.HighlightActiveButton = false;
			this.cmdAdd.Image = ((System.Drawing.Image)(manager.GetObject("ＡＡＡＡＡＡＡＡＡＡ")));
			this.cmdAdd.Location = new System.Drawing.Point(8, 320);
			this.cmdAdd.Name = "cmdAdd";
			this.cmdAdd.ShowFocusRectangle = false;
			this.cmdAdd.Size = new System.Drawing.Size(80, 24);
			this.cmdAdd.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.cmdAdd.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.cmdAdd.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Horizontal;
			this.cmdAdd.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.cmdAdd.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.cmdAdd.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.cmdAdd.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Horizontal;
			this.cmdAdd.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this.cmdAdd.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.cmdAdd.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.cmdAdd.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Horizontal;
			this.cmdAdd.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.cmdAdd.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.cmdAdd.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.cmdAdd.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Horizontal;
			this.cmdAdd.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.cmdAdd.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.cmdAdd.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.cmdAdd.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Horizontal;
			this.cmdAdd.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.cmdAdd.TabIndex = 10;
			this.cmdAdd.TabStop = false;
			this.cmdAdd.Text = "Agregar";
			this.cmdAdd.UseThemes = false;
			this.cmdAdd.Click += new System.EventHandler(this.btnAdd_Pressed);
			//
			// cmdModify
			//
			this.cmdModify.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.cmdModify.Appearance = Janus.Windows.UI.Appearance.FlatBorder;
			this.cmdModify.BackColor = System.Drawing.Color.Transparent;
			this.cmdModify.FlatBorderColor = System.Drawing.Color.Gray;
			this.cmdModify.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdModify.HighlightActiveButton = false;
			this.cmdModify.Image = ((System.Drawing.Image)(manager.GetObject("ＡＡＡＡＡＡＡＡＡＡＡＡＡ")));
			this.cmdModify.Location = new System.Drawing.Point(96, 320);
			this.cmdModify.Name = "cmdModify";
			this.cmdModify.ShowFocusRectangle = false;
			this.cmdModify.Size = new System.Drawing.Size(80, 24);
			this.cmdModify.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.cmdModify.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.cmdModify.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Horizontal;
			this.cmdModify.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.cmdModify.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.cmdModify.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.cmdModify.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Horizontal;
			this.cmdModify.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this.cmdModify.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.cmdModify.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.cmdModify.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Horizontal;
			this.cmdModify.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.cmdModify.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.cmdModify.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.cmdModify.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Horizontal;
			this.cmdModify.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.cmdModify.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.cmdModify.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.cmdModify.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Horizontal;
			this.cmdModify.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.cmdModify.TabIndex = 11;
			this.cmdModify.TabStop = false;
			this.cmdModify.Text = "Modificar";
			this.cmdModify.UseThemes = false;
			this.cmdModify.Click += new System.EventHandler(this.btnModify_Pressed);
			//
			// chkActive
			//
			this.chkActive.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.chkActive.Checked = true;
			this.chkActive.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkActive.Location = new System.Drawing.Point(8, 296);
			this.chkActive.Name = "chkActive";
			this.chkActive.ShowFocusRectangle = false;
			this.chkActive.Size = new System.Drawing.Size(136, 23);
			this.chkActive.TabIndex = 13;
			this.chkActive.Text = "Mostrar dar de baja";
			this.chkActive.UseThemes = false;
			this.chkActive.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
			this.chkActive.CheckedChanged += new System.EventHandler(this.chkActive_Checked);
			//
			// cmdClose
			//
			this.cmdClose.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.cmdClose.Appearance = Janus.Windows.UI.Appearance.FlatBorder;
			this.cmdClose.BackColor = System.Drawing.Color.Transparent;
			this.cmdClose.FlatBorderColor = System.Drawing.Color.Gray;
			this.cmdClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdClose.HighlightActiveButton = false;
			this.cmdClose.Image = ((System.Drawing.Image)(manager.GetObject("ＡＡＡＡＡＡＡＡＡＡＡＡＡＡＡＡＡＡＡＡＡＡＡＡＡＡＡ")));
			this.cmdClose.Location = new System.Drawing.Point(8, 368);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.ShowFocusRectangle = false;
			this.cmdClose.Size = new System.Drawing.Size(80, 24);
			this.cmdClose.StateStyles.DisabledFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.cmdClose.StateStyles.DisabledFormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.cmdClose.StateStyles.DisabledFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Horizontal;
			this.cmdClose.StateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.cmdClose.StateStyles.FormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.cmdClose.StateStyles.FormatStyle.BackColorGradient = System.Drawing.Color.Gainsboro;
			this.cmdClose.StateStyles.FormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Horizontal;
			this.cmdClose.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
			this.cmdClose.StateStyles.HotFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.cmdClose.StateStyles.HotFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.cmdClose.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Horizontal;
			this.cmdClose.StateStyles.HotFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.cmdClose.StateStyles.PressedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.cmdClose.StateStyles.PressedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.cmdClose.StateStyles.PressedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Horizontal;
			this.cmdClose.StateStyles.PressedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.cmdClose.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.cmdClose.StateStyles.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.cmdClose.StateStyles.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Horizontal;
			this.cmdClose.StateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.cmdClose.TabIndex = 16;
			this.cmdClose.TabStop = false;
			this.cmdClose.Text = "Cerrar";
			this.cmdClose.UseThemes = false;
			this.cmdClose.Click += new System.EventHandler(this.btnClose_Pressed);
			//
			// grpRecords
			//
			this.grpRecords.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.grpRecords.BackColor = System.Drawing.Color.Transparent;
			this.grpRecords.Controls.Add(this.grdRecords);
			this.grpRecords.Controls.Add(this.cmdModify);
			this.grpRecords.Controls.Add(this.cmdAdd);
			this.grpRecords.Controls.Add(this.cmdRemove);
			this.grpRecords.Controls.Add(this.chkActive);
			this.grpRecords.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpRecords.Location = new System.Drawing.Point(8, 8);
			this.grpRecords.Name = "grpRecords";
			this.grpRecords.Size = new System.Drawing.Size(480, 352);
			this.grpRecords.TabIndex = 17;
			this.grpRecords.Text = "Registros";
			this.grpRecords.UseThemes = false;
			this.grpRecords.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
			//
			// grdRecords
			//
			this.grdRecords.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			this.grdRecords.AlternatingColors = true;
			this.grdRecords.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.AliceBlue;
			this.grdRecords.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.grdRecords.BackColor = System.Drawing.Color.Gainsboro;
			this.grdRecords.ContextMenu = this.menuActions;
			this.grdRecords.ControlStyle.ControlColor = System.Drawing.Color.LightGray;
			this.grdRecords.ControlStyle.ScrollBarColor = System.Drawing.Color.WhiteSmoke;
			this.grdRecords.CTLAllowColumnGrouping = true;
			this.grdRecords.CTLDataSource = null;
			layout.LayoutString = "<GridEXLayoutData><RootTable><DataSourceSchema>Usuarios, IDEmpleado:System.String, " +
				"Password:System.String, Nombre:System.String, Administrar:System.Boolean, " +
				"Backup:System.Boolean, Copia:System.Boolean, Actualizar:System.Boolean, " +
				"Visualizador:System.Boolean, Active:System.Boolean</DataSourceSchema><Groups /><Co" +
				"lumns SortKeyIndex=\"0\"><Column0><Visible>False</Visible></Column0><Column7><Wic" +
				"kIndex>0</WickIndex><VisibleWickIndex>1</VisibleWickIndex></Column7><Column8 /><" +
				"Column9><KeyMember>True</KeyMember><WickIndex>1</WickIndex><VisibleWickIndex>0</" +
				"VisibleWickIndex></Column9></Columns><FormatConditions><Condition0 /></FormatCon" +
				"ditions></RootTable></GridEXLayoutData>";
			this.grdRecords.DesignTimeLayout = layout;
			this.grdRecords.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grdRecords.GridLines = Janus.Windows.GridEX.GridLines.Vertical;
			this.grdRecords.GroupByBoxFormatStyle.BackColor = System.Drawing.Color.Silver;
			this.grdRecords.GroupByBoxFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
			this.grdRecords.GroupByBoxFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
			this.grdRecords.GroupByBoxInfoFormatStyle.BackColor = System.Drawing.Color.Transparent;
			this.grdRecords.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.grdRecords.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
			this.grdRecords.GroupRowFormatStyle.BackColor = System.Drawing.Color.LightGray;
			this.grdRecords.Location = new System.Drawing.Point(8, 32);
			this.grdRecords.Name = "grdRecords";
			this.grdRecords.RowFormatStyle.BackColor = System.Drawing.Color.White;
			this.grdRecords.Size = new System.Drawing.Size(464, 264);
			this.grdRecords.TabIndex = 14;
			this.grdRecords.ThemedAreas = Janus.Windows.GridEX.ThemedArea.None;
			this.grdRecords.TreeLineColor = System.Drawing.Color.DimGray;
			this.grdRecords.VisualStyleAreas.CheckBoxStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			this.grdRecords.VisualStyleAreas.ControlBorderStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			this.grdRecords.VisualStyleAreas.HeadersStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			this.grdRecords.VisualStyleAreas.ScrollBarsStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			this.grdRecords.CTLOnRowSelected += new System.EventHandler(this.btnModify_Pressed);
			//
			// ctlAdmin001
			//
			this.Controls.Add(this.grpRecords);
			this.Controls.Add(this.cmdClose);
			this.Name = "ctlAdmin001";
			this.Size = new System.Drawing.Size(496, 400);
			((System.ComponentModel.ISupportInitialize)(this.grpRecords)).EndInit();
			this.grpRecords.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdRecords)).EndInit();
			this.ResumeLayout(false);

		}

		#region --- Class properties

		/// <summary>
		/// Propiedad hacia el campo que manejara el control check en la 
		/// grid.
		/// </summary>

		public string CTLDeletedColumnName
		{
			set 
			{
				_deletedField	= value;
				// Reapplied at once so a column name set after binding takes effect without
				// toggling the check box.
				applyFilters();
			}
		}

		/// <summary>
		/// Propiedad de asignacion del origen de datos para la grid 
		/// de datos
		/// </summary>

		public EntityCollection CTLGridDataSource
		{
			get
			{
				return _coll;
			}
			set 
			{
				try
				{
					_coll	= value;
					// The grid takes the collection through LLBLGen's IEntityCollection2; if the
					// cast throws, the catch below leaves _coll assigned but the grid binding
					// unchanged.
					this.grdRecords.CTLDataSource	= (IEntityCollection2)_coll;
					// Reapplies the check-box filter to the newly bound rows.
					applyFilters();
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Propiedad del texto del groupbox de la aplicacion
		/// </summary>

		public string CTLItemsGroupText
		{
			get
			{
				return grpRecords.Text;
			}
			set
			{
				grpRecords.Text	= value;
			}
		}

		#endregion

		#region --- Grid inherited functions

		/// <summary>
		/// Returns if grid has one or more grouped columns
		/// </summary>

		public bool CTLIsGridGrouped
		{
			get 
			{
				// True as soon as at least one column is grouped; for example, one grouped column
				// gives Count 1 and returns true.
				if(grdRecords.RootTable.Groups.Count>0)
				{
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Assigns last selected row to CurrentRecordID and CurrentRecordRow
		/// </summary>

		public void CTLGridSetReturnRowID()
		{
			// Stores the current row so a later highlight can return to it, the same step each
			// action here takes before changing data.
			grdRecords.CTLSetReturnRowID();
		}

		/// <summary>
		/// Adds column example
		/// </summary>

		public void CTLGridAddIDColumn(string columnName, bool columnVisible, string columnTitle)
		{
			grdRecords.CTLAddIDColumn(columnName, columnVisible, columnTitle);
		}

		/// <summary>
		/// Adds columns from grid example.
		/// </summary>

		public void CTLGridAddTextColumn(string columnName, string columnTitle, int columnWidth, bool columnSortable)
		{
			grdRecords.CTLAddTextColumn(columnTitle, columnName, columnWidth, columnSortable);
		}

		/// <summary>
		/// Adds columns with text centered value
		/// </summary>

		public void CTLGridAddTextCentredColumn(string columnName, string columnTitle, int columnWidth, bool columnSortable)
		{
			grdRecords.CTLAddTextCentredColumn(columnTitle, columnName, columnWidth, columnSortable);
		}

		/// <summary>
		/// Adds column with numbers
		/// </summary>

		public void CTLGridAddNumberColumn(string columnName, 
										   string columnTitle, 
										   int    columnWidth, 
										   bool   columnSortable,
										   string columnFormat)
		{
			grdRecords.CTLAddNumberColumn(columnTitle, columnName, columnWidth, columnSortable, columnFormat);
		}

		/// <summary>
		/// Adds column with checkbox
		/// </summary>

		public void CTLGridAddCheckColumn(string columnName, string columnTitle, int columnWidth, bool columnSortable)
		{
			grdRecords.CTLAddCheckColumn(columnTitle, columnName, columnWidth, columnSortable);
		}

		/// <summary>
		/// Adds column from grid
		/// </summary>

		public void CTLGridAddDateColumn(string columnName, string columnTitle, int columnWidth, bool columnSortable)
		{
			grdRecords.CTLAddDateColumn(columnTitle, columnName, columnWidth, columnSortable);
		}
		
		/// <summary>
		/// Adds column from grid for monthly dates
		/// </summary>

		public void CTLGridAddMonthColumn(string columnName, string columnTitle, int columnWidth, bool columnSortable)
		{
			grdRecords.CTLAddMonthColumn(columnTitle, columnName, columnWidth, columnSortable);
		}

		/// <summary>
		/// Adds column from grid for datetime format dates
		/// </summary>

		public void CTLGridAddDateTimeColumn(string columnName, string columnTitle, int columnWidth, bool columnSortable)
		{
			grdRecords.CTLAddDateTimeColumn(columnTitle, columnName, columnWidth, columnSortable);
		}

		/// <summary>
		/// Adds format conditions to a row. To use get column index
		/// </summary>

		public void CTLGridAddFormatCondition(int colIndex, object value, Color color, bool bold, bool strike)
		{
			grdRecords.CTLAddFormatCondition(colIndex, value, color, bold, strike);
		}

		/// <summary>
		/// Adds Grid column sorting keys
		/// </summary>

		public void CTLGridAddSortKey(int colIndex, bool descending)
		{
			grdRecords.CTLAddSortKey(colIndex, descending);
		}

		/// <summary>
		/// Adds total to group header
		/// </summary>

		public void CTLGridAddGroupHeaderTotal(int colIndex, string totalFormat)
		{
			grdRecords.CTLAddGroupHeaderTotal(colIndex, totalFormat);
		}

		#endregion

		#region --- Control events

		/// <summary>
		/// Opcion de menu para agregar un nuevo registro
		/// </summary>
		
		private void addRow(object sender, System.EventArgs e)
		{
			// The menu item and the button both end in the same parameterless method, so they
			// behave identically.
			this.btnAdd_Pressed();
		}

		/// <summary>
		/// Regresa la aplicacion a la aplicacion padre
		/// </summary>

		private void btnClose_Pressed(object sender, System.EventArgs e)
		{
			// Closes the whole hosting form, not just this panel; this needs the control to sit on
			// a form, because ParentForm is null otherwise.
			this.ParentForm.Close();
		}

		/// <summary>
		/// Metodo que se ejecuta cuando se da el evento Click en el 
		/// boton Agregar un nuevo registro en catalogos
		/// </summary>
		
		private void btnAdd_Pressed(object sender, System.EventArgs e)
		{
			this.btnAdd_Pressed();
		}

		/// <summary>
		/// Evento Clic sobre el boton Modificar
		/// </summary>

		private void btnModify_Pressed(object sender, System.EventArgs e)
		{
			// Also the handler for the grid's CTLOnRowSelected event, so that event starts the
			// modify action as well.
			this.btnModify_Pressed();
		}

		/// <summary>
		/// Controlador de evento sobre el boton Eliminar
		/// </summary>

		private void btnRemove_Pressed(object sender, System.EventArgs e)
		{
			this.btnRemove_Pressed();
		}

		/// <summary>
		/// Opcion de menu para modificar el registro seleccionado
		/// </summary>

		private void modRow(object sender, System.EventArgs e)
		{
			this.btnModify_Pressed();
		}
		
		/// <summary>
		/// Funcion para eliminar un registro activo en el catalogo
		/// </summary>

		private void remRow(object sender, System.EventArgs e)
		{
			this.btnRemove_Pressed();
		}

		/// <summary>
		/// Agrega un nuevo registro mediante la forma padre y lo 
		/// resalta en la grid
		/// </summary>

		private void btnAdd_Pressed()
		{
			try
			{
				// Saved before the parent form runs so that, if it returns null and nothing is
				// added, the highlight below goes back to the previously selected row.
				this.grdRecords.CTLSetReturnRowID();
				// The parent form must implement IAdmin001; otherwise the cast throws and the
				// error is rethrown as an add failure.
				IEntity2 newEntity	= ((IAdmin001)this.ParentForm).RunFormAdd();
				if (newEntity != null)
				{
					_coll.Add(newEntity);
					// Field 0 of the new entity is unboxed to int and becomes the row to
					// highlight, so that field must hold a boxed int; for example, field 0 equal
					// to 42 makes the row with ID 42 the highlighted one.
					this.grdRecords.CTLSetReturnRowID((int)newEntity.GetCurrentFieldValue(0));
				}
				this.grdRecords.CTLHighlightReturnRow();
			}
			catch(Exception e)
			{
				// The new exception keeps only the original message, prefixed with the action
				// name.
				throw new Exception("Error al agregar datos:\n"+e.Message);
			}
		}

		/// <summary>
		/// Modifica el registro seleccionado mediante la forma padre
		/// </summary>

		private void btnModify_Pressed()
		{
			try
			{
				// Nothing is edited unless the current grid row is a record row, but the highlight
				// below still runs.
				if (this.grdRecords.CTLIsRecordRow)
				{
					this.grdRecords.CTLSetReturnRowID();
					((IAdmin001)this.ParentForm).RunFormModify(this.grdRecords.CTLRow);
					// Reapplied after the edit so the row is shown or hidden according to the
					// current value of the filtered column.
					this.applyFilters();
				}
				this.grdRecords.CTLHighlightReturnRow();
			}
			catch(Exception e)
			{
				throw new Exception("Error al modificar datos:\n"+e.Message);
			}
		}

		/// <summary>
		/// Elimina el registro seleccionado mediante la forma padre
		/// </summary>

		private void btnRemove_Pressed()
		{
			try
			{
				if(this.grdRecords.CTLIsRecordRow)
				{
					this.grdRecords.CTLSetReturnRowID();
					((IAdmin001)this.ParentForm).RunFormRemove(this.grdRecords.CTLRow);
					// Reapplied so rows whose filtered column changed during the removal are shown
					// or hidden according to the check box.
					this.applyFilters();
				}
				this.grdRecords.CTLHighlightReturnRow();
			}
			catch(Exception e)
			{
				throw new Exception("Error al eliminar datos:\n"+e.Message);
			}
		}

		#endregion

		#region --- Private minor functions

		/// <summary>
		/// Applies grid filters according with active field selection
		/// </summary>

		private void applyFilters()
		{
			// Also runs from the property setters, possibly before a data source or the named
			// column exists; any exception is discarded, so those setters never fail because of
			// it.
			try
			{
				// When checked, a filter condition is set on the column named by _deletedField
				// with the value false; when unchecked, the filter condition is removed.
				if(this.chkActive.Checked)
				{
					this.grdRecords.CTLAddFilterCondition(this.grdRecords.RootTable.Columns[_deletedField], false);
				}
				else
				{
					this.grdRecords.CTLRemoveFilterCondition();
				}
			}
			catch
			{
			}
		}

		private void chkActive_Checked(object sender, System.EventArgs e)
		{
			// The row is saved before and highlighted after refiltering, so toggling the box
			// returns the selection to the same record.
			grdRecords.CTLSetReturnRowID();
			this.applyFilters();
			grdRecords.CTLHighlightReturnRow();
		}

		#endregion
	}
}
