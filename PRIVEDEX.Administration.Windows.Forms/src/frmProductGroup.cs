/*
 * Backs a two-grid administration screen: the upper grid holds product groups and the lower grid
 * holds the members of the selected group, both on the embedded ctlAdmin002 control. Load defines
 * the columns, highlighting and sort order and binds the groups, Enter rebinds the groups and
 * Leave records the current row of each grid. The public IAdmin002 methods each open a dialog,
 * copy the entered values into an entity and pass it to ProductGroupManager or
 * ProductGroupMemberManager. Every failure is caught and shown in a ctlMessageBox instead of being
 * thrown, so callers only see a null result or no change.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Generic.Windows.Controls;
using PRIVEDEX.Generic.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Administration.Windows.Forms
{
	/// <summary>
	/// Hosts a single ctlAdmin002 control filling the whole client area and implements IAdmin002
	/// with group and member operations that take and return IEntity2.
	/// </summary>
	public class frmProductGroup : ctlBaseForm, IAdmin002
	{
		#region Controls

		// ReSharper disable InconsistentNaming
		private PRIVEDEX.Administration.Windows.Controls.ctlAdmin002 adminControl;
		// ReSharper restore InconsistentNaming

		#endregion Controls

		#region Private variables

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private readonly Container components = null;

		#endregion Private variables

		#region Constructor and Destructor

		public frmProductGroup()
		{
			// Creates adminControl and wires Load, Enter and Leave; the grids get their columns
			// later, in frmProductGroup_Load.
			InitializeComponent();
		}

		#pragma warning disable 1591

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#pragma warning restore 1591

		#endregion Constructor and Destructor

		#region Generic Interface Methods

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.adminControl = new PRIVEDEX.Administration.Windows.Controls.ctlAdmin002();
			this.SuspendLayout();

			#region Control Init

			//
			// adminControl
			//
			this.adminControl.BackColor = System.Drawing.Color.WhiteSmoke;
			this.adminControl.CTLGridGroupsDataSource = null;
			this.adminControl.CTLGridItemsDataSource = null;
			this.adminControl.CTLGroupsGroupText = "Product groups";
			this.adminControl.CTLItemsGroupText = "Product group members";
			this.adminControl.CTLSelectedGroupLabel = "Selected product group:";
			this.adminControl.Dock = DockStyle.Fill;
			this.adminControl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.adminControl.Location = new System.Drawing.Point(0, 0);
			this.adminControl.Name = "cd";
			this.adminControl.Size = new System.Drawing.Size(704, 366);
			this.adminControl.TabIndex = 0;

			#endregion Control Init

			#region Form Init

			//
			// frmProductGroup
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(704, 366);
			this.Controls.Add(this.adminControl);
			this.MinimumSize = new System.Drawing.Size(712, 400);
			this.Name = "frmProductGroup";
			this.Text = "Product groups";
			this.Leave += new EventHandler(this.frmProductGroup_Leave);
			this.Load += new EventHandler(this.frmProductGroup_Load);
			this.Enter += new EventHandler(this.frmProductGroup_Enter);

			#endregion Form Init

			this.ResumeLayout(false);
		}

		#endregion Generic Interface Methods

		#region Form Code

		#region Form events

		/// <summary>
		/// Set up control rows and formats
		/// </summary>
		private void frmProductGroup_Load(object sender, EventArgs e)
		{
			try
			{
				// Columns are added in the order ID, Deleted, Name, and the numeric indexes used
				// below follow that order.
				this.adminControl.CTLGridGroupsAddIDColumn("ProductGroupID", false, "Product group ID");
				this.adminControl.CTLGridGroupsAddCheckColumn("Deleted", "Deleted", 80, false);
				this.adminControl.CTLGridGroupsAddTextColumn("Name", "Name", 220, true);

				// Column index 1 is the Deleted check column, so this condition colours rows whose
				// Deleted value matches 1 in blue, which is how deleted groups stand out.
				this.adminControl.CTLGridGroupsAddFormatCondition(1, 1, System.Drawing.Color.Blue, true, true);

				// Only the groups grid is bound here; the members grid stays empty until
				// FetchItemsForGroup supplies members for a chosen group.
				this.adminControl.CTLGridGroupsDataSource = ProductGroupManager.MGRGetCollectionAll(null);

				this.adminControl.CTLGridItemsAddIDColumn("ProductGroupMemberID", false, "Product group member ID");
				this.adminControl.CTLGridItemsAddCheckColumn("Deleted", "Deleted", 80, false);
				this.adminControl.CTLGridItemsAddTextColumn("Name", "Name", 200, true);

				this.adminControl.CTLGridItemsAddFormatCondition(1, 1, System.Drawing.Color.Blue, true, true);

				// Index 2 is the Name column, so both grids sort by name.
				this.adminControl.CTLGridGroupsAddSortKey(2, true);
				this.adminControl.CTLGridItemsAddSortKey(2, true);
			}
			catch (Exception ex)
			{
				// A failure part-way leaves the grids only partly configured; the form stays open
				// and only the message is shown.
				var iBox = new ctlMessageBox();

				iBox.CTLShowMessage("frmProductGroup_Load / Initialization error (A): " + ex.Message);
			}
		} //frmProductGroup_Load

		/// <summary>
		/// Refresh group if form regained focus
		/// </summary>
		private void frmProductGroup_Enter(object sender, EventArgs e)
		{
			// Reloads every group from the manager each time the form is entered, replacing
			// whatever the groups grid showed; the members grid is not reloaded here.
			try
			{
			this.adminControl.CTLGridGroupsDataSource = ProductGroupManager.MGRGetCollectionAll(null);
			}
			catch (Exception ex)
			{
				var iBox = new ctlMessageBox();

				iBox.CTLShowMessage("Error in form: " + ex.Message);
			}
		} //frmProductGroup_Enter

		/// <summary>
		/// Save row ID
		/// </summary>
		private void frmProductGroup_Leave(object sender, EventArgs e)
		{
			// Both grids record their current row ID, so each grid has a stored row to return to
			// once the data is rebound.
			this.adminControl.CTLGridGroupsSetReturnRowID();
			this.adminControl.CTLGridItemsSetReturnRowID();
		} //frmProductGroup_Leave

		#endregion Form events

		#region Group events

		/// <summary>
		/// Add new row to data grid
		/// </summary>
		public IEntity2 RunFormAddGroup()
		{
			ProductGroupEntity iEntity;
			ctlDynamicDialog iDialog = null;
			DialogResult iDialogResult;

			var iBox = new ctlMessageBox();

			try
			{
				// The entity is created before the dialog opens; on Cancel it is simply dropped
				// and nothing is stored.
				iEntity = ProductGroupManager.MGRCreateNew();

				iDialog = new ctlDynamicDialog();
				iDialog.CTLTitle = "Add product group";
				// Name is required and limited to 50 characters; Note is optional. The add dialog
				// has no Deleted box.
				iDialog.CTLAddInputText("Name", "", 50, "Name", true);
				iDialog.CTLAddInputMultiLine("Note", "", "Note", false);

				iDialogResult = iDialog.ShowDialog();

				if (iDialogResult == DialogResult.OK)
				{
					try
					{
						iEntity.Name = (string) iDialog.CTLGetControlValue("Name");
						iEntity.Note = (string) iDialog.CTLGetControlValue("Note");
						// New groups always start as not deleted.
						iEntity.Deleted = false;

						ProductGroupManager.MGRAdd(iEntity);

						// The entity is returned only after MGRAdd succeeded; Cancel or any
						// failure yields null.
						return iEntity;
					}
					catch (Exception ex)
					{
						// A save error shows the raw message without the location prefix used by
						// the outer catch.
						iBox.CTLShowMessage(ex.Message);

						return null;
					}
				}

				return null;
			}
			catch (Exception ex)
			{
				iBox.CTLShowMessage("frmProductGroup_RunFormAddGroup / Error creating new product group (C): " + ex.Message);

				return null;
			}
			finally
			{
				if (iDialog != null)
				{
					iDialog.Dispose();
				}
			}
		} //RunFormAddGroup

		/// <summary>
		/// Modify an existing group row in the data grid
		/// </summary>
		public void RunFormModifyGroup(IEntity2 pEntity)
		{
			try
			{
				// A null or non-ProductGroupEntity argument throws here or on the next line and
				// ends up in the outer catch (E).
				var iEntity = (ProductGroupEntity) pEntity;

				var iDialog = new ctlDynamicDialog();
				iDialog.CTLTitle = "Modify product group";
				iDialog.CTLAddInputText("Name", iEntity.Name, 50, "Name", true);
				iDialog.CTLAddInputMultiLine("Note", iEntity.Note, "Note", false);
				iDialog.CTLAddCheckBox("Deleted", "Deleted", iEntity.Deleted);

				DialogResult iDialogResult = iDialog.ShowDialog();

				if (iDialogResult == DialogResult.OK)
				{
					try
					{
						// The entity is changed in memory before MGRUpdate, so a failed update
						// would leave edited but unsaved values in the grid.
						iEntity.Name = (string) iDialog.CTLGetControlValue("Name");
						iEntity.Note = (string) iDialog.CTLGetControlValue("Note");
						iEntity.Deleted = (bool) iDialog.CTLGetControlValue("Deleted");

						ProductGroupManager.MGRUpdate(iEntity);
					}
					catch (Exception ex)
					{
						// After a failed update the groups grid is rebound from the manager, which
						// discards the unsaved edits shown on screen.
						this.adminControl.CTLGridGroupsDataSource = ProductGroupManager.MGRGetCollectionAll(null);

						var iBox = new ctlMessageBox();
						iBox.CTLShowMessage("frmProductGroup_RunFormModifyGroup / Error modifying existing product group (D): " + ex.Message);
					}
				}

				iDialog.Dispose();
			}
			catch (Exception ex)
			{
				var iBox = new ctlMessageBox();
				iBox.CTLShowMessage("frmProductGroup_RunFormModifyGroup / Error editing product group (E): " + ex.Message);
			}
		} //RunFormModifyGroup

		/// <summary>
		/// Mark an existing group row in the data grid as deleted
		/// </summary>
		public void RunFormRemoveGroup(IEntity2 pEntity)
		{
			try
			{
				var iEntity = (ProductGroupEntity) pEntity;

				// An already deleted group returns silently, without a confirmation dialog.
				if (iEntity.Deleted)
				{
					return;
				}

				var iOKCancelDialog = new ctlOKCancelDialog();
				iOKCancelDialog.CTLShowMessage("Confirm product group deletion", "PLEASE NOTE: Afterwards the product group can no longer be used for reports or other automated evaluations!");

				DialogResult iDialogResult = iOKCancelDialog.ShowDialog();

				if (iDialogResult == DialogResult.OK)
				{
					try
					{
						// The group is only flagged through MGRMarkDeleted, not removed; no grid
						// is rebound here.
						ProductGroupManager.MGRMarkDeleted(iEntity);
					}
					catch (Exception ex)
					{
						var iBox = new ctlMessageBox();
						iBox.CTLShowMessage(ex.Message);
					}
				}

				iOKCancelDialog.Dispose();
			}
			catch (Exception ex)
			{
				var iBox = new ctlMessageBox();
				iBox.CTLShowMessage("frmProductGroup_RunFormRemoveGroup / Error marking product group as deleted (G): " + ex.Message);
			}
		} //RunFormRemoveGroup

		#endregion Group events

		#region Item events

		/// <summary>
		/// Fetch product group members for selected group
		/// </summary>
		public void FetchItemsForGroup(IEntity2 pEntity)
		{
			try
			{
				// ReSharper disable once RedundantAssignment
				PRIVEDEX.Engine.HelperClasses.EntityCollection iEntities;

				#pragma warning disable 612,618
				iEntities = PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.ProductGroupManagerBase.FetchProductGroupMemberCollection((ProductGroupEntity) pEntity);
				#pragma warning restore 612,618

				// Replaces the whole members grid source with the members just fetched.
				this.adminControl.CTLGridItemsDataSource = iEntities;
			}
			catch (Exception ex)
			{
				var iBox = new ctlMessageBox();
				iBox.CTLShowMessage("frmProductGroup_FetchItemsForGroup / Error fetching product group members (H): " + ex.Message);
			}
		} //FetchItemsForGroup

		/// <summary>
		/// Add new item row
		/// </summary>
		public IEntity2 RunFormAddItem(IEntity2 pEntity)
		{
			ProductGroupMemberEntity iEntity2;
			ctlDynamicDialog iDialog = null;
			DialogResult iDialogResult;

			var iBox = new ctlMessageBox();

			try
			{
				// The parent group supplies the ProductGroupID that links the new member to it.
				var iEntity1 = (ProductGroupEntity) pEntity;

				iEntity2 = ProductGroupMemberManager.MGRCreateNew();

				iDialog = new ctlDynamicDialog();
				// The title names the group currently selected on the control, read from
				// CTLSelectedGroup rather than from pEntity.
				iDialog.CTLTitle = "Add product group member for " + adminControl.CTLSelectedGroup;
				iDialog.CTLAddInputText("Name", "", 50, "Name", true);
				iDialog.CTLAddInputMultiLine("Note", "", "Note", false);

				iDialogResult = iDialog.ShowDialog();

				if (iDialogResult == DialogResult.OK)
				{
					try
					{
						iEntity2.Name = (string) iDialog.CTLGetControlValue("Name");
						iEntity2.Note = (string) iDialog.CTLGetControlValue("Note");
						iEntity2.ProductGroupID = iEntity1.ProductGroupID;
						// New members always start as not deleted; the add dialog offers no
						// Deleted box.
						iEntity2.Deleted = false;

						ProductGroupMemberManager.MGRAdd(iEntity2);

						// As with groups, the member is returned only after a successful MGRAdd,
						// otherwise null.
						return iEntity2;
					}
					catch (Exception ex)
					{
						iBox.CTLShowMessage(ex.Message);

						return null;
					}
				}

				return null;
			}
			catch (Exception ex)
			{
				iBox.CTLShowMessage("frmProductGroup_RunFormAddItem / Error creating new product group member (J): " + ex.Message);

				return null;
			}
			finally
			{
				if (iDialog != null)
				{
					iDialog.Dispose();
				}
			}
		}

		/// <summary>
		/// Modify an existing item row in the data grid
		/// </summary>
		public void RunFormModifyItem(IEntity2 pEntity1, IEntity2 pEntity2)
		{
			try
			{
				var iEntity = (ProductGroupMemberEntity) pEntity1;

				if (iEntity.Name == "*")
				{
					return;
				}

				var iDialog = new ctlDynamicDialog();
				iDialog.CTLTitle = "Modify product group member for " + adminControl.CTLSelectedGroup;
				iDialog.CTLAddInputText("Name", iEntity.Name, 50, "Name", true);
				iDialog.CTLAddInputMultiLine("Note", iEntity.Note, "Note", false);
				iDialog.CTLAddCheckBox("Deleted", "Deleted", iEntity.Deleted);

				DialogResult iDialogResult = iDialog.ShowDialog();

				if (iDialogResult == DialogResult.OK)
				{
					try
					{
						iEntity.Name = (string) iDialog.CTLGetControlValue("Name");
						iEntity.Note = (string) iDialog.CTLGetControlValue("Note");
						iEntity.Deleted = (bool) iDialog.CTLGetControlValue("Deleted");

						ProductGroupMemberManager.MGRUpdate(iEntity);
					}
					catch (Exception ex)
					{
						// After a failed update the members of the row selected in the groups grid
						// are fetched again, replacing the edited values with the stored ones.
						this.adminControl.CTLGridItemsDataSource = PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.ProductGroupManagerBase.FetchProductGroupMemberCollection((ProductGroupEntity) this.adminControl.CTLGridGroupsRow);

						var iBox = new ctlMessageBox();
						iBox.CTLShowMessage("frmProductGroup_RunFormModifyItem / Error modifying existing product group member (K): " + ex.Message);
					}
				}

				iDialog.Dispose();
			}
			catch (Exception ex)
			{
				var iBox = new ctlMessageBox();
				iBox.CTLShowMessage("frmProductGroup_RunFormModifyItem / Error editing product group member (L): " + ex.Message);
			}
		} //RunFormModifyItem

		/// <summary>
		/// Mark an existing item row in the data grid as deleted
		/// </summary>
		public void RunFormRemoveItem(IEntity2 pEntity1, IEntity2 pEntity2)
		{
			try
			{
				var iEntity = (ProductGroupMemberEntity) pEntity1;

				if (iEntity.Name == "*")
				{
					return;
				}

				if (iEntity.Deleted)
				{
					return;
				}

				var iOKCancelDialog = new ctlOKCancelDialog();
				iOKCancelDialog.CTLShowMessage("Confirm product group member deletion", "PLEASE NOTE: Afterwards the product group member can no longer be used for reports or other automated evaluations!");

				DialogResult iDialogResult = iOKCancelDialog.ShowDialog();

				if (iDialogResult == DialogResult.OK)
				{
					try
					{
						// The member is only flagged through MGRMarkDeleted; an error here shows
						// the raw message and leaves the grid unchanged.
						ProductGroupMemberManager.MGRMarkDeleted(iEntity);
					}
					catch (Exception ex)
					{
						var iBox = new ctlMessageBox();
						iBox.CTLShowMessage(ex.Message);
					}
				}

				iOKCancelDialog.Dispose();
			}
			catch (Exception ex)
			{
				var iBox = new ctlMessageBox();
				iBox.CTLShowMessage("frmProductGroup_RunFormRemoveItem / Error marking product group member as deleted (N): " + ex.Message);
			}
		} //RunFormRemoveItem

		#endregion Item events

		#endregion Form Code
	} //frmProductGroup
} //Namespace PRIVEDEX.Administration.Windows.Forms
