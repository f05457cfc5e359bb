/*
 * Wraps the generated TargetManagerBase data access in static methods for Target records. Each
 * write comes in two forms: one opens its own adapter and UnitOfWork2 and commits at once, the
 * other only appends the same work to a unit of work the caller passes in, so several changes can
 * be committed together. Every write follows one order: adjust the entity (validator or Deleted
 * flag), queue it, run a private pre-commit hook that gets the same unit of work, then commit if
 * the method owns the unit. Reads build a Deleted-flag predicate from two booleans and fetch
 * through the base class. Failures are rethrown as a plain Exception whose message starts with the
 * method name, except MGRExists, which lets them through, and the month table, which returns null.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.BusinessObjects.Utilities;
using PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
	/// <summary>Manager class which resides in the .NET class namespace: PRIVEDEX.Engine.BusinessObjects.ManagerClasses. 
	/// Custom manager for Target objects. This manager is the suggested manager to use
	/// for netier-specific Target handling logic: you can add own methods
	/// to this class so that the manager has quickly access to the methods you add.</summary>
	public sealed class TargetManager : TargetManagerBase
	{        
		/// <summary>Hide ctor.</summary>
		private TargetManager() : base()
		{
		}
	
		/// <summary>Saves an add action for the specified entity to the database. The action is executed immediately.</summary>
		/// <param name="e">Entity to process. If it's dirty (means: new or altered in any way) it will be saved into the database</param>
		public static void MGRAdd(TargetEntity e)
		{
			try
			{
				// The adapter is disposed when the using block ends, so the commit below must
				// happen inside it.
				using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// This unit of work is local, so only this entity and whatever the hook adds
					// to it are committed together.
					UnitOfWork2 uof =  new UnitOfWork2();

					// set the validator to use for the entity
					e.Validator = new PRIVEDEX.Engine.BusinessObjects.ValidatorClasses.TargetValidator();
					// Added for savings purposes
					uof.AddForSave(e, true);
					
					// The hook runs after the entity is queued, so anything it appends to uof is
					// committed in the same call as the entity.
					ProcessAddPreCommit(e, ref uof);

					// Passing true for autoCommit makes the unit of work commit its transaction
					// itself; if any queued action fails, the exception is caught below.
					uof.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{
				// Only the message of the caught exception is kept, prefixed with the method name,
				// so callers can tell which manager call failed.
				throw new Exception("Error in MGRAdd: " + ex.Message);
			}
		}
		
		/// <summary>Saves an add action for the specified entity and uses the specified unit of work and doesn't execute it. It's used for queuing actions to a unit of work.</summary>
		/// <param name="e">Entity to process. If it's dirty (means: new or altered in any way) it will be added to the unit of work to process.</param>
		/// <param name="uof">Unit of work to which the actions are appended.</param>
		public static void MGRAdd(TargetEntity e, ref UnitOfWork2 uof)	
		{
			// Nothing is saved here; the entity is only queued, and it is written when the caller
			// commits uof.
			try
			{
				// set the validator to use for the entity
				e.Validator = new PRIVEDEX.Engine.BusinessObjects.ValidatorClasses.TargetValidator();
				// Added for savings purposes
				uof.AddForSave(e, true);
				
				// Any extra actions the hook queues land in the caller's unit of work, ahead of
				// the caller's own commit.
				ProcessAddPreCommit(e, ref uof);
			}
			catch(Exception ex)
			{
				throw new Exception("Error in MGRAdd: " + ex.Message);
			}
		}

		/// <summary>Deletes an existing entity from the database.</summary>
		/// <param name="e">Entity to delete.</param>
		public static void MGRDeleteFromDatabase(TargetEntity e)
		{
            try
            {
                using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                {
                    UnitOfWork2 uof = new UnitOfWork2();

                    // Unlike the add path, the hook runs before the entity is queued for delete,
                    // so actions it queues are added to the unit of work ahead of the delete.
                    ProcessDeletePreCommit(e, ref uof);

                    // added for savings purposes
                    uof.AddForDelete(e);

                    // Commits the queued delete and anything the hook added as one transaction.
                    uof.Commit(adapter, true);
                }
            }
			catch(Exception ex)
			{
				throw new Exception("Error in MGRDeleteFromDatabase: " + ex.Message);
			}
		}

		/// <summary>Deletes an existing entity from the database through the specified unit of work and doesn't execute it.</summary>
		/// <param name="e">Entity to delete.</param>
		/// <param name="uof">Unit of work to which the actions are appended.</param>
		public static void MGRDeleteFromDatabase(TargetEntity e, ref UnitOfWork2 uof)	
		{
			try
			{
				// Keeps the same order as the immediate delete: hook first, then the delete, so
				// the caller's unit of work holds both in that order.
				ProcessDeletePreCommit(e, ref uof);
				uof.AddForDelete(e);
			}
			catch(Exception ex)
			{
				throw new Exception("Error in MGRDeleteFromDatabase: " + ex.Message);
			}
		}
		
		/// <summary>Updates an existing entity in the database.</summary>
		/// <param name="e">Entity to update.</param>
		public static void MGRUpdate(TargetEntity e)
		{
            try
            {
                using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                {
                    UnitOfWork2 uof = new UnitOfWork2();

                    // Reads the stored row by the key of the edited entity before anything is
                    // queued, so the hook can compare the database values with the new ones; this
                    // read uses its own adapter and runs before the commit transaction begins.
                    TargetEntity originalEntity = MGRGetEntityWithM1Entities(e.TargetID);

                    // set the validator to use for the entity
                    e.Validator = new PRIVEDEX.Engine.BusinessObjects.ValidatorClasses.TargetValidator();
                    // Added for savings purposes
                    uof.AddForSave(e, true);

                    // The hook receives both the stored copy and the edited entity, which is
                    // already queued for save.
                    ProcessUpdatePreCommit(originalEntity, e, ref uof);

                    uof.Commit(adapter, true);
                }
            }
			catch(Exception ex)
			{
				throw new Exception("Error in MGRUpdate: " + ex.Message);
			}
		}

		/// <summary>Updates an existing entity in the database through the specified unit of work and doesn't execute it.</summary>
		/// <param name="e">Entity to update.</param>
		/// <param name="uof">Unit of work to which the actions are appended.</param>
		public static void MGRUpdate(TargetEntity e, ref UnitOfWork2 uof)
		{
			try
			{
				// This read opens its own adapter at once, even though the save itself waits for
				// the caller's commit.
				TargetEntity originalEntity = MGRGetEntityWithM1Entities(e.TargetID);

				// set the validator to use for the entity
				e.Validator = new PRIVEDEX.Engine.BusinessObjects.ValidatorClasses.TargetValidator();
				// Added for savings purposes
				uof.AddForSave(e, true);
				
				ProcessUpdatePreCommit(originalEntity, e, ref uof);
			}
			catch(Exception ex)
			{
				throw new Exception("Error in MGRUpdate: " + ex.Message);
			}
		}

		/// <summary>Marks the specified entity in the database as deleted.</summary>
		/// <param name="e">Entity to Mark as Deleted.</param>
		public static void MGRMarkDeleted(TargetEntity e)
		{
			try
			{
				using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					UnitOfWork2 uof  = new UnitOfWork2();
                    
					// mark the entity as "deleted"
					e.Deleted = true;
					// A soft delete is a save of the Deleted flag; the row stays in the table. No
					// validator is set on this path, unlike add and update.
					uof.AddForSave(e, true);

					// The hook sees the entity with Deleted already true.
					ProcessMarkDeletedPreCommit(e, ref uof);

					uof.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("Error in MGRMarkDeleted: " + ex.Message);
			}
		}
		
		/// <summary>Marks the specified entity in the database as deleted through the specified unit of work and doesn't execute it.</summary>
		/// <param name="e">Entity to Mark as Deleted.</param>
		/// <param name="uof">Unit of work to which the actions are appended.</param>
		public static void MGRMarkDeleted(TargetEntity e, ref UnitOfWork2 uof)
		{
			try
			{
				// mark the entity as "deleted"
				e.Deleted = true;
				// Only queued; the flag reaches the database when the caller commits uof, but the
				// in-memory entity shows Deleted true at once.
				uof.AddForSave(e, true);

				ProcessMarkDeletedPreCommit(e, ref uof);
			}
			catch(Exception ex)
			{
				throw new Exception("Error in MGRMarkDeleted: " + ex.Message);
			}
		}

		/// <summary>Marks the specified entity in the database as not deleted.</summary>
		/// <param name="e">Entity to Mark as Not Deleted.</param>
		public static void MGRMarkActive(TargetEntity e)
		{
			try
			{
				using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					UnitOfWork2 uof = new UnitOfWork2();
                    
					// mark the entity as "not deleted"
					e.Deleted = false;
					uof.AddForSave(e, true);

					// The hook sees the entity with Deleted already false.
					ProcessMarkActivePreCommit(e, ref uof);

					uof.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("Error in MGRMarkActive: " + ex.Message);
			}
		}

		/// <summary>Marks the specified entity in the database as not deleted and doesn't execute it.</summary>
		/// <param name="e">Entity to Mark as Not Deleted.</param>
		/// <param name="uof">Unit of work to which the actions are appended.</param>
		public static void MGRMarkActive(TargetEntity e, ref UnitOfWork2 uof)
		{
			try
			{
				// mark the entity as "not deleted"
				e.Deleted = false;
				uof.AddForSave(e, true);

				ProcessMarkActivePreCommit(e, ref uof);
			}
			catch(Exception ex)
			{
				throw new Exception("Error in MGRMarkActive: " + ex.Message);
			}
		}
		
		/// <summary>
		/// The five pre-commit hooks share one shape: each gets the entity and the unit of work by
		/// ref and is called by both overloads of its operation, so work added to one applies to
		/// immediate and queued calls alike.
		/// </summary>
		private static void ProcessAddPreCommit(TargetEntity e, ref UnitOfWork2 uof)
		{
		}
		
		private static void ProcessDeletePreCommit(TargetEntity e, ref UnitOfWork2 uof)
		{
		}
		
		private static void ProcessUpdatePreCommit(TargetEntity originalEntity, TargetEntity e, ref UnitOfWork2 uof)
		{
		}
		
		private static void ProcessMarkDeletedPreCommit(TargetEntity e, ref UnitOfWork2 uof)
		{
		}
		
		private static void ProcessMarkActivePreCommit(TargetEntity e, ref UnitOfWork2 uof)
		{
		}
		
		/// <summary>Creates a new instance of this entity. This method is needed to create a new instance of an entity (which can be a custom
		/// subtype) in the designtime code.
		/// </summary>
		/// <returns>New instance of the TargetEntity class.</returns>
		public static TargetEntity MGRCreateNew()
		{
			try
			{
				// Returns a new, unsaved entity; it only reaches the database through MGRAdd.
				return new TargetEntity();
			}
			catch(Exception ex)
			{
				throw new Exception("Error in MGRCreateNew: " + ex.Message);
			}
		}

		/// <summary>Gets an entity instance based on the entity id without any related entities</summary>
		/// <param name="id">The id of the requested entity.</param>
		/// <returns>Fetches an entity from the database and returns it.</returns>
		public static TargetEntity MGRGetEntity(int id)
		{
			try
			{
				using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// The base Fetch runs on this method's own adapter, which is disposed before
					// the caller gets the entity.
					return TargetManagerBase.Fetch(id, adapter);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("Error in MGRGetEntity: " + ex.Message);
			}		
		}

		/// <summary>Gets an entity instance based on the entity id and gets any existing many-to-one related entities.</summary>
		/// <param name="id">The id of the requested entity.</param>
		/// <returns>Fetches an entity from the database and returns it and any of its fetched related entities.</returns>
		public static TargetEntity MGRGetEntityWithM1Entities(int id)
		{
			try
			{
				using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// No path elements are added to this prefetch path, so only the Target row
					// itself is read here.
					PrefetchPath2 path = new PrefetchPath2((int)EntityType.TargetEntity);
					TargetEntity entity = new TargetEntity(id);
				
					// The entity is built with its id first, so Fetch fills that instance in place
					// and the same object is returned.
					Fetch(entity, path, adapter);

					return entity;
				}
			}
			catch(Exception ex)
			{
				throw new Exception("Error in MGRGetEntityWithM1: " + ex.Message);
			}		
		}

		/// <summary>Gets the collection of all Target entities.</summary>
		/// <param name="sortClauses">The sort clauses of the collection.</param>
		/// <returns>Fetches an EntityCollection from the database and returns it.</returns>
		public static EntityCollection MGRGetCollectionAll(ISortExpression sortClauses)
		{	
			try
			{
				// Passing true for both flags adds no Deleted predicate, so active and
				// soft-deleted rows are both returned.
				return GetEntityCollection(true, true, sortClauses);
			}
			catch(Exception ex)
			{
				throw new Exception("Error in MGRGetCollectionAll: " + ex.Message);
			}
		}

		/// <summary>Gets the collection of all Target active entities.</summary>
		/// <param name="sortClauses">The sort clauses of the collection.</param>
		/// <returns>Fetches an EntityCollection from the database and returns it.</returns>
		public static EntityCollection MGRGetCollectionActive(ISortExpression sortClauses)
		{	
			try
			{
				// Active only: the helper filters on Deleted equal to false.
				return GetEntityCollection(true, false, sortClauses);
			}
			catch(Exception ex)
			{
				throw new Exception("Error in MGRGetCollectionActive: " + ex.Message);
			}
		}

		/// <summary>Gets the collection of all Target deleted entities.</summary>
		/// <param name="sortClauses">The sort clauses of the collection.</param>
		/// <returns>Fetches an EntityCollection from the database and returns it.</returns>
		public static EntityCollection MGRGetCollectionDeleted(ISortExpression sortClauses)
		{	
			try
			{
				// Deleted only: the helper filters on Deleted equal to true.
				return GetEntityCollection(false, true, sortClauses);
			}
			catch(Exception ex)
			{
				throw new Exception("Error in MGRGetCollectionDeleted: " + ex.Message);
			}
		}

		/// <summary>
		/// Maps the two flags onto at most one Deleted predicate: (true, false) keeps Deleted
		/// false, (false, true) keeps Deleted true, and (true, true) or (false, false) add nothing,
		/// so every row is returned.
		/// </summary>
		private static EntityCollection GetEntityCollection(bool getActiveEntities, bool getDeletedEntities, ISortExpression sortClauses)
		{
			try
			{
				using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// create the collection to fill
					EntityCollection collection = new EntityCollection(new TargetEntityFactory());

					// create the Relation Bucket which will be passed to the method
					RelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
					IPredicateExpression expression = new PredicateExpression();
					
					// Only the active-only case takes this branch; asking for both leaves the
					// expression empty.
					if(getActiveEntities &&  !getDeletedEntities)
					{
						expression.Add(PredicateFactory.CompareValue(TargetFieldIndex.Deleted, ComparisonOperator.Equal, false));
					}

					// Nested so that the Deleted-true filter applies only when active rows are not
					// wanted and deleted rows are.
					if(!getActiveEntities)
					{
						if(getDeletedEntities)
						{
							expression.Add(PredicateFactory.CompareValue(TargetFieldIndex.Deleted, ComparisonOperator.Equal, true));
						}
					}

					// The expression may be empty here, in which case no filter is applied.
					relationPredicateBucket.PredicateExpression.Add(expression);

					return FetchCollection(collection, relationPredicateBucket, 0, sortClauses, adapter);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("Error in GetEntityCollection: " + ex.Message);
			}		
		}

		/// <summary>Gets the collection of all Target entities with M:1 relations when needed.</summary>
		/// <param name="sortClauses">The sort clauses of the collection.</param>
		/// <returns>Fetches an EntityCollection from the database and returns it.</returns>
		public static EntityCollection MGRGetCollectionAllWithM1Entities(ISortExpression sortClauses)
		{	
			try
			{
				return GetEntityCollectionWithPrefetch(true, true, sortClauses);
			}
			catch(Exception ex)
			{
				throw new Exception("Error in MGRGetCollectionAllWithM1Entities: " + ex.Message);
			}
		}

		/// <summary>Gets the collection of all Target active entities with M:1 relations when needed.</summary>
		/// <param name="sortClauses">The sort clauses of the collection.</param>
		/// <returns>Fetches an EntityCollection from the database and returns it.</returns>
		public static EntityCollection MGRGetCollectionActiveWithM1Entities(ISortExpression sortClauses)
		{	
			try
			{
				return GetEntityCollectionWithPrefetch(true, false, sortClauses);
			}
			catch(Exception ex)
			{
				throw new Exception("Error in MGRGetCollectionActiveWithM1Entities: " + ex.Message);
			}
		}

		/// <summary>Gets the collection of all Target deleted entities with M:1 relations when needed.</summary>
		/// <param name="sortClauses">The sort clauses of the collection.</param>
		/// <returns>Fetches an EntityCollection from the database and returns it.</returns>
		public static EntityCollection MGRGetCollectionDeletedWithM1Entities(ISortExpression sortClauses)
		{	
			try
			{
				return GetEntityCollectionWithPrefetch(false, true, sortClauses);
			}
			catch(Exception ex)
			{
				throw new Exception("Error in MGRGetCollectionDeletedWithM1Entities: " + ex.Message);
			}
		}

		/// <summary>
		/// Builds the same Deleted filter as GetEntityCollection but fetches through the prefetch
		/// overload; the path has no elements added, so the rows match the plain version.
		/// </summary>
		private static EntityCollection GetEntityCollectionWithPrefetch(bool getActiveEntities, bool getDeletedEntities, ISortExpression sortClauses)
		{
			try
			{
				using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// create the PrefetchPath2
					PrefetchPath2 path = new PrefetchPath2((int)EntityType.TargetEntity);

					// create the Relation Bucket which will be passed to the method
					RelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
					IPredicateExpression expression = new PredicateExpression();
					
					if(getActiveEntities &&  !getDeletedEntities)
					{
						expression.Add(PredicateFactory.CompareValue(TargetFieldIndex.Deleted, ComparisonOperator.Equal, false));
					}

					if(!getActiveEntities)
					{
						if(getDeletedEntities)
						{
							expression.Add(PredicateFactory.CompareValue(TargetFieldIndex.Deleted, ComparisonOperator.Equal, true));
						}
					}

					relationPredicateBucket.PredicateExpression.Add(expression);

					// The fetch uses this method's own adapter, which is disposed when the
					// collection is returned.
					return TargetManagerBase.FetchCollectionWithPrefetch(relationPredicateBucket, sortClauses, path, adapter);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("Error in GetEntityCollectionWithPrefetch: " + ex.Message);
			}		
		}

		/// <summary>Checks whether a target exists for the specified applicable month</summary>
		/// <param name="uniqueId">The targetapplicablemonth of the requested entity.</param>
		/// <returns>True if a target exists for the month, otherwise false.</returns>
		public static bool MGRExists(DateTime uniqueId)
		{
			// There is no try block here, so any error from this fetch reaches the caller
			// unwrapped.
			TargetEntity entity = TargetManagerBase.FetchUsingUniqueConstraintApplicableMonth(uniqueId);
					
			if(entity != null)
			{
				return true;
			}
	
			// Reached only when the fetch returns null, meaning no target was found for that
			// month.
			return false;
		}

		/// <summary>
		/// Returns one row per distinct pair of Deleted flag and applicable month, holding a summed
		/// value, with rows ordered by month; any error yields null instead of an exception.
		/// </summary>
		public static DataTable MGRGetMonthValueTargetTable(DateTime month, DateTime year, bool onlyDeletedTargets)
		{
			try
			{
				// validate arguments
				if (month == Convert.ToDateTime("1/1/0001") | year == Convert.ToDateTime("1/1/0001"))
				{
					// Thrown when either argument still holds the default DateTime; the catch
					// below turns this into a null return.
					throw new Exception("Month & Year Values Are NULL.");
				}

				using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// build resultset fields
					ResultsetFields fields = new ResultsetFields(3);
					// The Deleted column is grouped on and filtered by the having clause below.
					fields.DefineField(TargetFieldIndex.Deleted, 0, "Deleted");
					fields.DefineField(TargetFieldIndex.ApplicableMonth, 1, "CalendarDate");
					if (onlyDeletedTargets)
					{
						// With onlyDeletedTargets (sales) true the third column sums SaleValue;
						// either way the column is named CubeItemValue.
						fields.DefineField(TargetFieldIndex.SaleValue, 2, "CubeItemValue", string.Empty, AggregateFunction.Sum);
					}
					else
					{
						// With the flag false the same column sums ProfitValue instead.
						fields.DefineField(TargetFieldIndex.ProfitValue, 2, "CubeItemValue", string.Empty, AggregateFunction.Sum);
					}

					// build predicates
					RelationPredicateBucket predicates = new RelationPredicateBucket();
					IPredicateExpression predicate = new PredicateExpression();

					// The "month" argument is the lower bound and "year" the upper bound, both
					// inclusive; if month is later than year, no row matches and the table is
					// empty.
					predicate.Add(PredicateFactory.CompareValue(TargetFieldIndex.ApplicableMonth, ComparisonOperator.GreaterEqual, month)); // target month greater than equal "month" value passed
					predicate.AddWithAnd(PredicateFactory.CompareValue(TargetFieldIndex.ApplicableMonth, ComparisonOperator.LessEqual, year)); // target month less than equal "year" value passed

					predicates.PredicateExpression.Add(predicate);

					// grouping clause and optional having to embed in group by
					IGroupByCollection groups = new GroupByCollection();
					groups.Add(fields[0]);
					groups.Add(fields[1]);
					IPredicateExpression havingClauses = new PredicateExpression();
					// Since Deleted is a grouping column, this having clause keeps only groups
					// whose Deleted is false, so soft-deleted rows never reach the sums.
					havingClauses.Add(new FieldCompareValuePredicate(fields[0], null, ComparisonOperator.Equal, false));
					groups.HavingClause = havingClauses;

					// sort clause
					ISortExpression sortClause = new SortExpression(new SortClause(fields[1], null, SortOperator.Ascending));

					// create return table
					DataTable retTable = new DataTable();

					// Here 0 sets no row limit, true allows duplicate rows, and the group-by
					// collection carries the having clause; the table's columns come from the
					// aliases Deleted, CalendarDate and CubeItemValue.
					adapter.FetchTypedList(fields, retTable, predicates, 0, sortClause, true, groups); // group by

					return retTable;
				}
			}
			catch
			{
				// Every failure, including the argument check above, ends here, so callers must
				// test the result for null.
				return null;
			}
		}
		
	}
}
