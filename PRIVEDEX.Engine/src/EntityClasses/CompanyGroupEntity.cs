using System;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CompanyGroup'.<br/><br/></summary>
	[Serializable]
	public class CompanyGroupEntity : SD.LLBLGen.Pro.ORMSupportClasses.EntityBase2, System.Runtime.Serialization.ISerializable
	{
		#region Class Member Declarations
		private PRIVEDEX.Engine.HelperClasses.EntityCollection _companyGroupMember;
		#endregion

		#region Statics
		private static System.Collections.Hashtable	_customProperties;
		private static System.Collections.Hashtable	_fieldsCustomProperties;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static CompanyGroupEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public CompanyGroupEntity():base("CompanyGroupEntity")
		{
			InitClassEmpty(CreateValidator(), CreateFields());
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object.</param>
		public CompanyGroupEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("CompanyGroupEntity")
		{
			InitClassEmpty(CreateValidator(), fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this CompanyGroupEntity</param>
		public CompanyGroupEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("CompanyGroupEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="companyGroupID">PK value for CompanyGroup which data should be fetched into this CompanyGroup object</param>
		public CompanyGroupEntity(System.Int32 companyGroupID):base("CompanyGroupEntity")
		{
			InitClassEmpty(CreateValidator(), CreateFields());
			this.CompanyGroupID = companyGroupID;
		}

		/// <summary> CTor</summary>
		/// <param name="companyGroupID">PK value for CompanyGroup which data should be fetched into this CompanyGroup object</param>
		/// <param name="validator">The custom validator object for this CompanyGroupEntity</param>
		public CompanyGroupEntity(System.Int32 companyGroupID, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("CompanyGroupEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.CompanyGroupID = companyGroupID;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
 		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected CompanyGroupEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			this._companyGroupMember = (PRIVEDEX.Engine.HelperClasses.EntityCollection)info.GetValue("_companyGroupMember", typeof(PRIVEDEX.Engine.HelperClasses.EntityCollection));
			base.FixupDeserialization(PRIVEDEX.Engine.HelperClasses.FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Sets the value of a new field. Override if you want to intercept the set action for the fields. ONLY use for private purposes. 
		/// Otherwise use property.Value or property.CurrentValue from the <see cref="EntityBase2.Fields"/> property. This method now raises the property changed events for fields like RowVersion.</summary>
		/// <param name="fieldIndex">Index of the field to set the value for.</param>
		/// <param name="value">Value to set, can be fieldsdefaultvalue.</param>
		/// <returns>Returns true if the value is accepted by the new value validator of the field, false otherwise. Only if a field is set to false the related original
		/// database value gets replaced by the new value.</returns>
		public override bool SetNewFieldValue(System.Int32 fieldIndex, System.Object value)
		{
			bool toReturn = base.SetNewFieldValue(fieldIndex, value, false);

			if(toReturn && System.Enum.IsDefined(typeof(CompanyGroupFieldIndex), fieldIndex))
			{
				PostFieldValueSetAction(toReturn);

				switch((CompanyGroupFieldIndex)fieldIndex)
				{
					case CompanyGroupFieldIndex.CompanyGroupID:
						OnCompanyGroupIDChanged();
						break;
					case CompanyGroupFieldIndex.Deleted:
						OnDeletedChanged();
						break;
					case CompanyGroupFieldIndex.ExternalRef:
						OnExternalRefChanged();
						break;
					case CompanyGroupFieldIndex.Name:
						OnNameChanged();
						break;
					case CompanyGroupFieldIndex.Note:
						OnNoteChanged();
						break;
				}
			}

			return toReturn;
		}


		/// <summary>Sets the related entity property to the entity specified. If the PropertyName specified is recognized as a one-on-one related entity property
		/// it will be automatically updated with the correct values into the relevant field. If the PropertyName specified is recognized as a regular related entity property,
		/// the method will examine if the entity object specified should be set or removed. If the related entity object specified should be removed, and the entity object specified
		/// is currently part of this entity's related entity collection, it will be removed. In any other situation the references are only updated. It will never
		/// update a foreign key field. Also, if the related entity object specified is not yet persisted, the reference is stored until this object is persisted, after which
		/// the reference is stored.</summary>
		/// <param name="propertyName">Name of the property which represents the related entity and is to be set.</param>
		/// <param name="entity">The entity which is the target of the property with the PropertyName specified. If it's a one-on-one relation then the
		/// relevant foreign key field will be updated as well. </param>
		/// <remarks>When this entity is new, and a related entity is set using this method, and that related entity is persisted, the foreign key field(s)
		/// of this entity will be updated with the value of that related entity after the save action, if this entity has fields mapped onto the pk fields of the 
		/// related entity. This method can be used for setting m:1 and 1:1 related entities, but is intended for setting 1:1 related entities.</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CompanyGroupMember":
					this.CompanyGroupMember.Add((CompanyGroupMemberEntity)entity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the PropertyName specified is recognized as a one-on-one related entity property
		/// it will be automatically updated with the correct values into the relevant field. If the PropertyName specified is recognized as a regular related entity property,
		/// the method will examine if the entity object specified should be set or removed. If the related entity object specified should be removed, and the entity object specified
		/// is currently part of this entity's related entity collection, it will be removed. In any other situation the references are only updated. It will never
		/// update a foreign key field. Also, if the related entity object specified is not yet persisted, the reference is stored until this object is persisted, after which
		/// the reference is stored.</summary>
		/// <param name="propertyName">Name of the property which represents the related entity and is to be set.</param>
		/// <param name="entity">The entity which is the target of the property with the PropertyName specified. If it's a one-on-one relation then the
		/// relevant foreign key field will be updated as well. </param>
		/// <remarks>When this entity is new, and a related entity is set using this method, and that related entity is persisted, the foreign key field(s)
		/// of this entity will be updated with the value of that related entity after the save action, if this entity has fields mapped onto the pk fields of the 
		/// related entity. This method can be used for setting m:1 and 1:1 related entities, but is intended for setting 1:1 related entities.</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity, string propertyName)
		{
			switch(propertyName)
			{
				case "CompanyGroupMember":
					this.CompanyGroupMember.Add(entity);
					OnRelatedEntitySet(entity, propertyName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the PropertyName specified is recognized as a one-on-one related entity property
		/// it will be automatically updated with the correct values into the relevant field. If the PropertyName specified is recognized as a regular related entity property,
		/// the method will examine if the entity object specified should be set or removed. If the related entity object specified should be removed, and the entity object specified
		/// is currently part of this entity's related entity collection, it will be removed. In any other situation the references are only updated. It will never
		/// update a foreign key field. </summary>
		/// <param name="propertyName">Name of the property which represents the related entity and is to be set.</param>
		/// <param name="entity">The entity which is the target of the property with the PropertyName specified. If it's a one-on-one relation then the
		/// relevant foreign key field will be updated as well. </param>
		/// <param name="signalRelatedEntityManyToOne">When one-on-one relations are involved in multi-entity containers it's desireable to signal m:1 relations, so the entity which is the 'one'-side
		/// in that m:1 relation gets the signal that a related entity was removed. When this method is called directly, signalMany2One should be false. Otherwise
		/// it will be signaled, which could result in unexpected back-reference sets/unsets.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity, string propertyName, bool signalRelatedEntityManyToOne)
		{
			switch(propertyName)
			{
				case "CompanyGroupMember":
					base.PerformRelatedEntityRemoval(this.CompanyGroupMember, entity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(entity, propertyName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 GetDependingRelatedEntities()
		{
			return new PRIVEDEX.Engine.HelperClasses.EntityCollection();
		}

		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 GetDependentRelatedEntities()
		{
			return new PRIVEDEX.Engine.HelperClasses.EntityCollection();
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>A list with all entity collection member variables, stored in IEntityCollection2 references.</returns>
		/// <remarks>Only 1:n related collections are returned.</remarks>
		public override System.Collections.ArrayList GetMemberEntityCollections()
		{
			System.Collections.ArrayList toReturn = new System.Collections.ArrayList();
			toReturn.Add(this.CompanyGroupMember);
			return toReturn;
		}

		/// <summary> Reroutes standard .NET serialization to LLBLGen Pro's serialization routines</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			info.AddValue("_companyGroupMember", this._companyGroupMember);
			
			base.GetObjectData (info, context);
		}
			
		/// <summary>Creates a predicate expression which filters on the unique constraint defined on the field Name. </summary>
		/// <returns>IPredicateExpression to use for an entity fetch.</returns>
		public SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression ConstructFilterForUCName()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();
			toReturn.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(base.Fields[(int)CompanyGroupFieldIndex.Name], null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal));
			return toReturn;
		}


		/// <summary>Checks whether original value for the field with the CompanyGroupFieldIndex specified in original in the fields collection is null. This method can be used instead of
		/// using Fields[(int)CompanyGroupFieldIndex.fieldname].IsNull as this method won't silently fail when an incorrect index is used. Using incorrect
		/// indexes in .NET results in a silent failure which has very strange side-effects.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's original value in the Field collection is null</param>
		/// <returns>true if null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(CompanyGroupFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Checks whether the current value of the field with the CompanyGroupFieldIndex specified in original in the fields collection is null. This method can be used instead of
		/// using Fields[(int)CompanyGroupFieldIndex.fieldname].CurrentValue.IsNull as this method won't silently fail when an incorrect index is used. Using incorrect
		/// indexes in .NET results in a silent failure which has very strange side-effects.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's current value in the Field collection is null</param>
		/// <returns>true if null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(CompanyGroupFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary> Raises the changed events for all fields.</summary>
		protected override void FlagAllFieldsAsChanged()
		{
			OnCompanyGroupIDChanged();
			OnDeletedChanged();
			OnExternalRefChanged();
			OnNameChanged();
			OnNoteChanged();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties=new System.Collections.Hashtable();
			_fieldsCustomProperties=new System.Collections.Hashtable();
			System.Collections.Hashtable fieldHashtable;
				fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("CompanyGroupID", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("Deleted", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("ExternalRef", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("Note", fieldHashtable);

		}
		#endregion		

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CompanyGroupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			InitClassMembers();
			base.Fields = fields;
			base.IsNew = true;
			base.Validator = validator;
			OnInitialized();
		}
		
		#region Create fields
		/// <summary>Creates a new EntityFields object which has the information for the fields for this Entity.</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		/// <remarks>Only useful for entity fetches, the field information will be incomplete for added or updated entities.</remarks>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			return PRIVEDEX.Engine.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(PRIVEDEX.Engine.EntityType.CompanyGroupEntity);
		}


		/// <summary>Creates a new entity factory and sets it up to produce entity objects of the type this instance represents.</summary>
		/// <returns>A ready to use entity factory for the type this object instance represents.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return new PRIVEDEX.Engine.FactoryClasses.CompanyGroupEntityFactory();
		}
		#endregion	
		
		#region Create Related Entity Collections

		/// <summary> Adds entities with which this entity has an internal reference to the Related Entity Adapter, so the adapter can be used to manage these entities.</summary>
		protected override void AddInternalsToContext()
		{
			if(_companyGroupMember!=null)
			{
				_companyGroupMember.ActiveContext = base.ActiveContext;
			}
		}
		#endregion	

#if !CF && !SILVERLIGHT
		#region Class Property Declarations
		/// <summary> Returns a new IRelationCollection instance with the relations the entity CompanyGroupEntity has to other entities.</summary>
		public static PRIVEDEX.Engine.RelationClasses.CompanyGroupRelations Relations {get { return new PRIVEDEX.Engine.RelationClasses.CompanyGroupRelations();}}



		/// <summary>Gets the single instance of the Custom Property hashtable</summary>
		public static System.Collections.Hashtable CustomProperties {get { return CompanyGroupEntity._customProperties;}}
		/// <summary>Creates a new prefetch path element which prefetches the related entities of type 'CompanyGroupMember' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCompanyGroupMember { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.CompanyGroupMemberEntityFactory())), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)CompanyGroupEntity.Relations.CompanyGroupMemberEntityUsingCompanyGroupID, (int)PRIVEDEX.Engine.EntityType.CompanyGroupEntity, (int)PRIVEDEX.Engine.EntityType.CompanyGroupMemberEntity, 0, null, null, null, null, "CompanyGroupMember", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		#endregion
		
		#region Custom Properties
		/// <summary> The CustomProperties of this entity type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public virtual System.Collections.Hashtable CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static System.Collections.Hashtable FieldsCustomProperties { get { return CompanyGroupEntity._fieldsCustomProperties;} }

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public virtual System.Collections.Hashtable FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		#endregion
#endif

		#region Custom Entity code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion

		#region Field Properties (not of type EntityRelation)

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			this._companyGroupMember = null;
		}


		/// <summary> Sets the value for property CompanyGroupID.<br/><br/></summary>
		/// <value>Value to set</value>
		public virtual System.Int32 CompanyGroupID
		{
			get
			{
				object valueToReturn = GetCurrentFieldValue((int)CompanyGroupFieldIndex.CompanyGroupID);
				if(valueToReturn == null)
				{
					valueToReturn = PRIVEDEX.Engine.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				return (System.Int32)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CompanyGroupFieldIndex.CompanyGroupID, value); }
		}
		
		/// <summary> Notification that the value of the CompanyGroupID property field has changed.</summary>
		public event System.EventHandler CompanyGroupIDChanged;

		/// <summary> Sets the value for property Deleted.<br/><br/></summary>
		/// <value>Value to set</value>
		public virtual System.Boolean Deleted
		{
			get
			{
				object valueToReturn = GetCurrentFieldValue((int)CompanyGroupFieldIndex.Deleted);
				if(valueToReturn == null)
				{
					valueToReturn = PRIVEDEX.Engine.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				return (System.Boolean)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CompanyGroupFieldIndex.Deleted, value); }
		}
		
		/// <summary> Notification that the value of the Deleted property field has changed.</summary>
		public event System.EventHandler DeletedChanged;

		/// <summary> Sets the value for property ExternalRef.<br/><br/></summary>
		/// <value>Value to set</value>
		public virtual System.String ExternalRef
		{
			get
			{
				object valueToReturn = GetCurrentFieldValue((int)CompanyGroupFieldIndex.ExternalRef);
				if(valueToReturn == null)
				{
					valueToReturn = PRIVEDEX.Engine.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CompanyGroupFieldIndex.ExternalRef, value); }
		}
		
		/// <summary> Notification that the value of the ExternalRef property field has changed.</summary>
		public event System.EventHandler ExternalRefChanged;

		/// <summary> Sets the value for property Name.<br/><br/></summary>
		/// <value>Value to set</value>
		public virtual System.String Name
		{
			get
			{
				object valueToReturn = GetCurrentFieldValue((int)CompanyGroupFieldIndex.Name);
				if(valueToReturn == null)
				{
					valueToReturn = PRIVEDEX.Engine.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CompanyGroupFieldIndex.Name, value); }
		}
		
		/// <summary> Notification that the value of the Name property field has changed.</summary>
		public event System.EventHandler NameChanged;

		/// <summary> Sets the value for property Note.<br/><br/></summary>
		/// <value>Value to set</value>
		public virtual System.String Note
		{
			get
			{
				object valueToReturn = GetCurrentFieldValue((int)CompanyGroupFieldIndex.Note);
				if(valueToReturn == null)
				{
					valueToReturn = PRIVEDEX.Engine.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CompanyGroupFieldIndex.Note, value); }
		}
		
		/// <summary> Notification that the value of the Note property field has changed.</summary>
		public event System.EventHandler NoteChanged;

		/// <summary> Raises the CompanyGroupIDChanged event. May be overwritten in derived classes to add additional actions. </summary>
		protected virtual void OnCompanyGroupIDChanged()
		{
			if(CompanyGroupIDChanged!=null)
			{
				CompanyGroupIDChanged(this, EventArgs.Empty);
			}
		}

		/// <summary> Raises the DeletedChanged event. May be overwritten in derived classes to add additional actions. </summary>
		protected virtual void OnDeletedChanged()
		{
			if(DeletedChanged!=null)
			{
				DeletedChanged(this, EventArgs.Empty);
			}
		}

		/// <summary> Raises the ExternalRefChanged event. May be overwritten in derived classes to add additional actions. </summary>
		protected virtual void OnExternalRefChanged()
		{
			if(ExternalRefChanged!=null)
			{
				ExternalRefChanged(this, EventArgs.Empty);
			}
		}

		/// <summary> Raises the NameChanged event. May be overwritten in derived classes to add additional actions. </summary>
		protected virtual void OnNameChanged()
		{
			if(NameChanged!=null)
			{
				NameChanged(this, EventArgs.Empty);
			}
		}

		/// <summary> Raises the NoteChanged event. May be overwritten in derived classes to add additional actions. </summary>
		protected virtual void OnNoteChanged()
		{
			if(NoteChanged!=null)
			{
				NoteChanged(this, EventArgs.Empty);
			}
		}



		/// <summary> Gets the related entity collection 'CompanyGroupMember'. These are related entities of the type 'CompanyGroupMemberEntity' </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity))]
		public virtual PRIVEDEX.Engine.HelperClasses.EntityCollection CompanyGroupMember
		{
			get
			{
				if(this._companyGroupMember==null)
				{
					this._companyGroupMember = new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.CompanyGroupMemberEntityFactory());
					this._companyGroupMember.SetContainingEntityInfo(this, "CompanyGroup");
				}
				return this._companyGroupMember;
			}
		}


		/// <summary>Gets the relation infos with the related entity 'CompanyGroupMember', using a relation of type '1:n'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCompanyGroupMember()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(PRIVEDEX.Engine.CompanyGroupMemberFieldIndex.CompanyGroupID), null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CompanyGroupID));
			return toReturn;		
		}

		/// <summary> Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets whether this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Returns the PRIVEDEX.Engine.EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)PRIVEDEX.Engine.EntityType.CompanyGroupEntity; }
		}

		#endregion
	}
}
