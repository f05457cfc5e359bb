/*
 * Builds two grouped aggregate queries over deal items through the LLBLGen adapter and returns
 * each result as a DataTable of month, group member and summed amount rows. Both methods follow
 * one pattern: pick which amount column to sum from two flags, then join deal items through
 * products and the product-to-member map up to the product group. They then filter by date range,
 * product group, scope, deal state and deletion flag, group by month and member, and sort by
 * the sum in descending order. They differ only in scope: one compares the deal item's company
 * directly, while the other joins through the company and the company-to-member map to compare the
 * group member. Neither keeps state between calls, since each opens and disposes its own adapter,
 * and any failure, including a rejected date, comes back as null rather than as an exception.
 */
using PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses;
using System;
namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
    /// <summary>
    /// Only static query methods are shown here, so callers use the class without creating an
    /// instance.
    /// </summary>
    public sealed partial class CubeDealItemUserManager : CubeDealItemUserManagerBase
    {
        #region Custom records

        /// <summary>
        /// Returns one row per month and group member pair, holding the sum of the chosen amount
        /// column over the matching deal items of one company. The two flags pick the column:
        /// weighted false with sales true sums UserLineSaleValue, weighted false alone sums
        /// UserLineProfitValue, weighted true with sales true sums UserWeightedLineSaleValue,
        /// and weighted true alone sums UserWeightedLineProfitValue. When nothing matches, the result
        /// is an empty table rather than null.
        /// </summary>
        public static System.Data.DataTable MGRGetMonthProductGroupValueForecastTable_Company(int CompanyId
            , System.DateTime MonthDateFrom, System.DateTime MonthDateTo
            , bool sales, bool weighted, int ProductGroup_Id)
        {
            // The table is created before the try block and filled in place by FetchTypedList. It
            // is handed back only on success.
            System.Data.DataTable dt = new System.Data.DataTable();
            // Everything inside the block, including the date check and the database call, is
            // covered by the catch-all below. A caller therefore only ever sees either a table or
            // null.
            try
            {
                // A date equal to 1900-01-01 is treated as not supplied.
                if ((MonthDateFrom == new DateTime(1900, 1, 1)) || (MonthDateTo == new DateTime(1900, 1, 1)))
                {
                    // This exception never leaves the method, because the catch below turns it
                    // into a null return.
                    throw new Exception("Required input is missing!");
                }
                // The using block disposes the adapter on every exit path, including the return
                // inside it and any exception thrown while fetching.
                using (PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
                {
                    // The size must match the three field indices 0 to 2 defined below. The sort
                    // and group-by clauses also refer to the fields by these positions.
                    PRIVEDEX.Engine.HelperClasses.ResultsetFields resultsetFields = new PRIVEDEX.Engine.HelperClasses.ResultsetFields(3);
                    // The month comes from the deal item itself. It is a plain grouping column with
                    // no aggregate.
                    resultsetFields.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "CalendarDate", "", SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.None);
                    // The member name comes from the joined member entity. A product mapped to two
                    // members of the same group therefore counts under both members.
                    resultsetFields.DefineField(ProductGroupMemberFieldIndex.Name, 1, "CubeItemText", "", SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.None);
                    // Whatever field is chosen, it is always aliased "CubeItemValue". Callers read
                    // column 2 under one name, whether it holds a sale or a profit value.
                    if (!weighted)
                    {
                        if (sales)
                        {
                            resultsetFields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 2, "CubeItemValue", "", SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.Sum);
                        }
                        else
                        {
                            resultsetFields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 2, "CubeItemValue", "", SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.Sum);
                        }
                    }
                    else
                    {
                        // In the weighted path, the weighted columns replace the plain ones,
                        // using the same sales choice.
                        if (sales)
                        {
                            resultsetFields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineSaleValue, 2, "CubeItemValue", "", SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.Sum);
                        }
                        else { resultsetFields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineProfitValue, 2, "CubeItemValue", "", SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.Sum); }

                    }

                    // The relations below form the join chain deal item, product,
                    // product-to-member map, member, product group. Without them, the member and
                    // product group fields used in the select and the filters could not be
                    // reached.
                    SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
                    filter.Relations.Add(PRIVEDEX.Engine.EntityClasses.CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
                    filter.Relations.Add(PRIVEDEX.Engine.EntityClasses.ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);
                    filter.Relations.Add(PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity.Relations.ProductGroupMemberEntityUsingProductGroupMemberID);
                    filter.Relations.Add(PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity.Relations.ProductGroupEntityUsingProductGroupID);
                    // filter1 and filter2 are identical except for the deal state they accept.
                    // Each is a full AND chain, so the whole date, group, scope and deletion test
                    // applies to both branches of the OR.
                    SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression filter1 = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();
                    // Both date bounds are inclusive. If CubeDate carries a time of day,
                    // a MonthDateTo at midnight leaves out items later on that same day.
                    filter1.Add(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate
                                                                              , SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.LessEqual
                                                                              , MonthDateTo));
                    filter1.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate
                                                                              , SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.GreaterEqual
                                                                              , MonthDateFrom));
                    // The product group test is on the member entity, so only members of
                    // ProductGroup_Id contribute rows.
                    filter1.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupID
                                                                              , SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal
                                                                              , ProductGroup_Id));
                    // Scope for this method is the deal item's own CompanyID. No company join is
                    // needed.
                    filter1.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CompanyID
                                                                              , SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal
                                                                              , CompanyId));
                    // This branch accepts deal state 200 only.
                    filter1.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID
                                                                              , SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal
                                                                              , 200));
                    // Deal items flagged as deleted are excluded in both branches.
                    filter1.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted
                                                                              , SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal
                                                                              , false));
                    // The first branch becomes the root expression, and the second branch is ORed
                    // onto it below. The result is (filter1) OR (filter2).
                    filter.PredicateExpression.Add(filter1);



                    SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression filter2 = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();
                    filter2.Add(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate
                                                                              , SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.LessEqual
                                                                              , MonthDateTo));
                    filter2.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate
                                                                              , SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.GreaterEqual
                                                                              , MonthDateFrom));
                    filter2.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupID
                                                                              , SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal
                                                                              , ProductGroup_Id));
                    filter2.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CompanyID
                                                                              , SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal
                                                                              , CompanyId));
                    // This is the only condition that differs from filter1: deal state 100
                    // instead of 200.
                    filter2.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID
                                                                              , SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal
                                                                              , 100));
                    filter2.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted
                                                                              , SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal
                                                                              , false));
                    // Combining with OR at this level keeps each branch's AND chain grouped, so a
                    // row must satisfy every condition of at least one branch.
                    filter.PredicateExpression.AddWithOr(filter2);

                    // Grouping on the two non-aggregated fields is what turns the Sum in field 2
                    // into one total per month and member. Example: items of one month under
                    // member "A" with values 10 and 5 give one row (month, "A", 15).
                    SD.LLBLGen.Pro.ORMSupportClasses.IGroupByCollection groupByClause = new SD.LLBLGen.Pro.ORMSupportClasses.GroupByCollection();
                    groupByClause.Add(resultsetFields[0]);
                    groupByClause.Add(resultsetFields[1]);

                    // Rows come back with the largest total first. Ties between equal totals have
                    // no further ordering.
                    SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClause = new SD.LLBLGen.Pro.ORMSupportClasses.SortExpression
                                                                    (new SD.LLBLGen.Pro.ORMSupportClasses.SortClause(resultsetFields[2]
                                                                        , null, SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Descending));
                    // Zero means no row limit, and true allows duplicate rows. Since the rows are
                    // grouped, each month and member pair already appears once.
                    adapter.FetchTypedList(resultsetFields, dt, filter, 0, sortClause, true, groupByClause);
                    return dt;
                }

            }
            catch (Exception ex)
            {
                // Any failure, whether a rejected date, a connection error or a query error,
                // discards the partly built table and returns null. Callers must check for null
                // before reading rows.
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Same query as the company version, but scoped to every company mapped to
        /// CompanyGroupMemberId. Deal items of all those companies are summed together per product
        /// and member.
        /// </summary>
        public static System.Data.DataTable MGRGetMonthProductGroupValueForecastTable_CompanyGroupMember(int CompanyGroupMemberId
            , System.DateTime MonthDateFrom, System.DateTime MonthDateTo
            , bool sales, bool weighted, int ProductGroup_Id)
        {

            // As in the company version, the table is filled in place and returned only when the
            // fetch succeeds.
            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                // Same date rule as above: a matching date throws, and the catch below returns
                // null.
                if ((MonthDateFrom == new DateTime(1900, 1, 1)) || (MonthDateTo == new DateTime(1900, 1, 1)))
                {
                    throw new Exception("Required input is missing!");
                }
                using (PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
                {

                    // The column layout and alias are identical to the company version, so both
                    // results can be read by the same consumer code.
                    PRIVEDEX.Engine.HelperClasses.ResultsetFields resultsetFields = new PRIVEDEX.Engine.HelperClasses.ResultsetFields(3);
                    resultsetFields.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "CalendarDate", "", SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.None);
                    resultsetFields.DefineField(ProductGroupMemberFieldIndex.Name, 1, "CubeItemText", "", SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.None);
                    // The flag-to-column choice matches the company version exactly.
                    if (!weighted)
                    {
                        if (sales)
                        {
                            resultsetFields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 2, "CubeItemValue", "", SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.Sum);
                        }
                        else
                        {
                            resultsetFields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 2, "CubeItemValue", "", SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.Sum);
                        }
                    }
                    else
                    {
                        if (sales)
                        {
                            resultsetFields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineSaleValue, 2, "CubeItemValue", "", SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.Sum);
                        }
                        else { resultsetFields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineProfitValue, 2, "CubeItemValue", "", SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.Sum); }

                    }

                    // The first four relations repeat the product join chain. The two added below
                    // extend it to the company side.
                    SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
                    filter.Relations.Add(PRIVEDEX.Engine.EntityClasses.CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
                    filter.Relations.Add(PRIVEDEX.Engine.EntityClasses.ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);
                    filter.Relations.Add(PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity.Relations.ProductGroupMemberEntityUsingProductGroupMemberID);
                    filter.Relations.Add(PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity.Relations.ProductGroupEntityUsingProductGroupID);
                    // This joins the deal item to its company so that the company's group
                    // memberships can be reached next.
                    filter.Relations.Add(PRIVEDEX.Engine.EntityClasses.CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
                    // This join yields one row per map entry of the company. The member filter
                    // below keeps only the entry for CompanyGroupMemberId.
                    filter.Relations.Add(PRIVEDEX.Engine.EntityClasses.CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);
                    SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression filter1 = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();
                    filter1.Add(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate
                                                                              , SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.LessEqual
                                                                              , MonthDateTo));
                    filter1.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate
                                                                              , SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.GreaterEqual
                                                                              , MonthDateFrom));
                    filter1.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupID
                                                                              , SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal
                                                                              , ProductGroup_Id));
                    // Scope here is membership in the company group member rather than a single
                    // CompanyID. Deal items of a company not mapped to that member never match.
                    filter1.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberID
                                                                              , SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal
                                                                              , CompanyGroupMemberId));
                    // This branch accepts deal state 200, paired with state 100 in filter2.
                    filter1.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID
                                                                              , SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal
                                                                              , 200));
                    filter1.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted
                                                                              , SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal
                                                                              , false));
                    filter.PredicateExpression.Add(filter1);



                    SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression filter2 = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();
                    filter2.Add(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate
                                                                              , SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.LessEqual
                                                                              , MonthDateTo));
                    filter2.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate
                                                                              , SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.GreaterEqual
                                                                              , MonthDateFrom));
                    filter2.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupID
                                                                              , SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal
                                                                              , ProductGroup_Id));
                    filter2.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberID
                                                                              , SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal
                                                                              , CompanyGroupMemberId));
                    // This is the only condition that differs from filter1 in this method.
                    filter2.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID
                                                                              , SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal
                                                                              , 100));
                    filter2.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted
                                                                              , SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal
                                                                              , false));
                    // The branches are combined as (filter1) OR (filter2), so the member scope and
                    // the date range apply to both.
                    filter.PredicateExpression.AddWithOr(filter2);

                    // The grouping is the same as in the company version, so items from several
                    // companies of the member fold into one total per month and member.
                    SD.LLBLGen.Pro.ORMSupportClasses.IGroupByCollection groupByClause = new SD.LLBLGen.Pro.ORMSupportClasses.GroupByCollection();
                    groupByClause.Add(resultsetFields[0]);
                    groupByClause.Add(resultsetFields[1]);

                    SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClause = new SD.LLBLGen.Pro.ORMSupportClasses.SortExpression
                                                                    (new SD.LLBLGen.Pro.ORMSupportClasses.SortClause(resultsetFields[2]
                                                                        , null, SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Descending));
                    // This is the same fetch call as above: no row limit, duplicates allowed,
                    // grouped and sorted by total in descending order.
                    adapter.FetchTypedList(resultsetFields, dt, filter, 0, sortClause, true, groupByClause);
                    return dt;
                }

            }
            catch (Exception ex)
            {
                // Failures are reported only as null. The exception itself is not passed on.
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }
        }


        #endregion
    }
}
