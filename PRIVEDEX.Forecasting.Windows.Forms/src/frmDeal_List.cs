/*
 * Declares the fields of a deal-list form that extends ctlBaseForm and implements IDealList. It
 * holds tab, grid, button, option-button, date, drop-down, label, picture and menu controls, a
 * component container, and a collection of deal entities. The constructor only calls
 * InitializeComponent. The control fields carry no initializers, so they are null until assigned.
 * Dispose releases the component container first and then hands off to the base form.
 */
using System.ComponentModel;
using System.Windows.Forms;

using PRIVEDEX.Generic.Windows.Controls;
using PRIVEDEX.Generic.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Tab;

using PRIVEDEX.Engine;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;

namespace PRIVEDEX.Forecasting.Windows.Forms {
    public partial class frmDeal_List : ctlBaseForm, IDealList {
		
		/// <summary>
		/// Every control field starts as null because none has an initializer. Handlers must not
		/// run before InitializeComponent has returned.
		/// </summary>
		private ctlTab _ctlTab;
		private UITabPage ctlTabPage1;
		private UITabPage ctlTabPage2;
		private ctlButton _ctlButton_Process;
		private ctlRadioButton ex;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_ModifiedDate;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_ModifiedBy;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_CreatedDate;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_CreatedBy;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_FromUsers;
		private ctlLabelBlueBorder _ctlLabelBlueBorder2;
		private ctlLabelBlueBorder _ctlLabelBlueBorder3;
		private ctlLabelBlueBorder _ctlLabelBlueBorder4;
		private ctlLabelBlueBorder _ctlLabelBlueBorder5;
		private ctlLabelBlueBorder _ctlLabelBlueBorder6;
		private ctlLabelBlueBorder _ctlLabelBlueBorder7;
		private ctlLabelBlueBorder _ctlLabelBlueBorder8;
		private ctlLabelBlueBorder _ctlLabelBlueBorder9;
		private ctlLabelBlueBorder _ctlLabelBlueBorder10;
		private ctlLabelBlueBorder _ctlLabelBlueBorder11;
		private ctlLabelBlueBorder _ctlLabelBlueBorder12;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_ToSchedules;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_FromUserFieldReferences;
		private ctlButton _ctlButton_AssignDefaultGroup;
		private ctlButton _ctlButton_Add;
		private ctlRadioButton _ctlRadioButton_RadioButtonOption7;
		private ctlRadioButton _ctlRadioButton_RadioButtonOption6;
		private ctlRadioButton _ctlRadioButton_RadioButtonOption5;
		private ctlRadioButton _ctlRadioButton_RadioButtonOption3;
		private ctlButton _ctlButton_Remove;
		private ctlDatePicker TheDatePicker;
		private ctlLabel _ctlLabel_ModifiedDate;
		private ctlLabel _ctlLabel3;
		private ctlLabel _ctlLabel1;
		private ctlLabel _ctlLabel2;
		private ctlRadioButton _ctlRadioButton_RadioButtonOption1;
		private ctlLabel _ctlLabel_ITM_APP;
		private ctlCombo _ctlCombo_ITM_APP;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_ToFieldReferences;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_ChangeFromValue;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_ToValue;
		private ctlLabelBlueBorder _ctlLabel8;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_ChangeValue;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_FromValue;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_ToInterval;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_ToPercentage;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_ToVariance;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_FromReferences;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row4Col2;
		private ctlLabelBlueBorder _ctlLabel_ITM_APP_TASK_GROUP_UTL_OLD;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row3Col2;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row3Col1;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row2Col2;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row2Col1;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row1Col2;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row1Col1;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row7Caption;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row6Caption;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row5Caption;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row4Caption;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row3Caption;
		private ctlButton _ctlButton_Help;
		private ctlGroupBox _ctlGroupBox1;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row2Caption;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row1Caption;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_HeaderCol2;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_HeaderCol1;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Option2Value;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Option1Value;
		private ctlGrid ft;
		private ctlGrid _ctlGrid_GroupItemList;
		/// <summary>
		/// ContextMenu and MenuItem are the classic Windows Forms menu classes. They are written
		/// fully qualified here, although System.Windows.Forms is already imported.
		/// </summary>
		private System.Windows.Forms.ContextMenu TheDataSetListGroupsContextMenu;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem TheMenuItemNewGroup;
		private System.Windows.Forms.MenuItem TheMenuItemEditGroup;
		private System.Windows.Forms.MenuItem TheMenuItemCopyGroup;
		private ctlLabel _ctlRadioButton_RadioButtonOption9;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Option2Caption;
		private ctlLabel _ctlLabel_Section3;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Option1Caption;
		private ctlLabel _ctlLabel_Section2;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_TopRow2Col4;
		private ctlLabel _ctlLabel_Section1;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_TopRow1Col4;
		private ctlLabel _ctlLabel_Date;
		private System.Windows.Forms.PictureBox _ctlLabel_ITM_APP_DATA_LINK;
		private System.Windows.Forms.PictureBox _ctlLabel11;
		private System.Windows.Forms.MenuItem TheMenuItemDeleteGroup;
		private System.Windows.Forms.MenuItem TheMenuItemDeleteGroupItems;
		private System.Windows.Forms.MenuItem CopySelectedCell;
		private System.Windows.Forms.MenuItem TheMenuItemExportToExcel;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_TopRow2Col3;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_TopRow1Col3;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_TopRow2Col2;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_TopRow1Col2;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_TopRow2Col1;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_TopRow1Col1;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_TopHeaderCol4;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_TopHeaderCol3;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_TopHeaderCol2;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_TopHeaderCol1;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_TopRow2Caption;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_TopRow1Caption;
		private System.Windows.Forms.PictureBox _ctlRadioButton_RadioButtonOption10;
		private ctlButton _ctlButton_Help2;
		private ctlButton _ctlButton_ExportToExcel_GroupItemList;
		/// <summary>
		/// Left null until something creates it. Dispose tests for null, so a form that never
		/// allocates the container can still be disposed without a null reference.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// A field initializer runs before the ctlBaseForm constructor, so the collection already
		/// exists while the base constructor runs. DealEntityFactory makes the collection create
		/// deal entities when it fetches or adds rows.
		/// </summary>
		private EntityCollection gp = new EntityCollection(new DealEntityFactory());
		/// <summary>
		/// Starts as an empty string rather than null, so string members can be called on it until
		/// something assigns null.
		/// </summary>
		private string gq = "";
		
		public frmDeal_List() {
            // Constructor code added later must come after this call, because the control fields
            // are still null until it runs.
            this.InitializeComponent();
		}
		
		/// <summary>
		/// disposing is true on an explicit Dispose call and false from the finalizer. Only in the
		/// first case may other managed objects, such as the component container, be released.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			// Runs whatever the value of disposing, and after the container is released. The base
			// form therefore performs its own cleanup on every call, including from the finalizer.
			base.Dispose(disposing);
		}
		
	}
	
}
