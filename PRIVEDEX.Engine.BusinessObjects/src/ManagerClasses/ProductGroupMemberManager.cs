/*
 * Manages ProductGroupMember rows through LLBLGen units of work, predicate buckets and prefetch
 * paths. Each write comes in two forms. One opens its own adapter from LLBLAdapter.GetNew, queues
 * the entity on a new UnitOfWork2, calls a private hook and commits. The ref overload queues the
 * entity and calls the hook on the caller's unit of work, leaving the commit to the caller. Reads
 * build a RelationPredicateBucket from two flags, includeActive and includeDeleted, plus an
 * optional ProductGroupID match, and can prefetch each member's ProductGroup. Every method except
 * MGRExists catches any exception and rethrows a plain Exception whose message adds context to the
 * original message.
 */
using System;
using System.Windows.Forms;

// Custom Imports
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.RelationClasses;
using PRIVEDEX.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.BusinessObjects.Utilities;
using PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses;
using PRIVEDEX.Engine.BusinessObjects.ValidatorClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
    #region Class ProductGroupMemberManager

    /// <summary>
    /// Manager class with static methods for entity class 'ProductGroupMemberEntity'.
    /// </summary>
    public sealed class ProductGroupMemberManager : ManagerBaseClasses.ProductGroupMemberManagerBase
    {
        #region Class Member Declarations

		/// <summary>
		/// Manages the business logic calls for the ProductGroupMember entity.
		/// static methods 
		/// </summary>
		private ProductGroupMemberManager()
		{
		}

        #endregion

        #region MGRAdd Method

        /// <summary>
		/// Add method does validation on this entity and all of its sub entities, if one sub entity doesn't validate
		/// an exception is thrown. Use ProductGroupMemberValidator to specify validation routines which doesn't have an object
		/// reference in its paramater list.
		/// </summary>
        public static void MGRAdd(ProductGroupMemberEntity productGroupMember)
        {
			try
			{
                // Each call gets its own adapter, and the using block disposes it whether the
                // commit finishes or throws, so the adapter never outlives this method.
                using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                {
                    // A fresh unit of work collects everything that belongs to this add; nothing
                    // reaches the database until the Commit call at the end of the block.
                    UnitOfWork2 unitOfWork = new UnitOfWork2();
                    // The validator is set before the entity is queued, so the entity already
                    // carries ProductGroupMemberValidator when the unit of work saves it during
                    // the commit.
                    productGroupMember.Validator = new ProductGroupMemberValidator();
                    unitOfWork.AddForSave(productGroupMember, true);
                    // The hook runs after the member is queued and before the commit. It gets the
                    // unit of work by ref, so any extra work it queues is committed together with
                    // this insert, and a unit of work it swaps in is the one committed on the next
                    // line.
                    p_OnBeforeMGRAdd(productGroupMember, ref unitOfWork);
                    // Commit executes the queued work through this method's adapter; a validation
                    // or database failure raised here falls to the catch below.
                    unitOfWork.Commit(adapter, true);
                }
            }
            catch (Exception ex)
            {
                // The failure is rethrown as a plain Exception whose message is this prefix
                // followed by the original message, for example "Cannot add the
                // ProductGroupMember: " plus whatever the validator or database reported.
                throw new Exception("Cannot add the ProductGroupMember: " + ex.Message);
            }
        }

		/// <summary>
		/// Add method does validation on this entity and all of its sub entities, if one sub entity doesn't validate
		/// an exception is thrown. Use ProductGroupMemberValidator to specify validation routines which doesn't have an object
		/// reference in its paramater list.  This overload uses the UnitOfWork passed for all transactions.
		/// </summary>
        public static void MGRAdd(ProductGroupMemberEntity productGroupMember, ref UnitOfWork2 unitOfWork)
        {
			// This overload only queues work. No adapter is opened and no commit happens, so the
			// member is written only when the caller commits the unit of work it passed in.
			try
			{
				productGroupMember.Validator = new ProductGroupMemberValidator();
				// Because unitOfWork is passed by ref, the hook on the next line may replace it,
				// and the caller then holds the replacement when it commits.
				unitOfWork.AddForSave(productGroupMember, true);
				p_OnBeforeMGRAdd(productGroupMember, ref unitOfWork);
			}
			catch (Exception ex)
			{
				// Only errors raised while queuing land here; errors raised later by the caller's
				// commit never pass through this method.
				throw new Exception("Cannot add the ProductGroupMember: " + ex.Message);
			}
        }

        #endregion

        #region MGRDelete Method

		/// <summary>
		/// Method removes from the database the given entity item using the same transaction.
		/// </summary>
		/// <param name="productGroupMember">ProductGroupMemberEntity to delete from the database</param>
        public static void MGRDeleteFromDatabase(ProductGroupMemberEntity productGroupMember)
        {
			try
			{
                // As in MGRAdd, a private adapter lives only for the duration of this delete and
                // is disposed by the using block.
                using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                {
                    UnitOfWork2 unitOfWork = new UnitOfWork2();
                    // Here the hook runs before the entity is queued for delete, whereas in add,
                    // update and the mark methods it runs after the save is queued. Work the hook
                    // queues is therefore added to the unit of work ahead of the delete.
                    p_OnBeforeMGRDeleteFromDatabase(productGroupMember, ref unitOfWork);
                    // This removes the row itself, unlike MGRMarkDeleted, which keeps the row and
                    // only sets its Deleted flag.
                    unitOfWork.AddForDelete(productGroupMember);
                    unitOfWork.Commit(adapter, true);
                }
            }
            catch (Exception ex)
            {
                // A failed delete surfaces as a plain Exception with this prefix followed by the
                // original message.
                throw new Exception("Cannot delete the ProductGroupMember: " + ex.Message);
            }
        }

		/// <summary>
		/// Method removes from the database the given entity item using the same transaction.  This overload uses the UnitOfWork passed for all transactions.
		/// </summary>
		/// <param name="productGroupMember">ProductGroupMemberEntity to delete from the database</param>
		/// <param name="unitOfWork">UnitOfWork to utilize to perform the requested action against the database</param>
        public static void MGRDeleteFromDatabase(ProductGroupMemberEntity productGroupMember, ref UnitOfWork2 unitOfWork)
        {
			try
			{
				// Same hook position as the standalone overload: before the delete is queued, with
				// the caller's unit of work passed through by ref.
				p_OnBeforeMGRDeleteFromDatabase(productGroupMember, ref unitOfWork);
				// Only queued; the row disappears when the caller commits its unit of work, and
				// any failure at that point is not wrapped by this method.
				unitOfWork.AddForDelete(productGroupMember);
			}
			catch (Exception ex)
			{
				throw new Exception("Cannot delete the ProductGroupMember: " + ex.Message);
			}
        }

        #endregion

        #region MGRUpdate Method

		/// <summary>
		/// Update method does validation on this entity and all of its sub entities, if one sub entity doesn't validate
		/// an exception is thrown. Use ProductGroupMemberValidator to specify validation routines which doesn't have an object
		/// reference in its paramater list.
		/// </summary>
        public static void MGRUpdate(ProductGroupMemberEntity productGroupMember)
        {
			try
			{
                // The adapter here is used only for the commit; the read of the stored copy on the
                // line after next opens its own adapter inside MGRGetEntityWithM1Entities.
                using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                {
                    UnitOfWork2 unitOfWork = new UnitOfWork2();
                    // The stored copy is read first, with its ProductGroup prefetched, so the hook
                    // can compare values before the change with the incoming ones. The read
                    // happens before anything is queued or saved.
                    ProductGroupMemberEntity oldProductGroupMemberEntityFromDB = MGRGetEntityWithM1Entities(productGroupMember.ProductGroupMemberID);
                    // The same validator as in MGRAdd is attached, so an update goes through the
                    // same validation rules as an insert.
                    productGroupMember.Validator = new ProductGroupMemberValidator();
                    // The old copy and the incoming entity are separate objects, so queuing the
                    // incoming one leaves oldProductGroupMemberEntityFromDB holding the values as
                    // they were read.
                    unitOfWork.AddForSave(productGroupMember, true);
                    // The hook receives the stored copy first and the incoming entity second,
                    // together with the unit of work by ref.
                    p_OnBeforeMGRUpdate(oldProductGroupMemberEntityFromDB, productGroupMember, ref unitOfWork);
                    unitOfWork.Commit(adapter, true);
                }
            }
            catch (Exception ex)
            {
                // Failures from the read, the hook or the commit all end here and are rethrown
                // with this prefix before the original message.
                throw new Exception("Cannot update ProductGroupMember object: " + ex.Message);
            }
        }

		/// <summary>
		/// Update method does validation on this entity and all of its sub entities, if one sub entity doesn't validate
		/// an exception is thrown. Use ProductGroupMemberValidator to specify validation routines which doesn't have an object
		/// reference in its paramater list.  This overload uses the UnitOfWork passed for all transactions.
		/// </summary>
        public static void MGRUpdate(ProductGroupMemberEntity productGroupMember, ref UnitOfWork2 unitOfWork)
        {
			try
			{
				// In this overload the stored copy is read when the update is queued, not when the
				// caller commits. If the row changes in between, the hook has already seen the
				// earlier values.
				ProductGroupMemberEntity oldProductGroupMemberEntityFromDB = MGRGetEntityWithM1Entities(productGroupMember.ProductGroupMemberID);
				productGroupMember.Validator = new ProductGroupMemberValidator();
				unitOfWork.AddForSave(productGroupMember, true);
				// Nothing is committed here; the queued update and any work the hook adds wait for
				// the caller's Commit.
				p_OnBeforeMGRUpdate(oldProductGroupMemberEntityFromDB, productGroupMember, ref unitOfWork);
			}
			catch (Exception ex)
			{
				throw new Exception("Cannot update ProductGroupMember object: " + ex.Message);
			}
        }

        #endregion

        #region MGRMarkDeleted Method

		/// <summary>
		/// Method will mark the current entity as deleted, it doesn't remove it from persistent storage, what will be updated
		/// is the field Deleted
		/// </summary>
        public static void MGRMarkDeleted(ProductGroupMemberEntity productGroupMember)
        {
			try
			{
                using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                {
                    UnitOfWork2 unitOfWork = new UnitOfWork2();
                    // The flag is set on the caller's object before queuing. If the commit then
                    // fails, the object keeps Deleted = true in memory although the row was not
                    // changed.
                    productGroupMember.Deleted = true;
                    // No validator is attached here, unlike MGRAdd and MGRUpdate; the entity is
                    // queued for save as it stands, with Deleted now true.
                    unitOfWork.AddForSave(productGroupMember, true);
                    // The hook runs after the flag is set and the save queued, so it sees Deleted
                    // = true on the entity it receives.
                    p_OnBeforeMGRMarkDeleted(productGroupMember, ref unitOfWork);
                    unitOfWork.Commit(adapter, true);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Cannot mark the ProductGroupMemberperform as deleted: " + ex.Message);
            }
        }

		/// <summary>
		/// Method will mark the current entity as deleted, it doesn't remove it from persistent storage, what will be updated
		/// is the field Deleted. This overload uses the UnitOfWork passed for all transactions.
		/// </summary>
        public static void MGRMarkDeleted(ProductGroupMemberEntity productGroupMember, ref UnitOfWork2 unitOfWork)
        {
			try
			{
				// The flag changes on the caller's object immediately, while the row changes only
				// when the caller commits the unit of work.
				productGroupMember.Deleted = true;
				unitOfWork.AddForSave(productGroupMember, true);
				p_OnBeforeMGRMarkDeleted(productGroupMember, ref unitOfWork);
			}
			catch (Exception ex)
			{
				throw new Exception("Cannot mark the ProductGroupMemberperform as deleted: " + ex.Message);
			}
        }

        #endregion

        #region MGRMarkActive Method

		/// <summary>
		/// Method will mark the current entity as not deleted, it doesn't remove it from persistent storage, what will be updated
		/// is the field Deleted
		/// </summary>
        public static void MGRMarkActive(ProductGroupMemberEntity productGroupMember)
        {
			try
			{
                using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                {
                    UnitOfWork2 unitOfWork = new UnitOfWork2();
                    // Deleted = false is what every Active filter in this class matches. After the
                    // commit, the member appears again in the Active lists and in
                    // MGRGetCollectionForGroup.
                    productGroupMember.Deleted = false;
                    unitOfWork.AddForSave(productGroupMember, true);
                    // This hook runs after the save is queued and before the commit, in the same
                    // position as the hooks in MGRAdd and MGRMarkDeleted.
                    p_OnSOGMGRMarkActive(productGroupMember, ref unitOfWork);
                    unitOfWork.Commit(adapter, true);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Cannot mark the ProductGroupMemberperform as active: " + ex.Message);
            }
        }

		/// <summary>
		/// Method will mark the current entity as not deleted, it doesn't remove it from persistent storage, what will be updated
		/// is the field Deleted. This overload uses the UnitOfWork passed for all transactions.
		/// </summary>
        public static void MGRMarkActive(ProductGroupMemberEntity productGroupMember, ref UnitOfWork2 unitOfWork)
        {
			try
			{
				// As with the standalone overload, the in-memory flag is cleared now and the row
				// follows only when the caller commits.
				productGroupMember.Deleted = false;
				unitOfWork.AddForSave(productGroupMember, true);
				p_OnSOGMGRMarkActive(productGroupMember, ref unitOfWork);
			}
			catch (Exception ex)
			{
				throw new Exception("Cannot mark the ProductGroupMemberperform as active: " + ex.Message);
			}
        }

        #endregion

        #region MGRCreateNew Method

		/// <summary>
		/// Create new ProductGroupMemberEntity object
		/// </summary>
        public static ProductGroupMemberEntity MGRCreateNew()
        {
			try
			{
				// Returns an unsaved entity that no unit of work holds. It reaches the database
				// only after it is passed to an MGRAdd overload and committed.
				return new ProductGroupMemberEntity();
			}
			catch (Exception ex)
			{
				throw new Exception("Cannot create new ProductGroupMemberEntity object: " + ex.Message);
			}
        }

        #endregion

        #region MGRDB_Level_Entity_Fetch Method

		/// <summary>
		/// Retrieves a single entity of type 'ProductGroupMemberEntity' using the PrimaryKey values supplied, no related entities are fetched
		/// </summary>
        public static ProductGroupMemberEntity MGRGetEntity(int productGroupMemberID)
        {
			try
			{
                using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                {
                    // The primary-key read is delegated to the base class with this method's
                    // adapter. No prefetch path is used, so the result's ProductGroup is not
                    // loaded by this call.
                    return ManagerBaseClasses.ProductGroupMemberManagerBase.Fetch(productGroupMemberID, adapter);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Cannot retrieve ProductGroupMemberEntity object using fetch methods: " + ex.Message);
            }
        }

		/// <summary>
		/// Retrieves a single entity of type 'ProductGroupMemberEntity' using the PrimaryKey values supplied, entity has its related
		/// ProductGroupEntity also fetched.  This is as opposed to MGRGetEntity() which doesn't prefetch the related entities.
		/// </summary>
        public static ProductGroupMemberEntity MGRGetEntityWithM1Entities(int productGroupMemberID)
        {
			try
			{
                using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                {
                    // The path is rooted at ProductGroupMemberEntity and adds the ProductGroup
                    // link, so one Fetch fills both the member and its group.
                    PrefetchPath2 prefetchPath = new PrefetchPath2((int)EntityType.ProductGroupMemberEntity);
                    prefetchPath.Add(ProductGroupMemberEntity.PrefetchPathProductGroup);
                    // An entity built from the key alone gives Fetch the primary key to read by;
                    // this same object is filled and returned.
                    ProductGroupMemberEntity productGroupMember = new ProductGroupMemberEntity(productGroupMemberID);

                    // ManagerBase.Fetch takes the entity to fill and the prefetch path together
                    // with the adapter. MGRUpdate relies on this method for the stored copy it
                    // hands to the update hook.
                    ManagerBase.Fetch(productGroupMember, prefetchPath, adapter);
                    return productGroupMember;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Cannot retrieve ProductGroupMemberEntity object using fetch methods: " + ex.Message);
            }
        }

        #endregion

        #region MGRDB_Level_Collection_Fetch Method

        #region All ProductGroupMembers

        /// <summary>
		/// Retrieves a collection of all ProductGroupMembers (ignore Active and Deleted flags) using the specified sort expression
		/// </summary>
        public static EntityCollection MGRGetCollectionAll(ISortExpression sortExpression)
        {
			try
			{
                // true, true adds no Deleted condition, so members marked deleted are returned
                // alongside active ones.
                return FetchMultipleInternal(true, true, sortExpression);
            }
            catch (Exception ex)
            {
                throw new Exception("Cannot get the entity collection. All ProductGroupMembers; Method: GetCollectionAll (" + ex.Message + ")");
            }
        }

		/// <summary>
		/// Retrieves a collection of all Active ProductGroupMembers using the specified sort expression
		/// </summary>
        public static EntityCollection MGRGetCollectionActive(ISortExpression sortExpression)
        {
			try
			{
				// true, false restricts the result to rows with Deleted = false.
				return FetchMultipleInternal(true, false, sortExpression);
			}
			catch (Exception ex)
			{
				throw new Exception("Cannot get the entity collection. All Active ProductGroupMembers; Method: MGRGetCollectionActive (" + ex.Message + ")");
			}
        }

		/// <summary>
		/// Retrieves a collection of all Deleted ProductGroupMembers using the specified sort expression
		/// </summary>
        public static EntityCollection MGRGetCollectionDeleted(ISortExpression sortExpression)
        {
			try
			{
				// false, true restricts the result to rows with Deleted = true.
				return FetchMultipleInternal(false, true, sortExpression);
			}
			catch (Exception ex)
			{
				throw new Exception("Cannot get the entity collection. All Deleted ProductGroupMembers; Method: MGRGetCollectionDeleted (" + ex.Message + ")");
			}
        }

        /// <summary>
        /// Turns the two flags into at most one Deleted condition, with no group restriction and no
        /// prefetch path, and returns the collection filled by the base FetchCollection.
        /// </summary>
        private static EntityCollection FetchMultipleInternal(bool includeActive, bool includeDeleted, ISortExpression sortExpression)
        {
			try
			{
                using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                {
                    // The factory makes the collection produce ProductGroupMemberEntity instances
                    // for the fetched rows.
                    EntityCollection productGroupMembers = new EntityCollection(new ProductGroupMemberEntityFactory());

                    IRelationPredicateBucket filter = new RelationPredicateBucket();
                    // Build the filter by adding a new PredicateExpression
                    IPredicateExpression activePredExpression = new PredicateExpression();

                    // Active only: a single Deleted = false condition. With both flags true
                    // neither branch fires, the expression stays empty and the only restriction is
                    // none, so every row matches.
                    if (includeActive && !includeDeleted)
                    {
                        activePredExpression.Add(
                            PredicateFactory.CompareValue(
                                ProductGroupMemberFieldIndex.Deleted,
                                ComparisonOperator.Equal, false));
                    }

                    // Deleted only: a single Deleted = true condition. With both flags false no
                    // condition is added either, so that combination also returns every row, the
                    // same as true, true.
                    if (!includeActive)
                    {
                        if (includeDeleted)
                        {
                            activePredExpression.Add(
                                PredicateFactory.CompareValue(
                                    ProductGroupMemberFieldIndex.Deleted,
                                    ComparisonOperator.Equal, true));
                        }
                    }

                    // The expression is placed in the bucket whether or not a condition was added
                    // to it; the Deleted field is the only column this variant filters on.
                    filter.PredicateExpression.Add(activePredExpression);
                    return ManagerBaseClasses.ProductGroupMemberManagerBase.FetchCollection(productGroupMembers, filter, 0, sortExpression, adapter);
                }
            }
            catch (Exception ex)
            {
                // The message records both flags. A failure under MGRGetCollectionActive reads
                // "... includeActive: True and includeDeleted: False (original message)" and is
                // then wrapped again by the public method's own message.
                throw new Exception("Cannot get the entity collection inside FetchMultipleInternal. Which ProductGroupMembers to get; includeActive: " + includeActive + " and includeDeleted: " + includeDeleted + " (" + ex.Message + ")");
            }
        }

		#endregion

        #region All ProductGroupMembers Related ToParent

        /// <summary>
		/// Retrieves a collection of all ProductGroupMembers (ignore Active and Deleted flags) using the specified sort expression and the supplied ProductGroupEntity.
		/// </summary>
		/// <param name="productGroup">The Entity to find ProductGroup child entities for.</param>
        public static EntityCollection MGRGetCollectionAll(
             ISortExpression sortExpression, ProductGroupEntity productGroup)
        {
            try
            {
                // true, true: every member of the given group, with no Deleted condition.
                return FetchMultipleRelatedToProductGroupInternal(true, true, sortExpression, productGroup);
            }
            catch (Exception ex)
            {
                throw new Exception("Cannot get the entity collection. All " + "ProductGroupMembers" + " Related To ProductGroup; Method: MGRGetCollectionAll (" + ex.Message + ")");
            }
        }

		/// <summary>
		/// Retrieves a collection of all Active ProductGroupMembers using the specified sort expression and the supplied ProductGroupEntity.
		/// </summary>
		/// <param name="productGroup">The Entity to find ProductGroup child entities for.</param>
        public static EntityCollection MGRGetCollectionActive(
            ISortExpression sortExpression, ProductGroupEntity productGroup)
        {
            try
            {
                // true, false: only members of the given group whose Deleted flag is false.
                return FetchMultipleRelatedToProductGroupInternal(true, false, sortExpression, productGroup);
            }
            catch (Exception ex)
            {
                throw new Exception("Cannot get the entity collection. All Active " + "ProductGroupMembers" + " Related To ProductGroup; Method: MGRGetCollectionActive (" + ex.Message + ")");
            }
        }

		/// <summary>
		/// Retrieves a collection of all Deleted ProductGroupMembers using the specified sort expression and the supplied ProductGroupEntity.
		/// </summary>
		/// <param name="productGroup">The Entity to find ProductGroup child entities for.</param>
        public static EntityCollection MGRGetCollectionDeleted(
            ISortExpression sortExpression, ProductGroupEntity productGroup)
        {
            try
            {
                // false, true: only members of the given group whose Deleted flag is true.
                return FetchMultipleRelatedToProductGroupInternal(false, true, sortExpression, productGroup);
            }
            catch (Exception ex)
            {
                throw new Exception("Cannot get the entity collection. All Deleted " + "ProductGroupMembers" + " Related To ProductGroup; Method: MGRGetCollectionDeleted (" + ex.Message + ")");
            }
        }

        /// <summary>
        /// Same flag handling as FetchMultipleInternal, but every condition is ANDed onto a match
        /// on the given group's ProductGroupID; no prefetch path is used.
        /// </summary>
        private static EntityCollection FetchMultipleRelatedToProductGroupInternal(bool includeActive, bool includeDeleted,
            ISortExpression sortExpression, ProductGroupEntity productGroup)
        {
            try
            {
                using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                {
                    EntityCollection productGroupMembers = new EntityCollection(new ProductGroupMemberEntityFactory());

                    IRelationPredicateBucket filter = new RelationPredicateBucket();
                    // Build the filter by adding a new PredicateExpression
                    IPredicateExpression activePredExpression = new PredicateExpression();

                    // The group match is added first with Add on the empty expression. The Deleted
                    // conditions that follow use AddWithAnd so they narrow this match rather than
                    // offer an alternative to it. A null productGroup throws when ProductGroupID
                    // is read here and ends in the catch below.
                    activePredExpression.Add(
                        PredicateFactory.CompareValue(
                            ProductGroupMemberFieldIndex.ProductGroupID,
                            ComparisonOperator.Equal, productGroup.ProductGroupID));

                    // Example: for a group with ProductGroupID 7, true, false yields
                    // ProductGroupID = 7 AND Deleted = false, while true, true leaves only
                    // ProductGroupID = 7.
                    if (includeActive && !includeDeleted)
                    {
                        activePredExpression.AddWithAnd(
                            PredicateFactory.CompareValue(
                                ProductGroupMemberFieldIndex.Deleted,
                                ComparisonOperator.Equal, false));
                    }

                    // false, true adds AND Deleted = true. false, false adds nothing here, so only
                    // the group match remains, the same as true, true.
                    if (!includeActive)
                    {
                        if (includeDeleted)
                        {
                            activePredExpression.AddWithAnd(
                                PredicateFactory.CompareValue(
                                    ProductGroupMemberFieldIndex.Deleted,
                                    ComparisonOperator.Equal, true));
                        }
                    }

                    filter.PredicateExpression.Add(activePredExpression);
                    // The same base FetchCollection as FetchMultipleInternal is used, so the
                    // returned members have no ProductGroup loaded.
                    return ManagerBaseClasses.ProductGroupMemberManagerBase.FetchCollection(productGroupMembers, filter, 0, sortExpression, adapter);
                }
            }
            catch (Exception ex)
            {
                // Messages nest. For example, MGRGetCollectionActive with a group produces "Cannot
                // get the entity collection. All Active ProductGroupMembers Related To
                // ProductGroup; Method: MGRGetCollectionActive (Cannot get the entity collection
                // inside FetchMultipleRelatedToProductGroupInternal. ... (original message))".
                throw new Exception("Cannot get the entity collection inside FetchMultipleRelatedToProductGroupInternal. Which ProductGroupMembers to get; includeActive: " + includeActive + " and includeDeleted: " + includeDeleted + " (" + ex.Message + ")");
            }
        }

		#endregion

		#region All ProductGroupMembers With Relations

        /// <summary>
		/// This overload retrieves a collection of all ProductGroupMembers (ignore Active and Deleted flags) using the specified sort expression. In addition to the ProductGroupMemberEntities, it will also
		/// retrieve related ProductGroupEntity using an eager fetch, as opposed to delayed-fetch
		/// logic. This means that you can walk to the related entities instead of having to retrieve them in other database calls. For example, 
		/// you can call ProductGroupMemberEntity.ProductGroup right after
		/// the ProductGroupMemberEntities have been fetched, without causing an extra database call to be generated.
		/// 
		/// When using this method to get the related entities, the GetRelatedData method on the entity will not retrieve the data from the database and
		/// will instead return the values retrieved by this method.
		/// </summary>
		public static EntityCollection MGRGetCollectionAllWithM1Entities(
            ISortExpression sortExpression)
        {
            try
            {
                // true, true: all members, each with its ProductGroup loaded by the prefetch path.
                return FetchMultipleWithRelationsInternal(true, true, sortExpression);
            }
            catch (Exception ex)
            {
                throw new Exception("Cannot get the entity collection. All ProductGroupMembers. Which ProductGroupMembers to get; Method: MGRGetCollectionAllWithM1Entities (" + ex.Message + ")");
            }
        }

		/// <summary>
		/// This overload retrieves a collection of all Active ProductGroupMembers using the specified sort expression. In addition to the ProductGroupMemberEntities, it will also
		/// retrieve related ProductGroupEntity using an eager fetch, as opposed to delayed-fetch
		/// logic. This means that you can walk to the related entities instead of having to retrieve them in other database calls. For example, 
		/// you can call ProductGroupMemberEntity.ProductGroup right after
		/// the ProductGroupMemberEntities have been fetched, without causing an extra database call to be generated.
		/// 
		/// When using this method to get the related entities, the GetRelatedData method on the entity will not retrieve the data from the database and
		/// will instead return the values retrieved by this method.
		/// </summary>
		public static EntityCollection MGRGetCollectionActiveWithM1Entities(
			ISortExpression sortExpression)
        {
            try
            {
				// true, false: members with Deleted = false, each with its ProductGroup loaded.
				return FetchMultipleWithRelationsInternal(true, false, sortExpression);
			}
            catch (Exception ex)
            {
                throw new Exception("Cannot get the entity collection. All Active ProductGroupMembers. Which ProductGroupMembers to get; Method: MGRGetCollectionActiveWithM1Entities (" + ex.Message + ")");
            }
        }

		/// <summary>
		/// This overload retrieves a collection of all Deleted ProductGroupMembers using the specified sort expression. In addition to the ProductGroupMemberEntities, it will also
		/// retrieve related ProductGroupEntity using an eager fetch, as opposed to delayed-fetch
		/// logic. This means that you can walk to the related entities instead of having to retrieve them in other database calls. For example, 
		/// you can call ProductGroupMemberEntity.ProductGroup right after
		/// the ProductGroupMemberEntities have been fetched, without causing an extra database call to be generated.
		/// 
		/// When using this method to get the related entities, the GetRelatedData method on the entity will not retrieve the data from the database and
		/// will instead return the values retrieved by this method.
		/// </summary>
		public static EntityCollection MGRGetCollectionDeletedWithM1Entities(
			ISortExpression sortExpression)
        {
            try
            {
				// false, true: members with Deleted = true, each with its ProductGroup loaded.
				return FetchMultipleWithRelationsInternal(false, true, sortExpression);
			}
            catch (Exception ex)
            {
                throw new Exception("Cannot get the entity collection. All Deleted ProductGroupMembers. Which ProductGroupMembers to get; Method: MGRGetCollectionDeletedWithM1Entities (" + ex.Message + ")");
            }
        }

        /// <summary>
        /// Same Deleted filtering as FetchMultipleInternal, but the query carries the ProductGroup
        /// relation and a prefetch path, so each returned member has its ProductGroup already
        /// filled.
        /// </summary>
        private static EntityCollection FetchMultipleWithRelationsInternal(bool includeActive, bool includeDeleted, ISortExpression sortExpression)
        {
			try
			{
                using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                {
                    // The prefetch path loads each member's ProductGroup during the same fetch, so
                    // member.ProductGroup is populated on the returned entities.
                    PrefetchPath2 prefetchPath = new PrefetchPath2((int)EntityType.ProductGroupMemberEntity);
                    prefetchPath.Add(ProductGroupMemberEntity.PrefetchPathProductGroup);

                    // Build the filter by adding a new PredicateExpression
                    IRelationPredicateBucket filter = new RelationPredicateBucket();

                    // Adding the relation brings ProductGroup into the fetch query through
                    // ProductGroupID. This is separate from the prefetch path, which places the
                    // group entities onto the members.
                    filter.Relations.Add(ProductGroupMemberEntity.Relations.ProductGroupEntityUsingProductGroupID);

                    IPredicateExpression activePredExpression = new PredicateExpression();

                    // true, false gives Deleted = false, and false, true gives Deleted = true; any
                    // other combination adds no Deleted condition.
                    if (includeActive && !includeDeleted)
                    {
                        activePredExpression.Add(
                            PredicateFactory.CompareValue(
                                ProductGroupMemberFieldIndex.Deleted,
                                ComparisonOperator.Equal, false));
                    }

                    if (!includeActive)
                    {
                        if (includeDeleted)
                        {
                            activePredExpression.Add(
                                PredicateFactory.CompareValue(
                                    ProductGroupMemberFieldIndex.Deleted,
                                    ComparisonOperator.Equal, true));
                        }
                    }

                    filter.PredicateExpression.Add(activePredExpression);

                    // The cast always succeeds because filter was created as a
                    // RelationPredicateBucket above. No collection is passed here, unlike
                    // FetchMultipleInternal; the result comes back from
                    // FetchCollectionWithPrefetch.
                    return FetchCollectionWithPrefetch((RelationPredicateBucket)filter, sortExpression, prefetchPath, adapter);
                }
			}
			catch (Exception ex)
			{
				// As in the other internal fetches, the flags go into the message and the public
				// caller wraps it once more.
				throw new Exception("Cannot get the entity collection inside FetchMultipleWithRelationsInternal. Which ProductGroupMembers to get; includeActive: " + includeActive + " and includeDeleted: " + includeDeleted + " (" + ex.Message + ")");
			}
        }

		#endregion
		
		#region All ProductGroupMembers Related ToParent With Relations

		/// <summary>
		/// This overload retrieves a collection of all ProductGroupMembers (ignore Active and Deleted flags) using the specified sort expression and the supplied ProductGroupEntity. In addition to the ProductGroupMemberEntities, it will also
		/// retrieve related ProductGroupEntity using an eager fetch, as opposed to delayed-fetch
		/// logic. This means that you can walk to the related entities instead of having to retrieve them in other database calls. For example, 
		/// you can call ProductGroupMemberEntity.ProductGroup right after
		/// the ProductGroupMemberEntities have been fetched, without causing an extra database call to be generated.
		/// 
		/// When using this method to get the related entities, the GetRelatedData method on the entity will not retrieve the data from the database and
		/// will instead return the values retrieved by this method.
		/// </summary>
		public static EntityCollection MGRGetCollectionAllWithM1Entities(
			ISortExpression sortExpression, ProductGroupEntity productGroup)
        {
            try
            {
				// true, true: every member of the given group, each with its ProductGroup
				// prefetched.
				return FetchMultipleRelatedToProductGroupWithRelationsInternal(true, true, sortExpression, productGroup);
			}
            catch (Exception ex)
            {
                throw new Exception("Cannot get the entity collection. All ProductGroupMembers" + " Related To ProductGroup. Which ProductGroupMembers to get; Method: MGRGetCollectionAllWithM1Entities (" + ex.Message + ")");
            }
        }

		/// <summary>
		/// This overload retrieves a collection of all Active ProductGroupMembers using the specified sort expression and the supplied ProductGroupEntity. In addition to the ProductGroupMemberEntities, it will also
		/// retrieve related ProductGroupEntity using an eager fetch, as opposed to delayed-fetch
		/// logic. This means that you can walk to the related entities instead of having to retrieve them in other database calls. For example, 
		/// you can call ProductGroupMemberEntity.ProductGroup right after
		/// the ProductGroupMemberEntities have been fetched, without causing an extra database call to be generated.
		/// 
		/// When using this method to get the related entities, the GetRelatedData method on the entity will not retrieve the data from the database and
		/// will instead return the values retrieved by this method.
		/// </summary>
		public static EntityCollection MGRGetCollectionActiveWithM1Entities(
			ISortExpression sortExpression, ProductGroupEntity productGroup)
        {
            try
            {
				// true, false: members of the given group with Deleted = false, each with its
				// ProductGroup prefetched.
				return FetchMultipleRelatedToProductGroupWithRelationsInternal(true, false, sortExpression, productGroup);
			}
            catch (Exception ex)
            {
                throw new Exception("Cannot get the entity collection. All Active ProductGroupMembers" + " Related To ProductGroup. Which ProductGroupMembers to get; Method: MGRGetCollectionActiveWithM1Entities (" + ex.Message + ")");
            }
        }

		/// <summary>
		/// This overload retrieves a collection of all Deleted ProductGroupMembers using the specified sort expression and the supplied ProductGroupEntity. In addition to the ProductGroupMemberEntities, it will also
		/// retrieve related ProductGroupEntity using an eager fetch, as opposed to delayed-fetch
		/// logic. This means that you can walk to the related entities instead of having to retrieve them in other database calls. For example, 
		/// you can call ProductGroupMemberEntity.ProductGroup right after
		/// the ProductGroupMemberEntities have been fetched, without causing an extra database call to be generated.
		/// 
		/// When using this method to get the related entities, the GetRelatedData method on the entity will not retrieve the data from the database and
		/// will instead return the values retrieved by this method.
		/// </summary>
		public static EntityCollection MGRGetCollectionDeletedWithM1Entities(
			ISortExpression sortExpression, ProductGroupEntity productGroup)
        {
            try
            {
				// false, true: members of the given group with Deleted = true, each with its
				// ProductGroup prefetched.
				return FetchMultipleRelatedToProductGroupWithRelationsInternal(false, true, sortExpression, productGroup);
			}
            catch (Exception ex)
            {
                throw new Exception("Cannot get the entity collection. All Deleted ProductGroupMembers" + " Related To ProductGroup. Which ProductGroupMembers to get; Method: MGRGetCollectionDeletedWithM1Entities (" + ex.Message + ")");
            }
        }

        /// <summary>
        /// Combines the group match and AND-ed Deleted conditions of
        /// FetchMultipleRelatedToProductGroupInternal with the relation and prefetch path of
        /// FetchMultipleWithRelationsInternal.
        /// </summary>
        private static EntityCollection FetchMultipleRelatedToProductGroupWithRelationsInternal(bool includeActive, bool includeDeleted,
			ISortExpression sortExpression, ProductGroupEntity productGroup)
        {
			try
			{
                using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                {
                    // Each returned member of the group has its ProductGroup loaded. Since all of
                    // them match one ProductGroupID, they all point at that same group's data.
                    PrefetchPath2 prefetchPath = new PrefetchPath2((int)EntityType.ProductGroupMemberEntity);
                    prefetchPath.Add(ProductGroupMemberEntity.PrefetchPathProductGroup);

                    // Build the filter by adding a new PredicateExpression
                    IRelationPredicateBucket filter = new RelationPredicateBucket();

                    // The relation brings ProductGroup into the query on ProductGroupID, as in
                    // FetchMultipleWithRelationsInternal.
                    filter.Relations.Add(ProductGroupMemberEntity.Relations.ProductGroupEntityUsingProductGroupID);

                    IPredicateExpression activePredExpression = new PredicateExpression();

                    // The ProductGroupID match on the member field comes first. A null
                    // productGroup throws here, before any query is sent.
                    activePredExpression.Add(
                        PredicateFactory.CompareValue(
                            ProductGroupMemberFieldIndex.ProductGroupID,
                            ComparisonOperator.Equal, productGroup.ProductGroupID));

                    // The Deleted conditions are ANDed onto the group match. For example, group 7
                    // with false, true selects ProductGroupID = 7 AND Deleted = true.
                    if (includeActive && !includeDeleted)
                    {
                        activePredExpression.AddWithAnd(
                            PredicateFactory.CompareValue(
                                ProductGroupMemberFieldIndex.Deleted,
                                ComparisonOperator.Equal, false));
                    }

                    if (!includeActive)
                    {
                        if (includeDeleted)
                        {
                            activePredExpression.AddWithAnd(
                                PredicateFactory.CompareValue(
                                    ProductGroupMemberFieldIndex.Deleted,
                                    ComparisonOperator.Equal, true));
                        }
                    }

                    filter.PredicateExpression.Add(activePredExpression);

                    // The same cast as in FetchMultipleWithRelationsInternal; filter was created
                    // as a RelationPredicateBucket in this method.
                    return FetchCollectionWithPrefetch((RelationPredicateBucket)filter, sortExpression, prefetchPath, adapter);
                }
			}
			catch (Exception ex)
			{
				// The rethrown message names this method and both flags, and is wrapped again by
				// the public overload that called it.
				throw new Exception("Cannot get the entity collection inside FetchMultipleRelatedToProductGroupWithRelationsInternal. Which ProductGroupMembers to get; includeActive: " + includeActive + " and includeDeleted: " + includeDeleted + " (" + ex.Message + ")");
			}
        }

		#endregion

        #endregion

        #region MGR Search Method

        #region For Group

        /// <summary>
        /// Returns a Collection of ProductGroupMemberEntity
        /// </summary>
        public static EntityCollection MGRGetCollectionForGroup(int ProductGroupID, ISortExpression sortExpression)
        {
            try
            {
                // This search opens its own adapter and builds its filter directly, without going
                // through the flag-based internal fetches.
                using (DataAccessAdapter adapter = LLBLAdapter.GetNew())
                {
                    EntityCollection productGroupMembers = new EntityCollection(new ProductGroupMemberEntityFactory());

                    IRelationPredicateBucket filter = new RelationPredicateBucket();
                    // Build the filter by adding a new PredicateExpression
                    IPredicateExpression activePredExpression = new PredicateExpression();
                    // Only active members are returned here: the Deleted = false test is always
                    // applied, and there is no flag to include deleted ones.
                    activePredExpression.Add(
                        PredicateFactory.CompareValue(
                            ProductGroupMemberFieldIndex.Deleted,
                            ComparisonOperator.Equal, false));

                    // The group key is taken as a plain int, so the caller needs only the ID. For
                    // example, ProductGroupID 12 selects members with Deleted = false AND
                    // ProductGroupID = 12, the same rows MGRGetCollectionActive returns for a
                    // ProductGroupEntity whose ProductGroupID is 12.
                    activePredExpression.AddWithAnd(
                            PredicateFactory.CompareValue(
                                ProductGroupMemberFieldIndex.ProductGroupID,
                                ComparisonOperator.Equal, ProductGroupID));

                    filter.PredicateExpression.Add(activePredExpression);
                    // ManagerBase.FetchCollection is called here, whereas the other collection
                    // fetches call it through ProductGroupMemberManagerBase; the arguments have
                    // the same shape.
                    return ManagerBaseClasses.ManagerBase.FetchCollection(productGroupMembers, filter, 0, sortExpression, adapter);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Cannot get the entity collection." + " All ProductGroupMembers (" + ex.Message + ")");
            }
        }

        #endregion

        #endregion

        #region MGRExists Method

        /// <summary>
        /// Checks to see if a record already exist
        /// </summary>

        public static bool MGRExists(string groupMemberName, string productGroupName)
        {
            // There is no try/catch here, so a failure in either lookup reaches the caller
            // unwrapped. The group is found by its unique name first; if no group has that name,
            // the method returns false without the member lookup.
            ProductGroupEntity productGroup = ManagerBaseClasses.ProductGroupManagerBase.FetchUsingUniqueConstraintName (productGroupName);
            if (productGroup == null)
                return false;
            else
            {
                // The member is looked up by the unique pair of ProductGroupID and member name.
                // The Deleted flag is not tested, so a member marked deleted still counts as
                // existing and true is returned for it.
                ProductGroupMemberEntity productGroupMember = ManagerBaseClasses.ProductGroupMemberManagerBase.FetchUsingUniqueConstraintProductGroupIDName(productGroup.ProductGroupID, groupMemberName);
                if (productGroupMember == null)
                    return false;
                return true;
            }
        }

        #endregion

        #region Custom - On Before / After

        /// <summary>
        /// Called by both MGRAdd overloads after the validator is set and the member is queued, and
        /// before any commit. The unit of work arrives by ref, so code here can queue further
        /// entities into the same commit or replace the unit of work.
        /// </summary>
        private static void p_OnBeforeMGRAdd(ProductGroupMemberEntity productGroupMember, ref UnitOfWork2 unitOfWork)
        {
        }

        /// <summary>
        /// Called by both MGRDeleteFromDatabase overloads before the member is queued for delete,
        /// while its row is still in the database.
        /// </summary>
        private static void p_OnBeforeMGRDeleteFromDatabase(ProductGroupMemberEntity productGroupMember, ref UnitOfWork2 unitOfWork)
        {
        }

        /// <summary>
        /// Called by both MGRUpdate overloads after the incoming entity is queued. The first
        /// argument is the copy read from the database before the save, with ProductGroup
        /// prefetched, and the second is the incoming entity.
        /// </summary>
        private static void p_OnBeforeMGRUpdate(
            ProductGroupMemberEntity oldProductGroupMemberEntityFromDB,
            ProductGroupMemberEntity productGroupMemberNew, ref UnitOfWork2 unitOfWork)
        {
        }

        /// <summary>
        /// Called by both MGRMarkDeleted overloads after Deleted has been set to true on the entity
        /// and its save queued.
        /// </summary>
        private static void p_OnBeforeMGRMarkDeleted(ProductGroupMemberEntity productGroupMember, ref UnitOfWork2 unitOfWork)
        {
        }

        /// <summary>
        /// Called by both MGRMarkActive overloads after Deleted has been set to false on the entity
        /// and its save queued, in the same position as the hook in MGRMarkDeleted.
        /// </summary>
        private static void p_OnSOGMGRMarkActive(ProductGroupMemberEntity productGroupMember, ref UnitOfWork2 unitOfWork)
        {
        }

        #endregion
    }

    #endregion  // class ProductGroupMemberManager
}
