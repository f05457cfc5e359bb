/*
 * Four static queries on a partial manager class each return a three-column table: month, a
 * group member name, and a summed amount. The sum covers cube rows in deal state 200 inside an
 * inclusive date range, excluding deleted rows. Each method opens its own
 * adapter, joins the cube rows to company or product group tables through a relation bucket, and
 * adds an AND-ed filter set. It then groups by the first two columns, sorts by the sum in
 * descending order, and fetches into a new DataTable. The methods share no state. Any exception,
 * including the date check, yields null instead of a table.
 */
using System;
using System.Data;
using PRIVEDEX.Generic;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.BusinessObjects.Utilities;
using SD.LLBLGen.Pro.ORMSupportClasses;
#region Blank Codes
namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
	public sealed partial class CubeDealItemUserManager : PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.CubeDealItemUserManagerBase
	{
		/// <summary>
		/// Returns the actual (Table) for a specific time range based on month level data
		/// </summary>
		/// <returns>DataTable</returns>
		public static DataTable MGRGetMonthCompanyGroupValueActualTable_CompanyGroupMember(int CompanyGroupMemberID, DateTime DateStart, DateTime DateEnd, Boolean Sales, int CompanyGroupID)
		{
			// The date check sits inside the try as well, so every failure returns null rather
			// than throwing, and callers must test for null.
			try
			{
				// Check If The Fields Are Empty 
				if (DateStart == new DateTime(1900, 1, 1) | DateEnd == new DateTime(1900, 1, 1))
				{
					// This is thrown when either date equals the unset sentinel 1900-01-01, and
					// the catch turns it into null. A start date later than
					// the end date is not rejected here; the range filter then matches nothing and
					// an empty table is returned.
					throw new Exception("Date Start And Date End Are Not Specified Or Not Valid");
				}
				// create the adapter for fetching the data
				using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// Column 0 and column 1 are the grouping keys and column 2 is the aggregate.
					// The group-by and sort below refer to the columns by these indexes, so
					// reordering the definitions changes what is grouped and sorted.
					ResultsetFields fields = new ResultsetFields(3);
					//declare the fields for the select statement using type safe values
					fields.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "CalendarDate");
					// The member name comes from the joined company group member table. A company
					// mapped to two members of the chosen group therefore has its rows counted
					// under both members.
					fields.DefineField(CompanyGroupMemberFieldIndex.Name, 1, "CubeItemText");
					// Both branches give the sum the alias CubeItemValue. For example, with
					// Sales false, UserLineProfitValue is summed but the column is
					// still read as CubeItemValue.
					if (Sales) 
					{
						fields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
					}
					else 
					{
						fields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
					}
					//relations
					IRelationPredicateBucket bucket = new RelationPredicateBucket();
					// The join path runs from cube row to company, then company-to-member map,
					// then member, then group. Without these joins the CompanyGroupID filter and
					// the selected member name have no table to come from.
					bucket.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
					bucket.Relations.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);
					bucket.Relations.Add(CompanyGroupMemberCompanyMapEntity.Relations.CompanyGroupMemberEntityUsingCompanyGroupMemberID);
					bucket.Relations.Add(CompanyGroupMemberEntity.Relations.CompanyGroupEntityUsingCompanyGroupID);
					//relations2
					IRelationCollection relations = new RelationCollection();
					// This separate relation set serves only the subquery in the IN predicate. It
					// stops at the member table because the subquery filters on member ID alone.
					relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
					relations.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);
					relations.Add(CompanyGroupMemberCompanyMapEntity.Relations.CompanyGroupMemberEntityUsingCompanyGroupMemberID);
					//filters
					IPredicateExpression filters = new PredicateExpression();
					// Both date bounds are inclusive, so a row whose CubeDate equals
					// DateStart or DateEnd is counted.
					filters.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual,DateEnd));
					filters.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual,DateStart));
					// CompanyGroupID is compared with the member's CompanyGroupID, so it selects
					// which company group's members form the result rows.
					filters.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupID, ComparisonOperator.Equal,CompanyGroupID));
					// Only cube rows with DealStateID equal to 200 are summed; rows in any other
					// state are ignored.
					filters.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal,200));
					filters.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal,false));//avoid deleted rows
					// This subquery keeps cube rows whose company is mapped to the given member. The
					// final false means IN, not NOT IN. These companies' rows stay grouped under
					// every member of the chosen group they are mapped to.
					filters.AddWithAnd(new FieldCompareSetPredicate(EntityFieldFactory.Create(CubeDealItemUserFieldIndex.CompanyID), null, EntityFieldFactory.Create(CubeDealItemUserFieldIndex.CompanyID), null, SetOperator.In, PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupMemberID, ComparisonOperator.Equal,CompanyGroupMemberID),relations,false));
					// All conditions form one AND-ed expression attached to the bucket, so they
					// are applied over the joined rows.
					bucket.PredicateExpression.Add(filters);
					//groupby
					IGroupByCollection groupby = new GroupByCollection();
					// The sum is taken per (month, member) pair. For example, rows (L1,M1,10),
					// (L1,M1,5) and (L1,M2,7) yield (L1,M1,15) and (L1,M2,7), with M1 sorted first
					// because its sum is larger.
					groupby.Add(fields[0]);
					groupby.Add(fields[1]);
					//sortby
					ISortExpression sortby = new SortExpression(new SortClause(fields[2], null, SortOperator.Descending));
					//perform the query
					DataTable dataToCreate = new DataTable();
					// A row limit of 0 means no limit, and true allows duplicate rows, so no
					// DISTINCT is applied. The table's columns take the alias names given above.
					adapter.FetchTypedList(fields, dataToCreate, bucket, 0, sortby, true ,groupby );
					// An empty table means no rows matched, which callers must not confuse with
					// null, which signals failure.
					return dataToCreate;
				}
			} catch (Exception ex)
			{ 
				// The exception is written to the trace output; the caller still only sees
				// null.
				System.Diagnostics.Trace.TraceError(ex.ToString());
				return null;
			}
		}


		/// <summary>
		/// Groups the same way as the method above but narrows the rows directly by product group
		/// member through a product join, rather than through a subquery.
		/// </summary>
		public static DataTable MGRGetMonthCompanyGroupValueActualTable_ProductGroupMember(int ProductGroupMemberID,  DateTime DateStart, DateTime DateEnd, Boolean Sales, int CompanyGroupID)
		{
			try
			{
				// Check If The Fields Are Empty 
				if (DateStart == new DateTime(1900, 1, 1) | DateEnd == new DateTime(1900, 1, 1))
				{
					throw new Exception("Date Start And Date End Are Not Specified Or Not Valid");
				}
				// create the adapter for fetching the data
				using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					ResultsetFields fields = new ResultsetFields(3);
					//declare the fields for the select statement using type safe values
					fields.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "CalendarDate");
					fields.DefineField(CompanyGroupMemberFieldIndex.Name, 1, "CubeItemText");
					if (Sales) 
					{
						fields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
					}
					else 
					{
						fields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
					}
					//relations
					IRelationPredicateBucket bucket = new RelationPredicateBucket();
					bucket.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
					bucket.Relations.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);
					bucket.Relations.Add(CompanyGroupMemberCompanyMapEntity.Relations.CompanyGroupMemberEntityUsingCompanyGroupMemberID);
					bucket.Relations.Add(CompanyGroupMemberEntity.Relations.CompanyGroupEntityUsingCompanyGroupID);
					bucket.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
					bucket.Relations.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);
					//filters
					IPredicateExpression filters = new PredicateExpression();
					filters.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual,DateEnd));
					filters.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual,DateStart));
					// Rows whose product is not mapped to the given product group member drop out.
					filters.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID, ComparisonOperator.Equal,ProductGroupMemberID));
					// As before, CompanyGroupID selects the company group whose members
					// become the grouping keys.
					filters.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupID, ComparisonOperator.Equal,CompanyGroupID));
					filters.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal,200));
					filters.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal,false)); //avoid deleted rows
					bucket.PredicateExpression.Add(filters);
					//groupby
					IGroupByCollection groupby = new GroupByCollection();
					groupby.Add(fields[0]);
					groupby.Add(fields[1]);
					//sortby
					ISortExpression sortby = new SortExpression(new SortClause(fields[2], null, SortOperator.Descending));
					//perform the query
					DataTable dataToCreate = new DataTable();
					// The fetch uses the same settings as the first method: no row limit,
					// duplicates allowed, grouped and sorted by the sum in descending order.
					adapter.FetchTypedList(fields, dataToCreate, bucket, 0, sortby, true ,groupby );
					return dataToCreate;
				}
			} catch (Exception ex)
			{ 
				System.Diagnostics.Trace.TraceError(ex.ToString());
				return null;
			}
		}

		/// <summary>
		/// This is the product-side query: it groups by product group member within the product
		/// group given by ProductGroupID, with no company or member narrowing.
		/// </summary>
		public static DataTable MGRGetMonthProductGroupValueActualTable(DateTime DateStart, DateTime DateEnd, Boolean Sales, int ProductGroupID)
		{
			try
			{
				// Check If The Fields Are Empty 
				if (DateStart == new DateTime(1900, 1, 1) | DateEnd == new DateTime(1900, 1, 1))
				{
					throw new Exception("Date Start And Date End Are Not Specified Or Not Valid");
				}
				// create the adapter for fetching the data
				using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					ResultsetFields fields = new ResultsetFields(3);
					//declare the fields for the select statement using type safe values
					fields.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "CalendarDate");
					// A product mapped to several members of the same product group has its rows
					// summed under each of those members.
					fields.DefineField(ProductGroupMemberFieldIndex.Name, 1, "CubeItemText");
					if (Sales) 
					{
						fields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
					}
					else 
					{
						fields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
					}
					//relations
					IRelationPredicateBucket bucket = new RelationPredicateBucket();
					// The join path runs from cube row to product, then product-to-member map,
					// then member, then product group, which the ProductGroupID filter needs.
					bucket.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
					bucket.Relations.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);
					bucket.Relations.Add(ProductGroupMemberProductMapEntity.Relations.ProductGroupMemberEntityUsingProductGroupMemberID);
					bucket.Relations.Add(ProductGroupMemberEntity.Relations.ProductGroupEntityUsingProductGroupID);
					//filters
					IPredicateExpression filters = new PredicateExpression();
					filters.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual,DateEnd));
					filters.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual,DateStart));
					// Here ProductGroupID is compared with the member's ProductGroupID, not with a company
					// group.
					filters.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupID, ComparisonOperator.Equal,ProductGroupID));
					filters.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal,200));
					filters.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal,false));//avoid nodeal Product 
					bucket.PredicateExpression.Add(filters);
					//groupby
					IGroupByCollection groupby = new GroupByCollection();
					groupby.Add(fields[0]);
					groupby.Add(fields[1]);
					//sortby
					ISortExpression sortby = new SortExpression(new SortClause(fields[2], null, SortOperator.Descending));
					//perform the query
					DataTable dataToCreate = new DataTable();
					// Returns an empty table when no product rows fall in the range at time level
					// 200.
					adapter.FetchTypedList(fields, dataToCreate, bucket, 0, sortby, true ,groupby );
					return dataToCreate;
				}
			} catch (Exception ex)
			{ 
				System.Diagnostics.Trace.TraceError(ex.ToString());
				return null;
			}
		}


		/// <summary>
		/// Matches the product-side query above and adds a filter on the cube row's own company.
		/// </summary>
		public static DataTable MGRGetMonthProductGroupValueActualTable_Company(int CompanyID,  DateTime DateStart, DateTime DateEnd, Boolean Sales, int ProductGroupID)
		{
			try
			{
				// Check If The Fields Are Empty 
				if (DateStart == new DateTime(1900, 1, 1) | DateEnd == new DateTime(1900, 1, 1))
				{
					throw new Exception("Date Start And Date End Are Not Specified Or Not Valid");
				}
				// create the adapter for fetching the data
				using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					ResultsetFields fields = new ResultsetFields(3);
					//declare the fields for the select statement using type safe values
					fields.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "CalendarDate");
					// The grouping key again comes from the product group member, so the company
					// narrows the rows but is not part of the output.
					fields.DefineField(ProductGroupMemberFieldIndex.Name, 1, "CubeItemText");
					if (Sales) 
					{
						fields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
					}
					else 
					{
						fields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 2, "CubeItemValue", "", AggregateFunction.Sum);
					}
					//relations
					IRelationPredicateBucket bucket = new RelationPredicateBucket();
					bucket.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
					bucket.Relations.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);
					bucket.Relations.Add(ProductGroupMemberProductMapEntity.Relations.ProductGroupMemberEntityUsingProductGroupMemberID);
					bucket.Relations.Add(ProductGroupMemberEntity.Relations.ProductGroupEntityUsingProductGroupID);
					//filters
					IPredicateExpression filters = new PredicateExpression();
					filters.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual,DateEnd));
					filters.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual,DateStart));
					// The filter uses CompanyID stored on the cube row itself, so no company join
					// is added to the bucket.
					filters.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CompanyID, ComparisonOperator.Equal,CompanyID));
					filters.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupID, ComparisonOperator.Equal,ProductGroupID));
					filters.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal,200));
					filters.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal,false));//avoid nodeal Product 
					bucket.PredicateExpression.Add(filters);
					//groupby
					IGroupByCollection groupby = new GroupByCollection();
					groupby.Add(fields[0]);
					groupby.Add(fields[1]);
					//sortby
					ISortExpression sortby = new SortExpression(new SortClause(fields[2], null, SortOperator.Descending));
					//perform the query
					DataTable dataToCreate = new DataTable();
					// The same fetch settings apply; a CompanyID with no matching rows gives an
					// empty table, not null.
					adapter.FetchTypedList(fields, dataToCreate, bucket, 0, sortby, true ,groupby );
					return dataToCreate;
				}
			} catch (Exception ex)
			{ 
				// Any failure, including an invalid date, ends here and returns null.
				System.Diagnostics.Trace.TraceError(ex.ToString());
				return null;
			}
		}
	}
}
#endregion
