/*
 * Lists weighting entries in a grid sorted by sort index and edits them through dialogs. On load,
 * the form defines the grid columns and fills the grid from WeightingManager, and it reloads the
 * grid each time it is entered. The IAdmin001 Run methods build dialogs whose integer percentage
 * inputs are turned into fractional weights before being saved. Each Run method has an outer catch
 * that shows a prefixed unexpected-error message and an inner catch that shows only the save
 * error. Load, Enter and the modify error path all query with the same iSortOrder field.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;
using PRIVEDEX.Generic.Windows.Controls;
using PRIVEDEX.Generic.Windows.Forms;
using PRIVEDEX.Administration.Windows.Controls;

namespace PRIVEDEX.Administration.Windows.Forms
{
    /// <summary>
    /// The grid control and its host reach this form through the IAdmin001 members below; the Run
    /// methods return or change WeightingEntity instances.
    /// </summary>
    public class frmWeighting : ctlBaseForm, IAdmin001
    {
        private ctlAdmin001 CTLGrid;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Ascending SortIndex ordering, shared by every reload so the rows always come back in the
        /// same order.
        /// </summary>
        private SortExpression iSortOrder = new SortExpression ( PRIVEDEX.Engine.FactoryClasses.SortClauseFactory.Create(PRIVEDEX.Engine.WeightingFieldIndex.SortIndex, SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Ascending) );

        public frmWeighting()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null) components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.CTLGrid = new ctlAdmin001();
            this.SuspendLayout();

            this.CTLGrid.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CTLGrid.CTLGridDataSource = null;
            this.CTLGrid.CTLItemsGroupText = "الوزن";
            this.CTLGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CTLGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.CTLGrid.Location = new System.Drawing.Point(0, 0);
            this.CTLGrid.Name = "CTLGTransaction";
            this.CTLGrid.Size = new System.Drawing.Size(504, 262);
            this.CTLGrid.TabIndex = 0;

            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(504, 262);
            this.Controls.Add(this.CTLGrid);
            this.MinimumSize = new System.Drawing.Size(512, 296);
            this.Name = "frmWeighting";
            this.Text = "الوزن";

            this.Leave +=new EventHandler(this.frmReturnRowID_Leave);
            this.Load += new System.EventHandler(this.frmWeighting_Load);
            this.Enter += new System.EventHandler(this.frmWeighting_Enter);

            this.ResumeLayout(false);
        }

        private void frmWeighting_Load(object sender, System.EventArgs e)
        {
            try
            {
                this.CTLGrid.CTLGridAddIDColumn("WeightingID", false, "Weighting");
                // Columns are added in display order; the format condition below refers to a
                // column by position, so it depends on this order.
                this.CTLGrid.CTLGridAddCheckColumn("Deleted", "Deleted", 80, false);
                this.CTLGrid.CTLGridAddTextColumn("Display", "Display", 150, true);
                this.CTLGrid.CTLGridAddNumberColumn("Weighting", "Weighting", 100, true, "0%");
                this.CTLGrid.CTLGridAddNumberColumn("SortIndex", "Sort", 100, true, "#");
                // Colours rows blue where the column at position 1 is true, which highlights
                // deleted entries while the Add calls keep their order.
                this.CTLGrid.CTLGridAddFormatCondition(1, (Boolean)true, System.Drawing.Color.Blue, true, true);

                this.CTLGrid.CTLGridDataSource = WeightingManager.MGRGetCollectionAll(iSortOrder);

                // Clears the group caption that InitializeComponent set, once the columns and data
                // are in place.
                this.CTLGrid.CTLItemsGroupText = "";
            }
            catch (Exception ex)
            {
                ctlMessageBox messageForm = new ctlMessageBox();
                messageForm.CTLShowMessage("حدث خطأ غير متوقع, سيتم إغلاق البرنامج:\r\n" + ex.Message);
            }
        }

        private void frmWeighting_Enter(object sender, System.EventArgs e)
        {
            // Requeries on every Enter so that changes saved elsewhere show up when the user comes
            // back to this form.
            try
            {
            this.CTLGrid.CTLGridDataSource = WeightingManager.MGRGetCollectionAll(iSortOrder);
            }
            catch (Exception ex)
            {
                ctlMessageBox messageForm = new ctlMessageBox();
                messageForm.CTLShowMessage("Error in form: " + ex.Message);
            }
        }

        private void frmReturnRowID_Leave(object sender, System.EventArgs e)
        {
            this.CTLGrid.CTLGridSetReturnRowID();
        }


        /// <summary>
        /// Returns the saved new entity, or null when the dialog is cancelled or any step throws.
        /// </summary>
        public SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 RunFormAdd()
        {
            WeightingEntity wEnt;
            ctlDynamicDialog myForm;
            DialogResult myResult;

            try
            {
                wEnt = WeightingManager.MGRCreateNew(); 

                myForm = new ctlDynamicDialog();
                myForm.CTLTitle = "إضافة الوزن";
                myForm.CTLAddInputText("الرسم", "", 50, "Display", true);
                // Weight is entered as a whole percentage from 0 to 100 and stored as a fraction.
                myForm.CTLAddInputInteger("الوزن", 0, "Weighting", 0, 100);
                myForm.CTLAddInputInteger("الترتيب", 0, "SortIndex", 0, 99999);
                myForm.CTLAddInputMultiLine("ملاحظة", "", "Note", false);
                myResult = myForm.ShowDialog();

                if (myResult == DialogResult.OK)
                {
                    try
                    {
                        wEnt.Display = (String)myForm.CTLGetControlValue("Display");
                        // The 100.0 forces floating-point division; an input of 25 is stored as
                        // 0.25, whereas integer division would store 0.
                        wEnt.Weighting = (int)myForm.CTLGetControlValue("Weighting")/100.0;
                        wEnt.SortIndex = (int)myForm.CTLGetControlValue("SortIndex");
                        wEnt.Note = (String)myForm.CTLGetControlValue("Note");
                        // New entries always start undeleted; only the modify dialog exposes the
                        // Deleted flag.
                        wEnt.Deleted = false;
                        WeightingManager.MGRAdd(wEnt);
                        return wEnt;
                    }
                    catch (Exception ex)
                    {
                        ctlMessageBox MessageForm = new ctlMessageBox();
                        MessageForm.CTLShowMessage(ex.Message);
                        return null;
                    }
                }
                else 
                    return null;
            }
            catch (Exception ex)
            {
                ctlMessageBox MessageForm = new ctlMessageBox();
                MessageForm.CTLShowMessage("حدث خطأ غير متوقع, سيتم إغلاق البرنامج:\r\n" + ex.Message);
                return null; 
            }
        }

        public void RunFormModify(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 pEnt)
        {
            try
            {
                // A pEnt that is not a WeightingEntity throws here and is reported by the outer
                // catch.
                WeightingEntity wEnt = (WeightingEntity)pEnt;

                ctlDynamicDialog myForm = new ctlDynamicDialog();
                myForm.CTLTitle = "تعديل الوزن";
                myForm.CTLAddInputText("الرسم", wEnt.Display, 50, "Display", true);
                // Converts back to a percentage and truncates toward zero, so a stored 0.257
                // displays as 25, and saving writes back 0.25.
                myForm.CTLAddInputInteger("الوزن", (int)Math.Round(wEnt.Weighting * 100.0), "Weighting", 0, 100);
                myForm.CTLAddInputInteger("الترتيب", wEnt.SortIndex, "SortIndex", 0, 99999);
                myForm.CTLAddInputMultiLine("ملاحظة", wEnt.Note, "Note", false);
                // Lets the user clear Deleted, so an entry marked deleted can be restored here.
                myForm.CTLAddCheckBox("Deleted", "Deleted", wEnt.Deleted);
                DialogResult myResult = myForm.ShowDialog();

                if (myResult == DialogResult.OK)
                {
                    try
                    {
                        // wEnt is changed in place before MGRUpdate, so the grid's object already
                        // shows the new values even if the save fails.
                        wEnt.Display = (String)myForm.CTLGetControlValue("Display");
                        wEnt.Weighting = (int)myForm.CTLGetControlValue("Weighting") / 100.0;
                        wEnt.SortIndex = (int)myForm.CTLGetControlValue("SortIndex");
                        wEnt.Note = (String)myForm.CTLGetControlValue("Note");
                        wEnt.Deleted = (Boolean)myForm.CTLGetControlValue("Deleted");
                        WeightingManager.MGRUpdate(wEnt);
                    }
                    catch (Exception ex)
                    {
                        // On failure, reloads the grid from storage so rows no longer show the
                        // edits that were not saved.
                        this.CTLGrid.CTLGridDataSource = WeightingManager.MGRGetCollectionAll(this.iSortOrder);
                        ctlMessageBox MessageForm = new ctlMessageBox();
                        MessageForm.CTLShowMessage(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                ctlMessageBox messageForm = new ctlMessageBox();
                messageForm.CTLShowMessage("حدث خطأ غير متوقع, سيتم إغلاق البرنامج:\r\n" + ex.Message);
            }
        }

        public void RunFormRemove(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 pEnt)
        {
            try
            {
                WeightingEntity wEnt = (WeightingEntity)pEnt;
                // Entries that are already deleted are skipped without a prompt.
                if (wEnt.Deleted)
                    return;

                ctlOKCancelDialog MyForm = new ctlOKCancelDialog();
                MyForm.CTLShowMessage("حذف الوزن", "هل أنت متأكد من أنك تريد حذف هذا الوزن؟\rملاحظة: لا يمكن التراجع عن هذا الأمر.");
                DialogResult MyResult = MyForm.ShowDialog();

                if (MyResult == DialogResult.OK)
                {
                    try
                    {
                        // Only the Deleted flag is set; the row stays in the grid and is shown
                        // with the deleted highlight.
                        WeightingManager.MGRMarkDeleted(wEnt);
                    }
                    catch (Exception ex)
                    {
                        ctlMessageBox MessageForm = new ctlMessageBox();
                        MessageForm.CTLShowMessage(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                ctlMessageBox messageForm = new ctlMessageBox();
                messageForm.CTLShowMessage("حدث خطأ غير متوقع, سيتم إغلاق البرنامج:\r\n" + ex.Message);
            }
        }

        public void RunFormImport()
        {
        }
    }
}
