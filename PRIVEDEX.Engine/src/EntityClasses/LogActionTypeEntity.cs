/*
 * Holds one log-action-type row with three fields (id, deleted flag, name), stored in the field
 * set of the ORM base class. Every property setter goes through SetNewFieldValue, and a field's
 * change event fires only when the base reports that the value really changed. Two related
 * collections are created on first access: the 1:n LogAction collection, which stays editable and
 * knows this entity as its container, and the m:n deal collection, which stays read-only except
 * while prefetch logic adds to it. Static members build predicate buckets and prefetch path
 * elements that filter or join on this entity's id. Custom serialization writes both collection
 * fields under fixed keys, and the deserialization constructor reads them back under the same
 * keys.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Reflection;
using System.Collections;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.RelationClasses;

namespace PRIVEDEX.Engine.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'LogActionType'.<br/><br/>
	/// </summary>
	[Serializable()]
	public class LogActionTypeEntity : EntityBase2, ISerializable
	{
		/// <summary>
		/// Stays null until the LogAction getter first runs; InitClassMembers resets it to null,
		/// and it is serialized under the key "_logAction", null included.
		/// </summary>
		private EntityCollection	_logAction;
		/// <summary>
		/// Created read-only by the DealCollectionViaLogAction getter; only
		/// SetRelatedEntityProperty briefly makes it writable.
		/// </summary>
		private EntityCollection	_dealCollectionViaLogAction;

		#region Statics

		/// <summary>
		/// Static, so every instance shares it; CustomPropertiesOfType returns this same table.
		/// </summary>
		private static Hashtable	_customProperties;
		/// <summary>
		/// Maps each field name to its own inner table; the static constructor fills it once with
		/// empty tables for all three fields.
		/// </summary>
		private static Hashtable	_fieldsCustomProperties;

		#endregion

	
		#region Custom event objects
		/// <summary> Event which will be raised when a new value is being assigned to the property LogActionTypeID. </summary>
		public event EventHandler LogActionTypeIDChanged;
		/// <summary> Event which will be raised when a new value is being assigned to the property Deleted. </summary>
		public event EventHandler DeletedChanged;
		/// <summary> Event which will be raised when a new value is being assigned to the property Name. </summary>
		public event EventHandler NameChanged;

	
		#endregion
	

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class, or a derived entity class, 
		/// is constructed. </summary>
		static LogActionTypeEntity()
		{
			// Runs once before any instance exists, so both static tables are never null when an
			// instance reads them.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public LogActionTypeEntity():base("LogActionTypeEntity")
		{
			// Starts with a fresh field set from CreateFields and a validator from the base,
			// flagged as new.
			InitClassEmpty(CreateValidator(),  CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object which will be used to initialize the fields of this entity.</param>
		public LogActionTypeEntity(IEntityFields2 fields):base("LogActionTypeEntity")
		{
			InitClassEmpty(CreateValidator(),  fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">Validator object which will be used for validating this entity.</param>
		public LogActionTypeEntity(IValidator validator):base("LogActionTypeEntity")
		{
			InitClassEmpty(validator,  CreateFields());
		}
		/// <summary> CTor</summary>
		public LogActionTypeEntity(System.Int32 logActionTypeID):base("LogActionTypeEntity")
		{
			InitClassEmpty(CreateValidator(),  CreateFields());
			// The id must be assigned after InitClassEmpty, because the setter writes into the
			// Fields object that this call installs.
			this.LogActionTypeID = logActionTypeID;
		}
		
		/// <summary> CTor</summary>
		public LogActionTypeEntity(System.Int32 logActionTypeID, IValidator validator):base("LogActionTypeEntity")
		{
			InitClassEmpty(validator,  CreateFields());
			// Same order as the id-only constructor, but with a caller-supplied validator.
			this.LogActionTypeID = logActionTypeID;
		}
		
		/// <summary> CTor, deserialization</summary>
		/// <param name="info">Serialization info object.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected LogActionTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// These keys must match the ones GetObjectData writes; a collection that was never
			// created was written as null and comes back as null, to be re-created lazily.
			_logAction = (EntityCollection)info.GetValue("_logAction", typeof(EntityCollection));
			_dealCollectionViaLogAction = (EntityCollection)info.GetValue("_dealCollectionViaLogAction", typeof(EntityCollection));
			// Called only after both collection fields are restored, using the shared field info
			// provider.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary> Sets the value of a field. Used by the task processor to synchronize values after a refetch action. Is also called by SetCurrentFieldValue if no transaction
		/// is active.</summary>
		/// <param name="fieldIndex">Index of the field to set.</param>
		/// <param name="value">Value to set.</param>
		/// <returns>true if the field has a new value which is different from the old value, false otherwise</returns>
		public override bool SetNewFieldValue(System.Int32 fieldIndex, object value) 
		{
			// The base stores the value and reports whether it differs from the previous one, so
			// assigning an unchanged value raises no event.
			bool isFieldChanged = base.SetNewFieldValue(fieldIndex, value, false);
			// An index that is not a LogActionTypeFieldIndex member is still passed to the base,
			// but it skips PostFieldValueSetAction and raises no event; for example, setting Name
			// to its current value returns false and NameChanged does not fire.
			if(isFieldChanged && Enum.IsDefined(typeof(LogActionTypeFieldIndex), fieldIndex))
			{
				PostFieldValueSetAction(isFieldChanged);
				switch((LogActionTypeFieldIndex)fieldIndex)
				{
					case LogActionTypeFieldIndex.LogActionTypeID:
						OnLogActionTypeIDChanged();
						break;
					case LogActionTypeFieldIndex.Deleted:
						OnDeletedChanged();
						break;
					case LogActionTypeFieldIndex.Name:
						OnNameChanged();
						break;
					default:
						break;
				}
			}
			return isFieldChanged;
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// Used by prefetch path logic.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntityCore relatedEntity) 
		{
			// Prefetch logic supplies the property name; any name other than the two below is
			// silently ignored.
			switch(propertyName)
			{
				case "LogAction":
					this.LogAction.Add((LogActionEntity)relatedEntity);
					break;
				case "DealCollectionViaLogAction":
					// The deal collection is read-only to callers, so the flag is lifted only
					// around this single Add and then set back.
					this.DealCollectionViaLogAction.IsReadOnly=false;
					this.DealCollectionViaLogAction.Add((DealEntity)relatedEntity);
					this.DealCollectionViaLogAction.IsReadOnly=true;
					break;
				default:
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="propertyName">Name of the property.</param>
		/// <remarks>Used by data-binding logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string propertyName)
		{
			// Only LogAction can be set through data binding; the deal collection cannot be
			// changed this way.
			switch(propertyName)
			{
				case "LogAction":
					this.LogAction.Add(relatedEntity);
					OnRelatedEntitySet(relatedEntity, propertyName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which matches with the entity specified. If the property is a single entity ref, it will set it to null, otherwise it
		/// will remove the entity from the collection property.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">When true, will call a method to traverse a m:1 relation in the opposite direction.</param>
		/// <remarks>Used by data-binding logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string propertyName, bool signalRelatedEntityManyToOne)
		{
			switch(propertyName)
			{
				case "LogAction":
					// The flag tells the base whether to also walk the m:1 relation back from the
					// removed log action; OnRelatedEntityUnset runs after the removal.
					base.PerformRelatedEntityRemoval(this.LogAction, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, propertyName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of the related entities this entity depends on. This entity has none, so the collection is empty.</summary>
		/// <returns>an empty collection</returns>
		public override IEntityCollection2 GetDependingRelatedEntities()
		{
			// A new empty collection on every call; no related entity is gathered.
			return new EntityCollection();
		}
		
		/// <summary>Gets a collection of the related entities which depend on this entity. None are gathered here, so the collection is empty.</summary>
		/// <returns>an empty collection</returns>
		public override IEntityCollection2 GetDependentRelatedEntities()
		{
			// Also always a new empty collection.
			return new EntityCollection();
		}
		
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		public override ArrayList GetMemberEntityCollections() 
		{
			// Reading LogAction creates the collection if needed, so the list always holds exactly
			// one element; the m:n deal collection is left out.
			ArrayList toReturn = new ArrayList();
			toReturn.Add(this.LogAction);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">Serialization info object.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Collections that were never created are written as null; events are not written, so
			// handlers do not travel with the object.
			info.AddValue("_logAction", _logAction);
			info.AddValue("_dealCollectionViaLogAction", _dealCollectionViaLogAction);
			base.GetObjectData(info, context);
		}

		/// <summary>Determines whether the field with the fieldIndex specified represents a NULL value in this Entity. E.g., this is used
		/// by the Generic Entity code of the view-framework to determine whether a useful AND clause can be build to limit a collection
		/// to a specific primary key.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the value of the field equals NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(LogActionTypeFieldIndex fieldIndex)
		{
			// Reads the IsNull flag of the field object at that index; the enum value is cast
			// straight to the field position.
			return (this.Fields[(int)fieldIndex].IsNull);
		}

		/// <summary>Determines whether the current value of the field with the fieldIndex specified is null in this Entity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the current value of the field is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(LogActionTypeFieldIndex fieldIndex)
		{
			// The base does the check on the current value, not on the field object's flag.
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Retrieves all related entities of type 'LogActionEntity' using a relation of type '1:n'</summary>
		/// <returns>A GeneralRelationPredicateBucket with all information (predicates/relations) present to retrieve all related
		/// entities of type 'LogActionEntity' using a relation of type '1:n'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoLogAction()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// No relation is needed because LogAction carries the foreign key; for example, an id
			// of 7 gives a bucket matching LogAction rows whose LogActionTypeID equals 7.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(LogActionFieldIndex.LogActionTypeID), null, ComparisonOperator.Equal, this.LogActionTypeID));
			return toReturn;
		}

		/// <summary>Retrieves all related entities of type 'DealEntity' using a relation of type 'm:n'</summary>
		/// <returns>A GeneralRelationPredicateBucket with all information (predicates/relations) present to retrieve all related
		/// entities of type 'DealEntity' using a relation of type 'm:n'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDealCollectionViaLogAction()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Joins this entity (alias "LogActionTypeEntity__") to LogAction (alias "LogAction_"),
			// then LogAction to Deal with no alias, so deals are reached through their log
			// actions.
			toReturn.Relations.Add(Relations.LogActionEntityUsingLogActionTypeID, "LogActionTypeEntity__", "LogAction_", JoinHint.None);
			toReturn.Relations.Add(LogActionEntity.Relations.DealEntityUsingDealID, "LogAction_", string.Empty, JoinHint.None);
			// Filters on this entity's current id; for example, id 7 limits the joined deals to
			// those with a log action of type 7.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(LogActionTypeFieldIndex.LogActionTypeID), null, ComparisonOperator.Equal, this.LogActionTypeID, "LogActionTypeEntity__"));
			return toReturn;
		}

		/// <summary> Raises the LogActionTypeIDChanged event.</summary>
		protected virtual void OnLogActionTypeIDChanged()
		{
			// The null check skips raising when no handler is attached; each raise creates a new
			// EventArgs.
			if(LogActionTypeIDChanged != null)
			{
				LogActionTypeIDChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the DeletedChanged event.</summary>
		protected virtual void OnDeletedChanged()
		{
			if(DeletedChanged != null)
			{
				DeletedChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the NameChanged event.</summary>
		protected virtual void OnNameChanged()
		{
			if(NameChanged != null)
			{
				NameChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the changed events of all fields.</summary>
		protected override void FlagAllFieldsAsChanged()
		{
			// Fires all three change events in field order, whether or not any value actually
			// changed.
			OnLogActionTypeIDChanged();
			OnDeletedChanged();
			OnNameChanged();
		}

		/// <summary> Creates the fields object for this entity.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			// The field set is chosen by the EntityType value, so it matches the
			// LogActionTypeFieldIndex positions used throughout.
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.LogActionTypeEntity);
		}
		
		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return new LogActionTypeEntityFactory();
		}

		/// <summary> Passes the active context of this entity to the member collections.</summary>
		protected override void AddInternalsToContext()
		{
			// Only collections that already exist get the context; a collection created later is
			// not touched here.
			if(_logAction != null)
			{
				_logAction.ActiveContext = base.ActiveContext;
			}
			if(_dealCollectionViaLogAction != null)
			{
				_dealCollectionViaLogAction.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary> Sets very initial values to member variables.</summary>
		protected virtual void InitClassMembers()
		{
			// InitClassEmpty calls this before Fields is assigned, so no lazy collection survives
			// re-initialization.
			_logAction = null;
			_dealCollectionViaLogAction = null;
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both tables are replaced with new ones, and the per-field inner tables start empty.
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();
			Hashtable fieldHashtable = null;
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("LogActionTypeID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Deleted", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EntityClass.</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The fixed order is: initializing hook, member reset, fields, new flag, validator,
			// then the initialized hook once everything is set.
			OnInitializing();

			InitClassMembers();

			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;

			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary>Returns the relations object which represents all relations for this entity</summary>
		public static LogActionTypeRelations Relations
		{
			// A new relations object is returned on every access.
			get	{ return new LogActionTypeRelations(); }
		}
		
		/// <summary>Gets a Hashtable, to be used for custom property storage at runtime.</summary>
		public static Hashtable CustomProperties
		{
			get { return _customProperties;}
		}
        
		/// <summary> Returns a prefetch path element which contains the relations to walk to prefetch entities related to this entity.
		/// If more PrefetchPathElement2 instances are nested through the ExcludedIncludedFields property, only the most outer one has to be returned, as that
		/// instance will contain the nested instances.</summary>
		public static IPrefetchPathElement2 PrefetchPathLogAction
		{
			// The empty collection is the container the prefetch fills; the name "LogAction" must
			// match the case in SetRelatedEntityProperty so fetched rows land in the LogAction
			// collection.
			get { return new PrefetchPathElement2(new EntityCollection(new LogActionEntityFactory()), Relations.LogActionEntityUsingLogActionTypeID, (int)PRIVEDEX.Engine.EntityType.LogActionTypeEntity, (int)PRIVEDEX.Engine.EntityType.LogActionEntity, 0, null, null, null, null, "LogAction", RelationType.OneToMany);}
		}

		/// <summary> Returns a prefetch path element which contains the relations to walk to prefetch entities related to this entity.
		/// If more PrefetchPathElement2 instances are nested through the ExcludedIncludedFields property, only the most outer one has to be returned, as that
		/// instance will contain the nested instances.</summary>
		public static IPrefetchPathElement2 PrefetchPathDealCollectionViaLogAction
		{
			get
			{
				// The m:n path needs the full two-hop join carried separately from the main
				// relation.
				IRelationCollection relations = new RelationCollection();
				IEntityRelation relation1 = Relations.LogActionEntityUsingLogActionTypeID;
				// Aliases on the first relation: none for this side and "LogAction_" for the
				// intermediate table, matching the join aliases below.
				relation1.SetAliases( string.Empty, "LogAction_");
				// These are the same two joins and aliases as in
				// GetRelationInfoDealCollectionViaLogAction.
				relations.Add(Relations.LogActionEntityUsingLogActionTypeID, "LogActionTypeEntity__", "LogAction_", JoinHint.None);
				relations.Add(LogActionEntity.Relations.DealEntityUsingDealID, "LogAction_", string.Empty, JoinHint.None);

				// The name "DealCollectionViaLogAction" routes each fetched deal to the read-only
				// add path in SetRelatedEntityProperty.
				return new PrefetchPathElement2(new EntityCollection(new DealEntityFactory()), relation1, (int)PRIVEDEX.Engine.EntityType.LogActionTypeEntity, (int)PRIVEDEX.Engine.EntityType.DealEntity, 0, null, null, relations, null, "DealCollectionViaLogAction" , RelationType.ManyToMany);
			}
		}
		
		/// <summary>Returns the custom properties hashtable per type of this entity instance</summary>
		[Browsable(false), XmlIgnore()]
		public virtual Hashtable CustomPropertiesOfType
		{
			// An instance wrapper around the static table, so changes made through any instance
			// are seen by all.
			get { return LogActionTypeEntity.CustomProperties;}
		}

		/// <summary>Gets a Hashtable, to be used for custom properties for the fields at runtime.</summary>
		public static Hashtable FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Returns the custom properties hashtable of fields per type of this entity instance</summary>
		[Browsable(false), XmlIgnore()]
		public virtual Hashtable FieldsCustomPropertiesOfType
		{
			get { return LogActionTypeEntity.FieldsCustomProperties; }
		}

		/// <summary> The LogActionTypeID property of the Entity LogActionType</summary>
		public virtual System.Int32 LogActionTypeID
		{
			get
			{
				// A null current value is replaced by TypeDefaultValue's default for Int32, so the
				// cast below never unboxes null.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionTypeFieldIndex.LogActionTypeID);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				return (System.Int32)valueToReturn;
			}
			// Goes through SetNewFieldValue, so LogActionTypeIDChanged fires only when the value
			// actually changes.
			set	{ SetNewFieldValue((int)LogActionTypeFieldIndex.LogActionTypeID, value); }
		}

		/// <summary> The Deleted property of the Entity LogActionType</summary>
		public virtual System.Boolean Deleted
		{
			get
			{
				// Null falls back to the Boolean default from TypeDefaultValue before the cast.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionTypeFieldIndex.Deleted);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				return (System.Boolean)valueToReturn;
			}
			// Raises DeletedChanged only on a real change.
			set	{ SetNewFieldValue((int)LogActionTypeFieldIndex.Deleted, value); }
		}

		/// <summary> The Name property of the Entity LogActionType</summary>
		public virtual System.String Name
		{
			get
			{
				// Null is replaced by whatever TypeDefaultValue gives for String.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionTypeFieldIndex.Name);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			// Raises NameChanged only on a real change.
			set	{ SetNewFieldValue((int)LogActionTypeFieldIndex.Name, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'LogActionEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(LogActionEntity))]
		public virtual EntityCollection LogAction
		{
			get
			{
				if(_logAction == null)
				{
					// Created on first read and registered with this entity as its container under
					// the name "LogActionType", so later reads return the same instance.
					_logAction = new EntityCollection(new LogActionEntityFactory());
					_logAction.SetContainingEntityInfo(this, "LogActionType");
				}
				return _logAction;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'DealEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContained(typeof(DealEntity))]
		public virtual EntityCollection DealCollectionViaLogAction
		{
			get
			{
				if(_dealCollectionViaLogAction == null)
				{
					_dealCollectionViaLogAction = new EntityCollection(new DealEntityFactory());
					// Marked read-only as soon as it is created; callers cannot add to it
					// directly.
					_dealCollectionViaLogAction.IsReadOnly = true;
				}
				return _dealCollectionViaLogAction;
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// Not part of any inheritance hierarchy.
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			// Never a subtype, so no supertype fields are involved.
			get { return false;}
		}
		
		/// <summary>Returns the PRIVEDEX.Engine.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			// The same EntityType value used by CreateFields and both prefetch paths.
			get { return (int)PRIVEDEX.Engine.EntityType.LogActionTypeEntity; }
		}

		#endregion
	}
}
