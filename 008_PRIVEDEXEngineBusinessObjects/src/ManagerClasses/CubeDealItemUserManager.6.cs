/*
 * Builds read-only summary queries over deal cube rows, each returning a two-column DataTable or
 * null. Every method takes the same steps: reject a bound equal to 01/01/1900, open its own
 * adapter, define a grouping column and a summed Quantity column whose source field depends on
 * flags, join only the tables its filter needs, then filter on an inclusive PeriodDate range, a
 * value type ID and non-terminated deals before grouping, sorting and fetching. The monthly method
 * groups by PeriodMonth and sorts ascending. The company methods group by company short name and
 * put the largest total first. No state is shared between calls, and any failure, including the
 * input check, comes back as null.
 */
using System;
using System.Data;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.DatabaseSpecific;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.BusinessObjects.Utilities;
using PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses;
using PRIVEDEX.Engine.DaoClasses;
using PRIVEDEX.Engine.BusinessObjects.ValueTypes;
using PRIVEDEX.Engine.BusinessObjects.EntityOperations;
using PRIVEDEX.Engine.BusinessObjects.ValidationClasses;			
using PRIVEDEX.Engine.BusinessObjects.OrderByCustomComparers;
using SD.LLBLGen.Pro.ORMSupportClasses.TypedViewGeneration;
using PRIVEDEX.Engine.BusinessObjects.FactoryClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
	/// <summary>Manager class for the CubeDealItemUserEntity. It will be used for creating and managing instances of type CubeDealItemUserEntity.</summary>
	/// <remarks>
	/// This class will use inheritance from CubeDealItemUserManagerBase. If you want to add additional methods to this class or to override some methods, please
	/// add these methods / overwrites to this class.
	/// </remarks>
	public sealed partial class CubeDealItemUserManager : PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.CubeDealItemUserManagerBase
	{

		#region Class Member Declarations

		#endregion

		/// <summary>
		/// Returns one row per PeriodMonth value with the summed quantity for cube rows of products
		/// mapped to productGroupMemberID. Rows must fall between startMonth and periodDay
		/// inclusive, have value type 200 or 100, and belong to deals that are not terminated. The
		/// two flags pick which of four quantity fields is summed, but the column is always named
		/// Quantity, so callers read it the same way whatever the flags.
		/// </summary>
		public static DataTable MGRGetMonthValueForecastTable_ProductGroupMember(int productGroupMemberID, DateTime periodDay, DateTime startMonth, bool MonthlyForecast, bool SignConvert)
		{
			// Every exception below, from the input check, the database or the mapping, is caught
			// and turned into a null return, so callers must test for null rather than catch.
			try
			{
				// The literal reads as January 1 under both month-first and day-first cultures, so
				// the check behaves the same in every locale; a bound on that day but with a time
				// of day does not match and passes.
				if ((periodDay == System.Convert.ToDateTime("01/01/1900") || startMonth == System.Convert.ToDateTime("01/01/1900"))) throw new Exception("Function GetMonthValueForecastTable: Please check input parameters!");
				// The adapter is disposed when the block exits, including on the return inside it,
				// so the connection is released even when the fetch throws.
				using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// Index 0 is the grouping key and index 1 the aggregate; the group-by and sort
					// below refer to the fields by these indexes.
					ResultsetFields fields = new ResultsetFields(2);
					fields.DefineField(CubeDealItemUserFieldIndex.PeriodMonth, 0, "Month");
					// Four-way choice of the summed field: only the source field changes, while
					// the name, index and Sum aggregate stay the same, so the output has the same
					// shape in all four cases.
					if (SignConvert == true)
					{
						if (MonthlyForecast == true)
						{
							fields.DefineField(CubeDealItemUserFieldIndex.QuantityForecastBudget, 1, "Quantity", "", AggregateFunction.Sum);
						}
						else
						{
							fields.DefineField(CubeDealItemUserFieldIndex.QuantityForecastTotal, 1, "Quantity", "", AggregateFunction.Sum);
						}
					}
					else
					{
						if (MonthlyForecast == true)
						{
							fields.DefineField(CubeDealItemUserFieldIndex.QuantityActualBudget, 1, "Quantity", "", AggregateFunction.Sum);
						}
						else
						{
							fields.DefineField(CubeDealItemUserFieldIndex.QuantityActualBudgetSigned, 1, "Quantity", "", AggregateFunction.Sum);
						}
					}

					RelationPredicateBucket filter = new RelationPredicateBucket();
					// These joins exist so the ProductGroupID condition can reach the map table; a
					// product mapped into the group contributes its cube rows once per matching
					// map row.
					filter.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
					filter.Relations.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);

					// First branch: value type 200, inside the date range and product group, for
					// deals that are not terminated.
					IPredicateExpression nextFilterExpression = new PredicateExpression();
					nextFilterExpression.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.PeriodDate, ComparisonOperator.GreaterEqual, startMonth));
					// Both bounds are inclusive; if startMonth is later than periodDay no row can
					// match, and an empty table, not null, is returned.
					nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.PeriodDate, ComparisonOperator.LessEqual, periodDay));
					nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.ProductGroupID, ComparisonOperator.Equal, productGroupMemberID));
					nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.ValueTypeID, ComparisonOperator.Equal, 200));
					nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealTerminateInd, ComparisonOperator.Equal, false));
					filter.PredicateExpression.Add(nextFilterExpression);

					IPredicateExpression nextFilterExpression2 = new PredicateExpression();
					nextFilterExpression2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.PeriodDate, ComparisonOperator.GreaterEqual, startMonth));
					nextFilterExpression2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.PeriodDate, ComparisonOperator.LessEqual, periodDay));
					nextFilterExpression2.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.ProductGroupID, ComparisonOperator.Equal, productGroupMemberID));
					nextFilterExpression2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.ValueTypeID, ComparisonOperator.Equal, 100));
					nextFilterExpression2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealTerminateInd, ComparisonOperator.Equal, false));
					// The second branch repeats every condition except the value type, which is
					// 100, and is joined with OR, giving (branch one) OR (branch two). Because
					// each branch is its own nested expression, its AND conditions stay inside it,
					// so the whole filter acts as one filter accepting ValueTypeID 200 or 100.
					filter.PredicateExpression.AddWithOr(nextFilterExpression2);

					// Grouping on field 0 makes the Sum per distinct month, so rows of both value
					// types in the same month are added together.
					GroupByCollection groupby = new GroupByCollection();
					groupby.Add(fields[0]);

					// Months come back in ascending order of the PeriodMonth value.
					ISortExpression sortClauses = new SortExpression(new SortClause(fields[0], null, SortOperator.Ascending));

					DataTable resultTable = new DataTable();
					// A limit of 0 returns all rows; allowing duplicates has no effect because the
					// group-by already collapses rows. The table gets its columns from the field
					// names, Month and Quantity.
					adapter.FetchTypedList(fields, resultTable, filter, 0, sortClauses, true, groupby);
					return resultTable;
				}
			}
			catch
			{
				// A failed input check and a database error both give null, while a valid query
				// with no matches gives an empty table.
				return null;
			}
		}

		/// <summary>
		/// Sums actual quantity per company across all products for value type 200 in the inclusive
		/// date range, excluding terminated deals. SignConvert alone picks the field: true sums
		/// QuantityActualBudget, false sums QuantityActualBudgetSigned.
		/// </summary>
		public static DataTable MGRGetCompanyValueActualTable(DateTime periodDay, DateTime startMonth, bool SignConvert)
		{
			try
			{
				if ((periodDay == System.Convert.ToDateTime("01/01/1900") || startMonth == System.Convert.ToDateTime("01/01/1900"))) throw new Exception("Function GetMonthValueForecastTable: Please check input parameters!");
				using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					ResultsetFields fields = new ResultsetFields(2);
					// Rows are grouped by short name, so two companies sharing a short name come
					// back as one row with their quantities added.
					fields.DefineField(CompanyFieldIndex.CompanyShortName, 0, "CompanyName", "Company");
					if (SignConvert == true)
					{
						fields.DefineField(CubeDealItemUserFieldIndex.QuantityActualBudget, 1, "Quantity", "", AggregateFunction.Sum);
					}
					else
					{
						fields.DefineField(CubeDealItemUserFieldIndex.QuantityActualBudgetSigned, 1, "Quantity", "", AggregateFunction.Sum);
					}

					RelationPredicateBucket filter = new RelationPredicateBucket();
					// Only the company join is needed, because the short name lives on the company
					// table; cube rows with no matching company are left out by the join.
					filter.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);

					IPredicateExpression nextFilterExpression = new PredicateExpression();
					nextFilterExpression.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.PeriodDate, ComparisonOperator.GreaterEqual, startMonth));
					nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.PeriodDate, ComparisonOperator.LessEqual, periodDay));
					nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.ValueTypeID, ComparisonOperator.Equal, 200));
					nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealTerminateInd, ComparisonOperator.Equal, false));
					filter.PredicateExpression.Add(nextFilterExpression);

					GroupByCollection groupby = new GroupByCollection();
					groupby.Add(fields[0]);

					// The sort uses the aggregate, field 1, descending, so the company with the
					// largest summed quantity comes first; equal totals have no set order.
					ISortExpression sortClauses = new SortExpression(new SortClause(fields[1], null, SortOperator.Descending));

					DataTable resultTable = new DataTable();
					// Same fetch contract as the monthly query: no row limit, with CompanyName and
					// Quantity as the columns.
					adapter.FetchTypedList(fields, resultTable, filter, 0, sortClauses, true, groupby);
					return resultTable;
				}
			}
			catch
			{
				// Same contract as the monthly query: any failure returns null.
				return null;
			}
		}
        /// <summary>
        /// Same per-company totals as the all-products version, with one extra AND condition on the
        /// cube row's own ProductID, so no product join is needed.
        /// </summary>
        public static DataTable MGRGetCompanyValueActualTable_Product(int productID, DateTime periodDay, DateTime startMonth, bool SignConvert)
        {
            try
            {
                if ((periodDay == System.Convert.ToDateTime("01/01/1900") || startMonth == System.Convert.ToDateTime("01/01/1900"))) throw new Exception("Function GetMonthValueForecastTable: Please check input parameters!");
                using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                {
                    ResultsetFields fields = new ResultsetFields(2);
                    fields.DefineField(CompanyFieldIndex.CompanyShortName, 0, "CompanyName", "Company");
                    if (SignConvert == true)
                    {
                        fields.DefineField(CubeDealItemUserFieldIndex.QuantityActualBudget, 1, "Quantity", "", AggregateFunction.Sum);
                    }
                    else
                    {
                        fields.DefineField(CubeDealItemUserFieldIndex.QuantityActualBudgetSigned, 1, "Quantity", "", AggregateFunction.Sum);
                    }

                    RelationPredicateBucket filter = new RelationPredicateBucket();
                    filter.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);

                    IPredicateExpression nextFilterExpression = new PredicateExpression();
                    nextFilterExpression.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.PeriodDate, ComparisonOperator.GreaterEqual, startMonth));
                    nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.PeriodDate, ComparisonOperator.LessEqual, periodDay));
                    // productID is matched directly on the cube row; an ID with no rows in range
                    // gives an empty table.
                    nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.ProductID, ComparisonOperator.Equal, productID));
                    nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.ValueTypeID, ComparisonOperator.Equal, 200));
                    nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealTerminateInd, ComparisonOperator.Equal, false));
                    filter.PredicateExpression.Add(nextFilterExpression);

                    GroupByCollection groupby = new GroupByCollection();
                    groupby.Add(fields[0]);

                    ISortExpression sortClauses = new SortExpression(new SortClause(fields[1], null, SortOperator.Descending));

                    DataTable resultTable = new DataTable();
                    adapter.FetchTypedList(fields, resultTable, filter, 0, sortClauses, true, groupby);
                    return resultTable;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same per-company totals, limited to companies mapped to the company group
        /// companyGroupMemberID.
        /// </summary>
        public static DataTable MGRGetCompanyValueActualTable_CompanyGroupMember(int companyGroupMemberID, DateTime periodDay, DateTime startMonth, bool SignConvert)
        {
            try
            {
                if ((periodDay == System.Convert.ToDateTime("01/01/1900") || startMonth == System.Convert.ToDateTime("01/01/1900"))) throw new Exception("Function GetMonthValueForecastTable: Please check input parameters!");
                using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                {
                    ResultsetFields fields = new ResultsetFields(2);
                    fields.DefineField(CompanyFieldIndex.CompanyShortName, 0, "CompanyName", "Company");
                    if (SignConvert == true)
                    {
                        fields.DefineField(CubeDealItemUserFieldIndex.QuantityActualBudget, 1, "Quantity", "", AggregateFunction.Sum);
                    }
                    else
                    {
                        fields.DefineField(CubeDealItemUserFieldIndex.QuantityActualBudgetSigned, 1, "Quantity", "", AggregateFunction.Sum);
                    }

                    RelationPredicateBucket filter = new RelationPredicateBucket();
                    filter.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
                    // This join reaches CompanyGroupID; a company mapped into the group more than
                    // once has its rows counted once per map row.
                    filter.Relations.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);

                    IPredicateExpression nextFilterExpression = new PredicateExpression();
                    nextFilterExpression.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.PeriodDate, ComparisonOperator.GreaterEqual, startMonth));
                    nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.PeriodDate, ComparisonOperator.LessEqual, periodDay));
                    // Only the group condition differs from the all-companies query; the date
                    // range, value type 200 and termination conditions are unchanged.
                    nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupID, ComparisonOperator.Equal, companyGroupMemberID));
                    nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.ValueTypeID, ComparisonOperator.Equal, 200));
                    nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealTerminateInd, ComparisonOperator.Equal, false));
                    filter.PredicateExpression.Add(nextFilterExpression);

                    GroupByCollection groupby = new GroupByCollection();
                    groupby.Add(fields[0]);

                    ISortExpression sortClauses = new SortExpression(new SortClause(fields[1], null, SortOperator.Descending));

                    DataTable resultTable = new DataTable();
                    adapter.FetchTypedList(fields, resultTable, filter, 0, sortClauses, true, groupby);
                    return resultTable;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Per-company totals limited to products mapped to product group productGroupMemberID.
        /// Unlike the monthly query, only value type 200 is counted, with no OR branch.
        /// </summary>
        public static DataTable MGRGetCompanyValueActualTable_ProductGroupMember(int productGroupMemberID, DateTime periodDay, DateTime startMonth, bool SignConvert)
        {
            try
            {
                if ((periodDay == System.Convert.ToDateTime("01/01/1900") || startMonth == System.Convert.ToDateTime("01/01/1900"))) throw new Exception("Function GetMonthValueForecastTable: Please check input parameters!");
                using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                {
                    ResultsetFields fields = new ResultsetFields(2);
                    fields.DefineField(CompanyFieldIndex.CompanyShortName, 0, "CompanyName", "Company");
                    if (SignConvert == true)
                    {
                        fields.DefineField(CubeDealItemUserFieldIndex.QuantityActualBudget, 1, "Quantity", "", AggregateFunction.Sum);
                    }
                    else
                    {
                        fields.DefineField(CubeDealItemUserFieldIndex.QuantityActualBudgetSigned, 1, "Quantity", "", AggregateFunction.Sum);
                    }

                    RelationPredicateBucket filter = new RelationPredicateBucket();
                    filter.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
                    // The company and product joins both start from the cube row: the company
                    // supplies the grouping name, and the product leads on to the group map.
                    filter.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
                    filter.Relations.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);

                    IPredicateExpression nextFilterExpression = new PredicateExpression();
                    nextFilterExpression.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.PeriodDate, ComparisonOperator.GreaterEqual, startMonth));
                    nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.PeriodDate, ComparisonOperator.LessEqual, periodDay));
                    // The map table's ProductGroupID is filtered here; the joins above make this
                    // column available to the query.
                    nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.ProductGroupID, ComparisonOperator.Equal, productGroupMemberID));
                    nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.ValueTypeID, ComparisonOperator.Equal, 200));
                    nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealTerminateInd, ComparisonOperator.Equal, false));
                    filter.PredicateExpression.Add(nextFilterExpression);

                    GroupByCollection groupby = new GroupByCollection();
                    groupby.Add(fields[0]);

                    ISortExpression sortClauses = new SortExpression(new SortClause(fields[1], null, SortOperator.Descending));

                    DataTable resultTable = new DataTable();
                    adapter.FetchTypedList(fields, resultTable, filter, 0, sortClauses, true, groupby);
                    return resultTable;
                }
            }
            catch
            {
                // Null on any failure, as in the other methods; an empty table means the group had
                // no matching rows in range.
                return null;
            }
        }

	}
}
