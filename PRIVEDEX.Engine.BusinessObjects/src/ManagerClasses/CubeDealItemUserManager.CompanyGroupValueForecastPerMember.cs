/*
 * Three static queries each return a two-column DataTable: a group-member name in column 0 and, in
 * column 1, the summed forecast of the matching deal-item rows. Each method first rejects a
 * sentinel date. It then picks one of four value fields from the weighted and sales
 * flags, joins the deal-item table to the grouping tables, and ORs two predicate blocks that
 * differ only in the DealStateID they require. The adapter groups by column 0 and sorts by column 1
 * in descending order. The methods share no state: each opens and disposes its own adapter, and
 * any exception yields null instead of a table.
 */
using System;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.FactoryClasses;


using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
    /// <summary>
    /// Sealed, and every member shown is static, so callers use the methods without creating an
    /// instance.
    /// </summary>
    public sealed partial class CubeDealItemUserManager :CubeDealItemUserManagerBase
    {
        /// <summary>
        /// Sums forecasts per company group member name for deal items whose ID is in the set of
        /// items linked, through their company and the company-group-member map, to
        /// companygroupmemberid. It returns null for a sentinel date or on any error, so callers
        /// must test for null before reading rows.
        /// </summary>
        public static DataTable MGRGetCompanyGroupValueForecastTable_CompanyGroupMember(int companygroupmemberid, DateTime startdate, DateTime enddate,
                                                                                bool sales, bool weighted, int companygroupid)
        {
            try{
                // The single | evaluates both comparisons, and either date equal to 1 January 1900
                // counts as unset. The string gives that day whether the culture reads month first
                // or day first. The throw is caught below, so the caller gets null rather than
                // this message.
                if (startdate==System.Convert.ToDateTime("1/1/1900") | enddate == System.Convert.ToDateTime("1/1/1900") )
                {
                    throw new Exception("Invalid Range of Dates");
                }


                // The using block disposes the adapter both on the return path and when an
                // exception leaves the block.
                using (DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
                {

                    // Index 0 is the grouping key and index 1 the aggregated value. The group-by
                    // and the sort below refer to these indexes, so adding or reordering a field
                    // means updating both.
                    ResultsetFields columns = new ResultsetFields(2);
                    columns.DefineField(CompanyGroupMemberFieldIndex.Name,0,"CompanyGroupMemberName","");

                    // weighted only decides whether the weighted or the plain field is
                    // summed; it does not change the row filter. sales then chooses
                    // the sale or the profit variant. For example, weighted true with sales
                    // false sums UserWeightedLineProfitValue.
                    if (weighted)
                    {
                        
                        if (sales)
                        {
                            columns.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineSaleValue, 1, "Data", "", AggregateFunction.Sum);
                        }
                        else
                        {
                            columns.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineProfitValue, 1, "Data", "", AggregateFunction.Sum);
                        }
                    }
                    else
                    {
                        if (sales)
                        {
                            columns.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1, "Data", "", AggregateFunction.Sum);
                        }
                        else
                        {
                            columns.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1, "Data", "", AggregateFunction.Sum);
                        }

                    }

                    // These relations become the joins of the outer query. An item row repeats
                    // once for each group member its company maps to, so when rows are grouped by
                    // member name, each mapped member receives the item's full amount.
                    IRelationPredicateBucket filter = new RelationPredicateBucket();

                    filter.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
                    filter.Relations.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);
                    filter.Relations.Add(CompanyGroupMemberCompanyMapEntity.Relations.CompanyGroupMemberEntityUsingCompanyGroupMemberID);
                    filter.Relations.Add(CompanyGroupMemberEntity.Relations.CompanyGroupEntityUsingCompanyGroupID);

                    // A separate relation set for the IN subquery. It stops at CompanyGroupMember
                    // because the subquery tests only CompanyGroupMemberID.
                    IRelationCollection rels = new RelationCollection();
                    rels.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
                    rels.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);
                    rels.Add(CompanyGroupMemberCompanyMapEntity.Relations.CompanyGroupMemberEntityUsingCompanyGroupMemberID);

                    // First OR branch: the date bounds, the member's group, DealStateID 200, the
                    // Deleted flag and the membership test must all hold together.
                    IPredicateExpression subfilter = new PredicateExpression();
                    subfilter.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, startdate));
                    subfilter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, enddate));
                    subfilter.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupID, ComparisonOperator.Equal, companygroupid));
                    subfilter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                    // Rows marked deleted are excluded in both branches.
                    subfilter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    // Adds CubeDealItemUserID IN (CubeDealItemUserID over the rels joins where
                    // CompanyGroupMemberID equals the argument), and the final false leaves the IN
                    // un-negated. The outer joins still produce every member the item's company
                    // maps to, so the table can hold rows for members other than the one passed
                    // in.
                    subfilter.AddWithAnd(new FieldCompareSetPredicate(EntityFieldFactory.Create(CubeDealItemUserFieldIndex.CubeDealItemUserID), null,
                                                EntityFieldFactory.Create(CubeDealItemUserFieldIndex.CubeDealItemUserID), null, SetOperator.In,
                                                PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupMemberID,
                                                ComparisonOperator.Equal, companygroupmemberid),rels,false));

                        // Add on the empty expression starts it. The next branch is joined with
                        // OR, so a row passes when either complete branch holds.
                        filter.PredicateExpression.Add(subfilter);

                        // Repeats the first branch with DealStateID 100. Each OR branch must carry
                        // its own date, group, flag and membership tests, because none of them
                        // are factored out.
                        IPredicateExpression subfilterfinalized = new PredicateExpression();
                        subfilterfinalized.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, startdate));
                        subfilterfinalized.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, enddate));
                        subfilterfinalized.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupID, ComparisonOperator.Equal, companygroupid));
                        subfilterfinalized.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 100));
                        subfilterfinalized.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                        subfilterfinalized.AddWithAnd(new FieldCompareSetPredicate(EntityFieldFactory.Create(CubeDealItemUserFieldIndex.CubeDealItemUserID), null,
                                                    EntityFieldFactory.Create(CubeDealItemUserFieldIndex.CubeDealItemUserID), null, SetOperator.In,
                                                    PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupMemberID,
                                                    ComparisonOperator.Equal, companygroupmemberid), rels, false));

                        // The filter now reads (branch with 200) OR (branch with 100), and the
                        // bucket's joins apply to both.
                        filter.PredicateExpression.AddWithOr(subfilterfinalized);


                        // Grouping by field 0 turns the Sum on field 1 into a per-member total.
                        // The key is the name column, so two members with the same name merge into
                        // one row.
                        IGroupByCollection groupby = new GroupByCollection();
                        groupby.Add(((EntityFields2)columns)[0]);

                        // Sorting descending on the summed field puts the largest total first.
                        ISortExpression sorter = new SortExpression(new SortClause(((EntityFields2)columns)[1], null, SortOperator.Descending));

                        DataTable CDI = new DataTable();

                        // A row limit of 0 fetches every group, and true allows duplicate rows.
                        // The call fills CDI in place.
                        adapter.FetchTypedList(columns, CDI, filter, 0, sorter, true, groupby);

                        // When nothing matches, the caller gets an empty table, not null.
                        return CDI;

                }
            }
                catch (Exception ex)
            {
               
                // Every exception lands here, including the sentinel-date throw and database
                // errors, and its details go only to the trace output.
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }

        }


    /// <summary>
    /// Same shape as the company-group-member query, but each OR branch tests
    /// ProductGroupMemberProductMap.ProductGroupMemberID directly instead of using an IN subquery.
    /// Rows are still grouped by company group member name.
    /// </summary>
    public static DataTable MGRGetCompanyGroupValueForecastTable_ProductGroupMember(int productgroupmemberid, DateTime startdate, DateTime enddate,
                                                                            bool sales, bool weighted, int companygroupid)
    {
        try
        {
            if (startdate == System.Convert.ToDateTime("1/1/1900") | enddate == System.Convert.ToDateTime("1/1/1900"))
            {
                throw new Exception("Invalid Range of Dates");
            }


            using (DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
            {

                ResultsetFields columns = new ResultsetFields(2);
                // The key is the company group member name, even though the membership filter is
                // by product group member.
                columns.DefineField(CompanyGroupMemberFieldIndex.Name, 0, "CompanyGroupMemberName", "");

                if (weighted)
                {

                    if (sales)
                    {
                        columns.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineSaleValue, 1, "Data", "", AggregateFunction.Sum);
                    }
                    else
                    {
                        columns.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineProfitValue, 1, "Data", "", AggregateFunction.Sum);
                    }
                }
                else
                {
                    if (sales)
                    {
                        columns.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1, "Data", "", AggregateFunction.Sum);
                    }
                    else
                    {
                        columns.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1, "Data", "", AggregateFunction.Sum);
                    }

                }

                // The company joins supply the grouping name and group. The product joins added
                // below let the predicates reach the product map.
                IRelationPredicateBucket filter = new RelationPredicateBucket();

                filter.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
                filter.Relations.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);
                filter.Relations.Add(CompanyGroupMemberCompanyMapEntity.Relations.CompanyGroupMemberEntityUsingCompanyGroupMemberID);
                filter.Relations.Add(CompanyGroupMemberEntity.Relations.CompanyGroupEntityUsingCompanyGroupID);

                // The joins stop at the map because only its ProductGroupMemberID is tested.
                filter.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
                filter.Relations.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);

                IPredicateExpression subfilter = new PredicateExpression();
                subfilter.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, startdate));
                subfilter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, enddate));
                subfilter.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupID, ComparisonOperator.Equal, companygroupid));
                // An equality test on the joined map row keeps only the map entries for this
                // member. A product mapped to the member once therefore contributes once per
                // company group member of the item's company.
                subfilter.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID, ComparisonOperator.Equal, productgroupmemberid));
                subfilter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                subfilter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));

                // Starts the expression; the DealStateID 100 branch below is ORed on.
                filter.PredicateExpression.Add(subfilter);

                // Mirrors the first branch except for DealStateID 100.
                IPredicateExpression subfilterfinalized = new PredicateExpression();
                subfilterfinalized.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, startdate));
                subfilterfinalized.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, enddate));
                subfilterfinalized.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupID, ComparisonOperator.Equal, companygroupid));
                subfilterfinalized.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID, ComparisonOperator.Equal, productgroupmemberid));
                subfilterfinalized.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 100));
                subfilterfinalized.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));

                filter.PredicateExpression.AddWithOr(subfilterfinalized);


                // Grouping by field 0 makes the Sum a per-company-group-member total.
                IGroupByCollection groupby = new GroupByCollection();
                groupby.Add(((EntityFields2)columns)[0]);

                ISortExpression sorter = new SortExpression(new SortClause(((EntityFields2)columns)[1], null, SortOperator.Descending));

                DataTable CDI = new DataTable();

                // A row limit of 0 returns every group. The table is filled in place and comes
                // back empty if nothing matches.
                adapter.FetchTypedList(columns, CDI, filter, 0, sorter, true, groupby);

                return CDI;

            }
        }
        catch (Exception ex)
        {

            // Any exception, including the sentinel-date throw, returns null without details.
            System.Diagnostics.Trace.TraceError(ex.ToString());
            return null;
        }

    }




    /// <summary>
    /// Totals per product group member name within the product group given as the last argument.
    /// </summary>
    public static DataTable MGRGetProductGroupValueForecastTable(DateTime startdate,  DateTime enddate,
    bool sales, bool weighted, int productgroupid)
        {
            try
            {
                if (startdate == System.Convert.ToDateTime("1/1/1900") | enddate == System.Convert.ToDateTime("1/1/1900"))
                {
                    throw new Exception("Invalid Range of Dates");
                }


                using (DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
                {

                    ResultsetFields columns = new ResultsetFields(2);
                    // The key is the product group member name, and members that share a name
                    // merge into one row.
                    columns.DefineField(ProductGroupMemberFieldIndex.Name, 0, "ProductGroupMemberName", "");

                    if (weighted)
                    {

                        if (sales)
                        {
                            columns.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineSaleValue, 1, "Data", "", AggregateFunction.Sum);
                        }
                        else
                        {
                            columns.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineProfitValue, 1, "Data", "", AggregateFunction.Sum);
                        }
                    }
                    else
                    {
                        if (sales)
                        {
                            columns.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1, "Data", "", AggregateFunction.Sum);
                        }
                        else
                        {
                            columns.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1, "Data", "", AggregateFunction.Sum);
                        }

                    }

                    // An item repeats once per product group member its product maps to, so each
                    // such member is credited with the item's whole amount.
                    IRelationPredicateBucket filter = new RelationPredicateBucket();

                    filter.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
                    filter.Relations.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);
                    filter.Relations.Add(ProductGroupMemberProductMapEntity.Relations.ProductGroupMemberEntityUsingProductGroupMemberID);
                    filter.Relations.Add(ProductGroupMemberEntity.Relations.ProductGroupEntityUsingProductGroupID);

                    IPredicateExpression subfilter = new PredicateExpression();
                    subfilter.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, startdate));
                    subfilter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, enddate));
                    // Here the group is read from ProductGroupMember, not from a company group
                    // member.
                    subfilter.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupID, ComparisonOperator.Equal, productgroupid));
                    subfilter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                    subfilter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));

                    // Starts the expression; the DealStateID 100 branch is ORed on below.
                    filter.PredicateExpression.Add(subfilter);

                    // Same conditions as the first branch but with DealStateID 100.
                    IPredicateExpression subfilterfinalized = new PredicateExpression();
                    subfilterfinalized.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, startdate));
                    subfilterfinalized.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, enddate));
                    subfilterfinalized.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupID, ComparisonOperator.Equal, productgroupid));
                    subfilterfinalized.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 100));
                    subfilterfinalized.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));

                    filter.PredicateExpression.AddWithOr(subfilterfinalized);


                    // Grouping by field 0 turns the Sum into a per-product-group-member total.
                    IGroupByCollection groupby = new GroupByCollection();
                    groupby.Add(((EntityFields2)columns)[0]);

                    // Sorts descending on the total, so the largest comes first.
                    ISortExpression sorter = new SortExpression(new SortClause(((EntityFields2)columns)[1], null, SortOperator.Descending));

                    DataTable CDI = new DataTable();

                    // Fetches every group with duplicates allowed, filling CDI in place.
                    adapter.FetchTypedList(columns, CDI, filter, 0, sorter, true, groupby);

                    return CDI;

                }
            }
            catch (Exception ex)
            {

                // Any exception becomes null, so callers cannot tell an error from a sentinel
                // date.
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }

        }

	}
}
