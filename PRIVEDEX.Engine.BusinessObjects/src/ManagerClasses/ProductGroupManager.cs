/*
 * Provides static create, update, delete, soft-delete and query operations for product groups,
 * each write operation in two overloads. One overload opens its own adapter and UnitOfWork2 and
 * commits at once. The other only queues work into a caller's UnitOfWork2 and leaves the commit to
 * that caller. Adding a group also queues a member named "*" and a map from that member to every
 * product, so all of them commit together or not at all. The list methods share private helpers
 * that turn an active/deleted flag pair into a filter on the Deleted field. Nearly every method
 * rethrows failures as a plain System.Exception whose message is fixed text followed by the
 * original message.
 */
using System;
using System.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses;
using PRIVEDEX.Engine.BusinessObjects.ValidatorClasses;
using PRIVEDEX.Engine.BusinessObjects.Utilities;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
	/// <summary>
	/// This class represents the BusinessObject wrapper class for the ProductGroupEntity object.
	/// Use this manager by instantiating it and calling the methods you need. 
	/// Manager objects are used by GUI forms, webforms and webservices as well as internally
	/// in business logic code. 
	/// </summary>
	public sealed class ProductGroupManager : PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.ProductGroupManagerBase 
	{
		#region Class Member Declarations
		#endregion

		#region Class Constructors
		/// <summary>
		/// The constructor is private and every member is static, so the class is never
		/// instantiated; callers use ProductGroupManager.MGRAdd(...) and similar calls directly.
		/// </summary>
		private ProductGroupManager()
		{
		}
		#endregion

		#region Manager Specific Methods
		/// <summary> Adds a entity object to the database</summary>
		/// <param name="e">The entity to save</param>
		public static void MGRAdd(ProductGroupEntity e)
		{
			// Any failure in validation, in the BeforeSave queueing or in the commit is caught
			// below and rethrown as a plain System.Exception, so callers cannot catch on the
			// original exception type.
			try
			{
				// Each call gets a fresh adapter, which the using block disposes after the commit,
				// whether the commit succeeds or throws.
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// This unit of work collects the group, its "*" member and every product map,
					// so they reach the database in a single commit.
					UnitOfWork2 unitOfWork = new UnitOfWork2();
			
					// add validator
					e.Validator = new ValidatorClasses.ProductGroupValidator();

					// save EntityObject
					unitOfWork.AddForSave(e, true);

					// perform other functions before save
					BeforeSave(e, ref unitOfWork);
			
					// The second argument tells the unit of work to commit its own transaction
					// once all queued saves succeed. The group is queued before BeforeSave runs,
					// and the member holds it by reference, so the group row exists before the
					// member rows that point at it.
					unitOfWork.Commit(adapter, true);
				}
			}
			catch(System.Exception ex)
			{
				// If the failure came from BeforeSave, the message carries both prefixes, for
				// example "Error trying to add entity to database.Error before save product group
				// in database." followed by the original text.
				throw new System.Exception("Error trying to add entity to database." + ex.Message);
			}
		}



		/// <summary> Adds a entity object to the database within a unit of work, 
		///           a transaction which can be committed or rolled back, or represents
		///           a database transaction scope, which can be committed or rolled back. </summary>
		/// <param name="e">The entity to save</param>
		/// <param name="p">A SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 instance, which will be used as unit of work</param>
		public static void MGRAdd(ProductGroupEntity e, ref UnitOfWork2 p)
		{
			// Nothing reaches the database here: the group, the "*" member and the maps are only
			// queued into p and are written when the caller commits p. If the caller rolls back or
			// never commits, none of them are stored.
			try
			{
				// add validator
				e.Validator = new ValidatorClasses.ProductGroupValidator();

				// save entity object
				p.AddForSave(e, true);

				// Perform any other function before the save takes place
				BeforeSave(e, ref p);
			}
			catch(System.Exception ex)
			{
				// The caller's unit of work may already hold some of the queued entities when this
				// throws; those entries stay in p.
				throw new System.Exception("Error trying to add entity to database." + ex.Message);
			}
		}


		/// <summary> Deletes a entity object from the database</summary>
		/// <param name="e">The entity to delete</param>
		public static void MGRDeleteFromDatabase(ProductGroupEntity e)
		{
			// Physical delete, as opposed to MGRMarkDeleted, which only sets the Deleted flag.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// BeforeDelete is called before the group is queued, so anything it queues
					// would be processed ahead of the group's delete. As written, BeforeDelete
					// queues nothing, so the "*" member and maps created by MGRAdd are not removed
					// by this method.
					UnitOfWork2 unitOfWork = new UnitOfWork2();
			
					// perform other functions before delete
					BeforeDelete(e, ref unitOfWork);

					// now delete the entity
					unitOfWork.AddForDelete(e);
					// Whether a group that still has member rows can be deleted depends on the
					// database's rules for those rows, not on this code.
					unitOfWork.Commit(adapter, true);
				}
			}
			catch(System.Exception ex)
			{
				// The adapter is disposed before this handler runs, since the using block has
				// already exited.
				throw new System.Exception("Error trying to delete entity from database." + ex.Message);
			}
		}



		/// <summary> Deletes a entity object from the database within a unit of work, 
		///           a transaction which can be committed or rolled back, or represents
		///           a database transaction scope, which can be committed or rolled back. </summary>
		/// <param name="e">The entity to delete.</param>
		/// <param name="p">A SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 instance, which will be used as unit of work</param>
		public static void MGRDeleteFromDatabase(ProductGroupEntity e, ref UnitOfWork2 p)
		{
			// Only queues the delete into p; the row stays in the database until the caller
			// commits p.
			try
			{
				// perform other functions before delete
				BeforeDelete(e, ref p);

				// now delete the entity
				p.AddForDelete(e);
			}
			catch(System.Exception ex)
			{
				throw new System.Exception("Error trying to delete entity from database." + ex.Message);
			}
		}


		/// <summary> Updates an entity object in the database</summary>
		/// <param name="e">The entity to update</param>
		public static void MGRUpdate(ProductGroupEntity e)
		{
			// Update path: the stored copy of the group is read first, then the caller's entity is
			// queued for save, then BeforeUpdate receives both copies.
			try
			{
				using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// groupEntity is read through MGRGetEntityWithM1Entities, which opens its own
					// adapter, so the read happens outside this unit of work's transaction.
					UnitOfWork2 unitOfWork = new UnitOfWork2();

					// get entity with all children we know and need
					ProductGroupEntity groupEntity = MGRGetEntityWithM1Entities(e.ProductGroupID);
				
					// add validator
					e.Validator = new ValidatorClasses.ProductGroupValidator();

					// save EntityObject
					unitOfWork.AddForSave(e, true);

					// perform other functions before save
					BeforeUpdate(groupEntity, e, ref unitOfWork);

					// The caller's entity e is what gets written; groupEntity is used only to pass
					// the stored values to BeforeUpdate, which currently does nothing with them.
					unitOfWork.Commit(adapter, true);

				}
			}
			catch(System.Exception ex)
			{
				// A failure in the stored-copy fetch also lands here, before anything is queued.
				throw new System.Exception("Error trying to update entity object in database." + ex.Message);
			}
		}



		/// <summary> Updates an entity object in the database within a unit of work, 
		///           a transaction which can be committed or rolled back, or represents
		///           a database transaction scope, which can be committed or rolled back. </summary>
		/// <param name="e">The entity to update</param>
		/// <param name="p">A SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 instance, which will be used as unit of work</param>
		public static void MGRUpdate(ProductGroupEntity e, ref UnitOfWork2 p)
		{
			// Same steps as the single-call overload, but the save is only queued into p. The
			// stored copy is still fetched at once through a separate adapter, so it reflects the
			// database at call time, not at commit time.
			try
			{
				// get entity with all children we know and need
				ProductGroupEntity groupEntity = MGRGetEntityWithM1Entities(e.ProductGroupID);
				
				// add validator
				e.Validator = new ValidatorClasses.ProductGroupValidator();

				// save entity object
				p.AddForSave(e, true);

				// Perform any other function before the save takes place
				BeforeUpdate(groupEntity, e, ref p);
			}
			catch(System.Exception ex)
			{
				// A fetch failure for an unknown or unreachable ProductGroupID also surfaces with
				// this update message.
				throw new System.Exception("Error trying to update entity object in database." + ex.Message);
			}
		}


		/// <summary> Sets/Marks an entity as deleted in the database. The entity is not physically removed from the database.
		///           It only is marked as deleted. 
		/// </summary>
		/// <param name="e">The entity to set deleted</param>
		public static void MGRMarkDeleted(ProductGroupEntity e)
		{
			// Soft delete: the row stays and only its Deleted flag is set, so
			// MGRGetCollectionDeleted finds it later and MGRMarkActive can reverse it.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// e.Deleted is changed on the caller's object before the commit, so if the
					// commit fails the in-memory entity remains flagged deleted while the database
					// row is unchanged.
					UnitOfWork2 unitOfWork = new UnitOfWork2();

					// mark EntityObject as deleted
					e.Deleted = true;
				
					// save the EntityObject
					unitOfWork.AddForSave(e, true);

					// perform other functions before save
					BeforeMarkAsDeleted(e, ref unitOfWork);

					// Only the group's own row is saved here; its "*" member and product maps keep
					// whatever Deleted value they had.
					unitOfWork.Commit(adapter, true);
				}
			}
			catch(System.Exception ex)
			{
				throw new System.Exception("Error trying to mark entity as deleted in database." + ex.Message);
			}
		}



		/// <summary> Sets/Marks an entity as deleted in the database. The entity is not physically removed from the database,
		///           it only is marked as deleted. Can be committed or rolled back
		/// </summary>
		/// <param name="e">The entity to set deleted</param>
		/// <param name="p">A SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 instance, which will be used as unit of work</param>
		public static void MGRMarkDeleted(ProductGroupEntity e, ref UnitOfWork2 p)
		{
			// The flag is set and the save is queued into p; the database changes only when the
			// caller commits p.
			try
			{
				// mark EntityObject as deleted
				e.Deleted = true;
				// save the EntityObject
				p.AddForSave(e, true);

				// perform other functions before save
				BeforeMarkAsDeleted(e, ref p);
			}
			catch(System.Exception ex)
			{
				throw new System.Exception("Error trying to mark entity as deleted in database." + ex.Message);
			}
		}


		/// <summary> Marks a entity as active in the database</summary>
		/// <param name="e">The entity to mark active</param>
		public static void MGRMarkActive(ProductGroupEntity e)
		{
			// Reverses MGRMarkDeleted by clearing the Deleted flag on the same row.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// As with marking deleted, e.Deleted is set to false in memory before the
					// commit and is not restored if the commit fails.
					UnitOfWork2 unitOfWork = new UnitOfWork2();

					// mark EntityObject as active
					e.Deleted = false;
				
					// save the EntityObject
					unitOfWork.AddForSave(e, true);

					// perform other functions before save
					BeforeMarkAsActive(e, ref unitOfWork);

					// Members and maps of the group are not touched by this commit.
					unitOfWork.Commit(adapter, true);
				}
			}
			catch(System.Exception ex)
			{
				throw new System.Exception("Error trying to mark entity as active in database." + ex.Message);
			}
		}



		/// <summary> Marks a entity as active in the database, within a unit of work, 
		///           a transaction which can be committed or rolled back, or represents
		///           a database transaction scope, which can be committed or rolled back.</summary>
		/// <param name="e">The entity to set active</param>
		/// <param name="p">A SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 instance, which will be used as unit of work</param>
		public static void MGRMarkActive(ProductGroupEntity e, ref UnitOfWork2 p)
		{
			// Queues the reactivation into p; nothing is written until the caller commits p.
			try
			{
				// mark EntityObject as Active
				e.Deleted = false;

				// save the EntityObject
				p.AddForSave(e, true);
				// perform other functions before save
				BeforeMarkAsActive(e, ref p);
			}
			catch(System.Exception ex)
			{
				throw new System.Exception("Error trying to mark entity as active in database." + ex.Message);
			}
		}

		#region Class Before_Execute_Action_() Methods
		#region Class Before_MGRAdd() Methods
		/// <summary>
		/// This method is called before the database object is saved to the database.
		/// Place any standard cleanup or functions that always need to be performed
		/// when adding a new entity object inside this method.
		/// </summary>
		/// <param name="e">The entity to save</param>
		/// <param name="p">A SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 instance, which will be used as unit of work</param>
		private static void BeforeSave(ProductGroupEntity e, ref UnitOfWork2 p)
		{
			// Runs after the group itself is queued. Everything it creates is queued into the same
			// unit of work, so a failure at commit leaves neither the group nor its member and
			// maps in the database.
			try
			{
				// create the special group, and mark it so
				ProductGroupMemberEntity productGroupMemberEntity = ProductGroupMemberManager.MGRCreateNew();
				// Every new group starts with exactly one member, named "*", which is mapped to
				// every existing product.
				productGroupMemberEntity.Name = "*";
				// The member points at the group object, not at a ProductGroupID, because the new
				// group has no key until it is saved; the link lets the ORM save the group first
				// and fill in the member's foreign key at commit.
				productGroupMemberEntity.ProductGroup = e;
				productGroupMemberEntity.Deleted = false;
				// The member is handed to ProductGroupMemberManager with the same unit of work, so
				// it is queued rather than saved on its own.
				ProductGroupMemberManager.MGRAdd(productGroupMemberEntity, ref p);

				// now create an map for each product all to that group
				EntityCollection productCollection = ProductManager.MGRGetCollectionAll(null);
				// One map per product: with three products, the commit writes one group, one "*"
				// member and three maps. With no products, only the group and its member are
				// written.
				foreach(ProductEntity productEntity in productCollection.Items)
				{
					// Each map gets its own new entity; reusing one entity here would queue the
					// same row several times instead of one row per product.
					ProductGroupMemberProductMapEntity productGroupMemberProductMapEntity = ProductGroupMemberProductMapManager.MGRCreateNew();
					// The product already exists in the database, so its key is copied by value.
					productGroupMemberProductMapEntity.ProductID = productEntity.ProductID;
					// The member is not saved yet and has no key, so it is linked by reference, as
					// the member was linked to the group above.
					productGroupMemberProductMapEntity.ProductGroupMember = productGroupMemberEntity;
					productGroupMemberProductMapEntity.Deleted = false;
					// Each map is queued into the same unit of work, after the member it points
					// to.
					ProductGroupMemberProductMapManager.MGRAdd(productGroupMemberProductMapEntity, ref p);
				}
			}
			catch(System.Exception ex)
			{
				// MGRAdd catches this exception again and adds its own prefix, so callers see two
				// prefixes before the original message.
				throw new System.Exception("Error before save product group in database." + ex.Message);
			}
		}
		#endregion

		#region Class Before_MGRDeleteFromDatabase() Methods
		/// <summary>
		/// This method is called before the database object is deleted from the database.
		/// Place any standard cleanup or functions that always need to be performed
		/// when deleting a new entity object inside this method.
		/// </summary>
		/// <param name="e">The entity to delete</param>
		/// <param name="p">A SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 instance, which will be used as unit of work</param>
		private static void BeforeDelete(ProductGroupEntity e, ref UnitOfWork2 p) 
		{
		}
		#endregion

		#region Class Before_MGRUpdate() Methods
		/// <summary>
		/// This method is called before the database object is updated in the database.
		/// Place any standard cleanup or functions that always need to be performed
		/// when updating an entity object inside this method.
		/// </summary>
		/// <param name="originalGroupEntity">The original entity as stored in the database.</param>
		/// <param name="e">The entity to save</param>
		/// <param name="p">A SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 instance, which will be used as unit of work</param>
		private static void BeforeUpdate(ProductGroupEntity originalGroupEntity, ProductGroupEntity e, ref UnitOfWork2 p) 
		{
		}
		#endregion

		#region Class Before_MGRMarkDeleted() Methods
		/// <summary>
		/// This method is called before the database object is marked as deleted in the database.
		/// Place any standard cleanup or functions that always need to be performed
		/// when marking an entity object as deleted inside this method.
		/// </summary>
		/// <param name="e">The entity to delete</param>
		/// <param name="p">A SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 instance, which will be used as unit of work</param>
		private static void BeforeMarkAsDeleted(ProductGroupEntity e, ref UnitOfWork2 p) 
		{
		}
		#endregion

		#region Class Before_MGRMarkActive() Methods
		/// <summary>
		/// This method is called before the database object is marked as active in the database.
		/// Place any standard cleanup or functions that always need to be performed
		/// when marking an entity object as active inside this method.
		/// </summary>
		/// <param name="e">The entity to mark active</param>
		/// <param name="p">A SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 instance, which will be used as unit of work</param>
		private static void BeforeMarkAsActive(ProductGroupEntity e, ref UnitOfWork2 p) 
		{    
		}
		#endregion

		#endregion

		#region Class Helper Methods

		/// <summary>
		/// Creates a new 'empty' ProductGroupEntity. 
		/// </summary>
		/// <returns>A ProductGroupEntity entity object</returns>
		public static ProductGroupEntity MGRCreateNew()
		{
			// Returns a new, unsaved group with no key; it is written only when passed to MGRAdd.
			try
			{
				return new ProductGroupEntity();
			}
			catch(System.Exception ex)
			{
				// Construction of a plain entity is not expected to throw; the wrapper gives it
				// the same exception shape as the other methods.
				throw new System.Exception("Error trying to create new entity object." + ex.Message);
			}
		}

		/// <summary> Fetches an entity from the database </summary>
		/// <param name="e">The primary key of the entity object to fetch from the database</param>
		/// <returns>The entity object with database values if found</returns>
		public static ProductGroupEntity MGRGetEntity(int e)
		{
			// e is the group's primary key, not an entity; the lookup is delegated to
			// ProductGroupManagerBase.Fetch with a fresh adapter.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// Whatever Fetch returns for a missing key is returned unchanged to the
					// caller.
					return BusinessObjects.ManagerBaseClasses.ProductGroupManagerBase.Fetch(e, adapter);
				}
			}
			catch(System.Exception ex)
			{
				// The adapter opened above is disposed before this handler runs.
				throw new System.Exception("Error trying to get entity object from database." + ex.Message);
			}
		}

		/// <summary> Fetches an entity from the database and all known objects that are related to this entity.  </summary>
		/// <param name="e">The primary key of the entity object to fetch from the database</param>
		/// <returns>The entity object with database values if found</returns>
		public static ProductGroupEntity MGRGetEntityWithM1Entities(int e)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// The prefetch path is rooted at ProductGroupEntity, and no related entities
					// are added to it here, so the fetch loads the group's own fields.
					PrefetchPath2 path = new PrefetchPath2((int) EntityType.ProductGroupEntity);

				    // entity to get
					ProductGroupEntity foundEntity = new ProductGroupEntity(e);

					// get the entity with the prefetch path above.  This will fetch all the entities related to this entity into memory
					ManagerBase.Fetch(foundEntity, path, adapter);

					// The entity was built from the key alone and then filled by
					// ManagerBase.Fetch; this is the copy MGRUpdate passes to BeforeUpdate as the
					// stored version.
					return foundEntity;
				}
			}
			catch(System.Exception ex)
			{
				// MGRUpdate calls this method, so a failure here also appears inside the update
				// error message.
				throw new System.Exception("Error trying to get entity object from database." + ex.Message);
			}
		}

		/// <summary>
		/// Fetches a collection of product groups.
		/// </summary>
		/// <param name="sorter">The sort expression for the collection.</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection MGRGetCollectionAll(ISortExpression sorter)
		{
			// Passing true for both flags adds no filter on Deleted, so active and soft-deleted
			// groups are both returned.
			try
			{
				return MGRGetCollection(true, true, sorter);
			}
			catch(System.Exception ex)
			{
				throw new System.Exception("Error trying to get EntityCollection of ProductGroup from database." + ex.Message);
			}
		}

		/// <summary>
		/// Fetches a collection of active product groups.
		/// </summary>
		/// <param name="sorter">The sort expression for the collection.</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection MGRGetCollectionActive(ISortExpression sorter)
		{
			// Flags (true, false) make MGRGetCollection filter on Deleted equal to false.
			try
			{
				return MGRGetCollection(true, false, sorter);
			}
			catch(System.Exception ex)
			{
				throw new System.Exception("Error trying to get EntityCollection of active ProductGroup from database." + ex.Message);
			}
		}

		/// <summary>
		/// Fetches a collection of deleted product groups.
		/// </summary>
		/// <param name="sorter">The sort expression for the collection.</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection MGRGetCollectionDeleted(ISortExpression sorter)
		{
			// Flags (false, true) make MGRGetCollection filter on Deleted equal to true, returning
			// only soft-deleted groups.
			try
			{
				return MGRGetCollection(false, true, sorter);
			}
			catch(System.Exception ex)
			{
				throw new System.Exception("Error trying to get EntityCollection of deleted ProductGroup from database." + ex.Message);
			}
		}

		/// <summary> Fetches an entity collection from the database </summary>
		/// <returns>filled entity collection if found</returns>
		private static EntityCollection MGRGetCollection(bool active, bool deleted, ISortExpression sorter)
		{
			// Flag pairs map to filters as follows: (true, false) keeps Deleted = false, (false,
			// true) keeps Deleted = true, and (true, true) or (false, false) add no condition,
			// returning every group.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// create the eollection
					EntityCollection foundCollection = new EntityCollection(new ProductGroupEntityFactory());

					// create an empty predicate
					PredicateExpression predicateExpression = new PredicateExpression();

					// fetch active, not-deleted
					if(active && !deleted) 
						predicateExpression.Add(PredicateFactory.CompareValue(ProductGroupFieldIndex.Deleted, ComparisonOperator.Equal, false));

					// fetch deleted
					if(!active && deleted)
						predicateExpression.Add(PredicateFactory.CompareValue(ProductGroupFieldIndex.Deleted, ComparisonOperator.Equal, true));

					// add the predicate to a relation predicate bucket
					RelationPredicateBucket predicateBucket = new RelationPredicateBucket();
					// When neither branch above adds a condition, the predicate expression stays
					// empty and places no restriction on the rows returned.
					predicateBucket.PredicateExpression.Add(predicateExpression);

					// fetch the collection matching the predicate
					return BusinessObjects.ManagerBaseClasses.ManagerBase.FetchCollection(foundCollection, predicateBucket, 0, sorter, adapter);
				}
			}
			catch(System.Exception ex)
			{
				// Errors from the public wrappers above are wrapped twice, so their messages carry
				// both the wrapper's prefix and this one.
				throw new System.Exception("Error trying to get EntityCollection of ProductGroup from database." + ex.Message);
			}
		}

		/// <summary>
		/// Fetches a collection of product groups with all known M:1 entites the groups use 
		/// </summary>
		/// <param name="sorter">The sort expression for the collection.</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection MGRGetCollectionAllWithM1Entities(ISortExpression sorter)
		{
			// Unfiltered like MGRGetCollectionAll, but fetched through the prefetch path helper.
			try
			{
				return MGRGetCollectionWithM1Entities(true, true, sorter);
			}
			catch(System.Exception ex)
			{
				throw new System.Exception("Error trying to get EntityCollection of ProductGroup from database." + ex.Message);
			}
		}

		/// <summary>
		/// Fetches a collection of product groups with all known M:1 entites the groups use 
		/// </summary>
		/// <param name="sorter">The sort expression for the collection.</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection MGRGetCollectionActiveWithM1Entities(ISortExpression sorter)
		{
			// Same Deleted = false filter as MGRGetCollectionActive, through the prefetch path
			// helper.
			try
			{
				return MGRGetCollectionWithM1Entities(true, false, sorter);
			}
			catch(System.Exception ex)
			{
				throw new System.Exception("Error trying to get EntityCollection of active ProductGroup from database." + ex.Message);
			}
		}

		/// <summary>
		/// Fetches a collection of product groups with all known M:1 entites the groups use 
		/// </summary>
		/// <param name="sorter">The sort expression for the collection.</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection MGRGetCollectionDeletedWithM1Entities(ISortExpression sorter)
		{
			// Same Deleted = true filter as MGRGetCollectionDeleted, through the prefetch path
			// helper.
			try
			{
				return MGRGetCollectionWithM1Entities(false, true, sorter);
			}
			catch(System.Exception ex)
			{
				throw new System.Exception("Error trying to get EntityCollection of deleted ProductGroup from database." + ex.Message);
			}
		}


		/// <summary>
		/// Fetches a collection of product groups with all known M:1 entites the groups use 
		/// </summary>
		/// <param name="active">if set to <c>true</c> [active].</param>
		/// <param name="deleted">if set to <c>true</c> [deleted].</param>
		/// <param name="sorter">The sorter.</param>
		/// <returns>Filled EntityCollection</returns>
		private static EntityCollection MGRGetCollectionWithM1Entities(bool active, bool deleted, ISortExpression sorter)
		{
			// Uses the same flag-to-filter mapping as MGRGetCollection: (true, false) gives active
			// only, (false, true) gives deleted only, and any other pair gives all groups.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// As in MGRGetEntityWithM1Entities, no related entities are added to this path
					// here.
					PrefetchPath2 path = new PrefetchPath2((int) EntityType.ProductGroupEntity);

					// create an empty predicate
					PredicateExpression predicateExpression = new PredicateExpression();

					// fetch active, not-deleted
					if(active && !deleted) 
						predicateExpression.Add(PredicateFactory.CompareValue(ProductGroupFieldIndex.Deleted, ComparisonOperator.Equal, false));

					// fetch deleted
					if(!active && deleted)
						predicateExpression.Add(PredicateFactory.CompareValue(ProductGroupFieldIndex.Deleted, ComparisonOperator.Equal, true));

					// add the predicate to a relation predicate bucket
					RelationPredicateBucket predicateBucket = new RelationPredicateBucket();
					// An empty expression, when neither flag pattern matched, leaves the
					// collection unfiltered.
					predicateBucket.PredicateExpression.Add(predicateExpression);

					// get the entity with the prefetch path above.  This will fetch all the entities related to this entity into memory
					return BusinessObjects.ManagerBaseClasses.ProductGroupManagerBase.FetchCollectionWithPrefetch(predicateBucket, sorter, path, adapter);
				}
			}
			catch(System.Exception ex)
			{
				// Wrapper methods above add a second prefix to this message.
				throw new System.Exception("Error trying to get EntityCollection of ProductGroup from database." + ex.Message);
			}
		}


		/// <summary> Checks if an entity exists matching the specified name</summary>
		/// <param name="e">The name to search on</param>
		/// <returns>true if the entity was found, otherwise false</returns>
		public static bool MGRExists(string e)
		{
			// Unlike the other methods, this one has no try/catch, so a failure in the lookup
			// reaches the caller with its original exception type. No Deleted filter is applied
			// here, so the answer covers whatever the unique-name lookup finds.
			ProductGroupEntity foundEntity = BusinessObjects.ManagerBaseClasses.ProductGroupManagerBase.FetchUsingUniqueConstraintName(e);

			// Any returned entity counts as a match; the method does not look at its fields.
			if(foundEntity == null)
				return false;
			else
				return true;		
		}


		/// <summary>
		/// Fetches a collection of product groups that do not match the passed in product group id.
		/// </summary>
		/// <param name="productGroupID">The product group ID.</param>
		/// <param name="sorter">The sorter.</param>
		/// <returns>Filled EntityCollection</returns>
		public static EntityCollection MGRGetCollectionExcluding(int productGroupID, ISortExpression sorter)
		{
			// Returns the active groups other than the given one. For example, with groups 1 and 2
			// active and group 3 deleted, excluding 2 returns only group 1. An ID that matches no
			// group excludes nothing, so all active groups come back.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// create the collection
					EntityCollection foundCollection = new EntityCollection(new ProductGroupEntityFactory());

					// second, get all records that match the filters EXCEPT the one that is related to the selected object
					RelationPredicateBucket predicateBucket = new RelationPredicateBucket();
					// Both conditions go into one expression joined with AND, so a row must be
					// non-deleted and have a different ID.
					PredicateExpression predicateExpression = new PredicateExpression();

					// create predicate as the active not deleted ones plus any who match the filter except the 'selected' one
					predicateExpression.Add(PredicateFactory.CompareValue(ProductGroupFieldIndex.Deleted, ComparisonOperator.Equal, false));
					// AddWithAnd makes the AND explicit; the condition compares against the ID
					// value passed in, so the exclusion applies to a single group.
					predicateExpression.AddWithAnd(PredicateFactory.CompareValue(ProductGroupFieldIndex.ProductGroupID, ComparisonOperator.NotEqual, productGroupID));

					// add the predicate to a relation predicate bucket
					predicateBucket.PredicateExpression.Add(predicateExpression);

					// fetch the collection matching the predicate
					return BusinessObjects.ManagerBaseClasses.ManagerBase.FetchCollection(foundCollection, predicateBucket, 0, sorter, adapter);
				}
			}
			catch(System.Exception ex)
			{
				// Same wrapped message as the other collection fetches, so the text alone does not
				// tell which fetch failed.
				throw new System.Exception("Error trying to get EntityCollection of ProductGroup from database." + ex.Message);
			}
		}

		#endregion
		#endregion
	}
}
