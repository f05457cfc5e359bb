/*
 * The data set the overview, performance, comparison and trend reports are filled into. Each
 * generator fills one table by name: genOverview RData, genComparison dtb_OverviewReport, genTrend
 * DETAIL and genPerformance Overview; the report engine receives the whole set.
 */
using System;
using System.Data;

namespace PRIVEDEX.Analysis.Reports.Schemas
{
	public class xsd_OverviewReport : DataSet
	{
		public xsd_OverviewReport()
		{
			DataSetName = "xsd_OverviewReport";
			AddTable("RData", "FromX", typeof(string), "DateFromC", typeof(DateTime), "DateToC", typeof(string), "ValueC", typeof(double));
			AddTable("dtb_OverviewReport", "Entity", typeof(string), "Date", typeof(DateTime), "Description", typeof(string), "Value", typeof(double));
			AddTable("DETAIL", "GROUP", typeof(string), "DATE", typeof(DateTime), "MONTH", typeof(string), "FIGURE", typeof(double));
			AddTable("Overview", "Header", typeof(string), "Date", typeof(DateTime), "TypeID", typeof(string), "Value", typeof(double));
		}

		/// <summary>Adds a table of the given name with columns given as name, type pairs.</summary>
		private void AddTable(string name, params object[] columns)
		{
			DataTable table = Tables.Add(name);
			for (int i = 0; i < columns.Length; i += 2)
				table.Columns.Add((string)columns[i], (Type)columns[i + 1]);
		}
	}
}
