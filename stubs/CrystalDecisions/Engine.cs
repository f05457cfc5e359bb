/*
 * Plain stand-in for the Crystal Reports engine (CrystalDecisions.CrystalReports.Engine, .Shared
 * and .ReportSource), which no package registry serves; only the members 004 calls. A report keeps
 * the data source and parameter values it is given (the title) instead of running a layout, and
 * Export writes the title and every table of that data to the chosen file in the format's plainest
 * form: tab-separated text for Excel, a text-only PDF. Export never throws.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;

namespace CrystalDecisions.Shared
{
	public enum ExportFormatType { NoFormat, CrystalReport, RichText, WordForWindows, Excel, PortableDocFormat, HTML32, HTML40, ExcelRecord, Text, CharacterSeparatedValues, TabSeperatedText }
	public enum ExportDestinationType { NoDestination, DiskFile, ExchangeFolder, MicrosoftMail }

	public class ExportOptions
	{
		public ExportFormatType ExportFormatType { get; set; }
		public ExportDestinationType ExportDestinationType { get; set; }
		public object FormatOptions { get; set; }
		public object DestinationOptions { get; set; }
	}
	public class ExcelFormatOptions { public bool ExcelUseConstantColumnWidth { get; set; } }
	public class DiskFileDestinationOptions { public string DiskFileName { get; set; } }

	public class ParameterValue { }
	public class ParameterDiscreteValue : ParameterValue { public object Value { get; set; } }
	public class ParameterValues : List<ParameterValue> { }
	public interface IParameterField { string Name { get; } ParameterValues CurrentValues { get; } }
	public class RequestContext { }
}

namespace CrystalDecisions.ReportSource
{
	public interface ICachedReport
	{
		bool IsCacheable { get; set; }
		bool ShareDBLogonInfo { get; set; }
		TimeSpan CacheTimeOut { get; set; }
		CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport();
		string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request);
	}
	public static class CachedReportConstants { public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6); }
}

namespace CrystalDecisions.CrystalReports.Engine
{
	using CrystalDecisions.Shared;

	/// <summary>A layout section; the stand-in has no layout, so sections only exist to be returned.</summary>
	public class Section { public int Index { get; internal set; } }
	public class Sections
	{
		private readonly List<Section> list = new List<Section>();
		public Section this[int index]
		{
			get
			{
				while (list.Count <= index) list.Add(new Section { Index = list.Count });
				return list[index];
			}
		}
	}
	public class ReportDefinition { public Sections Sections { get; } = new Sections(); }

	public class ParameterFieldDefinition : IParameterField
	{
		public string Name { get; internal set; }
		public ParameterValues CurrentValues { get; private set; } = new ParameterValues();
		public void ApplyCurrentValues(ParameterValues values) { CurrentValues = values; }
	}

	/// <summary>Parameter fields by name or position, made on first use.</summary>
	public class ParameterFieldDefinitions
	{
		private readonly List<ParameterFieldDefinition> list = new List<ParameterFieldDefinition>();
		public ParameterFieldDefinition this[string name]
		{
			get
			{
				ParameterFieldDefinition field = list.Find(p => p.Name == name);
				if (field == null) list.Add(field = new ParameterFieldDefinition { Name = name });
				return field;
			}
		}
		public ParameterFieldDefinition this[int index]
		{
			get
			{
				while (list.Count <= index) list.Add(new ParameterFieldDefinition { Name = "" });
				return list[index];
			}
		}
		public int Count { get { return list.Count; } }
	}
	public class DataDefinition { public ParameterFieldDefinitions ParameterFields { get; } = new ParameterFieldDefinitions(); }

	public class Table
	{
		private readonly ReportDocument owner;
		internal Table(ReportDocument owner, string name) { this.owner = owner; Name = name; }
		public string Name { get; private set; }
		/// <summary>Takes a DataSet or a DataTable; the report shows and exports it.</summary>
		public void SetDataSource(object dataSource)
		{
			DataTable table = dataSource as DataTable;
			if (table != null && table.DataSet == null)
			{
				DataSet set = new DataSet();
				set.Tables.Add(table.Copy());
				dataSource = set;
			}
			owner.Data = dataSource as DataSet ?? (table != null ? table.DataSet : null);
		}
	}
	public class Tables
	{
		private readonly ReportDocument owner;
		private readonly Dictionary<string, Table> tables = new Dictionary<string, Table>();
		internal Tables(ReportDocument owner) { this.owner = owner; }
		public Table this[string name]
		{
			get
			{
				Table table;
				if (!tables.TryGetValue(name, out table)) tables[name] = table = new Table(owner, name);
				return table;
			}
		}
	}
	public class Database
	{
		internal Database(ReportDocument owner) { Tables = new Tables(owner); }
		public Tables Tables { get; private set; }
	}

	public class ReportDocument : Component
	{
		public ReportDocument() { Database = new Database(this); }
		public Database Database { get; private set; }
		public DataDefinition DataDefinition { get; } = new DataDefinition();
		public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
		public ExportOptions ExportOptions { get; } = new ExportOptions();
		/// <summary>The data handed to SetDataSource; null until then.</summary>
		public DataSet Data { get; internal set; }

		/// <summary>The values of the ReportTitle parameter, or else of the first parameter.</summary>
		public string Title
		{
			get
			{
				ParameterFieldDefinitions fields = DataDefinition.ParameterFields;
				ParameterFieldDefinition parameter = null;
				for (int i = 0; i < fields.Count; i++)
					if (fields[i].Name == "ReportTitle") parameter = fields[i];
				if (parameter == null && fields.Count > 0) parameter = fields[0];
				StringBuilder text = new StringBuilder();
				if (parameter != null)
					foreach (ParameterValue value in parameter.CurrentValues)
						text.Append(text.Length > 0 ? " " : "").Append((value as ParameterDiscreteValue)?.Value);
				return text.ToString();
			}
		}

		/// <summary>The tables that hold rows (all of them when none does).</summary>
		public List<DataTable> ShownTables()
		{
			List<DataTable> shown = new List<DataTable>();
			if (Data == null) return shown;
			foreach (DataTable table in Data.Tables)
				if (table.Rows.Count > 0) shown.Add(table);
			if (shown.Count == 0)
				foreach (DataTable table in Data.Tables) shown.Add(table);
			return shown;
		}

		/// <summary>The report as lines of text: the title, then each table's name, header and rows, tab-separated.</summary>
		public List<string> TextLines()
		{
			List<string> lines = new List<string> { Title };
			foreach (DataTable table in ShownTables())
			{
				lines.Add("");
				lines.Add(table.TableName);
				List<string> cells = new List<string>();
				foreach (DataColumn column in table.Columns) cells.Add(column.ColumnName);
				lines.Add(string.Join("\t", cells));
				foreach (DataRow row in table.Rows)
				{
					cells.Clear();
					foreach (object value in row.ItemArray)
						cells.Add(Convert.ToString(value, CultureInfo.CurrentCulture).Replace('\t', ' ').Replace('\n', ' ').Replace('\r', ' '));
					lines.Add(string.Join("\t", cells));
				}
			}
			return lines;
		}

		/// <summary>Writes the report to ExportOptions' disk file; a failure is written to the error output, never thrown.</summary>
		public void Export()
		{
			try
			{
				// Only PDF gets its own output here; every other format, Excel included, is
				// written as the report's text lines in UTF-8, tab-separated, where Crystal
				// Reports writes a file in the chosen format, and the Excel column-width option is
				// never read.
				string path = (ExportOptions.DestinationOptions as DiskFileDestinationOptions)?.DiskFileName;
				if (string.IsNullOrEmpty(path)) throw new InvalidOperationException("no disk file name is set");
				if (ExportOptions.ExportFormatType == ExportFormatType.PortableDocFormat)
					File.WriteAllBytes(path, Pdf(TextLines()));
				else
					File.WriteAllLines(path, TextLines(), Encoding.UTF8);
			}
			catch (Exception ex)
			{
				// A failed export here only writes this line to the error output and returns,
				// unlike Crystal Reports, whose Export throws.
				Console.Error.WriteLine("Report export failed: " + ex.Message);
			}
		}

		/// <summary>A PDF of plain text lines in Courier, 60 lines a page.</summary>
		private static byte[] Pdf(List<string> lines)
		{
			// The PDF holds only the text lines, in Courier at 60 lines a page with no layout,
			// where Crystal Reports renders the report's design.
			List<string> objects = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null, "<< /Type /Font /Subtype /Type1 /BaseFont /Courier  >>" };
			List<string> kids = new List<string>();
			for (int first = 0; first == 0 || first < lines.Count; first += 60)
			{
				StringBuilder content = new StringBuilder("BT /F1 8 Tf 10 TL 30 810 Td\n");
				for (int i = first; i < Math.Min(first + 60, lines.Count); i++)
				{
					StringBuilder escaped = new StringBuilder();
					foreach (char c in lines[i].Replace('\t', ' ')) escaped.Append(c == '(' || c == ')' || c == '\\' ? "\\" + c : c < 256 ? c.ToString() : "?");
					content.Append("(").Append(escaped).Append(") Tj T*\n");
				}
				content.Append("ET");
				objects.Add("<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream");
				objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (objects.Count) + " 0 R >>");
				kids.Add(objects.Count + " 0 R");
			}
			objects[1] = "<< /Type /Pages /Kids [" + string.Join(" ", kids) + "] /Count " + kids.Count + " >>";
			MemoryStream stream = new MemoryStream();
			List<long> offsets = new List<long>();
			Action<string> write = s => { foreach (char c in s) stream.WriteByte((byte)c); };
			write("%PDF-1.4\n");
			for (int i = 0; i < objects.Count; i++)
			{
				offsets.Add(stream.Position);
				write((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
			}
			long xref = stream.Position;
			write("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
			foreach (long offset in offsets) write(offset.ToString("D10") + " 00000 n \n");
			write("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
			return stream.ToArray();
		}
	}

	public class ReportClass : ReportDocument
	{
		public virtual string ResourceName { get; set; }
	}
}
