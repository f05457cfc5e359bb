/*
 * Builds three grouped sum queries over deal item rows with LLBLGen Pro's adapter and returns each
 * result as a DataTable, or null when anything throws. Each method rejects the 1/1/1900 sentinel
 * date and picks one of four value columns from the two flags, always under the name CubeItemValue.
 * It then joins to product or company group data and filters with two bracketed branches, one per
 * deal state, joined by OR. Rows are grouped by the month plus a name and
 * sorted by the sum, largest first. The three methods share no state and can be called in any
 * order.
 */
using System;
using System.Data;
using System.Windows.Forms;

using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.RelationClasses;
using PRIVEDEX.Generic;

using PRIVEDEX.Engine.BusinessObjects;
using PRIVEDEX.Engine.BusinessObjects.Utilities;
using PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
	/// <summary>Entity.Manager class</summary>
	public sealed partial class CubeDealItemUserManager : CubeDealItemUserManagerBase
	{
		/// <summary>Gets a DataTable of budget and forecast values summed for the dates given, grouped by month and product, for one product group member.</summary>
		public static DataTable MGRGetMonthProductValueForecastTable_ProductGroupMember(int productGroupMemberID, DateTime startDate, DateTime endDate, bool sales, bool weighted)
		{
			// Every failure, including the exception thrown by the sentinel date check, lands in
			// the catch below and comes back as null rather than an empty table, so callers must
			// test for null.
			try
			{
				// Both sides of | are always evaluated. "1/1/1900" reads the same under day-first
				// and month-first cultures, so this parse does not depend on locale. Example: an
				// endDate of 1 January 1900 throws here, and the method returns null.
				if(startDate == Convert.ToDateTime("1/1/1900") | endDate == Convert.ToDateTime("1/1/1900"))
				{
					throw(new System.Exception("Entries in the form of startDate and/or endDate were not entered in the correct format.   They were not sent as DataTypes.  dd/mm/yyyy is an example of the correct format"));
				}
				// The using block disposes the adapter on the normal return path and when an
				// exception leaves the block.
				using(DataAccessAdapter myData = Utilities.LLBLAdapter.GetNew())
				{
					//Replace the LLBLGen include collections with custom resultset fields
					ResultsetFields myFields=new ResultsetFields(3);
					myFields.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "CalendarDate", "");

					//Define fields for inclusion in resultsets
					myFields.DefineField(ProductFieldIndex.Name, 1, "CubeItemText","");

					//Sum Field
					if(weighted)
					{
						// The two flags pick the summed column. weighted and sales together
						// give the weighted sale value, weighted only the weighted profit,
						// sales only the sale value, neither the profit. Every branch defines index 2 with the alias
						// CubeItemValue, so callers read one column name whatever the
						// flags are.
						if(sales)
						{
							myFields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineSaleValue , 2, "CubeItemValue","",AggregateFunction.Sum);
						}
						else
						{
							myFields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineProfitValue, 2, "CubeItemValue","",AggregateFunction.Sum);
						}
					}
					else
					{
						if(sales)
						{
							myFields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 2, "CubeItemValue", "",AggregateFunction.Sum);
						}
						else
						{
							myFields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 2, "CubeItemValue", "",AggregateFunction.Sum);
						}
					}

					//Create a new DataTable for holding our typed list
					DataTable myList=new DataTable();

					//Create a RelationPredicateBucket object for us to hold our predicates and relations
					RelationPredicateBucket myBucket=new RelationPredicateBucket();

					//Inner Join ProductEntity
					myBucket.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);

					//Inner Join ProductGroupMemberProductMapEntity
					myBucket.Relations.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);

					//Create another PredicateExpression to filter our results
					IPredicateExpression betweenDatesFilter=new PredicateExpression();
					betweenDatesFilter.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate   ,ComparisonOperator.GreaterEqual,startDate));
					betweenDatesFilter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate   ,ComparisonOperator.LessEqual,endDate));
					// Matching the map's member ID keeps only products mapped to that member,
					// reached through the two joins added above. A product mapped to other members
					// as well contributes only through this member's map row.
					betweenDatesFilter.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID,ComparisonOperator.Equal,productGroupMemberID));
					betweenDatesFilter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID    ,ComparisonOperator.Equal,200));
					betweenDatesFilter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted,ComparisonOperator.Equal,false));

					// This branch keeps its conditions in its own expression, so its AND terms
					// stay bracketed together when the forecast branch is ORed on below.
					myBucket.PredicateExpression.Add(betweenDatesFilter);

					// Add a second filter for deal state 100
					IPredicateExpression betweenDatesFilterForecast=new PredicateExpression();
					// The date, member and Deleted checks are repeated here because the OR
					// below would otherwise let forecast rows through without them.
					betweenDatesFilterForecast.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate   ,ComparisonOperator.GreaterEqual,startDate));
					betweenDatesFilterForecast.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate   ,ComparisonOperator.LessEqual,endDate));
					betweenDatesFilterForecast.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID,ComparisonOperator.Equal,productGroupMemberID));
					betweenDatesFilterForecast.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID   ,ComparisonOperator.Equal,100));
					betweenDatesFilterForecast.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted,ComparisonOperator.Equal,false));

					// The bucket filter becomes (state 200 branch) OR (state 100 branch). The deal
					// state is not grouped on, so both land in the same sum.
					myBucket.PredicateExpression.AddWithOr(betweenDatesFilterForecast);

					//Group by the first two fields
					IGroupByCollection groupByClause=new GroupByCollection();
					// Only fields 0 and 1 are grouped, and field 2 is the aggregate. Any new
					// non-aggregate field must also be added to this grouping, or SQL Server will
					// reject the grouped query.
					groupByClause.Add(myFields[0]);
					groupByClause.Add(myFields[1]);
		
					//Sort by the summed field
					ISortExpression sortBy=new SortExpression(new SortClause(myFields[2], null, SortOperator.Descending));

					//Fill in the DataTable with the data returned from the function
					myData.FetchTypedList(myFields, myList, myBucket, 0, sortBy,true, groupByClause);

					//Return our filled DataTable object
					return myList;
				}
			}
			catch(Exception ex)
			{
				//There was an unanticipated error... return NULL so our GUI can handle the problem gracefully
				return null;
			}
		}

		/// <summary>Gets a DataTable of budget and forecast values summed for the dates given, grouped by month and company group member.</summary>
		public static DataTable MGRGetMonthCompanyGroupValueForecastTable(DateTime startDate, DateTime endDate, bool sales, bool weighted, int companyGroupID)
		{
			// Same contract as the product group query: any exception, including the date check's,
			// is caught and null is returned.
			try
			{
				if(startDate == Convert.ToDateTime("1/1/1900") | endDate == Convert.ToDateTime("1/1/1900"))
				{
					throw(new System.Exception("Entries in the form of startDate and/or endDate were not entered in the correct format.   They were not sent as DataTypes.  dd/mm/yyyy is an example of the correct format"));
				}
				using(DataAccessAdapter myData = Utilities.LLBLAdapter.GetNew())
				{
					//Replace the LLBLGen include collections with custom resultset fields
					ResultsetFields myFields=new ResultsetFields(3);
					myFields.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "CalendarDate", "");

					//Define fields for inclusion in resultsets
					myFields.DefineField(CompanyGroupMemberFieldIndex.Name, 1, "CubeItemText","");

					//Sum Field
					if(weighted)
					{
						// Same four-way column choice as the product group query, again always
						// aliased CubeItemValue at index 2 so the column name never changes.
						if(sales)
						{
							myFields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineSaleValue , 2, "CubeItemValue","",AggregateFunction.Sum);
						}
						else
						{
							myFields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineProfitValue, 2, "CubeItemValue","",AggregateFunction.Sum);
						}
					}
					else
					{
						if(sales)
						{
							myFields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 2, "CubeItemValue", "",AggregateFunction.Sum);
						}
						else
						{
							myFields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 2, "CubeItemValue", "",AggregateFunction.Sum);
						}
					}

					//Create a new DataTable for holding our typed list
					DataTable myList=new DataTable();

					//Create a RelationPredicateBucket object for us to hold our predicates and relations
					RelationPredicateBucket myBucket=new RelationPredicateBucket();

					//Inner Join CompanyGroupMemberCompanyMapEntity
					myBucket.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
					// Companies reach their group member through the map table. Companies with no
					// map row drop out because these relations are joined inner, as the comment
					// above marks.
					myBucket.Relations.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);
					myBucket.Relations.Add(CompanyGroupMemberCompanyMapEntity.Relations.CompanyGroupMemberEntityUsingCompanyGroupMemberID);
					myBucket.Relations.Add(CompanyGroupMemberEntity.Relations.CompanyGroupEntityUsingCompanyGroupID);

					//Create another PredicateExpression to filter our results
					IPredicateExpression betweenDatesFilter=new PredicateExpression();
					betweenDatesFilter.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate,ComparisonOperator.GreaterEqual,startDate));
					betweenDatesFilter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate,ComparisonOperator.LessEqual,endDate));
					betweenDatesFilter.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupID,ComparisonOperator.Equal,companyGroupID));
					betweenDatesFilter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID,ComparisonOperator.Equal,200));
					betweenDatesFilter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted,ComparisonOperator.Equal,false));

					myBucket.PredicateExpression.Add(betweenDatesFilter);

					// Add a second filter for deal state 100
					IPredicateExpression betweenDatesFilterForecast=new PredicateExpression();
					// The forecast branch repeats the date, member and Deleted checks for the
					// same reason as in the product group query, since the OR would otherwise drop
					// them for forecast rows.
					betweenDatesFilterForecast.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate,ComparisonOperator.GreaterEqual,startDate));
					betweenDatesFilterForecast.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate,ComparisonOperator.LessEqual,endDate));
					betweenDatesFilterForecast.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupID,ComparisonOperator.Equal,companyGroupID));
					betweenDatesFilterForecast.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID,ComparisonOperator.Equal,100));
					betweenDatesFilterForecast.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted,ComparisonOperator.Equal,false));

					// Budget and forecast rows are ORed in and summed together into CubeItemValue,
					// because the deal state is not part of the grouping.
					myBucket.PredicateExpression.AddWithOr(betweenDatesFilterForecast);

					//Group by the first two fields
					IGroupByCollection groupByClause=new GroupByCollection();
					// Grouping must cover every non-aggregate field. Field 2 stays out because it
					// is the sum.
					groupByClause.Add(myFields[0]);
					groupByClause.Add(myFields[1]);
		
					//Sort by the summed field
					ISortExpression sortBy=new SortExpression(new SortClause(myFields[2], null, SortOperator.Descending));

					//Fill in the DataTable with the data returned from the function
					myData.FetchTypedList(myFields, myList, myBucket, 0, sortBy,true, groupByClause);

					//Return our filled DataTable object
					return myList;
				}
			}
			catch(Exception ex)
			{
				//There was an unanticipated error... return NULL so our GUI can handle the problem gracefully
				return null;
			}
		}

		/// <summary>Gets a DataTable of budget and forecast values summed for the dates given, grouped by month and company group member, for one product.</summary>
		public static DataTable MGRGetMonthCompanyGroupValueForecastTable_Product(int productID, DateTime startDate, DateTime endDate, bool sales, bool weighted, int companyGroupID)
		{
			// Any exception, including the date check's, becomes a null return. A valid query that
			// matches nothing gives an empty table instead.
			try
			{
				if(startDate == Convert.ToDateTime("1/1/1900") | endDate == Convert.ToDateTime("1/1/1900"))
				{
					throw(new System.Exception("Entries in the form of startDate and/or endDate were not entered in the correct format.   They were not sent as DataTypes.  dd/mm/yyyy is an example of the correct format"));
				}
				using(DataAccessAdapter myData = Utilities.LLBLAdapter.GetNew())
				{
					//Replace the LLBLGen include collections with custom resultset fields
					ResultsetFields myFields=new ResultsetFields(3);
					myFields.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "CalendarDate", "");

					//Define fields for inclusion in resultsets
					myFields.DefineField(CompanyGroupMemberFieldIndex.Name, 1, "CubeItemText","");

					//Sum Field
					if(weighted)
					{
						// The flags choose the summed column exactly as in the other two methods,
						// always as CubeItemValue at index 2.
						if(sales)
						{
							myFields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineSaleValue , 2, "CubeItemValue","",AggregateFunction.Sum);
						}
						else
						{
							myFields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineProfitValue, 2, "CubeItemValue","",AggregateFunction.Sum);
						}
					}
					else
					{
						if(sales)
						{
							myFields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 2, "CubeItemValue", "",AggregateFunction.Sum);
						}
						else
						{
							myFields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 2, "CubeItemValue", "",AggregateFunction.Sum);
						}
					}

					//Create a new DataTable for holding our typed list
					DataTable myList=new DataTable();

					//Create a RelationPredicateBucket object for us to hold our predicates and relations
					RelationPredicateBucket myBucket=new RelationPredicateBucket();

					//Inner Join CompanyGroupMemberCompanyMapEntity
					myBucket.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
					// Same company-to-member join chain as the previous method. Companies without
					// a member mapping are excluded by the inner joins.
					myBucket.Relations.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID);
					myBucket.Relations.Add(CompanyGroupMemberCompanyMapEntity.Relations.CompanyGroupMemberEntityUsingCompanyGroupMemberID);
					myBucket.Relations.Add(CompanyGroupMemberEntity.Relations.CompanyGroupEntityUsingCompanyGroupID);

					//Create another PredicateExpression to filter our results
					IPredicateExpression betweenDatesFilter=new PredicateExpression();
					betweenDatesFilter.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate,ComparisonOperator.GreaterEqual,startDate));
					betweenDatesFilter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate,ComparisonOperator.LessEqual,endDate));
					betweenDatesFilter.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupID,ComparisonOperator.Equal,companyGroupID));
					// The product condition narrows the budget branch to one product. An unknown
					// product ID simply matches no rows and yields an empty table.
					betweenDatesFilter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.ProductID,ComparisonOperator.Equal,productID));
					betweenDatesFilter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID,ComparisonOperator.Equal,200));
					betweenDatesFilter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted,ComparisonOperator.Equal,false));

					// The budget conditions stay bracketed in their own expression so the forecast
					// OR below cannot split the AND terms.
					myBucket.PredicateExpression.Add(betweenDatesFilter);

					// Add a second filter for deal state 100
					IPredicateExpression betweenDatesFilterForecast=new PredicateExpression();
					betweenDatesFilterForecast.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate,ComparisonOperator.GreaterEqual,startDate));
					betweenDatesFilterForecast.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate,ComparisonOperator.LessEqual,endDate));
					betweenDatesFilterForecast.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupID,ComparisonOperator.Equal,companyGroupID));
					// The product condition must sit in this branch too. Without it, forecast rows
					// for every product of the member would be added to the sum.
					betweenDatesFilterForecast.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.ProductID,ComparisonOperator.Equal,productID));
					betweenDatesFilterForecast.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID,ComparisonOperator.Equal,100));
					betweenDatesFilterForecast.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted,ComparisonOperator.Equal,false));

					// The final filter is (budget for this product) OR (forecast for this
					// product). Both deal types feed the single Budget sum because deal type is
					// not grouped.
					myBucket.PredicateExpression.AddWithOr(betweenDatesFilterForecast);

					//Group by the first two fields
					IGroupByCollection groupByClause=new GroupByCollection();
					// Grouping on month and member name gives one row per month and member of the
					// company group.
					groupByClause.Add(myFields[0]);
					groupByClause.Add(myFields[1]);
		
					//Sort by the summed field
					ISortExpression sortBy=new SortExpression(new SortClause(myFields[2], null, SortOperator.Descending));

					//Fill in the DataTable with the data returned from the function
					myData.FetchTypedList(myFields, myList, myBucket, 0, sortBy,true, groupByClause);

					//Return our filled DataTable object
					return myList;
				}
			}
			catch(Exception ex)
			{
				//There was an unanticipated error... return NULL so our GUI can handle the problem gracefully
				return null;
			}
		}
	}
}
