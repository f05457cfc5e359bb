/*
 * Exercises the deal, item, audit, cube and validation managers against the class's shared
 * database. The constructor seeds one stage and a weighting of 0.5 on first use, and later
 * instances reuse the first ones found. The Company, Product, Deal and Item helpers add rows
 * through the managers and return them, and each test builds its data with them before reading
 * back stored entities or analytic tables. Because the database lives for the whole class, every
 * test uses its own company and product names. Only the cube test puts item lines in March and
 * April 2025.
 */
using System;
using System.Data;
using System.Linq;
using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;
using PRIVEDEX.Engine.Cubes;
using PRIVEDEX.Engine.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace PRIVEDEX.Tests.BusinessObjects
{
	/// <summary>Deals, items, audit, cube processing and the analytic tables, through the managers against a fresh database.</summary>
	public class BusinessObjectsTests : IClassFixture<TestDatabase>
	{
		/// <summary>
		/// Deal tests with items use June 2024, outside the March to April 2025 range the cube test
		/// sums, so their lines cannot enter its tables; the state test's March deal has no items.
		/// </summary>
		static readonly DateTime March = new DateTime(2025, 3, 1), April = new DateTime(2025, 4, 1), June2024 = new DateTime(2024, 6, 1);
		readonly StageEntity stage;
		readonly WeightingEntity half;

		/// <summary>
		/// xUnit builds a new instance for each test, so this runs per test: the first run adds the
		/// stage and the half weighting, and later runs pick up the first of each already stored.
		/// </summary>
		public BusinessObjectsTests(TestDatabase db)
		{
			stage = StageManager.MGRGetCollectionAll(null).Items.Cast<StageEntity>().FirstOrDefault();
			half = WeightingManager.MGRGetCollectionAll(null).Items.Cast<WeightingEntity>().FirstOrDefault();
			if (stage != null) return;
			stage = StageManager.MGRCreateNew(); stage.Name = "Proposal"; stage.SortIndex = 1; StageManager.MGRAdd(stage);
			half = WeightingManager.MGRCreateNew(); half.Display = "Half"; half.SortIndex = 1; half.Weighting = 0.5; WeightingManager.MGRAdd(half);
		}

		/// <summary>
		/// Company names must be unique, as the validator test shows, so each caller passes its own
		/// name.
		/// </summary>
		static CompanyEntity Company(string name) { var c = CompanyManager.MGRCreateNew(); c.Display = name; c.Name = name; CompanyManager.MGRAdd(c); return c; }
		static ProductEntity Product(string name) { var p = ProductManager.MGRCreateNew(); p.Name = name; p.UnitPrice = 0; p.UnitCost = 0; ProductManager.MGRAdd(p); return p; }

		DealEntity Deal(CompanyEntity company, int state, DateTime date)
		{
			var d = DealManager.MGRCreateNew();
			d.CompanyID = company.CompanyID; d.StageID = stage.StageID; d.WeightingID = half.WeightingID; d.DealStateID = 100;
			// DealMonth is the first day of the date's month, e.g. 4 June 2024 gives 1 June 2024;
			// the name joins the company display and the day.
			d.Name = company.Display + date.Day; d.DealDate = date; d.DealMonth = new DateTime(date.Year, date.Month, 1);
			d.LastChanged = DateTime.Now; d.CubeRecalcRequired = 1;
			DealManager.MGRAdd(d);
			// The deal is always added open (100), and any other state is set afterwards by
			// refetching it and calling MGRUpdate.
			if (state != 100) { d = DealManager.MGRGetEntityWithM1Entities(d.DealID); d.DealStateID = state; DealManager.MGRUpdate(d); }
			return d;
		}

		static DealItemEntity Item(DealEntity deal, ProductEntity product, double quantity, double price, double cost)
		{
			var i = DealItemManager.MGRCreateNew();
			i.DealID = deal.DealID; i.ProductID = product.ProductID; i.Quantity = quantity;
			// Unit and line values are worked out here rather than by the manager: 2 at 500 with
			// cost 300 gives sale 1000, cost 600 and profit 400. A zero price gives margin 0
			// instead of dividing by zero.
			i.UnitSaleValue = price; i.UnitCostValue = cost; i.UnitProfitValue = price - cost;
			i.LineSaleValue = price * quantity; i.LineCostValue = cost * quantity; i.LineProfitValue = (price - cost) * quantity;
			i.LineMargin = price == 0 ? 0 : (price - cost) / price;
			DealItemManager.MGRAdd(i);
			return i;
		}

		[Fact]
		public void ADealKeepsItsTotalsMarginWeightedValuesAndAuditAsItemsAreAddedChangedAndRemoved()
		{
			var deal = Deal(Company("Deal Co"), 100, June2024.AddDays(3));
			var p = Product("Deal Product");
			var first = Item(deal, p, 2, 500, 300);
			var second = Item(deal, p, 1, 500, 200);
			// Refetched before the update; quantity 2 at 500 with cost 200 is set together with
			// its line values by hand, as the helper would have worked them out.
			second = DealItemManager.MGRGetEntity(second.DealItemID);
			second.Quantity = 2; second.LineSaleValue = 1000; second.LineCostValue = 400; second.LineProfitValue = 600;
			DealItemManager.MGRUpdate(second);
			DealItemManager.MGRMarkDeleted(DealItemManager.MGRGetEntity(first.DealItemID));

			// Only the second line remains: sale 1000, cost 400, profit 600, margin 600/1000 =
			// 0.6, and the half weighting gives 500 and 300.
			var stored = DealManager.MGRGetEntityWithM1Entities(deal.DealID);
			Assert.Equal(1000, stored.DealSaleValue, 6);
			Assert.Equal(400, stored.DealCostValue, 6);
			Assert.Equal(600, stored.DealProfitValue, 6);
			Assert.Equal(0.6, stored.Margin, 6);
			Assert.Equal(500, stored.WeightedSaleValue, 6);
			Assert.Equal(300, stored.WeightedProfitValue, 6);
			Assert.Equal(1, stored.CubeRecalcRequired);
			// The deal's audit entries are sorted by type, so the check does not rest on insert
			// order.
			var types = LogActionManager.MGRGetCollectionForDeal(deal.DealID, null).Items.Cast<LogActionEntity>().Select(l => l.LogActionTypeID).OrderBy(t => t).ToArray();
			Assert.Equal(new[] { 100, 200, 200, 220, 230 }, types);
		}

		[Fact]
		public void ALineCountsInADealOnlyOnceSavedAndMovesItsValuesWhenMovedToAnotherDeal()
		{
			var company = Company("Move Co");
			var p = Product("Move Product");
			var from = Deal(company, 100, June2024.AddDays(5));
			var to = Deal(company, 100, June2024.AddDays(6));
			// This unit of work is never committed, so the queued line must not reach the deal's
			// totals.
			var uncommitted = new UnitOfWork2();
			var queued = DealItemManager.MGRCreateNew();
			queued.DealID = from.DealID; queued.ProductID = p.ProductID; queued.Quantity = 1;
			queued.UnitSaleValue = 50; queued.LineSaleValue = 50;
			DealItemManager.MGRAdd(queued, ref uncommitted);
			Assert.Equal(0, DealManager.MGRGetEntity(from.DealID).DealSaleValue, 6);

			// A saved line of 2 at 100 with cost 60 (sale 200, profit 80) is moved: its values
			// leave the first deal and land in the second.
			var line = DealItemManager.MGRGetEntity(Item(from, p, 2, 100, 60).DealItemID);
			line.DealID = to.DealID;
			DealItemManager.MGRUpdate(line);
			Assert.Equal(0, DealManager.MGRGetEntity(from.DealID).DealSaleValue, 6);
			Assert.Equal(200, DealManager.MGRGetEntity(to.DealID).DealSaleValue, 6);
			Assert.Equal(80, DealManager.MGRGetEntity(to.DealID).DealProfitValue, 6);
		}

		[Fact]
		public void AStateChangeIsAuditedWithTheStatesItMovesBetween()
		{
			var deal = Deal(Company("State Co"), 301, March);
			// The helper added the deal open and then set it to 301; moving it back to 100 adds
			// the state-change entry.
			deal = DealManager.MGRGetEntityWithM1Entities(deal.DealID); deal.DealStateID = 100; DealManager.MGRUpdate(deal);
			// Only entries of type 190 or more are kept, ordered by type; the expected texts read
			// 301 as Lost - Delays and 100 as Open.
			var details = LogActionManager.MGRGetCollectionForDeal(deal.DealID, null).Items.Cast<LogActionEntity>().Where(l => l.LogActionTypeID >= 190).OrderBy(l => l.LogActionTypeID).Select(l => l.ActionDetails);
			Assert.Equal(new[] { "Lost Delays, .", "Changed State from Lost - Delays to Open." }, details);
		}

		[Fact]
		public void CubeProcessingFillsTheCubeAndEveryDimensionSumsTheRowsPutIn()
		{
			var group = CompanyGroupManager.MGRCreateNew(); group.Name = "Region"; CompanyGroupManager.MGRAdd(group);
			var pgroup = ProductGroupManager.MGRCreateNew(); pgroup.Name = "Range"; ProductGroupManager.MGRAdd(pgroup);
			var won = Company("Won Co"); var open = Company("Open Co");
			var gear = Product("Gear");
			// The won deal in March holds 3 at 100 with cost 40, so sale 300 and profit 180. The
			// open deal in April holds 10 at 100 with cost 50, so sale 1000, profit 500 and
			// weighted sale 500.
			var a = Deal(won, 200, March.AddDays(9));
			Item(a, gear, 3, 100, 40);
			var b = Deal(open, 100, April.AddDays(4));
			Item(b, gear, 10, 100, 50);

			CubeManager.ProcessAllCubes();

			// There is one cube row per item line, and processing clears the deal's recalculation
			// flag.
			Assert.Equal(2, CubeDealItemUserManager.MGRGetCollectionForDeal(b.DealID).Count + CubeDealItemUserManager.MGRGetCollectionForDeal(a.DealID).Count);
			Assert.Equal(0, DealManager.MGRGetEntity(b.DealID).CubeRecalcRequired);
			DateTime from = March, to = April.AddMonths(1).AddDays(-1);
			// The expected sums show the first flag choosing sale (true) or profit (false). In
			// forecast tables the second flag chooses weighted values, with the won deal counting
			// in full and the open one at half, giving March 300 and April 500.
			Sums(CubeDealItemUserManager.MGRGetMonthValueActualTable(from, to, true), 1, Tuple.Create((object)March, 300.0));
			Sums(CubeDealItemUserManager.MGRGetMonthValueForecastTable(from, to, true, true), 1, Tuple.Create((object)March, 300.0), Tuple.Create((object)April, 500.0));
			Sums(CubeDealItemUserManager.MGRGetMonthValueForecastTable_Company(open.CompanyID, from, to, false, false), 1, Tuple.Create((object)April, 500.0));
			Sums(CubeDealItemUserManager.MGRGetCompanyValueActualTable(from, to, false), 1, Tuple.Create((object)"Won Co", 180.0));
			Sums(CubeDealItemUserManager.MGRGetProductValueForecastTable(from, to, true, false), 1, Tuple.Create((object)"Gear", 1300.0));
			// Neither company nor product is placed in the new groups, so each grouped table has
			// one row, labelled General or *, holding both deals: 300 + 500 weighted = 800.
			Sums(CubeDealItemUserManager.MGRGetCompanyGroupValueForecastTable(from, to, true, true, group.CompanyGroupID), 1, Tuple.Create((object)"General", 800.0));
			Sums(CubeDealItemUserManager.MGRGetProductGroupValueActualTable(from, to, true, pgroup.ProductGroupID), 1, Tuple.Create((object)"*", 300.0));
			// Sums adds up the month-by-item rows per item across months: Won Co 300 in March,
			// Open Co 1000 in April.
			Sums(CubeDealItemUserManager.MGRGetMonthCompanyValueForecastTable(from, to, true, false), 2, Tuple.Create((object)"Won Co", 300.0), Tuple.Create((object)"Open Co", 1000.0));
			Sums(CubeDealItemUserManager.MGRGetMonthProductValueActualTable(from, to, true), 2, Tuple.Create((object)"Gear", 300.0));
			Sums(CubeDealItemUserManager.MGRGetMonthCompanyGroupValueActualTable(from, to, true, group.CompanyGroupID), 2, Tuple.Create((object)"General", 300.0));
			Sums(CubeDealItemUserManager.MGRGetMonthProductGroupValueForecastTable(from, to, true, true, pgroup.ProductGroupID), 2, Tuple.Create((object)"*", 800.0));
			// A range starting in 1900 gives no table at all, not an empty one.
			Assert.Null(CubeDealItemUserManager.MGRGetMonthValueActualTable(new DateTime(1900, 1, 1), to, true));
		}

		/// <summary>The table holds exactly the expected (key, sum) rows: key in column 0 (or 1 for month-by-item tables), sum in the last column.</summary>
		static void Sums(DataTable table, int keyColumn, params Tuple<object, double>[] expected)
		{
			Assert.NotNull(table);
			// keyColumn 1 reads the key from column 0 and any other value reads it from column 1;
			// the value always comes from the last column.
			var rows = table.Rows.Cast<DataRow>().Select(r => Tuple.Create(keyColumn == 1 ? r[0] : r[1], Convert.ToDouble(r[table.Columns.Count - 1]))).ToList();
			// For keyColumn 2 the per-month rows are grouped by key and summed, e.g. a March and
			// an April row for the same company become one.
			if (keyColumn == 2) rows = rows.GroupBy(r => r.Item1).Select(g => Tuple.Create(g.Key, g.Sum(r => r.Item2))).ToList();
			// Both sides become sorted key=value strings, so row order does not matter and numbers
			// match by their printed form, e.g. Gear=1300.
			Assert.Equal(expected.Select(e => e.Item1 + "=" + e.Item2).OrderBy(s => s), rows.Select(r => r.Item1 + "=" + r.Item2).OrderBy(s => s));
		}

		[Fact]
		public void TheUniquenessValidatorsRefuseADuplicate()
		{
			Company("Twin");
			// A second add with a name, display or month already taken throws and stores nothing,
			// as the single March target shows.
			Assert.Throws<Exception>(() => Company("Twin"));
			var w = WeightingManager.MGRCreateNew(); w.Display = half.Display; w.SortIndex = 2; w.Weighting = 0.1;
			Assert.Throws<Exception>(() => WeightingManager.MGRAdd(w));
			var t = TargetManager.MGRCreateNew(); t.ApplicableMonth = March; t.SaleValue = 1; t.ProfitValue = 1; TargetManager.MGRAdd(t);
			var t2 = TargetManager.MGRCreateNew(); t2.ApplicableMonth = March; t2.SaleValue = 2; t2.ProfitValue = 2;
			Assert.Throws<Exception>(() => TargetManager.MGRAdd(t2));
			Assert.Single(TargetManager.MGRGetCollectionAll(null).Items.Cast<TargetEntity>().Where(x => x.ApplicableMonth == March));
		}
	}
}
