/*
 * Lists open deals, one row each, in a pipeline report and shows it in the report viewer.
 * ReportView fills the typed dataset from the deal collection, sets a fixed title and template,
 * and hands all of them to a new viewer window. No option string is read.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using System.Resources;
using PRIVEDEX.Analysis.Reports.Schemas;
using PRIVEDEX.Generic;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;

namespace PRIVEDEX.Analysis.Reports.Generators
{
	/// <summary>
	/// Report generator control with the same public members as the performance generator, but its
	/// dataset holds one row per deal rather than monthly values.
	/// </summary>
	public class genPipeline : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Form reportviewer_MDIparent;
		private string reportoptions;
		private string reportgenerator = "genPipeline";
		private System.ComponentModel.Container components = null;
		private string reporttitle;
		private string reporttemplate;
		/// <summary>
		/// Created once in InitializeComponent and only ever appended to, so repeated ReportView
		/// calls on one instance add the same deals again.
		/// </summary>
		private xsd_Pipeline XSDpipeline;

        public genPipeline()
		{
			InitializeComponent();
		}

		#region Component Designer generated code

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
            this.XSDpipeline = new xsd_Pipeline();
            ((System.ComponentModel.ISupportInitialize)(this.XSDpipeline)).BeginInit();
            // 
            // XSDpipeline
            // 
            this.XSDpipeline.DataSetName = "XSDOverviewReportDataSet";
            this.XSDpipeline.Locale = new System.Globalization.CultureInfo("en-IE");
            // 
            // genPipeline
            // 
            this.Name = "genPipeline";
            ((System.ComponentModel.ISupportInitialize)(this.XSDpipeline)).EndInit();
        }
		#endregion

        #region Interface reportgenerator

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

		public DataSet ReportDataSet
		{
			get
			{
				return this.XSDpipeline;
			}
		}
        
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
		/// Builds everything before viewing, because the viewer receives the current field values.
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
			reportviewer.CTLReportDataSet = this.XSDpipeline;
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
        /// Each open deal returned by the manager becomes one row of the pipeline table, with SP and
        /// SM left blank.
        /// </summary>
        public void ReportBuildDataSet()
        {

            EntityCollection DealEntities = DealManager.MGRGetCollectionOpenWithM1Entities(null);

            foreach (DealEntity dealentity in DealEntities)
            {
                xsd_Pipeline._TableRow newrow;
                newrow = XSDpipeline._Table.New_TableRow();
                newrow.Date = dealentity.DealMonth;
                newrow.SP = "";
                newrow.SM = "";
                newrow.Name = dealentity.Name;
                newrow.Company = dealentity.Company_Name;
                newrow.Stage = dealentity.Stage_Name;
                newrow.Value = dealentity.DealSaleValue;
                // Margin and weighting are multiplied by 100, so 0.25 is shown as 25.
                // Weighted is copied from the entity as is, not recomputed here.
                newrow.Margin = dealentity.Margin * 100;
                newrow.Weighting = dealentity.Weighting_Weighting * 100;
                newrow.Weighted = dealentity.WeightedSaleValue;
                XSDpipeline._Table.Add_TableRow(newrow);
            }
        }

        /// <summary>
        /// Fixed title and template; ReportOptions has no effect on this report.
        /// </summary>
        public void ReportBuildTitle()
        {
            this.reporttitle = "Pipeline Report";
        }
        public void ReportBuildTemplate()
        {
            this.reporttemplate = "rpt_Pipeline";
        }

        #endregion Additional Functions

	}
}
