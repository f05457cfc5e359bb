/*
 * Sums one of four value columns of CubeDealItemUser rows per month and product group
 * member name, and returns them as a three-column DataTable. The query is built in a set order:
 * result fields with the chosen aggregate, then join relations from deal item through product and
 * product-group mapping, then a filter of two predicate blocks joined by OR, then grouping and
 * sorting. It is then run through a data access adapter that the method creates and disposes
 * itself. No state is shared between calls.
 */
using System;
using System.Data;

using PRIVEDEX.Engine.BusinessObjects.Utilities;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
    /// <summary>
    /// Manager class for the CubeDealItemUserEntity class. This class is 
    /// meant to be changed by the developer, not the original LLBLGenPro code 
    /// generator.
    /// </summary>
    public sealed partial class CubeDealItemUserManager : ManagerBaseClasses.CubeDealItemUserManagerBase
    {
        #region Class Functions

        /// <summary>
        /// Method to replace MGRGetMonthProductGroupValueForecastTable.
        /// </summary>
        /// <param name="productGroupMemberID"></param>
        /// <param name="beginningDate"></param>
        /// <param name="endingDate"></param>
        /// <param name="sales"></param>
        /// <param name="weighted"></param>
        /// <param name="productGroupID">The product group ID.</param>
        /// <returns></returns>
        public static DataTable MGRGetMonthProductGroupValueForecastTable_ProductGroupMember(Int32 productGroupMemberID, DateTime beginningDate, DateTime endingDate, Boolean sales, Boolean weighted, Int32 productGroupID)
        {
            // Every failure, including the date check below and any database error, ends in the
            // catch block, so callers get null instead of an exception and cannot tell a bad
            // argument from a query failure.
            try
            {
                // Either bound equal to 1 January 1900 is rejected before any query is built; the
                // literal reads the same in month-first and day-first cultures.
                if ((beginningDate == Convert.ToDateTime("1/1/1900")) || (endingDate == Convert.ToDateTime("1/1/1900")))
                {
                    throw new Exception("Dates cannot be 1/1/1900");
                }

                // The adapter is disposed when the using block ends, both on the normal return and
                // when an exception leaves for the catch.
                using (DataAccessAdapter objDataAccess = LLBLAdapter.GetNew())
                {
                    // Slot 0 holds the month, slot 1 the member name and slot 2 the summed amount;
                    // grouping uses indexes 0 and 1 and sorting uses index 2, so changing the
                    // fields means updating those references too.
                    ResultsetFields objResultFields = new ResultsetFields(3);
                    objResultFields.DefineField(CubeDealItemUserFieldIndex.CubeMonth, 0, "CalendarDate", "");
                    objResultFields.DefineField(ProductGroupMemberFieldIndex.Name, 1, "CubeItemText", "");

                    // if it's weighted
                    if (weighted)
                    {
                        // if it's sales
                        if (sales)
                        {
                            // The two flags pick exactly one of four columns, all aliased
                            // CubeItemValue so the table shape never changes; for example,
                            // weighted false and sales true sums
                            // UserLineSaleValue.
                            objResultFields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineSaleValue, 2, "CubeItemValue", "", SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.Sum);
                        }
                        // else it's profit
                        else
                        {
                            objResultFields.DefineField(CubeDealItemUserFieldIndex.UserWeightedLineProfitValue, 2, "CubeItemValue", "", SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.Sum);
                        }
                    }
                    // else it's unweighted
                    else
                    {
                        // if it's sales
                        if (sales)
                        {
                            objResultFields.DefineField(CubeDealItemUserFieldIndex.UserLineSaleValue, 2, "CubeItemValue", "", SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.Sum);
                        }
                        // else it's profit
                        else
                        {
                            objResultFields.DefineField(CubeDealItemUserFieldIndex.UserLineProfitValue, 2, "CubeItemValue", "", SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.Sum);
                        }
                    }

                    SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket objRelationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

                    // These joins bring ProductGroupMember into the outer query so its
                    // ProductGroupID filter and name field resolve; a product mapped to
                    // several members yields one joined row per mapping.
                    objRelationPredicateBucket.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
                    objRelationPredicateBucket.Relations.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);
                    objRelationPredicateBucket.Relations.Add(ProductGroupMemberProductMapEntity.Relations.ProductGroupMemberEntityUsingProductGroupMemberID);
                    objRelationPredicateBucket.Relations.Add(ProductGroupMemberEntity.Relations.ProductGroupEntityUsingProductGroupID);

                    // This separate relation set is used only by the IN subqueries below, to reach
                    // ProductGroupMemberID from a deal item.
                    SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection objJoins = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
                    objJoins.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
                    objJoins.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID);
                    objJoins.Add(ProductGroupMemberProductMapEntity.Relations.ProductGroupMemberEntityUsingProductGroupMemberID);

                    SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression objProductGroupPredicate = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();

                    // Both date bounds are inclusive; if beginningDate is later than endingDate no
                    // row matches and an empty table is returned.
                    objProductGroupPredicate.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.LessEqual, endingDate));
                    objProductGroupPredicate.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.GreaterEqual, beginningDate));
                    objProductGroupPredicate.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupID, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, productGroupID));
                    // This block admits only deal state 200; the objProductGroupState100Predicate
                    // block repeats every other condition with deal state 100.
                    objProductGroupPredicate.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, 200));
                    objProductGroupPredicate.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, false));
                    // Keeps only deal items whose CubeDealItemUserID appears in a subquery that
                    // follows objJoins and selects items mapped to productGroupMemberID; the final
                    // false leaves the set un-negated, so it is IN rather than NOT IN.
                    objProductGroupPredicate.AddWithAnd(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareSetPredicate(EntityFieldFactory.Create(CubeDealItemUserFieldIndex.CubeDealItemUserID), null,
                        EntityFieldFactory.Create(CubeDealItemUserFieldIndex.CubeDealItemUserID), null, SD.LLBLGen.Pro.ORMSupportClasses.SetOperator.In,
                        PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupMemberID, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, productGroupMemberID), objJoins, false)
                    );

                    // The first block is added whole, so its conditions stay grouped when the
                    // second block is combined with it.
                    objRelationPredicateBucket.PredicateExpression.Add(objProductGroupPredicate);

                    SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression objProductGroupState100Predicate = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();

                    objProductGroupState100Predicate.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.LessEqual, endingDate));
                    objProductGroupState100Predicate.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CubeDate, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.GreaterEqual, beginningDate));
                    objProductGroupState100Predicate.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupID, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, productGroupID));
                    objProductGroupState100Predicate.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealStateID, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, 100));
                    objProductGroupState100Predicate.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, false));
                    objProductGroupState100Predicate.AddWithAnd(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareSetPredicate(EntityFieldFactory.Create(CubeDealItemUserFieldIndex.CubeDealItemUserID), null,
                        EntityFieldFactory.Create(CubeDealItemUserFieldIndex.CubeDealItemUserID), null, SD.LLBLGen.Pro.ORMSupportClasses.SetOperator.In,
                        PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupMemberID, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, productGroupMemberID), objJoins, false)
                    );

                    // The WHERE clause becomes (state 200 block) OR (state 100 block); since all
                    // other conditions are duplicated, this acts like one filter with deal state
                    // 100 or 200.
                    objRelationPredicateBucket.PredicateExpression.AddWithOr(objProductGroupState100Predicate);

                    // Grouping by month and member name makes the Sum produce one row per pair; for
                    // example, two matching rows with the same CubeMonth and member name and
                    // values 10 and 5 give one row with CubeItemValue 15.
                    SD.LLBLGen.Pro.ORMSupportClasses.IGroupByCollection groupByCollection = new SD.LLBLGen.Pro.ORMSupportClasses.GroupByCollection();
                    groupByCollection.Add(objResultFields[0]);
                    groupByCollection.Add(objResultFields[1]);

                    // Rows are ordered by summed CubeItemValue, largest first, not by month.
                    SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortExpression = new SD.LLBLGen.Pro.ORMSupportClasses.SortExpression(new SD.LLBLGen.Pro.ORMSupportClasses.SortClause(objResultFields[2], null, SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Descending));

                    DataTable objResult = new DataTable();
                    // The 0 sets no row limit; true allows duplicates, so no DISTINCT is added.
                    objDataAccess.FetchTypedList(objResultFields, objResult, objRelationPredicateBucket, 0, sortExpression, true, groupByCollection);

                    // When nothing matches, an empty table comes back; null only signals a
                    // failure.
                    return objResult;
                }
            }
            catch (Exception ex)
            {
                // The exception is only traced, so nothing about the cause reaches the caller.
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }
        }

        #endregion
    }
}
