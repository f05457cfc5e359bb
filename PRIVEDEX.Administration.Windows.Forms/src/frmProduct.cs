/*
 * Lists every product in a grid sorted by name and adds, edits or flags products through dialogs
 * that write back via ProductManager. Loading the form declares the grid columns and binds the
 * collection. Entering the form binds it again, and leaving asks the grid to keep its current row.
 * Each IAdmin001 method shows a dialog first and checks demo mode only after the user confirms, so
 * a demo user fills in the dialog before being refused. Every failure is caught and shown in a
 * message box, so none of these methods throws to its caller.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using SD.LLBLGen.Pro.ORMSupportClasses;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.StatusBar;
using Janus.Windows.UI;

using PRIVEDEX.Engine;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.Utilities;
using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;
using PRIVEDEX.Generic.Windows.Forms;
using PRIVEDEX.Generic.Windows.Controls;
using PRIVEDEX.Administration.Windows.Controls;

namespace PRIVEDEX.Administration.Windows.Forms
{
	public class frmProduct : ctlBaseForm, IAdmin001
	{
		#region CLASS MEMBERS
		
		ctlAdmin001 ctl_main;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Shared by every reload of the grid, so rows stay in ascending Name order after load,
		/// enter and a failed modify.
		/// </summary>
		ISortExpression m_sortSpecification = new SortExpression(SortClauseFactory.Create(ProductFieldIndex.Name, SortOperator.Ascending));
		#endregion
		
		public frmProduct()
		{
			// #-->  START STANDARD DESIGNER CODE FOR FORM FEATURES AND SETTINGS 
			InitializeComponent();
			// #-->  END DESIGNER CODE
		}
		
		// #-->  START STANDARD DESIGNER CODE TO HANDLE DISPOSE 
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// InitializeComponent never assigns components, so it stays null and this check is
				// what keeps Dispose from failing.
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		// #-->  END DESIGNER CODE
		
		#region STANDARD DESIGNER CODE FOR FORM FEATURES AND SETTINGS
		// #-->  NOTE: The following code is required by the MS Designer 
		// #-->  It can be modified using the MS designer.  
		// #-->  Do not manually modify! 
		// #-->  
		
		private void InitializeComponent()
		{
			// 
			// ctl_main
			// 
			this.ctl_main = new PRIVEDEX.Administration.Windows.Controls.ctlAdmin001();
			this.SuspendLayout();
			this.ctl_main.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ctl_main.CTLGridDataSource = null;
			this.ctl_main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctl_main.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctl_main.Location = new System.Drawing.Point(0, 0);
			this.ctl_main.Name = "ctl_main";
			this.ctl_main.Size = new System.Drawing.Size(504, 262);
			this.ctl_main.TabIndex = 0;
			
			// 
			// frmProduct
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(504, 262);
			this.Controls.Add(this.ctl_main);
			this.MinimumSize = new System.Drawing.Size(512, 296);
			this.Name = "frmProduct";
			this.Text = "Products";
			this.Leave += new System.EventHandler(OnLeaveForm);
			this.Load += new System.EventHandler(OnLoadForm);
			this.Enter += new System.EventHandler(OnEnterForm);
			this.ResumeLayout(false);
			
		}
		#endregion
		
		#region EVENT HANDLERS AND EVENT PROCESSING METHODS

		private void OnLoadForm(object sender, System.EventArgs e) 
		{
			try
			{
				// Columns are declared before the data source is bound at the end of this block;
				// an exception anywhere here leaves the grid partly configured and only shows a
				// message.
				ctl_main.CTLGridAddIDColumn("ProductID", false, "Products");
				ctl_main.CTLGridAddCheckColumn("Deleted", "Deleted", 80, false);
				ctl_main.CTLGridAddTextColumn("Name", "Name", 200, true);
				ctl_main.CTLGridAddTextColumn("Code", "Code", 200, true);
				ctl_main.CTLGridAddNumberColumn("UnitCost", "UnitCost", 100, true,"0.000000");
				ctl_main.CTLGridAddNumberColumn("UnitPrice", "UnitPrice", 100, true,"0.000000");
				ctl_main.CTLGridAddFormatCondition(1, 1, Color.Blue, true, true);
				// The grid is bound after the sorted collection is read in full.
				ctl_main.CTLGridDataSource = ProductManager.MGRGetCollectionAll(m_sortSpecification);
				ctl_main.CTLItemsGroupText = "";
			}
			catch (Exception ex)
			{
				ctlMessageBox mb = new ctlMessageBox();
				mb.CTLShowMessage("Error loading form: " + ex.Message);
			}
		}
		
		private void OnEnterForm(object sender, System.EventArgs e)
		{
			// Reads the whole collection again each time the form gains focus, so the grid shows
			// rows changed since the last load.
			try
			{
				ctl_main.CTLGridDataSource = ProductManager.MGRGetCollectionAll(m_sortSpecification);
			}
			catch (Exception ex)
			{
				ctlMessageBox mb = new ctlMessageBox();
				mb.CTLShowMessage("Error in form: " + ex.Message);
			}
		}
		
		private void OnLeaveForm(object sender, System.EventArgs e)
		{
			ctl_main.CTLGridSetReturnRowID();
		}
		
		
		
		#endregion
		
		#region IAdmin001 IMPLEMENTATION
		/// <summary>
		/// Returns the saved entity on success and null on cancel, demo mode or any failure.
		/// </summary>
		public IEntity2 RunFormAdd()
		{
			ctlDynamicDialog cdlg = null;
			try
			{
				// The entity is created before the dialog opens and is simply dropped if the user
				// cancels.
				ProductEntity productEntity = ProductManager.MGRCreateNew();

				cdlg = new ctlDynamicDialog();
					
				cdlg.CTLTitle = "Add Product";
			
				cdlg.CTLAddInputText("Name", "", 50, "Name", true);
				cdlg.CTLAddInputText("Code", "", 50, "Code", false);
				// Cost and price inputs are limited to 0 through 9999999999 and start at 0.
				cdlg.CTLAddInputDouble("UnitCost", 0, "UnitCost", 0, 9999999999);
				cdlg.CTLAddInputDouble("UnitPrice", 0, "UnitPrice", 0, 9999999999);
				cdlg.CTLAddInputMultiLine("Note", "", "Note", false);

				
				DialogResult decision = cdlg.ShowDialog();
			
				if (decision == DialogResult.OK)
				{
					if(DBUtilities.IsDemo())
					{
						// This throw skips the inner try and lands in the outer catch, so the
						// message gets the "Error in form: " prefix and the method returns null.
						throw new Exception("You cannot create a new product. The software is running in demo mode only. To remove this restriction, ask your software administrator to obtain a full license.");
					}
				
					try
					{
						productEntity.Name = (string)cdlg.CTLGetControlValue("Name");
					
						productEntity.Code = (string)cdlg.CTLGetControlValue("Code");
					
						// The boxed dialog value is unboxed to double; if it is any other type,
						// the InvalidCastException goes to the inner catch and nothing is saved.
						productEntity.UnitCost = (double)cdlg.CTLGetControlValue("UnitCost");
						
						productEntity.UnitPrice = (double)cdlg.CTLGetControlValue("UnitPrice");
					
						productEntity.Note = (string)cdlg.CTLGetControlValue("Note");
					
						// New products always start as not deleted; the Add dialog offers no
						// Deleted input.
						productEntity.Deleted = false;

						ProductManager.MGRAdd(productEntity);
						
						return productEntity;
					}
					catch (Exception ex)
					{
						ctlMessageBox mb = new ctlMessageBox();
						mb.CTLShowMessage(ex.Message);
						return null;
					}
				}
				else
				{
					return null;
				}
			}
			catch (Exception ex)
			{
				ctlMessageBox mb = new ctlMessageBox();
				mb.CTLShowMessage("Error in form: " + ex.Message);
				return null;
			}
			finally
			{
				if (cdlg != null)
				{
					cdlg.Dispose();
				}
			}
		}
		
		public void RunFormModify(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			ctlDynamicDialog cdlg = null;
			try
			{
				// An entity that is not a ProductEntity throws here and is reported by the outer
				// catch before any dialog opens.
				ProductEntity productEntity = (ProductEntity)entity;
				cdlg = new ctlDynamicDialog();
				cdlg.CTLTitle = "Modify Product";
				cdlg.CTLAddInputText("Name", productEntity.Name, 50, "Name" , true);
				cdlg.CTLAddInputText("Code", productEntity.Code, 50, "Code" , false);
				cdlg.CTLAddInputDouble("UnitCost", productEntity.UnitCost, "UnitCost", 0, 9999999999);
				cdlg.CTLAddInputDouble("UnitPrice", productEntity.UnitPrice, "UnitPrice", 0, 9999999999);
				cdlg.CTLAddInputMultiLine("Note", productEntity.Note, "Note", false);
				// Unlike RunFormRemove, this checkbox can also clear the Deleted flag.
				cdlg.CTLAddCheckBox("Deleted", "Deleted", productEntity.Deleted);

				
				DialogResult decision = cdlg.ShowDialog();
				
				if (decision == DialogResult.OK)
				{
					if(DBUtilities.IsDemo())
					{
						throw new Exception("You cannot modify products. The software is running in demo mode only. To remove this restriction, ask your software administrator to obtain a full license.");
					}
				
				
					try
					{
						// Fields are written into the caller's entity before MGRUpdate runs, so if
						// the update fails, the in-memory entity still holds the edited values.
						productEntity.Name = (string)cdlg.CTLGetControlValue("Name");
						productEntity.Code = (string)cdlg.CTLGetControlValue("Code");
						productEntity.UnitCost = (double)cdlg.CTLGetControlValue("UnitCost");
						productEntity.UnitPrice = (double)cdlg.CTLGetControlValue("UnitPrice");
						productEntity.Note = (string)cdlg.CTLGetControlValue("Note");
						productEntity.Deleted = (bool)cdlg.CTLGetControlValue("Deleted");
						ProductManager.MGRUpdate(productEntity);
					}
					catch (Exception ex)
					{
						// After a failed update, the grid is rebound from the store so that it
						// drops the edited but unsaved values.
						ctl_main.CTLGridDataSource = ProductManager.MGRGetCollectionAll(m_sortSpecification);
						ctlMessageBox mb = new ctlMessageBox();
						mb.CTLShowMessage(ex.Message);
					}
				}
			}
			catch (Exception ex)
			{
				ctlMessageBox mb = new ctlMessageBox();
				mb.CTLShowMessage("Error in form " + ex.Message);
			}
			finally
			{
				if (cdlg != null)
				{
					cdlg.Dispose();
				}
			}
		}
		
		public void RunFormRemove(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			try
			{
				ProductEntity productEntity = (ProductEntity)entity;

				// A product that is already flagged returns at once with no confirmation and no
				// demo check.
				if (productEntity.Deleted == true)
				{
					return; // skip already deleted entity
				}

				ctlOKCancelDialog ctl_dlg = new ctlOKCancelDialog();

				ctl_dlg.CTLShowMessage("Delete product", "Would you like to delete the selected product?" );
				
				DialogResult decision = ctl_dlg.ShowDialog();
				ctl_dlg.Dispose();

				if (decision == DialogResult.OK)
				{
					if(DBUtilities.IsDemo())
					{
						throw new Exception("You cannot delete products. The software is running in demo mode only. To remove this restriction, ask your software administrator to obtain a full license.");
					}
				
					try
					{
						// A failure here shows only the message; unlike RunFormModify, the grid is
						// not rebound.
						ProductManager.MGRMarkDeleted(productEntity);
					}
					catch (Exception ex)
					{
						ctlMessageBox mb = new ctlMessageBox();
						mb.CTLShowMessage(ex.Message);
					}
				}
			}
			catch (Exception ex)
			{
				ctlMessageBox mb = new ctlMessageBox();
				mb.CTLShowMessage("Error in form: " + ex.Message);
			}
		}
		#endregion
		
	}
}
