/*
 * Exercises the manager classes against a database from the TestDatabase class fixture, which
 * xUnit builds once and shares across these tests, so rows added by one test stay for the others.
 * NewDeal saves the company, stage and weighting a deal must point at and returns a deal that uses
 * their generated IDs but is not yet saved. The tests then check joined reads, soft deletion,
 * rollback of a failed unit of work and per-month target sums.
 */
using System;
using System.Data;
using System.Linq;
using PRIVEDEX.Engine;
using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;
using PRIVEDEX.Engine.BusinessObjects.Utilities;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace PRIVEDEX.Tests.Orm
{
	/// <summary>The ORM stand-in (stubs/SD.LLBLGen.Pro.*) through the managers of 008 against a fresh Firebird database.</summary>
	public class OrmTests : IClassFixture<TestDatabase>
	{
		/// <summary>
		/// Asking for the fixture is what makes xUnit create the database before these tests run;
		/// nothing else is taken from it.
		/// </summary>
		public OrmTests(TestDatabase db) { }

		static DealEntity NewDeal(string name)
		{
			var company = new CompanyEntity { Display = name + " Ltd" };
			CompanyManager.MGRAdd(company);
			var stage = new StageEntity { Name = name + " stage", SortIndex = 1 };
			StageManager.MGRAdd(stage);
			var weighting = new WeightingEntity { Display = name + " 50%", SortIndex = 1, Weighting = 0.5 };
			WeightingManager.MGRAdd(weighting);
			// The returned deal is still new; the caller saves it.
			return new DealEntity { Name = name, CompanyID = company.CompanyID, StageID = stage.StageID, WeightingID = weighting.WeightingID, DealStateID = 100,
				DealDate = new DateTime(2026, 3, 4), DealMonth = new DateTime(2026, 3, 1), LastChanged = DateTime.Now };
		}

		[Fact]
		public void AddingADealWritesItAndItsLogInOneUnitAndReadsThemBackJoined()
		{
			DealEntity deal = NewDeal("Alpha");
			// Saving fills in DealID and clears IsNew on the same object, which the next two
			// asserts rely on.
			DealManager.MGRAdd(deal);

			Assert.False(deal.IsNew);
			Assert.True(deal.DealID > 0);
			DealEntity read = DealManager.MGRGetEntityWithM1Entities(deal.DealID);
			Assert.Equal("Alpha Ltd", read.Company_Display);
			Assert.Equal("Alpha stage", read.Stage_Name);
			// Single fails if the add wrote no log row for this deal or more than one.
			LogActionEntity log = LogActionManager.MGRGetCollectionAll(null, read).Cast<LogActionEntity>().Single();
			Assert.Equal(deal.DealID, log.DealID);
			Assert.Equal(100, log.LogActionTypeID);

			// Marking as deleted keeps the row, so it leaves the active list but appears in the
			// deleted list.
			DealManager.MGRMarkDeleted(read);
			Assert.DoesNotContain(DealManager.MGRGetCollectionActive(null).Cast<DealEntity>(), d => d.DealID == deal.DealID);
			Assert.Contains(DealManager.MGRGetCollectionDeleted(null).Cast<DealEntity>(), d => d.DealID == deal.DealID);
		}

		[Fact]
		public void AFailingSaveRollsBackTheWholeUnitOfWork()
		{
			var first = new CompanyEntity { Display = "Twin" };
			var second = new CompanyEntity { Display = "Twin" };
			// Both companies share one unit of work and one Display value. The second insert
			// fails, so Commit throws, and the asserts show the first insert was undone as well:
			// that entity is still new and no Twin row exists.
			var uow = new UnitOfWork2();
			CompanyManager.MGRAdd(first, ref uow);
			CompanyManager.MGRAdd(second, ref uow);

			var ex = Assert.Throws<ORMQueryExecutionException>(() => uow.Commit(LLBLAdapter.GetNew(), true));
			Assert.StartsWith("INSERT INTO Company", ex.QueryExecuted);
			Assert.True(first.IsNew);
			Assert.DoesNotContain(CompanyManager.MGRGetCollectionAll(null).Cast<CompanyEntity>(), c => c.Display == "Twin");
		}

		[Fact]
		public void TheMonthlyTargetListSumsPerMonthWithinTheRange()
		{
			TargetManager.MGRAdd(new TargetEntity { ApplicableMonth = new DateTime(2025, 1, 1), SaleValue = 100, ProfitValue = 10 });
			TargetManager.MGRAdd(new TargetEntity { ApplicableMonth = new DateTime(2025, 2, 1), SaleValue = 200, ProfitValue = 20 });
			TargetManager.MGRAdd(new TargetEntity { ApplicableMonth = new DateTime(2025, 5, 1), SaleValue = 500, ProfitValue = 50 });

			// The range runs from January to March 2025. Only January (100) and February (200)
			// come back, and May's 500 lies outside the range.
			DataTable table = TargetManager.MGRGetMonthValueTargetTable(new DateTime(2025, 1, 1), new DateTime(2025, 3, 1), true);

			Assert.Equal(new[] { new DateTime(2025, 1, 1), new DateTime(2025, 2, 1) }, table.Rows.Cast<DataRow>().Select(r => (DateTime)r["CalendarDate"]));
			// CubeItemValue holds the SaleValue figures here, not ProfitValue.
			Assert.Equal(new[] { 100.0, 200.0 }, table.Rows.Cast<DataRow>().Select(r => (double)r["CubeItemValue"]));
		}
	}
}
