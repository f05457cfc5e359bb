/*
 * Builds and runs three grouped sales-total queries over CubeDealItemUser rows through LLBLGen
 * Pro. Each returns a DataTable with one row per product group member name and a summed value
 * column. Every method follows the same path: reject a sentinel date, pick the value column to
 * sum from two flags, join deal items through product and product mapping to the product group,
 * filter, group by member name, and sort by total descending. The three differ only in how rows
 * are narrowed: by one company, by membership of a company group member, or by a product subquery
 * on one product group member. No state is shared between calls, and each call opens and disposes
 * its own adapter.
 */
using System;
using System.Linq;
using System.Data;

using PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.BusinessObjects.Utilities;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.RelationClasses;
using PRIVEDEX.Engine.EntityClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
    /// <summary>
    /// Cube Manager for CubeDealItemUser entities.
    /// </summary>
    public sealed partial class CubeDealItemUserManager : CubeDealItemUserManagerBase
    {

        /// <summary>
        /// Sums deal item value per product group member within ProductGroupID for the single
        /// company CompanyID. Returns two columns, ProductGroupMemberName and TotalValue, or null
        /// if anything fails, including the date check below.
        /// </summary>
        public static DataTable MGRGetProductGroupValueForecastTable_Company(int CompanyID, DateTime StartPeriodDate, DateTime EndPeriodDate, Boolean Sales, Boolean Weighted, int ProductGroupID)
        {
            try
            {
                // A start or end date equal to 1/1/1900 is treated as not supplied. The exception
                // thrown here is caught by this method's own catch, so the caller only ever sees
                // null and never the message.
                if ((StartPeriodDate == new DateTime(1900, 1, 1)) || (EndPeriodDate == new DateTime(1900, 1, 1)))
                {
                    throw new Exception("Please pass a Period start and End Date to GetProductGroupRebateValue");
                }
                // The adapter is disposed on leaving the using block, including when the fetch
                // throws and control passes to the catch.
                using (DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
                {
                    #region defineResultsetFields
                    // Field 0 is the grouping key and field 1 the aggregate. Grouping and sorting
                    // below refer to them by these indexes, so the order here matters.
                    ResultsetFields extFields = new ResultsetFields(2);
                    extFields.DefineField(ProductGroupMemberFieldIndex.Name, 0, "ProductGroupMemberName", "");

                    // The two flags choose the summed column. Weighted true with
                    // Sales true sums UserWeightedLineSaleValue, and true with
                    // false sums UserWeightedLineProfitValue. False with true sums
                    // UserLineSaleValue, and false with false sums UserLineProfitValue. Whatever the choice, the column keeps
                    // the alias TotalValue, so callers read one column name.
                    if (Weighted)
                        if (Sales)
                            extFields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineSaleValue, 1, "TotalValue", "", AggregateFunction.Sum);
                        else
                            extFields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineProfitValue, 1, "TotalValue", "", AggregateFunction.Sum);
                    else
                        if (Sales)
                            extFields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1, "TotalValue", "", AggregateFunction.Sum);
                        else
                            extFields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1, "TotalValue", "", AggregateFunction.Sum);
                    #endregion
                    #region defineRelationsAndPredicates
                    // The joins run from deal item to product, product to its member mapping,
                    // mapping to product group member, and member to product group. This brings
                    // ProductGroupMember fields into reach for the name column and the
                    // ProductGroupID filter. A product mapped to several members of the same group
                    // yields one joined row per member, so its value counts toward each of those
                    // members.
                    RelationPredicateBucket relations = new RelationPredicateBucket();
                    relations.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
                    relations.Relations.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);
                    relations.Relations.Add(ProductGroupMemberProductMapEntity.Relations.ProductGroupMemberEntityUsingProductGroupMemberID);
                    relations.Relations.Add(ProductGroupMemberEntity.Relations.ProductGroupEntityUsingProductGroupID);

                    // First filter group, in which every condition must hold. It is added to the
                    // bucket as a nested expression, so it stays parenthesised when combined with
                    // the second group.
                    PredicateExpression filterPredicates = new PredicateExpression();
                    filterPredicates.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, StartPeriodDate));
                    filterPredicates.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, EndPeriodDate));
                    filterPredicates.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupID, ComparisonOperator.Equal, ProductGroupID));
                    filterPredicates.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CompanyID, ComparisonOperator.Equal, CompanyID));
                    // Requires DealStateID to equal 200; the second group below differs
                    // only in requiring 100.
                    filterPredicates.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                    // Rows marked deleted are excluded in both groups.
                    filterPredicates.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    relations.PredicateExpression.Add(filterPredicates);

                    // Second filter group, a copy of the first except for the DealStateID
                    // value. The date, product group and company conditions are repeated, so a
                    // change to one group must be mirrored in the other.
                    PredicateExpression filterPredicates2 = new PredicateExpression();
                    filterPredicates2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, StartPeriodDate));
                    filterPredicates2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, EndPeriodDate));
                    filterPredicates2.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupID, ComparisonOperator.Equal, ProductGroupID));
                    filterPredicates2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CompanyID, ComparisonOperator.Equal, CompanyID));
                    filterPredicates2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 100));
                    filterPredicates2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    // The bucket predicate becomes (first group) OR (second group). A row is
                    // counted when it meets all the shared conditions and its DealStateID
                    // is either 200 or 100.
                    relations.PredicateExpression.AddWithOr(filterPredicates2);
                    #endregion
                    #region defineGroupAndSorts
                    // Grouping is by member name, not member ID, so two members sharing one name
                    // merge into a single result row.
                    GroupByCollection grouping = new GroupByCollection();
                    grouping.Add(extFields[0]);

                    // Sorts on the aggregated TotalValue field, largest total first.
                    SortExpression sorter = new SortExpression(new SortClause(extFields[1], null, SortOperator.Descending));
                    #endregion
                    DataTable dataTable = new DataTable();
                    // A row limit of zero fetches every group, and the table's columns take the
                    // field aliases. When nothing matches, the method returns the table with no
                    // rows rather than null.
                    dataAccessAdapter.FetchTypedList(extFields, dataTable, relations, 0, sorter, true, grouping);
                    return dataTable;
                }
            }
            catch (Exception ex)
            {
                // Any exception, whether from the date check, query generation or the database, is
                // swallowed here and surfaces only as a null result.
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Same query as the company version, except that a deal item counts when its company is
        /// mapped to the company group member CompanyGroupMemberID. Returns the same two columns,
        /// or null on any failure.
        /// </summary>
        public static DataTable MGRGetProductGroupValueForecastTable_CompanyGroupMember(int CompanyGroupMemberID, DateTime StartPeriodDate, DateTime EndPeriodDate, Boolean Sales, Boolean Weighted, int ProductGroupID)
        {
            try
            {
                // Same sentinel check as above; the throw again ends in this method's catch and
                // yields null.
                if ((StartPeriodDate == new DateTime(1900, 1, 1)) || (EndPeriodDate == new DateTime(1900, 1, 1)))
                {
                    throw new Exception("Please pass a Period start and End Date to GetProductGroupRebateValue");
                }
                using (DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
                {
                    #region defineResultsetFields
                    ResultsetFields extFields = new ResultsetFields(2);
                    extFields.DefineField(ProductGroupMemberFieldIndex.Name, 0, "ProductGroupMemberName", "");

                    if (Weighted)
                        if (Sales)
                            extFields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineSaleValue, 1, "TotalValue", "", AggregateFunction.Sum);
                        else
                            extFields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineProfitValue, 1, "TotalValue", "", AggregateFunction.Sum);
                    else
                        if (Sales)
                            extFields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1, "TotalValue", "", AggregateFunction.Sum);
                        else
                            extFields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1, "TotalValue", "", AggregateFunction.Sum);
                    #endregion
                    #region defineRelationsAndPredicates
                    RelationPredicateBucket relations = new RelationPredicateBucket();
                    relations.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
                    relations.Relations.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);
                    relations.Relations.Add(ProductGroupMemberProductMapEntity.Relations.ProductGroupMemberEntityUsingProductGroupMemberID);
                    relations.Relations.Add(ProductGroupMemberEntity.Relations.ProductGroupEntityUsingProductGroupID);

                    // Extra joins from deal item to company and from company to its group member
                    // mapping make CompanyGroupMemberID available to the filter. Only mapping rows
                    // whose CompanyGroupMemberID matches the filter survive, so a company's other
                    // group memberships add no rows.
                    relations.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
                    relations.Relations.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);

                    PredicateExpression filterPredicates = new PredicateExpression();
                    filterPredicates.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, StartPeriodDate));
                    filterPredicates.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, EndPeriodDate));
                    filterPredicates.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupID, ComparisonOperator.Equal, ProductGroupID));
                    // Takes the place of the single-company condition and must appear again in the
                    // second group below.
                    filterPredicates.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberID, ComparisonOperator.Equal, CompanyGroupMemberID));
                    filterPredicates.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                    filterPredicates.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    relations.PredicateExpression.Add(filterPredicates);

                    PredicateExpression filterPredicates2 = new PredicateExpression();
                    filterPredicates2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, StartPeriodDate));
                    filterPredicates2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, EndPeriodDate));
                    filterPredicates2.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupID, ComparisonOperator.Equal, ProductGroupID));
                    filterPredicates2.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberID, ComparisonOperator.Equal, CompanyGroupMemberID));
                    filterPredicates2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 100));
                    filterPredicates2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    // As in the company version, the two groups are ORed and differ only in the
                    // DealStateID value.
                    relations.PredicateExpression.AddWithOr(filterPredicates2);
                    #endregion
                    #region defineGroupAndSorts
                    GroupByCollection grouping = new GroupByCollection();
                    grouping.Add(extFields[0]);

                    SortExpression sorter = new SortExpression(new SortClause(extFields[1], null, SortOperator.Descending));
                    #endregion
                    DataTable dataTable = new DataTable();
                    // Fetches all grouped rows, sorted by total descending, into a fresh table.
                    dataAccessAdapter.FetchTypedList(extFields, dataTable, relations, 0, sorter, true, grouping);
                    return dataTable;
                }
            }
            catch (Exception ex)
            {
                // Every failure is reported only as null.
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Same query, narrowed to products that belong to the product group member
        /// ProductGroupMemberID. The member restriction is applied through a subquery on product
        /// rather than on the joined member row, and no company filter is applied.
        /// </summary>
        public static DataTable MGRGetProductGroupValueForecastTable_ProductGroupMember(int ProductGroupMemberID, DateTime StartPeriodDate, DateTime EndPeriodDate, Boolean Sales, Boolean Weighted, int ProductGroupID)
        {
            try
            {
                if ((StartPeriodDate == new DateTime(1900, 1, 1)) || (EndPeriodDate == new DateTime(1900, 1, 1)))
                {
                    throw new Exception("Please pass a Period start and End Date to GetProductGroupRebateValue");
                }
                using (DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
                {
                    #region defineResultsetFields
                    ResultsetFields extFields = new ResultsetFields(2);
                    extFields.DefineField(ProductGroupMemberFieldIndex.Name, 0, "ProductGroupMemberName", "");

                    if (Weighted)
                        if (Sales)
                            extFields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineSaleValue, 1, "TotalValue", "", AggregateFunction.Sum);
                        else
                            extFields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineProfitValue, 1, "TotalValue", "", AggregateFunction.Sum);
                    else
                        if (Sales)
                            extFields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1, "TotalValue", "", AggregateFunction.Sum);
                        else
                            extFields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1, "TotalValue", "", AggregateFunction.Sum);
                    #endregion
                    #region defineRelationsAndPredicates
                    RelationPredicateBucket relations = new RelationPredicateBucket();
                    relations.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
                    relations.Relations.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);
                    relations.Relations.Add(ProductGroupMemberProductMapEntity.Relations.ProductGroupMemberEntityUsingProductGroupMemberID);
                    relations.Relations.Add(ProductGroupMemberEntity.Relations.ProductGroupEntityUsingProductGroupID);

                    // Relations used only by the subquery. They join deal item to product group
                    // member through the mapping without the product group, and both filter groups
                    // share this same object.
                    RelationCollection rt = new RelationCollection();
                    rt.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
                    rt.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);
                    rt.Add(ProductGroupMemberProductMapEntity.Relations.ProductGroupMemberEntityUsingProductGroupMemberID);

                    PredicateExpression filterPredicates = new PredicateExpression();
                    filterPredicates.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, StartPeriodDate));
                    filterPredicates.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, EndPeriodDate));
                    filterPredicates.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupID, ComparisonOperator.Equal, ProductGroupID));
                    filterPredicates.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                    filterPredicates.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    // Adds ProductID IN (ProductID of deal item rows joined to a member whose
                    // ProductGroupMemberID equals the argument); the final false keeps this as IN
                    // rather than NOT IN. The outer join still reaches every member of the group
                    // that a product maps to. So a product in both member X and member Y of the
                    // group adds its value to the X row and to the Y row.
                    filterPredicates.AddWithAnd(new FieldCompareSetPredicate(EntityFieldFactory.Create(CubeDealItemUserFieldIndex.ProductID), null, EntityFieldFactory.Create(CubeDealItemUserFieldIndex.ProductID), null, SetOperator.In, PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupMemberID, ComparisonOperator.Equal, ProductGroupMemberID), rt, false));
                    relations.PredicateExpression.Add(filterPredicates);

                    PredicateExpression filterPredicates2 = new PredicateExpression();
                    filterPredicates2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, StartPeriodDate));
                    filterPredicates2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, EndPeriodDate));
                    filterPredicates2.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupID, ComparisonOperator.Equal, ProductGroupID));
                    filterPredicates2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 100));
                    filterPredicates2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    // Same subquery condition as in the first group, reusing the rt relations.
                    filterPredicates2.AddWithAnd(new FieldCompareSetPredicate(EntityFieldFactory.Create(CubeDealItemUserFieldIndex.ProductID), null, EntityFieldFactory.Create(CubeDealItemUserFieldIndex.ProductID), null, SetOperator.In, PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupMemberID, ComparisonOperator.Equal, ProductGroupMemberID), rt, false));
                    relations.PredicateExpression.AddWithOr(filterPredicates2);
                    #endregion
                    #region defineGroupAndSorts
                    GroupByCollection grouping = new GroupByCollection();
                    grouping.Add(extFields[0]);

                    SortExpression sorter = new SortExpression(new SortClause(extFields[1], null, SortOperator.Descending));
                    #endregion
                    DataTable dataTable = new DataTable();
                    // Fetches all groups sorted by total descending. Rows may include members
                    // other than ProductGroupMemberID for the reason given at the subquery.
                    dataAccessAdapter.FetchTypedList(extFields, dataTable, relations, 0, sorter, true, grouping);
                    return dataTable;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including the date check, returns null.
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }
        }
    }
}
