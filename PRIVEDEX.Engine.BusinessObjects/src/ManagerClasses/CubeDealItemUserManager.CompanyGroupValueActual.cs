/*
 * Runs grouped aggregate queries over deal items through an LLBLGen adapter and returns each
 * result as a two-column DataTable: a name column and a summed "Value" column. All four methods
 * follow the same order of steps. They reject the null-date sentinel, define the two result
 * fields, add the joins that reach the grouping entity, build an AND-chained filter, group by the
 * name field, sort by the sum descending and fetch. Sales only chooses which value column is
 * summed. No state is shared between calls, since each call opens and disposes its own adapter,
 * and every failure, including an unset date, becomes a null return.
 */
using System;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.EntityClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
    /// <summary>
    /// CubeDealItemUserManager
    /// </summary>
    public sealed partial class CubeDealItemUserManager : ManagerBaseClasses.CubeDealItemUserManagerBase
    {

        /// <summary>
        /// Sums deal item values per company group member for the passed in product, within the passed in company group.
        /// </summary>
        public static DataTable MGRGetCompanyGroupValueActualTable_Product(int ProductID, DateTime StartDateTime, DateTime EndDateTime, bool Sales, int CompanyGroupID)
        {
            // Any exception in this block, whether from the date check or from the database, is
            // swallowed by the catch below. Callers therefore get null instead of an exception and
            // must tell null (failure) apart from an empty table (no matching items).
            try
            {
                // Both dates are compared with the 1900-01-01 sentinel, and if
                // either one equals it the method throws, which the catch turns into null. The
                // non-short-circuit | evaluates both comparisons, which has no side effect here.
                if (StartDateTime == new DateTime(1900, 1, 1) | EndDateTime == new DateTime(1900, 1, 1))
                {
                    throw new Exception("You must specify start and end datetimes");
                }

                // The using block disposes the adapter on every path, including the return from
                // inside it and an exception thrown by the fetch.
                using (DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
                {
                    // Two fields are declared, so indexes 0 and 1 below must both be defined, and
                    // the grouping and sorting refer to the fields by these indexes.
                    ResultsetFields fields = new ResultsetFields(2);
                    fields.DefineField(CompanyGroupMemberFieldIndex.Name, 0, "CompanyGroupMemberName", string.Empty);
                    // Both branches alias the sum as "Value", so the returned table has the same
                    // column name whichever value column is chosen. SQL SUM skips nulls, so a group
                    // whose chosen column is null in every row yields DBNull.
                    if (Sales == true)
                        fields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1, "Value", string.Empty, AggregateFunction.Sum);
                    else
                        fields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1, "Value", string.Empty, AggregateFunction.Sum);


                    // Each relation becomes a join from the deal item through its company and the
                    // company-to-member map up to the company group, so that CompanyGroupMember
                    // fields can be selected and filtered on.
                    IRelationPredicateBucket relationPredicates = new RelationPredicateBucket();
                    relationPredicates.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
                    relationPredicates.Relations.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);
                    relationPredicates.Relations.Add(CompanyGroupMemberCompanyMapEntity.Relations.CompanyGroupMemberEntityUsingCompanyGroupMemberID);
                    relationPredicates.Relations.Add(CompanyGroupMemberEntity.Relations.CompanyGroupEntityUsingCompanyGroupID);

                    // All conditions are joined with AND, so an item counts only when it meets
                    // every one of them.
                    IPredicateExpression filter = new PredicateExpression();
                    filter.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, StartDateTime));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, EndDateTime));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupID, ComparisonOperator.Equal, CompanyGroupID));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.ProductID, ComparisonOperator.Equal, ProductID));
                    // Only items whose DealStateID equals 200 and whose Deleted is false are
                    // summed.
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    relationPredicates.PredicateExpression.Add(filter);

                    IGroupByCollection grouping = new GroupByCollection();
                    grouping.Add(fields[0]);

                    // The sort is descending on the summed field: groups summing to 500, 1200 and
                    // 300 would come back in the order 1200, 500, 300.
                    ISortExpression sorting = new SortExpression(new SortClause(fields[1], null, SortOperator.Descending));

                    DataTable ret = new DataTable();

                    // A max-items value of 0 means no row limit, and true allows duplicate rows.
                    // The adapter creates the table's columns from the field aliases.
                    adapter.FetchTypedList(fields, ret, relationPredicates, 0, sorting, true, grouping);

                    return ret;
                }
            }
            catch (Exception ex)
            {
                // Null signals any failure, which is distinct from an empty table.
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Sums deal item values per company group member of the passed in company group, limited to companies of the passed in company group member.
        /// </summary>
        public static DataTable MGRGetCompanyGroupValueActualTable_CompanyGroupMember(int CompanyGroupMemberID, DateTime StartDateTime, DateTime EndDateTime, bool Sales, int CompanyGroupID)
        {
            try
            {
                // This is the same sentinel check as in the other methods, so an unset start or
                // end date ends in a null return through the catch.
                if (StartDateTime == new DateTime(1900, 1, 1) | EndDateTime == new DateTime(1900, 1, 1))
                {
                    throw new Exception("You must specify start and end datetimes");
                }

                using (DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
                {
                    ResultsetFields fields = new ResultsetFields(2);
                    fields.DefineField(CompanyGroupMemberFieldIndex.Name, 0, "CompanyGroupMemberName", string.Empty);
                    if (Sales == true)
                        fields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1, "Value", string.Empty, AggregateFunction.Sum);
                    else
                        fields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1, "Value", string.Empty, AggregateFunction.Sum);


                    // The outer query uses the same four joins as the product method, so it can
                    // select the member name and filter on the member ID.
                    IRelationPredicateBucket relationPredicates = new RelationPredicateBucket();
                    relationPredicates.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
                    relationPredicates.Relations.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);
                    relationPredicates.Relations.Add(CompanyGroupMemberCompanyMapEntity.Relations.CompanyGroupMemberEntityUsingCompanyGroupMemberID);
                    relationPredicates.Relations.Add(CompanyGroupMemberEntity.Relations.CompanyGroupEntityUsingCompanyGroupID);

                    // The set predicate below runs as its own subquery with its own joins, and
                    // this collection supplies them. It reaches CompanyGroupMember so that its
                    // CompanyGroupMemberID can be compared, without the join to CompanyGroup that the
                    // subquery filter does not need.
                    IRelationCollection relations = new RelationCollection();
                    relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
                    relations.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);
                    relations.Add(CompanyGroupMemberCompanyMapEntity.Relations.CompanyGroupMemberEntityUsingCompanyGroupMemberID);

                    IPredicateExpression filter = new PredicateExpression();
                    filter.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, StartDateTime));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, EndDateTime));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupID, ComparisonOperator.Equal, CompanyGroupID));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    // Adds a CompanyID IN (subquery) condition. The subquery selects the CompanyID
                    // of deal items whose company maps to the group member given as the first
                    // argument, so only items of that member's companies are summed. The final false means the set condition is not negated.
                    filter.AddWithAnd(new FieldCompareSetPredicate(EntityFieldFactory.Create(CubeDealItemUserFieldIndex.CompanyID), null,
                                                                EntityFieldFactory.Create(CubeDealItemUserFieldIndex.CompanyID), null, SetOperator.In,
                                                                PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupMemberID, ComparisonOperator.Equal, CompanyGroupMemberID), relations, false));
                    relationPredicates.PredicateExpression.Add(filter);

                    IGroupByCollection grouping = new GroupByCollection();
                    // The SUM for the single name group runs only over items that passed both the
                    // member filter and the company-group subquery.
                    grouping.Add(fields[0]);

                    ISortExpression sorting = new SortExpression(new SortClause(fields[1], null, SortOperator.Descending));

                    DataTable ret = new DataTable();

                    // This is the same fetch as in the other methods: no row limit, duplicates
                    // allowed, rows ordered by Value descending.
                    adapter.FetchTypedList(fields, ret, relationPredicates, 0, sorting, true, grouping);

                    return ret;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including an unset date or a database error in the subquery,
                // returns null.
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }
        }


        /// <summary>
        /// Sums deal item values per company group member of the passed in company group for the passed in product group member.
        /// </summary>
        public static DataTable MGRGetCompanyGroupValueActualTable_ProductGroupMember(int ProductGroupMemberID, DateTime StartDateTime, DateTime EndDateTime, bool Sales, int CompanyGroupID)
        {
            try
            {
                // An unset start or end date throws here and is turned into null by the catch.
                if (StartDateTime == new DateTime(1900, 1, 1) | EndDateTime == new DateTime(1900, 1, 1))
                {
                    throw new Exception("You must specify start and end datetimes");
                }

                using (DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
                {
                    ResultsetFields fields = new ResultsetFields(2);
                    fields.DefineField(CompanyGroupMemberFieldIndex.Name, 0, "CompanyGroupMemberName", string.Empty);
                    if (Sales == true)
                        fields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1, "Value", string.Empty, AggregateFunction.Sum);
                    else
                        fields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1, "Value", string.Empty, AggregateFunction.Sum);


                    // The first four joins reach the company's group member. The last two go from
                    // the item's product to the product-to-member map, whose ProductGroupMemberID
                    // is filtered below. No join to ProductGroupMember itself is needed because
                    // the map row carries that ID.
                    IRelationPredicateBucket relationPredicates = new RelationPredicateBucket();
                    relationPredicates.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
                    relationPredicates.Relations.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);
                    relationPredicates.Relations.Add(CompanyGroupMemberCompanyMapEntity.Relations.CompanyGroupMemberEntityUsingCompanyGroupMemberID);
                    relationPredicates.Relations.Add(CompanyGroupMemberEntity.Relations.CompanyGroupEntityUsingCompanyGroupID);
                    relationPredicates.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
                    relationPredicates.Relations.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);

                    IPredicateExpression filter = new PredicateExpression();
                    filter.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, StartDateTime));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, EndDateTime));
                    // An item is summed only when its product is mapped to the product group member
                    // and its company to a member of the company group.
                    filter.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID, ComparisonOperator.Equal, ProductGroupMemberID));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupID, ComparisonOperator.Equal, CompanyGroupID));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    
                    relationPredicates.PredicateExpression.Add(filter);

                    IGroupByCollection grouping = new GroupByCollection();
                    grouping.Add(fields[0]);

                    ISortExpression sorting = new SortExpression(new SortClause(fields[1], null, SortOperator.Descending));

                    DataTable ret = new DataTable();

                    // The fetch has no row limit and allows duplicates, and the single group is
                    // sorted by Value descending.
                    adapter.FetchTypedList(fields, ret, relationPredicates, 0, sorting, true, grouping);

                    return ret;
                }
            }
            catch (Exception ex)
            {
                // Null on any failure, as in the other methods.
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Sums deal item values per product group member of the passed in product group.
        /// </summary>
        public static DataTable MGRGetProductGroupValueActualTable(DateTime StartDateTime, DateTime EndDateTime, bool Sales, int ProductGroupID)
        {
            try
            {
                // An unset start or end date leads to a null return through the catch.
                if (StartDateTime == new DateTime(1900, 1, 1) | EndDateTime == new DateTime(1900, 1, 1))
                {
                    throw new Exception("You must specify start and end datetimes");
                }

                using (DataAccessAdapter adapter = Utilities.LLBLAdapter.GetNew())
                {
                    // Here the grouping column is ProductGroupMemberName, so the returned table's
                    // first column carries that name rather than CompanyGroupMemberName.
                    ResultsetFields fields = new ResultsetFields(2);
                    fields.DefineField(ProductGroupMemberFieldIndex.Name, 0, "ProductGroupMemberName", string.Empty);
                    if (Sales == true)
                        fields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1, "Value", string.Empty, AggregateFunction.Sum);
                    else
                        fields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1, "Value", string.Empty, AggregateFunction.Sum);


                    // The joins go only through the product side, from the item's product through
                    // the map to the product group member and its group. No company joins are
                    // made, so the company side does not restrict the sum.
                    IRelationPredicateBucket relationPredicates = new RelationPredicateBucket();
                    relationPredicates.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
                    relationPredicates.Relations.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);
                    relationPredicates.Relations.Add(ProductGroupMemberProductMapEntity.Relations.ProductGroupMemberEntityUsingProductGroupMemberID);
                    relationPredicates.Relations.Add(ProductGroupMemberEntity.Relations.ProductGroupEntityUsingProductGroupID);

                    IPredicateExpression filter = new PredicateExpression();
                    filter.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, StartDateTime));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, EndDateTime));
                    filter.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupID, ComparisonOperator.Equal, ProductGroupID));
                    // The same deal state and Deleted rules as in the company methods apply
                    // here.
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    relationPredicates.PredicateExpression.Add(filter);

                    IGroupByCollection grouping = new GroupByCollection();
                    grouping.Add(fields[0]);

                    ISortExpression sorting = new SortExpression(new SortClause(fields[1], null, SortOperator.Descending));

                    DataTable ret = new DataTable();

                    // The fetch has no row limit and allows duplicates, and the table columns come
                    // from the aliases ProductGroupMemberName and Value.
                    adapter.FetchTypedList(fields, ret, relationPredicates, 0, sorting, true, grouping);

                    return ret;
                }
            }
            catch (Exception ex)
            {
                // Null on any failure, so callers must check it before reading rows.
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }
        }
    }
}
