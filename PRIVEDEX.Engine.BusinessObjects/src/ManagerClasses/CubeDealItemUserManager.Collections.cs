/*
 * Fetches CubeDealItemUser records, narrowed by a deal, company, product or deal item (or not
 * narrowed at all), and by their Deleted flag. Each public method only picks a pair of flags and
 * forwards to a private overload, which is chosen by the type of its entity argument. That
 * overload builds a predicate bucket, opens its own adapter and returns the fetched
 * EntityCollection. The WithM1Entities overloads also join the four related tables and add a
 * prefetch path, so each returned record carries its deal item, deal, company and product. No
 * state is shared between calls, so they can be made in any order.
 */
using System;
using System.Windows.Forms;

using PRIVEDEX.Engine.BusinessObjects.Utilities;
using PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.DatabaseSpecific;

using SD.LLBLGen.Pro.ORMSupportClasses;


namespace PRIVEDEX.Engine.BusinessObjects.ManagerClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END	

	/// <summary>
	/// Generic Business Object Manager class for the <see cref="CubeDealItemUserEntity"/> type. 
	/// This manager class uses the <see cref="CubeDealItemUserEntity"/> class as Entity class. Add your business methods to this class.
	/// </summary>
	public sealed partial class CubeDealItemUserManager : CubeDealItemUserManagerBase
	{
/// <summary>
/// Returns only the records of the given deal whose Deleted flag is true, through the (false, true)
/// case of the worker below.
/// </summary>
static public PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionDeleted(SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, DealEntity Deal )
{
	try
	{
		return MGRGetCollection(false, true, sortClauses, Deal );
	}
	catch(Exception ex)
	{
		// The new exception keeps only the message text, not the original type or stack trace.
		// Because the worker also wraps, a failure reaches the caller with this prefix twice, e.g.
		// "The action failed because of the following reason :The action failed because of the
		// following reason :" followed by the original message.
		throw new Exception ("The action failed because of the following reason :"+ex.Message) ;
	}
}


/// <summary>
/// The flag pair picks the Deleted filter: (true, false) keeps Deleted = false, (false, true) keeps
/// Deleted = true, and (true, true) adds no Deleted condition, so both kinds come back. (false,
/// false) also adds no Deleted condition.
/// </summary>
static private PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollection(bool isActive, bool isDeleted, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, DealEntity Deal )
{
	try
	{
		// A new adapter is created for each call and disposed when the using block ends, whether
		// the fetch returns or throws.
		using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
		{
			// The factory makes the collection create CubeDealItemUserEntity instances for the
			// fetched rows.
			EntityCollection toReturn = new EntityCollection(new CubeDealItemUserEntityFactory());
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			IPredicateExpression expression = new PredicateExpression();
			// This is always the first condition, so it uses Add. A null Deal throws here and
			// reaches the caller as the wrapped Exception.
			expression.Add( PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealID, ComparisonOperator.Equal, Deal.DealID));

			// The flag condition is added with AND, so a row must match both the deal and the
			// flag.
			if (isActive && !isDeleted)
			{
				expression.AddWithAnd( PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
			}
			if (!isActive)
			{
				if (isDeleted)
					expression.AddWithAnd( PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, true));
				}
			// The combined expression becomes the filter of the fetch.
			bucket.PredicateExpression.Add(expression);
			return ManagerBase.FetchCollection(toReturn, bucket, 0, sortClauses, adapter);
			}
	}
	catch(Exception ex)
	{
		throw new Exception ("The action failed because of the following reason :"+ex.Message) ;
	}
}


/// <summary>
/// Both flags are true, so the worker adds no Deleted condition and every record of the company
/// comes back.
/// </summary>
static public PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionAll(SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, CompanyEntity Company)
{
	try
	{
		return MGRGetCollection(true, true, sortClauses, Company );
	}
	catch(Exception ex)
	{
		throw new Exception ("The action failed because of the following reason :"+ex.Message) ;
	}
}


/// <summary>
/// Active means Deleted is false: the (true, false) case.
/// </summary>
static public PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionActive(SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, CompanyEntity Company)
{
	try
	{
		return MGRGetCollection(true, false, sortClauses, Company );
	}
	catch(Exception ex)
	{
		throw new Exception ("The action failed because of the following reason :"+ex.Message) ;
	}
}


/// <summary>
/// Returns only the company's records whose Deleted flag is true.
/// </summary>
static public PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionDeleted(SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, CompanyEntity Company )
{
	try
	{
		return MGRGetCollection(false, true, sortClauses, Company );
	}
	catch(Exception ex)
	{
		throw new Exception ("The action failed because of the following reason :"+ex.Message) ;
	}
}


/// <summary>
/// Uses the same flag handling as the deal overload above; only the key field differs, CompanyID
/// instead of DealID.
/// </summary>
static private PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollection(bool isActive, bool isDeleted, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, CompanyEntity Company )
{
	try
	{
		using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
		{
			EntityCollection toReturn = new EntityCollection(new CubeDealItemUserEntityFactory());
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			IPredicateExpression expression = new PredicateExpression();
			// Reading CompanyID from a null Company throws inside the try, and the exception is
			// rethrown wrapped.
			expression.Add( PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.CompanyID, ComparisonOperator.Equal, Company.CompanyID));

			if (isActive && !isDeleted)
			{
				expression.AddWithAnd( PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
			}
			if (!isActive)
			{
				if (isDeleted)
					expression.AddWithAnd( PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, true));
				}
			bucket.PredicateExpression.Add(expression);
			return ManagerBase.FetchCollection(toReturn, bucket, 0, sortClauses, adapter);
			}
	}
	catch(Exception ex)
	{
		throw new Exception ("The action failed because of the following reason :"+ex.Message) ;
	}
}


/// <summary>
/// Returns every record of the product, deleted or not, since (true, true) adds no Deleted
/// condition.
/// </summary>
static public PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionAll(SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, ProductEntity Product)
{
	try
	{
		return MGRGetCollection(true, true, sortClauses, Product );
	}
	catch(Exception ex)
	{
		throw new Exception ("The action failed because of the following reason :"+ex.Message) ;
	}
}


/// <summary>
/// Returns the product's records whose Deleted flag is false.
/// </summary>
static public PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionActive(SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, ProductEntity Product)
{
	try
	{
		return MGRGetCollection(true, false, sortClauses, Product );
	}
	catch(Exception ex)
	{
		throw new Exception ("The action failed because of the following reason :"+ex.Message) ;
	}
}


/// <summary>
/// Returns the product's records whose Deleted flag is true.
/// </summary>
static public PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionDeleted(SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, ProductEntity Product )
{
	try
	{
		return MGRGetCollection(false, true, sortClauses, Product );
	}
	catch(Exception ex)
	{
		throw new Exception ("The action failed because of the following reason :"+ex.Message) ;
	}
}


/// <summary>
/// Same as the company overload, but keyed on ProductID.
/// </summary>
static private PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollection(bool isActive, bool isDeleted, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, ProductEntity Product )
{
	try
	{
		using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
		{
			EntityCollection toReturn = new EntityCollection(new CubeDealItemUserEntityFactory());
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			IPredicateExpression expression = new PredicateExpression();
			expression.Add( PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.ProductID, ComparisonOperator.Equal, Product.ProductID));

			if (isActive && !isDeleted)
			{
				expression.AddWithAnd( PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
			}
			if (!isActive)
			{
				if (isDeleted)
					expression.AddWithAnd( PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, true));
				}
			bucket.PredicateExpression.Add(expression);
			return ManagerBase.FetchCollection(toReturn, bucket, 0, sortClauses, adapter);
			}
	}
	catch(Exception ex)
	{
		throw new Exception ("The action failed because of the following reason :"+ex.Message) ;
	}
}

/// <summary>
/// Filters by no key. With (true, true) the expression stays empty, so every CubeDealItemUser
/// record is fetched together with its related records.
/// </summary>
static public PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionAllWithM1Entities(SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
{
	try
	{
		return MGRGetCollectionWithM1Entities(true, true, sortClauses );
	}
	catch(Exception ex)
	{
		throw new Exception ("The action failed because of the following reason :"+ex.Message) ;
	}
}

/// <summary>
/// Returns every record with Deleted false, with its related records loaded.
/// </summary>
static public PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionActiveWithM1Entities(SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
{
	try
	{
		return MGRGetCollectionWithM1Entities(true, false, sortClauses );
	}
	catch(Exception ex)
	{
		throw new Exception ("The action failed because of the following reason :"+ex.Message) ;
	}
}

/// <summary>
/// Returns every record with Deleted true, with its related records loaded.
/// </summary>
static public PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionDeletedWithM1Entities(SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
{
	try
	{
		return MGRGetCollectionWithM1Entities(false, true, sortClauses );
	}
	catch(Exception ex)
	{
		throw new Exception ("The action failed because of the following reason :"+ex.Message) ;
	}
}


/// <summary>
/// There is no key condition here, so the Deleted condition is the first and only term and is added
/// with Add rather than AddWithAnd.
/// </summary>
static private PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionWithM1Entities(bool isActive, bool isDeleted, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
{
	try
	{
		using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
		{
			// Each path entry makes the fetch also load the matching DealItem, Deal, Company and
			// Product records and attach them to each fetched CubeDealItemUser entity.
			PrefetchPath2 prefetch = new PrefetchPath2(4);
			prefetch.Add(CubeDealItemUserEntity.PrefetchPathDealItem);
			prefetch.Add(CubeDealItemUserEntity.PrefetchPathDeal);
			prefetch.Add(CubeDealItemUserEntity.PrefetchPathCompany);
			prefetch.Add(CubeDealItemUserEntity.PrefetchPathProduct);

			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			IPredicateExpression expression = new PredicateExpression();
			// These join the four related tables into the main query. The filter uses only this
			// entity's own fields, and the related objects are filled by the prefetch path, not by
			// these joins.
			bucket.Relations.Add(CubeDealItemUserEntity.Relations.DealItemEntityUsingDealItemID);
			bucket.Relations.Add(CubeDealItemUserEntity.Relations.DealEntityUsingDealID);
			bucket.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
			bucket.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);

			if (isActive && !isDeleted)
			{
					expression.Add( PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
			}
			if (!isActive)
			{
				if (isDeleted)
					expression.Add( PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, true));
			}
			// When both flags are true the expression is empty and adds no condition.
			bucket.PredicateExpression.Add(expression);
			// The bucket was created as a RelationPredicateBucket, so this cast always succeeds.
			return CubeDealItemUserManagerBase.FetchCollectionWithPrefetch( (RelationPredicateBucket)bucket, sortClauses, prefetch, adapter);
			}
	}
	catch(Exception ex)
	{
		throw new Exception ("The action failed because of the following reason :"+ex.Message) ;
	}
}


/// <summary>
/// Returns all records of the given deal item, deleted or not, each with its four related records
/// loaded.
/// </summary>
static public PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionAllWithM1Entities(SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, DealItemEntity DealItem)
{
	try
	{
		return MGRGetCollectionWithM1Entities(true, true, sortClauses, DealItem );
	}
	catch(Exception ex)
	{
		throw new Exception ("The action failed because of the following reason :"+ex.Message) ;
	}
}


/// <summary>
/// Returns the deal item's records whose Deleted flag is false, with related records loaded.
/// </summary>
static public PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionActiveWithM1Entities(SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, DealItemEntity DealItem)
{
	try
	{
		return MGRGetCollectionWithM1Entities(true, false, sortClauses, DealItem );
	}
	catch(Exception ex)
	{
		throw new Exception ("The action failed because of the following reason :"+ex.Message) ;
	}
}


/// <summary>
/// Returns the deal item's records whose Deleted flag is true, with related records loaded.
/// </summary>
static public PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionDeletedWithM1Entities(SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, DealItemEntity DealItem )
{
	try
	{
		return MGRGetCollectionWithM1Entities(false, true, sortClauses, DealItem );
	}
	catch(Exception ex)
	{
		throw new Exception ("The action failed because of the following reason :"+ex.Message) ;
	}
}


/// <summary>
/// Combines the deal-item key filter with the same joins and prefetch path as the unfiltered
/// overload above.
/// </summary>
static private PRIVEDEX.Engine.HelperClasses.EntityCollection MGRGetCollectionWithM1Entities(bool isActive, bool isDeleted, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, DealItemEntity DealItem )
{
	try
	{
		using(DataAccessAdapter adapter = LLBLAdapter.GetNew())
		{
			PrefetchPath2 prefetch = new PrefetchPath2(4);
			prefetch.Add(CubeDealItemUserEntity.PrefetchPathDealItem);
			prefetch.Add(CubeDealItemUserEntity.PrefetchPathDeal);
			prefetch.Add(CubeDealItemUserEntity.PrefetchPathCompany);
			prefetch.Add(CubeDealItemUserEntity.PrefetchPathProduct);

			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			IPredicateExpression expression = new PredicateExpression();
			bucket.Relations.Add(CubeDealItemUserEntity.Relations.DealItemEntityUsingDealItemID);
			bucket.Relations.Add(CubeDealItemUserEntity.Relations.DealEntityUsingDealID);
			bucket.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID);
			bucket.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID);

			// The key comes first with Add, so the Deleted terms below use AddWithAnd. A null
			// DealItem throws here and is rethrown wrapped.
			expression.Add( PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.DealItemID, ComparisonOperator.Equal, DealItem.DealItemID));

			if (isActive && !isDeleted)
			{
				expression.AddWithAnd( PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, false));
			}
			if (!isActive)
			{
				if (isDeleted)
					expression.AddWithAnd( PredicateFactory.CompareValue(CubeDealItemUserFieldIndex.Deleted, ComparisonOperator.Equal, true));
				}
			bucket.PredicateExpression.Add(expression);
			// The collection is filled before the adapter is disposed at the end of the using
			// block.
			return CubeDealItemUserManagerBase.FetchCollectionWithPrefetch( (RelationPredicateBucket)bucket, sortClauses, prefetch, adapter);
			}
	}
	catch(Exception ex)
	{
		// This is the same message-only rethrow as the other catch blocks, so the public wrapper
		// adds the prefix a second time.
		throw new Exception ("The action failed because of the following reason :"+ex.Message) ;
	}
}

	}
}
