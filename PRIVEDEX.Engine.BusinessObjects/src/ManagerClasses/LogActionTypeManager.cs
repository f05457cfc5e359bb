/*
 * Performs writes and reads of LogActionType records through LLBLGen Pro adapters. Every write
 * comes in two forms. One opens its own adapter and unit of work and commits at once. The other
 * only queues into a caller's unit of work and leaves the commit to that caller, so several
 * records can be saved in one transaction. Each write sets the entity's state, queues it, then
 * passes the same unit of work to a private cascade hook; reads open a short-lived adapter per
 * call and share one Deleted-flag filter driven by two flags.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

using Microsoft.Win32;

using SD.LLBLGen.Pro.ORMSupportClasses;

using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.RelationClasses;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.BusinessObjects.Utilities;
using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;
using PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses;
using PRIVEDEX.Engine.BusinessObjects.ValidatorClasses;


namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
	/// <summary>
	/// LogActionTypeManager
	/// </summary>
	public sealed class LogActionTypeManager : LogActionTypeManagerBase
	{
		// Constructors
		private LogActionTypeManager()
		{
			// Empty
		}

		#region MGRAdd Methods

		/// <summary>
		/// Saves a new record in its own transaction. The validator is attached before queuing so
		/// the save is checked, the cascade hook adds any dependents to the same unit of work, and
		/// Commit with true commits the transaction, so the record and its dependents are written
		/// together or not at all.
		/// </summary>
		public static void MGRAdd(LogActionTypeEntity e)
		{
			try
			{
				// The adapter is disposed when the using block ends, after Commit has run, so the
				// connection does not outlive the call.
				using (DataAccessAdapter da = LLBLAdapter.GetNew())
				{
					UnitOfWork2 myUnitOfWork = new UnitOfWork2();

					e.Validator = new LogActionTypeValidator();
					// Add this entity.
					myUnitOfWork.AddForSave(e, true);

					// Gather all entities down the tree and add to myUnitOfWork as well.
					_MGRAdd(e, ref myUnitOfWork);

					// Persist ensemble of entities to database.
					myUnitOfWork.Commit(da, true);
				}
			}
			catch (Exception ex)
			{
				// Only the message of the caught exception is copied into the new one, so callers
				// see a plain Exception whose text starts with the action name; every method here
				// follows this pattern.
				throw new Exception("Error adding LogActionTypeEntity: " + ex.Message);
			}
		}

		
		/// <summary>
		/// Queues the new record into the caller's unit of work without touching the database.
		/// Nothing is written until the caller commits, and because AddForSave is passed true the
		/// entity is refetched after that save.
		/// </summary>
		public static void MGRAdd(LogActionTypeEntity e, ref UnitOfWork2 myUnitOfWork)
		{
			try
			{
				e.Validator = new LogActionTypeValidator();
				// Add this entity.
				myUnitOfWork.AddForSave(e, true);

				// Gather all entities down the tree and add to myUnitOfWork as well.
				_MGRAdd(e, ref myUnitOfWork);
			}
			catch (Exception ex)
			{
				throw new Exception("Error adding LogActionTypeEntity: " + ex.Message);
			}
		}
		#endregion


		#region MGRDeleteFromDatabase Methods

		/// <summary>
		/// Removes the row permanently in its own transaction. The cascade runs before the entity
		/// itself is queued for delete, so anything the hook queues enters the delete order ahead
		/// of the parent row.
		/// </summary>
		public static void MGRDeleteFromDatabase(LogActionTypeEntity e)
		{
			try
			{
				using (DataAccessAdapter da = LLBLAdapter.GetNew())
				{
					UnitOfWork2 myUnitOfWork = new UnitOfWork2();

					// Cascade.
					_MGRDeleteFromDatabase(e, ref myUnitOfWork);

					// Mark entity for deletion.
					myUnitOfWork.AddForDelete(e);

					// Persist ensemble of entities to database.
					myUnitOfWork.Commit(da, true);
				}
			}
			catch (Exception ex)
			{
				throw new Exception("Error deleting LogActionTypeEntity: " + ex.Message);
			}
		}


		/// <summary>
		/// Same cascade-then-delete order as above, but both steps only queue work in the caller's
		/// unit of work; the row stays in the database until that unit is committed.
		/// </summary>
		public static void MGRDeleteFromDatabase(LogActionTypeEntity e, ref UnitOfWork2 myUnitOfWork)
		{
			try
			{
				// Cascade.
				_MGRDeleteFromDatabase(e, ref myUnitOfWork);

				// Mark entity for deletion.
				myUnitOfWork.AddForDelete(e);
			}
			catch (Exception ex)
			{
				throw new Exception("Error deleting LogActionTypeEntity: " + ex.Message);
			}
		}

		#endregion


		#region MGRUpdate Methods

		/// <summary>
		/// Updates in one transaction. The stored copy is read first, through its own adapter,
		/// because the unit of work changes the database only at commit. The cascade hook then
		/// receives that copy together with the edited entity, so it can compare what the database
		/// holds with what is being saved.
		/// </summary>
		public static void MGRUpdate(LogActionTypeEntity e)
		{
			try
			{
				using (DataAccessAdapter da = LLBLAdapter.GetNew())
				{
					UnitOfWork2 myUnitOfWork = new UnitOfWork2();

					// To catch orphaned entities, we must traverse the tree BEFORE updating
					// so that we can examine the database only items.
					LogActionTypeEntity oldLogActionTypeEntity = LogActionTypeManager.MGRGetEntityWithM1Entities(e.LogActionTypeID);

					// Then we update this entity in the db.
					e.Validator = new LogActionTypeValidator();
					// Queued with refetch on, so after commit e holds the values the database
					// actually stored.
					myUnitOfWork.AddForSave(e, true);

					// Then we cascade update all children (if any).
					_MGRUpdate(oldLogActionTypeEntity, e, ref myUnitOfWork);

					// Persist ensemble of entities to database.
					myUnitOfWork.Commit(da, true);
				}
			}
			catch (Exception ex)
			{
				throw new Exception("Error updating LogActionTypeEntity: " + ex.Message);
			}
		}
		

		/// <summary>
		/// Works like the overload above but queues into the caller's unit of work. The stored copy
		/// is read through a separate adapter, so it reflects committed data only, not changes the
		/// caller has queued but not yet committed.
		/// </summary>
		public static void MGRUpdate(LogActionTypeEntity e, ref UnitOfWork2 myUnitOfWork)
		{
			try
			{
				// To catch orphaned entities, we must traverse the tree BEFORE updating
				// so that we can examine the database only items.
				LogActionTypeEntity oldLogActionTypeEntity = LogActionTypeManager.MGRGetEntityWithM1Entities(e.LogActionTypeID);

				// Then we update this entity in the db.
				e.Validator = new LogActionTypeValidator();
				myUnitOfWork.AddForSave(e, true);

				// Then we cascade update all children (if any).
				_MGRUpdate(oldLogActionTypeEntity, e, ref myUnitOfWork);
			}
			catch (Exception ex)
			{
				throw new Exception("Error updating LogActionTypeEntity: " + ex.Message);
			}
		}

		#endregion


		#region MGRMarkDeleted Methods
		
		/// <summary>
		/// Soft delete: the row is kept and only its Deleted flag is set to true and saved, so the
		/// record leaves the active lists and appears in the deleted lists. No validator is
		/// attached on this path, unlike add and update.
		/// </summary>
		public static void MGRMarkDeleted(LogActionTypeEntity e)
		{
			
			try
			{
				using (DataAccessAdapter da = LLBLAdapter.GetNew())
				{
					UnitOfWork2 myUnitOfWork = new UnitOfWork2();

					// We purge the tree and mark them deleted as well since this is now an 
					// orphaned tree...
					e.Deleted = true;
					myUnitOfWork.AddForSave(e, true);

					// We gather this entity's children (if any) and cascade the update.
					_MGRMarkDeleted(e, ref myUnitOfWork);

					// Persist ensemble of entities to database.
					myUnitOfWork.Commit(da, true);
				}
			}
			catch (Exception ex)
			{
				throw new Exception("Error in marking LogActionType as deleted: " + ex.Message);
			}
		}


		/// <summary>
		/// Queues the soft delete into the caller's unit of work; the flag on e changes in memory
		/// at once, but the database sees it only when the caller commits.
		/// </summary>
		public static void MGRMarkDeleted(LogActionTypeEntity e, ref UnitOfWork2 myUnitOfWork)
		{
			
			try
			{
				// We purge the tree and mark them deleted as well since this is now an 
				// orphaned tree...
				e.Deleted = true;
				myUnitOfWork.AddForSave(e, true);

				// We gather this entity's children (if any) and cascade the update.
				_MGRMarkDeleted(e, ref myUnitOfWork);
			}
			catch (Exception ex)
			{
				throw new Exception("Error in marking LogActionType as deleted: " + ex.Message);
			}
		}

		#endregion


		#region MGRMarkActive Methods
		
		/// <summary>
		/// Reverses MGRMarkDeleted by setting Deleted back to false and saving in its own
		/// transaction, after the cascade hook has queued any related restores in the same unit of
		/// work.
		/// </summary>
		public static void MGRMarkActive(LogActionTypeEntity e)
		{

			try
			{
				using (DataAccessAdapter da = LLBLAdapter.GetNew())
				{
					UnitOfWork2 myUnitOfWork = new UnitOfWork2();

					e.Deleted = false;
					myUnitOfWork.AddForSave(e, true);

					// We gather this entity's children (if any) and cascade the update.
					_MGRMarkActive(e, ref myUnitOfWork);

					// Persist ensemble of entities to database.
					myUnitOfWork.Commit(da, true);
				}
			}
			catch (Exception ex)
			{
				throw new Exception("Error in marking LogActionType as active: " + ex.Message);
			}
		}


		/// <summary>
		/// Queue-only restore for a caller-owned unit of work; if the caller never commits, e stays
		/// flagged active in memory while the row is unchanged.
		/// </summary>
		public static void MGRMarkActive(LogActionTypeEntity e, ref UnitOfWork2 myUnitOfWork)
		{

			try
			{
				e.Deleted = false;
				myUnitOfWork.AddForSave(e, true);

				// We gather this entity's children (if any) and cascade the update.
				_MGRMarkActive(e, ref myUnitOfWork);
			}
			catch (Exception ex)
			{
				throw new Exception("Error in marking LogActionType as active: " + ex.Message);
			}
		}

		#endregion



		#region Private MGR Methods

		/// <summary>
		/// Cascade hooks called by the public writes. Each receives the same unit of work by ref,
		/// so whatever it queues commits in the same transaction as the parent entity.
		/// </summary>
		private static void _MGRAdd(LogActionTypeEntity e, ref UnitOfWork2 myUnitOfWork)
		{
		}


		private static void _MGRDeleteFromDatabase(LogActionTypeEntity e, ref UnitOfWork2 myUnitOfWork)
		{
		}


		private static void _MGRUpdate(LogActionTypeEntity oldLogActionTypeEntity, LogActionTypeEntity newLogActionTypeEntity, ref UnitOfWork2 myUnitOfWork)
		{
		}


		private static void _MGRMarkDeleted(LogActionTypeEntity e, ref UnitOfWork2 myUnitOfWork)
		{
		}


		private static void _MGRMarkActive(LogActionTypeEntity e, ref UnitOfWork2 myUnitOfWork)
		{
		}
		#endregion




        #region MGRCreateNew Methods
        
        /// <summary>
        /// Returns a new, unsaved entity; nothing is read from or written to the database until it
        /// is passed to MGRAdd.
        /// </summary>
        public static LogActionTypeEntity MGRCreateNew()
        {
            try
            {
                return new LogActionTypeEntity();
            }
            catch (Exception ex)
            {
                throw new Exception("Error creating new LogActionType: " + ex.Message);
            }
        }
        #endregion


        #region MGRGetEntity Methods
        
        // The MGRGetEntity method grabs only the LogActionTypeEntity entity from the database
        // without its children.

        public static LogActionTypeEntity MGRGetEntity(int LogActionTypeID)
        {
            try
            {
                using (DataAccessAdapter da = LLBLAdapter.GetNew())
                {
                    // The base manager reads the row by its key with this adapter; the adapter is
                    // disposed when the using block exits, after the entity is returned.
                    return LogActionTypeManagerBase.Fetch(LogActionTypeID, da);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error getting LogActionType: " + ex.Message);
            }
        }


        /// <summary>
        /// Builds an entity with only its key set and fills it through ManagerBase.Fetch, using a
        /// prefetch path rooted at this entity type. MGRUpdate relies on this method for the stored
        /// copy it passes to the cascade hook.
        /// </summary>
        public static LogActionTypeEntity MGRGetEntityWithM1Entities(int LogActionTypeID)
        {
            try
            {
                using (DataAccessAdapter da = LLBLAdapter.GetNew())
                {
                    PrefetchPath2 prefetchPath = new PrefetchPath2((int)EntityType.LogActionTypeEntity);
                    LogActionTypeEntity localEntity = new LogActionTypeEntity(LogActionTypeID);

                    ManagerBase.Fetch(localEntity, prefetchPath, da);
                    return localEntity;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error getting LogActionType: " + ex.Message);
            }
        }
        #endregion


        #region MGRGetCollection Methods
        
        /// <summary>
        /// Both flags true adds no filter, so every row is returned whatever its Deleted flag.
        /// </summary>
        public static EntityCollection MGRGetCollectionAll(ISortExpression sortToSet)
        {
            try
            {
                return _MGRGetCollection(true, true, sortToSet);
            }
            catch (Exception ex)
            {
                throw new Exception("Error getting all LogActionTypes: " + ex.Message);
            }
        }


        /// <summary>
        /// Active flag alone: only rows whose Deleted equals false are returned.
        /// </summary>
        public static EntityCollection MGRGetCollectionActive(ISortExpression sortToSet)
        {
            try
            {
                return _MGRGetCollection(true, false, sortToSet);
            }
            catch (Exception ex)
            {
                throw new Exception("Error getting all active LogActionTypes: " + ex.Message);
            }
        }


        /// <summary>
        /// Deleted flag alone: only rows whose Deleted equals true are returned.
        /// </summary>
        public static EntityCollection MGRGetCollectionDeleted(ISortExpression sortToSet)
        {
            try
            {
                return _MGRGetCollection(false, true, sortToSet);
            }
            catch (Exception ex)
            {
                throw new Exception("Error getting all deleted LogActionTypes: " + ex.Message);
            }
        }


        /// <summary>
        /// Maps the two flags to at most one predicate on Deleted. For example, (true, false) adds
        /// Deleted = false and (false, true) adds Deleted = true, while (true, true) and (false,
        /// false) add nothing, so the bucket holds an empty expression and every row is read. The
        /// LogActionType factory makes each row a LogActionTypeEntity, and sortToSet sets the
        /// order.
        /// </summary>
        private static EntityCollection _MGRGetCollection(bool activeFilter, bool deletedFilter, ISortExpression sortToSet)
        {
            try
            {
                using (DataAccessAdapter da = LLBLAdapter.GetNew())
                {
                    EntityCollection localCollection = new EntityCollection(new LogActionTypeEntityFactory());
                    RelationPredicateBucket localBucket = new RelationPredicateBucket();

                    // Create PredicateExpression based on filter.
                    IPredicateExpression fullPredicate = new PredicateExpression();

                    if ((activeFilter) && !(deletedFilter))
                    {
                        // Only grab undeleted ones.
                        fullPredicate.Add(PredicateFactory.CompareValue(LogActionTypeFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    }
                    // Reached only when active rows are not requested; the deleted flag then
                    // narrows the result to flagged rows.
                    if (!(activeFilter))
                    {
                        if (deletedFilter)
                        {
                            // Only grab deleted ones.
                            fullPredicate.Add(PredicateFactory.CompareValue(LogActionTypeFieldIndex.Deleted, ComparisonOperator.Equal, true));
                        }
                    }

                    // Create bucket.
                    localBucket.PredicateExpression.Add(fullPredicate);

                    // Get this collection.
                    return ManagerBase.FetchCollection(localCollection, localBucket, 0, sortToSet, da);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error getting LogActionType: " + ex.Message);
            }
        }


        /// <summary>
        /// Same flag mapping as MGRGetCollectionAll, but read through the prefetch variant so
        /// related entities load with each record.
        /// </summary>
        public static EntityCollection MGRGetCollectionAllWithM1Entities(ISortExpression sortToSet)
        {
            try
            {
                return _MGRGetCollectionWithM1Entities(true, true, sortToSet);
            }
            catch (Exception ex)
            {
                throw new Exception("Error getting all LogActionTypes with single-step children: " + ex.Message);
            }
        }


        public static EntityCollection MGRGetCollectionActiveWithM1Entities(ISortExpression sortToSet)
        {
            try
            {
                return _MGRGetCollectionWithM1Entities(true, false, sortToSet);
            }
            catch (Exception ex)
            {
                throw new Exception("Error getting all active LogActionTypes with single-step children: " + ex.Message);
            }
        }


        public static EntityCollection MGRGetCollectionDeletedWithM1Entities(ISortExpression sortToSet)
        {
            try
            {
                return _MGRGetCollectionWithM1Entities(false, true, sortToSet);
            }
            catch (Exception ex)
            {
                throw new Exception("Error getting all deleted LogActionTypes with single-step children: " + ex.Message);
            }
        }


        /// <summary>
        /// Builds the same Deleted predicate as _MGRGetCollection, then fetches through
        /// FetchCollectionWithPrefetch with a path rooted at the LogActionType entity type. No
        /// collection is passed in; the call returns the collection it fills.
        /// </summary>
        private static EntityCollection _MGRGetCollectionWithM1Entities(bool activeFilter, bool deletedFilter, ISortExpression sortToSet)
        {
            try
            {
                using (DataAccessAdapter da = LLBLAdapter.GetNew())
                {
                    PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.LogActionTypeEntity);
                    RelationPredicateBucket localBucket = new RelationPredicateBucket();

                    // Create PredicateExpression based on filter.
                    IPredicateExpression fullPredicate = new PredicateExpression();

                    if ((activeFilter) && !(deletedFilter))
                    {
                        // Only grab undeleted ones.
                        fullPredicate.Add(PredicateFactory.CompareValue(LogActionTypeFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    }
                    if (!(activeFilter))
                    {
                        if (deletedFilter)
                        {
                            // Only grab deleted ones.
                            fullPredicate.Add(PredicateFactory.CompareValue(LogActionTypeFieldIndex.Deleted, ComparisonOperator.Equal, true));
                        }
                    }

                    // Create bucket.
                    localBucket.PredicateExpression.Add(fullPredicate);

                    // Get this collection.
                    return LogActionTypeManager.FetchCollectionWithPrefetch(localBucket, sortToSet, prefetch, da);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error getting all LogActionTypes with single-step children: " + ex.Message);
            }
        }


        #endregion
    }
}
