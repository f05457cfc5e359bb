/*
 * Three static queries return forecast tables with one row per company website and the summed deal
 * value for that website, highest total first. Each method checks the dates, opens an LLBLGen
 * adapter and defines a two-column resultset whose value column is picked from four value fields
 * by two flags. It then joins the deal items to companies (and, for the group variants, to a
 * membership map) and filters by end date, selector id, colour index and archive state, before
 * grouping by website and sorting by the sum. The three differ only in which id column the
 * companyID argument is matched against and which joins supply that column. No state is shared
 * between calls, and every failure becomes a null return.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.RelationClasses;
using PRIVEDEX.Engine.CollectionClasses;
using PRIVEDEX.Engine.DaoClasses;
using PRIVEDEX.Engine.DatabaseSpecific;
namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
	/// <summary>Manager class for entity CubeDealItemUserEntity.</summary>
	public sealed partial class CubeDealItemUserManager : PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.CubeDealItemUserManagerBase
	{
		/// <summary>Returns a datatable which represents a dataview of a forecast report organized by 
        /// product.</summary>
        public static DataTable MGRGetCompanyValueForecastTable_Product(int companyID, DateTime startDate, DateTime endDate, bool includeAllActiveShells, bool isTimeBased)
        {
            // The try covers both validation and the query, so callers must test the result for
            // null rather than catch exceptions, and a null result does not tell one failure from
            // another.
            try
            {
                if (startDate == System.Convert.ToDateTime(string.Empty) || endDate == System.Convert.ToDateTime(string.Empty))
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
                    fields.DefineField(CompanyFieldIndex.CompanyWebsite, 0, "CompanyWebsite", "");
                    // The two flags select one of four source columns. Time-based with all shells
                    // sums ProductValue, and time-based without them sums
                    // ConsolidatedProductValue. Otherwise the sum is of ProductCompanyValue or
                    // ConsolidatedProductCompanyValue. All four are aliased CompanyProductValue,
                    // so callers read the same column name whichever combination is asked for.
                    if (isTimeBased)
                    {
                        if (includeAllActiveShells)
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.ProductValue, 1, "CompanyProductValue", "", AggregateFunction.Sum);
                        }
                        else
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.ConsolidatedProductValue, 1, "CompanyProductValue", "", AggregateFunction.Sum);
                        }
                    }
                    else
                    {
                        if (includeAllActiveShells)
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.ProductCompanyValue, 1, "CompanyProductValue", "", AggregateFunction.Sum);
                        }
                        else
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.ConsolidatedProductCompanyValue, 1, "CompanyProductValue", "", AggregateFunction.Sum);
                        }
                    }
                    // Relation Predicate Bucket
                    IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
                    // The join to Company is needed because the grouping column, CompanyWebsite,
                    // belongs to the company, not to the deal item.
                    relationPredicateBucket.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);

                    // pe1 and pe2 repeat the same date, id and archive conditions and differ only
                    // in the colour index. The OR of the two therefore amounts to those shared
                    // conditions with ColorIndex either 200 or 100.
                    IPredicateExpression pe1 = new PredicateExpression();
                    // Both bounds are strict, so an item whose EndDate equals startDate or endDate
                    // exactly is left out of the range.
                    pe1.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.EndDate, ComparisonOperator.LessThan, endDate));
                    pe1.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.EndDate, ComparisonOperator.GreaterThan, startDate));
                    // Here the companyID argument is compared with the deal item's ProductID,
                    // which makes this the per-product variant.
                    pe1.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.ProductID, ComparisonOperator.Equal, companyID));
                    pe1.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.ColorIndex, ComparisonOperator.Equal, 200));
                    pe1.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.IsArchived, ComparisonOperator.Equal, false));

                    relationPredicateBucket.PredicateExpression.Add(pe1);

                    IPredicateExpression pe2 = new PredicateExpression();
                    pe2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.EndDate, ComparisonOperator.LessThan, endDate));
                    pe2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.EndDate, ComparisonOperator.GreaterThan, startDate));
                    pe2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.ProductID, ComparisonOperator.Equal, companyID));
                    pe2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.ColorIndex, ComparisonOperator.Equal, 100));
                    pe2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.IsArchived, ComparisonOperator.Equal, false));

                    // AddWithOr joins pe2 to the already added pe1, giving (pe1) OR (pe2) as the
                    // whole filter.
                    relationPredicateBucket.PredicateExpression.AddWithOr(pe2);

                    // Group By
                    IGroupByCollection groupBy = new GroupByCollection();
                    // Grouping on the website field alone means the deal items of all companies
                    // sharing one website value are summed into a single row.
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
            catch
            {
                return null;
            }
        }

		/// <summary>Returns a datatable which represents a dataview of a forecast report organized by 
        /// company group.</summary>
        public static DataTable MGRGetCompanyValueForecastTable_CompanyGroupMember(int companyID, DateTime startDate, DateTime endDate, bool includeAllActiveShells, bool isTimeBased)
        {
            // Same contract as the product variant: validation and query errors alike yield null.
            try
            {
                if (startDate == System.Convert.ToDateTime(string.Empty) || endDate == System.Convert.ToDateTime(string.Empty))
                {
                    throw new Exception("Start/End date for forecast could not be empty");
                }

                using (DataAccessAdapter adapter = PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
                {
                    // The resultset layout and value-column choice match the product variant
                    // exactly, so all three methods return tables of the same shape and column
                    // names.
                    PRIVEDEX.Engine.HelperClasses.ResultsetFields fields = new ResultsetFields(2);
                    fields.DefineField(CompanyFieldIndex.CompanyWebsite, 0, "CompanyWebsite", "");
                    if (isTimeBased)
                    {
                        if (includeAllActiveShells)
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.ProductValue, 1, "CompanyProductValue", "", AggregateFunction.Sum);
                        }
                        else
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.ConsolidatedProductValue, 1, "CompanyProductValue", "", AggregateFunction.Sum);
                        }
                    }
                    else
                    {
                        if (includeAllActiveShells)
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.ProductCompanyValue, 1, "CompanyProductValue", "", AggregateFunction.Sum);
                        }
                        else
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.ConsolidatedProductCompanyValue, 1, "CompanyProductValue", "", AggregateFunction.Sum);
                        }
                    }
                    // Relation Predicate Bucket
                    IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
                    relationPredicateBucket.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
                    // The extra join through CompanyGroupMemberCompanyMap links each deal's
                    // company to its group memberships, which the filter below needs in order to
                    // test CompanyGroupID.
                    relationPredicateBucket.Relations.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);

                    IPredicateExpression pe1 = new PredicateExpression();
                    pe1.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.EndDate, ComparisonOperator.LessThan, endDate));
                    pe1.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.EndDate, ComparisonOperator.GreaterThan, startDate));
                    // Here companyID is matched against the group id in the membership map, so the
                    // deals of every company mapped to that group are included.
                    pe1.Add(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupID, ComparisonOperator.Equal, companyID));
                    pe1.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.ColorIndex, ComparisonOperator.Equal, 200));
                    pe1.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.IsArchived, ComparisonOperator.Equal, false));

                    relationPredicateBucket.PredicateExpression.Add(pe1);

                    IPredicateExpression pe2 = new PredicateExpression();
                    pe2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.EndDate, ComparisonOperator.LessThan, endDate));
                    pe2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.EndDate, ComparisonOperator.GreaterThan, startDate));
                    pe2.Add(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupID, ComparisonOperator.Equal, companyID));
                    pe2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.ColorIndex, ComparisonOperator.Equal, 100));
                    pe2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.IsArchived, ComparisonOperator.Equal, false));

                    // As in the product variant, the two colour categories are combined with OR at
                    // the top level of the filter.
                    relationPredicateBucket.PredicateExpression.AddWithOr(pe2);

                    // Group By
                    IGroupByCollection groupBy = new GroupByCollection();
                    groupBy.Add(fields[0]);

                    // Sort Clause
                    ISortExpression sort = new SortExpression(new SortClause(fields[1], null, SortOperator.Descending));

                    DataTable table = new DataTable();
                    // Rows come back one per website, with the largest summed value first.
                    adapter.FetchTypedList(fields, table, relationPredicateBucket, 0, sort, true, groupBy);

                    return table;
                }
            }
            catch
            {
                // A group id with no matching deals yields an empty table, so null here means an
                // exception occurred.
                return null;
            }
        }

		/// <summary>Returns a datatable which represents a dataview of a forecast report organized by 
        /// product group.</summary>
        public static DataTable MGRGetCompanyValueForecastTable_ProductGroupMember(int companyID, DateTime startDate, DateTime endDate, bool includeAllActiveShells, bool isTimeBased)
        {
            // Same contract as the other two variants: any exception, including the date check,
            // yields null.
            try
            {
                if (startDate == System.Convert.ToDateTime(string.Empty) || endDate == System.Convert.ToDateTime(string.Empty))
                {
                    throw new Exception("Start/End date for forecast could not be empty");
                }

                using (DataAccessAdapter adapter = PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
                {
                    PRIVEDEX.Engine.HelperClasses.ResultsetFields fields = new ResultsetFields(2);
                    fields.DefineField(CompanyFieldIndex.CompanyWebsite, 0, "CompanyWebsite", "");
                    if (isTimeBased)
                    {
                        if (includeAllActiveShells)
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.ProductValue, 1, "CompanyProductValue", "", AggregateFunction.Sum);
                        }
                        else
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.ConsolidatedProductValue, 1, "CompanyProductValue", "", AggregateFunction.Sum);
                        }
                    }
                    else
                    {
                        if (includeAllActiveShells)
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.ProductCompanyValue, 1, "CompanyProductValue", "", AggregateFunction.Sum);
                        }
                        else
                        {
                            fields.DefineField(CubeDealItemUserFieldIndex.ConsolidatedProductCompanyValue, 1, "CompanyProductValue", "", AggregateFunction.Sum);
                        }
                    }
                    // Relation Predicate Bucket
                    IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
                    relationPredicateBucket.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
                    // Deal items are joined to Product and then to ProductGroupMemberProductMap
                    // because group membership is recorded per product, while the Company join is
                    // still needed for the website column.
                    relationPredicateBucket.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
                    relationPredicateBucket.Relations.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);

                    IPredicateExpression pe1 = new PredicateExpression();
                    pe1.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.EndDate, ComparisonOperator.LessThan, endDate));
                    pe1.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.EndDate, ComparisonOperator.GreaterThan, startDate));
                    // companyID is matched against ProductGroupID, so deals for any product in
                    // that group count toward each website's total.
                    pe1.Add(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.ProductGroupID, ComparisonOperator.Equal, companyID));
                    pe1.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.ColorIndex, ComparisonOperator.Equal, 200));
                    pe1.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.IsArchived, ComparisonOperator.Equal, false));

                    relationPredicateBucket.PredicateExpression.Add(pe1);

                    IPredicateExpression pe2 = new PredicateExpression();
                    pe2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.EndDate, ComparisonOperator.LessThan, endDate));
                    pe2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.EndDate, ComparisonOperator.GreaterThan, startDate));
                    pe2.Add(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.ProductGroupID, ComparisonOperator.Equal, companyID));
                    pe2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.ColorIndex, ComparisonOperator.Equal, 100));
                    pe2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.IsArchived, ComparisonOperator.Equal, false));

                    // The same colour-index OR as in the other variants, with the product-group
                    // condition repeated inside each branch.
                    relationPredicateBucket.PredicateExpression.AddWithOr(pe2);

                    // Group By
                    IGroupByCollection groupBy = new GroupByCollection();
                    groupBy.Add(fields[0]);

                    // Sort Clause
                    ISortExpression sort = new SortExpression(new SortClause(fields[1], null, SortOperator.Descending));

                    DataTable table = new DataTable();
                    // As in the other variants, the result has no row limit, is grouped per
                    // website and is sorted by summed value, highest first.
                    adapter.FetchTypedList(fields, table, relationPredicateBucket, 0, sort, true, groupBy);

                    return table;
                }
            }
            catch
            {
                return null;
            }
        }
	}
}
