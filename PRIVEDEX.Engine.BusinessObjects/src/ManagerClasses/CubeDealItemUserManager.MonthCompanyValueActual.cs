/*
 * Sums either UserLineSaleValue or UserLineProfitValue over CubeDealItemUser rows within a CubeDate window and
 * returns one DataTable row per group, largest sum first. Every method runs the same steps: reject
 * a default date, open an adapter, define three result fields, join the entities needed to select
 * and filter, AND the predicates together, group by the two non-summed fields, then fetch. The
 * three filtered company methods differ from the plain one only in an extra join and predicate
 * that narrow rows to one product, company group member or product group member, and the last method selects
 * product name in place of company name. The plain company method throws on bad dates or failure,
 * while all the others return null. No state is shared, since each call creates and disposes its
 * own adapter.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.RelationClasses;
using System.Data;
using PRIVEDEX.Engine.BusinessObjects.Utilities;
using PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{	
	/// <summary>Manager class for CubeDealItemUser.</summary>
	public sealed partial class CubeDealItemUserManager : CubeDealItemUserManagerBase
	{
        /// <summary>
        /// Returns per-month, per-company sums for every product, with isincome choosing the sale
        /// value (true) or the profit value (false) as the summed column. Unlike the other methods here, it throws
        /// instead of returning null, so callers must catch rather than test for null.
        /// </summary>
        static public DataTable MGRGetMonthCompanyValueActualTable(DateTime startdate, DateTime enddate, Boolean isincome)
        {
            try
            {
                // A date equal to the unset sentinel 1900-01-01 gets an error before any database
                // work is done.
                if (startdate == new DateTime(1900, 1, 1) || enddate == new DateTime(1900, 1, 1))
                {
                     throw (new Exception("Valid date structures are required for data manipulation"));
                }

                // The using block disposes the adapter, and with it the connection, on both the
                // return path and the exception path.
                using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                {

                    // Slots 0 and 1 are the grouping keys and slot 2 holds the aggregate, and the
                    // group-by and sort below refer to these slots by index, so the order must
                    // stay in step with them.
                    ResultsetFields fields = new ResultsetFields(3);
                    fields.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "CalendarDate", "");
                    // Display belongs to the Company entity, so selecting it depends on the
                    // Company relation added to the bucket below.
                    fields.DefineField(CompanyFieldIndex.Display, 1, "CubeItemText", "");

                    // Only the summed column changes with isincome, so the result always has the
                    // same three columns whichever flag is passed.
                    if (isincome == true)
                    {
                        fields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                    }
                    else
                    {
                        fields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                    }


                    IRelationPredicateBucket filterBucket = new RelationPredicateBucket();
                    // The Company join is what lets Display be selected, and a deal item row
                    // with no matching company will not show up in the totals.
                    filterBucket.Relations
                        .Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);

                    // All four predicates are chained with AddWithAnd, so a row is counted only
                    // when it passes the date, DealStateID and Deleted tests together.
                    IPredicateExpression filter = new PredicateExpression();

                    filter.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, startdate));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, enddate));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                    // Deleted must be false, so rows marked deleted never add to any
                    // total.
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));

                    // The combined expression goes into the bucket as a single unit, so it is
                    // applied as one WHERE clause together with the joins above.
                    filterBucket.PredicateExpression.Add(filter);

                    // Both non-aggregated columns have to be grouped for the SQL Sum to be valid.
                    // Grouping on month and name gives one row per company and month.
                    IGroupByCollection groupbys = new GroupByCollection();
                    groupbys.Add(fields[0]);
                    groupbys.Add(fields[1]);

                    // Sorting descending on the summed field puts the largest total first. For
                    // example, company sums of 500, 1200 and 80 come back in the order 1200, 500,
                    // 80.
                    ISortExpression sorter = new SortExpression(new SortClause(fields[2], null, SortOperator.Descending));

                    DataTable data = new DataTable();

                    // A limit of 0 returns every group, and allowDuplicates true adds no DISTINCT,
                    // which grouping already makes unneeded. The DataTable is filled in place, and
                    // its columns come from the field definitions.
                    adapter.FetchTypedList(fields, data, filterBucket, 0, sorter, true, groupbys);
                    return data;
                }
            }
            catch (Exception ex)
            {
                // Callers get a plain Exception carrying only the original message, so the
                // original exception type and inner details are not passed on.
                throw (new Exception(ex.Message));
            }
        }

        /// <summary>
        /// Does the same as the plain company query but counts only deal items whose ProductID
        /// matches productid. Both a default date and any failure come back as null, so a null
        /// result does not tell the caller which one happened.
        /// </summary>
        static public DataTable MGRGetMonthCompanyValueActualTable_Product(int productid, DateTime startdate, DateTime enddate, Boolean isincome)
        {
            try
            {
                // A default date gives null here instead of an exception, so callers must check
                // the result for null before use.
                if (startdate == new DateTime(1900, 1, 1) || enddate == new DateTime(1900, 1, 1))
                {
                    return null;
                }

                using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                {

                    ResultsetFields fields = new ResultsetFields(3);
                    fields.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "CalendarDate", "");
                    fields.DefineField(CompanyFieldIndex.Display, 1, "CubeItemText", "");

                    if (isincome == true)
                    {
                        fields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                    }
                    else
                    {
                        fields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                    }


                    IRelationPredicateBucket filterBucket = new RelationPredicateBucket();
                    filterBucket.Relations
                        .Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);

                    // The ProductID test reads a column on CubeDealItemUser itself, so this
                    // variant needs no join beyond the Company one.
                    IPredicateExpression filter = new PredicateExpression();

                    filter.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, startdate));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, enddate));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.ProductID, ComparisonOperator.Equal, productid));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));

                    filterBucket.PredicateExpression.Add(filter);

                    IGroupByCollection groupbys = new GroupByCollection();
                    groupbys.Add(fields[0]);
                    groupbys.Add(fields[1]);

                    ISortExpression sorter = new SortExpression(new SortClause(fields[2], null, SortOperator.Descending));

                    DataTable data = new DataTable();
                    // An unknown productid matches no rows and yields an empty table, not null.
                    adapter.FetchTypedList(fields, data, filterBucket, 0, sorter, true, groupbys);
                    return data;
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Per-company sums limited to companies that are mapped to the company group member given by
        /// companygroupid, with the same null-on-failure contract as the product variant.
        /// </summary>
        static public DataTable MGRGetMonthCompanyValueActualTable_CompanyGroupMember(int companygroupid, DateTime startdate, DateTime enddate, Boolean isincome)
        {
            try
            {
                if (startdate == new DateTime(1900, 1, 1) || enddate == new DateTime(1900, 1, 1))
                {
                    return null;
                }

                using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                {

                    ResultsetFields fields = new ResultsetFields(3);
                    fields.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "CalendarDate", "");
                    fields.DefineField(CompanyFieldIndex.Display, 1, "CubeItemText", "");

                    if (isincome == true)
                    {
                        fields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                    }
                    else
                    {
                        fields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                    }


                    IRelationPredicateBucket filterBucket = new RelationPredicateBucket();
                    filterBucket.Relations
                        .Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
                    // This second join goes from Company to its group-member map rows, so the
                    // CompanyGroupMemberID predicate can test the map rows of each company being summed.
                    filterBucket.Relations
                        .Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);

                    IPredicateExpression filter = new PredicateExpression();

                    filter.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, startdate));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, enddate));
                    // The group test reads the joined map table, so it only works while the join
                    // above stays in the bucket.
                    filter.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberID, ComparisonOperator.Equal, companygroupid));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));

                    filterBucket.PredicateExpression.Add(filter);

                    IGroupByCollection groupbys = new GroupByCollection();
                    groupbys.Add(fields[0]);
                    groupbys.Add(fields[1]);

                    ISortExpression sorter = new SortExpression(new SortClause(fields[2], null, SortOperator.Descending));

                    DataTable data = new DataTable();
                    adapter.FetchTypedList(fields, data, filterBucket, 0, sorter, true, groupbys);
                    return data;
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Per-company sums counting only deal items whose product belongs to the product group member
        /// given by productgroupid, again returning null on default dates or any error.
        /// </summary>
        static public DataTable MGRGetMonthCompanyValueActualTable_ProductGroupMember(int productgroupid, DateTime startdate, DateTime enddate, Boolean isincome)
        {
            try
            {
                if (startdate == new DateTime(1900, 1, 1) || enddate == new DateTime(1900, 1, 1))
                {
                    return null;
                }

                using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                {

                    ResultsetFields fields = new ResultsetFields(3);
                    fields.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "CalendarDate", "");
                    fields.DefineField(CompanyFieldIndex.Display, 1, "CubeItemText", "");

                    if (isincome == true)
                    {
                        fields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                    }
                    else
                    {
                        fields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                    }


                    IRelationPredicateBucket filterBucket = new RelationPredicateBucket();
                    filterBucket.Relations
                        .Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
                    // The Product join is a bridge: Product is neither selected nor filtered, but
                    // it links the deal item to the product-group map joined on the next relation.
                    filterBucket.Relations
                        .Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
                    filterBucket.Relations
                        .Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);

                    IPredicateExpression filter = new PredicateExpression();

                    filter.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, startdate));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, enddate));
                    // Group membership is checked through the map row reached by way of Product,
                    // so both Product joins must stay for this predicate to resolve.
                    filter.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID, ComparisonOperator.Equal, productgroupid));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));

                    filterBucket.PredicateExpression.Add(filter);

                    IGroupByCollection groupbys = new GroupByCollection();
                    groupbys.Add(fields[0]);
                    groupbys.Add(fields[1]);

                    ISortExpression sorter = new SortExpression(new SortClause(fields[2], null, SortOperator.Descending));

                    DataTable data = new DataTable();
                    adapter.FetchTypedList(fields, data, filterBucket, 0, sorter, true, groupbys);
                    return data;
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }
        }


        /// <summary>
        /// The product-name variant joins only Product, so no Company join is made and the result
        /// holds the month, the product name and the sum.
        /// </summary>
        static public DataTable MGRGetMonthProductValueActualTable(DateTime startdate, DateTime enddate, Boolean isincome)
        {
            try
            {
                if (startdate == new DateTime(1900, 1, 1) || enddate == new DateTime(1900, 1, 1))
                {
                    return null;
                }

                using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                {

                    ResultsetFields fields = new ResultsetFields(3);
                    fields.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "CalendarDate", "");
                    // ProductName comes from the Product entity, so this field depends on the
                    // Product relation added below.
                    fields.DefineField(ProductFieldIndex.Name, 1, "CubeItemText", "");

                    if (isincome == true)
                    {
                        fields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                    }
                    else
                    {
                        fields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                    }

                    
                    IRelationPredicateBucket filterBucket = new RelationPredicateBucket();
                    filterBucket.Relations
                        .Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
                   
                    IPredicateExpression filter = new PredicateExpression();

                    filter.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, startdate));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, enddate));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                    filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));

                    filterBucket.PredicateExpression.Add(filter);

                    // Grouping on CubeMonth and the product name gives one row per month and
                    // product.
                    IGroupByCollection groupbys = new GroupByCollection();
                    groupbys.Add(fields[0]);
                    groupbys.Add(fields[1]);

                    ISortExpression sorter = new SortExpression(new SortClause(fields[2], null, SortOperator.Descending));

                    DataTable data = new DataTable();
                    // With the same fetch arguments as the company methods, every group is
                    // returned, ordered by the sum with the largest first.
                    adapter.FetchTypedList(fields, data, filterBucket, 0, sorter, true, groupbys);
                    return data;
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }
        }
	}
}
