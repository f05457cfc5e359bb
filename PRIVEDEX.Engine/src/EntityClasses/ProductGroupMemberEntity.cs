/*
 * Represents one member row of a product group as an LLBLGen Pro adapter entity, with its key,
 * deleted flag, external reference, group key, name and note held in a fields container and read
 * through typed properties. Every property write goes through SetNewFieldValue, which updates the
 * field, drops a stale group link when the group key changes, and raises the matching change
 * event. The member holds one ProductGroup reference, kept in step by the SetupSync and
 * DesetupSync pair, and two lazily created collections: mapping rows and a read-only product list
 * reached through those rows. Static helpers build filter buckets and prefetch paths for these
 * relations. Serialization stores and restores the three related members by name.
 */
namespace PRIVEDEX.Engine.EntityClasses
{
	using System;
	using System.Data;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	using System.Collections;
	using System.Xml.Serialization;
	
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using PRIVEDEX.Engine.RelationClasses;
	
	using PRIVEDEX.Engine;
	using PRIVEDEX.Engine.HelperClasses;
	using PRIVEDEX.Engine.FactoryClasses;
	
	/// <summary>
	/// Entity class which represents the entity 'ProductGroupMember'.<br/><br/>
	/// </summary>
	[Serializable]
	public class ProductGroupMemberEntity : EntityBase2, ISerializable
	{
		/// <summary>
		/// Lazily created by the ProductGroupMemberProductMap property; null until first read, and
		/// again after InitClassMembers.
		/// </summary>
		private EntityCollection	_productGroupMemberProductMap;
		/// <summary>
		/// Read-only m:n product list, filled only through SetRelatedEntityProperty; null until
		/// first read.
		/// </summary>
		private EntityCollection	_product;
		/// <summary>
		/// Held group, set and cleared only through SetupSyncProductGroup and
		/// DesetupSyncProductGroup, so the NameChanged hook and FK syncing stay paired with it.
		/// </summary>
		private ProductGroupEntity	_productGroup;
		

		#region Statics
		/// <summary>
		/// Static, so one table is shared by every instance of this type; it is filled once by the
		/// static constructor and left empty here.
		/// </summary>
		private static Hashtable	customProperties;
		/// <summary>
		/// Maps each field name to its own custom-property table; the keys must match the field
		/// names of the entity for lookups by name to succeed.
		/// </summary>
		private static Hashtable	fieldsCustomProperties;
		#endregion

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static ProductGroupMemberEntity()
		{
			// Runs once per type before first use, so the shared tables exist before any instance
			// or static property reads them.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{ 
			customProperties = new Hashtable();
			fieldsCustomProperties = new Hashtable();
			Hashtable fieldHashtable;
			fieldHashtable = new Hashtable();
			// Each field gets a fresh Hashtable; reusing one instance would make every field share
			// the same custom properties.
			fieldsCustomProperties.Add( "ProductGroupMemberID", fieldHashtable );
			fieldHashtable = new Hashtable();
			fieldsCustomProperties.Add("Deleted", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldsCustomProperties.Add("ExternalRef", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldsCustomProperties.Add("ProductGroupID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldsCustomProperties.Add("Note", fieldHashtable);
		}
		#endregion
	
		#region Events

		/// <summary>
		/// Each field event is raised from SetNewFieldValue only when the value actually changed,
		/// and all of them are raised together by FlagAllFieldsAsChanged.
		/// </summary>
		public event System.EventHandler ProductGroupMemberIDChanged;
		public event System.EventHandler DeletedChanged;
		public event System.EventHandler ExternalRefChanged;
		public event System.EventHandler ProductGroupIDChanged;
		public event System.EventHandler NameChanged;
		public event System.EventHandler NoteChanged;
		/// <summary>
		/// Raised when the held group's Name changes, when a group is attached, and through the
		/// forwarding handler that keeps the sender as this member.
		/// </summary>
		public event System.EventHandler ProductGroup_NameChanged;
		#endregion

	
		/// <summary> CTor</summary>
		public ProductGroupMemberEntity():base("ProductGroupMemberEntity")
		{
			// Starts as a new entity with a fresh fields container and the default validator.
			InitClassEmpty(CreateValidator(), CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ProductGroupMemberEntity(IEntityFields2 fields):base("ProductGroupMemberEntity")
		{
			// Uses the passed fields container as is, so its values and state carry over instead
			// of being reset.
			InitClassEmpty(CreateValidator(), fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this ProductGroupMemberEntity</param>
		public ProductGroupMemberEntity(IValidator validator):base("ProductGroupMemberEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}		
				
		/// <summary> CTor</summary>
		/// <param name="productGroupMemberID">PK value for ProductGroupMember which data should be fetched into this ProductGroupMember object</param>
		public ProductGroupMemberEntity(System.Int32 productGroupMemberID):base("ProductGroupMemberEntity")
		{
			// Loads no data here; it only stores the key on a new entity, so the entity stays
			// IsNew until something fetches into it.
			InitClassEmpty(CreateValidator(), CreateFields());
			// Goes through SetNewFieldValue, so ProductGroupMemberIDChanged fires, but no handlers
			// can be attached yet at this point.
			this.ProductGroupMemberID = productGroupMemberID;
		}

		/// <summary> CTor</summary>
		/// <param name="productGroupMemberID">PK value for ProductGroupMember which data should be fetched into this ProductGroupMember object</param>
		/// <param name="validator">The custom validator object for this ProductGroupMemberEntity</param>
		public ProductGroupMemberEntity(System.Int32 productGroupMemberID, IValidator validator):base("ProductGroupMemberEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ProductGroupMemberID = productGroupMemberID;
		}		

		/// <summary> Private CTor, for deserialization</summary>
		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ProductGroupMemberEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Keys read here must match the names written in GetObjectData; a missing key makes
			// GetValue throw.
			_productGroupMemberProductMap= (EntityCollection)info.GetValue("ProductGroupMemberProductMap", typeof(EntityCollection));
			_product= (EntityCollection)info.GetValue("Product", typeof(EntityCollection));
			_productGroup= (ProductGroupEntity)info.GetValue("ProductGroup", typeof(ProductGroupEntity));
			// The group may have been serialized as null when no group was attached.
			if(_productGroup!=null)
			{
				// Only AfterSave is re-hooked here; NameChanged forwarding is set up by
				// SetupSyncProductGroup.
				_productGroup.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
	
			// Lets the base rebuild field metadata that is not carried in the stream, after the
			// related members are restored.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		
		}
		
		/// <summary>Sets the value of the field with the fieldindex specified to the value specified. Before setting the value, it will be checked if the value isn't equal to the current value already. If so, it won't set the value and returns false. Otherwise it will call SetFieldValue of the base class and return it's return value.</summary>
		/// <returns>Returns true if the value was successfully set, false otherwise.</returns>
		/// <param name="fieldIndex">Index of field to set the value for</param>
		/// <param name="value">Value to set.</param>
		public override bool SetNewFieldValue(int fieldIndex, object value)
		{
			// Passes false and calls PostFieldValueSetAction itself below, so the group link can
			// be dropped between the change and the post-step; dirty is false when the new value
			// equals the current one, and then nothing further happens.
			bool dirty = base.SetNewFieldValue(fieldIndex, value, false);
			
			// Indexes outside the enum still return the base result but raise no event.
			if(dirty && Enum.IsDefined(typeof(ProductGroupMemberFieldIndex), (ProductGroupMemberFieldIndex) fieldIndex))
			{
				ProductGroupMemberFieldIndex index = (ProductGroupMemberFieldIndex) fieldIndex;
				// For example, with group 3 attached, setting ProductGroupID to 5 releases group 3
				// and tells it so, while the FK keeps the new value 5 because resetFKFields is
				// false.
				if (index == ProductGroupMemberFieldIndex.ProductGroupID)
				{
					DesetupSyncProductGroup(true, false);
				}
				// Runs only after the group link is cleared, so the post-step sees the entity
				// without the stale group.
				base.PostFieldValueSetAction(dirty);
					switch((ProductGroupMemberFieldIndex)fieldIndex)
					{
						case ProductGroupMemberFieldIndex.ProductGroupMemberID:
							OnProductGroupMemberIDChanged();
							break;
						case ProductGroupMemberFieldIndex.Deleted:
							OnDeletedChanged();
							break;
						case ProductGroupMemberFieldIndex.ExternalRef:
							OnExternalRefChanged();
							break;
						case ProductGroupMemberFieldIndex.ProductGroupID:
							OnProductGroupIDChanged();
							break;
						case ProductGroupMemberFieldIndex.Name:
							OnNameChanged();
							break;
						case ProductGroupMemberFieldIndex.Note:
							OnNoteChanged();
							break;
						default: break;
					}
			}
			return dirty;
		}
		
		/// <summary>Gets called when this entity instance is set as a 1:1 relationship's related entity. Internal use only.</summary>
		/// <param name="toSetRelatedEntity">Related entity to set.</param>
		/// <param name="fieldName">Name of field to set. For fetching the field index.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string fieldName, IEntityCore toSetRelatedEntity)
		{
			switch(fieldName)
			{
				case "ProductGroup":
					this.ProductGroup = (ProductGroupEntity)toSetRelatedEntity;
					break;
				case "ProductGroupMemberProductMap":
					// Goes through the lazy property, so the collection is created on first use
					// and records this entity as its owner.
					this.ProductGroupMemberProductMap.Add((ProductGroupMemberProductMapEntity)toSetRelatedEntity);
					break;
				case "Product":
					// The product list is read-only to callers; it is opened only for this add and
					// closed again right after.
					this.Product.IsReadOnly = false;
					this.Product.Add((ProductEntity)toSetRelatedEntity);
					this.Product.IsReadOnly = true;
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified. </summary>
		/// <param name="toSetRelatedEntity">Entity to set as a related entity</param>
		/// <param name="propertyName">Name of the property according to the relation specified in DatabaseSpecific.LLBLGenProRelations: I.e. if this entity is capable of holding a reference to an instance of Customer over the relation specified in DatabaseSpecific.LLBLGenProRelations by the property called "Customer", the propertyname value to pass is: "Customer"</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 toSetRelatedEntity, string propertyName)
		{
			switch(propertyName)
			{
				// Releases any current group first, then attaches the new one and hooks its
				// NameChanged.
				case "ProductGroup":
					SetupSyncProductGroup(toSetRelatedEntity);
					OnRelatedEntitySet(toSetRelatedEntity, propertyName);
					break;
				// Product is not handled here; names other than these two are ignored.
				case "ProductGroupMemberProductMap":
					this.ProductGroupMemberProductMap.Add(toSetRelatedEntity);
					OnRelatedEntitySet(toSetRelatedEntity, propertyName);
					break;
			}
		}
		
		/// <summary> Unsets the related entity property passed as a string, you specify with propertyName. If the property is a collection, it will remove the entity specified from the collection. If the propertyName specified is unknown, the method will do nothing. </summary>
		/// <param name="toUnsetRelatedEntity">Entity to unset as a related entity. If it's a property which is a collection, it will remove this entity out of the collection. </param>
		/// <param name="propertyName">Name of the property according to the relation specified in DatabaseSpecific.LLBLGenProRelations: I.e. if this entity is capable of holding a reference to an instance of Customer over the relation specified in DatabaseSpecific.LLBLGenProRelations by the property called "Customer", the propertyname value to pass is: "Customer".</param>
		/// <param name="refixedEntityForFK">Soon to be unreferenced entity for patching FK fields, if necessary, in the current entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 toUnsetRelatedEntity, string propertyName, bool refixedEntityForFK)
		{
			switch(propertyName)
			{
				case "ProductGroup":
					// Does not signal back to the group, since the call comes from that side, but
					// resets the FK field that pointed at it.
					DesetupSyncProductGroup(false, true);
					OnRelatedEntityUnset(toUnsetRelatedEntity, propertyName);
					break;
				case "ProductGroupMemberProductMap":
						// The base removes the entity from the collection and may patch FK fields
						// using refixedEntityForFK.
						base.PerformRelatedEntityRemoval(ProductGroupMemberProductMap, toUnsetRelatedEntity, refixedEntityForFK);
					OnRelatedEntityUnset(toUnsetRelatedEntity, propertyName);
					break;
			}
		}
		
		/// <summary> Gets a list of all directly or indirectly related entities through foreign key fields present in this entity. </summary>
		/// <returns>A list of all directly or indirectly related entities through foreign key fields, fetched or not. This means that this entity is the PK side of a relation for all entities returned. Never returns real nulls.</returns>
		public override IEntityCollection2 GetDependingRelatedEntities()
		{
			// Always returns an empty collection; no related entity is listed here.
			return new EntityCollection();
		}

		/// <summary> Gets an entity collection of all entities which are directly depending on this entity, or optionally, directly and indirectly related entities.</summary>
		/// <returns>List of all dependent entities, or an empty list if no entities are depending on this entity.</returns>
		public override IEntityCollection2 GetDependentRelatedEntities()
		{
			EntityCollection toReturn = new EntityCollection();
			// Holds at most the attached group; the result is empty when no group is set.
			if(_productGroup!=null)
			{
				toReturn.Add(_productGroup);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all member variables which currently point to instantiated Entity Objects. E.g. if there's no object referenced in .MyRelatedEntity, it won't be added to the list. All referenced entities are returned as IEntityCollection objects, which then contain 0 or more referenced entities in the collection.</summary>
		/// <returns>A list of all entity collections, which are referenced by member variables of this entity. This means both entitycollections and normal entity member references are returned.</returns>
		public override ArrayList GetMemberEntityCollections()
		{
			ArrayList toReturn = new ArrayList();
			// Read through the property, so the list always has exactly this one collection,
			// created if needed; the product list and the group are not included.
			toReturn.Add(ProductGroupMemberProductMap);
			return toReturn;
		}

		/// <summary>Adds the related entities and the field data of this entity to the serialization info.</summary>
		/// <param name="info">The serialization info to fill.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The three keys here are the ones the deserialization constructor reads back; nulls
			// are stored as nulls.
			info.AddValue("ProductGroupMemberProductMap", (_productGroupMemberProductMap!=null) ? _productGroupMemberProductMap : null);
			info.AddValue("Product", (_product!=null) ? _product : null);
			info.AddValue("ProductGroup", (_productGroup!=null) ? _productGroup : null);
			
			// Called after the related members so the base adds the field data to the same info.
			base.GetObjectData(info, context);

		}
		

		/// <summary>Creates a filter for a unique constraint on the entity: (ProductGroupID, Name)</summary>
		public IPredicateExpression ConstructFilterForUCProductGroupIDName()
		{
			// The two predicates are joined by the expression's default AND, one for each column
			// of the (ProductGroupID, Name) pair.
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(this.Fields[(int)ProductGroupMemberFieldIndex.ProductGroupID], null, ComparisonOperator.Equal));
			filter.Add(new FieldCompareValuePredicate(this.Fields[(int)ProductGroupMemberFieldIndex.Name], null, ComparisonOperator.Equal));
			return filter;
		}

		/// <summary>
		/// Determines whether the original field value of the field with the index passed in is <see langword="null"/>.
		/// This method can be used to check whether the field value, which was fetched from the database is null.
		/// </summary>
		/// <param name="fieldIndex">Index of the field to test the original field value for</param>
		/// <returns>
		///   <see langword="true" /> if the specified field had a DBNull value in the database; otherwise, <see langword="false" />.
		/// </returns>
		public bool TestOriginalFieldValueForNull(ProductGroupMemberFieldIndex fieldIndex)
		{
			// Reads the IsNull flag of the stored field, which reflects the value as fetched
			// rather than the current value set in code.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>
		/// Determines whether the current field value of the field with the index passed in is <see langword="null"/>.
		/// This method can be used to check whether the field value, which was set in code, is null.
		/// </summary>
		/// <param name="fieldIndex">Index of the field to test the current field value for</param>
		/// <returns>
		///   <see langword="true" /> if the specified field has current value null; otherwise, <see langword="false" />.
		/// </returns>
		public bool TestCurrentFieldValueForNull(ProductGroupMemberFieldIndex fieldIndex)
		{
			// Differs from the original check when code has set or cleared the value since the
			// fetch.
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entities of type 'ProductGroupMemberProductMap' of this entity.</summary>
		/// <returns>IRelationPredicateBucket with the relation information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductGroupMemberProductMap()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters mapping rows by this entity's current key; an unset key reads as 0, so the
			// filter then compares against 0.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID), null, ComparisonOperator.Equal, this.ProductGroupMemberID));
			return bucket;
		}
		
		
		/// <summary> Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entities of type 'Product' of this entity.</summary>
		/// <returns>IRelationPredicateBucket with the relation information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProduct()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Joins this entity to the mapping table under the alias
			// ProductGroupMemberProductMap_, then the mapping table to Product, so products are
			// reached through their mapping rows.
			bucket.Relations.Add(ProductGroupMemberEntity.Relations.ProductGroupMemberProductMapEntityUsingProductGroupMemberID, "ProductGroupMemberProductMap_", "ProductGroupMemberProductMap_", JoinHint.None);
			bucket.Relations.Add(ProductGroupMemberProductMapEntity.Relations.ProductEntityUsingProductID, "ProductGroupMemberProductMap_", string.Empty, JoinHint.None);
			// The filter is on this entity's own key column, which the joins carry through to the
			// products.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(ProductGroupMemberFieldIndex.ProductGroupMemberID), null, ComparisonOperator.Equal, this.ProductGroupMemberID));
			return bucket;
		}
		
		
		/// <summary> Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'ProductGroup' of this entity.</summary>
		/// <returns>IRelationPredicateBucket with the relation information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductGroup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Uses the current FK; with no value set the getter gives 0, so the filter targets
			// group 0.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(ProductGroupFieldIndex.ProductGroupID), null, ComparisonOperator.Equal, this.ProductGroupID));
			return bucket;
		}
		
		/// <summary> Event thrower for the ProductGroupMemberIDChanged event.</summary>
		protected virtual void OnProductGroupMemberIDChanged()
		{
			// With no subscribers the event field is null and nothing is raised; each raise passes
			// a new EventArgs.
			if(ProductGroupMemberIDChanged!=null)
			{
				ProductGroupMemberIDChanged(this, new System.EventArgs());
			}
		}

		/// <summary> Event thrower for the DeletedChanged event.</summary>
		protected virtual void OnDeletedChanged()
		{
			if(DeletedChanged!=null)
			{
				DeletedChanged(this, new System.EventArgs());
			}
		}

		/// <summary> Event thrower for the ExternalRefChanged event.</summary>
		protected virtual void OnExternalRefChanged()
		{
			if(ExternalRefChanged!=null)
			{
				ExternalRefChanged(this, new System.EventArgs());
			}
		}

		/// <summary> Event thrower for the ProductGroupIDChanged event.</summary>
		protected virtual void OnProductGroupIDChanged()
		{
			if(ProductGroupIDChanged!=null)
			{
				ProductGroupIDChanged(this, new System.EventArgs());
			}
		}

		/// <summary> Event thrower for the NameChanged event.</summary>
		protected virtual void OnNameChanged()
		{
			if(NameChanged!=null)
			{
				NameChanged(this, new System.EventArgs());
			}
		}

		/// <summary> Event thrower for the NoteChanged event.</summary>
		protected virtual void OnNoteChanged()
		{
			if(NoteChanged!=null)
			{
				NoteChanged(this, new System.EventArgs());
			}
		}

		/// <summary> Event thrower for the ProductGroup_NameChanged event.</summary>
		protected virtual void OnProductGroup_NameChanged(object sender, System.EventArgs eventArgs )
		{
			// Forwards the group's event with this member as sender, so listeners see the member
			// rather than the group.
			if(ProductGroup_NameChanged != null)
			{
				ProductGroup_NameChanged(this, eventArgs );
			}
		}


		
		/// <summary>Fires all the events for the fields concerned with their current value.</summary>
		protected override void FlagAllFieldsAsChanged()
		{
			// Raises all six field events regardless of whether values changed;
			// ProductGroup_NameChanged is not included.
			OnProductGroupMemberIDChanged();
			OnDeletedChanged();
			OnExternalRefChanged();
			OnProductGroupIDChanged();
			OnNameChanged();
			OnNoteChanged();
		}
		
		/// <summary> Creates the Fields container, an instance of the EntityFields class. This method should never have to be called. By default, this call is used by the base class to obtain an instance of the fields.</summary>
		/// <returns>A new instance of the entity fields object.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// The factory builds the field set for this entity type, in the order of
			// ProductGroupMemberFieldIndex.
			return EntityFieldsFactory.CreateEntityFieldsObject(PRIVEDEX.Engine.EntityType.ProductGroupMemberEntity);
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>A new instance of entity factory for this type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return new PRIVEDEX.Engine.FactoryClasses.ProductGroupMemberEntityFactory();
		}

		/// <summary>Adds the internal entities of this specific entity type to the active context. Is called as part of the SetContext member, so for all internalized entity references. </summary>
		protected override void AddInternalsToContext()
		{

			// Only members already created get the context; null members are skipped so nothing is
			// created here.
			if(_productGroupMemberProductMap!=null)
			{
				_productGroupMemberProductMap.ActiveContext = base.ActiveContext;
			}
			if(_product!=null)
			{
				_product.ActiveContext = base.ActiveContext;
			}
			if(_productGroup!=null)
			{
				_productGroup.ActiveContext = base.ActiveContext;
			}
	
		}
		
		/// <summary>Inits the member collections class members, for a fresh start of this entity</summary>
		protected virtual void InitClassMembers()
		{
			// Clears the references only; the collections are recreated on demand by their
			// properties.
			_productGroupMemberProductMap= null;
			_product= null;
			_productGroup= null;

		}

		/// <summary> Removes the sync logic for member _productGroup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncProductGroup(bool signalRelatedEntity, bool resetFKFields)
		{
			// Does nothing when no group is held, so it is safe to call before every new attach.
			if(_productGroup!=null)
			{
				// Unhooked before the reference is cleared; a new delegate of the same target and
				// method matches the one added in SetupSyncProductGroup.
				_productGroup.NameChanged -= new EventHandler(OnProductGroup_NameChanged);
				// Only the ProductGroupID field index is given as the FK field for this relation.
				base.PerformDesetupSyncRelatedEntity(_productGroup, "ProductGroup", ProductGroupMemberEntity.Relations.ProductGroupEntityUsingProductGroupID, true, signalRelatedEntity, "ProductGroupMember", resetFKFields, new int[] { (int)ProductGroupMemberFieldIndex.ProductGroupID });
				_productGroup = null;
			}
		}

		/// <summary> Sets up the sync logic for member _productGroup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProductGroup(IEntity2 relatedEntity)
		{
			// Always signals the old group and resets the FK before attaching, so a null value
			// just clears the link.
			DesetupSyncProductGroup(true, true);
			if(relatedEntity!=null)
			{
				_productGroup = (ProductGroupEntity)relatedEntity;
				// Hooks the base syncing for the ProductGroup relation before the NameChanged
				// forwarding is set.
				base.PerformSetupSyncRelatedEntity(_productGroup, "ProductGroup", ProductGroupMemberEntity.Relations.ProductGroupEntityUsingProductGroupID, true);
				_productGroup.NameChanged += new EventHandler(OnProductGroup_NameChanged);
				// Fires once right away so listeners of ProductGroup_NameChanged learn that the
				// related name now comes from the new group.
				OnProductGroup_NameChanged(this, new System.EventArgs());
			}
		}

		/// <summary> Initializes the class members with empty data, when there is no data. Used by constructors.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">The fields.</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The steps run in this order so hooks see the start before members and fields are
			// set, and the end after the validator is in place.
			OnInitializing();
			
			InitClassMembers();
	
			base.Fields = fields;
			// Every constructor path through here marks the entity as new, including the ones that
			// set a key.
			base.IsNew=true;
			base.Validator = validator;

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ProductGroupMemberRelations Relations
		{
			// Each read builds a new relations object, so changes such as aliases on a returned
			// relation do not affect later reads.
			get	{ return new ProductGroupMemberRelations(); }
		}
	
		/// <summary>The custom properties for this entity type.</summary>
		public static Hashtable CustomProperties
		{
			get { return customProperties; }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ProductGroupMemberProductMap' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathProductGroupMemberProductMap
		{
			get
			{
				// The first number, 12, is the same value LLBLGenProEntityTypeValue returns for
				// this entity.
				return new PrefetchPathElement2( new EntityCollection(new ProductGroupMemberProductMapEntityFactory()),
					ProductGroupMemberEntity.Relations.ProductGroupMemberProductMapEntityUsingProductGroupMemberID,
					12, 13, 0, null, null, null, null, "ProductGroupMemberProductMap", RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Product' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathProduct
		{
			get
			{
				IRelationCollection intermediateRelations = new RelationCollection();
				IEntityRelation relation = ProductGroupMemberEntity.Relations.ProductGroupMemberProductMapEntityUsingProductGroupMemberID;
				// Aliases are set on this local relation instance, which is the one passed to the
				// prefetch element.
				relation.SetAliases(string.Empty, "ProductGroupMemberProductMap_");
				// The same joins as in GetRelationInfoProduct, going through the mapping table
				// under the ProductGroupMemberProductMap_ alias.
				intermediateRelations.Add(ProductGroupMemberEntity.Relations.ProductGroupMemberProductMapEntityUsingProductGroupMemberID, "ProductGroupMemberProductMap_", "ProductGroupMemberProductMap_", JoinHint.None);
				intermediateRelations.Add(ProductGroupMemberProductMapEntity.Relations.ProductEntityUsingProductID, "ProductGroupMemberProductMap_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2( new EntityCollection(new ProductEntityFactory()),
					relation, 12, 10, 0, null, null, intermediateRelations, null, "Product", RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'ProductGroup' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathProductGroup
		{
			get
			{
				return new PrefetchPathElement2( new EntityCollection(new ProductGroupEntityFactory()),
					ProductGroupMemberEntity.Relations.ProductGroupEntityUsingProductGroupID,
					12, 11, 0, null, null, null, null, "ProductGroup", RelationType.ManyToOne);
			}
		}
	
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public virtual Hashtable CustomPropertiesOfType
		{
			// Instance access to the shared static table; XmlIgnore keeps it out of XML
			// serialization.
			get { return ProductGroupMemberEntity.CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Hashtable FieldsCustomProperties
		{
			get { return fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public virtual Hashtable FieldsCustomPropertiesOfType
		{
			get { return ProductGroupMemberEntity.FieldsCustomProperties; }
		}

		/// <summary> The ProductGroupMemberID property of the Entity ProductGroupMember</summary>
		public virtual System.Int32 ProductGroupMemberID
		{
			get
			{
				// A field with no current value reads as the type default: 0 for the key.
				object valueToReturn = base.GetCurrentFieldValue((int)ProductGroupMemberFieldIndex.ProductGroupMemberID);
				if(valueToReturn == null)
				{
					// For example, a new entity that was never given a key reads 0 here.
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				return (System.Int32)valueToReturn;
			}
			set	{ SetNewFieldValue((int)ProductGroupMemberFieldIndex.ProductGroupMemberID, value); }
		}

		/// <summary> The Deleted property of the Entity ProductGroupMember</summary>
		public virtual System.Boolean Deleted
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)ProductGroupMemberFieldIndex.Deleted);
				if(valueToReturn == null)
				{
					// A new entity with no value set reads false.
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				return (System.Boolean)valueToReturn;
			}
			set	{ SetNewFieldValue((int)ProductGroupMemberFieldIndex.Deleted, value); }
		}

		/// <summary> The ExternalRef property of the Entity ProductGroupMember</summary>
		public virtual System.String ExternalRef
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)ProductGroupMemberFieldIndex.ExternalRef);
				if(valueToReturn == null)
				{
					// The default for System.String is null, so callers get null rather than an
					// empty string.
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)ProductGroupMemberFieldIndex.ExternalRef, value); }
		}

		/// <summary> The ProductGroupID property of the Entity ProductGroupMember</summary>
		public virtual System.Int32 ProductGroupID
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)ProductGroupMemberFieldIndex.ProductGroupID);
				if(valueToReturn == null)
				{
					// With no group key set this reads 0, which is also what
					// GetRelationInfoProductGroup then filters on.
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				return (System.Int32)valueToReturn;
			}
			// Changing this drops any held group link through SetNewFieldValue, even if the group
			// has the new key.
			set	{ SetNewFieldValue((int)ProductGroupMemberFieldIndex.ProductGroupID, value); }
		}

		/// <summary> The Name property of the Entity ProductGroupMember</summary>
		public virtual System.String Name
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)ProductGroupMemberFieldIndex.Name);
				if(valueToReturn == null)
				{
					// Reads null when no name has been set.
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)ProductGroupMemberFieldIndex.Name, value); }
		}

		/// <summary> The Note property of the Entity ProductGroupMember</summary>
		public virtual System.String Note
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)ProductGroupMemberFieldIndex.Note);
				if(valueToReturn == null)
				{
					// Reads null when no note has been set.
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)ProductGroupMemberFieldIndex.Note, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ProductGroupMemberProductMapEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(ProductGroupMemberProductMapEntity))]
		public virtual EntityCollection ProductGroupMemberProductMap
		{
			get
			{
				if(_productGroupMemberProductMap==null)
				{
					_productGroupMemberProductMap = new EntityCollection(new ProductGroupMemberProductMapEntityFactory());
					// Registers this entity as owner under the name ProductGroupMember, so
					// entities added to the collection can be linked back to it.
					_productGroupMemberProductMap.SetContainingEntityInfo(this, "ProductGroupMember");
				}
				return _productGroupMemberProductMap;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ProductEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContained(typeof(ProductEntity))]
		public virtual EntityCollection Product
		{
			get
			{
				if(_product==null)
				{
					_product = new EntityCollection(new ProductEntityFactory());
					// Callers cannot add to this list; only SetRelatedEntityProperty opens it
					// briefly to add products.
					_product.IsReadOnly=true;
				}
				return _product;
			}
		}

		/// <summary> Gets / sets related entity of type 'ProductGroupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ProductGroupEntity ProductGroup
		{
			get
			{
				return _productGroup;
			}
			set
			{
				// While deserializing, the link is set directly, since the other side is being
				// restored too.
				if(base.IsDeserializing)
				{
					SetupSyncProductGroup(value);
				}
				else
				{
					if(value==null)
					{
						// Setting null when no group is held does nothing.
						if(_productGroup != null)
						{
							// The change is handed to the group under this entity's name rather
							// than changing _productGroup here.
							_productGroup.UnsetRelatedEntity(this, "ProductGroupMember");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "ProductGroupMember");
					}
				}
			}
		}

		/// <summary> Gets / Sets the value of the related field this.ProductGroup.Name.</summary>
		public virtual System.String ProductGroup_Name
		{
			get
			{
				// Goes through the property, so the value follows whichever group is attached at
				// the time.
				ProductGroupEntity relatedEntity = this.ProductGroup;
				if(relatedEntity!=null)
				{
					return relatedEntity.Name;
				}
				else
				{
					// With no group attached this returns null, the default for System.String.
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set
			{
				ProductGroupEntity relatedEntity = this.ProductGroup;
				// With no group attached the write is dropped without error.
				if(relatedEntity!=null)
				{
					relatedEntity.Name = value;
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override int LLBLGenProEntityTypeValue 
		{ 
			// The same 12 is passed as the first number to each prefetch path element of this
			// entity.
			get { return 12;}
		}
		#endregion


		#region Custom Entity code
	
        #endregion

		#region Included code

		#endregion
	}
}
