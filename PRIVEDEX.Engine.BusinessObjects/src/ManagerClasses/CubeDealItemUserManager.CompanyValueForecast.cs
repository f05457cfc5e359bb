/*
 * Three static queries return forecast tables with one row per company and the summed deal
 * value for that company, highest total first. Each method checks the dates, opens an LLBLGen
 * adapter and defines a two-column resultset whose value column is picked from four value fields
 * by two flags. It then joins the deal items to companies (and, for the group variants, to a
 * membership map) and filters by cube date, selector id, deal state and Deleted flag, before
 * grouping by company and sorting by the sum. The three differ only in which id column the
 * first argument is matched against and which joins supply that column. No state is shared
 * between calls, and every failure becomes a null return.
 */
using System;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.RelationClasses;
using PRIVEDEX.Engine.DatabaseSpecific;
namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
	/// <summary>Manager class for entity CubeDealItemUserEntity.</summary>
	public sealed partial class CubeDealItemUserManager : PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.CubeDealItemUserManagerBase
	{
		/// <summary>Returns a datatable which represents a dataview of a forecast report organized by 
        /// product.</summary>
        public static DataTable MGRGetCompanyValueForecastTable_Product(int productID, DateTime startDate, DateTime endDate, bool sales, bool weighted)
        {
            // The try covers both validation and the query, so callers must test the result for
            // null rather than catch exceptions, and a null result does not tell one failure from
            // another.
            try
            {
                if (startDate == new DateTime(1900, 1, 1) || endDate == new DateTime(1900, 1, 1))
                {
                    // This exception never reaches the caller, because the catch below turns it
                    // into a null return like any database error.
                    throw new Exception("Start/End date for forecast could not be empty");
                }

                // The adapter is disposed when the using block ends, after the DataTable has been
                // filled, so the returned table does not depend on the adapter.
                using (DataAccessAdapter adapter = PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
                {
                    // Column 0 is the grouping key and column 1 the aggregate. The group-by and
                    // sort clauses below refer to them by these indexes, so the order of
                    // definition matters.
                    PRIVEDEX.Engine.HelperClasses.ResultsetFields fields = new ResultsetFields(2);
                    fields.DefineField(CompanyFieldIndex.Display, 0, "CompanyName", "");
                    // The two flags select one of four source columns. weighted with
                    // sales sums UserWeightedLineSaleValue, and weighted without
                    // sales sums UserWeightedLineProfitValue. Otherwise the sum is of
                    // UserLineSaleValue or UserLineProfitValue. All four are aliased CompanyProductValue,
                    // so callers read the same column name whichever combination is asked for.
                    if (weighted)
                    {
                        if (sales)
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineSaleValue, 1, "CompanyProductValue", "", AggregateFunction.Sum);
                        }
                        else
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineProfitValue, 1, "CompanyProductValue", "", AggregateFunction.Sum);
                        }
                    }
                    else
                    {
                        if (sales)
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1, "CompanyProductValue", "", AggregateFunction.Sum);
                        }
                        else
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1, "CompanyProductValue", "", AggregateFunction.Sum);
                        }
                    }
                    // Relation Predicate Bucket
                    IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
                    // The join to Company is needed because the grouping column, company name,
                    // belongs to the company, not to the deal item.
                    relationPredicateBucket.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);

                    // pe1 and pe2 repeat the same date, id and Deleted conditions and differ only
                    // in the deal state. The OR of the two therefore amounts to those shared
                    // conditions with DealStateID either 200 or 100.
                    IPredicateExpression pe1 = new PredicateExpression();
                    pe1.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, endDate));
                    pe1.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, startDate));
                    // Here the productID argument is compared with the deal item's ProductID,
                    // which makes this the per-product variant.
                    pe1.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.ProductID, ComparisonOperator.Equal, productID));
                    pe1.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                    pe1.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));

                    relationPredicateBucket.PredicateExpression.Add(pe1);

                    IPredicateExpression pe2 = new PredicateExpression();
                    pe2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, endDate));
                    pe2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, startDate));
                    pe2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.ProductID, ComparisonOperator.Equal, productID));
                    pe2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 100));
                    pe2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));

                    // AddWithOr joins pe2 to the already added pe1, giving (pe1) OR (pe2) as the
                    // whole filter.
                    relationPredicateBucket.PredicateExpression.AddWithOr(pe2);

                    // Group By
                    IGroupByCollection groupBy = new GroupByCollection();
                    // Grouping on the display name means one row per company.
                    groupBy.Add(fields[0]);

                    // Sort Clause
                    ISortExpression sort = new SortExpression(new SortClause(fields[1], null, SortOperator.Descending));

                    DataTable table = new DataTable();
                    // A row limit of 0 fetches every group. The descending sort on the sum puts
                    // the largest total first, so sums of 500, 1200 and 300 come back as 1200,
                    // 500, 300.
                    adapter.FetchTypedList(fields, table, relationPredicateBucket, 0, sort, true, groupBy);

                    // If nothing matches, the caller gets an empty table rather than null, because
                    // null is returned only when an exception occurs.
                    return table;
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }
        }

		/// <summary>Returns a datatable which represents a dataview of a forecast report organized by 
        /// company group.</summary>
        public static DataTable MGRGetCompanyValueForecastTable_CompanyGroupMember(int companyGroupMemberID, DateTime startDate, DateTime endDate, bool sales, bool weighted)
        {
            // Same contract as the product variant: validation and query errors alike yield null.
            try
            {
                if (startDate == new DateTime(1900, 1, 1) || endDate == new DateTime(1900, 1, 1))
                {
                    throw new Exception("Start/End date for forecast could not be empty");
                }

                using (DataAccessAdapter adapter = PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
                {
                    // The resultset layout and value-column choice match the product variant
                    // exactly, so all three methods return tables of the same shape and column
                    // names.
                    PRIVEDEX.Engine.HelperClasses.ResultsetFields fields = new ResultsetFields(2);
                    fields.DefineField(CompanyFieldIndex.Display, 0, "CompanyName", "");
                    if (weighted)
                    {
                        if (sales)
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineSaleValue, 1, "CompanyProductValue", "", AggregateFunction.Sum);
                        }
                        else
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineProfitValue, 1, "CompanyProductValue", "", AggregateFunction.Sum);
                        }
                    }
                    else
                    {
                        if (sales)
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1, "CompanyProductValue", "", AggregateFunction.Sum);
                        }
                        else
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1, "CompanyProductValue", "", AggregateFunction.Sum);
                        }
                    }
                    // Relation Predicate Bucket
                    IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
                    relationPredicateBucket.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
                    // The extra join through CompanyGroupMemberCompanyMap links each deal's
                    // company to its group memberships, which the filter below needs in order to
                    // test CompanyGroupMemberID.
                    relationPredicateBucket.Relations.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);

                    IPredicateExpression pe1 = new PredicateExpression();
                    pe1.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, endDate));
                    pe1.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, startDate));
                    // Here companyGroupMemberID is matched against the member id in the membership map, so the
                    // deals of every company mapped to that member are included.
                    pe1.Add(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberID, ComparisonOperator.Equal, companyGroupMemberID));
                    pe1.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                    pe1.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));

                    relationPredicateBucket.PredicateExpression.Add(pe1);

                    IPredicateExpression pe2 = new PredicateExpression();
                    pe2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, endDate));
                    pe2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, startDate));
                    pe2.Add(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberID, ComparisonOperator.Equal, companyGroupMemberID));
                    pe2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 100));
                    pe2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));

                    // As in the product variant, the two deal states are combined with OR at
                    // the top level of the filter.
                    relationPredicateBucket.PredicateExpression.AddWithOr(pe2);

                    // Group By
                    IGroupByCollection groupBy = new GroupByCollection();
                    groupBy.Add(fields[0]);

                    // Sort Clause
                    ISortExpression sort = new SortExpression(new SortClause(fields[1], null, SortOperator.Descending));

                    DataTable table = new DataTable();
                    // Rows come back one per company, with the largest summed value first.
                    adapter.FetchTypedList(fields, table, relationPredicateBucket, 0, sort, true, groupBy);

                    return table;
                }
            }
            catch (Exception ex)
            {
                // A group id with no matching deals yields an empty table, so null here means an
                // exception occurred.
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }
        }

		/// <summary>Returns a datatable which represents a dataview of a forecast report organized by 
        /// product group.</summary>
        public static DataTable MGRGetCompanyValueForecastTable_ProductGroupMember(int productGroupMemberID, DateTime startDate, DateTime endDate, bool sales, bool weighted)
        {
            // Same contract as the other two variants: any exception, including the date check,
            // yields null.
            try
            {
                if (startDate == new DateTime(1900, 1, 1) || endDate == new DateTime(1900, 1, 1))
                {
                    throw new Exception("Start/End date for forecast could not be empty");
                }

                using (DataAccessAdapter adapter = PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
                {
                    PRIVEDEX.Engine.HelperClasses.ResultsetFields fields = new ResultsetFields(2);
                    fields.DefineField(CompanyFieldIndex.Display, 0, "CompanyName", "");
                    if (weighted)
                    {
                        if (sales)
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineSaleValue, 1, "CompanyProductValue", "", AggregateFunction.Sum);
                        }
                        else
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineProfitValue, 1, "CompanyProductValue", "", AggregateFunction.Sum);
                        }
                    }
                    else
                    {
                        if (sales)
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1, "CompanyProductValue", "", AggregateFunction.Sum);
                        }
                        else
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1, "CompanyProductValue", "", AggregateFunction.Sum);
                        }
                    }
                    // Relation Predicate Bucket
                    IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
                    relationPredicateBucket.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
                    // Deal items are joined to Product and then to ProductGroupMemberProductMap
                    // because group membership is recorded per product, while the Company join is
                    // still needed for the company name column.
                    relationPredicateBucket.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
                    relationPredicateBucket.Relations.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);

                    IPredicateExpression pe1 = new PredicateExpression();
                    pe1.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, endDate));
                    pe1.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, startDate));
                    // productGroupMemberID is matched against ProductGroupMemberID, so deals for any product
                    // of that member count toward each company's total.
                    pe1.Add(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID, ComparisonOperator.Equal, productGroupMemberID));
                    pe1.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
                    pe1.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));

                    relationPredicateBucket.PredicateExpression.Add(pe1);

                    IPredicateExpression pe2 = new PredicateExpression();
                    pe2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, endDate));
                    pe2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, startDate));
                    pe2.Add(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID, ComparisonOperator.Equal, productGroupMemberID));
                    pe2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 100));
                    pe2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));

                    // The same deal state OR as in the other variants, with the product-group
                    // condition repeated inside each branch.
                    relationPredicateBucket.PredicateExpression.AddWithOr(pe2);

                    // Group By
                    IGroupByCollection groupBy = new GroupByCollection();
                    groupBy.Add(fields[0]);

                    // Sort Clause
                    ISortExpression sort = new SortExpression(new SortClause(fields[1], null, SortOperator.Descending));

                    DataTable table = new DataTable();
                    // As in the other variants, the result has no row limit, is grouped per
                    // company and is sorted by summed value, highest first.
                    adapter.FetchTypedList(fields, table, relationPredicateBucket, 0, sort, true, groupBy);

                    return table;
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
