/*
 * Administers monthly Target records, each holding a sale value and a profit value for an
 * applicable month, in a grid inside one ctlAdmin001 control. It follows the same cycle as the
 * stage form: Load defines the columns and loads all targets ordered by ApplicableMonth ascending,
 * Enter reloads them, and Leave calls CTLGridSetReturnRowID. Adding opens a separate frmTargetsAdd
 * form and only reloads the grid afterwards. Editing changes the two values and the Deleted flag
 * but never the month. Removal marks a record deleted through TargetManager, and errors are shown
 * in a ctlMessageBox.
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
	/// Implements the windows form where administration of Target entities is performed.
	/// </summary>
	public class frmTargets : ctlBaseForm, IAdmin001
	{
		/// <summary>
		/// Single child control that owns the grid, its columns and its data source.
		/// </summary>
		private global::PRIVEDEX.Administration.Windows.Controls.ctlAdmin001 ctlAdmin001;
		/// <summary>
		/// Nothing is ever added to this container, so it remains null.
		/// </summary>
		private IContainer components = null;

		#region Class Constructors 

		/// <summary>
		/// CTor
		/// </summary>
		public frmTargets()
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
			// frmTargets
			//	
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(504, 262);
			this.Controls.Add(this.ctlAdmin001);
			this.MinimumSize = new System.Drawing.Size(512, 296);
			this.Name = "frmTargets";
			this.Text = "دسترسی";
			this.Leave += new System.EventHandler(this.frmTargets_Leave);
			this.Load += new System.EventHandler(this.frmTargets_Load);
			this.Enter += new System.EventHandler(this.frmTargets_Enter);
			this.ResumeLayout(false);
		}

		private void frmTargets_Load(object sender, System.EventArgs e)
		{
			try
			{
				this.ctlAdmin001.CTLGridAddIDColumn("TargetID", false, "كلود");
				this.ctlAdmin001.CTLGridAddCheckColumn(TargetFieldIndex.Deleted.ToString(), "Deleted", 80, false);
				// The month column is filled when a target is created; later edits never touch it,
				// because the edit dialog has no input for it.
				this.ctlAdmin001.CTLGridAddMonthColumn(TargetFieldIndex.ApplicableMonth.ToString(), "Applicable Month", 100, true);
				// Format "#,#0.00" always shows two decimals: 1234.5 shows as 1,234.50 and 0 as
				// 0.00.
				this.ctlAdmin001.CTLGridAddNumberColumn(TargetFieldIndex.SaleValue.ToString(), "Sale Value", 120, true, "#,#0.00");
				this.ctlAdmin001.CTLGridAddNumberColumn(TargetFieldIndex.ProfitValue.ToString(), "Profit Value", 120, true, "#,#0.00");
				// Targets whose Deleted flag is true get the blue condition, so deleted records
				// stay visible in the list.
				this.ctlAdmin001.CTLGridAddFormatCondition((int)PRIVEDEX.Engine.TargetFieldIndex.Deleted, true, System.Drawing.Color.Blue, true, true);
			
				// fieldExpression comes from a field initializer, so the month ordering is ready
				// before Load fires.
				this.ctlAdmin001.CTLGridDataSource = TargetManager.MGRGetCollectionAll(this.fieldExpression);
				this.ctlAdmin001.CTLItemsGroupText = "";
			}
			catch(Exception ex)
			 {
				// A setup failure is shown and swallowed, leaving the form open with the columns
				// added up to that point.
				ctlMessageBox ctlMessageBox = new ctlMessageBox();
				ctlMessageBox.CTLShowMessage("متاسفانه در مقدار دهی اولیه فرم ایجاد فاکتور با خطای زیر مواجه شدیم : "+ex.Message);
			}
		}

		private void frmTargets_Enter(object sender, System.EventArgs e)
		{
			// The grid is re-queried on each activation, and a query failure is shown as a message
			// box here.
			try
			{
			this.ctlAdmin001.CTLGridDataSource = TargetManager.MGRGetCollectionAll(this.fieldExpression);
			}
			catch(Exception ex)
			{
				ctlMessageBox ctlMessageBox = new ctlMessageBox();
				ctlMessageBox.CTLShowMessage("Error in form: " + ex.Message);
			}
		}

		private void frmTargets_Leave(object sender, System.EventArgs e)
		{
			this.ctlAdmin001.CTLGridSetReturnRowID();
		}

		#region IAdmin001 Members

		/// <summary>
		/// This method shows the add dialog.
		/// </summary>
		/// <returns>The target of the first month added if OK was clicked, null otherwise. </returns>
		public IEntity2 RunFormAdd()
		{
			try
			{
				// No entity is created in this method; on OK it reloads the grid and returns the
				// reloaded target of the start month, so the grid highlights it.
				frmTargetsAdd frmTargetsAdd = new frmTargetsAdd();
		
				DialogResult dialogResult = frmTargetsAdd.ShowDialog();
				DateTime startMonth = frmTargetsAdd.dtpStart.Value;
				frmTargetsAdd.Dispose();
				if(dialogResult == DialogResult.OK)
				{
					this.ctlAdmin001.CTLGridDataSource = TargetManager.MGRGetCollectionAll(this.fieldExpression);
					foreach(TargetEntity target in this.ctlAdmin001.CTLGridDataSource)
					{
						if(target.ApplicableMonth == startMonth) { return target; }
					}
				}
				return null;
			}
			catch(Exception ex)
			{
				ctlMessageBox ctlMessageBox = new ctlMessageBox();
				ctlMessageBox.CTLShowMessage("متاسفانه در آماده سازی فرم اضافه کردن دسترسی با خطای زیر مواجه شدیم : "+ex.Message);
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
				// The cast expects a TargetEntity; any other type is reported by the outer catch.
				TargetEntity entityToEdit = (TargetEntity) selectedForModify;
				ctlDynamicDialog ctlDynamicDialog = new ctlDynamicDialog();
				// The month appears only in the title, formatted yyyy-MM-dd, and is never an
				// input, so a target's month stays as it is.
				ctlDynamicDialog.CTLTitle = "ویرایش دسترسی برای ماه "+entityToEdit.ApplicableMonth.ToString("yyyy-MM-dd");

				// Both values start from the entity, are bounded 0 and 99999999, and are read back
				// as double.
				ctlDynamicDialog.CTLAddInputDouble("Sale Value", entityToEdit.SaleValue, TargetFieldIndex.SaleValue.ToString(),0,99999999);
				ctlDynamicDialog.CTLAddInputDouble("Profit Value", entityToEdit.ProfitValue, TargetFieldIndex.ProfitValue.ToString(),0,99999999);

				ctlDynamicDialog.CTLAddCheckBox("Deleted", TargetFieldIndex.Deleted.ToString(), entityToEdit.Deleted);

				DialogResult dialogResult = ctlDynamicDialog.ShowDialog();
				if(dialogResult == DialogResult.OK)
				{
					try
				     {
					// If a returned value is not a double or bool, the cast throws into the inner
					// catch before MGRUpdate runs. Fields set before the failure remain changed on
					// the entity in memory.
					entityToEdit.SaleValue = (double)ctlDynamicDialog.CTLGetControlValue(TargetFieldIndex.SaleValue.ToString());
					entityToEdit.ProfitValue = (double)ctlDynamicDialog.CTLGetControlValue(TargetFieldIndex.ProfitValue.ToString());
					entityToEdit.Deleted = (bool)ctlDynamicDialog.CTLGetControlValue(TargetFieldIndex.Deleted.ToString());

						TargetManager.MGRUpdate( entityToEdit);
					}
					catch(Exception ex)
					{
						// Reloading replaces the grid's entities, so unsaved values written above
						// no longer show.
						this.ctlAdmin001.CTLGridDataSource = TargetManager.MGRGetCollectionAll(this.fieldExpression);
						ctlMessageBox ctlMessageBox = new ctlMessageBox();
						ctlMessageBox.CTLShowMessage(ex.Message);
					}

				}
				ctlDynamicDialog.Dispose();
			}
			catch(Exception ex)
			{
				ctlMessageBox ctlMessageBox = new ctlMessageBox();
				ctlMessageBox.CTLShowMessage("متاسفانه در آماده سازی فرم ویرایش دسترسی با خطای زیر مواجه شدیم : "+ex.Message);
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
				TargetEntity entityToEdit = (TargetEntity) selectedForRemove;
				// Targets already marked deleted return silently, with no confirmation shown.
				if(entityToEdit.Deleted)
				{
					return;
				}
				
				ctlOKCancelDialog ctlOKCancelDialog = new ctlOKCancelDialog();
				ctlOKCancelDialog.CTLShowMessage("حذف دسترسی","آیا می خواهید این آیتم را حذف نمائید؟ ");
				DialogResult dialogResult = ctlOKCancelDialog.ShowDialog();
				ctlOKCancelDialog.Dispose();

				if(dialogResult == DialogResult.OK)
				{
					try
				     {
						// Removal only sets the deleted mark through TargetManager; the grid is
						// not reloaded here.
						TargetManager.MGRMarkDeleted( entityToEdit);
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
				ctlMessageBox.CTLShowMessage("متاسفانه در آماده سازی فرم حذف دسترسی با خطای زیر مواجه شدیم : "+ex.Message);
			}
		}

		/// <summary>
		/// This method shows the Import dialog.
		/// </summary>
		public void RunFormImport()
		{
			
		}

		/// <summary>
		/// All reloads share this ordering, oldest ApplicableMonth first.
		/// </summary>
		private ISortExpression fieldExpression = new SortExpression(SortClauseFactory.Create(TargetFieldIndex.ApplicableMonth, SortOperator.Ascending));

		#endregion
	}
}
