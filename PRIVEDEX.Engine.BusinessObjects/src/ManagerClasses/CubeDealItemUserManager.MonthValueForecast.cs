/*
 * Builds and runs grouped, summed queries over the CubeDealItemUser entity through an LLBLGen
 * adapter, and returns one DataTable row per CubeMonth in ascending order. Every public method
 * takes the same path. It picks one of four measure fields from the sales and weighted flags,
 * then builds a filter that keeps rows inside an inclusive CubeDate range with Deleted
 * false and DealStateID 200 or 100, and finally groups, sorts and fetches. The three variants add
 * one more equality test to both OR branches: on CompanyID, on ProductID, or on CompanyGroupMemberID
 * through two joins. Calls share no state, and each one opens and disposes its own adapter.
 */
using System;
using System.Data;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.BusinessObjects.Utilities;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
	/// <summary>
	/// Manager class for working with the CubeDealItemUserEntity Business Object.
	/// </summary>
	/// <remarks>This class contains manager functions that should always be available, regardless of the Adapter/Selfservicing targeted in the generator.
	/// If in those projects these manager functions are not to be used, they are still available in the file, and can be removed afterwards.
	/// </remarks>
	public sealed partial class CubeDealItemUserManager : ManagerBaseClasses.CubeDealItemUserManagerBase
	{
		/// <summary>
		/// Returns totals per month over all matching rows. No exception ever
		/// leaves this method, so callers must check the result for null.
		/// </summary>
		public static DataTable MGRGetMonthValueForecastTable(DateTime startDate, DateTime endDate, bool sales, bool weighted)
		{
			try
			{
				if(endDate==new DateTime(1900, 1, 1) || startDate==new DateTime(1900, 1, 1))
					throw new Exception("Date cannot be empty");

				// Define the result set fields
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// There are two slots: index 0 is the grouping key and index 1 is the summed
					// measure. The groupBy and sort below refer to slot 0 by index, so reordering
					// these definitions changes what the rows are grouped and sorted on.
					ResultsetFields fields = new ResultsetFields(2);
					fields.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "Date");	
					// The flags choose which column is summed: weighted with sales
					// gives the weighted sale value, weighted alone the weighted profit,
					// sales alone the sale value, and neither the profit. All four are aliased
					// "MonthTotal", so callers read the same column name whichever one was picked.
					if(weighted)
					{
						if(sales)
							fields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineSaleValue, 1, "MonthTotal", String.Empty, AggregateFunction.Sum);
						else
							fields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineProfitValue, 1, "MonthTotal", String.Empty, AggregateFunction.Sum);
					}
					else
					{
						if(sales)
							fields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1, "MonthTotal", String.Empty, AggregateFunction.Sum);
						else
							fields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1, "MonthTotal", String.Empty, AggregateFunction.Sum);
					}

					// The bucket ends up as (range AND DealStateID 200 AND not flagged) OR (range
					// AND DealStateID 100 AND not flagged), which equals the date range plus
					// DealStateID in {200, 100}. Each branch must repeat the range and flag tests,
					// or rows with that branch's DealStateID would pass from any date.
					RelationPredicateBucket filter = new RelationPredicateBucket();
					PredicateExpression expression = new PredicateExpression();

					// Both bounds are inclusive, so a row whose CubeDate equals startDate or
					// endDate is counted. If startDate is later than endDate, no row matches and
					// an empty table comes back.
					expression.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, startDate));
					expression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, endDate));
					expression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
					// Rows with Deleted true are excluded in both branches. For example, a
					// row dated inside the range with DealStateID 200 but Deleted true adds
					// nothing to its month's sum.
					expression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));

					filter.PredicateExpression.Add(expression);

					PredicateExpression group2 = new PredicateExpression();
					group2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, startDate));
					group2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, endDate));
					group2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 100));
					group2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));

					// AddWithOr joins group2 to the first branch at the top level, so a row has to
					// satisfy only one of the two branches.
					filter.PredicateExpression.AddWithOr(group2);

					// Grouping on CubeMonth makes the Sum aggregate apply per month, so each
					// month with at least one matching row yields exactly one row.
					IGroupByCollection groupBy = new GroupByCollection();
					groupBy.Add((EntityField2)fields[0]);

					ISortExpression sorter = new SortExpression(new SortClause((((EntityField2)fields[0])), null, SortOperator.Ascending));

					DataTable dataToReturn = new DataTable();
					IRelationPredicateBucket filterBucket = filter;
					// Passing 0 as the row limit fetches every group, and true for allowDuplicates
					// means no DISTINCT is applied. The table is filled with the columns "Date" and
					// "MonthTotal".
					adapter.FetchTypedList(fields, dataToReturn, filterBucket, 0, sorter, true, groupBy);

					return dataToReturn;
				}
			}
			catch(Exception ex)
			{
				// By the time control reaches this point, leaving the using block has already
				// disposed the adapter.
				return null;
			}
		}

		/// <summary>
		/// Runs the same query as the unfiltered overload, narrowed to one company.
		/// </summary>
		public static DataTable MGRGetMonthValueForecastTable_Company(int companyID, DateTime startDate, DateTime endDate, bool sales , bool weighted)
		{
			try
			{
				if(startDate==new DateTime(1900, 1, 1) || endDate==new DateTime(1900, 1, 1))
					throw new Exception("Date cannot be empty");

				// Define the result set fields
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					ResultsetFields fields = new ResultsetFields(2);
					fields.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "Date");	
					if(weighted)
					{
						if(sales)
							fields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineSaleValue, 1, "MonthTotal", String.Empty, AggregateFunction.Sum);
						else
							fields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineProfitValue, 1, "MonthTotal", String.Empty, AggregateFunction.Sum);
					}
					else
					{
						if(sales)
							fields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1, "MonthTotal", String.Empty, AggregateFunction.Sum);
						else
							fields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1, "MonthTotal", String.Empty, AggregateFunction.Sum);
					}
					RelationPredicateBucket filter = new RelationPredicateBucket();
					PredicateExpression expression = new PredicateExpression();

					expression.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, startDate));
					expression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, endDate));
					// The company test must sit in both OR branches. If it were in only one, rows
					// with the other DealStateID from every company would get through.
					expression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CompanyID, ComparisonOperator.Equal, companyID));
					expression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
					expression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));

					filter.PredicateExpression.Add(expression);

					PredicateExpression group2 = new PredicateExpression();
					group2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, startDate));
					group2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, endDate));
					group2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CompanyID, ComparisonOperator.Equal, companyID));
					group2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 100));
					group2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));

					filter.PredicateExpression.AddWithOr(group2);

					IGroupByCollection groupBy = new GroupByCollection();
					groupBy.Add((EntityField2)fields[0]);

					ISortExpression sorter = new SortExpression(new SortClause((((EntityField2)fields[0])), null, SortOperator.Ascending));

					DataTable dataToReturn = new DataTable();
					IRelationPredicateBucket filterBucket = filter;
					// Returns one row per CubeMonth among this company's matching rows. A
					// companyID with no rows yields an empty table, not null.
					adapter.FetchTypedList(fields, dataToReturn, filterBucket, 0, sorter, true, groupBy);

					return dataToReturn;
				}
			}
			catch(Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Runs the same query narrowed to one product ID, with the product test repeated in both
		/// branches.
		/// </summary>
		public static DataTable MGRGetMonthValueForecastTable_Product(int productID, DateTime startDate, DateTime endDate, bool sales , bool weighted)
		{
			try
			{
				if(startDate==new DateTime(1900, 1, 1) || endDate==new DateTime(1900, 1, 1))
					throw new Exception("Date cannot be empty");

				// Define the result set fields
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					ResultsetFields fields = new ResultsetFields(2);
					fields.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "Date");	

					if(weighted)
					{
						if(sales)
							fields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineSaleValue, 1, "MonthTotal", String.Empty, AggregateFunction.Sum);
						else
							fields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineProfitValue, 1, "MonthTotal", String.Empty, AggregateFunction.Sum);
					}
					else
					{
						if(sales)
							fields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1, "MonthTotal", String.Empty, AggregateFunction.Sum);
						else
							fields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1, "MonthTotal", String.Empty, AggregateFunction.Sum);
					}
					RelationPredicateBucket filter = new RelationPredicateBucket();
					PredicateExpression expression = new PredicateExpression();

					expression.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, startDate));
					expression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, endDate));
					// ProductID equality is ANDed into each branch, so a row must match the
					// product and also one of the two DealStateID values.
					expression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.ProductID, ComparisonOperator.Equal, productID));
					expression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
					expression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));

					filter.PredicateExpression.Add(expression);

					PredicateExpression group2 = new PredicateExpression();
					group2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, startDate));
					group2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, endDate));
					group2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.ProductID, ComparisonOperator.Equal, productID));
					group2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 100));
					group2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));

					filter.PredicateExpression.AddWithOr(group2);

					IGroupByCollection groupBy = new GroupByCollection();
					groupBy.Add((EntityField2)fields[0]);

					ISortExpression sorter = new SortExpression(new SortClause((((EntityField2)fields[0])), null, SortOperator.Ascending));

					DataTable dataToReturn = new DataTable();
					IRelationPredicateBucket filterBucket = filter;
					// An unknown productID still returns an empty table rather than null.
					adapter.FetchTypedList(fields, dataToReturn, filterBucket, 0, sorter, true, groupBy);
					return dataToReturn;
				}
			}
			catch(Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Runs the same query narrowed to companies belonging to one company group member. This needs
		/// joins because the member ID is not on the cube entity.
		/// </summary>
		public static DataTable MGRGetMonthValueForecastTable_CompanyGroupMember(int companyGroupMemberID, DateTime startDate, DateTime endDate, bool sales, bool weighted  )
		{
			try
			{
				if(startDate==new DateTime(1900, 1, 1) || endDate==new DateTime(1900, 1, 1))
					throw new Exception("Date cannot be empty");

				// Define the result set fields
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					ResultsetFields fields = new ResultsetFields(2);
					fields.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "Date");	

					if(weighted)
					{
						if(sales)
							fields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineSaleValue, 1, "MonthTotal", String.Empty, AggregateFunction.Sum);
						else
							fields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineProfitValue, 1, "MonthTotal", String.Empty, AggregateFunction.Sum);
					}
					else
					{
						if(sales)
							fields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1, "MonthTotal", String.Empty, AggregateFunction.Sum);
						else
							fields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1, "MonthTotal", String.Empty, AggregateFunction.Sum);
					}
					RelationPredicateBucket filter = new RelationPredicateBucket();

					// The two relations join the cube rows to Company on CompanyID, and Company to
					// CompanyGroupMemberCompanyMap. Without them, the CompanyGroupMemberID predicate
					// would refer to a table that is not in the query.
					filter.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
					filter.Relations.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);

					PredicateExpression expression = new PredicateExpression();
					expression.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, startDate));
					expression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, endDate));
					// Filters on the joined map table. A company mapped more than once to the same
					// member has its rows joined, and so summed, once per mapping.
					expression.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberID, ComparisonOperator.Equal, companyGroupMemberID));
					expression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
					expression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));

					filter.PredicateExpression.Add(expression);

					PredicateExpression group2 = new PredicateExpression();
					group2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, startDate));
					group2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, endDate));
					group2.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberID, ComparisonOperator.Equal, companyGroupMemberID));
					group2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 100));
					group2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));

					filter.PredicateExpression.AddWithOr(group2);

					IGroupByCollection groupBy = new GroupByCollection();
					// Grouping is still on the cube's CubeMonth, so group members in the same
					// month are summed together into one row.
					groupBy.Add((EntityField2)fields[0]);

					ISortExpression sorter = new SortExpression(new SortClause((((EntityField2)fields[0])), null, SortOperator.Ascending));

					DataTable dataToReturn = new DataTable();
					IRelationPredicateBucket filterBucket = filter;
					adapter.FetchTypedList(fields, dataToReturn, filterBucket, 0, sorter, true, groupBy);

					return dataToReturn;
				}
			}
			catch(Exception ex)
			{
				// Callers should treat null as a failed fetch, which is distinct from an empty
				// table meaning no matching rows.
				return null;
			}
		}
	}
}
