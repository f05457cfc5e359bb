/*
 * Five static report queries on the deal-item cube each build one LLBLGen typed-list fetch with
 * three columns: a month, a label, and a sum. The label is a product name or a company group
 * member name. The summed column is UserLineSaleValue or UserLineProfitValue, chosen by the sales flag. Each
 * method checks both month bounds against a 1900-01-01 sentinel and opens its own adapter. It
 * joins only the tables its filter or label needs, then applies the same date window, deal stage
 * 200 and Deleted false conditions, groups by month and label, and sorts by the sum descending.
 * The methods share no state and can be called in any order. Any failure, including a sentinel
 * bound, yields null, while a query that matches nothing yields an empty table.
 */
using System;
using System.Data;

using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.BusinessObjects.Utilities;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
	/// <summary>
	/// Manager for the CubeDealItemUserEntity type.
	/// </summary>
    public sealed partial class CubeDealItemUserManager : CubeDealItemUserManagerBase
    {
        /// <summary>
        /// Sums one company's deal items per month and product name within the date window; filters
        /// directly on the item's CompanyID, so only the product join is needed.
        /// </summary>
        public static System.Data.DataTable MGRGetMonthProductValueActualTable_Company(int CompanyId, DateTime monthStart, DateTime monthEnd, bool sales)
        {
            try
            {
                // Convert.ToDateTime uses the current culture, but "01/01/1900" reads the same
                // day-first or month-first, so the sentinel is 1 January 1900 everywhere. The
                // exception thrown here is caught below, so a caller passing the sentinel gets
                // null, exactly as for a database error.
                if (monthStart == Convert.ToDateTime("01/01/1900") || monthEnd == Convert.ToDateTime("01/01/1900")) { throw new Exception("One of the month parameters was not supplied"); }
                else
                {
                    // The using block disposes the adapter both after the return below and when
                    // the fetch throws.
                    using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                    {
                        // Position 0 is the month, 1 the label and 2 the aggregate; the group-by
                        // and sort further down refer to these positions, so reordering or adding
                        // a field means updating those indexes too.
                        ResultsetFields rsf = new ResultsetFields(3);
                        rsf.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "CalendarDate", "");
                        rsf.DefineField(ProductFieldIndex.Name, 1, "CubeItemText", "");
                        // Both branches write to position 2 under the same name, so callers read
                        // the "CubeItemValue" column whether the sale or the profit value was asked for.
                        if (sales)
                        {
                            rsf.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                        }
                        else
                        {
                            rsf.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                        }

                        IRelationPredicateBucket rpb = new RelationPredicateBucket();
                        // Relations are inner joins unless a join hint says otherwise, so deal
                        // items without a matching product row drop out of the totals.
                        rpb.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
                        IPredicateExpression pe = new PredicateExpression();
                        // Both bounds are inclusive and compare the full CubeDate value: if
                        // CubeDate carries a time, a monthEnd at midnight keeps items from that
                        // instant but not from later that day.
                        pe.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, monthEnd));
                        pe.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, monthStart));
                        pe.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CompanyID, ComparisonOperator.Equal, CompanyId));
                        // Only items at deal state 200 with Deleted false are summed; all five
                        // methods apply these same two conditions.
                        pe.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                        pe.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                        rpb.PredicateExpression.Add(pe);
                        // Every non-aggregated result field must be in the GROUP BY, so each row
                        // is one CubeMonth and product name; two products sharing a name merge
                        // into one row.
                        IGroupByCollection gbc = new GroupByCollection();
                        gbc.Add(rsf[0]);
                        gbc.Add(rsf[1]);
                        // The sort uses the sum alone, so months interleave: groups (Jan, A, 500),
                        // (Feb, A, 700), (Jan, B, 300) come back as Feb A 700, Jan A 500, Jan B
                        // 300.
                        ISortExpression SortDescritor = new SortExpression(new SortClause(rsf[2], null, SortOperator.Descending));
                        DataTable retObj = new DataTable();
                        // A row limit of 0 returns every group; the table's columns are created
                        // from the result fields.
                        adapter.FetchTypedList(rsf, retObj, rpb, 0, SortDescritor, true, gbc);
                        return retObj;
                    }
                }
            }
            catch (Exception ex)
            {
                // The cause of the failure is only traced, so callers can only test for null.
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }
   
        }

        /// <summary>
        /// Same query as the company version, except the company filter becomes membership of one
        /// company group member, reached from the item through its company and the
        /// company-to-member map.
        /// </summary>
        public static System.Data.DataTable MGRGetMonthProductValueActualTable_CompanyGroupMember(int CompanyGroupMemberId, DateTime monthStart, DateTime monthEnd, bool sales)
        {
            try
            {
                if (monthStart == Convert.ToDateTime("01/01/1900") || monthEnd == Convert.ToDateTime("01/01/1900")) { throw new Exception("One of the month parameters was not supplied"); }
                else
                {
                    using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                    {
                        ResultsetFields rsf = new ResultsetFields(3);
                        rsf.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "CalendarDate", "");
                        rsf.DefineField(ProductFieldIndex.Name, 1, "CubeItemText", "");
                        if (sales)
                        {
                            rsf.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                        }
                        else
                        {
                            rsf.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                        }

                        IRelationPredicateBucket rpb = new RelationPredicateBucket();
                        rpb.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
                        // Each map row for the company joins separately, so if a company were
                        // mapped to the same member twice its items would be summed twice.
                        rpb.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
                        rpb.Relations.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);
                        IPredicateExpression pe = new PredicateExpression();
                        pe.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, monthEnd));
                        pe.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, monthStart));
                        // The member filter sits on the map table itself, so the member entity is
                        // never joined here.
                        pe.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberID, ComparisonOperator.Equal, CompanyGroupMemberId));
                        pe.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                        pe.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                        rpb.PredicateExpression.Add(pe);
                        IGroupByCollection gbc = new GroupByCollection();
                        gbc.Add(rsf[0]);
                        gbc.Add(rsf[1]);
                        ISortExpression SortDescritor = new SortExpression(new SortClause(rsf[2], null, SortOperator.Descending));
                        DataTable retObj = new DataTable();
                        adapter.FetchTypedList(rsf, retObj, rpb, 0, SortDescritor, true, gbc);
                        return retObj;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }

        }

        /// <summary>
        /// Same shape again, but the filter follows the item's product into the product-to-member
        /// map and keeps items whose product belongs to the given product group member.
        /// </summary>
        public static System.Data.DataTable MGRGetMonthProductValueActualTable_ProductGroupMember(int ProductGroupMemberId, DateTime monthStart, DateTime monthEnd, bool sales)
        {
            try
            {
                if (monthStart == Convert.ToDateTime("01/01/1900") || monthEnd == Convert.ToDateTime("01/01/1900")) { throw new Exception("One of the month parameters was not supplied"); }
                else
                {
                    using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                    {
                        ResultsetFields rsf = new ResultsetFields(3);
                        rsf.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "CalendarDate", "");
                        rsf.DefineField(ProductFieldIndex.Name, 1, "CubeItemText", "");
                        if (sales)
                        {
                            rsf.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                        }
                        else
                        {
                            rsf.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                        }

                        IRelationPredicateBucket rpb = new RelationPredicateBucket();
                        rpb.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
                        // Each matching map row repeats the item in the join, so a product listed
                        // twice under the member would count twice in the sum.
                        rpb.Relations.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);
                        IPredicateExpression pe = new PredicateExpression();
                        pe.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, monthEnd));
                        pe.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, monthStart));
                        // Compared on the map's ProductGroupMemberID; a member with no mapped
                        // products gives an empty table, not null.
                        pe.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID, ComparisonOperator.Equal, ProductGroupMemberId));
                        pe.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                        pe.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                        rpb.PredicateExpression.Add(pe);
                        IGroupByCollection gbc = new GroupByCollection();
                        gbc.Add(rsf[0]);
                        gbc.Add(rsf[1]);
                        ISortExpression SortDescritor = new SortExpression(new SortClause(rsf[2], null, SortOperator.Descending));
                        DataTable retObj = new DataTable();
                        adapter.FetchTypedList(rsf, retObj, rpb, 0, SortDescritor, true, gbc);
                        return retObj;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }

        }

        /// <summary>
        /// Unlike the other methods, the dates come first and CompanyGroupId last, and the label is
        /// the company group member name, giving one row per month and member of the group.
        /// </summary>
        public static System.Data.DataTable MGRGetMonthCompanyGroupValueActualTable(DateTime monthStart, DateTime monthEnd, bool sales, int CompanyGroupId)
        {
            try
            {
                // Checks monthEnd before monthStart, unlike the others; either sentinel still ends
                // in null.
                if (monthEnd == Convert.ToDateTime("01/01/1900") || monthStart == Convert.ToDateTime("01/01/1900")) { throw new Exception("One of the month parameters was not supplied"); }
                else
                {
                    using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                    {
                        ResultsetFields rsf = new ResultsetFields(3);
                        rsf.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "CalendarDate", "");
                        // Grouping is by member name, not id, so two members of the group with the
                        // same name merge into one row.
                        rsf.DefineField(CompanyGroupMemberFieldIndex.Name, 1, "CubeItemText", "");
                        if (sales)
                        {
                            rsf.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                        }
                        else
                        {
                            rsf.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                        }

                        IRelationPredicateBucket rpb = new RelationPredicateBucket();
                        rpb.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
                        rpb.Relations.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);
                        // A company mapped to two members of the group joins once per member, so
                        // its items appear in both rows and the rows can add up to more than the
                        // company's own total.
                        rpb.Relations.Add(CompanyGroupMemberCompanyMapEntity.Relations.CompanyGroupMemberEntityUsingCompanyGroupMemberID);
                        rpb.Relations.Add(CompanyGroupMemberEntity.Relations.CompanyGroupEntityUsingCompanyGroupID);
                        IPredicateExpression pe = new PredicateExpression();
                        pe.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, monthEnd));
                        pe.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, monthStart));
                        // Filtering on the member's CompanyGroupID keeps every member of that
                        // group; the item's own company is only a path to the map.
                        pe.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupID, ComparisonOperator.Equal,CompanyGroupId));
                        pe.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                        pe.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                        rpb.PredicateExpression.Add(pe);
                        IGroupByCollection gbc = new GroupByCollection();
                        gbc.Add(rsf[0]);
                        gbc.Add(rsf[1]);
                        ISortExpression SortDescritor = new SortExpression(new SortClause(rsf[2], null, SortOperator.Descending));
                        DataTable retObj = new DataTable();
                        adapter.FetchTypedList(rsf, retObj, rpb, 0, SortDescritor, true, gbc);
                        return retObj;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }

        }

        /// <summary>
        /// Like the company group report above, but restricted to one product; productId comes
        /// first and CompanyGroupId last.
        /// </summary>
        public static System.Data.DataTable MGRGetMonthCompanyGroupValueActualTable_Product(int productId, DateTime monthStart, DateTime monthEnd, bool sales, int CompanyGroupId)
        {
            try
            {
                if (monthStart == Convert.ToDateTime("01/01/1900") || monthEnd == Convert.ToDateTime("01/01/1900")) { throw new Exception("One of the month parameters was not supplied"); }
                else
                {
                    using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                    {
                        ResultsetFields rsf = new ResultsetFields(3);
                        rsf.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "CalendarDate", "");
                        rsf.DefineField(CompanyGroupMemberFieldIndex.Name, 1, "CubeItemText", "");
                        if (sales)
                        {
                            rsf.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                        }
                        else
                        {
                            rsf.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
                        }

                        IRelationPredicateBucket rpb = new RelationPredicateBucket();
                        rpb.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
                        rpb.Relations.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);
                        rpb.Relations.Add(CompanyGroupMemberCompanyMapEntity.Relations.CompanyGroupMemberEntityUsingCompanyGroupMemberID);
                        rpb.Relations.Add(CompanyGroupMemberEntity.Relations.CompanyGroupEntityUsingCompanyGroupID);
                        IPredicateExpression pe = new PredicateExpression();
                        pe.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, monthEnd));
                        pe.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, monthStart));
                        pe.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupID, ComparisonOperator.Equal,CompanyGroupId));
                        // ProductID is compared on the deal item itself, so no product join is
                        // needed while no product field is selected.
                        pe.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.ProductID, ComparisonOperator.Equal, productId));
                        pe.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                        // The two shared conditions still apply, so a product with only items at
                        // other states, or only items with Deleted set, gives an empty table.
                        pe.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                        rpb.PredicateExpression.Add(pe);
                        IGroupByCollection gbc = new GroupByCollection();
                        gbc.Add(rsf[0]);
                        gbc.Add(rsf[1]);
                        ISortExpression SortDescritor = new SortExpression(new SortClause(rsf[2], null, SortOperator.Descending));
                        DataTable retObj = new DataTable();
                        adapter.FetchTypedList(rsf, retObj, rpb, 0, SortDescritor, true, gbc);
                        return retObj;
                    }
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
