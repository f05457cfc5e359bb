/*
 * Builds and runs grouped, summed queries over the CubeDealItemUser entity through an LLBLGen
 * adapter, and returns one DataTable row per CountryCode in ascending order. Every public method
 * takes the same path. It picks one of four measure fields from the compare and period1 flags,
 * then builds a filter that keeps rows inside an inclusive CurrencyCode range with CylinderType1
 * false and CurrencyID 200 or 100, and finally groups, sorts and fetches. The three variants add
 * one more equality test to both OR branches: on CompanyID, on ProductID, or on CompanyGroupID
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
	public sealed class CubeDealItemUserManager : ManagerBaseClasses.CubeDealItemUserManagerBase
	{
		/// <summary>
		/// Returns totals over all matching rows. Note that endDate comes before startDate in the
		/// parameter list, so callers must pass the end of the range first. No exception ever
		/// leaves this method, so callers must check the result for null.
		/// </summary>
		public static DataTable MGRGetMonthValueForecastTable(DateTime endDate, DateTime startDate, bool compare, bool period1)
		{
			try
			{
				if(endDate==Convert.ToDateTime("") || startDate==Convert.ToDateTime(""))
					throw new Exception("Date cannot be empty");

				// Define the result set fields
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// There are two slots: index 0 is the grouping key and index 1 is the summed
					// measure. The groupBy and sort below refer to slot 0 by index, so reordering
					// these definitions changes what the rows are grouped and sorted on.
					ResultsetFields fields = new ResultsetFields(2);
					fields.DefineField(CubeDealItemUserFieldIndex.CountryCode, 0, "Country Code");	
					// The flags choose which column is summed: period1 with compare gives Rate,
					// period1 alone gives VarValueAverageRate, compare alone gives AverageRate,
					// and neither gives VarRate. All four are aliased "Rate", so callers read the
					// same column name whichever one was picked.
					if(period1)
					{
						if(compare)
							fields.DefineField(CubeDealItemUserFieldIndex.Rate, 1, "Rate", String.Empty, AggregateFunction.Sum);
						else
							fields.DefineField(CubeDealItemUserFieldIndex.VarValueAverageRate, 1, "Rate", String.Empty, AggregateFunction.Sum);
					}
					else
					{
						if(compare)
							fields.DefineField(CubeDealItemUserFieldIndex.AverageRate, 1, "Rate", String.Empty, AggregateFunction.Sum);
						else
							fields.DefineField(CubeDealItemUserFieldIndex.VarRate, 1, "Rate", String.Empty, AggregateFunction.Sum);
					}

					// The bucket ends up as (range AND CurrencyID 200 AND not flagged) OR (range
					// AND CurrencyID 100 AND not flagged), which equals the date range plus
					// CurrencyID in {200, 100}. Each branch must repeat the range and flag tests,
					// or rows with that branch's CurrencyID would pass from any date.
					RelationPredicateBucket filter = new RelationPredicateBucket();
					PredicateExpression expression = new PredicateExpression();

					// Both bounds are inclusive, so a row whose CurrencyCode equals startDate or
					// endDate is counted. If startDate is later than endDate, no row matches and
					// an empty table comes back.
					expression.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CurrencyCode, ComparisonOperator.GreaterEqual, startDate));
					expression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CurrencyCode, ComparisonOperator.LesserEqual, endDate));
					expression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CurrencyID, ComparisonOperator.Equal, 200));
					// Rows with CylinderType1 true are excluded in both branches. For example, a
					// row dated inside the range with CurrencyID 200 but CylinderType1 true adds
					// nothing to its country's sum.
					expression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CylinderType1, ComparisonOperator.Equal, false));

					filter.PredicateExpression.Add(expression);

					PredicateExpression group2 = new PredicateExpression();
					group2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CurrencyCode, ComparisonOperator.GreaterEqual, startDate));
					group2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CurrencyCode, ComparisonOperator.LesserEqual, endDate));
					group2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CurrencyID, ComparisonOperator.Equal, 100));
					group2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CylinderType1, ComparisonOperator.Equal, false));

					// AddWithOr joins group2 to the first branch at the top level, so a row has to
					// satisfy only one of the two branches.
					filter.PredicateExpression.AddWithOr(group2);

					// Grouping on CountryCode makes the Sum aggregate apply per country, so each
					// country with at least one matching row yields exactly one row.
					IGroupByCollection groupBy = new GroupByCollection();
					groupBy.Add((EntityField2)fields[0]);

					ISortExpression sorter = new SortExpression(new SortClause((((EntityField2)fields[0])), null, SortOperator.Ascending));

					DataTable dataToReturn = new DataTable();
					IRelationPredicateBucket filterBucket = filter;
					// Passing 0 as the row limit fetches every group, and true for allowDuplicates
					// means no DISTINCT is applied. The table is filled with the columns "Country
					// Code" and "Rate".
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
		/// Runs the same query as the unfiltered overload, narrowed to one company. Here too
		/// endDate precedes startDate in the signature.
		/// </summary>
		public static DataTable MGRGetMonthValueForecastTable_Company(int companyID, DateTime endDate, DateTime startDate, bool compare , bool period1)
		{
			try
			{
				if(startDate==Convert.ToDateTime("") || endDate==Convert.ToDateTime(""))
					throw new Exception("Date cannot be empty");

				// Define the result set fields
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					ResultsetFields fields = new ResultsetFields(2);
					fields.DefineField(CubeDealItemUserFieldIndex.CountryCode, 0, "Country Code");	
					if(period1)
					{
						if(compare)
							fields.DefineField(CubeDealItemUserFieldIndex.Rate, 1, "Rate", String.Empty, AggregateFunction.Sum);
						else
							fields.DefineField(CubeDealItemUserFieldIndex.VarValueAverageRate, 1, "Rate", String.Empty, AggregateFunction.Sum);
					}
					else
					{
						if(compare)
							fields.DefineField(CubeDealItemUserFieldIndex.AverageRate, 1, "Rate", String.Empty, AggregateFunction.Sum);
						else
							fields.DefineField(CubeDealItemUserFieldIndex.VarRate, 1, "Rate", String.Empty, AggregateFunction.Sum);
					}
					RelationPredicateBucket filter = new RelationPredicateBucket();
					PredicateExpression expression = new PredicateExpression();

					expression.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CurrencyCode, ComparisonOperator.GreaterEqual, startDate));
					expression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CurrencyCode, ComparisonOperator.LesserEqual, endDate));
					// The company test must sit in both OR branches. If it were in only one, rows
					// with the other CurrencyID from every company would get through.
					expression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CompanyID, ComparisonOperator.Equal, companyID));
					expression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CurrencyID, ComparisonOperator.Equal, 200));
					expression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CylinderType1, ComparisonOperator.Equal, false));

					filter.PredicateExpression.Add(expression);

					PredicateExpression group2 = new PredicateExpression();
					group2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CurrencyCode, ComparisonOperator.GreaterEqual, startDate));
					group2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CurrencyCode, ComparisonOperator.LesserEqual, endDate));
					group2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CompanyID, ComparisonOperator.Equal, companyID));
					group2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CurrencyID, ComparisonOperator.Equal, 100));
					group2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CylinderType1, ComparisonOperator.Equal, false));

					filter.PredicateExpression.AddWithOr(group2);

					IGroupByCollection groupBy = new GroupByCollection();
					groupBy.Add((EntityField2)fields[0]);

					ISortExpression sorter = new SortExpression(new SortClause((((EntityField2)fields[0])), null, SortOperator.Ascending));

					DataTable dataToReturn = new DataTable();
					IRelationPredicateBucket filterBucket = filter;
					// Returns one row per CountryCode among this company's matching rows. A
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
		public static DataTable MGRGetMonthValueForecastTable_Product(int productID, DateTime endDate, DateTime startDate, bool compare , bool period1)
		{
			try
			{
				if(startDate==Convert.ToDateTime("") || endDate==Convert.ToDateTime(""))
					throw new Exception("Date cannot be empty");

				// Define the result set fields
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					ResultsetFields fields = new ResultsetFields(2);
					fields.DefineField(CubeDealItemUserFieldIndex.CountryCode, 0, "Country Code");	

					if(period1)
					{
						if(compare)
							fields.DefineField(CubeDealItemUserFieldIndex.Rate, 1, "Rate", String.Empty, AggregateFunction.Sum);
						else
							fields.DefineField(CubeDealItemUserFieldIndex.VarValueAverageRate, 1, "Rate", String.Empty, AggregateFunction.Sum);
					}
					else
					{
						if(compare)
							fields.DefineField(CubeDealItemUserFieldIndex.AverageRate, 1, "Rate", String.Empty, AggregateFunction.Sum);
						else
							fields.DefineField(CubeDealItemUserFieldIndex.VarRate, 1, "Rate", String.Empty, AggregateFunction.Sum);
					}
					RelationPredicateBucket filter = new RelationPredicateBucket();
					PredicateExpression expression = new PredicateExpression();

					expression.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CurrencyCode, ComparisonOperator.GreaterEqual, startDate));
					expression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CurrencyCode, ComparisonOperator.LesserEqual, endDate));
					// ProductID equality is ANDed into each branch, so a row must match the
					// product and also one of the two CurrencyID values.
					expression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.ProductID, ComparisonOperator.Equal, productID));
					expression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CurrencyID, ComparisonOperator.Equal, 200));
					expression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CylinderType1, ComparisonOperator.Equal, false));

					filter.PredicateExpression.Add(expression);

					PredicateExpression group2 = new PredicateExpression();
					group2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CurrencyCode, ComparisonOperator.GreaterEqual, startDate));
					group2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CurrencyCode, ComparisonOperator.LesserEqual, endDate));
					group2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.ProductID, ComparisonOperator.Equal, productID));
					group2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CurrencyID, ComparisonOperator.Equal, 100));
					group2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CylinderType1, ComparisonOperator.Equal, false));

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
		/// Runs the same query narrowed to companies belonging to one company group. This needs
		/// joins because the group ID is not on the cube entity.
		/// </summary>
		public static DataTable MGRGetMonthValueForecastTable_CompanyGroupMember(int companyGroupID, DateTime endDate, DateTime startDate, bool compare, bool period1  )
		{
			try
			{
				if(startDate==Convert.ToDateTime("") || endDate==Convert.ToDateTime(""))
					throw new Exception("Date cannot be empty");

				// Define the result set fields
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					ResultsetFields fields = new ResultsetFields(2);
					fields.DefineField(CubeDealItemUserFieldIndex.CountryCode, 0, "Country Code");	

					if(period1)
					{
						if(compare)
							fields.DefineField(CubeDealItemUserFieldIndex.Rate, 1, "Rate", String.Empty, AggregateFunction.Sum);
						else
							fields.DefineField(CubeDealItemUserFieldIndex.VarValueAverageRate, 1, "Rate", String.Empty, AggregateFunction.Sum);
					}
					else
					{
						if(compare)
							fields.DefineField(CubeDealItemUserFieldIndex.AverageRate, 1, "Rate", String.Empty, AggregateFunction.Sum);
						else
							fields.DefineField(CubeDealItemUserFieldIndex.VarRate, 1, "Rate", String.Empty, AggregateFunction.Sum);
					}
					RelationPredicateBucket filter = new RelationPredicateBucket();

					// The two relations join the cube rows to Company on CompanyID, and Company to
					// CompanyGroupMemberCompanyMap. Without them, the CompanyGroupID predicate
					// would refer to a table that is not in the query.
					filter.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
					filter.Relations.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);

					PredicateExpression expression = new PredicateExpression();
					expression.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CurrencyCode, ComparisonOperator.GreaterEqual, startDate));
					expression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CurrencyCode, ComparisonOperator.LesserEqual, endDate));
					// Filters on the joined map table. A company mapped more than once to the same
					// group has its rows joined, and so summed, once per mapping.
					expression.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupID, ComparisonOperator.Equal, companyGroupID));
					expression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CurrencyID, ComparisonOperator.Equal, 200));
					expression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CylinderType1, ComparisonOperator.Equal, false));

					filter.PredicateExpression.Add(expression);

					PredicateExpression group2 = new PredicateExpression();
					group2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CurrencyCode, ComparisonOperator.GreaterEqual, startDate));
					group2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CurrencyCode, ComparisonOperator.LesserEqual, endDate));
					group2.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupID, ComparisonOperator.Equal, companyGroupID));
					group2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CurrencyID, ComparisonOperator.Equal, 100));
					group2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CylinderType1, ComparisonOperator.Equal, false));

					filter.PredicateExpression.AddWithOr(group2);

					IGroupByCollection groupBy = new GroupByCollection();
					// Grouping is still on the cube's CountryCode, so group members in the same
					// country are summed together into one row.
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
