/*
 * Declares what a report generator must offer: stored options, a title, a template, a read-only
 * DataSet and the generator's name, plus build steps and calls that show or print the report under
 * a parent form.
 */
using System.Data;
using System.Windows.Forms;
using PRIVEDEX.Engine.BusinessObjects;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using PRIVEDEX.Generic.Windows;

namespace PRIVEDEX.Analysis.Reports.Generators
{
    /// <summary>Defines a Report generator interface</summary>
    public interface IReportGenerator
    {
        #region Properties
        /// <summary>The parent form of the report</summary>
        Form ReportViewerMDIparent { get; set; }
        /// <summary>The report xml options used to generate the report</summary>
        string ReportOptions { get; set; }
        /// <summary>The report generator</summary>
        string ReportGenerator { get; }
        /// <summary>The report DataSet</summary>
        DataSet ReportDataSet { get; }
        /// <summary>The report title</summary>
        string ReportTitle { get; set; }
        /// <summary>The report template</summary>
        string ReportTemplate { get; set; }
        #endregion

        #region IReportGenerator Members
        /// <summary>
        /// Shows the report, with ReportViewerMDIparent as the window it belongs to.
        /// </summary>
        void ReportView();
        void ReportPrint();
        /// <summary>
        /// Fills the DataSet that the read-only ReportDataSet property returns, since callers
        /// cannot set it themselves.
        /// </summary>
        void ReportBuildDataSet();
        void ReportBuildTitle();
        void ReportBuildTemplate();
        #endregion
    }
}
