/*
 * Binds the Crystal report layout embedded as rpt_Comparison.rpt, the template that genTrend
 * names, and provides a cached component that hands out instances of it. The report class exposes
 * its eight sections and its first parameter field by position. Those properties stay correct only
 * while the layout keeps that order. The cached component reports fixed cache settings and builds
 * a fresh report for each request.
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
	/// Summary description for rpt_Comparison.
	/// </summary>
	public class rpt_Comparison : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public rpt_Comparison()
		{
		}

		/// <summary>
		/// The setter ignores assignments, so the report always loads the embedded
		/// rpt_Comparison.rpt resource.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "rpt_Comparison.rpt";
			}
			set
			{
				// do nothing
			}
		}
	

		#region Section Properties

		/// <summary>
		/// Each section property returns the section at a fixed index in ReportDefinition.Sections;
		/// adding or reordering sections in the layout changes which section each name returns.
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
		/// Index 2 is named GroupHeaderSection2 and index 3 GroupHeaderSection1, so the names do
		/// not follow index order.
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
		/// First parameter field of the report's data definition; position 0 has to remain the
		/// title parameter for this name to hold.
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
	/// Summary description for rpt_Comparison.
	/// </summary>
	[global::System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions),"report.bmp")]
	public class Cachedrpt_Comparison : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
	{
		public Cachedrpt_Comparison()
		{
		}


		// Cache Settings
		[
		Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual bool IsCacheable
		{
			// Setters in this class discard their values, so the settings stay fixed: cacheable,
			// logon info not shared, and the library's default timeout.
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
			// Builds a new report on every call; copying Site gives the report the same container
			// site as this component.
			rpt_Comparison rpt = new rpt_Comparison();
			rpt.Site = this.Site;
			return rpt;
		}

		public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
		{
			// No request-specific key is built, and the request argument is not read.
			string key = null;
			return key;
		}
		}
}
