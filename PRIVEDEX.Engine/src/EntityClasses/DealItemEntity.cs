/*
 * Holds one deal line item as an ORM entity whose column values live in the base entity's fields
 * object and are read and written through typed properties. Every write goes through
 * SetNewFieldValue, which drops a stale deal or product link when that foreign key changes and
 * then raises the matching change event. Paired setup and desetup methods keep the deal and
 * product references in step. They also subscribe to the related entity's name and unit cost
 * events and re-raise them as this entity's own events. The per-user summary rows form a lazily
 * created 1:n collection, and three read-only m:n collections reached through those rows are
 * filled only by prefetch code. Static members build filter buckets and prefetch path elements for
 * each relation, and custom serialization writes the member references under keys that the
 * deserialization constructor reads back.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Data;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Xml.Schema;

using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.RelationClasses;

namespace PRIVEDEX.Engine.EntityClasses
{
	/// <summary>
	/// Serialized through ISerializable, so GetObjectData and the protected constructor taking
	/// SerializationInfo must stay paired. Event subscriptions are not written to the stream, which
	/// is why that constructor re-attaches the AfterSave handlers itself.
	/// </summary>
	[Serializable]
	public class DealItemEntity : EntityBase2, ISerializable
	{
		/// <summary>
		/// Null until the CubeDealItemUser getter first reads it, a prefetch adds to it, or
		/// deserialization restores it. From then on the getter returns this same instance.
		/// </summary>
		private EntityCollection _cubeDealItemUser;
		/// <summary>
		/// Read-only m:n collection of deals reached through the per-user summary rows. Only
		/// SetRelatedEntityProperty adds to it, lifting the read-only flag for each single add.
		/// </summary>
		private EntityCollection _dealCollectionViaCubeDealItemUser;
		/// <summary>
		/// Read-only m:n collection of companies reached through the summary rows, filled the same
		/// way as the deal collection.
		/// </summary>
		private EntityCollection _companyCollectionViaCubeDealItemUser;
		/// <summary>
		/// Read-only m:n collection of products reached through the summary rows, filled the same
		/// way as the deal collection.
		/// </summary>
		private EntityCollection _productCollectionViaCubeDealItemUser;
		/// <summary>
		/// The attached deal. It is assigned only by SetupSyncDeal or by deserialization, and
		/// cleared by DesetupSyncDeal or InitClassMembers. Writing a new DealID through
		/// SetNewFieldValue clears it, so it never outlives a change of that key.
		/// </summary>
		private DealEntity _deal;
		/// <summary>
		/// The attached product, kept under the same rules as _deal but driven by ProductID and the
		/// product setup and desetup methods.
		/// </summary>
		private ProductEntity _product;
		/// <summary>
		/// Type-level custom properties shared by all instances. The static constructor creates the
		/// table, and nothing here adds entries to it.
		/// </summary>
		private static Hashtable _customProperties;
		/// <summary>
		/// Per-field custom property tables keyed by field name, each holding one empty Hashtable,
		/// shared across all instances.
		/// </summary>
		private static Hashtable _fieldsCustomProperties;

		/// <summary>Event which is raised when DealItemID changes value.</summary>
		public event EventHandler DealItemIDChanged;
		/// <summary>Event which is raised when Deleted changes value.</summary>
		public event EventHandler DeletedChanged;
		/// <summary>Event which is raised when ExternalRef changes value.</summary>
		public event EventHandler ExternalRefChanged;
		/// <summary>Event which is raised when DealID changes value.</summary>
		public event EventHandler DealIDChanged;
		/// <summary>Event which is raised when ProductID changes value.</summary>
		public event EventHandler ProductIDChanged;
		/// <summary>Event which is raised when UnitSaleValue changes value.</summary>
		public event EventHandler UnitSaleValueChanged;
		/// <summary>Event which is raised when UnitCostValue changes value.</summary>
		public event EventHandler UnitCostValueChanged;
		/// <summary>Event which is raised when UnitProfitValue changes value.</summary>
		public event EventHandler UnitProfitValueChanged;
		/// <summary>Event which is raised when LineSaleValue changes value.</summary>
		public event EventHandler LineSaleValueChanged;
		/// <summary>Event which is raised when LineCostValue changes value.</summary>
		public event EventHandler LineCostValueChanged;
		/// <summary>Event which is raised when LineProfitValue changes value.</summary>
		public event EventHandler LineProfitValueChanged;
		/// <summary>Event which is raised when Quantity changes value.</summary>
		public event EventHandler QuantityChanged;
		/// <summary>Event which is raised when LineMargin changes value.</summary>
		public event EventHandler LineMarginChanged;
		/// <summary>Event which is raised when Deal_Name changes value.</summary>
		public event EventHandler Deal_NameChanged;
		/// <summary>Event which is raised when Product_Name changes value.</summary>
		public event EventHandler Product_NameChanged;
		/// <summary>Event which is raised when Product_UnitCost changes value.</summary>
		public event EventHandler Product_UnitCostChanged;
		
		/// <summary>
		/// Runs once before the type is first used, so both static tables exist before any instance
		/// or static getter reads them. If InitCustomPropertyHashtables throws, for example on a
		/// duplicate key, every later use of the type fails with TypeInitializationException.
		/// </summary>
		static DealItemEntity()
		{
			InitCustomPropertyHashtables();
		}
		
		
		/// <summary>CTor</summary>
		public DealItemEntity():base(StringDecoder.DecodeString("ᒭᓎᓊᓕᒲᓝᓎᓖᒮᓗᓝᓒᓝᓢᑦ"))
		{
			// Every constructor goes through InitClassEmpty, so each instance starts marked new,
			// with no related entities and a fields object. The base constructor receives the same
			// fixed name key in every overload.
			InitClassEmpty(CreateValidator(), CreateFields());
		}
		
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DealItemEntity(IEntityFields2 fields):base(StringDecoder.DecodeString("ᒭᓎᓊᓕᒲᓝᓎᓖᒮᓗᓝᓒᓝᓢᑦ"))
		{
			// The caller must supply a fields object laid out for this entity type, because the
			// typed properties index it by DealItemFieldIndex.
			InitClassEmpty(CreateValidator(), fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">Validator object for this entity.</param>
		public DealItemEntity(IValidator validator):base(StringDecoder.DecodeString("ᒭᓎᓊᓕᒲᓝᓎᓖᒮᓗᓝᓒᓝᓢᑦ"))
		{
			// The validator is stored exactly as given. A null is passed on to the base Validator
			// property unchanged.
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary>CTor</summary>
		/// <param name="dealItemID">PK value for DealItem which data should be fetched into this DealItem object</param>
		public DealItemEntity(System.Int32 dealItemID):base(StringDecoder.DecodeString("ᒭᓎᓊᓕᒲᓝᓎᓖᒮᓗᓝᓒᓝᓢᑦ"))
		{
			// The key is written only after initialization, so it goes through SetNewFieldValue
			// and raises DealItemIDChanged. The entity stays marked new, and this constructor
			// loads no data itself.
			InitClassEmpty(CreateValidator(), CreateFields());
			this.DealItemID = dealItemID;
		}

		/// <summary>CTor</summary>
		/// <param name="dealItemID">PK value for DealItem which data should be fetched into this DealItem object</param>
		/// <param name="validator">The custom validator object for this DealItemEntity</param>
		public DealItemEntity(System.Int32 dealItemID, IValidator validator):base(StringDecoder.DecodeString("ᒭᓎᓊᓕᒲᓝᓎᓖᒮᓗᓝᓒᓝᓢᑦ"))
		{
			// Same order as the single-argument key constructor: initialize with the given
			// validator first, then store the key through the property so the change event fires.
			InitClassEmpty(validator, CreateFields());
			this.DealItemID = dealItemID;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DealItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Each key read here must match the key written for the same member in GetObjectData.
			// SerializationInfo.GetValue throws SerializationException for a name it cannot find.
			_cubeDealItemUser = (EntityCollection)info.GetValue(StringDecoder.DecodeString("ᓈᓌᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᑦ"), typeof(EntityCollection));
			_dealCollectionViaCubeDealItemUser = (EntityCollection)info.GetValue(StringDecoder.DecodeString("ᓈᓍᓎᓊᓕᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗᒿᓒᓊᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᑦ"), typeof(EntityCollection));
			_companyCollectionViaCubeDealItemUser = (EntityCollection)info.GetValue(StringDecoder.DecodeString("ᓈᓌᓘᓖᓙᓊᓗᓢᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗᒿᓒᓊᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᑦ"), typeof(EntityCollection));
			_productCollectionViaCubeDealItemUser = (EntityCollection)info.GetValue(StringDecoder.DecodeString("ᓈᓙᓛᓘᓍᓞᓌᓝᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗᒿᓒᓊᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᑦ"), typeof(EntityCollection));
			_deal = (DealEntity)info.GetValue(StringDecoder.DecodeString("ᓈᓍᓎᓊᓕᑦ"), typeof(DealEntity));
			// Event subscriptions do not survive serialization, so the AfterSave handler must be
			// attached again to each related entity once it is read back. A null reference only
			// means no deal was set when the object was written.
			if(_deal!=null)
			{
				_deal.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_product = (ProductEntity)info.GetValue(StringDecoder.DecodeString("ᓈᓙᓛᓘᓍᓞᓌᓝᑦ"), typeof(ProductEntity));
			if(_product!=null)
			{
				_product.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			
			// Runs last, after every member is restored, so the base fix-up sees the complete
			// object.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Each branch compares propertyName against a fixed key, and a name matching no branch
			// is silently ignored. The deal and product branches go through the public Deal and
			// Product setters, so the link is made from the related entity's side rather than
			// assigned here.
			if(propertyName==StringDecoder.DecodeString("ᒭᓎᓊᓕᑦ"))
			{
				this.Deal = (DealEntity)entity;
			}
			else if(propertyName==StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᑦ"))
			{
				this.Product = (ProductEntity)entity;
			}
			else if(propertyName==StringDecoder.DecodeString("ᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᑦ"))
			{
				// The getter creates the 1:n collection on first use, so this works on a freshly
				// built entity.
				this.CubeDealItemUser.Add((CubeDealItemUserEntity)entity);
			}
			else if(propertyName==StringDecoder.DecodeString("ᒭᓎᓊᓕᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗᒿᓒᓊᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᑦ"))
			{
				// The m:n collections are read-only to callers. The flag is lifted only around
				// this single Add and restored right after it.
				DealCollectionViaCubeDealItemUser.IsReadOnly=false;
				this.DealCollectionViaCubeDealItemUser.Add((DealEntity)entity);
				DealCollectionViaCubeDealItemUser.IsReadOnly=true;
			}
			else if(propertyName==StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗᒿᓒᓊᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᑦ"))
			{
				// Same temporary lifting of the read-only flag as the deal collection, for one
				// added company.
				CompanyCollectionViaCubeDealItemUser.IsReadOnly=false;
				this.CompanyCollectionViaCubeDealItemUser.Add((CompanyEntity)entity);
				CompanyCollectionViaCubeDealItemUser.IsReadOnly=true;
			}
			else if(propertyName==StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗᒿᓒᓊᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᑦ"))
			{
				// Same temporary lifting of the read-only flag, for one added product.
				ProductCollectionViaCubeDealItemUser.IsReadOnly=false;
				this.ProductCollectionViaCubeDealItemUser.Add((ProductEntity)entity);
				ProductCollectionViaCubeDealItemUser.IsReadOnly=true;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 entity, string propertyName)
		{
			// Unlike SetRelatedEntityProperty, this wires the local sync state directly through
			// SetupSyncDeal or SetupSyncProduct and then reports the change through
			// OnRelatedEntitySet. Only the deal, product and 1:n summary keys have branches; the
			// m:n collections and any other name are ignored.
			if(propertyName==StringDecoder.DecodeString("ᒭᓎᓊᓕᑦ"))
			{
				SetupSyncDeal(entity);
				OnRelatedEntitySet(entity, propertyName);
			}
			else if(propertyName==StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᑦ"))
			{
				SetupSyncProduct(entity);
				OnRelatedEntitySet(entity, propertyName);
			}
			else if(propertyName==StringDecoder.DecodeString("ᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᑦ"))
			{
				// Adds the IEntity2 as given, without the cast used in SetRelatedEntityProperty.
				this.CubeDealItemUser.Add(entity);
				OnRelatedEntitySet(entity, propertyName);
			}
		}

		/// <summary>Unsets the related entity property which relates to the name specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <remarks>Used by relation related functions.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 entity, string propertyName, bool signalRelatedEntityManyToOne)
		{
			// The desetup calls pass signalRelatedEntity false, so the related entity is not
			// signalled from here. They pass resetFKFields true, so DealID or ProductID is reset
			// together with the link.
			if(propertyName==StringDecoder.DecodeString("ᒭᓎᓊᓕᑦ"))
			{
				DesetupSyncDeal(false, true);
				OnRelatedEntityUnset(entity, propertyName);
			}
			else if(propertyName==StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᑦ"))
			{
				DesetupSyncProduct(false, true);
				OnRelatedEntityUnset(entity, propertyName);
			}
			else if(propertyName==StringDecoder.DecodeString("ᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᑦ"))
			{
				// Only this branch uses signalRelatedEntityManyToOne, passing it straight to the
				// base removal of one summary row.
				PerformRelatedEntityRemoval(this.CubeDealItemUser, entity, signalRelatedEntityManyToOne);
				OnRelatedEntityUnset(entity, propertyName);
			}
		}

		/// <summary>Gets a collection of IEntity2 objects which represent the entities which depend on this entity. (= this entity holds FK fields to those entities)</summary>
		public override IEntityCollection2 GetDependingRelatedEntities()
		{
			// Always returns a new, empty collection; nothing is added to it.
			return new EntityCollection();
		}
		
		/// <summary>Gets a collection of IEntity2 objects which represent the entities this entity depends on. (these entities hold FK fields to this entity)</summary>
		public override IEntityCollection2 GetDependentRelatedEntities()
		{
			IEntityCollection2 toReturn = new EntityCollection();
			// Adds the deal and then the product, each only when attached, so the result holds
			// zero, one or two entities in that order.
			if(_deal!=null)
			{
				toReturn.Add(_deal);
			}
			if(_product!=null)
			{
				toReturn.Add(_product);
			}
			return toReturn;
		}

		/// <summary>Gets an ArrayList of all entity collections stored as member variables in this entity.</summary>
		public override ArrayList GetMemberEntityCollections()
		{
			// Reading CubeDealItemUser here creates the collection if it was still null. The three
			// m:n collections are not listed.
			ArrayList toReturn = new ArrayList();
			toReturn.Add(this.CubeDealItemUser);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Keys here must stay identical to those read by the deserialization constructor.
			// Members are written even when null, so the reader always finds every key.
			info.AddValue(StringDecoder.DecodeString("ᓈᓌᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᑦ"), _cubeDealItemUser);
			info.AddValue(StringDecoder.DecodeString("ᓈᓍᓎᓊᓕᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗᒿᓒᓊᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᑦ"), _dealCollectionViaCubeDealItemUser);
			info.AddValue(StringDecoder.DecodeString("ᓈᓌᓘᓖᓙᓊᓗᓢᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗᒿᓒᓊᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᑦ"), _companyCollectionViaCubeDealItemUser);
			info.AddValue(StringDecoder.DecodeString("ᓈᓙᓛᓘᓍᓞᓌᓝᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗᒿᓒᓊᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᑦ"), _productCollectionViaCubeDealItemUser);
			info.AddValue(StringDecoder.DecodeString("ᓈᓍᓎᓊᓕᑦ"), _deal);
			info.AddValue(StringDecoder.DecodeString("ᓈᓙᓛᓘᓍᓞᓌᓝᑦ"), _product);
			// The base writes its own state after this entity's members.
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all related entities of type 'CubeDealItemUserEntity' using a relation of type '1:n'</summary>
		/// <returns>A collection with 0 or more 'CubeDealItemUserEntity' objects.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCubeDealItemUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters summary rows on their DealItemID. For a DealItemID of 42, the bucket matches
			// every CubeDealItemUser row whose DealItemID is 42. No relation is added because the
			// filter applies to the target table itself.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(CubeDealItemUserFieldIndex.DealItemID), null, ComparisonOperator.Equal, this.DealItemID));
			return bucket;
		}
		
		/// <summary>Returns all related DealCollection from a many:many relation using an intermediate/linkup table in the lazy loading style. Collection is not cleared first.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDealCollectionViaCubeDealItemUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The first join runs from this entity to the summary rows, giving the start entity
			// and the intermediate table their aliases. The second join continues from the summary
			// rows to the deal. The predicate then keeps only this entity's DealItemID, so the
			// result is the deals reached through this item's rows.
			bucket.Relations.Add(DealItemEntity.Relations.CubeDealItemUserEntityUsingDealItemID, StringDecoder.DecodeString("ᓈᓈᒭᓎᓊᓕᒲᓝᓎᓖᒮᓗᓝᓒᓝᓢᓈᓈᑦ"), StringDecoder.DecodeString("ᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᓈᑦ"), JoinHint.None);
			bucket.Relations.Add(CubeDealItemUserEntity.Relations.DealEntityUsingDealID, StringDecoder.DecodeString("ᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᓈᑦ"), string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(DealItemFieldIndex.DealItemID), null, ComparisonOperator.Equal, this.DealItemID));
			return bucket;
		}
		
		/// <summary>Returns all related CompanyCollection from a many:many relation using an intermediate/linkup table in the lazy loading style. Collection is not cleared first.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyCollectionViaCubeDealItemUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Same join shape as the deal variant, with the second join ending at the company
			// through CompanyID.
			bucket.Relations.Add(DealItemEntity.Relations.CubeDealItemUserEntityUsingDealItemID, StringDecoder.DecodeString("ᓈᓈᒭᓎᓊᓕᒲᓝᓎᓖᒮᓗᓝᓒᓝᓢᓈᓈᑦ"), StringDecoder.DecodeString("ᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᓈᑦ"), JoinHint.None);
			bucket.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID, StringDecoder.DecodeString("ᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᓈᑦ"), string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(DealItemFieldIndex.DealItemID), null, ComparisonOperator.Equal, this.DealItemID));
			return bucket;
		}
		
		/// <summary>Returns all related ProductCollection from a many:many relation using an intermediate/linkup table in the lazy loading style. Collection is not cleared first.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoProductCollectionViaCubeDealItemUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Same join shape as the deal variant, with the second join ending at the product
			// through ProductID.
			bucket.Relations.Add(DealItemEntity.Relations.CubeDealItemUserEntityUsingDealItemID, StringDecoder.DecodeString("ᓈᓈᒭᓎᓊᓕᒲᓝᓎᓖᒮᓗᓝᓒᓝᓢᓈᓈᑦ"), StringDecoder.DecodeString("ᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᓈᑦ"), JoinHint.None);
			bucket.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID, StringDecoder.DecodeString("ᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᓈᑦ"), string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(DealItemFieldIndex.DealItemID), null, ComparisonOperator.Equal, this.DealItemID));
			return bucket;
		}
		
		/// <summary>Returns all related entities of type 'DealEntity' using a relation of type 'n:1'</summary>
		/// <returns>A collection with 0 or 1 'DealEntity' object(s).</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDeal()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters deals whose DealID equals this entity's DealID foreign key. Because the
			// DealID getter maps a null field to the type default, a missing key filters on that
			// default rather than on null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(DealFieldIndex.DealID), null, ComparisonOperator.Equal, this.DealID));
			return bucket;
		}
		
		/// <summary>Returns all related entities of type 'ProductEntity' using a relation of type 'n:1'</summary>
		/// <returns>A collection with 0 or 1 'ProductEntity' object(s).</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProduct()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters products on this entity's ProductID, under the same null-to-default
			// behaviour as the deal filter.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(ProductFieldIndex.ProductID), null, ComparisonOperator.Equal, this.ProductID));
			return bucket;
		}
		
		/// <summary>Fires the DealItemIDChanged event.</summary>
		protected virtual void OnDealItemIDChanged()
		{
			// Raised only when a handler is attached, with this entity as sender and empty args.
			// The other field events below follow the same pattern.
			if(DealItemIDChanged!=null)
			{
				DealItemIDChanged(this, new EventArgs());
			}
		}
		
		/// <summary>Fires the DeletedChanged event.</summary>
		protected virtual void OnDeletedChanged()
		{
			if(DeletedChanged!=null)
			{
				DeletedChanged(this, new EventArgs());
			}
		}
		
		/// <summary>Fires the ExternalRefChanged event.</summary>
		protected virtual void OnExternalRefChanged()
		{
			if(ExternalRefChanged!=null)
			{
				ExternalRefChanged(this, new EventArgs());
			}
		}
		
		/// <summary>Fires the DealIDChanged event.</summary>
		protected virtual void OnDealIDChanged()
		{
			if(DealIDChanged!=null)
			{
				DealIDChanged(this, new EventArgs());
			}
		}
		
		/// <summary>Fires the ProductIDChanged event.</summary>
		protected virtual void OnProductIDChanged()
		{
			if(ProductIDChanged!=null)
			{
				ProductIDChanged(this, new EventArgs());
			}
		}
		
		/// <summary>Fires the UnitSaleValueChanged event.</summary>
		protected virtual void OnUnitSaleValueChanged()
		{
			if(UnitSaleValueChanged!=null)
			{
				UnitSaleValueChanged(this, new EventArgs());
			}
		}
		
		/// <summary>Fires the UnitCostValueChanged event.</summary>
		protected virtual void OnUnitCostValueChanged()
		{
			if(UnitCostValueChanged!=null)
			{
				UnitCostValueChanged(this, new EventArgs());
			}
		}
		
		/// <summary>Fires the UnitProfitValueChanged event.</summary>
		protected virtual void OnUnitProfitValueChanged()
		{
			if(UnitProfitValueChanged!=null)
			{
				UnitProfitValueChanged(this, new EventArgs());
			}
		}
		
		/// <summary>Fires the LineSaleValueChanged event.</summary>
		protected virtual void OnLineSaleValueChanged()
		{
			if(LineSaleValueChanged!=null)
			{
				LineSaleValueChanged(this, new EventArgs());
			}
		}
		
		/// <summary>Fires the LineCostValueChanged event.</summary>
		protected virtual void OnLineCostValueChanged()
		{
			if(LineCostValueChanged!=null)
			{
				LineCostValueChanged(this, new EventArgs());
			}
		}
		
		/// <summary>Fires the LineProfitValueChanged event.</summary>
		protected virtual void OnLineProfitValueChanged()
		{
			if(LineProfitValueChanged!=null)
			{
				LineProfitValueChanged(this, new EventArgs());
			}
		}
		
		/// <summary>Fires the QuantityChanged event.</summary>
		protected virtual void OnQuantityChanged()
		{
			if(QuantityChanged!=null)
			{
				QuantityChanged(this, new EventArgs());
			}
		}
		
		/// <summary>Fires the LineMarginChanged event.</summary>
		protected virtual void OnLineMarginChanged()
		{
			if(LineMarginChanged!=null)
			{
				LineMarginChanged(this, new EventArgs());
			}
		}
		
		/// <summary>Fires the Deal_NameChanged event.</summary>
		protected virtual void OnDeal_NameChanged(object sender, System.EventArgs e)
		{
			// Runs whenever the attached deal reports a name change, and also once straight from
			// SetupSyncDeal. The incoming sender is replaced by this entity, while the original
			// args are forwarded unchanged.
			if(Deal_NameChanged!=null)
			{
				Deal_NameChanged(this,e);
			}
		}
		
		/// <summary>Fires the Product_NameChanged event.</summary>
		protected virtual void OnProduct_NameChanged(object sender, System.EventArgs e)
		{
			// Same forwarding as OnDeal_NameChanged, driven by the attached product's NameChanged
			// event and by SetupSyncProduct.
			if(Product_NameChanged!=null)
			{
				Product_NameChanged(this,e);
			}
		}
		
		/// <summary>Fires the Product_UnitCostChanged event.</summary>
		protected virtual void OnProduct_UnitCostChanged(object sender, System.EventArgs e)
		{
			// Same forwarding, driven by the attached product's UnitCostChanged event and by
			// SetupSyncProduct.
			if(Product_UnitCostChanged!=null)
			{
				Product_UnitCostChanged(this,e);
			}
		}
		

		/// <summary>Sets the value of the field with the fieldname received. It does type checking and conversion and null value handling.</summary>
		public override bool SetNewFieldValue(int fieldIndex, object value)
		{
			// The base stores the value and reports in ret whether it succeeded. Only when ret is
			// true does this method change sync state or raise an event.
			bool ret = base.SetNewFieldValue(fieldIndex, value, false);
			// An index outside DealItemFieldIndex skips both the sync step and the events but
			// still returns the base result.
			if(ret && Enum.IsDefined(typeof(DealItemFieldIndex), (DealItemFieldIndex)fieldIndex))
			{
				switch((DealItemFieldIndex)fieldIndex)
				{
					case DealItemFieldIndex.DealID:
						// A changed foreign key makes the attached deal stale, so it is detached
						// first. signalRelatedEntity true lets the deal drop this item, and
						// resetFKFields false keeps the key just written. This runs before the
						// event, so DealIDChanged handlers already see Deal as null.
						DesetupSyncDeal(true, false);
						break;
					case DealItemFieldIndex.ProductID:
						// Same detach for the product when ProductID changes, again keeping the
						// newly written key.
						DesetupSyncProduct(true, false);
						break;
					default:
						break;
				}
				// Runs between the sync step and the event, so handlers see the field after the
				// base's post-set processing.
				base.PostFieldValueSetAction(ret);
				switch((DealItemFieldIndex)fieldIndex)
				{
					// Exactly one change event fires per accepted write, chosen by field index.
					// The three related-entity events are never raised from here.
					case DealItemFieldIndex.DealItemID:
						OnDealItemIDChanged();
						break;
					case DealItemFieldIndex.Deleted:
						OnDeletedChanged();
						break;
					case DealItemFieldIndex.ExternalRef:
						OnExternalRefChanged();
						break;
					case DealItemFieldIndex.DealID:
						OnDealIDChanged();
						break;
					case DealItemFieldIndex.ProductID:
						OnProductIDChanged();
						break;
					case DealItemFieldIndex.UnitSaleValue:
						OnUnitSaleValueChanged();
						break;
					case DealItemFieldIndex.UnitCostValue:
						OnUnitCostValueChanged();
						break;
					case DealItemFieldIndex.UnitProfitValue:
						OnUnitProfitValueChanged();
						break;
					case DealItemFieldIndex.LineSaleValue:
						OnLineSaleValueChanged();
						break;
					case DealItemFieldIndex.LineCostValue:
						OnLineCostValueChanged();
						break;
					case DealItemFieldIndex.LineProfitValue:
						OnLineProfitValueChanged();
						break;
					case DealItemFieldIndex.Quantity:
						OnQuantityChanged();
						break;
					case DealItemFieldIndex.LineMargin:
						OnLineMarginChanged();
						break;
					default:
						break;
				}
			}
			return ret;
		}

		/// <summary>Fires the changed events of all fields.</summary>
		protected override void FlagAllFieldsAsChanged()
		{
			// Raises all thirteen field events in field-index order, whether or not any value
			// actually differs. The deal and product name and cost events are not included.
			OnDealItemIDChanged();
			OnDeletedChanged();
			OnExternalRefChanged();
			OnDealIDChanged();
			OnProductIDChanged();
			OnUnitSaleValueChanged();
			OnUnitCostValueChanged();
			OnUnitProfitValueChanged();
			OnLineSaleValueChanged();
			OnLineCostValueChanged();
			OnLineProfitValueChanged();
			OnQuantityChanged();
			OnLineMarginChanged();
		}

		/// <summary>Creates the fields object for this entity.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			// Builds a new fields object for the DealItem entity type on each call. The
			// constructors use it when the caller supplies no fields.
			return EntityFieldsFactory.CreateEntityFieldsObject(PRIVEDEX.Engine.EntityType.DealItemEntity);
		}

		/// <summary>Creates a new entity factory for this entity type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Returns a new factory for this entity type on every call.
			return new DealItemEntityFactory();
		}

		/// <summary>Adds the member collections and related entities to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			// Pushes the base's active context onto each member that already exists and skips the
			// null ones. A collection created later by its getter is therefore not updated by this
			// call.
			if(_cubeDealItemUser!=null)
			{
				_cubeDealItemUser.ActiveContext = base.ActiveContext;
			}
			if(_dealCollectionViaCubeDealItemUser!=null)
			{
				_dealCollectionViaCubeDealItemUser.ActiveContext = base.ActiveContext;
			}
			if(_companyCollectionViaCubeDealItemUser!=null)
			{
				_companyCollectionViaCubeDealItemUser.ActiveContext = base.ActiveContext;
			}
			if(_productCollectionViaCubeDealItemUser!=null)
			{
				_productCollectionViaCubeDealItemUser.ActiveContext = base.ActiveContext;
			}
			if(_deal!=null)
			{
				_deal.ActiveContext = base.ActiveContext;
			}
			if(_product!=null)
			{
				_product.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// All six member references start null. The collection getters create theirs on first
			// read, and the deal and product stay null until a setup call attaches them.
			_cubeDealItemUser = null;
			_dealCollectionViaCubeDealItemUser = null;
			_companyCollectionViaCubeDealItemUser = null;
			_productCollectionViaCubeDealItemUser = null;
			_deal = null;
			_product = null;
		}
		
		/// <summary> Tests the original value of the field with the fieldIndex specified for null.</summary>
		/// <param name="fieldIndex">Index of the field to test. Must be a value of the enum type DealItemFieldIndex.</param>
		/// <returns>true if the field's value is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(DealItemFieldIndex fieldIndex)
		{
			// Reads the IsNull flag of the stored field, while TestCurrentFieldValueForNull asks
			// the base about the current value. The typed getters cannot show either, because they
			// turn null into a type default.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary> Tests the current value of the field with the fieldIndex specified for null.</summary>
		/// <param name="fieldIndex">Index of the field to test. Must be a value of the enum type DealItemFieldIndex.</param>
		/// <returns>true if the field's value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(DealItemFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void InitCustomPropertyHashtables()
		{
			// Both tables are replaced outright, so any earlier contents would be discarded.
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();
			Hashtable customPropertyHashtable = null;
			customPropertyHashtable = new Hashtable();
			// One new, empty Hashtable is added per field name. Hashtable.Add throws
			// ArgumentException on a duplicate key, so each field key must appear only once.
			_fieldsCustomProperties.Add(StringDecoder.DecodeString("ᒭᓎᓊᓕᒲᓝᓎᓖᒲᒭᑦ"),customPropertyHashtable);
			customPropertyHashtable = new Hashtable();
			_fieldsCustomProperties.Add(StringDecoder.DecodeString("ᒭᓎᓕᓎᓝᓎᓍᑦ"),customPropertyHashtable);
			customPropertyHashtable = new Hashtable();
			_fieldsCustomProperties.Add(StringDecoder.DecodeString("ᒮᓡᓝᓎᓛᓗᓊᓕᒻᓎᓏᑦ"),customPropertyHashtable);
			customPropertyHashtable = new Hashtable();
			_fieldsCustomProperties.Add(StringDecoder.DecodeString("ᒭᓎᓊᓕᒲᒭᑦ"),customPropertyHashtable);
			customPropertyHashtable = new Hashtable();
			_fieldsCustomProperties.Add(StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᒲᒭᑦ"),customPropertyHashtable);
			customPropertyHashtable = new Hashtable();
			_fieldsCustomProperties.Add(StringDecoder.DecodeString("ᒾᓗᓒᓝᒼᓊᓕᓎᒿᓊᓕᓞᓎᑦ"), customPropertyHashtable);
			customPropertyHashtable = new Hashtable();
			_fieldsCustomProperties.Add(StringDecoder.DecodeString("ᒾᓗᓒᓝᒬᓘᓜᓝᒿᓊᓕᓞᓎᑦ"), customPropertyHashtable);
			customPropertyHashtable = new Hashtable();
			_fieldsCustomProperties.Add(StringDecoder.DecodeString("ᒾᓗᓒᓝᒹᓛᓘᓏᓒᓝᒿᓊᓕᓞᓎᑦ"), customPropertyHashtable);
			customPropertyHashtable = new Hashtable();
			_fieldsCustomProperties.Add(StringDecoder.DecodeString("ᒵᓒᓗᓎᒼᓊᓕᓎᒿᓊᓕᓞᓎᑦ"), customPropertyHashtable);
			customPropertyHashtable = new Hashtable();
			_fieldsCustomProperties.Add(StringDecoder.DecodeString("ᒵᓒᓗᓎᒬᓘᓜᓝᒿᓊᓕᓞᓎᑦ"), customPropertyHashtable);
			customPropertyHashtable = new Hashtable();
			_fieldsCustomProperties.Add(StringDecoder.DecodeString("ᒵᓒᓗᓎᒹᓛᓘᓏᓒᓝᒿᓊᓕᓞᓎᑦ"), customPropertyHashtable);
			customPropertyHashtable = new Hashtable();
			_fieldsCustomProperties.Add(StringDecoder.DecodeString("ᒺᓞᓊᓗᓝᓒᓝᓢᑦ"), customPropertyHashtable);
			customPropertyHashtable = new Hashtable();
			_fieldsCustomProperties.Add(StringDecoder.DecodeString("ᒵᓒᓗᓎᒶᓊᓛᓐᓒᓗᑦ"), customPropertyHashtable);
		}
		#endregion


		#region RelationClass Members.
		/// <summary>Removes the sync logic for member _deal</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDeal(bool signalRelatedEntity, bool resetFKFields)
		{
			// Does nothing when no deal is attached. Otherwise it first removes the NameChanged
			// handler, so the old deal stops driving Deal_NameChanged. Then the base detaches
			// using the flags given, and the reference is cleared.
			if(_deal!=null)
			{
				_deal.NameChanged -= new EventHandler(OnDeal_NameChanged);
				// The int array names DealID as the foreign key field the base may reset when
				// resetFKFields is true.
				base.PerformDesetupSyncRelatedEntity( _deal, StringDecoder.DecodeString("ᒭᓎᓊᓕᑦ"), Relations.DealEntityUsingDealID, true, signalRelatedEntity, StringDecoder.DecodeString("ᒭᓎᓊᓕᒲᓝᓎᓖᑦ"), resetFKFields, new int[] { (int)DealItemFieldIndex.DealID } );
				_deal = null;
			}
		}
		
		/// <summary>Sets up the sync logic for member _deal</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		private void SetupSyncDeal(IEntity2 relatedEntity)
		{
			// Always detaches the previous deal first, signalling it and resetting DealID. Passing
			// null therefore only clears the link.
			DesetupSyncDeal(true, true);
			if(relatedEntity!=null)
			{
				_deal = (DealEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _deal, StringDecoder.DecodeString("ᒭᓎᓊᓕᑦ"), Relations.DealEntityUsingDealID, true);
				// Subscribes after the base setup, then raises Deal_NameChanged once right away,
				// so listeners see the new deal's name without waiting for it to change.
				_deal.NameChanged += new EventHandler(OnDeal_NameChanged);
				OnDeal_NameChanged(this, new System.EventArgs());
			}
		}

		/// <summary>Removes the sync logic for member _product</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncProduct(bool signalRelatedEntity, bool resetFKFields)
		{
			if(_product!=null)
			{
				// Both product handlers are removed before the base detach, matching the two
				// subscriptions made in SetupSyncProduct.
				_product.NameChanged -= new EventHandler(OnProduct_NameChanged);
				_product.UnitCostChanged -= new EventHandler(OnProduct_UnitCostChanged);
				base.PerformDesetupSyncRelatedEntity( _product, StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᑦ"), Relations.ProductEntityUsingProductID, true, signalRelatedEntity, StringDecoder.DecodeString("ᒭᓎᓊᓕᒲᓝᓎᓖᑦ"), resetFKFields, new int[] { (int)DealItemFieldIndex.ProductID } );
				_product = null;
			}
		}
		
		/// <summary>Sets up the sync logic for member _product</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		private void SetupSyncProduct(IEntity2 relatedEntity)
		{
			// Same order as SetupSyncDeal. The product has two forwarded events, and each is
			// raised once right after its subscription.
			DesetupSyncProduct(true, true);
			if(relatedEntity!=null)
			{
				_product = (ProductEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _product, StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᑦ"), Relations.ProductEntityUsingProductID, true);
				_product.NameChanged += new EventHandler(OnProduct_NameChanged);
				OnProduct_NameChanged(this, new System.EventArgs());
				_product.UnitCostChanged += new EventHandler(OnProduct_UnitCostChanged);
				OnProduct_UnitCostChanged(this, new System.EventArgs());
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DealItemEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters here: members are nulled and fields assigned before IsNew and the
			// validator are set. OnInitialized runs only after all of them, so its handlers see a
			// complete new entity.
			OnInitializing();
			InitClassMembers();
			base.Fields = fields;
			base.IsNew=true;
			base.Validator = validator;
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static DealItemRelations Relations
		{
			// Builds a new DealItemRelations on every read, so callers never share one relations
			// object.
			get	{ return new DealItemRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Hashtable CustomProperties
		{
			// Returns the shared static table, not a copy.
			get { return _customProperties;}
		}

		/// <summary>Gets the 'PrefetchPathCubeDealItemUser' prefetch path. This prefetch path will navigate from DealItemEntity to CubeDealItemUser.</summary>
		/// <returns>a fully set up IPrefetchPathElement2 instance, ready to use for prefetching data</returns>
		public static IPrefetchPathElement2 PrefetchPathCubeDealItemUser
		{
			// Builds a new element on every read for the 1:n path to the summary rows, keyed by
			// the same fixed name used in SetRelatedEntityProperty.
			get { return new PrefetchPathElement2(new EntityCollection(new CubeDealItemUserEntityFactory()), Relations.CubeDealItemUserEntityUsingDealItemID, 6, 4, 0, null, null, null, null, StringDecoder.DecodeString("ᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᑦ"), RelationType.OneToMany);}
		}

		/// <summary>Gets the 'PrefetchPathDealCollectionViaCubeDealItemUser' prefetch path. This prefetch path will navigate from DealItemEntity to DealCollection using a many:m relation.</summary>
		/// <returns>a fully set up IPrefetchPathElement2 instance, ready to use for prefetching data</returns>
		public static IPrefetchPathElement2 PrefetchPathDealCollectionViaCubeDealItemUser
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation tempRelation = Relations.CubeDealItemUserEntityUsingDealItemID;
				// tempRelation gets aliases and serves as the element's own relation. The separate
				// collection holds the two-step join through the summary rows to the deal, and its
				// intermediate alias matches the one set on tempRelation.
				tempRelation.SetAliases(string.Empty, StringDecoder.DecodeString("ᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᓈᑦ"));
				relations.Add(DealItemEntity.Relations.CubeDealItemUserEntityUsingDealItemID, StringDecoder.DecodeString("ᓈᓈᒭᓎᓊᓕᒲᓝᓎᓖᒮᓗᓝᓒᓝᓢᓈᓈᑦ"), StringDecoder.DecodeString("ᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᓈᑦ"), JoinHint.None);
				relations.Add(CubeDealItemUserEntity.Relations.DealEntityUsingDealID, StringDecoder.DecodeString("ᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᓈᑦ"), string.Empty, JoinHint.None);

				return new PrefetchPathElement2(new EntityCollection(new DealEntityFactory()), tempRelation, 6, 5, 0, null, null, relations, null, StringDecoder.DecodeString("ᒭᓎᓊᓕᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗᒿᓒᓊᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᑦ"), RelationType.ManyToMany);
			}
		}


		/// <summary>Gets the 'PrefetchPathCompanyCollectionViaCubeDealItemUser' prefetch path. This prefetch path will navigate from DealItemEntity to CompanyCollection using a many:m relation.</summary>
		/// <returns>a fully set up IPrefetchPathElement2 instance, ready to use for prefetching data</returns>
		public static IPrefetchPathElement2 PrefetchPathCompanyCollectionViaCubeDealItemUser
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation tempRelation = Relations.CubeDealItemUserEntityUsingDealItemID;
				// Same construction as the deal path, with the second join ending at the company.
				tempRelation.SetAliases(string.Empty, StringDecoder.DecodeString("ᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᓈᑦ"));
				relations.Add(DealItemEntity.Relations.CubeDealItemUserEntityUsingDealItemID, StringDecoder.DecodeString("ᓈᓈᒭᓎᓊᓕᒲᓝᓎᓖᒮᓗᓝᓒᓝᓢᓈᓈᑦ"), StringDecoder.DecodeString("ᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᓈᑦ"), JoinHint.None);
				relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID, StringDecoder.DecodeString("ᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᓈᑦ"), string.Empty, JoinHint.None);

				return new PrefetchPathElement2(new EntityCollection(new CompanyEntityFactory()), tempRelation, 6, 0, 0, null, null, relations, null, StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗᒿᓒᓊᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᑦ"), RelationType.ManyToMany);
			}
		}


		/// <summary>Gets the 'PrefetchPathProductCollectionViaCubeDealItemUser' prefetch path. This prefetch path will navigate from DealItemEntity to ProductCollection using a many:m relation.</summary>
		/// <returns>a fully set up IPrefetchPathElement2 instance, ready to use for prefetching data</returns>
		public static IPrefetchPathElement2 PrefetchPathProductCollectionViaCubeDealItemUser
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation tempRelation = Relations.CubeDealItemUserEntityUsingDealItemID;
				// Same construction as the deal path, with the second join ending at the product.
				tempRelation.SetAliases(string.Empty, StringDecoder.DecodeString("ᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᓈᑦ"));
				relations.Add(DealItemEntity.Relations.CubeDealItemUserEntityUsingDealItemID, StringDecoder.DecodeString("ᓈᓈᒭᓎᓊᓕᒲᓝᓎᓖᒮᓗᓝᓒᓝᓢᓈᓈᑦ"), StringDecoder.DecodeString("ᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᓈᑦ"), JoinHint.None);
				relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID, StringDecoder.DecodeString("ᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᓈᑦ"), string.Empty, JoinHint.None);

				return new PrefetchPathElement2(new EntityCollection(new ProductEntityFactory()), tempRelation, 6, 10, 0, null, null, relations, null, StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗᒿᓒᓊᒬᓞᓋᓎᒭᓎᓊᓕᒲᓝᓎᓖᒾᓜᓎᓛᑦ"), RelationType.ManyToMany);
			}
		}


		/// <summary>Gets the 'PrefetchPathDeal' prefetch path. This prefetch path will navigate from DealItemEntity to Deal.</summary>
		/// <returns>a fully set up IPrefetchPathElement2 instance, ready to use for prefetching data</returns>
		public static IPrefetchPathElement2 PrefetchPathDeal
		{
			// A direct n:1 path: one relation on DealID and no join collection.
			get { return new PrefetchPathElement2(new EntityCollection(new DealEntityFactory()), Relations.DealEntityUsingDealID, 6, 5, 0, null, null, null, null, StringDecoder.DecodeString("ᒭᓎᓊᓕᑦ"), RelationType.ManyToOne);}
		}

		/// <summary>Gets the 'PrefetchPathProduct' prefetch path. This prefetch path will navigate from DealItemEntity to Product.</summary>
		/// <returns>a fully set up IPrefetchPathElement2 instance, ready to use for prefetching data</returns>
		public static IPrefetchPathElement2 PrefetchPathProduct
		{
			// A direct n:1 path on ProductID, built like the deal path.
			get { return new PrefetchPathElement2(new EntityCollection(new ProductEntityFactory()), Relations.ProductEntityUsingProductID, 6, 10, 0, null, null, null, null, StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᑦ"), RelationType.ManyToOne);}
		}


		/// <summary>Gets the custom properties hashtable per type, for this entity type</summary>
		[Browsable(false), XmlIgnore]
		public virtual Hashtable CustomPropertiesOfType
		{
			// Returns the shared static table, so a change made through one instance is seen by
			// all instances.
			get { return CustomProperties;}
		}

		/// <summary>Gets customproperties for the fields</summary>
		public static Hashtable FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
	
		/// <summary>Gets the custom properties hashtable per type, for the fields for this entity type</summary>
		[Browsable(false), XmlIgnore]
		public virtual Hashtable FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}


		/// <summary>Gets / sets the value of field ExternalRef<br/><br/></summary>
		public virtual System.String ExternalRef
		{
			get
			{
				// A null current value, as on a new entity, reads back as the type default from
				// TypeDefaultValue. Null therefore cannot be told apart from that default here;
				// TestCurrentFieldValueForNull makes that distinction.
				object value = base.GetCurrentFieldValue((int)DealItemFieldIndex.ExternalRef);
				if(value==null)
				{
					value = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)value;
			}
			// Writes go through SetNewFieldValue, so ExternalRefChanged fires only when the base
			// accepts the value. The bool result is discarded.
			set	{ SetNewFieldValue((int)DealItemFieldIndex.ExternalRef, value); }
		}

		/// <summary>Gets / sets the value of field Deleted<br/><br/></summary>
		public virtual System.Boolean Deleted
		{
			get
			{
				object value = base.GetCurrentFieldValue((int)DealItemFieldIndex.Deleted);
				if(value==null)
				{
					value = TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				return (System.Boolean)value;
			}
			set	{ SetNewFieldValue((int)DealItemFieldIndex.Deleted, value); }
		}

		/// <summary>Gets / sets the value of field DealItemID<br/><br/></summary>
		public virtual System.Int32 DealItemID
		{
			get
			{
				object value = base.GetCurrentFieldValue((int)DealItemFieldIndex.DealItemID);
				if(value==null)
				{
					value = TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				return (System.Int32)value;
			}
			// Setting the key raises DealItemIDChanged but does not touch the deal, the product or
			// the summary collection.
			set	{ SetNewFieldValue((int)DealItemFieldIndex.DealItemID, value); }
		}

		/// <summary>Gets / sets the value of field DealID<br/><br/></summary>
		public virtual System.Int32 DealID
		{
			get
			{
				object value = base.GetCurrentFieldValue((int)DealItemFieldIndex.DealID);
				if(value==null)
				{
					value = TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				return (System.Int32)value;
			}
			// Writing DealID detaches any attached Deal through SetNewFieldValue before
			// DealIDChanged fires.
			set	{ SetNewFieldValue((int)DealItemFieldIndex.DealID, value); }
		}

		/// <summary>Gets / sets the value of field ProductID<br/><br/></summary>
		public virtual System.Int32 ProductID
		{
			get
			{
				object value = base.GetCurrentFieldValue((int)DealItemFieldIndex.ProductID);
				if(value==null)
				{
					value = TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				return (System.Int32)value;
			}
			// Writing ProductID detaches any attached Product the same way before ProductIDChanged
			// fires.
			set	{ SetNewFieldValue((int)DealItemFieldIndex.ProductID, value); }
		}

		/// <summary>Gets / sets the value of field UnitSaleValue<br/><br/></summary>
		public virtual System.Double UnitSaleValue
		{
			get
			{
				object value = base.GetCurrentFieldValue((int)DealItemFieldIndex.UnitSaleValue);
				if(value==null)
				{
					value = TypeDefaultValue.GetDefaultValue(typeof(System.Double));
				}
				return (System.Double)value;
			}
			set	{ SetNewFieldValue((int)DealItemFieldIndex.UnitSaleValue, value); }
		}

		/// <summary>Gets / sets the value of field UnitCostValue<br/><br/></summary>
		public virtual System.Double UnitCostValue
		{
			get
			{
				object value = base.GetCurrentFieldValue((int)DealItemFieldIndex.UnitCostValue);
				if(value==null)
				{
					value = TypeDefaultValue.GetDefaultValue(typeof(System.Double));
				}
				return (System.Double)value;
			}
			set	{ SetNewFieldValue((int)DealItemFieldIndex.UnitCostValue, value); }
		}

		/// <summary>Gets / sets the value of field UnitProfitValue<br/><br/></summary>
		public virtual System.Double UnitProfitValue
		{
			get
			{
				object value = base.GetCurrentFieldValue((int)DealItemFieldIndex.UnitProfitValue);
				if(value==null)
				{
					value = TypeDefaultValue.GetDefaultValue(typeof(System.Double));
				}
				return (System.Double)value;
			}
			set	{ SetNewFieldValue((int)DealItemFieldIndex.UnitProfitValue, value); }
		}

		/// <summary>Gets / sets the value of field LineSaleValue<br/><br/></summary>
		public virtual System.Double LineSaleValue
		{
			get
			{
				object value = base.GetCurrentFieldValue((int)DealItemFieldIndex.LineSaleValue);
				if(value==null)
				{
					value = TypeDefaultValue.GetDefaultValue(typeof(System.Double));
				}
				return (System.Double)value;
			}
			// Line values are not derived here from Quantity and the unit values, and each field
			// is stored exactly as set. For example, setting Quantity to 3 and UnitSaleValue to 10
			// leaves LineSaleValue unchanged until it is written itself.
			set	{ SetNewFieldValue((int)DealItemFieldIndex.LineSaleValue, value); }
		}

		/// <summary>Gets / sets the value of field LineCostValue<br/><br/></summary>
		public virtual System.Double LineCostValue
		{
			get
			{
				object value = base.GetCurrentFieldValue((int)DealItemFieldIndex.LineCostValue);
				if(value==null)
				{
					value = TypeDefaultValue.GetDefaultValue(typeof(System.Double));
				}
				return (System.Double)value;
			}
			set	{ SetNewFieldValue((int)DealItemFieldIndex.LineCostValue, value); }
		}

		/// <summary>Gets / sets the value of field LineProfitValue<br/><br/></summary>
		public virtual System.Double LineProfitValue
		{
			get
			{
				object value = base.GetCurrentFieldValue((int)DealItemFieldIndex.LineProfitValue);
				if(value==null)
				{
					value = TypeDefaultValue.GetDefaultValue(typeof(System.Double));
				}
				return (System.Double)value;
			}
			set	{ SetNewFieldValue((int)DealItemFieldIndex.LineProfitValue, value); }
		}

		/// <summary>Gets / sets the value of field Quantity<br/><br/></summary>
		public virtual System.Double Quantity
		{
			get
			{
				object value = base.GetCurrentFieldValue((int)DealItemFieldIndex.Quantity);
				if(value==null)
				{
					value = TypeDefaultValue.GetDefaultValue(typeof(System.Double));
				}
				return (System.Double)value;
			}
			// Stored as a double, so a fractional quantity such as 2.5 is kept as given.
			set	{ SetNewFieldValue((int)DealItemFieldIndex.Quantity, value); }
		}

		/// <summary>Gets / sets the value of field LineMargin<br/><br/></summary>
		public virtual System.Double LineMargin
		{
			get
			{
				object value = base.GetCurrentFieldValue((int)DealItemFieldIndex.LineMargin);
				if(value==null)
				{
					value = TypeDefaultValue.GetDefaultValue(typeof(System.Double));
				}
				return (System.Double)value;
			}
			// Stored as written; nothing here computes it from the line sale, cost or profit
			// values.
			set	{ SetNewFieldValue((int)DealItemFieldIndex.LineMargin, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CubeDealItemUserEntity' which are related to this entity via a relation of type '1:n'</summary>
		[TypeContainedAttribute(typeof(CubeDealItemUserEntity))]
		public virtual PRIVEDEX.Engine.HelperClasses.EntityCollection CubeDealItemUser
		{
			get
			{
				// Created on first read and registered with this entity as its container under a
				// fixed key. Later reads return the same instance.
				if(_cubeDealItemUser==null)
				{
					_cubeDealItemUser = new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.CubeDealItemUserEntityFactory());
					_cubeDealItemUser.SetContainingEntityInfo(this, StringDecoder.DecodeString("ᒭᓎᓊᓕᒲᓝᓎᓖᑦ"));
				}
				return _cubeDealItemUser;
			}
		}


		/// <summary>Gets the EntityCollection with the related entities of type 'DealEntity' which are related to this entity via a relation of type 'm:n' and that relation is using an intermediate table.</summary>
		[TypeContainedAttribute(typeof(DealEntity))]
		public virtual PRIVEDEX.Engine.HelperClasses.EntityCollection DealCollectionViaCubeDealItemUser
		{
			get
			{
				if(_dealCollectionViaCubeDealItemUser==null)
				{
					_dealCollectionViaCubeDealItemUser = new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.DealEntityFactory());
					// Made read-only at creation. Only SetRelatedEntityProperty lifts the flag,
					// and only for one Add at a time.
					_dealCollectionViaCubeDealItemUser.IsReadOnly = true;
				}
				return _dealCollectionViaCubeDealItemUser;
			}
		}


		/// <summary>Gets the EntityCollection with the related entities of type 'CompanyEntity' which are related to this entity via a relation of type 'm:n' and that relation is using an intermediate table.</summary>
		[TypeContainedAttribute(typeof(CompanyEntity))]
		public virtual PRIVEDEX.Engine.HelperClasses.EntityCollection CompanyCollectionViaCubeDealItemUser
		{
			get
			{
				if(_companyCollectionViaCubeDealItemUser==null)
				{
					_companyCollectionViaCubeDealItemUser = new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.CompanyEntityFactory());
					_companyCollectionViaCubeDealItemUser.IsReadOnly = true;
				}
				return _companyCollectionViaCubeDealItemUser;
			}
		}


		/// <summary>Gets the EntityCollection with the related entities of type 'ProductEntity' which are related to this entity via a relation of type 'm:n' and that relation is using an intermediate table.</summary>
		[TypeContainedAttribute(typeof(ProductEntity))]
		public virtual PRIVEDEX.Engine.HelperClasses.EntityCollection ProductCollectionViaCubeDealItemUser
		{
			get
			{
				if(_productCollectionViaCubeDealItemUser==null)
				{
					_productCollectionViaCubeDealItemUser = new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.ProductEntityFactory());
					_productCollectionViaCubeDealItemUser.IsReadOnly = true;
				}
				return _productCollectionViaCubeDealItemUser;
			}
		}


		/// <summary>Gets / sets related entity of type 'DealEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual DealEntity Deal
		{
			get	{ return _deal; }
			set
			{
				// During deserialization, the link is rebuilt locally through SetupSyncDeal
				// without involving the deal.
				if(base.IsDeserializing)
				{
					SetupSyncDeal(value);
				}
				else
				{
					// Setting null asks the current deal to unset this item. With no deal
					// attached, it does nothing.
					if(value==null)
					{
						if(_deal != null)
						{
							_deal.UnsetRelatedEntity(this, StringDecoder.DecodeString("ᒭᓎᓊᓕᒲᓝᓎᓖᑦ"));
						}
					}
					else
					{
						// A non-null deal is linked from its own side through SetRelatedEntity
						// with a fixed key; _deal is not assigned directly here.
						value.SetRelatedEntity(this, StringDecoder.DecodeString("ᒭᓎᓊᓕᒲᓝᓎᓖᑦ"));
					}
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'ProductEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ProductEntity Product
		{
			get	{ return _product; }
			set
			{
				// Same two paths as the Deal setter: local setup while deserializing, otherwise
				// delegation to the product itself.
				if(base.IsDeserializing)
				{
					SetupSyncProduct(value);
				}
				else
				{
					if(value==null)
					{
						if(_product != null)
						{
							_product.UnsetRelatedEntity(this, StringDecoder.DecodeString("ᒭᓎᓊᓕᒲᓝᓎᓖᑦ"));
						}
					}
					else
					{
						value.SetRelatedEntity(this, StringDecoder.DecodeString("ᒭᓎᓊᓕᒲᓝᓎᓖᑦ"));
					}
				}
			}
		}

		/// <summary>Gets / sets the Name of the related entity of type 'DealEntity'. If no related entity is set, the default value is returned.</summary>
		public virtual string Deal_Name
		{
			get
			{
				// Reads through to the attached deal, or returns the string type default when none
				// is attached.
				if(_deal!=null)
				{
					return _deal.Name;
				}
				else
				{
					return (string)PRIVEDEX.Engine.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string));
				}
			}
			set
			{
				// Without an attached deal, the write is silently dropped.
				if(_deal!=null)
				{
					_deal.Name = value;
				}
			}
		}
		/// <summary>Gets / sets the Name of the related entity of type 'ProductEntity'. If no related entity is set, the default value is returned.</summary>
		public virtual string Product_Name
		{
			get
			{
				if(_product!=null)
				{
					return _product.Name;
				}
				else
				{
					return (string)PRIVEDEX.Engine.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string));
				}
			}
			set
			{
				// The name is written on the product object itself, so every item holding that
				// same object sees it. Without a product, the write is dropped.
				if(_product!=null)
				{
					_product.Name = value;
				}
			}
		}
		/// <summary>Gets / sets the UnitCost of the related entity of type 'ProductEntity'. If no related entity is set, the default value is returned.</summary>
		public virtual double Product_UnitCost
		{
			get
			{
				// Reads through to the attached product, or returns the double type default when
				// none is attached.
				if(_product!=null)
				{
					return _product.UnitCost;
				}
				else
				{
					return (double)PRIVEDEX.Engine.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(double));
				}
			}
			set
			{
				// The cost is written on the shared product object, not on this item.
				// UnitCostValue on this entity stays as it was.
				if(_product!=null)
				{
					_product.UnitCost = value;
				}
			}
		}


		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// Reports no inheritance hierarchy, which together with LLBLGenProIsSubType returning
			// false marks the entity as standalone.
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary> Returns true if this entity is a subtype, false otherwise</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the EntityType value of this entity as an integer.</summary>
		[Browsable(false), XmlIgnore]
		public override Int32 LLBLGenProEntityTypeValue { get { return (int)PRIVEDEX.Engine.EntityType.DealItemEntity;} }
		#endregion
		#endregion
	}
}
