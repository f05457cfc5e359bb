using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace PRIVEDEX.Tests
{
	/// <summary>
	/// A fresh database for one test class (use it as IClassFixture&lt;TestDatabase&gt;): made from the
	/// shipped script PRIVEDEX.sql by isql-fb, as the build makes the program's, with the program's
	/// settings pointed at it (DatabaseFile in PRIVEDEXConfig.xml) until the class is done.
	/// The program reads its settings from Application.StartupPath, the runner's folder: run the
	/// copy of xunit.console.exe in bin/, where the settings and the script are.
	/// </summary>
	public sealed class TestDatabase : IDisposable
	{
		public readonly string FilePath = Path.Combine(Path.GetTempPath(), "privedex-test-" + Guid.NewGuid().ToString("N") + ".fdb");
		readonly string config = Path.Combine(Application.StartupPath, "PRIVEDEXConfig.xml");
		readonly string shipped;

		public TestDatabase()
		{
			var isql = Process.Start(new ProcessStartInfo("isql-fb", "-q -b") { UseShellExecute = false, RedirectStandardInput = true });
			isql.StandardInput.WriteLine("CREATE DATABASE '" + FilePath + "' DEFAULT CHARACTER SET UTF8; INPUT '" + Path.Combine(Application.StartupPath, "PRIVEDEX.sql") + "';");
			isql.StandardInput.Close();
			isql.WaitForExit();
			if (isql.ExitCode != 0) throw new InvalidOperationException("isql-fb could not make " + FilePath);
			shipped = File.ReadAllText(config);
			var settings = XDocument.Parse(shipped);
			settings.Root.Elements("Setting").Single(s => (string)s.Element("KEY") == "DatabaseFile").Element("VALUE").Value = FilePath;
			settings.Save(config);
		}

		public void Dispose()
		{
			File.WriteAllText(config, shipped);
			File.Delete(FilePath);
		}
	}
}
