/*
 * Handles product records through static methods that each open their own LLBLGen adapter with
 * LLBLAdapter.GetNew and dispose it on exit. Every write operation has two overloads. One builds a
 * private UnitOfWork2 and commits it at once. The other only queues work into the caller's unit of
 * work, which the caller must commit later. Adding a product also queues one
 * ProductGroupMemberProductMapEntity per product group into that same unit, so the product and its
 * group links are written together. Every method except MGRExists rethrows any failure as a plain
 * Exception that carries only the original message text, not the original type or stack trace.
 */
using System;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses;
using PRIVEDEX.Engine.BusinessObjects.ValidatorClasses;
using PRIVEDEX.Engine.BusinessObjects.Utilities;
namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
	/// <summary>
	/// ManagerClass for the ProductEntity which represents the EntityClass for the ProductEntity and adds additional functionality to the generated class.<br/><br/>
	/// If you update your model , this class will be regenerated. Note that any custom modification will be lost in that case. </summary>
	public sealed class ProductManager : ProductManagerBase
	{
		/// <summary>
		/// Private CTor, no instantiation possible outside this class!
		/// </summary>
		private ProductManager()
		{
		}
		/// <summary>Adds a single entity to the database, inside a new transaction.</summary>
		/// <param name="e">Entity to save</param>
		/// <exception cref="Exception">When an Exception occurs, transaction is rolled back.</exception>
		public static void MGRAdd(ProductEntity e)
		{
			// Any exception from the adapter, the validator, the group-link hook or the commit is
			// caught here and rethrown with the message prefix used throughout this class.
			try
			{
				// The adapter lives only for this call and is disposed when the using block ends,
				// so the commit below must happen inside the block.
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// A fresh unit of work collects the product save and every group-link save
					// queued by MGRActionBeforeSave, so one Commit writes them all.
					UnitOfWork2 unitOfWork = new UnitOfWork2();
					
					// The validator is attached before the entity is queued, so it is already in
					// place when the save actually runs during Commit.
					e.Validator = new ProductValidator();
					unitOfWork.AddForSave(e, true);   
					// The hook runs after the product is queued, and the map entities it creates
					// point at e, so they are saved in the same commit as the product they
					// reference.
					MGRActionBeforeSave(e, ref unitOfWork);
					// Passing true to Commit lets the unit of work run its own transaction on this
					// adapter. If any queued save fails, the doc comment above states that nothing
					// is kept.
					unitOfWork.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("An unknown error occurred. The requested action was not performed. Message:" + ex.Message);
			}
		}

		/// <summary>Adds a single entity to the database, using the unitofwork passed.</summary>
		/// <param name="e">Entity to save</param>
		/// <param name="unitOfWork">a unitofwork object instance. Typically is part of the method cascade this call is in.</param>
		/// <exception cref="Exception">When an Exception occurs, e.Validator.ValidationLogCollectionor the content of e.ValidationLogCollection explains the error.</exception>
		public static void MGRAdd(ProductEntity e, ref UnitOfWork2 unitOfWork)
		{
			// Nothing is written here: the product and its group links wait in the caller's unit
			// of work until the caller commits it, and a failure then affects the caller's whole
			// batch.
			try
			{
				// Same order as the self-committing overload: attach the validator, queue the
				// product, then let the hook queue the group maps into the same unit.
				e.Validator = new ProductValidator();
				unitOfWork.AddForSave(e, true);
				MGRActionBeforeSave(e, ref unitOfWork);
			}
			catch(Exception ex)
			{
				throw new Exception("An unknown error occurred. The requested action was not performed. Message:" + ex.Message);
			}
		}

		/// <summary>Deletes a single entity from the database inside a new transaction.</summary>
		/// <param name="e">Entity to delete</param>
		/// <exception cref="Exception">When an Exception occurs, transaction is rolled back.</exception>
		public static void MGRDeleteFromDatabase(ProductEntity e)
		{
			// Deletes the row outright, unlike MGRMarkDeleted, which only sets the Deleted flag.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					UnitOfWork2 unitOfWork = new UnitOfWork2();
					// The pre-delete hook is called before the product is queued for delete, the
					// opposite of the save path, so anything queued there enters the unit ahead of
					// the product's delete.
					MGRActionBeforeDelete(e, ref unitOfWork);
					unitOfWork.AddForDelete(e);
					unitOfWork.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("An unknown error occurred. The requested action was not performed. Message:" + ex.Message);
			}
		}

		/// <summary>Deletes a single entity from the database, using the unitofwork passed.</summary>
		/// <param name="e">Entity to delete</param>
		/// <param name="unitOfWork">a unitofwork object instance. Typically is part of the method cascade this call is in.</param>
		/// <exception cref="Exception">When an Exception occurs, e.Validator.ValidationLogCollectionor the content of e.ValidationLogCollection explains the error.</exception>
		public static void MGRDeleteFromDatabase (ProductEntity e, ref UnitOfWork2 unitOfWork)
		{
			// Only queues the delete into the caller's unit of work, and the row stays until that
			// unit is committed.
			try
			{
				MGRActionBeforeDelete(e, ref unitOfWork);
				unitOfWork.AddForDelete(e);
			}
			catch(Exception ex)
			{
				throw new Exception("An unknown error occurred. The requested action was not performed. Message:" + ex.Message);
			}
		}

		/// <summary>Updates a single entity to the database, inside a new transaction.</summary>
		/// <param name="e">Entity to save</param>
		/// <exception cref="Exception">When an Exception occurs, transaction is rolled back.</exception>
		public static void MGRUpdate(ProductEntity e)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					UnitOfWork2 unitOfWork = new UnitOfWork2();

					// The stored version is read with its own adapter before e is queued, so
					// MGRActionBeforeUpdate receives both the database state and the edited
					// entity. This read is not part of the unit's transaction.
					ProductEntity entityOriginal = MGRGetEntityWithM1Entities(e.ProductID);

					e.Validator = new ProductValidator();
					unitOfWork.AddForSave(e, true);
					// The update hook is called after e is already queued for save. It receives
					// the original first and the edited entity second.
					MGRActionBeforeUpdate(entityOriginal, e, ref unitOfWork);
					unitOfWork.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("An unknown error occurred. The requested action was not performed. Message:" + ex.Message);
			}
		}

		/// <summary>Updates a single entity to the database, using the unitofwork passed.</summary>
		/// <param name="e">Entity to save</param>
		/// <param name="unitOfWork">a unitofwork object instance. Typically is part of the method cascade this call is in.</param>
		/// <exception cref="Exception">When an Exception occurs, e.Validator.ValidationLogCollectionor the content of e.ValidationLogCollection explains the error.</exception>
		public static void MGRUpdate(ProductEntity e, ref UnitOfWork2 unitOfWork)
		{
			try
			{
				// Same read of the stored entity as in the self-committing overload, done
				// immediately even though the save itself waits for the caller's commit.
				ProductEntity entityOriginal = MGRGetEntityWithM1Entities(e.ProductID);

				e.Validator = new ProductValidator();
				unitOfWork.AddForSave(e, true);
				MGRActionBeforeUpdate(entityOriginal, e, ref unitOfWork);
			}
			catch(Exception ex)
			{
				throw new Exception("An unknown error occurred. The requested action was not performed. Message:" + ex.Message);
			}
		}

		/// <summary>Marks an entity as deleted and saves it to the database, inside a new transaction.</summary>
		/// <param name="e">Entity to delete</param>
		/// <exception cref="Exception">When an Exception occurs, transaction is rolled back.</exception>
		public static void MGRMarkDeleted(ProductEntity e)
		{
			// Soft delete: the row remains in the table with Deleted set, so
			// MGRGetCollectionActive excludes it and MGRGetCollectionDeleted returns it.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					UnitOfWork2 unitOfWork = new UnitOfWork2();
					// The flag is set before queueing, so the saved row carries Deleted = true. No
					// validator is attached on this path, unlike add and update.
					e.Deleted = true;
					unitOfWork.AddForSave(e, true);
					// The hook sees e with Deleted already true.
					MGRActionBeforeMarkDeleted(e, ref unitOfWork);
					unitOfWork.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("An unknown error occurred. The requested action was not performed. Message:" + ex.Message);
			}
		}

		/// <summary>Marks an entity as deleted and saves it to the database, using the unitofwork passed.</summary>
		/// <param name="e">Entity to delete</param>
		/// <param name="unitOfWork">a unitofwork object instance. Typically is part of the method cascade this call is in.</param>
		/// <exception cref="Exception">When an Exception occurs, e.Validator.ValidationLogCollectionor the content of e.ValidationLogCollection explains the error.</exception>
		public static void MGRMarkDeleted(ProductEntity e, ref UnitOfWork2 unitOfWork)
		{
			try
			{
				// Changes the entity in place immediately, even though the database is only
				// written when the caller commits the unit.
				e.Deleted = true;
				unitOfWork.AddForSave(e, true);
				MGRActionBeforeMarkDeleted(e, ref unitOfWork);
			}
			catch(Exception ex)
			{
				throw new Exception("An unknown error occurred. The requested action was not performed. Message:" + ex.Message);
			}
		}

		/// <summary>Marks an entity as active inside a new transaction, and saves it to the database.</summary>
		/// <param name="e">Entity to mark as Active</param>
		/// <exception cref="Exception">When an Exception occurs, transaction is rolled back.</exception>
		public static void MGRMarkActive(ProductEntity e)
		{
			// Reverses MGRMarkDeleted by saving the entity with Deleted set back to false, which
			// makes it visible to the active-only fetches again.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					UnitOfWork2 unitOfWork = new UnitOfWork2();
					// Clearing the flag before queueing is what makes the saved row count as
					// active. As in MGRMarkDeleted, no validator is attached here.
					e.Deleted = false;
					unitOfWork.AddForSave(e, true);
					MGRActionBeforeMarkActive(e, ref unitOfWork);
					unitOfWork.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("An unknown error occurred. The requested action was not performed. Message:" + ex.Message);
			}
		}

		/// <summary>Marks an entity as active and saves it to the database, using the unitofwork passed.</summary>
		/// <param name="e">Entity to mark as Active</param>
		/// <param name="unitOfWork">a unitofwork object instance. Typically is part of the method cascade this call is in.</param>
		/// <exception cref="Exception">When an Exception occurs, e.Validator.ValidationLogCollectionor the content of e.ValidationLogCollection explains the error.</exception>
		public static void MGRMarkActive(ProductEntity e, ref UnitOfWork2 unitOfWork)
		{
			try
			{
				// Mutates the caller's entity right away, while the write waits for the caller's
				// commit.
				e.Deleted = false;
				unitOfWork.AddForSave(e, true);
				MGRActionBeforeMarkActive(e, ref unitOfWork);
			}
			catch(Exception ex)
			{
				throw new Exception("An unknown error occurred. The requested action was not performed. Message:" + ex.Message);
			}
		}

#region MGRActionBeforeSave

		/// <summary>
		/// Called only from the two MGRAdd overloads, so products that are updated, reactivated or
		/// already stored get no new group links here. For every product group it queues a map row
		/// linking the product to that group's member named "*". For example, with three
		/// groups, three map entities are queued into p_unitOfWork beside the product.
		/// </summary>
		private static void MGRActionBeforeSave(ProductEntity e, ref UnitOfWork2 p_unitOfWork)
		{
			try
			{
				// The group list is read when the hook runs, before anything is committed. Only
				// groups returned at this point get a link to the new product.
				EntityCollection productGroups = ProductGroupManager.MGRGetCollectionAll(null);
				foreach(ProductGroupEntity group in productGroups.Items)
				{
					// Looks up the member through the unique constraint on group ID plus name, so
					// each group contributes at most one "*" member to link to.
					ProductGroupMemberEntity productGroupMember = ProductGroupMemberManagerBase.FetchUsingUniqueConstraintProductGroupIDName(group.ProductGroupID, "*");
					// The map is created through its own manager rather than with new, keeping
					// that manager's creation path.
					ProductGroupMemberProductMapEntity productGroupMemberProductMap = ProductGroupMemberProductMapManager.MGRCreateNew();
					productGroupMemberProductMap.Product = e;
					productGroupMemberProductMap.ProductGroupMember = productGroupMember; 
					// New links start out active.
					productGroupMemberProductMap.Deleted = false;
					// The map is queued into the same unit of work by reference, so it commits or
					// fails together with the product being added.
					ProductGroupMemberProductMapManager.MGRAdd(productGroupMemberProductMap, ref p_unitOfWork);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("An unknown error occurred. The requested action was not performed. Message:" + ex.Message);
			}
		}
#endregion

#region MGRActionBeforeDelete

		/// <summary>
		/// Runs before the product is queued for delete in both delete overloads. It currently
		/// queues nothing extra.
		/// </summary>
		private static void MGRActionBeforeDelete(ProductEntity e, ref UnitOfWork2 p_unitOfWork)
		{
		}
#endregion

#region MGRActionBeforeUpdate

		/// <summary>
		/// Receives the stored entity fetched by MGRGetEntityWithM1Entities and the edited one
		/// already queued for save. It adds no work at present.
		/// </summary>
		private static void MGRActionBeforeUpdate(ProductEntity p_entityOriginal, ProductEntity e, ref UnitOfWork2 p_unitOfWork)
		{
		}
#endregion

#region MGRActionBeforeMarkDeleted

		/// <summary>
		/// Called after e.Deleted is set to true and e is queued. It adds no work at present.
		/// </summary>
		private static void MGRActionBeforeMarkDeleted(ProductEntity e, ref UnitOfWork2 p_unitOfWork)
		{
		}
#endregion

#region MGRActionBeforeMarkActive

		/// <summary>
		/// Called after e.Deleted is set to false and e is queued. It adds no work at present.
		/// </summary>
		private static void MGRActionBeforeMarkActive(ProductEntity e, ref UnitOfWork2 p_unitOfWork)
		{
		}
#endregion

		/// <summary>
		/// Creates a new instance of the ProductEntity. Creation of new instances of Product Entities should be done through this method.
		/// </summary>
		/// <returns></returns>
		public static ProductEntity MGRCreateNew()
		{
			try
			{
				// The entity is returned exactly as constructed. Any default values for new
				// products would have to be set at this point.
				ProductEntity tmpEntity = new ProductEntity();
				// no set defaults in base entity
				return tmpEntity;
			}
			catch(Exception ex)
			{
				throw new Exception("An unknown error occurred. The requested action was not performed. Message:" + ex.Message);
			}
					
		}

		/// <summary>
		/// Retrieves a single entity of type ProductEntity with the requested primary key field values. 
		/// </summary>
		/// <param name="productID">Private key value of this entity type.</param>
		/// <returns>Instance of the requested entity (passed as parameter), or null if entity not found</returns>
		public static ProductEntity MGRGetEntity(int productID)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// Delegates to the Fetch method the class declares for a key value. The
					// adapter is disposed once the result is returned.
					return ProductManager.Fetch(productID, adapter);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("An unknown error occurred. The requested action was not performed. Message:" + ex.Message);
			}
		}


		/// <summary>
		/// Retrieves a single entity of type ProductEntity with the requested primary key field values. Prefetches all related M:1 (one-to-one) entities inside this instance also.
		/// </summary>
		/// <param name="productID">Private key value of this entity type.</param>
		/// <returns>Instance of the requested entity (passed as parameter), or null if entity not found</returns>
		public static ProductEntity MGRGetEntityWithM1Entities(int productID)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// The entity is built with only its key set, and the fetch below fills in the
					// remaining fields.
					ProductEntity tmpEntity = new ProductEntity(productID);
					// No nodes are added to this path, so only the product row itself is loaded.
					PrefetchPath2 path = new PrefetchPath2((int)EntityType.ProductEntity);
					// M:1 relation not found. Is not contained in the prefetch path.
					Fetch(tmpEntity, path, adapter);
					if(tmpEntity.IsNew)
						return null;
					return tmpEntity;
				}
			}
			catch(Exception ex)
			{
				throw new Exception("An unknown error occurred. The requested action was not performed. Message:" + ex.Message);
			}
		}

		/// <summary>
		/// Retrieves a collection of all the entities in the database of type 'ProductEntity'. Don't use this method with a high number of expected rows in a table.
		/// </summary>
		/// <param name="sorter">ISortExpression object, containing the sort parameters. Can be null</param>
		/// <returns>EntityCollection with all ProductEntity objects in the database</returns>
		public static EntityCollection MGRGetCollectionAll(ISortExpression sorter)
		{
			try
			{
				// The pair (true, true) adds no Deleted filter, so both active and soft-deleted
				// products are returned.
				return MGRFetchCollection(true, true, sorter);
			}
			catch(Exception ex)
			{
				throw new Exception("An unknown error occurred. The requested action was not performed. Message:" + ex.Message);
			}
		}

		/// <summary>
		/// Retrieves a collection of active entities in the database of type 'ProductEntity'. Don't use this method with a high number of expected rows in a table.
		/// </summary>
		/// <param name="sorter">ISortExpression object, containing the sort parameters. Can be null</param>
		/// <returns>EntityCollection with all ProductEntity objects in the database</returns>
		public static EntityCollection MGRGetCollectionActive(ISortExpression sorter)
		{
			try
			{
				// The pair (true, false) keeps only rows with Deleted = false.
				return MGRFetchCollection(true, false, sorter);
			}
			catch(Exception ex)
			{
				throw new Exception("An unknown error occurred. The requested action was not performed. Message:" + ex.Message);
			}
		}

		/// <summary>
		/// Retrieves a collection of marked-as-deleted entities in the database of type 'ProductEntity'. Don't use this method with a high number of expected rows in a table.
		/// </summary>
		/// <param name="sorter">ISortExpression object, containing the sort parameters. Can be null</param>
		/// <returns>EntityCollection with all ProductEntity objects in the database</returns>
		public static EntityCollection MGRGetCollectionDeleted(ISortExpression sorter)
		{
			try
			{
				// The pair (false, true) keeps only rows with Deleted = true.
				return MGRFetchCollection(false, true, sorter);
			}
			catch(Exception ex)
			{
				throw new Exception("An unknown error occurred. The requested action was not performed. Message:" + ex.Message);
			}
		}

		/// <summary>
		/// The two flags map onto at most one condition on the Deleted column. Both true adds no
		/// condition, and both false also adds none, so every row is returned in that case too.
		/// </summary>
		private static EntityCollection MGRFetchCollection(bool fetchActive, bool fetchDeleted, ISortExpression sorter)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					EntityCollection productCollection = new EntityCollection(new ProductEntityFactory());
					RelationPredicateBucket filterBucket = new RelationPredicateBucket();
					IPredicateExpression productPredicateExpression = new PredicateExpression();
					// Active only: applies when active rows are requested and deleted rows are
					// not.
					if(fetchActive && !fetchDeleted)
						productPredicateExpression.Add(PredicateFactory.CompareValue(ProductFieldIndex.Deleted, ComparisonOperator.Equal, false));
					// Deleted only: the nested if applies only when active rows are not requested
					// and deleted rows are.
					if(!fetchActive)
						if(fetchDeleted)
							productPredicateExpression.Add(PredicateFactory.CompareValue(ProductFieldIndex.Deleted, ComparisonOperator.Equal, true));

					// The predicate expression is added even when it is empty. In the both-true
					// case it then restricts nothing.
					filterBucket.PredicateExpression.Add(productPredicateExpression);

					// The sorter is passed through unchanged, so a null sorter leaves the order to
					// the database.
					return FetchCollection(productCollection, filterBucket, 0, sorter, adapter);

				}
			}
			catch(Exception ex)
			{
				throw new Exception("An unknown error occurred. The requested action was not performed. Message:" + ex.Message);
			}
		}

		/// <summary>
		/// Retrieves a collection of all the entities in the database of type 'ProductEntity'. Don't use this method with a high number of expected rows in a table.
		/// </summary>
		/// <param name="sorter">ISortExpression object, containing the sort parameters. Can be null</param>
		/// <returns>EntityCollection with all ProductEntity objects in the database. (including all related entities of type 
		/// M:1->0..1:ProductGroupMember</returns>
		public static EntityCollection MGRGetCollectionAllWithM1Entities(ISortExpression sorter)
		{
			try
			{
				// Same flag mapping as MGRGetCollectionAll, routed through the prefetch variant.
				return MGRFetchCollectionWithPrefetch(true, true, sorter);
			}
			catch(Exception ex)
			{
				throw new Exception("An unknown error occurred. The requested action was not performed. Message:" + ex.Message);
			}
		}

		/// <summary>
		/// Retrieves a collection of active entities in the database of type 'ProductEntity'. Don't use this method with a high number of expected rows in a table.
		/// </summary>
		/// <param name="sorter">ISortExpression object, containing the sort parameters. Can be null</param>
		/// <returns>EntityCollection with all ProductEntity objects in the database. (including all related entities of type 
		/// M:1->0..1:ProductGroupMember</returns>
		public static EntityCollection MGRGetCollectionActiveWithM1Entities(ISortExpression sorter)
		{
			try
			{
				return MGRFetchCollectionWithPrefetch(true, false, sorter);
			}
			catch(Exception ex)
			{
				throw new Exception("An unknown error occurred. The requested action was not performed. Message:" + ex.Message);
			}
		}

		/// <summary>
		/// Retrieves a collection of marked-as-deleted entities in the database of type 'ProductEntity'. Don't use this method with a high number of expected rows in a table.
		/// </summary>
		/// <param name="sorter">ISortExpression object, containing the sort parameters. Can be null</param>
		/// <returns>EntityCollection with all ProductEntity objects in the database. (including all related entities of type 
		/// M:1->0..1:ProductGroupMember</returns>
		public static EntityCollection MGRGetCollectionDeletedWithM1Entities(ISortExpression sorter)
		{
			try
			{
				return MGRFetchCollectionWithPrefetch(false, true, sorter);
			}
			catch(Exception ex)
			{
				throw new Exception("An unknown error occurred. The requested action was not performed. Message:" + ex.Message);
			}
		}

		/// <summary>
		/// Builds the same Deleted filter as MGRFetchCollection. The prefetch path gets no nodes
		/// here, so only the root ProductEntity path is handed to the fetch.
		/// </summary>
		private static EntityCollection MGRFetchCollectionWithPrefetch(bool fetchActive, bool fetchDeleted, ISortExpression sorter)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					PrefetchPath2 productPrefetch = new PrefetchPath2((int)EntityType.ProductEntity);
					RelationPredicateBucket filterBucket = new RelationPredicateBucket();
					IPredicateExpression productPredicateExpression = new PredicateExpression();
					// Active only, the same rule as in MGRFetchCollection.
					if(fetchActive && !fetchDeleted)
						productPredicateExpression.Add(PredicateFactory.CompareValue(ProductFieldIndex.Deleted, ComparisonOperator.Equal, false));
					// Deleted only, reached when active rows are not requested.
					if(!fetchActive)
						if(fetchDeleted)
							productPredicateExpression.Add(PredicateFactory.CompareValue(ProductFieldIndex.Deleted, ComparisonOperator.Equal, true));
					filterBucket.PredicateExpression.Add(productPredicateExpression);


					return FetchCollectionWithPrefetch(filterBucket, sorter, productPrefetch, adapter);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("An unknown error occurred. The requested action was not performed. Message:" + ex.Message);
			}
		}

		/// <summary>
		/// Retrieves a collection of entities in the database of type 'ProductEntity', prefetching the ProductGroupMember entities with the given id. 
		/// </summary>
		/// <param name="ProductGroupMemberID">Id of the ProductGroupMember used to filter the prefetched entities.</param>
		/// <returns>EntityCollection with ProductEntity objects in the database. (including the related entities of type 
		/// M:1->0..1:ProductGroupMember matching the id passed</returns>
		public static EntityCollection MGRGetCollectionWithGroupMember(int ProductGroupMemberID)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// This condition is attached to the prefetch node below, not to the product
					// query itself, so it limits which group members are loaded, not which
					// products.
					IPredicateExpression filterPredicateExpression = new PredicateExpression();
					filterPredicateExpression.Add(PredicateFactory.CompareValue(ProductGroupMemberFieldIndex.ProductGroupMemberID, ComparisonOperator.Equal, ProductGroupMemberID));

					PrefetchPath2 productPrefetch = new PrefetchPath2((int)EntityType.ProductEntity);

					// M:N relation found
					productPrefetch.Add(ProductEntity.PrefetchPathProductGroupMember, 0, filterPredicateExpression);

					// A null bucket and a null sorter mean the root query returns all products,
					// including soft-deleted ones, in database order.
					return FetchCollectionWithPrefetch(null, null, productPrefetch, adapter);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("An unknown error occurred. The requested action was not performed. Message:" + ex.Message);
			}
		}


		/// <summary>
		/// Checks if an entity with the specified name exists.
		/// </summary>
		/// <param name="name">Fieldvalue for the uniqueconstraint field Name.</param>
		/// <returns>Boolean representing if there already exists an entityinstance with the specified name.</returns>
		public static bool MGRExists(string name)
		{
			// Unlike the other methods, this lookup has no try block, so exceptions reach the
			// caller with their original type. Any non-null result counts as existing.
			ProductEntity tmpEntityFound = FetchUsingUniqueConstraintName(name);
			if(tmpEntityFound != null)
				return true;
			return false;
		}
	}
}
