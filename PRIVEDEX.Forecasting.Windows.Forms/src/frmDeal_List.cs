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
		private ctlRadioButton _ctlRadioButton_OpenScenario;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_ProfitValue;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_SaleValue;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_CostValue;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Margin;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Option3Value;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Option3Caption;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row9Col3;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row8Col3;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row7Col3;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row6Col3;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row5Col3;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row4Col3;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row3Col3;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row2Col3;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row1Col3;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_HeaderCol3;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row9Col2;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row9Col1;
		private ctlButton _ctlButton_DealChanges;
		private ctlButton _ctlButton_Add;
		private ctlRadioButton _ctlRadioButton_RadioButtonOption7;
		private ctlRadioButton _ctlRadioButton_RadioButtonOption6;
		private ctlRadioButton _ctlRadioButton_RadioButtonOption5;
		private ctlRadioButton _ctlRadioButton_RadioButtonOption3;
		private ctlButton _ctlButton_CloseDeal;
		private ctlDatePicker TheDatePicker;
		private ctlLabel _ctlLabel_ProfitValue;
		private ctlLabel _ctlLabel_SaleValue;
		private ctlLabel _ctlLabel_CostValue;
		private ctlLabel _ctlLabel_Margin;
		private ctlRadioButton _ctlRadioButton_RadioButtonOption1;
		private ctlLabel _ctlLabel_OpenScenario;
		private ctlCombo _ctlCombo_OpenScenario;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row9Caption;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row8Col2;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row8Col1;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row8Caption;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row7Col2;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row7Col1;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row6Col2;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row6Col1;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row5Col2;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row5Col1;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row4Col2;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row4Col1;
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
		private ctlButton _ctlButton_ChangeWeighting;
		private ctlGroupBox _ctlGroupBox1;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row2Caption;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Row1Caption;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_HeaderCol2;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_HeaderCol1;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Option2Value;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Option1Value;
		private ctlGrid _ctlGrid_DealList;
		private ctlGrid _ctlGrid_GroupItemList;
		/// <summary>
		/// ContextMenu and MenuItem are the classic Windows Forms menu classes. They are written
		/// fully qualified here, although System.Windows.Forms is already imported.
		/// </summary>
		private System.Windows.Forms.ContextMenu TheDealListContextMenu;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem TheMenuItemNewDeal;
		private System.Windows.Forms.MenuItem TheMenuItemEditDeal;
		private System.Windows.Forms.MenuItem TheMenuItemChangeWeighting;
		private ctlLabel _ctlLabel_Note;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Option2Caption;
		private ctlLabel _ctlLabel_Section3;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_Option1Caption;
		private ctlLabel _ctlLabel_Section2;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_TopRow2Col4;
		private ctlLabel _ctlLabel_Section1;
		private ctlLabelBlueBorder _ctlLabelBlueBorder_TopRow1Col4;
		private ctlLabel _ctlLabel_Date;
		private System.Windows.Forms.PictureBox _pictureBox_HelpIcon2;
		private System.Windows.Forms.PictureBox _pictureBox_HelpIcon;
		private System.Windows.Forms.MenuItem TheMenuItemCloseDeal;
		private System.Windows.Forms.MenuItem TheMenuItemChangeStage;
		private System.Windows.Forms.MenuItem TheMenuItemChangeDate;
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
		private System.Windows.Forms.PictureBox _pictureBox_ChangedIcon;
		private ctlButton _ctlButton_PipelineReport;
		private ctlButton _ctlButton_ExportToExcel;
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
		private EntityCollection _dealCollection = new EntityCollection(new DealEntityFactory());
		/// <summary>
		/// Starts as an empty string rather than null, so string members can be called on it until
		/// something assigns null.
		/// </summary>
		private string _dealRecordsChangedFlag = "";
		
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
