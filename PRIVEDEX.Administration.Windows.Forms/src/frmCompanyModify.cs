/*
 * Edits one company in a dynamic dialog, the way the other administration forms edit their
 * records. The caller sets CTLCompany before showing the dialog; Load adds one input per company
 * field, keyed by its CompanyFieldIndex name, with Name and Display required. The OK click, after
 * the dialog has checked the required inputs, refuses a demo database, copies the inputs back onto
 * the entity and saves it through CompanyManager. A failed save (for example a Display that
 * another company already has) is shown in a message box and keeps the dialog open, so on OK the
 * caller's CTLCompany is the saved company. frmCompanyAdd is the same dialog for a new company.
 */
using System;
using System.Windows.Forms;
using PRIVEDEX.Engine;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.Utilities;
using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;
using PRIVEDEX.Generic.Windows.Controls;
using PRIVEDEX.Generic.Windows.Forms;

namespace PRIVEDEX.Administration.Windows.Forms
{
	public class frmCompanyModify : ctlDynamicDialog
	{
		/// <summary>
		/// The text fields offered, in the order the dialog shows them.
		/// </summary>
		private static readonly CompanyFieldIndex[] textFields = {
			CompanyFieldIndex.Name, CompanyFieldIndex.Display, CompanyFieldIndex.Contact, CompanyFieldIndex.JobTitle,
			CompanyFieldIndex.Department, CompanyFieldIndex.Phone, CompanyFieldIndex.Phone2, CompanyFieldIndex.Addr1,
			CompanyFieldIndex.Addr2, CompanyFieldIndex.Addr3, CompanyFieldIndex.Addr4, CompanyFieldIndex.Town,
			CompanyFieldIndex.County, CompanyFieldIndex.Postcode, CompanyFieldIndex.Country, CompanyFieldIndex.Email };

		private CompanyEntity _CTLCompany;

		public CompanyEntity CTLCompany
		{
			get { return _CTLCompany; }
			set { _CTLCompany = value; }
		}

		public frmCompanyModify()
		{
			this.CTLTitle = "Modify Company";
			this.Load += new EventHandler(this.frmCompanyModify_Load);
			// Added after the dialog's own OK handler, so it runs once the inputs are checked.
			((Control)this.AcceptButton).Click += new EventHandler(this.frmCompanyModify_Save);
		}

		private void frmCompanyModify_Load(object sender, EventArgs e)
		{
			foreach (CompanyFieldIndex field in textFields)
			{
				bool required = field == CompanyFieldIndex.Name || field == CompanyFieldIndex.Display;
				this.CTLAddInputText(field.ToString(), (string)_CTLCompany.GetCurrentFieldValue((int)field), field == CompanyFieldIndex.Display ? 200 : 50, field.ToString(), required);
			}
			this.CTLAddInputMultiLine("Note", _CTLCompany.Note, CompanyFieldIndex.Note.ToString(), false);
			// Only a stored company can be marked deleted or restored here.
			if (!_CTLCompany.IsNew)
			{
				this.CTLAddCheckBox("Deleted", CompanyFieldIndex.Deleted.ToString(), _CTLCompany.Deleted);
			}
		}

		private void frmCompanyModify_Save(object sender, EventArgs e)
		{
			// A missing required input has already set the result back to None.
			if (this.DialogResult != DialogResult.OK)
			{
				return;
			}
			try
			{
				if (DBUtilities.IsDemo())
				{
					this.DialogResult = DialogResult.Cancel;
					throw new Exception("You cannot add or update records when you are using the demo version.\r\nPlease purchase the full version to add records.");
				}
				foreach (CompanyFieldIndex field in textFields)
				{
					_CTLCompany.SetNewFieldValue((int)field, this.CTLGetControlValue(field.ToString()));
				}
				_CTLCompany.Note = (string)this.CTLGetControlValue(CompanyFieldIndex.Note.ToString());
				_CTLCompany.Deleted = !_CTLCompany.IsNew && (bool)this.CTLGetControlValue(CompanyFieldIndex.Deleted.ToString());
				this.CTLSave(_CTLCompany);
			}
			catch (Exception ex)
			{
				if (this.DialogResult == DialogResult.OK)
				{
					this.DialogResult = DialogResult.None;
				}
				ctlMessageBox CTL = new ctlMessageBox();
				CTL.CTLShowMessage(ex.Message);
			}
		}

		/// <summary>
		/// Stores the edited company; frmCompanyAdd inserts it instead.
		/// </summary>
		protected virtual void CTLSave(CompanyEntity company)
		{
			CompanyManager.MGRUpdate(company);
		}
	}
}
