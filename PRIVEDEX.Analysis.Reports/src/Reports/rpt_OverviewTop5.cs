/*
 * Binds the Crystal layout embedded as rpt_OverviewTop5.rpt and provides a cached component that
 * creates instances of it. The report class exposes eight sections, including two group headers,
 * plus its first parameter, all by fixed position. If the layout changes its section or parameter
 * order, these properties point at different objects. The cached component keeps fixed cache
 * settings and returns a new report each time it is asked.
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
	/// Summary description for rpt_OverviewTop5.
	/// </summary>
	public class rpt_OverviewTop5 : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public rpt_OverviewTop5()
		{
		}

		/// <summary>
		/// The setter does nothing, so this report always loads rpt_OverviewTop5.rpt from the
		/// embedded resources.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "rpt_OverviewTop5.rpt";
			}
			set
			{
				// do nothing
			}
		}
	

		#region Section Properties

		/// <summary>
		/// The index into ReportDefinition.Sections, not the name, decides which section is
		/// returned.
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
		/// The group header at index 2 carries the name GroupHeaderSection2, and the one at index 3
		/// carries GroupHeaderSection1.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
		{
			get
			{
				return this.ReportDefinition.Sections[2];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
		{
			get
			{
				return this.ReportDefinition.Sections[3];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return this.ReportDefinition.Sections[4];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
		{
			get
			{
				return this.ReportDefinition.Sections[5];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections[6];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				return this.ReportDefinition.Sections[7];
			}
		}

		#endregion

		#region Parameter Field Definitions

		/// <summary>
		/// Parameter field at position 0, taken here to be the report title.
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
	/// Summary description for rpt_OverviewTop5.
	/// </summary>
	[global::System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions),"report.bmp")]
	public class Cachedrpt_OverviewTop5 : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
	{
		public Cachedrpt_OverviewTop5()
		{
		}


		// Cache Settings
		[
		Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual bool IsCacheable
		{
			// Setters ignore their values: the component is always cacheable, does not share logon
			// info and uses the default timeout.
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
			// A fresh report per call; Site is copied so the report sits in the same container as
			// this component.
			rpt_OverviewTop5 rpt = new rpt_OverviewTop5();
			rpt.Site = this.Site;
			return rpt;
		}

		public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
		{
			// Builds no custom key for any request; the request argument goes unused.
			string key = null;
			return key;
		}
	}
}
