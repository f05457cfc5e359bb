/*
 * Three static queries build the same grouped sum over CubeDealItemUser rows joined to Company,
 * and differ only in how the rows are scoped: by product id, by company group member through the
 * company-group map, or by product group member through the product and product-group map. Each opens its
 * own adapter and defines three result columns, the third being a summed value chosen by two
 * flags. It then filters on date, deal state and the Deleted flag, groups on the first two columns
 * and sorts by the sum, largest first, into a new DataTable. The methods share no state and can be
 * called in any order. A sentinel date or any exception ends in null rather than a thrown error,
 * so callers must tell null (failure) from an empty table (no matching rows).
 */
using System.Data;
using PRIVEDEX.Engine.BusinessObjects.Utilities;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.DatabaseSpecific;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Windows.Forms;
using System;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
	/// <summary>
	/// Manager class for inheritance definition CubeDealItemUser, NO INHERITANCE VIEWS
	/// </summary>
	public sealed partial class CubeDealItemUserManager : ManagerBaseClasses.CubeDealItemUserManagerBase
	{
        #region Class Member Declarations

        #endregion

        #region Class Methods for fetching custom data

        /// <summary>
        /// Scopes rows to one product id; the returned table has the columns CalendarDate,
        /// CubeItemText and CubeItemValue.
        /// </summary>
        public static DataTable MGRGetMonthCompanyValueForecastTable_Product(int intProdId, DateTime dtFromDate, DateTime dtToDate, bool bSales, bool bWeighted)
        {
            // The sentinel-date check throws only to reach the catch below, so passing 1 Jan 1900
            // as either date returns null without opening a connection; `|` evaluates both
            // comparisons, which changes nothing here.
            try
            {
                //added to detect fault
                if ((dtFromDate == Convert.ToDateTime("01/01/1900") | (dtToDate == Convert.ToDateTime("01/01/1900"))))
                {
                    //valid cempl ant not available for product
                    throw new Exception("Required time element are not available for this product");
                }
                // The adapter is disposed whether the method returns the table or an exception
                // leaves the block.
                using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                {
                    // Slots 0 to 2 are referenced by index later in the group-by and sort, so
                    // adding or reordering columns means updating those indexes too.
                    ResultsetFields resultSetFields = new ResultsetFields(3);
                    resultSetFields.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "CalendarDate", "");
                    resultSetFields.DefineField(CompanyFieldIndex.Display, 1, "CubeItemText", "");
                    // bWeighted picks the weighted columns when true and the plain ones when false,
                    // and bSales then picks sale over profit; for example false/true
                    // sums UserLineSaleValue. The unbraced if/else under the outer else pairs as
                    // intended despite its indentation. The alias is always CubeItemValue, so
                    // callers read one column name whatever the flags.
                    if (bWeighted)
                    {
                        if (bSales)
                            resultSetFields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineSaleValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                        else
                            resultSetFields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineProfitValue, 2, "CubeItemValue", "", AggregateFunction.Sum);

                    }
                    else
                        if (bSales)
                        resultSetFields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                    else
                        resultSetFields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                    // The bucket carries both the joins and the WHERE clause for the fetch.
                    IRelationPredicateBucket relationBucket = new RelationPredicateBucket();
                    // The relation joins Company, which supplies the company name; rows with no
                    // matching company drop out of the result.
                    relationBucket.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
                    // This branch keeps state-200 rows; filter2 below repeats every condition
                    // except the deal state.
                    IPredicateExpression filter1 = new PredicateExpression();
                    filter1.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, dtFromDate));
                    filter1.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, dtToDate));
                    filter1.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.ProductID, ComparisonOperator.Equal, intProdId));
                    filter1.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                    // Rows marked deleted are left out of the sum.
                    filter1.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    relationBucket.PredicateExpression.Add(filter1);
                    IPredicateExpression filter2 = new PredicateExpression();
                    filter2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, dtFromDate));
                    filter2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, dtToDate));
                    filter2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.ProductID, ComparisonOperator.Equal, intProdId));
                    filter2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 100));
                    filter2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    // The two filters are combined with OR, so the net filter is deal state 100 or 200
                    // with all other conditions alike; a state-300 row is excluded, while a
                    // state-100 row for the same product and dates is kept.
                    relationBucket.PredicateExpression.AddWithOr(filter2);
                    // The only non-aggregated selected fields are the first two, and both must
                    // appear in GROUP BY for the Sum on slot 2 to be valid SQL; the sum is taken
                    // per distinct pair of them.
                    IGroupByCollection groupBy = new GroupByCollection();
                    groupBy.Add(resultSetFields[0]);
                    groupBy.Add(resultSetFields[1]);
                    // Sorting on the aggregated slot puts the largest CubeItemValue first; a null
                    // sum sorts wherever the database places nulls.
                    ISortExpression sortBy = new SortExpression(new SortClause(resultSetFields[2], null, SortOperator.Descending));
                    DataTable resultTable = new DataTable();
                    // 0 means no row limit, and true lets duplicate rows through instead of
                    // forcing DISTINCT.
                    adapter.FetchTypedList(resultSetFields, resultTable, relationBucket, 0, sortBy, true, groupBy);
                    return resultTable;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including the sentinel-date throw, a connection error or a bad
                // field mapping, yields null.
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Same fetch as the product query, but rows are scoped to the companies mapped to one
        /// company group member instead of to a product.
        /// </summary>
        public static DataTable MGRGetMonthCompanyValueForecastTable_CompanyGroupMember(int intCompanyGroupMemberId, DateTime dtFromDate, DateTime dtToDate, bool bSales, bool bWeighted)
        {
            // Identical date guard: either sentinel date sends control to the catch and the method
            // returns null.
            try
            {
                //added to detect fault
                if ((dtFromDate == Convert.ToDateTime("01/01/1900") | (dtToDate == Convert.ToDateTime("01/01/1900"))))
                {
                    //valid cempl ant not available for product
                    throw new Exception("Required time element are not available for this product");
                }
                // Each call gets a fresh adapter, so this method never shares a connection with
                // the other two.
                using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                {
                    // Column layout and aliases match the product query, so callers can bind
                    // either result the same way.
                    ResultsetFields resultSetFields = new ResultsetFields(3);
                    resultSetFields.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "CalendarDate", "");
                    resultSetFields.DefineField(CompanyFieldIndex.Display, 1, "CubeItemText", "");
                    // Same flag-to-column choice as the product query, with weighted versus plain set by
                    // bWeighted and sale versus profit by bSales.
                    if (bWeighted)
                    {
                        if (bSales)
                            resultSetFields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineSaleValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                        else
                            resultSetFields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineProfitValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                    }
                    else
                        if (bSales)
                        resultSetFields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                    else
                        resultSetFields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                    IRelationPredicateBucket relationBucket = new RelationPredicateBucket();
                    relationBucket.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
                    // The extra join reaches the company-group map from Company, and each matching
                    // map row joins once. A company listed twice under the same group would
                    // therefore have its rows counted twice in the sum.
                    relationBucket.Relations.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);
                    IPredicateExpression filter1 = new PredicateExpression();
                    filter1.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, dtFromDate));
                    filter1.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, dtToDate));
                    // Group membership replaces the product filter; rows of any product count as
                    // long as their company maps to intCompanyGroupMemberId.
                    filter1.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberID, ComparisonOperator.Equal, intCompanyGroupMemberId));
                    filter1.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                    filter1.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    relationBucket.PredicateExpression.Add(filter1);
                    IPredicateExpression filter2 = new PredicateExpression();
                    filter2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, dtFromDate));
                    filter2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, dtToDate));
                    filter2.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberID, ComparisonOperator.Equal, intCompanyGroupMemberId));
                    filter2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 100));
                    filter2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    // As in the product query, the OR of the two branches admits levels 100 and
                    // 200 only.
                    relationBucket.PredicateExpression.AddWithOr(filter2);
                    IGroupByCollection groupBy = new GroupByCollection();
                    groupBy.Add(resultSetFields[0]);
                    groupBy.Add(resultSetFields[1]);
                    ISortExpression sortBy = new SortExpression(new SortClause(resultSetFields[2], null, SortOperator.Descending));
                    DataTable resultTable = new DataTable();
                    // Grouping, sorting and the unlimited fetch are unchanged; only the joins and
                    // the scoping predicate differ.
                    adapter.FetchTypedList(resultSetFields, resultTable, relationBucket, 0, sortBy, true, groupBy);
                    return resultTable;
                }
            }
            catch (Exception ex)
            {             
                // Null signals failure here as well, so a group with no matching rows still
                // returns an empty table rather than null.
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }
        }
                        /// <summary>
                        /// Scopes rows to products in one product group member, reached through Product
                        /// and the product-group map.
                        /// </summary>
                        public static DataTable MGRGetMonthCompanyValueForecastTable_ProductGroupMember(int intProdGroupMemberId, DateTime dtFromDate, DateTime dtToDate, bool bSales, bool bWeighted)
                {
                    // The sentinel dates are refused here just as in the other two methods, so
                    // null comes back before any query runs.
                    try
                    {
                        //added to detect fault
                        if ((dtFromDate == Convert.ToDateTime("01/01/1900") | (dtToDate == Convert.ToDateTime("01/01/1900"))))
                        {
                            //valid cempl ant not available for product
                            throw new Exception("Required time element are not available for this product");
                        }
                        using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                        {
                            // The three-slot layout is kept so the grouping and sort indexes at
                            // slots 0 to 2 stay valid.
                            ResultsetFields resultSetFields = new ResultsetFields(3);
                            resultSetFields.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "CalendarDate", "");
                            resultSetFields.DefineField(CompanyFieldIndex.Display, 1, "CubeItemText", "");
                            // The flag choice of the summed column is the same as in the other two
                            // methods.
                            if (bWeighted)
                            {
                                if (bSales)
                                    resultSetFields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineSaleValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                                else
                                    resultSetFields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineProfitValue, 2, "CubeItemValue", "", AggregateFunction.Sum);

                            }
                            else
                                if (bSales)
                                resultSetFields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                            else
                                resultSetFields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                            IRelationPredicateBucket relationBucket = new RelationPredicateBucket();
                            relationBucket.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
                            // The join to Product is needed because the group map hangs off
                            // ProductEntity, not off CubeDealItemUser directly.
                            relationBucket.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
                            // Each row joins once per matching map entry; a product mapped twice
                            // into the same group would have its rows summed twice.
                            relationBucket.Relations.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);
                            IPredicateExpression filter1 = new PredicateExpression();
                            filter1.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, dtFromDate));
                            filter1.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, dtToDate));
                            // Membership in intProdGroupMemberId replaces the single-product filter; for
                            // example, two products in the group contribute their rows to the same
                            // company total.
                            filter1.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID, ComparisonOperator.Equal, intProdGroupMemberId));
                            filter1.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                            filter1.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                            relationBucket.PredicateExpression.Add(filter1);
                            IPredicateExpression filter2 = new PredicateExpression();
                            filter2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, dtFromDate));
                            filter2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, dtToDate));
                            filter2.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID, ComparisonOperator.Equal, intProdGroupMemberId));
                            filter2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 100));
                            filter2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                            // The OR again restricts the rows to levels 100 and 200 while keeping
                            // the group and total-row conditions on both branches.
                            relationBucket.PredicateExpression.AddWithOr(filter2);
                            IGroupByCollection groupBy = new GroupByCollection();
                            groupBy.Add(resultSetFields[0]);
                            groupBy.Add(resultSetFields[1]);
                            ISortExpression sortBy = new SortExpression(new SortClause(resultSetFields[2], null, SortOperator.Descending));
                            DataTable resultTable = new DataTable();
                            // The fetch fills the new table with every grouped row, sorted by the
                            // descending sum.
                            adapter.FetchTypedList(resultSetFields, resultTable, relationBucket, 0, sortBy, true, groupBy);
                            return resultTable;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Null is returned on any exception, so callers cannot tell a bad date
                        // from a database error.
                        System.Diagnostics.Trace.TraceError(ex.ToString());
                        return null;
                    }
                }
        #endregion
    }

}
