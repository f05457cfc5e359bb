/*
 * Builds, in its own fresh database, the deals, products, companies, target and stage that the
 * analysis tests read, then processes the cubes so the analysis forms see aggregated figures.
 * xUnit creates one instance for the whole AnalysisTests class, so this data is built once and
 * shared. All dates come from Month, relative to the current month, so the figures keep their
 * places whenever the tests run. Open loads a form by name into the shared MDI window, and Field
 * reads a form's control fields by reflection.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Generic;

namespace PRIVEDEX.Tests.Analysis
{
	/// <summary>
	/// A fresh database holding, through the program's own managers and cube processing:
	/// won deals Acme 2 months ago (Widget 2 x 100, Gadget 1 x 50), Beta 3 months ago (Widget 3 x 100),
	/// Acme 14 months ago (Widget 4 x 100); an open deal for Beta next month (Gadget 10 x 100,
	/// weighting 0.5); a sales target of 1000 for the month 2 months ago.
	/// </summary>
	public sealed class AnalysisData : IDisposable
	{
		/// <summary>
		/// Field initialisers run before the constructor body, so the database exists before any
		/// manager writes; Dispose closes the window first and the database last.
		/// </summary>
		public readonly TestDatabase Db = new TestDatabase();
		public readonly Form Main = new Form { IsMdiContainer = true, Width = 1200, Height = 900 };
		public CompanyEntity Acme, Beta;
		public ProductEntity Widget, Gadget;
		/// <summary>
		/// The tests treat the result as the start of the month offset months from now, comparing
		/// only its year and month.
		/// </summary>
		public static DateTime Month(int offset) { return PRIVEDEXFunction.GetMonthStartFromDate(DateTime.Now.AddMonths(offset)); }

		public AnalysisData()
		{
			var stage = StageManager.MGRCreateNew(); stage.Name = "Proposal"; stage.SortIndex = 1; StageManager.MGRAdd(stage);
			var weighting = WeightingManager.MGRCreateNew(); weighting.Display = "Half"; weighting.SortIndex = 1; weighting.Weighting = 0.5; WeightingManager.MGRAdd(weighting);
			Acme = Company("Acme"); Beta = Company("Beta");
			Widget = Product("Widget", 100); Gadget = Product("Gadget", 50);
			// The line values give the figures the tests expect: 2×100 + 1×50 = 250 for Acme,
			// 3×100 = 300 for Beta, 4×100 = 400 for Acme's older deal and 10×100 = 1000 for the
			// open deal. The added days keep each DealDate inside its DealMonth.
			Deal(Acme, 200, Month(-2).AddDays(14), stage, weighting, Tuple.Create(Widget, 2.0, 100.0), Tuple.Create(Gadget, 1.0, 50.0));
			Deal(Beta, 200, Month(-3).AddDays(9), stage, weighting, Tuple.Create(Widget, 3.0, 100.0));
			Deal(Acme, 200, Month(-14).AddDays(4), stage, weighting, Tuple.Create(Widget, 4.0, 100.0));
			Deal(Beta, 100, Month(1).AddDays(4), stage, weighting, Tuple.Create(Gadget, 10.0, 100.0));
			var target = TargetManager.MGRCreateNew(); target.ApplicableMonth = Month(-2); target.SaleValue = 1000; target.ProfitValue = 0; TargetManager.MGRAdd(target);
			// This runs after every deal is added with CubeRecalcRequired set, so the cube figures
			// include all of them.
			PRIVEDEX.Engine.Cubes.CubeManager.ProcessAllCubes();
			Main.Show();
		}

		static CompanyEntity Company(string name)
		{
			var c = CompanyManager.MGRCreateNew(); c.Display = name; c.Name = name; CompanyManager.MGRAdd(c); return c;
		}

		static ProductEntity Product(string name, double price)
		{
			var p = ProductManager.MGRCreateNew(); p.Name = name; p.Code = name; p.UnitPrice = price; p.UnitCost = 0; ProductManager.MGRAdd(p); return p;
		}

		static void Deal(CompanyEntity company, int state, DateTime date, StageEntity stage, WeightingEntity weighting, params Tuple<ProductEntity, double, double>[] items)
		{
			var d = DealManager.MGRCreateNew();
			d.CompanyID = company.CompanyID; d.StageID = stage.StageID; d.WeightingID = weighting.WeightingID; d.DealStateID = state;
			d.Name = company.Display + " " + date.ToString("MMM"); d.DealDate = date; d.DealMonth = PRIVEDEXFunction.GetMonthStartFromDate(date);
			d.LastChanged = DateTime.Now; d.CubeRecalcRequired = 1;
			DealManager.MGRAdd(d);
			foreach (var item in items)
			{
				var i = DealItemManager.MGRCreateNew();
				i.DealID = d.DealID; i.ProductID = item.Item1.ProductID; i.Quantity = item.Item2;
				// Line profit equals line sale because every product costs 0.
				i.UnitSaleValue = item.Item3; i.LineSaleValue = item.Item2 * item.Item3; i.LineProfitValue = i.LineSaleValue;
				DealItemManager.MGRAdd(i);
			}
		}

		/// <summary>Opens a form as the left menu's launcher does (MDI child of the main window, maximised).</summary>
		public Form Open(string form, string assemblyName = "PRIVEDEX.Analysis.Windows.Forms")
		{
			// Earlier children are closed so that MdiChildren holds only what this test opens; the
			// tests rely on Single over it.
			foreach (Form child in Main.MdiChildren) child.Close();
			Assembly assembly = Assembly.Load(assemblyName);
			// The form's class must live in a namespace with the same name as its assembly.
			Form f = (Form)Activator.CreateInstance(assembly.GetType(assemblyName + "." + form));
			f.MdiParent = Main;
			f.WindowState = FormWindowState.Maximized;
			f.Show();
			// Pumps pending messages so the form's load and layout handlers have run before the
			// test reads its charts.
			Application.DoEvents();
			return f;
		}

		public static T Field<T>(object o, string name)
		{
			// GetField finds only fields declared on the runtime type; an unknown name gives null
			// and throws here.
			return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
		}

		public void Dispose()
		{
			Main.Dispose();
			Db.Dispose();
		}
	}
}
