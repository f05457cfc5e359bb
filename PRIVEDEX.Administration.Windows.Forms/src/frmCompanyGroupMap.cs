/*
 * Provides an admin form that fills itself with a single two-grid control and supplies that
 * control's column setup and data through its callbacks. On load it defines the columns,
 * highlighting and sorting for the group grid and the item grid, then fills the group grid with
 * every company group. FetchItemsForGroup fills the item grid with the company mappings of the
 * group entity it is given. RunFormModifyItem edits one mapping in a pop-up combo, saves it and
 * refetches that group's mappings. Entering the form reloads the groups, and leaving it records
 * the current row IDs in both grids.
 */
using PRIVEDEX.Generic.Windows.Controls;
using PRIVEDEX.Generic.Windows.Forms;
using PRIVEDEX.Administration.Windows.Controls;

using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine;

using System;
using System.Drawing;

using System.Windows.Forms;
using Janus.Windows.GridEX;

using SD.LLBLGen.Pro.ORMSupportClasses;
using Janus.Windows.UI.Dock;

namespace PRIVEDEX.Administration.Windows.Forms
{
  /// <summary>
  /// Summary description for Company Group Companies Associations.
  /// </summary>
  public class frmCompanyGroupMap : PRIVEDEX.Generic.Windows.Forms.ctlBaseForm, IAdmin003
  {
    #region form variables

    /// <summary>
    /// Never assigned by InitializeComponent, so it stays null and the null check in Dispose skips
    /// it.
    /// </summary>
    private System.ComponentModel.Container components = null;

    /// <summary>
    /// Every grid setting, data source and label goes through this control, which
    /// InitializeComponent creates and docks to fill the form.
    /// </summary>
    private PRIVEDEX.Administration.Windows.Controls.ctlAdmin003 _ctlControl;

    #endregion

    #region form constructor

    public frmCompanyGroupMap()
    {

      // Creates the control and wires the Load, Enter and Leave handlers, so those handlers depend
      // on this call.
      this.InitializeComponent();
    }

    #endregion

    #region dispose and initialization

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion

    #region form initialization

    /// <summary>
    /// This method is called from the constructor to initialize the components.
    /// </summary>
    private void InitializeComponent()
    {
      this._ctlControl = new PRIVEDEX.Administration.Windows.Controls.ctlAdmin003();
      this.SuspendLayout();
      //
      // Control Specifics
      //
      this._ctlControl.BackColor = System.Drawing.Color.WhiteSmoke;
      // Set Control Datasources
      this._ctlControl.CTLGridGroupsDataSource = null;
      this._ctlControl.CTLGridItemsDataSource = null;
      // Set Labels
      this._ctlControl.CTLGroupsGroupText = "Company Groups";
      this._ctlControl.CTLItemsGroupText = "Companies in Selected Company Group";
      this._ctlControl.CTLSelectedGroupLabel = "Selected Company Group";
      this._ctlControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this._ctlControl.Font = new System.Drawing.Font("FontFamilyName", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this._ctlControl.Location = new System.Drawing.Point(0, 0);
      this._ctlControl.Name = "_ctlControl";
      this._ctlControl.Size = new System.Drawing.Size(696, 422);
      this._ctlControl.TabIndex = 0;
      //
      // Form Specifics
      //
      this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
      this.ClientSize = new System.Drawing.Size(696, 422);
      this.Controls.Add(this._ctlControl);
      this.Name = "frmCompanyGroupsCompanyMap";
      this.Text = "Administration - Setup Companies in Company Groups";
      this.Leave += new System.EventHandler(this.frmCompanyGroupMap_Leave);
      this.Load += new System.EventHandler(this.frmCompanyGroupMap_Load);
      this.Enter += new System.EventHandler(this.frmCompanyGroupMap_Enter);
      this.ResumeLayout(false);
    }

    #endregion
		
    #region form Events

    private void frmCompanyGroupMap_Load(object sender, System.EventArgs e)
    {
      try
      {
        // Set Table Columns for groups
        this._ctlControl.CTLGridGroupsAddIDColumn(CompanyGroupFieldIndex.CompanyGroupID.ToString(), false, CompanyGroupFieldIndex.CompanyGroupID.ToString());
        // The group grid shows the ID, the Deleted flag and the Name, by field index name;
        // the last argument is false for the check column and true for the text column.
        this._ctlControl.CTLGridGroupsAddCheckColumn(CompanyGroupFieldIndex.Deleted.ToString(), CompanyGroupFieldIndex.Deleted.ToString(), 80, false);
        this._ctlControl.CTLGridGroupsAddTextColumn(CompanyGroupFieldIndex.Name.ToString(), CompanyGroupFieldIndex.Name.ToString(), 220, true);
        // Set Highlight Colors for groups
        this._ctlControl.CTLGridGroupsAddFormatCondition(1, 1, System.Drawing.Color.Blue, true, true);
        // Initialize Combo and Grid Tables for groups
        this._ctlControl.CTLGridGroupsDataSource = CompanyGroupManager.MGRGetCollectionAll(null);
        // Set Table Columns for members
        this._ctlControl.CTLGridItemsAddIDColumn(CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberCompanyMapID.ToString(), false, CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberCompanyMapID.ToString());
        // The company and member columns read the map entity's properties mapped onto its
        // related company and member.
        this._ctlControl.CTLGridItemsAddCheckColumn(CompanyGroupMemberCompanyMapFieldIndex.Deleted.ToString(), CompanyGroupMemberCompanyMapFieldIndex.Deleted.ToString(), 80, false);
        this._ctlControl.CTLGridItemsAddTextColumn("Company_Display", "Company", 200, true);
        // The member of the selected group that the company belongs to.
        this._ctlControl.CTLGridItemsAddTextColumn("CompanyGroupMember_Name", "Company Group Member", 200, true);
        // Set Highlight Colors for members
        this._ctlControl.CTLGridItemsAddFormatCondition(1, 1, System.Drawing.Color.Blue, true, true);
        // Set Deleted Column
        this._ctlControl.CTLGridItemsDeletedColumnName = CompanyGroupMemberCompanyMapFieldIndex.Deleted.ToString();
        // Set Sorting
        this._ctlControl.CTLGridGroupsAddSortKey(2, true);
        // Both grids get the same sort key arguments.
        this._ctlControl.CTLGridItemsAddSortKey(2, true);
        // Set Labels for members
        this._ctlControl.CTLItemsGroupText = "Company Groups has Associated Companies";
      }
      catch (System.Exception exceptionGeneric)
      {
        // Any setup failure only shows a message, so the form stays open with whatever columns
        // were added before the exception.
        var showError = new ctlMessageBox();
        showError.CTLShowMessage("Error Processing Event Handler - " + exceptionGeneric.Message);
      }
    }

    /// <summary>
    /// Refetches all groups each time the form gains focus, so group changes made elsewhere show
    /// up; the item grid is not refreshed here.
    /// </summary>
    private void frmCompanyGroupMap_Enter(object sender, System.EventArgs e)
    {
      try
      {
        this._ctlControl.CTLGridGroupsDataSource = CompanyGroupManager.MGRGetCollectionAll(null);
      }
      catch (System.Exception exceptionGeneric)
      {
        var showError = new ctlMessageBox();
        showError.CTLShowMessage("Error in form: " + exceptionGeneric.Message);
      }
    }

    private void frmCompanyGroupMap_Leave(object sender, System.EventArgs e)
    {
      // Records the current row in both grids when focus leaves, presumably so the control can
      // return to it later.
      this._ctlControl.CTLGridGroupsSetReturnRowID();
      this._ctlControl.CTLGridItemsSetReturnRowID();
    }

    #endregion

    #region form Methods

    // Defined in the Interface, General Prototype 
    public void RunFormModifyItem(IEntity2 objCurrentData, IEntity2 objParentData)
    {
      // Any failure outside the save step, including a wrong entity type in the casts below, is
      // caught by the outer handler and shown with an edit-dialog prefix.
      try
      {
        // Get the Passed Entity Record
        var myCompanyGroupMemberCompanyMapEntity = (CompanyGroupMemberCompanyMapEntity)objCurrentData;
        // The parent group limits the combo to that group's active members, sorted by Name
        // ascending, with the mapping's current CompanyGroupMemberID preselected.
        var myCompanyGroupEntity = (CompanyGroupEntity)objParentData;

        // Sort Dependencies
        ISortExpression mySortExpression = new SortExpression(SortClauseFactory.Create(CompanyGroupMemberFieldIndex.Name, SortOperator.Ascending));

        // Fill Combo Box(es)
        var myCompanyGroupMembers = CompanyGroupMemberManager.MGRGetCollectionActive(mySortExpression,myCompanyGroupEntity);

        // Instantiate UI for Data Maintenance PopUp
        var myDialog = new ctlDynamicDialog();

        // PopUp Dialog Title
        myDialog.CTLTitle = "Maintain Company Membership - Mapping:  " + myCompanyGroupMemberCompanyMapEntity.Company_Display;

        // Add UI Controls for Data Maintenance PopUp
        myDialog.CTLAddComboBox(CompanyGroupFieldIndex.Name.ToString()
                                  , myCompanyGroupMembers
                                  , CompanyGroupMemberFieldIndex.Name.ToString()
                                  , CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberID.ToString()
                                  , myCompanyGroupMemberCompanyMapEntity.CompanyGroupMemberID
                                  , CompanyGroupMemberFieldIndex.CompanyGroupMemberID.ToString()
                                );

        // Shows the Data Maintenance PopUp
        DialogResult result = myDialog.ShowDialog();

        // Update OR Exit based on user selection
        if (result == DialogResult.OK)
        {
          // This inner try keeps save failures apart from dialog failures; both paths refill the
          // item grid from the database for the same group ID.
          try
          {
            // The value is cast straight to int, so an empty selection throws, and the inner catch
            // handles it. The entity has already been changed in memory before MGRUpdate runs.
            myCompanyGroupMemberCompanyMapEntity.CompanyGroupMemberID = (int)myDialog.CTLGetControlValue(CompanyGroupMemberFieldIndex.CompanyGroupMemberID.ToString());
            // After a successful save, the item grid is refetched rather than patched, so it shows
            // the stored mapping together with its related entities.
            CompanyGroupMemberCompanyMapManager.MGRUpdate(myCompanyGroupMemberCompanyMapEntity);
            // Fill ChildGrid
            this._ctlControl.CTLGridItemsDataSource = CompanyGroupMemberCompanyMapManager.MGRGetCollectionAllWithM1Entities(myCompanyGroupEntity.CompanyGroupID);
          }
          catch (System.Exception exceptionDatabase)
          {
            // Fill ChildGrid
            this._ctlControl.CTLGridItemsDataSource = CompanyGroupMemberCompanyMapManager.MGRGetCollectionAllWithM1Entities(myCompanyGroupEntity.CompanyGroupID);
            // Show Error
            var showError = new ctlMessageBox();
            // Save errors are shown without a prefix, after the grid has already been reloaded.
            showError.CTLShowMessage(exceptionDatabase.Message);
          }
        }
      }
      catch (System.Exception exceptionGeneric)
      {
        // Show Error
        var showError = new ctlMessageBox();
        // A Cancel result never reaches here; it skips the save and leaves both the entity and the
        // grid unchanged.
        showError.CTLShowMessage("Error Processing Edit Dialog - " + exceptionGeneric.Message);
      }
    }

    // Defined in the Interface, loads the items of the selected group
    public void FetchItemsForGroup(IEntity2 objCurrentData)
    {
      // Expects a group entity; it passes only its CompanyGroupID to the manager, which returns
      // every mapping of that group along with its related entities.
      try
      {
        // Get the Passed Entity Record
        var myCompanyGroupEntity = (CompanyGroupEntity)objCurrentData;

        // Fill ChildGrid
        this._ctlControl.CTLGridItemsDataSource = CompanyGroupMemberCompanyMapManager.MGRGetCollectionAllWithM1Entities(myCompanyGroupEntity.CompanyGroupID);
      }
      catch (System.Exception exceptionGeneric)
      {
        // Show Error
        var showError = new ctlMessageBox();
        // On failure the item grid keeps its previous data source.
        showError.CTLShowMessage("Error Processing Items For Group - " + exceptionGeneric.Message);
      }
    }

    #endregion
  }
}
