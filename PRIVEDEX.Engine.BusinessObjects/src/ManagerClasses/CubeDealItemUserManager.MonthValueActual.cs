/*
 * Builds read-only queries over CubeDealItemUser rows through LLBLGen adapters and returns the
 * results as an entity collection or a DataTable. One method fetches entries filtered on whether
 * DealID is null. Five sibling methods build the same monthly aggregate: they group by
 * CubeMonth and sum one amount field into the columns Date and MonthTotal. They differ only in
 * the extra filter and joins they add for a company, product, company group or product group.
 * Every method opens its own adapter in a using block, so calls share no connection or state and
 * can run in any order. The monthly methods turn every failure into a null return, while the entry
 * list rethrows.
 */
using System;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses;
using PRIVEDEX.Engine.BusinessObjects.Utilities;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Generic;
using PRIVEDEX.Engine.FactoryClasses;


namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
	/// <summary>
	/// Business Logic Class for CubeDealItemUserManager
	/// Restriction	: Only methods that require SPECIAL TREATMENT could be inserted here (BEYOND CRUD)
	/// </summary>
	public sealed partial class CubeDealItemUserManager : CubeDealItemUserManagerBase
	{
		#region MGRGetNonLoadedActuals

		/// <summary>
		/// MGRGetNonLoadedActuals is the method to select non-loaded actuals
		/// </summary>
		/// <param name="sortExpression">The sort expression</param>
		/// <returns>EntityCollection containing all non-loaded actuals</returns>
		public static EntityCollection MGRGetNonLoadedActuals(ISortExpression sortExpression)
		{	
			// Any failure, whether from building the filter or from the fetch, is rewrapped below
			// with the method name prefixed to its message.
			try
			{
				using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					IRelationPredicateBucket l_bucket = new RelationPredicateBucket();
				
					// The DealID test is built as a nested expression and then added to the
					// bucket, so it stays one grouped clause.
					IPredicateExpression i1 = new PredicateExpression();
					// The null argument supplies no persistence info, and true negates the IS NULL
					// test on DealID. This is the only filter, so no date range, DealStateID or
					// Deleted restriction applies here.
					i1.Add(new FieldCompareNullPredicate(EntityFieldFactory.Create(CubeDealItemUserFieldIndex.DealID),null,true));

					l_bucket.PredicateExpression.Add(i1);

					// The caller's sort expression is passed through unchanged, and the adapter is
					// disposed when the using block exits, after the collection has been fetched.
					return CubeDealItemUserManagerBase.FetchCollectionWithPrefetch((RelationPredicateBucket)l_bucket,sortExpression,null,adapter);
				}
			}
			catch(Exception exc)
			{
				// The name and message are joined with no separator, and the caught exception is
				// not attached as an inner exception, so callers lose its type and stack trace.
				throw new Exception("MGRGetNonLoadedActuals" + exc.Message);
			}
		}
		#endregion

		#region MGRGetMonthValueActualTable

		/// <summary>
		/// MGRGetMonthValueActualTable is the method to select the Summed actual figures per month (only take in account of figures whose DealStateID = 200 (Actual) and Deleted = false (Normal))
		/// </summary>
		/// <param name="dtMonth">The selected Month</param>
		/// <param name="dtMonthEnd">The end of selected Month</param>
		/// <param name="sales">True sums the sale value, false the profit value</param>
		/// <returns>DataTable containing the Month and the corresponding Summed actual figures</returns>
		public static DataTable MGRGetMonthValueActualTable(DateTime dtMonth, DateTime dtMonthEnd, bool sales)
		{
			#region Do LLBL Dynamic list
			// Every exception in this block, including the one thrown by the date check, becomes a
			// null return, so callers must test for null rather than catch.
			try
			{									
				if (dtMonth == new DateTime(1900, 1, 1) || dtMonthEnd == new DateTime(1900, 1, 1))
				{
					throw new Exception("dtMonth & dtMonthEnd cannot be empty.");
				}

				using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// Two result fields are defined: index 0 holds the month and index 1 holds the
					// summed amount. The size passed here must equal the highest index defined
					// plus one.
					ResultsetFields rf = new ResultsetFields(2);
					rf.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0,"Date");
					// The flag only chooses which entity field feeds MonthTotal: UserLineSaleValue when true,
					// UserLineProfitValue when false. The result column is named MonthTotal either
					// way.
					if(sales)
						rf.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1, "MonthTotal", "", AggregateFunction.Sum);
					else
						rf.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1, "MonthTotal", "", AggregateFunction.Sum);

					IRelationPredicateBucket bucket = new RelationPredicateBucket();
					IPredicateExpression l_IPredicateExpression = new PredicateExpression();
					// Both date bounds are inclusive and are compared against CubeDate, while
					// rows are grouped by CubeMonth.
					l_IPredicateExpression.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, dtMonth));
					l_IPredicateExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, dtMonthEnd));
					// The DealStateID and Deleted conditions are ANDed with the range, so all four
					// must hold for a row to be summed.
					l_IPredicateExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
					l_IPredicateExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
					bucket.PredicateExpression.Add(l_IPredicateExpression);					

					// Grouping on the month field alone yields one row per distinct
					// CubeMonth. For example, items of 100 and 50 in January and 30 in
					// February give the rows (January, 150) and (February, 30).
					IGroupByCollection groupbyclause = new GroupByCollection();
					groupbyclause.Add(rf[0]);

					// Rows come back in ascending month order, and no persistence info is passed
					// for the sort field.
					ISortExpression sortExpression = new SortExpression(new SortClause(rf[0], null, SortOperator.Ascending));

					DataTable auxTable = new DataTable();
					// The 0 asks for all rows with no limit, and true allows duplicate rows, so no
					// DISTINCT is applied. The adapter fills auxTable with Date and MonthTotal
					// columns, and if nothing matches, the table is returned with no rows.
					adapter.FetchTypedList((IEntityFields2)rf, auxTable, bucket, 0, sortExpression, true, groupbyclause);								

					return auxTable;
				}
			}
			catch (Exception ex)					// Something happened with the Database, and a error is caught
			{
				// Callers cannot tell a database failure from a rejected argument, since both give
				// null here.
				System.Diagnostics.Trace.TraceError(ex.ToString());
				return null;
			}
			#endregion
		}

		/// <summary>
		/// Computes the same monthly totals as MGRGetMonthValueActualTable, restricted to one
		/// CompanyID. No join is needed because CompanyID is a column of CubeDealItemUser itself.
		/// </summary>
		public static DataTable MGRGetMonthValueActualTable_Company(int CompanyID, DateTime dtMonth, DateTime dtMonthEnd, bool sales)
		{
			#region Do LLBL Dynamic list
			try
			{									
				if (dtMonth == new DateTime(1900, 1, 1) || dtMonthEnd == new DateTime(1900, 1, 1))
					throw new Exception("dtMonth & dtMonthEnd cannot be empty.");

				using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					ResultsetFields rf = new ResultsetFields(2);
					rf.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "Date");
					if(sales)
						rf.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1, "MonthTotal", "", AggregateFunction.Sum);
					else
						rf.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1, "MonthTotal", "", AggregateFunction.Sum);

					IRelationPredicateBucket bucket = new RelationPredicateBucket();
					IPredicateExpression l_IPredicateExpression = new PredicateExpression();
					l_IPredicateExpression.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, dtMonth));
					l_IPredicateExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, dtMonthEnd));
					// The company filter is ANDed with the date range, DealStateID and Deleted
					// conditions, so an unknown CompanyID gives an empty table, not null.
					l_IPredicateExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CompanyID, ComparisonOperator.Equal, CompanyID));
					l_IPredicateExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
					l_IPredicateExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));

					bucket.PredicateExpression.Add(l_IPredicateExpression);					

					IGroupByCollection groupbyclause = new GroupByCollection();
					groupbyclause.Add(rf[0]);

					ISortExpression sortExpression = new SortExpression(new SortClause(rf[0], null, SortOperator.Ascending));
					DataTable auxTable = new DataTable();
					adapter.FetchTypedList((IEntityFields2)rf, auxTable, bucket, 0, sortExpression, true, groupbyclause);								

					return auxTable;
				}
			}
			catch (Exception ex)					// Something happened with the Database, and a error is caught
			{
				System.Diagnostics.Trace.TraceError(ex.ToString());
				return null;
			}
			#endregion
		}

		/// <summary>
		/// Computes monthly totals for one ProductID. Unlike the company variant it joins Product,
		/// even though the filter reads ProductID from CubeDealItemUser.
		/// </summary>
		public static DataTable MGRGetMonthValueActualTable_Product(int ProductID, DateTime dtMonth, DateTime dtMonthEnd, bool sales)
		{
			#region Do LLBL Dynamic list
			try
			{									
				if (dtMonth == new DateTime(1900, 1, 1) || dtMonthEnd == new DateTime(1900, 1, 1))
				{
					throw new Exception("dtMonth & dtMonthEnd cannot be empty.");
				}

				using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					ResultsetFields rf = new ResultsetFields(2);
					rf.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0,"Date");
					if(sales)
						rf.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1, "MonthTotal", "", AggregateFunction.Sum);
					else
						rf.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1, "MonthTotal", "", AggregateFunction.Sum);

					IRelationPredicateBucket bucket = new RelationPredicateBucket();
					// The join to Product drops any item whose ProductID has no matching Product
					// row, since the relation is added without an outer join hint.
					bucket.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
					IPredicateExpression l_IPredicateExpression = new PredicateExpression();
					l_IPredicateExpression.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, dtMonth));
					l_IPredicateExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, dtMonthEnd));
					// The product filter is ANDed with the other conditions, so a ProductID with
					// no matching items gives an empty table.
					l_IPredicateExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.ProductID, ComparisonOperator.Equal, ProductID));
					l_IPredicateExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
					l_IPredicateExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
					bucket.PredicateExpression.Add(l_IPredicateExpression);					

					IGroupByCollection groupbyclause = new GroupByCollection();
					groupbyclause.Add(rf[0]);

					ISortExpression sortExpression = new SortExpression(new SortClause(rf[0], null, SortOperator.Ascending));

					DataTable auxTable = new DataTable();
					adapter.FetchTypedList((IEntityFields2)rf, auxTable, bucket, 0, sortExpression, true, groupbyclause);								

					return auxTable;
				}
			}
			catch (Exception ex)					// Something happened with the Database, and a error is caught
			{
				System.Diagnostics.Trace.TraceError(ex.ToString());
				return null;
			}
			#endregion
		}



		/// <summary>
		/// Computes monthly totals across every company mapped to one company group member. It reaches
		/// the group through two joins, from the deal item to Company and from there to the group
		/// map.
		/// </summary>
		public static DataTable MGRGetMonthValueActualTable_CompanyGroupMember(int CompanyGroupMemberID, DateTime dtMonth, DateTime dtMonthEnd, bool sales)
		{
			#region Do LLBL Dynamic list
			try
			{									
				if (dtMonth == new DateTime(1900, 1, 1) || dtMonthEnd == new DateTime(1900, 1, 1))
				{
					throw new Exception("dtMonth & dtMonthEnd cannot be empty.");
				}

				using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					ResultsetFields rf = new ResultsetFields(2);
					rf.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "Date");
					if(sales)
						rf.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1, "MonthTotal", "", AggregateFunction.Sum);
					else
						rf.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1, "MonthTotal", "", AggregateFunction.Sum);

					IRelationPredicateBucket bucket = new RelationPredicateBucket();
					bucket.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
					// This join must come after the first because it starts from Company, and the
					// map rows it brings in are what the group filter below reads.
					bucket.Relations.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);
					IPredicateExpression l_IPredicateExpression = new PredicateExpression();
					l_IPredicateExpression.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, dtMonth));
					l_IPredicateExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, dtMonthEnd));
					// The filter reads a map field rather than a CubeDealItemUser field. If a
					// company has more than one map row for this member, each of its items is
					// joined and summed once per row; for example, an item of 100 with two
					// matching rows adds 200.
					l_IPredicateExpression.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberID, ComparisonOperator.Equal, CompanyGroupMemberID));
					l_IPredicateExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
					l_IPredicateExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
					bucket.PredicateExpression.Add(l_IPredicateExpression);					
					
										
					IGroupByCollection groupbyclause = new GroupByCollection();
					groupbyclause.Add(rf[0]);

					ISortExpression sortExpression = new SortExpression(new SortClause(rf[0], null, SortOperator.Ascending));

					DataTable auxTable = new DataTable();
					adapter.FetchTypedList((IEntityFields2)rf, auxTable, bucket, 0, sortExpression, true, groupbyclause);								

					return auxTable;
				}
			}
			catch (Exception ex)					// Something happened with the Database, and a error is caught
			{
				System.Diagnostics.Trace.TraceError(ex.ToString());
				return null;
			}
			#endregion
		}

		/// <summary>
		/// Product group counterpart of the company group method: it joins the deal item to
		/// Product, then to the product group map, and filters on ProductGroupMemberID.
		/// </summary>
		public static DataTable MGRGetMonthValueActualTable_ProductGroupMember(int ProductGroupMemberID, DateTime dtMonth, DateTime dtMonthEnd, bool sales)
		{
			#region Do LLBL Dynamic list
			try
			{									
				if (dtMonth == new DateTime(1900, 1, 1) || dtMonthEnd == new DateTime(1900, 1, 1))
				{
					throw new Exception("dtMonth & dtMonthEnd cannot be empty.");
				}

				using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					ResultsetFields rf = new ResultsetFields(2);
					rf.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0,"Date");
					if(sales)
						rf.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1, "MonthTotal", "", AggregateFunction.Sum);
					else
						rf.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1, "MonthTotal", "", AggregateFunction.Sum);

					IRelationPredicateBucket bucket = new RelationPredicateBucket();
					bucket.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
					// The same duplicate rule applies here: an item is counted once for each
					// ProductGroupMemberProductMap row that matches the given member.
					bucket.Relations.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);
					IPredicateExpression l_IPredicateExpression = new PredicateExpression();
					l_IPredicateExpression.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, dtMonth));
					l_IPredicateExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, dtMonthEnd));
					// An unknown member, or a member with no mapped products, gives an
					// empty table rather than null.
					l_IPredicateExpression.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID, ComparisonOperator.Equal, ProductGroupMemberID));
					l_IPredicateExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
					l_IPredicateExpression.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
					bucket.PredicateExpression.Add(l_IPredicateExpression);					

					IGroupByCollection groupbyclause = new GroupByCollection();
					groupbyclause.Add(rf[0]);

					ISortExpression sortExpression = new SortExpression(new SortClause(rf[0], null, SortOperator.Ascending));

					DataTable auxTable = new DataTable();
					adapter.FetchTypedList((IEntityFields2)rf, auxTable, bucket, 0, sortExpression, true, groupbyclause);								
					
					return auxTable;
				}
			}
			catch (Exception ex)					// Something happened with the Database, and a error is caught
			{
				System.Diagnostics.Trace.TraceError(ex.ToString());
				return null;
			}
			#endregion
		}
	
		#endregion
	}
}
