/*
 * Holds one record of installation-wide values as an LLBLGen adapter entity with no relations,
 * exposing six fields as typed properties over a single fields object. Every property setter
 * funnels into SetNewFieldValue, which lets the base class store the value and, only when that
 * succeeds, raises exactly one per-field changed event. Every constructor path runs
 * InitClassEmpty, which installs the fields and validator and marks the entity new; the key-taking
 * constructors then write the key. The custom property tables are static, built once by the static
 * constructor and shared by every instance.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.RelationClasses;

namespace PRIVEDEX.Engine.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>
	/// Entity class which represents the entity 'System'.<br/><br/>
	/// </summary>
	[Serializable]
	public class SystemEntity : EntityBase2, ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_START ClassDeclarationPart
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		/// <summary>
		/// Entity-level custom properties table. It is static, so every instance sees the same
		/// table; it is created empty and nothing in this class adds entries.
		/// </summary>
		private	static Hashtable	_customProperties;
		/// <summary>
		/// Maps each field name to its own Hashtable of custom properties. All six fields get an
		/// entry, and each starts empty.
		/// </summary>
		private	static Hashtable	_fieldsCustomProperties;

		#region Events
		/// <summary>Event which is raised when SystemID changes value.</summary>
		public event EventHandler SystemIDChanged;
		/// <summary>Event which is raised when Deleted changes value.</summary>
		public event EventHandler DeletedChanged;
		/// <summary>Event which is raised when DatabaseVersion changes value.</summary>
		public event EventHandler DatabaseVersionChanged;
		/// <summary>Event which is raised when IsFirstOpened changes value.</summary>
		public event EventHandler IsFirstOpenedChanged;
		/// <summary>Event which is raised when IsDemo changes value.</summary>
		public event EventHandler IsDemoChanged;
		/// <summary>Event which is raised when FilePassword changes value.</summary>
		public event EventHandler FilePasswordChanged;
		#endregion

		#region Class Constructor

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.
		/// </summary>
		static SystemEntity()
		{
			// A static constructor runs once, before the first instance is built or a static
			// member is used, so both tables are non-null before any accessor can read them.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public SystemEntity():base("SystemEntity")
		{
			// CreateValidator comes from the base class and CreateFields from the fields factory,
			// so a default-constructed entity is new, with no field values set yet.
			InitClassEmpty(CreateValidator(), CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SystemEntity(IEntityFields2 fields):base("SystemEntity")
		{
			// Takes the caller's fields object as is instead of building one. The entity is still
			// flagged new, because InitClassEmpty always sets IsNew.
			InitClassEmpty(CreateValidator(), fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this SystemEntity</param>
		public SystemEntity(IValidator validator):base("SystemEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="systemID">PK value for System which data should be fetched into this System object</param>
		public SystemEntity(System.Int32 systemID):base("SystemEntity")
		{
			InitClassEmpty(CreateValidator(), CreateFields());
			// The key can only be written after InitClassEmpty, since Fields does not exist before
			// it. The write goes through the SystemID setter and SetNewFieldValue, so
			// OnSystemIDChanged runs if the base accepts the value. IsNew stays true; only the key
			// is set and no data is read here.
			this.SystemID = systemID;
		}

		/// <summary> CTor</summary>
		/// <param name="systemID">PK value for System which data should be fetched into this System object</param>
		/// <param name="validator">The custom validator object for this SystemEntity</param>
		public SystemEntity(System.Int32 systemID, IValidator validator):base("SystemEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// Same order as the single-key constructor: fields first, then the key. The only
			// difference is the caller's validator.
			this.SystemID = systemID;
		}

		/// <summary>
		/// For deserialization purposes
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SystemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Runs only after base(info, context) has restored the serialized state, and hands the
			// process-wide field-info provider to the base fix-up step.
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		#endregion

		/// <summary> Sets the field on index fieldIndex to the new value value and raises the matching changed event.</summary>
		/// <param name="fieldIndex">Index of field to set the new value of</param>
		/// <param name="value">Value to set</param>
		/// <returns>true if the value was set, false otherwise</returns>
		public override bool SetNewFieldValue(int fieldIndex, object value)
		{
			bool toReturn = base.SetNewFieldValue(fieldIndex, value, false);
			// Events fire only when the base stored the value and the index is a defined
			// SystemFieldIndex member. A rejected value, or an index outside the enum, returns the
			// base result with no post-set action and no event. Example: setting IsDemo to true
			// returns true from the base, so PostFieldValueSetAction runs and then
			// OnIsDemoChanged.
			if(toReturn && Enum.IsDefined(typeof(SystemFieldIndex), fieldIndex))
			{
				// Runs before the per-field event, so handlers observe the entity after the base's
				// post-set step.
				base.PostFieldValueSetAction(toReturn);
				switch((SystemFieldIndex)fieldIndex)
				{
					case SystemFieldIndex.SystemID:
						OnSystemIDChanged();
						break;
					case SystemFieldIndex.Deleted:
						OnDeletedChanged();
						break;
					case SystemFieldIndex.DatabaseVersion:
						OnDatabaseVersionChanged();
						break;
					case SystemFieldIndex.IsFirstOpened:
						OnIsFirstOpenedChanged();
						break;
					case SystemFieldIndex.IsDemo:
						OnIsDemoChanged();
						break;
					case SystemFieldIndex.FilePassword:
						OnFilePasswordChanged();
						break;
					default:
						break;
				}
			}
			// Returns the base result unchanged, whether or not an event was raised.
			return toReturn;
		}

		/// <summary> Sets the related entity property to the entity specified. This entity has no relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. This entity has no relations.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed. This entity has no relations.</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		public override IEntityCollection2 GetDependingRelatedEntities()
		{
			// A new, empty collection on every call, since this entity has no relations.
			return new EntityCollection();
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		public override IEntityCollection2 GetDependentRelatedEntities()
		{
			// Also always new and empty. Nothing is related to this entity.
			return new EntityCollection();
		}

		/// <summary> Gets an ArrayList of all entity collections stored as member variables in this entity.</summary>
		/// <returns>ArrayList with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		public override ArrayList GetMemberEntityCollections()
		{
			// Empty because this class holds no entity collections as members.
			return new ArrayList();
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Writes only what the base writes. No member of this class adds anything to the
			// stream.
			base.GetObjectData(info, context);
		}

		/// <summary> Determines whether the field on the index specified was NULL in the persistent storage when the entity was fetched.</summary>
		/// <param name="fieldIndex">FieldIndex of the field to test</param>
		/// <returns>true if the field's original value was NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(SystemFieldIndex fieldIndex)
		{
			// Reads the IsNull flag kept on the field object. TestCurrentFieldValueForNull, by
			// contrast, asks the base about the current value.
			return this.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(SystemFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		#region Changed Event Raisers
		/// <summary> Raises the SystemIDChanged event.</summary>
		protected virtual void OnSystemIDChanged()
		{
			// Each raiser tests for subscribers first, because invoking a field-like event with no
			// handlers throws a NullReferenceException. Every raise passes a fresh EventArgs.
			if(SystemIDChanged != null)
			{
				SystemIDChanged(this, new EventArgs());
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

		/// <summary> Raises the DatabaseVersionChanged event.</summary>
		protected virtual void OnDatabaseVersionChanged()
		{
			if(DatabaseVersionChanged != null)
			{
				DatabaseVersionChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the IsFirstOpenedChanged event.</summary>
		protected virtual void OnIsFirstOpenedChanged()
		{
			if(IsFirstOpenedChanged != null)
			{
				IsFirstOpenedChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the IsDemoChanged event.</summary>
		protected virtual void OnIsDemoChanged()
		{
			if(IsDemoChanged != null)
			{
				IsDemoChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the FilePasswordChanged event.</summary>
		protected virtual void OnFilePasswordChanged()
		{
			if(FilePasswordChanged != null)
			{
				FilePasswordChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the changed event of every field.</summary>
		protected override void FlagAllFieldsAsChanged()
		{
			// Raises all six events in field order, whatever actually changed, so a handler cannot
			// tell from this call which field moved.
			OnSystemIDChanged();
			OnDeletedChanged();
			OnDatabaseVersionChanged();
			OnIsFirstOpenedChanged();
			OnIsDemoChanged();
			OnFilePasswordChanged();
		}
		#endregion

		/// <summary> Creates the fields object for this entity.</summary>
		/// <returns>Fields object for a SystemEntity</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// Asks the fields factory for the field set of the SystemEntity type. InitClassEmpty
			// then stores it as Fields.
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.SystemEntity);
		}

		/// <summary> Creates a new entity factory for this entity type.</summary>
		/// <returns>A SystemEntityFactory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return new SystemEntityFactory();
		}

		/// <summary> Adds the internals of this entity to the context. This entity has no related entities.</summary>
		protected override void AddInternalsToContext()
		{
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Only the static constructor calls this, so both tables are built once per type.
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();
			Hashtable fieldHashtable = null;
			
			fieldHashtable = new Hashtable();
			// Hashtable.Add throws on a duplicate key, so each field name may be added once. Each
			// name gets its own new table rather than a shared one.
			_fieldsCustomProperties.Add("DatabaseVersion", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Deleted", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("FilePassword", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("IsDemo", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("IsFirstOpened", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SystemID", fieldHashtable);
		}
		#endregion


		#region Class Initialization
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SystemEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing and OnInitialized bracket the setup, so anything reacting to
			// OnInitialized finds the fields, the new flag and the validator already in place.
			OnInitializing();

			// Runs before Fields is assigned, so an override of InitClassMembers must not read
			// field values.
			this.InitClassMembers();
		
			this.Fields = fields;

			// Every constructor path reaches here, so a fresh instance is always marked new, even
			// when it was given an existing fields object.
			this.IsNew = true;

			this.Validator = validator;
		
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}
		#endregion

		#region Relationships
		/// <summary>Returns a new instance of the relations class which holds the relations this SystemEntity has.
		/// </summary>
		public static SystemRelations Relations
		{
			// Builds a new relations object on each access; nothing is cached.
			get { return new SystemRelations();}
		}

		#endregion


		#region Custom Properties
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned is readonly. Used by the dataprovider</remarks>
		public static Hashtable CustomProperties
		{
			// Returns the live static table itself, shared by all instances.
			get { return _customProperties;}
		}

		/// <summary> The custom properties for this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public virtual Hashtable CustomPropertiesOfType
		{
			// Instance route to the static table. The attributes keep it out of designers and XML
			// serialization.
			get { return SystemEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned is readonly. Used by the dataprovider</remarks>
		public static Hashtable FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public virtual Hashtable FieldsCustomPropertiesOfType
		{
			// Same pattern for the per-field table: every instance returns the one static table.
			get { return SystemEntity.FieldsCustomProperties;}
		}
		#endregion

		#region Class Property Declarations
		/// <summary> The SystemID property of the Entity System</summary>
		public virtual System.Int32 SystemID
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)SystemFieldIndex.SystemID);
				if(valueToReturn == null)
				{
					// Falls back to a value of the property's type so that unboxing a null on the
					// cast below cannot throw. An unset key therefore reads as an ordinary Int32;
					// use TestCurrentFieldValueForNull to tell unset from a real value.
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				return (System.Int32)valueToReturn;
			}
			// Assigning goes through SetNewFieldValue, which raises SystemIDChanged only when the
			// base accepts the value.
			set	{ SetNewFieldValue((int)SystemFieldIndex.SystemID, value); }
		}

		/// <summary> The Deleted property of the Entity System</summary>
		public virtual System.Boolean Deleted
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)SystemFieldIndex.Deleted);
				if(valueToReturn == null)
				{
					// Same fallback, so an unset Deleted flag reads as the Boolean default instead
					// of throwing on the cast.
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				return (System.Boolean)valueToReturn;
			}
			set	{ SetNewFieldValue((int)SystemFieldIndex.Deleted, value); }
		}

		/// <summary> The DatabaseVersion property of the Entity System</summary>
		public virtual System.String DatabaseVersion
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)SystemFieldIndex.DatabaseVersion);
				if(valueToReturn == null)
				{
					// String is a reference type, so this cast would not throw on null. The
					// fallback still replaces null with whatever TypeDefaultValue supplies for
					// String.
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)SystemFieldIndex.DatabaseVersion, value); }
		}

		/// <summary> The IsFirstOpened property of the Entity System</summary>
		public virtual System.Boolean IsFirstOpened
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)SystemFieldIndex.IsFirstOpened);
				if(valueToReturn == null)
				{
					// An unset IsFirstOpened reads as the Boolean type default, the same value as
					// an explicitly stored default.
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				return (System.Boolean)valueToReturn;
			}
			set	{ SetNewFieldValue((int)SystemFieldIndex.IsFirstOpened, value); }
		}

		/// <summary> The IsDemo property of the Entity System</summary>
		public virtual System.Boolean IsDemo
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)SystemFieldIndex.IsDemo);
				if(valueToReturn == null)
				{
					// Same rule for IsDemo: unset and default-valued cannot be told apart through
					// this getter.
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				return (System.Boolean)valueToReturn;
			}
			set	{ SetNewFieldValue((int)SystemFieldIndex.IsDemo, value); }
		}

		/// <summary> The FilePassword property of the Entity System</summary>
		public virtual System.String FilePassword
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)SystemFieldIndex.FilePassword);
				if(valueToReturn == null)
				{
					// Like DatabaseVersion, null is replaced by the String type default before the
					// cast.
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)SystemFieldIndex.FilePassword, value); }
		}
		#endregion

		#region Entity Type Specific code
		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// No inheritance hierarchy. This entity stands alone, which is why the next property
			// reports that it is not a subtype.
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType value for this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			// A fixed constant returned by every instance of this class.
			get { return 15;}
		}
		#endregion


		#region Included Code

		#endregion
	}
}
