/*
 * Builds a two-column DataTable of a grouping name and a summed deal value, for deals whose
 * CubeDate lies in an inclusive range. Every method takes the same steps: reject the 01-01-1900
 * date, choose the summed column from the two flags, join the entities that lead to the filtering
 * group, OR two predicate blocks that differ only in DealStateID, then group by the name and
 * sort by the sum, largest first. Calls share no state, and each opens and disposes its own
 * adapter. Any exception, including the date check, ends in a null return instead of a table.
 */
using System;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.BusinessObjects.Utilities;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
	/// <summary>
	/// CubeDealItemUserManager
	/// </summary>
	public sealed partial class CubeDealItemUserManager : BusinessObjects.ManagerBaseClasses.CubeDealItemUserManagerBase
	{
		/// <summary>
		/// Sums deal value per product name for deals linked to prmProductGroupMemberID.
		/// prmWeighted picks the weighted columns over the plain ones, and
		/// prmSales picks sale over profit, so there are four possible source
		/// columns.
		/// </summary>
		public static System.Data.DataTable MGRGetProductValueForecastTable_ProductGroupMember(int prmProductGroupMemberID, System.DateTime prmStartDate, System.DateTime prmEndDate, bool prmSales, bool prmWeighted)
		{
			try
			{
				// Either date equal to 01-01-1900 throws, and the catch below turns that into
				// null, so the caller gets the same result as for a failed fetch.
				if(prmStartDate == Convert.ToDateTime("01-01-1900")|| prmEndDate == Convert.ToDateTime("01-01-1900"))
					throw(new Exception("Please.Check.DateFields"));
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// Column 0 is the grouping name and column 1 is the sum. The group-by and the
					// sort below refer to these by index, so the order must stay as it is.
					ResultsetFields resultFields = new ResultsetFields(2);
					resultFields.DefineField(ProductFieldIndex.Name, 0, "ProductName", "");
					// Every branch gives column 1 the alias "SUM", so callers read the sum by one
					// column name whatever the flags.
					if(prmWeighted == true)
					{
						if(prmSales == true)
							resultFields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineSaleValue, 1, "SUM", "", AggregateFunction.Sum);
						else
							resultFields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineProfitValue, 1, "SUM", "", AggregateFunction.Sum);
					}
					else
					{
						if(prmSales == true)
							resultFields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1, "SUM", "", AggregateFunction.Sum);
						else
							resultFields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1, "SUM", "", AggregateFunction.Sum);
					}
					// The relations join deal item to product and product to its group-member
					// mapping, which puts ProductGroupMemberID within reach of the predicates.
					IRelationPredicateBucket filter = new RelationPredicateBucket();
					filter.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
					filter.Relations.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);
					// The first block requires CubeDate between prmStartDate and prmEndDate
					// inclusive, the matching member, DealStateID 200 and a row that is not
					// deleted.
					IPredicateExpression andPredicate = new PredicateExpression();andPredicate.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, prmEndDate));andPredicate.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, prmStartDate)); andPredicate.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID, ComparisonOperator.Equal, prmProductGroupMemberID));andPredicate.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200)); andPredicate.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
					filter.PredicateExpression.Add(andPredicate);
					// The second block repeats every condition with DealStateID 100 and is ORed
					// with the first, so only rows of type 100 or 200 are kept. For example, a
					// non-deleted deal of type 100 dated on prmStartDate is counted, while a row
					// of any other type, or a deleted row, is not.
					IPredicateExpression andPredicate2 = new PredicateExpression();andPredicate2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, prmEndDate));andPredicate2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, prmStartDate)); andPredicate2.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID, ComparisonOperator.Equal, prmProductGroupMemberID));andPredicate2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 100)); andPredicate2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
					filter.PredicateExpression.AddWithOr(andPredicate2);
					// Grouping by product name puts products that share a name into one row.
					IGroupByCollection GroupBy = new GroupByCollection();
					GroupBy.Add(resultFields[0]);
					// The sort runs on the aggregated column 1, so the largest total comes first.
					ISortExpression mySorter = new SortExpression(new SortClause(resultFields[1],null, SortOperator.Descending));
					DataTable dt = new DataTable();
					// A maximum count of 0 returns every group, and the adapter fills dt with the
					// grouped, sorted rows.
					adapter.FetchTypedList(resultFields, dt, filter, 0, mySorter, true, GroupBy);
					return dt;
				}
			}
			catch (Exception ex)
			{
				// Every exception is swallowed here, so null alone cannot tell a rejected date
				// from a failed fetch.
				System.Diagnostics.Trace.TraceError(ex.ToString());
				return null;
			}
		}

		/// <summary>
		/// Gives the same kind of sums per company group member name, limited to members of
		/// prmCompanyGroupID. The parameter order differs from the product-group-member method: the
		/// dates come first and the group id comes last.
		/// </summary>
		public static System.Data.DataTable MGRGetCompanyGroupValueForecastTable(System.DateTime prmStartDate, System.DateTime prmEndDate, bool prmSales, bool prmWeighted, int prmCompanyGroupID)
		{
			try
			{
				if(prmStartDate == Convert.ToDateTime("01-01-1900")|| prmEndDate == Convert.ToDateTime("01-01-1900"))
					throw(new Exception("Please.Check.DateFields"));
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					ResultsetFields resultFields = new ResultsetFields(2);
					// Column 0 holds the company group member's name under the alias CompanyName,
					// not a company's own name.
					resultFields.DefineField(CompanyGroupMemberFieldIndex.Name, 0, "CompanyName", "");
					if(prmWeighted == true)
					{
						if(prmSales == true)
							resultFields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineSaleValue, 1, "SUM", "", AggregateFunction.Sum);
						else
							resultFields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineProfitValue, 1, "SUM", "", AggregateFunction.Sum);
					}
					else
					{
						if(prmSales == true)
							resultFields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1, "SUM", "", AggregateFunction.Sum);
						else
							resultFields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1, "SUM", "", AggregateFunction.Sum);
					}
					IRelationPredicateBucket filter = new RelationPredicateBucket();
					// The chain from deal item to company, member mapping, group member and group
					// lets the predicates test CompanyGroupMember.CompanyGroupID. A company mapped
					// to several members of the group adds its deals to each of those members'
					// rows.
					filter.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
					filter.Relations.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);
					filter.Relations.Add(CompanyGroupMemberCompanyMapEntity.Relations.CompanyGroupMemberEntityUsingCompanyGroupMemberID);
					filter.Relations.Add(CompanyGroupMemberEntity.Relations.CompanyGroupEntityUsingCompanyGroupID);
					// As in the product table, the two blocks differ only in DealStateID (200
					// here, 100 in the next). Only those two types are summed, within the
					// inclusive date range, for this group, and without deleted row.
					IPredicateExpression andPredicate = new PredicateExpression();andPredicate.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, prmEndDate));andPredicate.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, prmStartDate)); andPredicate.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupID, ComparisonOperator.Equal, prmCompanyGroupID));andPredicate.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200)); andPredicate.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
					filter.PredicateExpression.Add(andPredicate);
					IPredicateExpression andPredicate2 = new PredicateExpression();andPredicate2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, prmEndDate));andPredicate2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, prmStartDate)); andPredicate2.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupID, ComparisonOperator.Equal, prmCompanyGroupID));andPredicate2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 100)); andPredicate2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
					filter.PredicateExpression.AddWithOr(andPredicate2);
					IGroupByCollection GroupBy = new GroupByCollection();
					GroupBy.Add(resultFields[0]);
					// Members are listed from the largest summed value down.
					ISortExpression mySorter = new SortExpression(new SortClause(resultFields[1],null, SortOperator.Descending));
					DataTable dt = new DataTable();
					// The name grouping merges any members of the group that share a name.
					adapter.FetchTypedList(resultFields, dt, filter, 0, mySorter, true, GroupBy);
					return dt;
				}
			}
			catch (Exception ex)
			{
				System.Diagnostics.Trace.TraceError(ex.ToString());
				return null;
			}
		}

		/// <summary>
		/// Works like the company-group table but for one product, so each row shows how much of
		/// prmProductID one member of the group dealt in the range.
		/// </summary>
		public static System.Data.DataTable MGRGetCompanyGroupValueForecastTable_Product(int prmProductID, System.DateTime prmStartDate, System.DateTime prmEndDate, bool prmSales, bool prmWeighted, int prmCompanyGroupID)
		{
			try
			{
				if(prmStartDate == Convert.ToDateTime("01-01-1900")|| prmEndDate == Convert.ToDateTime("01-01-1900"))
					throw(new Exception("Please.Check.DateFields"));
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					ResultsetFields resultFields = new ResultsetFields(2);
					// Grouping stays on the member name, not on the product, so the product filter
					// narrows the sums without adding rows.
					resultFields.DefineField(CompanyGroupMemberFieldIndex.Name, 0, "CompanyName", "");
					if(prmWeighted == true)
					{
						if(prmSales == true)
							resultFields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineSaleValue, 1, "SUM", "", AggregateFunction.Sum);
						else
							resultFields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineProfitValue, 1, "SUM", "", AggregateFunction.Sum);
					}
					else
					{
						if(prmSales == true)
							resultFields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1, "SUM", "", AggregateFunction.Sum);
						else
							resultFields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1, "SUM", "", AggregateFunction.Sum);
					}
					IRelationPredicateBucket filter = new RelationPredicateBucket();
					filter.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
					filter.Relations.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);
					filter.Relations.Add(CompanyGroupMemberCompanyMapEntity.Relations.CompanyGroupMemberEntityUsingCompanyGroupMemberID);
					filter.Relations.Add(CompanyGroupMemberEntity.Relations.CompanyGroupEntityUsingCompanyGroupID);
					// The ProductID test is on the deal item itself, so no product join is needed.
					// It appears in both OR blocks, which keeps the restriction for types 200 and
					// 100 alike.
					IPredicateExpression andPredicate = new PredicateExpression();andPredicate.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, prmEndDate));andPredicate.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, prmStartDate)); andPredicate.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupID, ComparisonOperator.Equal, prmCompanyGroupID)); andPredicate.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.ProductID, ComparisonOperator.Equal, prmProductID));andPredicate.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200)); andPredicate.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
					filter.PredicateExpression.Add(andPredicate);
					IPredicateExpression andPredicate2 = new PredicateExpression();andPredicate2.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, prmEndDate));andPredicate2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, prmStartDate)); andPredicate2.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupID, ComparisonOperator.Equal, prmCompanyGroupID)); andPredicate2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.ProductID, ComparisonOperator.Equal, prmProductID));andPredicate2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 100)); andPredicate2.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
					filter.PredicateExpression.AddWithOr(andPredicate2);
					IGroupByCollection GroupBy = new GroupByCollection();
					GroupBy.Add(resultFields[0]);
					ISortExpression mySorter = new SortExpression(new SortClause(resultFields[1],null, SortOperator.Descending));
					DataTable dt = new DataTable();
					// When no deal matches, dt comes back with no rows rather than null; null
					// comes only from the catch.
					adapter.FetchTypedList(resultFields, dt, filter, 0, mySorter, true, GroupBy);
					return dt;
				}
			}
			catch (Exception ex)
			{
				// Like the other methods, this turns both the date check and any database error
				// into null.
				System.Diagnostics.Trace.TraceError(ex.ToString());
				return null;
			}
		}
	}
}
