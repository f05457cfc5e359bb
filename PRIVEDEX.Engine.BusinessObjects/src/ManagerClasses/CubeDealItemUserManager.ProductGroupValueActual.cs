/*
 * Builds and runs grouped aggregate queries over the CubeDealItemUser cube through the LLBLGen
 * adapter. Each query returns a two-column DataTable holding a grouping key and a summed value.
 * Every method follows the same sequence: reject default dates, open an adapter, define the two
 * result fields, add the entity joins, attach the filter, group by the first field, sort by the
 * sum descending, and fill a new DataTable with FetchTypedList. The sales flag chooses between the
 * sale and profit value columns, and every query keeps only rows whose Deleted is false. The
 * methods share no state, and any exception, including the argument check, ends in a null return
 * instead of a thrown error.
 */
using System;
using System.Data;

using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses;
using PRIVEDEX.Engine.BusinessObjects.Utilities;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
    /// <summary>
    /// Holds only static query methods and declares no fields, so calls need no set-up and can be
    /// made in any order.
    /// </summary>
    public sealed partial class CubeDealItemUserManager : CubeDealItemUserManagerBase
    {
        #region Class Member Methods

        //This function return a datatable with the value actual for a product in a company and period
        public static DataTable MGRGetProductGroupValueActualTable_Company(Int32 companyID, DateTime fromPeriod, DateTime toPeriod, bool sales, int productGroupID)
        {
            try
            {
                // 1900-01-01 marks an unset date; the exception is caught below, so the caller sees null rather than an
                // error.
                if (fromPeriod == new DateTime(1900, 1, 1) | toPeriod == new DateTime(1900, 1, 1))
                {
                    throw new Exception("Invalid arguments");
                }

                // The using block disposes the adapter on both the normal return and the exception
                // path, so no adapter outlives the call.
                using (DataAccessAdapter da_ = LLBLAdapter.GetNew())
                {
                    // Two result columns: index 0 is the grouping key (the product group member
                    // name field) and index 1 is the summed value; the group-by and the sort below
                    // refer to them by these indexes.
                    ResultsetFields aggregateFields = new ResultsetFields(2);

                    aggregateFields.DefineField(ProductGroupMemberFieldIndex.Name, 0, "ProductGroupMemberName", "");

                    // sales true sums UserLineSaleValue, otherwise UserLineProfitValue; both land in
                    // a column named ValueActual, so callers read one name either way.
                    if (sales == true)
                    {
                        aggregateFields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1, "ValueActual", "", AggregateFunction.Sum);
                    }
                    else
                    {
                        aggregateFields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1, "ValueActual", "", AggregateFunction.Sum);
                    }
                    //define the source for the select query
                    IRelationPredicateBucket relations = new RelationPredicateBucket();
                    // The join chain runs from deal item to product, to the product/member map, to
                    // the member and on to its group; the member join is what makes the member
                    // name and ID usable in the select and the filter.
                    relations.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
                    relations.Relations.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);
                    relations.Relations.Add(ProductGroupMemberProductMapEntity.Relations.ProductGroupMemberEntityUsingProductGroupMemberID);
                    relations.Relations.Add(ProductGroupMemberEntity.Relations.ProductGroupEntityUsingProductGroupID);

                    IPredicateExpression filter = new PredicateExpression();
                    filter.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, fromPeriod));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, toPeriod));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CompanyID, ComparisonOperator.Equal, companyID));
                    filter.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupID, ComparisonOperator.Equal, productGroupID));
                    // Only rows from DealStateID 200 count toward the sum, together with the
                    // Deleted false test on the next line.
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));

                    // Attaching the filter to the bucket makes it the WHERE clause over the joined
                    // source defined above.
                    relations.PredicateExpression.Add(filter);

                    //Group by
                    IGroupByCollection groupBys = new GroupByCollection();
                    groupBys.Add(aggregateFields[0]);

                    // allowDuplicates true leaves out DISTINCT; the group-by already makes each
                    // key appear once.
                    bool allowDuplicates = true;

                    //sort by value, descending
                    ISortExpression sorter = new SortExpression(
                            new SortClause(aggregateFields[1], null, SortOperator.Descending));

                    DataTable resultTable = new DataTable();

                    // A row limit of 0 means no limit in LLBLGen; the table takes its columns from
                    // aggregateFields, and when nothing matches it is returned empty, not null.
                    da_.FetchTypedList(aggregateFields, resultTable, relations, 0, sorter, allowDuplicates, groupBys);
                    return resultTable;
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether from the argument check, the connection or the query, is
                // swallowed here, so null is the only error signal callers get.
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }
        }



        //This function return a datatable with the value actual for a product and product group member in a company and period
        public static DataTable MGRGetProductGroupValueActualTable_CompanyGroupMember(Int32 companyGroupMemberID, DateTime fromPeriod, DateTime toPeriod, bool sales, int productGroupID)
        {
            try
            {
                if (fromPeriod == new DateTime(1900, 1, 1) | toPeriod == new DateTime(1900, 1, 1))
                {
                    throw new Exception("Invalid arguments");
                }

                using (DataAccessAdapter da_ = LLBLAdapter.GetNew())
                {
                    ResultsetFields aggregateFields = new ResultsetFields(2);

                    aggregateFields.DefineField(ProductGroupMemberFieldIndex.Name, 0, "ProductGroupMemberName", "");

                    if (sales == true)
                    {
                        aggregateFields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1, "ValueActual", "", AggregateFunction.Sum);
                    }
                    else
                    {
                        aggregateFields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1, "ValueActual", "", AggregateFunction.Sum);
                    }
                    //define the source for the select query
                    IRelationPredicateBucket relations = new RelationPredicateBucket();
                    relations.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
                    relations.Relations.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);
                    relations.Relations.Add(ProductGroupMemberProductMapEntity.Relations.ProductGroupMemberEntityUsingProductGroupMemberID);
                    relations.Relations.Add(ProductGroupMemberEntity.Relations.ProductGroupEntityUsingProductGroupID);
                    // These two extra joins reach the company-to-company-group-member map, so a
                    // deal item is counted when its company is mapped to companyGroupMemberID.
                    relations.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
                    relations.Relations.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);

                    IPredicateExpression filter = new PredicateExpression();
                    filter.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, fromPeriod));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, toPeriod));
                    // Filtering on the map's CompanyGroupMemberID takes the place of the
                    // single-company filter of the previous method; the other predicates are the
                    // same.
                    filter.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberID, ComparisonOperator.Equal, companyGroupMemberID));
                    filter.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupID, ComparisonOperator.Equal, productGroupID));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));

                    relations.PredicateExpression.Add(filter);

                    //Group by
                    IGroupByCollection groupBys = new GroupByCollection();
                    groupBys.Add(aggregateFields[0]);

                    bool allowDuplicates = true;

                    //sort by value, descending
                    ISortExpression sorter = new SortExpression(
                            new SortClause(aggregateFields[1], null, SortOperator.Descending));

                    DataTable resultTable = new DataTable();

                    da_.FetchTypedList(aggregateFields, resultTable, relations, 0, sorter, allowDuplicates, groupBys);
                    return resultTable;
                }
            }
            catch (Exception ex)
            {
                // As above, every failure becomes a null return.
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }
        }



        /// <summary>
        /// Sums actual values per member of the product group productGroupID, limited to deal
        /// items whose product also belongs to the product group member
        /// productGroupMemberID. The date rules and null-on-error behaviour are the
        /// same as in the methods above.
        /// </summary>
        public static DataTable MGRGetProductGroupValueActualTable_ProductGroupMember(Int32 productGroupMemberID, DateTime fromPeriod, DateTime toPeriod, bool sales, int productGroupID)
        {
            try
            {
                if (fromPeriod == new DateTime(1900, 1, 1) | toPeriod == new DateTime(1900, 1, 1))
                {
                    throw new Exception("Invalid arguments");
                }

                using (DataAccessAdapter da_ = LLBLAdapter.GetNew())
                {
                    ResultsetFields aggregateFields = new ResultsetFields(2);

                    aggregateFields.DefineField(ProductGroupMemberFieldIndex.Name, 0, "ProductGroupMemberName", "");

                    if (sales == true)
                    {
                        aggregateFields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1, "ValueActual", "", AggregateFunction.Sum);
                    }
                    else
                    {
                        aggregateFields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1, "ValueActual", "", AggregateFunction.Sum);
                    }
                    //define the source for the select query
                    IRelationPredicateBucket relations = new RelationPredicateBucket();
                    relations.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
                    relations.Relations.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);
                    relations.Relations.Add(ProductGroupMemberProductMapEntity.Relations.ProductGroupMemberEntityUsingProductGroupMemberID);
                    relations.Relations.Add(ProductGroupMemberEntity.Relations.ProductGroupEntityUsingProductGroupID);

                    // A separate relation set serves the subquery below; it stops at
                    // ProductGroupMember because ProductGroupMemberID is read from that entity, so the
                    // subquery needs no join to ProductGroup.
                    IRelationCollection relationCollection = new RelationCollection();
                    relationCollection.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
                    relationCollection.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);
                    relationCollection.Add(ProductGroupMemberProductMapEntity.Relations.ProductGroupMemberEntityUsingProductGroupMemberID);

                    IPredicateExpression filter = new PredicateExpression();
                    filter.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, fromPeriod));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, toPeriod));
                    filter.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupID, ComparisonOperator.Equal, productGroupID));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    // Set predicate: ProductID IN (select ProductID from deal items joined through
                    // relationCollection where ProductGroupMember.ProductGroupMemberID equals the
                    // given member ID), and the final false leaves the IN un-negated.
                    filter.AddWithAnd(new FieldCompareSetPredicate(EntityFieldFactory.Create(CubeDealItemUserFieldIndex.ProductID), null, EntityFieldFactory.Create(CubeDealItemUserFieldIndex.ProductID), null, SetOperator.In, PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupMemberID, ComparisonOperator.Equal, productGroupMemberID), relationCollection, false));

                    relations.PredicateExpression.Add(filter);

                    //Group by
                    IGroupByCollection groupBys = new GroupByCollection();
                    groupBys.Add(aggregateFields[0]);

                    bool allowDuplicates = true;

                    //sort by value, descending
                    ISortExpression sorter = new SortExpression(
                            new SortClause(aggregateFields[1], null, SortOperator.Descending));

                    DataTable resultTable = new DataTable();

                    da_.FetchTypedList(aggregateFields, resultTable, relations, 0, sorter, allowDuplicates, groupBys);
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
        /// Sums one value per company over the period across deal state 200 and 100, with
        /// weighted and sales together choosing which column is summed.
        /// </summary>
        public static DataTable MGRGetCompanyValueForecastTable(DateTime fromPeriod, DateTime toPeriod, bool sales, bool weighted)
        {
            try
            {
                if (fromPeriod == new DateTime(1900, 1, 1) | toPeriod == new DateTime(1900, 1, 1))
                {
                    throw new Exception("Invalid arguments");
                }

                using (DataAccessAdapter da_ = LLBLAdapter.GetNew())
                {
                    ResultsetFields aggregateFields = new ResultsetFields(2);

                    // The company name is the grouping key in column 0, so the result has one row
                    // per company.
                    aggregateFields.DefineField(CompanyFieldIndex.Display, 0, "CompanyName", "");

                    // Four-way choice: weighted with sales sums the weighted
                    // sale value, weighted alone the weighted profit, and otherwise the sale
                    // or profit value as in the other methods; the output column is named ValueActual in every
                    // case.
                    if (weighted == true)
                    {
                        if (sales == true)
                        {
                            aggregateFields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineSaleValue, 1, "ValueActual", "", AggregateFunction.Sum);
                        }
                        else
                        {
                            aggregateFields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineProfitValue, 1, "ValueActual", "", AggregateFunction.Sum);
                        }
                    }
                    else
                    {
                        if (sales == true)
                        {
                            aggregateFields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1, "ValueActual", "", AggregateFunction.Sum);
                        }
                        else
                        {
                            aggregateFields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1, "ValueActual", "", AggregateFunction.Sum);
                        }
                    }
                    //define the source for the select query
                    IRelationPredicateBucket relations = new RelationPredicateBucket();
                    // Only the company join is needed, since no product or group field is selected
                    // or filtered.
                    relations.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);

                    IPredicateExpression filter = new PredicateExpression();
                    filter.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, fromPeriod));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, toPeriod));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    relations.PredicateExpression.Add(filter);

                    IPredicateExpression filter1 = new PredicateExpression();
                    filter1.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, fromPeriod));
                    filter1.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, toPeriod));
                    filter1.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 100));
                    filter1.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    // AddWithOr combines the two blocks as (source 200 conditions) OR (source 100
                    // conditions); both share the same date and Deleted tests, so a row from
                    // either source counts. Example: company 7 with 10 from source 200 and 5 from
                    // source 100 yields one row (7, 15).
                    relations.PredicateExpression.AddWithOr(filter1);

                    //Group by
                    IGroupByCollection groupBys = new GroupByCollection();
                    groupBys.Add(aggregateFields[0]);

                    bool allowDuplicates = true;

                    //sort by value, descending
                    ISortExpression sorter = new SortExpression(
                            new SortClause(aggregateFields[1], null, SortOperator.Descending));

                    DataTable resultTable = new DataTable();

                    // Rows come back ordered by the summed value, with the largest company total
                    // first; any failure returns null as in the other methods.
                    da_.FetchTypedList(aggregateFields, resultTable, relations, 0, sorter, allowDuplicates, groupBys);
                    return resultTable;
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }
        }
        #endregion
    }
}
