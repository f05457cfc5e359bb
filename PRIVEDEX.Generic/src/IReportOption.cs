/*
 * Declares an option form that converts between its options and an option string, displays itself,
 * and holds the report viewer's MDI parent.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Generic {
	public interface IReportOption {
		string CTLReportOptionString { get; set; }
		System.Windows.Forms.Form CTLReportViewerMDIParent { get; set; }
		void CTLBuildOptionsFromString();
		void CTLBuildStringFromOptions();
		void CTLDisplayMe();
	}
}
