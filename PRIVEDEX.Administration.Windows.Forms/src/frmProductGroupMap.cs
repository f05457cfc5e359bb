/*
 * Hosts one docked grid control and answers its callbacks for product groups and the products
 * mapped to them. On load it defines both grids' columns, highlight rules and sort keys, then
 * binds every product group. Each time the form is entered the groups are fetched again, and on
 * leave both grids record their current row. FetchItemsForGroup fills the items grid for one
 * group. RunFormModifyItem lets the user move a product map to another active member of the same
 * group, saves it and reloads that group's items.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;
using PRIVEDEX.Administration.Windows.Controls;
using PRIVEDEX.Generic.Windows.Controls;
using PRIVEDEX.Generic.Windows.Forms;


namespace PRIVEDEX.Administration.Windows.Forms
{
	#region Class frmProductGroupMap
    
	public class frmProductGroupMap : ctlBaseForm, IAdmin003
	{
	#region Class Member Declarations
	
		/// <summary>
		/// The form's only child control, created in InitializeComponent; every grid operation and
		/// callback goes through it.
		/// </summary>
		private ctlAdmin003 cAdmin003;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        #endregion

		#region Class Constructor

		public frmProductGroupMap()
		{
			// Must run before Load, because the Load, Enter and Leave handlers are wired inside
			// it.
			InitializeComponent();
		}

		#endregion

		#region Class Destructor

		/// <summary>
		/// The designer container is never created in InitializeComponent, so it stays null;
		/// cAdmin003 is disposed by the base form along with its Controls collection.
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
			base.Dispose(disposing);
		}
		#endregion


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.cAdmin003 = new ctlAdmin003();
            this.SuspendLayout();
            // 
            // cAdmin003
            // 
            this.cAdmin003.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cAdmin003.CTLGridGroupsDataSource = null;
            this.cAdmin003.CTLGridItemsDataSource = null;
            this.cAdmin003.CTLGroupsGroupText = "Product Groups";
            this.cAdmin003.CTLItemsGroupText = "Products for the Group:";
            this.cAdmin003.CTLSelectedGroupLabel = "* Selected Group:";
            this.cAdmin003.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cAdmin003.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cAdmin003.Location = new System.Drawing.Point(0, 0);
            this.cAdmin003.Name = "cAdmin003";
            this.cAdmin003.Size = new System.Drawing.Size(696, 422);
            this.cAdmin003.TabIndex = 0;
            // 
            // frmProductGroupMap
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(696, 422);
            this.Controls.Add(this.cAdmin003);
            this.Name = "frmProductGroupMap";
            this.Text = "Manage Product Groups & Items";
            this.Leave += new System.EventHandler(this.FormLeaveEvent);
            this.Load += new System.EventHandler(this.FormLoadEvent);
            this.Enter += new System.EventHandler(this.FormEnterEvent);
            this.ResumeLayout(false);

        }
		#endregion

        #region Methods Overidded

        private void FormLoadEvent(object sender, EventArgs e)
        {
            try
            {
                // Columns, conditions and sort keys are added only here and not in the Enter
                // handler, so that repeated visits do not add duplicate columns.
                cAdmin003.CTLGridGroupsAddIDColumn("ProductGroupID", false, "ProductGroupID");
                cAdmin003.CTLGridGroupsAddCheckColumn("Deleted", "Deleted", 80, false);
                cAdmin003.CTLGridGroupsAddTextColumn("Name", "Name", 220, true);
                // Group rows whose Deleted field equals 1 are drawn in blue.
                cAdmin003.CTLGridGroupsAddFormatCondition((int)ProductGroupFieldIndex.Deleted, 1, Color.Blue, true, true);
                // Binds every group regardless of status, after the group columns exist.
                cAdmin003.CTLGridGroupsDataSource = ProductGroupManager.MGRGetCollectionAll(null);

                cAdmin003.CTLGridItemsAddIDColumn("ProductGroupMemberProductMapID", false, "Dummy");
                cAdmin003.CTLGridItemsAddCheckColumn("Deleted", "Deleted", 80, false);
                cAdmin003.CTLGridItemsAddTextColumn("ProductID", "Product ID", 200, true);
                cAdmin003.CTLGridItemsAddTextColumn("Product_Name", "Product Name", 200, true);
                cAdmin003.CTLGridItemsAddFormatCondition((int)(ProductGroupMemberFieldIndex.Deleted), 1, Color.Blue, true, true);
                cAdmin003.CTLGridItemsDeletedColumnName = "Deleted";
                cAdmin003.CTLGridGroupsAddSortKey(2, true);
                cAdmin003.CTLGridItemsAddSortKey(3, true);
                // Replaces the designer caption until a group's items are fetched.
                cAdmin003.CTLItemsGroupText = "Select a group to see the items:";
            }
            catch (Exception ex)
            {
                ctlMessageBox cMessageBox = new ctlMessageBox();
                cMessageBox.CTLShowMessage("Unable to load grid." + ex.Message);
            }
        }

        private void FormEnterEvent(object sender, EventArgs e)
        {
            // Rebinds the groups on every entry, so that group changes made since the last visit
            // appear.
            try
            {
            cAdmin003.CTLGridGroupsDataSource = PRIVEDEX.Engine.BusinessObjects.ManagerClasses.ProductGroupManager.MGRGetCollectionAll(null);
            }
            catch (Exception ex)
            {
                ctlMessageBox cMessageBox = new ctlMessageBox();
                cMessageBox.CTLShowMessage("Error in form: " + ex.Message);
            }
        }

        private void FormLeaveEvent(object sender, EventArgs e)
        {
            // Runs before the next Enter rebinds the groups.
            cAdmin003.CTLGridGroupsSetReturnRowID();
            cAdmin003.CTLGridItemsSetReturnRowID();
        }
        #endregion
        #region Methods IAdmin003
        /// <summary>
        /// For item only.
        /// </summary>
        /// <param name="vEntityRecord"></param>
        /// <param name="vEntityParent"></param>
        public void RunFormModifyItem(IEntity2 vEntityRecord, IEntity2 vEntityParent)
        {
            // The casts assume the control passes a product map and its parent group; any other
            // entity type throws and lands in the outer handler.
            try
            {
                ProductGroupMemberProductMapEntity cEntityRecord = (ProductGroupMemberProductMapEntity)vEntityRecord;
                ProductGroupEntity cEntityParent = (ProductGroupEntity)vEntityParent;

                EntityCollection cCollectionNew;
                // Members are offered in ascending order of Name.
                SortExpression cSortExpression = new SortExpression(SortClauseFactory.Create(ProductGroupMemberFieldIndex.Name, SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Ascending));

                // Only the parent group's active members are offered, so a product cannot be moved
                // to another group here.
                cCollectionNew = ProductGroupMemberManager.MGRGetCollectionActive(cSortExpression, cEntityParent);

                // Build and show the dialog
                ctlDynamicDialog cDialog = new ctlDynamicDialog();
                cDialog.CTLTitle = "Change existing '" + cEntityRecord.Product_Name;
                // The combo box starts on the record's current member, so pressing OK unchanged
                // saves the same value.
                cDialog.CTLAddComboBox("ProductGroupMemberID", cCollectionNew, "Name", "ProductGroupMemberID", cEntityRecord.ProductGroupMemberID, "ProductGroupMemberID");
                // Cancelling skips the save and the reload, so the record and the grid stay as
                // they were.
                DialogResult cResult = cDialog.ShowDialog();

                // If OK button.
                if (cResult == DialogResult.OK)
                {
                    try
                    {
                        // The unboxing cast throws if the dialog returns anything other than a
                        // boxed Int32, and the inner handler then catches the error.
                        cEntityRecord.ProductGroupMemberID = (Int32)cDialog.CTLGetControlValue("ProductGroupMemberID");

                        ProductGroupMemberProductMapManager.MGRUpdate(cEntityRecord);
                        // Reloads the items so the grid shows the saved mapping.
                        cAdmin003.CTLGridItemsDataSource = ProductGroupMemberProductMapManager.MGRGetCollectionAllWithM1Entities(cEntityParent.ProductGroupID);
                    }
                    catch (Exception exError)
                    {
                        // The record was already changed in memory, so the items are fetched again
                        // to show what is stored before the error is reported.
                        cAdmin003.CTLGridItemsDataSource = ProductGroupMemberProductMapManager.MGRGetCollectionAllWithM1Entities(cEntityParent.ProductGroupID);
                        ctlMessageBox cMessageBox = new ctlMessageBox();
                        cMessageBox.CTLShowMessage(exError.Message);
                    }
                }
            }
            catch (Exception exError)
            {
                ctlMessageBox cMessageBox = new ctlMessageBox();
                cMessageBox.CTLShowMessage("Unable to load dialog box." + exError.Message);
            }
        }

        /// <summary>
        /// Takes the selected group and replaces the items grid with that group's product maps and
        /// their related entities.
        /// </summary>
        public void FetchItemsForGroup(IEntity2 vEntityRecord)
        {
            try
            {
                ProductGroupEntity cEntityRecord = (ProductGroupEntity)vEntityRecord;
                // The cast throws if a non-group entity is passed; the handler reports it and
                // leaves the grid unchanged.
                cAdmin003.CTLGridItemsDataSource = ProductGroupMemberProductMapManager.MGRGetCollectionAllWithM1Entities(cEntityRecord.ProductGroupID);
            }
            catch (Exception exError)
            {
                ctlMessageBox cMessageBox = new ctlMessageBox();
                cMessageBox.CTLShowMessage("Unable to load Group Items." + exError.Message);
            }
        }
        #endregion
	}
		#endregion
}
