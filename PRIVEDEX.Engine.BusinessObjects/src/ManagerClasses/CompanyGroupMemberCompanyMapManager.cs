/*
 * Saves, soft-deletes, restores, deletes and lists the rows that link a company group member to a
 * company, using LLBLGen adapters, units of work and predicate buckets. Every write comes in two
 * forms. One form opens its own adapter and unit of work and commits at once. The other only
 * queues work on a unit the caller passes in, so several changes can share one transaction that
 * the caller commits. Writes attach a validator, queue the entity and hand the unit to a private
 * hook that may queue more work, while reads build a filter from a company or group member id and
 * the Deleted flag, optionally joining and prefetching both linked records. Every failure is
 * rethrown as a plain System.Exception whose message wraps the original text.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.RelationClasses;
using PRIVEDEX.Engine.BusinessObjects.ValidatorClasses;
using PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses;
using PRIVEDEX.Engine.BusinessObjects.Utilities;
namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
	/// <summary>
	/// Manager class for the CompanyGroupMemberCompanyMapEntity Entity. All logic concerning the management of the entity and its related entities is coded here.
	/// <br/><br/>
	/// Type description / old type description: CompanyGroupMembers mapped 1 - X to a given company. Only one CompanyGroupMember per CompanyID is allowed
	/// </summary>
	public sealed class CompanyGroupMemberCompanyMapManager : CompanyGroupMemberCompanyMapManagerBase
	{
		#region	Constructors
		/// <summary>
		/// Private constructor: every member is static, so the class is never instantiated; callers
		/// use the static methods, which in turn use the static fetch helpers of the base class and
		/// ManagerBase.
		/// </summary>
		private CompanyGroupMemberCompanyMapManager()
		{
		}
		#endregion

		#region	Manager class specific methods


		#region MGRAdd methods

		/// <summary> Adds an entity object to the database. Auto transacted. </summary>
		/// <param name="MGREntityToAdd">Entity object to save.</param>
		/// <exception cref="System.Exception">Thrown when this method fails. The exception message will contain the actual error text.</exception>
		public static void MGRAdd(CompanyGroupMemberCompanyMapEntity MGREntityToAdd)
		{
			// Failures in opening the adapter, validating, queuing or committing all land in the
			// catch below, so callers only ever see a System.Exception, never the ORM's own
			// exception type.
			try
			{
				// The adapter is disposed when the using block ends, which closes its connection
				// whether the commit succeeded or threw.
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// A fresh unit of work is local to this call, so nothing queued here mixes
					// with work of any other caller; use the ref overload to share one unit across
					// several changes.
					UnitOfWork2 unit = new UnitOfWork2();
					
					// The validator is attached before the entity is queued so that the save run
					// by Commit applies its checks; a failing check surfaces through the catch
					// like any other error.
					MGREntityToAdd.Validator = new CompanyGroupMemberCompanyMapValidator();
					unit.AddForSave(MGREntityToAdd, true);			// true for recursive save


					// Call MGRAddBusinessLogic method that does the actual business logic. This method call doesn't commit the unit of work.
					MGRAddBusinessLogic(MGREntityToAdd, ref unit);		


					// Execute database action(s)
					unit.Commit(adapter, true);		// true for saving all changes
				}
			}
			catch(Exception ex)
			{
				// Only the message text of the caught exception is copied into the new one; its
				// type, inner exception and stack trace are not carried along, so callers can tell
				// errors apart only by this string.
				throw new System.Exception("Error while saving Entity with manager to database.\r\nOriginal message: " + ex.Message);
			}
		}


		/// <summary> Adds an entity object to the database.</summary>
		/// <param name="MGREntityToAdd">Entity object to save.</param>
		/// <param name="MGRUnitOfWork">The unitOfWork object to use in the transaction.</param>
		/// <exception cref="System.Exception">Thrown when this method fails. The exception message will contain the actual error text.</exception>
		public static void MGRAdd(CompanyGroupMemberCompanyMapEntity MGREntityToAdd, ref UnitOfWork2 MGRUnitOfWork)
		{
			// This overload writes nothing itself: it only queues the save and the hook's work on
			// the caller's unit, and nothing reaches the database until the caller commits that
			// unit with its own adapter.
			try
			{
				// Same validator as the auto-transacted form, so a save committed later by the
				// caller runs the same checks as MGRAdd without a unit.
				MGREntityToAdd.Validator = new CompanyGroupMemberCompanyMapValidator();
				// Queuing before the hook runs means the hook receives a unit that already holds
				// this entity, so the work it adds is registered after this save.
				MGRUnitOfWork.AddForSave(MGREntityToAdd, true);	// true for recursive save

				// The unit goes by ref so the hook can add to it, or even replace it, and the
				// caller sees the result in its own variable.
				MGRAddBusinessLogic(MGREntityToAdd, ref MGRUnitOfWork);
			}
			catch(Exception ex)
			{
				// If the hook throws, the save queued just above stays in the caller's unit; the
				// caller decides whether to drop that unit or commit it anyway.
				throw new System.Exception("Error while saving Entity with manager to database.\r\nOriginal message: " + ex.Message);
			}
		}
		#endregion

		#region MGRDeleteFromDatabase methods

		/// <summary> Deletes the entity from the database which matches the primary key of the passed in entity object. Auto transacted.</summary>
		/// <param name="MGREntityToDelete"> entity object to delete from db.</param>
		/// <exception cref="System.Exception">Thrown when this method fails. The exception message will contain the actual error text.</exception>
		public static void MGRDeleteFromDatabase(CompanyGroupMemberCompanyMapEntity MGREntityToDelete)
		{
			// Unlike the add path, no validator is attached; the delete is driven by the primary
			// key of the passed entity.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// Private unit for this one delete; it and everything the hook queues are
					// committed together below.
					UnitOfWork2 unit = new UnitOfWork2();
					
					// Call MGRDeleteFromDatabaseBusinessLogic method that does the actual business logic. This method call doesn't 
					// commit the unit of work.
					MGRDeleteFromDatabaseBusinessLogic(MGREntityToDelete, ref unit);

					// The hook runs before the delete is queued, the reverse of the add path, so
					// any work it queues is registered ahead of this delete in the unit.
					unit.AddForDelete(MGREntityToDelete);

					// Execute database action(s)
					unit.Commit(adapter, true);		// true for recursion
				}
			}
			catch(Exception ex)
			{
				// A failed commit leaves the row in place; the caller's entity object is not
				// changed by this method.
				throw new System.Exception("Error while deleting entity with manager from database.\r\nOriginal message: " + ex.Message);
			}
		}


		/// <summary> Deletes the entity from the database which matches the primary key of the passed in entity object.</summary>
		/// <param name="MGREntityToDelete"> entity object to delete from db.</param>
		/// <param name="MGRUnitOfWork">The unitOfWork object to use in the transaction.</param>
		/// <exception cref="System.Exception">Thrown when this method fails. The exception message will contain the actual error text.</exception>
		public static void MGRDeleteFromDatabase(CompanyGroupMemberCompanyMapEntity MGREntityToDelete, ref UnitOfWork2 MGRUnitOfWork)
		{
			// Queues only; the row is removed when the caller commits its unit, together with
			// whatever else that unit holds.
			try
			{
				// Same order as the auto-transacted form: hook first, then the delete.
				MGRDeleteFromDatabaseBusinessLogic(MGREntityToDelete, ref MGRUnitOfWork);

				// If the hook threw above, execution never reaches this line, so the delete is not
				// queued on the caller's unit.
				MGRUnitOfWork.AddForDelete(MGREntityToDelete);
			}
			catch(Exception ex)
			{
				// Errors here come from the hook or from queuing, never from the database, since
				// nothing has been written yet.
				throw new System.Exception("Error while deleting entity with manager from database.\r\nOriginal message: " + ex.Message);
			}
		}
		#endregion

		#region MGRUpdate methods
		/// <summary> Updates the passed in entity class object in the db, does not save its associated 1:1/1:n/n:m related objects. Auto transacted. </summary>
		/// <param name="MGREntityToUpdate">Entity object to save.</param>
		/// <exception cref="System.Exception">Thrown when this method fails. The exception message will contain the actual error text.</exception>
		public static void MGRUpdate(CompanyGroupMemberCompanyMapEntity MGREntityToUpdate)
		{
			// Update path: read the stored row, queue the new values, then let the update hook
			// compare old and new before the commit.
			try
			{
				// This adapter is used only for the commit; the read of the stored row below opens
				// and closes an adapter of its own.
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					UnitOfWork2 unit = new UnitOfWork2();
					// The stored row is read first, with its company and group member loaded,
					// through MGRGetEntityWithM1Entities, which opens its own adapter; so this
					// read runs at once and outside the unit's transaction. Its key is taken from
					// the passed entity, so that key must already be set.
					CompanyGroupMemberCompanyMapEntity entityToUpdateWithOriginalEntities = MGRGetEntityWithM1Entities(MGREntityToUpdate.CompanyGroupMemberCompanyMapID);

					// The validator goes on the entity holding the new values, not on the stored
					// copy read above, since only the new values are saved.
					MGREntityToUpdate.Validator = new CompanyGroupMemberCompanyMapValidator();
					// Only the entity with the new values is queued; the stored copy is passed to
					// the hook for comparison and is never saved here.
					unit.AddForSave(MGREntityToUpdate, true);		// true for recursive save

					// Call MGRUpdate method that does the actual business logic. This method call doesn't 
					// commit the unit of work.
					MGRUpdate(entityToUpdateWithOriginalEntities, MGREntityToUpdate, ref unit);

					// Execute database action(s)
					unit.Commit(adapter, true);		// true for saving recursively as this entity exists as an n:m pair
				}
			}
			catch(Exception ex)
			{
				// A failure in the read above is reported with this update message as well, since
				// the read happens inside the same try.
				throw new System.Exception("Error while updating entity with manager to database.\r\nOriginal message: " + ex.Message);
			}
		}

		/// <summary> Updates the passed in entity class object in the db, does not save its associated 1:1/1:n/n:m related objects.</summary>
		/// <param name="MGREntityToUpdate">Entity object to save.</param>
		/// <param name="MGRUnitOfWork">The unitOfWork object to use in the transaction.</param>
		/// <exception cref="System.Exception">Thrown when this method fails. The exception message will contain the actual error text.</exception>
		public static void MGRUpdate(CompanyGroupMemberCompanyMapEntity MGREntityToUpdate, ref UnitOfWork2 MGRUnitOfWork)
		{
			// Queues the update on the caller's unit; the database sees it only when the caller
			// commits.
			try
			{
				// As in the auto-transacted form, the stored row is read immediately on a separate
				// adapter, even though the save itself waits for the caller's commit.
				CompanyGroupMemberCompanyMapEntity entityToUpdateWithOriginalEntities = MGRGetEntityWithM1Entities(MGREntityToUpdate.CompanyGroupMemberCompanyMapID);
				// Validator set here so the caller's eventual Commit checks the new values.
				MGREntityToUpdate.Validator = new CompanyGroupMemberCompanyMapValidator();
				MGRUnitOfWork.AddForSave(MGREntityToUpdate, true);		// true for recursive save

				// Calls the private three-parameter MGRUpdate, chosen by overload resolution from
				// the argument list, passing the stored row and the new values so the hook can
				// compare them and queue follow-up work.
				MGRUpdate(entityToUpdateWithOriginalEntities, MGREntityToUpdate, ref MGRUnitOfWork);
			}
			catch(Exception ex)
			{
				// Errors from the read, the queuing or the hook are all wrapped here; nothing has
				// reached the database yet.
				throw new System.Exception("Error while updating entity with manager to database.\r\nOriginal message: " + ex.Message);
			}
		}
		#endregion

		#region MGRMarkDeleted methods
		/// <summary> Mark the Entity object as deleted by setting Deleted = true. This works for Deletion of entities
		/// in the Database. Auto transacted.
		/// </summary>
		/// <param name="MGREntityToMarkDeleted">Entity object to mark as deleted.</param>
		/// <exception cref="System.Exception">Thrown when this method fails. The exception message will contain the actual error text.</exception>
		public static void MGRMarkDeleted(CompanyGroupMemberCompanyMapEntity MGREntityToMarkDeleted)
		{
			// Soft delete: the row stays in the table with Deleted = true, so the listing methods
			// below can still return it through their deleted filters.
			try
			{
				// Own adapter and unit, committed before returning.
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					UnitOfWork2 unit = new UnitOfWork2();
					// The flag is set on the caller's object before anything is saved, so after a
					// failed commit the object still reads Deleted = true while the database row
					// is unchanged.
					MGREntityToMarkDeleted.Deleted = true;

					// A soft delete is an ordinary save of the changed flag; any other changed
					// fields on the object are saved along with it.
					unit.AddForSave(MGREntityToMarkDeleted, true);
					// Call MGRMarkDeletedBusinessLogic method that does the actual business logic. This method call doesn't 
					// commit the unit of work.
					MGRMarkDeletedBusinessLogic(MGREntityToMarkDeleted, ref unit);

					unit.Commit(adapter, true);		// true for recursion
				}
			}
			catch(Exception ex)
			{
				// The Deleted value already set on the caller's object is not reset when this
				// exception is thrown.
				throw new System.Exception("Error while Marking Entity with manager as deleted from database.\r\nOriginal message: " + ex.Message);
			}
		}


		/// <summary> Mark the Entity object as deleted by setting Deleted = true. This works for Deletion of entities
		/// in the Database.
		/// </summary>
		/// <param name="MGREntityToMarkDeleted">Entity object to mark as deleted.</param>
		/// <param name="MGRUnitOfWork">The unitOfWork object to use in the transaction.</param>
		/// <exception cref="System.Exception">Thrown when this method fails. The exception message will contain the actual error text.</exception>
		public static void MGRMarkDeleted(CompanyGroupMemberCompanyMapEntity MGREntityToMarkDeleted, ref UnitOfWork2 MGRUnitOfWork)
		{
			// Queues the soft delete on the caller's unit; the row changes only when the caller
			// commits.
			try
			{
				// As in the auto-transacted form, the caller's object changes at once; only the
				// database write waits for the caller's commit.
				MGREntityToMarkDeleted.Deleted = true;

				// Queuing the save is what makes the flag change reach the database; setting
				// Deleted alone writes nothing.
				MGRUnitOfWork.AddForSave(MGREntityToMarkDeleted, true);
				// The hook sees the entity already queued with Deleted = true and can add related
				// work to the same unit.
				MGRMarkDeletedBusinessLogic(MGREntityToMarkDeleted, ref MGRUnitOfWork);
			}
			catch(Exception ex)
			{
				// If the hook throws, the entity stays queued on the caller's unit with Deleted =
				// true.
				throw new System.Exception("Error while Marking Entity with manager as deleted from database.\r\nOriginal message: " + ex.Message);
			}
		}
		#endregion

		#region MGRMarkActive methods
		/// <summary> Mark the Entity object as not deleted by setting Deleted = false. This works for Deletion of entities
		/// in the Database. Auto transacted.
		/// </summary>
		/// <param name="MGREntityToMarkActive">Entity object to mark as not deleted.</param>
		/// <exception cref="System.Exception">Thrown when this method fails. The exception message will contain the actual error text.</exception>
		public static void MGRMarkActive(CompanyGroupMemberCompanyMapEntity MGREntityToMarkActive)
		{
			// Restores a soft-deleted row by saving Deleted = false; once committed, the row
			// appears again in the Active listings below.
			try
			{
				// Own adapter and unit, committed before returning.
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					UnitOfWork2 unit = new UnitOfWork2();
					// The object changes before the commit, so after a failed commit it reads
					// false while the row in the database is still marked deleted.
					MGREntityToMarkActive.Deleted = false;

					// Saved the same way as a soft delete; only the flag value differs.
					unit.AddForSave(MGREntityToMarkActive, true);
					// Call MGRMarkActiveBusinessLogic method that does the actual business logic. This method call doesn't 
					// commit the unit of work.
					MGRMarkActiveBusinessLogic(MGREntityToMarkActive, ref unit);

					unit.Commit(adapter, true);		// true for recursion
				}
			}
			catch(Exception ex)
			{
				// Wraps the caught message; Deleted on the caller's object stays false.
				throw new System.Exception("Error while Marking Entity with manager as deleted from database.\r\nOriginal message: " + ex.Message);
			}
		}


		/// <summary> Mark the Entity object as not deleted by setting Deleted = false. This works for Deletion of entities
		/// in the Database.
		/// </summary>
		/// <param name="MGREntityToMarkActive">Entity object to mark as not deleted.</param>
		/// <param name="MGRUnitOfWork">The unitOfWork object to use in the transaction.</param>
		/// <exception cref="System.Exception">Thrown when this method fails. The exception message will contain the actual error text.</exception>
		public static void MGRMarkActive(CompanyGroupMemberCompanyMapEntity MGREntityToMarkActive, ref UnitOfWork2 MGRUnitOfWork)
		{
			// Queues the restore on the caller's unit; the row changes only when the caller
			// commits.
			try
			{
				// The caller's object is changed immediately; the database follows at the caller's
				// commit.
				MGREntityToMarkActive.Deleted = false;

				// Queued before the hook so the hook sees the restored entity already in the unit.
				MGRUnitOfWork.AddForSave(MGREntityToMarkActive, true);
				MGRMarkActiveBusinessLogic(MGREntityToMarkActive, ref MGRUnitOfWork);
			}
			catch(Exception ex)
			{
				// If the hook throws, the restore remains queued on the caller's unit.
				throw new System.Exception("Error while Marking Entity with manager as deleted from database.\r\nOriginal message: " + ex.Message);
			}
		}
		#endregion

		#region Private methods
		/// <summary>
		/// Hook run by both MGRAdd overloads after the entity is queued and before any commit;
		/// anything it adds to the unit is committed together with the new row, by this class or by
		/// the caller in the ref form.
		/// </summary>
		private static void MGRAddBusinessLogic(CompanyGroupMemberCompanyMapEntity MGREntityToAdd, ref UnitOfWork2 MGRUnitOfWork)
		{
		}

		/// <summary>
		/// Hook run by both delete overloads before the delete is queued; work it adds shares one
		/// commit with the delete.
		/// </summary>
		private static void MGRDeleteFromDatabaseBusinessLogic(CompanyGroupMemberCompanyMapEntity MGREntityToDelete, ref UnitOfWork2 MGRUnitOfWork)
		{
		}

		/// <summary>
		/// Update hook: receives the stored row as read before the save, with its company and group
		/// member loaded, and the entity holding the new values, so changes can be found by
		/// comparing the two. It runs after the new values are queued and before the commit.
		/// </summary>
		private static void MGRUpdate(CompanyGroupMemberCompanyMapEntity MGROriginalEntity, CompanyGroupMemberCompanyMapEntity MGREntityWithNewValues, ref UnitOfWork2 MGRUnitOfWork)
		{
		}

		/// <summary>
		/// Hook run by both MGRMarkDeleted overloads after the entity is queued with Deleted =
		/// true; work it adds is committed along with the flag change.
		/// </summary>
		private static void MGRMarkDeletedBusinessLogic(CompanyGroupMemberCompanyMapEntity MGREntityToMarkDeleted, ref UnitOfWork2 MGRUnitOfWork)
		{
		}

		/// <summary>
		/// Hook run by both MGRMarkActive overloads after the entity is queued with Deleted =
		/// false; work it adds is committed along with the flag change.
		/// </summary>
		private static void MGRMarkActiveBusinessLogic(CompanyGroupMemberCompanyMapEntity MGREntityToMarkActive, ref UnitOfWork2 MGRUnitOfWork)
		{
		}
		#endregion

		#region MGRCreateNew methods
		/// <summary>Creates a new entity object and sets default values as specified in the designer until the fields. 
		/// No Transaction required.
		/// </summary>
		/// <returns>A new CompanyGroupMemberCompanyMapEntity object.</returns>
		/// <exception cref="System.Exception">Thrown when this method fails. The exception message will contain the actual error text.</exception>
		public static CompanyGroupMemberCompanyMapEntity MGRCreateNew()
		{
			// No database access: the entity is built in memory only and stays unsaved until it is
			// passed to MGRAdd.
			try
			{
				return new CompanyGroupMemberCompanyMapEntity();
			}
			catch(Exception ex)
			{
				// A failure here can only come from constructing the entity, since nothing else is
				// done.
				throw new System.Exception("Error while creating new Entity with manager.\r\nOriginal message: " + ex.Message);
			}
		}
		#endregion

		#region MGRGetEntity methods
		/// <summary> Fetch an Entity from the database that matches the primary key value as specified by the method call.
		/// No Transaction required.
		/// </summary>
		/// <param name="MGREntityPkValue">The PK value of the Entity to fetch.</param>
		/// <returns>A filled entity upon succesful completion, otherwise an empty entity (IsNew = true).</returns>
		/// <exception cref="System.Exception">Thrown when this method fails. The exception message will contain the actual error text.</exception>
		public static CompanyGroupMemberCompanyMapEntity MGRGetEntity(Int32 MGREntityPkValue)
		{
			// Plain fetch by key, without the linked company or group member.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// The key and this adapter go to the base class's fetch; the adapter is
					// disposed after the return value is taken, when the using block ends.
					return CompanyGroupMemberCompanyMapManagerBase.Fetch(MGREntityPkValue, adapter);
				}
			}
			catch(Exception ex)
			{
				// Fetch errors are wrapped; a key with no row is not an error here.
				throw new System.Exception("Error while fetching the Entity from the database.\r\nOriginal message: " + ex.Message);
			}
		}


		/// <summary>Fetch an Entity and the 1:1 / M:1 coupled entities the entity needs from the database that matches the primary key value as specified by the method call.
		/// No Transaction required.
		/// </summary>
		/// <param name="MGREntityPkValue">The PK value of the Entity to fetch.</param>
		/// <returns>A filled entity upon succesful completion, otherwise an empty entity (IsNew = true).</returns>
		/// <exception cref="System.Exception">Thrown when this method fails. The exception message will contain the actual error text.</exception>
		public static CompanyGroupMemberCompanyMapEntity MGRGetEntityWithM1Entities(Int32 MGREntityPkValue)
		{
			// Like MGRGetEntity, but with the company and group member loaded; the update methods
			// above use this to read the stored row.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// Fetch entity with prefetched M:1 objects
					PrefetchPath2 Prefetches = new PrefetchPath2((int)EntityType.CompanyGroupMemberCompanyMapEntity);
					// The path is rooted at the map entity type, and each added node loads one
					// linked record, so the returned entity's Company and CompanyGroupMember
					// references are filled in by this fetch.
					Prefetches.Add(CompanyGroupMemberCompanyMapEntity.PrefetchPathCompany);
					Prefetches.Add(CompanyGroupMemberCompanyMapEntity.PrefetchPathCompanyGroupMember);

					// The entity is built with only its key set; the fetch below fills its fields
					// in place, which is why this same object is returned.
					CompanyGroupMemberCompanyMapEntity MGREntityToFetch = new CompanyGroupMemberCompanyMapEntity(MGREntityPkValue);
					ManagerBase.Fetch(MGREntityToFetch, Prefetches, adapter);

					return MGREntityToFetch;
				}
			}
			catch(Exception ex)
			{
				// Errors from the main fetch or from either prefetch are reported with the same
				// message.
				throw new System.Exception("Error while fetching the Entity from the database.\r\nOriginal message: " + ex.Message);
			}
		}
		#endregion

		#region MGRGetCollectionAll methods
		/// <summary> Returns all active (Deleted = false) and non-active (Deleted = true) entity objects in the
		/// database. No Transaction required.
		/// <br/>This method doesn't use prefetch paths.
		/// </summary>
		/// <param name="MGRSortClauses">The sort clauses.</param>
		/// <returns>An entity collection with all entities.</returns>
		/// <exception cref="System.Exception">Thrown when this method fails. The exception message will contain the actual error text.</exception>
		public static EntityCollection MGRGetCollectionAll(ISortExpression MGRSortClauses)
		{
			try
			{
				// Passing true for both the active and the deleted flag adds no condition on
				// Deleted, so every row is returned, in the order the sort clauses give.
				return MGRGetCollectionAll(true, true, MGRSortClauses);
			}
			catch(Exception ex)
			{
				throw new System.Exception("Error while fetching all Entitys from the database.\r\nOriginal message: " + ex.Message);
			}
		}



		/// <summary> Returns all entity objects which are not deleted from the database (Deleted is false / not set). 
		/// No Transaction required. <br/>This method doesn't use prefetch paths.
		/// </summary>
		/// <param name="MGRSortClauses">The sort clauses.</param>
		/// <returns> An entity collection with all non deleted entities.</returns>
		/// <exception cref="System.Exception">Thrown when this method fails. The exception message will contain the actual error text.</exception>
		public static EntityCollection MGRGetCollectionActive(ISortExpression MGRSortClauses)
		{
			try
			{
				// (true, false): the worker adds Deleted = false, so only rows not soft-deleted
				// come back.
				return MGRGetCollectionAll(true, false, MGRSortClauses);
			}
			catch(Exception ex)
			{
				throw new System.Exception("Error while fetching all active Entitys from the database.\r\nOriginal message: " + ex.Message);
			}
		}


		/// <summary> Returns all marked as deleted (Deleted = true) entity objects from the database.
		/// No Transaction required.
		/// <br/>This method doesn't use prefetch paths.
		/// </summary>
		/// <param name="MGRSortClauses">The sort clauses.</param>
		/// <returns> An entity collection with all entities marked as deleted.</returns>
		/// <exception cref="System.Exception">Thrown when this method fails. The exception message will contain the actual error text.</exception>
		public static EntityCollection MGRGetCollectionDeleted(ISortExpression MGRSortClauses)
		{
			try
			{
				// (false, true): the worker adds Deleted = true, so only soft-deleted rows come
				// back.
				return MGRGetCollectionAll(false, true, MGRSortClauses);
			}
			catch(Exception ex)
			{
				throw new System.Exception("Error while fetching all deleted Entitys from the database.\r\nOriginal message: " + ex.Message);
			}
		}


		/// <summary>
		/// Shared worker for the three listings above. The two flags say which deleted states to
		/// include and turn into at most one condition on Deleted: (true, false) gives Deleted =
		/// false, (false, true) gives Deleted = true, and (true, true) gives none. The sort clauses
		/// are passed through unchanged.
		/// </summary>
		private static EntityCollection MGRGetCollectionAll(bool MGRFetchActive, bool MGRFetchNonActive, ISortExpression MGRSortClauses)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// The factory tells the collection which entity type to create for each
					// fetched row.
					EntityCollection toReturn = new EntityCollection(new CompanyGroupMemberCompanyMapEntityFactory());

					IRelationPredicateBucket MGRPredicateBucket = new RelationPredicateBucket();
					// The filter starts empty; if neither branch below adds to it, the bucket
					// matches every row.
					IPredicateExpression MGRFilter = new PredicateExpression();

					if(MGRFetchActive && !MGRFetchNonActive)
					{
						MGRFilter.Add(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.Deleted, ComparisonOperator.Equal, false));
					}

					// When both flags are false, neither branch runs and, as with (true, true), no
					// Deleted condition is added; the public callers never pass that pair.
					if(!MGRFetchActive)
					{
						if(MGRFetchNonActive)
						{
							MGRFilter.Add(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.Deleted, ComparisonOperator.Equal, true));
						}
					}
					// The filter reaches the query only by being added to the bucket's own
					// predicate expression here.
					MGRPredicateBucket.PredicateExpression.Add(MGRFilter);

					return ManagerBase.FetchCollection(toReturn, MGRPredicateBucket, 0, MGRSortClauses, adapter);
				}
			}
			catch(Exception ex)
			{
				// Wraps errors from building the query or from the fetch itself.
				throw new System.Exception("Error while fetching Entities from the database.\r\nOriginal message: " + ex.Message);
			}
		}
		#endregion

		#region MGRGetCollectionAll By Company methods
		/// <summary> Returns all entity objects in the database which are related to the specified Company 
		/// object (m:1 relations). No Transaction required.<br/> This method doesn't use prefetch paths.<br/> 
		/// Active and deleted entities are returned</summary>
		/// <param name="MGRCompanyEntity">Object of which all related entities should be fetched.</param>
		/// <param name="MGRSortClauses">The sort clauses.</param>
		/// <returns> An entity collection with entity objects related to the passed in entity object.</returns>
		/// <exception cref="System.Exception">Thrown when this method fails. The exception message will contain the actual error text.</exception>
		public static EntityCollection MGRGetCollectionAll(ISortExpression MGRSortClauses, CompanyEntity MGRCompanyEntity)
		{
			try
			{
				// Company listing with no Deleted condition: every link row for the company,
				// soft-deleted or not.
				return MGRGetCollectionAll(true, true, MGRSortClauses, MGRCompanyEntity);
			}
			catch(Exception ex)
			{
				throw new System.Exception("Error while fetching all Entitys from the database.\r\nOriginal message: " + ex.Message);
			}
		}


		/// <summary> Returns all entity objects in the database which are related to the specified Company 
		/// object (m:1 relations). No Transaction required.<br/> This method doesn't use prefetch paths.<br/> 
		/// Only non-deleted entities are returned (Deleted = false)</summary>
		/// <param name="MGRCompanyEntity">Object of which all related entities should be fetched.</param>
		/// <param name="MGRSortClauses">The sort clauses.</param>
		/// <returns> An entity collection with entity objects related to the passed in entity object.</returns>
		/// <exception cref="System.Exception">Thrown when this method fails. The exception message will contain the actual error text.</exception>
		public static EntityCollection MGRGetCollectionActive(ISortExpression MGRSortClauses, CompanyEntity MGRCompanyEntity)
		{
			try
			{
				// Company listing limited to rows with Deleted = false.
				return MGRGetCollectionAll(true, false, MGRSortClauses, MGRCompanyEntity);
			}
			catch(Exception ex)
			{
				throw new System.Exception("Error while fetching all active Entitys from the database.\r\nOriginal message: " + ex.Message);
			}
		}



		/// <summary> Returns all entity objects in the database which are related to the specified Company 
		/// object (m:1 relations). No Transaction required.<br/> This method doesn't use prefetch paths.<br/> 
		/// Only deleted entities are returned (Deleted = True)</summary>
		/// <param name="MGRCompanyEntity">Object of which all related entities should be fetched.</param>
		/// <param name="MGRSortClauses">The sort clauses.</param>
		/// <returns> An entity collection with entity objects related to the passed in entity object.</returns>
		/// <exception cref="System.Exception">Thrown when this method fails. The exception message will contain the actual error text.</exception>
		public static EntityCollection MGRGetCollectionDeleted(ISortExpression MGRSortClauses, CompanyEntity MGRCompanyEntity)
		{
			try
			{
				// Company listing limited to rows with Deleted = true.
				return MGRGetCollectionAll(false, true, MGRSortClauses, MGRCompanyEntity);
			}
			catch(Exception ex)
			{
				throw new System.Exception("Error while fetching all Entitys from the database.\r\nOriginal message: " + ex.Message);
			}
		}


		/// <summary>
		/// Same flag handling as the unfiltered worker, but the filter always starts with CompanyID
		/// equal to the passed company's id, and the Deleted condition is joined with AND. Example:
		/// MGRGetCollectionActive(sort, company) for a company whose CompanyID is 7 yields
		/// CompanyID = 7 AND Deleted = false.
		/// </summary>
		private static EntityCollection MGRGetCollectionAll(bool MGRFetchActive, bool MGRFetchNonActive, ISortExpression MGRSortClauses, CompanyEntity MGRCompanyEntity)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					EntityCollection toReturn = new EntityCollection(new CompanyGroupMemberCompanyMapEntityFactory());

					IRelationPredicateBucket MGRPredicateBucket = new RelationPredicateBucket();
					IPredicateExpression MGRFilter = new PredicateExpression();

					// CompanyID is read from the passed entity, so a null company throws here and
					// comes back wrapped by the catch; an unsaved company object supplies whatever
					// id it holds.
					MGRFilter.Add(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.CompanyID, ComparisonOperator.Equal, MGRCompanyEntity.CompanyID));

					if(MGRFetchActive && !MGRFetchNonActive)
					{
						// AddWithAnd, not Add, ties the Deleted state to the company condition, so
						// both must hold for a row to be returned.
						MGRFilter.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.Deleted, ComparisonOperator.Equal, false));
					}

					if(!MGRFetchActive)
					{
						if(MGRFetchNonActive)
						{
							MGRFilter.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.Deleted, ComparisonOperator.Equal, true));
						}
					}
					// The combined company and Deleted filter goes into the bucket as one
					// expression.
					MGRPredicateBucket.PredicateExpression.Add(MGRFilter);

					return ManagerBase.FetchCollection(toReturn, MGRPredicateBucket, 0, MGRSortClauses, adapter);
				}
			}
			catch(Exception ex)
			{
				// Wraps errors, including the one raised for a null company.
				throw new System.Exception("Error while fetching Entities from the database.\r\nOriginal message: " + ex.Message);
			}
		}
		#endregion

		#region MGRGetCollectionAll By CompanyGroupMember methods
		/// <summary> Returns all entity objects in the database which are related to the specified CompanyGroupMember 
		/// object (m:1 relations). No Transaction required.<br/> This method doesn't use prefetch paths.<br/> 
		/// Active and deleted entities are returned</summary>
		/// <param name="MGRCompanyGroupMemberEntity">Object of which all related entities should be fetched.</param>
		/// <param name="MGRSortClauses">The sort clauses.</param>
		/// <returns> An entity collection with entity objects related to the passed in entity object.</returns>
		/// <exception cref="System.Exception">Thrown when this method fails. The exception message will contain the actual error text.</exception>
		public static EntityCollection MGRGetCollectionAll(ISortExpression MGRSortClauses, CompanyGroupMemberEntity MGRCompanyGroupMemberEntity)
		{
			try
			{
				// Group member listing with no Deleted condition: every link row for that member.
				return MGRGetCollectionAll(true, true, MGRSortClauses, MGRCompanyGroupMemberEntity);
			}
			catch(Exception ex)
			{
				throw new System.Exception("Error while fetching all Entitys from the database.\r\nOriginal message: " + ex.Message);
			}
		}


		/// <summary> Returns all entity objects in the database which are related to the specified CompanyGroupMember 
		/// object (m:1 relations). No Transaction required.<br/> This method doesn't use prefetch paths.<br/> 
		/// Only non-deleted entities are returned (Deleted = false)</summary>
		/// <param name="MGRCompanyGroupMemberEntity">Object of which all related entities should be fetched.</param>
		/// <param name="MGRSortClauses">The sort clauses.</param>
		/// <returns> An entity collection with entity objects related to the passed in entity object.</returns>
		/// <exception cref="System.Exception">Thrown when this method fails. The exception message will contain the actual error text.</exception>
		public static EntityCollection MGRGetCollectionActive(ISortExpression MGRSortClauses, CompanyGroupMemberEntity MGRCompanyGroupMemberEntity)
		{
			try
			{
				// Group member listing limited to rows with Deleted = false.
				return MGRGetCollectionAll(true, false, MGRSortClauses, MGRCompanyGroupMemberEntity);
			}
			catch(Exception ex)
			{
				throw new System.Exception("Error while fetching all active Entitys from the database.\r\nOriginal message: " + ex.Message);
			}
		}



		/// <summary> Returns all entity objects in the database which are related to the specified CompanyGroupMember 
		/// object (m:1 relations). No Transaction required.<br/> This method doesn't use prefetch paths.<br/> 
		/// Only deleted entities are returned (Deleted = True)</summary>
		/// <param name="MGRCompanyGroupMemberEntity">Object of which all related entities should be fetched.</param>
		/// <param name="MGRSortClauses">The sort clauses.</param>
		/// <returns> An entity collection with entity objects related to the passed in entity object.</returns>
		/// <exception cref="System.Exception">Thrown when this method fails. The exception message will contain the actual error text.</exception>
		public static EntityCollection MGRGetCollectionDeleted(ISortExpression MGRSortClauses, CompanyGroupMemberEntity MGRCompanyGroupMemberEntity)
		{
			try
			{
				// Group member listing limited to rows with Deleted = true.
				return MGRGetCollectionAll(false, true, MGRSortClauses, MGRCompanyGroupMemberEntity);
			}
			catch(Exception ex)
			{
				throw new System.Exception("Error while fetching all Entitys from the database.\r\nOriginal message: " + ex.Message);
			}
		}


		/// <summary>
		/// Counterpart of the company worker, keyed by CompanyGroupMemberID instead: the member
		/// condition always applies, and a Deleted condition is ANDed on for (true, false) or
		/// (false, true).
		/// </summary>
		private static EntityCollection MGRGetCollectionAll(bool MGRFetchActive, bool MGRFetchNonActive, ISortExpression MGRSortClauses, CompanyGroupMemberEntity MGRCompanyGroupMemberEntity)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					EntityCollection toReturn = new EntityCollection(new CompanyGroupMemberCompanyMapEntityFactory());

					IRelationPredicateBucket MGRPredicateBucket = new RelationPredicateBucket();
					IPredicateExpression MGRFilter = new PredicateExpression();

					// The id is read from the passed member entity, so a null member throws here
					// and the catch wraps it.
					MGRFilter.Add(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberID, ComparisonOperator.Equal, MGRCompanyGroupMemberEntity.CompanyGroupMemberID));

					if(MGRFetchActive && !MGRFetchNonActive)
					{
						// Joined with AND, so a row must belong to this member and not be
						// soft-deleted.
						MGRFilter.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.Deleted, ComparisonOperator.Equal, false));
					}

					if(!MGRFetchActive)
					{
						if(MGRFetchNonActive)
						{
							MGRFilter.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.Deleted, ComparisonOperator.Equal, true));
						}
					}
					// The member and Deleted conditions go into the bucket together.
					MGRPredicateBucket.PredicateExpression.Add(MGRFilter);

					return ManagerBase.FetchCollection(toReturn, MGRPredicateBucket, 0, MGRSortClauses, adapter);
				}
			}
			catch(Exception ex)
			{
				throw new System.Exception("Error while fetching Entities from the database.\r\nOriginal message: " + ex.Message);
			}
		}
		#endregion

		#region MGRGetCollectionAll that fetch with prefetched M1 related entities methods
		/// <summary> Returns all active (Deleted = false) and non-active (Deleted = true) entity objects in the
		/// database and prefetchs the M:1 and 1:1 related entities. No Transaction required.</summary>
		/// <param name="MGRSortClauses">The sort clauses.</param>
		/// <returns>An entity collection with all entities and with M:1 and 1:1 Entities. </returns>
		/// <exception cref="System.Exception">Thrown when this method fails. The exception message will contain the actual error text.</exception>
		public static EntityCollection MGRGetCollectionAllWithM1Entities(ISortExpression MGRSortClauses)
		{
			try
			{
				// Full listing with the linked records loaded and no Deleted condition.
				return MGRGetCollectionAllWithM1Entities(true, true, MGRSortClauses);
			}
			catch(Exception ex)
			{
				throw new System.Exception("Error while fetching all Entitys from the database.\r\nOriginal message: " + ex.Message);
			}
		}



		/// <summary> Returns all entity objects which are not deleted from the database (Deleted is false / not set) 
		/// and prefetchs the M:1 and 1:1 related entities. No Transaction required.
		/// </summary>
		/// <param name="MGRSortClauses">The sort clauses.</param>
		/// <returns> An entity collection with all non deleted entities and with M:1 and 1:1 Entities.</returns>
		/// <exception cref="System.Exception">Thrown when this method fails. The exception message will contain the actual error text.</exception>
		public static EntityCollection MGRGetCollectionActiveWithM1Entities(ISortExpression MGRSortClauses)
		{
			try
			{
				// Rows with Deleted = false, each with its company and group member loaded.
				return MGRGetCollectionAllWithM1Entities(true, false, MGRSortClauses);
			}
			catch(Exception ex)
			{
				throw new System.Exception("Error while fetching all active Entitys from the database.\r\nOriginal message: " + ex.Message);
			}
		}


		/// <summary> Returns all marked as deleted (Deleted = true) entity objects from the database and prefetchs
		/// the M:1 and 1:1 related entities. No Transaction required.
		/// </summary>
		/// <param name="MGRSortClauses">The sort clauses.</param>
		/// <returns> An entity collection with all entities marked as deleted and with M:1 and 1:1 Entities.</returns>
		/// <exception cref="System.Exception">Thrown when this method fails. The exception message will contain the actual error text.</exception>
		public static EntityCollection MGRGetCollectionDeletedWithM1Entities(ISortExpression MGRSortClauses)
		{
			try
			{
				// Rows with Deleted = true, each with its company and group member loaded.
				return MGRGetCollectionAllWithM1Entities(false, true, MGRSortClauses);
			}
			catch(Exception ex)
			{
				throw new System.Exception("Error while fetching all deleted Entitys from the database.\r\nOriginal message: " + ex.Message);
			}
		}


		/// <summary>
		/// Like the first worker, but the fetch goes through FetchCollectionWithPrefetch with a
		/// path that also loads each row's company and group member, and the bucket carries the two
		/// relations. Example: (false, true) yields Deleted = true and returns the soft-deleted
		/// rows, each with both linked records attached.
		/// </summary>
		private static EntityCollection MGRGetCollectionAllWithM1Entities(bool MGRFetchActive, bool MGRFetchNonActive, ISortExpression MGRSortClauses)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// Prepare Prefetch path for subsequent fetch of all related entities in m:1 or 1:1 release
					PrefetchPath2 MGRPrefetches = new PrefetchPath2((int)EntityType.CompanyGroupMemberCompanyMapEntity);
					// Each path node loads the related records for the rows the main query
					// returned, so both links are filled in by this one call and not loaded row by
					// row later.
					MGRPrefetches.Add(CompanyGroupMemberCompanyMapEntity.PrefetchPathCompany);
					MGRPrefetches.Add(CompanyGroupMemberCompanyMapEntity.PrefetchPathCompanyGroupMember);

					IRelationPredicateBucket MGRPredicateBucket = new RelationPredicateBucket();
					IPredicateExpression MGRFilter = new PredicateExpression();

					// The relations put the company and group member tables into the main query's
					// joins, which the prefetch paths alone do not do; they also let a filter name
					// fields of those tables.
					MGRPredicateBucket.Relations.Add(CompanyGroupMemberCompanyMapEntity.Relations.CompanyEntityUsingCompanyID);
					MGRPredicateBucket.Relations.Add(CompanyGroupMemberCompanyMapEntity.Relations.CompanyGroupMemberEntityUsingCompanyGroupMemberID);

					if(MGRFetchActive && !MGRFetchNonActive)
					{
						MGRFilter.Add(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.Deleted, ComparisonOperator.Equal, false));
					}

					if(!MGRFetchActive)
					{
						if(MGRFetchNonActive)
						{
							MGRFilter.Add(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.Deleted, ComparisonOperator.Equal, true));
						}
					}
					MGRPredicateBucket.PredicateExpression.Add(MGRFilter);

					// The bucket is declared as the interface but was created as
					// RelationPredicateBucket, so this cast always succeeds; the base fetch takes
					// the concrete class.
					return CompanyGroupMemberCompanyMapManagerBase.FetchCollectionWithPrefetch((RelationPredicateBucket)MGRPredicateBucket, MGRSortClauses, MGRPrefetches, adapter);
				}
			}
			catch(Exception ex)
			{
				// Wraps errors from the main query and from either prefetch.
				throw new System.Exception("Error while fetching Entities with M1 Entities from the database.\r\nOriginal message: " + ex.Message);
			}
		}
		#endregion


		#region MGRGetCollectionAll that fetch with prefetched M1 related entities by Company methods
		/// <summary> Returns all entity objects in the database which are related to the specified Company 
		/// object (m:1 relations) and prefetchs the M:1 and 1:1 related entities. No Transaction required.</summary>
		/// <param name="MGRCompanyEntity">Object of which all related entities should be fetched.</param>
		/// <param name="MGRSortClauses">The sort clauses.</param>
		/// <returns> An entity collection with entity objects related to the passed in entity object and with M:1 and 1:1 Entities.</returns>
		/// <exception cref="System.Exception">Thrown when this method fails. The exception message will contain the actual error text.</exception>
		public static EntityCollection MGRGetCollectionAllWithM1Entities(ISortExpression MGRSortClauses, CompanyEntity MGRCompanyEntity)
		{
			try
			{
				// Company listing with the linked records loaded and no Deleted condition.
				return MGRGetCollectionAllWithM1Entities(true, true, MGRSortClauses, MGRCompanyEntity);
			}
			catch(Exception ex)
			{
				throw new System.Exception("Error while fetching all Entitys from the database.\r\nOriginal message: " + ex.Message);
			}
		}



		/// <summary> Returns all entity objects in the database which are related to the specified Company 
		/// object (m:1 relations) and prefetchs the M:1 and 1:1 related entities. No Transaction required. 
		/// Only non-deleted entities are returned (Deleted = false)</summary>
		/// <param name="MGRCompanyEntity">Object of which all related entities should be fetched.</param>
		/// <param name="MGRSortClauses">The sort clauses.</param>
		/// <returns> An entity collection with entity objects related to the passed in entity object and with M:1 and 1:1 Entities.</returns>
		/// <exception cref="System.Exception">Thrown when this method fails. The exception message will contain the actual error text.</exception>
		public static EntityCollection MGRGetCollectionActiveWithM1Entities(ISortExpression MGRSortClauses, CompanyEntity MGRCompanyEntity)
		{
			try
			{
				// Company listing with linked records, limited to Deleted = false.
				return MGRGetCollectionAllWithM1Entities(true, false, MGRSortClauses, MGRCompanyEntity);
			}
			catch(Exception ex)
			{
				throw new System.Exception("Error while fetching all active Entitys from the database.\r\nOriginal message: " + ex.Message);
			}
		}



		/// <summary> Returns all entity objects in the database which are related to the specified Company 
		/// object (m:1 relations) and prefetchs the M:1 and 1:1 related entities. No Transaction required. 
		/// Only deleted entities are returned (Deleted = True)</summary>
		/// <param name="MGRCompanyEntity">Object of which all related entities should be fetched.</param>
		/// <param name="MGRSortClauses">The sort clauses.</param>
		/// <returns> An entity collection with entity objects related to the passed in entity object and with M:1 and 1:1 Entities.</returns>
		/// <exception cref="System.Exception">Thrown when this method fails. The exception message will contain the actual error text.</exception>
		public static EntityCollection MGRGetCollectionDeletedWithM1Entities(ISortExpression MGRSortClauses, CompanyEntity MGRCompanyEntity)
		{
			try
			{
				// Company listing with linked records, limited to Deleted = true.
				return MGRGetCollectionAllWithM1Entities(false, true, MGRSortClauses, MGRCompanyEntity);
			}
			catch(Exception ex)
			{
				throw new System.Exception("Error while fetching all Entitys from the database.\r\nOriginal message: " + ex.Message);
			}
		}


		/// <summary>
		/// Prefetching counterpart of the company worker: the same CompanyID filter plus an
		/// optional Deleted condition, with the company and group member records loaded for each
		/// row returned.
		/// </summary>
		private static EntityCollection MGRGetCollectionAllWithM1Entities(bool MGRFetchActive, bool MGRFetchNonActive, ISortExpression MGRSortClauses, CompanyEntity MGRCompanyEntity)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// Prepare Prefetch path for subsequent fetch of all related entities in m:1 or 1:1 release
					PrefetchPath2 MGRPrefetches = new PrefetchPath2((int)EntityType.CompanyGroupMemberCompanyMapEntity);
					MGRPrefetches.Add(CompanyGroupMemberCompanyMapEntity.PrefetchPathCompany);
					MGRPrefetches.Add(CompanyGroupMemberCompanyMapEntity.PrefetchPathCompanyGroupMember);

					IRelationPredicateBucket MGRPredicateBucket = new RelationPredicateBucket();
					IPredicateExpression MGRFilter = new PredicateExpression();

					// Same two joins as the unfiltered prefetching worker; the CompanyID condition
					// itself reads only the map row.
					MGRPredicateBucket.Relations.Add(CompanyGroupMemberCompanyMapEntity.Relations.CompanyEntityUsingCompanyID);
					MGRPredicateBucket.Relations.Add(CompanyGroupMemberCompanyMapEntity.Relations.CompanyGroupMemberEntityUsingCompanyGroupMemberID);

					// Reading CompanyID from a null company throws here and is wrapped by the
					// catch.
					MGRFilter.Add(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.CompanyID, ComparisonOperator.Equal, MGRCompanyEntity.CompanyID));

					if(MGRFetchActive && !MGRFetchNonActive)
					{
						// ANDed with the company condition, as in the non-prefetching worker.
						MGRFilter.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.Deleted, ComparisonOperator.Equal, false));
					}

					if(!MGRFetchActive)
					{
						if(MGRFetchNonActive)
						{
							MGRFilter.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.Deleted, ComparisonOperator.Equal, true));
						}
					}
					MGRPredicateBucket.PredicateExpression.Add(MGRFilter);

					// Same cast and prefetching fetch as the unfiltered worker.
					return CompanyGroupMemberCompanyMapManagerBase.FetchCollectionWithPrefetch((RelationPredicateBucket)MGRPredicateBucket, MGRSortClauses, MGRPrefetches, adapter);
				}
			}
			catch(Exception ex)
			{
				throw new System.Exception("Error while fetching Entities with M1 Entities from the database.\r\nOriginal message: " + ex.Message);
			}
		}
		#endregion

		#region MGRGetCollectionAll that fetch with prefetched M1 related entities by CompanyGroupMember methods
		/// <summary> Returns all entity objects in the database which are related to the specified CompanyGroupMember 
		/// object (m:1 relations) and prefetchs the M:1 and 1:1 related entities. No Transaction required.</summary>
		/// <param name="MGRCompanyGroupMemberEntity">Object of which all related entities should be fetched.</param>
		/// <param name="MGRSortClauses">The sort clauses.</param>
		/// <returns> An entity collection with entity objects related to the passed in entity object and with M:1 and 1:1 Entities.</returns>
		/// <exception cref="System.Exception">Thrown when this method fails. The exception message will contain the actual error text.</exception>
		public static EntityCollection MGRGetCollectionAllWithM1Entities(ISortExpression MGRSortClauses, CompanyGroupMemberEntity MGRCompanyGroupMemberEntity)
		{
			try
			{
				// Group member listing with the linked records loaded and no Deleted condition.
				return MGRGetCollectionAllWithM1Entities(true, true, MGRSortClauses, MGRCompanyGroupMemberEntity);
			}
			catch(Exception ex)
			{
				throw new System.Exception("Error while fetching all Entitys from the database.\r\nOriginal message: " + ex.Message);
			}
		}



		/// <summary> Returns all entity objects in the database which are related to the specified CompanyGroupMember 
		/// object (m:1 relations) and prefetchs the M:1 and 1:1 related entities. No Transaction required. 
		/// Only non-deleted entities are returned (Deleted = false)</summary>
		/// <param name="MGRCompanyGroupMemberEntity">Object of which all related entities should be fetched.</param>
		/// <param name="MGRSortClauses">The sort clauses.</param>
		/// <returns> An entity collection with entity objects related to the passed in entity object and with M:1 and 1:1 Entities.</returns>
		/// <exception cref="System.Exception">Thrown when this method fails. The exception message will contain the actual error text.</exception>
		public static EntityCollection MGRGetCollectionActiveWithM1Entities(ISortExpression MGRSortClauses, CompanyGroupMemberEntity MGRCompanyGroupMemberEntity)
		{
			try
			{
				// Group member listing with linked records, limited to Deleted = false.
				return MGRGetCollectionAllWithM1Entities(true, false, MGRSortClauses, MGRCompanyGroupMemberEntity);
			}
			catch(Exception ex)
			{
				throw new System.Exception("Error while fetching all active Entitys from the database.\r\nOriginal message: " + ex.Message);
			}
		}



		/// <summary> Returns all entity objects in the database which are related to the specified CompanyGroupMember 
		/// object (m:1 relations) and prefetchs the M:1 and 1:1 related entities. No Transaction required. 
		/// Only deleted entities are returned (Deleted = True)</summary>
		/// <param name="MGRCompanyGroupMemberEntity">Object of which all related entities should be fetched.</param>
		/// <param name="MGRSortClauses">The sort clauses.</param>
		/// <returns> An entity collection with entity objects related to the passed in entity object and with M:1 and 1:1 Entities.</returns>
		/// <exception cref="System.Exception">Thrown when this method fails. The exception message will contain the actual error text.</exception>
		public static EntityCollection MGRGetCollectionDeletedWithM1Entities(ISortExpression MGRSortClauses, CompanyGroupMemberEntity MGRCompanyGroupMemberEntity)
		{
			try
			{
				// Group member listing with linked records, limited to Deleted = true.
				return MGRGetCollectionAllWithM1Entities(false, true, MGRSortClauses, MGRCompanyGroupMemberEntity);
			}
			catch(Exception ex)
			{
				throw new System.Exception("Error while fetching all Entitys from the database.\r\nOriginal message: " + ex.Message);
			}
		}


		/// <summary>
		/// Prefetching counterpart of the group member worker: the CompanyGroupMemberID filter plus
		/// an optional Deleted condition, with both linked records loaded for each row.
		/// </summary>
		private static EntityCollection MGRGetCollectionAllWithM1Entities(bool MGRFetchActive, bool MGRFetchNonActive, ISortExpression MGRSortClauses, CompanyGroupMemberEntity MGRCompanyGroupMemberEntity)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// Prepare Prefetch path for subsequent fetch of all related entities in m:1 or 1:1 release
					PrefetchPath2 MGRPrefetches = new PrefetchPath2((int)EntityType.CompanyGroupMemberCompanyMapEntity);
					MGRPrefetches.Add(CompanyGroupMemberCompanyMapEntity.PrefetchPathCompany);
					MGRPrefetches.Add(CompanyGroupMemberCompanyMapEntity.PrefetchPathCompanyGroupMember);

					IRelationPredicateBucket MGRPredicateBucket = new RelationPredicateBucket();
					IPredicateExpression MGRFilter = new PredicateExpression();

					MGRPredicateBucket.Relations.Add(CompanyGroupMemberCompanyMapEntity.Relations.CompanyEntityUsingCompanyID);
					MGRPredicateBucket.Relations.Add(CompanyGroupMemberCompanyMapEntity.Relations.CompanyGroupMemberEntityUsingCompanyGroupMemberID);

					// The id comes from the passed member entity; a null member throws here and is
					// wrapped.
					MGRFilter.Add(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberID, ComparisonOperator.Equal, MGRCompanyGroupMemberEntity.CompanyGroupMemberID));

					if(MGRFetchActive && !MGRFetchNonActive)
					{
						// ANDed with the member condition, so only this member's rows that are not
						// soft-deleted pass.
						MGRFilter.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.Deleted, ComparisonOperator.Equal, false));
					}

					if(!MGRFetchActive)
					{
						if(MGRFetchNonActive)
						{
							MGRFilter.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.Deleted, ComparisonOperator.Equal, true));
						}
					}
					MGRPredicateBucket.PredicateExpression.Add(MGRFilter);

					// Same cast and prefetching fetch as the other prefetching workers.
					return CompanyGroupMemberCompanyMapManagerBase.FetchCollectionWithPrefetch((RelationPredicateBucket)MGRPredicateBucket, MGRSortClauses, MGRPrefetches, adapter);
				}
			}
			catch(Exception ex)
			{
				throw new System.Exception("Error while fetching Entities with M1 Entities from the database.\r\nOriginal message: " + ex.Message);
			}
		}
		#endregion

		#region MGRGetCollectionAll that fetch with prefetched M1 related entities by Active/non-active status methods
		/// <summary> Returns all Active (Deleted = false) and non-Active (Deleted = true) entity
		/// objects selected by the active status passed in with the entity objects M:1 relations. No Transaction required.</summary>
		/// <param name="MGRIsActive">The CompanyGroupID the related CompanyGroupMember must have.</param>
		/// <exception cref="System.Exception">Thrown when this method fails. The exception message will contain the actual error text.</exception>
		public static EntityCollection MGRGetCollectionAllWithM1Entities(int MGRIsActive)
		{
			try
			{
				// The public form always passes (true, true), so only the first branch of the
				// worker runs and no Deleted condition applies.
				return MGRGetCollectionAllWithM1Entities(true, true, MGRIsActive);
			}
			catch(Exception ex)
			{
				throw new System.Exception("Error while fetching all Entitys from the database.\r\nOriginal message: " + ex.Message);
			}
		}


		/// <summary>
		/// Filters on a field of the related CompanyGroupMember rather than of the map row, and
		/// prefetches both linked records. Unlike the other workers it builds a separate bucket in
		/// each branch and passes no sort clauses.
		/// </summary>
		private static EntityCollection MGRGetCollectionAllWithM1Entities(bool MGRFetchActive, bool MGRFetchNonActive, int MGRIsActive)
		{
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					// Prepare Prefetch path for subsequent fetch of all related entities in m:1 or 1:1 release
					PrefetchPath2 MGRPrefetches = new PrefetchPath2((int)EntityType.CompanyGroupMemberCompanyMapEntity);
					MGRPrefetches.Add(CompanyGroupMemberCompanyMapEntity.PrefetchPathCompany);
					MGRPrefetches.Add(CompanyGroupMemberCompanyMapEntity.PrefetchPathCompanyGroupMember);

					if(MGRFetchActive && MGRFetchNonActive)
					{
						IRelationPredicateBucket MGRPredicateBucket = new RelationPredicateBucket();
						// This relation is required: the condition below names a
						// CompanyGroupMember field, and the join is what gives the query that
						// table.
						MGRPredicateBucket.Relations.Add(CompanyGroupMemberCompanyMapEntity.Relations.CompanyGroupMemberEntityUsingCompanyGroupMemberID);
						IPredicateExpression MGRFilter = new PredicateExpression();
						// The int is compared as given with CompanyGroupID; for (true, true) this is the
						// only condition.
						MGRFilter.Add(PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupID, ComparisonOperator.Equal, MGRIsActive));

						MGRPredicateBucket.PredicateExpression.Add(MGRFilter);

						// null for the sort clauses, so rows come back in whatever order the
						// database returns them.
						return CompanyGroupMemberCompanyMapManagerBase.FetchCollectionWithPrefetch((RelationPredicateBucket)MGRPredicateBucket, null, MGRPrefetches, adapter);
					}
					else
					{
						// Reached with at most one flag true: (true, false) selects rows with
						// Deleted = false, and anything else, (false, false) included, falls to
						// the else branch and selects Deleted = true.
						if(MGRFetchActive)
						{
							IRelationPredicateBucket MGRPredicateBucket = new RelationPredicateBucket();
							MGRPredicateBucket.Relations.Add(CompanyGroupMemberCompanyMapEntity.Relations.CompanyGroupMemberEntityUsingCompanyGroupMemberID);
							IPredicateExpression MGRFilter = new PredicateExpression();
							// Deleted = false comes first, and the CompanyGroupID condition is ANDed
							// onto it.
							MGRFilter.Add(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.Deleted, ComparisonOperator.Equal, false));
							MGRFilter.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupID, ComparisonOperator.Equal, MGRIsActive));

							MGRPredicateBucket.PredicateExpression.Add(MGRFilter);

							return CompanyGroupMemberCompanyMapManagerBase.FetchCollectionWithPrefetch((RelationPredicateBucket)MGRPredicateBucket, null, MGRPrefetches, adapter);
						}
						else
						{
							IRelationPredicateBucket MGRPredicateBucket = new RelationPredicateBucket();
							MGRPredicateBucket.Relations.Add(CompanyGroupMemberCompanyMapEntity.Relations.CompanyGroupMemberEntityUsingCompanyGroupMemberID);
							IPredicateExpression MGRFilter = new PredicateExpression();
							// Deleted = true comes first, and the CompanyGroupID condition is ANDed onto
							// it.
							MGRFilter.Add(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.Deleted, ComparisonOperator.Equal, true));
							MGRFilter.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupID, ComparisonOperator.Equal, MGRIsActive));

							MGRPredicateBucket.PredicateExpression.Add(MGRFilter);

							return CompanyGroupMemberCompanyMapManagerBase.FetchCollectionWithPrefetch((RelationPredicateBucket)MGRPredicateBucket, null, MGRPrefetches, adapter);
						}
					}
				}
			}
			catch(Exception ex)
			{
				// Errors from any of the three branches are reported with this one message.
				throw new System.Exception("Error while fetching Entities with M1 Entities from the database.\r\nOriginal message: " + ex.Message);
			}
		}


		/// <summary> Fetches an entity object which is related to the Company passed in as paramater.<br/>
		/// It returns the first entity which is related to the Company and the CompanyGroupMember value. If there's no
		/// such entity available, the routine will throw an exception.</summary>
		/// <param name="CompanyID">The CompanyID of the Company which is related to the entity we have to fetch.</param>
		/// <param name="MGRCompanyGroupMemberID">The CompanyGroupMemberID of the CompanyGroupMember which is related to the entity we have to fetch.</param>
		/// <returns>The first entity object which is related to the Company object passed in as parameter.</returns>
		/// <exception cref="System.Exception">When no entity could be found.</exception>
		public static CompanyGroupMemberCompanyMapEntity MGRFetchForCompanyAndGroup(int CompanyID, int MGRCompanyGroupMemberID)
		{
			// No prefetch path here: the row is returned without its linked records loaded.
			try
			{
				using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
				{
					EntityCollection entityToFill = new EntityCollection(new CompanyGroupMemberCompanyMapEntityFactory());

					IRelationPredicateBucket predicates = new RelationPredicateBucket();
					// The group member relation is joined because the first condition below names
					// a CompanyGroupMember field.
					predicates.Relations.Add(CompanyGroupMemberCompanyMapEntity.Relations.CompanyGroupMemberEntityUsingCompanyGroupMemberID);
					IPredicateExpression filter = new PredicateExpression();
					filter.Add(PredicateFactory.CompareValue(CompanyGroupMemberFieldIndex.CompanyGroupMemberID, ComparisonOperator.Equal, MGRCompanyGroupMemberID));
					// The CompanyID condition is ANDed with the first, so a row must satisfy both.
					filter.AddWithAnd(PredicateFactory.CompareValue(CompanyGroupMemberCompanyMapFieldIndex.CompanyID, ComparisonOperator.Equal, CompanyID));
					predicates.PredicateExpression.Add(filter);
					// No sort clauses are passed, so when several rows match, which one comes
					// first is up to the database.
					ManagerBase.FetchCollection(entityToFill, predicates, adapter);

					// An empty result makes the indexer throw, and the catch turns that into the
					// wrapped exception the summary describes; when several rows exist, only the
					// first is returned and the rest are ignored.
					return (CompanyGroupMemberCompanyMapEntity)entityToFill[0];
				}
			}
			catch(Exception ex)
			{
				// The "no entity found" case and real database errors produce the same message,
				// apart from the wrapped text.
				throw new System.Exception("Error while fetching the Entity from the database.\r\nOriginal message: " + ex.Message);
			}
		}

		#endregion

		#endregion




	}
}
