/*
 * Keeps deal line items in the database and keeps each parent deal's running totals in step with
 * them. Every write path builds or joins an LLBLGen UnitOfWork2, queues the line item, then calls
 * a private hook (OnAdd, the private three-argument MGRUpdate, OnMarkDeleted). The hook fetches
 * the parent deal, applies the line's values to its sale, cost and profit totals, recomputes
 * margin and weighted values, saves the deal through DealManager.MGRUpdate and writes audit
 * entries through LogActionManager. Overloads without a unit of work open their own adapter and
 * commit at the end, while the ref overloads only queue work and leave the commit to the caller.
 * Reads use base class Fetch helpers with a shared Deleted filter that selects active, deleted or
 * all rows, optionally narrowed to one deal or product and optionally prefetching Deal and
 * Product.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.HelperClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses {
    /// <summary>
    /// All members are static and the only constructor is private, so the class is used only
    /// through its static MGR methods; the Fetch, FetchCollection and FetchCollectionWithPrefetch
    /// helpers it calls come from DealItemManagerBase.
    /// </summary>
    public sealed class DealItemManager : DealItemManagerBase {
        /// <summary>
        /// Declared without an access modifier, so it is private and no instance of the manager can
        /// be created outside the class.
        /// </summary>
        DealItemManager() : base() {

        }

        #region Database Manipulation


        /// <summary>
        /// Adds a new Business Entity to the database
        /// </summary>
        /// <param name="e">
        /// The Business Entity to add
        /// </param>
        public static void MGRAdd(DealItemEntity e) {
            // Order matters: the item is queued for save before OnAdd runs, and OnAdd reads the
            // line's sale, cost and profit values from this in-memory entity, so the caller must
            // have set them before calling; the deal totals move by exactly those values.
            try {
                // Each call opens its own adapter, and the using block disposes it even when the
                // commit or the hook throws.
                using (var adapter = Utilities.LLBLAdapter.GetNew()) {
                    var unitOfWork = new UnitOfWork2();

                    // Attached before queuing so that the DealItemValidator checks the entity when
                    // the unit of work saves it; an invalid line therefore fails at Commit, and
                    // that failure is rewrapped below.
                    e.Validator = new ValidatorClasses.DealItemValidator();
                    // The true argument asks LLBLGen to refetch the entity after saving, so values
                    // set by the database, such as a generated key, are on e once Commit returns.
                    unitOfWork.AddForSave(e, true);

                    // Runs the deal-total and audit work for the new line; the arithmetic is in
                    // OnAdd.
                    OnAdd(e, ref unitOfWork);

                    // With autoCommit true, Commit runs everything queued on this unit of work in
                    // one transaction on this adapter and commits it; the line item itself is
                    // written only here.
                    unitOfWork.Commit(adapter, true);
                }
            }
            catch (Exception ex) {
                // The original exception survives only as message text, and tags stack as the
                // error passes up, so a failure inside the hook reads "DealItemManager-MGRAdd:
                // DealItemManager-MGRAdd(pr): ..." followed by the original message.
                throw new Exception("DealItemManager-MGRAdd: " + ex.Message);
            }
        }

        /// <summary>
        /// Adds a new Business Entity to the database, in a transaction
        /// </summary>
        /// <param name="e">
        /// The Business Entity to add
        /// </param>
        /// <param name="unitOfWork">
        /// The transaction to apply to
        /// </param>
        public static void MGRAdd(DealItemEntity e, ref UnitOfWork2 unitOfWork) {
            // Same steps as the self-committing overload but on the caller's unit of work:
            // validator, queue, then OnAdd; the line item is written only when the caller commits.
            try {
                e.Validator = new ValidatorClasses.DealItemValidator();
                unitOfWork.AddForSave(e, true);

                OnAdd(e, ref unitOfWork);
            }
            catch (Exception ex) {
                // The (UoW) tag tells apart failures of this overload from the self-committing
                // one.
                throw new Exception("DealItemManager-MGRAdd(UoW): " + ex.Message);
            }
        }


        /// <summary>
        /// Deletes a Business Entity from the database
        /// </summary>
        /// <param name="e">
        /// The Business Entity to delete
        /// </param>
        public static void MGRDeleteFromDatabase(DealItemEntity e) {
            // Hard delete: the hook runs first, then the item is queued for deletion, then
            // everything is committed in one call.
            try {
                using (var adapter = Utilities.LLBLAdapter.GetNew()) {
                    var unitOfWork = new UnitOfWork2();

                    // Called before AddForDelete, so anything the hook queues on this unit of work
                    // sits ahead of the delete in the same transaction.
                    OnDeleteFromDatabase(e, ref unitOfWork);

                    unitOfWork.AddForDelete(e);
                    // Runs the delete in its own transaction on this adapter; the row is gone once
                    // this returns.
                    unitOfWork.Commit(adapter, true);
                }
            }
            catch (Exception ex) {
                // The tag reads MGRDelete rather than the full method name, so that is the text to
                // search error messages for.
                throw new Exception("DealItemManager-MGRDelete: " + ex.Message);
            }
        }

        /// <summary>
        /// Deletes a Business Entity from the database in a transaction
        /// </summary>
        /// <param name="e">
        /// The Business Entity to delete
        /// </param>
        /// <param name="unitOfWork">
        /// The transaction to apply the deletion to
        /// </param>
        public static void MGRDeleteFromDatabase(DealItemEntity e, ref UnitOfWork2 unitOfWork) {
            // Only queues the delete on the caller's unit of work; nothing is removed until the
            // caller commits.
            try {
                OnDeleteFromDatabase(e, ref unitOfWork);

                unitOfWork.AddForDelete(e);
            }
            catch (Exception ex) {
                // Tagged MGRDelete(UoW) for the same reason as the self-committing overload.
                throw new Exception("DealItemManager-MGRDelete(UoW): " + ex.Message);
            }
        }


        /// <summary>
        /// Updates a Business Entity in the database
        /// </summary>
        /// <param name="e">
        /// The Business Entity to update
        /// </param>
        public static void MGRUpdate(DealItemEntity e) {
            // The private MGRUpdate works from the difference between the stored and the incoming
            // line, so the stored row must be read before this entity is saved.
            try {
                using (var adapter = Utilities.LLBLAdapter.GetNew()) {
                    var unitOfWork = new UnitOfWork2();

                    // Reads the row as it stands in the database under the incoming DealItemID;
                    // this is the before image whose line values are taken back out of the deal
                    // totals.
                    var old = MGRGetEntityWithM1Entities(e.DealItemID);

                    // As in MGRAdd, the validator is attached before queuing so validation runs
                    // when Commit saves the entity.
                    e.Validator = new ValidatorClasses.DealItemValidator();
                    unitOfWork.AddForSave(e, true);

                    // The stored version goes first and the incoming one second; swapping them
                    // would reverse the sign of every total adjustment.
                    MGRUpdate(old, e, ref unitOfWork);

                    // Commits the queued save in one transaction; the new line values reach the
                    // database only here.
                    unitOfWork.Commit(adapter, true);
                }
            }
            catch (Exception ex) {
                throw new Exception("DealItemManager-MGRUpdate: " + ex.Message);
            }
        }

        /// <summary>
        /// Updates a Business Entity in the database in a transaction
        /// </summary>
        /// <param name="e">
        /// The Business Entity to update
        /// </param>
        /// <param name="unitOfWork">
        /// The transaction to update in
        /// </param>
        public static void MGRUpdate(DealItemEntity e, ref UnitOfWork2 unitOfWork) {
            // The stored row is read when this overload is called, not when the caller commits, so
            // the difference applied to the deal is always against the row as it was at this
            // moment.
            try {
                var old = MGRGetEntityWithM1Entities(e.DealItemID);

                e.Validator = new ValidatorClasses.DealItemValidator();
                unitOfWork.AddForSave(e, true);

                // Same argument order as the self-committing overload: stored version, then
                // incoming version.
                MGRUpdate(old, e, ref unitOfWork);
            }
            catch (Exception ex) {
                throw new Exception("DealItemManager-MGRUpdate(UoW): " + ex.Message);
            }
        }


        /// <summary>
        /// Marks a Business Entity as deleted in the database
        /// </summary>
        /// <param name="e">
        /// The Business Entity to delete
        /// </param>
        public static void MGRMarkDeleted(DealItemEntity e) {
            // Soft delete: the row stays in the table with Deleted set, and OnMarkDeleted takes
            // its values out of the deal totals.
            try {
                using (var adapter = Utilities.LLBLAdapter.GetNew()) {
                    var unitOfWork = new UnitOfWork2();

                    // Set before queuing so the saved row carries the flag that the collection
                    // readers filter on.
                    e.Deleted = true;
                    unitOfWork.AddForSave(e, true);

                    // OnMarkDeleted subtracts this item's line values whatever its earlier Deleted
                    // state, so each call takes them off the deal again; the caller must pass an
                    // item still counted in the deal totals.
                    OnMarkDeleted(e, ref unitOfWork);

                    unitOfWork.Commit(adapter, true);
                }
            }
            catch (Exception ex) {
                throw new Exception("DealItemManager-MGRMarkDeleted: " + ex.Message);
            }
        }

        /// <summary>
        /// Marks a Business Entity as deleted in the database in a transaction
        /// </summary>
        /// <param name="e">
        /// The Business Entity to delete
        /// </param>
        /// <param name="unitOfWork">
        /// The transaction to update in
        /// </param>
        public static void MGRMarkDeleted(DealItemEntity e, ref UnitOfWork2 unitOfWork) {
            // Same flag-then-subtract steps on the caller's unit of work; the flag reaches the
            // database only when the caller commits.
            try {
                e.Deleted = true;
                unitOfWork.AddForSave(e, true);

                // The same rule holds here: each call subtracts the line's values from the deal
                // once more.
                OnMarkDeleted(e, ref unitOfWork);
            }
            catch (Exception ex) {
                throw new Exception("DealItemManager-MGRMarkDeleted(UoW): " + ex.Message);
            }
        }


        /// <summary>
        /// Marks a Business Entity as active in the database
        /// </summary>
        /// <param name="e">
        /// The Business Entity to mark as active
        /// </param>
        public static void MGRMarkActive(DealItemEntity e) {
            // Clears the Deleted flag and saves the row; OnMarkActive runs after the item is
            // queued.
            try {
                using (var adapter = Utilities.LLBLAdapter.GetNew()) {
                    var unitOfWork = new UnitOfWork2();

                    // Cleared before queuing so the saved row is returned again by the active
                    // collection readers.
                    e.Deleted = false;
                    unitOfWork.AddForSave(e, true);

                    OnMarkActive(e, ref unitOfWork);

                    unitOfWork.Commit(adapter, true);
                }
            }
            catch (Exception ex) {
                throw new Exception("DealItemManager-MGRMarkActive: " + ex.Message);
            }
        }

        /// <summary>
        /// Marks a Business Entity as active in the database in a transaction
        /// </summary>
        /// <param name="e">
        /// The Business Entity to mark as active
        /// </param>
        /// <param name="unitOfWork">
        /// The transaction to update in
        /// </param>
        public static void MGRMarkActive(DealItemEntity e, ref UnitOfWork2 unitOfWork) {
            // Queues the cleared flag on the caller's unit of work without committing.
            try {
                e.Deleted = false;
                unitOfWork.AddForSave(e, true);

                OnMarkActive(e, ref unitOfWork);
            }
            catch (Exception ex) {
                throw new Exception("DealItemManager-MGRMarkActive(UoW): " + ex.Message);
            }
        }


        /// <summary>
        /// Is called when adding a database entry to the database
        /// </summary>
        /// <param name="e">
        /// The new entry
        /// </param>
        /// <param name="unitOfWork">
        /// The transaction to perform the action on
        /// </param>
        static void OnAdd(DealItemEntity e, ref UnitOfWork2 unitOfWork) {
            // Adds the new line's sale, cost and profit values onto its deal and recomputes the
            // derived fields from the new totals. Example: a deal at sale 1000, cost 800 that
            // gains a line of sale 200, cost 100 ends at sale 1200, cost 900.
            try {
                // Fetched and left unchanged, so the log entry below can be given the deal as it
                // was before this line.
                var deal = DealManager.MGRGetEntityWithM1Entities(e.DealID);

                // Fetched a second time by the same DealID; this copy is the one that is adjusted
                // and saved.
                var currentDeal = DealManager.MGRGetEntityWithM1Entities(e.DealID);

                // Each total moves by the line's own value; profit is carried from LineProfitValue
                // rather than derived from the new sale and cost totals.
                currentDeal.DealSaleValue = currentDeal.DealSaleValue + e.LineSaleValue;
                currentDeal.DealCostValue = currentDeal.DealCostValue + e.LineCostValue;
                currentDeal.DealProfitValue = currentDeal.DealProfitValue + e.LineProfitValue;

                // Margin is (sale - cost) / sale over the whole deal: sale 1200, cost 900 gives
                // 300 / 1200 = 0.25. A sale total of 0 sets margin to 0 instead of dividing by
                // zero.
                if (currentDeal.DealSaleValue == 0)
                    currentDeal.Margin = 0;
                else
                    currentDeal.Margin = (currentDeal.DealSaleValue - currentDeal.DealCostValue) / currentDeal.DealSaleValue;

                // Each weighted value is the total times the deal's Weighting_Weighting; with a
                // weighting of 0.5, a sale total of 1200 gives 600. They use the freshly updated
                // totals, so they must come after the sums above.
                currentDeal.WeightedSaleValue = currentDeal.DealSaleValue * currentDeal.Weighting_Weighting;
                currentDeal.WeightedCostValue = currentDeal.DealCostValue * currentDeal.Weighting_Weighting;
                currentDeal.WeightedProfitValue = currentDeal.DealProfitValue * currentDeal.Weighting_Weighting;

                // LastChanged takes local time from DateTime.Now, and CubeRecalcRequired is set to
                // 1 on every change to a deal's totals.
                currentDeal.LastChanged = DateTime.Now;
                currentDeal.CubeRecalcRequired = 1;

                // Queues the adjusted deal on the line's unit of work, so the deal and the line
                // are written together or not at all.
                DealManager.MGRUpdate(currentDeal, ref unitOfWork);

                // The product is read only for its Name in the log text.
                var product = ProductManager.MGRGetEntity(e.ProductID);
                // The log entry receives both the unchanged deal and the adjusted one.
                var newLog = LogActionManager.MGRCreateNew(deal, currentDeal);

                // 200 is the action type this hook writes; the update hook writes 210 and 220 and
                // the mark-deleted hook writes 230.
                newLog.LogActionTypeID = 200;
                // The text follows the current culture: ToString("P") turns a LineMargin of 0.25
                // into a percentage such as 25.00%, and the quantity and unit values use the
                // culture's number format.
                newLog.ActionDetails = "Product Name: " + product.Name +
                    ", Quantity: " + e.Quantity.ToString() +
                    ", Unit Cost: " + e.UnitCostValue.ToString() +
                    ", Unit Sale Price: " + e.UnitSaleValue.ToString() +
                    ", Line Margin: " + e.LineMargin.ToString("P") +
                    ".";

                // Queued on the same unit of work as the deal update above.
                LogActionManager.MGRAdd(newLog, ref unitOfWork);
            }
            catch (Exception ex) {
                // The (pr) tag marks errors from this hook; the calling MGRAdd wraps the message
                // again.
                throw new Exception("DealItemManager-MGRAdd(pr): " + ex.Message);
            }
        }

        /// <summary>
        /// Is called when deleting a database entry from the database
        /// </summary>
        /// <param name="e">
        /// The entry to delete
        /// </param>
        /// <param name="unitOfWork">
        /// The transaction to perform the action on
        /// </param>
        static void OnDeleteFromDatabase(DealItemEntity e, ref UnitOfWork2 unitOfWork) {
        }

        /// <summary>
        /// Is called when updating a database entry in the database
        /// </summary>
        /// <param name="previousVersion">
        /// The previous version
        /// </param>
        /// <param name="newVersion">
        /// The new version
        /// </param>
        /// <param name="unitOfWork">
        /// The transaction to perform the action on
        /// </param>
        static void MGRUpdate(DealItemEntity previousVersion, DealItemEntity newVersion, ref UnitOfWork2 unitOfWork) {
            // Applies the change between the stored line previousVersion and the new line newVersion to the deal.
            // Example: a line moving from sale 200, cost 100, profit 100 to sale 260, cost 100,
            // profit 160 adds 60 to the deal's sale and profit and 0 to its cost.
            try {
                // A line moved to another deal leaves the old deal's totals and joins the new one's.
                if (previousVersion.DealID != newVersion.DealID) {
                    OnMarkDeleted(previousVersion, ref unitOfWork);
                    OnAdd(newVersion, ref unitOfWork);
                    return;
                }

                // Before image for the log, read by the stored line's DealID and not changed.
                var deal = DealManager.MGRGetEntityWithM1Entities(previousVersion.DealID);

                // The totals are adjusted on the same deal, named by newVersion.
                var currentDeal = DealManager.MGRGetEntityWithM1Entities(newVersion.DealID);

                // Only the difference is added, so an unchanged line leaves the totals as they are
                // but still refreshes margin, weighted values, LastChanged and CubeRecalcRequired
                // below.
                currentDeal.DealSaleValue = currentDeal.DealSaleValue + (newVersion.LineSaleValue - previousVersion.LineSaleValue);
                currentDeal.DealCostValue = currentDeal.DealCostValue + (newVersion.LineCostValue - previousVersion.LineCostValue);
                currentDeal.DealProfitValue = currentDeal.DealProfitValue + (newVersion.LineProfitValue - previousVersion.LineProfitValue);

                // Same zero-sale guard and formula as OnAdd; sale 1260, cost 900 gives 360 / 1260,
                // about 0.2857.
                if (currentDeal.DealSaleValue == 0)
                    currentDeal.Margin = 0;
                else
                    currentDeal.Margin = (currentDeal.DealSaleValue - currentDeal.DealCostValue) / currentDeal.DealSaleValue;

                // Recomputed from the adjusted totals rather than shifted by the difference, so
                // after this step each weighted value equals its total times the weighting.
                currentDeal.WeightedSaleValue = currentDeal.DealSaleValue * currentDeal.Weighting_Weighting;
                currentDeal.WeightedCostValue = currentDeal.DealCostValue * currentDeal.Weighting_Weighting;
                currentDeal.WeightedProfitValue = currentDeal.DealProfitValue * currentDeal.Weighting_Weighting;

                // Stamped on every update, including one that changes no line value.
                currentDeal.LastChanged = DateTime.Now;
                currentDeal.CubeRecalcRequired = 1;

                // Queued on the unit of work, as in OnAdd.
                DealManager.MGRUpdate(currentDeal, ref unitOfWork);

                // The product name in the log comes from the new version's ProductID.
                var product = ProductManager.MGRGetEntity(newVersion.ProductID);

                // A change in unit sale price or line margin writes one entry of type 210 that
                // carries both the old and the new values of each.
                if (previousVersion.UnitSaleValue != newVersion.UnitSaleValue || previousVersion.LineMargin != newVersion.LineMargin) {
                    var newLog1 = LogActionManager.MGRCreateNew(deal, currentDeal);

                    newLog1.LogActionTypeID = 210;
                    newLog1.ActionDetails = "Product Name: " + product.Name +
                        ", Original Unit Sale Price: " + previousVersion.UnitSaleValue.ToString() +
                        ", Original Line Margin: " + previousVersion.LineMargin.ToString("P") +
                        ", New Unit Sale Price: " + newVersion.UnitSaleValue.ToString() +
                        ", New Line Margin: " + newVersion.LineMargin.ToString("P") +
                        ".";

                    LogActionManager.MGRAdd(newLog1, ref unitOfWork);
                }

                // Quantity is checked separately from the test above, so an edit that changes both
                // quantity and price writes two entries, one of type 210 and one of type 220.
                if (previousVersion.Quantity != newVersion.Quantity) {
                    var newLog2 = LogActionManager.MGRCreateNew(deal, currentDeal);

                    newLog2.LogActionTypeID = 220;
                    newLog2.ActionDetails = "Product Name: " + product.Name +
                        ", Original Quantity: " + previousVersion.Quantity.ToString() +
                        ", New Quantity: " + newVersion.Quantity.ToString() +
                        ".";

                    LogActionManager.MGRAdd(newLog2, ref unitOfWork);
                }
            }
            catch (Exception ex) {
                // Tagged (pr); the calling public MGRUpdate wraps the message again.
                throw new Exception("DealItemManager-MGRUpdate(pr): " + ex.Message);
            }
        }

        /// <summary>
        /// Is called when marking a database entry as deleted in the database
        /// </summary>
        /// <param name="e">
        /// The entry to mark as deleted
        /// </param>
        /// <param name="unitOfWork">
        /// The transaction to perform the action on
        /// </param>
        static void OnMarkDeleted(DealItemEntity e, ref UnitOfWork2 unitOfWork) {
            // Mirror of OnAdd: the line's values are subtracted from the deal. Example: a deal at
            // sale 1200, cost 900 losing a line of sale 200, cost 100 drops to sale 1000, cost
            // 800, giving margin 200 / 1000 = 0.2.
            try {
                // Before image for the log entry, left unchanged.
                var deal = DealManager.MGRGetEntityWithM1Entities(e.DealID);

                // Second fetch of the same deal; this copy is adjusted and saved.
                var currentDeal = DealManager.MGRGetEntityWithM1Entities(e.DealID);

                // Subtraction uses the values on the entity passed in, so they must match what was
                // added when the line was counted.
                currentDeal.DealSaleValue = currentDeal.DealSaleValue - e.LineSaleValue;
                currentDeal.DealCostValue = currentDeal.DealCostValue - e.LineCostValue;
                currentDeal.DealProfitValue = currentDeal.DealProfitValue - e.LineProfitValue;

                // Removing the last counted line can bring the sale total to 0, which this guard
                // turns into a margin of 0.
                if (currentDeal.DealSaleValue == 0)
                    currentDeal.Margin = 0;
                else
                    currentDeal.Margin = (currentDeal.DealSaleValue - currentDeal.DealCostValue) / currentDeal.DealSaleValue;

                // Recomputed from the reduced totals with the deal's current weighting.
                currentDeal.WeightedSaleValue = currentDeal.DealSaleValue * currentDeal.Weighting_Weighting;
                currentDeal.WeightedCostValue = currentDeal.DealCostValue * currentDeal.Weighting_Weighting;
                currentDeal.WeightedProfitValue = currentDeal.DealProfitValue * currentDeal.Weighting_Weighting;

                currentDeal.LastChanged = DateTime.Now;
                currentDeal.CubeRecalcRequired = 1;

                // Queued on the unit of work, as in OnAdd.
                DealManager.MGRUpdate(currentDeal, ref unitOfWork);

                var product = ProductManager.MGRGetEntity(e.ProductID);
                var newLog = LogActionManager.MGRCreateNew(deal, currentDeal);

                // Type 230; the text records the removed line as it was, including its unit cost.
                newLog.LogActionTypeID = 230;
                newLog.ActionDetails = "Product Name: " + product.Name +
                    ", Quantity: " + e.Quantity.ToString() +
                    ", Unit Cost: " + e.UnitCostValue.ToString() +
                    ", Unit Sale Price: " + e.UnitSaleValue.ToString() +
                    ", Line Margin: " + e.LineMargin.ToString("P") +
                    ".";

                // Queued after the deal update, as in OnAdd.
                LogActionManager.MGRAdd(newLog, ref unitOfWork);
            }
            catch (Exception ex) {
                // Tagged (pr); the calling MGRMarkDeleted wraps the message again.
                throw new Exception("DealItemManager-MGRMarkDeleted(pr): " + ex.Message);
            }
        }

        /// <summary>
        /// Is called when marking a database entry as active in the database
        /// </summary>
        /// <param name="e">
        /// The entry to mark as active
        /// </param>
        /// <param name="unitOfWork">
        /// The transaction to perform the action on
        /// </param>
        static void OnMarkActive(DealItemEntity e, ref UnitOfWork2 unitOfWork) {
        }


        #endregion
        #region Retrieval


        /// <summary>
        /// Creates a new Business Entity
        /// </summary>
        /// <returns>
        /// A new blank Business Entity
        /// </returns>
        public static DealItemEntity MGRCreateNew() {
            // Returns a new, unsaved entity with default field values; nothing touches the
            // database.
            try {
                return new DealItemEntity();
            }
            catch (Exception ex) {
                throw new Exception("DealItemManager-MGRCreateNew: " + ex.Message);
            }
        }

        /// <summary>
        /// Gets a Business Entity based on its identifier
        /// </summary>
        /// <param name="id">
        /// The identifier of the Business Entity to get
        /// </param>
        /// <returns>
        /// A Business Entity
        /// </returns>
        public static DealItemEntity MGRGetEntity(Int32 id) {
            // Plain fetch by primary key, without the related Deal or Product.
            try {
                using (var adapter = Utilities.LLBLAdapter.GetNew()) {
                    // The adapter is disposed once the method returns; the entity stays usable in
                    // memory.
                    var returnEntity = Fetch(id, adapter);

                    return returnEntity;
                }
            }
            catch (Exception ex) {
                // Wraps any failure from the base Fetch with this method's tag.
                throw new Exception("DealItemManager-MGRGetEntity: " + ex.Message);
            }
        }

        /// <summary>
        /// Gets a Business Entity with all M:1 relations based on its identifier
        /// </summary>
        /// <param name="id">
        /// The identifier of the Business Entity to get
        /// </param>
        /// <returns>
        /// A Business Entity
        /// </returns>
        public static DealItemEntity MGRGetEntityWithM1Entities(Int32 id) {
            // Returns the item with its Deal and Product loaded in the same call; the public
            // MGRUpdate overloads use this to read the stored line before it changes.
            try {
                using (var adapter = Utilities.LLBLAdapter.GetNew()) {
                    // The root type given to PrefetchPath2 must be DealItemEntity to match the
                    // paths added below.
                    var prefetch = new PrefetchPath2((int)EntityType.DealItemEntity);
                    {
                        // Loads the line's Deal alongside it.
                        prefetch.Add(DealItemEntity.PrefetchPathDeal);
                    }
                    {
                        // Loads the line's Product alongside it.
                        prefetch.Add(DealItemEntity.PrefetchPathProduct);
                    }

                    // The entity is created with only its key set, and Fetch fills its fields
                    // together with the prefetched related entities.
                    var returnEntity = new DealItemEntity(id);
                    Fetch(returnEntity, prefetch, adapter);

                    // Returned after the adapter closes; the prefetched Deal and Product stay
                    // attached to the entity.
                    return returnEntity;
                }
            }
            catch (Exception ex) {
                throw new Exception("DealItemManager-MGRGetEntityWithM1Entities: " + ex.Message);
            }
        }

        /// <summary>
        /// Gets a collection of all Business Entities
        /// </summary>
        /// <param name="sorter">
        /// A sort expression to sort the entities by
        /// </param>
        /// <returns>
        /// A collection of all the Business Entities
        /// </returns>
        public static EntityCollection MGRGetCollectionAll(ISortExpression sorter) {
            try {
                // Both flags true: no Deleted condition, so soft-deleted rows are returned too.
                return MGRGetCollection(true, true, sorter);
            }
            catch (Exception ex) {
                throw new Exception("DealItemManager-MGRGetCollectionAll: " + ex.Message);
            }
        }

        /// <summary>
        /// Gets a collection of all active Business Entities
        /// </summary>
        /// <param name="sorter">
        /// A sort expression to sort the entities by
        /// </param>
        /// <returns>
        /// A collection of all the Business Entities that are not deleted
        /// </returns>
        public static EntityCollection MGRGetCollectionActive(ISortExpression sorter) {
            try {
                // Active means Deleted equals false.
                return MGRGetCollection(true, false, sorter);
            }
            catch (Exception ex) {
                throw new Exception("DealItemManager-MGRGetCollectionActive: " + ex.Message);
            }
        }

        /// <summary>
        /// Gets a collection of all deleted Business Entities
        /// </summary>
        /// <param name="sorter">
        /// A sort expression to sort the entities by
        /// </param>
        /// <returns>
        /// A collection of all the Business Entities that are deleted
        /// </returns>
        public static EntityCollection MGRGetCollectionDeleted(ISortExpression sorter) {
            try {
                // Only rows whose Deleted is true.
                return MGRGetCollection(false, true, sorter);
            }
            catch (Exception ex) {
                throw new Exception("DealItemManager-MGRGetCollectionDeleted: " + ex.Message);
            }
        }

        /// <summary>
        /// Shared by the three unfiltered readers. The flags map to a Deleted condition: (true,
        /// false) keeps Deleted = false, (false, true) keeps Deleted = true, and every other pair
        /// adds no condition, so (true, true) returns every row.
        /// </summary>
        static EntityCollection MGRGetCollection(bool includeActive, bool includeMarkedDeleted, ISortExpression sorter) {
            try {
                using (var adapter = Utilities.LLBLAdapter.GetNew()) {
                    // Built with the DealItem factory so that fetched rows materialize as
                    // DealItemEntity objects.
                    var collection = new EntityCollection(new FactoryClasses.DealItemEntityFactory());
                    IRelationPredicateBucket filter = new RelationPredicateBucket();
                    {
                        IPredicateExpression deletionFilter = new PredicateExpression();
                        {
                            // Active only: match Deleted = false.
                            if (includeActive && !(includeMarkedDeleted))
                                deletionFilter.Add(FactoryClasses.PredicateFactory.CompareValue(DealItemFieldIndex.Deleted, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, false));
                        }
                        {
                            // Deleted only: match Deleted = true; when both flags are false
                            // neither branch adds a condition.
                            if (!(includeActive)) {
                                if (includeMarkedDeleted)
                                    deletionFilter.Add(FactoryClasses.PredicateFactory.CompareValue(DealItemFieldIndex.Deleted, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, true));
                            }
                        }
                        // The deletion expression is added to the bucket even when it holds no
                        // condition, which is the all-rows case.
                        filter.PredicateExpression.Add(deletionFilter);
                    }

                    // The base helper fills the collection using this filter and sorter on this
                    // adapter.
                    return FetchCollection(collection, filter, 0, sorter, adapter);
                }
            }
            catch (Exception ex) {
                throw new Exception("DealItemManager-MGRGetCollection: " + ex.Message);
            }
        }


        /// <summary>
        /// Gets a collection of all Business Entities by their Deal
        /// </summary>
        /// <param name="sorter">
        /// A sort expression to sort the entities by
        /// </param>
        /// <param name="e">
        /// The Deal
        /// </param>
        /// <returns>
        /// A collection of all of the DealItem instances that are linked to 
        /// the given instance of Deal
        /// </returns>
        public static EntityCollection MGRGetCollectionAll(ISortExpression sorter, DealEntity e) {
            try {
                // Every line of the given deal, active and deleted.
                return MGRGetCollection(true, true, sorter, e);
            }
            catch (Exception ex) {
                throw new Exception("DealItemManager-MGRGetCollectionAll(Deal): " + ex.Message);
            }
        }

        /// <summary>
        /// Gets a collection of all active Business Entities by their Deal
        /// </summary>
        /// <param name="sorter">
        /// A sort expression to sort the entities by
        /// </param>
        /// <param name="e">
        /// The Deal
        /// </param>
        /// <returns>
        /// A collection of all of the active DealItem instances that are linked to 
        /// the given instance of Deal
        /// </returns>
        public static EntityCollection MGRGetCollectionActive(ISortExpression sorter, DealEntity e) {
            try {
                // Only the deal's lines with Deleted = false.
                return MGRGetCollection(true, false, sorter, e);
            }
            catch (Exception ex) {
                throw new Exception("DealItemManager-MGRGetCollectionActive(Deal): " + ex.Message);
            }
        }

        /// <summary>
        /// Gets a collection of all deleted Business Entities by their Deal
        /// </summary>
        /// <param name="sorter">
        /// A sort expression to sort the entities by
        /// </param>
        /// <param name="e">
        /// The Deal
        /// </param>
        /// <returns>
        /// A collection of all of the deleted DealItem instances that are linked to 
        /// the given instance of Deal
        /// </returns>
        public static EntityCollection MGRGetCollectionDeleted(ISortExpression sorter, DealEntity e) {
            try {
                // Only the deal's lines with Deleted = true.
                return MGRGetCollection(false, true, sorter, e);
            }
            catch (Exception ex) {
                throw new Exception("DealItemManager-MGRGetCollectionDeleted(Deal): " + ex.Message);
            }
        }

        /// <summary>
        /// Per-deal variant: the DealID condition comes first and any Deleted condition is joined
        /// to it with AND, so a deal's list never includes lines of other deals. A null deal fails
        /// when deal.DealID is read, before any query runs.
        /// </summary>
        static EntityCollection MGRGetCollection(bool includeActive, bool includeMarkedDeleted, ISortExpression sorter, DealEntity deal) {
            try {
                using (var adapter = Utilities.LLBLAdapter.GetNew()) {
                    var collection = new EntityCollection(new FactoryClasses.DealItemEntityFactory());
                    IRelationPredicateBucket filter = new RelationPredicateBucket();
                    {
                        IPredicateExpression andFilter = new PredicateExpression();
                        // Compares against deal.DealID only, so the deal entity needs just its key
                        // set.
                        andFilter.Add(FactoryClasses.PredicateFactory.CompareValue(DealItemFieldIndex.DealID, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, deal.DealID));
                        {
                            // AddWithAnd, not Add, so the Deleted test narrows the DealID match.
                            if (includeActive && !(includeMarkedDeleted))
                                andFilter.AddWithAnd(FactoryClasses.PredicateFactory.CompareValue(DealItemFieldIndex.Deleted, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, false));
                        }
                        {
                            if (!(includeActive)) {
                                if (includeMarkedDeleted)
                                    andFilter.AddWithAnd(FactoryClasses.PredicateFactory.CompareValue(DealItemFieldIndex.Deleted, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, true));
                            }
                        }
                        // The combined expression becomes the bucket's whole WHERE condition.
                        filter.PredicateExpression.Add(andFilter);
                    }

                    return FetchCollection(collection, filter, 0, sorter, adapter);
                }
            }
            catch (Exception ex) {
                throw new Exception("DealItemManager-MGRGetCollection(Deal): " + ex.Message);
            }
        }


        /// <summary>
        /// Gets a collection of all Business Entities by their Product
        /// </summary>
        /// <param name="sorter">
        /// A sort expression to sort the entities by
        /// </param>
        /// <param name="e">
        /// The Product
        /// </param>
        /// <returns>
        /// A collection of all of the DealItem instances that are linked to 
        /// the given instance of Product
        /// </returns>
        public static EntityCollection MGRGetCollectionAll(ISortExpression sorter, ProductEntity e) {
            try {
                // Every line for the given product, active and deleted.
                return MGRGetCollection(true, true, sorter, e);
            }
            catch (Exception ex) {
                throw new Exception("DealItemManager-MGRGetCollectionAll(Product): " + ex.Message);
            }
        }

        /// <summary>
        /// Gets a collection of all active Business Entities by their Product
        /// </summary>
        /// <param name="sorter">
        /// A sort expression to sort the entities by
        /// </param>
        /// <param name="e">
        /// The Product
        /// </param>
        /// <returns>
        /// A collection of all of the active DealItem instances that are linked to 
        /// the given instance of Product
        /// </returns>
        public static EntityCollection MGRGetCollectionActive(ISortExpression sorter, ProductEntity e) {
            try {
                return MGRGetCollection(true, false, sorter, e);
            }
            catch (Exception ex) {
                throw new Exception("DealItemManager-MGRGetCollectionActive(Product): " + ex.Message);
            }
        }

        /// <summary>
        /// Gets a collection of all deleted Business Entities by their Product
        /// </summary>
        /// <param name="sorter">
        /// A sort expression to sort the entities by
        /// </param>
        /// <param name="e">
        /// The Product
        /// </param>
        /// <returns>
        /// A collection of all of the deleted DealItem instances that are linked to 
        /// the given instance of Product
        /// </returns>
        public static EntityCollection MGRGetCollectionDeleted(ISortExpression sorter, ProductEntity e) {
            try {
                return MGRGetCollection(false, true, sorter, e);
            }
            catch (Exception ex) {
                throw new Exception("DealItemManager-MGRGetCollectionDeleted(Product): " + ex.Message);
            }
        }

        /// <summary>
        /// Per-product variant with the same shape as the per-deal one: ProductID first, then any
        /// Deleted condition ANDed to it; a null product fails when product.ProductID is read.
        /// </summary>
        static EntityCollection MGRGetCollection(bool includeActive, bool includeMarkedDeleted, ISortExpression sorter, ProductEntity product) {
            try {
                using (var adapter = Utilities.LLBLAdapter.GetNew()) {
                    var collection = new EntityCollection(new FactoryClasses.DealItemEntityFactory());
                    IRelationPredicateBucket filter = new RelationPredicateBucket();
                    {
                        IPredicateExpression andFilter = new PredicateExpression();
                        // Only the product's key is used from the entity passed in.
                        andFilter.Add(FactoryClasses.PredicateFactory.CompareValue(DealItemFieldIndex.ProductID, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, product.ProductID));
                        {
                            if (includeActive && !(includeMarkedDeleted))
                                andFilter.AddWithAnd(FactoryClasses.PredicateFactory.CompareValue(DealItemFieldIndex.Deleted, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, false));
                        }
                        {
                            if (!(includeActive)) {
                                if (includeMarkedDeleted)
                                    andFilter.AddWithAnd(FactoryClasses.PredicateFactory.CompareValue(DealItemFieldIndex.Deleted, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, true));
                            }
                        }
                        // ProductID and the optional Deleted test reach the query as one AND
                        // expression.
                        filter.PredicateExpression.Add(andFilter);
                    }

                    return FetchCollection(collection, filter, 0, sorter, adapter);
                }
            }
            catch (Exception ex) {
                throw new Exception("DealItemManager-MGRGetCollection(Product): " + ex.Message);
            }
        }


        /// <summary>
        /// Gets a collection of all Business Entities with all M:1 relations
        /// </summary>
        /// <param name="sorter">
        /// A sort expression to sort the entities by
        /// </param>
        /// <returns>
        /// A collection of all of the Business Entities 
        /// </returns>
        public static EntityCollection MGRGetCollectionAllWithM1Entities(ISortExpression sorter) {
            try {
                // All rows, each with its Deal and Product loaded.
                return MGRGetCollectionWithM1Entities(true, true, sorter);
            }
            catch (Exception ex) {
                throw new Exception("DealItemManager-MGRGetCollectionAllWithM1Entities: " + ex.Message);
            }
        }

        /// <summary>
        /// Gets a collection of all active Business Entities with all M:1 relations
        /// </summary>
        /// <param name="sorter">
        /// A sort expression to sort the entities by
        /// </param>
        /// <returns>
        /// A collection of all of the active Business Entities
        /// </returns>
        public static EntityCollection MGRGetCollectionActiveWithM1Entities(ISortExpression sorter) {
            try {
                return MGRGetCollectionWithM1Entities(true, false, sorter);
            }
            catch (Exception ex) {
                throw new Exception("DealItemManager-MGRGetCollectionActiveWithM1Entities: " + ex.Message);
            }
        }

        /// <summary>
        /// Gets a collection of all deleted Business Entities with all M:1 relations
        /// </summary>
        /// <param name="sorter">
        /// A sort expression to sort the entities by
        /// </param>
        /// <returns>
        /// A collection of all of the deleted Business Entities
        /// </returns>
        public static EntityCollection MGRGetCollectionDeletedWithM1Entities(ISortExpression sorter) {
            try {
                return MGRGetCollectionWithM1Entities(false, true, sorter);
            }
            catch (Exception ex) {
                throw new Exception("DealItemManager-MGRGetCollectionDeletedWithM1Entities: " + ex.Message);
            }
        }

        /// <summary>
        /// Like the plain reader, but each returned item comes with its Deal and Product loaded,
        /// and both tables are also joined into the query.
        /// </summary>
        static EntityCollection MGRGetCollectionWithM1Entities(bool includeActive, bool includeMarkedDeleted, ISortExpression sorter) {
            try {
                using (var adapter = Utilities.LLBLAdapter.GetNew()) {
                    // Same two prefetch paths as MGRGetEntityWithM1Entities.
                    PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.DealItemEntity);
                    {
                        prefetch.Add(DealItemEntity.PrefetchPathDeal);
                    }
                    {
                        prefetch.Add(DealItemEntity.PrefetchPathProduct);
                    }

                    RelationPredicateBucket filter = new RelationPredicateBucket();
                    {
                        IPredicateExpression deletionFilter = new PredicateExpression();
                        {
                            // The relations join Deal and Product into the fetch query itself,
                            // which lets filter and sort expressions use their fields; the
                            // prefetch paths are what load those entities onto each item.
                            filter.Relations.Add(DealItemEntity.Relations.DealEntityUsingDealID);
                            filter.Relations.Add(DealItemEntity.Relations.ProductEntityUsingProductID);
                        }
                        {
                            // Same flag mapping as the plain reader: (true, false) gives Deleted =
                            // false, (false, true) gives Deleted = true.
                            if (includeActive && !(includeMarkedDeleted))
                                deletionFilter.Add(FactoryClasses.PredicateFactory.CompareValue(DealItemFieldIndex.Deleted, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, false));
                        }
                        {
                            if (!(includeActive)) {
                                if (includeMarkedDeleted)
                                    deletionFilter.Add(FactoryClasses.PredicateFactory.CompareValue(DealItemFieldIndex.Deleted, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, true));
                            }
                        }
                        filter.PredicateExpression.Add(deletionFilter);
                    }

                    // No collection is passed in here; the base helper receives the prefetch path
                    // along with the filter and sorter.
                    return DealItemManagerBase.FetchCollectionWithPrefetch(filter, sorter, prefetch, adapter);
                }
            }
            catch (Exception ex) {
                throw new Exception("DealItemManager-MGRGetCollectionWithM1Entities: " + ex.Message);
            }
        }


        /// <summary>
        /// Gets a collection of all Business Entities by their Deal with relations
        /// </summary>
        /// <param name="sorter">
        /// A sort expression to sort the entities by
        /// </param>
        /// <param name="e">
        /// The Deal
        /// </param>
        /// <returns>
        /// A collection of all of the DealItem instances that are linked to 
        /// the given instance of Deal with all M:1 relations
        /// </returns>
        public static EntityCollection MGRGetCollectionAllWithM1Entities(ISortExpression sorter, DealEntity e) {
            try {
                // All lines of the deal, with related entities loaded.
                return MGRGetCollectionWithM1Entities(true, true, sorter, e);
            }
            catch (Exception ex) {
                throw new Exception("DealItemManager-MGRGetCollectionAllWithM1Entities(Deal): " + ex.Message);
            }
        }

        /// <summary>
        /// Gets a collection of all active Business Entities by their Deal with relations
        /// </summary>
        /// <param name="sorter">
        /// A sort expression to sort the entities by
        /// </param>
        /// <param name="e">
        /// The Deal
        /// </param>
        /// <returns>
        /// A collection of all of the active DealItem instances that are linked to 
        /// the given instance of Deal with all M:1 relations
        /// </returns>
        public static EntityCollection MGRGetCollectionActiveWithM1Entities(ISortExpression sorter, DealEntity e) {
            try {
                return MGRGetCollectionWithM1Entities(true, false, sorter, e);
            }
            catch (Exception ex) {
                throw new Exception("DealItemManager-MGRGetCollectionActiveWithM1Entities(Deal): " + ex.Message);
            }
        }

        /// <summary>
        /// Gets a collection of all deleted Business Entities by their Deal with relations
        /// </summary>
        /// <param name="sorter">
        /// A sort expression to sort the entities by
        /// </param>
        /// <param name="e">
        /// The Deal
        /// </param>
        /// <returns>
        /// A collection of all of the deleted DealItem instances that are linked to 
        /// the given instance of Deal with all M:1 relations
        /// </returns>
        public static EntityCollection MGRGetCollectionDeletedWithM1Entities(ISortExpression sorter, DealEntity e) {
            try {
                return MGRGetCollectionWithM1Entities(false, true, sorter, e);
            }
            catch (Exception ex) {
                throw new Exception("DealItemManager-MGRGetCollectionDeletedWithM1Entities(Deal): " + ex.Message);
            }
        }

        /// <summary>
        /// Per-deal reader with related entities: DealID match, optional Deleted test ANDed to it,
        /// Deal and Product joined and prefetched.
        /// </summary>
        static EntityCollection MGRGetCollectionWithM1Entities(bool includeActive, bool includeMarkedDeleted, ISortExpression sorter, DealEntity deal) {
            try {
                using (var adapter = Utilities.LLBLAdapter.GetNew()) {
                    PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.DealItemEntity);
                    {
                        prefetch.Add(DealItemEntity.PrefetchPathDeal);
                    }
                    {
                        prefetch.Add(DealItemEntity.PrefetchPathProduct);
                    }

                    RelationPredicateBucket filter = new RelationPredicateBucket();
                    {
                        IPredicateExpression andFilter = new PredicateExpression();
                        // Only deal.DealID is read from the entity passed in.
                        andFilter.Add(FactoryClasses.PredicateFactory.CompareValue(DealItemFieldIndex.DealID, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, deal.DealID));
                        {
                            // Joins added to the bucket's relations, separate from the AND
                            // expression that holds the conditions.
                            filter.Relations.Add(DealItemEntity.Relations.DealEntityUsingDealID);
                            filter.Relations.Add(DealItemEntity.Relations.ProductEntityUsingProductID);
                        }
                        {
                            if (includeActive && !(includeMarkedDeleted))
                                andFilter.AddWithAnd(FactoryClasses.PredicateFactory.CompareValue(DealItemFieldIndex.Deleted, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, false));
                        }
                        {
                            if (!(includeActive)) {
                                if (includeMarkedDeleted)
                                    andFilter.AddWithAnd(FactoryClasses.PredicateFactory.CompareValue(DealItemFieldIndex.Deleted, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, true));
                            }
                        }
                        // The DealID match and the optional Deleted test go into the bucket as one
                        // expression.
                        filter.PredicateExpression.Add(andFilter);
                    }

                    // Same base helper as the unfiltered variant.
                    return DealItemManagerBase.FetchCollectionWithPrefetch(filter, sorter, prefetch, adapter);
                }
            }
            catch (Exception ex) {
                throw new Exception("DealItemManager-MGRGetCollectionWithM1Entities(Deal): " + ex.Message);
            }
        }


        /// <summary>
        /// Gets a collection of all Business Entities by their Product with relations
        /// </summary>
        /// <param name="sorter">
        /// A sort expression to sort the entities by
        /// </param>
        /// <param name="e">
        /// The Product
        /// </param>
        /// <returns>
        /// A collection of all of the DealItem instances that are linked to 
        /// the given instance of Product with all M:1 relations
        /// </returns>
        public static EntityCollection MGRGetCollectionAllWithM1Entities(ISortExpression sorter, ProductEntity e) {
            try {
                // All lines for the product, with related entities loaded.
                return MGRGetCollectionWithM1Entities(true, true, sorter, e);
            }
            catch (Exception ex) {
                throw new Exception("DealItemManager-MGRGetCollectionAllWithM1Entities(Product): " + ex.Message);
            }
        }

        /// <summary>
        /// Gets a collection of all active Business Entities by their Product with relations
        /// </summary>
        /// <param name="sorter">
        /// A sort expression to sort the entities by
        /// </param>
        /// <param name="e">
        /// The Product
        /// </param>
        /// <returns>
        /// A collection of all of the active DealItem instances that are linked to 
        /// the given instance of Product with all M:1 relations
        /// </returns>
        public static EntityCollection MGRGetCollectionActiveWithM1Entities(ISortExpression sorter, ProductEntity e) {
            try {
                return MGRGetCollectionWithM1Entities(true, false, sorter, e);
            }
            catch (Exception ex) {
                throw new Exception("DealItemManager-MGRGetCollectionActiveWithM1Entities(Product): " + ex.Message);
            }
        }

        /// <summary>
        /// Gets a collection of all deleted Business Entities by their Product with relations
        /// </summary>
        /// <param name="sorter">
        /// A sort expression to sort the entities by
        /// </param>
        /// <param name="e">
        /// The Product
        /// </param>
        /// <returns>
        /// A collection of all of the deleted DealItem instances that are linked to 
        /// the given instance of Product with all M:1 relations
        /// </returns>
        public static EntityCollection MGRGetCollectionDeletedWithM1Entities(ISortExpression sorter, ProductEntity e) {
            try {
                return MGRGetCollectionWithM1Entities(false, true, sorter, e);
            }
            catch (Exception ex) {
                throw new Exception("DealItemManager-MGRGetCollectionDeletedWithM1Entities(Product): " + ex.Message);
            }
        }

        /// <summary>
        /// Per-product reader with related entities, built the same way as the per-deal one but
        /// matching ProductID.
        /// </summary>
        static EntityCollection MGRGetCollectionWithM1Entities(bool includeActive, bool includeMarkedDeleted, ISortExpression sorter, ProductEntity product) {
            try {
                using (var adapter = Utilities.LLBLAdapter.GetNew()) {
                    PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.DealItemEntity);
                    {
                        prefetch.Add(DealItemEntity.PrefetchPathDeal);
                    }
                    {
                        prefetch.Add(DealItemEntity.PrefetchPathProduct);
                    }

                    RelationPredicateBucket filter = new RelationPredicateBucket();
                    {
                        IPredicateExpression andFilter = new PredicateExpression();
                        // Only product.ProductID is read from the entity passed in.
                        andFilter.Add(FactoryClasses.PredicateFactory.CompareValue(DealItemFieldIndex.ProductID, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, product.ProductID));
                        {
                            // Deal and Product joined into the query so filter and sort
                            // expressions can use their fields.
                            filter.Relations.Add(DealItemEntity.Relations.DealEntityUsingDealID);
                            filter.Relations.Add(DealItemEntity.Relations.ProductEntityUsingProductID);
                        }
                        {
                            if (includeActive && !(includeMarkedDeleted))
                                andFilter.AddWithAnd(FactoryClasses.PredicateFactory.CompareValue(DealItemFieldIndex.Deleted, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, false));
                        }
                        {
                            if (!(includeActive)) {
                                if (includeMarkedDeleted)
                                    andFilter.AddWithAnd(FactoryClasses.PredicateFactory.CompareValue(DealItemFieldIndex.Deleted, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, true));
                            }
                        }
                        filter.PredicateExpression.Add(andFilter);
                    }

                    // Returns the base helper's collection with Deal and Product prefetched on
                    // each item.
                    return DealItemManagerBase.FetchCollectionWithPrefetch(filter, sorter, prefetch, adapter);
                }
            }
            catch (Exception ex) {
                throw new Exception("DealItemManager-MGRGetCollectionWithM1Entities(Product): " + ex.Message);
            }
        }


        /// <summary>
        /// Gets a collection of all Business Entities of a given Deal
        /// </summary>
        /// <param name="id">
        /// The Identifier of the Deal
        /// </param>
        /// <param name="sorter">
        /// A sort expression to sort the entities by
        /// </param>
        /// <returns>
        /// A collection of all DealItems for the given Deal
        /// </returns>
        public static EntityCollection MGRGetCollectionForDeal(Int32 id, ISortExpression sorter) {
            // Active lines of one deal given only its ID; unlike the DealEntity overloads it
            // prefetches Product but not Deal, and adds no joins to the query.
            try {
                using (var adapter = Utilities.LLBLAdapter.GetNew()) {
                    PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.DealItemEntity);
                    {
                        // Only the product is loaded onto each line.
                        prefetch.Add(DealItemEntity.PrefetchPathProduct);
                    }

                    var filter = new RelationPredicateBucket();
                    {
                        var filter1 = new PredicateExpression();
                        // The Deleted = false condition is fixed, so soft-deleted lines are never
                        // returned here, and it is ANDed with the DealID match below.
                        filter1.Add(FactoryClasses.PredicateFactory.CompareValue(DealItemFieldIndex.Deleted, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, false));
                        filter1.AddWithAnd(FactoryClasses.PredicateFactory.CompareValue(DealItemFieldIndex.DealID, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, id));
                        filter.PredicateExpression.Add(filter1);
                    }

                    // An ID with no lines, or no such deal, simply matches no rows.
                    return DealItemManagerBase.FetchCollectionWithPrefetch(filter, sorter, prefetch, adapter);
                }
            }
            catch (Exception ex) {
                throw new Exception("DealItemManager-MGRGetCollectionForDeal: " + ex.Message);
            }
        }


        #endregion
    }
}
