using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine;
using PRIVEDEX.Engine.HelperClasses;

namespace PRIVEDEX.Engine.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	
	/// <summary>Entity class which represents the entity 'DealState'.<br/><br/></summary>
	[Serializable]
	public class DealStateEntity : EntityBase2, ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private PRIVEDEX.Engine.HelperClasses.EntityCollection	_deal;
		private PRIVEDEX.Engine.HelperClasses.EntityCollection	_company;
		private PRIVEDEX.Engine.HelperClasses.EntityCollection	_stage;
		private PRIVEDEX.Engine.HelperClasses.EntityCollection	_weighting;


		private static Hashtable			_customProperties;
		private static Hashtable			_fieldsCustomProperties;



		#region Events
		/// <summary> The DealStateIDChanged event handler</summary>
		public event System.EventHandler DealStateIDChanged;
		/// <summary> The DeletedChanged event handler</summary>
		public event System.EventHandler DeletedChanged;
		/// <summary> The NameChanged event handler</summary>
		public event System.EventHandler NameChanged;
		#endregion
		
		#region Statics
		static DealStateEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary> CTor</summary>
		public DealStateEntity():base("DealStateEntity")
		{
			InitClassEmpty(CreateValidator(), CreateFields());

			// __LLBLGENPRO_USER_CODE_REGION_START DefaultConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DealStateEntity(IEntityFields2 fields):base("DealStateEntity")
		{
			InitClassEmpty(CreateValidator(), fields);

			// __LLBLGENPRO_USER_CODE_REGION_START OverwritableDeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this DealStateEntity</param>
		public DealStateEntity(IValidator validator):base("DealStateEntity")
		{
			InitClassEmpty(validator, CreateFields());

			// __LLBLGENPRO_USER_CODE_REGION_START ValidatorConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
				
		/// <summary> CTor</summary>
		/// <param name="dealStateID">PK value for DealState which data should be fetched into this DealState object</param>
		public DealStateEntity(System.Int32 dealStateID):base("DealStateEntity")
		{
			InitClassEmpty(CreateValidator(), CreateFields());
			this.DealStateID = dealStateID;

			// __LLBLGENPRO_USER_CODE_REGION_START PKFetchConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor</summary>
		/// <param name="dealStateID">PK value for DealState which data should be fetched into this DealState object</param>
		/// <param name="validator">The custom validator object for this DealStateEntity</param>
		public DealStateEntity(System.Int32 dealStateID, IValidator validator):base("DealStateEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.DealStateID = dealStateID;

			// __LLBLGENPRO_USER_CODE_REGION_START PKValidatorFetchConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Protected CTor, for binary deserialization</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected DealStateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_deal = (PRIVEDEX.Engine.HelperClasses.EntityCollection)info.GetValue("_deal", typeof(PRIVEDEX.Engine.HelperClasses.EntityCollection));
			_company = (PRIVEDEX.Engine.HelperClasses.EntityCollection)info.GetValue("_company", typeof(PRIVEDEX.Engine.HelperClasses.EntityCollection));
			_stage = (PRIVEDEX.Engine.HelperClasses.EntityCollection)info.GetValue("_stage", typeof(PRIVEDEX.Engine.HelperClasses.EntityCollection));
			_weighting = (PRIVEDEX.Engine.HelperClasses.EntityCollection)info.GetValue("_weighting", typeof(PRIVEDEX.Engine.HelperClasses.EntityCollection));

			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets the related entity property to the entity specified. If the mappings are set up according to the metadata in the ORM Designer, the opposite relation is also updated. For example, for Customer->Orders, Order->Customer is updated, and for Order->OrderDetails, OrderDetails->Order is updated (1:n relation)</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <exception cref="ORMQueryConstructionException">Thrown when the entity passed is not compatible with the property name specified (e.g. incorrect cardinality or wrong type etc.).</exception>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		public override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Deal":
					this.Deal.Add((DealEntity)entity);
					break;
				case "Company":
					this.Company.IsReadOnly = false;
					this.Company.Add((CompanyEntity)entity);
					this.Company.IsReadOnly = true;
					break;
				case "Stage":
					this.Stage.IsReadOnly = false;
					this.Stage.Add((StageEntity)entity);
					this.Stage.IsReadOnly = true;
					break;
				case "Weighting":
					this.Weighting.IsReadOnly = false;
					this.Weighting.Add((WeightingEntity)entity);
					this.Weighting.IsReadOnly = true;
					break;
				default:
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the mappings are set up according to the metadata in the ORM Designer, the opposite relation is also updated. For example, for Customer->Orders, Order->Customer is updated, and for Order->OrderDetails, OrderDetails->Order is updated (1:n relation)</summary>
		/// <remarks>Static for usage of the DataFactory.GetEntity methods. Doesn't set the foreign key.</remarks>
		/// <param name="relatedEntity">IEntity2 instance to set as a related entity.</param>
		/// <param name="propertyName">Name of the property.</param>
		/// <exception cref="ORMQueryConstructionException">Thrown when the entity passed is not compatible with the propertyName specified (e.g. incorrect cardinality or wrong type etc.).</exception>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		public override void SetRelatedEntity(IEntity2 relatedEntity, string propertyName)
		{
			switch(propertyName)
			{
				case "Deal":
					this.Deal.Add(relatedEntity);
					OnRelatedEntitySet(relatedEntity, propertyName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the mappings are set up according to the metadata in the ORM Designer, the opposite relation is also updated. For example, for Customer->Orders, Order->Customer is updated, and for Order->OrderDetails, OrderDetails->Order is updated (1:n relation)</summary>
		/// <param name="relatedEntity">IEntity to unset as a related entity.</param>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		/// <exception cref="ORMQueryConstructionException">Thrown when the entity passed is not compatible with the propertyName specified (e.g. incorrect cardinality or wrong type etc.).</exception>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string propertyName, bool signalRelatedEntityManyToOne)
		{
			switch(propertyName)
			{
				case "Deal":
					base.PerformRelatedEntityRemoval(Deal, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, propertyName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted BEFORE this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity objects, referenced by this entity</returns>
		public override IEntityCollection2 GetDependingRelatedEntities()
		{
			return new PRIVEDEX.Engine.HelperClasses.EntityCollection();
		}

		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (the FK fields of this entity point to them). These entities will have to be persisted AFTER this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity objects, referenced by this entity</returns>
		public override IEntityCollection2 GetDependentRelatedEntities()
		{
			return new PRIVEDEX.Engine.HelperClasses.EntityCollection();
		}

		/// <summary>Gets a List of all entity collections stored as member variables in this entity. </summary>
		/// <returns>ArrayList with entity collections</returns>
		public override System.Collections.ArrayList GetMemberEntityCollections()
		{
			ArrayList toReturn = new ArrayList();
			toReturn.Add(Deal);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("_deal", _deal);
			info.AddValue("_company", _company);
			info.AddValue("_stage", _stage);
			info.AddValue("_weighting", _weighting);

			base.GetObjectData(info, context);
		}

		/// <summary>Checks whether the field is nulled.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the field originally is nulled.</returns>
		public bool TestOriginalFieldValueForNull(DealStateFieldIndex fieldIndex)
		{
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Checks whether the field is nulled. If a new value is set, it checks the new value as well.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the field is nulled.</returns>
		public bool TestCurrentFieldValueForNull(DealStateFieldIndex fieldIndex)
		{
			return this.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		/// <summary>
		/// Returns a RelationPredicateBucket with the filter to fetch the related Deal entities of this entity.
		/// </summary>
		/// <returns>The bucket with the relations and the filter</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDeal()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(DealFieldIndex.DealStateID), null, ComparisonOperator.Equal, this.DealStateID));
			return bucket;
		}
		
		/// <summary>
		/// Returns a RelationPredicateBucket with the relations and the filter to fetch the related Company entities of this entity.
		/// </summary>
		/// <returns>The bucket with the relations and the filter</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.Add(Relations.DealEntityUsingDealStateID, "DealState_", "Deal", JoinHint.None);
			bucket.Relations.Add(DealEntity.Relations.CompanyEntityUsingCompanyID, "Deal", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(DealStateFieldIndex.DealStateID), null, ComparisonOperator.Equal, this.DealStateID));
			return bucket;
		}
		
		/// <summary>
		/// Returns a RelationPredicateBucket with the relations and the filter to fetch the related Stage entities of this entity.
		/// </summary>
		/// <returns>The bucket with the relations and the filter</returns>
		public virtual IRelationPredicateBucket GetRelationInfoStage()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.Add(Relations.DealEntityUsingDealStateID, "DealState_", "Deal", JoinHint.None);
			bucket.Relations.Add(DealEntity.Relations.StageEntityUsingStageID, "Deal", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(DealStateFieldIndex.DealStateID), null, ComparisonOperator.Equal, this.DealStateID));
			return bucket;
		}
		
		/// <summary>
		/// Returns a RelationPredicateBucket with the relations and the filter to fetch the related Weighting entities of this entity.
		/// </summary>
		/// <returns>The bucket with the relations and the filter</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWeighting()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.Add(Relations.DealEntityUsingDealStateID, "DealState_", "Deal", JoinHint.None);
			bucket.Relations.Add(DealEntity.Relations.WeightingEntityUsingWeightingID, "Deal", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(DealStateFieldIndex.DealStateID), null, ComparisonOperator.Equal, this.DealStateID));
			return bucket;
		}

	
		/// <summary>Fires the event for the field DealStateID and signals this entity that the value has been updated.</summary>
		protected virtual void OnDealStateIDChanged()
		{
			if(DealStateIDChanged!=null)
			{
				DealStateIDChanged(this, new EventArgs());
			}
		}

		/// <summary>Fires the event for the field Deleted and signals this entity that the value has been updated.</summary>
		protected virtual void OnDeletedChanged()
		{
			if(DeletedChanged!=null)
			{
				DeletedChanged(this, new EventArgs());
			}
		}

		/// <summary>Fires the event for the field Name and signals this entity that the value has been updated.</summary>
		protected virtual void OnNameChanged()
		{
			if(NameChanged!=null)
			{
				NameChanged(this, new EventArgs());
			}
		}

		/// <summary> Sets the value of the field of the fieldindex passed in with the value passed in.</summary>
		/// <param name="fieldIndex">Index of the field to set.</param>
		/// <param name="value">Value to set.</param>
		/// <returns>true if new and current value are different, false otherwise (so false if new value is same as the current value)</returns>
		public override bool SetNewFieldValue(int fieldIndex, object value)
		{
			bool hasValueChanged = base.SetNewFieldValue(fieldIndex, value, false);
			if((hasValueChanged) && (Enum.IsDefined(typeof(DealStateFieldIndex), (DealStateFieldIndex)fieldIndex)))
			{
				base.PostFieldValueSetAction(hasValueChanged);
				switch((DealStateFieldIndex)fieldIndex)
				{
					case DealStateFieldIndex.DealStateID:
						this.OnDealStateIDChanged();
						break;
					case DealStateFieldIndex.Deleted:
						this.OnDeletedChanged();
						break;
					case DealStateFieldIndex.Name:
						this.OnNameChanged();
						break;
					default:
						break;
				}
			}
			return hasValueChanged;
		}

		/// <summary>Raises the changed events of all fields in this entity.</summary>
		protected override void FlagAllFieldsAsChanged()
		{
			this.OnDealStateIDChanged();
			this.OnDeletedChanged();
			this.OnNameChanged();
		}
		
		/// <summary>Creates the Fields object for this type. Used in constructor to initialize the fields member variable. </summary>
		/// <returns>New IEntityFields2 instance with no data loaded in it.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return PRIVEDEX.Engine.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(PRIVEDEX.Engine.EntityType.DealStateEntity);
		}

		/// <summary>Creates a new IEntityFactory2 instance.</summary>
		/// <returns>A newly created IEntityFactory2 instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return new PRIVEDEX.Engine.FactoryClasses.DealStateEntityFactory();
		}
		

		/// <summary>Passes the ActiveContext of this entity on to the internally created entity collections.</summary>
		protected override void AddInternalsToContext()
		{
			if(_deal!=null)
			{
				_deal.ActiveContext = this.ActiveContext;
			}
			if(_company!=null)
			{
				_company.ActiveContext = this.ActiveContext;
			}
			if(_stage!=null)
			{
				_stage.ActiveContext = this.ActiveContext;
			}
			if(_weighting!=null)
			{
				_weighting.ActiveContext = this.ActiveContext;
			}
		}
		

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_deal = null;
			_company = null;
			_stage = null;
			_weighting = null;
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();

			Hashtable fieldHashtable = null;

			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DealStateID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Deleted", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Name", fieldHashtable);

		}
		#endregion
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DealStateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			InitClassMembers();

			this.Fields = fields;
			this.IsNew = true;

			this.Validator = validator;

			OnInitialized();
		}

		#region Included Code

		#endregion

		#region Custom Entity code

		#endregion

		#region Required Code

		/// <summary>Creates a filter predicate on the field of the unique constraint UCName, using the original value of this entity.</summary>
		public IPredicateExpression ConstructFilterForUCName()
		{
			IPredicateExpression predicateToReturn = new PredicateExpression();
			predicateToReturn.Add(new FieldCompareValuePredicate(this.Fields[(int)DealStateFieldIndex.Name], null, ComparisonOperator.Equal));
			return predicateToReturn;
		}

		#endregion

		#region Custom Entity code

		#endregion

		#region Code for M:N relations
		#endregion

		#region Code for M:N relations (typed views)
		#endregion

		#region Included code

		#endregion

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PRIVEDEX.Engine.RelationClasses.DealStateRelations Relations
		{
			get	{ return new PRIVEDEX.Engine.RelationClasses.DealStateRelations(); }
		}

		/// <summary>The CustomProperties for this entity type</summary>
		public static Hashtable CustomProperties
		{
			get { return _customProperties; }
		}


		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Deal' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDeal
		{
			get { return new PrefetchPathElement2(new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.DealEntityFactory()), DealStateEntity.Relations.DealEntityUsingDealStateID, (int)PRIVEDEX.Engine.EntityType.DealStateEntity, (int)PRIVEDEX.Engine.EntityType.DealEntity, 0, null, null, null, null, "Deal", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Company' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = DealStateEntity.Relations.DealEntityUsingDealStateID;
				intermediateRelation.SetAliases(string.Empty, "Deal_");
				relations.Add(DealStateEntity.Relations.DealEntityUsingDealStateID, "DealState_", "Deal", JoinHint.None);
				relations.Add(DealEntity.Relations.CompanyEntityUsingCompanyID, "Deal", string.Empty, JoinHint.None);

				return new PrefetchPathElement2(new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.CompanyEntityFactory()), intermediateRelation, (int)PRIVEDEX.Engine.EntityType.DealStateEntity, (int)PRIVEDEX.Engine.EntityType.CompanyEntity, 0, null, null, relations, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); }
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Stage' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathStage
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = DealStateEntity.Relations.DealEntityUsingDealStateID;
				intermediateRelation.SetAliases(string.Empty, "Deal_");
				relations.Add(DealStateEntity.Relations.DealEntityUsingDealStateID, "DealState_", "Deal", JoinHint.None);
				relations.Add(DealEntity.Relations.StageEntityUsingStageID, "Deal", string.Empty, JoinHint.None);

				return new PrefetchPathElement2(new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.StageEntityFactory()), intermediateRelation, (int)PRIVEDEX.Engine.EntityType.DealStateEntity, (int)PRIVEDEX.Engine.EntityType.StageEntity, 0, null, null, relations, null, "Stage", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); }
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Weighting' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathWeighting
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = DealStateEntity.Relations.DealEntityUsingDealStateID;
				intermediateRelation.SetAliases(string.Empty, "Deal_");
				relations.Add(DealStateEntity.Relations.DealEntityUsingDealStateID, "DealState_", "Deal", JoinHint.None);
				relations.Add(DealEntity.Relations.WeightingEntityUsingWeightingID, "Deal", string.Empty, JoinHint.None);

				return new PrefetchPathElement2(new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.WeightingEntityFactory()), intermediateRelation, (int)PRIVEDEX.Engine.EntityType.DealStateEntity, (int)PRIVEDEX.Engine.EntityType.WeightingEntity, 0, null, null, relations, null, "Weighting", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); }
		}



		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Mark this property as Browsable(false), otherwise the VS Winforms DataSource databinding will use this property as well</remarks>
		#if !CF
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		#endif
		public virtual Hashtable CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Hashtable FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Mark this property as Browsable(false), otherwise the VS Winforms DataSource databinding will use this property as well</remarks>
		#if !CF
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		#endif
		public virtual Hashtable FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The DealStateID property of the Entity DealState<br/><br/></summary>
		public virtual System.Int32 DealStateID
		{ 
			get
			{
				object value = GetCurrentFieldValue((int)DealStateFieldIndex.DealStateID);
				if(value == null)
				{
					value = PRIVEDEX.Engine.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				return (System.Int32)value;
			}
			set { SetNewFieldValue((int)DealStateFieldIndex.DealStateID, value); }
		}

		/// <summary> The Deleted property of the Entity DealState<br/><br/></summary>
		public virtual System.Boolean Deleted
		{ 
			get
			{
				object value = GetCurrentFieldValue((int)DealStateFieldIndex.Deleted);
				if(value == null)
				{
					value = PRIVEDEX.Engine.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				return (System.Boolean)value;
			}
			set { SetNewFieldValue((int)DealStateFieldIndex.Deleted, value); }
		}

		/// <summary> The Name property of the Entity DealState<br/><br/></summary>
		public virtual System.String Name
		{ 
			get
			{
				object value = GetCurrentFieldValue((int)DealStateFieldIndex.Name);
				if(value == null)
				{
					value = PRIVEDEX.Engine.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)value;
			}
			set { SetNewFieldValue((int)DealStateFieldIndex.Name, value); }
		}

		/// <summary> Gets the related entities of type 'DealEntity' which have a n:1 relation to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DealEntity))]
		public virtual PRIVEDEX.Engine.HelperClasses.EntityCollection Deal
		{
			get
			{ 
				if(_deal==null)
				{
					_deal = new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.DealEntityFactory());
					_deal.SetContainingEntityInfo(this, "DealState");
				}
				return _deal;
			}
		}
		
		/// <summary> Gets the related entities of type 'CompanyEntity' which have a m:n relation to this entity (via an intermediate relation in a conjoint table).
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PRIVEDEX.Engine.EntityClasses.CompanyEntity))]
		public virtual PRIVEDEX.Engine.HelperClasses.EntityCollection Company
		{
			get
			{ 
				if(_company==null)
				{
					_company = new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.CompanyEntityFactory());
					_company.IsReadOnly = true;
				}
				return _company;
			}
		}
		
		/// <summary> Gets the related entities of type 'StageEntity' which have a m:n relation to this entity (via an intermediate relation in a conjoint table).
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PRIVEDEX.Engine.EntityClasses.StageEntity))]
		public virtual PRIVEDEX.Engine.HelperClasses.EntityCollection Stage
		{
			get
			{ 
				if(_stage==null)
				{
					_stage = new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.StageEntityFactory());
					_stage.IsReadOnly = true;
				}
				return _stage;
			}
		}
		
		/// <summary> Gets the related entities of type 'WeightingEntity' which have a m:n relation to this entity (via an intermediate relation in a conjoint table).
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PRIVEDEX.Engine.EntityClasses.WeightingEntity))]
		public virtual PRIVEDEX.Engine.HelperClasses.EntityCollection Weighting
		{
			get
			{ 
				if(_weighting==null)
				{
					_weighting = new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.WeightingEntityFactory());
					_weighting.IsReadOnly = true;
				}
				return _weighting;
			}
		}




		#region Custom Entity code

		#endregion

		#region Included Code
		#endregion

		#region LLBLGen Pro ORM code
		/// <summary>Gets the hierarchy type this entity is in. If this entity is not in a hierarchy, it will return InheritanceHierarchyType.None</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns true if this entity is a subtype, false otherwise</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets the actual value for the entity type enum for this entity</summary>
		#if !CF
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		#endif
		public override int LLBLGenProEntityTypeValue { get { return (int)PRIVEDEX.Engine.EntityType.DealStateEntity; } }

		#endregion
	}
}
