/*
 * Turns a delimited option string into month-by-month actual, forecast and target rows for the
 * performance overview report, then opens the report viewer on them. ReportView drives the work in
 * a fixed order. ReportBuildDataSet splits the chosen date range at today into an actual part and
 * a forecast part, queries each part through the cube managers and appends the results to the
 * shared typed dataset's Overview table. ReportBuildTitle reads the same option string again to
 * compose the heading, and ReportBuildTemplate picks the layout. All three builders depend on
 * reportoptions being set beforehand.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using System.Resources;
using PRIVEDEX.Analysis.Reports.Schemas;
using PRIVEDEX.Generic;
using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;

namespace PRIVEDEX.Analysis.Reports.Generators
{
	/// <summary>
	/// Report generator control that owns one typed dataset for its whole lifetime; the members in
	/// the reportgenerator region are what the viewer and callers use, and the control adds no
	/// child controls of its own.
	/// </summary>
	public class genPerformance : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Delimited option string whose fields 1 to 8 are read by position as report type, report
		/// type ID, summarisation, value type, detail type, detail type ID, date from and date to,
		/// so the order must match whatever builds the string.
		/// </summary>
		string reportoptions;
		/// <summary>
		/// Form handed to the viewer as its MDI parent; it is passed through unchanged, so it is
		/// still null if never set.
		/// </summary>
		private System.Windows.Forms.Form reportviewer_MDIparent;
		/// <summary>
		/// Filled by ReportBuildTemplate and ReportBuildTitle during ReportView, which overwrite
		/// any value assigned through the properties.
		/// </summary>
		string reporttemplate;
		string reporttitle;
		/// <summary>
		/// Created once in InitializeComponent; its Overview table receives every generated row and
		/// nothing here clears it, so rows accumulate if ReportBuildDataSet runs more than once on
		/// the same instance.
		/// </summary>
		private xsd_OverviewReport XSDOverviewReport;
		/// <summary>
		/// Name of this generator passed to the viewer; it can only be read through
		/// ReportGenerator.
		/// </summary>
		private string reportgenerator = "genPerformance";
		private System.ComponentModel.Container components = null;

        public genPerformance()
		{
			InitializeComponent();
		}

		#region Component Designer generated code

        /// <summary>
        /// components is never assigned in the shown code, so it stays null and only the base
        /// disposal runs.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.XSDOverviewReport = new xsd_OverviewReport();
            ((System.ComponentModel.ISupportInitialize)(this.XSDOverviewReport)).BeginInit();
            // 
            // XSDOverviewReport
            // 
            this.XSDOverviewReport.DataSetName = "XSDOverviewReportDataSet";
            this.XSDOverviewReport.Locale = new System.Globalization.CultureInfo("en-NZ");
            // 
            // genPerformance
            // 
            this.Name = "genPerformance";
            ((System.ComponentModel.ISupportInitialize)(this.XSDOverviewReport)).EndInit();
        }
		#endregion

        #region Interface reportgenerator

        /// <summary>
        /// Should be set before ReportView, which copies it into the viewer.
        /// </summary>
        public System.Windows.Forms.Form ReportViewerMDIparent
        {
            get
            {
                return this.reportviewer_MDIparent;
            }

            set
            {
                this.reportviewer_MDIparent = value;
            }
        }
        
        /// <summary>
        /// Must be set before ReportView or any ReportBuild method, because each of them parses it
        /// again from the start.
        /// </summary>
        public string ReportOptions
        {
            get
            {
                return this.reportoptions;
            }

            set
            {
                this.reportoptions = value;
            }
        }
        
        public string ReportGenerator
        {
            get
            {
                return this.reportgenerator;
            }
        }

        /// <summary>
        /// Returns the live typed dataset, not a copy, so callers see and can change the same rows
        /// the viewer shows.
        /// </summary>
        public DataSet ReportDataSet
        {
            get
            {
                return this.XSDOverviewReport;
            }
        }
        
        /// <summary>
        /// Assigning a title has no lasting effect once ReportView runs, because ReportBuildTitle
        /// rebuilds it from the options.
        /// </summary>
        public string ReportTitle
        {
            get
            {
                return this.reporttitle;
            }

            set
            {
                this.reporttitle = value;
            }
        }

        /// <summary>
        /// As with the title, ReportView replaces any assigned template with the fixed name from
        /// ReportBuildTemplate.
        /// </summary>
        public string ReportTemplate
        {
            get
            {
                return this.reporttemplate;
            }

            set
            {
                this.reporttemplate = value;
            }
        }

        /// <summary>
        /// The dataset, title and template must all be built before the viewer is created, because
        /// their current field values are copied into it. The viewer then shows the report through
        /// CTLViewReport.
        /// </summary>
        public void ReportView()
        {
            this.ReportBuildDataSet();
            this.ReportBuildTitle();
            this.ReportBuildTemplate();

            frmReportViewer reportviewer = new frmReportViewer();

            reportviewer.CTLViewerParentMDIForm = this.reportviewer_MDIparent;
            reportviewer.CTLReportTitle = this.reporttitle;
            reportviewer.CTLReportTemplate = this.reporttemplate;
            reportviewer.CTLReportDataSet = this.XSDOverviewReport;
            reportviewer.CTLReportGenerator = this.reportgenerator;

            reportviewer.CTLViewReport();
        }

        public  void ReportPrint()
        {
            // Not implemented
        }

        #endregion Interface reportgenerator
        #region Additional Functions

        /// <summary>
        /// Fills the Overview table in three passes that reuse one working table variable:
        /// WeightedVR rows for the past part of the range, ForecastVR rows for the future part, and
        /// TargetVR rows for the whole range. Each query is chosen by the report type and detail
        /// type pair, and IDs go through Convert.ToInt32, which throws on non-numeric text.
        /// </summary>
        public void ReportBuildDataSet()
        {
            string ReportType = PRIVEDEXFunction.GetDelimitedField(this.reportoptions, 1, Constants.FIELDDELIMITDEFAULT);
            string ReportTypeID = PRIVEDEXFunction.GetDelimitedField(this.reportoptions, 2, Constants.FIELDDELIMITDEFAULT);
            string SummarisationValue = PRIVEDEXFunction.GetDelimitedField(this.reportoptions, 3, Constants.FIELDDELIMITDEFAULT);
            string ValueType = PRIVEDEXFunction.GetDelimitedField(this.reportoptions, 4, Constants.FIELDDELIMITDEFAULT);
            string DetailType = PRIVEDEXFunction.GetDelimitedField(this.reportoptions, 5, Constants.FIELDDELIMITDEFAULT);
            string DetailTypeID = PRIVEDEXFunction.GetDelimitedField(this.reportoptions, 6, Constants.FIELDDELIMITDEFAULT);
            string DateFrom = PRIVEDEXFunction.GetDelimitedField(this.reportoptions, 7, Constants.FIELDDELIMITDEFAULT);
            string DateTo = PRIVEDEXFunction.GetDelimitedField(this.reportoptions, 8, Constants.FIELDDELIMITDEFAULT);

            DataTable CubePerformanceDataTable;

            // Both flags come from exact, case-sensitive matches. Only Weighted sets the forecast
            // flag and only Combined sets the actual flag; any other value, including an empty
            // field, leaves them false. The actual flag is passed to the actual, forecast and
            // target queries alike.
            bool bIncludeForecastValues = false;
            bool bIncludeActualValues = false;

            if (SummarisationValue == Constants.WEIGHTED)
            {
                bIncludeForecastValues = true;
            }
            else
            {
                bIncludeForecastValues = false;
            }

            if (ValueType == Constants.SALES)
            {
                bIncludeActualValues = true;
            }
            else
            {
                bIncludeActualValues = false;
            }

            System.DateTime STDDateFrom;
            System.DateTime STDDateTo;
            System.DateTime STDForecastDateFrom;
            System.DateTime STDForecastDateTo;
            System.DateTime STDToday;

            // Today is cut to midnight local time, so the split below works on whole days.
            System.DateTime _today = System.DateTime.Now;
            STDToday = _today.Date;

            // The range is split at today: actual runs up to today and forecast starts the day
            // after. With today as day T and a range of T-30 to T+60, the else branch sets actual
            // from T-30 and forecast from T+1. When the range starts on or after today, the actual
            // start becomes T+1, after its end of T, so actual is empty and forecast starts at
            // DateFrom.
            if (Convert.ToDateTime(DateFrom) >= STDToday )
            {
                STDDateFrom = STDToday.AddDays(1);
                STDForecastDateFrom = Convert.ToDateTime(DateFrom);
            }
            else
            {
                STDDateFrom = Convert.ToDateTime(DateFrom);
                STDForecastDateFrom = STDToday.AddDays(1);
            }

            // For a range ending before today, actual ends at DateTo and the forecast end becomes
            // T, before the forecast start of T+1, so forecast is empty. Otherwise actual ends
            // at today and forecast ends at DateTo, so the T-30 to T+60 example gives actual T-30
            // to T and forecast T+1 to T+60.
            if (Convert.ToDateTime(DateTo) < STDToday)
            {
                STDDateTo = Convert.ToDateTime(DateTo);
                STDForecastDateTo = STDToday;
            }
            else
            {
                STDDateTo = STDToday;
                STDForecastDateTo = Convert.ToDateTime(DateTo);
            }

            // Starting from an empty table means a pairing that matches none of the branches below
            // adds no actual rows; Product with Product detail is one such pairing.
            CubePerformanceDataTable = new DataTable();

            // These are separate if statements, not an else chain, so a later match replaces an
            // earlier result. The whole-business report runs the unfiltered queries; the others
            // filter by the reported item.
            if (ReportType == Constants.TOTAL)
            {
                if (DetailType == Constants.PRODUCT)
                {
                    CubePerformanceDataTable = CubeDealItemUserManager.MGRGetMonthProductValueActualTable(STDDateFrom, STDDateTo,bIncludeActualValues);
                }
                if (DetailType == Constants.COMPANY)
                {
                    CubePerformanceDataTable = CubeDealItemUserManager.MGRGetMonthCompanyValueActualTable(STDDateFrom, STDDateTo,bIncludeActualValues);
                }
                if (DetailType == Constants.PRODUCTGROUP)
                {
                    // DetailTypeID is converted only for group detail types, so it may be blank
                    // when the detail is plain Product or Company.
                    CubePerformanceDataTable = CubeDealItemUserManager.MGRGetMonthProductGroupValueActualTable(STDDateFrom, STDDateTo,bIncludeActualValues,Convert.ToInt32(DetailTypeID));
                }
                if (DetailType == Constants.COMPANYGROUP)
                {
                    CubePerformanceDataTable = CubeDealItemUserManager.MGRGetMonthCompanyGroupValueActualTable(STDDateFrom, STDDateTo,bIncludeActualValues, Convert.ToInt32(DetailTypeID));
                }
            }

            if (ReportType == Constants.COMPANY)
            {
                if (DetailType == Constants.PRODUCT)
                {
                    CubePerformanceDataTable = CubeDealItemUserManager.MGRGetMonthProductValueActualTable_Company(Convert.ToInt32(ReportTypeID), STDDateFrom, STDDateTo,bIncludeActualValues);
                }
                if (DetailType == Constants.PRODUCTGROUP)
                {
                    CubePerformanceDataTable = CubeDealItemUserManager.MGRGetMonthProductGroupValueActualTable_Company(Convert.ToInt32(ReportTypeID), STDDateFrom, STDDateTo,bIncludeActualValues, Convert.ToInt32(DetailTypeID));
                }
            }

            // Product reports have only Company and CompanyGroup detail branches; any other detail
            // type leaves the table empty.
            if (ReportType == Constants.PRODUCT)
            {
                if (DetailType == Constants.COMPANY)
                {
                    CubePerformanceDataTable = CubeDealItemUserManager.MGRGetMonthCompanyValueActualTable_Product(Convert.ToInt32(ReportTypeID), STDDateFrom,STDDateTo,bIncludeActualValues);
                }
                if (DetailType == Constants.COMPANYGROUP)
                {
                    CubePerformanceDataTable = CubeDealItemUserManager.MGRGetMonthCompanyGroupValueActualTable_Product(Convert.ToInt32(ReportTypeID), STDDateFrom, STDDateTo,bIncludeActualValues, Convert.ToInt32(DetailTypeID));
                }
            }

            if (ReportType == Constants.COMPANYGROUP)
            {
                if (DetailType == Constants.PRODUCT)
                {
                    CubePerformanceDataTable = CubeDealItemUserManager.MGRGetMonthProductValueActualTable_CompanyGroupMember(Convert.ToInt32(ReportTypeID), STDDateFrom, STDDateTo,bIncludeActualValues);
                }
                if (DetailType == Constants.COMPANY)
                {
                    CubePerformanceDataTable = CubeDealItemUserManager.MGRGetMonthCompanyValueActualTable_CompanyGroupMember(Convert.ToInt32(ReportTypeID), STDDateFrom, STDDateTo,bIncludeActualValues);
                }
                if (DetailType == Constants.PRODUCTGROUP)
                {
                    CubePerformanceDataTable = CubeDealItemUserManager.MGRGetMonthProductGroupValueActualTable_CompanyGroupMember(Convert.ToInt32(ReportTypeID), STDDateFrom, STDDateTo,bIncludeActualValues, Convert.ToInt32(DetailTypeID));
                }
                if (DetailType == Constants.COMPANYGROUP)
                {
                    CubePerformanceDataTable = CubeDealItemUserManager.MGRGetMonthCompanyGroupValueActualTable_CompanyGroupMember(Convert.ToInt32(ReportTypeID), STDDateFrom, STDDateTo,bIncludeActualValues, Convert.ToInt32(DetailTypeID));
                }
            }

            if (ReportType == Constants.PRODUCTGROUP)
            {
                if (DetailType == Constants.PRODUCT)
                {
                    CubePerformanceDataTable = CubeDealItemUserManager.MGRGetMonthProductValueActualTable_ProductGroupMember(Convert.ToInt32(ReportTypeID), STDDateFrom, STDDateTo, bIncludeActualValues);
                }
                if (DetailType == Constants.COMPANY)
                {
                    CubePerformanceDataTable = CubeDealItemUserManager.MGRGetMonthCompanyValueActualTable_ProductGroupMember(Convert.ToInt32(ReportTypeID), STDDateFrom, STDDateTo, bIncludeActualValues);
                }
                if (DetailType == Constants.PRODUCTGROUP)
                {
                    CubePerformanceDataTable = CubeDealItemUserManager.MGRGetMonthProductGroupValueActualTable_ProductGroupMember(Convert.ToInt32(ReportTypeID), STDDateFrom, STDDateTo,bIncludeActualValues, Convert.ToInt32(DetailTypeID));
                }
                if (DetailType == Constants.COMPANYGROUP)
                {
                    CubePerformanceDataTable = CubeDealItemUserManager.MGRGetMonthCompanyGroupValueActualTable_ProductGroupMember(Convert.ToInt32(ReportTypeID), STDDateFrom, STDDateTo,bIncludeActualValues, Convert.ToInt32(DetailTypeID));
                }
            }
            
            foreach (DataRow row in CubePerformanceDataTable.Rows)
            {
                DataRow newrow;
                newrow = XSDOverviewReport.Tables["Overview"].NewRow();
                newrow["Header"] = "WeightedVR";
                newrow["Date"] = Convert.ToDateTime(row["CalendarDate"]);
                newrow["TypeID"] = row["CubeItemText"];
                newrow["Value"] = Convert.ToDouble(row["CubeItemValue"]);
                XSDOverviewReport.Tables["Overview"].Rows.Add(newrow);
            }

            // Reset so the forecast pass does not copy the actual table again when no forecast
            // branch matches.
            CubePerformanceDataTable = new DataTable();

            // The forecast dispatch mirrors the actual one above, but it uses the forecast range and
            // also passes the forecast flag.
            if (ReportType == Constants.TOTAL)
            {
                if (DetailType == Constants.PRODUCT)
                {
                    CubePerformanceDataTable = CubeDealItemUserManager.MGRGetMonthProductValueForecastTable(STDForecastDateFrom, STDForecastDateTo, bIncludeActualValues,bIncludeForecastValues);
                }
                if (DetailType == Constants.COMPANY)
                {
                    CubePerformanceDataTable = CubeDealItemUserManager.MGRGetMonthCompanyValueForecastTable(STDForecastDateFrom, STDForecastDateTo, bIncludeActualValues,bIncludeForecastValues);
                }
                if (DetailType == Constants.PRODUCTGROUP)
                {
                    CubePerformanceDataTable = CubeDealItemUserManager.MGRGetMonthProductGroupValueForecastTable(STDForecastDateFrom, STDForecastDateTo, bIncludeActualValues,bIncludeForecastValues, Convert.ToInt32(DetailTypeID));
                }
                if (DetailType == Constants.COMPANYGROUP)
                {
                    CubePerformanceDataTable = CubeDealItemUserManager.MGRGetMonthCompanyGroupValueForecastTable(STDForecastDateFrom, STDForecastDateTo, bIncludeActualValues,bIncludeForecastValues, Convert.ToInt32(DetailTypeID));
                }
            }

            if (ReportType == Constants.COMPANY)
            {
                if (DetailType == Constants.PRODUCT)
                {
                    CubePerformanceDataTable = CubeDealItemUserManager.MGRGetMonthProductValueForecastTable_Company(Convert.ToInt32(ReportTypeID), STDForecastDateFrom, STDForecastDateTo, bIncludeActualValues,bIncludeForecastValues);
                }
                if (DetailType == Constants.PRODUCTGROUP)
                {
                    CubePerformanceDataTable = CubeDealItemUserManager.MGRGetMonthProductGroupValueForecastTable_Company(Convert.ToInt32(ReportTypeID), STDForecastDateFrom, STDForecastDateTo, bIncludeActualValues, bIncludeForecastValues, Convert.ToInt32(DetailTypeID));
                }
            }

            if (ReportType == Constants.PRODUCT)
            {
                if (DetailType == Constants.COMPANY)
                {
                    CubePerformanceDataTable = CubeDealItemUserManager.MGRGetMonthCompanyValueForecastTable_Product(Convert.ToInt32(ReportTypeID), STDForecastDateFrom, STDForecastDateTo, bIncludeActualValues,bIncludeForecastValues);
                }
                if (DetailType == Constants.COMPANYGROUP)
                {
                    CubePerformanceDataTable = CubeDealItemUserManager.MGRGetMonthCompanyGroupValueForecastTable_Product(Convert.ToInt32(ReportTypeID), STDForecastDateFrom, STDForecastDateTo, bIncludeActualValues, bIncludeForecastValues, Convert.ToInt32(DetailTypeID));
                }
            }

            if (ReportType == Constants.COMPANYGROUP)
            {
                if (DetailType == Constants.PRODUCT)
                {
                    CubePerformanceDataTable = CubeDealItemUserManager.MGRGetMonthProductValueForecastTable_CompanyGroupMember(Convert.ToInt32(ReportTypeID), STDForecastDateFrom, STDForecastDateTo, bIncludeActualValues,bIncludeForecastValues);
                }
                if (DetailType == Constants.COMPANY)
                {
                    CubePerformanceDataTable = CubeDealItemUserManager.MGRGetMonthCompanyValueForecastTable_CompanyGroupMember(Convert.ToInt32(ReportTypeID), STDForecastDateFrom, STDForecastDateTo, bIncludeActualValues,bIncludeForecastValues);
                }
                if (DetailType == Constants.PRODUCTGROUP)
                {
                    CubePerformanceDataTable = CubeDealItemUserManager.MGRGetMonthProductGroupValueForecastTable_CompanyGroupMember(Convert.ToInt32(ReportTypeID), STDForecastDateFrom, STDForecastDateTo, bIncludeActualValues,bIncludeForecastValues, Convert.ToInt32(DetailTypeID));
                }
                if (DetailType == Constants.COMPANYGROUP)
                {
                    CubePerformanceDataTable = CubeDealItemUserManager.MGRGetMonthCompanyGroupValueForecastTable_CompanyGroupMember(Convert.ToInt32(ReportTypeID), STDForecastDateFrom, STDForecastDateTo, bIncludeActualValues, bIncludeForecastValues, Convert.ToInt32(DetailTypeID));
                }
            }

            if (ReportType == Constants.PRODUCTGROUP)
            {
                if (DetailType == Constants.PRODUCT)
                {
                    CubePerformanceDataTable = CubeDealItemUserManager.MGRGetMonthProductValueForecastTable_ProductGroupMember(Convert.ToInt32(ReportTypeID), STDForecastDateFrom, STDForecastDateTo, bIncludeActualValues,bIncludeForecastValues);
                }
                if (DetailType == Constants.COMPANY)
                {
                    CubePerformanceDataTable = CubeDealItemUserManager.MGRGetMonthCompanyValueForecastTable_ProductGroupMember(Convert.ToInt32(ReportTypeID), STDForecastDateFrom, STDForecastDateTo, bIncludeActualValues,bIncludeForecastValues);
                }
                if (DetailType == Constants.PRODUCTGROUP)
                {
                    CubePerformanceDataTable = CubeDealItemUserManager.MGRGetMonthProductGroupValueForecastTable_ProductGroupMember(Convert.ToInt32(ReportTypeID), STDForecastDateFrom, STDForecastDateTo, bIncludeActualValues,bIncludeForecastValues, Convert.ToInt32(DetailTypeID));
                }
                if (DetailType == Constants.COMPANYGROUP)
                {
                    CubePerformanceDataTable = CubeDealItemUserManager.MGRGetMonthCompanyGroupValueForecastTable_ProductGroupMember(Convert.ToInt32(ReportTypeID), STDForecastDateFrom, STDForecastDateTo, bIncludeActualValues,bIncludeForecastValues, Convert.ToInt32(DetailTypeID));
                }
            }

            // Forecast rows are tagged ForecastVR and otherwise copied the same way as the actual
            // rows.
            foreach (DataRow row in CubePerformanceDataTable.Rows)
            {
                DataRow newrow;
                newrow = XSDOverviewReport.Tables["Overview"].NewRow();
                newrow["Header"] = "ForecastVR";
                newrow["Date"] = Convert.ToDateTime(row["CalendarDate"]);
                newrow["TypeID"] = row["CubeItemText"];
                newrow["Value"] = Convert.ToDouble(row["CubeItemValue"]);
                XSDOverviewReport.Tables["Overview"].Rows.Add(newrow);
            }

            CubePerformanceDataTable = new DataTable();

            // Targets are read over the whole chosen range, from DateFrom to DateTo. No report
            // type or ID filter is passed.
            CubePerformanceDataTable = TargetManager.MGRGetMonthValueTargetTable(Convert.ToDateTime(DateFrom), Convert.ToDateTime(DateTo), bIncludeActualValues);

            // Only whole-business reports carry target amounts, labelled Target. Every other report type
            // still gets one TargetVR row per returned month, with TypeID ReportSelection and
            // value 0, so the target series keeps its dates but holds zeros.
            if (ReportType == Constants.TOTAL)
            {
                foreach (DataRow row in CubePerformanceDataTable.Rows)
                {
                    DataRow newrow;
                    newrow = XSDOverviewReport.Tables["Overview"].NewRow();
                    newrow["Header"] = "TargetVR";
                    newrow["Date"] = Convert.ToDateTime(row["CalendarDate"]);
                    newrow["TypeID"] = "Target";
                    newrow["Value"] = Convert.ToDouble(row["CubeItemValue"]);
                    XSDOverviewReport.Tables["Overview"].Rows.Add(newrow);
                }
            }
            else
            {
                foreach (DataRow row in CubePerformanceDataTable.Rows)
                {
                    DataRow newrow;
                    newrow = XSDOverviewReport.Tables["Overview"].NewRow();
                    newrow["Header"] = "TargetVR";
                    newrow["Date"] = Convert.ToDateTime(row["CalendarDate"]);
                    newrow["TypeID"] = "ReportSelection";
                    newrow["Value"] = 0;
                    XSDOverviewReport.Tables["Overview"].Rows.Add(newrow);
                }
            }

        }

        /// <summary>
        /// Rebuilds the title from scratch in this order: the selected item's name and a dash,
        /// Combined or Actual, the detail label, an optional weighted note, then the date strings.
        /// For example, Product P1 with Combined, CompanyGroup detail G1 and Weighted gives 'P1 -
        /// Combined Company - G1 with Weighted Report - for Period from ' followed by DateFrom, '
        /// to ' and DateTo.
        /// </summary>
        public void ReportBuildTitle()
        {
            string ReportType = PRIVEDEXFunction.GetDelimitedField(this.reportoptions, 1, Constants.FIELDDELIMITDEFAULT);
            string ReportTypeID = PRIVEDEXFunction.GetDelimitedField(this.reportoptions, 2, Constants.FIELDDELIMITDEFAULT);
            string SummarisationValue = PRIVEDEXFunction.GetDelimitedField(this.reportoptions, 3, Constants.FIELDDELIMITDEFAULT);
            string ValueType = PRIVEDEXFunction.GetDelimitedField(this.reportoptions, 4, Constants.FIELDDELIMITDEFAULT);
            string DetailType = PRIVEDEXFunction.GetDelimitedField(this.reportoptions, 5, Constants.FIELDDELIMITDEFAULT);
            string DetailTypeID = PRIVEDEXFunction.GetDelimitedField(this.reportoptions, 6, Constants.FIELDDELIMITDEFAULT);
            string DateFrom = PRIVEDEXFunction.GetDelimitedField(this.reportoptions, 7, Constants.FIELDDELIMITDEFAULT);
            string DateTo = PRIVEDEXFunction.GetDelimitedField(this.reportoptions, 8, Constants.FIELDDELIMITDEFAULT);

            this.reporttitle = "";

            // Each lookup fetches the entity by the numeric ReportTypeID; Company uses its Display
            // property while the other types use Name. An unrecognised report type adds no prefix
            // at all.
            PRIVEDEX.Engine.EntityClasses.ProductEntity ReporttypeProduct;
            if (ReportType == Constants.PRODUCT)
            {
                ReporttypeProduct = PRIVEDEX.Engine.BusinessObjects.ManagerClasses.ProductManager.MGRGetEntity(Convert.ToInt32(ReportTypeID));
                this.reporttitle = this.reporttitle + ReporttypeProduct.Name  + " - ";
            }

            PRIVEDEX.Engine.EntityClasses.CompanyEntity ReporttypeCompany;
            if (ReportType == Constants.COMPANY)
            {
                ReporttypeCompany = PRIVEDEX.Engine.BusinessObjects.ManagerClasses.CompanyManager.MGRGetEntity(Convert.ToInt32(ReportTypeID));
                this.reporttitle = this.reporttitle + ReporttypeCompany.Display  + " - "; 
            }

            PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity ReporttypeProductGroup;
            if (ReportType == Constants.PRODUCTGROUP)
            {
                ReporttypeProductGroup = PRIVEDEX.Engine.BusinessObjects.ManagerClasses.ProductGroupMemberManager.MGRGetEntity(Convert.ToInt32(ReportTypeID));
                this.reporttitle = this.reporttitle + ReporttypeProductGroup.Name  + " - "; 
            }

            PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity ReporttypeCompanyGroup;
            if (ReportType == Constants.COMPANYGROUP)
            {
                ReporttypeCompanyGroup = PRIVEDEX.Engine.BusinessObjects.ManagerClasses.CompanyGroupMemberManager.MGRGetEntity(Convert.ToInt32(ReportTypeID));
                this.reporttitle = this.reporttitle + ReporttypeCompanyGroup.Name  + " - "; 
            }

            // Any value type other than Combined is labelled Actual, in line with how the actual
            // flag is set in ReportBuildDataSet.
            if (ValueType == Constants.SALES)
            {
                this.reporttitle = this.reporttitle + "Combined";
            }
            else
            {
                this.reporttitle = this.reporttitle + "Actual";
            }

            if (DetailType == Constants.PRODUCT)
            {
                this.reporttitle = this.reporttitle + " Product";
            }

            if (DetailType == Constants.COMPANY)
            {
                this.reporttitle = this.reporttitle + " Company";
            }

            // Group detail types append the group's name, looked up by DetailTypeID, after the
            // Product or Company label.
            PRIVEDEX.Engine.EntityClasses.ProductGroupEntity DetailTypeProductGroup;
            if (DetailType == Constants.PRODUCTGROUP)
            {
                DetailTypeProductGroup = PRIVEDEX.Engine.BusinessObjects.ManagerClasses.ProductGroupManager.MGRGetEntity(Convert.ToInt32(DetailTypeID));
                this.reporttitle = this.reporttitle + " Product - " + DetailTypeProductGroup.Name; 
            }

            PRIVEDEX.Engine.EntityClasses.CompanyGroupEntity DetailTypeCompanyGroup;
            if (DetailType == Constants.COMPANYGROUP)
            {
                DetailTypeCompanyGroup = PRIVEDEX.Engine.BusinessObjects.ManagerClasses.CompanyGroupManager.MGRGetEntity(Convert.ToInt32(DetailTypeID));
                this.reporttitle = this.reporttitle + " Company - " + DetailTypeCompanyGroup.Name; 
            }

            if (SummarisationValue == Constants.WEIGHTED)
            {
                this.reporttitle = this.reporttitle + " with Weighted Report";             
            }
        
            // The dates appear exactly as given in the options, with no parsing or reformatting.
            this.reporttitle = reporttitle + " - for Period from " + DateFrom + " to " + DateTo;
        }

        /// <summary>
        /// Always picks the same layout, whatever the options say.
        /// </summary>
        public void ReportBuildTemplate()
		{
            this.reporttemplate = "rpt_Performance";
		}
		#endregion Additional Functions
	}
}
