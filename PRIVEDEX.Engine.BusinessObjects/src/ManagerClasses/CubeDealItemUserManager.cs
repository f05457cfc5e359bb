/*
 * Adds, updates, hard-deletes, soft-deletes and reactivates CubeDealItemUser records, and reads
 * them singly or as filtered, sorted collections. Each write comes in two overloads: one opens its
 * own adapter and UnitOfWork2 and commits at once, and one only queues actions into a unit of work
 * the caller passes in, which the caller must later commit. Reads open a short-lived adapter per
 * call, and the collection methods funnel into private helpers that turn two flags into a
 * predicate on the Deleted column. Every method catches any exception and rethrows a plain
 * Exception whose message is prefixed with "@ Engine @ Error in" and the method name.
 */
using System;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses;
using PRIVEDEX.Engine.BusinessObjects.Utilities;
using PRIVEDEX.Engine.BusinessObjects.ValidatorClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
	/// <summary>
	/// manager class for entity CubeDealItemUserEntity. Custom business code is implemeneted in this class. 
	/// </summary> 
	public sealed partial class CubeDealItemUserManager : CubeDealItemUserManagerBase
	{
		#region	Constructors

		/// <summary> standard constructor, initializes datamembers and members. </summary>
		CubeDealItemUserManager()
		{
		}

		#endregion

		#region Business methods
		
		/// <summary> Adds a new entity to the persistant storage (TRANSACTION).</summary>
		/// <param name="e">The entity to add.</param>
		public static void MGRAdd(CubeDealItemUserEntity e)
		{
			// Any failure inside, including a failed commit, is rethrown as a new plain Exception
			// that carries only the original message, so callers cannot catch it by its original
			// type.
			try
			{
				// The adapter is disposed when the using block ends, after the commit, so the
				// transaction is finished before the connection is released.
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
                    // A fresh unit of work collects the save of the entity and any related actions
                    // so they are committed together.
                    UnitOfWork2 unitOfWork = new UnitOfWork2();

					// The validator is attached before the entity is queued, so it is in place
					// when the unit of work saves the entity.
					e.Validator = new CubeDealItemUserValidator();
					// The second argument asks the unit of work to refetch the entity after
					// saving, so values set by the database are read back into the caller's
					// object.
					unitOfWork.AddForSave(e, true);

					// Related-data actions are queued after the entity itself, in the same unit of
					// work, so they commit or fail together with it.
					UpdateRelatedData(e, ref unitOfWork);				//	update data of fk relations in entity <e>

                    // Passing true lets the unit of work commit the transaction itself once all
                    // queued actions succeed.
                    unitOfWork.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{
                // The new exception's message names this overload and the original message.
                throw new Exception("@ Engine @ Error in " + "CubeDealItemUserManager.MGRAdd" + " : " + ex.Message);


			}
		}

		/// <summary> Adds a new entity to the persistant storage.</summary>
		/// <param name="e">The entity to add.</param>
		/// <param name="unitOfWork">The unit of work the actions are added to.</param>
        public static void MGRAdd(CubeDealItemUserEntity e, ref UnitOfWork2 unitOfWork)
		{
			// Nothing is written here: the entity only becomes persistent when the caller commits
			// the unit of work passed by reference.
			try
			{
				// The validator is set here as in the committing overload, so entities added
				// either way are checked the same way on save.
				e.Validator = new CubeDealItemUserValidator();
				// Refetch is requested as in the committing overload; it takes effect only when
				// the caller commits.
				unitOfWork.AddForSave(e, true);

				UpdateRelatedData(e, ref unitOfWork);				//	update data of fk relations in entity <e>
			}
			catch(Exception ex)
			{
                throw new Exception("@ Engine @ Error in " + "CubeDealItemUserManager.MGRAdd" + " : " + ex.Message);


			}
		}

		/// <summary> Deletes the entity from the database (TRANSACTION). </summary>
		/// <param name="e">The entity to delete.</param>
		public static void MGRDeleteFromDatabase(CubeDealItemUserEntity e)
		{
			try
			{
				// One adapter serves the whole delete so the related deletes and the entity delete
				// share a single transaction.
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
                    UnitOfWork2 unitOfWork = new UnitOfWork2();

					// Related data is queued for deletion before the entity, so dependents come
					// ahead of the row they reference.
					DeleteRelatedData(e, ref unitOfWork);				//	delete data of fk relations in entity <e>

					// This removes the row itself; compare MGRMarkDeleted, which keeps the row and
					// only sets its Deleted flag.
					unitOfWork.AddForDelete(e);

                    // Commit runs all queued deletes; if one fails the transaction is not
                    // committed and the error surfaces through the catch below.
                    unitOfWork.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{
                throw new Exception("@ Engine @ Error in " + "CubeDealItemUserManager.MGRDeleteFromDatabase" + " : " + ex.Message);


			}
		}
		
		/// <summary> Deletes the entity from the database. </summary>
		/// <param name="e">The entity to delete.</param>
		/// <param name="unitOfWork">The unit of work the actions are added to.</param>
        public static void MGRDeleteFromDatabase(CubeDealItemUserEntity e, ref UnitOfWork2 unitOfWork)
		{
			try
			{
				// The order matches the committing overload: dependents first, then the entity,
				// all held until the caller commits.
				DeleteRelatedData(e, ref unitOfWork);				//	delete data of fk relations in entity <e>

				unitOfWork.AddForDelete(e);
			}
			catch(Exception ex)
			{
                throw new Exception("@ Engine @ Error in " + "CubeDealItemUserManager.MGRDeleteFromDatabase" + " : " + ex.Message);


			}
		}

		/// <summary> Updates the existing entity (TRANSACTION).</summary>
		/// <param name="e">The entity to update.</param>
		public static void MGRUpdate(CubeDealItemUserEntity e)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					UnitOfWork2 unitOfWork = new UnitOfWork2();

                    // The stored record is read by its key before the save is queued, so the copy
                    // holds the database state before this change. The read uses its own adapter,
                    // not the one of this transaction.
                    CubeDealItemUserEntity clone = MGRGetEntityWithM1Entities(e.CubeDealItemUserID);

					// A new validator replaces any earlier one, so the update is checked by the
					// same rules as an add.
					e.Validator = new CubeDealItemUserValidator();

					// Saving an entity that was fetched earlier updates its row rather than
					// inserting a new one.
					unitOfWork.AddForSave(e, true);

					// The stored copy and the edited entity are both handed over so related rows
					// can be compared against the earlier state.
					UpdateRelatedData(clone, e, ref unitOfWork);				//	update data of fk relations in entity <e>

					// The entity save and any related updates commit together.
					unitOfWork.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{
                throw new Exception("@ Engine @ Error in " + "CubeDealItemUserManager.MGRUpdate" + " : " + ex.Message);


			}
		}
		
		/// <summary> Updates the existing entity.</summary>
		/// <param name="e">The entity to update.</param>
		/// <param name="unitOfWork">The unit of work the actions are added to.</param>
        public static void MGRUpdate(CubeDealItemUserEntity e, ref UnitOfWork2 unitOfWork)
		{
			try
			{
				// As in the committing overload, this read happens at once through a separate
				// adapter, while the save waits for the caller's commit.
				CubeDealItemUserEntity clone = MGRGetEntityWithM1Entities(e.CubeDealItemUserID);

				e.Validator = new CubeDealItemUserValidator();

				// Queued only; the caller must commit for the update to reach the database.
				unitOfWork.AddForSave(e, true);

				UpdateRelatedData(clone, e, ref unitOfWork);				//	update data of fk relations in entity <e>
			}
			catch(Exception ex)
			{
                throw new Exception("@ Engine @ Error in " + "CubeDealItemUserManager.MGRUpdate" + " : " + ex.Message);


			}
		}

		/// <summary> Marks deleted entity in the persistant storage (TRANSACTION).</summary>
		/// <param name="e">The entity to mark deleted.</param>
		public static void MGRMarkDeleted(CubeDealItemUserEntity e)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
                    UnitOfWork2 unitOfWork = new UnitOfWork2();
					// Soft delete: the row stays in the database and only the Deleted flag is set,
					// so MGRGetCollectionActive stops returning it and MGRGetCollectionDeleted
					// starts returning it.
					e.Deleted = true;
					// No validator is assigned here, so the entity is saved with whatever
					// validator it already carries.
					unitOfWork.AddForSave(e, true);

					// Related data is marked after the entity is queued, inside the same
					// transaction.
					RecursivelyMarkDeletedRelatedData(e, ref unitOfWork);			//	delete data of fk relations in entity <e>

                    unitOfWork.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{
                throw new Exception("@ Engine @ Error in " + "CubeDealItemUserManager.MGRMarkDeleted" + " : " + ex.Message);


			}
		}

		/// <summary> Marks deleted entity in the persistant storage.</summary>
		/// <param name="e">The entity to mark deleted.</param>
		/// <param name="unitOfWork">The unit of work the actions are added to.</param>
        public static void MGRMarkDeleted(CubeDealItemUserEntity e, ref UnitOfWork2 unitOfWork)
		{
			try
			{
				// The flag is changed in memory at once, even though the database changes only
				// when the caller commits.
				e.Deleted = true;
				unitOfWork.AddForSave(e, true);

				RecursivelyMarkDeletedRelatedData(e, ref unitOfWork);			//	delete data of fk relations in entity <e>
			}
			catch(Exception ex)
			{
                throw new Exception("@ Engine @ Error in " + "CubeDealItemUserManager.MGRMarkDeleted" + " : " + ex.Message);


			}
		}

		/// <summary> mark entity in the persistant storage as NOT deleted (TRANSACTION).</summary>
		/// <param name="e">The entity to save.</param>
		public static void MGRMarkActive(CubeDealItemUserEntity e)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
                    UnitOfWork2 unitOfWork = new UnitOfWork2();
					// Reverses MGRMarkDeleted: clearing the flag makes the record appear again in
					// the active collections.
					e.Deleted = false;
					unitOfWork.AddForSave(e, true);

					RecursivelyMarkActiveRelatedData(e, ref unitOfWork);			//	activate data of fk relations in entity <e>

                    unitOfWork.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{
                throw new Exception("@ Engine @ Error in " + "CubeDealItemUserManager.MGRMarkActive" + " : " + ex.Message);


			}
		}

		/// <summary> mark entity in the persistant storage as NOT deleted.</summary>
		/// <param name="e">The entity to save.</param>
		/// <param name="unitOfWork">The unit of work the actions are added to.</param>
        public static void MGRMarkActive(CubeDealItemUserEntity e, ref UnitOfWork2 unitOfWork)
		{
			try
			{
				// Like MGRMarkDeleted with a caller's unit of work, the flag changes now and the
				// row changes on the caller's commit.
				e.Deleted = false;
				unitOfWork.AddForSave(e, true);

				RecursivelyMarkActiveRelatedData(e, ref unitOfWork);			//	activate data of fk relations in entity <e>
			}
			catch(Exception ex)
			{
                throw new Exception("@ Engine @ Error in " + "CubeDealItemUserManager.MGRMarkActive" + " : " + ex.Message);


			}
		}

		#region Class Member Methods

		/// <summary> Updates data in related tables to this entity object. </summary>
		/// <param name="e">The entity to use for adding the data</param>
		/// <param name="unitOfWork">The unit of work the actions are added to.</param>
        private static void UpdateRelatedData(CubeDealItemUserEntity e, ref UnitOfWork2 unitOfWork)
		{
		}

		/// <summary> Deletes all related data from the persistant storage related to this entity which has this entity as
		/// a target of an FK relation declared in a sub type. </summary>
		/// <param name="e">The entity to use for the action.</param>
		/// <param name="unitOfWork">The unit of work the actions are added to.</param>
        private static void DeleteRelatedData(CubeDealItemUserEntity e, ref UnitOfWork2 unitOfWork)
		{
		}

		/// <summary> Updates data in related tables on the persistant storage. Foreign key fields of old entity object
		/// are updated with the new entity object, which is read from the database.  </summary>
		/// <param name="e">The entity to use for the action.</param>
		/// <param name="oldEntity">The old entity.</param>
		/// <param name="unitOfWork">The unit of work the actions are added to.</param>
        private static void UpdateRelatedData(CubeDealItemUserEntity e, CubeDealItemUserEntity oldEntity, ref UnitOfWork2 unitOfWork)
		{
		}

		/// <summary> Recursively marks all depending and related data of this entity object, as deleted
		/// in the database.</summary>
		/// <param name="e">The entity to use for the action.</param>
		/// <param name="unitOfWork">The unit of work the actions are added to.</param>
        private static void RecursivelyMarkDeletedRelatedData(CubeDealItemUserEntity e, ref UnitOfWork2 unitOfWork)
		{
		}

		/// <summary> Recursively marks all depending and related data of this entity object, as NOT deleted
		/// in the database.</summary>
		/// <param name="e">The entity to use for the action.</param>
		/// <param name="unitOfWork">The unit of work the actions are added to.</param>
        private static void RecursivelyMarkActiveRelatedData(CubeDealItemUserEntity e, ref UnitOfWork2 unitOfWork)
		{
		}

		#endregion    
        
		#endregion

		#region MGR Methods

		/// <summary> creates a new instance of CubeDealItemUserEntity. </summary>
		/// <returns>Indirect reference to new CubeDealItemUserEntity instance.</returns>
		public static CubeDealItemUserEntity MGRCreateNew()
		{
			try
			{
				// The entity is new and unsaved; a caller typically fills its fields and passes it
				// to MGRAdd.
				return new CubeDealItemUserEntity();
			}
			catch(Exception ex)
			{
                throw new Exception("@ Engine @ Error in " + "CubeDealItemUserManager.MGRCreateNew" + " : " + ex.Message);


			}
		}

		/// <summary> Gets a single new instance of CubeDealItemUserEntity, using the given PK. </summary>
		/// <param name="e">The PK of the entity to fetch.</param>
		/// <returns>Indirect reference to a new instance of CubeDealItemUserEntity; null if entity not present in the database.</returns>
		public static CubeDealItemUserEntity MGRGetEntity(int e)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// The adapter is used only for this one fetch and is disposed on return; the
					// returned entity stays usable afterwards.
					return CubeDealItemUserManagerBase.Fetch(e, adapter);
				}
			}
			catch(Exception ex)
			{
                throw new Exception("@ Engine @ Error in " + "CubeDealItemUserManager.MGRGetEntity" + " : " + ex.Message);


			}
		}
        

        /// <summary> Gets a single new instance of CubeDealItemUserEntity, using the given PK, and performs
        /// a prefetch of all M:1 connected entities.</summary>
        /// <param name="e">The PK of the entity to fetch.</param>
        /// <returns>Indirect reference to a new instance of CubeDealItemUserEntity.</returns>
        public static CubeDealItemUserEntity MGRGetEntityWithM1Entities(int e)
        {
            try
            {
                using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                {
                    // The path is rooted at the CubeDealItemUser entity type, and each Add below
                    // loads one many-to-one related entity into the result in the same fetch.
                    PrefetchPath2 path = new PrefetchPath2((int)EntityType.CubeDealItemUserEntity);
					path.Add(CubeDealItemUserEntity.PrefetchPathDealItem);
                    path.Add(CubeDealItemUserEntity.PrefetchPathDeal);
                    path.Add(CubeDealItemUserEntity.PrefetchPathCompany);
					path.Add(CubeDealItemUserEntity.PrefetchPathProduct);
                    
					// The entity is built with only its primary key set, and the fetch then fills
					// its fields and the prefetched related entities.
					CubeDealItemUserEntity entity = new CubeDealItemUserEntity(e);
					ManagerBase.Fetch(entity, path, adapter);
					return entity;
                }
            }
            catch (Exception ex)
            {
                // Unlike the other methods, the wrapped message names "GetEntity" rather than this
                // method's own name.
                throw new Exception("@ Engine @ Error in " + "GetEntity" + " : " + ex.Message);
            }
        }

		/// <summary> Gets all present entities. </summary>
		public static EntityCollection MGRGetCollectionAll(ISortExpression sort)
		{
			try
			{
				// Both flags true means no Deleted filter, so rows are returned whatever their
				// Deleted value.
				return GetCollectionHelper(true, true, sort);
			}
			catch(Exception ex)
			{
                throw new Exception("@ Engine @ Error in " + "CubeDealItemUserManager.MGRGetCollectionAll" + " : " + ex.Message);


			}
		}

		/// <summary> Gets all non deleted entities. </summary>
		public static EntityCollection MGRGetCollectionActive(ISortExpression sort)
		{
			try
			{
				// getActive true and getDeleted false adds the filter Deleted = false.
				return GetCollectionHelper(true, false, sort);
			}
			catch(Exception ex)
			{
                throw new Exception("@ Engine @ Error in " + "CubeDealItemUserManager.MGRGetCollectionActive" + " : " + ex.Message);


			}
		}

		/// <summary>Gets all entities marked deleted.</summary>
		public static EntityCollection MGRGetCollectionDeleted(ISortExpression sort)
		{
			try
			{
				// getActive false and getDeleted true adds the filter Deleted = true.
				return GetCollectionHelper(false, true, sort);
			}
			catch(Exception ex)
			{
                throw new Exception("@ Engine @ Error in " + "CubeDealItemUserManager.MGRGetCollectionDeleted" + " : " + ex.Message);


			}
		}

		/// <summary> Helper method for the GetCollection* methods.</summary>
		/// <param name="getActive">if true it'll return active (non-deleted) entities </param>
		/// <param name="getDeleted">if true it'll return deleted entities</param>
		private static EntityCollection GetCollectionHelper(bool getActive, bool getDeleted, ISortExpression sort)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// The factory tells the collection to build CubeDealItemUser entities from the
					// fetched rows.
					EntityCollection entityCollection = new EntityCollection(new CubeDealItemUserEntityFactory());
					IRelationPredicateBucket filter = new RelationPredicateBucket();
					IPredicateExpression andGroup = new PredicateExpression();
					// Flag table traced: (true, false) gives Deleted = false; (false, true) gives
					// Deleted = true, added below; (true, true) and (false, false) add nothing, so
					// all rows are returned.
					if(getActive && !getDeleted)
					{
						andGroup.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
					}
					// This branch and the one above are mutually exclusive, so at most one Deleted
					// predicate is ever added.
					if(!getActive)
					{
						if(getDeleted)
						{
							andGroup.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, true));
						}
					}
					// An empty group is still added when neither branch matched; the fetch is then
					// unfiltered.
					filter.PredicateExpression.Add(andGroup);

					// The caller's sort expression is passed through unchanged, together with the
					// row filter and 0.
					return ManagerBase.FetchCollection(entityCollection, filter, 0, sort, adapter);
				}
			}
			catch(Exception ex)
			{
                throw new Exception("@ Engine @ Error in " + "CubeDealItemUserManager.GetCollection" + " : " + ex.Message);


			}
		}
		
		/// <summary> Gets all present entities. </summary>
		public static EntityCollection MGRGetCollectionAll(ISortExpression sort, DealItemEntity e)
		{
			try
			{
				// Same flag meaning as the unfiltered overloads, but limited to records of the
				// given deal item.
				return GetCollectionHelper(true, true, sort, e);
			}
			catch(Exception ex)
			{
                throw new Exception("@ Engine @ Error in " + "CubeDealItemUserManager.MGRGetCollectionAll" + " : " + ex.Message);


			}
		}

		/// <summary> Gets all non deleted entities. </summary>
		public static EntityCollection MGRGetCollectionActive(ISortExpression sort, DealItemEntity e)
		{
			try
			{
				return GetCollectionHelper(true, false, sort, e);
			}
			catch(Exception ex)
			{
                throw new Exception("@ Engine @ Error in " + "CubeDealItemUserManager.MGRGetCollectionActive" + " : " + ex.Message);


			}
		}

		/// <summary>Gets all entities marked deleted.</summary>
		public static EntityCollection MGRGetCollectionDeleted(ISortExpression sort, DealItemEntity e)
		{
			try
			{
				return GetCollectionHelper(false, true, sort, e);
			}
			catch(Exception ex)
			{
                throw new Exception("@ Engine @ Error in " + "CubeDealItemUserManager.MGRGetCollectionDeleted" + " : " + ex.Message);


			}
		}

		/// <summary> Helper method for the GetCollection* methods.</summary>
		/// <param name="getActive">if true it'll return active (non-deleted) entities </param>
		/// <param name="getDeleted">if true it'll return deleted entities</param>
		private static EntityCollection GetCollectionHelper(bool getActive, bool getDeleted, ISortExpression sort, DealItemEntity e)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					EntityCollection entityCollection = new EntityCollection(new CubeDealItemUserEntityFactory());
					IRelationPredicateBucket filter = new RelationPredicateBucket();
					IPredicateExpression andGroup = new PredicateExpression();
					// The DealItemID predicate is always present, so even the "all" variant
					// returns only the records of this deal item; a null deal item fails here and
					// is rethrown by the catch.
					andGroup.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealItemID, ComparisonOperator.Equal, e.DealItemID));
					// The Deleted predicates are joined with AND, so a row must match both the
					// deal item and the Deleted value. Example: (true, false) gives DealItemID =
					// e.DealItemID AND Deleted = false.
					if(getActive && !getDeleted)
					{
						andGroup.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
					}
					if(!getActive)
					{
						if(getDeleted)
						{
							andGroup.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, true));
						}
					}
					// The group always holds at least the DealItemID predicate, so this fetch is
					// never unfiltered.
					filter.PredicateExpression.Add(andGroup);

					return ManagerBase.FetchCollection(entityCollection, filter, 0, sort, adapter);
				}
			}
			catch(Exception ex)
			{
                // Failures in both helper overloads share the message prefix
                // "CubeDealItemUserManager.GetCollection", so the text does not tell which
                // overload failed.
                throw new Exception("@ Engine @ Error in " + "CubeDealItemUserManager.GetCollection" + " : " + ex.Message);


			}
		}
		
		/// <summary> Gets all present entities. </summary>
		public static EntityCollection MGRGetCollectionAll(ISortExpression sort, DealEntity e)
		{
			try
			{
				// Forwards to the MGRGetCollection overload that takes a DealEntity, with both
				// flags true.
				return MGRGetCollection(true, true, sort, e);
			}
			catch(Exception ex)
			{
                throw new Exception("@ Engine @ Error in " + "CubeDealItemUserManager.MGRGetCollectionAll" + " : " + ex.Message);


			}
		}

		/// <summary> Gets all non deleted entities. </summary>
		public static EntityCollection MGRGetCollectionActive(ISortExpression sort, DealEntity e)
		{
			try
			{
				// Forwards to the DealEntity helper overload with isActive true and isDeleted
				// false.
				return MGRGetCollection(true, false, sort, e);
			}
			catch(Exception ex)
			{
                throw new Exception("@ Engine @ Error in " + "CubeDealItemUserManager.MGRGetCollectionActive" + " : " + ex.Message);


			}
		}
        #endregion

	}
}
