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
		private ctlTab ctlTab1;
		private UITabPage uiTabPage1;
		private UITabPage uiTabPage2;
		private ctlButton ctlButton1;
		private ctlRadioButton ctlRadioButton1;
		private ctlLabelBlueBorder ctlLabelBlueBorder1;
		private ctlLabelBlueBorder ctlLabelBlueBorder2;
		private ctlLabelBlueBorder ctlLabelBlueBorder3;
		private ctlLabelBlueBorder ctlLabelBlueBorder4;
		private ctlLabelBlueBorder ctlLabelBlueBorder5;
		private ctlLabelBlueBorder ctlLabelBlueBorder6;
		private ctlLabelBlueBorder ctlLabelBlueBorder7;
		private ctlLabelBlueBorder ctlLabelBlueBorder8;
		private ctlLabelBlueBorder ctlLabelBlueBorder9;
		private ctlLabelBlueBorder ctlLabelBlueBorder10;
		private ctlLabelBlueBorder ctlLabelBlueBorder11;
		private ctlLabelBlueBorder ctlLabelBlueBorder12;
		private ctlLabelBlueBorder ctlLabelBlueBorder13;
		private ctlLabelBlueBorder ctlLabelBlueBorder14;
		private ctlLabelBlueBorder ctlLabelBlueBorder15;
		private ctlLabelBlueBorder ctlLabelBlueBorder16;
		private ctlLabelBlueBorder ctlLabelBlueBorder17;
		private ctlLabelBlueBorder ctlLabelBlueBorder18;
		private ctlButton ctlButton2;
		private ctlButton ctlButton3;
		private ctlRadioButton ctlRadioButton2;
		private ctlRadioButton ctlRadioButton3;
		private ctlRadioButton ctlRadioButton4;
		private ctlRadioButton ctlRadioButton5;
		private ctlButton ctlButton4;
		private ctlDatePicker ctlDatePicker1;
		private ctlLabel ctlLabel1;
		private ctlLabel ctlLabel2;
		private ctlLabel ctlLabel3;
		private ctlLabel ctlLabel4;
		private ctlRadioButton ctlRadioButton6;
		private ctlLabel ctlLabel5;
		private ctlCombo ctlCombo1;
		private ctlLabelBlueBorder ctlLabelBlueBorder19;
		private ctlLabelBlueBorder ctlLabelBlueBorder20;
		private ctlLabelBlueBorder ctlLabelBlueBorder21;
		private ctlLabelBlueBorder ctlLabelBlueBorder22;
		private ctlLabelBlueBorder ctlLabelBlueBorder23;
		private ctlLabelBlueBorder ctlLabelBlueBorder24;
		private ctlLabelBlueBorder ctlLabelBlueBorder25;
		private ctlLabelBlueBorder ctlLabelBlueBorder26;
		private ctlLabelBlueBorder ctlLabelBlueBorder27;
		private ctlLabelBlueBorder ctlLabelBlueBorder28;
		private ctlLabelBlueBorder ctlLabelBlueBorder29;
		private ctlLabelBlueBorder ctlLabelBlueBorder30;
		private ctlLabelBlueBorder ctlLabelBlueBorder31;
		private ctlLabelBlueBorder ctlLabelBlueBorder32;
		private ctlLabelBlueBorder ctlLabelBlueBorder33;
		private ctlLabelBlueBorder ctlLabelBlueBorder34;
		private ctlLabelBlueBorder ctlLabelBlueBorder35;
		private ctlLabelBlueBorder ctlLabelBlueBorder36;
		private ctlLabelBlueBorder ctlLabelBlueBorder37;
		private ctlLabelBlueBorder ctlLabelBlueBorder38;
		private ctlLabelBlueBorder ctlLabelBlueBorder39;
		private ctlLabelBlueBorder ctlLabelBlueBorder40;
		private ctlLabelBlueBorder ctlLabelBlueBorder41;
		private ctlButton ctlButton5;
		private ctlGroupBox ctlGroupBox1;
		private ctlLabelBlueBorder ctlLabelBlueBorder42;
		private ctlLabelBlueBorder ctlLabelBlueBorder43;
		private ctlLabelBlueBorder ctlLabelBlueBorder44;
		private ctlLabelBlueBorder ctlLabelBlueBorder45;
		private ctlLabelBlueBorder ctlLabelBlueBorder46;
		private ctlLabelBlueBorder ctlLabelBlueBorder47;
		private ctlGrid ctlGrid1;
		private ctlGrid ctlGrid2;
		/// <summary>
		/// ContextMenu and MenuItem are the classic Windows Forms menu classes. They are written
		/// fully qualified here, although System.Windows.Forms is already imported.
		/// </summary>
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;
		private ctlLabel ctlLabel6;
		private ctlLabelBlueBorder ctlLabelBlueBorder48;
		private ctlLabel ctlLabel7;
		private ctlLabelBlueBorder ctlLabelBlueBorder49;
		private ctlLabel ctlLabel8;
		private ctlLabelBlueBorder ctlLabelBlueBorder50;
		private ctlLabel ctlLabel9;
		private ctlLabelBlueBorder ctlLabelBlueBorder51;
		private ctlLabel ctlLabel10;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem menuItem8;
		private ctlLabelBlueBorder ctlLabelBlueBorder52;
		private ctlLabelBlueBorder ctlLabelBlueBorder53;
		private ctlLabelBlueBorder ctlLabelBlueBorder54;
		private ctlLabelBlueBorder ctlLabelBlueBorder55;
		private ctlLabelBlueBorder ctlLabelBlueBorder56;
		private ctlLabelBlueBorder ctlLabelBlueBorder57;
		private ctlLabelBlueBorder ctlLabelBlueBorder58;
		private ctlLabelBlueBorder ctlLabelBlueBorder59;
		private ctlLabelBlueBorder ctlLabelBlueBorder60;
		private ctlLabelBlueBorder ctlLabelBlueBorder61;
		private ctlLabelBlueBorder ctlLabelBlueBorder62;
		private ctlLabelBlueBorder ctlLabelBlueBorder63;
		private System.Windows.Forms.PictureBox pictureBox3;
		private ctlButton ctlButton6;
		private ctlButton ctlButton7;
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
		private EntityCollection colDeals = new EntityCollection(new DealEntityFactory());
		/// <summary>
		/// Starts as an empty string rather than null, so string members can be called on it until
		/// something assigns null.
		/// </summary>
		private string strValue = "";
		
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
