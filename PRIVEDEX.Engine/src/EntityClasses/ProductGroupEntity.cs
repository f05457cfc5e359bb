/*
 * Holds one product group record as an adapter-style entity: its five fields live in a fields
 * object created by the entity fields factory, are read through typed properties and are written
 * through SetNewFieldValue, which raises a per-field change event only when a value really
 * changes. Every non-deserialization constructor goes through InitClassEmpty, so a fresh instance
 * is flagged as new and has no member collection. The deserialization constructor instead restores
 * that collection and reconnects field metadata. Member records sit in a lazily created
 * collection, and the related-entity overrides add to or remove from that same collection when
 * given the property name "ProductGroupMember". The custom property tables are static, built once
 * and shared by every instance.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.RelationClasses;

namespace PRIVEDEX.Engine.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ProductGroup'.<br/><br/>
	/// </summary>
	[Serializable]
	public class ProductGroupEntity : EntityBase2, ISerializable
	{
		/// <summary>
		/// Stays null until the ProductGroupMember getter creates it or deserialization restores
		/// it, which is why AddInternalsToContext and GetObjectData must cope with null.
		/// </summary>
		private EntityCollection _productGroupMember;
		/// <summary>
		/// Shared by all instances of the type; the static constructor creates it and leaves it
		/// empty.
		/// </summary>
		private static Hashtable	_customProperties;
		/// <summary>
		/// Maps each field name to that field's own Hashtable of custom properties, shared
		/// type-wide.
		/// </summary>
		private static Hashtable	_fieldsCustomProperties;

		/// <summary>Event which is raised when ProductGroupID changes value.</summary>
		public event EventHandler ProductGroupIDChanged;
		/// <summary>Event which is raised when Deleted changes value.</summary>
		public event EventHandler DeletedChanged;
		/// <summary>Event which is raised when ExternalRef changes value.</summary>
		public event EventHandler ExternalRefChanged;
		/// <summary>Event which is raised when Name changes value.</summary>
		public event EventHandler NameChanged;
		/// <summary>Event which is raised when Note changes value.</summary>
		public event EventHandler NoteChanged;

		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static ProductGroupEntity()
		{
			// Runs before any instance exists, so the static and instance custom property
			// accessors never return an uncreated table.
			SetupCustomPropertyHashtables();
		}
		

		/// <summary> CTor</summary>
		public ProductGroupEntity():base("ProductGroupEntity")
		{
			// A new fields object is built from the factory, so the entity starts as new with none
			// of its five fields set.
			InitClassEmpty(CreateValidator(), CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ProductGroupEntity(IEntityFields2 fields):base("ProductGroupEntity")
		{
			// Uses the caller's fields object instead of creating one, but the entity is still
			// flagged as new.
			InitClassEmpty(CreateValidator(), fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ProductGroupEntity</param>
		public ProductGroupEntity(IValidator validator):base("ProductGroupEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="productGroupID">PK value for ProductGroup which is set on this ProductGroup object</param>
		public ProductGroupEntity(System.Int32 productGroupID):base("ProductGroupEntity")
		{
			InitClassEmpty(CreateValidator(), CreateFields());
			// The identifier is written after initialization and through the property setter, so
			// it takes the normal change path; new ProductGroupEntity(7) yields a new entity whose
			// ProductGroupID reads 7.
			this.ProductGroupID = productGroupID;
		}

		/// <summary> CTor</summary>
		/// <param name="productGroupID">PK value for ProductGroup which is set on this ProductGroup object</param>
		/// <param name="validator">The custom validator object for this ProductGroupEntity</param>
		public ProductGroupEntity(System.Int32 productGroupID, IValidator validator):base("ProductGroupEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ProductGroupID = productGroupID;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ProductGroupEntity(SerializationInfo info, StreamingContext context) : base(info,	context)
		{
			// The key must match the one written in GetObjectData; the stored value is null when
			// the collection had never been created before serialization.
			_productGroupMember = (EntityCollection)info.GetValue("_productGroupMember", typeof(EntityCollection));
			
			// Reconnects field metadata after the base constructor has restored the raw entity
			// state.
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}


		/// <summary>Sets the field with the passed in index to the new value and raises the change event of that field.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="newValue">The new value</param>
		/// <returns>true if the value was changed, false otherwise</returns>
		public override bool SetNewFieldValue(int fieldIndex, object newValue)
		{
			// The base overload performs the write and reports whether the stored value differed
			// from the previous one.
			bool dataChanged = SetNewFieldValue(fieldIndex, newValue, false);

			// Notification happens only for a real change to a field index this entity defines.
			// For example, assigning Name = "A" twice raises NameChanged on the first call only.
			if(dataChanged && Enum.IsDefined(typeof(ProductGroupFieldIndex), fieldIndex))
			{
				// The post-set action runs before the specific field event, so handlers observe
				// the entity after that action.
				PostFieldValueSetAction(dataChanged);
				switch((ProductGroupFieldIndex)fieldIndex)
				{
					case ProductGroupFieldIndex.ProductGroupID:
						OnProductGroupIDChanged();
						break;
					case ProductGroupFieldIndex.Deleted:
						OnDeletedChanged();
						break;
					case ProductGroupFieldIndex.ExternalRef:
						OnExternalRefChanged();
						break;
					case ProductGroupFieldIndex.Name:
						OnNameChanged();
						break;
					case ProductGroupFieldIndex.Note:
						OnNoteChanged();
						break;
					default:
						break;
				}
			}
			return dataChanged;
		}
				
		/// <summary>Adds the entity specified to the related collection which is named by propertyName.</summary>
		/// <param name="propertyName">Name of the related property.</param>
		/// <param name="entityToSet">The entity to set.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntityCore entityToSet)
		{
			// Property names other than "ProductGroupMember" are ignored without error.
			switch(propertyName)
			{
				case "ProductGroupMember":
					// The cast throws InvalidCastException when entityToSet is not a
					// ProductGroupMemberEntity.
					this.ProductGroupMember.Add((ProductGroupMemberEntity)entityToSet);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified.</summary>
		/// <param name="propertyName">Name of the related entity property which should be set</param>
		/// <param name="entityToSet">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 entityToSet, string propertyName)
		{
			switch(propertyName)
			{
				case "ProductGroupMember":
					// Unlike SetRelatedEntityProperty, this also signals OnRelatedEntitySet after
					// the add. Other names do nothing.
					this.ProductGroupMember.Add(entityToSet);
					OnRelatedEntitySet(entityToSet, propertyName);
					break;
			}
		}

		/// <summary>Unsets the related data of the related entity referenced by the specified property name.Essential for deserialization code. Not recursive.
		/// </summary>
		/// <param name="entityToUnset">The entity to unset.</param>
		/// <param name="propertyName">Name of the property which represents property to reset.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will not notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 entityToUnset, string propertyName, bool signalRelatedEntityManyToOne)
		{
			switch(propertyName)
			{
				case "ProductGroupMember":
					// Removal is delegated to the base with the caller's flag, and the unset
					// notification follows only for the member property.
					base.PerformRelatedEntityRemoval( this.ProductGroupMember, entityToUnset, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(entityToUnset, propertyName);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets all related data objects, but does not perform a fetch for any not yet fetched related data objects.</summary>
		public override IEntityCollection2 GetDependingRelatedEntities()
		{
			// Builds and returns a new empty collection on every call; the member collection is
			// not placed in it.
			return new EntityCollection();
		}
		
		/// <summary> Gets all related data objects, but does not perform a fetch for any not yet fetched related data objects.</summary>
		public override IEntityCollection2 GetDependentRelatedEntities()
		{
			return new EntityCollection();
		}
		
		/// <summary> Returns all related member entity collections in an arraylist.</summary>
		public override ArrayList GetMemberEntityCollections()
		{
			// Goes through the getter, so calling this creates the member collection if it was
			// still null.
			ArrayList toReturn = new ArrayList();
			toReturn.Add(ProductGroupMember);
			return toReturn;
		}

		/// <summary>
		/// Writes the member collection, possibly null, under the key the deserialization
		/// constructor reads, then lets the base add its own state.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("_productGroupMember", (_productGroupMember!=null) ? _productGroupMember : null);
			base.GetObjectData (info, context);
		}
				
		/// <summary> 
		/// Creates a predicate expression which filters on the unique constraint field Name, using the current value of that field.
		/// </summary>
		/// <returns></returns>
		public IPredicateExpression ConstructFilterForUCName()
		{
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(Fields[(int)ProductGroupFieldIndex.Name], null, ComparisonOperator.Equal));
			return filter;
		}
		
		/// <summary>Checks if the field has null as value, but ignores field state</summary>
		/// <returns>True if field value is null, false otherwise</returns>
		/// <remarks>Run-time only method</remarks>
		public bool TestOriginalFieldValueForNull(ProductGroupFieldIndex fieldIndex)
		{
			// Reads IsNull directly from the field object rather than going through the
			// current-value check used by TestCurrentFieldValueForNull.
			return Fields[(int)fieldIndex].IsNull;		
		}

		/// <summary>Checks if the passed in field has its value set to null. Used by code which is aware of the fields and their indexes</summary>
		/// <param name="fieldIndex">Index of the field to test if its value is NULL</param>
		public bool TestCurrentFieldValueForNull(ProductGroupFieldIndex fieldIndex)
		{
			// Delegates to the base current-value check, so the result reflects the entity's
			// current field value and not just the raw field object.
			return CheckIfCurrentFieldValueIsNull((int) fieldIndex);
		}
		
		/// <summary>Gets a predicateExpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoProductGroupMember()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Equality filter on the member's ProductGroupID against this entity's current
			// ProductGroupID. For a group with identifier 12, the bucket selects members whose
			// ProductGroupID is 12. When the identifier is unset, the getter's default value is
			// used instead.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(ProductGroupMemberFieldIndex.ProductGroupID), null, ComparisonOperator.Equal, this.ProductGroupID));
			return bucket;
		}

		/// <summary> Raises the ProductGroupIDChanged event.</summary>
		protected virtual void OnProductGroupIDChanged()
		{
			// The null check skips raising when nobody subscribed; each raise passes a new
			// EventArgs. The same pattern repeats for the other four events.
			if(ProductGroupIDChanged!=null)
			{
				ProductGroupIDChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the DeletedChanged event.</summary>
		protected virtual void OnDeletedChanged()
		{
			if(DeletedChanged!=null)
			{
				DeletedChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the ExternalRefChanged event.</summary>
		protected virtual void OnExternalRefChanged()
		{
			if(ExternalRefChanged!=null)
			{
				ExternalRefChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the NameChanged event.</summary>
		protected virtual void OnNameChanged()
		{
			if(NameChanged!=null)
			{
				NameChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the NoteChanged event.</summary>
		protected virtual void OnNoteChanged()
		{
			if(NoteChanged!=null)
			{
				NoteChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the change events of all fields.</summary>
		protected override void FlagAllFieldsAsChanged()
		{
			// Raises all five events in field order, whether or not any value actually differs.
			OnProductGroupIDChanged();
			OnDeletedChanged();
			OnExternalRefChanged();
			OnNameChanged();
			OnNoteChanged();
		}

		/// <summary> Creates a new fields object for this entity.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			// The entity type passed here must agree with LLBLGenProEntityTypeValue and the
			// prefetch path.
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.ProductGroupEntity);
		}

		/// <summary> Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return new ProductGroupEntityFactory();
		}

		/// <summary> Adds the internals of this entity to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			// Only an already created member collection is attached to this entity's active
			// context.
			if(_productGroupMember!=null)
			{
				_productGroupMember.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Called from InitClassEmpty, so every non-deserialization constructor starts with no
			// member collection.
			_productGroupMember = null;
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();
			Hashtable fieldHashtable = null;
			// Each field gets its own empty Hashtable keyed by its field name. Adding the same
			// name twice would throw ArgumentException.
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ProductGroupID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Deleted", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ExternalRef", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Note", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ProductGroupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order is: initializing hook, reset members, install fields, flag as new, set
			// validator, then initialized hook, so the hooks bracket the whole setup.
			OnInitializing();
			InitClassMembers();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			OnInitialized();
		}
	
		/// <summary> Creates a new RelationFactory instance.</summary>
		/// <returns> A new instance of ProductGroupRelations</returns>
		public static ProductGroupRelations Relations { get { return new ProductGroupRelations();}}

		/// <summary> Returns the custom properties hashtable for this entity type.</summary>
		public static Hashtable CustomProperties
		{
			// Returns the shared static table, so a change made through it is visible to every
			// instance.
			get { return _customProperties;}
		}

		/// <summary> Gets it's IPrefetchPathElement2 implementation object which is set up to prefetch the ProductGroupMember collection</summary>
		public static IPrefetchPathElement2 PrefetchPathProductGroupMember
		{
			// A new element is built on each access, linking members through the ProductGroupID
			// relation as one-to-many. Its "ProductGroupMember" name matches the name handled by
			// the related-entity overrides.
			get { return new PrefetchPathElement2(new EntityCollection(new ProductGroupMemberEntityFactory()), Relations.ProductGroupMemberEntityUsingProductGroupID, (int)EntityType.ProductGroupEntity, (int)EntityType.ProductGroupMemberEntity, 0, null, null, null, null, "ProductGroupMember", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns the custom properties hashtable for Property characteristics</summary>
		[Browsable(false), XmlIgnore]
		public virtual Hashtable CustomPropertiesOfType 
		{
			// The instance accessor hands back the same static table for every instance.
			get { return ProductGroupEntity.CustomProperties;}
		}
		/// <summary> Returns the custom properties hashtable for the fields of this entity type.</summary>
		public static Hashtable FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		/// <summary>Returns the custom properties hashtable for the Property Field characteristics</summary>
		[Browsable(false), XmlIgnore]
		public virtual Hashtable FieldsCustomPropertiesOfType
		{
			get { return ProductGroupEntity.FieldsCustomProperties;}
		}
		/// <summary> The ProductGroupID property of the Entity ProductGroup<br/><br/></summary>
		public virtual System.Int32 ProductGroupID
		{
			get
			{
				// A null field value, whether unset or read as database NULL, is replaced by
				// TypeDefaultValue's default for the property type before the cast. The same
				// pattern holds for the four other properties.
				object valueToReturn = GetCurrentFieldValue((int)ProductGroupFieldIndex.ProductGroupID);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				return (System.Int32)valueToReturn;
			}
			// Writes go through SetNewFieldValue, so ProductGroupIDChanged fires only when the
			// value actually differs.
			set	{ SetNewFieldValue((int)ProductGroupFieldIndex.ProductGroupID, value); }
		}
		/// <summary> The Deleted property of the Entity ProductGroup<br/><br/></summary>
		public virtual System.Boolean Deleted
		{
			get
			{
				object valueToReturn = GetCurrentFieldValue((int)ProductGroupFieldIndex.Deleted);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				return (System.Boolean)valueToReturn;
			}
			set	{ SetNewFieldValue((int)ProductGroupFieldIndex.Deleted, value); }
		}
		/// <summary> The ExternalRef property of the Entity ProductGroup<br/><br/></summary>
		public virtual System.String ExternalRef
		{
			get
			{
				object valueToReturn = GetCurrentFieldValue((int)ProductGroupFieldIndex.ExternalRef);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)ProductGroupFieldIndex.ExternalRef, value); }
		}
		/// <summary> The Name property of the Entity ProductGroup<br/><br/></summary>
		public virtual System.String Name
		{
			get
			{
				object valueToReturn = GetCurrentFieldValue((int)ProductGroupFieldIndex.Name);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)ProductGroupFieldIndex.Name, value); }
		}
		/// <summary> The Note property of the Entity ProductGroup<br/><br/></summary>
		public virtual System.String Note
		{
			get
			{
				object valueToReturn = GetCurrentFieldValue((int)ProductGroupFieldIndex.Note);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)ProductGroupFieldIndex.Note, value); }
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'ProductGroupMemberEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(ProductGroupMemberEntity))]
		public virtual PRIVEDEX.Engine.HelperClasses.EntityCollection ProductGroupMember
		{
			get 
			{ 
				// Created on first access with a member factory and linked back to this entity
				// under "ProductGroup". Later calls return the same instance.
				if(_productGroupMember==null)
				{
					_productGroupMember = new PRIVEDEX.Engine.HelperClasses.EntityCollection((IEntityFactory2)new PRIVEDEX.Engine.FactoryClasses.ProductGroupMemberEntityFactory());
					_productGroupMember.SetContainingEntityInfo(this, "ProductGroup");
				}
				return _productGroupMember;
			}
		}
		
		/// <summary> Returns None since this entity is not in an inheritance hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		
		/// <summary> Returns false since this entity isn't a subtype of another entity</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
	
		/// <summary>Returns the type of this entity as an int. This int is the same as the value of the corresponding entity type value in the PRIVEDEX.Engine.EntityType enum.</summary>
		[System.Xml.Serialization.XmlIgnore, Browsable(false)]
		public override int LLBLGenProEntityTypeValue 
		{
			// Must match the entity type used by CreateFields and by the prefetch path's type
			// arguments.
			get { return (int)PRIVEDEX.Engine.EntityType.ProductGroupEntity; }
		}
	}
}
