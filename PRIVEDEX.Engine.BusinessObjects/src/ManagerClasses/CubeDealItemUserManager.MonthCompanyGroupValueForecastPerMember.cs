/*
 * Builds and runs three grouped aggregate queries over CubeDealItemUser rows through an LLBLGen
 * adapter, each returning a DataTable with the columns CalendarDate, CubeItemText and a summed CubeItemValue. All
 * three follow the same path. They reject a 1/1/1900 date, pick one of four sum columns from two
 * flags, and join the entity to the group tables. They then OR two filter blocks that differ only
 * in DealStateID (200 or 100), group by the first two fields and sort by the sum, largest
 * first. The methods share no state: each opens and disposes its own adapter, and any exception,
 * the date check included, ends in a null return.
 */
using System;
using System.Data;
using PRIVEDEX.Engine.BusinessObjects.Utilities;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.HelperClasses;
using System.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
    /// <summary>
    /// The manager ONLY contains methods specific for my CubeDealItemUser entities
    /// Base common methods go in ManagerBase
    /// </summary>
    public sealed partial class CubeDealItemUserManager : BusinessObjects.ManagerBaseClasses.CubeDealItemUserManagerBase
    {
        /// <summary>
        /// Returns summed values per CubeMonth and company group member name, for companies that
        /// belong to member _CompanyGroupMemberID, within company group _CompanyGroupID. _StartDate is
        /// the lower and _EndDate the upper inclusive date bound. The member restriction sits in an
        /// IN subquery while the outer join still reaches every member mapping. So a company mapped
        /// to members A and B of that group adds its sums under both names.
        /// </summary>
        public static DataTable MGRGetMonthCompanyGroupValueForecastTable_CompanyGroupMember(int _CompanyGroupMemberID, DateTime _StartDate, DateTime _EndDate, bool _Sales, bool _Weighted, int _CompanyGroupID)
        {
            try
            {
                // Either date equal to 1/1/1900 counts as unset. The exception is caught at the
                // end of the method, so callers only ever see null, never the message. The |
                // operator evaluates both comparisons, which gives the same result as || here.
                if (_StartDate == new DateTime(1900, 1, 1) | _EndDate == new DateTime(1900, 1, 1)) throw new System.Exception("Please use valid dates.");

                // The using block disposes the adapter on every exit, including the return inside
                // it and any exception thrown by the fetch.
                using (DataAccessAdapter _DB = LLBLAdapter.GetNew())
                {
                    // Index 0 and 1 become the GROUP BY columns and index 2 the aggregated and
                    // sorted column; the _ResF[0], [1] and [2] lookups further down depend on this
                    // order.
                    ResultsetFields _ResF = new ResultsetFields(3);
                    _ResF.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "CalendarDate", "");
                    _ResF.DefineField(CompanyGroupMemberFieldIndex.Name, 1, "CubeItemText", "");
                    // Picks the summed column from the two flags (_Weighted and
                    // _Sales): both give the weighted sale value, _Weighted
                    // alone the weighted profit, _Sales alone the sale value, neither the profit.
                    // Every branch names the column CubeItemValue, so callers read one column name whatever is chosen.
                    if (_Weighted)
                    {
                        if (_Sales)
                        {
                            _ResF.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineSaleValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                        }
                        else
                        {
                            _ResF.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineProfitValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                        }
                    }
                    else
                    {
                        if (_Sales)
                        {
                            _ResF.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                        }
                        else
                        {
                            _ResF.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                        }
                    }

                    // Joins CubeDealItemUser to Company, the company-to-member map,
                    // CompanyGroupMember and CompanyGroup, putting the member Name and
                    // CompanyGroupID within reach of the outer query's fields and filters.
                    IRelationPredicateBucket _FilterBucket = new RelationPredicateBucket();
                    _FilterBucket.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
                    _FilterBucket.Relations.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);
                    _FilterBucket.Relations.Add(CompanyGroupMemberCompanyMapEntity.Relations.CompanyGroupMemberEntityUsingCompanyGroupMemberID);
                    _FilterBucket.Relations.Add(CompanyGroupMemberEntity.Relations.CompanyGroupEntityUsingCompanyGroupID);

                    // A separate relation set used only by the IN subquery. It stops at
                    // CompanyGroupMember because the subquery filters on CompanyGroupMemberID
                    // alone.
                    IRelationCollection _Rels = new RelationCollection();
                    _Rels.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
                    _Rels.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);
                    _Rels.Add(CompanyGroupMemberCompanyMapEntity.Relations.CompanyGroupMemberEntityUsingCompanyGroupMemberID);

                    IPredicateExpression _SubFilter = new PredicateExpression();
                    // CubeDate >= _StartDate and CubeDate <= _EndDate, so a March report passes _StartDate =
                    // 1 March and _EndDate = 31 March. Swapped values match no rows and give an empty
                    // table rather than null.
                    _SubFilter.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.GreaterEqual, _StartDate));
                    _SubFilter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.LessEqual, _EndDate));
                    _SubFilter.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupID, ComparisonOperator.Equal, _CompanyGroupID));
                    // Only rows with DealStateID 200 and Deleted false pass this
                    // block; the second block repeats every condition with 100 instead.
                    _SubFilter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                    _SubFilter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    // Adds CompanyID IN (CompanyID of CubeDealItemUser rows whose company maps to
                    // member _CompanyGroupMemberID), built over _Rels. This limits which companies
                    // count without narrowing the outer join to that one member.
                    _SubFilter.AddWithAnd(new FieldCompareSetPredicate(EntityFieldFactory.Create(CubeDealItemUserFieldIndex.CompanyID), null, EntityFieldFactory.Create(CubeDealItemUserFieldIndex.CompanyID), null, SetOperator.In, PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupMemberID, ComparisonOperator.Equal, _CompanyGroupMemberID), _Rels, false));

                    // The bucket's expression becomes (first block) OR (second block). Each block
                    // holds its own copy of the date, group, flag and subquery conditions, so a
                    // change to one must be made in both.
                    _FilterBucket.PredicateExpression.Add(_SubFilter);

                    IPredicateExpression _SubFilter2 = new PredicateExpression();
                    _SubFilter2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.GreaterEqual, _StartDate));
                    _SubFilter2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.LessEqual, _EndDate));
                    _SubFilter2.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupID, ComparisonOperator.Equal, _CompanyGroupID));
                    _SubFilter2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 100));
                    _SubFilter2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    _SubFilter2.AddWithAnd(new FieldCompareSetPredicate(EntityFieldFactory.Create(CubeDealItemUserFieldIndex.CompanyID), null, EntityFieldFactory.Create(CubeDealItemUserFieldIndex.CompanyID), null, SetOperator.In, PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupMemberID, ComparisonOperator.Equal, _CompanyGroupMemberID), _Rels, false));

                    _FilterBucket.PredicateExpression.AddWithOr(_SubFilter2);

                    // Grouping by CubeMonth and CubeItemText gives one row per pair. allowDuplicates is
                    // true in the fetch, so no DISTINCT is added; the grouping alone keeps the
                    // pairs unique.
                    IGroupByCollection _GroupBys = new GroupByCollection();
                    _GroupBys.Add(_ResF[0]);
                    _GroupBys.Add(_ResF[1]);

                    // Sorting is by the summed Value only, descending, so rows of different
                    // DateKeys interleave; a caller that needs date order must sort the table
                    // itself.
                    ISortExpression _SortClause = new SortExpression(new SortClause(_ResF[2], null, SortOperator.Descending));


                    DataTable results = new DataTable();
                    // The 0 row limit returns every grouped row; no rows yields an empty table
                    // with the three columns.
                    _DB.FetchTypedList(_ResF, results, _FilterBucket, 0, _SortClause, true, _GroupBys);
                    return results;
                }
            }
            catch (Exception ex) { System.Diagnostics.Trace.TraceError(ex.ToString()); return null; }
        }

        /// <summary>
        /// Same shape as the company member query, with CubeMonth, company group member name and
        /// summed Value within company group _CompanyGroupID. Here the rows are restricted to
        /// products mapped to product group member _ProductGroupMemberID, by a direct join instead
        /// of an IN subquery.
        /// </summary>
        public static DataTable MGRGetMonthCompanyGroupValueForecastTable_ProductGroupMember(int _ProductGroupMemberID, DateTime _StartDate, DateTime _EndDate, bool _Sales, bool _Weighted, int _CompanyGroupID)
        {
            try
            {
                // As in the other methods, a 1/1/1900 date raises an exception that the catch
                // turns into null.
                if (_StartDate == new DateTime(1900, 1, 1) | _EndDate == new DateTime(1900, 1, 1)) throw new System.Exception("Please use valid dates.");

                using (DataAccessAdapter _DB = LLBLAdapter.GetNew())
                {
                    ResultsetFields _ResF = new ResultsetFields(3);
                    _ResF.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "CalendarDate", "");
                    _ResF.DefineField(CompanyGroupMemberFieldIndex.Name, 1, "CubeItemText", "");
                    if (_Weighted)
                    {
                        if (_Sales)
                        {
                            _ResF.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineSaleValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                        }
                        else 
                        {
                            _ResF.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineProfitValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                        }
                    }
                    else
                    {
                        if (_Sales)
                        {
                            _ResF.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                        }
                        else
                        {
                            _ResF.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                        }
                    }

                    IRelationPredicateBucket _FilterBucket = new RelationPredicateBucket();
                    // The company chain supplies CubeItemText and CompanyGroupID, and the two product
                    // relations reach the product-to-member map used by the filter. A company
                    // mapped to several members of the group repeats its rows in the join, once
                    // under each member name.
                    _FilterBucket.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
                    _FilterBucket.Relations.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);
                    _FilterBucket.Relations.Add(CompanyGroupMemberCompanyMapEntity.Relations.CompanyGroupMemberEntityUsingCompanyGroupMemberID);
                    _FilterBucket.Relations.Add(CompanyGroupMemberEntity.Relations.CompanyGroupEntityUsingCompanyGroupID);
                    _FilterBucket.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
                    _FilterBucket.Relations.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);

                    IPredicateExpression _SubFilter = new PredicateExpression();
                    _SubFilter.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.GreaterEqual, _StartDate));
                    _SubFilter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.LessEqual, _EndDate));
                    _SubFilter.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupID, ComparisonOperator.Equal, _CompanyGroupID));
                    // Filters on the map's ProductGroupMemberID directly, so only products mapped
                    // to that member contribute.
                    _SubFilter.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID, ComparisonOperator.Equal, _ProductGroupMemberID));
                    _SubFilter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                    _SubFilter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));

                    // The first block holds the DealStateID 200 conditions.
                    _FilterBucket.PredicateExpression.Add(_SubFilter);

                    IPredicateExpression _SubFilter2 = new PredicateExpression();
                    _SubFilter2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.GreaterEqual, _StartDate));
                    _SubFilter2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.LessEqual, _EndDate));
                    _SubFilter2.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupID, ComparisonOperator.Equal, _CompanyGroupID));
                    _SubFilter2.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID, ComparisonOperator.Equal, _ProductGroupMemberID));
                    _SubFilter2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 100));
                    _SubFilter2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));

                    // ORs in the DealStateID 100 block. As above, the date, group, product
                    // and flag conditions are duplicated in both blocks and must change together.
                    _FilterBucket.PredicateExpression.AddWithOr(_SubFilter2);

                    IGroupByCollection _GroupBys = new GroupByCollection();
                    _GroupBys.Add(_ResF[0]);
                    _GroupBys.Add(_ResF[1]);

                    // Largest summed Value first, across all months.
                    ISortExpression _SortClause = new SortExpression(new SortClause(_ResF[2], null, SortOperator.Descending));


                    DataTable results = new DataTable();
                    // No row limit and no DISTINCT; grouping by CubeMonth and CubeItemText yields one
                    // row per pair.
                    _DB.FetchTypedList(_ResF, results, _FilterBucket, 0, _SortClause, true, _GroupBys);
                    return results;
                }
            }
            catch (Exception ex) { System.Diagnostics.Trace.TraceError(ex.ToString()); return null; }
        }

        /// <summary>
        /// Totals per CubeMonth and product group member name, through the product chain alone with
        /// no company joins. The value passed as _ProductGroupID is the product group id,
        /// compared with ProductGroupMemberFieldIndex.ProductGroupID, so it selects every member
        /// of that product group, each as its own CubeItemText.
        /// </summary>
        public static DataTable MGRGetMonthProductGroupValueForecastTable(DateTime _StartDate, DateTime _EndDate, bool _Sales, bool _Weighted, int _ProductGroupID)
        {
            try
            {
                // A 1/1/1900 date in either bound raises an exception that is caught below, so the
                // result is null.
                if (_StartDate == new DateTime(1900, 1, 1) | _EndDate == new DateTime(1900, 1, 1)) throw new System.Exception("Please use valid dates.");

                using (DataAccessAdapter _DB = LLBLAdapter.GetNew())
                {
                    // Field order matters: CubeMonth at 0 and the product group member Name at 1 are
                    // grouped, the sum at 2 is sorted.
                    ResultsetFields _ResF = new ResultsetFields(3);
                    _ResF.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "CalendarDate", "");
                    _ResF.DefineField(ProductGroupMemberFieldIndex.Name, 1, "CubeItemText", "");
                    // Same four-way choice of summed column as the other two methods, always
                    // aliased Value.
                    if (_Weighted)
                    {
                        if (_Sales)
                        {
                            _ResF.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineSaleValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                        }
                        else
                        {
                            _ResF.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineProfitValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                        }
                    }
                    else
                    {
                        if (_Sales)
                        {
                            _ResF.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                        }
                        else
                        {
                            _ResF.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                        }
                    }

                    IRelationPredicateBucket _FilterBucket = new RelationPredicateBucket();
                    // Joins CubeDealItemUser to Product, the product-to-member map,
                    // ProductGroupMember and ProductGroup. A product mapped to several members of
                    // the group is summed once under each member name.
                    _FilterBucket.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
                    _FilterBucket.Relations.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);
                    _FilterBucket.Relations.Add(ProductGroupMemberProductMapEntity.Relations.ProductGroupMemberEntityUsingProductGroupMemberID);
                    _FilterBucket.Relations.Add(ProductGroupMemberEntity.Relations.ProductGroupEntityUsingProductGroupID);

                    IPredicateExpression _SubFilter = new PredicateExpression();
                    _SubFilter.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.GreaterEqual, _StartDate));
                    _SubFilter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.LessEqual, _EndDate));
                    // Rows pass this block only with that ProductGroupID, DealStateID 200
                    // and Deleted false, between _StartDate and _EndDate inclusive.
                    _SubFilter.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupID, ComparisonOperator.Equal, _ProductGroupID));
                    _SubFilter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                    _SubFilter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));

                    _FilterBucket.PredicateExpression.Add(_SubFilter);

                    IPredicateExpression _SubFilter2 = new PredicateExpression();
                    _SubFilter2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.GreaterEqual, _StartDate));
                    _SubFilter2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.LessEqual, _EndDate));
                    _SubFilter2.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupID, ComparisonOperator.Equal, _ProductGroupID));
                    _SubFilter2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 100));
                    _SubFilter2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));

                    // (first block) OR (second block); the two differ only in DealStateID
                    // 200 versus 100.
                    _FilterBucket.PredicateExpression.AddWithOr(_SubFilter2);

                    IGroupByCollection _GroupBys = new GroupByCollection();
                    _GroupBys.Add(_ResF[0]);
                    _GroupBys.Add(_ResF[1]);

                    // Sorted by summed Value descending only, so months are not in date order.
                    ISortExpression _SortClause = new SortExpression(new SortClause(_ResF[2], null, SortOperator.Descending));


                    DataTable results = new DataTable();
                    // Fills the table with every grouped row; a failure here is caught and returns
                    // null, while no matching rows returns an empty table.
                    _DB.FetchTypedList(_ResF, results, _FilterBucket, 0, _SortClause, true, _GroupBys);
                    return results;
                }
            }
            catch (Exception ex) { System.Diagnostics.Trace.TraceError(ex.ToString()); return null; }
        }

        
    }
}
