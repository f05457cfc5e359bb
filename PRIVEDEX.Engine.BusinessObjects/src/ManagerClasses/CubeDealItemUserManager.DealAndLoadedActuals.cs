/*
 * Fetches deal line item rows as CubeDealItemUserEntity collections through LLBLGen Pro adapters.
 * Each call opens its own DataAccessAdapter and disposes of it before returning. Three sets of
 * public wrappers filter by deal, company or product. Each wrapper fixes a pair of status flags
 * and passes them to a private GetCollection overload, which joins the four related entities, adds
 * the key filter plus an optional Deleted test, and hands the bucket and prefetch paths to the
 * base class fetch. Other methods return every row for a numeric deal ID, or rows whose DealID is
 * null, with or without their company and product. Every method catches any exception and rethrows
 * a plain Exception whose message is fixed text followed by the caught exception's message.
 */
using System;
using PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses;
using PRIVEDEX.Engine.BusinessObjects.Utilities;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
	/// <summary>
	/// Operations for the CubeDealItemUserEntity class.
	/// </summary>
    public sealed partial class CubeDealItemUserManager : CubeDealItemUserManagerBase
	{  
        #region MGR Services

        #region Deal Items Where N1 Entity is null (with M1)

        /// <summary>
        /// Returns the list of non null CubeDealItemUserEntity's 
        /// </summary>
        /// <param name="sortClause">sort clause</param>
        /// <param name="deal">used to filter the data for selected n1 field</param>
        /// <returns>Used to return a collection of active CubeDealItemUserEntity's
        /// for the DealItem based on DealID and Sorted as per the parameter passed</returns>
        public static EntityCollection MGRGetCollectionAllWithM1Entities(ISortExpression sortClause, DealEntity deal)
        {
            try
            {
                // The flags (true, true) satisfy neither Deleted branch in GetCollection, so
                // rows of the deal are returned whether or not they are marked deleted.
                return GetCollection(true, true, sortClause, deal);
            }
            catch (Exception exception)
            {
                // GetCollection already wraps its own failures, so a query error reaches the
                // caller as this text, then GetCollection's text, then the original message, in
                // one string. Only the message text is carried forward, not the caught exception
                // object.
                throw new Exception("Exception occurred while retrieving All Deal Items for the selected DealID using MGRGetCollectionAllWithM1Entities() Method " + exception.Message);
            }
        }

        /// <summary>
        /// Returns the list of non null CubeDealItemUserEntity's 
        /// </summary>
        /// <param name="sortClause">sort clause</param>
        /// <param name="deal">used to filter the data for selected n1 field</param>
        /// <returns>Used to return a collection of active CubeDealItemUserEntity's
        /// for the DealItem based on DealID and Sorted as per the parameter passed</returns>
        public static EntityCollection MGRGetCollectionActiveWithM1Entities(ISortExpression sortClause, DealEntity deal)
        {
            try
            {
                // The flags (true, false) hit the first branch in GetCollection, which adds
                // Deleted == false, so only rows not marked deleted for the deal come back.
                return GetCollection(true, false, sortClause, deal);
            }
            catch (Exception exception)
            {
                // Like the other wrappers, this catch nests GetCollection's message inside its own
                // text.
                throw new Exception("Exception occurred while retrieving Active Deal Items for the selected DealID using MGRGetCollectionActiveWithM1Entities() Method " + exception.Message);
            }
        }
        
        /// <summary>
        /// Returns the list of non null CubeDealItemUserEntity's 
        /// </summary>
        /// <param name="sortClause">sort clause</param>
        /// <param name="deal">Used to filter the data for selected n1 field</param>
        /// <returns>Used to return a collection of deleted CubeDealItemUserEntity's
        /// for the DealItem based on DealID and Sorted as per the parameter passed</returns>
        public static EntityCollection MGRGetCollectionDeletedWithM1Entities(ISortExpression sortClause, DealEntity deal)
        {
            try
            {
                // The flags (false, true) skip the first branch and enter the nested one, which
                // adds Deleted == true, so only rows marked deleted for the deal come back.
                return GetCollection(false, true, sortClause, deal);
            }
            catch (Exception exception)
            {
                // A null deal makes GetCollection throw a NullReferenceException when it reads
                // DealID. That exception is wrapped there and then wrapped again here.
                throw new Exception("Exception occurred while retrieving Deleted Deal Items for the selected DealID using MGRGetCollectionDeletedWithM1Entities() Method " + exception.Message);
            }
        }

        /// <summary>
        /// Returns the list of non null CubeDealItemUserEntity's based on the DealID
        /// </summary>
        /// <param name="deal">used to filter the data for selected n1 field</param>
        /// <param name="sortClause">sort clause</param>
        /// <param name="isActive">status of the DealItem</param>
        /// <param name="isDeleted">status of the DealItem</param>
        /// <returns>Used to return a collection of CubeDealItemUserEntity's
        /// for the DealItem based on DealID and Sorted as per the parameter passed</returns>
        private static EntityCollection GetCollection(bool isActive, bool isDeleted, ISortExpression sortClause, DealEntity deal)
        {

            // The try also covers creating the adapter, so a failure in LLBLAdapter.GetNew is
            // wrapped the same way as a failing query.
            try
            {
                // The using block disposes of the adapter whether the fetch returns or throws.
                // Each call gets a new adapter, and none is shared between methods.
                using (DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
                {
                    // add the prefetch parameters
                    PrefetchPath2 prefetchPaths = new PrefetchPath2(4);

                    // These four prefetch paths make the fetch load the related deal item, deal,
                    // company and product records into each returned entity along with the rows
                    // themselves.
                    prefetchPaths.Add(CubeDealItemUserEntity.PrefetchPathDealItem);
                    prefetchPaths.Add(CubeDealItemUserEntity.PrefetchPathDeal);
                    prefetchPaths.Add(CubeDealItemUserEntity.PrefetchPathCompany);
                    prefetchPaths.Add(CubeDealItemUserEntity.PrefetchPathProduct);

                    //// Add into Relations
                    IRelationPredicateBucket bucket = new RelationPredicateBucket();
                    // The filter is built on its own and is attached to the bucket only after all
                    // of its predicates are added.
                    IPredicateExpression filter = new PredicateExpression();

                    // These relations join the related tables into the fetch query. Every
                    // predicate below compares only fields of the deal item row itself.
                    bucket.Relations.Add(CubeDealItemUserEntity.Relations.DealItemEntityUsingDealItemID);
                    bucket.Relations.Add(CubeDealItemUserEntity.Relations.DealEntityUsingDealID);
                    bucket.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
                    bucket.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);

                    // deal must not be null, because its DealID is read here. The first predicate
                    // uses Add, and later ones are joined to it with AND.
                    filter.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealID, ComparisonOperator.Equal, deal.DealID));
                    // The status flags work as follows: (true, false) adds Deleted == false;
                    // (false, true) adds Deleted == true; (true, true) and (false, false) add
                    // nothing, so only the DealID test applies.
                    if ((isActive) && (!isDeleted))
                    {
                        filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    }

                    // The nested test means that isActive = false adds a status test only when it
                    // is paired with isDeleted = true.
                    if (!isActive)
                    {
                        if (isDeleted)
                        {
                            filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, true));
                        }
                    }

                    // Attaching the finished filter makes its ANDed predicates the condition of
                    // the fetch built from the bucket.
                    bucket.PredicateExpression.Add(filter);

                    // return the entities
                    return CubeDealItemUserManagerBase.FetchCollectionWithPrefetch((RelationPredicateBucket)bucket, sortClause, prefetchPaths, dataAccessAdapter);
                }

            }
            catch (Exception exception)
            {
                // A failure from the adapter, the null deal or the fetch lands here, and its
                // message is appended to this fixed text.
                throw new Exception("Exception occurred while retrieving All Deal Items for the selected DealID using GetCollection() Method " + exception.Message);
            }

        }

        #endregion Deal Items Where N1 Entity is null (with M1)

        #region Deal Items Where Customer is not null

        /// <summary>
        /// Returns the list of non null CubeDealItemUserEntity's 
        /// </summary>
        /// <param name="sortClause">sort clause</param>
        /// <param name="companyEntity">used to filter the data for selected n1 field</param>
        /// <returns>Used to return a collection of CubeDealItemUserEntity's
        /// for the DealItem based on CompanyID and Sorted as per the parameter passed</returns>
        public static EntityCollection MGRGetCollectionAllWithM1Entities(ISortExpression sortClause, CompanyEntity companyEntity)
        {

            try
            {
                // This is the company version of the all-status wrapper. The (true, true) flags
                // add no Deleted test, so every row for the company is returned.
                return GetCollection(true, true, sortClause, companyEntity);
            }
            catch (Exception exception)
            {
                throw new Exception("Exception occurred while retrieving All Deal Items for the selected DealID using MGRGetCollectionAllWithM1Entities() Method " + exception.Message);
            }
        }

        /// <summary>
        /// Returns the list of non null CubeDealItemUserEntity's 
        /// </summary>
        /// <param name="sortClause">sort clause</param>
        /// <param name="companyEntity">used to filter the data for selected n1 field</param>
        /// <returns>Used to return a collection of active CubeDealItemUserEntity's
        /// for the DealItem based on CompanyID and Sorted as per the parameter passed</returns>
        public static EntityCollection MGRGetCollectionActiveWithM1Entities(ISortExpression sortClause, CompanyEntity companyEntity)
        {
            try
            {
                // The flags (true, false) limit the company's rows to those with Deleted ==
                // false.
                return GetCollection(true, false, sortClause, companyEntity);
            }
            catch (Exception exception)
            {
                throw new Exception("Exception occurred while retrieving Active Deal Items for the selected DealID using MGRGetCollectionActiveWithM1Entities() Method " + exception.Message);
            }
        }

        /// <summary>
        /// Returns the list of non null CubeDealItemUserEntity's 
        /// </summary>
        /// <param name="sortClause">sort clause</param>
        /// <param name="companyEntity">used to filter the data for selected n1 field</param>
        /// <returns>Used to return a collection of deleted CubeDealItemUserEntity's
        /// for the DealItem based on CompanyID and Sorted as per the parameter passed</returns>
        public static EntityCollection MGRGetCollectionDeletedWithM1Entities(ISortExpression sortClause, CompanyEntity companyEntity)
        {
            try
            {
                // The flags (false, true) limit the company's rows to those with Deleted ==
                // true.
                return GetCollection(false, true, sortClause, companyEntity);
            }
            catch (Exception exception)
            {
                // A null companyEntity fails inside GetCollection when CompanyID is read, and the
                // message arrives here already wrapped once.
                throw new Exception("Exception occurred while retrieving Deleted Deal Items for the selected DealID using MGRGetCollectionDeletedWithM1Entities() Method " + exception.Message);
            }

        }

        /// <summary>
        /// Returns the list of non null CubeDealItemUserEntity's based on the CompanyID
        /// </summary>
        /// <param name="companyEntity">used to filter the data for selected n1 field</param>
        /// <param name="sortClause">sort clause</param>
        /// <param name="isActive">status of the DealItem</param>
        /// <param name="isDeleted">status of the DealItem</param>
        /// <returns>Used to return a collection of CubeDealItemUserEntity's
        /// for the DealItem based on CompanyID and Sorted as per the parameter passed</returns>
        private static EntityCollection GetCollection(bool isActive, bool isDeleted, ISortExpression sortClause, CompanyEntity companyEntity)
        {

            try
            {
                // Each call uses its own adapter, disposed of when the using block exits on
                // success or failure.
                using (DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
                {
                    // add the prefetch parameters
                    PrefetchPath2 prefetchPaths = new PrefetchPath2(4);

                    // This overload uses the same four prefetch paths as the deal overload, so
                    // company-filtered rows also carry their deal item, deal, company and product.
                    prefetchPaths.Add(CubeDealItemUserEntity.PrefetchPathDealItem);
                    prefetchPaths.Add(CubeDealItemUserEntity.PrefetchPathDeal);
                    prefetchPaths.Add(CubeDealItemUserEntity.PrefetchPathCompany);
                    prefetchPaths.Add(CubeDealItemUserEntity.PrefetchPathProduct);

                    //// Add into Relations
                    IRelationPredicateBucket bucket = new RelationPredicateBucket();
                    IPredicateExpression filter = new PredicateExpression();

                    // The same four relations are joined here as in the deal overload. Only the
                    // key predicate below differs.
                    bucket.Relations.Add(CubeDealItemUserEntity.Relations.DealItemEntityUsingDealItemID);
                    bucket.Relations.Add(CubeDealItemUserEntity.Relations.DealEntityUsingDealID);
                    bucket.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
                    bucket.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);

                    // The key test uses the company's CompanyID instead of DealID, so rows from
                    // any deal that reference this company match.
                    filter.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CompanyID, ComparisonOperator.Equal, companyEntity.CompanyID));

                    // The status branches mirror the deal overload: (true, false) keeps
                    // non-deleted rows, and (false, true) keeps deleted rows through the nested
                    // test below.
                    if ((isActive) && (!isDeleted))
                    {
                        filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    }

                    if (!isActive)
                    {
                        if (isDeleted)
                        {
                            // This is reached only when isActive is false and isDeleted is true,
                            // which is the pair sent by the deleted-items wrapper.
                            filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, true));
                        }
                    }

                    // The predicates are attached to the bucket only after the whole filter is
                    // built, so they apply together with AND.
                    bucket.PredicateExpression.Add(filter);

                    // return the entities
                    return CubeDealItemUserManagerBase.FetchCollectionWithPrefetch((RelationPredicateBucket)bucket, sortClause, prefetchPaths, dataAccessAdapter);
                }

            }
            catch (Exception exception)
            {
                // The caught message is appended to this text, and the wrapper that called this
                // method wraps it once more.
                throw new Exception("Exception occurred while retrieving All Deal Items for the selected DealID using GetCollection() Method " + exception.Message);
            }
        }

        #endregion Deal Items Where Customer is not null

        #region Deal Items Where product is not null

        /// <summary>
        /// Returns the list of non null CubeDealItemUserEntity's 
        /// </summary>
        /// <param name="sortClause">sort clause</param>
        /// <param name="productEntity">used to filter the data for selected n1 field</param>
        /// <returns>Used to return a collection of CubeDealItemUserEntity's
        /// for the DealItem based on ProductID and Sorted as per the parameter passed</returns>
        public static EntityCollection MGRGetCollectionAllWithM1Entities(ISortExpression sortClause, ProductEntity  productEntity)
        {

            try
            {
                // This is the product version of the all-status wrapper. The (true, true) flags
                // add no Deleted test, so every row for the product is returned.
                return GetCollection(true, true, sortClause, productEntity);
            }
            catch (Exception exception)
            {
                throw new Exception("Exception occurred while retrieving All Deal Items for the selected DealID using MGRGetCollectionAllWithM1Entities() Method " + exception.Message);
            }
        }

        /// <summary>
        /// Returns the list of non null CubeDealItemUserEntity's 
        /// </summary>
        /// <param name="sortClause">sort clause</param>
        /// <param name="productEntity">used to filter the data for selected n1 field</param>
        /// <returns>Used to return a collection of active CubeDealItemUserEntity's
        /// for the DealItem based on ProductID and Sorted as per the parameter passed</returns>
        public static EntityCollection MGRGetCollectionActiveWithM1Entities(ISortExpression sortClause, ProductEntity productEntity)
        {
            try
            {
                // The flags (true, false) limit the product's rows to those with Deleted ==
                // false.
                return GetCollection(true, false, sortClause, productEntity);
            }
            catch (Exception exception)
            {
                throw new Exception("Exception occurred while retrieving Active Deal Items for the selected DealID using MGRGetCollectionActiveWithM1Entities() Method " + exception.Message);
            }
        }

        /// <summary>
        /// Returns the list of non null CubeDealItemUserEntity's 
        /// </summary>
        /// <param name="sortClause">sort clause</param>
        /// <param name="productEntity">used to filter the data for selected n1 field</param>
        /// <returns>Used to return a collection of deleted CubeDealItemUserEntity's
        /// for the DealItem based on ProductID and Sorted as per the parameter passed</returns>
        public static EntityCollection MGRGetCollectionDeletedWithM1Entities(ISortExpression sortClause, ProductEntity productEntity)
        {
            try
            {
                // The flags (false, true) limit the product's rows to those with Deleted ==
                // true.
                return GetCollection(false, true, sortClause, productEntity);
            }
            catch (Exception exception)
            {
                // A null productEntity fails inside GetCollection when ProductID is read, and the
                // message arrives here already wrapped once.
                throw new Exception("Exception occurred while retrieving Deleted Deal Items for the selected DealID using MGRGetCollectionDeletedWithM1Entities() Method " + exception.Message);
            }
        }

        /// <summary>
        /// Returns the list of non null CubeDealItemUserEntity's based on the ProductID
        /// </summary>
        /// <param name="productEntity">used to filter the data for selected n1 field</param>
        /// <param name="sortClause">sort clause</param>
        /// <param name="isActive">status of the DealItem</param>
        /// <param name="isDeleted">status of the DealItem</param>
        /// <returns>Used to return a collection of CubeDealItemUserEntity's
        /// for the DealItem based on ProductID and Sorted as per the parameter passed</returns>
        private static EntityCollection GetCollection(bool isActive, bool isDeleted, ISortExpression sortClause, ProductEntity productEntity)
        {

            try
            {
                // The adapter lives only for this call, and the using block disposes of it on both
                // the return path and the throw path.
                using (DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
                {
                    // add the prefetch parameters
                    PrefetchPath2 prefetchPaths = new PrefetchPath2(4);

                    // This overload uses the same prefetch set as the deal and company overloads:
                    // deal item, deal, company and product.
                    prefetchPaths.Add(CubeDealItemUserEntity.PrefetchPathDealItem);
                    prefetchPaths.Add(CubeDealItemUserEntity.PrefetchPathDeal);
                    prefetchPaths.Add(CubeDealItemUserEntity.PrefetchPathCompany);
                    prefetchPaths.Add(CubeDealItemUserEntity.PrefetchPathProduct);

                    //// Add into Relations
                    IRelationPredicateBucket bucket = new RelationPredicateBucket();
                    IPredicateExpression filter = new PredicateExpression();

                    // The same four relations are joined as in the other overloads, and the filter
                    // still compares only the deal item's own fields.
                    bucket.Relations.Add(CubeDealItemUserEntity.Relations.DealItemEntityUsingDealItemID);
                    bucket.Relations.Add(CubeDealItemUserEntity.Relations.DealEntityUsingDealID);
                    bucket.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
                    bucket.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);
                    
                    // The key test uses ProductID, so rows for the product across all deals and
                    // companies match.
                    filter.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.ProductID, ComparisonOperator.Equal, productEntity.ProductID));
                    // With (true, false), Deleted == false is ANDed onto the ProductID test. For
                    // example, product 7 gives ProductID == 7 AND Deleted == false.
                    if ((isActive) && (!isDeleted))
                    {
                        filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
                    }

                    if (!isActive)
                    {
                        if (isDeleted)
                        {
                            // This is reached only for the (false, true) pair, giving ProductID ==
                            // the product's ID AND Deleted == true.
                            filter.AddWithAnd(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, true));
                        }
                    }

                    // All predicates are attached in one step, after both optional status tests
                    // have been decided.
                    bucket.PredicateExpression.Add(filter);

                    // return the entities
                    return CubeDealItemUserManagerBase.FetchCollectionWithPrefetch((RelationPredicateBucket)bucket, sortClause, prefetchPaths, dataAccessAdapter);
                }

            }
            catch (Exception exception)
            {
                // The caught message is appended to this text before the wrapper that called this
                // method adds its own text.
                throw new Exception("Exception occurred while retrieving All Deal Items for the selected DealID using GetCollection() Method " + exception.Message);
            }
        }

        #endregion Deal Items Where product is not null

        #region Deal Items Where DealID = DealID

        /// <summary>
        /// Returns the list of CubeDealItemUserEntity's based on the DealID
        /// </summary>
        /// <param name="dealID">to be used to filter the data for selected deal</param>
        /// <returns>Used to return a collection of CubeDealItemUserEntity's
        /// for the DealItem based on DealID</returns>
        public static EntityCollection MGRGetCollectionForDeal(int dealID)
        {
            // Unlike the wrappers above, this takes a plain dealID, so no entity has to be loaded
            // first. It adds no relations, no prefetch paths and no Deleted test.
            try
            {
                // The adapter is created for this call only and disposed of when the using block
                // ends.
                using (DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
                {

                    // Create a new Entity Collection
                    EntityCollection entityCollection = new EntityCollection(new CubeDealItemUserEntityFactory());

                    //// Add into Relations
                    IRelationPredicateBucket bucket = new RelationPredicateBucket();
                    // Only one predicate is used, so rows of the deal are returned whether or not
                    // they are marked deleted.
                    IPredicateExpression filter = new PredicateExpression();

                    // The dealID value is compared as given. An ID that matches no rows gives a
                    // query with no matches rather than an exception here.
                    filter.Add(PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealID, ComparisonOperator.Equal, dealID));

                    // The bucket carries only the filter. The empty collection built from the
                    // entity factory above is passed to ManagerBase.FetchCollection along with it.
                    bucket.PredicateExpression.Add(filter);

                    // return the entities
                    return ManagerBase.FetchCollection(entityCollection, bucket, 0, null, dataAccessAdapter);
                }

            }
            catch (Exception exception)
            {
                // Any failure is rethrown as a plain Exception, with this text followed by the
                // caught message.
                throw new Exception("Exception occurred while retrieving Deal Items for the selected DealID using MGRGetCollectionForDeal() Method " + exception.Message);
            }
        }

        #endregion Deal Items Where DealID = DealID

        #region Deal Items Where Deal Actuals are loaded

        /// <summary>
        /// Returns the list of actual CubeDealItemUserEntity's that have no DealID
        /// </summary>
        /// <param name="sortClause">sort clause</param>
        /// <returns>Used to return a collection of loaded CubeDealItemUserEntity's</returns>
        public static EntityCollection MGRGetLoadedActualsWithM1Entities(ISortExpression sortClause)
        {
            // This returns rows whose DealID is null, with their company and product loaded.
            try
            {
                // The adapter is created per call and disposed of when the using block ends.
                using (DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
                {
                    // add the prefetch parameters
                    PrefetchPath2 prefetchPaths = new PrefetchPath2(4);
                    // Only the company and product paths are added. Deal and deal item paths are
                    // left out, and no relations are joined.
                    prefetchPaths.Add(CubeDealItemUserEntity.PrefetchPathCompany);
                    prefetchPaths.Add(CubeDealItemUserEntity.PrefetchPathProduct);

                    //// Add into Relations
                    IRelationPredicateBucket bucket = new RelationPredicateBucket();
                    // The filter holds one predicate, so deleted and non-deleted rows without a
                    // deal are both returned.
                    IPredicateExpression filter = new PredicateExpression();

                    // FieldCompareNullPredicate tests DealID IS NULL; an equality predicate with a
                    // null value would not express that test. The null second argument is the
                    // persistence info, left unset.
                    filter.Add(new FieldCompareNullPredicate(EntityFieldFactory.Create(CubeDealItemUserFieldIndex.DealID), null));
                    // The filter is attached to the bucket before the fetch, which applies the
                    // sort clause and the two prefetch paths.
                    bucket.PredicateExpression.Add(filter);

                    // Return the Entity Collection
                    return CubeDealItemUserManagerBase.FetchCollectionWithPrefetch((RelationPredicateBucket)bucket, sortClause, prefetchPaths, dataAccessAdapter);
                }
            }
            catch (Exception exception)
            {
                // The caught message is appended to this fixed text.
                throw new Exception("Exception occurred while retrieving actuals for the selected DealItems using MGRGetLoadedActualsWithM1Entities() Method " + exception.Message);
            }
        }

        /// <summary>
        /// Returns the list of actual CubeDealItemUserEntity's that have no DealID
        /// </summary>
        /// <param name="sortClause">sort clause</param>
        /// <returns>Used to return a collection of loaded CubeDealItemUserEntity's</returns>
        public static EntityCollection MGRGetLoadedActuals(ISortExpression sortClause)
        {
            // This uses the same DealID IS NULL filter as the method above but passes null for the
            // prefetch paths, so no related company or product records are loaded with the rows.
            try
            {
                // A separate adapter is used here and disposed of when the using block exits.
                using (DataAccessAdapter dataAccessAdapter = LLBLAdapter.GetNew())
                {
                    //// Add into Relations
                    IRelationPredicateBucket bucket = new RelationPredicateBucket();
                    // No relations or status tests are added, so every row without a deal, deleted
                    // or not, is returned.
                    IPredicateExpression filter = new PredicateExpression();

                    // FieldCompareNullPredicate makes the fetch test DealID IS NULL.
                    filter.Add(new FieldCompareNullPredicate(EntityFieldFactory.Create(CubeDealItemUserFieldIndex.DealID), null));
                    // The single null test becomes the whole condition of the fetch.
                    bucket.PredicateExpression.Add(filter);

                    // Return the Entity Collection
                    return CubeDealItemUserManagerBase.FetchCollectionWithPrefetch((RelationPredicateBucket)bucket, sortClause, null, dataAccessAdapter);
                }
            }
            catch (Exception exception)
            {
                // Any failure is rethrown as a plain Exception, with this text followed by the
                // caught message.
                throw new Exception("Exception occurred while retrieving actuals for the selected DealItems using MGRGetLoadedActuals() Method " + exception.Message);
            }
        }
        #endregion Deal Items Where Deal Actuals are loaded

        #endregion
	}
}
