/*
 * Builds read-only summary queries over deal cube rows, each returning a two-column DataTable or
 * null. Every method takes the same steps: reject a bound equal to 01/01/1900, open its own
 * adapter, define a grouping column and a summed Quantity column whose source field depends on
 * flags, join only the tables its filter needs, then filter on an inclusive CubeDate range, a
 * deal state ID and non-deleted deals before grouping, sorting and fetching. The monthly method
 * groups by CubeMonth and sorts ascending. The company methods group by company display name and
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
		/// Returns one row per CubeMonth value with the summed quantity for cube rows of products
		/// mapped to productGroupMemberID. Rows must fall between startMonth and periodDay
		/// inclusive, have deal state 200 or 100, and belong to deals that are not deleted. The
		/// two flags pick which of four value fields is summed, but the column is always named
		/// MonthTotal, so callers read it the same way whatever the flags.
		/// </summary>
		public static DataTable MGRGetMonthValueForecastTable_ProductGroupMember(int productGroupMemberID, DateTime startMonth, DateTime periodDay, bool sales, bool weighted)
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
					fields.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "Date");
					// Four-way choice of the summed field: only the source field changes, while
					// the name, index and Sum aggregate stay the same, so the output has the same
					// shape in all four cases.
					if (weighted == true)
					{
						if (sales == true)
						{
							fields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineSaleValue, 1, "MonthTotal", "", AggregateFunction.Sum);
						}
						else
						{
							fields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineProfitValue, 1, "MonthTotal", "", AggregateFunction.Sum);
						}
					}
					else
					{
						if (sales == true)
						{
							fields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1, "MonthTotal", "", AggregateFunction.Sum);
						}
						else
						{
							fields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1, "MonthTotal", "", AggregateFunction.Sum);
						}
					}

					RelationPredicateBucket filter = new RelationPredicateBucket();
					// These joins exist so the ProductGroupMemberID condition can reach the map table; a
					// product mapped into the group contributes its cube rows once per matching
					// map row.
					filter.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
					filter.Relations.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);

					// First branch: deal state 200, inside the date range and product group, for
					// deals that are not deleted.
					IPredicateExpression nextFilterExpression = new PredicateExpression();
					nextFilterExpression.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, startMonth));
					// Both bounds are inclusive; if startMonth is later than periodDay no row can
					// match, and an empty table, not null, is returned.
					nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, periodDay));
					nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID, ComparisonOperator.Equal, productGroupMemberID));
					nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
					nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
					filter.PredicateExpression.Add(nextFilterExpression);

					IPredicateExpression nextFilterExpression2 = new PredicateExpression();
					nextFilterExpression2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, startMonth));
					nextFilterExpression2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, periodDay));
					nextFilterExpression2.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID, ComparisonOperator.Equal, productGroupMemberID));
					nextFilterExpression2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 100));
					nextFilterExpression2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
					// The second branch repeats every condition except the deal state, which is
					// 100, and is joined with OR, giving (branch one) OR (branch two). Because
					// each branch is its own nested expression, its AND conditions stay inside it,
					// so the whole filter acts as one filter accepting DealStateID 200 or 100.
					filter.PredicateExpression.AddWithOr(nextFilterExpression2);

					// Grouping on field 0 makes the Sum per distinct month, so rows of both value
					// types in the same month are added together.
					GroupByCollection groupby = new GroupByCollection();
					groupby.Add(fields[0]);

					// Months come back in ascending order of the CubeMonth value.
					ISortExpression sortClauses = new SortExpression(new SortClause(fields[0], null, SortOperator.Ascending));

					DataTable resultTable = new DataTable();
					// A limit of 0 returns all rows; allowing duplicates has no effect because the
					// group-by already collapses rows. The table gets its columns from the field
					// names, Date and MonthTotal.
					adapter.FetchTypedList(fields, resultTable, filter, 0, sortClauses, true, groupby);
					return resultTable;
				}
			}
			catch (Exception ex)
			{
				// A failed input check and a database error both give null, while a valid query
				// with no matches gives an empty table.
				System.Diagnostics.Trace.TraceError(ex.ToString());
				return null;
			}
		}

		/// <summary>
		/// Sums actual quantity per company across all products for deal state 200 in the inclusive
		/// date range, excluding deleted rows. sales alone picks the field: true sums
		/// UserLineSaleValue, false sums UserLineProfitValue.
		/// </summary>
		public static DataTable MGRGetCompanyValueActualTable(DateTime startMonth, DateTime periodDay, bool sales)
		{
			try
			{
				if ((periodDay == System.Convert.ToDateTime("01/01/1900") || startMonth == System.Convert.ToDateTime("01/01/1900"))) throw new Exception("Function GetMonthValueForecastTable: Please check input parameters!");
				using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					ResultsetFields fields = new ResultsetFields(2);
					// Rows are grouped by display name, so two companies sharing a display name come
					// back as one row with their quantities added.
					fields.DefineField(CompanyFieldIndex.Display, 0, "CompanyName", "");
					if (sales == true)
					{
						fields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1, "Quantity", "", AggregateFunction.Sum);
					}
					else
					{
						fields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1, "Quantity", "", AggregateFunction.Sum);
					}

					RelationPredicateBucket filter = new RelationPredicateBucket();
					// Only the company join is needed, because the display name lives on the company
					// table; cube rows with no matching company are left out by the join.
					filter.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);

					IPredicateExpression nextFilterExpression = new PredicateExpression();
					nextFilterExpression.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, startMonth));
					nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, periodDay));
					nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
					nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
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
			catch (Exception ex)
			{
				// Same contract as the monthly query: any failure returns null.
				System.Diagnostics.Trace.TraceError(ex.ToString());
				return null;
			}
		}
        /// <summary>
        /// Same per-company totals as the all-products version, with one extra AND condition on the
        /// cube row's own ProductID, so no product join is needed.
        /// </summary>
        public static DataTable MGRGetCompanyValueActualTable_Product(int productID, DateTime startMonth, DateTime periodDay, bool sales)
        {
            try
            {
                if ((periodDay == System.Convert.ToDateTime("01/01/1900") || startMonth == System.Convert.ToDateTime("01/01/1900"))) throw new Exception("Function GetMonthValueForecastTable: Please check input parameters!");
                using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                {
                    ResultsetFields fields = new ResultsetFields(2);
                    fields.DefineField(CompanyFieldIndex.Display, 0, "CompanyName", "");
                    if (sales == true)
                    {
                        fields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1, "Quantity", "", AggregateFunction.Sum);
                    }
                    else
                    {
                        fields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1, "Quantity", "", AggregateFunction.Sum);
                    }

                    RelationPredicateBucket filter = new RelationPredicateBucket();
                    filter.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);

                    IPredicateExpression nextFilterExpression = new PredicateExpression();
                    nextFilterExpression.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, startMonth));
                    nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, periodDay));
                    // productID is matched directly on the cube row; an ID with no rows in range
                    // gives an empty table.
                    nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.ProductID, ComparisonOperator.Equal, productID));
                    nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                    nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    filter.PredicateExpression.Add(nextFilterExpression);

                    GroupByCollection groupby = new GroupByCollection();
                    groupby.Add(fields[0]);

                    ISortExpression sortClauses = new SortExpression(new SortClause(fields[1], null, SortOperator.Descending));

                    DataTable resultTable = new DataTable();
                    adapter.FetchTypedList(fields, resultTable, filter, 0, sortClauses, true, groupby);
                    return resultTable;
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Same per-company totals, limited to companies mapped to the company group
        /// companyGroupMemberID.
        /// </summary>
        public static DataTable MGRGetCompanyValueActualTable_CompanyGroupMember(int companyGroupMemberID, DateTime startMonth, DateTime periodDay, bool sales)
        {
            try
            {
                if ((periodDay == System.Convert.ToDateTime("01/01/1900") || startMonth == System.Convert.ToDateTime("01/01/1900"))) throw new Exception("Function GetMonthValueForecastTable: Please check input parameters!");
                using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                {
                    ResultsetFields fields = new ResultsetFields(2);
                    fields.DefineField(CompanyFieldIndex.Display, 0, "CompanyName", "");
                    if (sales == true)
                    {
                        fields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1, "Quantity", "", AggregateFunction.Sum);
                    }
                    else
                    {
                        fields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1, "Quantity", "", AggregateFunction.Sum);
                    }

                    RelationPredicateBucket filter = new RelationPredicateBucket();
                    filter.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
                    // This join reaches CompanyGroupMemberID; a company mapped into the group more than
                    // once has its rows counted once per map row.
                    filter.Relations.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);

                    IPredicateExpression nextFilterExpression = new PredicateExpression();
                    nextFilterExpression.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, startMonth));
                    nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, periodDay));
                    // Only the group condition differs from the all-companies query; the date
                    // range, deal state 200 and Deleted conditions are unchanged.
                    nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberID, ComparisonOperator.Equal, companyGroupMemberID));
                    nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                    nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    filter.PredicateExpression.Add(nextFilterExpression);

                    GroupByCollection groupby = new GroupByCollection();
                    groupby.Add(fields[0]);

                    ISortExpression sortClauses = new SortExpression(new SortClause(fields[1], null, SortOperator.Descending));

                    DataTable resultTable = new DataTable();
                    adapter.FetchTypedList(fields, resultTable, filter, 0, sortClauses, true, groupby);
                    return resultTable;
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Per-company totals limited to products mapped to product group productGroupMemberID.
        /// Unlike the monthly query, only deal state 200 is counted, with no OR branch.
        /// </summary>
        public static DataTable MGRGetCompanyValueActualTable_ProductGroupMember(int productGroupMemberID, DateTime startMonth, DateTime periodDay, bool sales)
        {
            try
            {
                if ((periodDay == System.Convert.ToDateTime("01/01/1900") || startMonth == System.Convert.ToDateTime("01/01/1900"))) throw new Exception("Function GetMonthValueForecastTable: Please check input parameters!");
                using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                {
                    ResultsetFields fields = new ResultsetFields(2);
                    fields.DefineField(CompanyFieldIndex.Display, 0, "CompanyName", "");
                    if (sales == true)
                    {
                        fields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1, "Quantity", "", AggregateFunction.Sum);
                    }
                    else
                    {
                        fields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1, "Quantity", "", AggregateFunction.Sum);
                    }

                    RelationPredicateBucket filter = new RelationPredicateBucket();
                    filter.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
                    // The company and product joins both start from the cube row: the company
                    // supplies the grouping name, and the product leads on to the group map.
                    filter.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
                    filter.Relations.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);

                    IPredicateExpression nextFilterExpression = new PredicateExpression();
                    nextFilterExpression.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, startMonth));
                    nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, periodDay));
                    // The map table's ProductGroupMemberID is filtered here; the joins above make this
                    // column available to the query.
                    nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID, ComparisonOperator.Equal, productGroupMemberID));
                    nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                    nextFilterExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    filter.PredicateExpression.Add(nextFilterExpression);

                    GroupByCollection groupby = new GroupByCollection();
                    groupby.Add(fields[0]);

                    ISortExpression sortClauses = new SortExpression(new SortClause(fields[1], null, SortOperator.Descending));

                    DataTable resultTable = new DataTable();
                    adapter.FetchTypedList(fields, resultTable, filter, 0, sortClauses, true, groupby);
                    return resultTable;
                }
            }
            catch (Exception ex)
            {
                // Null on any failure, as in the other methods; an empty table means the group had
                // no matching rows in range.
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }
        }

	}
}
