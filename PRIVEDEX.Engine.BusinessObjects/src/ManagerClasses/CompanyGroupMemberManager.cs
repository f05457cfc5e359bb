/*
 * Wraps CompanyGroupMemberEntity persistence in static calls that each open an adapter from
 * LLBLAdapter.GetNew, build LLBLGen queries or a UnitOfWork2, and dispose the adapter before
 * returning. Every write comes in two forms. One builds and commits its own unit of work. The
 * other only queues work on the caller's unit of work and leaves the commit to the caller, so
 * several writes can be committed together. Each write runs a private hook: after queuing for add,
 * update and mark, and before queuing for delete. Reads go through private filter builders chosen
 * by a pair of flags, and every failure except in MGRExists is rethrown as a plain Exception whose
 * message names the method.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
	/// <summary>
	/// Manager class for entity CompanyGroupMemberEntity. 
	/// </summary>
	public sealed class CompanyGroupMemberManager : PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.CompanyGroupMemberManagerBase
	{ 
		#region Class Construction and Destruction
		/// <summary>
		/// Private and empty, so no instance can be created; every member is static and is reached
		/// through the type name.
		/// </summary>
		private CompanyGroupMemberManager()
		{
		}
		#endregion

		#region Public MGR Methods 	
		/// <summary>
		/// Method to add an entity to the database
		/// </summary>
		/// <param name="e">The entity that needs to be added.</param>
		public static void MGRAdd(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity e)
		{
			// Builds a fresh unit of work and queues the entity. The add hook can then queue more
			// work on the same unit. Commit runs last, so the entity and anything the hook adds
			// are written in one commit.
			try
			{
				// The adapter lives only for this call; the using block disposes it even when
				// Commit throws, and the catch below then rewraps the error.
				using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter=PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
				{
					SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 unitOfWork = new SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2();

					// Validate and add add to the unit of work.
					e.Validator = (IValidator) new PRIVEDEX.Engine.BusinessObjects.ValidatorClasses.CompanyGroupMemberValidator();
					// The true argument asks LLBLGen to refetch the entity after saving, so once
					// Commit returns, e holds the values the database set, such as a generated
					// CompanyGroupMemberID.
					unitOfWork.AddForSave(e, true);

					// Perform any additional logic in seperate method
					MGRManagerLogicOnAdd(e, ref unitOfWork);
					
					// Commit the unit of work
					unitOfWork.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{	
				// Only the prefix and the original message survive; no inner exception is
				// attached, so callers always receive a plain System.Exception whatever the
				// underlying failure was.
				throw new Exception("Failed to call MGRAdd: " + ex.Message);
			}
		}

		/// <summary>
		/// Method to add an entity to the database using a pre-existing UnitOfWork
		/// </summary>
		/// <param name="e">The entity that needs to be added.</param>
		/// <param name="unitOfWork">The UOW to be used for the save operation.</param>
		public static void MGRAdd(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity e, ref SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 unitOfWork)
		{
			// Same steps as the self-committing MGRAdd without the adapter and Commit, so nothing
			// reaches the database until the caller commits unitOfWork. The ref lets a hook
			// replace the caller's unit of work, though nothing in this class reassigns it.
			try
			{
				// Validate and add add to the unit of work.
				e.Validator = (IValidator) new PRIVEDEX.Engine.BusinessObjects.ValidatorClasses.CompanyGroupMemberValidator();
				// With refetch true, e is refreshed from the database only when the caller's
				// commit runs, not when this method returns.
				unitOfWork.AddForSave(e, true);

				// Perform any additional logic in seperate method
				MGRManagerLogicOnAdd(e, ref unitOfWork);
			}
			catch(Exception ex)
			{	
				// A failure inside the hook or AddForSave surfaces here; work queued on unitOfWork
				// before the throw is not removed, so the caller should discard the unit of work.
				throw new Exception("Failed to call MGRAdd: " + ex.Message);
			}
		}


		
		/// <summary>
		/// Method to delete a CompanyGroupMemberEntity entity.
		/// </summary>
		/// <param name="e">The entity that needs to be deleted.</param>
		public static void MGRDeleteFromDatabase(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity e)
		{
			// The delete hook runs before AddForDelete, the reverse of add and update, so anything
			// the hook queues for deletion is added to the unit of work ahead of this entity.
			try
			{
				using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter=PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
				{
					// A new unit of work per call means this delete is committed on its own, apart
					// from any other pending work.
					SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 unitOfWork = new SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2();
					
					// Perform any logic that needs to be done before the delete operation in a seperate method.
					MGRManagerLogicOnDelete(e, ref unitOfWork);

					// Add the object to the unit of work.
					unitOfWork.AddForDelete(e);

					// Commit the unit of work.
					unitOfWork.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{	
				// The message prefix names this method, so a caller can tell a delete failure from
				// a save failure, though the exception type is the same.
				throw new Exception("Failed to call MGRDeleteFromDatabase: " + ex.Message);
			}
		}


		/// <summary>
		/// Method to delete a CompanyGroupMemberEntity using an exisiting unitOfWork.
		/// </summary>
		/// <param name="e">The entity that needs to be deleted.</param>
		/// <param name="unitOfWork">The UOW to be used for the delete operation.</param>
		public static void MGRDeleteFromDatabase(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity e, ref SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 unitOfWork)
		{
			// Queues the delete on the caller's unit of work after running the hook. The row is
			// removed only when the caller commits, and e itself is not changed here.
			try
			{
				// Perform any logic that needs to be done before the delete operation in a seperate method.
				MGRManagerLogicOnDelete(e, ref unitOfWork);

				// Add the object to the unit of work.
				unitOfWork.AddForDelete(e);
			}
			catch(Exception ex)
			{	
				throw new Exception("Failed to call MGRDeleteFromDatabase: " + ex.Message);
			}
		}

		/// <summary>
		/// Method to update a CompanyGroupMemberEntity entity.
		/// </summary>
		/// <param name="e">The entity that needs to be updated.</param>

		public static void MGRUpdate(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity e)
		{
			// Reads the stored row first, then queues e for save, then hands both versions to the
			// update hook, so the hook can compare old and new values before anything is written.
			// A null e fails at the ID read and surfaces as "Failed to call MGRUpdate".
			try
			{
				using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter=PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
				{
					SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 unitOfWork = new SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2();

					// Fetch the database version of the entity.
					PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity dbEntity = MGRGetEntityWithM1Entities(e.CompanyGroupMemberID);

					// Validate and add to the unit of work.
					e.Validator = (IValidator) new PRIVEDEX.Engine.BusinessObjects.ValidatorClasses.CompanyGroupMemberValidator();
					// dbEntity is only read for the hook; the save works from e alone, with the
					// validator attached just before queuing.
					unitOfWork.AddForSave(e, true);

					// Perform any logic that is be needed in a seperate method.
					MGRManagerLogicOnUpdate(dbEntity, e, ref unitOfWork);

					// Commit the unit of work.
					unitOfWork.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{	
				// Errors from the inner fetch arrive already wrapped, so the final message nests,
				// for example "Failed to call MGRUpdate: Failed to call MGRGetEntity: ...".
				throw new Exception("Failed to call MGRUpdate: " + ex.Message);
			}
		}

		/// <summary>
		/// Method to update a CompanyGroupMemberEntity entity using an exisitng unitOfWork.
		/// </summary>
		/// <param name="e">The entity that needs to be updated.</param>
		/// <param name="unitOfWork">The UOW that should be used for the update</param>


		public static void MGRUpdate(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity e, ref SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 unitOfWork)
		{
			// The stored copy is read through a separate adapter opened by
			// MGRGetEntityWithM1Entities, not through the caller's unit of work. It therefore
			// reflects what was committed before this call, not anything still queued on
			// unitOfWork.
			try
			{
				// Fetch the database version of the entity.
				PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity dbEntity = MGRGetEntityWithM1Entities(e.CompanyGroupMemberID);
				
				// Validate and add to the unit of work.
				e.Validator = (IValidator) new PRIVEDEX.Engine.BusinessObjects.ValidatorClasses.CompanyGroupMemberValidator();
				unitOfWork.AddForSave(e, true);

				// Perform any logic that is be needed in a seperate method.
				MGRManagerLogicOnUpdate(dbEntity, e, ref unitOfWork);
			}
			catch(Exception ex)
			{	
				// The wrapper hides which step failed; the nested message from
				// MGRGetEntityWithM1Entities is the only way to tell a fetch failure from a
				// queuing failure.
				throw new Exception("Failed to call MGRUpdate: " + ex.Message);
			}
		}

		/// <summary>
		/// Method to mark a CompanyGroupMemberEntity entity as deleted / inactive.
		/// </summary>
		/// <param name="e">The entity that needs to be marked as  deleted / inactive.</param>
		public static void MGRMarkDeleted(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity e)
		{
			// Soft delete: the row stays and only its Deleted value changes. It is queued as a
			// save, not a delete, so in this class MGRDeleteFromDatabase is the only path that
			// removes rows.
			try
			{
				using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter=PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
				{
					SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 unitOfWork = new SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2();
	
					// Mark Deleted and add to the unit of work.
					e.Deleted = true;
					// Deleted is set before queuing so the saved state carries it; this path
					// attaches no validator, unlike add and update.
					unitOfWork.AddForSave(e, true);

					// Perform any logic that is be needed in a seperate method.
					MGRManagerLogicOnMarkDeleted(e, ref unitOfWork);

					// Commit the unit of work.
					unitOfWork.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{	
				throw new Exception("Failed to call MGRMarkDeleted: " + ex.Message);
			}
		}

		/// <summary>
		/// Method to mark as deleted any enity that is passed to the method using a pre existing unitOfWork.
		/// </summary>
		/// <param name="e">The entity that needs to be marked as deleted.</param>
		/// <param name="unitOfWork">The UOW to be used for the save operation.</param>
		public static void MGRMarkDeleted(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity e, ref SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 unitOfWork)
		{
			// The flag changes on e at once, but the save waits for the caller's commit; if that
			// commit never runs, e in memory says deleted while the stored row does not.
			try
			{
				// Mark Deleted and add to the unit of work.
				e.Deleted = true;
				unitOfWork.AddForSave(e, true);

				// Perform any logic that is be needed in a seperate method.
				MGRManagerLogicOnMarkDeleted(e, ref unitOfWork);
			}
			catch(Exception ex)
			{	
				throw new Exception("Failed to call MGRMarkDeleted: " + ex.Message);
			}
		}

		/// <summary>
		/// Method to mark a CompanyGroupMemberEntity entity as active.
		/// </summary>
		/// <param name="e">The entity that needs to be marked as active.</param>
		public static void MGRMarkActive(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity e)
		{
			// Mirror of MGRMarkDeleted with Deleted set to false. It brings a soft-deleted member
			// back, and the member is saved rather than re-added.
			try
			{
				using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter=PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
				{
					SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 unitOfWork = new SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2();
	
					// Mark active and add to the unit of work.
					e.Deleted = false;
					// Setting false on a member that is already active still queues a save, so the
					// hook and commit run either way.
					unitOfWork.AddForSave(e, true);

					// Perform any logic that is be needed in a seperate method.
					MGRManagerLogicOnMarkActive(e, ref unitOfWork);

					// Commit the unit of work.
					unitOfWork.Commit(adapter, true);
				}
			}
			catch(Exception ex)
			{	
				throw new Exception("Failed to call MGRMarkActive: " + ex.Message);
			}
		}

		/// <summary>
		/// Method to mark as active any enity that is passed to the method using a pre existing unitOfWork.
		/// </summary>
		/// <param name="e">The entity that needs to be marked as active.</param>
		/// <param name="unitOfWork">The UOW to be used for the save operation.</param>
		public static void MGRMarkActive(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity e, ref SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 unitOfWork)
		{
			// Same as above on the caller's unit of work. Calling this and MGRMarkDeleted on the
			// same e before one commit leaves whichever value was set last, because both change
			// the same object that the commit saves.
			try
			{
				// Mark active and add to the unit of work.
				e.Deleted = false;
				unitOfWork.AddForSave(e, true);

				// Perform any logic that is be needed in a seperate method.
				MGRManagerLogicOnMarkActive(e, ref unitOfWork);
			}
			catch(Exception ex)
			{	
				throw new Exception("Failed to call MGRMarkActive: " + ex.Message);
			}
		}

		#endregion

		#region Utility Methods
		
		/// <summary>
		/// Custom local logic to be performed when this manager is used to add an entity.
		/// </summary>
		private static void MGRManagerLogicOnAdd(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity e, ref SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 unitOfWork)
		{
			
		}

		/// <summary>
		/// Custom local logic to be performed when this manager is used to delete an entity.
		/// </summary>
		private static void MGRManagerLogicOnDelete(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity e, ref SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 unitOfWork)
		{
			
		}

		/// <summary>
		/// Custom local logic to be performed when this manager is used to update an entity.
		/// </summary>
		private static void MGRManagerLogicOnUpdate(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity dbEntity, PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity e, ref SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 unitOfWork)
		{
			
		}

		/// <summary>
		/// Custom local logic to be performed when this manager is used to make an entity as deleted + inactive.
		/// </summary>
		private static void MGRManagerLogicOnMarkDeleted(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity e, ref SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 unitOfWork)
		{
			
		}

		/// <summary>
		/// Custom local logic to be performed when this manager is used to make a entity as active.
		/// </summary>
		private static void MGRManagerLogicOnMarkActive(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity e, ref SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 unitOfWork)
		{
			
		}
		#endregion

		#region GetEntity Methods
		
		#region Single Entity Only

		/// <summary>
		/// Creates and returns a new instance of the <see cref="CompanyGroupMemberEntity">CompanyGroupMemberEntity</see> class.
		/// </summary>
		/// <returns>New instance of the class.</returns>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity MGRCreateNew()
		{
			// Builds a plain in-memory entity with no database call; nothing is stored until it is
			// passed to MGRAdd.
			try
			{
				return new PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity();
			}
			catch(Exception ex)
			{
				throw new Exception("Failed to call MGRCreateNew: " + ex.Message);
			}
		}

		    
		/// <summary>
		/// Gets a <see cref="CompanyGroupMemberEntity">CompanyGroupMemberEntity</see> instance base on the criteria specified.
		/// </summary>
		/// <param name="companyGroupMemberID">CompanyGroupMemberID</param>
		/// <returns><see cref="CompanyGroupMemberEntity">CompanyGroupMemberEntity</see> if it is found, otherwise <b>null</b></returns>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity MGRGetEntity(System.Int32 companyGroupMemberID)
		{
			// Delegates to the base-class Fetch with a short-lived adapter. Unlike
			// MGRGetEntityWithM1Entities, it passes no prefetch path.
			try
			{
				using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter=PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
				{
					return Fetch(companyGroupMemberID, adapter);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("Failed to call MGRGetEntity: " + ex.Message);
			}
		}

		/// <summary>
		/// Gets a <see cref="CompanyGroupMemberEntity">CompanyGroupMemberEntity</see> instance base on the criteria specified.
		/// </summary>
		/// <param name="companyGroupMemberID">CompanyGroupMemberID</param>
		/// <returns><see cref="CompanyGroupMemberEntity">CompanyGroupMemberEntity</see> if it is found, otherwise <b>null</b></returns>
		public static PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity MGRGetEntityWithM1Entities(System.Int32 companyGroupMemberID)
		{
			try
			{
				using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter=PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
				{
					// The prefetch path names the related CompanyGroup, so the same fetch also
					// loads the member's parent group and the caller needs no second lookup.
					PrefetchPath2 path = new PrefetchPath2(2);
					path.Add(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity.PrefetchPathCompanyGroup);
					
					// Constructing with the ID sets the key that the fetch below uses to find the
					// row.
					PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity entityToReturn =  new PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity(companyGroupMemberID);
					PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.ManagerBase.Fetch(entityToReturn, path, (IDataAccessAdapter) adapter);										
					if(entityToReturn.IsNew)
						return null;

					// MGRUpdate calls this method to read the stored copy of a member before it
					// queues a save.
					return entityToReturn;
				}
			}
			catch(Exception ex)
			{
				throw new Exception("Failed to call MGRGetEntity: " + ex.Message);
			}
		}
		#endregion

		#region GetCollection Methods Not Related To A Parent Entity

		/// <summary>
		/// Returns a collection of all the entities.
		/// </summary>
		/// <param name="sortExpression">Expression to specify the sort logic.</param>
		/// <returns>EntityCollection of type <b>CompanyGroupMemberCollection</b> if exists, otherwise null</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionAll(SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortExpression)
		{
			try
			{
				// (true, true) selects every member, deleted or not, because neither flag branch
				// in MGRGetCollectionLogic adds a predicate.
				return MGRGetCollectionLogic(true, true, sortExpression);
			}
			catch(Exception ex)
			{
				throw new Exception("Failed to call MGRGetCollectionAll: " + ex.Message);
			}		
		}

		/// <summary>
		/// Returns a collection of active entities.
		/// </summary>
		/// <param name="sortExpression">Expression to specify the sort logic.</param>
		/// <returns>EntityCollection of type <b>CompanyGroupMemberCollection</b> if exists, otherwise null</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionActive(SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortExpression)
		{
			try
			{
				// (true, false) takes the first branch in MGRGetCollectionLogic and keeps only
				// rows whose Deleted equals false.
				return MGRGetCollectionLogic(true, false, sortExpression);
			}
			catch(Exception ex)
			{
				throw new Exception("Failed to call MGRGetCollectionActive: " + ex.Message);
			}		
		}

		/// <summary>
		/// Returns a collection of deleted entities.
		/// </summary>
		/// <param name="sortExpression">Expression to specify the sort logic.</param>
		/// <returns>EntityCollection of type <b>CompanyGroupMemberCollection</b> if exists, otherwise null</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionDeleted(SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortExpression)
		{
			try
			{
				// (false, true) takes the nested branch in MGRGetCollectionLogic and keeps only
				// rows whose Deleted equals true.
				return MGRGetCollectionLogic(false, true, sortExpression);
			}
			catch(Exception ex)
			{
				throw new Exception("Failed to call MGRGetCollectionDeleted: " + ex.Message);
			}		
		}

		/// <summary>
		/// Returns a collection of entities.
		/// </summary>
		/// <param name="sortExpression">Expression to specify the sort logic.</param>
		/// <returns>EntityCollection of type <b>CompanyGroupMemberCollection</b> if exists, otherwise null</returns>
		private static PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionLogic(Boolean returnDeleted, Boolean returnActive, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortExpression)
		{
			// Each flag pair maps to a Deleted test, traced through the two ifs below: (true,
			// true) adds none, (true, false) adds Deleted = false, (false, true) adds
			// Deleted = true, and (false, false) adds none. Callers must go by this table, not
			// by the parameter names.
			try
			{
				using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter=PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
				{
					// The factory lets the collection build CompanyGroupMemberEntity instances
					// from the fetched rows.
					PRIVEDEX.Engine.HelperClasses.EntityCollection collectionToReturn = new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.CompanyGroupMemberEntityFactory());
					IRelationPredicateBucket filter = new RelationPredicateBucket();
					// Starts empty, and at most one Deleted predicate is added, because the
					// two if conditions cannot both hold.
					IPredicateExpression deletedFilter = new PredicateExpression();

					// Only the first flag set: the deleted flag has to be false
					if(returnDeleted == true && returnActive == false)
					{						
						deletedFilter.Add(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(PRIVEDEX.Engine.CompanyGroupMemberFieldIndex.Deleted, ComparisonOperator.Equal, false));
					}
					// Only the second flag set: the deleted flag has to be true
					if(returnDeleted == false)
					{						
						if(returnActive == true)
						{
							deletedFilter.Add(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(PRIVEDEX.Engine.CompanyGroupMemberFieldIndex.Deleted, ComparisonOperator.Equal, true));
						}
					}

					// For the all case the expression is still added to the bucket, but it holds
					// no predicate.
					filter.PredicateExpression.Add(deletedFilter);

					return FetchCollection(collectionToReturn, filter, 0, sortExpression, (IDataAccessAdapter) adapter);
				}
			}
			catch(Exception ex)
			{
				// The public wrappers wrap this message again, so a caller sees two prefixes, such
				// as "Failed to call MGRGetCollectionActive: Failed to call MGRGetCollectionLogic:
				// ...".
				throw new Exception("Failed to call MGRGetCollectionLogic: " + ex.Message);
			}		
		}


		#endregion

		#region GetCollection Methods Related To A Parent Entity

		/// <summary>
		/// Returns a collection of all entities which are related to the parent entity passed in.
		/// </summary>
		/// <param name="sortExpression">Expression to specify the sort logic.</param>
		/// <param name="companyGroupEntity">The parent entity.</param>
		/// <returns>EntityCollection of type <b>CompanyGroupMemberCollection</b> if exists, otherwise null</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionAll(SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortExpression, PRIVEDEX.Engine.EntityClasses.CompanyGroupEntity companyGroupEntity)
		{
			try
			{
				// Same flag pairs as the unfiltered overloads, narrowed to members whose
				// CompanyGroupID matches the group passed in.
				return MGRGetCollectionLogic(true, true, sortExpression, companyGroupEntity);
			}
			catch(Exception ex)
			{
				throw new Exception("Failed to call MGRGetCollectionAll: " + ex.Message);
			}		
		}

		/// <summary>
		/// Returns a collection of all entities which are related to the parent entity passed in.
		/// </summary>
		/// <param name="sortExpression">Expression to specify the sort logic.</param>
		/// <param name="companyGroupEntity">Entity representative of the parent entity.</param>
		/// <returns>EntityCollection of type <b>CompanyGroupMemberCollection</b> if exists, otherwise null</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionActive(SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortExpression, PRIVEDEX.Engine.EntityClasses.CompanyGroupEntity companyGroupEntity)
		{
			try
			{
				// (true, false) again selects Deleted = false, now within the given group.
				return MGRGetCollectionLogic(true, false, sortExpression, companyGroupEntity);
			}
			catch(Exception ex)
			{
				throw new Exception("Failed to call MGRGetCollectionActive: " + ex.Message);
			}		
		}

		/// <summary>
		/// Returns a collection of all entities which are related to the parent entity passed in.
		/// </summary>
		/// <param name="sortExpression">Expression to specify the sort logic.</param>
		/// <param name="companyGroupEntity">Entity representative of the parent entity.</param>
		/// <returns>EntityCollection of type <b>CompanyGroupMemberCollection</b> if exists, otherwise null</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionDeleted(SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortExpression, PRIVEDEX.Engine.EntityClasses.CompanyGroupEntity companyGroupEntity)
		{
			try
			{
				// (false, true) again selects Deleted = true, now within the given group.
				return MGRGetCollectionLogic(false, true, sortExpression, companyGroupEntity);
			}
			catch(Exception ex)
			{
				throw new Exception("Failed to call MGRGetCollectionDeleted: " + ex.Message);
			}		
		}

		/// <summary>
		/// Returns a collection of entities which are related to the parent entity passed in.
		/// </summary>
		/// <param name="sortExpression">Expression to specify the sort logic.</param>
		/// <param name="companyGroupEntity">The parent entity.</param>
		/// <returns>EntityCollection of type <b>CompanyGroupMemberCollection</b> if exists, otherwise null</returns>
		private static PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionLogic(Boolean returnDeleted, Boolean returnActive, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortExpression, PRIVEDEX.Engine.EntityClasses.CompanyGroupEntity companyGroupEntity)
		{
			// Starts with a CompanyGroupID test on the given group's ID, then adds the Deleted
			// test chosen by the flag pair. For example, (true, false) with group 7 keeps only
			// rows where CompanyGroupID = 7 AND Deleted = false.
			try
			{
				using (PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter = PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
				{
					PRIVEDEX.Engine.HelperClasses.EntityCollection collectionToReturn = new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.CompanyGroupMemberEntityFactory());
					IRelationPredicateBucket filter = new RelationPredicateBucket();

					IPredicateExpression deletedFilter = new PredicateExpression();
					// Reading companyGroupEntity here makes a null parent throw at once. Only its
					// CompanyGroupID is used, so an entity carrying just that ID is enough.
					deletedFilter.Add(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(PRIVEDEX.Engine.CompanyGroupMemberFieldIndex.CompanyGroupID, ComparisonOperator.Equal, companyGroupEntity.CompanyGroupID));

					// Only the first flag set: the deleted flag has to be false
					if(returnDeleted == true && returnActive == false)
					{						
						// AddWithAnd joins the flag test to the group test, so a row must satisfy
						// both.
						deletedFilter.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(PRIVEDEX.Engine.CompanyGroupMemberFieldIndex.Deleted, ComparisonOperator.Equal, false));
					}
					// Only the second flag set: the deleted flag has to be true
					if(returnDeleted == false)
					{						
						if(returnActive == true)
						{
							deletedFilter.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(PRIVEDEX.Engine.CompanyGroupMemberFieldIndex.Deleted, ComparisonOperator.Equal, true));
						}
					}
					// For (true, true) the bucket holds only the group test, so deleted and active
					// members of that group both come back.
					filter.PredicateExpression.Add(deletedFilter);


					return FetchCollection(collectionToReturn, filter, 0, sortExpression, (IDataAccessAdapter) adapter);									
				}
			}
			catch(Exception ex)
			{
				throw new Exception("Failed to call MGRGetCollectionLogic: " + ex.Message);
			}		
		}


		#endregion

		#region GetCollection With Prefetch  (Only applicable for entities that have child-level entities.)

		/// <summary>
		/// Returns a collection of all entities, including the related M:1 based entities.
		/// </summary>
		/// <param name="sortExpression">Expression to specify the sort logic.</param>
		/// <returns>EntityCollection of type <b>CompanyGroupMemberCollection</b> if exists, otherwise null</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionAllWithM1Entities(SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortExpression)
		{
			try
			{
				// Same flag pair as MGRGetCollectionAll, but each returned member also carries its
				// CompanyGroup.
				return MGRGetCollectionUsingPrefetchLogic(true, true, sortExpression);
			}
			catch(Exception ex)
			{
				throw new Exception("Failed to call MGRGetCollectionAllWithM1Entities: " + ex.Message);
			}			
		}

		/// <summary>
		/// Returns a collection of all entities, including the related M:1 based entities.
		/// </summary>
		/// <param name="sortExpression">Expression to specify the sort logic.</param>
		/// <returns>EntityCollection of type <b>CompanyGroupMemberCollection</b> if exists, otherwise null</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionActiveWithM1Entities(SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortExpression)
		{
			try
			{
				// (true, false) keeps Deleted = false rows and loads their groups.
				return MGRGetCollectionUsingPrefetchLogic(true, false, sortExpression);
			}
			catch(Exception ex)
			{
				throw new Exception("Failed to call MGRGetCollectionActiveWithM1Entities: " + ex.Message);
			}			
		}

		/// <summary>
		/// Returns a collection of all entities, including the related M:1 based entities.
		/// </summary>
		/// <param name="sortExpression">Expression to specify the sort logic.</param>
		/// <returns>EntityCollection of type <b>CompanyGroupMemberCollection</b> if exists, otherwise null</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionDeletedWithM1Entities(SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortExpression)
		{
			try
			{
				// (false, true) keeps Deleted = true rows and loads their groups.
				return MGRGetCollectionUsingPrefetchLogic(false, true, sortExpression);
			}
			catch(Exception ex)
			{
				throw new Exception("Failed to call MGRGetCollectionDeletedWithM1Entities: " + ex.Message);
			}			
		}

		/// <summary>
		/// Returns a collection of all entities, including the related M:1 based entities.
		/// </summary>
		/// <param name="sortExpression">Expression to specify the sort logic.</param>
		/// <returns>EntityCollection of type <b>CompanyGroupMemberCollection</b> if exists, otherwise null</returns>
		private static PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionUsingPrefetchLogic(Boolean returnDeleted, Boolean returnActive, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortExpression)
		{
			try
			{
				using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter=PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
				{
					// Two mechanisms work together here. The prefetch path loads each member's
					// CompanyGroup in the same call, and the relation added below joins
					// CompanyGroup into the main query.
					PrefetchPath2 prefetchPath = new PrefetchPath2(2);
					prefetchPath.Add(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity.PrefetchPathCompanyGroup);
				
					// Create a RelationPredicateBucket to hold relationship between entities, filters and prefetch paths	
					IRelationPredicateBucket filter = new RelationPredicateBucket();

					// Add join relation to make sure we get the M:1 entities
					filter.Relations.Add(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity.Relations.CompanyGroupEntityUsingCompanyGroupID);
				
					// Same flag table as MGRGetCollectionLogic; with at most one predicate, Add
					// here behaves the same as AddWithAnd.
					IPredicateExpression deletedFilter = new PredicateExpression();

					// Only the first flag set: the deleted flag has to be false
					if(returnDeleted == true && returnActive == false)
					{						
						deletedFilter.Add(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(PRIVEDEX.Engine.CompanyGroupMemberFieldIndex.Deleted, ComparisonOperator.Equal, false));
					}
					// Only the second flag set: the deleted flag has to be true
					if(returnDeleted == false)
					{						
						if(returnActive == true)
						{
							deletedFilter.Add(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(PRIVEDEX.Engine.CompanyGroupMemberFieldIndex.Deleted, ComparisonOperator.Equal, true));
						}
					}

					filter.PredicateExpression.Add(deletedFilter);
					
					// The cast always succeeds because filter was created as a
					// RelationPredicateBucket above.
					return FetchCollectionWithPrefetch((RelationPredicateBucket) filter, sortExpression, prefetchPath, adapter);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("Failed to call MGRGetCollectionUsingPrefetchLogic: " + ex.Message);
			}
		}	
		
		
		/// <summary>
		/// Returns a collection of all entities, including the related M:1 based entities, which are related to the parent entity passed in.
		/// </summary>
		/// <param name="sortExpression">Expression to specify the sort logic.</param>
		/// <param name="companyGroupEntity">Entity representative of the parent entity.</param>
		/// <returns>EntityCollection of type <b>CompanyGroupMemberCollection</b> if exists, otherwise null</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionAllWithM1Entities(SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortExpression, PRIVEDEX.Engine.EntityClasses.CompanyGroupEntity companyGroupEntity)
		{
			try
			{
				// Every member of the group, deleted or not, with its CompanyGroup loaded.
				return MGRGetCollectionUsingPrefetchLogic(true, true, sortExpression, companyGroupEntity);
			}
			catch(Exception ex)
			{
				throw new Exception("Failed to call MGRGetCollectionAllWithM1Entities: " + ex.Message);
			}			
		}


		/// <summary>
		/// Returns a collection of all entities, including the related M:1 based entities, which are related to the parent entity passed in.
		/// </summary>
		/// <param name="sortExpression">Expression to specify the sort logic.</param>
		/// <param name="companyGroupEntity">Entity representative of the parent entity.</param>
		/// <returns>EntityCollection of type <b>CompanyGroupMemberCollection</b> if exists, otherwise null</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionActiveWithM1Entities(SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortExpression, PRIVEDEX.Engine.EntityClasses.CompanyGroupEntity companyGroupEntity)
		{
			try
			{
				// Active members of the group only, with their CompanyGroup loaded.
				return MGRGetCollectionUsingPrefetchLogic(true, false, sortExpression, companyGroupEntity);
			}
			catch(Exception ex)
			{
				throw new Exception("Failed to call MGRGetCollectionActiveWithM1Entities: " + ex.Message);
			}			
		}

		/// <summary>
		/// Returns a collection of all entities, including the related M:1 based entities, which are related to the parent entity passed in.
		/// </summary>
		/// <param name="sortExpression">Expression to specify the sort logic.</param>
		/// <param name="companyGroupEntity">Entity representative of the parent entity.</param>
		/// <returns>EntityCollection of type <b>CompanyGroupMemberCollection</b> if exists, otherwise null</returns>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionDeletedWithM1Entities(SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortExpression, PRIVEDEX.Engine.EntityClasses.CompanyGroupEntity companyGroupEntity)
		{
			try
			{
				// Soft-deleted members of the group only, with their CompanyGroup loaded.
				return MGRGetCollectionUsingPrefetchLogic(false, true, sortExpression, companyGroupEntity);
			}
			catch(Exception ex)
			{
				throw new Exception("Failed to call MGRGetCollectionDeletedWithM1Entities: " + ex.Message);
			}			
		}

		/// <summary>
		/// Returns a collection of all entities, including the related M:1 based entities, which are related to the parent entity passed in.
		/// </summary>
		/// <param name="sortExpression">Expression to specify the sort logic.</param>
		/// <param name="companyGroupEntity">Entity representative of the parent entity.</param>
		/// <returns>EntityCollection of type <b>CompanyGroupMemberCollection</b> if exists, otherwise null</returns>
		private static PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionUsingPrefetchLogic(Boolean returnDeleted, Boolean returnActive, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortExpression, PRIVEDEX.Engine.EntityClasses.CompanyGroupEntity companyGroupEntity)
		{
			try
			{
				using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter=PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
				{
					PrefetchPath2 prefetchPath = new PrefetchPath2(2);
					prefetchPath.Add(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity.PrefetchPathCompanyGroup);
				
					// Create a RelationPredicateBucket to hold relationship between entities, filters and prefetch paths	
					IRelationPredicateBucket filter = new RelationPredicateBucket();

					// Add join relation to make sure we get the M:1 entities
					filter.Relations.Add(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity.Relations.CompanyGroupEntityUsingCompanyGroupID);
					
					IPredicateExpression deletedFilter = new PredicateExpression();
					// As in the non-prefetch overload, a null companyGroupEntity throws here, and
					// the error reaches the caller under two "Failed to call" prefixes.
					deletedFilter.Add(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(PRIVEDEX.Engine.CompanyGroupMemberFieldIndex.CompanyGroupID, ComparisonOperator.Equal, companyGroupEntity.CompanyGroupID));

					// Only the first flag set: the deleted flag has to be false
					if(returnDeleted == true && returnActive == false)
					{						
						// The flag test is ANDed onto the group test, so for group 7 with (false,
						// true) the query keeps only CompanyGroupID = 7 AND Deleted = true.
						deletedFilter.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(PRIVEDEX.Engine.CompanyGroupMemberFieldIndex.Deleted, ComparisonOperator.Equal, false));
					}
					// Only the second flag set: the deleted flag has to be true
					if(returnDeleted == false)
					{						
						if(returnActive == true)
						{
							deletedFilter.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(PRIVEDEX.Engine.CompanyGroupMemberFieldIndex.Deleted, ComparisonOperator.Equal, true));
						}
					}

					filter.PredicateExpression.Add(deletedFilter);
					
					// The join relation and the prefetch path both travel with this call, so
					// filtering and loading of the parent happen in one fetch request.
					return FetchCollectionWithPrefetch((RelationPredicateBucket) filter, sortExpression, prefetchPath, adapter);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("Failed to call MGRGetCollectionUsingPrefetchLogic: " + ex.Message);
			}			
		}
		#endregion
		
		#endregion
		
		#region Group Member Lookup Methods

		/// <summary>
		/// Runs two lookups by unique key: the group by its name, then the member by that group's
		/// ID together with the member name. A group name with no match returns false without the
		/// second lookup, whatever memberName is. This method has no try/catch, so fetch errors
		/// reach the caller unwrapped, and it makes no Deleted test.
		/// </summary>
		public static bool MGRExists(string memberName, string groupName)
		{
			PRIVEDEX.Engine.EntityClasses.CompanyGroupEntity group = PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.CompanyGroupManagerBase.FetchUsingUniqueConstraintName(groupName);

			if (group == null) { return false; }

			// The member is looked up by name within one group's ID, so a name that exists only in
			// another group gives false.
			PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity member = PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.CompanyGroupMemberManagerBase.FetchUsingUniqueConstraintCompanyGroupIDName(group.CompanyGroupID, memberName);

			if (member != null) { return true; }
			
			return false;
		}

		/// <summary>
		/// Returns only the active members of one group, without loading the group entity. It takes
		/// a bare ID rather than a CompanyGroupEntity, so the caller does not need to load the
		/// parent first.
		/// </summary>
		public static PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionForGroup(int CompanyGroupID, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortExpression)
		{
			try
			{
				using(PRIVEDEX.Engine.DatabaseSpecific.DataAccessAdapter adapter=PRIVEDEX.Engine.BusinessObjects.Utilities.LLBLAdapter.GetNew())
				{
					PRIVEDEX.Engine.HelperClasses.EntityCollection collectionToReturn = new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.CompanyGroupMemberEntityFactory());
					IRelationPredicateBucket filter = new RelationPredicateBucket();
					IPredicateExpression deletedFilter = new PredicateExpression();
					// Fixed to Deleted = false, with no flag pair, so this method never
					// returns soft-deleted members.
					deletedFilter.Add(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(PRIVEDEX.Engine.CompanyGroupMemberFieldIndex.Deleted, ComparisonOperator.Equal, false));
					// The group test is ANDed onto the active test; for ID 7 the query keeps only
					// rows where Deleted = false AND CompanyGroupID = 7.
					deletedFilter.AddWithAnd(PRIVEDEX.Engine.FactoryClasses.PredicateFactory.CompareValue(PRIVEDEX.Engine.CompanyGroupMemberFieldIndex.CompanyGroupID, ComparisonOperator.Equal, CompanyGroupID));

					filter.PredicateExpression.Add(deletedFilter);

					// An ID that matches no group gives an empty collection from the same query;
					// no separate existence check is made.
					return FetchCollection(collectionToReturn, filter, 0, sortExpression, (IDataAccessAdapter) adapter);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("Failed to call MGRGetCollectionLogic: " + ex.Message);
			}
		}
		#endregion
	}
}
