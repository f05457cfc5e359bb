/*
 * Records and reads the change log kept for sales deals through LLBLGen adapter calls, all exposed
 * as static methods on a class that cannot be instantiated. Each write comes in two forms: one
 * opens its own adapter, queues the entity in a fresh UnitOfWork2 and commits at once, while the
 * other only queues the entity in a unit of work the caller owns and commits later. After queuing,
 * every write calls a private hook that currently has an empty body, so anything added there runs
 * inside the same unit of work. Reads open a short-lived adapter, build a predicate from the
 * Deleted flag plus an optional deal or log action type, and can prefetch the related deal and
 * type. The last method builds an unsaved entry that compares a deal before and after a change.
 */
using System;
using System.Windows.Forms;

using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses;
using PRIVEDEX.Engine.BusinessObjects.ValidatorClasses;
using PRIVEDEX.Engine.BusinessObjects.Utilities;

using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.RelationClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
    /// <summary>
    /// Manager class for the LogActionEntity class
    /// </summary>
    public sealed class LogActionManager : LogActionManagerBase
    {
        // private constructor, only for internal use
        #region Class PrivateConstructor

        private LogActionManager ()
        { }
        #endregion

        #region General Add

        /// <summary>
        /// Adds a new LogActionEntity object in the database. 
		/// </summary>
        /// <param name="e">The LogActionEntity instance that is the base of the new entity.</param>
        public static void MGRAdd(LogActionEntity e)
        {
			// Any failure inside, including one raised by the commit, is rethrown as a plain
			// Exception whose message joins a fixed prefix with the original message, so callers
			// cannot catch on the original exception type and receive no inner exception.
			try
			{
				#region Using adapter

				// The adapter lives only for this call; the using block disposes it, and with it
				// the connection, even when the commit throws.
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// Despite its name this is the unit of work that collects the pending save; it
					// is local, so nothing else can add to it before the commit below.
					UnitOfWork2 validator = new UnitOfWork2();
					// The validator object is attached to the entity itself, so its checks travel
					// with the entity and can run when it is saved during the commit.
					e.Validator = new LogActionValidator();
					// The second argument asks for a refetch after saving, so once the commit
					// succeeds the same instance holds the values read back from the database,
					// including any the database generated.
					validator.AddForSave(e, true);

					// The hook is called after the entity is queued, so anything it adds to the
					// same unit of work is committed together with the new entry rather than
					// separately.
					LogActionMgrAdd(e, ref validator);

					// There are no nested related entities -> no need to use a transaction. 
					validator.Commit(adapter, true);
				}
				#endregion
			}
			catch (Exception ex)
			{
				throw new Exception("An error occurred while updating the object in the database: " + ex.Message);
			}
        }

		// Overload to accept a UoW
		public static void MGRAdd(LogActionEntity e, ref UnitOfWork2 validator)
        {
			// Used when the caller builds a larger unit of work: nothing is written to the
			// database here, the entry is only queued, and the caller's later Commit performs the
			// insert along with everything else it queued.
			try
			{
				#region With UoW

				// The same validator is attached as in the standalone form, so validation behaves
				// alike whichever overload the caller picks.
				e.Validator = new LogActionValidator();
				// The unit of work is passed by ref but never replaced, so the caller's own
				// instance receives the queued entity and the caller keeps holding the same
				// object.
				validator.AddForSave(e, true);

				// The hook receives the caller's unit of work, so whatever it queues joins that
				// caller's commit instead of being written on its own.
				LogActionMgrAdd(e, ref validator);

				#endregion
			}
			catch (Exception ex)
			{
				// If this throws, nothing has been committed yet, but the entity may already sit
				// in the caller's unit of work when the failure came after queuing; the caller
				// decides whether to commit what is there.
				throw new Exception("An error occurred while adding the object to the UoW: " + ex.Message);
			}
        }
        #endregion

        #region General Blank Methods

        /// <summary>
        /// Deletes an existing LogActionEntity
		/// </summary>
        /// <param name="e">The LogActionEntity instance that is the base of the new entity.</param>
        public static void MGRDeleteFromDatabase(LogActionEntity e)
        {
			// Removes the row itself, unlike the mark methods further down that only flip the
			// Deleted flag and keep the row in place.
			try
			{
				#region Using adapter

				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// A fresh unit of work used for this single delete and committed before the
					// method returns.
					UnitOfWork2 validator = new UnitOfWork2();
					// The hook is called before the entity is queued for deletion, so it sees the
					// entity while it is not yet part of the unit of work.
					LogActionMgrDelete(e, ref validator);
					// The delete identifies the row by the entity's primary key, so the entity
					// must carry a set LogActionID; no validator is attached on this path.
					validator.AddForDelete(e);

					// The true flag lets the unit of work commit the transaction it runs on the
					// adapter once all queued work succeeds.
					validator.Commit(adapter, true);
				}
				#endregion
			}
			catch (Exception ex)
			{
				throw new Exception("An error occurred while deleting the object from the database: " + ex.Message);
			}
        }
        
        /// <summary>
        /// Deletes an existing LogActionEntity
		/// </summary>
        /// <param name="e">The LogActionEntity instance that is the base of the new entity.</param>
        /// <param name="validator">The Validator instance used when using a transaction.</param>
        public static void MGRDeleteFromDatabase(LogActionEntity e, ref UnitOfWork2 validator)
        {
			// Queues the delete in the caller's unit of work only; the row stays in the database
			// until the caller commits.
			try
			{
				#region With UoW

				// Same order as the standalone delete: the hook first, then the entity is queued.
				LogActionMgrDelete(e, ref validator);
				validator.AddForDelete(e);

				#endregion
			}
			catch (Exception ex)
			{
				// The prefix names the unit of work rather than the database, which tells callers
				// the failure happened while queuing and before any write.
				throw new Exception("An error occurred while deleting the object from the UoW: " + ex.Message);
			}
        }
        
        /// <summary>
        /// Updates an existing LogActionEntity.
        /// </summary>
        /// <param name="e">The LogActionEntity instance that is the base of the new entity.</param>
        public static void MGRUpdate(LogActionEntity e)
        {
			// Reads the stored version of the entry before queuing the changed one, so the hook
			// can compare old and new values when it is given code.
			try
			{
				#region Using adapter
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// The stored copy below is read through its own adapter inside
					// MGRGetEntityWithM1Entities, not the one opened here, so that read happens
					// outside the commit that follows.
					UnitOfWork2 validator = new UnitOfWork2();

					// Load the old entity and its Many-to-One relations
					LogActionEntity olde = MGRGetEntityWithM1Entities(e.LogActionID);

					// The validator is attached before queuing, matching the add path, so an
					// update goes through the same checks as an insert.
					e.Validator = new LogActionValidator();
					// An entity that is not marked new is written as an update of its changed
					// fields; the refetch then reloads it after the commit.
					validator.AddForSave(e, true);

					// olde is the copy just read from the database, with its deal and log action
					// type prefetched, while e holds the caller's edits; the hook receives both.
					LogActionMgrUpdate(olde, e, ref validator);

					// There are no nested related entities -> no need to use a transaction. 
					validator.Commit(adapter, true);
				}
				
				#endregion
			}
			catch (Exception ex)
			{
				throw new Exception("An error occurred while updating the object in the database: " + ex.Message);
			}
      }
        
        /// <summary>
        /// Updates an existing LogActionEntity.
        /// </summary>
        /// <param name="e">The LogActionEntity instance that is the base of the new entity.</param>
        /// <param name="validator">The Validator instance used when using a transaction.</param>
        public static void MGRUpdate(LogActionEntity e, ref UnitOfWork2 validator)
        {
			// Same flow as the standalone update, but nothing is committed here; the caller's
			// Commit writes the update along with its other queued work.
			try
			{
				#region With UoW
				
				// The old copy is read now, when this method runs, so it reflects the row as
				// stored at queuing time even if the caller commits much later.
				LogActionEntity olde = MGRGetEntityWithM1Entities(e.LogActionID);

				e.Validator = new LogActionValidator();
				// Queued into the caller's unit of work through the ref parameter; the update
				// reaches the database only when the caller commits.
				validator.AddForSave(e, true);

				LogActionMgrUpdate(olde, e, ref validator);
				
				#endregion
			}
			catch (Exception ex)
			{
				throw new Exception("An error occurred while updating the object in the UoW: " + ex.Message);
			}
        }
        #endregion General Blank Methods

        #region Mark Methods

        /// <summary>
        /// Deletes an existing LogActionEntity.
        /// </summary>
        /// <param name="e">The LogActionEntity instance that is the base of the new entity.</param>
        public static void MGRMarkDeleted(LogActionEntity e)
        {
			// Soft delete: the row stays and only its Deleted flag is set, so the entry drops out
			// of the Active collections, appears in the Deleted ones and stays in the All ones.
			try
			{
				#region Using adapter
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					UnitOfWork2 validator = new UnitOfWork2();

          // Setting the flag before queuing makes Deleted one of the values the save below writes.
          e.Deleted = true;
					validator.AddForSave(e, true);

					// The hook runs after the flag is set and the entity is queued, so it sees the
					// entity already marked deleted.
					LogActionMgrMarkDeleted(e, ref validator);

					// There are no nested related entities -> no need to use a transaction. 
					validator.Commit(adapter, true);
				}
				
				#endregion
			}
			catch (Exception ex)
			{
				throw new Exception("An error occurred while updating the object in the database: " + ex.Message);
			}
        }
        
        /// <summary>
        /// Updates an existing LogActionEntity.
        /// </summary>
        /// <param name="e">The LogActionEntity instance that is the base of the new entity.</param>
        /// <param name="validator">The Validator instance used when using a transaction.</param>
        public static void MGRMarkDeleted(LogActionEntity e, ref UnitOfWork2 validator)
        {
			// The flag is set at once on the passed instance, so the in-memory entity shows
			// Deleted as true even if the caller never commits its unit of work.
			try
			{
				#region With UoW

        e.Deleted = true;
				validator.AddForSave(e, true);
				
				LogActionMgrMarkDeleted(e, ref validator);
				
				#endregion
			}
			catch (Exception ex)
			{
				throw new Exception("An error occurred while updating the object in the UoW: " + ex.Message);
			}
        }
        
        /// <summary>
        /// Updates an existing LogActionEntity.
        /// </summary>
        /// <param name="e">The LogActionEntity instance that is the base of the new entity.</param>
        public static void MGRMarkActive(LogActionEntity e)
        {
			// Reverses MGRMarkDeleted by clearing the Deleted flag, so the entry is listed again
			// by the Active collections and leaves the Deleted ones.
			try
			{
				#region Using adapter
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					UnitOfWork2 validator = new UnitOfWork2();

          // The same row is saved again with the flag cleared; nothing is inserted, the existing
          // entry is reused.
          e.Deleted = false;
					validator.AddForSave(e, true);

					LogActionMgrMarkActive(e, ref validator);

					// There are no nested related entities -> no need to use a transaction. 
					validator.Commit(adapter, true);
				}
				
				#endregion
			}
			catch (Exception ex)
			{
				throw new Exception("An error occurred while updating the object in the database: " + ex.Message);
			}
        }
        
        /// <summary>
        /// Updates an existing LogActionEntity.
        /// </summary>
        /// <param name="e">The LogActionEntity instance that is the base of the new entity.</param>
        /// <param name="validator">The Validator instance used when using a transaction.</param>
        public static void MGRMarkActive(LogActionEntity e, ref UnitOfWork2 validator)
        {
			// As with MGRMarkDeleted, the cleared flag is visible on the instance immediately,
			// while the database changes only when the caller commits.
			try
			{
				#region With UoW

        e.Deleted = false;
				validator.AddForSave(e, true);
				
				LogActionMgrMarkActive(e, ref validator);
				
				#endregion
			}
			catch (Exception ex)
			{
				throw new Exception("An error occurred while updating the object in the UoW: " + ex.Message);
			}
        }
        #endregion Mark Methods

        #region Blank Methods

        /// <summary>
        /// Initializes the object and adds objects from the entity class to the UoW object and, if necessary, sets the transaction behavior. You can
        /// place your own custom code here. We advise not to place code to deal with adding or setting the creation/modification date, as this is
        /// taken care of by the framework.
        /// </summary>
        private static void LogActionMgrAdd(LogActionEntity e, ref UnitOfWork2 validator)
        {
        }
        
        /// <summary>
        /// Deletes LogActionEntity objects from the database. You can place your own custom code here.
        /// </summary>
        private static void LogActionMgrDelete(LogActionEntity e, ref UnitOfWork2 validator)
        {
        }
        
        /// <summary>
        /// Updates LogActionEntity objects in the database. You can place your own custom code here.
        /// </summary>
        private static void LogActionMgrUpdate(LogActionEntity olde, LogActionEntity e, ref UnitOfWork2 validator)
        {
        }
        
        /// <summary>
        /// Updates LogActionEntity objects in the database. You can place your own custom code here.
        /// </summary>
        private static void LogActionMgrMarkDeleted(LogActionEntity e, ref UnitOfWork2 validator)
        {
        }
        
        /// <summary>
        /// Updates LogActionEntity objects in the database. You can place your own custom code here.
        /// </summary>
        private static void LogActionMgrMarkActive(LogActionEntity e, ref UnitOfWork2 validator)
        {
        }
        #endregion



        #region Create

        /// <summary>
        /// Creates a new LogActionEntity object.
        /// </summary>
        /// <returns>The created LogActionEntity object</returns>
        public static LogActionEntity MGRCreateNew()
        {
			// Returns a blank, unsaved entity with no fields set; it reaches the database only
			// once it is passed to MGRAdd or queued with its unit-of-work overload.
			try
			{
				return new LogActionEntity();
			}
			catch (Exception ex)
			{
				throw new Exception("An error occurred while creating a new object: " + ex.Message);
			}
        }
        #endregion Create

        #region Get
        /// <summary>
        /// Gets a LogActionEntity object matching the values provided as parameters.
        /// </summary>
		/// <param name="logActionID">LogActionEntity.LogActionID</param>
        /// <returns>The LogActionEntity instance that matches the values provided as parameter.</returns>
        public static LogActionEntity MGRGetEntity(Int32 logActionID)
        {
			// Reads one entry by its key through the inherited Fetch, without related entities;
			// use MGRGetEntityWithM1Entities when the deal or type must be available too.
			try
			{
				#region Using adapter

        	// The entity is returned after the adapter has been disposed, so it is a detached
        	// object and later changes need one of the write methods to be stored.
        	using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
        	{
					return Fetch(logActionID, adapter);
				}

				#endregion
			}
			catch (Exception ex)
			{
				throw new Exception("An error occurred while creating a new object: " + ex.Message);
			}
        }
        /// <summary>
        /// Retrieves a LogActionEntity object based on the values provided as parameters. It preloads 
        /// related objects/collections.
        /// </summary>
		/// <param name="logActionID">LogActionEntity.LogActionID</param>
        /// <returns>The LogActionEntity instance that matches the values provided as parameter.</returns>
       public static LogActionEntity MGRGetEntityWithM1Entities(Int32 logActionID)
        {
			// Loads one entry together with its deal and log action type in one call; MGRUpdate
			// relies on this to hand the hook a complete old copy.
			try
			{
				#region Using adapter

    	    using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
    	    {
            	// Related entities that have to be fetched                
            	PrefetchPath2 path = new PrefetchPath2((int) EntityType.LogActionEntity);
			    // Each prefetch path element has LLBLGen read the related rows and attach them to
			    // the entry, so its Deal and LogActionType are filled without further database
			    // access later.
			    path.Add(LogActionEntity.PrefetchPathDeal);
			    path.Add(LogActionEntity.PrefetchPathLogActionType);

    	        // Constructing with the key sets the primary key field, which the fetch below uses
    	        // to find the row.
    	        LogActionEntity LogAction = new LogActionEntity(logActionID);
				// The fetch fills this instance in place, so the object built above is the one
				// returned.
				ManagerBase.Fetch(LogAction, path, adapter);                

				// Returning from inside the using block still disposes the adapter; the prefetched
				// objects stay attached to the returned entity.
				return LogAction;
				#endregion
			}
			}
			catch (Exception ex)
			{
				throw new Exception("An error occurred while creating a new object: " + ex.Message);
			}
       }
        #endregion Get

        #region Collection Methods
        /// <summary>
        /// Gets a collection of LogActionEntity.
        /// </summary>
        /// <param name="sortClauses">An ISortExpression instance which contains the limiting criteria of the objects to retrieve. If no sort clauses
        /// are specified this method fetches			
        /// <see cref="PRIVEDEX.Engine.HelperClasses.SortExpression"/>
        /// instance.</param>
        /// <returns>A dynamically resizable array containing the requested entities.</returns>
        public static EntityCollection MGRGetCollectionAll(ISortExpression sortClauses)
        {
          // Passing true for both flags adds no Deleted condition in the base method, so every
          // entry is returned, deleted or not.
          try
          {
            return MGRGetCollectionBase(true, true, sortClauses);
          }
          catch (Exception ex)
          {
            // The base method wraps its own failures too, so an error from there arrives with this
            // prefix twice in its message.
            throw new Exception("An error occurred while getting a collection of objects: " + ex.Message);
          }
		}

        /// <summary>
        /// Gets a collection of LogActionEntity that are active.
        /// </summary>
        /// <param name="sortClauses">An ISortExpression instance which contains the limiting criteria of the objects to retrieve. If no sort clauses
        /// are specified this method fetches			
        /// <see cref="PRIVEDEX.Engine.HelperClasses.SortExpression"/>
        /// instance.</param>
        /// <returns>A dynamically resizable array containing the requested entities.</returns>
        public static EntityCollection MGRGetCollectionActive(ISortExpression sortClauses)
        {
          // The pair (true, false) adds Deleted = false, so only entries that were not
          // soft-deleted are returned.
          try
          {
            return MGRGetCollectionBase(true, false, sortClauses);
          }
          catch (Exception ex)
          {
            throw new Exception("An error occurred while getting a collection of objects: " + ex.Message);
          }
		}

        /// <summary>
        /// Gets a collection of LogActionEntity that are deleted.
        /// </summary>
        /// <param name="sortClauses">An ISortExpression instance which contains the limiting criteria of the objects to retrieve. If no sort clauses
        /// are specified this method fetches			
        /// <see cref="PRIVEDEX.Engine.HelperClasses.SortExpression"/>
        /// instance.</param>
        /// <returns>A dynamically resizable array containing the requested entities.</returns>
        public static EntityCollection MGRGetCollectionDeleted(ISortExpression sortClauses)
        {
          // The pair (false, true) adds Deleted = true, so only soft-deleted entries are returned.
          try
          {
            return MGRGetCollectionBase(false, true, sortClauses);
          }
          catch (Exception ex)
          {
            throw new Exception("An error occurred while getting a collection of objects: " + ex.Message);
          }
		}

        /// <summary>
        /// Gets a collection of LogActionEntity.
        /// </summary>
        /// <param name="sortClauses">An ISortExpression instance which contains the limiting criteria of the objects to retrieve. If no sort clauses
        /// are specified this method fetches			
        /// <see cref="PRIVEDEX.Engine.HelperClasses.SortExpression"/>
        /// instance.</param>
        /// <param name="active">The flag indicating whether to fetch active objects (true) or inactive objects (false)</param>
        /// <param name="deleted">The flag indicating whether to fetch deleted objects (true) or "undeleted" objects (false)</param>
        /// <returns>A dynamically resizable array containing the requested entities.</returns>
        private static EntityCollection MGRGetCollectionBase(bool active, bool deleted, ISortExpression sortClauses)
        {
			// Three flag pairs reach this method from the wrappers above: (true, true) for all,
			// (true, false) for active and (false, true) for deleted; each adds at most one
			// Deleted condition.
			try
			{
				#region Using adapter

        	using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
        	{
					// The factory tells the collection which entity type to create for each row
					// read.
					EntityCollection LogActions = new EntityCollection(new LogActionEntityFactory());
			            
					// The bucket carries the WHERE clause; no relations are added to it, so the
					// query reads only the LogAction entity's own table.
					IRelationPredicateBucket where = new RelationPredicateBucket();
          // The inner expression gathers the conditions; with (true, true) it stays empty, so no
          // row is excluded by Deleted.
          IPredicateExpression inner = new PredicateExpression();

			        // Example: MGRGetCollectionActive passes (true, false), which matches here and
			        // filters on Deleted = false.
			        if( active && !deleted )
			        {
					    inner.Add(PredicateFactory.CompareValue(LogActionFieldIndex.Deleted, ComparisonOperator.Equal, false));
			        }
			
			        // Example: MGRGetCollectionDeleted passes (false, true), which passes this
			        // test and the inner one and filters on Deleted = true.
			        if(!active)
			        {
					    if (deleted)
						{
							inner.Add(PredicateFactory.CompareValue(LogActionFieldIndex.Deleted, ComparisonOperator.Equal, true));
					    }
			        }
			
          where.PredicateExpression.Add(inner);

					// The sort clauses go straight to the fetch; the adapter is disposed when the
					// using block ends, after the collection has been filled.
					return ManagerBase.FetchCollection(LogActions, where, 0, sortClauses, adapter);
				}

				#endregion
			}
			catch (Exception ex)
			{
				throw new Exception("An error occurred while getting a collection of objects: " + ex.Message);
			}
        }
        /// <summary>
        /// Gets a collection of LogActionEntity.
        /// </summary>
        /// <param name="sortClauses">An ISortExpression instance which contains the limiting criteria of the objects to retrieve. If no sort clauses
        /// are specified this method fetches			
        /// <see cref="PRIVEDEX.Engine.HelperClasses.SortExpression"/>
        /// instance.</param>
		/// <param name="myDealEntity">DealEntity.DealID</param>
        /// <returns>A dynamically resizable array containing the requested entities.</returns>
        public static EntityCollection MGRGetCollectionAll(ISortExpression sortClauses, DealEntity myDealEntity)
        {
          // All entries of one deal; only the deal's DealID is read, so the rest of the DealEntity
          // need not be loaded, but a null deal fails and is rethrown with this prefix.
          try
          {
            return MGRGetCollectionBase(true, true, sortClauses, myDealEntity);
          }
          catch (Exception ex)
          {
            throw new Exception("An error occurred while getting a collection of objects: " + ex.Message);
          }
        }
        /// <summary>
        /// Gets a collection of LogActionEntity.
        /// </summary>
        /// <param name="sortClauses">An ISortExpression instance which contains the limiting criteria of the objects to retrieve. If no sort clauses
        /// are specified this method fetches			
        /// <see cref="PRIVEDEX.Engine.HelperClasses.SortExpression"/>
        /// instance.</param>
		/// <param name="myDealEntity">DealEntity.DealID</param>
        /// <returns>A dynamically resizable array containing the requested entities.</returns>
        public static EntityCollection MGRGetCollectionActive(ISortExpression sortClauses, DealEntity myDealEntity)
        {
          // Active entries of one deal: the DealID must match and Deleted must be false.
          try
          {
            return MGRGetCollectionBase(true, false, sortClauses, myDealEntity);
          }
          catch (Exception ex)
          {
            throw new Exception("An error occurred while getting a collection of objects: " + ex.Message);
          }
        }
        /// <summary>
        /// Gets a collection of LogActionEntity.
        /// </summary>
        /// <param name="sortClauses">An ISortExpression instance which contains the limiting criteria of the objects to retrieve. If no sort clauses
        /// are specified this method fetches			
        /// <see cref="PRIVEDEX.Engine.HelperClasses.SortExpression"/>
        /// instance.</param>
		/// <param name="myDealEntity">DealEntity.DealID</param>
        /// <returns>A dynamically resizable array containing the requested entities.</returns>
        public static EntityCollection MGRGetCollectionDeleted(ISortExpression sortClauses, DealEntity myDealEntity)
        {
          // Soft-deleted entries of one deal: the DealID must match and Deleted must be true.
          try
          {
            return MGRGetCollectionBase(false, true, sortClauses, myDealEntity);
          }
          catch (Exception ex)
          {
            throw new Exception("An error occurred while getting a collection of objects: " + ex.Message);
          }
        }

        /// <summary>
        /// Gets a collection of LogActionEntity.
        /// </summary>
        /// <param name="sortClauses">An ISortExpression instance which contains the limiting criteria of the objects to retrieve. If no sort clauses
        /// are specified this method fetches			
        /// <see cref="PRIVEDEX.Engine.HelperClasses.SortExpression"/>
        /// instance.</param>
        /// <param name="myDealEntity">DealEntity.DealID</param>
        /// <param name="active">The flag indicating whether to fetch active objects (true) or inactive objects (false)</param>
        /// <param name="deleted">The flag indicating whether to fetch deleted objects (true) or "undeleted" objects (false)</param>
        /// <returns>A dynamically resizable array containing the requested entities.</returns>
        private static EntityCollection MGRGetCollectionBase(bool active, bool deleted, ISortExpression sortClauses, DealEntity myDealEntity)
        {
			// Same flag handling as the unfiltered version, with the deal condition always present
			// first, so every flag pair stays restricted to one deal.
			try
			{
				#region Using adapter

        	using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
        	{
					EntityCollection LogActions = new EntityCollection(new LogActionEntityFactory());
			            
					IRelationPredicateBucket where = new RelationPredicateBucket();
          IPredicateExpression inner = new PredicateExpression();

					//** DEAL **
					inner.Add(PredicateFactory.CompareValue(LogActionFieldIndex.DealID, ComparisonOperator.Equal, myDealEntity.DealID));

			        // AddWithAnd joins the Deleted test to the deal test; for a deal with key 7
			        // the active case becomes DealID = 7 AND Deleted = false.
			        if( active && !deleted )
			        {
					    inner.AddWithAnd(PredicateFactory.CompareValue(LogActionFieldIndex.Deleted, ComparisonOperator.Equal, false));
			        }
			
			        if(!active)
			        {
					    if (deleted)
						{
							inner.AddWithAnd(PredicateFactory.CompareValue(LogActionFieldIndex.Deleted, ComparisonOperator.Equal, true));
					    }
			        }

          where.PredicateExpression.Add(inner);

					// With (true, true) only the deal condition remains, so all entries of that
					// deal come back.
					return ManagerBase.FetchCollection(LogActions, where, 0, sortClauses, adapter);
				}

				#endregion
			}
			catch (Exception ex)
			{
				throw new Exception("An error occurred while getting a collection of objects: " + ex.Message);
			}
        }
        /// <summary>
        /// Gets a collection of LogActionEntity.
        /// </summary>
        /// <param name="sortClauses">An ISortExpression instance which contains the limiting criteria of the objects to retrieve. If no sort clauses
        /// are specified this method fetches			
        /// <see cref="PRIVEDEX.Engine.HelperClasses.SortExpression"/>
        /// instance.</param>
		/// <param name="myLogActionTypeEntity">LogActionTypeEntity.LogActionTypeID</param>
        /// <returns>A dynamically resizable array containing the requested entities.</returns>
        public static EntityCollection MGRGetCollectionAll(ISortExpression sortClauses, LogActionTypeEntity myLogActionTypeEntity)
        {
          // Same three views as the deal overloads, keyed instead on the LogActionTypeID of the
          // given type entity.
          try
          {
            return MGRGetCollectionBase(true, true, sortClauses, myLogActionTypeEntity);
          }
          catch (Exception ex)
          {
            throw new Exception("An error occurred while getting a collection of objects: " + ex.Message);
          }
        }
        /// <summary>
        /// Gets a collection of LogActionEntity.
        /// </summary>
        /// <param name="sortClauses">An ISortExpression instance which contains the limiting criteria of the objects to retrieve. If no sort clauses
        /// are specified this method fetches			
        /// <see cref="PRIVEDEX.Engine.HelperClasses.SortExpression"/>
        /// instance.</param>
		/// <param name="myLogActionTypeEntity">LogActionTypeEntity.LogActionTypeID</param>
        /// <returns>A dynamically resizable array containing the requested entities.</returns>
        public static EntityCollection MGRGetCollectionActive(ISortExpression sortClauses, LogActionTypeEntity myLogActionTypeEntity)
        {
          try
          {
            return MGRGetCollectionBase(true, false, sortClauses, myLogActionTypeEntity);
          }
          catch (Exception ex)
          {
            throw new Exception("An error occurred while getting a collection of objects: " + ex.Message);
          }
        }
        /// <summary>
        /// Gets a collection of LogActionEntity.
        /// </summary>
        /// <param name="sortClauses">An ISortExpression instance which contains the limiting criteria of the objects to retrieve. If no sort clauses
        /// are specified this method fetches			
        /// <see cref="PRIVEDEX.Engine.HelperClasses.SortExpression"/>
        /// instance.</param>
		/// <param name="myLogActionTypeEntity">LogActionTypeEntity.LogActionTypeID</param>
        /// <returns>A dynamically resizable array containing the requested entities.</returns>
        public static EntityCollection MGRGetCollectionDeleted(ISortExpression sortClauses, LogActionTypeEntity myLogActionTypeEntity)
        {
          try
          {
            return MGRGetCollectionBase(false, true, sortClauses, myLogActionTypeEntity);
          }
          catch (Exception ex)
          {
            throw new Exception("An error occurred while getting a collection of objects: " + ex.Message);
          }
        }

        /// <summary>
        /// Gets a collection of LogActionEntity.
        /// </summary>
        /// <param name="sortClauses">An ISortExpression instance which contains the limiting criteria of the objects to retrieve. If no sort clauses
        /// are specified this method fetches			
        /// <see cref="PRIVEDEX.Engine.HelperClasses.SortExpression"/>
        /// instance.</param>
        /// <param name="myLogActionTypeEntity">LogActionTypeEntity.LogActionTypeID</param>
        /// <param name="active">The flag indicating whether to fetch active objects (true) or inactive objects (false)</param>
        /// <param name="deleted">The flag indicating whether to fetch deleted objects (true) or "undeleted" objects (false)</param>
        /// <returns>A dynamically resizable array containing the requested entities.</returns>
        private static EntityCollection MGRGetCollectionBase(bool active, bool deleted, ISortExpression sortClauses, LogActionTypeEntity myLogActionTypeEntity)
        {
			// Mirrors the deal filter with the type key: with (false, true) the condition becomes
			// LogActionTypeID equals the type's key AND Deleted = true.
			try
			{
				#region Using adapter

        	using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
        	{
					EntityCollection LogActions = new EntityCollection(new LogActionEntityFactory());
			            
					IRelationPredicateBucket where = new RelationPredicateBucket();
          IPredicateExpression inner = new PredicateExpression();

					//** LOG ACTION TYPE **
					inner.Add(PredicateFactory.CompareValue(LogActionFieldIndex.LogActionTypeID, ComparisonOperator.Equal, myLogActionTypeEntity.LogActionTypeID));

			        if( active && !deleted )
			        {
					    inner.AddWithAnd(PredicateFactory.CompareValue(LogActionFieldIndex.Deleted, ComparisonOperator.Equal, false));
			        }
			
			        if(!active)
			        {
					    if (deleted)
						{
							inner.AddWithAnd(PredicateFactory.CompareValue(LogActionFieldIndex.Deleted, ComparisonOperator.Equal, true));
					    }
			        }

          where.PredicateExpression.Add(inner);

					// Only entries of the given type are read; their Deal and LogActionType
					// references are not loaded here.
					return ManagerBase.FetchCollection(LogActions, where, 0, sortClauses, adapter);
				}

				#endregion
			}
			catch (Exception ex)
			{
				throw new Exception("An error occurred while getting a collection of objects: " + ex.Message);
			}
        }
        /// <summary>
        /// Gets a collection of LogActionEntity. Related objects (m:1)
        /// are prefetched into this collection.
        /// </summary>
        /// <param name="sortClauses">An ISortExpression instance which contains the limiting criteria of the objects to retrieve. If no sort clauses
        /// are specified this method fetches			
        /// <see cref="PRIVEDEX.Engine.HelperClasses.SortExpression"/>
        /// instance.</param>
        /// <returns>A dynamically resizable array containing the requested entities.</returns>
        public static EntityCollection MGRGetCollectionAllWithM1Entities(ISortExpression sortClauses)
        {
          // All entries, each with its deal and log action type loaded alongside it.
          try
          {
            return MGRGetCollectionWithM1EntitiesBase(true, true, sortClauses);
          }
          catch (Exception ex)
          {
            throw new Exception("An error occurred while getting a collection of objects: " + ex.Message);
          }
		}

        /// <summary>
        /// Gets a collection of LogActionEntity. Related objects (m:1)
        /// are prefetched into this collection.
        /// </summary>
        /// <param name="sortClauses">An ISortExpression instance which contains the limiting criteria of the objects to retrieve. If no sort clauses
        /// are specified this method fetches			
        /// <see cref="PRIVEDEX.Engine.HelperClasses.SortExpression"/>
        /// instance.</param>
        /// <returns>A dynamically resizable array containing the requested entities.</returns>
        public static EntityCollection MGRGetCollectionActiveWithM1Entities(ISortExpression sortClauses)
        {
          // Active entries, each with its deal and log action type loaded.
          try
          {
            return MGRGetCollectionWithM1EntitiesBase(true, false, sortClauses);
          }
          catch (Exception ex)
          {
            throw new Exception("An error occurred while getting a collection of objects: " + ex.Message);
          }
		}

        /// <summary>
        /// Gets a collection of LogActionEntity. Related objects (m:1)
        /// are prefetched into this collection.
        /// </summary>
        /// <param name="sortClauses">An ISortExpression instance which contains the limiting criteria of the objects to retrieve. If no sort clauses
        /// are specified this method fetches			
        /// <see cref="PRIVEDEX.Engine.HelperClasses.SortExpression"/>
        /// instance.</param>
        /// <returns>A dynamically resizable array containing the requested entities.</returns>
        public static EntityCollection MGRGetCollectionDeletedWithM1Entities(ISortExpression sortClauses)
        {
          // Soft-deleted entries, each with its deal and log action type loaded.
          try
          {
            return MGRGetCollectionWithM1EntitiesBase(false, true, sortClauses);
          }
          catch (Exception ex)
          {
            throw new Exception("An error occurred while getting a collection of objects: " + ex.Message);
          }
		}

        /// <summary>
        /// Gets a collection of LogActionEntity. Related objects (m:1)
        /// are prefetched into this collection.
        /// </summary>
        /// <param name="sortClauses">An ISortExpression instance which contains the limiting criteria of the objects to retrieve. If no sort clauses
        /// are specified this method fetches			
        /// <see cref="PRIVEDEX.Engine.HelperClasses.SortExpression"/>
        /// instance.</param>
        /// <param name="active">The flag indicating whether to fetch active objects (true) or inactive objects (false)</param>
        /// <param name="deleted">The flag indicating whether to fetch deleted objects (true) or "undeleted" objects (false)</param>
        /// <returns>A dynamically resizable array containing the requested entities.</returns>
        private static EntityCollection MGRGetCollectionWithM1EntitiesBase(bool active, bool deleted, ISortExpression sortClauses)
        {
			// Builds the same Deleted filter as MGRGetCollectionBase, but also joins the deal and
			// type tables and prefetches both related entities, handing the work to the inherited
			// FetchCollectionWithPrefetch.
			try
			{
				#region Using adapter

        	using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
        	{
	    	    // Related entities that have to be fetched 
            	PrefetchPath2 path = new PrefetchPath2((int)EntityType.LogActionEntity);
  			    // Prefetching fills each entry's Deal and LogActionType after the main query, with
  			    // one extra query per path element rather than one per entry.
  			    path.Add(LogActionEntity.PrefetchPathDeal);
			    path.Add(LogActionEntity.PrefetchPathLogActionType);
				
				// The two relations add joins on DealID and LogActionTypeID to the main query; the
				// prefetch paths above, not these joins, are what load the related objects.
				RelationPredicateBucket where = new RelationPredicateBucket();
				where.Relations.Add(LogActionEntity.Relations.DealEntityUsingDealID);
				where.Relations.Add(LogActionEntity.Relations.LogActionTypeEntityUsingLogActionTypeID);
          		IPredicateExpression inner = new PredicateExpression();
 
				// As in the plain version, (true, false) filters on Deleted = false and (true,
				// true) leaves the expression empty.
				if (active && !deleted)
				{
					inner.Add(PredicateFactory.CompareValue(LogActionFieldIndex.Deleted, ComparisonOperator.Equal, false));
				}

				if (!active)
				{
					if (deleted)
						inner.Add(PredicateFactory.CompareValue(LogActionFieldIndex.Deleted, ComparisonOperator.Equal, true));
				}

          		where.PredicateExpression.Add(inner);
			
				// No collection or factory is passed here, unlike the plain collection methods;
				// the returned collection comes from the inherited call.
				return LogActionManagerBase.FetchCollectionWithPrefetch(where, sortClauses, path, adapter);
			}
				#endregion
			}
			catch (Exception ex)
			{
				throw new Exception("An error occurred while getting a collection of objects: " + ex.Message);
			}
        }
        /// <summary>
        /// Gets a collection of LogActionEntity. Related objects (m:1)
        /// are prefetched into this collection.
        /// </summary>
        /// <param name="sortClauses">An ISortExpression instance which contains the limiting criteria of the objects to retrieve. If no sort clauses
        /// are specified this method fetches			
        /// <see cref="PRIVEDEX.Engine.HelperClasses.SortExpression"/>
        /// instance.</param>
		/// <param name="myDealEntity">DealEntity.DealID</param>
        /// <returns>A dynamically resizable array containing the requested entities.</returns>
        public static EntityCollection MGRGetCollectionAllWithM1Entities(ISortExpression sortClauses, DealEntity myDealEntity)
        {
          // All entries of one deal, with deal and type loaded for each; the deal argument
          // supplies only its DealID.
          try
          {
            return MGRGetCollectionWithM1EntitiesBase(true, true, sortClauses, myDealEntity);
          }
          catch (Exception ex)
          {
            throw new Exception("An error occurred while getting a collection of objects: " + ex.Message);
          }
		}

        /// <summary>
        /// Gets a collection of LogActionEntity. Related objects (m:1)
        /// are prefetched into this collection.
        /// </summary>
        /// <param name="sortClauses">An ISortExpression instance which contains the limiting criteria of the objects to retrieve. If no sort clauses
        /// are specified this method fetches			
        /// <see cref="PRIVEDEX.Engine.HelperClasses.SortExpression"/>
        /// instance.</param>
		/// <param name="myDealEntity">DealEntity.DealID</param>
        /// <returns>A dynamically resizable array containing the requested entities.</returns>
        public static EntityCollection MGRGetCollectionActiveWithM1Entities(ISortExpression sortClauses, DealEntity myDealEntity)
        {
          try
          {
            // Active entries of one deal, with deal and type loaded.
            return MGRGetCollectionWithM1EntitiesBase(true, false, sortClauses, myDealEntity);
          }
          catch (Exception ex)
          {
            throw new Exception("An error occurred while getting a collection of objects: " + ex.Message);
          }
		}

        /// <summary>
        /// Gets a collection of LogActionEntity. Related objects (m:1)
        /// are prefetched into this collection.
        /// </summary>
        /// <param name="sortClauses">An ISortExpression instance which contains the limiting criteria of the objects to retrieve. If no sort clauses
        /// are specified this method fetches			
        /// <see cref="PRIVEDEX.Engine.HelperClasses.SortExpression"/>
        /// instance.</param>
		/// <param name="myDealEntity">DealEntity.DealID</param>
        /// <returns>A dynamically resizable array containing the requested entities.</returns>
        public static EntityCollection MGRGetCollectionDeletedWithM1Entities(ISortExpression sortClauses, DealEntity myDealEntity)
        {
          try
          {
            // Soft-deleted entries of one deal, with deal and type loaded.
            return MGRGetCollectionWithM1EntitiesBase(false, true, sortClauses, myDealEntity);
          }
          catch (Exception ex)
          {
            throw new Exception("An error occurred while getting a collection of objects: " + ex.Message);
          }
		}

        /// <summary>
        /// Gets a collection of LogActionEntity. Related objects (m:1)
        /// are prefetched into this collection.
        /// </summary>
        /// <param name="sortClauses">An ISortExpression instance which contains the limiting criteria of the objects to retrieve. If no sort clauses
        /// are specified this method fetches			
        /// <see cref="PRIVEDEX.Engine.HelperClasses.SortExpression"/>
        /// instance.</param>
        /// <param name="myDealEntity">DealEntity.DealID</param>
        /// <param name="active">The flag indicating whether to fetch active objects (true) or inactive objects (false)</param>
        /// <param name="deleted">The flag indicating whether to fetch deleted objects (true) or "undeleted" objects (false)</param>
        /// <returns>A dynamically resizable array containing the requested entities.</returns>
        private static EntityCollection MGRGetCollectionWithM1EntitiesBase(bool active, bool deleted, ISortExpression sortClauses, DealEntity myDealEntity)
        {
			// Combines the deal condition with the joins and prefetching of the unfiltered
			// version, so each returned entry of that deal has its Deal and LogActionType filled.
			try
			{
				#region Using adapter

        	using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
        	{
	    	    // Related entities that have to be fetched 
            	PrefetchPath2 path = new PrefetchPath2((int)EntityType.LogActionEntity);
  			    path.Add(LogActionEntity.PrefetchPathDeal);
			    path.Add(LogActionEntity.PrefetchPathLogActionType);
				
				RelationPredicateBucket where = new RelationPredicateBucket();
				where.Relations.Add(LogActionEntity.Relations.DealEntityUsingDealID);
				where.Relations.Add(LogActionEntity.Relations.LogActionTypeEntityUsingLogActionTypeID);
          		IPredicateExpression inner = new PredicateExpression();
    			//** DEAL **
    			inner.Add(PredicateFactory.CompareValue(LogActionFieldIndex.DealID, ComparisonOperator.Equal, myDealEntity.DealID));
 
				// Example: for the active view of deal 7 the query reads DealID = 7 AND Deleted =
				// false, joined to the deal and type tables.
				if (active && !deleted)
				{
					inner.AddWithAnd(PredicateFactory.CompareValue(LogActionFieldIndex.Deleted, ComparisonOperator.Equal, false));
				}

				if (!active)
				{
					if (deleted)
						inner.AddWithAnd(PredicateFactory.CompareValue(LogActionFieldIndex.Deleted, ComparisonOperator.Equal, true));
				}

          		where.PredicateExpression.Add(inner);
			
				// The same path and bucket feed the inherited fetch, which runs the main query and
				// then the two prefetch queries.
				return LogActionManagerBase.FetchCollectionWithPrefetch(where, sortClauses, path, adapter);
			}
				#endregion
			}
			catch (Exception ex)
			{
				throw new Exception("An error occurred while getting a collection of objects: " + ex.Message);
			}
        }
        /// <summary>
        /// Gets a collection of LogActionEntity. Related objects (m:1)
        /// are prefetched into this collection.
        /// </summary>
        /// <param name="sortClauses">An ISortExpression instance which contains the limiting criteria of the objects to retrieve. If no sort clauses
        /// are specified this method fetches			
        /// <see cref="PRIVEDEX.Engine.HelperClasses.SortExpression"/>
        /// instance.</param>
		/// <param name="myLogActionTypeEntity">LogActionTypeEntity.LogActionTypeID</param>
        /// <returns>A dynamically resizable array containing the requested entities.</returns>
        public static EntityCollection MGRGetCollectionAllWithM1Entities(ISortExpression sortClauses, LogActionTypeEntity myLogActionTypeEntity)
        {
          try
          {
            // All entries of one log action type, with deal and type loaded; the type argument
            // supplies only its LogActionTypeID.
            return MGRGetCollectionWithM1EntitiesBase(true, true, sortClauses, myLogActionTypeEntity);
          }
          catch (Exception ex)
          {
            throw new Exception("An error occurred while getting a collection of objects: " + ex.Message);
          }
		}

        /// <summary>
        /// Gets a collection of LogActionEntity. Related objects (m:1)
        /// are prefetched into this collection.
        /// </summary>
        /// <param name="sortClauses">An ISortExpression instance which contains the limiting criteria of the objects to retrieve. If no sort clauses
        /// are specified this method fetches			
        /// <see cref="PRIVEDEX.Engine.HelperClasses.SortExpression"/>
        /// instance.</param>
		/// <param name="myLogActionTypeEntity">LogActionTypeEntity.LogActionTypeID</param>
        /// <returns>A dynamically resizable array containing the requested entities.</returns>
        public static EntityCollection MGRGetCollectionActiveWithM1Entities(ISortExpression sortClauses, LogActionTypeEntity myLogActionTypeEntity)
        {
          try
          {
            // Active entries of one log action type, with deal and type loaded.
            return MGRGetCollectionWithM1EntitiesBase(true, false, sortClauses, myLogActionTypeEntity);
          }
          catch (Exception ex)
          {
            throw new Exception("An error occurred while getting a collection of objects: " + ex.Message);
          }
		}

        /// <summary>
        /// Gets a collection of LogActionEntity. Related objects (m:1)
        /// are prefetched into this collection.
        /// </summary>
        /// <param name="sortClauses">An ISortExpression instance which contains the limiting criteria of the objects to retrieve. If no sort clauses
        /// are specified this method fetches			
        /// <see cref="PRIVEDEX.Engine.HelperClasses.SortExpression"/>
        /// instance.</param>
		/// <param name="myLogActionTypeEntity">LogActionTypeEntity.LogActionTypeID</param>
        /// <returns>A dynamically resizable array containing the requested entities.</returns>
        public static EntityCollection MGRGetCollectionDeletedWithM1Entities(ISortExpression sortClauses, LogActionTypeEntity myLogActionTypeEntity)
        {
          try
          {
            // Soft-deleted entries of one log action type, with deal and type loaded.
            return MGRGetCollectionWithM1EntitiesBase(false, true, sortClauses, myLogActionTypeEntity);
          }
          catch (Exception ex)
          {
            throw new Exception("An error occurred while getting a collection of objects: " + ex.Message);
          }
		}

        /// <summary>
        /// Gets a collection of LogActionEntity. Related objects (m:1)
        /// are prefetched into this collection.
        /// </summary>
        /// <param name="sortClauses">An ISortExpression instance which contains the limiting criteria of the objects to retrieve. If no sort clauses
        /// are specified this method fetches			
        /// <see cref="PRIVEDEX.Engine.HelperClasses.SortExpression"/>
        /// instance.</param>
        /// <param name="myLogActionTypeEntity">LogActionTypeEntity.LogActionTypeID</param>
        /// <param name="active">The flag indicating whether to fetch active objects (true) or inactive objects (false)</param>
        /// <param name="deleted">The flag indicating whether to fetch deleted objects (true) or "undeleted" objects (false)</param>
        /// <returns>A dynamically resizable array containing the requested entities.</returns>
        private static EntityCollection MGRGetCollectionWithM1EntitiesBase(bool active, bool deleted, ISortExpression sortClauses, LogActionTypeEntity myLogActionTypeEntity)
        {
			// Combines the type condition with the joins and prefetching of the unfiltered
			// version; the flag pairs behave as in the deal variant.
			try
			{
				#region Using adapter

        	using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
        	{
	    	    // Related entities that have to be fetched 
            	PrefetchPath2 path = new PrefetchPath2((int)EntityType.LogActionEntity);
  			    path.Add(LogActionEntity.PrefetchPathDeal);
			    path.Add(LogActionEntity.PrefetchPathLogActionType);
				
				RelationPredicateBucket where = new RelationPredicateBucket();
				where.Relations.Add(LogActionEntity.Relations.DealEntityUsingDealID);
				where.Relations.Add(LogActionEntity.Relations.LogActionTypeEntityUsingLogActionTypeID);
          		IPredicateExpression inner = new PredicateExpression();
    			//** LOG ACTION TYPE **
    			inner.Add(PredicateFactory.CompareValue(LogActionFieldIndex.LogActionTypeID, ComparisonOperator.Equal, myLogActionTypeEntity.LogActionTypeID));
 
				// Example: the active view of a type ends up as LogActionTypeID equals that key
				// AND Deleted = false.
				if (active && !deleted)
				{
					inner.AddWithAnd(PredicateFactory.CompareValue(LogActionFieldIndex.Deleted, ComparisonOperator.Equal, false));
				}

				if (!active)
				{
					if (deleted)
						inner.AddWithAnd(PredicateFactory.CompareValue(LogActionFieldIndex.Deleted, ComparisonOperator.Equal, true));
				}

          		where.PredicateExpression.Add(inner);
			
				return LogActionManagerBase.FetchCollectionWithPrefetch(where, sortClauses, path, adapter);
			}
				#endregion
			}
			catch (Exception ex)
			{
				throw new Exception("An error occurred while getting a collection of objects: " + ex.Message);
			}
        }
        /// <summary>
        /// Gets the collection of LogActionEntity of one deal. The related log action types
        /// are prefetched into this collection.
        /// </summary>
        /// <param name="dealID">DealEntity.DealID</param>
        /// <param name="sortClauses">An ISortExpression instance which contains the limiting criteria of the objects to retrieve. If no sort clauses
        /// are specified this method fetches			
        /// <see cref="PRIVEDEX.Engine.HelperClasses.SortExpression"/>
        /// instance.</param>
        /// <returns>A dynamically resizable array containing the requested entities.</returns>
        public static EntityCollection MGRGetCollectionForDeal(Int32 dealID, ISortExpression sortClauses)
        {
			// Lists every entry of one deal by its key alone, deleted ones included, since no
			// Deleted test is added; only the log action type is prefetched and no joins are
			// added.
			try
			{
				#region Using adapter

        	using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
        	{
	    	    // Related entities that have to be fetched 
            	PrefetchPath2 path = new PrefetchPath2((int)EntityType.LogActionEntity);
 			    // Only the type is prefetched, so each entry's Deal reference stays unloaded.
 			    path.Add(LogActionEntity.PrefetchPathLogActionType);
				
				RelationPredicateBucket where = new RelationPredicateBucket();
          		IPredicateExpression inner = new PredicateExpression();
   				// Takes the raw deal key, so no DealEntity instance is needed to call this method.
   				inner.Add(PredicateFactory.CompareValue(LogActionFieldIndex.DealID, ComparisonOperator.Equal, dealID));
          		where.PredicateExpression.Add(inner);
			
				return LogActionManagerBase.FetchCollectionWithPrefetch(where, sortClauses, path, adapter);
			}
				#endregion
			}
			catch (Exception ex)
			{
				throw new Exception("An error occurred while getting a collection of objects: " + ex.Message);
			}

        }
        #endregion Collection Methods

        #region Logging Methods

        /// <summary>
        /// Creates a new LogActionEntity object.
        /// </summary>
        /// <param name="deal">The Deal base on which the new log action is to be created.</param>
        /// <param name="editedDeal">The Deal that has been modified compared to the base deal..</param>
        /// <returns>The created LogActionEntity object</returns>
        public static LogActionEntity MGRCreateNew(DealEntity deal, DealEntity editedDeal)
        {
            // Builds, but does not save, an entry describing one change to a deal: deal is the
            // state before the change and editedDeal the state after; pass the result to MGRAdd to
            // store it.
            try
            {
                LogActionEntity entity = new LogActionEntity();
                // Starts active so the entry shows in the Active collections once it is saved.
                entity.Deleted = false;
                // The deal key comes from the after state; the two arguments are assumed to
                // describe the same deal and their keys are never compared.
                entity.DealID = editedDeal.DealID;
                // Local machine time at the moment the entry is built, not the moment it is saved.
                entity.ActionDate = System.DateTime.Now;
                // Before fields are copied from deal and after fields from editedDeal using the same
                // source properties in the same order, so each pair compares like with like.
                entity.BeforeStage = deal.Stage_Name;
                entity.BeforeSaleValue = deal.DealSaleValue;
                entity.BeforeCostValue = deal.DealCostValue;
                entity.BeforeMargin = deal.Margin;
                entity.BeforeProfitValue = deal.DealProfitValue;
                entity.BeforeWeighting = deal.Weighting_Display;
                entity.BeforeDealDate = deal.DealDate;
                entity.BeforeWeightedSaleValue = deal.WeightedSaleValue;
                entity.BeforeWeightedCostValue = deal.WeightedCostValue;
                entity.BeforeWeightedProfitValue = deal.WeightedProfitValue;
                entity.AfterStage = editedDeal.Stage_Name;
                entity.AfterSaleValue = editedDeal.DealSaleValue;
                entity.AfterCostValue = editedDeal.DealCostValue;
                entity.AfterMargin = editedDeal.Margin;
                entity.AfterProfitValue = editedDeal.DealProfitValue;
                entity.AfterWeighting = editedDeal.Weighting_Display;
                entity.AfterDealDate = editedDeal.DealDate;
                entity.AfterWeightedSaleValue = editedDeal.WeightedSaleValue;
                entity.AfterWeightedCostValue = editedDeal.WeightedCostValue;
                entity.AfterWeightedProfitValue = editedDeal.WeightedProfitValue;
                // All six change flags start false so that equal values leave both flags of a pair
                // cleared.
                entity.IsSaleValueIncreased = false;
                entity.IsSaleValueDecreased = false;
                entity.IsProfitValueIncreased = false;
                entity.IsProfitValueDecreased = false;
                entity.IsMarginIncreased = false;
                entity.IsMarginDecreased = false;

                // Strict comparisons mean at most one flag of each pair is set and equal values
                // set neither; a sale value going from 1000 to 1200 sets IsSaleValueIncreased and
                // leaves IsSaleValueDecreased false.
                if (deal.DealSaleValue < editedDeal.DealSaleValue)
                {
                    entity.IsSaleValueIncreased = true;
                }

                if (deal.DealSaleValue > editedDeal.DealSaleValue)
                {
                    entity.IsSaleValueDecreased = true;
                }

                // Profit compares DealProfitValue, not the weighted profit; 300 before and 250
                // after sets only IsProfitValueDecreased.
                if (deal.DealProfitValue < editedDeal.DealProfitValue)
                {
                    entity.IsProfitValueIncreased = true;
                }

                if (deal.DealProfitValue > editedDeal.DealProfitValue)
                {
                    entity.IsProfitValueDecreased = true;
                }

                // Margin is compared the same way; stage, weighting, deal date and the weighted
                // values are recorded but raise no flags.
                if (deal.Margin < editedDeal.Margin)
                {
                    entity.IsMarginIncreased = true;
                }

                if (deal.Margin > editedDeal.Margin)
                {
                    entity.IsMarginDecreased = true;
                }

                // The entity is new and detached; nothing has been written to the database at this
                // point.
                return entity;
            }
            catch (Exception ex)
            {
                // A null deal or editedDeal fails on its first property read and surfaces here as a
                // plain Exception with this prefix.
                throw new Exception("An error occurred while creating a new object: " + ex.Message);
            }
        }

        #endregion
    }
}
