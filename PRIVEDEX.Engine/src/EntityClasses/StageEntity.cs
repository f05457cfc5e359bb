using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.RelationClasses;
using PRIVEDEX.Engine.HelperClasses;

namespace PRIVEDEX.Engine.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Stage'.<br/><br/></summary>
	[Serializable]
	public class StageEntity : EntityBase2, ISerializable
	{
		#region Class Constructors

		/// <summary> 
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.
		/// </summary>
		static StageEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public StageEntity():base("StageEntity")
		{
			InitClassEmpty(CreateValidator(), CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public StageEntity(IEntityFields2 fields):base("StageEntity")
		{
			InitClassEmpty(CreateValidator(), fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this StageEntity</param>
		public StageEntity(IValidator validator):base("StageEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="stageID">PK value for Stage which data should be fetched into this Stage object</param>
		public StageEntity(System.Int32 stageID):base("StageEntity")
		{
			InitClassEmpty(CreateValidator(), CreateFields());
			this.StageID = stageID;
		}

		/// <summary> CTor</summary>
		/// <param name="stageID">PK value for Stage which data should be fetched into this Stage object</param>
		/// <param name="validator">The custom validator object for this StageEntity</param>
		public StageEntity(System.Int32 stageID, IValidator validator):base("StageEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.StageID = stageID;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected StageEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this._Deal = (PRIVEDEX.Engine.HelperClasses.EntityCollection)info.GetValue("_Deal", typeof(PRIVEDEX.Engine.HelperClasses.EntityCollection));
			this._Company = (PRIVEDEX.Engine.HelperClasses.EntityCollection)info.GetValue("_Company", typeof(PRIVEDEX.Engine.HelperClasses.EntityCollection));
			this._DealState = (PRIVEDEX.Engine.HelperClasses.EntityCollection)info.GetValue("_DealState", typeof(PRIVEDEX.Engine.HelperClasses.EntityCollection));
			this._Weighting = (PRIVEDEX.Engine.HelperClasses.EntityCollection)info.GetValue("_Weighting", typeof(PRIVEDEX.Engine.HelperClasses.EntityCollection));
			
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}
		#endregion

		#region Custom Methods
		/// <summary> Sets the value of the field indicated by the passed in fieldindex/>. Overriden to handle [Set] actions and now handles nulls.</summary>
		/// <remarks>Use this method instead of Fields[fieldindex].CurrentValue = value due to the handling of the [Set] actions. For performance reasons
		/// this method doesn't call the AfterFieldValueChanged (which causes changed event notification and read-only behavior in generated entities) in all cases, 
		/// if you'll use it from different thread, the caller always has to call it after all updates on different threads are finished. If you want a field to be 
		/// updated for sure in all cases, update the entity field directly for the field you need. </remarks>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="fieldValue">New value of the field.</param>
		/// <returns>True if update was succesful, false otherwise (value unchanged, new value not valid, etc.)</returns>
		public override bool SetNewFieldValue(int fieldIndex, object fieldValue)
		{
			bool fieldHasChanged = base.SetNewFieldValue(fieldIndex, fieldValue, false);

			if(fieldHasChanged && Enum.IsDefined(typeof(StageFieldIndex), fieldIndex))
			{
				base.PostFieldValueSetAction(fieldHasChanged);
				switch((StageFieldIndex)fieldIndex)
				{
					case StageFieldIndex.StageID:
						OnStageIDChanged();
						break;

					case StageFieldIndex.Deleted:
						OnDeletedChanged();
						break;

					case StageFieldIndex.ExternalRef:
						OnExternalRefChanged();
						break;

					case StageFieldIndex.Name:
						OnNameChanged();
						break;

					case StageFieldIndex.SortIndex:
						OnSortIndexChanged();
						break;

					case StageFieldIndex.Note:
						OnNoteChanged();
						break;

					default:
						break;
				}
			}
			return fieldHasChanged;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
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
				case "DealState":
					this.DealState.IsReadOnly = false;
					this.DealState.Add((DealStateEntity)entity);
					this.DealState.IsReadOnly = true;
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

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// This method is recursive and will set the FKs which are available in the entity specified to the right field in this entity
		/// </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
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

		/// <summary>Unsets the related entity property which has the name specified. If it's a 1:1 or m:1 relation, the second parameter is ignored.
		/// Otherwise, the property is considered a 1:n relation collection property. If the entity specified (2nd parameter) is NULL, the entire collection is cleared, otherwise the
		/// specified entity is removed from the collection.
		/// </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string propertyName, bool signalRelatedEntityManyToOne)
		{
			switch(propertyName)
			{
				case "Deal":
					base.PerformRelatedEntityRemoval(this.Deal, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, propertyName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a collection of the related entities this entity depends on. This entity has none, so the collection is empty.</summary>
		/// <returns>An empty collection.</returns>
		public override IEntityCollection2 GetDependingRelatedEntities()
		{
			return new EntityCollection();
		}

		/// <summary>Gets a collection of the related entities which depend on this entity. The collection returned is empty.</summary>
		/// <returns>An empty collection.</returns>
		public override IEntityCollection2 GetDependentRelatedEntities()
		{
			return new EntityCollection();
		}

		/// <summary> Gets all member entity collections of this entity.</summary>
		/// <returns>ArrayList with the member entity collections.</returns>
		public override System.Collections.ArrayList GetMemberEntityCollections()
		{
			ArrayList toReturn = new ArrayList();
			toReturn.Add(this.Deal);
			return toReturn;
		}

#if !CF
		/// <summary>Add the member collections' SerializationInfo objects to the SerializationInfo object passed.</summary>
		/// <param name="info">SerializationInfo object to add the information to.</param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("_Deal", (object)this._Deal);
			info.AddValue("_Company", (object)this._Company);
			info.AddValue("_DealState", (object)this._DealState);
			info.AddValue("_Weighting", (object)this._Weighting);
			base.GetObjectData(info, context);
		}
#endif

		/// <summary> Constructs a IPredicateExpression which you can use to filter on UCs defined in the project for this entity</summary>
		public IPredicateExpression ConstructFilterForUCName()
		{
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(this.Fields[(int)StageFieldIndex.Name],null,ComparisonOperator.Equal));
			return filter;
		}
		
		/// <summary>Determines whether the original value of the field indicated by the enum value is NULL.</summary>
		/// <param name="enumValue">StageFieldIndex enum value.</param>
		/// <returns>True if the original value of the field mapped onto the enum value as NULL, false otherwise. </returns>
		public bool TestOriginalFieldValueForNull(StageFieldIndex enumValue)
		{
			return this.Fields[(int)enumValue].IsNull;
		}
		
		/// <summary>Determines whether the current value of the field indicated by the enum value is NULL. Utilized by prefetch path logic.</summary>
		/// <param name="enumValue">StageFieldIndex enum value.</param>
		/// <returns>True if the field mapped onto the enum value is NULL, false otherwise. </returns>
		public bool TestCurrentFieldValueForNull(StageFieldIndex enumValue)
		{
			return CheckIfCurrentFieldValueIsNull((int)enumValue);
		}

		/// <summary>Gets a predicate for a (NON) prefetch path based relation based on Deal</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDeal()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(DealFieldIndex.StageID), null, ComparisonOperator.Equal, this.StageID));
			return bucket;
		}


		/// <summary>Gets a predicate for a (NON) prefetch path based relation based on Company</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.Add(StageEntity.Relations.DealEntityUsingStageID, "Stage_.StageID=Deal_.StageID", "Deal_", JoinHint.None);
			bucket.Relations.Add(DealEntity.Relations.CompanyEntityUsingCompanyID, "Deal_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(StageFieldIndex.StageID), null, ComparisonOperator.Equal, this.StageID));
			return bucket;
		}

		/// <summary>Gets a predicate for a (NON) prefetch path based relation based on DealState</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDealState()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.Add(StageEntity.Relations.DealEntityUsingStageID, "Stage_.StageID=Deal_.StageID", "Deal_", JoinHint.None);
			bucket.Relations.Add(DealEntity.Relations.DealStateEntityUsingDealStateID, "Deal_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(StageFieldIndex.StageID), null, ComparisonOperator.Equal, this.StageID));
			return bucket;
		}

		/// <summary>Gets a predicate for a (NON) prefetch path based relation based on Weighting</summary>
		public virtual IRelationPredicateBucket GetRelationInfoWeighting()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.Add(StageEntity.Relations.DealEntityUsingStageID, "Stage_.StageID=Deal_.StageID", "Deal_", JoinHint.None);
			bucket.Relations.Add(DealEntity.Relations.WeightingEntityUsingWeightingID, "Deal_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(StageFieldIndex.StageID), null, ComparisonOperator.Equal, this.StageID));
			return bucket;
		}

		#endregion
		
		#region Included code
		#endregion

		#region Class Property Declarations
		/// <summary> Gets the Relations object to access all available relations of this entity.</summary>
		public static PRIVEDEX.Engine.RelationClasses.StageRelations Relations
		{
			get	{ return new PRIVEDEX.Engine.RelationClasses.StageRelations();}
		}
		
		/// <summary>Gets the Hashtable with custom properties. </summary>
		public static Hashtable CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DealEntity' for this entity.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public static IPrefetchPathElement2 PrefetchPathDeal
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(new DealEntityFactory()),
					StageEntity.Relations.DealEntityUsingStageID, 14, 5, 0, null, null, null, null, "Deal", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CompanyEntity' for this entity.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = StageEntity.Relations.DealEntityUsingStageID;
				intermediateRelation.SetAliases(string.Empty, "Deal_");
				relations.Add(StageEntity.Relations.DealEntityUsingStageID, "Stage_.StageID=Deal_.StageID", "Deal_", JoinHint.None);
				relations.Add(DealEntity.Relations.CompanyEntityUsingCompanyID, "Deal_", string.Empty, JoinHint.None);

				return new PrefetchPathElement2(new EntityCollection(new CompanyEntityFactory()),
					intermediateRelation, 14, 0, 0, null, null, relations, null, "Company", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DealStateEntity' for this entity.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public static IPrefetchPathElement2 PrefetchPathDealState
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = StageEntity.Relations.DealEntityUsingStageID;
				intermediateRelation.SetAliases(string.Empty, "Deal_");
				relations.Add(StageEntity.Relations.DealEntityUsingStageID, "Stage_.StageID=Deal_.StageID", "Deal_", JoinHint.None);
				relations.Add(DealEntity.Relations.DealStateEntityUsingDealStateID, "Deal_", string.Empty, JoinHint.None);

				return new PrefetchPathElement2(new EntityCollection(new DealStateEntityFactory()),
					intermediateRelation, 14, 7, 0, null, null, relations, null, "DealState", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WeightingEntity' for this entity.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public static IPrefetchPathElement2 PrefetchPathWeighting
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = StageEntity.Relations.DealEntityUsingStageID;
				intermediateRelation.SetAliases(string.Empty, "Deal_");
				relations.Add(StageEntity.Relations.DealEntityUsingStageID, "Stage_.StageID=Deal_.StageID", "Deal_", JoinHint.None);
				relations.Add(DealEntity.Relations.WeightingEntityUsingWeightingID, "Deal_", string.Empty, JoinHint.None);

				return new PrefetchPathElement2(new EntityCollection(new WeightingEntityFactory()),
					intermediateRelation, 14, 17, 0, null, null, relations, null, "Weighting", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary> Gets the Hashtable with custom properties of this entity type.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual Hashtable CustomPropertiesOfType { get { return StageEntity.CustomProperties;} }

		/// <summary> Gets the Hashtable with custom Field properties. </summary>
		public static Hashtable FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Gets the Hashtable with custom Field properties of this entity type.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual Hashtable FieldsCustomPropertiesOfType { get { return StageEntity.FieldsCustomProperties;} }

		/// <summary> The StageID property of the Entity Stage<br/><br/></summary>
		/// <remarks>Mapping: Stage.StageID</remarks>
		public virtual System.Int32 StageID
		{
			get
			{
				Object temp =	GetCurrentFieldValue((int)StageFieldIndex.StageID);
				if(temp == null)
				{
					return (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				return (System.Int32)temp;
			}
			set {	SetNewFieldValue((int)StageFieldIndex.StageID, value); }
		}

		/// <summary> The Deleted property of the Entity Stage<br/><br/></summary>
		/// <remarks>Mapping: Stage.Deleted</remarks>
		
		public virtual System.Boolean Deleted
		{
			get
			{
				Object temp =	GetCurrentFieldValue((int)StageFieldIndex.Deleted);
				if(temp == null)
				{
					return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				return (System.Boolean)temp;
			}
			set {	SetNewFieldValue((int)StageFieldIndex.Deleted, value); }
		}

		/// <summary> The ExternalRef property of the Entity Stage<br/><br/></summary>
		/// <remarks>Mapping: Stage.ExternalRef</remarks>
		
		public virtual System.String ExternalRef
		{
			get
			{
				Object temp =	GetCurrentFieldValue((int)StageFieldIndex.ExternalRef);
				if(temp == null)
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)temp;
			}
			set {	SetNewFieldValue((int)StageFieldIndex.ExternalRef, value); }
		}

		/// <summary> The Name property of the Entity Stage<br/><br/></summary>
		/// <remarks>Mapping: Stage.Name</remarks>
		
		public virtual System.String Name
		{
			get
			{
				Object temp =	GetCurrentFieldValue((int)StageFieldIndex.Name);
				if(temp == null)
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)temp;
			}
			set {	SetNewFieldValue((int)StageFieldIndex.Name, value); }
		}

		/// <summary> The SortIndex property of the Entity Stage<br/><br/></summary>
		/// <remarks>Mapping: Stage.SortIndex</remarks>
		
		public virtual System.Int32 SortIndex
		{
			get
			{
				Object temp =	GetCurrentFieldValue((int)StageFieldIndex.SortIndex);
				if(temp == null)
				{
					return (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				return (System.Int32)temp;
			}
			set {	SetNewFieldValue((int)StageFieldIndex.SortIndex, value); }
		}

		/// <summary> The Note property of the Entity Stage<br/><br/></summary>
		/// <remarks>Mapping: Stage.Note</remarks>
		
		public virtual System.String Note
		{
			get
			{
				Object temp =	GetCurrentFieldValue((int)StageFieldIndex.Note);
				if(temp == null)
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)temp;
			}
			set {	SetNewFieldValue((int)StageFieldIndex.Note, value); }
		}

		/// <summary> Represents the collection of related entities of type DealEntity</summary>
		[TypeContainedAttribute(typeof(DealEntity))]
		public virtual PRIVEDEX.Engine.HelperClasses.EntityCollection Deal
		{
			get
			{
				if(this._Deal==null)
				{
					this._Deal = new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.DealEntityFactory());
					this._Deal.SetContainingEntityInfo(this, "Stage");
				}
				return this._Deal;
			}
		}

		/// <summary> Represents the collection of related entities of type CompanyEntity</summary>
		[TypeContainedAttribute(typeof(CompanyEntity))]
		public virtual PRIVEDEX.Engine.HelperClasses.EntityCollection Company
		{
			get
			{
				if(this._Company==null)
				{
					this._Company = new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.CompanyEntityFactory());
					this._Company.IsReadOnly=true;
				}
				return this._Company;
			}
		}

		/// <summary> Represents the collection of related entities of type DealStateEntity</summary>
		[TypeContainedAttribute(typeof(DealStateEntity))]
		public virtual PRIVEDEX.Engine.HelperClasses.EntityCollection DealState
		{
			get
			{
				if(this._DealState==null)
				{
					this._DealState = new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.DealStateEntityFactory());
					this._DealState.IsReadOnly=true;
				}
				return this._DealState;
			}
		}

		/// <summary> Represents the collection of related entities of type WeightingEntity</summary>
		[TypeContainedAttribute(typeof(WeightingEntity))]
		public virtual PRIVEDEX.Engine.HelperClasses.EntityCollection Weighting
		{
			get
			{
				if(this._Weighting==null)
				{
					this._Weighting = new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.WeightingEntityFactory());
					this._Weighting.IsReadOnly=true;
				}
				return this._Weighting;
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets whether this entity is a subtype. </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary> Gets the entity type value of this entity.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return 14;}
		}
		#endregion
		
		#region Custom Property Hashtable Setup

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();
			Hashtable customProperties;
			customProperties = new Hashtable();
			_fieldsCustomProperties.Add("StageID", customProperties);
			customProperties = new Hashtable();
			_fieldsCustomProperties.Add("Deleted", customProperties);
			customProperties = new Hashtable();
			_fieldsCustomProperties.Add("ExternalRef", customProperties);
			customProperties = new Hashtable();
			_fieldsCustomProperties.Add("Name", customProperties);
			customProperties = new Hashtable();
			_fieldsCustomProperties.Add("SortIndex", customProperties);
			customProperties = new Hashtable();
			_fieldsCustomProperties.Add("Note", customProperties);
		}
		#endregion
		
		#region Included Code

		#endregion

		#region Class Member Declarations

		private PRIVEDEX.Engine.HelperClasses.EntityCollection _Deal;
		private PRIVEDEX.Engine.HelperClasses.EntityCollection _Company;
		private PRIVEDEX.Engine.HelperClasses.EntityCollection _DealState;
		private PRIVEDEX.Engine.HelperClasses.EntityCollection _Weighting;
		private static Hashtable _customProperties;
		private static Hashtable _fieldsCustomProperties;
		#endregion
		

		#region Custom Events
		/// <summary> Occurs when the StageID field has changed.</summary>
		public event System.EventHandler StageIDChanged;
			
		/// <summary> Occurs when the Deleted field has changed.</summary>
		public event System.EventHandler DeletedChanged;
			
		/// <summary> Occurs when the ExternalRef field has changed.</summary>
		public event System.EventHandler ExternalRefChanged;
			
		/// <summary> Occurs when the Name field has changed.</summary>
		public event System.EventHandler NameChanged;
			
		/// <summary> Occurs when the SortIndex field has changed.</summary>
		public event System.EventHandler SortIndexChanged;
			
		/// <summary> Occurs when the Note field has changed.</summary>
		public event System.EventHandler NoteChanged;
				

		/// <summary>Called when [stage ID changed].</summary>
		protected virtual void OnStageIDChanged()
		{
			if(StageIDChanged!=null)
			{
				StageIDChanged(this, new EventArgs());
			}
		}

		/// <summary>Called when [deleted changed].</summary>
		protected virtual void OnDeletedChanged()
		{
			if(DeletedChanged!=null)
			{
				DeletedChanged(this, new EventArgs());
			}
		}

		/// <summary>Called when [external ref changed].</summary>
		protected virtual void OnExternalRefChanged()
		{
			if(ExternalRefChanged!=null)
			{
				ExternalRefChanged(this, new EventArgs());
			}
		}

		/// <summary>Called when [name changed].</summary>
		protected virtual void OnNameChanged()
		{
			if(NameChanged!=null)
			{
				NameChanged(this, new EventArgs());
			}
		}

		/// <summary>Called when [sort index changed].</summary>
		protected virtual void OnSortIndexChanged()
		{
			if(SortIndexChanged!=null)
			{
				SortIndexChanged(this, new EventArgs());
			}
		}

		/// <summary>Called when [note changed].</summary>
		protected virtual void OnNoteChanged()
		{
			if(NoteChanged!=null)
			{
				NoteChanged(this, new EventArgs());
			}
		}
		
		/// <summary>Flags all fields as changed.</summary>
		protected override void FlagAllFieldsAsChanged()
		{
			OnStageIDChanged();
			OnDeletedChanged();
			OnExternalRefChanged();
			OnNameChanged();
			OnSortIndexChanged();
			OnNoteChanged();
		}
		#endregion

		#region Create fields

		/// <summary>Creates the Fields Object.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(global::PRIVEDEX.Engine.EntityType.StageEntity);
		}

		#endregion

		#region Create EntityFactory

		/// <summary>Creates the entity factory.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return new StageEntityFactory();
		}
		#endregion

		#region Add custom entity created code

		/// <summary> Appends internal members to the context if they are set</summary>
		protected override void AddInternalsToContext()
		{
			if(this._Deal!=null)
			{
				this._Deal.ActiveContext = base.ActiveContext;
			}
			if(this._Company!=null)
			{
				this._Company.ActiveContext = base.ActiveContext;
			}
			if(this._DealState!=null)
			{
				this._DealState.ActiveContext = base.ActiveContext;
			}
			if(this._Weighting!=null)
			{
				this._Weighting.ActiveContext = base.ActiveContext;
			}
		}
		#endregion
		
		#region Init methods

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			this._Deal= null;
			this._Company= null;
			this._DealState= null;
			this._Weighting= null;
		}
		#endregion

		#region Custom Methods (to be specified)
		
		#endregion

		#region Private Methods

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">The fields.</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			InitClassMembers();
			this.Fields = fields;
			this.IsNew=true;
			this.Validator = validator;
			OnInitialized();
		}
		

		#endregion


	}
}
