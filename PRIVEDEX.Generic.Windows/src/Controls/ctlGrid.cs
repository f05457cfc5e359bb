/*
 * Wraps a Janus GridEX in a preset look and a set of helpers that bind an LLBLGen entity
 * collection's default view, build columns, and add formatting, filters, sorts, groups and totals
 * by column index. Column indexes follow the order of the add calls, and the helpers that read a
 * row ID, as well as the reselect logic, assume column 0 is the ID column holding an int. That
 * makes CTLAddIDColumn the first column call. A row double-click stores that ID, raises
 * CTLOnRowSelected, and the next CTLRefetch or data source assignment finds and focuses the same
 * row again. Selection changes on record rows raise CTLOnRowChanged.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Janus.Windows.GridEX;

namespace PRIVEDEX.Generic.Windows.Controls
{
	public class ctlGrid : Janus.Windows.GridEX.GridEX
	{
		/// <summary>
		/// Backing delegates for the two public events, so they are raised only from the grid's own
		/// RowDoubleClick and SelectionChanged handlers.
		/// </summary>
		private System.EventHandler mCTLOnRowSelectedHandler;
		private System.EventHandler mCTLOnRowChangedHandler;
		/// <summary>
		/// ID of the row to find again after a reload; 0 means no row, so a record whose ID is 0
		/// can never be reselected.
		/// </summary>
		private int mCTLReturnRowID = 0;
		private System.ComponentModel.IBindingList mIBindingList;

		private System.ComponentModel.Container components = null;

		public ctlGrid()
		{
			InitializeComponent();

			// A fresh root table starts without columns; every column comes from the CTLAdd*Column
			// helpers, so their call order fixes the indexes used everywhere else.
			this.RootTable				= new GridEXTable();
			// Editing is allowed at grid level, but every column helper sets NoEdit except the
			// selector column, so only its check boxes respond.
			this.AllowEdit				= InheritableBoolean.True;
			this.AlternatingColors		= true;
			this.AlternatingRowFormatStyle.BackColor   = Color.AliceBlue;
			this.RowFormatStyle.BackColor              = Color.White;
			this.GroupMode              = GroupMode.Collapsible;
			this.BackColor				= Color.Gainsboro;
			this.ControlStyle.ControlColor    = Color.LightGray;
			this.ControlStyle.ScrollBarColor  = Color.WhiteSmoke;
			this.Font					= new Font("VL Gothic", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.GridLines              = GridLines.Horizontal;
			this.GroupByBoxFormatStyle.BackColor          = Color.Silver;
			this.GroupByBoxFormatStyle.BackColorGradient  = Color.WhiteSmoke;
			this.GroupByBoxFormatStyle.BackgroundGradientMode  = BackgroundGradientMode.BackwardDiagonal;
			this.GroupByBoxInfoFormatStyle.BackColor      = Color.Transparent;
			this.GroupByBoxInfoFormatStyle.ForeColor      = Color.Black;
			this.GroupRowFormatStyle.BackColor            = Color.LightGray;
			this.Location                = new System.Drawing.Point(8, 8);
			this.TreeLineColor                 = Color.DimGray;
			this.VisualStyleAreas.HeadersStyle       = VisualStyle.Office2003;
			this.VisualStyleAreas.CheckBoxStyle       = VisualStyle.Office2003;
			this.VisualStyleAreas.ControlBorderStyle  = VisualStyle.Office2003;
			this.VisualStyleAreas.ScrollBarsStyle     = VisualStyle.Office2003;
			this.ThemedAreas            = ThemedArea.None;
			
			// Both handlers are wired here, once per instance, because the public events are
			// raised only from them.
			this.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.ctlGrid_OnRowDblClick);
			this.SelectionChanged += new EventHandler(this.ctlGrid_SelectionChanged);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}

		public event System.EventHandler CTLOnRowSelected
		{
			// Custom accessors keep subscribers in the private field so the handler can test for
			// null before raising.
			add{this.mCTLOnRowSelectedHandler += value;}
			remove{this.mCTLOnRowSelectedHandler -= value;}
		}

		public event System.EventHandler CTLOnRowChanged
		{
			add{this.mCTLOnRowChangedHandler += value;}
			remove{this.mCTLOnRowChangedHandler -= value;}
		}

		#endregion

		#region Properties

		/// <summary>
		/// Sets the datasource of the grid.
		/// </summary>
		public SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 CTLDataSource 
		{ 
			// Binds the grid to the collection's default view cast to IBindingList, then refetches
			// so the stored return row is selected again; null only clears DataSource.
			set{ 
				// if a collection is passed, link its default view to the grid.
				if (value != null)
				{
					// 080325 - Changed to bind grids onto DataViews directly instead of the entity collections, better databinding. See http://www.llblgen.com/forum/showthread.php?p=8133#post8133
					SD.LLBLGen.Pro.ORMSupportClasses.IEntityView2 entityView = (SD.LLBLGen.Pro.ORMSupportClasses.IEntityView2)value.DefaultView;
					this.mIBindingList = (System.ComponentModel.IBindingList)entityView;
					this.DataSource = this.mIBindingList;
					this.CTLRefetch();
				}
				else
					this.DataSource = null;
			} 
		}

		/// <summary>
		/// Sets the binding list for the ctlGrid, using a collection and member.
		/// </summary>
		public void CTLSetDataSource(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 entityCollection, string member)
		{ 
			// if a collection is passed, link its default view to the grid.
			if (entityCollection != null)
			{
				// 080325 - Changed to bind grids onto DataViews directly instead of the entity collections, better databinding. See http://www.llblgen.com/forum/showthread.php?p=8133#post8133
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityView2 entityView = (SD.LLBLGen.Pro.ORMSupportClasses.IEntityView2)entityCollection.DefaultView;
				// Same binding as CTLDataSource, but DataMember is set after DataSource so it
				// names a member of the list just bound.
				this.mIBindingList = (System.ComponentModel.IBindingList)entityView;
				this.DataSource = this.mIBindingList;
				this.DataMember = member;
				this.CTLRefetch();
			}
			else
				this.DataSource = null;
		}

		/// <summary>
		/// Gets the selected row ID of the grid if it is a row type.
		/// </summary>
		public int CTLRowID
		{
			// Reads cell 0 of the first selected item and unboxes it as int, so column 0 must hold
			// an Int32; a long or decimal throws InvalidCastException, and with no selection the
			// index into SelectedItems throws as well.
			get 
			{
				// Group and other non-record rows give 0, the same value that means no row
				// elsewhere.
				if (this.SelectedItems[0].RowType == RowType.Record)
					return (int)this.SelectedItems[0].GetRow().Cells[0].Value;
				else
					return 0;
			}
		}

		/// <summary>
		/// Gets the selected row entity of the grid if it is a row type.
		/// </summary>
		public SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 CTLRow
		{
			get 
			{
				// Returns the bound object behind the selected record row cast to IEntity2, or
				// null for group or other rows.
				if (this.SelectedItems[0].RowType == RowType.Record)
					return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this.SelectedItems[0].GetRow().DataRow;
				else
					return null;
			}
		}

		/// <summary>
		/// Gets whether the selected row is a valid record row.
		/// </summary>
		public bool CTLIsRecordRow
		{
			get
			{
				// Unlike CTLRowID, a failed lookup (for example an empty selection) is caught here
				// and reported as false, so callers can test this before reading CTLRowID or
				// CTLRow.
				try
				{
					if (this.SelectedItems[0].RowType == RowType.Record)
						return true;
					else
						return false;
				}
				catch
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Gets the number of record rows in the grid.
		/// </summary>
		public int CTLRecordRowCount
		{
			get
			{
				return this.RecordCount;
			}
		}

		/// <summary>
		/// Allow or not column groups.
		/// </summary>
		public bool CTLAllowColumnGrouping
		{
			// Shows or hides the group-by box, the area where users drag column headers to group
			// rows.
			get{return this.GroupByBoxVisible;}
			set{this.GroupByBoxVisible = value;}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Gets a grid column caption.
		/// </summary>
		public string CTLGetColumnCaption(int columnIndex)
		{
			// Indexes count columns in the order they were added, so after CTLAddIDColumn then
			// CTLAddTextColumn the text column is index 1.
			return this.RootTable.Columns[columnIndex].Caption;
		}

		/// <summary>
		/// Sets a grid column caption.
		/// </summary>
		public void CTLSetColumnCaption(int columnIndex, string columnCaption)
		{
			this.RootTable.Columns[columnIndex].Caption = columnCaption;
		}
		
		/// <summary>
		/// Gets a selected row value depending on the column index.
		/// </summary>
		public object CTLSelectedRowValue(int columnNumber)
		{
			// Like CTLRowID this needs a selected item; group rows give null instead of a value.
			if (this.SelectedItems[0].RowType == RowType.Record)
				return this.SelectedItems[0].GetRow().Cells[columnNumber].Value;
			else
				return null;
		}

		/// <summary>
		/// Gets a selected row value depending on the column key.
		/// </summary>
		public object CTLSelectedRowValue(string columnNumber)
		{
			// Looks up the cell by column key; the add helpers set Key to the data member, so the
			// data member string passed when the column was added works here.
			if (this.SelectedItems[0].RowType == RowType.Record)
				return this.SelectedItems[0].GetRow().Cells[columnNumber].Value;
			else
				return null;
		}

		/// <summary>
		/// Gets a cell value depending on the row and column indexes.
		/// </summary>
		public object CTLCellValue(int rowNumber, int columnNumber)
		{
			try
			{
				// Any failure, such as a row number past the last row, returns null, so null can
				// mean either no such cell or a null value.
				return this.GetRow(rowNumber).Cells[columnNumber].Value;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Adds a new column containing an ID or Number column used for Automatic IDs or as the primary key.
		/// </summary>
		public void CTLAddIDColumn(string columnDataMember, bool visible, string totalHeaderText)
		{
			// Meant to be the first column added, because CTLRowID, CTLSetReturnRowID and the
			// reselect Find all read column 0.
			GridEXColumn idColumn = new GridEXColumn();
			try
			{
				idColumn.Caption = "ID";
				idColumn.Width = 100;
				idColumn.Visible = visible;
				idColumn.DataMember = columnDataMember;
				idColumn.Key = columnDataMember;
				idColumn.ColumnType = ColumnType.Text;
				idColumn.EditType = Janus.Windows.GridEX.EditType.NoEdit;
				idColumn.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
				idColumn.HeaderAlignment = Janus.Windows.GridEX.TextAlignment.Center;
				this.RootTable.Columns.Add(idColumn);

				// Adds a Count total over the ID column to each group header, so every group shows
				// how many records it holds.
				GridEXGroupHeaderTotal groupHeaderTotal = new GridEXGroupHeaderTotal();
				groupHeaderTotal.AggregateFunction = AggregateFunction.Count;
				groupHeaderTotal.Column = idColumn;
				groupHeaderTotal.TotalFormatString = "{0,0}";
				// The text is pluralised with a trailing s, so "Customer" gives "Total
				// Customers:".
				groupHeaderTotal.TotalPrefix = "Total " + totalHeaderText + "s:";
				this.RootTable.GroupHeaderTotals.Add(groupHeaderTotal);
			}
			catch(Exception e)
			{
				// Every helper rethrows as a plain Exception with the inner message appended after
				// "-> R:", so the original exception type and stack trace are not kept.
				throw new Exception("An error occured while attempting to add an ID Column to the grid. -> R:" + e.Message);
			}
		}

		/// <summary>
		/// Adds a new text column to the grid.
		/// </summary>
		public void CTLAddTextColumn(string caption, string columnDataMember, int width, bool visible)
		{
			GridEXColumn textColumn = new GridEXColumn();
			try
			{
				textColumn.Caption = caption;
				textColumn.Width = width;
				textColumn.Visible = visible;
				textColumn.DataMember = columnDataMember;
				// Key equals the data member, which is what the string overload of
				// CTLSelectedRowValue looks up.
				textColumn.Key = columnDataMember;
				textColumn.ColumnType = ColumnType.Text;
				textColumn.EditType = Janus.Windows.GridEX.EditType.NoEdit;
				this.RootTable.Columns.Add(textColumn);
			}
			catch(Exception e)
			{
				throw new Exception("An error occured while attempting to add a Text Column to the grid. -> R:" + e.Message);
			}
		}

		/// <summary>
		/// Adds a new centred text column to the grid.
		/// </summary>
		public void CTLAddTextCentredColumn(string caption, string columnDataMember, int width, bool visible)
		{
			// Same as CTLAddTextColumn except that header and text are both centred.
			GridEXColumn textColumn = new GridEXColumn();
			try
			{
				textColumn.Caption = caption;
				textColumn.Width = width;
				textColumn.Visible = visible;
				textColumn.DataMember = columnDataMember;
				textColumn.Key = columnDataMember;
				textColumn.ColumnType = ColumnType.Text;
				textColumn.EditType = Janus.Windows.GridEX.EditType.NoEdit;
				textColumn.HeaderAlignment = Janus.Windows.GridEX.TextAlignment.Center;
				textColumn.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
				this.RootTable.Columns.Add(textColumn);
			}
			catch(Exception e)
			{
				throw new Exception("An error occured while attempting to add a Text Centre Position Column to the grid. -> R:" + e.Message);
			}
		}

		/// <summary>
		/// Adds a new right aligned number column to the grid.
		/// </summary>
		public void CTLAddNumberColumn(string caption, string columnDataMember, int width, bool visible, string formatString)
		{
			GridEXColumn idColumn = new GridEXColumn();
			try
			{
				idColumn.Caption = caption;
				idColumn.Width = width;
				idColumn.Visible = visible;
				idColumn.DataMember = columnDataMember;
				idColumn.Key = columnDataMember;
				idColumn.ColumnType = ColumnType.Text;
				idColumn.EditType = Janus.Windows.GridEX.EditType.NoEdit;
				// Far alignment right-aligns header and values; the column type stays Text, and
				// formatString controls how numbers are shown.
				idColumn.HeaderAlignment = Janus.Windows.GridEX.TextAlignment.Far;
				idColumn.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
				idColumn.FormatString = formatString;
				this.RootTable.Columns.Add(idColumn);
			}
			catch(Exception e)
			{
				throw new Exception("An error occured while attempting to add a Number Column to the grid. -> R:" + e.Message);
			}
		}

		/// <summary>
		/// Adds a new check column to the grid.
		/// </summary>
		public void CTLAddCheckColumn(string caption, string columnDataMember, int width, bool visible)
		{
			GridEXColumn checkColumn = new GridEXColumn();
			try
			{
				checkColumn.Caption = caption;
				checkColumn.Width = width;
				checkColumn.Visible = visible;
				checkColumn.DataMember = columnDataMember;
				checkColumn.Key = columnDataMember;
				// Explicit true and false values let the check box map straight onto a bool field.
				checkColumn.CheckBoxFalseValue = false;
				checkColumn.CheckBoxTrueValue = true;
				checkColumn.ColumnType = ColumnType.CheckBox;
				checkColumn.EditType = Janus.Windows.GridEX.EditType.NoEdit;
				checkColumn.HeaderAlignment = Janus.Windows.GridEX.TextAlignment.Center;
				this.RootTable.Columns.Add(checkColumn);
			}
			catch(Exception e)
			{
				throw new Exception("An error occured while attempting to add a Check Column to the grid. -> R:" + e.Message);
			}
		}

		/// <summary>
		/// Adds a new unbound map check column to the grid.
		/// </summary>
		public void CTLAddMapColumn(string caption, int width, bool visible)
		{
			GridEXColumn checkColumn = new GridEXColumn();
			try
			{
				checkColumn.Caption = caption;
				// Unbound, so the grid does not read values from the data source; the fixed key
				// CTLViewOnMap is the only handle to the column, and a second call adds another
				// column with the same key.
				checkColumn.Bound = false;
				checkColumn.Width = width;
				checkColumn.Visible = visible;
				checkColumn.Key = "CTLViewOnMap";
				checkColumn.CheckBoxFalseValue = false;
				checkColumn.CheckBoxTrueValue = true;
				checkColumn.ColumnType = ColumnType.CheckBox;
				checkColumn.EditType = Janus.Windows.GridEX.EditType.NoEdit;
				checkColumn.HeaderAlignment = Janus.Windows.GridEX.TextAlignment.Center;
				this.RootTable.Columns.Add(checkColumn);
			}
			catch(Exception e)
			{
				throw new Exception("An error occured while attempting to add a Map Column to the grid. -> R:" + e.Message);
			}
		}

		/// <summary>
		/// Adds a new unbound map number column to the grid.
		/// </summary>
		public void CTLAddMapNumberColumn(string caption, int width, bool visible, string formatString)
		{
			GridEXColumn checkColumn = new GridEXColumn();
			try
			{
				checkColumn.Caption = caption;
				// Unbound number column under the fixed key CTLViewOnMapNumber, right-aligned like
				// CTLAddNumberColumn; its values must come from outside the data source.
				checkColumn.Bound = false;
				checkColumn.Width = width;
				checkColumn.Visible = visible;
				checkColumn.Key = "CTLViewOnMapNumber";
				checkColumn.ColumnType = ColumnType.Text;
				checkColumn.EditType = Janus.Windows.GridEX.EditType.NoEdit;
				checkColumn.HeaderAlignment = Janus.Windows.GridEX.TextAlignment.Far;
				checkColumn.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
				checkColumn.FormatString = formatString;
				this.RootTable.Columns.Add(checkColumn);
			}
			catch(Exception e)
			{
				throw new Exception("An error occured while attempting to add a Map Number Column to the grid. -> R:" + e.Message);
			}
		}

		/// <summary>
		/// Adds a new selector column to the grid.
		/// </summary>
		public void CTLAddSelectorColumn()
		{
			GridEXColumn checkColumn = new GridEXColumn();
			try
			{
				// ActAsSelector ties each check box to the row's selection, and Checkbox is the
				// only edit type among these helpers that is not NoEdit.
				checkColumn.ActAsSelector = true;
				checkColumn.ColumnType = ColumnType.CheckBox;
				checkColumn.EditType = Janus.Windows.GridEX.EditType.Checkbox;
				checkColumn.Key = "CTLSelector";
				checkColumn.Width = 20;
				this.RootTable.Columns.Add(checkColumn);
			}
			catch(Exception e)
			{
				throw new Exception("An error occured while attempting to add the Selector Column to the grid. -> R:" + e.Message);
			}
		}

		/// <summary>
		/// Adds a new date column to the grid.
		/// </summary>
		public void CTLAddDateColumn(string caption, string columnDataMember, int width, bool visible)
		{
			GridEXColumn dateColumn = new GridEXColumn();
			try
			{
				dateColumn.Caption = caption;
				dateColumn.Width = width;
				dateColumn.Visible = visible;
				dateColumn.DataMember = columnDataMember;
				dateColumn.Key = columnDataMember;
				dateColumn.ColumnType = ColumnType.Text;
				dateColumn.EditType = Janus.Windows.GridEX.EditType.NoEdit;
				dateColumn.HeaderAlignment = Janus.Windows.GridEX.TextAlignment.Near;
				dateColumn.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
				// Day-first date with no time part.
				dateColumn.FormatString = "dd/MM/yyyy";
				this.RootTable.Columns.Add(dateColumn);
			}
			catch(Exception e)
			{
				throw new Exception("An error occured while attempting to add a Date Column to the grid. -> R:" + e.Message);
			}
		}

		/// <summary>
		/// Adds a new month column to the grid.
		/// </summary>
		public void CTLAddMonthColumn(string caption, string columnDataMember, int width, bool visible)
		{
			GridEXColumn monthColumn = new GridEXColumn();
			try
			{
				monthColumn.Caption = caption;
				monthColumn.Width = width;
				monthColumn.Visible = visible;
				monthColumn.DataMember = columnDataMember;
				monthColumn.Key = columnDataMember;
				monthColumn.ColumnType = ColumnType.Text;
				monthColumn.EditType = Janus.Windows.GridEX.EditType.NoEdit;
				monthColumn.HeaderAlignment = Janus.Windows.GridEX.TextAlignment.Near;
				monthColumn.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
				// Shows only month and year, so every day in a month displays the same.
				monthColumn.FormatString = "MM/yyyy";
				this.RootTable.Columns.Add(monthColumn);
			}
			catch(Exception e)
			{
				throw new Exception("An error occured while attempting to add a Month Column to the grid. -> R:" + e.Message);
			}
		}

		/// <summary>
		/// Adds a new datetime column to the grid.
		/// </summary>
		public void CTLAddDateTimeColumn(string caption, string columnDataMember, int width, bool visible)
		{
			GridEXColumn dateColumn = new GridEXColumn();
			try
			{
				dateColumn.Caption = caption;
				dateColumn.Width = width;
				dateColumn.Visible = visible;
				dateColumn.DataMember = columnDataMember;
				dateColumn.Key = columnDataMember;
				dateColumn.ColumnType = ColumnType.Text;
				dateColumn.EditType = Janus.Windows.GridEX.EditType.NoEdit;
				dateColumn.HeaderAlignment = Janus.Windows.GridEX.TextAlignment.Center;
				dateColumn.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
				// The hh and tt parts give a 12-hour clock with an AM/PM marker, so 14:30 shows as
				// 02:30 PM.
				dateColumn.FormatString = "dd/MM/yyyy hh:mm tt";
				this.RootTable.Columns.Add(dateColumn);
			}
			catch(Exception e)
			{
				throw new Exception("An error occured while attempting to add a DateTime Column to the grid. -> R:" + e.Message);
			}
		}

		/// <summary>
		/// Adds a new equality format condition to the grid.
		/// </summary>
		public void CTLAddFormatCondition(int columnNumber, Object compareValue, Color color, bool bold, bool strike)
		{
			try
			{
				// Format conditions add up on the root table; each call adds one more rule and
				// leaves earlier ones in place.
				GridEXFormatCondition formatCondition   = new GridEXFormatCondition();
				formatCondition.Column                  = this.RootTable.Columns[columnNumber];
				formatCondition.ConditionOperator       = ConditionOperator.Equal;
				// Cells in the given column that equal compareValue get the colour, bold and
				// strikeout set below.
				formatCondition.Value1                  = compareValue;
				formatCondition.FormatStyle.ForeColor   = color;

				// Bold and strikeout are set to TriState True or False explicitly rather than left
				// to inherit.
				if (bold)
					formatCondition.FormatStyle.FontBold    = TriState.True;
				else
					formatCondition.FormatStyle.FontBold    = TriState.False;
				
				if (strike)
					formatCondition.FormatStyle.FontStrikeout    = TriState.True;
				else
					formatCondition.FormatStyle.FontStrikeout    = TriState.False;

				this.RootTable.FormatConditions.Add(formatCondition);
			}
			catch(Exception e)
			{
				throw new Exception("An error occured while attempting to add a Format Condition -> R:" + e.Message);
			}
		}


		/// <summary>
		/// Adds a new less than format condition to the grid.
		/// </summary>
		public void CTLAddFormatConditionLessThan(int columnNumber, Object compareValue, Color color, bool bold, bool strike)
		{
			try
			{
				GridEXFormatCondition formatCondition   = new GridEXFormatCondition();
				formatCondition.Column                  = this.RootTable.Columns[columnNumber];
				// Same as CTLAddFormatCondition except that cells below compareValue match.
				formatCondition.ConditionOperator       = ConditionOperator.Less;
				formatCondition.Value1                  = compareValue;
				formatCondition.FormatStyle.ForeColor   = color;

				if (bold)
					formatCondition.FormatStyle.FontBold    = TriState.True;
				else
					formatCondition.FormatStyle.FontBold    = TriState.False;
				
				if (strike)
					formatCondition.FormatStyle.FontStrikeout    = TriState.True;
				else
					formatCondition.FormatStyle.FontStrikeout    = TriState.False;

				this.RootTable.FormatConditions.Add(formatCondition);
			}
			catch(Exception e)
			{
				throw new Exception("An error occured while attempting to add a Format Condition -> R:" + e.Message);
			}
		}

		/// <summary>
		/// Sets an equality filter condition on the grid.
		/// </summary>
		public void CTLAddFilterCondition(GridEXColumn providedColumn, Object compareValue)
		{
			try
			{
				GridEXFilterCondition filterCondition   = new GridEXFilterCondition();
				// Unlike the other helpers, this takes a column object, not an index.
				filterCondition.Column					= providedColumn;
				filterCondition.ConditionOperator		= ConditionOperator.Equal;
				filterCondition.Value1                  = compareValue;
				// Assigning FilterCondition replaces any filter set before, so only one equality
				// filter is active at a time.
				this.RootTable.FilterCondition			= filterCondition;
			}
			catch(Exception e)
			{
				throw new Exception("An error occured while attempting to add a Filter Condition -> R:" + e.Message);
			}
		}

		/// <summary>
		/// Removes a filter condition from the grid.
		/// </summary>
		public void CTLRemoveFilterCondition()
		{
			try
			{
				// Clears whatever filter CTLAddFilterCondition set.
				this.RootTable.RemoveFilter();
			}
			catch(Exception e)
			{
				throw new Exception("An error occured while attempting to remove the Filter Condition -> R:" + e.Message);
			}
		}

		/// <summary>
		/// Adds a new sort key to the grid.
		/// </summary>
		public void CTLAddSortKey(int columnNumber, bool ascending)
		{
			try
			{
				GridEXSortKey sortKey = new GridEXSortKey();
				sortKey.Column = this.RootTable.Columns[columnNumber];
					
				if(ascending)
					sortKey.SortOrder = Janus.Windows.GridEX.SortOrder.Ascending;
				else
					sortKey.SortOrder = Janus.Windows.GridEX.SortOrder.Descending;
				
				// Sort keys are appended after any existing ones, so calling twice sorts by both
				// columns.
				this.RootTable.SortKeys.Add(sortKey);
			}
			catch(Exception e)
			{
				throw new Exception("An error occured while attempting to add a Sort Key to the grid. -> R:" + e.Message);
			}
		}

		/// <summary>
		/// Adds a new sum group header total to the grid.
		/// </summary>
		public void CTLAddGroupHeaderTotal(int columnNumber, string headerText)
		{
			try
			{
				GridEXGroupHeaderTotal groupHeaderTotal = new GridEXGroupHeaderTotal();
				// Sums the column per group; the prefix has no colon or plural, so "Amount" gives
				// "Total Amount".
				groupHeaderTotal.AggregateFunction = AggregateFunction.Sum;
				groupHeaderTotal.Column = this.RootTable.Columns[columnNumber];
				groupHeaderTotal.TotalFormatString = "{0,0}";
				groupHeaderTotal.TotalPrefix = "Total " + headerText;
				this.RootTable.GroupHeaderTotals.Add(groupHeaderTotal);
			}
			catch(Exception e)
			{
				throw new Exception("An error occured while attempting to add a Group Header Total to the grid. -> R:" + e.Message);
			}
		}

		/// <summary>
		/// Adds a grouping expression to one column.
		/// </summary>
		public void CTLGroupByColumn(int columnNumber)
		{
			try
			{
				GridEXGroup expression = new GridEXGroup();
				expression.Column = this.RootTable.Columns[columnNumber];
				// Groups are appended, so a second call nests groups inside the first.
				this.RootTable.Groups.Add(expression);
			}
			catch(Exception e)
			{
				throw new Exception("An error occured while attempting to add a Column Group to the grid. -> R:" + e.Message);
			}
		}

		/// <summary>
		/// Queries for all rows again through the provided datasource.
		/// </summary>
		public void CTLRefetch()
		{
			// Refetch runs outside the try, so its exceptions reach the caller; only the reselect
			// step below is guarded.
			this.Refetch();

			// select the stored reurn row ID.
			try
			{
				if (this.mCTLReturnRowID != 0)
				{
					// Searches column 0 for the stored ID from the first row onward, then focuses
					// the grid so the found row is shown as current.
					this.Find(this.RootTable.Columns[0], ConditionOperator.Equal, this.mCTLReturnRowID, 0, 1);
					this.Select();
				}
			}
			catch
			{
				// On failure the stored ID is reset so later refetches do not try again.
				this.mCTLReturnRowID = 0;
			}
		}

		/// <summary>
		/// Sets the Reurned Row ID
		/// </summary>
		public void CTLSetReturnRowID()
		{
			// Stores the ID of the selected record row; an empty grid, a group row, or a failed
			// read or unboxing of cell 0 all give 0.
			try
			{
				// if grid is empty return 0.
				if(this.RecordCount == 0)
					this.mCTLReturnRowID = 0;
				else if (this.SelectedItems[0].RowType == RowType.Record)
					this.mCTLReturnRowID = (int)this.SelectedItems[0].GetRow().Cells[0].Value;
				else
					this.mCTLReturnRowID = 0;
			}
			catch
			{
				this.mCTLReturnRowID = 0;
			}
		}

		/// <summary>
		/// Sets the Reurned Row ID
		/// </summary>
		public void CTLSetReturnRowID(int IDNumber)
		{
			// Lets a caller set the row to find after the next refetch, for example the ID of a
			// record it just created.
			this.mCTLReturnRowID = IDNumber;
		}

		/// <summary>
		/// Highlights the row beloging to the Returned Row id.
		/// </summary>
		public void CTLHighlightReturnRow()
		{
			// select the stored reurn row ID.
			try
			{
				// The same find-and-focus step as CTLRefetch but without reloading, for when the
				// data is already current.
				if (this.mCTLReturnRowID != 0)
				{
					this.Find(this.RootTable.Columns[0], ConditionOperator.Equal, this.mCTLReturnRowID, 0, 1);
					this.Select();
				}
			}
			catch
			{
				this.mCTLReturnRowID = 0;
			}
		}

		#endregion

		#region Events

		private void ctlGrid_OnRowDblClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
		{
			try
			{
				// The RecordCount check comes first so SelectedItems is not indexed on an empty
				// grid; double-clicks on group rows are ignored.
				if (this.RecordCount != 0 && this.SelectedItems[0].RowType == RowType.Record)
				{
					// The ID is stored before subscribers run, so if they reload the grid,
					// CTLRefetch brings the same row back into view.
					this.CTLSetReturnRowID();
					if (this.mCTLOnRowSelectedHandler !=null)
						this.mCTLOnRowSelectedHandler(this, EventArgs.Empty);
				}
			}
			catch(Exception excep)
			{
				throw new Exception("An error occured while attempting to run the RowSelected Event. -> R:" + excep.Message);
			}
		}

		private void ctlGrid_SelectionChanged(object sender, EventArgs e)
		{
			try
			{
				// Any exception here, including one thrown by a subscriber, is swallowed, so a
				// selection change never throws out of the grid.
				if (this.RecordCount != 0 && this.SelectedItems[0].RowType == RowType.Record && this.mCTLOnRowChangedHandler != null)
					this.mCTLOnRowChangedHandler(this, EventArgs.Empty);
			}
			catch
			{
			}
		}

		#endregion

	}
}
