/*
 * Builds three grouped, read-only reports over deal items using LLBLGen adapter queries, returning
 * a DataTable with one row per month and product: CubeMonth, product name and a summed value. All three
 * methods build the query the same way. They choose the summed column from the two flags, join the
 * product table, and keep non-deleted rows of deal state 200 or 100 through two OR-ed predicate
 * groups. They then group by product and sort by the sum, descending. They differ only in the
 * extra restriction: none, one CompanyID, or one company group member reached through the company group map. No
 * state is shared between calls; each opens and disposes its own adapter.
 */
using System;
using System.Data;
using System.Windows.Forms;

using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.RelationClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.BusinessObjects.Utilities;
using PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses;
using PRIVEDEX.Generic;
namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
	/// <summary>
	/// ManagerClass for the CubeDealItemUserEntity.
	/// </summary>
	public sealed partial class CubeDealItemUserManager : CubeDealItemUserManagerBase
	{

        /// <summary>
        /// Returns per-month, per-product totals over all companies, or null if the period check
        /// or the query throws. The flags choose the summed column. With weighted true,
        /// sales picks the weighted sale value and otherwise the weighted profit. With
        /// weighted false, sales picks the sale value and otherwise the profit. A period with no matching rows yields an empty table,
        /// not null.
        /// </summary>
        public static DataTable MGRGetMonthProductValueForecastTable(DateTime periodStart, DateTime periodEnd, bool sales, bool weighted)
        {
            try
            {
                // The single bar evaluates both comparisons; either date equal to the 1900
                // sentinel throws, and the catch below turns that into a null result.
                if (periodStart == Convert.ToDateTime("01/01/1900") | periodEnd == Convert.ToDateTime("01/01/1900"))
                {
                    throw new Exception("بازه زمانی انتخاب نشده است");
                }
                // The using block disposes the adapter on every exit path, including the early
                // return of the table and an exception inside the fetch.
                using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                {

                    // Field positions matter. Indexes 0 and 1 are reused as the GROUP BY columns
                    // and index 2 as the sort column, so reordering these definitions changes
                    // both.
                    ResultsetFields fields = new ResultsetFields(3);
                    fields.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "CalendarDate", string.Empty);
                    fields.DefineField(ProductFieldIndex.Name, 1, "CubeItemText", string.Empty);
                    // Only the column at index 2 varies. Its alias stays "CubeItemValue", so callers read
                    // the same column name whichever flag combination was passed.
                    if (weighted)
                    {
                        if (sales)
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineSaleValue, 2, "CubeItemValue", string.Empty, AggregateFunction.Sum);
                        }
                        else
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineProfitValue, 2, "CubeItemValue", string.Empty, AggregateFunction.Sum);
                        }
                    }
                    else
                    {
                        if (sales)
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 2, "CubeItemValue", string.Empty, AggregateFunction.Sum);
                        }
                        else
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 2, "CubeItemValue", string.Empty, AggregateFunction.Sum);
                        }
                    }


                    IRelationPredicateBucket ipredicateBucket = new RelationPredicateBucket();
                    // The inner join to the product table supplies the product name. A deal item whose
                    // ProductID has no product row drops out of the totals.
                    ipredicateBucket.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);

                    IPredicateExpression filter = new PredicateExpression();
                    filter.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, periodStart));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, periodEnd));
                    // This first group keeps only DealStateID 200 rows; the second group below repeats
                    // every condition but with DealStateID 100.
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    ipredicateBucket.PredicateExpression.Add(filter);


                    IPredicateExpression filter2 = new PredicateExpression();
                    filter2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, periodStart));
                    filter2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, periodEnd));
                    filter2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 100));
                    filter2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    // AddWithOr joins the two groups as (first) OR (second). The date and Deleted
                    // conditions therefore apply to both states, and a row matching neither DealStateID
                    // value is never counted.
                    ipredicateBucket.PredicateExpression.AddWithOr(filter2);

                    // Grouping by both CubeMonth and the product name is needed because both are
                    // selected as non-aggregated columns next to the Sum.
                    GroupByCollection groupBys = new GroupByCollection();
                    groupBys.Add(fields[0]);
                    groupBys.Add(fields[1]);

                    // Sorting on the summed field puts the largest total first.
                    SortExpression sorter = new SortExpression(new SortClause(fields[2], null, SortOperator.Descending));

                    DataTable resultTable = new DataTable();
                    // Passing 0 as the row limit returns every group, and true for allowDuplicates
                    // means no DISTINCT is added. The adapter fills resultTable's columns from the
                    // field aliases.
                    adapter.FetchTypedList(fields, resultTable, ipredicateBucket, 0, sorter, true, groupBys);
                    return resultTable;
                }

            }
            catch (Exception ex)
            {
                // Every failure, from the sentinel check, connection, or SQL, collapses to null,
                // so callers must test for null before reading rows.
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }
        }
        /// <summary>
        /// Same report as the all-company version, restricted to deal items whose own CompanyID
        /// equals companyId. A companyId with no deal items in range yields an empty table.
        /// </summary>
        public static DataTable MGRGetMonthProductValueForecastTable_Company(int companyId, DateTime periodStart, DateTime periodEnd, bool sales, bool weighted)
        {
            try
            {
                if (periodStart == Convert.ToDateTime("01/01/1900") | periodEnd == Convert.ToDateTime("01/01/1900"))
                {
                    throw new Exception("بازه زمانی انتخاب نشده است");
                }
                using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                {

                    ResultsetFields fields = new ResultsetFields(3);
                    fields.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "CalendarDate", string.Empty);
                    fields.DefineField(ProductFieldIndex.Name, 1, "CubeItemText", string.Empty);
                    if (weighted)
                    {
                        if (sales)
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineSaleValue, 2, "CubeItemValue", string.Empty, AggregateFunction.Sum);
                        }
                        else
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineProfitValue, 2, "CubeItemValue", string.Empty, AggregateFunction.Sum);
                        }
                    }
                    else
                    {
                        if (sales)
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 2, "CubeItemValue", string.Empty, AggregateFunction.Sum);
                        }
                        else
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 2, "CubeItemValue", string.Empty, AggregateFunction.Sum);
                        }
                    }

                    IRelationPredicateBucket ipredicateBucket = new RelationPredicateBucket();
                    ipredicateBucket.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);

                    IPredicateExpression filter = new PredicateExpression();
                    filter.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, periodStart));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, periodEnd));
                    // The company condition has to appear in both OR-ed groups. Placed in only
                    // one, the other business unit's rows would be counted for every company.
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CompanyID, ComparisonOperator.Equal, companyId));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    ipredicateBucket.PredicateExpression.Add(filter);


                    IPredicateExpression filter2 = new PredicateExpression();
                    filter2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, periodStart));
                    filter2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, periodEnd));
                    filter2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CompanyID, ComparisonOperator.Equal, companyId));
                    filter2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 100));
                    filter2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    ipredicateBucket.PredicateExpression.AddWithOr(filter2);


                    GroupByCollection groupBys = new GroupByCollection();
                    groupBys.Add(fields[0]);
                    groupBys.Add(fields[1]);

                    SortExpression sorter = new SortExpression(new SortClause(fields[2], null, SortOperator.Descending));

                    DataTable resultTable = new DataTable();
                    // Same fetch as above: no row limit, no DISTINCT, grouped by product and
                    // ordered by the summed Value.
                    adapter.FetchTypedList(fields, resultTable, ipredicateBucket, 0, sorter, true, groupBys);
                    return resultTable;
                }

            }
            catch (Exception ex)
            {
                // As in the other methods, any exception becomes a null return instead of
                // propagating.
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }
        }
        /// <summary>
        /// Same report, restricted to companies mapped to the member whose CompanyGroupMemberID equals
        /// groupMemberId. The deal item is joined to its company and from there to the company's
        /// group-map rows.
        /// </summary>
        public static DataTable MGRGetMonthProductValueForecastTable_CompanyGroupMember(int groupMemberId, DateTime periodStart, DateTime periodEnd, bool sales, bool weighted)
        {
            try
            {
                if (periodStart == Convert.ToDateTime("01/01/1900") | periodEnd == Convert.ToDateTime("01/01/1900"))
                {
                    throw new Exception("بازه زمانی انتخاب نشده است");
                }
                using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                {

                    ResultsetFields fields = new ResultsetFields(3);
                    fields.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "CalendarDate", string.Empty);
                    fields.DefineField(ProductFieldIndex.Name, 1, "CubeItemText", string.Empty);
                    if (weighted)
                    {
                        if (sales)
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineSaleValue, 2, "CubeItemValue", string.Empty, AggregateFunction.Sum);
                        }
                        else
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineProfitValue, 2, "CubeItemValue", string.Empty, AggregateFunction.Sum);
                        }
                    }
                    else
                    {
                        if (sales)
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 2, "CubeItemValue", string.Empty, AggregateFunction.Sum);
                        }
                        else
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 2, "CubeItemValue", string.Empty, AggregateFunction.Sum);
                        }
                    }

                    IRelationPredicateBucket ipredicateBucket = new RelationPredicateBucket();
                    ipredicateBucket.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
                    // These two joins chain deal item to company to map. The map rows are what the
                    // CompanyGroupMemberID condition filters on, so both joins are required for that predicate
                    // to resolve.
                    ipredicateBucket.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
                    // A deal item is joined to every map row of its company. Only rows whose
                    // CompanyGroupMemberID matches survive, so an item counts once per matching map row.
                    // Companies without a map row drop out.
                    ipredicateBucket.Relations.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);

                    IPredicateExpression filter = new PredicateExpression();
                    filter.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, periodStart));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, periodEnd));
                    // As with CompanyID in the previous method, the CompanyGroupMemberID condition is repeated
                    // in both OR-ed groups so it limits both business units.
                    filter.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberID, ComparisonOperator.Equal, groupMemberId));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    ipredicateBucket.PredicateExpression.Add(filter);


                    IPredicateExpression filter2 = new PredicateExpression();
                    filter2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, periodStart));
                    filter2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, periodEnd));
                    filter2.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberID, ComparisonOperator.Equal, groupMemberId));
                    filter2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 100));
                    filter2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    ipredicateBucket.PredicateExpression.AddWithOr(filter2);

                    GroupByCollection groupBys = new GroupByCollection();
                    groupBys.Add(fields[0]);
                    groupBys.Add(fields[1]);

                    SortExpression sorter = new SortExpression(new SortClause(fields[2], null, SortOperator.Descending));

                    DataTable resultTable = new DataTable();
                    // Grouping stays on CubeMonth and the product name only, so totals from every company in
                    // the group merge into one row per month and product.
                    adapter.FetchTypedList(fields, resultTable, ipredicateBucket, 0, sorter, true, groupBys);
                    return resultTable;
                }

            }
            catch (Exception ex)
            {
                // A failure in the joins or the group filter also yields null rather than an
                // exception.
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }
        }
	}
}
