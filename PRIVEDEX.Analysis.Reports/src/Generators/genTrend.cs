/*
 * Builds a trend data set for one company, product, company group member or product group member,
 * then opens it in a report viewer. Callers set ReportOptions, a delimited string, and may
 * set ReportViewerMDIparent, then call ReportView. ReportView fills the DETAIL table, composes the
 * title and names the template, in that order, and then hands all three to frmReportViewer.
 * ReportBuildDataSet fetches twelve months of actual figures for each period. It shifts each
 * period's dates so that its last month falls in 2000, which lets the periods overlay on one axis.
 * The typed data set is state shared across calls, and each build adds its rows to it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using PRIVEDEX.Generic;
using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Analysis.Reports.Reports;
using PRIVEDEX.Analysis.Reports.Schemas;


namespace PRIVEDEX.Analysis.Reports.Generators
{
	public class genTrend : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Comma-separated options read by position: field 1 is the entity type, field 3 the
		/// include option, field 4 the numeric entity id, and field 5 the number of twelve-month
		/// periods.
		/// </summary>
		private string m_Options;
		private System.Windows.Forms.Form m_ViewerParentMDIForm;
		private System.ComponentModel.Container components = null;

		private string m_Template;
		private string m_Title;

		/// <summary>
		/// Fixed identifier handed to the viewer as CTLReportGenerator; the property exposing it
		/// has no setter.
		/// </summary>
		private string m_ReportGenerator = "genTrend";

		/// <summary>
		/// Typed data set whose DETAIL table receives the rows; it is created once per control and
		/// not cleared here, so a second build adds another set of rows.
		/// </summary>
		xsd_OverviewReport dsTemplate_ReportDataSet = new xsd_OverviewReport();

		public genTrend()
		{
			InitializeComponent();
		}


		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.dsTemplate_ReportDataSet.BeginInit();
			// 
			// dsTemplate_ReportDataSet
			// 
			this.dsTemplate_ReportDataSet.DataSetName = "xsd_OverviewReport";
			this.dsTemplate_ReportDataSet.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// genTrend
			// 
			this.Name = "genTrend";
			this.dsTemplate_ReportDataSet.EndInit();

		}
		#endregion

		public Form ReportViewerMDIparent
		{
			get
			{
				return m_ViewerParentMDIForm;
			}
			set
			{
				m_ViewerParentMDIForm = value;
			}
		}

		public string ReportOptions
		{
			get
			{
				return m_Options;
			}
			set
			{
				m_Options = value;
			}
		}
		
		public string ReportGenerator
		{
			get
			{
				return m_ReportGenerator;
			}
		}

		public DataSet ReportDataSet
		{
			get
			{
				return dsTemplate_ReportDataSet;
			}
		}


		public string ReportTitle
		{
			get
			{
				return m_Title;
			}
			set
			{
				m_Title = value;
			}
		}

		public string ReportTemplate
		{
			get
			{
				return m_Template;
			}
			set
			{
				m_Template = value;
			}
		}

        /// <summary>
        /// Order matters: the three builders fill dsTemplate_ReportDataSet, m_Title and m_Template,
        /// and only then are those fields handed to the viewer.
        /// </summary>
        public void ReportView()
        {
            this.ReportBuildDataSet();
            this.ReportBuildTitle();
            this.ReportBuildTemplate();

            frmReportViewer a_frmReportViewer = new frmReportViewer();
            a_frmReportViewer.CTLViewerParentMDIForm = this.m_ViewerParentMDIForm;
            a_frmReportViewer.CTLReportTitle = this.m_Title;
            a_frmReportViewer.CTLReportTemplate = this.m_Template;
            a_frmReportViewer.CTLReportDataSet = this.dsTemplate_ReportDataSet;
            a_frmReportViewer.CTLReportGenerator = this.ReportGenerator;
            a_frmReportViewer.CTLViewReport();
        }

        public void ReportPrint()
        {
        }

        public void ReportBuildDataSet()
        {
            try
            {
                // Positions are 1-based; both builder methods read the same fields, so a change to
                // the layout of ReportOptions must be made in both.
                string a_DataSetType = PRIVEDEXFunction.GetDelimitedField(ReportOptions, 1, Constants.FIELDDELIMITDEFAULT);
                string a_DataItemID  = PRIVEDEXFunction.GetDelimitedField(ReportOptions, 2, Constants.FIELDDELIMITDEFAULT);
                string a_DataOption  = PRIVEDEXFunction.GetDelimitedField(ReportOptions, 3, Constants.FIELDDELIMITDEFAULT);
                string a_CountFig    = PRIVEDEXFunction.GetDelimitedField(ReportOptions, 4, Constants.FIELDDELIMITDEFAULT);
                string a_CountYear   = PRIVEDEXFunction.GetDelimitedField(ReportOptions, 5, Constants.FIELDDELIMITDEFAULT);

                bool v_OtherIncluded = false;
                // Only the SALES token turns the option on; any other
                // value, including an empty field, leaves it off.
                if (a_DataOption == Constants.SALES)
                {
                    v_OtherIncluded = true;
                } 
                else
                {
                    v_OtherIncluded = false;
                }

                DateTime v_DateBeg;
                DateTime v_DateEnd;

                int v_AddYears = 0;
                DateTime dtTemp = DateTime.Now;                  
                v_DateEnd = PRIVEDEXFunction.GetMonthEndFromDate(dtTemp.AddMonths(-2));
                v_DateBeg = PRIVEDEXFunction.GetMonthStartFromDate(v_DateEnd.AddMonths(-10));

                // One pass per period, newest first: v_count 0 covers the window ending last
                // month, v_count 1 the same months a year earlier; a count of 0 runs no passes.
                for (int v_count = 0; v_count <= Convert.ToInt32(a_CountYear)-1; v_count++)
                {
                    // With Now in March 2014, dtTemp is February 2014 for v_count 0 and February
                    // 2013 for v_count 1; the start comes from the date eleven months before the
                    // end, giving a twelve-month window.
                    dtTemp = DateTime.Now;                  
                    dtTemp = dtTemp.AddMonths(-1);          
                    v_DateEnd = PRIVEDEXFunction.GetMonthEndFromDate(dtTemp.AddYears(v_count * -1));
                    v_DateBeg = PRIVEDEXFunction.GetMonthStartFromDate(v_DateEnd.AddMonths(-11));
                    // Moves the window's end year to 2000: an end in 2014 gives -14, so a row
                    // dated March 2013 becomes March 1999 and one dated February 2014 becomes
                    // February 2000.
                    v_AddYears = 2000 - v_DateEnd.Year;

                    // Stays an empty table when the type matches none of the four names, so that
                    // pass adds no rows.
                    DataTable dtResult = new DataTable();
                    // A non-numeric field 4 makes Convert.ToInt32 throw here, on the first pass,
                    // before any rows are added.
                    int v_Object = Convert.ToInt32(a_CountFig);
                    if (a_DataSetType == Constants.COMPANY)
                    {
                        dtResult = CubeDealItemUserManager.MGRGetMonthValueActualTable_Company(v_Object, v_DateBeg, v_DateEnd, v_OtherIncluded);
                    }

                    if (a_DataSetType == Constants.PRODUCT)
                    {
                        dtResult = CubeDealItemUserManager.MGRGetMonthValueActualTable_Product(v_Object, v_DateBeg, v_DateEnd, v_OtherIncluded);
                    }

                    if (a_DataSetType == Constants.COMPANYGROUP)
                    {
                        dtResult = CubeDealItemUserManager.MGRGetMonthValueActualTable_CompanyGroupMember(v_Object, v_DateBeg, v_DateEnd, v_OtherIncluded);
                    }

                    if (a_DataSetType == Constants.PRODUCTGROUP)
                    {
                        dtResult = CubeDealItemUserManager.MGRGetMonthValueActualTable_ProductGroupMember(v_Object, v_DateBeg, v_DateEnd, v_OtherIncluded);
                    }

                    // Source rows must carry DATE and ACTUAL_FIGURE; every period shares the GROUP
                    // value "Comparison" and is told apart by its MONTH label.
                    foreach (DataRow a_DataRow in dtResult.Rows)
                    {
                        DataRow a_NewDataRow = this.dsTemplate_ReportDataSet.Tables["DETAIL"].NewRow();
                        a_NewDataRow["GROUP"] = "Comparison";
                        a_NewDataRow["DATE"] = Convert.ToDateTime(a_DataRow["DATE"]).AddYears(v_AddYears);
                        // The label is built from the unshifted window, for example "Mar-13 to
                        // Feb-14", so the real period stays readable after DATE is moved.
                        a_NewDataRow["MONTH"] = v_DateBeg.ToString("MMM-yy") + " to " + v_DateEnd.ToString("MMM-yy");
                        a_NewDataRow["FIGURE"] = Convert.ToDouble(a_DataRow["MonthTotal"]);
                        this.dsTemplate_ReportDataSet.Tables["DETAIL"].Rows.Add(a_NewDataRow);
                    }
                }
            }
            catch (Exception ex)
            {
                new PRIVEDEX.Generic.Windows.Forms.ctlMessageBox().CTLShowMessage(ex.Message);
            }
        }

        /// <summary>
        /// Produces a title such as "&lt;name&gt; (3 months wide) Inclusive trend" from the same
        /// option fields that ReportBuildDataSet reads.
        /// </summary>
        public void ReportBuildTitle()
        {
            try
            {
                string a_DataSetType = PRIVEDEXFunction.GetDelimitedField(ReportOptions, 1, Constants.FIELDDELIMITDEFAULT);
                string a_DataItemID  = PRIVEDEXFunction.GetDelimitedField(ReportOptions, 2, Constants.FIELDDELIMITDEFAULT);
                string a_DataOption  = PRIVEDEXFunction.GetDelimitedField(ReportOptions, 3, Constants.FIELDDELIMITDEFAULT);
                string a_CountFig    = PRIVEDEXFunction.GetDelimitedField(ReportOptions, 4, Constants.FIELDDELIMITDEFAULT);
                string a_CountYear    = PRIVEDEXFunction.GetDelimitedField(ReportOptions, 5, Constants.FIELDDELIMITDEFAULT);

                m_Title = "";

                int v_Object = Convert.ToInt32(a_CountFig);
                if (a_DataSetType == Constants.PRODUCT)
                {
                    // Looks up the entity by the id in field 4; products and both kinds of group
                    // member supply Name, while companies supply Display.
                    ProductEntity a_ItemData = ProductManager.MGRGetEntity(v_Object);
                    m_Title = m_Title + a_ItemData.Name + " (";
                }

                if (a_DataSetType == Constants.COMPANY)
                {
                    CompanyEntity a_ItemData = CompanyManager.MGRGetEntity(v_Object);
                    m_Title = m_Title + a_ItemData.Display + " (";
                }

                if (a_DataSetType == Constants.PRODUCTGROUP)
                {
                    ProductGroupMemberEntity a_ItemData = ProductGroupMemberManager.MGRGetEntity(v_Object);
                    m_Title = m_Title + a_ItemData.Name + " (";
                }

                if (a_DataSetType == Constants.COMPANYGROUP)
                {
                    CompanyGroupMemberEntity a_ItemData = CompanyGroupMemberManager.MGRGetEntity(v_Object);
                    m_Title = m_Title + a_ItemData.Name + " (";
                }
                // Field 5 is inserted as given; if no type matched, the title starts with it, as
                // in "3 months wide) Exclusive trend".
                m_Title = m_Title + a_CountYear + " months wide)";

                if (a_DataOption == Constants.SALES)
                {
                    m_Title += " Inclusive trend";
                }
                else
                {
                    m_Title += " Exclusive trend";
                }
            }
            catch (Exception ex)
            {
                new PRIVEDEX.Generic.Windows.Forms.ctlMessageBox().CTLShowMessage(ex.Message);
            }
        }

        /// <summary>
        /// The template name matches the rpt_Comparison report class, and ReportView passes this
        /// string to the viewer.
        /// </summary>
        public void ReportBuildTemplate()
        {
            m_Template = "rpt_Comparison";
        }

    }
}
