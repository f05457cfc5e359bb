/*
 * Binds the Crystal layout embedded as rpt_Performance.rpt and provides a cached component that
 * creates instances of it. The report class exposes seven sections and its first parameter field
 * by position in the layout, with one group header and footer pair. The cached component has fixed
 * settings and builds a new report for each request.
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
	/// Summary description for rpt_Performance.
	/// </summary>
	public class rpt_Performance : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public rpt_Performance()
		{
		}

		/// <summary>
		/// The setter discards assignments, so the resource name stays rpt_Performance.rpt.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "rpt_Performance.rpt";
			}
			set
			{
				// do nothing
			}
		}
	

		#region Section Properties

		/// <summary>
		/// Each property returns the section at a fixed index in ReportDefinition.Sections;
		/// reordering sections in the layout changes what each name refers to.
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
		/// The only group header is at index 2, and the matching footer is at index 4.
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
		/// Returns parameter field 0, which has to stay the title parameter for this name to be
		/// accurate.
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
	/// Summary description for rpt_Performance.
	/// </summary>
	[global::System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions),"report.bmp")]
	public class Cachedrpt_Performance : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
	{
		public Cachedrpt_Performance()
		{
		}


		// Cache Settings
		[
		Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual bool IsCacheable
		{
			// Setters ignore values, so the settings stay fixed: cacheable, logon info not shared,
			// default timeout.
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
			// Each call makes a separate report that takes this component's Site.
			rpt_Performance rpt = new rpt_Performance();
			rpt.Site = this.Site;
			return rpt;
		}

		public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
		{
			// Returns no custom cache key; the request argument is not read.
			string key = null;
			return key;
		}
	}
}
