/*
 * Builds and runs grouped, summed queries over deal-item cube rows with LLBLGen's adapter, and
 * returns each result as a two-column DataTable holding a label and a Volume. Every method takes
 * the same path: reject a sentinel period, open a new adapter, and define the label field plus a
 * Sum over either the sale or the profit column. It then joins the entities its filter needs,
 * ANDs the period range with fixed DealStateID and Deleted conditions and one caller key,
 * groups by the label, sorts by the sum descending and fetches. The methods share no state, so
 * call order does not matter, and any failure comes back as null.
 */
namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
	using System;
	using System.Data;
		using SD.LLBLGen.Pro.ORMSupportClasses;
	using PRIVEDEX.Engine.DatabaseSpecific;
	using PRIVEDEX.Engine.HelperClasses;
	using PRIVEDEX.Engine.FactoryClasses;
	using PRIVEDEX.Engine.RelationClasses;
	using PRIVEDEX.Engine.EntityClasses;
	using PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses;
	using PRIVEDEX.Engine.BusinessObjects.Utilities;

	/// <summary>
	/// Manager class '<see cref="CubeDealItemUserManager">CubeDealItemUserManager</see>'
	/// </summary>
	public sealed partial class CubeDealItemUserManager : CubeDealItemUserManagerBase
	{
		#region Class Member Declarations
		#endregion

		
		/// <summary>
		/// Returns the summed volume per product for the given period range
		/// </summary>
		/// <param name="Sales">if this value is flagged, the sale value is summed instead of the profit</param>
		/// <param name="StartPeriod">period to retrieve</param>
		/// <param name="EndPeriod">previous period to retrieve</param>
		/// <returns>table of product and volume, or null on error</returns>
		public static DataTable MGRGetProductValueActualTable (DateTime StartPeriod, DateTime EndPeriod, bool Sales)
		{
			// Everything below runs inside this try, so a caller sees either a filled table
			// (possibly with no rows) or null, and must tell the two apart.
			try {

				// The single | evaluates both comparisons. If either period equals 1900-01-01,
				// the thrown exception is caught below and the method
				// returns null instead of querying.
				if (StartPeriod == new DateTime(1900, 1, 1) | EndPeriod == new DateTime(1900, 1, 1))
					throw new Exception("Start date and End date must be provided in valid format");

				// The adapter is created per call and disposed by the using block, even when the
				// return inside it leaves the method early.
				using (DataAccessAdapter da = LLBLAdapter.GetNew()) {
					
					// Field slot 0 holds the grouping label and slot 1 the aggregate; the group-by
					// and sort clauses below find them by these positions.
					ResultsetFields Fields = new ResultsetFields(2);
					Fields.DefineField(ProductFieldIndex.Name,0,"Product", "" );

					// Both branches alias the sum as "Volume", so callers read one column name
					// whichever value was summed.
					if (Sales==true) {
						Fields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1,"Volume","", AggregateFunction.Sum);
					} else {
						Fields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1,"Volume","", AggregateFunction.Sum);
					}

					IRelationPredicateBucket Filter = new RelationPredicateBucket();
					// The join to Product is what lets slot 0 read the product name while the
					// filters stay on the cube row.
					Filter.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
					IPredicateExpression predicateExpression = new PredicateExpression();
					predicateExpression.Add(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, (object)StartPeriod));
					predicateExpression.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, (object)EndPeriod));
					predicateExpression.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
					// Only rows with Deleted false are summed; rows flagged true are left
					// out of every total in this class.
					predicateExpression.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
					// The whole conjunction is added as one nested expression, so all of its
					// conditions must hold together.
					Filter.PredicateExpression.Add(predicateExpression);

					IGroupByCollection groupbyClause = new GroupByCollection();
					// Grouping uses the label field itself, so rows whose label text is equal are
					// summed into one row.
					groupbyClause.Add(Fields[0]);

					// The sort targets slot 1, the aggregate, so the largest Volume comes first.
					// Passing null as the alias leaves the expression unqualified.
					SortExpression sortClauses = new SortExpression(new SortClause(Fields[1], null, SortOperator.Descending));

					DataTable MyDataTable = new DataTable();

					// The 0 places no limit on the row count, true allows duplicate rows (no
					// DISTINCT), and the group-by clause makes the Sum apply per label.
					da.FetchTypedList(Fields, MyDataTable, Filter, 0, sortClauses, true, groupbyClause);

					return MyDataTable;
				}
			}
			catch (Exception ex) {
				// Any exception, whether from the sentinel check, the connection or the query, is
				// reduced to null, and its details go only to the trace output.
				System.Diagnostics.Trace.TraceError(ex.ToString());
				return null;
			}

		}






		/// <summary>
		/// Returns the summed volume per product of one company for the given period range
		/// </summary>
		/// <param name="Company_id">Company idenitifier</param>
		/// <param name="Sales">if this value is flagged, the sale value is summed instead of the profit</param>
		/// <param name="StartPeriod">period to retrieve</param>
		/// <param name="EndPeriod">previous period to retrieve</param>
		/// <returns>table of product and volume, or null on error</returns>
		public static DataTable MGRGetProductValueActualTable_Company (int Company_id, DateTime StartPeriod, DateTime EndPeriod, bool Sales)
		{
			try {

				if (StartPeriod == new DateTime(1900, 1, 1) | EndPeriod == new DateTime(1900, 1, 1))
					throw new Exception("Start date and End date must be provided in valid format");

				using (DataAccessAdapter da = LLBLAdapter.GetNew()) {
					
					ResultsetFields Fields = new ResultsetFields(2);
					Fields.DefineField(ProductFieldIndex.Name,0,"Product", "" );

					if (Sales==true) {
						Fields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1,"Volume","", AggregateFunction.Sum);
					} else {
						Fields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1,"Volume","", AggregateFunction.Sum);
					}

					IRelationPredicateBucket Filter = new RelationPredicateBucket();
					Filter.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
					IPredicateExpression predicateExpression = new PredicateExpression();
					predicateExpression.Add(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, (object)StartPeriod));
					predicateExpression.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, (object)EndPeriod));
					// The company filter works directly on the cube row's CompanyID, so no join to
					// Company is needed here. An id with no rows yields an empty table, not null.
					predicateExpression.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CompanyID, ComparisonOperator.Equal, Company_id));
					predicateExpression.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
					predicateExpression.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
					Filter.PredicateExpression.Add(predicateExpression);

					IGroupByCollection groupbyClause = new GroupByCollection();
					groupbyClause.Add(Fields[0]);

					SortExpression sortClauses = new SortExpression(new SortClause(Fields[1], null, SortOperator.Descending));

					DataTable MyDataTable = new DataTable();

					// The fetch arguments match the per-product method: unlimited rows, duplicates
					// allowed, grouped by product name.
					da.FetchTypedList(Fields, MyDataTable, Filter, 0, sortClauses, true, groupbyClause);

					return MyDataTable;

				}
			}
			catch (Exception ex) {
				// On failure this returns null, the same as the other methods.
				System.Diagnostics.Trace.TraceError(ex.ToString());
				return null;
			}

		}



		/// <summary>
		/// Returns the summed volume per product of one company group member for the given period range
		/// </summary>
		/// <param name="CompanyGroupMember_id">Company group member idenitifier</param>
		/// <param name="Sales">if this value is flagged, the sale value is summed instead of the profit</param>
		/// <param name="StartPeriod">period to retrieve</param>
		/// <param name="EndPeriod">previous period to retrieve</param>
		/// <returns>table of product and volume, or null on error</returns>
		public static DataTable MGRGetProductValueActualTable_CompanyGroupMember (int CompanyGroupMember_id, DateTime StartPeriod, DateTime EndPeriod, bool Sales)
		{
			try {

				if (StartPeriod == new DateTime(1900, 1, 1) | EndPeriod == new DateTime(1900, 1, 1))
					throw new Exception("Start date and End date must be provided in valid format");

				using (DataAccessAdapter da = LLBLAdapter.GetNew()) {
					
					ResultsetFields Fields = new ResultsetFields(2);
					Fields.DefineField(ProductFieldIndex.Name,0,"Product", "" );

					if (Sales==true) {
						Fields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1,"Volume","", AggregateFunction.Sum);
					} else {
						Fields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1,"Volume","", AggregateFunction.Sum);
					}

					IRelationPredicateBucket Filter = new RelationPredicateBucket();
					Filter.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
					// The chain runs from cube row to Company and then to the group-member map, so
					// the member id can be tested against the map table.
					Filter.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
					Filter.Relations.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);
					IPredicateExpression predicateExpression = new PredicateExpression();
					predicateExpression.Add(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, (object)StartPeriod));
					predicateExpression.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, (object)EndPeriod));
					// A row is kept when its company is mapped to the given member. If the map
					// links that company to the member more than once, the join repeats the row
					// and the sum counts it again.
					predicateExpression.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberID, ComparisonOperator.Equal, CompanyGroupMember_id));
					predicateExpression.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
					predicateExpression.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
					Filter.PredicateExpression.Add(predicateExpression);

					IGroupByCollection groupbyClause = new GroupByCollection();
					groupbyClause.Add(Fields[0]);

					SortExpression sortClauses = new SortExpression(new SortClause(Fields[1], null, SortOperator.Descending));

					DataTable MyDataTable = new DataTable();

					// The result is grouped by product name, as in the methods above, not by
					// company.
					da.FetchTypedList(Fields, MyDataTable, Filter, 0, sortClauses, true, groupbyClause);

					return MyDataTable;
				}

			}
			catch (Exception ex) {
				// Errors are swallowed here too; callers cannot tell a bad member id apart from a
				// database failure.
				System.Diagnostics.Trace.TraceError(ex.ToString());
				return null;
			}

		}




		/// <summary>
		/// Returns the summed volume per product of one product group member for the given period range
		/// </summary>
		/// <param name="ProductGroupMember_id">Product group member idenitifier</param>
		/// <param name="Sales">if this value is flagged, the sale value is summed instead of the profit</param>
		/// <param name="StartPeriod">period to retrieve</param>
		/// <param name="EndPeriod">previous period to retrieve</param>
		/// <returns>table of product and volume, or null on error</returns>
		public static DataTable MGRGetProductValueActualTable_ProductGroupMember (int ProductGroupMember_id, DateTime StartPeriod, DateTime EndPeriod, bool Sales)
		{
			try {

				if (StartPeriod == new DateTime(1900, 1, 1) | EndPeriod == new DateTime(1900, 1, 1))
					throw new Exception("Start date and End date must be provided in valid format");

				using (DataAccessAdapter da = LLBLAdapter.GetNew()) {
					
					ResultsetFields Fields = new ResultsetFields(2);
					Fields.DefineField(ProductFieldIndex.Name,0,"Product", "" );

					if (Sales==true) {
						Fields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1,"Volume","", AggregateFunction.Sum);
					} else {
						Fields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1,"Volume","", AggregateFunction.Sum);
					}

					IRelationPredicateBucket Filter = new RelationPredicateBucket();
					Filter.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
					// The join goes from Product to the product group map, so group membership is
					// tested on the product, not on the cube row.
					Filter.Relations.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);
					IPredicateExpression predicateExpression = new PredicateExpression();
					predicateExpression.Add(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, (object)StartPeriod));
					predicateExpression.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, (object)EndPeriod));
					predicateExpression.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID, ComparisonOperator.Equal, ProductGroupMember_id));
					predicateExpression.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
					predicateExpression.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
					Filter.PredicateExpression.Add(predicateExpression);

					IGroupByCollection groupbyClause = new GroupByCollection();
					groupbyClause.Add(Fields[0]);

					SortExpression sortClauses = new SortExpression(new SortClause(Fields[1], null, SortOperator.Descending));

					DataTable MyDataTable = new DataTable();

					// The fetch settings match the other methods: no row limit, duplicates
					// allowed, grouped on slot 0.
					da.FetchTypedList(Fields, MyDataTable, Filter, 0, sortClauses, true, groupbyClause);

					return MyDataTable;
				}

			}
			catch (Exception ex) {
				// Null here means the query failed or a period equalled the sentinel date.
				System.Diagnostics.Trace.TraceError(ex.ToString());
				return null;
			}

		}




		/// <summary>
		/// Returns the summed volume per company group member of one company group for the given period range
		/// </summary>
		/// <param name="CompanyGroup_id">Company group idenitifier</param>
		/// <param name="Sales">if this value is flagged, the sale value is summed instead of the profit</param>
		/// <param name="StartPeriod">period to retrieve</param>
		/// <param name="EndPeriod">previous period to retrieve</param>
		/// <returns>table of company group member and volume, or null on error</returns>
		public static DataTable MGRGetCompanyGroupValueActualTable (DateTime StartPeriod, DateTime EndPeriod, bool Sales, int CompanyGroup_id)
		{
			try {

				if (StartPeriod == new DateTime(1900, 1, 1) | EndPeriod == new DateTime(1900, 1, 1))
					throw new Exception("Start date and End date must be provided in valid format");

				using (DataAccessAdapter da = LLBLAdapter.GetNew()) {
					
					ResultsetFields Fields = new ResultsetFields(2);
					// Slot 0 is the member name aliased "Company", so callers read the label under
					// that column name rather than "Product".
					Fields.DefineField(CompanyGroupMemberFieldIndex.Name,0,"Company", "" );

					if (Sales==true) {
						Fields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 1,"Volume","", AggregateFunction.Sum);
					} else {
						Fields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 1,"Volume","", AggregateFunction.Sum);
					}

					IRelationPredicateBucket Filter = new RelationPredicateBucket();
					// The four joins walk from cube row to Company, the member map, the member and
					// its group. No Product join is made because the label comes from the member.
					Filter.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
					Filter.Relations.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);
					Filter.Relations.Add(CompanyGroupMemberCompanyMapEntity.Relations.CompanyGroupMemberEntityUsingCompanyGroupMemberID);
					Filter.Relations.Add(CompanyGroupMemberEntity.Relations.CompanyGroupEntityUsingCompanyGroupID);
					IPredicateExpression predicateExpression = new PredicateExpression();
					predicateExpression.Add(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.GreaterEqual, (object)StartPeriod));
					predicateExpression.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, ComparisonOperator.LessEqual, (object)EndPeriod));
					// The group is filtered through the member's CompanyGroupID. A company mapped
					// to several members of one group has its rows counted under each of those
					// members.
					predicateExpression.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupID, ComparisonOperator.Equal, CompanyGroup_id));
					predicateExpression.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, ComparisonOperator.Equal, 200));
					predicateExpression.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
					Filter.PredicateExpression.Add(predicateExpression);

					IGroupByCollection groupbyClause = new GroupByCollection();
					// Grouping is by member name, so two members of the group that share a name
					// are merged into one row.
					groupbyClause.Add(Fields[0]);

					SortExpression sortClauses = new SortExpression(new SortClause(Fields[1], null, SortOperator.Descending));

					DataTable MyDataTable = new DataTable();

					// The result is sorted by Volume descending, so the member with the largest
					// total comes first.
					da.FetchTypedList(Fields, MyDataTable, Filter, 0, sortClauses, true, groupbyClause);

					return MyDataTable;
				}
			}
			catch (Exception ex) {
				// As in every method here, any exception becomes null, and an empty table means no
				// rows matched.
				System.Diagnostics.Trace.TraceError(ex.ToString());
				return null;
			}

		}

	}
}
