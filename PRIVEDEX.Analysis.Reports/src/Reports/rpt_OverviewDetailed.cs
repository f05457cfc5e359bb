/*
 * Binds the Crystal layout embedded as rpt_OverviewDetailed.rpt and provides a cached component
 * that produces instances of it. The report class reaches its seven sections and its title
 * parameter by fixed position in the layout. The companion component keeps fixed cache settings
 * and creates a new report per request.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Drawing.Imaging;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared; 

namespace PRIVEDEX.Analysis.Reports.Reports
{
	/// <summary>
	/// Summary description for rpt_OverviewDetailed.
	/// </summary>
	public class rpt_OverviewDetailed : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public rpt_OverviewDetailed()
		{
		}

		/// <summary>
		/// Assignments are ignored, so the embedded resource name stays rpt_OverviewDetailed.rpt.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "rpt_OverviewDetailed.rpt";
			}
			set
			{
				// do nothing
			}
		}
	

		#region Section Properties

		/// <summary>
		/// Sections are looked up by index in ReportDefinition.Sections, so the properties only
		/// match the layout while its section order is unchanged.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				return this.ReportDefinition.Sections[0];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
				return this.ReportDefinition.Sections[1];
			}
		}

		/// <summary>
		/// This layout has a single group: its header is at index 2 and its footer at index 4, with
		/// Section3 between them.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
		{
			get
			{
				return this.ReportDefinition.Sections[2];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return this.ReportDefinition.Sections[3];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
		{
			get
			{
				return this.ReportDefinition.Sections[4];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections[5];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				return this.ReportDefinition.Sections[6];
			}
		}

		#endregion

		#region Parameter Field Definitions

		/// <summary>
		/// Returns parameter field 0, which this name assumes is the report title.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ReportTitle
		{
			get
			{
				return this.DataDefinition.ParameterFields[0];
			}
		}				
		#endregion

	}

	/// <summary>
	/// Summary description for rpt_OverviewDetailed.
	/// </summary>
	[global::System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions),"report.bmp")]
	public class Cachedrpt_OverviewDetailed : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
	{
		public Cachedrpt_OverviewDetailed()
		{
		}


		// Cache Settings
		[
		Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual bool IsCacheable
		{
			// The setters discard values, so the settings stay fixed: cacheable, logon info not
			// shared, default timeout.
			get{ return true; }
			set{ /* Do Nothing */ }
		}

		[
		Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual bool ShareDBLogonInfo 
		{
			get{ return false; }
			set{ /* Do Nothing */ }
		}

		[
		Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual TimeSpan CacheTimeOut
		{
			get{ return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT; }
			set { /* Do nothing */}
		}
		
		// Create Method
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
		{
			// Each call creates a separate report that takes this component's Site.
			rpt_OverviewDetailed rpt = new rpt_OverviewDetailed();
			rpt.Site = this.Site;
			return rpt;
		}

		public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
		{
			// No request-specific key is formed; the request is not read.
			string key = null;
			return key;
		}
	}
}
