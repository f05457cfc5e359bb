/*
 * Three static query builders share one pattern: reject a month bound equal to
 * the 1900-01-01 sentinel, open an adapter from LLBLAdapter.GetNew, define three result columns,
 * join entities, filter and group, then fill a DataTable. The first two columns are always the
 * CubeMonth value and a name column, and the third is the Sum of a value field picked by the bool
 * flags. Rows are grouped on the two name columns and sorted with the largest sum first. Each
 * method is self-contained, holds no shared state and needs no call order, and any exception in it
 * becomes a null result.
 */
namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
	using System;
	using System.Data;

	using PRIVEDEX.Engine.DatabaseSpecific;
	using PRIVEDEX.Engine.EntityClasses;
	using PRIVEDEX.Engine.FactoryClasses;
	using PRIVEDEX.Engine.HelperClasses;
	using PRIVEDEX.Engine.RelationClasses;
	using PRIVEDEX.Engine.BusinessObjects.Utilities;
	using PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses;	
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Business methods manager for CubeDealItemUserEntity
	/// </summary>
	public sealed partial class CubeDealItemUserManager : CubeDealItemUserManagerBase
	{
		#region MGRGetMonthProductGroupValueActualTable_CompanyGroupMember

		/// <summary>
		/// Returns one row per distinct CubeMonth and member pair for items whose company maps
		/// to companyGroupMemberID and whose product maps into ProductGroupID; sales picks whether
		/// the sale or the profit value is summed.
		/// </summary>
		public static DataTable MGRGetMonthProductGroupValueActualTable_CompanyGroupMember(int companyGroupMemberID, DateTime startMonth, DateTime endMonth, bool sales, int ProductGroupID)
		{
			// Both the month check below and any database failure land in the catch, so callers
			// see null rather than an exception and must test for it.
			try
			{
				// Either bound equal to the default date counts as unset, and the query is
				// skipped.
				if( startMonth == new DateTime(1900, 1, 1) || endMonth == new DateTime(1900, 1, 1) ) 
				{
					throw new Exception("Month field is invalid");
				}
				// The using block disposes the adapter on the normal return and when an exception
				// leaves the block.
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					//Create an element to store the query
					ResultsetFields columns = new ResultsetFields(3);

					//Add the fields to be returned
					columns.DefineField(CubeDealItemUserFieldIndex.CubeMonth,0,"CalendarDate","");
					// Columns 0 and 1 are the grouping keys, and column 2 is the only aggregate,
					// so the group-by below must list exactly columns[0] and columns[1].
					columns.DefineField(ProductGroupMemberFieldIndex.Name,1,"CubeItemText","");
					if(sales)
						columns.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue,2,"CubeItemValue","",SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.Sum);
					else
						columns.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue,2,"CubeItemValue","",SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.Sum);

					//Setup the relations
					IRelationPredicateBucket relationRelationPredicateBucket = new RelationPredicateBucket();
					// The joins run from the deal item through product, product-to-member map and
					// member to product group, so each item yields one row per mapping of its
					// product.
					relationRelationPredicateBucket.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
					relationRelationPredicateBucket.Relations.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);
					relationRelationPredicateBucket.Relations.Add(ProductGroupMemberProductMapEntity.Relations.ProductGroupMemberEntityUsingProductGroupMemberID);
					relationRelationPredicateBucket.Relations.Add(ProductGroupMemberEntity.Relations.ProductGroupEntityUsingProductGroupID);
					// A second chain joins the item's company to its company-group-member map,
					// which the filter on CompanyGroupMemberID needs.
					relationRelationPredicateBucket.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
					relationRelationPredicateBucket.Relations.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);

					//Setup the filter
					IPredicateExpression filterRelationPredicateBucket = new PredicateExpression();
					// startMonth is the lower bound and endMonth the upper, both inclusive; if
					// startMonth is later than endMonth no row matches and an empty table comes
					// back.
					filterRelationPredicateBucket.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate,SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.GreaterEqual,startMonth));
					filterRelationPredicateBucket.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate,SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.LessEqual,endMonth));
					filterRelationPredicateBucket.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberID,SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal,companyGroupMemberID));
					filterRelationPredicateBucket.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupID,SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal,ProductGroupID));
					// Only rows with DealStateID 200 that are not flagged Deleted are summed.
					filterRelationPredicateBucket.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID,SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal,200));
					filterRelationPredicateBucket.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted,SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal,false));
					relationRelationPredicateBucket.PredicateExpression.Add(filterRelationPredicateBucket);

					IGroupByCollection groupRelationPredicateBucket = new GroupByCollection();
					groupRelationPredicateBucket.Add(columns[0]);
					groupRelationPredicateBucket.Add(columns[1]);

					//Setup the sorting
					ISortExpression sortRelationPredicateBucket = new SortExpression(new SortClause(columns[2],null,SortOperator.Descending));

					//Declare the DataTable
					DataTable dt = new DataTable();

					// A row limit of 0 returns every group, and allowing duplicates keeps the
					// grouped rows as the database returns them.
					adapter.FetchTypedList(columns, dt, relationRelationPredicateBucket, 0, sortRelationPredicateBucket,true, groupRelationPredicateBucket);
					return dt;
				}
			}
			catch (Exception ex)
			{
				// A failed month check or query gives null, while a valid range with no matching
				// rows gives an empty table.
				System.Diagnostics.Trace.TraceError(ex.ToString());
				return null;
			}
		}

		#endregion
		#region MGRGetMonthProductGroupValueActualTable_ProductGroupMember

		/// <summary>
		/// Gives the same rows as the company version but narrows items to products mapped to
		/// productGroupMemberID rather than filtering by company.
		/// </summary>
		public static DataTable MGRGetMonthProductGroupValueActualTable_ProductGroupMember(int productGroupMemberID, DateTime startMonth, DateTime endMonth, bool sales, int ProductGroupID)
		{
			try
			{
				if( startMonth == new DateTime(1900, 1, 1) || endMonth == new DateTime(1900, 1, 1) ) 
				{
					throw new Exception("Month field is invalid");
				}
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					//Create an element to store the query
					ResultsetFields columns = new ResultsetFields(3);

					//Add the fields to be returned
					columns.DefineField(CubeDealItemUserFieldIndex.CubeMonth,0,"CalendarDate","");
					columns.DefineField(ProductGroupMemberFieldIndex.Name,1,"CubeItemText","");
					if(sales)
						columns.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue,2,"CubeItemValue","",SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.Sum);
					else
						columns.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue,2,"CubeItemValue","",SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.Sum);

					//Setup the relations
					IRelationPredicateBucket relationRelationPredicateBucket = new RelationPredicateBucket();
					relationRelationPredicateBucket.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
					relationRelationPredicateBucket.Relations.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);
					relationRelationPredicateBucket.Relations.Add(ProductGroupMemberProductMapEntity.Relations.ProductGroupMemberEntityUsingProductGroupMemberID);
					relationRelationPredicateBucket.Relations.Add(ProductGroupMemberEntity.Relations.ProductGroupEntityUsingProductGroupID);
					// This separate relation set serves only the IN subquery below, and the
					// ProductGroup join is left out because the subquery filters on the member
					// alone.
					RelationCollection relations = new RelationCollection();
					relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
					relations.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);
					relations.Add(ProductGroupMemberProductMapEntity.Relations.ProductGroupMemberEntityUsingProductGroupMemberID);

					//Setup the filter
					IPredicateExpression filterRelationPredicateBucket = new PredicateExpression();
					// Same inclusive range as the other methods: startMonth is the start and
					// endMonth the end.
					filterRelationPredicateBucket.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate,SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.GreaterEqual,startMonth));
					filterRelationPredicateBucket.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate,SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.LessEqual,endMonth));
					filterRelationPredicateBucket.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupID,SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal,ProductGroupID));
					filterRelationPredicateBucket.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID,SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal,200));
					filterRelationPredicateBucket.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted,SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal,false));

					// The subquery selects the ProductID of items whose product maps to
					// productGroupMemberID, and the outer item's ProductID must be in that set.
					// Rows still come from the outer member joins, so a product in that member and
					// in another member of the same group appears under both member names.
					filterRelationPredicateBucket.AddWithAnd(
							new FieldCompareSetPredicate(
							EntityFieldFactory.Create(CubeDealItemUserFieldIndex.ProductID),
							null,
							EntityFieldFactory.Create(CubeDealItemUserFieldIndex.ProductID),
							null,
							SetOperator.In,
							PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupMemberID,SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, productGroupMemberID),
							relations,
							false));
					// The whole AND chain, subquery included, becomes the bucket's predicate; the
					// relations added to the bucket itself serve only the outer query.
					relationRelationPredicateBucket.PredicateExpression.Add(filterRelationPredicateBucket);

					IGroupByCollection groupRelationPredicateBucket = new GroupByCollection();
					groupRelationPredicateBucket.Add(columns[0]);
					groupRelationPredicateBucket.Add(columns[1]);

					//Setup the sorting
					ISortExpression sortRelationPredicateBucket = new SortExpression(new SortClause(columns[2],null,SortOperator.Descending));

					//Declare the DataTable
					DataTable dt = new DataTable();

					adapter.FetchTypedList(columns, dt, relationRelationPredicateBucket, 0, sortRelationPredicateBucket,true, groupRelationPredicateBucket);
					return dt;
				}
			}
			catch (Exception ex)
			{
				// Callers get null for an unset month or any query failure.
				System.Diagnostics.Trace.TraceError(ex.ToString());
				return null;
			}
		}

		#endregion
		#region MGRGetMonthCompanyValueForecastTable

		/// <summary>
		/// Groups by company name instead of product group, and sums items of deal state 200 or 100
		/// within the range.
		/// </summary>
		public static DataTable MGRGetMonthCompanyValueForecastTable(DateTime startMonth, DateTime endMonth, bool sales, bool weighted)
		{
			try
			{
				if( startMonth == new DateTime(1900, 1, 1) || endMonth == new DateTime(1900, 1, 1) ) 
				{
					throw new Exception("Month field is invalid");
				}
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					//Create an element to store the query
					ResultsetFields columns = new ResultsetFields(3);

					//Add the fields to be returned
					columns.DefineField(CubeDealItemUserFieldIndex.CubeMonth,0,"CalendarDate","");
					columns.DefineField(CompanyFieldIndex.Display,1,"CubeItemText","");
					// The flags choose the summed column: weighted with sales
					// gives the weighted sale value, weighted alone the weighted profit, sales
					// alone the sale value, and neither the profit.
					if(weighted)
					{
						if(sales)
						{
							columns.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineSaleValue,2,"CubeItemValue","",SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.Sum);
						}
						else
						{
							columns.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineProfitValue,2,"CubeItemValue","",SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.Sum);
						}
					}
					else
					{
						if(sales)
						{
							columns.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue,2,"CubeItemValue","",SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.Sum);
						}
						else
						{
							columns.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue,2,"CubeItemValue","",SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.Sum);
						}
					}

					//Setup the relations
					IRelationPredicateBucket relationRelationPredicateBucket = new RelationPredicateBucket();
					// Only the company join is needed, since no product grouping or product filter
					// is used here.
					relationRelationPredicateBucket.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);

					//Setup the filter
					IPredicateExpression filterRelationPredicateBucket = new PredicateExpression();
					// This first block matches state 200 rows in the range that are not deleted.
					filterRelationPredicateBucket.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate,SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.GreaterEqual,startMonth));
					filterRelationPredicateBucket.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate,SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.LessEqual,endMonth));
					filterRelationPredicateBucket.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID,SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal,200));
					filterRelationPredicateBucket.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted,SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal,false));
					relationRelationPredicateBucket.PredicateExpression.Add(filterRelationPredicateBucket);

					// The date and Deleted conditions are repeated in this second block because
					// it is ORed in; without them, state 100 rows from any date, deleted ones
					// included, would be summed.
					IPredicateExpression filterRelationPredicateBucket1 = new PredicateExpression();
					filterRelationPredicateBucket1.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate,SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.GreaterEqual,startMonth));
					filterRelationPredicateBucket1.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate,SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.LessEqual,endMonth));
					filterRelationPredicateBucket1.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID,SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal,100));
					filterRelationPredicateBucket1.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted,SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal,false));
					// The bucket predicate reads (block for state 200) OR (block for state 100), so
					// both deal states feed the same company sums.
					relationRelationPredicateBucket.PredicateExpression.AddWithOr(filterRelationPredicateBucket1);

					IGroupByCollection groupRelationPredicateBucket = new GroupByCollection();
					groupRelationPredicateBucket.Add(columns[0]);
					groupRelationPredicateBucket.Add(columns[1]);

					//Setup the sorting
					ISortExpression sortRelationPredicateBucket = new SortExpression(new SortClause(columns[2],null,SortOperator.Descending));

					//Declare the DataTable
					DataTable dt = new DataTable();

					// Each result row holds a CubeMonth value, a company name and the summed
					// value, ordered from the largest sum down.
					adapter.FetchTypedList(columns, dt, relationRelationPredicateBucket, 0, sortRelationPredicateBucket,true, groupRelationPredicateBucket);
					return dt;
				}
			}
			catch (Exception ex)
			{
				// Callers get null both for an unset month and for a failed query.
				System.Diagnostics.Trace.TraceError(ex.ToString());
				return null;
			}
		}

		#endregion
	}
}
