/*
 * Defines the core of the Deal entity: how an instance is built, how a field write spreads to its
 * related objects, and how the entity is serialized. Static PrefetchPath properties give a fetch
 * ready-made path elements for twelve related sets: three direct 1:n sets, five m:n sets reached
 * through CubeDealItemUser, DealItem or LogAction, and four n:1 references. Every field write
 * passes through SetNewFieldValue. When a foreign key changes, it first detaches the loaded
 * related entity and then raises the matching change event. SetRelatedEntity, UnsetRelatedEntity
 * and SetRelatedEntityProperty attach or detach a related entity by property name. GetObjectData
 * and the protected constructor must write and read the same twelve keys.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Reflection;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.RelationClasses;

namespace PRIVEDEX.Engine.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Deal'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class DealEntity : EntityBase2, ISerializable
	{
		#region Class Member Declarations
		/// <summary>
		/// Related-entity members. The eight collections start null and are created on first read
		/// by their matching properties. The four single references stay null until a related
		/// entity is attached through the SetupSync methods or restored by the deserialization
		/// constructor.
		/// </summary>
		private EntityCollection	_cubeDealItemUser;
		private EntityCollection	_dealItem;
		private EntityCollection	_logAction;
		private EntityCollection	_dealItemCollectionViaCubeDealItemUser;
		private EntityCollection	_companyCollectionViaCubeDealItemUser;
		private EntityCollection	_productCollectionViaCubeDealItemUser;
		/// <summary>
		/// Backs the Product property. It holds products reached through DealItem, not through
		/// CubeDealItemUser, so it can differ from _productCollectionViaCubeDealItemUser for the
		/// same deal.
		/// </summary>
		private EntityCollection	_productCollection;
		private EntityCollection	_logActionTypeCollectionViaLogAction;
		private CompanyEntity _company;
		private DealStateEntity _dealState;
		private StageEntity _stage;
		private WeightingEntity _weighting;

		/// <summary>
		/// Shared by every DealEntity instance and filled once by SetupCustomPropertyHashtables
		/// from the static constructor. An entry added to either table shows through
		/// CustomPropertiesOfType and FieldsCustomPropertiesOfType on all instances.
		/// </summary>
		private static Hashtable	_customProperties;
		private static Hashtable	_fieldsCustomProperties;

		#endregion
		
		#region Statics

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static RelationClasses.DealRelations Relations
		{
			// Builds a new DealRelations on every access, so nothing is cached here between calls.
			// Each prefetch path below therefore works with its own relation objects when it sets
			// aliases.
			get	{ return new RelationClasses.DealRelations(); }  
		}
		/// <summary> Hashtable for custom properties</summary>
		public static Hashtable CustomProperties { get { return _customProperties;}}
		/// <summary> Hashtable for custom properties of the fields of this entity</summary>
		public static Hashtable FieldsCustomProperties { get { return _fieldsCustomProperties;}}
		/// <summary> Creates a new PrefetchPathElement2 instance, which can be used by an actual path object to fetch the related CubeDealItemUser for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCubeDealItemUser
		{
			// A direct 1:n path pairs a fresh collection built by the child's factory with the
			// relation on the child's DealID, the entity type values of both ends, and a property
			// name. That name must match a case in SetRelatedEntityProperty, which is how fetched
			// rows reach the CubeDealItemUser collection.
			get { return new PrefetchPathElement2(new EntityCollection(new CubeDealItemUserEntityFactory()), (IEntityRelation)Relations.CubeDealItemUserEntityUsingDealID, (int)PRIVEDEX.Engine.EntityType.DealEntity, (int)PRIVEDEX.Engine.EntityType.CubeDealItemUserEntity, 0, null, null, null, null, "CubeDealItemUser", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary> Creates a new PrefetchPathElement2 instance, which can be used by an actual path object to fetch the related DealItem for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDealItem
		{
			get { return new PrefetchPathElement2(new EntityCollection(new DealItemEntityFactory()), (IEntityRelation)Relations.DealItemEntityUsingDealID, (int)PRIVEDEX.Engine.EntityType.DealEntity, (int)PRIVEDEX.Engine.EntityType.DealItemEntity, 0, null, null, null, null, "DealItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary> Creates a new PrefetchPathElement2 instance, which can be used by an actual path object to fetch the related LogAction for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathLogAction
		{
			get { return new PrefetchPathElement2(new EntityCollection(new LogActionEntityFactory()), (IEntityRelation)Relations.LogActionEntityUsingDealID, (int)PRIVEDEX.Engine.EntityType.DealEntity, (int)PRIVEDEX.Engine.EntityType.LogActionEntity, 0, null, null, null, null, "LogAction", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary> Creates a new PrefetchPathElement2 instance, which can be used by an actual path object to fetch the related DealItem for this entity using a relation of the type 'm:n'.</summary>
		public static IPrefetchPathElement2 PrefetchPathDealItemCollectionViaCubeDealItemUser
		{
			get
			{
				// An m:n path takes two hops. The relation is the 1:n from Deal to
				// CubeDealItemUser and gets the CubeDealItemUser_ alias on its end side. The
				// relations collection holds the full join Deal_ to CubeDealItemUser_ to DealItem,
				// where each hop starts at the alias the previous hop ended with, and the final
				// entity gets the empty alias.
				IRelationCollection relations = new RelationCollection();
				IEntityRelation relation = Relations.CubeDealItemUserEntityUsingDealID;
				relation.SetAliases(string.Empty, "CubeDealItemUser_");
				relations.Add(Relations.CubeDealItemUserEntityUsingDealID, "Deal_", "CubeDealItemUser_", JoinHint.None);
				relations.Add(CubeDealItemUserEntity.Relations.DealItemEntityUsingDealItemID, "CubeDealItemUser_", string.Empty, JoinHint.None);
				// The name DealItemCollectionViaCubeDealItemUser matches the read-only collection
				// that SetRelatedEntityProperty opens briefly to add each fetched DealItem.
				return new PrefetchPathElement2(new EntityCollection(new DealItemEntityFactory()), relation, (int)PRIVEDEX.Engine.EntityType.DealEntity, (int)PRIVEDEX.Engine.EntityType.DealItemEntity, 0, null, null, relations, null, "DealItemCollectionViaCubeDealItemUser", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
		/// <summary> Creates a new PrefetchPathElement2 instance, which can be used by an actual path object to fetch the related Company for this entity using a relation of the type 'm:n'.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompanyCollectionViaCubeDealItemUser
		{
			get
			{
				// Same two-hop shape as the path above, but the second hop follows
				// CubeDealItemUser.CompanyID, so the result holds companies linked to this deal's
				// CubeDealItemUser rows.
				IRelationCollection relations = new RelationCollection();
				IEntityRelation relation = Relations.CubeDealItemUserEntityUsingDealID;
				relation.SetAliases(string.Empty, "CubeDealItemUser_");
				relations.Add(Relations.CubeDealItemUserEntityUsingDealID, "Deal_", "CubeDealItemUser_", JoinHint.None);
				relations.Add(CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID, "CubeDealItemUser_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new EntityCollection(new CompanyEntityFactory()), relation, (int)PRIVEDEX.Engine.EntityType.DealEntity, (int)PRIVEDEX.Engine.EntityType.CompanyEntity, 0, null, null, relations, null, "CompanyCollectionViaCubeDealItemUser", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
		/// <summary> Creates a new PrefetchPathElement2 instance, which can be used by an actual path object to fetch the related Product for this entity using a relation of the type 'm:n'.</summary>
		public static IPrefetchPathElement2 PrefetchPathProductCollectionViaCubeDealItemUser
		{
			get
			{
				// Same two-hop shape, ending at Product through CubeDealItemUser.ProductID.
				IRelationCollection relations = new RelationCollection();
				IEntityRelation relation = Relations.CubeDealItemUserEntityUsingDealID;
				relation.SetAliases(string.Empty, "CubeDealItemUser_");
				relations.Add(Relations.CubeDealItemUserEntityUsingDealID, "Deal_", "CubeDealItemUser_", JoinHint.None);
				relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID, "CubeDealItemUser_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new EntityCollection(new ProductEntityFactory()), relation, (int)PRIVEDEX.Engine.EntityType.DealEntity, (int)PRIVEDEX.Engine.EntityType.ProductEntity, 0, null, null, relations, null, "ProductCollectionViaCubeDealItemUser", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
		/// <summary> Creates a new PrefetchPathElement2 instance, which can be used by an actual path object to fetch the related Product for this entity using a relation of the type 'm:n'.</summary>
		public static IPrefetchPathElement2 PrefetchPathProduct
		{
			get
			{
				// Unlike ProductCollectionViaCubeDealItemUser, this path reaches products through
				// DealItem under the alias DealItem_. Its rows are stored under the name Product,
				// which backs _productCollection.
				IRelationCollection relations = new RelationCollection();
				IEntityRelation relation = Relations.DealItemEntityUsingDealID;
				relation.SetAliases(string.Empty, "DealItem_");
				relations.Add(Relations.DealItemEntityUsingDealID, "Deal_", "DealItem_", JoinHint.None);
				relations.Add(DealItemEntity.Relations.ProductEntityUsingProductID, "DealItem_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new EntityCollection(new ProductEntityFactory()), relation, (int)PRIVEDEX.Engine.EntityType.DealEntity, (int)PRIVEDEX.Engine.EntityType.ProductEntity, 0, null, null, relations, null, "Product", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
		/// <summary> Creates a new PrefetchPathElement2 instance, which can be used by an actual path object to fetch the related LogActionType for this entity using a relation of the type 'm:n'.</summary>
		public static IPrefetchPathElement2 PrefetchPathLogActionTypeCollectionViaLogAction
		{
			get
			{
				// Two hops from Deal through LogAction (alias LogAction_) to LogActionType, so the
				// result lists the action types used by this deal's log entries.
				IRelationCollection relations = new RelationCollection();
				IEntityRelation relation = Relations.LogActionEntityUsingDealID;
				relation.SetAliases(string.Empty, "LogAction_");
				relations.Add(Relations.LogActionEntityUsingDealID, "Deal_", "LogAction_", JoinHint.None);
				relations.Add(LogActionEntity.Relations.LogActionTypeEntityUsingLogActionTypeID, "LogAction_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new EntityCollection(new LogActionTypeEntityFactory()), relation, (int)PRIVEDEX.Engine.EntityType.DealEntity, (int)PRIVEDEX.Engine.EntityType.LogActionTypeEntity, 0, null, null, relations, null, "LogActionTypeCollectionViaLogAction", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
		/// <summary> Creates a new PrefetchPathElement2 instance, which can be used by an actual path object to fetch the related Company for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			// An n:1 path uses the relation on the deal's own foreign key, here CompanyID, with
			// RelationType.ManyToOne. The fetched entity fills the single Company reference, not a
			// collection.
			get { return new PrefetchPathElement2(new EntityCollection(new CompanyEntityFactory()), (IEntityRelation)Relations.CompanyEntityUsingCompanyID, (int)PRIVEDEX.Engine.EntityType.DealEntity, (int)PRIVEDEX.Engine.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary> Creates a new PrefetchPathElement2 instance, which can be used by an actual path object to fetch the related DealState for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDealState
		{
			get { return new PrefetchPathElement2(new EntityCollection(new DealStateEntityFactory()), (IEntityRelation)Relations.DealStateEntityUsingDealStateID, (int)PRIVEDEX.Engine.EntityType.DealEntity, (int)PRIVEDEX.Engine.EntityType.DealStateEntity, 0, null, null, null, null, "DealState", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary> Creates a new PrefetchPathElement2 instance, which can be used by an actual path object to fetch the related Stage for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathStage
		{
			get { return new PrefetchPathElement2(new EntityCollection(new StageEntityFactory()), (IEntityRelation)Relations.StageEntityUsingStageID, (int)PRIVEDEX.Engine.EntityType.DealEntity, (int)PRIVEDEX.Engine.EntityType.StageEntity, 0, null, null, null, null, "Stage", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary> Creates a new PrefetchPathElement2 instance, which can be used by an actual path object to fetch the related Weighting for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathWeighting
		{
			get { return new PrefetchPathElement2(new EntityCollection(new WeightingEntityFactory()), (IEntityRelation)Relations.WeightingEntityUsingWeightingID, (int)PRIVEDEX.Engine.EntityType.DealEntity, (int)PRIVEDEX.Engine.EntityType.WeightingEntity, 0, null, null, null, null, "Weighting", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.BrowsableAttribute(false), XmlIgnoreAttribute()]
		public virtual Hashtable CustomPropertiesOfType
		{
			// Instance accessor for the static table, so every instance returns the same Hashtable
			// object.
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[System.ComponentModel.BrowsableAttribute(false), XmlIgnoreAttribute()]
		public virtual Hashtable FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		
		#endregion
		
		#region Constructors
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static DealEntity()
		{
			// A static constructor runs once, before the first instance is built or any static
			// member is used. If it throws, every later use of the type fails with
			// TypeInitializationException.
			SetupCustomPropertyHashtables();
		}
 
		/// <summary> CTor</summary>
		public DealEntity():base("DealEntity")
		{
			// Every constructor goes through InitClassEmpty, which marks the entity new. Here the
			// validator and the field set both come from this class's own factory methods.
			InitClassEmpty(CreateValidator(), CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DealEntity(IEntityFields2 fields):base("DealEntity")
		{
			// Takes the supplied field set as it is instead of building one. Its layout must
			// therefore be the Deal layout that DealFieldIndex indexes into, or the property
			// getters read the wrong slots.
			InitClassEmpty(CreateValidator(), fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">Validator object which will be used for validating this entity.</param>
		public DealEntity(IValidator validator):base("DealEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		/// <summary> CTor</summary>
		/// <param name="dealID">PK value for Deal which data should be fetched into this Deal object</param>
		public DealEntity(System.Int32 dealID):base("DealEntity")
		{
			InitClassEmpty(CreateValidator(), CreateFields());
			// Runs after InitClassEmpty because the field set must exist before a value can be
			// written. The key goes through SetNewFieldValue like any later write and raises
			// DealIDChanged, though no handler can be attached yet. The entity stays IsNew and
			// nothing is fetched here.
			this.DealID = dealID;
		}
		/// <summary> CTor</summary>
		/// <param name="dealID">PK value for Deal which data should be fetched into this Deal object</param>
		/// <param name="validator">The custom validator object for this DealEntity</param>
		public DealEntity(System.Int32 dealID, IValidator validator):base("DealEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.DealID = dealID;
		}
		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DealEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// get collection objects.
			_cubeDealItemUser = (EntityCollection)info.GetValue("_cubeDealItemUser", typeof(EntityCollection));
			// Each key read here must match a key written in GetObjectData.
			// SerializationInfo.GetValue throws SerializationException for a name it does not
			// hold, so renaming a key on one side only breaks deserialization.
			_dealItem = (EntityCollection)info.GetValue("_dealItem", typeof(EntityCollection));
			_logAction = (EntityCollection)info.GetValue("_logAction", typeof(EntityCollection));
			_dealItemCollectionViaCubeDealItemUser = (EntityCollection)info.GetValue("_dealItemCollectionViaCubeDealItemUser", typeof(EntityCollection));
			_companyCollectionViaCubeDealItemUser = (EntityCollection)info.GetValue("_companyCollectionViaCubeDealItemUser", typeof(EntityCollection));
			_productCollectionViaCubeDealItemUser = (EntityCollection)info.GetValue("_productCollectionViaCubeDealItemUser", typeof(EntityCollection));
			_productCollection = (EntityCollection)info.GetValue("_productCollection", typeof(EntityCollection));
			_logActionTypeCollectionViaLogAction = (EntityCollection)info.GetValue("_logActionTypeCollectionViaLogAction", typeof(EntityCollection));
			_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
			if(_company!=null)
			{
				// Event subscriptions are not serialized, so each restored related entity gets its
				// AfterSave handler attached again. A reference that comes back null gets none.
				_company.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_dealState = (DealStateEntity)info.GetValue("_dealState", typeof(DealStateEntity));
			if(_dealState!=null)
			{
				_dealState.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_stage = (StageEntity)info.GetValue("_stage", typeof(StageEntity));
			if(_stage!=null)
			{
				_stage.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_weighting = (WeightingEntity)info.GetValue("_weighting", typeof(WeightingEntity));
			if(_weighting!=null)
			{
				_weighting.AfterSave+=new EventHandler(OnEntityAfterSave);
			}

			// Runs last, after every member has been restored, and uses the shared field info
			// provider.
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}
		#endregion

		/// <summary>Sets the value of a new field using the field data provided by the caller.</summary>
		/// <returns>True if the set succeeds, otherwise false.</returns>
		public override bool SetNewFieldValue(int fieldIndex, object valueToSet)
		{
			// Writes through the base first. The rest runs only when the base returns true and the
			// index is a defined DealFieldIndex value, so an undefined index never detaches
			// anything and never raises an event.
			bool dirty = base.SetNewFieldValue(fieldIndex, valueToSet, false);

			if(dirty && Enum.IsDefined(typeof(DealFieldIndex), fieldIndex))
			{
				// First pass: a changed foreign key no longer matches the loaded related entity,
				// so that entity is detached and told to drop this deal (true). The key is not
				// reset (false) because it holds the value just written. Example: with Company
				// loaded and CompanyID 3, writing 7 clears Company and leaves CompanyID at 7.
				switch((DealFieldIndex)fieldIndex)
				{
					case DealFieldIndex.DealStateID:
						DesetupSyncDealState(true, false);
						break;
					case DealFieldIndex.CompanyID:
						DesetupSyncCompany(true, false);
						break;
					case DealFieldIndex.StageID:
						DesetupSyncStage(true, false);
						break;
					case DealFieldIndex.WeightingID:
						DesetupSyncWeighting(true, false);
						break;
					default: break;
				}
				// Runs after the detach and before the events, so a CompanyIDChanged handler
				// already sees Company as null.
				this.PostFieldValueSetAction(dirty);
				// Second pass raises exactly one change event, chosen by the index just written.
				// Fields with no case raise nothing.
				switch((DealFieldIndex)fieldIndex)
				{
					case DealFieldIndex.DealID:
						OnDealIDChanged();
						break;
					case DealFieldIndex.Deleted:
						OnDeletedChanged();
						break;
					case DealFieldIndex.ExternalRef:
						OnExternalRefChanged();
						break;
					case DealFieldIndex.DealStateID:
						OnDealStateIDChanged();
						break;
					case DealFieldIndex.CompanyID:
						OnCompanyIDChanged();
						break;
					case DealFieldIndex.StageID:
						OnStageIDChanged();
						break;
					case DealFieldIndex.WeightingID:
						OnWeightingIDChanged();
						break;
					case DealFieldIndex.Name:
						OnNameChanged();
						break;
					case DealFieldIndex.DealDate:
						OnDealDateChanged();
						break;
					case DealFieldIndex.DealMonth:
						OnDealMonthChanged();
						break;
					case DealFieldIndex.DealSaleValue:
						OnDealSaleValueChanged();
						break;
					case DealFieldIndex.DealCostValue:
						OnDealCostValueChanged();
						break;
					case DealFieldIndex.DealProfitValue:
						OnDealProfitValueChanged();
						break;
					case DealFieldIndex.Margin:
						OnMarginChanged();
						break;
					case DealFieldIndex.WeightedSaleValue:
						OnWeightedSaleValueChanged();
						break;
					case DealFieldIndex.WeightedCostValue:
						OnWeightedCostValueChanged();
						break;
					case DealFieldIndex.WeightedProfitValue:
						OnWeightedProfitValueChanged();
						break;
					case DealFieldIndex.LastChanged:
						OnLastChangedChanged();
						break;
					case DealFieldIndex.CubeRecalcRequired:
						OnCubeRecalcRequiredChanged();
						break;
					case DealFieldIndex.Note:
						OnNoteChanged();
						break;
					case DealFieldIndex.LostNote:
						OnLostNoteChanged();
						break;
					case DealFieldIndex.Expansionfield:
						OnExpansionfieldChanged();
						break;
					default:
						break;
				}
			}
			// The property setters call this method and discard the result.
			return dirty;
		}
		/// <summary>Sets the value for the property which exposes the related entity, mapped over the field specified in fieldName. </summary>
		/// <remarks>This method should only be called by methods which are constructed to set directly a related entity property, not by code which intends to set the referencing foreign key field, which will be updated by the method itself. Any other use leads to unsynchronized entity objects.</remarks>
		/// <param name="fieldName">Name of the field which identifies the relation to use, e.g. EmployeeEntity.PropertyName.</param>
		/// <param name="relatedEntity">Entity to set as an related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string fieldName, IEntityCore relatedEntity)
		{
			// Dispatches by property name. Single references go through their property setters,
			// the 1:n collections take a plain Add, and an unknown name is ignored. A
			// relatedEntity of the wrong type throws InvalidCastException at the cast.
			switch(fieldName)
			{
				case "Company":
					this.Company = (CompanyEntity)relatedEntity;
					break;
				case "DealState":
					this.DealState = (DealStateEntity)relatedEntity;
					break;
				case "Stage":
					this.Stage = (StageEntity)relatedEntity;
					break;
				case "Weighting":
					this.Weighting = (WeightingEntity)relatedEntity;
					break;
				case "CubeDealItemUser":
					this.CubeDealItemUser.Add((CubeDealItemUserEntity)relatedEntity);
					break;
				case "DealItem":
					this.DealItem.Add((DealItemEntity)relatedEntity);
					break;
				case "LogAction":
					this.LogAction.Add((LogActionEntity)relatedEntity);
					break;
				case "DealItemCollectionViaCubeDealItemUser":
					// The m:n collections are read-only to callers, so the flag is lifted only for
					// this Add and then set again.
					this.DealItemCollectionViaCubeDealItemUser.IsReadOnly=false;
					this.DealItemCollectionViaCubeDealItemUser.Add((DealItemEntity)relatedEntity);
					this.DealItemCollectionViaCubeDealItemUser.IsReadOnly=true;
					break;
				case "CompanyCollectionViaCubeDealItemUser":
					this.CompanyCollectionViaCubeDealItemUser.IsReadOnly=false;
					this.CompanyCollectionViaCubeDealItemUser.Add((CompanyEntity)relatedEntity);
					this.CompanyCollectionViaCubeDealItemUser.IsReadOnly=true;
					break;
				case "ProductCollectionViaCubeDealItemUser":
					this.ProductCollectionViaCubeDealItemUser.IsReadOnly=false;
					this.ProductCollectionViaCubeDealItemUser.Add((ProductEntity)relatedEntity);
					this.ProductCollectionViaCubeDealItemUser.IsReadOnly=true;
					break;
				case "Product":
					this.Product.IsReadOnly=false;
					this.Product.Add((ProductEntity)relatedEntity);
					this.Product.IsReadOnly=true;
					break;
				case "LogActionTypeCollectionViaLogAction":
					this.LogActionTypeCollectionViaLogAction.IsReadOnly=false;
					this.LogActionTypeCollectionViaLogAction.Add((LogActionTypeEntity)relatedEntity);
					this.LogActionTypeCollectionViaLogAction.IsReadOnly=true;
					break;
				default:
					break;
			}
		}

		/// <summary>Sets the internal member for the referenced entity and nulls the field or property which is mapped onto the referenced entity's field.</summary>
		/// <remarks>Don't use. Used by AddToCollectionMethods and Set-methods (properties)</remarks>
		/// <param name="relatedEntity"></param>
		/// <param name="propertyName"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string propertyName)
		{
			// An n:1 name replaces the current reference through its SetupSync method, which
			// detaches the old entity first. A 1:n name adds the entity to its collection. The m:n
			// names have no case here and are ignored. OnRelatedEntitySet runs only after the
			// member has been updated.
			switch(propertyName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					OnRelatedEntitySet(relatedEntity, propertyName);
					break;
				case "DealState":
					SetupSyncDealState(relatedEntity);
					OnRelatedEntitySet(relatedEntity, propertyName);
					break;
				case "Stage":
					SetupSyncStage(relatedEntity);
					OnRelatedEntitySet(relatedEntity, propertyName);
					break;
				case "Weighting":
					SetupSyncWeighting(relatedEntity);
					OnRelatedEntitySet(relatedEntity, propertyName);
					break;
				case "CubeDealItemUser":
					this.CubeDealItemUser.Add((CubeDealItemUserEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, propertyName);
					break;
				case "DealItem":
					this.DealItem.Add((DealItemEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, propertyName);
					break;
				case "LogAction":
					this.LogAction.Add((LogActionEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, propertyName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the internal member for the referenced entity and nulls the field or property which is mapped onto the referenced entity's field.</summary>
		/// <remarks>Don't use. Used by RemoveFromCollectionMethods and Set-methods (properties)</remarks>
		/// <param name="relatedEntity"></param>
		/// <param name="propertyName"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string propertyName, bool signalRelatedEntityManyToOne)
		{
			// A single reference is detached with signalRelatedEntity false, because the other
			// side started the unset, and resetFKFields true, so the foreign key stops pointing at
			// the removed entity. For the 1:n collections, the flag passed in decides whether the
			// removed entity is signalled.
			switch(propertyName)
			{
				case "Company":
					DesetupSyncCompany(false, true);
					OnRelatedEntityUnset(relatedEntity, propertyName);
					break;
				case "DealState":
					DesetupSyncDealState(false, true);
					OnRelatedEntityUnset(relatedEntity, propertyName);
					break;
				case "Stage":
					DesetupSyncStage(false, true);
					OnRelatedEntityUnset(relatedEntity, propertyName);
					break;
				case "Weighting":
					DesetupSyncWeighting(false, true);
					OnRelatedEntityUnset(relatedEntity, propertyName);
					break;
				case "CubeDealItemUser":
					base.PerformRelatedEntityRemoval(this.CubeDealItemUser, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, propertyName);
					break;
				case "DealItem":
					base.PerformRelatedEntityRemoval(this.DealItem, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, propertyName);
					break;
				case "LogAction":
					base.PerformRelatedEntityRemoval(this.LogAction, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, propertyName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection with the related entities which depend on this entity.</summary>
		/// <returns>Collection with related entities</returns>
		public override IEntityCollection2 GetDependingRelatedEntities()
		{
			// Always returns a new, empty collection, so no related entity is reported as
			// depending on a deal.
			return new EntityCollection();
		}

		/// <summary>Gets a collection with the related entities this entity depends on.</summary>
		/// <returns>Collection with related entities</returns>
		public override IEntityCollection2 GetDependentRelatedEntities()
		{
			// Lists the loaded n:1 entities, whose primary keys the deal's foreign keys point at,
			// in the order Company, DealState, Stage, Weighting. References that are not loaded
			// are skipped, so a deal with nothing attached yields an empty collection.
			IEntityCollection2 collectionToReturn = new EntityCollection();
			if(_company!=null)
			{
				collectionToReturn.Add(_company);
			}
			if(_dealState!=null)
			{
				collectionToReturn.Add(_dealState);
			}
			if(_stage!=null)
			{
				collectionToReturn.Add(_stage);
			}
			if(_weighting!=null)
			{
				collectionToReturn.Add(_weighting);
			}
			return collectionToReturn;
		}
		
		/// <summary>Gets a list containing all ILLBLGenProEntityCollection objects, only containing entities related to this object (1:n)</summary>
		/// <returns>ArrayList instance</returns>
		public override ArrayList GetMemberEntityCollections()
		{
			// Reading these properties creates any missing 1:n collection, so after this call
			// those three members are never null. The m:n collections are not listed.
			ArrayList toReturn = new ArrayList();
			toReturn.Add(CubeDealItemUser);
			toReturn.Add(DealItem);
			toReturn.Add(LogAction);
			return toReturn;
		}

		/// <summary> ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Writes the members themselves, not the properties, so a collection that was never
			// read is stored as null and comes back null. The keys must stay identical to those
			// read in the deserialization constructor.
			info.AddValue("_cubeDealItemUser", _cubeDealItemUser);
			info.AddValue("_dealItem", _dealItem);
			info.AddValue("_logAction", _logAction);
			info.AddValue("_dealItemCollectionViaCubeDealItemUser", _dealItemCollectionViaCubeDealItemUser);
			info.AddValue("_companyCollectionViaCubeDealItemUser", _companyCollectionViaCubeDealItemUser);
			info.AddValue("_productCollectionViaCubeDealItemUser", _productCollectionViaCubeDealItemUser);
			info.AddValue("_productCollection", _productCollection);
			info.AddValue("_logActionTypeCollectionViaLogAction", _logActionTypeCollectionViaLogAction);
			info.AddValue("_company", _company);
			info.AddValue("_dealState", _dealState);
			info.AddValue("_stage", _stage);
			info.AddValue("_weighting", _weighting);
			// The base data is added after this class's members, into the same SerializationInfo.
			base.GetObjectData(info, context);
		}
		
		#region Custom Entity code

		#endregion
		
		#region Included Code

		#endregion
	}
}
