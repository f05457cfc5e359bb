/*
 * Reads and writes the records that link a product to a product group member, using LLBLGen
 * adapters and units of work. Each write comes in two forms. One opens its own adapter, queues the
 * work in a new UnitOfWork2 and commits it at once. The other only queues the same work on a unit
 * of work the caller passes in, so that several changes can commit together. Reads build a
 * predicate bucket from a choice on the Deleted flag, plus an optional product, member or group
 * key, and can add a prefetch path for the linked Product and ProductGroupMember. Every public
 * method catches any failure and throws a new System.Exception that holds the method name and the
 * original message.
 */
using System;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.BusinessObjects.Utilities;
using PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses; 
using PRIVEDEX.Engine.BusinessObjects.ValidatorClasses; 
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.RelationClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
	/// <summary>
	/// The ProductGroupMemberProductMapManager manager class, implements methods ment for high-level interaction with entities and lower level managers. This class cannot be inherited. <br/><br/>
	/// </summary>
	public sealed class ProductGroupMemberProductMapManager : ProductGroupMemberProductMapManagerBase
	{
		#region	Private Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ProductGroupMemberProductMapManager"/> class.
		/// </summary>
		private ProductGroupMemberProductMapManager()  : base()
		{
		}		
		#endregion

		#region Main functions

		/// <summary>
		/// Adds a new Entity to the database using a validator. The Entity is first validated by the ProductGroupMemberProductMapValidator instance, and then passed to the manager for saving. This member will connect to the database and perform a transaction.
		/// </summary>
		/// <param name="e">The entity to add to the database</param>
		/// <exception cref="ORMQueryExecutionException">If something fails during execution of the query the manager generates. The inner exception contains the actual exception.</exception>
		/// <exception cref="ORMEntityValidationException">When the entity to save fails validation by the ProductGroupMemberProductMapValidator instance.</exception>
		public static void MGRAdd(ProductGroupMemberProductMapEntity e)
		{
			// Any failure inside this block, whether from the adapter, the unit of work, the
			// validator or the database, leaves as a new System.Exception. Only the original
			// message is copied into it, so callers see neither the original exception type nor
			// its inner exception or stack trace.
			try
			{			
				// A new adapter is created on every call and disposed by the using block, so this
				// call's connection never outlives the method. The result of LLBLAdapter.GetNew is
				// cast to the concrete DataAccessAdapter that the later calls take.
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// A fresh unit of work collects the save and anything the add hook queues, so
					// that all of it is written in a single transaction by the Commit below.
					UnitOfWork2 uow = new UnitOfWork2();
					// The validator is attached before the entity is queued, so it is in place
					// when the unit of work saves the entity during Commit. A validation failure
					// at that point ends the commit and reaches the catch below.
					e.Validator = new ProductGroupMemberProductMapValidator();

					// The true argument asks the unit of work to refetch the entity after saving
					// it. Once Commit returns, e holds the values as stored, including any the
					// database generated.
					uow.AddForSave(e, true);
					// The hook runs after the entity is queued and gets the same uow by ref, so
					// anything it queues is committed in the same transaction. It currently queues
					// nothing.
					MGRAddAdditionalWork( e, ref uow );
					// Nothing is written before this line. Commit runs the queued actions on this
					// adapter, and with true it commits the transaction itself once they succeed.
					uow.Commit(adapter, true);
				}
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRAdd] : " + ex.Message);
			}
		}
		
		
		/// <summary>
		/// Adds a new Entity to the unit of work using a validator. The Entity is first validated by the ProductGroupMemberProductMapValidator instance, and then passed to the manager for saving. This member does not connect to the database, but instead will add the specified action to the uow. 
		/// </summary>
		/// <param name="e">The entity to add to the database</param>
		/// <param name="uow">The UnitOfWork instance to which the specified action(s) were added</param>
		/// <exception cref="ORMQueryExecutionException">If something fails during execution of the query the manager generates. The inner exception contains the actual exception.</exception>
		/// <exception cref="ORMEntityValidationException">When the entity to save fails validation by the ProductGroupMemberProductMapValidator instance.</exception>
		public static void MGRAdd(ProductGroupMemberProductMapEntity e, ref UnitOfWork2 uow)
		{
			// Nothing here touches the database. The caller owns uow and must commit it.
			// Validation therefore runs only at the caller's Commit, outside this try block, so a
			// validation failure there is not rewrapped by this method.
			try
			{			
				// Setting the validator now, rather than at commit, means the caller's later
				// Commit validates e with it.
				e.Validator = new ProductGroupMemberProductMapValidator();

				// The entity is queued with refetch, so after the caller commits, e reflects the
				// row as stored.
				uow.AddForSave(e, true);
				// The hook receives the caller's uow, so whatever it queues commits or rolls back
				// together with this entity.
				MGRAddAdditionalWork( e, ref uow );
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRAdd] : " + ex.Message);
			}
		}
		

		/// <summary>
		/// Deletes an Entity from the database using entity deletion.
		/// </summary>
		/// <param name="entity">The entity to delete</param>
		/// <exception cref="ORMQueryExecutionException">If something fails during execution of the query the manager generates. The inner exception contains the actual exception.</exception>
		public static void MGRDeleteFromDatabase(ProductGroupMemberProductMapEntity entity)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// A new unit of work lets the hook's actions and the delete share one
					// transaction.
					UnitOfWork2 uow = new UnitOfWork2();
					// On this path the hook runs before AddForDelete, the reverse of the add and
					// update paths. Anything the hook queues for deletion is therefore queued
					// ahead of this entity.
					MGRDeleteAdditionalWork(entity, ref uow);
					// This removes the row physically, unlike MGRMarkDeleted, which keeps the row
					// and only sets its Deleted flag.
					uow.AddForDelete(entity);
					// The hook's actions and the delete are executed and committed together on
					// this adapter.
					uow.Commit(adapter, true);
				}
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRDeleteFromDatabase] : " + ex.Message);
			}
		}

		/// <summary>
		/// Deletes an Entity from the database using entity deletion. This member does not connect to the database, but instead will add the specified action to the uow.
		/// </summary>
		/// <param name="entity">The entity to delete</param>
		/// <param name="uow">The UnitOfWork instance to which the specified action(s) were added</param>
		/// <exception cref="ORMQueryExecutionException">If something fails during execution of the query the manager generates. The inner exception contains the actual exception.</exception>
		public static void MGRDeleteFromDatabase(ProductGroupMemberProductMapEntity entity, ref UnitOfWork2 uow)
		{
			try
			{
				// The order matches the connected overload: hook first, then the delete. Both are
				// only queued on the caller's uow, and nothing is removed until the caller commits
				// it.
				MGRDeleteAdditionalWork(entity, ref uow);
				uow.AddForDelete(entity);
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRDeleteFromDatabase] : " + ex.Message);
			}
		}
		


		/// <summary>
		/// Updates an existing Entity to the database using a validator. The Entity is first validated by the ProductGroupMemberProductMapValidator instance, and then passed to the manager for saving. This method will connect to the database and perform a transaction.
		/// </summary>
		/// <param name="e">The entity to update in the database</param>
		/// <exception cref="ORMQueryExecutionException">If something fails during execution of the query the manager generates. The inner exception contains the actual exception.</exception>
		/// <exception cref="ORMEntityValidationException">When the entity to save fails validation by the ProductGroupMemberProductMapValidator instance.</exception>
		public static void MGRUpdate(ProductGroupMemberProductMapEntity e)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// This unit of work holds the save and anything the update hook adds, so both
					// are committed in one transaction.
					UnitOfWork2 uow = new UnitOfWork2();
					// The stored state is read before the new values are queued.
					// MGRGetEntityWithM1Entities opens its own adapter, so this read runs on a
					// separate connection outside the transaction below. The copy carries the
					// prefetched Product and ProductGroupMember and is only passed on to the
					// update hook.
					ProductGroupMemberProductMapEntity oldValues = MGRGetEntityWithM1Entities(e.ProductGroupMemberProductMapID);
					// The validator is attached before queuing, so the save during Commit
					// validates e.
					e.Validator = new ProductGroupMemberProductMapValidator();

					// Whether this save becomes an update or an insert depends on e's own entity
					// state, not on this method. For a fetched entity, only the fields changed
					// since the fetch are written. The entity is queued with refetch, so e holds
					// the stored values afterwards.
					uow.AddForSave(e, true);
					// Both the old and the new values are passed, so the hook can compare them and
					// queue follow-up work on the same uow. It currently queues nothing.
					MGRUpdateAdditionalWork(oldValues, e, ref uow);
					// The save and any hook actions are written in one transaction here.
					uow.Commit(adapter, true);							
				}
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRUpdate] : " + ex.Message);
			}
		}
				

		/// <summary>
		/// Updates an existing Entity to the unit of work using a validator. The Entity is first validated by the ProductGroupMemberProductMapValidator instance, and then passed to the manager for saving. This member does not connect to the database, but instead will add the specified actions to the uow.
		/// </summary>
		/// <param name="e">The entity to update in the database</param>
		/// <param name="uow">The UnitOfWork instance to which the specified action(s) were added</param>
		/// <exception cref="ORMQueryExecutionException">If something fails during execution of the query the manager generates. The inner exception contains the actual exception.</exception>
		/// <exception cref="ORMEntityValidationException">When the entity to save fails validation by the ProductGroupMemberProductMapValidator instance.</exception>
		public static void MGRUpdate(ProductGroupMemberProductMapEntity e, ref UnitOfWork2 uow)
		{
			try
			{
				// Even this queue-only overload reads the database at this point, because
				// MGRGetEntityWithM1Entities opens its own adapter. The read happens now, not at
				// the caller's commit, so oldValues is the row as it stands during this call.
				ProductGroupMemberProductMapEntity oldValues = MGRGetEntityWithM1Entities(e.ProductGroupMemberProductMapID);				
				e.Validator = new ProductGroupMemberProductMapValidator();

				uow.AddForSave(e, true);
				// The hook works on the caller's uow, so its actions share the caller's eventual
				// commit with this save.
				MGRUpdateAdditionalWork(oldValues, e, ref uow);
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRUpdate] : " + ex.Message);
			}
		}
		

		/// <summary>
		/// Marks the Entity as deleted using a ProductGroupMemberProductMapEntitityField and sets the Deleted bit to 1.
		/// </summary>
		/// <param name="e">The entity to mark as deleted</param>
		/// <exception cref="ORMQueryExecutionException">If something fails during execution of the query the manager generates. The inner exception contains the actual exception.</exception>
		public static void MGRMarkDeleted(ProductGroupMemberProductMapEntity e)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					UnitOfWork2 uow = new UnitOfWork2();
					// This is a soft delete: the row stays, and only the Deleted flag changes; the
					// Active and Deleted collection methods filter on that flag. The flag is set
					// on the caller's own instance before the save, so it stays true in memory
					// even if the commit then fails.
					e.Deleted = true;
					// This goes through a normal save, so the changed flag is written together
					// with any other pending field changes already made on e.
					uow.AddForSave(e, true);
					// The hook sees e with Deleted already set to true.
					MGRMarkDeletedAdditionalWork(e, ref uow);
					uow.Commit(adapter, true);						
				}
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRMarkDeleted] : " + ex.Message);
			}
		}

		/// <summary>
		/// Marks the Entity as deleted using a ProductGroupMemberProductMapEntitityField and sets the Deleted bit to 1. This member does not connect to the database, but will add the actions to the specified uow.
		/// </summary>
		/// <param name="e">The entity.</param>
		/// <exception cref="ORMQueryExecutionException">If something fails during execution of the query the manager generates. The inner exception contains the actual exception.</exception>
		public static void MGRMarkDeleted(ProductGroupMemberProductMapEntity e, ref UnitOfWork2 uow)
		{
			try
			{
				// The flag changes on e at once, but it reaches the database only when the caller
				// commits uow.
				e.Deleted = true;
				uow.AddForSave(e, true);
				MGRMarkDeletedAdditionalWork(e, ref uow);
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRMarkDeleted] : " + ex.Message);
			}
		}
		

		/// <summary>
		/// Marks the Entity as active using a ProductGroupMemberProductMapEntitityField and sets the Deleted bit to 0.
		/// </summary>
		/// <param name="e">The entity to mark as active</param>
		/// <exception cref="ORMQueryExecutionException">If something fails during execution of the query the manager generates. The inner exception contains the actual exception.</exception>
		public static void MGRMarkActive(ProductGroupMemberProductMapEntity e)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					UnitOfWork2 uow = new UnitOfWork2();
					// Clearing the flag reverses MGRMarkDeleted. The row shows up again in the
					// Active collections and drops out of the Deleted ones. As with marking
					// deleted, the in-memory change stays even if the commit fails.
					e.Deleted = false;
					// The entity is saved with refetch, like the other writes, so e reflects the
					// stored row after the commit.
					uow.AddForSave(e, true);
					MGRMarkActiveAdditionalWork(e, ref uow);
					uow.Commit(adapter, true);						
				}
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRMarkActive] : " + ex.Message);
			}
		}

		/// <summary>
		/// Marks the Entity as actice using a ProductGroupMemberProductMapEntitityField and sets the Deleted bit to 0. This member does not connect to the database, but will add the actions to the specified uow.
		/// </summary>
		/// <param name="e">The entity.</param>
		/// <exception cref="ORMQueryExecutionException">If something fails during execution of the query the manager generates. The inner exception contains the actual exception.</exception>
		public static void MGRMarkActive(ProductGroupMemberProductMapEntity e, ref UnitOfWork2 uow)
		{
			try
			{
				// The flag changes on e immediately but is written only when the caller commits
				// uow.
				e.Deleted = false;
				uow.AddForSave(e, true);
				MGRMarkActiveAdditionalWork(e, ref uow);
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRMarkActive] : " + ex.Message);
			}
		}
		
	
		#endregion

		
		#region Save Additional Code
		/// <summary>
		/// Exposes the additional save code in a private static method since we need it to be in an static context.
		/// </summary>
		private static void MGRAddAdditionalWork( ProductGroupMemberProductMapEntity entity, ref SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 uow)
		{
			// Intentionally void.					
		}

		/// <summary>
		/// Exposes the additional delete code in a private static method since we need it to be in an static context.
		/// </summary>
		private static void MGRDeleteAdditionalWork(ProductGroupMemberProductMapEntity entity, ref SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 uow)
		{
			// Intentionally void.								
		}     
    
        
		/// <summary>
		/// Exposes the additional update code in a private static method since we need it to be in an static context.
		/// </summary>
		private static void MGRUpdateAdditionalWork( ProductGroupMemberProductMapEntity oldValues, ProductGroupMemberProductMapEntity entity, ref SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 uow)
		{
			// Intentionally void.								
		}
	
		/// <summary>
		/// Exposes the additional markdeleted code in a private static method since we need it to be in an static context.
		/// </summary>
		private static void MGRMarkDeletedAdditionalWork( ProductGroupMemberProductMapEntity entity, ref SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 uow)
		{
			// Intentionally void.								
		}

		/// <summary>
		/// Exposes the additional markactive/markundeleted code in a private static method since we need it to be in an static context.
		/// </summary>
		private static void MGRMarkActiveAdditionalWork( ProductGroupMemberProductMapEntity entity, ref SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 uow)
		{
			// Intentionally void.				
		}   
		
		#endregion
		
		

		#region GetEntity methods

		/// <summary>
		/// Creates a new ProductGroupMemberProductMapEntity instance, but does NOT save it to the persistent storage. The instance will be viable for persistence after the fields which do not have a default value defined and can't be null are specified. The returned entity will only contain default values (nullable fields are set to null always) 
		/// </summary>
		public static ProductGroupMemberProductMapEntity MGRCreateNew()
		{
			try
			{
				// The entity is new and unsaved. Passing it to MGRAdd inserts it, and because
				// MGRAdd queues it with refetch, the stored values, including any the database
				// generated, are on it after that commit.
				return new ProductGroupMemberProductMapEntity();
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRCreateNew] : " + ex.Message);
			}
		}
	
		
		/// <summary>
		/// Gets a single ProductGroupMemberProductMapEntity instance and returns it. This function will throw an exception when the entity is not found in the persistent storage.
		/// </summary>
		/// <param name="id">The id of the ProductGroupMemberProductMapEntity object to get.</param>
		public static ProductGroupMemberProductMapEntity MGRGetEntity(System.Int32 id)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// The entity is fetched by primary key only, with no related records. Its
					// Product and ProductGroupMember are not loaded here;
					// MGRGetEntityWithM1Entities loads them.
					return ProductGroupMemberProductMapManagerBase.Fetch(id, adapter);
				}
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRGetEntity] : " + ex.Message);
			}
		}

		/// <summary>
		/// Gets a single instance of the ProductGroupMemberProductMapEntity instance for the specified id and will prefetch the related Product and ProductGroupMember entities.
		/// </summary>
		/// <param name="id">The id of the ProductGroupMemberProductMapEntity object to get.</param>
		public static ProductGroupMemberProductMapEntity MGRGetEntityWithM1Entities(System.Int32 id)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// The root of the prefetch path is the map's entity type, which matches the
					// entity fetched below, so the nodes added next hang off that entity.
					PrefetchPath2 pathToFetch = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.ProductGroupMemberProductMapEntity);
					
					
		
					
					// The first node loads the map's many-to-one Product into the entity's related
					// property.
					pathToFetch.Add(ProductGroupMemberProductMapEntity.PrefetchPathProduct);
				
					// The second node loads the map's ProductGroupMember. LLBLGen fetches each
					// prefetch node in its own query after the root row.
					pathToFetch.Add(ProductGroupMemberProductMapEntity.PrefetchPathProductGroupMember);
					// Constructing the entity with the id sets its primary key. The fetch below
					// uses that key to find the row and fills the remaining fields into this same
					// instance.
					ProductGroupMemberProductMapEntity entityToReturn = new ProductGroupMemberProductMapEntity(id);
					// The row and both related records are read through this one adapter before it
					// is disposed.
					ManagerBase.Fetch(entityToReturn, pathToFetch, adapter);
					return entityToReturn;
				}
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRGetEntityWithM1Entities] : " + ex.Message);
			}
		}
		#endregion

		#region GetCollection methods


		/// <summary>
		/// Returns a EntityCollection object with all entities.
		/// </summary>
		/// <param name="sortClauses">PredicateExpression.</param>
		/// <returns>A filled EntityCollection instance.</returns>
		public static EntityCollection MGRGetCollectionAll(ISortExpression sortClauses)
		{
			try
			{
				// The flags true, true add no Deleted filter at all, so every link is returned
				// whatever its flag.
				return MGRGetCollection(true, true, sortClauses);
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRGetCollectionAll] : " + ex.Message);
			}
		}


		/// <summary>
		/// Returns an EntityCollection object with all entities which are tagged with deleted bit 0.
		/// </summary>
		/// <param name="sortClauses">PredicateExpresions</param>
		/// <returns>A filled EntityCollection instance.</returns>
		public static EntityCollection MGRGetCollectionActive(ISortExpression sortClauses)
		{
			try
			{
				// The flags true, false add Deleted = false, so soft-deleted links are left out.
				return MGRGetCollection(true, false, sortClauses);
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRGetCollectionActive] : " + ex.Message);
			}
		}

		/// <summary>
		/// Returns an EntityCollection object with all entities which are tagged with deleted bit 1.
		/// </summary>
		/// <param name="sortClauses">PredicateExpresions</param>
		/// <returns>A filled EntityCollection instance.</returns>
		public static EntityCollection MGRGetCollectionDeleted(ISortExpression sortClauses)
		{
			try
			{
				// The flags false, true add Deleted = true, so only soft-deleted links are
				// returned.
				return MGRGetCollection(false, true, sortClauses);
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRGetCollectionDeleted] : " + ex.Message);
			}
		}
		/// <summary>
		/// Builds the Deleted filter from the two flags and fetches the links in the given sort
		/// order, without related records. Traced: (true, true) adds nothing and returns all rows.
		/// (true, false) adds Deleted = false. (false, true) adds Deleted = true. (false, false)
		/// also adds nothing, so it returns all rows, not none.
		/// </summary>
		private static EntityCollection MGRGetCollection(bool includeActiveEntities, bool includeDeletedEntities, ISortExpression sortClauses)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// The factory tells the collection which entity type to create for each
					// fetched row.
					EntityCollection entityCollectionToReturn = new EntityCollection(new ProductGroupMemberProductMapEntityFactory());
					IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
					// The expression may stay empty. When neither branch adds to it, the query has
					// no condition on the map rows.
					IPredicateExpression filter = new PredicateExpression();
					// Include the entities in the entity collection which are defined by the Deleted bit = false
					if((includeActiveEntities) && (!includeDeletedEntities))
					{
						filter.Add(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.Deleted, ComparisonOperator.Equal, false));
					}
					// Include the entities in the entity collection which are defined by the Deleted bit = true
					if(!includeActiveEntities)
					{
						// Because of the nested check, the false, false combination adds no
						// filter.
						if(includeDeletedEntities)
						{
							filter.Add(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.Deleted, ComparisonOperator.Equal, true));
						}
					}
					// The whole filter is added as one nested expression inside the bucket's own
					// predicate.
					relationPredicateBucket.PredicateExpression.Add(filter);

					// The collection is filled while the adapter is still open. The entities are
					// already loaded when the using block disposes the adapter.
					return ManagerBase.FetchCollection(entityCollectionToReturn, relationPredicateBucket,0, sortClauses, adapter);
				}
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRGetCollection] : " + ex.Message);
			}
		}


		/// <summary>
		/// Returns a EntityCollection object with all entities which are related to the specified Product.
		/// </summary>
		/// <param name="sortClauses">PredicateExpression.</param>
		/// <param name="product">Related entity</param>
		/// <returns>A filled EntityCollection instance.</returns>
		public static EntityCollection MGRGetCollectionAll(ISortExpression sortClauses, PRIVEDEX.Engine.EntityClasses.ProductEntity product)
		{
			try
			{
				return MGRGetCollection(true, true, sortClauses, product);
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRGetCollectionAll] : " + ex.Message);
			}
		}


		/// <summary>
		/// Returns an EntityCollection object with all entities which are tagged with deleted bit 0 and are related to the specified Product.
		/// </summary>
		/// <param name="sortClauses">PredicateExpresions</param>
		/// <param name="product">Related entity</param>
		/// <returns>A filled EntityCollection instance.</returns>
		public static EntityCollection MGRGetCollectionActive(ISortExpression sortClauses, PRIVEDEX.Engine.EntityClasses.ProductEntity product)
		{
			try
			{
				return MGRGetCollection(true, false, sortClauses, product);
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRGetCollectionActive] : " + ex.Message);
			}
		}

		/// <summary>
		/// Returns an EntityCollection object with all entities which are tagged with deleted bit 1 and are related to the specified Product.
		/// </summary>
		/// <param name="sortClauses">PredicateExpresions</param>
		/// <param name="product">Related entity</param>
		/// <returns>A filled EntityCollection instance.</returns>
		public static EntityCollection MGRGetCollectionDeleted(ISortExpression sortClauses, PRIVEDEX.Engine.EntityClasses.ProductEntity product)
		{
			try
			{
				return MGRGetCollection(false, true, sortClauses, product);
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRGetCollectionDeleted] : " + ex.Message);
			}
		}
		/// <summary>
		/// Uses the same flag logic as the unfiltered helper, but always puts ProductID =
		/// product.ProductID first. For example, product.ProductID 7 with (true, false) gives
		/// ProductID = 7 AND Deleted = false, and with (true, true) only ProductID = 7. Only the
		/// key of product is read, so an instance that holds just its ProductID is enough. A null
		/// product fails on that read, and the failure is rewrapped.
		/// </summary>
		private static EntityCollection MGRGetCollection(bool includeActiveEntities, bool includeDeletedEntities, ISortExpression sortClauses, PRIVEDEX.Engine.EntityClasses.ProductEntity product)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					EntityCollection entityCollectionToReturn = new EntityCollection(new ProductGroupMemberProductMapEntityFactory());
					IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
					IPredicateExpression filter = new PredicateExpression();
					
					// Add the related entity filter
					filter.Add(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.ProductID, ComparisonOperator.Equal, product.ProductID));
				
					// Include the entities in the entity collection which are defined by the Deleted bit = false
					if((includeActiveEntities) && (!includeDeletedEntities))
					{
						// AddWithAnd joins the flag test to the product test, so both must hold.
						filter.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.Deleted, ComparisonOperator.Equal, false));
					}
					// Include the entities in the entity collection which are defined by the Deleted bit = true
					if(!includeActiveEntities)
					{
						if(includeDeletedEntities)
						{
							filter.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.Deleted, ComparisonOperator.Equal, true));
						}
					}
					relationPredicateBucket.PredicateExpression.Add(filter);

					// Returns the filled collection with no related records loaded.
					return ManagerBase.FetchCollection(entityCollectionToReturn, relationPredicateBucket,0, sortClauses, adapter);
				}
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRGetCollection] : " + ex.Message);
			}
		}


		/// <summary>
		/// Returns a EntityCollection object with all entities which are related to the specified ProductGroupMember.
		/// </summary>
		/// <param name="sortClauses">PredicateExpression.</param>
		/// <param name="productgroupmember">Related entity</param>
		/// <returns>A filled EntityCollection instance.</returns>
		public static EntityCollection MGRGetCollectionAll(ISortExpression sortClauses, PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity productgroupmember)
		{
			try
			{
				return MGRGetCollection(true, true, sortClauses, productgroupmember);
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRGetCollectionAll] : " + ex.Message);
			}
		}


		/// <summary>
		/// Returns an EntityCollection object with all entities which are tagged with deleted bit 0 and are related to the specified ProductGroupMember.
		/// </summary>
		/// <param name="sortClauses">PredicateExpresions</param>
		/// <param name="productgroupmember">Related entity</param>
		/// <returns>A filled EntityCollection instance.</returns>
		public static EntityCollection MGRGetCollectionActive(ISortExpression sortClauses, PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity productgroupmember)
		{
			try
			{
				return MGRGetCollection(true, false, sortClauses, productgroupmember);
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRGetCollectionActive] : " + ex.Message);
			}
		}

		/// <summary>
		/// Returns an EntityCollection object with all entities which are tagged with deleted bit 1 and are related to the specified ProductGroupMember.
		/// </summary>
		/// <param name="sortClauses">PredicateExpresions</param>
		/// <param name="productgroupmember">Related entity</param>
		/// <returns>A filled EntityCollection instance.</returns>
		public static EntityCollection MGRGetCollectionDeleted(ISortExpression sortClauses, PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity productgroupmember)
		{
			try
			{
				return MGRGetCollection(false, true, sortClauses, productgroupmember);
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRGetCollectionDeleted] : " + ex.Message);
			}
		}
		/// <summary>
		/// The same pattern as the product helper, keyed on the link's ProductGroupMemberID. For
		/// example, ProductGroupMemberID 12 with (false, true) gives ProductGroupMemberID = 12 AND
		/// Deleted = true. Only the member's key is read, and a null member fails on that read.
		/// </summary>
		private static EntityCollection MGRGetCollection(bool includeActiveEntities, bool includeDeletedEntities, ISortExpression sortClauses, PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity productgroupmember)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					EntityCollection entityCollectionToReturn = new EntityCollection(new ProductGroupMemberProductMapEntityFactory());
					IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
					IPredicateExpression filter = new PredicateExpression();
					
					// Add the related entity filter
					filter.Add(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID, ComparisonOperator.Equal, productgroupmember.ProductGroupMemberID));
				
					// Include the entities in the entity collection which are defined by the Deleted bit = false
					if((includeActiveEntities) && (!includeDeletedEntities))
					{
						// AddWithAnd makes the flag test an extra condition on the member test,
						// not an alternative to it.
						filter.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.Deleted, ComparisonOperator.Equal, false));
					}
					// Include the entities in the entity collection which are defined by the Deleted bit = true
					if(!includeActiveEntities)
					{
						if(includeDeletedEntities)
						{
							filter.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.Deleted, ComparisonOperator.Equal, true));
						}
					}
					relationPredicateBucket.PredicateExpression.Add(filter);

					return ManagerBase.FetchCollection(entityCollectionToReturn, relationPredicateBucket,0, sortClauses, adapter);
				}
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRGetCollection] : " + ex.Message);
			}
		}

		#endregion
		
		#region GetCollection methods + PrefetchPath
		/// <summary>
		/// Returns a EntityCollection object with all entities in the datasource, with their related Product and ProductGroupMember entities.
		/// </summary>
		/// <param name="sortClauses">SortClauses.</param>
		/// <returns>A filled EntityCollection instance.</returns>
		public static EntityCollection MGRGetCollectionAllWithM1Entities(ISortExpression sortClauses)
		{
			try
			{
				return MGRGetCollectionWithM1(true, true, sortClauses);
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRGetCollectionAll + M1] : " + ex.Message);
			}
		}


		/// <summary>
		/// Returns an EntityCollection object with all entities which are tagged with deleted bit 0, with their related Product and ProductGroupMember entities.
		/// </summary>
		/// <param name="sortClauses">PredicateExpression.</param>
		/// <returns>A filled EntityCollection instance.</returns>
		public static EntityCollection MGRGetCollectionActiveWithM1Entities(ISortExpression sortClauses)
		{
			try
			{
				return MGRGetCollectionWithM1(true, false, sortClauses);
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRGetCollectionActive + M1] : " + ex.Message);
			}
		}

	
		/// <summary>
		/// Returns an EntityCollection object with all entities which are tagged with deleted bit 1, with their related Product and ProductGroupMember entities.
		/// </summary>
		/// <param name="sortClauses">PredicateExpression.</param>
		/// <returns>A filled EntityCollection instance.</returns>
		public static EntityCollection MGRGetCollectionDeletedWithM1Entities(ISortExpression sortClauses)
		{
			try
			{
				return MGRGetCollectionWithM1(false, true, sortClauses);
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRGetCollectionDeleted + M1] : " + ex.Message);
			}
		}
	
	
		/// <summary>
		/// Uses the same Deleted flag logic as MGRGetCollection, but fetches through
		/// FetchCollectionWithPrefetch, so each returned link also carries its Product and
		/// ProductGroupMember. Here too, (false, false) adds no filter and returns everything.
		/// </summary>
		private static EntityCollection MGRGetCollectionWithM1(bool includeActiveEntities, bool includeDeletedEntities, ISortExpression sortClauses)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// The prefetch root is the map's entity type, so the nodes below are loaded
					// for every fetched link.
					PrefetchPath2 prefetch = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.ProductGroupMemberProductMapEntity);
					
				
						prefetch.Add(ProductGroupMemberProductMapEntity.PrefetchPathProduct);
					
						prefetch.Add(ProductGroupMemberProductMapEntity.PrefetchPathProductGroupMember);
					IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
					IPredicateExpression filter = new PredicateExpression();

					// Add relation filters
					
					relationPredicateBucket.Relations.Add(ProductGroupMemberProductMapEntity.Relations.ProductEntityUsingProductID);
				
					// These two relations join the link to Product and ProductGroupMember in the
					// main query. No filter in this method uses those tables. The related objects
					// themselves come from the prefetch path, not from these joins.
					relationPredicateBucket.Relations.Add(ProductGroupMemberProductMapEntity.Relations.ProductGroupMemberEntityUsingProductGroupMemberID);
					// Include the entities in the entity collection which are defined by the Deleted bit = false
					if((includeActiveEntities) && (!includeDeletedEntities))
					{
						filter.Add(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.Deleted, ComparisonOperator.Equal, false));
					}
					// Include the entities in the entity collection which are defined by the Deleted bit = true
					if(!includeActiveEntities)
					{
						if(includeDeletedEntities)
						{
							filter.Add(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.Deleted, ComparisonOperator.Equal, true));
						}
					}
					relationPredicateBucket.PredicateExpression.Add(filter);

					// The bucket is cast back to RelationPredicateBucket, the concrete type that
					// FetchCollectionWithPrefetch takes. It was created as that type above, so the
					// cast always succeeds.
					return ProductGroupMemberProductMapManagerBase.FetchCollectionWithPrefetch((RelationPredicateBucket)relationPredicateBucket, sortClauses, prefetch, adapter);
				}
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRGetCollection + M1] : " + ex.Message);
			}
		}
		
		#endregion 
		
		#region GetCollectionByRelationHierarchies - unrolled
		/// <summary>
		/// Returns a EntityCollection object with all entities related to the specified Product, with their related Product and ProductGroupMember entities.
		/// </summary>
		/// <param name="sortClauses">SortClauses.</param>
		/// <param name="product">Related entity</param>
		/// <returns>A filled EntityCollection instance.</returns>
		public static EntityCollection MGRGetCollectionAllWithM1Entities(ISortExpression sortClauses, PRIVEDEX.Engine.EntityClasses.ProductEntity product)
		{
			try
			{
				return MGRGetCollectionWithM1(true, true, sortClauses, product);
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRGetCollectionAll + M1] : " + ex.Message);
			}
		}


		/// <summary>
		/// Returns an EntityCollection object with all entities related to the specified Product which are tagged with deleted bit 0.
		/// </summary>
		/// <param name="sortClauses">PredicateExpression.</param>
		/// <param name="product">Related entity</param>
		/// <returns>A filled EntityCollection instance.</returns>
		public static EntityCollection MGRGetCollectionActiveWithM1Entities(ISortExpression sortClauses, PRIVEDEX.Engine.EntityClasses.ProductEntity product)
		{
			try
			{
				return MGRGetCollectionWithM1(true, false, sortClauses, product);
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRGetCollectionActive + M1] : " + ex.Message);
			}
		}

	
		/// <summary>
		/// Returns an EntityCollection object with all entities related to the specified Product which are tagged with deleted bit 1.
		/// </summary>
		/// <param name="sortClauses">PredicateExpression.</param>
		/// <param name="product">Related entity</param>
		/// <returns>A filled EntityCollection instance.</returns>
		public static EntityCollection MGRGetCollectionDeletedWithM1Entities(ISortExpression sortClauses, PRIVEDEX.Engine.EntityClasses.ProductEntity product)
		{
			try
			{
				return MGRGetCollectionWithM1(false, true, sortClauses, product);
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRGetCollectionDeleted + M1] : " + ex.Message);
			}
		}
	
	
		/// <summary>
		/// Filters the links on product.ProductID and the Deleted flags, as the plain product
		/// helper does, and also prefetches each link's Product and ProductGroupMember. For
		/// example, ProductID 7 with (true, false) returns the active links of product 7, each with
		/// its related records filled.
		/// </summary>
		private static EntityCollection MGRGetCollectionWithM1(bool includeActiveEntities, bool includeDeletedEntities, ISortExpression sortClauses, PRIVEDEX.Engine.EntityClasses.ProductEntity product)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					PrefetchPath2 prefetch = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.ProductGroupMemberProductMapEntity);
					
				
						prefetch.Add(ProductGroupMemberProductMapEntity.PrefetchPathProduct);
					
						prefetch.Add(ProductGroupMemberProductMapEntity.PrefetchPathProductGroupMember);
					IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
					IPredicateExpression filter = new PredicateExpression();

					// Add relation filters
					
					relationPredicateBucket.Relations.Add(ProductGroupMemberProductMapEntity.Relations.ProductEntityUsingProductID);
				
					// The joins only widen the query's FROM part. The product filter below tests
					// the map's own ProductID column.
					relationPredicateBucket.Relations.Add(ProductGroupMemberProductMapEntity.Relations.ProductGroupMemberEntityUsingProductGroupMemberID);
					// Add the related entity filter
					filter.Add(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.ProductID, ComparisonOperator.Equal, product.ProductID));
				
					// Include the entities in the entity collection which are defined by the Deleted bit = false
					if((includeActiveEntities) && (!includeDeletedEntities))
					{
						// The flag test is combined with AND onto the product filter.
						filter.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.Deleted, ComparisonOperator.Equal, false));
					}
					// Include the entities in the entity collection which are defined by the Deleted bit = true
					if(!includeActiveEntities)
					{
						if(includeDeletedEntities)
						{
							filter.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.Deleted, ComparisonOperator.Equal, true));
						}
					}
					relationPredicateBucket.PredicateExpression.Add(filter);

					// The sort order the caller supplied is passed through here, unlike the group
					// helper, which passes none.
					return ProductGroupMemberProductMapManagerBase.FetchCollectionWithPrefetch((RelationPredicateBucket)relationPredicateBucket, sortClauses, prefetch, adapter);
				}
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRGetCollection + M1] : " + ex.Message);
			}
		}
		
		#endregion 
		
		#region GetCollectionByRelationHierarchies - unrolled
		/// <summary>
		/// Returns a EntityCollection object with all entities related to the specified ProductGroupMember, with their related Product and ProductGroupMember entities.
		/// </summary>
		/// <param name="sortClauses">SortClauses.</param>
		/// <param name="productgroupmember">Related entity</param>
		/// <returns>A filled EntityCollection instance.</returns>
		public static EntityCollection MGRGetCollectionAllWithM1Entities(ISortExpression sortClauses, PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity productgroupmember)
		{
			try
			{
				return MGRGetCollectionWithM1(true, true, sortClauses, productgroupmember);
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRGetCollectionAll + M1] : " + ex.Message);
			}
		}


		/// <summary>
		/// Returns an EntityCollection object with all entities related to the specified ProductGroupMember which are tagged with deleted bit 0.
		/// </summary>
		/// <param name="sortClauses">PredicateExpression.</param>
		/// <param name="productgroupmember">Related entity</param>
		/// <returns>A filled EntityCollection instance.</returns>
		public static EntityCollection MGRGetCollectionActiveWithM1Entities(ISortExpression sortClauses, PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity productgroupmember)
		{
			try
			{
				return MGRGetCollectionWithM1(true, false, sortClauses, productgroupmember);
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRGetCollectionActive + M1] : " + ex.Message);
			}
		}

	
		/// <summary>
		/// Returns an EntityCollection object with all entities related to the specified ProductGroupMember which are tagged with deleted bit 1.
		/// </summary>
		/// <param name="sortClauses">PredicateExpression.</param>
		/// <param name="productgroupmember">Related entity</param>
		/// <returns>A filled EntityCollection instance.</returns>
		public static EntityCollection MGRGetCollectionDeletedWithM1Entities(ISortExpression sortClauses, PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity productgroupmember)
		{
			try
			{
				return MGRGetCollectionWithM1(false, true, sortClauses, productgroupmember);
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRGetCollectionDeleted + M1] : " + ex.Message);
			}
		}
	
	
		/// <summary>
		/// Filters the links on the member's ProductGroupMemberID and the Deleted flags, and
		/// prefetches both related records for each link. Only the member's key is read, so a null
		/// member fails before any query runs.
		/// </summary>
		private static EntityCollection MGRGetCollectionWithM1(bool includeActiveEntities, bool includeDeletedEntities, ISortExpression sortClauses, PRIVEDEX.Engine.EntityClasses.ProductGroupMemberEntity productgroupmember)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					PrefetchPath2 prefetch = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.ProductGroupMemberProductMapEntity);
					
				
						prefetch.Add(ProductGroupMemberProductMapEntity.PrefetchPathProduct);
					
						prefetch.Add(ProductGroupMemberProductMapEntity.PrefetchPathProductGroupMember);
					IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
					IPredicateExpression filter = new PredicateExpression();

					// Add relation filters
					
					relationPredicateBucket.Relations.Add(ProductGroupMemberProductMapEntity.Relations.ProductEntityUsingProductID);
				
					relationPredicateBucket.Relations.Add(ProductGroupMemberProductMapEntity.Relations.ProductGroupMemberEntityUsingProductGroupMemberID);
					// Add the related entity filter
					filter.Add(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID, ComparisonOperator.Equal, productgroupmember.ProductGroupMemberID));
				
					// Include the entities in the entity collection which are defined by the Deleted bit = false
					if((includeActiveEntities) && (!includeDeletedEntities))
					{
						// The flag test is combined with AND onto the member filter.
						filter.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.Deleted, ComparisonOperator.Equal, false));
					}
					// Include the entities in the entity collection which are defined by the Deleted bit = true
					if(!includeActiveEntities)
					{
						if(includeDeletedEntities)
						{
							filter.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.Deleted, ComparisonOperator.Equal, true));
						}
					}
					relationPredicateBucket.PredicateExpression.Add(filter);

					// Fetches the links with their prefetched Product and ProductGroupMember, in
					// the caller's sort order.
					return ProductGroupMemberProductMapManagerBase.FetchCollectionWithPrefetch((RelationPredicateBucket)relationPredicateBucket, sortClauses, prefetch, adapter);
				}
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRGetCollection + M1] : " + ex.Message);
			}
		}
		
		
		#endregion 


		#region GetCollectionByRelationHierarchies
	
		/// <summary>
		/// Returns an EntityCollection object with all entities of the specified group, with their related Product and ProductGroupMember entities.
		/// </summary>
		/// <param name="groupID">The id of the group whose entities are returned.</param>
		/// <returns>A filled EntityCollection instance.</returns>
		public static EntityCollection MGRGetCollectionAllWithM1Entities(int groupID)
		{
			try
			{
				// The flags true, true select the group helper's first branch: every link of the
				// group whatever its Deleted flag, with both related records prefetched.
				return MGRGetCollection(true, true, groupID);
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRGetCollectionAll + M1] : " + ex.Message);
			}
		}


		/// <summary>
		/// Builds a separate bucket for each case and returns from the first case that applies.
		/// (true, true) filters only on the joined ProductGroupMember's ProductGroupMemberID being
		/// groupID. (true, false) adds Deleted = false. Every other combination, including (false,
		/// false), falls through to Deleted = true. No sort is applied in any branch, and both
		/// Product and ProductGroupMember are always prefetched.
		/// </summary>
		private static EntityCollection MGRGetCollection(bool includeActiveEntities, bool includeDeletedEntities, int groupID)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
                    // One prefetch path is shared by whichever branch runs.
                    PrefetchPath2 prefetch = new PrefetchPath2((int)PRIVEDEX.Engine.EntityType.ProductGroupMemberProductMapEntity);
					
				
						prefetch.Add(ProductGroupMemberProductMapEntity.PrefetchPathProduct);
					
						prefetch.Add(ProductGroupMemberProductMapEntity.PrefetchPathProductGroupMember);
					// These are declared without values; each branch creates its own bucket and
					// filter before returning.
					IRelationPredicateBucket relationPredicateBucket;
					IPredicateExpression filter ;

					// Include both the active and the deleted entities of the group
					if((includeActiveEntities) && (includeDeletedEntities))
					{
						// Add relation filters
						relationPredicateBucket = new RelationPredicateBucket();
						// The join to ProductGroupMember is needed because the filter below
						// compares a ProductGroupMember field, not a column of the map table.
						// Without this relation, that field would not be part of the query.
						relationPredicateBucket.Relations.Add(ProductGroupMemberProductMapEntity.Relations.ProductGroupMemberEntityUsingProductGroupMemberID);

						// Add predicates filters
						filter = new PredicateExpression();
						// groupID is compared with the ProductGroupID of the joined
						// ProductGroupMember row. For example, groupID 5 returns every link whose
						// joined member row has ProductGroupID 5.
						filter.Add(PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupID, ComparisonOperator.Equal, groupID));
						relationPredicateBucket.PredicateExpression.Add(filter);

						// The sort is null, so the order of the rows is left to the database.
						return ProductGroupMemberProductMapManagerBase.FetchCollectionWithPrefetch((RelationPredicateBucket)relationPredicateBucket, null, prefetch, adapter);
					}
					// Include the entities in the entity collection which are defined by the Deleted bit = false
					if(includeActiveEntities)
					{
						// Add relation filters
						relationPredicateBucket = new RelationPredicateBucket();
						// The same join as in the branch above, for the same reason: the filter
						// reads a ProductGroupMember field.
						relationPredicateBucket.Relations.Add(ProductGroupMemberProductMapEntity.Relations.ProductGroupMemberEntityUsingProductGroupMemberID);

						// Add predicates filters
						filter = new PredicateExpression();
						filter.Add(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.Deleted, ComparisonOperator.Equal, false));
						// For groupID 5 the condition reads Deleted = false AND
						// ProductGroupMember.ProductGroupID = 5.
						filter.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupID, ComparisonOperator.Equal, groupID));
						relationPredicateBucket.PredicateExpression.Add(filter);

						return ProductGroupMemberProductMapManagerBase.FetchCollectionWithPrefetch((RelationPredicateBucket)relationPredicateBucket, null, prefetch, adapter);
					}
					// Include the entities in the entity collection which are defined by the Deleted bit = true
					// Add relation filters
					IRelationPredicateBucket relationPredicateBucket2 = new RelationPredicateBucket();
					// This branch is reached by any flag combination not handled above. It uses
					// new locals for its own bucket and filter.
					relationPredicateBucket2.Relations.Add(ProductGroupMemberProductMapEntity.Relations.ProductGroupMemberEntityUsingProductGroupMemberID);

					// Add predicates filters
					IPredicateExpression filter2 = new PredicateExpression();
					filter2.Add(PredicateFactory.CompareValue(ProductGroupMemberProductMapFieldIndex.Deleted, ComparisonOperator.Equal, true));
					// For groupID 5 this reads Deleted = true AND
					// ProductGroupMember.ProductGroupID = 5.
					filter2.AddWithAnd(PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupID, ComparisonOperator.Equal, groupID));
					relationPredicateBucket2.PredicateExpression.Add(filter2);

					return ProductGroupMemberProductMapManagerBase.FetchCollectionWithPrefetch((RelationPredicateBucket)relationPredicateBucket2, null, prefetch, adapter);
				}
			}
			catch (Exception ex)
			{
				throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRFetchForProductAndGroup]: " + ex.Message);
			}
		}
		
		#endregion 	
		
		#region GetSingleCustom
	
		/// <summary>
		/// Retrieving an entity by product and group so we can determine if it is already used in the Assignment process
		/// </summary>
		/// <param name="productID">The id of the product (map) we wish to watch to see if it has an assignment</param>
		/// <param name="groupID">The id of the group we are evaluating for assignment</param>
		/// <returns>The ProductGroupMemberProductMapEntity if there was one</returns>
		public static ProductGroupMemberProductMapEntity MGRFetchForProductAndGroup(int productID, int groupID)
		{
			try
			{
				using(DataAccessAdapter adapter = PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
				{
					// The collection is typed by the link factory, although only its first item is
					// used.
					PRIVEDEX.Engine.HelperClasses.EntityCollection entCol = new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.ProductGroupMemberProductMapEntityFactory());
					var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
					
					// Define the relation we wish to join on in this case its ProductGroupMember
					bucket.Relations.Add(PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity.Relations.ProductGroupMemberEntityUsingProductGroupMemberID);
					
					// Add the filter where we are matching based on the id passed in
					var filter = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();
					// The group test uses the joined ProductGroupMember row, which is why the
					// relation is added above. The product test uses the link's own ProductID. For
					// example, productID 3 and groupID 5 match links with ProductID 3 whose member
					// row has ProductGroupMemberID 5. The Deleted flag is not tested, so
					// soft-deleted links match as well.
					filter.Add(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(PRIVEDEX.Engine.ProductGroupMemberFieldIndex.ProductGroupMemberID, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, groupID));
					filter.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(PRIVEDEX.Engine.ProductGroupMemberProductMapFieldIndex.ProductID, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, productID));
					bucket.PredicateExpression.Add(filter);
                    // This three-argument overload passes no sort and no prefetch path, so the
                    // related records are not loaded and the row order is left to the database.
                    PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.ManagerBase.FetchCollection(entCol, bucket, adapter);

					// Only the first match is returned. With several matches, which one comes
					// first is not fixed. With none, null is returned.
					if (entCol.Count == 0)
					{
						return null;
					}
					return (PRIVEDEX.Engine.EntityClasses.ProductGroupMemberProductMapEntity)entCol.Items[0];
				}
			}
			catch (Exception ex)
			{
                throw new System.Exception("An error occured while executing action in [ProductGroupMemberProductMapManager.MGRFetchForProductAndGroup]: " + ex.Message);
			}
		}

		#endregion	
	}
}
