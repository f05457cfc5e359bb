/////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using System.ComponentModel;
using System.Collections;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.RelationClasses;



namespace PRIVEDEX.Engine.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Product'.<br/><br/></summary>
	[Serializable]
	public class ProductEntity : EntityBase2, ISerializable
	{
		/// <summary>
		/// Holds the CubeDealItemUser entities whose ProductID points at this product. It stays
		/// null until the CubeDealItemUser getter first runs. It is written to and read from
		/// serialization under the key "cube".
		/// </summary>
		private EntityCollection	cubeDealItemUser;
		/// <summary>
		/// Holds the 1:n DealItem rows that reference this product. It is created lazily by the
		/// DealItem getter and serialized under "dealItem".
		/// </summary>
		private EntityCollection	dealItem;
		/// <summary>
		/// Holds the 1:n link rows that join this product to product group members. It is created
		/// lazily and serialized under "productGroupMemberProductMap".
		/// </summary>
		private EntityCollection	productGroupMemberProductMap;
		/// <summary>
		/// Read-only m:n view of deal items reached through CubeDealItemUser rows. Only
		/// SetRelatedEntityProperty lifts the read-only flag, and only for a single Add. It is
		/// serialized under "dealItemsViaDealItemId".
		/// </summary>
		private EntityCollection	dealItemCollectionViaCubeDealItemUser;
		/// <summary>
		/// Read-only m:n view of deals reached through CubeDealItemUser rows. It is filled under
		/// the name "DealCollectionViaDealItemId" and serialized under "dealsViaDealItemId".
		/// </summary>
		private EntityCollection	dealCollectionViaCubeDealItemUser;
		/// <summary>
		/// Read-only m:n view of companies reached through CubeDealItemUser rows. It is filled
		/// under the name "CompanyCollectionViaDealItemUserId" and serialized under
		/// "companiesViaDealItemUserId".
		/// </summary>
		private EntityCollection	companyCollectionViaCubeDealItemUser;
		/// <summary>
		/// Read-only m:n collection of deals reached through DealItem rows. The framework fills it
		/// under the name "Coupon", and it is serialized under "coupon", not under a name built
		/// from the field.
		/// </summary>
		private EntityCollection	deal;
		/// <summary>
		/// Read-only m:n collection of product group members reached through the
		/// ProductGroupMemberProductMap rows. It is serialized under "productGroupMember".
		/// </summary>
		private EntityCollection	productGroupMember;
		/// <summary>
		/// Type-level custom property table shared by every instance. SetupCustomPropertyHashtables
		/// creates it empty, and no shown code adds entries to it.
		/// </summary>
		private static Hashtable	_customProperties;
		/// <summary>
		/// Per-field custom property tables, keyed by field name. Each of the nine fields gets its
		/// own separate empty Hashtable, so the tables are shared by all instances but not between
		/// fields.
		/// </summary>
		private static Hashtable	_fieldsCustomProperties;

		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static ProductEntity()
		{
			// A static constructor runs once, before the first instance is created or any static
			// member is used. So CustomProperties and FieldsCustomProperties are already built
			// when first read.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>CTor</summary>
		public ProductEntity():base("ProductEntity")
		{
			// Builds a fresh field set and the default validator. InitClassEmpty then marks the
			// entity as new, so it starts with no persisted state.
			InitClassEmpty(CreateValidator(), CreateFields());
		}
		
		/// <summary>CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ProductEntity(IEntityFields2 fields):base("ProductEntity")
		{
			// Used when a field set already exists, for example one built by the framework. The
			// given fields object becomes this entity's field set, together with the default
			// validator.
			InitClassEmpty(CreateValidator(), fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ProductEntity</param>
		public ProductEntity(IValidator validator):base("ProductEntity")
		{
			// Keeps the caller's validator but still creates a fresh field set from the shared
			// factory.
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary>CTor</summary>
		/// <param name="productID">PK value for Product which data should be fetched into this Product object</param>
		public ProductEntity(System.Int32 productID):base("ProductEntity")
		{
			// The entity must be fully initialized before the key is assigned. Otherwise the
			// setter would have no field set to write into.
			InitClassEmpty(CreateValidator(), CreateFields());
			// Only the primary key is set; nothing is fetched here. The setter goes through
			// SetNewFieldValue, so the field becomes dirty and ProductIDChanged is raised. Inside
			// a constructor no handler can be attached yet, so the event reaches nobody.
			this.ProductID = productID;
		}

		/// <summary>CTor</summary>
		/// <param name="productID">PK value for Product which data should be fetched into this Product object</param>
		/// <param name="validator">The custom validator object for this ProductEntity</param>
		public ProductEntity(System.Int32 productID, IValidator validator):base("ProductEntity")
		{
			// Same sequence as the single-key constructor, but with the caller's validator in
			// place of the default one.
			InitClassEmpty(validator, CreateFields());
			this.ProductID = productID;
		}

		/// <summary> Protected constructor for use in .NET serialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ProductEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The keys read here must match the ones GetObjectData writes, character for
			// character. If a key is missing, SerializationInfo.GetValue throws, so renaming a key
			// on one side only breaks deserialization of data already stored.
			cubeDealItemUser = (EntityCollection)info.GetValue("cube", typeof(EntityCollection));
			dealItem = (EntityCollection)info.GetValue("dealItem", typeof(EntityCollection));
			productGroupMemberProductMap = (EntityCollection)info.GetValue("productGroupMemberProductMap", typeof(EntityCollection));
			dealItemCollectionViaCubeDealItemUser = (EntityCollection)info.GetValue("dealItemsViaDealItemId", typeof(EntityCollection));
			dealCollectionViaCubeDealItemUser = (EntityCollection)info.GetValue("dealsViaDealItemId", typeof(EntityCollection));
			companyCollectionViaCubeDealItemUser = (EntityCollection)info.GetValue("companiesViaDealItemUserId", typeof(EntityCollection));
			// The "coupon" key restores the Deal collection, pairing with the "coupon" AddValue in
			// GetObjectData.
			deal = (EntityCollection)info.GetValue("coupon", typeof(EntityCollection));
			productGroupMember = (EntityCollection)info.GetValue("productGroupMember", typeof(EntityCollection));
			// Runs after all eight collections are restored, so the whole member state is in place
			// before the base fixup uses the shared field info provider.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		#endregion

		#region Custom Property Hashtable Setup

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both tables are rebuilt from scratch here. The only caller is the static
			// constructor, so this happens once per type.
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();

			// This one variable is reused, but a new Hashtable is assigned before each Add. So
			// every field owns a distinct table, and a property added to one field never appears
			// on another.
			Hashtable customPropertyHashtable = null;
			// Product CustomProperties
			customPropertyHashtable = new Hashtable();
			// Hashtable keys are case-sensitive, so this entry must be looked up as "ProductId"
			// exactly as written. That differs in casing from the ProductID property and from
			// ProductFieldIndex.ProductID.
			_fieldsCustomProperties.Add("ProductId", customPropertyHashtable);
			customPropertyHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Deleted", customPropertyHashtable);
			customPropertyHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ExternalRef", customPropertyHashtable);
			customPropertyHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Name", customPropertyHashtable);
			customPropertyHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Code", customPropertyHashtable);
			customPropertyHashtable = new Hashtable();
			_fieldsCustomProperties.Add("UnitCost", customPropertyHashtable);
			customPropertyHashtable = new Hashtable();
			_fieldsCustomProperties.Add("UnitPrice", customPropertyHashtable);
			customPropertyHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Note", customPropertyHashtable);
			customPropertyHashtable = new Hashtable();
			// The nine keys cover the same nine fields that SetNewFieldValue dispatches on and
			// that FlagAllFieldsAsChanged raises.
			_fieldsCustomProperties.Add("ExpansionField", customPropertyHashtable);
		}
		#endregion


		#region Events
		#region ProductIDChanged

		/// <summary>
		/// Backing delegate for ProductIDChanged. It is null while no handler is attached, which is
		/// why OnProductIDChanged checks it before invoking.
		/// </summary>
		private System.EventHandler _productIdChanged;

		/// <summary>
		/// Add or remove an event handler for the ProductIDChanged event.
		/// </summary>
		public event System.EventHandler ProductIDChanged
		{
			// MethodImplOptions.Synchronized locks the instance while a handler is added or
			// removed, so concurrent subscribers cannot lose each other's delegates. Raising the
			// event takes no such lock.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add 
			{
				_productIdChanged += value;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove 
			{
				_productIdChanged -= value;
			}
		}
		#endregion

		#region DeletedChanged

		/// <summary>
		/// Backing delegate for DeletedChanged. SetNewFieldValue raises it only when the base
		/// reports the Deleted field as dirty.
		/// </summary>
		private System.EventHandler _deletedChanged;

		/// <summary>
		/// Add or remove an event handler for the DeletedChanged event.
		/// </summary>
		public event System.EventHandler DeletedChanged
		{
			// Subscription is locked on the instance, as with every event accessor in this class.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add 
			{
				_deletedChanged += value;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove 
			{
				_deletedChanged -= value;
			}
		}
		#endregion

		#region ExternalRefChanged

		/// <summary>
		/// Backing delegate for ExternalRefChanged, null until the first handler is added.
		/// </summary>
		private System.EventHandler _externalRefChanged;

		/// <summary>
		/// Add or remove an event handler for the ExternalRefChanged event.
		/// </summary>
		public event System.EventHandler ExternalRefChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add 
			{
				_externalRefChanged += value;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove 
			{
				_externalRefChanged -= value;
			}
		}
		#endregion

		#region NameChanged

		/// <summary>
		/// Backing delegate for NameChanged. Name is also the field used by
		/// ConstructFilterForUCName.
		/// </summary>
		private System.EventHandler _nameChanged;

		/// <summary>
		/// Add or remove an event handler for the NameChanged event.
		/// </summary>
		public event System.EventHandler NameChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add 
			{
				_nameChanged += value;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove 
			{
				_nameChanged -= value;
			}
		}
		#endregion

		#region CodeChanged

		/// <summary>
		/// Backing delegate for CodeChanged, raised from the Code case of SetNewFieldValue.
		/// </summary>
		private System.EventHandler _codeChanged;

		/// <summary>
		/// Add or remove an event handler for the CodeChanged event.
		/// </summary>
		public event System.EventHandler CodeChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add 
			{
				_codeChanged += value;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove 
			{
				_codeChanged -= value;
			}
		}
		#endregion

		#region UnitCostChanged

		/// <summary>
		/// Backing delegate for UnitCostChanged. It fires separately from UnitPriceChanged, so code
		/// that watches a margin has to subscribe to both.
		/// </summary>
		private System.EventHandler _unitCostChanged;

		/// <summary>
		/// Add or remove an event handler for the UnitCostChanged event.
		/// </summary>
		public event System.EventHandler UnitCostChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add 
			{
				_unitCostChanged += value;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove 
			{
				_unitCostChanged -= value;
			}
		}
		#endregion

		#region UnitPriceChanged

		/// <summary>
		/// Backing delegate for UnitPriceChanged, null until a handler is attached.
		/// </summary>
		private System.EventHandler _unitPriceChanged;

		/// <summary>
		/// Add or remove an event handler for the UnitPriceChanged event.
		/// </summary>
		public event System.EventHandler UnitPriceChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add 
			{
				_unitPriceChanged += value;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove 
			{
				_unitPriceChanged -= value;
			}
		}
		#endregion

		#region NoteChanged

		/// <summary>
		/// Backing delegate for NoteChanged, raised from the Note case of SetNewFieldValue.
		/// </summary>
		private System.EventHandler _noteChanged;

		/// <summary>
		/// Add or remove an event handler for the NoteChanged event.
		/// </summary>
		public event System.EventHandler NoteChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add 
			{
				_noteChanged += value;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove 
			{
				_noteChanged -= value;
			}
		}
		#endregion

		#region ExpansionFieldChanged

		/// <summary>
		/// Backing delegate for ExpansionFieldChanged, the last field raised by
		/// FlagAllFieldsAsChanged.
		/// </summary>
		private System.EventHandler _expansionFieldChanged;

		/// <summary>
		/// Add or remove an event handler for the ExpansionFieldChanged event.
		/// </summary>
		public event System.EventHandler ExpansionFieldChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add 
			{
				_expansionFieldChanged += value;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove 
			{
				_expansionFieldChanged -= value;
			}
		}
		#endregion

		#endregion

		/// <summary> Sets the value of the field with the specified index. </summary>
		/// <param name="fieldIndex"> The index of the field to set. </param>
		/// <param name="value"> The value to set. </param>
		/// <returns></returns>
		public override bool SetNewFieldValue(int fieldIndex, object value)
		{
			// Storing the value and detecting the change are both left to the base class. The
			// dirty flag it returns decides everything below, so when the base reports no change,
			// no hook or event runs.
			bool dirty = base.SetNewFieldValue(fieldIndex, value, false);
			// Enum.IsDefined filters out indexes not declared in ProductFieldIndex. Such an index
			// skips both PostFieldValueSetAction and every change event, even if the base reported
			// a change.
			if(dirty && Enum.IsDefined(typeof(ProductFieldIndex), fieldIndex))
			{
				// The post-set action runs before the field-specific event. Handlers therefore
				// observe the entity after the base has processed the change.
				base.PostFieldValueSetAction(dirty);
				// Each defined index maps to exactly one On...Changed method. A field added to
				// ProductFieldIndex needs its own case here, or changes to it raise no event.
				switch ((ProductFieldIndex)fieldIndex)
				{
					case ProductFieldIndex.ProductID:
						OnProductIDChanged();
						break;
					case ProductFieldIndex.Deleted:
						OnDeletedChanged();
						break;
					case ProductFieldIndex.ExternalRef:
						OnExternalRefChanged();
						break;
					case ProductFieldIndex.Name:
						OnNameChanged();
						break;
					case ProductFieldIndex.Code:
						OnCodeChanged();
						break;
					case ProductFieldIndex.UnitCost:
						OnUnitCostChanged();
						break;
					case ProductFieldIndex.UnitPrice:
						OnUnitPriceChanged();
						break;
					case ProductFieldIndex.Note:
						OnNoteChanged();
						break;
					case ProductFieldIndex.ExpansionField:
						OnExpansionFieldChanged();
						break;
					default:
						break;
				}
			}

			// The base's dirty flag is returned unchanged. The property setters ignore it, but
			// direct callers can use it to tell whether anything changed.
			return dirty;
		}


		/// <summary>Sets the value of an FK field, extracted from the passed in related entity. Internal use only.</summary>
		/// <param name="propertyName">Name of the related entitie's property which points to the entity passed in.<br/>
		/// This related entity is the entity which fields we're using to set the FK fields.</param>
		/// <param name="relatedEntity">the entity object which holds the fields used to set the FK fields in this entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntityCore relatedEntity)
		{
			// The framework calls this with the property name from the related side. string.Equals
			// with two strings is ordinal and case-sensitive, and a name that matches no branch is
			// ignored silently. "Cube" and "Coupon" are the names that map to the CubeDealItemUser
			// and Deal collections.
			if(string.Equals("Cube", propertyName))
			{
				// Adding through the property rather than the field makes the getter create the
				// collection if it is still null. That way Add never meets a null reference.
				this.CubeDealItemUser.Add((CubeDealItemUserEntity)relatedEntity);
			}
			else if(string.Equals("DealItem", propertyName))
			{
				this.DealItem.Add((DealItemEntity)relatedEntity);
			}
			else if(string.Equals("ProductGroupMemberProductMap", propertyName))
			{
				this.ProductGroupMemberProductMap.Add((ProductGroupMemberProductMapEntity)relatedEntity);
			}
			else if(string.Equals("DealItemCollectionViaDealItemId", propertyName))
			{
				// The m:n collections are read-only for callers. The flag is lifted for this one
				// Add and set back right after, and the name tested above matches the one given in
				// PrefetchPathDealItemCollectionViaCubeDealItemUser.
				this.DealItemCollectionViaCubeDealItemUser.IsReadOnly=false;
				this.DealItemCollectionViaCubeDealItemUser.Add((DealItemEntity)relatedEntity);
				this.DealItemCollectionViaCubeDealItemUser.IsReadOnly=true;
			}
			else if(string.Equals("DealCollectionViaDealItemId", propertyName))
			{
				// Same unlock, add and relock sequence as above, for deals reached through
				// CubeDealItemUser. The matching name is "DealCollectionViaDealItemId".
				this.DealCollectionViaCubeDealItemUser.IsReadOnly=false;
				this.DealCollectionViaCubeDealItemUser.Add((DealEntity)relatedEntity);
				this.DealCollectionViaCubeDealItemUser.IsReadOnly=true;
			}
			else if(string.Equals("CompanyCollectionViaDealItemUserId", propertyName))
			{
				// The companies collection matches on "CompanyCollectionViaDealItemUserId", the
				// name used by its prefetch path.
				this.CompanyCollectionViaCubeDealItemUser.IsReadOnly=false;
				this.CompanyCollectionViaCubeDealItemUser.Add((CompanyEntity)relatedEntity);
				this.CompanyCollectionViaCubeDealItemUser.IsReadOnly=true;
			}
			else if(string.Equals("Coupon", propertyName))
			{
				// The "Coupon" branch fills the Deal collection, matching the name given in
				// PrefetchPathDeal.
				this.Deal.IsReadOnly=false;
				this.Deal.Add((DealEntity)relatedEntity);
				this.Deal.IsReadOnly=true;
			}
			else if(string.Equals("ProductGroupMember", propertyName))
			{
				// Product group members are added under the name "ProductGroupMember", the same
				// name its prefetch path uses.
				this.ProductGroupMember.IsReadOnly=false;
				this.ProductGroupMember.Add((ProductGroupMemberEntity)relatedEntity);
				this.ProductGroupMember.IsReadOnly=true;
			}
		}


		/// <summary>Sets the value of an related entity property, to the passed in related entity. Internal use only.</summary>
		/// <param name="toSet">IEntityCore which will be assigned to a property</param>
		/// <param name="propertyName">Name of the related entitie's property.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 toSet, string propertyName)
		{
			// Only the three 1:n collections are handled here. Names of the m:n collections fall
			// through without effect; those collections are filled only by
			// SetRelatedEntityProperty.
			if(string.Equals("Cube", propertyName))
			{
				this.CubeDealItemUser.Add(toSet);
				// The entity is added to the collection before OnRelatedEntitySet runs, so the
				// notification sees it already in place.
				OnRelatedEntitySet(toSet, propertyName);
			}
			else if(string.Equals("DealItem", propertyName))
			{
				this.DealItem.Add(toSet);
				OnRelatedEntitySet(toSet, propertyName);
			}
			else if(string.Equals("ProductGroupMemberProductMap", propertyName))
			{
				this.ProductGroupMemberProductMap.Add(toSet);
				OnRelatedEntitySet(toSet, propertyName);
			}
		}


		/// <summary>Unsets the related entity property which match the passed in type. Will unset any related entity property which is not an entity collection</summary>
		/// <param name="toUnset">IEntityCore which will be unset in a property</param>
		/// <param name="propertyName">Name of the related entitie's property.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side of the relations of the change.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 toUnset, string propertyName, bool signalRelatedEntityManyToOne)
		{
			// Mirrors SetRelatedEntity for removal. PerformRelatedEntityRemoval takes the entity
			// out of the matching 1:n collection and passes signalRelatedEntityManyToOne on, so
			// the many-to-one side can be told. Unknown names do nothing.
			if(string.Equals("Cube", propertyName))
			{
				base.PerformRelatedEntityRemoval(this.CubeDealItemUser, toUnset, signalRelatedEntityManyToOne);
				OnRelatedEntityUnset(toUnset, propertyName);
			}
			else if(string.Equals("DealItem", propertyName))
			{
				base.PerformRelatedEntityRemoval(this.DealItem, toUnset, signalRelatedEntityManyToOne);
				OnRelatedEntityUnset(toUnset, propertyName);
			}
			else if(string.Equals("ProductGroupMemberProductMap", propertyName))
			{
				base.PerformRelatedEntityRemoval(this.ProductGroupMemberProductMap, toUnset, signalRelatedEntityManyToOne);
				OnRelatedEntityUnset(toUnset, propertyName);
			}
		}


		/// <summary>Returns the related entities which have to be saved *after* this entity. This entity has none.</summary>
		/// <returns>An empty collection.</returns>
		public override IEntityCollection2 GetDependingRelatedEntities()
		{
			// Always returns a new, empty collection. So this method never hands a save any
			// related entity to process after this one.
			return new EntityCollection();
		}

		/// <summary>Returns the related entities which have to be saved *before* this entity. This entity has none.</summary>
		/// <returns>An empty collection.</returns>
		public override IEntityCollection2 GetDependentRelatedEntities()
		{
			// Also always new and empty. So no related entity is reported as needing a save before
			// this one.
			return new EntityCollection();
		}
		
		/// <summary> Retrieves all related entities which are referenced by this entity using a relation of type '1:n'. Don't use this method directly, use the append methods instead.</summary>
		public override System.Collections.ArrayList GetMemberEntityCollections()
		{
			// Lists only the three 1:n collections, in a fixed order; the read-only m:n
			// collections are left out. Reading them through the properties creates any collection
			// that is still null, so the list never holds a null entry.
			System.Collections.ArrayList toReturn = new System.Collections.ArrayList();
			toReturn.Add(CubeDealItemUser);
			toReturn.Add(DealItem);
			toReturn.Add(ProductGroupMemberProductMap);
			return toReturn;
		}

		#region Custom Serialization code

		/// <summary> ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The fields are written directly, not through the getters. A collection that was
			// never accessed is therefore stored as null, comes back null, and is created lazily
			// again. Event delegates are not written, so subscribers are lost after a round trip.
			info.AddValue("cube", cubeDealItemUser);
			info.AddValue("dealItem", dealItem);
			info.AddValue("productGroupMemberProductMap", productGroupMemberProductMap);
			info.AddValue("dealItemsViaDealItemId", dealItemCollectionViaCubeDealItemUser);
			info.AddValue("dealsViaDealItemId", dealCollectionViaCubeDealItemUser);
			info.AddValue("companiesViaDealItemUserId", companyCollectionViaCubeDealItemUser);
			// The Deal collection is written under "coupon", the key the deserialization
			// constructor reads it back from.
			info.AddValue("coupon", deal);
			info.AddValue("productGroupMember", productGroupMember);
		
			// Base data is added after the collections. SerializationInfo.AddValue throws on a
			// duplicate name, so the keys above must not collide with those the base writes.
			base.GetObjectData (info, context);
		}

		#endregion

		/// <summary>Creates a IPredicateExpression which should be used as basis for a predicate to retrieve a single entity of this type, using its unique constraint on the field Name.</summary>
		/// <returns>A IPredicateExpression object to use in a predicate</returns>
		public IPredicateExpression ConstructFilterForUCName()
		{
			// A new expression is returned on every call, so callers can add further predicates to
			// it without touching other filters.
			IPredicateExpression filter = new PredicateExpression();
			// The only condition is an Equal comparison on this instance's own Name field object,
			// taken from base.Fields by its ProductFieldIndex position.
			filter.Add(new FieldCompareValuePredicate(base.Fields[(int)ProductFieldIndex.Name], null, ComparisonOperator.Equal));
			return filter;			
		}
		
		/// <summary>Checks if the passed in field index has a value assigned in the entity which is NULL.</summary>
		/// <param name="fieldIndex">Index of the field to check</param>
		/// <returns>true if the field is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ProductFieldIndex fieldIndex)
		{
			// Looks only at the IsNull flag of the field object. Unlike
			// TestCurrentFieldValueForNull, it does not consult the current value check in the
			// base class.
			return (base.Fields[(int)fieldIndex].IsNull);
		}
		
		/// <summary>Checks if the passed in field index is marked as dirty (changed) in the entity AND has a value assigned in the entity which IS NULL.</summary>
		/// <param name="fieldIndex">Index of the field to check</param>
		/// <returns>true if the field is dirty and null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ProductFieldIndex fieldIndex)
		{
			// Delegates to the base check for the current value. Unlike the ProductID or Name
			// getters, it reports null directly and does not substitute the type default.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		/// <summary> Retrieves the related entities of type 'CubeDealItemUserEntity' using a relation of type '1:n'</summary>
		/// <returns>A IRelationPredicateBucket instance which can be used in the EntityCollection FetchUsingRelations methods</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCubeDealItemUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// A 1:n lookup needs no join. The single predicate compares CubeDealItemUser.ProductID
			// with this entity's current ProductID, so set the key before calling. The bucket can
			// then be used to fetch the related rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(CubeDealItemUserFieldIndex.ProductID), null, ComparisonOperator.Equal, this.ProductID));
			return bucket;
		}
		
		/// <summary> Retrieves the related entities of type 'DealItemEntity' using a relation of type '1:n'</summary>
		/// <returns>A IRelationPredicateBucket instance which can be used in the EntityCollection FetchUsingRelations methods</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDealItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same single-predicate pattern, matching DealItem rows on their ProductID column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(DealItemFieldIndex.ProductID), null, ComparisonOperator.Equal, this.ProductID));
			return bucket;
		}
		
		/// <summary> Retrieves the related entities of type 'ProductGroupMemberProductMapEntity' using a relation of type '1:n'</summary>
		/// <returns>A IRelationPredicateBucket instance which can be used in the EntityCollection FetchUsingRelations methods</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductGroupMemberProductMap()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same pattern for the map rows that link this product to product group members.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(ProductGroupMemberProductMapFieldIndex.ProductID), null, ComparisonOperator.Equal, this.ProductID));
			return bucket;
		}
		
		/// <summary> Retrieves the related entities of type 'DealItemEntity' using a relation of type 'm:n'</summary>
		/// <returns>A IRelationPredicateBucket instance which can be used in the EntityCollection FetchUsingRelations methods</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDealItemCollectionViaCubeDealItemUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The two relations chain Product to CubeDealItemUser to DealItem. The alias that ends
			// the first relation, "CubeForDealItemViaDealItem", starts the second, so both joins
			// refer to the same intermediate table.
			bucket.Relations.Add(ProductEntity.Relations.CubeDealItemUserEntityUsingProductID, "CubeForDealItemViaCube", "CubeForDealItemViaDealItem", JoinHint.None);
			bucket.Relations.Add(CubeDealItemUserEntity.Relations.DealItemEntityUsingDealItemID, "CubeForDealItemViaDealItem", string.Empty, JoinHint.None);
			// In the m:n buckets the filter is on the Product table's own ProductID. The joins
			// then reach the far-side entities.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(ProductFieldIndex.ProductID), null, ComparisonOperator.Equal, this.ProductID));
			return bucket;
		}
		
		/// <summary> Retrieves the related entities of type 'DealEntity' using a relation of type 'm:n'</summary>
		/// <returns>A IRelationPredicateBucket instance which can be used in the EntityCollection FetchUsingRelations methods</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDealCollectionViaCubeDealItemUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.Add(ProductEntity.Relations.CubeDealItemUserEntityUsingProductID, "CubeForDealItemViaCube", "CubeForDealItemViaDealItem", JoinHint.None);
			// Same two-step join as the deal item bucket, but the second relation leads from
			// CubeDealItemUser to Deal through DealID.
			bucket.Relations.Add(CubeDealItemUserEntity.Relations.DealEntityUsingDealID, "CubeForDealItemViaDealItem", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(ProductFieldIndex.ProductID), null, ComparisonOperator.Equal, this.ProductID));
			return bucket;
		}
		
		/// <summary> Retrieves the related entities of type 'CompanyEntity' using a relation of type 'm:n'</summary>
		/// <returns>A IRelationPredicateBucket instance which can be used in the EntityCollection FetchUsingRelations methods</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyCollectionViaCubeDealItemUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.Add(ProductEntity.Relations.CubeDealItemUserEntityUsingProductID, "CubeForDealItemViaCube", "CubeForDealItemViaDealItem", JoinHint.None);
			// The second relation leads from CubeDealItemUser to Company through CompanyID,
			// sharing the same intermediate alias.
			bucket.Relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID, "CubeForDealItemViaDealItem", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(ProductFieldIndex.ProductID), null, ComparisonOperator.Equal, this.ProductID));
			return bucket;
		}
		
		/// <summary> Retrieves the related entities of type 'DealEntity' using a relation of type 'm:n'</summary>
		/// <returns>A IRelationPredicateBucket instance which can be used in the EntityCollection FetchUsingRelations methods</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDeal()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Deals are reached through DealItem instead of CubeDealItemUser. The alias
			// "DealItemViaCube" ends the first join and starts the second, tying them together.
			bucket.Relations.Add(ProductEntity.Relations.DealItemEntityUsingProductID, "CubeForDealItemViaCube", "DealItemViaCube", JoinHint.None);
			bucket.Relations.Add(DealItemEntity.Relations.DealEntityUsingDealID, "DealItemViaCube", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(ProductFieldIndex.ProductID), null, ComparisonOperator.Equal, this.ProductID));
			return bucket;
		}
		
		/// <summary> Retrieves the related entities of type 'ProductGroupMemberEntity' using a relation of type 'm:n'</summary>
		/// <returns>A IRelationPredicateBucket instance which can be used in the EntityCollection FetchUsingRelations methods</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductGroupMember()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID, "ProductGroupMemberProductMapViaProductGroup", "ProductGroupMemberProductMapViaProduct", JoinHint.None);
			// The chain runs Product to ProductGroupMemberProductMap to ProductGroupMember. The
			// two relations are linked through the "ProductGroupMemberProductMapViaProduct" alias.
			bucket.Relations.Add(ProductGroupMemberProductMapEntity.Relations.ProductGroupMemberEntityUsingProductGroupMemberID, "ProductGroupMemberProductMapViaProduct", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(ProductFieldIndex.ProductID), null, ComparisonOperator.Equal, this.ProductID));
			return bucket;
		}

		#region Field change notification

		/// <summary> Raises the ProductIDChanged event.</summary>
		protected virtual void OnProductIDChanged()
		{
			// The delegate field stays null until a handler is added, so it is checked first. Each
			// raise creates a new EventArgs, with this entity as the sender.
			if(_productIdChanged != null)
			{
				_productIdChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the DeletedChanged event.</summary>
		protected virtual void OnDeletedChanged()
		{
			// Same null-checked raise pattern, for the Deleted field.
			if(_deletedChanged != null)
			{
				_deletedChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the ExternalRefChanged event.</summary>
		protected virtual void OnExternalRefChanged()
		{
			if(_externalRefChanged != null)
			{
				_externalRefChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the NameChanged event.</summary>
		protected virtual void OnNameChanged()
		{
			if(_nameChanged != null)
			{
				_nameChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the CodeChanged event.</summary>
		protected virtual void OnCodeChanged()
		{
			if(_codeChanged != null)
			{
				_codeChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the UnitCostChanged event.</summary>
		protected virtual void OnUnitCostChanged()
		{
			// Raised on its own; changing UnitPrice does not call this method.
			if(_unitCostChanged != null)
			{
				_unitCostChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the UnitPriceChanged event.</summary>
		protected virtual void OnUnitPriceChanged()
		{
			if(_unitPriceChanged != null)
			{
				_unitPriceChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the NoteChanged event.</summary>
		protected virtual void OnNoteChanged()
		{
			if(_noteChanged != null)
			{
				_noteChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the ExpansionFieldChanged event.</summary>
		protected virtual void OnExpansionFieldChanged()
		{
			if(_expansionFieldChanged != null)
			{
				_expansionFieldChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the changed event of every field.</summary>
		protected override void FlagAllFieldsAsChanged()
		{
			// Raises every field's changed event in a fixed order, whatever each field's actual
			// state. A handler attached to several events runs once for each of them.
			OnProductIDChanged();
			OnDeletedChanged();
			OnExternalRefChanged();
			OnNameChanged();
			OnCodeChanged();
			OnUnitCostChanged();
			OnUnitPriceChanged();
			OnNoteChanged();
			OnExpansionFieldChanged();
		}

		#endregion

		/// <summary> Creates the fields object for this entity.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			// Fields come from the shared factory keyed by EntityType.ProductEntity. Their
			// positions must match ProductFieldIndex, because every property and SetNewFieldValue
			// index into them that way.
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.ProductEntity);
		}

		/// <summary> Creates the entity factory for this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The framework uses this factory to create new ProductEntity instances, for example
			// when it fills collections of products.
			return new ProductEntityFactory();
		}

		/// <summary> Adds the member collections to the active context of this entity.</summary>
		protected override void AddInternalsToContext()
		{
			// Only collections that already exist receive the active context. Collections created
			// later by the lazy getters are not given one by this method.
			if(cubeDealItemUser != null)
			{
				cubeDealItemUser.ActiveContext = base.ActiveContext;
			}
			if(dealItem != null)
			{
				dealItem.ActiveContext = base.ActiveContext;
			}
			if(productGroupMemberProductMap != null)
			{
				productGroupMemberProductMap.ActiveContext = base.ActiveContext;
			}
			if(dealItemCollectionViaCubeDealItemUser != null)
			{
				dealItemCollectionViaCubeDealItemUser.ActiveContext = base.ActiveContext;
			}
			if(dealCollectionViaCubeDealItemUser != null)
			{
				dealCollectionViaCubeDealItemUser.ActiveContext = base.ActiveContext;
			}
			if(companyCollectionViaCubeDealItemUser != null)
			{
				companyCollectionViaCubeDealItemUser.ActiveContext = base.ActiveContext;
			}
			if(deal != null)
			{
				deal.ActiveContext = base.ActiveContext;
			}
			if(productGroupMember != null)
			{
				productGroupMember.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Setting every collection to null means each getter builds its collection on first
			// access. It also means an untouched collection serializes as null.
			this.cubeDealItemUser = null;
			this.dealItem = null;
			this.productGroupMemberProductMap = null;
			this.dealItemCollectionViaCubeDealItemUser = null;
			this.dealCollectionViaCubeDealItemUser = null;
			this.companyCollectionViaCubeDealItemUser = null;
			this.deal = null;
			this.productGroupMember = null;
		}

		/// <summary>Initializes class instance</summary>
		/// <param name="validator">the validator object to use for validation</param>
		/// <param name="fields">the Fields object to load into this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters. OnInitializing runs first, then the members are reset, then
			// fields, IsNew and validator are set, and OnInitialized runs last so it sees a fully
			// set up entity.
			OnInitializing();
			InitClassMembers();
			
			base.Fields = fields;
			// Every constructor path marks the entity as new, including the ones that take a
			// ProductID.
			base.IsNew=true;
			base.Validator = validator;

  			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ProductRelations Relations
		{
			// Returns a new ProductRelations on every read, so each call site works with its own
			// relations object. The prefetch paths below call SetAliases on relations taken from
			// it.
			get { return new ProductRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Hashtable CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CubeDealItemUser'.</summary>
		public static IPrefetchPathElement2 PrefetchPathCubeDealItemUser
		{
			get
			{
				// The element collects CubeDealItemUser entities joined on ProductID. They come
				// back under the name "Cube", which SetRelatedEntityProperty and SetRelatedEntity
				// map to the CubeDealItemUser collection.
				return new PrefetchPathElement2( new EntityCollection(new CubeDealItemUserEntityFactory()),
					ProductEntity.Relations.CubeDealItemUserEntityUsingProductID,
					(int)EntityType.ProductEntity, (int)EntityType.CubeDealItemUserEntity, 0, null, null, null, null, "Cube", RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DealItem'.</summary>
		public static IPrefetchPathElement2 PrefetchPathDealItem
		{
			get
			{
				// DealItem entities are prefetched under the name "DealItem", which the
				// related-entity methods map straight to the DealItem collection.
				return new PrefetchPathElement2( new EntityCollection(new DealItemEntityFactory()),
					ProductEntity.Relations.DealItemEntityUsingProductID,
					(int)EntityType.ProductEntity, (int)EntityType.DealItemEntity, 0, null, null, null, null, "DealItem", RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ProductGroupMemberProductMap'.</summary>
		public static IPrefetchPathElement2 PrefetchPathProductGroupMemberProductMap
		{
			get
			{
				// Map rows are prefetched under "ProductGroupMemberProductMap", matching the name
				// tested in SetRelatedEntity.
				return new PrefetchPathElement2( new EntityCollection(new ProductGroupMemberProductMapEntityFactory()),
					ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID,
					(int)EntityType.ProductEntity, (int)EntityType.ProductGroupMemberProductMapEntity, 0, null, null, null, null, "ProductGroupMemberProductMap", RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DealItem' via CubeDealItemUser.</summary>
		public static IPrefetchPathElement2 PrefetchPathDealItemCollectionViaCubeDealItemUser
		{
			get
			{
				// For the m:n paths, intermediateRelations holds the full two-step join. The
				// single relation, with its end alias set, is what the element is built on. The
				// result name "DealItemCollectionViaDealItemId" is the one
				// SetRelatedEntityProperty matches.
				IRelationCollection intermediateRelations = new RelationCollection();
				IEntityRelation relation = ProductEntity.Relations.CubeDealItemUserEntityUsingProductID;
				relation.SetAliases(string.Empty, "CubeForDealItemViaDealItem");
				intermediateRelations.Add(ProductEntity.Relations.CubeDealItemUserEntityUsingProductID, "CubeForDealItemViaCube", "CubeForDealItemViaDealItem", JoinHint.None);
				intermediateRelations.Add(CubeDealItemUserEntity.Relations.DealItemEntityUsingDealItemID, "CubeForDealItemViaDealItem", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new EntityCollection(new DealItemEntityFactory()), relation,
					(int)EntityType.ProductEntity, (int)EntityType.DealItemEntity, 0, null, null, intermediateRelations, null, "DealItemCollectionViaDealItemId", RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Deal' via CubeDealItemUser.</summary>
		public static IPrefetchPathElement2 PrefetchPathDealCollectionViaCubeDealItemUser
		{
			get
			{
				IRelationCollection intermediateRelations = new RelationCollection();
				IEntityRelation relation = ProductEntity.Relations.CubeDealItemUserEntityUsingProductID;
				// The end alias set here equals the alias that ends the first intermediate
				// relation, so the element's relation and the join chain name the same table.
				relation.SetAliases(string.Empty, "CubeForDealItemViaDealItem");
				intermediateRelations.Add(ProductEntity.Relations.CubeDealItemUserEntityUsingProductID, "CubeForDealItemViaCube", "CubeForDealItemViaDealItem", JoinHint.None);
				intermediateRelations.Add(CubeDealItemUserEntity.Relations.DealEntityUsingDealID, "CubeForDealItemViaDealItem", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new EntityCollection(new DealEntityFactory()), relation,
					(int)EntityType.ProductEntity, (int)EntityType.DealEntity, 0, null, null, intermediateRelations, null, "DealCollectionViaDealItemId", RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Company' via CubeDealItemUser.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompanyCollectionViaCubeDealItemUser
		{
			get
			{
				IRelationCollection intermediateRelations = new RelationCollection();
				IEntityRelation relation = ProductEntity.Relations.CubeDealItemUserEntityUsingProductID;
				// Same construction for companies. Results are routed by the name
				// "CompanyCollectionViaDealItemUserId".
				relation.SetAliases(string.Empty, "CubeForDealItemViaDealItem");
				intermediateRelations.Add(ProductEntity.Relations.CubeDealItemUserEntityUsingProductID, "CubeForDealItemViaCube", "CubeForDealItemViaDealItem", JoinHint.None);
				intermediateRelations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID, "CubeForDealItemViaDealItem", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new EntityCollection(new CompanyEntityFactory()), relation,
					(int)EntityType.ProductEntity, (int)EntityType.CompanyEntity, 0, null, null, intermediateRelations, null, "CompanyCollectionViaDealItemUserId", RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Deal' via DealItem.</summary>
		public static IPrefetchPathElement2 PrefetchPathDeal
		{
			get
			{
				IRelationCollection intermediateRelations = new RelationCollection();
				IEntityRelation relation = ProductEntity.Relations.DealItemEntityUsingProductID;
				// "DealItemViaCube" is both the end alias of this relation and the start alias of
				// the second intermediate relation, tying them together.
				relation.SetAliases(string.Empty, "DealItemViaCube");
				intermediateRelations.Add(ProductEntity.Relations.DealItemEntityUsingProductID, "CubeForDealItemViaCube", "DealItemViaCube", JoinHint.None);
				intermediateRelations.Add(DealItemEntity.Relations.DealEntityUsingDealID, "DealItemViaCube", string.Empty, JoinHint.None);
				// The results carry the name "Coupon", which SetRelatedEntityProperty routes into
				// the Deal collection.
				return new PrefetchPathElement2(new EntityCollection(new DealEntityFactory()), relation,
					(int)EntityType.ProductEntity, (int)EntityType.DealEntity, 0, null, null, intermediateRelations, null, "Coupon", RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ProductGroupMember' via ProductGroupMemberProductMap.</summary>
		public static IPrefetchPathElement2 PrefetchPathProductGroupMember
		{
			get
			{
				IRelationCollection intermediateRelations = new RelationCollection();
				IEntityRelation relation = ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID;
				// Aliased to match the map table's alias in the intermediate join chain. Results
				// come back as "ProductGroupMember".
				relation.SetAliases(string.Empty, "ProductGroupMemberProductMapViaProduct");
				intermediateRelations.Add(ProductEntity.Relations.ProductGroupMemberProductMapEntityUsingProductID, "ProductGroupMemberProductMapViaProductGroup", "ProductGroupMemberProductMapViaProduct", JoinHint.None);
				intermediateRelations.Add(ProductGroupMemberProductMapEntity.Relations.ProductGroupMemberEntityUsingProductGroupMemberID, "ProductGroupMemberProductMapViaProduct", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new EntityCollection(new ProductGroupMemberEntityFactory()), relation,
					(int)EntityType.ProductEntity, (int)EntityType.ProductGroupMemberEntity, 0, null, null, intermediateRelations, null, "ProductGroupMember", RelationType.ManyToMany);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public virtual Hashtable CustomPropertiesOfType
		{
			// Instance wrapper around the static table. The attributes hide it from designers and
			// from XML serialization.
			get { return ProductEntity.CustomProperties; }
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Hashtable FieldsCustomProperties
		{
			// The same table instance is returned to every caller. Changes made through it are
			// visible for all products.
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public virtual Hashtable FieldsCustomPropertiesOfType
		{
			get { return ProductEntity.FieldsCustomProperties; }
		}

		/// <summary> The ProductID property of the Entity Product</summary>
		public virtual System.Int32 ProductID
		{
			get
			{
				// A null current value, whether unset or a database NULL, becomes the type
				// default. Callers of this property cannot tell null from that default;
				// TestCurrentFieldValueForNull can.
				object valueToReturn = base.GetCurrentFieldValue((int)ProductFieldIndex.ProductID);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				return (System.Int32)valueToReturn;
			}
			// All property setters go through SetNewFieldValue. That way dirty tracking and the
			// matching change event happen in one place.
			set { SetNewFieldValue((int)ProductFieldIndex.ProductID, value); }
		}

		/// <summary> The Deleted property of the Entity Product</summary>
		public virtual System.Boolean Deleted
		{
			get
			{
				// Same null-to-default pattern for the Boolean Deleted flag.
				object valueToReturn = base.GetCurrentFieldValue((int)ProductFieldIndex.Deleted);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				return (System.Boolean)valueToReturn;
			}
			set { SetNewFieldValue((int)ProductFieldIndex.Deleted, value); }
		}

		/// <summary> The ExternalRef property of the Entity Product</summary>
		public virtual System.String ExternalRef
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)ProductFieldIndex.ExternalRef);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set { SetNewFieldValue((int)ProductFieldIndex.ExternalRef, value); }
		}

		/// <summary> The Name property of the Entity Product</summary>
		public virtual System.String Name
		{
			get
			{
				// Name falls back to the String type default when null. ConstructFilterForUCName
				// compares on this same field.
				object valueToReturn = base.GetCurrentFieldValue((int)ProductFieldIndex.Name);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set { SetNewFieldValue((int)ProductFieldIndex.Name, value); }
		}

		/// <summary> The Code property of the Entity Product</summary>
		public virtual System.String Code
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)ProductFieldIndex.Code);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set { SetNewFieldValue((int)ProductFieldIndex.Code, value); }
		}

		/// <summary> The UnitCost property of the Entity Product</summary>
		public virtual System.Double UnitCost
		{
			get
			{
				// UnitCost and UnitPrice are independent Double fields. No shown code relates them
				// to each other or checks their range.
				object valueToReturn = base.GetCurrentFieldValue((int)ProductFieldIndex.UnitCost);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Double));
				}
				return (System.Double)valueToReturn;
			}
			set { SetNewFieldValue((int)ProductFieldIndex.UnitCost, value); }
		}

		/// <summary> The UnitPrice property of the Entity Product</summary>
		public virtual System.Double UnitPrice
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)ProductFieldIndex.UnitPrice);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Double));
				}
				return (System.Double)valueToReturn;
			}
			set { SetNewFieldValue((int)ProductFieldIndex.UnitPrice, value); }
		}

		/// <summary> The Note property of the Entity Product</summary>
		public virtual System.String Note
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)ProductFieldIndex.Note);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set { SetNewFieldValue((int)ProductFieldIndex.Note, value); }
		}

		/// <summary> The ExpansionField property of the Entity Product</summary>
		public virtual System.String ExpansionField
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)ProductFieldIndex.ExpansionField);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			// Uses the same setter path as the other fields, so changes raise
			// ExpansionFieldChanged.
			set { SetNewFieldValue((int)ProductFieldIndex.ExpansionField, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CubeDealItemUserEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(CubeDealItemUserEntity))]
		public virtual EntityCollection CubeDealItemUser
		{
			get
			{
				if(cubeDealItemUser == null)
				{
					// Created on first read with the factory for its element type.
					// SetContainingEntityInfo registers this entity as owner under "Product", the
					// property name on the related side.
					cubeDealItemUser = new EntityCollection(new CubeDealItemUserEntityFactory());
					cubeDealItemUser.SetContainingEntityInfo(this, "Product");
				}
				return cubeDealItemUser;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'DealItemEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(DealItemEntity))]
		public virtual EntityCollection DealItem
		{
			get
			{
				if(dealItem == null)
				{
					dealItem = new EntityCollection(new DealItemEntityFactory());
					// The DealItem collection is also owned by this entity under the related
					// property name "Product".
					dealItem.SetContainingEntityInfo(this, "Product");
				}
				return dealItem;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ProductGroupMemberProductMapEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(ProductGroupMemberProductMapEntity))]
		public virtual EntityCollection ProductGroupMemberProductMap
		{
			get
			{
				if(productGroupMemberProductMap == null)
				{
					productGroupMemberProductMap = new EntityCollection(new ProductGroupMemberProductMapEntityFactory());
					// The link rows likewise record this product as their containing entity under
					// "Product".
					productGroupMemberProductMap.SetContainingEntityInfo(this, "Product");
				}
				return productGroupMemberProductMap;
			}
		}

		/// <summary> Gets the read-only EntityCollection with the related entities of type 'DealItemEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContained(typeof(DealItemEntity))]
		public virtual EntityCollection DealItemCollectionViaCubeDealItemUser
		{
			get
			{
				if(dealItemCollectionViaCubeDealItemUser == null)
				{
					dealItemCollectionViaCubeDealItemUser = new EntityCollection(new DealItemEntityFactory());
					// The m:n collections get no containing-entity info and are read-only from
					// creation. Only SetRelatedEntityProperty can add to them, by lifting the flag
					// briefly.
					dealItemCollectionViaCubeDealItemUser.IsReadOnly=true;
				}
				return dealItemCollectionViaCubeDealItemUser;
			}
		}

		/// <summary> Gets the read-only EntityCollection with the related entities of type 'DealEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContained(typeof(DealEntity))]
		public virtual EntityCollection DealCollectionViaCubeDealItemUser
		{
			get
			{
				if(dealCollectionViaCubeDealItemUser == null)
				{
					dealCollectionViaCubeDealItemUser = new EntityCollection(new DealEntityFactory());
					// Read-only from the start, like the other collections reached through
					// CubeDealItemUser.
					dealCollectionViaCubeDealItemUser.IsReadOnly=true;
				}
				return dealCollectionViaCubeDealItemUser;
			}
		}

		/// <summary> Gets the read-only EntityCollection with the related entities of type 'CompanyEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContained(typeof(CompanyEntity))]
		public virtual EntityCollection CompanyCollectionViaCubeDealItemUser
		{
			get
			{
				if(companyCollectionViaCubeDealItemUser == null)
				{
					companyCollectionViaCubeDealItemUser = new EntityCollection(new CompanyEntityFactory());
					companyCollectionViaCubeDealItemUser.IsReadOnly=true;
				}
				return companyCollectionViaCubeDealItemUser;
			}
		}

		/// <summary> Gets the read-only EntityCollection with the related entities of type 'DealEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContained(typeof(DealEntity))]
		public virtual EntityCollection Deal
		{
			get
			{
				if(deal == null)
				{
					deal = new EntityCollection(new DealEntityFactory());
					// Read-only from the start. It is filled under the "Coupon" name and
					// serialized as "coupon".
					deal.IsReadOnly=true;
				}
				return deal;
			}
		}

		/// <summary> Gets the read-only EntityCollection with the related entities of type 'ProductGroupMemberEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContained(typeof(ProductGroupMemberEntity))]
		public virtual EntityCollection ProductGroupMember
		{
			get
			{
				if(productGroupMember == null)
				{
					productGroupMember = new EntityCollection(new ProductGroupMemberEntityFactory());
					// Read-only from the start, and filled only through the "ProductGroupMember"
					// branch of SetRelatedEntityProperty.
					productGroupMember.IsReadOnly=true;
				}
				return productGroupMember;
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// Not part of any inheritance hierarchy, so the framework applies no supertype or
			// subtype handling to products.
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary> Gets whether this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			// False, matching the hierarchy type above.
			get { return false; }
		}

		/// <summary> Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			// The numeric EntityType value for this class. It is the same value passed as the
			// source type to every prefetch path element above.
			get { return (int)EntityType.ProductEntity; }
		}

		#endregion
	}
}
