/*
 * Holds one sales and profit target row as an LLBLGen adapter entity with no relations, exposing
 * five fields as typed properties over a single fields object. Writes through any property reach
 * SetNewFieldValue, which lets the base store the value and, only on success, raises the one
 * matching changed event. Every constructor calls InitClassEmpty first to install the fields and
 * validator and mark the entity new; key constructors set TargetID afterward. The class can also
 * build a filter over ApplicableMonth for its unique constraint. Static custom property tables are
 * built once and shared across all instances.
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
	/// Entity class which represents the entity 'Target'.<br/><br/>
	/// </summary>
	[Serializable]
	public class TargetEntity : EntityBase2, ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_START ClassDeclarationPart
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		/// <summary>
		/// Entity-level custom properties shared by every instance. It is created empty, and
		/// nothing here fills it.
		/// </summary>
		private	static Hashtable	_customProperties;
		/// <summary>
		/// Per-field custom property tables keyed by field name, one empty Hashtable per field.
		/// </summary>
		private	static Hashtable	_fieldsCustomProperties;

		#region Events
		/// <summary>Event which is raised when TargetID changes value.</summary>
		public event EventHandler TargetIDChanged;
		/// <summary>Event which is raised when Deleted changes value.</summary>
		public event EventHandler DeletedChanged;
		/// <summary>Event which is raised when ApplicableMonth changes value.</summary>
		public event EventHandler ApplicableMonthChanged;
		/// <summary>Event which is raised when SaleValue changes value.</summary>
		public event EventHandler SaleValueChanged;
		/// <summary>Event which is raised when ProfitValue changes value.</summary>
		public event EventHandler ProfitValueChanged;
		#endregion

		#region Class Constructor

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.
		/// </summary>
		static TargetEntity()
		{
			// Runs once, before any instance exists or any static member is read, so the tables
			// are ready for every accessor.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public TargetEntity():base("TargetEntity")
		{
			// A default-constructed target is new and has no field values yet. Reading a property
			// at this point goes through the getter fallbacks below.
			InitClassEmpty(CreateValidator(), CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public TargetEntity(IEntityFields2 fields):base("TargetEntity")
		{
			// The supplied fields object is stored as is, and IsNew is still set to true by
			// InitClassEmpty.
			InitClassEmpty(CreateValidator(), fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this TargetEntity</param>
		public TargetEntity(IValidator validator):base("TargetEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="targetID">PK value for Target which data should be fetched into this Target object</param>
		public TargetEntity(System.Int32 targetID):base("TargetEntity")
		{
			InitClassEmpty(CreateValidator(), CreateFields());
			// Must follow InitClassEmpty, because before it there is no Fields to write into. The
			// assignment passes through SetNewFieldValue, so OnTargetIDChanged runs if the base
			// accepts the value. Nothing is read from storage; only the key is set.
			this.TargetID = targetID;
		}

		/// <summary> CTor</summary>
		/// <param name="targetID">PK value for Target which data should be fetched into this Target object</param>
		/// <param name="validator">The custom validator object for this TargetEntity</param>
		public TargetEntity(System.Int32 targetID, IValidator validator):base("TargetEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// Identical order to the one-argument key constructor; only the validator comes from
			// the caller.
			this.TargetID = targetID;
		}

		/// <summary>
		/// For deserialization purposes
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected TargetEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The base restores the stored state first. This line then passes the shared
			// field-info provider singleton to the base fix-up step.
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
			// Both conditions must hold before anything else happens: the base accepted the value,
			// and the index is a defined TargetFieldIndex member. Example: assigning SaleValue
			// returns true from the base, so PostFieldValueSetAction runs, then
			// OnSaleValueChanged. A refused value skips both.
			if(toReturn && Enum.IsDefined(typeof(TargetFieldIndex), fieldIndex))
			{
				// Comes before the switch, so handlers see the entity after the base's post-set
				// step.
				base.PostFieldValueSetAction(toReturn);
				switch((TargetFieldIndex)fieldIndex)
				{
					case TargetFieldIndex.TargetID:
						OnTargetIDChanged();
						break;
					case TargetFieldIndex.Deleted:
						OnDeletedChanged();
						break;
					case TargetFieldIndex.ApplicableMonth:
						OnApplicableMonthChanged();
						break;
					case TargetFieldIndex.SaleValue:
						OnSaleValueChanged();
						break;
					case TargetFieldIndex.ProfitValue:
						OnProfitValueChanged();
						break;
					default:
						break;
				}
			}
			// Callers get exactly what the base reported, regardless of the event path.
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
			// Freshly created and empty on each call, since this entity has no relations.
			return new EntityCollection();
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		public override IEntityCollection2 GetDependentRelatedEntities()
		{
			// Likewise always a new, empty collection.
			return new EntityCollection();
		}

		/// <summary> Gets an ArrayList of all entity collections stored as member variables in this entity.</summary>
		/// <returns>ArrayList with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		public override ArrayList GetMemberEntityCollections()
		{
			// Empty because no entity collections are held as members.
			return new ArrayList();
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Adds nothing of its own; only the base state is written.
			base.GetObjectData(info, context);
		}

		/// <summary>Constructs a filter for the unique constraint on the field ApplicableMonth, using the current value of that field.</summary>
		/// <returns>The IPredicateExpression instance ready to use.</returns>
		public IPredicateExpression ConstructFilterForUCApplicableMonth()
		{
			IPredicateExpression toReturn = new PredicateExpression();
			// The predicate wraps the ApplicableMonth field object from Fields with Equal. The
			// null fills the persistence-info argument, and no explicit value is passed, so the
			// compared value comes from the field itself. Example: with ApplicableMonth set to
			// some month, the filter selects rows whose ApplicableMonth equals that month.
			toReturn.Add(new FieldCompareValuePredicate(this.Fields[(int)TargetFieldIndex.ApplicableMonth], null, ComparisonOperator.Equal));
			return toReturn;
		}

		/// <summary> Determines whether the field on the index specified was NULL in the persistent storage when the entity was fetched.</summary>
		/// <param name="fieldIndex">FieldIndex of the field to test</param>
		/// <returns>true if the field's original value was NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(TargetFieldIndex fieldIndex)
		{
			// Checks the IsNull flag on the field object rather than its current value, unlike
			// TestCurrentFieldValueForNull below.
			return this.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(TargetFieldIndex fieldIndex)
		{
			// Asks the base whether the current value is null or undefined. This is how to tell an
			// unset SaleValue from one the getter reports as a default.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		#region Changed Event Raisers
		/// <summary> Raises the TargetIDChanged event.</summary>
		protected virtual void OnTargetIDChanged()
		{
			// Raising an event that has no subscribers would throw a NullReferenceException, hence
			// the check. Each raise creates a new EventArgs.
			if(TargetIDChanged != null)
			{
				TargetIDChanged(this, new EventArgs());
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

		/// <summary> Raises the ApplicableMonthChanged event.</summary>
		protected virtual void OnApplicableMonthChanged()
		{
			if(ApplicableMonthChanged != null)
			{
				ApplicableMonthChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the SaleValueChanged event.</summary>
		protected virtual void OnSaleValueChanged()
		{
			if(SaleValueChanged != null)
			{
				SaleValueChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the ProfitValueChanged event.</summary>
		protected virtual void OnProfitValueChanged()
		{
			if(ProfitValueChanged != null)
			{
				ProfitValueChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the changed event of every field.</summary>
		protected override void FlagAllFieldsAsChanged()
		{
			// Fires every field's event in declaration order without checking what changed, so
			// handlers must not assume their own field moved.
			OnTargetIDChanged();
			OnDeletedChanged();
			OnApplicableMonthChanged();
			OnSaleValueChanged();
			OnProfitValueChanged();
		}
		#endregion

		/// <summary> Creates the fields object for this entity.</summary>
		/// <returns>Fields object for a TargetEntity</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// Returns the field set the factory defines for TargetEntity, which InitClassEmpty
			// then stores.
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.TargetEntity);
		}

		/// <summary> Creates a new entity factory for this entity type.</summary>
		/// <returns>A TargetEntityFactory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// A new factory object on each call.
			return new TargetEntityFactory();
		}

		/// <summary> Adds the internals of this entity to the context. This entity has no related entities.</summary>
		protected override void AddInternalsToContext()
		{
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Called only from the static constructor, so the tables are created once per type.
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();
			Hashtable fieldHashtable = null;
			
			fieldHashtable = new Hashtable();
			// Add throws on a repeated key, so each field name can appear only once. Each name
			// receives its own new Hashtable.
			_fieldsCustomProperties.Add("ApplicableMonth", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Deleted", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ProfitValue", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SaleValue", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("TargetID", fieldHashtable);
		}
		#endregion


		#region Class Initialization
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this TargetEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing and OnInitialized wrap the setup, so code run at OnInitialized sees
			// the fields, IsNew and the validator already assigned.
			OnInitializing();

			// Runs while Fields is still unassigned, so an override here must not touch field
			// values.
			this.InitClassMembers();
		
			this.Fields = fields;

			// All constructors pass through here, so every new instance, including one built from
			// supplied fields, starts out new.
			this.IsNew = true;

			this.Validator = validator;
		
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}
		#endregion

		#region Relationships
		/// <summary>Returns a new instance of the relations class which holds the relations this TargetEntity has.
		/// </summary>
		public static TargetRelations Relations
		{
			// A new relations object on every access.
			get { return new TargetRelations();}
		}

		#endregion


		#region Custom Properties
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned is readonly. Used by the dataprovider</remarks>
		public static Hashtable CustomProperties
		{
			// Hands out the live static table shared by all instances.
			get { return _customProperties;}
		}

		/// <summary> The custom properties for this entity type.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual Hashtable CustomPropertiesOfType
		{
			// Instance route to the static table. The attributes keep it out of XML serialization
			// and property grids.
			get { return TargetEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned is readonly. Used by the dataprovider</remarks>
		public static Hashtable FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual Hashtable FieldsCustomPropertiesOfType
		{
			// Same for the per-field table: one static table, whichever instance asks.
			get { return TargetEntity.FieldsCustomProperties;}
		}
		#endregion

		#region Class Property Declarations
		/// <summary> The TargetID property of the Entity Target</summary>
		public virtual System.Int32 TargetID
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)TargetFieldIndex.TargetID);
				if(valueToReturn == null)
				{
					// Int32 is a value type, so unboxing a null would throw. The fallback gives an
					// unset key the type default instead.
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				return (System.Int32)valueToReturn;
			}
			// Routed through SetNewFieldValue, so TargetIDChanged fires only on an accepted write.
			set	{ SetNewFieldValue((int)TargetFieldIndex.TargetID, value); }
		}

		/// <summary> The Deleted property of the Entity Target</summary>
		public virtual System.Boolean Deleted
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)TargetFieldIndex.Deleted);
				if(valueToReturn == null)
				{
					// An unset Deleted flag reads as the Boolean default rather than failing on
					// the cast.
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				return (System.Boolean)valueToReturn;
			}
			set	{ SetNewFieldValue((int)TargetFieldIndex.Deleted, value); }
		}

		/// <summary> The ApplicableMonth property of the Entity Target</summary>
		public virtual System.DateTime ApplicableMonth
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)TargetFieldIndex.ApplicableMonth);
				if(valueToReturn == null)
				{
					// DateTime is a value type, so without this fallback reading an unset month
					// would throw. With it, an unset month and one holding the type default look
					// the same.
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));
				}
				return (System.DateTime)valueToReturn;
			}
			// Setting the month changes the value the ConstructFilterForUCApplicableMonth filter
			// compares against, because that filter reads this same field object.
			set	{ SetNewFieldValue((int)TargetFieldIndex.ApplicableMonth, value); }
		}

		/// <summary> The SaleValue property of the Entity Target</summary>
		public virtual System.Double SaleValue
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)TargetFieldIndex.SaleValue);
				if(valueToReturn == null)
				{
					// An unset SaleValue reads as the Double type default, indistinguishable here
					// from a stored default; TestCurrentFieldValueForNull separates the two.
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Double));
				}
				return (System.Double)valueToReturn;
			}
			set	{ SetNewFieldValue((int)TargetFieldIndex.SaleValue, value); }
		}

		/// <summary> The ProfitValue property of the Entity Target</summary>
		public virtual System.Double ProfitValue
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)TargetFieldIndex.ProfitValue);
				if(valueToReturn == null)
				{
					// Same rule for ProfitValue: null is swapped for the Double default before
					// unboxing.
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Double));
				}
				return (System.Double)valueToReturn;
			}
			set	{ SetNewFieldValue((int)TargetFieldIndex.ProfitValue, value); }
		}
		#endregion

		#region Entity Type Specific code
		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This entity belongs to no inheritance hierarchy, matching the subtype flag below.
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
			// A fixed constant returned by every TargetEntity instance.
			get { return 16;}
		}
		#endregion


		#region Included Code

		#endregion
	}
}
