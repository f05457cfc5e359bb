/*
 * Declares a report generator that holds a title, an option string and an MDI parent form, builds
 * its dataset, title and template, then views or prints the report.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data;

namespace PRIVEDEX.Generic {
	public interface IReportGenerator {
		System.Windows.Forms.Form CTLReportViewerMDIParent { get; set; }
		string CTLReportTitle { get; set; }
		System.Data.DataSet CTLReportDataSet { get; }
		string CTLReportOptionString { get; set; }
		/// <summary>
		/// The generator's own library and class names are read-only, while the template and
		/// option-form names can be set.
		/// </summary>
		string CTLReportGeneratorLibrary { get; }
		string CTLReportGeneratorClass { get; }
		string CTLReportTemplateLibrary { get; set; }
		string CTLReportTemplateClass { get; set; }
		string CTLOptionFormLibrary { get; set; }
		string CTLOptionFormClass { get; set; }
		void CTLReportView();
		void CTLReportPrint();
		void CTLReportBuildDataSet();
		void CTLReportBuildTitle();
		void CTLReportBuildTemplate();
	}
}
