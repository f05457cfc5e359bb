/*
 * The report class genPipeline names as its template ("rpt_Pipeline"), beside the other rpt_*
 * classes: its layout resource is rpt_Pipeline.rpt.
 */
namespace PRIVEDEX.Analysis.Reports.Reports
{
	public class rpt_Pipeline : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		/// <summary>The setter discards assignments, so the resource name stays rpt_Pipeline.rpt.</summary>
		public override string ResourceName
		{
			get { return "rpt_Pipeline.rpt"; }
			set { }
		}
	}
}
