/*
 * Administers Stage records through one ctlAdmin001 control that fills the form and holds the
 * grid. Load defines the grid columns and fills the grid with every Stage, ordered by Name
 * ascending. Enter reloads the list each time the form is activated, and Leave calls
 * CTLGridSetReturnRowID on the grid. The IAdmin001 methods open dialogs, copy the input into a
 * StageEntity and hand it to StageManager to add it, update it or mark it deleted. Each step
 * catches its own exceptions and shows them in a ctlMessageBox instead of letting them escape.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Generic.Windows.Controls;
using PRIVEDEX.Generic.Windows.Forms;
using PRIVEDEX.Engine;
using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.RelationClasses;
using PRIVEDEX.Administration.Windows.Controls;

namespace PRIVEDEX.Administration.Windows.Forms
{
	/// <summary>
	/// Implements the windows form where administration of Stage entities is performed.
	/// </summary>
	public class frmStage : ctlBaseForm, IAdmin001
	{
		/// <summary>
		/// The only child control; grid columns, the data source and row bookkeeping all go through
		/// it.
		/// </summary>
		private global::PRIVEDEX.Administration.Windows.Controls.ctlAdmin001 ctlAdmin001;
		/// <summary>
		/// InitializeComponent never adds anything to this container, so it stays null and Dispose
		/// goes straight to base.Dispose.
		/// </summary>
		private IContainer components = null;

		#region Class Constructors 

		/// <summary>
		/// CTor
		/// </summary>
		public frmStage()
		{
			InitializeComponent();
		}
		
		#endregion

		#region Class Overrides

		/// <summary>
		/// Overrides the parent Dispose. Chains a call to the parent Dispose method.
		/// </summary>
		/// <param name="disposing">True is disposing, false otherwise.</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		private void InitializeComponent()
		{
			this.ctlAdmin001 = new global::PRIVEDEX.Administration.Windows.Controls.ctlAdmin001();
			this.SuspendLayout();
			//	
			// ctlAdmin001
			//	
			this.ctlAdmin001.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ctlAdmin001.CTLGridDataSource = ((PRIVEDEX.Engine.HelperClasses.EntityCollection)(null));
			this.ctlAdmin001.CTLItemsGroupText = "";
			this.ctlAdmin001.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctlAdmin001.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlAdmin001.Location = new System.Drawing.Point(0, 0);
			this.ctlAdmin001.Name = "ctlAdmin001";
			this.ctlAdmin001.Size = new System.Drawing.Size(504, 262);
			this.ctlAdmin001.TabIndex = 0;
			//	
			// frmStage
			//	
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(504, 262);
			this.Controls.Add(this.ctlAdmin001);
			this.MinimumSize = new System.Drawing.Size(512, 296);
			this.Name = "frmStage";
			this.Text = "بارگ";
			this.Leave += new System.EventHandler(this.frmStage_Leave);
			this.Load += new System.EventHandler(this.frmStage_Load);
			this.Enter += new System.EventHandler(this.frmStage_Enter);
			this.ResumeLayout(false);
		}

		private void frmStage_Load(object sender, System.EventArgs e)
		{
			try
			{
				// Each column is keyed by the name of a StageFieldIndex member, so renaming an
				// entity field changes the column key as well.
				this.ctlAdmin001.CTLGridAddIDColumn("StageID", false, "ID");
				this.ctlAdmin001.CTLGridAddCheckColumn(StageFieldIndex.Deleted.ToString(), "Deleted", 80, false);
				this.ctlAdmin001.CTLGridAddTextColumn(StageFieldIndex.Name.ToString(), "Name", 200, true);
				// Format "#,#0" groups thousands and keeps one digit: 1234 shows as 1,234 and 0
				// shows as 0.
				this.ctlAdmin001.CTLGridAddNumberColumn(StageFieldIndex.SortIndex.ToString(), "SortIndex", 100, true, "#,#0");
				// The condition is set on the Deleted field with the value true and blue, so
				// records marked deleted stay in the list but are set apart.
				this.ctlAdmin001.CTLGridAddFormatCondition((int)PRIVEDEX.Engine.StageFieldIndex.Deleted, true, System.Drawing.Color.Blue, true, true);
			
				// fieldExpression is a field initializer, so it is already set when Load runs even
				// though it is declared at the end of the class.
				this.ctlAdmin001.CTLGridDataSource = StageManager.MGRGetCollectionAll(this.fieldExpression);
				this.ctlAdmin001.CTLItemsGroupText = "";
			}
			catch(Exception ex)
			 {
				// A failure here is reported and swallowed, so the form stays open with whatever
				// columns were added before the exception.
				ctlMessageBox ctlMessageBox = new ctlMessageBox();
				ctlMessageBox.CTLShowMessage("متاسفانه در مقدار دهی اولیه فرم ایجاد فاکتور با خطای زیر مواجه شدیم : "+ex.Message);
			}
		}

		private void frmStage_Enter(object sender, System.EventArgs e)
		{
			// The grid is re-queried on every activation. An exception from the query is turned
			// into a message box.
			try
			{
			this.ctlAdmin001.CTLGridDataSource = StageManager.MGRGetCollectionAll(this.fieldExpression);
			}
			catch(Exception ex)
			{
				ctlMessageBox ctlMessageBox = new ctlMessageBox();
				ctlMessageBox.CTLShowMessage("Error in form: " + ex.Message);
			}
		}

		private void frmStage_Leave(object sender, System.EventArgs e)
		{
			this.ctlAdmin001.CTLGridSetReturnRowID();
		}

		#region IAdmin001 Members

		/// <summary>
		/// This method shows the add dialog.
		/// </summary>
		/// <returns>The added entity if OK was clicked, null otherwise. </returns>
		public IEntity2 RunFormAdd()
		{
			try
			{
				// The entity is created before the dialog opens but is stored only on OK; on
				// cancel it is simply dropped.
				StageEntity entityToEdit = StageManager.MGRCreateNew();
				ctlDynamicDialog ctlDynamicDialog = new ctlDynamicDialog();
					ctlDynamicDialog.CTLTitle = "Add Stage";
	
				// Inputs are keyed by StageFieldIndex names, and CTLGetControlValue later reads
				// the values back with the same keys. Name gets 50 and is marked true, SortIndex
				// starts at 0 with bounds 0 and 99999, and Note is marked false.
				ctlDynamicDialog.CTLAddInputText("Name", "", 50, StageFieldIndex.Name.ToString(), true);
				ctlDynamicDialog.CTLAddInputInteger("SortIndex", 0, StageFieldIndex.SortIndex.ToString(), 0, 99999);
				ctlDynamicDialog.CTLAddInputMultiLine("Note", "", StageFieldIndex.Note.ToString(), false);

				DialogResult dialogResult = ctlDynamicDialog.ShowDialog();
				if(dialogResult == DialogResult.OK)
				{
					try
				     {
					// These casts expect a string and an int back; any other type throws into the
					// inner catch, which shows the message and returns null without saving.
					entityToEdit.Name = (string)ctlDynamicDialog.CTLGetControlValue(StageFieldIndex.Name.ToString());
					entityToEdit.SortIndex = (int)ctlDynamicDialog.CTLGetControlValue(StageFieldIndex.SortIndex.ToString());
					entityToEdit.Note = (string)ctlDynamicDialog.CTLGetControlValue(StageFieldIndex.Note.ToString());
					// A new stage always starts with Deleted false, since the add dialog has no
					// checkbox for it.
					entityToEdit.Deleted = false;
						// The entity is returned only after MGRAdd succeeds, so the caller gets
						// null both on cancel and on failure.
						StageManager.MGRAdd(entityToEdit);
						return entityToEdit;
					}
					catch(Exception ex)
					{
						ctlMessageBox ctlMessageBox = new ctlMessageBox();
						ctlMessageBox.CTLShowMessage(ex.Message);
						return null;
					}

				}
				else
				{
					return null;
				}
			}
			catch(Exception ex)
			{
				ctlMessageBox ctlMessageBox = new ctlMessageBox();
				ctlMessageBox.CTLShowMessage("متاسفانه در آماده سازی فرم اضافه کردن بارگ با خطای زیر مواجه شدیم : "+ex.Message);
				return null;
			}
		}

		/// <summary>
		/// This method shows the edit dialog.
		/// </summary>
		/// <param name="selectedForModify">IEntity2 instance to modify</param>
		public void RunFormModify(IEntity2 selectedForModify)
		{
			try
			{
				// Any entity that is not a StageEntity fails this cast and is reported by the
				// outer catch.
				StageEntity entityToEdit = (StageEntity) selectedForModify;
				ctlDynamicDialog ctlDynamicDialog = new ctlDynamicDialog();
				ctlDynamicDialog.CTLTitle = "ویرایش بارگ";

				ctlDynamicDialog.CTLAddInputText("Name", entityToEdit.Name, 50, StageFieldIndex.Name.ToString(), true);
				ctlDynamicDialog.CTLAddInputInteger("SortIndex", entityToEdit.SortIndex, StageFieldIndex.SortIndex.ToString(), 0, 99999);
				ctlDynamicDialog.CTLAddInputMultiLine("Note", entityToEdit.Note, StageFieldIndex.Note.ToString(), false);

				// Only the edit dialog offers Deleted, so a record marked deleted can be restored
				// here.
				ctlDynamicDialog.CTLAddCheckBox("Deleted", StageFieldIndex.Deleted.ToString(), entityToEdit.Deleted);

				DialogResult dialogResult = ctlDynamicDialog.ShowDialog();
				if(dialogResult == DialogResult.OK)
				{
					try
				     {
					// The fields are written to the entity before MGRUpdate, so if the update
					// fails the entity in memory already holds the new values.
					entityToEdit.Name = (string)ctlDynamicDialog.CTLGetControlValue(StageFieldIndex.Name.ToString());
					entityToEdit.SortIndex = (int)ctlDynamicDialog.CTLGetControlValue(StageFieldIndex.SortIndex.ToString());
					entityToEdit.Note = (string)ctlDynamicDialog.CTLGetControlValue(StageFieldIndex.Note.ToString());
					entityToEdit.Deleted = (bool)ctlDynamicDialog.CTLGetControlValue(StageFieldIndex.Deleted.ToString());

						StageManager.MGRUpdate( entityToEdit);
					}
					catch(Exception ex)
					{
						// The grid is reloaded through MGRGetCollectionAll, which replaces
						// entities that still hold the unsaved edits.
						this.ctlAdmin001.CTLGridDataSource = StageManager.MGRGetCollectionAll(this.fieldExpression);
						ctlMessageBox ctlMessageBox = new ctlMessageBox();
						ctlMessageBox.CTLShowMessage(ex.Message);
					}

				}
			}
			catch(Exception ex)
			{
				ctlMessageBox ctlMessageBox = new ctlMessageBox();
				ctlMessageBox.CTLShowMessage("متاسفانه در آماده سازی فرم ویرایش بارگ با خطای زیر مواجه شدیم : "+ex.Message);
			}
		}

		/// <summary>
		/// This method shows the Remove dialog.
		/// </summary>
		/// <param name="selectedForRemove">IEntity2 instance to remove</param>
		public void RunFormRemove(IEntity2 selectedForRemove)
		{
			try
			{
				StageEntity entityToEdit = (StageEntity) selectedForRemove;
				// Records already marked deleted return at once, with no prompt and no message.
				if(entityToEdit.Deleted)
				{
					return;
				}
				
				ctlOKCancelDialog ctlOKCancelDialog = new ctlOKCancelDialog();
				ctlOKCancelDialog.CTLShowMessage("حذف بارگ","آیا می خواهید این آیتم را حذف نمائید؟ ");
				DialogResult dialogResult = ctlOKCancelDialog.ShowDialog();

				if(dialogResult == DialogResult.OK)
				{
					try
				     {
						// Removal only marks the record deleted through the manager; it is not
						// taken out of the list here.
						StageManager.MGRMarkDeleted( entityToEdit);
					}
					catch(Exception ex)
					{
						ctlMessageBox ctlMessageBox = new ctlMessageBox();
						ctlMessageBox.CTLShowMessage(ex.Message);
					}

				}
			}
			catch(Exception ex)
			{
				ctlMessageBox ctlMessageBox = new ctlMessageBox();
				ctlMessageBox.CTLShowMessage("متاسفانه در آماده سازی فرم حذف بارگ با خطای زیر مواجه شدیم : "+ex.Message);
			}
		}

		/// <summary>
		/// This method shows the Import dialog.
		/// </summary>
		public void RunFormImport()
		{
			
		}

		/// <summary>
		/// Load, Enter and the modify error path all share this Name-ascending order, so every
		/// reload sorts the same way.
		/// </summary>
		private ISortExpression fieldExpression = new SortExpression(SortClauseFactory.Create(StageFieldIndex.Name, SortOperator.Ascending));

		#endregion
	}
}
