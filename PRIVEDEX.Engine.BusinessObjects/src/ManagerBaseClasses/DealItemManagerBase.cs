using System;
using System.Runtime;
using System.Security;
using System.Windows.Forms;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.RelationClasses;
using PRIVEDEX.Engine.BusinessObjects.Utilities;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses
{
	/// <summary>
	/// ManagerBase which represents the business logic for DealItemEntity. All methods which are specific for a DealItemEntity object are located here.
	/// </summary>
	/// <remarks>
	/// Methods without an adapter parameter open their own DataAccessAdapter object and dispose it after the call.
	/// </remarks>
	public class DealItemManagerBase : ManagerBase
	{
		#region Class Member Declarations
		/// <summary>The sort expression used when fetching related CubeDealItemUser collections.</summary>
		protected static SortExpression defaultSorter = null;
		#endregion	

		/// <summary>Creates a new DealItemManagerBase and sets the default sorter to an ascending sort on the first DealItem field.</summary>
		protected DealItemManagerBase()
		{
			defaultSorter = new SortExpression(SortClauseFactory.Create(DealItemFieldIndex.DealItemID, SortOperator.Ascending));
		}

		#region Class Methods

		#region Static methods

		/// <summary>Fetches a new Entity of type 'DealItemEntity' using an DataAccessAdapter instance created by the method, using it and after the call has succeeded, disposing it.</summary>
		/// <param name="id">The pkvalue of the DealItemEntity to fetch</param>
		/// <returns>a fetched Entity of type 'DealItemEntity'. This method will always return a valid Entity object. The IsNew property can be used to see if the attributes were
		/// fetched successfully. Will throw an ORMEntityFetchException if the fetch failed.</returns>
		public static DealItemEntity Fetch(System.Int32 id)
		{
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return Fetch(id, adapter);
			}
		}
		
		
		/// <summary>Fetches a new Entity of type 'DealItemEntity' using the DataAccessAdapter instance specified. After the call will return, the adapter won't be disposed. It's the caller's responsibility
		/// to do so.</summary>
		/// <param name="id">The pkvalue of the DealItemEntity to fetch</param>
		/// <param name="adapter">DataAccessAdapter to use when fetching the entity</param>
		/// <returns>a fetched Entity of type 'DealItemEntity'. This method will always return a valid Entity object. The IsNew property can be used to see if the attributes were
		/// fetched successfully. Will throw an ORMEntityFetchException if the fetch failed.</returns>
		public static DealItemEntity Fetch(System.Int32 id, IDataAccessAdapter adapter)
		{
			DealItemEntity entityToFetch = new DealItemEntity(id);
			return (DealItemEntity)ManagerBase.Fetch(entityToFetch, adapter);
		}

		
		/// <summary>Fetches all the Entities of type 'DealItemEntity' stored in the database, using an instance created by the method, using it and after the call has succeeded, disposing it.</summary>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollection()
		{
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchCollection(adapter);
			}
		}
		
		/// <summary>Fetches all the Entities of type 'DealItemEntity' stored in the database, using the instance specified. After the method has returned, the adapter won't be disposed, it's the caller's responsibility to do that.</summary>
		/// <param name="adapter">adapter to use for retrieving data from the persistent storage</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollection(IDataAccessAdapter adapter)
		{
			EntityCollection collectionToFill = new 	EntityCollection(new DealItemEntityFactory());
			return ManagerBase.FetchCollection(collectionToFill, adapter);
		}

		/// <summary>Gets all related data required by the 'CubeDealItemUser'  relations of this entity  using the method, using it and after the call has succeeded, disposing it. </summary>
		/// <param name="entity">The entity to get the related data for</param>
		/// <returns>Returns the collection found for the 'CubeDealItemUser' relation</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCubeDealItemUserCollection(PRIVEDEX.Engine.EntityClasses.DealItemEntity entity)
		{
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchCubeDealItemUserCollection(entity, adapter);
			}
		}

		/// <summary>Gets all related data required by the 'CubeDealItemUser'  relations of this entity  using the specified adapter. After the call has succeeded, adapter will NOT be disposed.</summary>
		/// <param name="entity">The entity to get the related data for</param>
		/// <param name="adapter">The adapter to use when performing the action</param>
		/// <returns>Returns the collection found for the 'CubeDealItemUser' relation</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCubeDealItemUserCollection(PRIVEDEX.Engine.EntityClasses.DealItemEntity entity, IDataAccessAdapter adapter)
		{
			SortExpression sorter = defaultSorter;
			EntityCollection collectionToFill = entity.CubeDealItemUser;
			return ManagerBase.FetchCollection(collectionToFill, entity.GetRelationInfoCubeDealItemUser(), 0, sorter, adapter);
		}

		/// <summary>Gets all related data required by the 'CubeDealItemUser'  relations of this entity  using the method, using it and after the call has succeeded, disposing it. </summary>
		/// <param name="id">PK value for DealItem which data should be fetched into this DealItem object</param>
		/// <returns>Returns the collection found for the 'CubeDealItemUser' relation</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCubeDealItemUserCollection(System.Int32 id)
		{
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchCubeDealItemUserCollection(id, adapter);
			}
		}

		/// <summary>Gets all related data required by the 'CubeDealItemUser'  relations of this entity  using the specified adapter. After the call has succeeded, adapter will NOT be disposed.</summary>
		/// <param name="id">PK value for DealItem which data should be fetched into this DealItem object</param>
		/// <param name="adapter">The adapter to use when performing the action</param>
		/// <returns>Returns the collection found for the 'CubeDealItemUser' relation</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection FetchCubeDealItemUserCollection(System.Int32 id, IDataAccessAdapter adapter)
		{
			PRIVEDEX.Engine.EntityClasses.DealItemEntity entity = new PRIVEDEX.Engine.EntityClasses.DealItemEntity(id);
			return FetchCubeDealItemUserCollection(entity, adapter);
		}

		/// <summary>Retrieves the related entity of type 'DealEntity' using a relation of type 'n:1'. This method uses the method, using it and after the call has succeeded, disposing it.</summary>
		/// <param name="entity">Entity of type 'DealItemEntity' to retrieve the related entity of type 'DealEntity' for.</param>
		/// <returns>Returns a new, empty DealEntity object if the related Entity wasn't necessary to fetch (because already available) or if the fetch failed. You can control this behavior + detect if the fetch has failed with the property Contains</returns>
		public static PRIVEDEX.Engine.EntityClasses.DealEntity FetchDealEntity(PRIVEDEX.Engine.EntityClasses.DealItemEntity entity)
		{
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchDealEntity(entity, adapter);
			}
		}

		/// <summary>Retrieves the related entity of type 'DealEntity' using a relation of type 'n:1'. This method allows to specify the adapter to use when performing the fetch.</summary>
		/// <param name="entity">Entity of type 'DealItemEntity' to retrieve the related entity of type 'DealEntity' for.</param>
		/// <param name="adapter">The adapter to use when performing the action</param>
		/// <returns>Returns a new, empty DealEntity object if the related Entity wasn't necessary to fetch (because already available) or if the fetch failed. You can control this behavior + detect if the fetch has failed with the property Contains</returns>
		public static PRIVEDEX.Engine.EntityClasses.DealEntity FetchDealEntity(PRIVEDEX.Engine.EntityClasses.DealItemEntity entity, IDataAccessAdapter adapter)
		{
			return (DealEntity)ManagerBase.FetchNew(new DealEntityFactory(), entity.GetRelationInfoDeal(), adapter);
		}

		/// <summary>Retrieves the related entity of type 'DealEntity' using a relation of type 'n:1'.</summary>
		/// <param name="id">PK value for DealItem which data should be fetched into this DealItem object</param>
		/// <returns>Returns a new, empty DealEntity object if the related Entity wasn't necessary to fetch (because already available) or if the fetch failed. You can control this behavior + detect if the fetch has failed with the property Contains</returns>
		public static PRIVEDEX.Engine.EntityClasses.DealEntity FetchDealEntity(System.Int32 id)
		{
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchDealEntity(id, adapter);
			}
		}

		/// <summary>Retrieves the related entity of type 'DealEntity' using a relation of type 'n:1'.</summary>
		///<param name="id">PK value for DealItem which data should be fetched into this DealItem object</param>
		/// <param name="adapter">The adapter to use when performing the action</param>
		/// <returns>Returns a new, empty DealEntity object if the related Entity wasn't necessary to fetch (because already available) or if the fetch failed. You can control this behavior + detect if the fetch has failed with the property Contains</returns>
		public static PRIVEDEX.Engine.EntityClasses.DealEntity FetchDealEntity(System.Int32 id, IDataAccessAdapter adapter)
		{
			DealItemEntity entity = new DealItemEntity(id);
			entity.IsNew = false;
			entity = ManagerBase.Fetch(entity, adapter) as DealItemEntity;
			if(entity != null)
			{
				return FetchDealEntity(entity, adapter);
			}
			return null;
		}

		/// <summary>Retrieves the related entity of type 'ProductEntity' using a relation of type 'n:1'. This method uses the method, using it and after the call has succeeded, disposing it.</summary>
		/// <param name="entity">Entity of type 'DealItemEntity' to retrieve the related entity of type 'ProductEntity' for.</param>
		/// <returns>Returns a new, empty ProductEntity object if the related Entity wasn't necessary to fetch (because already available) or if the fetch failed. You can control this behavior + detect if the fetch has failed with the property Contains</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductEntity FetchProductEntity(PRIVEDEX.Engine.EntityClasses.DealItemEntity entity)
		{
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchProductEntity(entity, adapter);
			}
		}

		/// <summary>Retrieves the related entity of type 'ProductEntity' using a relation of type 'n:1'. This method allows to specify the adapter to use when performing the fetch.</summary>
		/// <param name="entity">Entity of type 'DealItemEntity' to retrieve the related entity of type 'ProductEntity' for.</param>
		/// <param name="adapter">The adapter to use when performing the action</param>
		/// <returns>Returns a new, empty ProductEntity object if the related Entity wasn't necessary to fetch (because already available) or if the fetch failed. You can control this behavior + detect if the fetch has failed with the property Contains</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductEntity FetchProductEntity(PRIVEDEX.Engine.EntityClasses.DealItemEntity entity, IDataAccessAdapter adapter)
		{
			return (ProductEntity)ManagerBase.FetchNew(new ProductEntityFactory(), entity.GetRelationInfoProduct(), adapter);
		}

		/// <summary>Retrieves the related entity of type 'ProductEntity' using a relation of type 'n:1'.</summary>
		/// <param name="id">PK value for DealItem which data should be fetched into this DealItem object</param>
		/// <returns>Returns a new, empty ProductEntity object if the related Entity wasn't necessary to fetch (because already available) or if the fetch failed. You can control this behavior + detect if the fetch has failed with the property Contains</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductEntity FetchProductEntity(System.Int32 id)
		{
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return FetchProductEntity(id, adapter);
			}
		}

		/// <summary>Retrieves the related entity of type 'ProductEntity' using a relation of type 'n:1'.</summary>
		///<param name="id">PK value for DealItem which data should be fetched into this DealItem object</param>
		/// <param name="adapter">The adapter to use when performing the action</param>
		/// <returns>Returns a new, empty ProductEntity object if the related Entity wasn't necessary to fetch (because already available) or if the fetch failed. You can control this behavior + detect if the fetch has failed with the property Contains</returns>
		public static PRIVEDEX.Engine.EntityClasses.ProductEntity FetchProductEntity(System.Int32 id, IDataAccessAdapter adapter)
		{
			DealItemEntity entity = new DealItemEntity(id);
			entity.IsNew = false;
			entity = ManagerBase.Fetch(entity, adapter) as DealItemEntity;
			if(entity != null)
			{
				return FetchProductEntity(entity, adapter);
			}
			return null;
		}

		/// <summary>deletes an Entity and its related CubeDealItemUser entities from the persistent storage using an instance created by the method, using it and after the call has succeeded, disposing it.</summary>
		/// <param name="entity">Entity to delete (in an object oriented fashion)</param>
		/// <returns>The result of the delete action of the entity.</returns>
		public static bool DeleteWithRelations(PRIVEDEX.Engine.EntityClasses.DealItemEntity entity)
		{
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return DeleteWithRelations(entity, adapter);
			}
		}
		
		
		/// <summary>deletes an Entity and its related CubeDealItemUser entities from the persistent storage using the specified adapter.</summary>
		/// <param name="entity">Entity to delete (in an object oriented fashion)</param>
		/// <param name="adapter">The adapter to use when performing the action</param>
		/// <returns>The result of the delete action of the entity.</returns>
		public static bool DeleteWithRelations(PRIVEDEX.Engine.EntityClasses.DealItemEntity entity, IDataAccessAdapter adapter)
		{
			EntityCollection relatedCollectioin = FetchCubeDealItemUserCollection(entity, adapter);
			
			foreach(CubeDealItemUserEntity storedEntity in relatedCollectioin)
			{
				CubeDealItemUserManagerBase.DeleteWithRelations(storedEntity, adapter);
			}
			
			return ManagerBase.Delete(entity, adapter);
		}

		/// <summary>deletes an Entity and its related CubeDealItemUser entities from the persistent storage using an instance created by the method, using it and after the call has succeeded, disposing it.</summary>
		/// <param name="id">PK value of the DealItem to delete</param>
		/// <returns>The result of the delete action of the entity.</returns>
		public static bool DeleteWithRelations(System.Int32 id)
		{
			using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
			{
				return DeleteWithRelations(id, adapter);
			}
		}
		
		
		/// <summary>deletes an Entity and its related CubeDealItemUser entities from the persistent storage using the specified adapter.</summary>
		/// <param name="id">PK value of the DealItem to delete</param>
		/// <param name="adapter">The adapter to use when performing the action</param>
		/// <returns>The result of the delete action of the entity.</returns>
		public static bool DeleteWithRelations(System.Int32 id, IDataAccessAdapter adapter)
		{
			return DeleteWithRelations(new PRIVEDEX.Engine.EntityClasses.DealItemEntity(id), adapter);
		}
		#endregion
		#endregion

		#region Custom Databased specific code

		#region Included code

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity and its related entities it requests through the PrefetchPath and closes the connection.</summary>
		/// <param name="id">PK value for DealItem which data should be fetched into this DealItem object</param>
		/// <returns>Returns the filled DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded.</returns>
		public static DealItemEntity FetchWithCubeDealItemUser(System.Int32 id)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchWithCubeDealItemUser(id, dataAccessAdapter);
			}
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity and its related entities it requests in the PrefetchPath and closes the connection.</summary>
		/// <param name="id">PK value for DealItem which data should be fetched into this DealItem object</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <returns>Returns the DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded.</returns>
		public static DealItemEntity FetchWithCubeDealItemUser(System.Int32 id, PrefetchPathElement2Collection prefetchPathToUse)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchWithCubeDealItemUser(id, prefetchPathToUse, dataAccessAdapter);
			}
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method re-uses the passed in instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: it doesn't create a new connection to the database but uses an existing one to perform the action.</summary>
		/// <param name="id">PK value for DealItem which data should be fetched into this DealItem object</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Returns the DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded, except when using a transaction: the commit still has to take place</returns>
		public static DealItemEntity FetchWithCubeDealItemUser(System.Int32 id, IDataAccessAdapter dataAccessAdapter)
		{
			DealItemEntity entityToFetch = new DealItemEntity(id);
			return FetchWithCubeDealItemUser(entityToFetch, dataAccessAdapter);
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method re-uses the passed in instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: it doesn't create a new connection to the database but uses an existing one to perform the action.</summary>
		/// <param name="id">PK value for DealItem which data should be fetched into this DealItem object</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Returns the DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded, except when using a transaction: the commit still has to take place</returns>
		public static DealItemEntity FetchWithCubeDealItemUser(System.Int32 id, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			DealItemEntity entityToFetch = new DealItemEntity(id);
			return FetchWithCubeDealItemUser(entityToFetch, prefetchPathToUse, dataAccessAdapter);
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity and its related entities it requests through the PrefetchPath and closes the connection.</summary>
		/// <param name="entityToFetch">The DealItemEntity object to fill with data</param>
		/// <returns>Returns the filled DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded.</returns>
		public static DealItemEntity FetchWithCubeDealItemUser(DealItemEntity entityToFetch)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchWithCubeDealItemUser(entityToFetch, dataAccessAdapter);
			}		
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity and its related entities it requests through the PrefetchPath and closes the connection.</summary>
		/// <param name="entityToFetch">The DealItemEntity object to fill with data</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <returns>Returns the filled DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded.</returns>
		public static DealItemEntity FetchWithCubeDealItemUser(DealItemEntity entityToFetch, PrefetchPathElement2Collection prefetchPathToUse)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchWithCubeDealItemUser(entityToFetch, prefetchPathToUse, dataAccessAdapter);
			}		
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method uses the passed in instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: it doesn't create a new connection to the database but uses an existing one to perform the action.</summary>
		/// <param name="entityToFetch">The DealItemEntity object to fill with data</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Returns the DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded, except when using a transaction: the commit still has to take place</returns>
		public static DealItemEntity FetchWithCubeDealItemUser(DealItemEntity entityToFetch, IDataAccessAdapter dataAccessAdapter)
		{
			return FetchWithCubeDealItemUser(entityToFetch, null, dataAccessAdapter);
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method uses the passed in instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: it doesn't create a new connection to the database but uses an existing one to perform the action.</summary>
		/// <param name="entityToFetch">The DealItemEntity object to fill with data</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Returns the DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded, except when using a transaction: the commit still has to take place</returns>
		public static DealItemEntity FetchWithCubeDealItemUser(DealItemEntity entityToFetch, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			PrefetchPath2 pathToUse = new PrefetchPath2((int)EntityType.DealItemEntity);
			pathToUse.Add(PRIVEDEX.Engine.EntityClasses.DealItemEntity.PrefetchPathCubeDealItemUser);

			if(prefetchPathToUse!=null)
			{
				foreach(IPrefetchPathElement2 pathElement in prefetchPathToUse)
				{
					pathToUse.Add(pathElement);
				}
			}
			return (DealItemEntity)ManagerBase.Fetch(entityToFetch, pathToUse, dataAccessAdapter);
		}

		/// <summary>Fetches the collection of the requested type and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity collection and its related entities and closes the connection.</summary>
		/// <returns>Returns the EntityCollection with the request populated DealItemEntity objects</returns>
		public static EntityCollection FetchCollectionWithCubeDealItemUser()
		{
			return FetchCollectionWithCubeDealItemUser((PrefetchPathElement2Collection)null);
		}
		
		/// <summary>Fetches the collection of the requested type and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity collection and its related entities and closes the connection.</summary>
		/// <param name="prefetchPathToUse">The PrefetchPathElement (in code) which describes which related entities should also be retrieved.</param>
		/// <returns>Returns the EntityCollection with the request populated DealItemEntity objects</returns>
		public static EntityCollection FetchCollectionWithCubeDealItemUser(PrefetchPathElement2Collection prefetchPathToUse)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCubeDealItemUser(prefetchPathToUse, dataAccessAdapter);
			}
		}
		
		/// <summary>Fetches the collection of the requested type and its related entities specified using the PrefetchPath. This method uses the passed in instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: it doesn't create a new connection to the database but uses an existing one to perform the action.</summary>
		/// <param name="prefetchPathToUse">The PrefetchPathElement (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Returns the EntityCollection with the request populated DealItemEntity objects</returns>
		public static EntityCollection FetchCollectionWithCubeDealItemUser(PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			return FetchCollectionWithCubeDealItemUser(null, prefetchPathToUse, dataAccessAdapter);
		}

		/// <summary>Fetches the Entities of type 'DealItemEntity' matching the filter, together with their related CubeDealItemUser entities, using an instance created by the method, using it and after the call has succeeded, disposing it.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithCubeDealItemUser(RelationPredicateBucket filterBucket)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCubeDealItemUser(filterBucket, dataAccessAdapter);
			}
		}

		/// <summary>Fetches the Entities of type 'DealItemEntity' matching the filter, together with their related CubeDealItemUser entities, using the specified adapter. After the call has succeeded, adapter will NOT be disposed.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithCubeDealItemUser(RelationPredicateBucket filterBucket, IDataAccessAdapter dataAccessAdapter)
		{
			return FetchCollectionWithCubeDealItemUser(filterBucket, (PrefetchPathElement2Collection)null, dataAccessAdapter);
		}
		
		/// <summary>Fetches all the Entities of type 'DealItemEntity' stored in the database, using an instance created by the method, using it and after the call has succeeded, disposing it.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCubeDealItemUser(filterBucket, prefetchPathToUse, dataAccessAdapter);
			}
		}

		/// <summary>Fetches all the Entities of type 'DealItemEntity' stored in the database, using the specified adapter. After the call has succeeded, adapter will NOT be disposed.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			return FetchCollectionWithCubeDealItemUser(filterBucket, prefetchPathToUse, null, dataAccessAdapter);
		}

		/// <summary>Fetches all the Entities of type 'DealItemEntity' stored in the database, using an instance created by the method, using it and after the call has succeeded, disposing it.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="sortClauses">The actual sortclauses which should be applied during the fetch.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCubeDealItemUser(filterBucket, prefetchPathToUse, sortClauses, dataAccessAdapter);
			}
		}
		
		/// <summary>Fetches all the Entities of type 'DealItemEntity' stored in the database, using the specified adapter. After the call has succeeded, adapter will NOT be disposed.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="sortClauses">The actual sortclauses which should be applied during the fetch.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses, IDataAccessAdapter dataAccessAdapter)
		{
			PrefetchPath2 pathToUse = new PrefetchPath2((int)EntityType.DealItemEntity);
			pathToUse.Add(PRIVEDEX.Engine.EntityClasses.DealItemEntity.PrefetchPathCubeDealItemUser);

			if(prefetchPathToUse!=null)
			{
				foreach(IPrefetchPathElement2 pathElement in prefetchPathToUse)
				{
					pathToUse.Add(pathElement);
				}
			}
			return FetchCollectionWithPrefetch(filterBucket, sortClauses, pathToUse, dataAccessAdapter);
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity and its related entities it requests through the PrefetchPath and closes the connection.</summary>
		/// <param name="id">PK value for DealItem which data should be fetched into this DealItem object</param>
		/// <returns>Returns the filled DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded.</returns>
		public static DealItemEntity FetchWithDeal(System.Int32 id)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchWithDeal(id, dataAccessAdapter);
			}
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity and its related entities it requests in the PrefetchPath and closes the connection.</summary>
		/// <param name="id">PK value for DealItem which data should be fetched into this DealItem object</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <returns>Returns the DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded.</returns>
		public static DealItemEntity FetchWithDeal(System.Int32 id, PrefetchPathElement2Collection prefetchPathToUse)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchWithDeal(id, prefetchPathToUse, dataAccessAdapter);
			}
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method re-uses the passed in instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: it doesn't create a new connection to the database but uses an existing one to perform the action.</summary>
		/// <param name="id">PK value for DealItem which data should be fetched into this DealItem object</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Returns the DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded, except when using a transaction: the commit still has to take place</returns>
		public static DealItemEntity FetchWithDeal(System.Int32 id, IDataAccessAdapter dataAccessAdapter)
		{
			DealItemEntity entityToFetch = new DealItemEntity(id);
			return FetchWithDeal(entityToFetch, dataAccessAdapter);
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method re-uses the passed in instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: it doesn't create a new connection to the database but uses an existing one to perform the action.</summary>
		/// <param name="id">PK value for DealItem which data should be fetched into this DealItem object</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Returns the DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded, except when using a transaction: the commit still has to take place</returns>
		public static DealItemEntity FetchWithDeal(System.Int32 id, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			DealItemEntity entityToFetch = new DealItemEntity(id);
			return FetchWithDeal(entityToFetch, prefetchPathToUse, dataAccessAdapter);
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity and its related entities it requests through the PrefetchPath and closes the connection.</summary>
		/// <param name="entityToFetch">The DealItemEntity object to fill with data</param>
		/// <returns>Returns the filled DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded.</returns>
		public static DealItemEntity FetchWithDeal(DealItemEntity entityToFetch)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchWithDeal(entityToFetch, dataAccessAdapter);
			}		
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity and its related entities it requests through the PrefetchPath and closes the connection.</summary>
		/// <param name="entityToFetch">The DealItemEntity object to fill with data</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <returns>Returns the filled DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded.</returns>
		public static DealItemEntity FetchWithDeal(DealItemEntity entityToFetch, PrefetchPathElement2Collection prefetchPathToUse)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchWithDeal(entityToFetch, prefetchPathToUse, dataAccessAdapter);
			}		
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method uses the passed in instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: it doesn't create a new connection to the database but uses an existing one to perform the action.</summary>
		/// <param name="entityToFetch">The DealItemEntity object to fill with data</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Returns the DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded, except when using a transaction: the commit still has to take place</returns>
		public static DealItemEntity FetchWithDeal(DealItemEntity entityToFetch, IDataAccessAdapter dataAccessAdapter)
		{
			return FetchWithDeal(entityToFetch, null, dataAccessAdapter);
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method uses the passed in instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: it doesn't create a new connection to the database but uses an existing one to perform the action.</summary>
		/// <param name="entityToFetch">The DealItemEntity object to fill with data</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Returns the DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded, except when using a transaction: the commit still has to take place</returns>
		public static DealItemEntity FetchWithDeal(DealItemEntity entityToFetch, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			PrefetchPath2 pathToUse = new PrefetchPath2((int)EntityType.DealItemEntity);
			pathToUse.Add(PRIVEDEX.Engine.EntityClasses.DealItemEntity.PrefetchPathDeal);

			if(prefetchPathToUse!=null)
			{
				foreach(IPrefetchPathElement2 pathElement in prefetchPathToUse)
				{
					pathToUse.Add(pathElement);
				}
			}
			return (DealItemEntity)ManagerBase.Fetch(entityToFetch, pathToUse, dataAccessAdapter);
		}

		/// <summary>Fetches the collection of the requested type and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity collection and its related entities and closes the connection.</summary>
		/// <returns>Returns the EntityCollection with the request populated DealItemEntity objects</returns>
		public static EntityCollection FetchCollectionWithDeal()
		{
			return FetchCollectionWithDeal((PrefetchPathElement2Collection)null);
		}
		
		/// <summary>Fetches the collection of the requested type and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity collection and its related entities and closes the connection.</summary>
		/// <param name="prefetchPathToUse">The PrefetchPathElement (in code) which describes which related entities should also be retrieved.</param>
		/// <returns>Returns the EntityCollection with the request populated DealItemEntity objects</returns>
		public static EntityCollection FetchCollectionWithDeal(PrefetchPathElement2Collection prefetchPathToUse)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithDeal(prefetchPathToUse, dataAccessAdapter);
			}
		}
		
		/// <summary>Fetches the collection of the requested type and its related entities specified using the PrefetchPath. This method uses the passed in instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: it doesn't create a new connection to the database but uses an existing one to perform the action.</summary>
		/// <param name="prefetchPathToUse">The PrefetchPathElement (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Returns the EntityCollection with the request populated DealItemEntity objects</returns>
		public static EntityCollection FetchCollectionWithDeal(PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			return FetchCollectionWithDeal(null, prefetchPathToUse, dataAccessAdapter);
		}

		/// <summary>Fetches the Entities of type 'DealItemEntity' matching the filter, together with their related Deal entities, using an instance created by the method, using it and after the call has succeeded, disposing it.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket filterBucket)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithDeal(filterBucket, dataAccessAdapter);
			}
		}

		/// <summary>Fetches the Entities of type 'DealItemEntity' matching the filter, together with their related Deal entities, using the specified adapter. After the call has succeeded, adapter will NOT be disposed.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket filterBucket, IDataAccessAdapter dataAccessAdapter)
		{
			return FetchCollectionWithDeal(filterBucket, (PrefetchPathElement2Collection)null, dataAccessAdapter);
		}
		
		/// <summary>Fetches all the Entities of type 'DealItemEntity' stored in the database, using an instance created by the method, using it and after the call has succeeded, disposing it.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithDeal(filterBucket, prefetchPathToUse, dataAccessAdapter);
			}
		}

		/// <summary>Fetches all the Entities of type 'DealItemEntity' stored in the database, using the specified adapter. After the call has succeeded, adapter will NOT be disposed.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			return FetchCollectionWithDeal(filterBucket, prefetchPathToUse, null, dataAccessAdapter);
		}

		/// <summary>Fetches all the Entities of type 'DealItemEntity' stored in the database, using an instance created by the method, using it and after the call has succeeded, disposing it.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="sortClauses">The actual sortclauses which should be applied during the fetch.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithDeal(filterBucket, prefetchPathToUse, sortClauses, dataAccessAdapter);
			}
		}
		
		/// <summary>Fetches all the Entities of type 'DealItemEntity' stored in the database, using the specified adapter. After the call has succeeded, adapter will NOT be disposed.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="sortClauses">The actual sortclauses which should be applied during the fetch.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithDeal(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses, IDataAccessAdapter dataAccessAdapter)
		{
			PrefetchPath2 pathToUse = new PrefetchPath2((int)EntityType.DealItemEntity);
			pathToUse.Add(PRIVEDEX.Engine.EntityClasses.DealItemEntity.PrefetchPathDeal);

			if(prefetchPathToUse!=null)
			{
				foreach(IPrefetchPathElement2 pathElement in prefetchPathToUse)
				{
					pathToUse.Add(pathElement);
				}
			}
			return FetchCollectionWithPrefetch(filterBucket, sortClauses, pathToUse, dataAccessAdapter);
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity and its related entities it requests through the PrefetchPath and closes the connection.</summary>
		/// <param name="id">PK value for DealItem which data should be fetched into this DealItem object</param>
		/// <returns>Returns the filled DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded.</returns>
		public static DealItemEntity FetchWithProduct(System.Int32 id)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchWithProduct(id, dataAccessAdapter);
			}
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity and its related entities it requests in the PrefetchPath and closes the connection.</summary>
		/// <param name="id">PK value for DealItem which data should be fetched into this DealItem object</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <returns>Returns the DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded.</returns>
		public static DealItemEntity FetchWithProduct(System.Int32 id, PrefetchPathElement2Collection prefetchPathToUse)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchWithProduct(id, prefetchPathToUse, dataAccessAdapter);
			}
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method re-uses the passed in instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: it doesn't create a new connection to the database but uses an existing one to perform the action.</summary>
		/// <param name="id">PK value for DealItem which data should be fetched into this DealItem object</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Returns the DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded, except when using a transaction: the commit still has to take place</returns>
		public static DealItemEntity FetchWithProduct(System.Int32 id, IDataAccessAdapter dataAccessAdapter)
		{
			DealItemEntity entityToFetch = new DealItemEntity(id);
			return FetchWithProduct(entityToFetch, dataAccessAdapter);
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method re-uses the passed in instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: it doesn't create a new connection to the database but uses an existing one to perform the action.</summary>
		/// <param name="id">PK value for DealItem which data should be fetched into this DealItem object</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Returns the DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded, except when using a transaction: the commit still has to take place</returns>
		public static DealItemEntity FetchWithProduct(System.Int32 id, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			DealItemEntity entityToFetch = new DealItemEntity(id);
			return FetchWithProduct(entityToFetch, prefetchPathToUse, dataAccessAdapter);
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity and its related entities it requests through the PrefetchPath and closes the connection.</summary>
		/// <param name="entityToFetch">The DealItemEntity object to fill with data</param>
		/// <returns>Returns the filled DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded.</returns>
		public static DealItemEntity FetchWithProduct(DealItemEntity entityToFetch)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchWithProduct(entityToFetch, dataAccessAdapter);
			}		
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity and its related entities it requests through the PrefetchPath and closes the connection.</summary>
		/// <param name="entityToFetch">The DealItemEntity object to fill with data</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <returns>Returns the filled DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded.</returns>
		public static DealItemEntity FetchWithProduct(DealItemEntity entityToFetch, PrefetchPathElement2Collection prefetchPathToUse)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchWithProduct(entityToFetch, prefetchPathToUse, dataAccessAdapter);
			}		
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method uses the passed in instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: it doesn't create a new connection to the database but uses an existing one to perform the action.</summary>
		/// <param name="entityToFetch">The DealItemEntity object to fill with data</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Returns the DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded, except when using a transaction: the commit still has to take place</returns>
		public static DealItemEntity FetchWithProduct(DealItemEntity entityToFetch, IDataAccessAdapter dataAccessAdapter)
		{
			return FetchWithProduct(entityToFetch, null, dataAccessAdapter);
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method uses the passed in instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: it doesn't create a new connection to the database but uses an existing one to perform the action.</summary>
		/// <param name="entityToFetch">The DealItemEntity object to fill with data</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Returns the DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded, except when using a transaction: the commit still has to take place</returns>
		public static DealItemEntity FetchWithProduct(DealItemEntity entityToFetch, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			PrefetchPath2 pathToUse = new PrefetchPath2((int)EntityType.DealItemEntity);
			pathToUse.Add(PRIVEDEX.Engine.EntityClasses.DealItemEntity.PrefetchPathProduct);

			if(prefetchPathToUse!=null)
			{
				foreach(IPrefetchPathElement2 pathElement in prefetchPathToUse)
				{
					pathToUse.Add(pathElement);
				}
			}
			return (DealItemEntity)ManagerBase.Fetch(entityToFetch, pathToUse, dataAccessAdapter);
		}

		/// <summary>Fetches the collection of the requested type and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity collection and its related entities and closes the connection.</summary>
		/// <returns>Returns the EntityCollection with the request populated DealItemEntity objects</returns>
		public static EntityCollection FetchCollectionWithProduct()
		{
			return FetchCollectionWithProduct((PrefetchPathElement2Collection)null);
		}
		
		/// <summary>Fetches the collection of the requested type and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity collection and its related entities and closes the connection.</summary>
		/// <param name="prefetchPathToUse">The PrefetchPathElement (in code) which describes which related entities should also be retrieved.</param>
		/// <returns>Returns the EntityCollection with the request populated DealItemEntity objects</returns>
		public static EntityCollection FetchCollectionWithProduct(PrefetchPathElement2Collection prefetchPathToUse)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithProduct(prefetchPathToUse, dataAccessAdapter);
			}
		}
		
		/// <summary>Fetches the collection of the requested type and its related entities specified using the PrefetchPath. This method uses the passed in instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: it doesn't create a new connection to the database but uses an existing one to perform the action.</summary>
		/// <param name="prefetchPathToUse">The PrefetchPathElement (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Returns the EntityCollection with the request populated DealItemEntity objects</returns>
		public static EntityCollection FetchCollectionWithProduct(PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			return FetchCollectionWithProduct(null, prefetchPathToUse, dataAccessAdapter);
		}

		/// <summary>Fetches the Entities of type 'DealItemEntity' matching the filter, together with their related Product entities, using an instance created by the method, using it and after the call has succeeded, disposing it.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithProduct(RelationPredicateBucket filterBucket)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithProduct(filterBucket, dataAccessAdapter);
			}
		}

		/// <summary>Fetches the Entities of type 'DealItemEntity' matching the filter, together with their related Product entities, using the specified adapter. After the call has succeeded, adapter will NOT be disposed.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithProduct(RelationPredicateBucket filterBucket, IDataAccessAdapter dataAccessAdapter)
		{
			return FetchCollectionWithProduct(filterBucket, (PrefetchPathElement2Collection)null, dataAccessAdapter);
		}
		
		/// <summary>Fetches all the Entities of type 'DealItemEntity' stored in the database, using an instance created by the method, using it and after the call has succeeded, disposing it.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithProduct(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithProduct(filterBucket, prefetchPathToUse, dataAccessAdapter);
			}
		}

		/// <summary>Fetches all the Entities of type 'DealItemEntity' stored in the database, using the specified adapter. After the call has succeeded, adapter will NOT be disposed.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithProduct(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			return FetchCollectionWithProduct(filterBucket, prefetchPathToUse, null, dataAccessAdapter);
		}

		/// <summary>Fetches all the Entities of type 'DealItemEntity' stored in the database, using an instance created by the method, using it and after the call has succeeded, disposing it.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="sortClauses">The actual sortclauses which should be applied during the fetch.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithProduct(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithProduct(filterBucket, prefetchPathToUse, sortClauses, dataAccessAdapter);
			}
		}
		
		/// <summary>Fetches all the Entities of type 'DealItemEntity' stored in the database, using the specified adapter. After the call has succeeded, adapter will NOT be disposed.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="sortClauses">The actual sortclauses which should be applied during the fetch.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithProduct(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses, IDataAccessAdapter dataAccessAdapter)
		{
			PrefetchPath2 pathToUse = new PrefetchPath2((int)EntityType.DealItemEntity);
			pathToUse.Add(PRIVEDEX.Engine.EntityClasses.DealItemEntity.PrefetchPathProduct);

			if(prefetchPathToUse!=null)
			{
				foreach(IPrefetchPathElement2 pathElement in prefetchPathToUse)
				{
					pathToUse.Add(pathElement);
				}
			}
			return FetchCollectionWithPrefetch(filterBucket, sortClauses, pathToUse, dataAccessAdapter);
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity and its related entities it requests through the PrefetchPath and closes the connection.</summary>
		/// <param name="id">PK value for DealItem which data should be fetched into this DealItem object</param>
		/// <returns>Returns the filled DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded.</returns>
		public static DealItemEntity FetchWithDealCollectionViaCubeDealItemUser(System.Int32 id)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchWithDealCollectionViaCubeDealItemUser(id, dataAccessAdapter);
			}
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity and its related entities it requests in the PrefetchPath and closes the connection.</summary>
		/// <param name="id">PK value for DealItem which data should be fetched into this DealItem object</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <returns>Returns the DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded.</returns>
		public static DealItemEntity FetchWithDealCollectionViaCubeDealItemUser(System.Int32 id, PrefetchPathElement2Collection prefetchPathToUse)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchWithDealCollectionViaCubeDealItemUser(id, prefetchPathToUse, dataAccessAdapter);
			}
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method re-uses the passed in instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: it doesn't create a new connection to the database but uses an existing one to perform the action.</summary>
		/// <param name="id">PK value for DealItem which data should be fetched into this DealItem object</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Returns the DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded, except when using a transaction: the commit still has to take place</returns>
		public static DealItemEntity FetchWithDealCollectionViaCubeDealItemUser(System.Int32 id, IDataAccessAdapter dataAccessAdapter)
		{
			DealItemEntity entityToFetch = new DealItemEntity(id);
			return FetchWithDealCollectionViaCubeDealItemUser(entityToFetch, dataAccessAdapter);
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method re-uses the passed in instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: it doesn't create a new connection to the database but uses an existing one to perform the action.</summary>
		/// <param name="id">PK value for DealItem which data should be fetched into this DealItem object</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Returns the DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded, except when using a transaction: the commit still has to take place</returns>
		public static DealItemEntity FetchWithDealCollectionViaCubeDealItemUser(System.Int32 id, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			DealItemEntity entityToFetch = new DealItemEntity(id);
			return FetchWithDealCollectionViaCubeDealItemUser(entityToFetch, prefetchPathToUse, dataAccessAdapter);
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity and its related entities it requests through the PrefetchPath and closes the connection.</summary>
		/// <param name="entityToFetch">The DealItemEntity object to fill with data</param>
		/// <returns>Returns the filled DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded.</returns>
		public static DealItemEntity FetchWithDealCollectionViaCubeDealItemUser(DealItemEntity entityToFetch)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchWithDealCollectionViaCubeDealItemUser(entityToFetch, dataAccessAdapter);
			}		
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity and its related entities it requests through the PrefetchPath and closes the connection.</summary>
		/// <param name="entityToFetch">The DealItemEntity object to fill with data</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <returns>Returns the filled DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded.</returns>
		public static DealItemEntity FetchWithDealCollectionViaCubeDealItemUser(DealItemEntity entityToFetch, PrefetchPathElement2Collection prefetchPathToUse)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchWithDealCollectionViaCubeDealItemUser(entityToFetch, prefetchPathToUse, dataAccessAdapter);
			}		
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method uses the passed in instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: it doesn't create a new connection to the database but uses an existing one to perform the action.</summary>
		/// <param name="entityToFetch">The DealItemEntity object to fill with data</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Returns the DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded, except when using a transaction: the commit still has to take place</returns>
		public static DealItemEntity FetchWithDealCollectionViaCubeDealItemUser(DealItemEntity entityToFetch, IDataAccessAdapter dataAccessAdapter)
		{
			return FetchWithDealCollectionViaCubeDealItemUser(entityToFetch, null, dataAccessAdapter);
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method uses the passed in instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: it doesn't create a new connection to the database but uses an existing one to perform the action.</summary>
		/// <param name="entityToFetch">The DealItemEntity object to fill with data</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Returns the DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded, except when using a transaction: the commit still has to take place</returns>
		public static DealItemEntity FetchWithDealCollectionViaCubeDealItemUser(DealItemEntity entityToFetch, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			PrefetchPath2 pathToUse = new PrefetchPath2((int)EntityType.DealItemEntity);
			pathToUse.Add(PRIVEDEX.Engine.EntityClasses.DealItemEntity.PrefetchPathDealCollectionViaCubeDealItemUser);

			if(prefetchPathToUse!=null)
			{
				foreach(IPrefetchPathElement2 pathElement in prefetchPathToUse)
				{
					pathToUse.Add(pathElement);
				}
			}
			return (DealItemEntity)ManagerBase.Fetch(entityToFetch, pathToUse, dataAccessAdapter);
		}

		/// <summary>Fetches the collection of the requested type and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity collection and its related entities and closes the connection.</summary>
		/// <returns>Returns the EntityCollection with the request populated DealItemEntity objects</returns>
		public static EntityCollection FetchCollectionWithDealCollectionViaCubeDealItemUser()
		{
			return FetchCollectionWithDealCollectionViaCubeDealItemUser((PrefetchPathElement2Collection)null);
		}
		
		/// <summary>Fetches the collection of the requested type and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity collection and its related entities and closes the connection.</summary>
		/// <param name="prefetchPathToUse">The PrefetchPathElement (in code) which describes which related entities should also be retrieved.</param>
		/// <returns>Returns the EntityCollection with the request populated DealItemEntity objects</returns>
		public static EntityCollection FetchCollectionWithDealCollectionViaCubeDealItemUser(PrefetchPathElement2Collection prefetchPathToUse)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithDealCollectionViaCubeDealItemUser(prefetchPathToUse, dataAccessAdapter);
			}
		}
		
		/// <summary>Fetches the collection of the requested type and its related entities specified using the PrefetchPath. This method uses the passed in instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: it doesn't create a new connection to the database but uses an existing one to perform the action.</summary>
		/// <param name="prefetchPathToUse">The PrefetchPathElement (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Returns the EntityCollection with the request populated DealItemEntity objects</returns>
		public static EntityCollection FetchCollectionWithDealCollectionViaCubeDealItemUser(PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			return FetchCollectionWithDealCollectionViaCubeDealItemUser(null, prefetchPathToUse, dataAccessAdapter);
		}

		/// <summary>Fetches the Entities of type 'DealItemEntity' matching the filter, together with their related Deal entities via CubeDealItemUser, using an instance created by the method, using it and after the call has succeeded, disposing it.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithDealCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithDealCollectionViaCubeDealItemUser(filterBucket, dataAccessAdapter);
			}
		}

		/// <summary>Fetches the Entities of type 'DealItemEntity' matching the filter, together with their related Deal entities via CubeDealItemUser, using the specified adapter. After the call has succeeded, adapter will NOT be disposed.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithDealCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, IDataAccessAdapter dataAccessAdapter)
		{
			return FetchCollectionWithDealCollectionViaCubeDealItemUser(filterBucket, (PrefetchPathElement2Collection)null, dataAccessAdapter);
		}
		
		/// <summary>Fetches all the Entities of type 'DealItemEntity' stored in the database, using an instance created by the method, using it and after the call has succeeded, disposing it.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithDealCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithDealCollectionViaCubeDealItemUser(filterBucket, prefetchPathToUse, dataAccessAdapter);
			}
		}

		/// <summary>Fetches all the Entities of type 'DealItemEntity' stored in the database, using the specified adapter. After the call has succeeded, adapter will NOT be disposed.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithDealCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			return FetchCollectionWithDealCollectionViaCubeDealItemUser(filterBucket, prefetchPathToUse, null, dataAccessAdapter);
		}

		/// <summary>Fetches all the Entities of type 'DealItemEntity' stored in the database, using an instance created by the method, using it and after the call has succeeded, disposing it.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="sortClauses">The actual sortclauses which should be applied during the fetch.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithDealCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithDealCollectionViaCubeDealItemUser(filterBucket, prefetchPathToUse, sortClauses, dataAccessAdapter);
			}
		}
		
		/// <summary>Fetches all the Entities of type 'DealItemEntity' stored in the database, using the specified adapter. After the call has succeeded, adapter will NOT be disposed.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="sortClauses">The actual sortclauses which should be applied during the fetch.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithDealCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses, IDataAccessAdapter dataAccessAdapter)
		{
			PrefetchPath2 pathToUse = new PrefetchPath2((int)EntityType.DealItemEntity);
			pathToUse.Add(PRIVEDEX.Engine.EntityClasses.DealItemEntity.PrefetchPathDealCollectionViaCubeDealItemUser);

			if(prefetchPathToUse!=null)
			{
				foreach(IPrefetchPathElement2 pathElement in prefetchPathToUse)
				{
					pathToUse.Add(pathElement);
				}
			}
			return FetchCollectionWithPrefetch(filterBucket, sortClauses, pathToUse, dataAccessAdapter);
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity and its related entities it requests through the PrefetchPath and closes the connection.</summary>
		/// <param name="id">PK value for DealItem which data should be fetched into this DealItem object</param>
		/// <returns>Returns the filled DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded.</returns>
		public static DealItemEntity FetchWithCompanyCollectionViaCubeDealItemUser(System.Int32 id)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchWithCompanyCollectionViaCubeDealItemUser(id, dataAccessAdapter);
			}
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity and its related entities it requests in the PrefetchPath and closes the connection.</summary>
		/// <param name="id">PK value for DealItem which data should be fetched into this DealItem object</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <returns>Returns the DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded.</returns>
		public static DealItemEntity FetchWithCompanyCollectionViaCubeDealItemUser(System.Int32 id, PrefetchPathElement2Collection prefetchPathToUse)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchWithCompanyCollectionViaCubeDealItemUser(id, prefetchPathToUse, dataAccessAdapter);
			}
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method re-uses the passed in instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: it doesn't create a new connection to the database but uses an existing one to perform the action.</summary>
		/// <param name="id">PK value for DealItem which data should be fetched into this DealItem object</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Returns the DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded, except when using a transaction: the commit still has to take place</returns>
		public static DealItemEntity FetchWithCompanyCollectionViaCubeDealItemUser(System.Int32 id, IDataAccessAdapter dataAccessAdapter)
		{
			DealItemEntity entityToFetch = new DealItemEntity(id);
			return FetchWithCompanyCollectionViaCubeDealItemUser(entityToFetch, dataAccessAdapter);
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method re-uses the passed in instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: it doesn't create a new connection to the database but uses an existing one to perform the action.</summary>
		/// <param name="id">PK value for DealItem which data should be fetched into this DealItem object</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Returns the DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded, except when using a transaction: the commit still has to take place</returns>
		public static DealItemEntity FetchWithCompanyCollectionViaCubeDealItemUser(System.Int32 id, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			DealItemEntity entityToFetch = new DealItemEntity(id);
			return FetchWithCompanyCollectionViaCubeDealItemUser(entityToFetch, prefetchPathToUse, dataAccessAdapter);
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity and its related entities it requests through the PrefetchPath and closes the connection.</summary>
		/// <param name="entityToFetch">The DealItemEntity object to fill with data</param>
		/// <returns>Returns the filled DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded.</returns>
		public static DealItemEntity FetchWithCompanyCollectionViaCubeDealItemUser(DealItemEntity entityToFetch)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchWithCompanyCollectionViaCubeDealItemUser(entityToFetch, dataAccessAdapter);
			}		
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity and its related entities it requests through the PrefetchPath and closes the connection.</summary>
		/// <param name="entityToFetch">The DealItemEntity object to fill with data</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <returns>Returns the filled DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded.</returns>
		public static DealItemEntity FetchWithCompanyCollectionViaCubeDealItemUser(DealItemEntity entityToFetch, PrefetchPathElement2Collection prefetchPathToUse)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchWithCompanyCollectionViaCubeDealItemUser(entityToFetch, prefetchPathToUse, dataAccessAdapter);
			}		
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method uses the passed in instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: it doesn't create a new connection to the database but uses an existing one to perform the action.</summary>
		/// <param name="entityToFetch">The DealItemEntity object to fill with data</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Returns the DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded, except when using a transaction: the commit still has to take place</returns>
		public static DealItemEntity FetchWithCompanyCollectionViaCubeDealItemUser(DealItemEntity entityToFetch, IDataAccessAdapter dataAccessAdapter)
		{
			return FetchWithCompanyCollectionViaCubeDealItemUser(entityToFetch, null, dataAccessAdapter);
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method uses the passed in instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: it doesn't create a new connection to the database but uses an existing one to perform the action.</summary>
		/// <param name="entityToFetch">The DealItemEntity object to fill with data</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Returns the DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded, except when using a transaction: the commit still has to take place</returns>
		public static DealItemEntity FetchWithCompanyCollectionViaCubeDealItemUser(DealItemEntity entityToFetch, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			PrefetchPath2 pathToUse = new PrefetchPath2((int)EntityType.DealItemEntity);
			pathToUse.Add(PRIVEDEX.Engine.EntityClasses.DealItemEntity.PrefetchPathCompanyCollectionViaCubeDealItemUser);

			if(prefetchPathToUse!=null)
			{
				foreach(IPrefetchPathElement2 pathElement in prefetchPathToUse)
				{
					pathToUse.Add(pathElement);
				}
			}
			return (DealItemEntity)ManagerBase.Fetch(entityToFetch, pathToUse, dataAccessAdapter);
		}

		/// <summary>Fetches the collection of the requested type and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity collection and its related entities and closes the connection.</summary>
		/// <returns>Returns the EntityCollection with the request populated DealItemEntity objects</returns>
		public static EntityCollection FetchCollectionWithCompanyCollectionViaCubeDealItemUser()
		{
			return FetchCollectionWithCompanyCollectionViaCubeDealItemUser((PrefetchPathElement2Collection)null);
		}
		
		/// <summary>Fetches the collection of the requested type and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity collection and its related entities and closes the connection.</summary>
		/// <param name="prefetchPathToUse">The PrefetchPathElement (in code) which describes which related entities should also be retrieved.</param>
		/// <returns>Returns the EntityCollection with the request populated DealItemEntity objects</returns>
		public static EntityCollection FetchCollectionWithCompanyCollectionViaCubeDealItemUser(PrefetchPathElement2Collection prefetchPathToUse)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCompanyCollectionViaCubeDealItemUser(prefetchPathToUse, dataAccessAdapter);
			}
		}
		
		/// <summary>Fetches the collection of the requested type and its related entities specified using the PrefetchPath. This method uses the passed in instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: it doesn't create a new connection to the database but uses an existing one to perform the action.</summary>
		/// <param name="prefetchPathToUse">The PrefetchPathElement (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Returns the EntityCollection with the request populated DealItemEntity objects</returns>
		public static EntityCollection FetchCollectionWithCompanyCollectionViaCubeDealItemUser(PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			return FetchCollectionWithCompanyCollectionViaCubeDealItemUser(null, prefetchPathToUse, dataAccessAdapter);
		}

		/// <summary>Fetches the Entities of type 'DealItemEntity' matching the filter, together with their related Company entities via CubeDealItemUser, using an instance created by the method, using it and after the call has succeeded, disposing it.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithCompanyCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCompanyCollectionViaCubeDealItemUser(filterBucket, dataAccessAdapter);
			}
		}

		/// <summary>Fetches the Entities of type 'DealItemEntity' matching the filter, together with their related Company entities via CubeDealItemUser, using the specified adapter. After the call has succeeded, adapter will NOT be disposed.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithCompanyCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, IDataAccessAdapter dataAccessAdapter)
		{
			return FetchCollectionWithCompanyCollectionViaCubeDealItemUser(filterBucket, (PrefetchPathElement2Collection)null, dataAccessAdapter);
		}
		
		/// <summary>Fetches all the Entities of type 'DealItemEntity' stored in the database, using an instance created by the method, using it and after the call has succeeded, disposing it.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithCompanyCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCompanyCollectionViaCubeDealItemUser(filterBucket, prefetchPathToUse, dataAccessAdapter);
			}
		}

		/// <summary>Fetches all the Entities of type 'DealItemEntity' stored in the database, using the specified adapter. After the call has succeeded, adapter will NOT be disposed.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithCompanyCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			return FetchCollectionWithCompanyCollectionViaCubeDealItemUser(filterBucket, prefetchPathToUse, null, dataAccessAdapter);
		}

		/// <summary>Fetches all the Entities of type 'DealItemEntity' stored in the database, using an instance created by the method, using it and after the call has succeeded, disposing it.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="sortClauses">The actual sortclauses which should be applied during the fetch.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithCompanyCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithCompanyCollectionViaCubeDealItemUser(filterBucket, prefetchPathToUse, sortClauses, dataAccessAdapter);
			}
		}
		
		/// <summary>Fetches all the Entities of type 'DealItemEntity' stored in the database, using the specified adapter. After the call has succeeded, adapter will NOT be disposed.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="sortClauses">The actual sortclauses which should be applied during the fetch.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithCompanyCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses, IDataAccessAdapter dataAccessAdapter)
		{
			PrefetchPath2 pathToUse = new PrefetchPath2((int)EntityType.DealItemEntity);
			pathToUse.Add(PRIVEDEX.Engine.EntityClasses.DealItemEntity.PrefetchPathCompanyCollectionViaCubeDealItemUser);

			if(prefetchPathToUse!=null)
			{
				foreach(IPrefetchPathElement2 pathElement in prefetchPathToUse)
				{
					pathToUse.Add(pathElement);
				}
			}
			return FetchCollectionWithPrefetch(filterBucket, sortClauses, pathToUse, dataAccessAdapter);
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity and its related entities it requests through the PrefetchPath and closes the connection.</summary>
		/// <param name="id">PK value for DealItem which data should be fetched into this DealItem object</param>
		/// <returns>Returns the filled DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded.</returns>
		public static DealItemEntity FetchWithProductCollectionViaCubeDealItemUser(System.Int32 id)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchWithProductCollectionViaCubeDealItemUser(id, dataAccessAdapter);
			}
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity and its related entities it requests in the PrefetchPath and closes the connection.</summary>
		/// <param name="id">PK value for DealItem which data should be fetched into this DealItem object</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <returns>Returns the DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded.</returns>
		public static DealItemEntity FetchWithProductCollectionViaCubeDealItemUser(System.Int32 id, PrefetchPathElement2Collection prefetchPathToUse)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchWithProductCollectionViaCubeDealItemUser(id, prefetchPathToUse, dataAccessAdapter);
			}
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method re-uses the passed in instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: it doesn't create a new connection to the database but uses an existing one to perform the action.</summary>
		/// <param name="id">PK value for DealItem which data should be fetched into this DealItem object</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Returns the DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded, except when using a transaction: the commit still has to take place</returns>
		public static DealItemEntity FetchWithProductCollectionViaCubeDealItemUser(System.Int32 id, IDataAccessAdapter dataAccessAdapter)
		{
			DealItemEntity entityToFetch = new DealItemEntity(id);
			return FetchWithProductCollectionViaCubeDealItemUser(entityToFetch, dataAccessAdapter);
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method re-uses the passed in instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: it doesn't create a new connection to the database but uses an existing one to perform the action.</summary>
		/// <param name="id">PK value for DealItem which data should be fetched into this DealItem object</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Returns the DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded, except when using a transaction: the commit still has to take place</returns>
		public static DealItemEntity FetchWithProductCollectionViaCubeDealItemUser(System.Int32 id, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			DealItemEntity entityToFetch = new DealItemEntity(id);
			return FetchWithProductCollectionViaCubeDealItemUser(entityToFetch, prefetchPathToUse, dataAccessAdapter);
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity and its related entities it requests through the PrefetchPath and closes the connection.</summary>
		/// <param name="entityToFetch">The DealItemEntity object to fill with data</param>
		/// <returns>Returns the filled DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded.</returns>
		public static DealItemEntity FetchWithProductCollectionViaCubeDealItemUser(DealItemEntity entityToFetch)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchWithProductCollectionViaCubeDealItemUser(entityToFetch, dataAccessAdapter);
			}		
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity and its related entities it requests through the PrefetchPath and closes the connection.</summary>
		/// <param name="entityToFetch">The DealItemEntity object to fill with data</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <returns>Returns the filled DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded.</returns>
		public static DealItemEntity FetchWithProductCollectionViaCubeDealItemUser(DealItemEntity entityToFetch, PrefetchPathElement2Collection prefetchPathToUse)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchWithProductCollectionViaCubeDealItemUser(entityToFetch, prefetchPathToUse, dataAccessAdapter);
			}		
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method uses the passed in instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: it doesn't create a new connection to the database but uses an existing one to perform the action.</summary>
		/// <param name="entityToFetch">The DealItemEntity object to fill with data</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Returns the DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded, except when using a transaction: the commit still has to take place</returns>
		public static DealItemEntity FetchWithProductCollectionViaCubeDealItemUser(DealItemEntity entityToFetch, IDataAccessAdapter dataAccessAdapter)
		{
			return FetchWithProductCollectionViaCubeDealItemUser(entityToFetch, null, dataAccessAdapter);
		}

		/// <summary>Fetches the requested entity and its related entities specified using the PrefetchPath. This method uses the passed in instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: it doesn't create a new connection to the database but uses an existing one to perform the action.</summary>
		/// <param name="entityToFetch">The DealItemEntity object to fill with data</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Returns the DealItemEntity passed in (or a new one if the one passed was not assigned) after the retrieval has succeeded, except when using a transaction: the commit still has to take place</returns>
		public static DealItemEntity FetchWithProductCollectionViaCubeDealItemUser(DealItemEntity entityToFetch, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			PrefetchPath2 pathToUse = new PrefetchPath2((int)EntityType.DealItemEntity);
			pathToUse.Add(PRIVEDEX.Engine.EntityClasses.DealItemEntity.PrefetchPathProductCollectionViaCubeDealItemUser);

			if(prefetchPathToUse!=null)
			{
				foreach(IPrefetchPathElement2 pathElement in prefetchPathToUse)
				{
					pathToUse.Add(pathElement);
				}
			}
			return (DealItemEntity)ManagerBase.Fetch(entityToFetch, pathToUse, dataAccessAdapter);
		}

		/// <summary>Fetches the collection of the requested type and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity collection and its related entities and closes the connection.</summary>
		/// <returns>Returns the EntityCollection with the request populated DealItemEntity objects</returns>
		public static EntityCollection FetchCollectionWithProductCollectionViaCubeDealItemUser()
		{
			return FetchCollectionWithProductCollectionViaCubeDealItemUser((PrefetchPathElement2Collection)null);
		}
		
		/// <summary>Fetches the collection of the requested type and its related entities specified using the PrefetchPath. This method creates a new instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: creates a connection to the database, fetches the entity collection and its related entities and closes the connection.</summary>
		/// <param name="prefetchPathToUse">The PrefetchPathElement (in code) which describes which related entities should also be retrieved.</param>
		/// <returns>Returns the EntityCollection with the request populated DealItemEntity objects</returns>
		public static EntityCollection FetchCollectionWithProductCollectionViaCubeDealItemUser(PrefetchPathElement2Collection prefetchPathToUse)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithProductCollectionViaCubeDealItemUser(prefetchPathToUse, dataAccessAdapter);
			}
		}
		
		/// <summary>Fetches the collection of the requested type and its related entities specified using the PrefetchPath. This method uses the passed in instance of the db-specific Adapter object and uses that 
		/// adapter to fetch the entity. In other words: it doesn't create a new connection to the database but uses an existing one to perform the action.</summary>
		/// <param name="prefetchPathToUse">The PrefetchPathElement (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Returns the EntityCollection with the request populated DealItemEntity objects</returns>
		public static EntityCollection FetchCollectionWithProductCollectionViaCubeDealItemUser(PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			return FetchCollectionWithProductCollectionViaCubeDealItemUser(null, prefetchPathToUse, dataAccessAdapter);
		}

		/// <summary>Fetches the Entities of type 'DealItemEntity' matching the filter, together with their related Product entities via CubeDealItemUser, using an instance created by the method, using it and after the call has succeeded, disposing it.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithProductCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithProductCollectionViaCubeDealItemUser(filterBucket, dataAccessAdapter);
			}
		}

		/// <summary>Fetches the Entities of type 'DealItemEntity' matching the filter, together with their related Product entities via CubeDealItemUser, using the specified adapter. After the call has succeeded, adapter will NOT be disposed.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithProductCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, IDataAccessAdapter dataAccessAdapter)
		{
			return FetchCollectionWithProductCollectionViaCubeDealItemUser(filterBucket, (PrefetchPathElement2Collection)null, dataAccessAdapter);
		}
		
		/// <summary>Fetches all the Entities of type 'DealItemEntity' stored in the database, using an instance created by the method, using it and after the call has succeeded, disposing it.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithProductCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithProductCollectionViaCubeDealItemUser(filterBucket, prefetchPathToUse, dataAccessAdapter);
			}
		}

		/// <summary>Fetches all the Entities of type 'DealItemEntity' stored in the database, using the specified adapter. After the call has succeeded, adapter will NOT be disposed.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithProductCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, IDataAccessAdapter dataAccessAdapter)
		{
			return FetchCollectionWithProductCollectionViaCubeDealItemUser(filterBucket, prefetchPathToUse, null, dataAccessAdapter);
		}

		/// <summary>Fetches all the Entities of type 'DealItemEntity' stored in the database, using an instance created by the method, using it and after the call has succeeded, disposing it.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="sortClauses">The actual sortclauses which should be applied during the fetch.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithProductCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses)
		{
			using(DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
			{
				return FetchCollectionWithProductCollectionViaCubeDealItemUser(filterBucket, prefetchPathToUse, sortClauses, dataAccessAdapter);
			}
		}
		
		/// <summary>Fetches all the Entities of type 'DealItemEntity' stored in the database, using the specified adapter. After the call has succeeded, adapter will NOT be disposed.</summary>
		/// <param name="filterBucket">The relationpredicatebucket used as filter. Can be null if no filter has to be used.</param>
		/// <param name="prefetchPathToUse">The PrefetchPath (in code) which describes which related entities should also be retrieved.</param>
		/// <param name="sortClauses">The actual sortclauses which should be applied during the fetch.</param>
		/// <param name="dataAccessAdapter">The Adapter to use in this fetch action. Usefull when using transactions.</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		public static EntityCollection FetchCollectionWithProductCollectionViaCubeDealItemUser(RelationPredicateBucket filterBucket, PrefetchPathElement2Collection prefetchPathToUse, ISortExpression sortClauses, IDataAccessAdapter dataAccessAdapter)
		{
			PrefetchPath2 pathToUse = new PrefetchPath2((int)EntityType.DealItemEntity);
			pathToUse.Add(PRIVEDEX.Engine.EntityClasses.DealItemEntity.PrefetchPathProductCollectionViaCubeDealItemUser);

			if(prefetchPathToUse!=null)
			{
				foreach(IPrefetchPathElement2 pathElement in prefetchPathToUse)
				{
					pathToUse.Add(pathElement);
				}
			}
			return FetchCollectionWithPrefetch(filterBucket, sortClauses, pathToUse, dataAccessAdapter);
		}

		/// <summary>Fetches a collection of DealItemEntity objects with the given filter, sort order and prefetch path, using the specified adapter.</summary>
		/// <param name="filterBucket">The filter clauses to use in the fetch query</param>
		/// <param name="sortClauses">The sortclause for the query to execute, so the resultset will be sorted accordingly</param>
		/// <param name="prefetchPathToUse">The prefetch path to use in the fetch query</param>
		/// <param name="adapter">The adapter to use when performing the action</param>
		/// <returns>Empty collection if the table is empty. Will throw an ORMQueryExecutionException if the fetch failed, with the reason why the query failed in it.</returns>
		protected static EntityCollection FetchCollectionWithPrefetch(RelationPredicateBucket filterBucket, ISortExpression sortClauses, PrefetchPath2 prefetchPathToUse, IDataAccessAdapter adapter)
		{
			EntityCollection collectionToFill = new 	EntityCollection(new DealItemEntityFactory());
			return ManagerBase.FetchCollection(collectionToFill, filterBucket, 0, sortClauses, prefetchPathToUse, adapter);
		}

		#endregion

		#endregion
	}
}
