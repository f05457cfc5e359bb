/*
 * Shows company and vendor records in a grid hosted by ctlAdmin001, and implements IAdmin001 with
 * dialogs that add, modify and remove an entry. Load defines the columns once and binds the full
 * collection. Enter rebinds the same query each time the screen gains focus, and Leave calls
 * CTLGridSetReturnRowID on the grid control. The shared sortID field keeps every reload in
 * company-name order. Each handler catches its own exceptions and shows them in a message box
 * instead of passing them on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Generic.Windows.Forms;
using PRIVEDEX.Administration.Windows.Controls;
using PRIVEDEX.Engine;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.Utilities;
using Janus.Windows.GridEX;

namespace PRIVEDEX.Administration.Windows.Forms
{
	public class frmCompany : ctlBaseForm, IAdmin001
	{
		private ctlAdmin001 ctlAdmin001 = new ctlAdmin001();
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Ascending by Name; Load, Enter and RunFormModify all reuse this one expression,
		/// so every reload keeps the same order.
		/// </summary>
		private ISortExpression sortID = new SortExpression( SortClauseFactory.Create( CompanyFieldIndex.Name , SortOperator.Ascending ) );

		public frmCompany() { InitializeComponent(); }

		protected override void Dispose( bool disposing )
		{ if( disposing && components != null ) { components.Dispose(); } base.Dispose( disposing ); }

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ctlAdmin001
			// 
			this.ctlAdmin001.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ctlAdmin001.CTLGridDataSource = null;
			this.ctlAdmin001.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctlAdmin001.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctlAdmin001.Location = new System.Drawing.Point(0, 0);
			this.ctlAdmin001.Name = "ctlAdmin001";
			this.ctlAdmin001.Size = new System.Drawing.Size(504, 262);
			this.ctlAdmin001.TabIndex = 0;
			// 
			// frmCompany
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(504, 262);
			this.Controls.Add(this.ctlAdmin001);
			this.MinimumSize = new System.Drawing.Size(512, 296);
			this.Name = "frmCompany";
			this.Text = "Company";
			this.Leave += new System.EventHandler(this.frmCompany_Leave);
			this.Load += new System.EventHandler(this.frmCompany_Load);
			this.Enter += new System.EventHandler(this.frmCompany_Enter);
			this.ResumeLayout(false);
		}
		#endregion

		private void frmCompany_Load( object Sender , EventArgs E )
		{
			try
			{
				// Add columns.
				ctlAdmin001.CTLGridAddIDColumn( "CompanyID" , false , "Company" );
				// Column order matters: the format condition below picks the Deleted column by
				// position, so adding a column ahead of it would shift which column gets
				// highlighted.
				ctlAdmin001.CTLGridAddCheckColumn( "Deleted" , "Deleted" , 80 , false );
				ctlAdmin001.CTLGridAddTextColumn( "Name" , "Company Name" , 180 , true );
				ctlAdmin001.CTLGridAddTextColumn( "Display" , "Display" , 100 , true );
				ctlAdmin001.CTLGridAddTextColumn( "Contact" , "Contact" , 100 , true );
				ctlAdmin001.CTLGridAddTextColumn( "Town" , "City" , 100 , true );
				ctlAdmin001.CTLGridAddTextColumn( "County" , "State" , 100 , true );
				ctlAdmin001.CTLGridAddTextColumn( "Postcode" , "Postal Code" , 100 , true );
				ctlAdmin001.CTLGridAddTextColumn( "Country" , "Country" , 100 , true );
				ctlAdmin001.CTLGridAddTextColumn( "Phone" , "Phone" , 100 , true );
				ctlAdmin001.CTLGridAddTextColumn( "Phone2" , "Phone 2" , 100 , true );
				ctlAdmin001.CTLGridAddTextColumn( "Email" , "Email" , 100 , true );
				ctlAdmin001.CTLGridAddTextColumn( "Addr1" , "Address" , 100 , true );
				ctlAdmin001.CTLGridAddTextColumn( "Note" , "Other" , 100 , true );
				ctlAdmin001.CTLGridAddFormatCondition( 1 , 1 , Color.Blue , true , true ); // Deleted
				// Load data.
				ctlAdmin001.CTLGridDataSource = CompanyManager.MGRGetCollectionAll( sortID );
				ctlAdmin001.CTLItemsGroupText = "Companies Sorted by Name";
			}
			catch( Exception E2 )
			{ ctlMessageBox CTL = new ctlMessageBox(); CTL.CTLShowMessage( "An error ocurred in frmCompany_Load().\r\n" + E2.Message ); }
		}

		private void frmCompany_Enter( object Sender , EventArgs E )
		{
			// Re-queries the whole collection on every Enter, so changes saved from other screens
			// show up, at the cost of a full reload each time.
			try
			{
			ctlAdmin001.CTLGridDataSource = CompanyManager.MGRGetCollectionAll( sortID );
			}
			catch( Exception E2 )
			{ ctlMessageBox CTL = new ctlMessageBox(); CTL.CTLShowMessage( "Error in form: " + E2.Message ); }
		}

		private void frmCompany_Leave( object Sender , EventArgs E )
		{
			ctlAdmin001.CTLGridSetReturnRowID();
		}

		#region IAdmin001 members
		public IEntity2 RunFormAdd() // return ctlAdmin001 context row entity
		{
			try
			{
				using( frmCompanyAdd F2 = new frmCompanyAdd() )
				{
				DialogResult DR = F2.ShowDialog();
				// A cancelled dialog returns null, as does the catch below, so the caller must
				// handle null as "nothing added".
				if( DR == DialogResult.OK ) { return F2.CTLCompany; }
				else { return null; }
				}
			}
			catch( Exception E2 )
			{ ctlMessageBox CTL = new ctlMessageBox(); CTL.CTLShowMessage( "An error ocurred in frmManageCompanyEntity.RunFormAdd()\r\n" + E2.Message ); return null; }
		}

		public void RunFormModify( IEntity2 Data )
		{
			try
			{
				using( frmCompanyModify F2 = new frmCompanyModify() )
				{
				// The cast throws if Data is not a CompanyEntity; the catch below turns that into
				// a message and nothing is opened.
				F2.CTLCompany = ( CompanyEntity )Data;
				DialogResult DR = F2.ShowDialog();
				// The grid is reloaded only when the dialog returns OK; a cancel leaves the grid's
				// data as it was.
				if( DR == DialogResult.OK )
				{ ctlAdmin001.CTLGridDataSource = CompanyManager.MGRGetCollectionAll( sortID ); }
				}
			}
			catch( Exception E2 )
			{ ctlMessageBox CTL = new ctlMessageBox(); CTL.CTLShowMessage( "An error ocurred in frmManageCompanyEntity.RunFormModify()\r\n" + E2.Message ); }
		}

		public void RunFormRemove( IEntity2 Data )
		{
			try
			{
				// The demo check runs first, so no confirmation is shown; the thrown exception
				// reaches the outer catch and is displayed with its prefix.
				if( DBUtilities.IsDemo() ) { throw new Exception( "You cannot delete or update records when you are using the demo version.\r\nPlease purchase the full version to delete records." ); }
				CompanyEntity ThisData = ( CompanyEntity )Data;
				// An entry already marked deleted returns quietly without prompting.
				if( ThisData.Deleted ) { return; }
				ctlOKCancelDialog CTLOKCancelDialog = new ctlOKCancelDialog();
				CTLOKCancelDialog.CTLShowMessage( "Company entry." , "Are you sure you want to delete this entry?" );
				DialogResult DR = CTLOKCancelDialog.ShowDialog();
				CTLOKCancelDialog.Dispose();
				if( DR == DialogResult.OK )
				{
					// The inner catch shows the manager's message on its own, without the outer
					// handler's prefix.
					try { CompanyManager.MGRMarkDeleted( ThisData ); }
					catch( Exception E2 ) { ctlMessageBox CTL = new ctlMessageBox(); CTL.CTLShowMessage( E2.Message ); }
				}
			}
			catch( Exception E2 )
			{ ctlMessageBox CTL = new ctlMessageBox(); CTL.CTLShowMessage( "An error ocurred in frmCompany_RunData()\r\n" + E2.Message ); }
		}
		#endregion
	}
}
