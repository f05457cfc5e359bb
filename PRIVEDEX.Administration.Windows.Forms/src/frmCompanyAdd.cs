/*
 * The company dialog for a new company: CTLCompany starts as a new entity, and OK inserts it
 * through CompanyManager.MGRAdd, which also links it to every company group. On OK, CTLCompany is
 * the stored company with its new ID (frmCompany, and the deal dialogs, read it).
 */
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;

namespace PRIVEDEX.Administration.Windows.Forms
{
	public class frmCompanyAdd : frmCompanyModify
	{
		public frmCompanyAdd()
		{
			this.CTLTitle = "Add Company";
			this.CTLCompany = CompanyManager.MGRCreateNew();
		}

		protected override void CTLSave(CompanyEntity company)
		{
			CompanyManager.MGRAdd(company);
		}
	}
}
