/*
 * Builds a comparison report from a delimited options string and hands it to the report
 * viewer. ReportView first runs ReportBuildDataSet, then ReportBuildTitle, then
 * ReportBuildTemplate, and passes their results to a new frmReportViewer. ReportBuildDataSet loads
 * a monthly value table for each member id, with the lookup chosen by report kind, and copies each
 * row into the shared dtb_OverviewReport table. ReportOptions must be set before any build method
 * runs, because each method parses it again. The dataset is created once per control, and each
 * build adds its rows to the rows already in the table.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

using PRIVEDEX.Analysis.Reports.Schemas;

using PRIVEDEX.Generic;

using PRIVEDEX.Engine;
using PRIVEDEX.Engine.BusinessObjects;
using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.RelationClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Analysis.Reports.Generators
{
    /// <summary>
    /// UserControl that builds the comparison report dataset which is used to generate the report
    /// </summary>
    public class genComparison : System.Windows.Forms.UserControl
    {
        #region Class Private Members
        /// <summary>
        /// Fields separated by Constants.FIELDDELIMITDEFAULT: 1 is the report kind (COMPANY,
        /// PRODUCT, COMPANYGROUP or PRODUCTGROUP), 2 is a group id, 3 is the measure (SALES or
        /// another), 4 is member ids separated by Constants.ITEMDELIMITDEFAULT, and 5 and 6 are
        /// the from and to dates as text.
        /// </summary>
        private string reportOptions;
        private System.Windows.Forms.Form viewerMdiParent;
        private string reportTemplate;
        private string reportTitle;
        /// <summary>
        /// Created in InitializeComponent and filled by ReportBuildDataSet through its
        /// dtb_OverviewReport table; the same instance is given to the viewer.
        /// </summary>
        private PRIVEDEX.Analysis.Reports.Schemas.xsd_OverviewReport reportDataSet;
        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Fixed identifier that is passed to the viewer as CTLReportGenerator; it has no setter.
        /// </summary>
        private string reportGenerator = "genComparison";

        #region Surface Event Handlers and Delegates
        /// <summary>
        /// Default constructor
        /// </summary>
        public genComparison()
        {
            // This call is required by the Windows Form Designer.
            this.InitializeComponent();
        }
		
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if (disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// BeginInit and EndInit bracket the dataset setup, and the locale is fixed to en-US
        /// whatever the machine culture is.
        /// </summary>
        private void InitializeComponent()
        {
            //
            // ReportDataset
            //
            this.reportDataSet = new Schemas.xsd_OverviewReport();
            ((System.ComponentModel.ISupportInitialize)(this.reportDataSet)).BeginInit();

            this.reportDataSet.DataSetName = "ReportDataset";
            this.reportDataSet.Locale = new System.Globalization.CultureInfo("en-US");
            //
            // Report
            //
            this.Name = "genComparison";
           
            ((System.ComponentModel.ISupportInitialize)(this.reportDataSet)).EndInit();
        }

        #endregion

        #region Class Surface Property Members
        /// <summary>
        /// Report UserControl property to get or set the mainform parent that hosts the Crystal Report viewer as an MDI child form.
        /// </summary>
        public System.Windows.Forms.Form ReportViewerMDIparent
        {
            get { return viewerMdiParent;  }
            // Becomes the viewer's CTLViewerParentMDIForm, so set it before calling ReportView.
            set { viewerMdiParent = value; }
        }
        /// <summary>
        /// Report UserControl property to get or set the Report Options.
        /// </summary>
        public string ReportOptions
        {
            get { return reportOptions;  }
            // Read again by each build method on every call, so changing it between
            // ReportBuildDataSet and ReportBuildTitle gives a title that does not match the data.
            set { reportOptions = value; }
        }
        /// <summary>
        /// Report UserControl property to retrieve the report identification from the report name.
        /// </summary>
        public string ReportGenerator
        {
            get { return reportGenerator;  }
        }
        /// <summary>
        /// Report UserControl property to retrieve the report dataset for the viewer.
        /// </summary>
        public DataSet ReportDataSet
        {
            // Returns the same typed instance as a plain DataSet, so rows added later show up
            // through this reference.
            get { return reportDataSet; }
        }
        /// <summary>
        /// Report UserControl property to get or set the Report Title.
        /// </summary>
        public string ReportTitle
        {
            get { return reportTitle;  }
            set { reportTitle = value; }
        }
        /// <summary>
        /// Report UserControl property to get or set the Report File Template.
        /// </summary>
        public string ReportTemplate
        {
            get { return reportTemplate;  }
            set { reportTemplate = value; }
        }
        #region Main Report Entry Methods
        /// <summary>
        /// Public Method that is the main way to display the Crystal Report Viewer.
        /// </summary>
        public void ReportView()
        {
            // build the dataset for the report
            this.ReportBuildDataSet();
            // derive the report title for the viewer from the report options/filter parameters in use
            this.ReportBuildTitle();
            // build the template for the report
            this.ReportBuildTemplate();

            // The three build steps above must finish first, because their current title, template
            // and dataset are what get copied into the viewer's properties here.
            frmReportViewer frmview = new frmReportViewer();
            frmview.CTLViewerParentMDIForm = this.viewerMdiParent;
            frmview.CTLReportTitle = this.reportTitle;
            frmview.CTLReportTemplate = this.reportTemplate;
            frmview.CTLReportDataSet = this.reportDataSet;
            frmview.CTLReportGenerator = this.reportGenerator;

            // this will call the viewer instantiation and set the viewer controls, etc
            frmview.CTLViewReport();
        }
        /// <summary>
        /// Public Method that is the main way to print the Crystal Report Viewer directly to a printer not a MDI child form.
        /// </summary>
        public void ReportPrint()
        {
        }
        #endregion
        /// <summary>
        /// Populate the report DataSet with appropriate parameters using the SP or database direct SQL.
        /// </summary>
        public void ReportBuildDataSet()
        {
            // get the parameters from the report options
            string reportOption = PRIVEDEXFunction.GetDelimitedField(this.reportOptions, 1, Constants.FIELDDELIMITDEFAULT);
            string groupOption = PRIVEDEXFunction.GetDelimitedField(this.reportOptions, 2, Constants.FIELDDELIMITDEFAULT);
            string valueOption = PRIVEDEXFunction.GetDelimitedField(this.reportOptions, 3, Constants.FIELDDELIMITDEFAULT);
            string memberList = PRIVEDEXFunction.GetDelimitedField(this.reportOptions, 4, Constants.FIELDDELIMITDEFAULT);
            string fromDateText = PRIVEDEXFunction.GetDelimitedField(this.reportOptions, 5, Constants.FIELDDELIMITDEFAULT);
            string toDateText = PRIVEDEXFunction.GetDelimitedField(this.reportOptions, 6, Constants.FIELDDELIMITDEFAULT);
            // count the number of company or product group members
            int memberCount = PRIVEDEXFunction.GetDelimitedFieldCount(memberList, Constants.ITEMDELIMITDEFAULT);
            // get the report value option value
            bool averageValues = false;
            // local datetime parameters for the SQL DataTable generation
            DateTime eFromDate = Convert.ToDateTime(fromDateText);
            // Convert.ToDateTime parses with the current culture and throws on text it cannot
            // parse. That happens before any rows are added for this call.
            DateTime eToDate = Convert.ToDateTime(toDateText);
            // due to a limitation with the ValueEnum and the Janus UIComboSelect I have to
            // choose the value as a typed string and do the parameter evaluation myself
            if (valueOption == Constants.SALES)
            {
                // Only the SALES token selects sales values; an empty field or any other text
                // gives profit values.
                averageValues = true;
            }
            else
            {
                averageValues = false;
            }
            // for each selected entity obtain the sales values
            for (int index = 1; index <= memberCount; index++)
            {
                // build local code parameters
                DataTable ReportDataTable = new DataTable();
                // Positions start at 1, as with the option fields, so "12^15" gives a count of 2
                // and ids 12 and 15. A non-numeric id makes Convert.ToInt32 throw.
                int entity = Convert.ToInt32(PRIVEDEXFunction.GetDelimitedField(memberList, index, Constants.ITEMDELIMITDEFAULT));
                string eReportEntityDescription = "";
                // based on the report option determine which entity object should be retrieved
                if (reportOption == Constants.COMPANY)
                {
                    // The four kind checks are independent equality tests. An unrecognised kind
                    // leaves the empty table and blank description, so that member adds no rows.
                    CompanyEntity eEntityObject = CompanyManager.MGRGetEntity(entity);
                    eReportEntityDescription = eEntityObject.Display;
                    // Every member uses the same date range and value mode. Only the entity id and
                    // the lookup method change with the kind.
                    ReportDataTable = CubeDealItemUserManager.MGRGetMonthValueActualTable_Company(entity, eFromDate, eToDate, averageValues);
                }
                if (reportOption == Constants.PRODUCT)
                {
                    ProductEntity eEntityObject = ProductManager.MGRGetEntity(entity);
                    eReportEntityDescription = eEntityObject.Name;
                    ReportDataTable = CubeDealItemUserManager.MGRGetMonthValueActualTable_Product(entity, eFromDate, eToDate, averageValues);
                }
                if (reportOption == Constants.COMPANYGROUP)
                {
                    CompanyGroupMemberEntity eEntityObject = CompanyGroupMemberManager.MGRGetEntity(entity);
                    eReportEntityDescription = eEntityObject.Name;
                    ReportDataTable = CubeDealItemUserManager.MGRGetMonthValueActualTable_CompanyGroupMember(entity, eFromDate, eToDate, averageValues);
                }
                if (reportOption == Constants.PRODUCTGROUP)
                {
                    ProductGroupMemberEntity eEntityObject = ProductGroupMemberManager.MGRGetEntity(entity);
                    eReportEntityDescription = eEntityObject.Name;
                    ReportDataTable = CubeDealItemUserManager.MGRGetMonthValueActualTable_ProductGroupMember(entity, eFromDate, eToDate, averageValues);
                }
                // Build the dataset
                foreach (DataRow eDataRow in ReportDataTable.Rows)
                {
                    DataRow eReportDataRow;
                    // NewRow gives a row with the typed table's columns. The row is not part of
                    // the table until Rows.Add below.
                    eReportDataRow = reportDataSet.Tables["dtb_OverviewReport"].NewRow();
                    // assign columns and values
                    eReportDataRow["Entity"] = "Comparative";
                    // Every row gets the Entity "Comparative", so the report tells members apart
                    // only by Description and places values by Date.
                    eReportDataRow["Date"] = Convert.ToDateTime(eDataRow["Date"]);
                    // The member's name is repeated on each of its monthly rows. For example, two
                    // members with twelve months each give 24 rows.
                    eReportDataRow["Description"] = eReportEntityDescription;
                    // there are null values in the query as there may be zero sales so always need to ensure that number 
                    // passed in are not null values and the conversion allows for this and sets a null field to 0.0
                    // not null assignment is not so important as Crystal Report will test for null values and set 
                    // appropriate text and background colours.
                    eReportDataRow["Value"] = eDataRow["MonthTotal"] == DBNull.Value ? 0.0 : Convert.ToDouble(eDataRow["MonthTotal"]);
                    // A null MonthTotal was stored as 0.0 above, so a month with no sales appears
                    // as zero. Nothing clears the table, so calling ReportView again adds a second
                    // copy of the rows.
                    reportDataSet.Tables["dtb_OverviewReport"].Rows.Add(eReportDataRow);
                }
            }
        }
        /// <summary>
        /// Build and derive the dynamic report title using the report options.
        /// </summary>
        public void ReportBuildTitle()
        {
            // get the parameters from the report options
            string reportOption = PRIVEDEXFunction.GetDelimitedField(this.reportOptions, 1, Constants.FIELDDELIMITDEFAULT);
            // Field 2 is only converted, as a group id, for the two group-member kinds. For
            // COMPANY and PRODUCT its content does not matter.
            string groupOption = PRIVEDEXFunction.GetDelimitedField(this.reportOptions, 2, Constants.FIELDDELIMITDEFAULT);
            string valueOption = PRIVEDEXFunction.GetDelimitedField(this.reportOptions, 3, Constants.FIELDDELIMITDEFAULT);
            // throw away the actual member list it is not required here plus it can be long.
            string memberList = PRIVEDEXFunction.GetDelimitedField(this.reportOptions, 4, Constants.FIELDDELIMITDEFAULT);
            string fromDateText = PRIVEDEXFunction.GetDelimitedField(this.reportOptions, 5, Constants.FIELDDELIMITDEFAULT);
            string toDateText = PRIVEDEXFunction.GetDelimitedField(this.reportOptions, 6, Constants.FIELDDELIMITDEFAULT);
            // build title
            this.reportTitle = "";
            // The title is built up in a fixed order: the kind label or group name, then the value
            // label, then the period. Each piece ends with a space.
            if (reportOption == Constants.PRODUCT)
            {
                this.reportTitle = this.reportTitle + "Product ";
            }
            if (reportOption == Constants.COMPANY)
            {
                this.reportTitle = this.reportTitle + "Company ";
            }
            // evaluate the type of graph selection from the option to build the titles
            if (reportOption == Constants.PRODUCTGROUP)
            {
                // For group kinds the title names the parent group from field 2, not the members.
                // A non-numeric field 2 makes Convert.ToInt32 throw.
                ProductGroupEntity eEntityObject = ProductGroupManager.MGRGetEntity(Convert.ToInt32(groupOption));
                this.reportTitle = this.reportTitle + eEntityObject.Name + " ";
            }
            if (reportOption == Constants.COMPANYGROUP)
            {
                CompanyGroupEntity eEntityObject = CompanyGroupManager.MGRGetEntity(Convert.ToInt32(groupOption));
                this.reportTitle = this.reportTitle + eEntityObject.Name + " ";
            }
            if (valueOption == Constants.SALES)
            {
                // Only the SALES token gives "Total Sales"; any other value text gives
                // "Average Sales".
                this.reportTitle = this.reportTitle + "Total Sales ";
            }
            else
            {
                this.reportTitle = this.reportTitle + "Average Sales ";
            }
            // build the date period parameters clause		
            this.reportTitle = this.reportTitle + " for period " + fromDateText + " " + "to" + " " + toDateText;
        }
        /// <summary>
        /// Build and derive the report template file to use with the report dataset.
        /// </summary>
        public void ReportBuildTemplate()
        {
            // A fixed template name that the viewer receives as CTLReportTemplate. It does not
            // depend on the report options.
            this.reportTemplate = "rpt_Comparison";
        }
        #endregion
    }
}
