///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 1.0.2003.1
// Code is generated using templates: SD.TemplateBindings.VS2003.TemplateBindings
//////////////////////////////////////////////////////////////
//
// This is the Manager Subclass of Entity SystemEntity.  This is an empty file
// which is meant as a place to add business specific functionality.
//
// All Code added to this file will never be overwritten.
//
//////////////////////////////////////////////////////////////
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.RelationClasses;
using PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses;
using PRIVEDEX.Engine.BusinessObjects.Utilities;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
	/// <summary>Business Manager (Subclass)  for the SYSTEM table.</summary>
	public sealed class SystemManager : SystemManagerBase
	{
	    #region Constructor

	    //no default constructor - cannot create an instance of this class.
	    private SystemManager()
	    {}

	    #endregion

	    #region MGR Add methods

	    /// <summary>Adds a SYSTEM entity to the database.</summary>
	    /// <param name="system">SYSTEM item that needs to be added to the database.</param>
	    public static void MGRAdd(SystemEntity system)
	    {
	        // Any failure, whether from validation, the save or the commit, is rethrown as a plain
	        // Exception whose message is prefixed with the method name, e.g. "MGRAdd:" followed by
	        // the original message.
	        try
	        {
	            // The adapter is disposed when this block ends, so the commit must finish inside
	            // it.
	            using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
	            {
                    UnitOfWork2 unitOfWork = new UnitOfWork2();

                    // The validator is set before the entity is queued, so the unit of work checks
                    // the record when it is saved.
                    system.Validator = new ValidatorClasses.SystemValidator();

	                // The second argument asks for a refetch after the save, so values set by the
	                // database, such as a generated SystemID, are loaded back into the entity the
	                // caller passed in.
	                unitOfWork.AddForSave(system, true);
	                // The hook gets the unit of work after the entity is queued and before commit,
	                // so anything it adds is saved in the same transaction as the new record.
	                MGRAddFinalize(system, ref unitOfWork);
	                // With autoCommit true, the transaction on this adapter is committed here; if
	                // any queued save fails, nothing in this unit of work is kept.
	                unitOfWork.Commit(adapter, true);
	            }
	        }
	        catch (Exception ex)
	        {
	            throw new Exception("MGRAdd:" + ex.Message);
	        }
	    }

	    /// <summary>Adds a SYSTEM entity to the database using an existing Unitofwork.</summary>
	    /// <param name="system">SYSTEM item that needs to be added to the database.</param>
	    /// <param name="unitOfWork">an existing Unit Of Work so the save may be part of a larger transactional save operation.</param>
	    public static void MGRAdd(SystemEntity system, ref UnitOfWork2 unitOfWork)
	    {
	        // Nothing is written to the database here: the entity is only queued, and the save
	        // happens when the caller commits unitOfWork.
	        try
	        {
                system.Validator = new ValidatorClasses.SystemValidator();

	            // Same refetch behaviour as the standalone MGRAdd, applied when the caller
	            // commits.
	            unitOfWork.AddForSave(system, true);
	            MGRAddFinalize(system, ref unitOfWork);
	        }
	        catch (Exception ex)
	        {
	            throw new Exception("MGRAdd(with unit of work):" + ex.Message);
	        }
	    }

        /// <summary>Removes a SYSTEM entity from the database.</summary>
        /// <param name="system">SYSTEM item that needs to be removed from the database.</param>
        public static void MGRDeleteFromDatabase(SystemEntity system)
        {
	        // Removes the row permanently, unlike MGRMarkDeleted, which keeps the row and only
	        // sets its Deleted flag.
	        try
	        {
	            using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                {
                    UnitOfWork2 unitOfWork = new UnitOfWork2();

                    // The hook runs before the entity is queued for delete, so anything it adds to
                    // unitOfWork is queued ahead of this delete.
                    MGRDeleteFromDatabaseFinalize(system, ref unitOfWork);
	                // The delete is queued and only sent to the database by the Commit on the next
	                // line.
	                unitOfWork.AddForDelete(system);
	                unitOfWork.Commit(adapter, true);
	            }
	        }
	        catch (Exception ex)
	        {
	            throw new Exception("MGRDelete:" + ex.Message);
	        }
	    }

        /// <summary>Removes a SYSTEM entity from the database using an existing Unitofwork.</summary>
        /// <param name="system">SYSTEM item that needs to be removed from the database.</param>
        /// <param name="unitOfWork">an existing Unit Of Work so the save may be part of a larger transactional save operation.</param>
        public static void MGRDeleteFromDatabase(SystemEntity system, ref UnitOfWork2 unitOfWork)
        {
	        // Only queues the delete; the row stays until the caller commits unitOfWork.
	        try
	        {
	            MGRDeleteFromDatabaseFinalize(system, ref unitOfWork);
	            unitOfWork.AddForDelete(system);
	        }
	        catch (Exception ex)
	        {
	            throw new Exception("MGRDelete(with unit of work):" + ex.Message);
	        }
	    }

        /// <summary>Updates a SYSTEM entity in the database.</summary>
        /// <param name="system">SYSTEM item containing the new to be saved data to the database.</param>
        public static void MGRUpdate(SystemEntity system)
        {
	        // The entity must carry the SystemID of an existing row, because that key is used to
	        // load the stored version before saving.
	        try
	        {
	            using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
	            {
                    UnitOfWork2 unitOfWork = new UnitOfWork2();

                    // Loads the stored state through a separate adapter before the new values are
                    // queued, so MGRUpdateFinalize can compare the old record (currentEntity) with
                    // the incoming one (system).
                    SystemEntity currentEntity = MGRGetEntityWithM1Entities(system.SystemID);
                    system.Validator = new ValidatorClasses.SystemValidator();

	                // Saving an entity that already exists issues an update of its changed fields,
	                // with a refetch afterwards so the caller's entity matches the row.
	                unitOfWork.AddForSave(system, true);
	                MGRUpdateFinalize(currentEntity, system, ref unitOfWork);
	                unitOfWork.Commit(adapter, true);
	            }
	        }
	        catch (Exception ex)
	        {
	            throw new Exception("MGRUpdate:" + ex.Message);
	        }
	    }
        
        /// <summary>Updates a SYSTEM entity in the database using an existing Unitofwork.</summary>
        /// <param name="system">SYSTEM item containing the new to be saved data to the database.</param>
        /// <param name="unitOfWork">an existing Unit Of Work so the save may be part of a larger transactional save operation.</param>
        public static void MGRUpdate(SystemEntity system, ref UnitOfWork2 unitOfWork)
        {
	        try
	        {
	            // The stored record is read at once, even though the update itself waits for the
	            // caller's commit.
	            SystemEntity currentEntity = MGRGetEntityWithM1Entities(system.SystemID);
	            system.Validator = new ValidatorClasses.SystemValidator();

	            unitOfWork.AddForSave(system, true);
	            MGRUpdateFinalize(currentEntity, system, ref unitOfWork);
	        }
	        catch (Exception ex)
	        {
	            throw new Exception("MGRUpdate:" + ex.Message);
	        }
	    }
        
        /// <summary>Marks a SYSTEM entity as being deleted in the database</summary>
        /// <param name="system">SYSTEM item that needs to be marked deleted in the database.</param>
        public static void MGRMarkDeleted(SystemEntity system)
        {
	        // Soft delete: the row stays in the table, and MGRGetCollectionActive and
	        // MGRGetCollectionDeleted sort records by this flag.
	        try
	        {
	            using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
	            {
                    UnitOfWork2 unitOfWork = new UnitOfWork2();

	                // The flag is set on the caller's entity before queuing, so the entity keeps
	                // Deleted = true even if the commit then fails.
	                system.Deleted = true;
	                unitOfWork.AddForSave(system, true);
	                // The hook sees the entity already flagged and queued, so related changes can
	                // join the same transaction.
	                MGRMarkDeleteFinalize(system, ref unitOfWork);
	                unitOfWork.Commit(adapter, true);
	            }
	        }
	        catch (Exception ex)
	        {
	            throw new Exception("MGRMarkDeleted:" + ex.Message);
	        }
	    }

        /// <summary>Marks a SYSTEM entity as being deleted in the database using an existing Unitofwork.</summary>
        /// <param name="system">SYSTEM item that needs to be marked deleted in the database.</param>
        /// <param name="unitOfWork">an existing Unit Of Work so the save may be part of a larger transactional save operation.</param>
        public static void MGRMarkDeleted(SystemEntity system, ref UnitOfWork2 unitOfWork)
        {
	        try
	        {
	            // Only queues the flagged entity; the row is not changed until the caller commits
	            // unitOfWork.
	            system.Deleted = true;
	            unitOfWork.AddForSave(system, true);
	            MGRMarkDeleteFinalize(system, ref unitOfWork);
	        }
	        catch (Exception ex)
	        {
	            throw new Exception("MGRMarkDeleted(with unit of work:" + ex.Message);
	        }
	    }

        /// <summary>Marks a SYSTEM entity as being not deleted anymore (active) in the database</summary>
        /// <param name="system">SYSTEM item that needs to be marked active in the database.</param>
        public static void MGRMarkActive(SystemEntity system)
        {
	        // Reverses MGRMarkDeleted by clearing the Deleted flag, so the record again appears in
	        // the active lists.
	        try
	        {
	            using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
	            {
                    UnitOfWork2 unitOfWork = new UnitOfWork2();

	                // Set before queuing; as with MGRMarkDeleted, the caller's entity keeps the
	                // new value even if the commit fails.
	                system.Deleted = false;
	                unitOfWork.AddForSave(system, true);
	                MGRMarkActiveFinalize(system, ref unitOfWork);
	                unitOfWork.Commit(adapter, true);
	            }
	        }
	        catch (Exception ex)
	        {
	            throw new Exception("MGRMarkActive:" + ex.Message);
	        }
	    }

        /// <summary>Marks a SYSTEM entity as being not deleted anymore (active) in the database using an existing Unitofwork.</summary>
        /// <param name="system">SYSTEM item that needs to be marked active in the database.</param>
        /// <param name="unitOfWork">an existing Unit Of Work so the save may be part of a larger transactional save operation.</param>
        public static void MGRMarkActive(SystemEntity system, ref UnitOfWork2 unitOfWork)
        {
	        // Only queues the change; the caller's commit writes it.
	        try
	        {
	            system.Deleted = false;
	            unitOfWork.AddForSave(system, true);
	            MGRMarkActiveFinalize(system, ref unitOfWork);
	        }
	        catch (Exception ex)
	        {
	            throw new Exception("MGRMarkActive(with unit of work):" + ex.Message);
	        }
	    }
        
	    /// <summary>
	    /// Runs from both MGRAdd overloads after the entity is queued; whatever it adds to
	    /// unitOfWork commits or fails together with the new record.
	    /// </summary>
	    private static void MGRAddFinalize(SystemEntity system, ref UnitOfWork2 unitOfWork)
	    {

	    }

	    /// <summary>
	    /// Runs from both MGRDeleteFromDatabase overloads before the entity is queued for delete.
	    /// </summary>
	    private static void MGRDeleteFromDatabaseFinalize(SystemEntity system, ref UnitOfWork2 unitOfWork)
	    {

	    }

	    /// <summary>
	    /// Receives both the stored record loaded by MGRGetEntityWithM1Entities and the incoming
	    /// record that is already queued for save.
	    /// </summary>
	    private static void MGRUpdateFinalize(SystemEntity currentEntity, SystemEntity system, ref UnitOfWork2 unitOfWork)
	    {

	    }
        /// <summary>
        /// Runs from both MGRMarkDeleted overloads after Deleted is set to true and the entity is
        /// queued.
        /// </summary>
        private static void MGRMarkDeleteFinalize(SystemEntity system, ref UnitOfWork2 unitOfWork)
        {

        }

        /// <summary>
        /// Runs from both MGRMarkActive overloads after Deleted is set to false and the entity is
        /// queued.
        /// </summary>
        private static void MGRMarkActiveFinalize(SystemEntity system, ref UnitOfWork2 unitOfWork)
        {

        }

        #endregion

        #region MGR Create methods.

        /// <summary>Creates a new instance of the SYSTEM business object</summary>
        public static SystemEntity MGRCreateNew()
        {
	        // Returns a new in-memory entity that has no database row until it is passed to
	        // MGRAdd.
	        try
	        {
	            return new SystemEntity();
	        }
	        catch (Exception ex)
	        {
	            throw new Exception("MGRCreateNew:" + ex.Message);
	        }
	    }
	    #endregion

        #region MGR Get methods

        /// <summary>Retrieves a specific SYSTEM entity instance from the database based on the primary key.</summary>
        /// <param name="systemID">Primary key value.</param>
        public static SystemEntity MGRGetEntity(int systemID)
        {
	        // Uses one adapter per call; the returned entity stays usable after the adapter is
	        // disposed, since its data is already loaded.
	        try
	        {
	            using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
	            {
	 	            // Loads the record by primary key through SystemManagerBase, without any
	 	            // related records.
	 	            return SystemManagerBase.Fetch(systemID, adapter);
	            }
	        }
	        catch(Exception ex)
	        {
	            throw new Exception("MGRGetEntity:" + ex.Message);
	        }
	    }

        /// <summary>Retrieves a specific SYSTEM entity instance from the database based on the primary key, but with prefetching of all many-to-one and one-to-one entity instances.</summary>
        /// <param name="systemID">Primary key value.</param>
        public static SystemEntity MGRGetEntityWithM1Entities(int systemID)
        {
	        // Also used by both MGRUpdate overloads to load the stored record before an update is
	        // queued.
	        try
	        {
	            using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
	            {
	                // The prefetch path is rooted at the System entity type, so related records
	                // are loaded together with the fetched SYSTEM record.
	                PrefetchPath2 prefetchPathSystem = new PrefetchPath2((int) EntityType.SystemEntity);
                    // The constructor argument sets the primary key that the fetch on the next
                    // line uses to select the row.
                    SystemEntity systemEntity = new SystemEntity(systemID);
                    // Fills systemEntity in place, along with what the prefetch path loads,
                    // instead of returning a new object.
                    ManagerBase.Fetch(systemEntity, prefetchPathSystem, adapter);
	                return systemEntity;
	            }
	        }
	        catch(Exception ex)
	        {
	            throw new Exception("MGRGetEntity:" + ex.Message);
	        }
	    }   
    
        /// <summary>Retrieves a collection with all SYSTEM entity instances from the database.</summary>
        /// <returns>EntityCollection (of type SystemCollection), with all items as entity instances.</returns>
        /// <param name="sortClauses">ISortExpression object containing sortclauses (may be null).</param>
        public static EntityCollection MGRGetCollectionAll(ISortExpression sortClauses)
        {
	        try
	        {
                // The flag pair (true, true) adds no Deleted condition, so rows are returned
                // whatever their Deleted value.
                return ConstructResultSet(true, true, sortClauses);
	        }
	        catch (Exception ex)
	        {
	            throw new Exception("SystemMGRGetCollectionAll:" + ex.Message);
	        }
	    }
	    /// <summary>Retrieves a collection with all active (not deleted) SYSTEM entity instances from the database.</summary>
	    /// <returns>EntityCollection (of type SystemCollection), with all items as entity instances.</returns>
	    /// <param name="sortClauses">ISortExpression object containing sortclauses (may be null).</param>
	    public static EntityCollection MGRGetCollectionActive(ISortExpression sortClauses)
	    {
	        try
	        {
	            // The flag pair (true, false) adds Deleted = false, which leaves only active
	            // records.
	            return ConstructResultSet(true, false, sortClauses);
	        }
	        catch (Exception ex)
	        {
	            throw new Exception("SystemMGRGetCollectionActive:" + ex.Message);
	        }
	    }
	    /// <summary>Retrieves a collection with all deleted SYSTEM entity instances from the database.</summary>
	    /// <returns>EntityCollection (of type SystemCollection), with all items as entity instances.</returns>
	    /// <param name="sortClauses">ISortExpression object containing sortclauses (may be null).</param>
	    public static EntityCollection MGRGetCollectionDeleted(ISortExpression sortClauses)
	    {
	        try
	        {
	            // The flag pair (false, true) adds Deleted = true, which leaves only soft-deleted
	            // records.
	            return ConstructResultSet(false, true, sortClauses);
	        }
	        catch (Exception ex)
	        {
	            throw new Exception("SystemMGRGetCollectionDeleted:" + ex.Message);
	        }
	    }
        
        /// <summary>
        /// Builds one filter on the Deleted column from two flags and fetches the matching rows.
        /// The four cases are: (true, false) keeps Deleted = false, (false, true) keeps Deleted =
        /// true, and both (true, true) and (false, false) add no condition.
        /// </summary>
        private static EntityCollection ConstructResultSet(bool getEntitiesWithDeleted, bool getDeletedEntities, ISortExpression sortClauses)
        {
	        try
	        {
	            using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
	            {
		            // The factory tells the collection to create SystemEntity instances for the
		            // fetched rows.
		            EntityCollection systemCollection = new EntityCollection(new SystemEntityFactory());
	                IRelationPredicateBucket filter = new RelationPredicateBucket();

	                IPredicateExpression deletedPredicate = new PredicateExpression();

                    // Only the combination "with deleted, but not deleted ones" narrows the result
                    // to active rows.
                    if(getEntitiesWithDeleted && !getDeletedEntities)
                    {
	                    deletedPredicate.Add(PredicateFactory.CompareValue(SystemFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    }

                    // The nested test means (false, true) is the only case that narrows the result
                    // to deleted rows; (false, false) falls through with no condition.
                    if(!getEntitiesWithDeleted)
	                {
	                    if(getDeletedEntities)
	                    {
	                        deletedPredicate.Add(PredicateFactory.CompareValue(SystemFieldIndex.Deleted, ComparisonOperator.Equal, true));
	                    }
	                }
                    // When neither flag case applied, the expression added here is empty and sets
                    // no Deleted condition, so all rows are returned.
                    filter.PredicateExpression.Add(deletedPredicate);
                    
                    // The adapter is still open here; the fetched collection is returned and the
                    // adapter is disposed when the using block exits.
                    return ManagerBase.FetchCollection(systemCollection, filter, 0, sortClauses, adapter);  
	            }
	        }
	        catch (Exception ex)
	        {
	            throw new Exception("SystemMGRConstructRS:" + ex.Message);
	        }
        }


	    
	    /// <summary>Retrieves a collection with all SYSTEM entity instances from the database, with prefetching of all many-to-one and one-to-one entity instances.</summary>
	    /// <returns>EntityCollection (of type SystemCollection), with all items as entity instances.</returns>   
	
	    /// <param name="sortClauses">ISortExpression object containing sortclauses (may be null).</param>
	    public static EntityCollection MGRGetCollectionAllWithM1Entities(ISortExpression sortClauses)
	    {
	        try
	        {
                // Same flag pair as MGRGetCollectionAll, but each returned record is loaded
                // together with its related records.
                return ConstructResultSetWithM1Entities(true, true, sortClauses);
	        }
	        catch (Exception ex)
	        {
	            throw new Exception("SystemMGRGetCollectionAllWithM1Entities:" + ex.Message);
	        }
	    }
	    /// <summary>Retrieves a collection with all active (not deleted) SYSTEM entity instances from the database, with prefetching of all many-to-one and one-to-one entity instances.</summary>
	    /// <returns>EntityCollection (of type SystemCollection), with all items as entity instances.</returns>   
	
	    /// <param name="sortClauses">ISortExpression object containing sortclauses (may be null).</param>
	    public static EntityCollection MGRGetCollectionActiveWithM1Entities(ISortExpression sortClauses)
	    {
	        try
	        {
	            // Active records only (Deleted = false), each with its related records loaded.
	            return ConstructResultSetWithM1Entities(true, false, sortClauses);
	        }
	        catch (Exception ex)
	        {
	            throw new Exception("SystemMGRGetCollectionActiveWithM1Entities:" + ex.Message);
	        }
	    }
	    /// <summary>Retrieves a collection with all deleted SYSTEM entity instances from the database, with prefetching of all many-to-one and one-to-one entity instances.</summary>
	    /// <returns>EntityCollection (of type SystemCollection), with all items as entity instances.</returns>   
	
	    /// <param name="sortClauses">ISortExpression object containing sortclauses (may be null).</param>
	    public static EntityCollection MGRGetCollectionDeletedWithM1Entities(ISortExpression sortClauses)
	    {
	        try
	        {
	            // Deleted records only (Deleted = true), each with its related records loaded.
	            return ConstructResultSetWithM1Entities(false, true, sortClauses);
	        }
	        catch (Exception ex)
	        {
	            throw new Exception("SystemMGRGetCollectionDeletedWithM1Entities:" + ex.Message);
	        }
	    }

        /// <summary>
        /// Uses the same flag rules as ConstructResultSet; the only difference is that it fetches
        /// through a prefetch path, so related records are loaded with each result.
        /// </summary>
        private static EntityCollection ConstructResultSetWithM1Entities(bool getEntitiesWithDeleted, bool getDeletedEntities, ISortExpression sortClauses)
        {
	        try
	        {
	            using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
	            {
	                // A single path object serves the whole collection; related records are
	                // fetched for every record the filter returns.
	                PrefetchPath2 prefetchPathSystem = new PrefetchPath2((int)EntityType.SystemEntity);
	                IRelationPredicateBucket filter = new RelationPredicateBucket();

	                IPredicateExpression deletedPredicate = new PredicateExpression();

                    // Case (true, false): keep only rows where Deleted is false.
                    if(getEntitiesWithDeleted && !getDeletedEntities)
                    {
	                    deletedPredicate.Add(PredicateFactory.CompareValue(SystemFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    }

                    // Case (false, true): keep only rows where Deleted is true; (true, true) and
                    // (false, false) add nothing.
                    if(!getEntitiesWithDeleted)
	                {
	                    if(getDeletedEntities)
	                    {
	                        deletedPredicate.Add(PredicateFactory.CompareValue(SystemFieldIndex.Deleted, ComparisonOperator.Equal, true));
	                    }
	                }
                    // An empty inner expression leaves the fetch unfiltered.
                    filter.PredicateExpression.Add(deletedPredicate);
                    
                    // The cast always succeeds, because filter was created as a
                    // RelationPredicateBucket above.
                    return SystemManagerBase.FetchCollectionWithPrefetch((RelationPredicateBucket)filter, sortClauses, prefetchPathSystem, adapter);  
	            }
	        }
	        catch (Exception ex)
	        {
	            // The caller's wrapper adds its own prefix, so a failure here reaches the caller
	            // with two prefixes, e.g.
	            // "SystemMGRGetCollectionAllWithM1Entities:SystemMGRConstructRSWithM1Entities:"
	            // followed by the original message.
	            throw new Exception("SystemMGRConstructRSWithM1Entities:" + ex.Message);
	        }
	    }

	    #endregion
	}
}
