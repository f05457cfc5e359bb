/*
 * Persists and queries company groups through LLBLGen units of work. Each public write method
 * comes in two forms: one opens its own adapter and unit of work and commits at once, and the
 * other only queues its work into the caller's unit of work. Both forms route through a private
 * hook that may queue related work. Adding a group also queues a "General" member and one
 * member-to-company map per company, so the group, member and maps are saved together. Groups are
 * removed either by a real row delete or by setting the Deleted flag, and the collection fetches
 * filter on that flag.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses;
using PRIVEDEX.Engine.BusinessObjects.Utilities;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
	/// <summary>
	/// Concrete manager for CompanyGroup. This manager collects all ManagerMembers for the CompanyGroup entity. The actual
	/// manager members contain the logic for the type definition. 
	/// Only use the manager members inside Managers. Do not use the manager members inside other managers manager members.
	/// </summary>
	public sealed class CompanyGroupManager : CompanyGroupManagerBase
	{
		/// <summary> CTor</summary>
		private CompanyGroupManager()
		{
		}

		#region MGRAdds

		/// <summary> Adds the entity to the database, using a transaction. The fields specified (one or more)
		/// in the FieldsCustomProperties of the entity will be added / updated to the entity in the database.
		/// R/T/D events are raised when necessary. </summary>
		/// <param name="entityToAdd">Entity to save</param>
		public static void MGRAdd(CompanyGroupEntity entityToAdd)
		{
			// Any failure is rethrown as a plain Exception whose message is this method's prefix
			// plus the inner message, so nested calls chain their prefixes. For example, a failing
			// company fetch inside Add surfaces as "MGRAdd() error: CompanyGroupManager.Add()
			// error: ...". Only the message text is carried over.
			try
			{
				// The adapter lives only for this call and is disposed when the using block ends,
				// after Commit has run.
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					UnitOfWork2 toPersist = new UnitOfWork2();
					// The validator is attached before the entity is queued, so it is in place
					// when the unit of work saves the entity during Commit.
					entityToAdd.Validator = new PRIVEDEX.Engine.BusinessObjects.ValidatorClasses.CompanyGroupValidator();
					// The true argument asks the unit of work to refetch the entity after saving,
					// so the caller's object holds the stored values once Commit returns.
					toPersist.AddForSave(entityToAdd, true);
					// Add queues the catch-all member and its company maps into this same unit of
					// work, so the group and everything it creates are saved in one commit.
					Add(entityToAdd, ref toPersist);
					// Commit runs every queued save in one transaction on this adapter, and the
					// true argument makes it commit that transaction itself.
					toPersist.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("MGRAdd() error: " + ex.Message);
			}
		}

		/// <summary> Adds the entity to the database, using the parent UnitOfWork. The fields specified in the
		/// FieldsCustomProperties of the entity will be added / updated to the entity in the database, extra updates
		/// are done using the UoW.
		/// R/T/D events are raised when necessary. </summary>
		/// <param name="entityToAdd">Entity to save</param>
		/// <param name="parentTransaction">Parent transaction in which this action will be processed.</param>
		public static void MGRAdd(CompanyGroupEntity entityToAdd, ref UnitOfWork2 parentTransaction)
		{
			try
			{
				// Nothing reaches the database in this overload: the group, its member and its
				// maps are only queued in parentTransaction, and the caller must Commit that unit
				// of work.
				entityToAdd.Validator = new PRIVEDEX.Engine.BusinessObjects.ValidatorClasses.CompanyGroupValidator();
				parentTransaction.AddForSave(entityToAdd, true);
				// The caller's unit of work is handed on by reference, so Add queues into the same
				// instance the caller will commit.
				Add(entityToAdd, ref parentTransaction);
			}
			catch(Exception ex)
			{
				throw new Exception("MGRAdd() error: " + ex.Message);
			}
		}
		#endregion MGRAdds

		#region MGRDeleteFromDatabases

		/// <summary> Deletes the entity from the database, using a transaction
		/// R/T/D events are raised when necessary.</summary>
		/// <param name="entityToDelete">Entity to delete</param>
		public static void MGRDeleteFromDatabase(CompanyGroupEntity entityToDelete)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					UnitOfWork2 toPersist = new UnitOfWork2();
					// The hook runs before AddForDelete, so anything it queues for deletion sits
					// ahead of the group in this unit of work.
					DeleteFromDatabase(entityToDelete, ref toPersist);
					toPersist.AddForDelete(entityToDelete);
					// The delete is sent to the database only here, inside the transaction opened
					// by Commit.
					toPersist.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("MGRDeleteFromDatabase() error: " + ex.Message);
			}
		}

		/// <summary> Deletes the entity from the database, using the parent UnitOfWork.
		/// Fields don't need to be set in the FieldCustomProperties.
		/// R/T/D events are raised when necessary. </summary>
		/// <param name="entityToDelete">Entity to delete</param>
		/// <param name="parentTransaction">Parent transaction in which this action will be processed.</param>
		public static void MGRDeleteFromDatabase(CompanyGroupEntity entityToDelete, ref UnitOfWork2 parentTransaction)
		{
			try
			{
				// The hook and the delete are only queued in parentTransaction in the same order
				// as above, and the caller must commit that unit of work.
				DeleteFromDatabase(entityToDelete, ref parentTransaction);
				parentTransaction.AddForDelete(entityToDelete);
			}
			catch(Exception ex)
			{
				throw new Exception("MGRDeleteFromDatabase() error: " + ex.Message);
			}
		}
		#endregion MGRDeleteFromDatabases
	
		#region MGRUpdates

		/// <summary>
		/// Updates the current values of the given entity to the persistent storage using a transaction. The fields specified (one or more) in the FieldCustomProperties
		/// will be updated to persistent storage to make current values of those fields persistent.
		/// </summary>
		/// <param name="entityToSave">Entity to save</param>
		public static void MGRUpdate(CompanyGroupEntity entityToSave)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					UnitOfWork2 toPersist = new UnitOfWork2();
					// The stored copy is read on its own adapter before the new values are queued,
					// so it reflects the database as it stands, and Update receives it as the old
					// state beside the incoming entity.
					CompanyGroupEntity oldEntity = MGRGetEntityWithM1Entities(entityToSave.CompanyGroupID);
					entityToSave.Validator = new PRIVEDEX.Engine.BusinessObjects.ValidatorClasses.CompanyGroupValidator();
					toPersist.AddForSave(entityToSave, true);
					// Update gets the old entity, the new entity and the shared unit of work, so
					// any related saves it queues are committed with the group.
					Update(oldEntity, entityToSave, ref toPersist);
					toPersist.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("MGRUpdate() error: " + ex.Message);
			}
		}

		/// <summary>
		/// Updates the current values of the given entity to the persistent storage using the parent unit of work. The fields specified (one or more) in the FieldCustomProperties
		/// will be updated to persistent storage using the parent unit of work.
		/// </summary>
		/// <param name="entityToSave">Entity to save</param>
		/// <param name="parentTransaction">Parent transaction who takes care of the actual updates</param>
		public static void MGRUpdate(CompanyGroupEntity entityToSave, ref UnitOfWork2 parentTransaction)
		{
			try
			{
				// This read happens outside the caller's unit of work, so it sees only committed
				// data and not saves that are still queued in parentTransaction.
				CompanyGroupEntity oldEntity = MGRGetEntityWithM1Entities(entityToSave.CompanyGroupID);
				entityToSave.Validator = new PRIVEDEX.Engine.BusinessObjects.ValidatorClasses.CompanyGroupValidator();
				parentTransaction.AddForSave(entityToSave, true);
				Update(oldEntity, entityToSave, ref parentTransaction);
			}
			catch(Exception ex)
			{
				throw new Exception("MGRUpdate() error: " + ex.Message);
			}
		}
		#endregion MGRUpdates
		
		#region MGRMarkDeleteds

		/// <summary>
		/// Mark the current entity as 'deleted'.
		/// </summary>
		/// <param name="entityToMark">Entity to mark as deleted</param>
		public static void MGRMarkDeleted(CompanyGroupEntity entityToMark)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					UnitOfWork2 toPersist = new UnitOfWork2();
					// This is a soft delete: the row stays in the table with Deleted set to true,
					// which is what MGRGetCollectionDeleted selects and the active fetches leave
					// out. The flag is set before AddForSave so the changed field is what the save
					// writes.
					entityToMark.Deleted = true;
					toPersist.AddForSave(entityToMark, true);
					// MarkDeleted receives the same unit of work, so anything it queues is
					// committed together with the flag change.
					MarkDeleted(entityToMark, ref toPersist);
					toPersist.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("MGRMarkDeleted() error: " + ex.Message);
			}
		}

		/// <summary>
		/// Mark the current entity as 'deleted', using a parent transaction.
		/// </summary>
		/// <param name="entityToMark">Entity to mark as deleted</param>
		/// <param name="parentTransaction">Parent transaction who can be used to mark the entity.</param>
		public static void MGRMarkDeleted(CompanyGroupEntity entityToMark, ref UnitOfWork2 parentTransaction)
		{
			try
			{
				// Same soft delete as above, but it is only queued, so the flag change stays
				// unsaved until the caller commits parentTransaction.
				entityToMark.Deleted = true;
				parentTransaction.AddForSave(entityToMark, true);
				MarkDeleted(entityToMark, ref parentTransaction);
			}
			catch(Exception ex)
			{
				throw new Exception("MGRMarkDeleted() error: " + ex.Message);
			}
		}
		#endregion MGRMarkDeleteds

		#region MGRMarkActives

		/// <summary>
		/// Mark the current entity as 'Active' (not deleted).
		/// </summary>
		/// <param name="entityToMark">Entity to mark as Active</param>
		public static void MGRMarkActive(CompanyGroupEntity entityToMark)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					UnitOfWork2 toPersist = new UnitOfWork2();
					// Clearing Deleted returns the group to the results of MGRGetCollectionActive
					// and MGRGetCollectionExcluding once committed.
					entityToMark.Deleted = false;
					toPersist.AddForSave(entityToMark, true);
					MarkActive(entityToMark, ref toPersist);
					toPersist.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("MGRMarkActive() error: " + ex.Message);
			}
		}

		/// <summary>
		/// Mark the current entity as 'Active' (not deleted), using a parent transaction.
		/// </summary>
		/// <param name="entityToMark">Entity to mark as Active</param>
		/// <param name="parentTransaction">Parent transaction who can be used to mark the entity.</param>
		public static void MGRMarkActive(CompanyGroupEntity entityToMark, ref UnitOfWork2 parentTransaction)
		{
			try
			{
				// Queued only; the group counts as active in stored data only after the caller
				// commits parentTransaction.
				entityToMark.Deleted = false;
				parentTransaction.AddForSave(entityToMark, true);
				MarkActive(entityToMark, ref parentTransaction);
			}
			catch(Exception ex)
			{
				throw new Exception("MGRMarkActive() error: " + ex.Message);
			}
		}
		#endregion MGRMarkActives

		#region MGR Action Methods
	
		/// <summary> Method which will execute additional actions necessary for the Add method.</summary>
		/// <param name="entityToSave">Entity to Save</param>
		/// <param name="uow">the UnitOfWork object to use</param>
		private static void Add(CompanyGroupEntity entityToSave, ref UnitOfWork2 uow)
		{
			try
			{
				// Add a Members for this CompanyGroup
				CompanyGroupMemberEntity thisMember = CompanyGroupMemberManager.MGRCreateNew();
				// The catch-all member starts active and is queued through
				// CompanyGroupMemberManager, so that manager's own add logic runs against the same
				// unit of work.
				thisMember.Name = "General";
				// The member is linked by entity reference rather than by ID, because the group is
				// only queued at this point and is not yet saved.
				thisMember.CompanyGroup = entityToSave;
				thisMember.Deleted = false;
				
				// The member is queued before the loop because every map built below refers to it.
				CompanyGroupMemberManager.MGRAdd(thisMember, ref uow);

				// Load all Companies and assign them to the Member...
				PRIVEDEX.Engine.HelperClasses.EntityCollection thisCollection = CompanyManager.MGRGetCollectionAll(null);
				
				// One map is queued per company returned. With three companies, Add queues one
				// member and three maps alongside the group. With no companies, the member is
				// still added but maps nothing.
				foreach (PRIVEDEX.Engine.EntityClasses.CompanyEntity thisCompany in thisCollection.Items)
				{
					PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity thisMap = ManagerClasses.CompanyGroupMemberCompanyMapManager.MGRCreateNew();
					thisMap.CompanyID = thisCompany.CompanyID;
					// The map is linked to the member by reference for the same reason as the
					// group link above: the member is queued, not saved.
					thisMap.CompanyGroupMember = thisMember;
					thisMap.Deleted = false;
								
					// Each map goes through its own manager's MGRAdd into the same unit of work,
					// so a failure there aborts the whole add before anything is committed.
					ManagerClasses.CompanyGroupMemberCompanyMapManager.MGRAdd(thisMap, ref uow);
				}	
			}
			catch(Exception ex)
			{
				throw new Exception("CompanyGroupManager.Add() error: " + ex.Message);
			}
		}
		
		/// <summary> Method which will execute additional actions necessary for the DeleteFromDatabase method. </summary>
		/// <param name="entityToDelete">Entity to Delete from Database</param>
		/// <param name="uow">the UnitOfWork object to use</param>
		private static void DeleteFromDatabase(CompanyGroupEntity entityToDelete, ref UnitOfWork2 uow)
		{
		}

		/// <summary> Method which will execute additional actions necessary for the Update method. </summary>
		/// <param name="oldEntity">Old Entity, which currently is in the database.</param>
		/// <param name="entityToSave">Entity to Save</param>
		/// <param name="uow">the UnitOfWork object to use</param>
		private static void Update(CompanyGroupEntity oldEntity, CompanyGroupEntity entityToSave, ref UnitOfWork2 uow)
		{
		}

		/// <summary> Method which will execute additional actions necessary for the MarkDeleted method. </summary>
		/// <param name="entityToMark">Entity to mark as Deleted</param>
		/// <param name="uow">the UnitOfWork object to use</param>
		private static void MarkDeleted(CompanyGroupEntity entityToMark, ref UnitOfWork2 uow)
		{
		}

		/// <summary> Method which will execute additional actions necessary for the MarkActive method. </summary>
		/// <param name="entityToMark">Entity to mark as Active</param>
		/// <param name="uow">the UnitOfWork object to use</param>
		private static void MarkActive(CompanyGroupEntity entityToMark, ref UnitOfWork2 uow)
		{
		}	
		#endregion MGR Action Methods

		#region MGR Entity Fetches
	
		/// <summary> Fetches a new instance of a CompanyGroup</summary>
		/// <returns>A CompanyGroup instance</returns>
		public static CompanyGroupEntity MGRCreateNew()
		{
			try
			{
				// Returns a fresh entity that has not been saved; nothing is read from or written
				// to the database.
				return new CompanyGroupEntity();
			}
			catch(Exception ex)
			{
				throw new Exception("MGRCreateNew() error: " + ex.Message);
			}
		 }

		/// <summary> Retrieves an entity of type CompanyGroup</summary>
		/// <param name="companyGroupID">Primary Key of the CompanyGroup entity to retrieve</param>
		/// <returns>The CompanyGroup entity instance</returns>
		public static CompanyGroupEntity MGRGetEntity(System.Int32  companyGroupID)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// Fetches by primary key through the base class on a short-lived adapter. The
					// entity is returned after that adapter is disposed.
					return CompanyGroupManagerBase.Fetch(companyGroupID, adapter);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("MGRGetEntity() error: " + ex.Message);
			}
		}

		/// <summary> Retrieves an entity of type CompanyGroup</summary>
		/// <param name="companyGroupID">Primary Key of the CompanyGroup entity to retrieve</param>
		/// <returns>The CompanyGroup entity instance</returns>
		public static CompanyGroupEntity MGRGetEntityWithM1Entities(System.Int32  companyGroupID)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.CompanyGroupEntity);
					
					// The entity is built with its key already set and is then filled in place by
					// ManagerBase.Fetch with the prefetch path.
					CompanyGroupEntity entity = new CompanyGroupEntity(companyGroupID);
					ManagerBase.Fetch(entity, prefetch, adapter);
					return entity;
				}
			}
			catch(Exception ex)
			{
				throw new Exception("MGRGetEntity() error: " + ex.Message);
			}
		}
		#endregion MGR Entity Fetches
	
		#region MGR Collection Fetches
		/// <summary> Fetches all entities of type CompanyGroup
		/// </summary>
		/// <param name="sortClauses">A SortCluse Object defining the sort order for the query (null for unsorted)</param>
		/// <returns>EntityCollection with entity instances</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionAll(ISortExpression sortClauses)
		{
			try
			{
				// With both flags true, FetchCollection adds no Deleted filter, so active and
				// soft-deleted groups are returned alike.
				return FetchCollection(true, true, sortClauses);
			}
			catch(Exception ex)
			{
				throw new Exception("MGRGetCollectionAll() error: " + ex.Message);
			}
		}

		/// <summary> Fetches all Active entities of type CompanyGroup
		/// </summary>
		/// <param name="sortClauses">A SortCluse Object defining the sort order for the query (null for unsorted)</param>
		/// <returns>EntityCollection with entity instances</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionActive(ISortExpression sortClauses)
		{
			try
			{
				// The flag pair (true, false) makes FetchCollection keep only rows with Deleted =
				// false.
				return FetchCollection(true, false, sortClauses);
			}
			catch(Exception ex)
			{
				throw new Exception("MGRGetCollectionActive() error: " + ex.Message);
			}
		}

		/// <summary> Fetches all Deleted entities of type CompanyGroup
		/// </summary>
		/// <param name="sortClauses">A SortCluse Object defining the sort order for the query (null for unsorted)</param>
		/// <returns>EntityCollection with entity instances</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionDeleted(ISortExpression sortClauses)
		{
			try
			{
				// The flag pair (false, true) makes FetchCollection keep only rows with Deleted =
				// true.
				return FetchCollection(false, true, sortClauses);
			}
			catch(Exception ex)
			{
				throw new Exception("MGRGetCollectionDeleted() error: " + ex.Message);
			}
		}

		/// <summary> Fetches the entities of an EntityCollection using filters</summary>
		/// <param name="showActive">Flag to set whether to show Active Members</param>
		/// <param name="showDeleted">Flag to set whether to show Deleted Members</param>
		/// <returns>EntityCollection with entity instances</returns>
		private static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollection(bool showActive, bool showDeleted, ISortExpression sortClauses)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// The collection is built with the CompanyGroup factory, so each fetched row
					// becomes a CompanyGroupEntity.
					EntityCollection collection = new EntityCollection(new CompanyGroupEntityFactory());
					IRelationPredicateBucket filterBucket = new RelationPredicateBucket();
					IPredicateExpression filterExpression = new PredicateExpression();
					
					// Deleted and Active Conditional
					if(showActive && !showDeleted)
					{
						// Flag trace: (true, false) adds Deleted = false here, and (false, true)
						// adds Deleted = true below. With (true, true) neither branch runs, the
						// expression stays empty, and the fetch is not filtered on Deleted.
						filterExpression.Add(PredicateFactory.CompareValue(CompanyGroupFieldIndex.Deleted, ComparisonOperator.Equal, false));
					}
					
					if(!showActive)
					{
						if(showDeleted)
						{
							filterExpression.Add(PredicateFactory.CompareValue(CompanyGroupFieldIndex.Deleted, ComparisonOperator.Equal, true));
						}
					}

					filterBucket.PredicateExpression.Add(filterExpression);

					// The filled collection is returned from inside the using block, so the
					// adapter is disposed only after the fetch completes.
					return ManagerBase.FetchCollection(collection, filterBucket, 0, sortClauses, adapter);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("FetchCollection() error: " + ex.Message);
			}
		}

		/// <summary> Fetches all entities of type CompanyGroup
		/// </summary>
		/// <param name="sortClauses">A SortCluse Object defining the sort order for the query (null for unsorted)</param>
		/// <returns>EntityCollection with entity instances</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionAllWithM1Entities(ISortExpression sortClauses)
		{
			try
			{
				// This uses the same flag pairs as the plain fetches. The WithM1Entities variants
				// differ only in going through FetchCollectionWithPrefetch with a prefetch path
				// rooted at CompanyGroup.
				return FetchCollectionWithM1Entities(true, true, sortClauses);
			}
			catch(Exception ex)
			{
				throw new Exception("MGRGetCollectionAllWithM1Entities() error: " + ex.Message);
			}
		}

		/// <summary> Fetches all Active entities of type CompanyGroup
		/// </summary>
		/// <param name="sortClauses">A SortCluse Object defining the sort order for the query (null for unsorted)</param>
		/// <returns>EntityCollection with entity instances</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionActiveWithM1Entities(ISortExpression sortClauses)
		{
			try
			{
				return FetchCollectionWithM1Entities(true, false, sortClauses);
			}
			catch(Exception ex)
			{
				throw new Exception("MGRGetCollectionActiveWithM1Entities() error: " + ex.Message);
			}
		}

		/// <summary> Fetches all Deleted entities of type CompanyGroup
		/// </summary>
		/// <param name="sortClauses">A SortCluse Object defining the sort order for the query (null for unsorted)</param>
		/// <returns>EntityCollection with entity instances</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionDeletedWithM1Entities(ISortExpression sortClauses)
		{
			try
			{
				return FetchCollectionWithM1Entities(false, true, sortClauses);
			}
			catch(Exception ex)
			{
				throw new Exception("MGRGetCollectionDeletedWithM1Entities() error: " + ex.Message);
			}
		}

		/// <summary> Fetches the entities of an EntityCollection using filters</summary>
		/// <param name="showActive">Flag to set whether to show Active Members</param>
		/// <param name="showDeleted">Flag to set whether to show Deleted Members</param>
		/// <returns>EntityCollection with entity instances</returns>
		private static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCollectionWithM1Entities(bool showActive, bool showDeleted, ISortExpression sortClauses)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.CompanyGroupEntity);

					IRelationPredicateBucket filterBucket = new RelationPredicateBucket();
					IPredicateExpression filterExpression = new PredicateExpression();
					
					// Deleted and Active Conditional
					if(showActive && !showDeleted)
					{
						// The flag logic matches FetchCollection, so each public caller gets the
						// same active or deleted selection as its plain counterpart.
						filterExpression.Add(PredicateFactory.CompareValue(CompanyGroupFieldIndex.Deleted, ComparisonOperator.Equal, false));
					}
					
					if(!showActive)
					{
						if(showDeleted)
						{
							filterExpression.Add(PredicateFactory.CompareValue(CompanyGroupFieldIndex.Deleted, ComparisonOperator.Equal, true));
						}
					}

					filterBucket.PredicateExpression.Add(filterExpression);

					// The cast holds because filterBucket was created as a RelationPredicateBucket
					// above. No collection is built in this method; FetchCollectionWithPrefetch
					// receives the bucket, sort, prefetch path and adapter.
					return FetchCollectionWithPrefetch((RelationPredicateBucket)filterBucket, sortClauses, prefetch, adapter);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("FetchCollection() error: " + ex.Message);
			}
		}
		#endregion MGR Collection Fetches
	
		#region MGRExists
		/// <summary>
		/// Returns whether a record exists in the database with specific parameters
		/// </summary>
		/// <param name="description">The (unique) Description of the Company Group you're trying to find</param>
		/// <returns>True if the CompanyGroup exists, otherwise false</returns>
		public static bool MGRExists(string description)
		{
			// Looks the group up through its unique-constraint fetch and reports whether an entity
			// came back. This method has no try block, so a failure reaches the caller as the
			// original exception rather than a wrapped one.
			CompanyGroupEntity entity = CompanyGroupManagerBase.FetchUsingUniqueConstraintName(description);

			if(entity != null)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		#endregion MGRExists
	
		#region MGRGetCollectionExcluding
		/// <summary> Fetches all entities of type CompanyGroup excluding a certain entity based on its unique identifier.
		/// </summary>
		/// <param name="companyGroupIDToExclude">Unique Identifier of the CompanyGroup that should be excluded from the collection</param>
		/// <param name="sortClauses">A SortCluse Object defining the sort order for the query (null for unsorted)</param>
		/// <returns>EntityCollection with entity instances</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionExcluding(int companyGroupIDToExclude, ISortExpression sortClauses)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					EntityCollection collection = new EntityCollection(new CompanyGroupEntityFactory());
					IRelationPredicateBucket filterBucket = new RelationPredicateBucket();
					IPredicateExpression filterExpression = new PredicateExpression();
					
					// Get all non-deleted
					filterExpression.Add(PredicateFactory.CompareValue(CompanyGroupFieldIndex.Deleted, ComparisonOperator.Equal, false));
					
					// Exclude the company group
					filterExpression.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupFieldIndex.CompanyGroupID, ComparisonOperator.NotEqual, companyGroupIDToExclude));

					// Both conditions are joined with AND. For example, with active groups 1, 2
					// and 3 plus soft-deleted group 4, excluding 2 returns groups 1 and 3. An ID
					// that matches no group only removes the soft-deleted rows.
					filterBucket.PredicateExpression.Add(filterExpression);

					// The sort clauses pass straight through to the fetch, together with the
					// combined filter.
					return ManagerBase.FetchCollection(collection, filterBucket, 0, sortClauses, adapter);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("MGRGetCollectionExcluding() error: " + ex.Message);
			}
		}
		#endregion MGRGetCollectionExcluding

		#region Class Member Declarations
		#endregion Class Member Declarations
	}
}
