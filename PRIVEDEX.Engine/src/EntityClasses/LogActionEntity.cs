/*
 * Holds one audit record of a change to a deal as an LLBLGen Pro entity. Its values live in a
 * fields object made by a factory, and the typed properties read and write those fields by index.
 * Every write goes through SetNewFieldValue. When a value really changes, that method first drops
 * the cached Deal or LogActionType if its foreign key was the field edited, then raises that
 * field's changed event. The two related entities sit in _Deal and _LogActionType and are linked
 * and unlinked only through the SetupSync and DesetupSync pairs. GetObjectData writes them under
 * fixed keys and the deserialization constructor reads them back. The custom-property tables are
 * static, built once, and shared by every instance.
 */
namespace PRIVEDEX.Engine.EntityClasses
{
	using System;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.Collections;
	using System.Data;
	using System.Data.SqlTypes;
	using System.Runtime.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	
	using PRIVEDEX.Engine.HelperClasses;
	using PRIVEDEX.Engine.FactoryClasses;
	using PRIVEDEX.Engine;
	using PRIVEDEX.Engine.RelationClasses;
		/// <summary>Entity class which represents the entity 'LogAction'.<br/><br/></summary>
		[Serializable]
	public class LogActionEntity : EntityBase2, ISerializable
	{
		/// <summary>
		/// Cached related deal, or null when none is loaded. It is assigned only in SetupSyncDeal
		/// and cleared in DesetupSyncDeal. GetDependentRelatedEntities, AddInternalsToContext and
		/// GetObjectData read it as is, so it must never be set directly.
		/// </summary>
		private DealEntity _Deal;
		/// <summary>
		/// Cached related action type, or null. While it is set, this entity is subscribed to its
		/// NameChanged event. DesetupSyncLogActionType removes that subscription before clearing
		/// the field, so the field and the subscription always change together.
		/// </summary>
		private LogActionTypeEntity _LogActionType;
		/// <summary>
		/// Type-wide custom properties shared by all instances. SetupCustomPropertyHashtables
		/// creates it empty and nothing in this class adds to it. CustomProperties and
		/// CustomPropertiesOfType hand out this same instance.
		/// </summary>
		private static Hashtable	_customProperties;
		/// <summary>
		/// Maps each of the 32 field names to its own, initially empty, Hashtable of name-value
		/// pairs. It is shared by all instances and filled once by SetupCustomPropertyHashtables.
		/// </summary>
		private static Hashtable	_fieldsCustomProperties;

		/// <summary>Event which is raised when LogActionID changes value.</summary>
		public event EventHandler LogActionIDChanged;
		/// <summary>Event which is raised when Deleted changes value.</summary>
		public event EventHandler DeletedChanged;
		/// <summary>Event which is raised when DealID changes value.</summary>
		public event EventHandler DealIDChanged;
		/// <summary>Event which is raised when LogActionTypeID changes value.</summary>
		public event EventHandler LogActionTypeIDChanged;
		/// <summary>Event which is raised when ActionDate changes value.</summary>
		public event EventHandler ActionDateChanged;
		/// <summary>Event which is raised when ActionDetails changes value.</summary>
		public event EventHandler ActionDetailsChanged;
		/// <summary>Event which is raised when BeforeStage changes value.</summary>
		public event EventHandler BeforeStageChanged;
		/// <summary>Event which is raised when BeforeSaleValue changes value.</summary>
		public event EventHandler BeforeSaleValueChanged;
		/// <summary>Event which is raised when BeforeCostValue changes value.</summary>
		public event EventHandler BeforeCostValueChanged;
		/// <summary>Event which is raised when BeforeMargin changes value.</summary>
		public event EventHandler BeforeMarginChanged;
		/// <summary>Event which is raised when BeforeProfitValue changes value.</summary>
		public event EventHandler BeforeProfitValueChanged;
		/// <summary>Event which is raised when BeforeDealDate changes value.</summary>
		public event EventHandler BeforeDealDateChanged;
		/// <summary>Event which is raised when BeforeWeighting changes value.</summary>
		public event EventHandler BeforeWeightingChanged;
		/// <summary>Event which is raised when BeforeWeightedSaleValue changes value.</summary>
		public event EventHandler BeforeWeightedSaleValueChanged;
		/// <summary>Event which is raised when BeforeWeightedCostValue changes value.</summary>
		public event EventHandler BeforeWeightedCostValueChanged;
		/// <summary>Event which is raised when BeforeWeightedProfitValue changes value.</summary>
		public event EventHandler BeforeWeightedProfitValueChanged;
		/// <summary>Event which is raised when AfterStage changes value.</summary>
		public event EventHandler AfterStageChanged;
		/// <summary>Event which is raised when AfterSaleValue changes value.</summary>
		public event EventHandler AfterSaleValueChanged;
		/// <summary>Event which is raised when AfterCostValue changes value.</summary>
		public event EventHandler AfterCostValueChanged;
		/// <summary>Event which is raised when AfterMargin changes value.</summary>
		public event EventHandler AfterMarginChanged;
		/// <summary>Event which is raised when AfterProfitValue changes value.</summary>
		public event EventHandler AfterProfitValueChanged;
		/// <summary>Event which is raised when AfterDealDate changes value.</summary>
		public event EventHandler AfterDealDateChanged;
		/// <summary>Event which is raised when AfterWeighting changes value.</summary>
		public event EventHandler AfterWeightingChanged;
		/// <summary>Event which is raised when AfterWeightedSaleValue changes value.</summary>
		public event EventHandler AfterWeightedSaleValueChanged;
		/// <summary>Event which is raised when AfterWeightedCostValue changes value.</summary>
		public event EventHandler AfterWeightedCostValueChanged;
		/// <summary>Event which is raised when AfterWeightedProfitValue changes value.</summary>
		public event EventHandler AfterWeightedProfitValueChanged;
		/// <summary>Event which is raised when IsSaleValueIncreased changes value.</summary>
		public event EventHandler IsSaleValueIncreasedChanged;
		/// <summary>Event which is raised when IsSaleValueDecreased changes value.</summary>
		public event EventHandler IsSaleValueDecreasedChanged;
		/// <summary>Event which is raised when IsMarginIncreased changes value.</summary>
		public event EventHandler IsMarginIncreasedChanged;
		/// <summary>Event which is raised when IsMarginDecreased changes value.</summary>
		public event EventHandler IsMarginDecreasedChanged;
		/// <summary>Event which is raised when IsProfitValueIncreased changes value.</summary>
		public event EventHandler IsProfitValueIncreasedChanged;
		/// <summary>Event which is raised when IsProfitValueDecreased changes value.</summary>
		public event EventHandler IsProfitValueDecreasedChanged;
		/// <summary>Event which is raised when LogActionType_Name changes value.</summary>
		public event EventHandler LogActionType_NameChanged;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is magically constructed</summary>
		static LogActionEntity()
		{
			// The runtime runs a static constructor once, before the first instance is made or any
			// static member is read. So CustomProperties and FieldsCustomProperties are never null
			// when read.
			SetupCustomPropertyHashtables();
		}
		

		/// <summary> CTor</summary>
		public LogActionEntity():base("LogActionEntity")
		{
			// Gets its fields from CreateFields and its validator from CreateValidator.
			// InitClassEmpty then marks the entity as new, so a save would insert a row rather
			// than update one.
			InitClassEmpty(CreateValidator(), CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for Deep Cloning operations</remarks>
		public LogActionEntity(IEntityFields2 fields):base("LogActionEntity")
		{
			// Uses the given fields object as this entity's fields instead of making fresh ones.
			// The entity is still flagged IsNew by InitClassEmpty, whatever state the fields
			// carry.
			InitClassEmpty(CreateValidator(), fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this LogActionEntity</param>
		public LogActionEntity(IValidator validator):base("LogActionEntity")
		{
			// Same as the default constructor, but the caller's validator replaces the one
			// CreateValidator would supply.
			InitClassEmpty(validator, CreateFields());
		}
				

		/// <summary> CTor</summary>
		/// <param name="logActionID">PK value for LogAction which data should be fetched into this LogAction object</param>
		public LogActionEntity(System.Int32 logActionID):base("LogActionEntity")
		{
			// InitClassEmpty must run first: it assigns Fields, and a key stored before that would
			// sit in no fields object.
			InitClassEmpty(CreateValidator(), CreateFields());
			// Stores the key through the property, so SetNewFieldValue runs and LogActionIDChanged
			// fires if the value differs from the empty field. Nothing here reads from the
			// database, and the entity stays flagged as new.
			this.LogActionID = logActionID;
		}

		/// <summary> CTor</summary>
		/// <param name="logActionID">PK value for LogAction which data should be fetched into this LogAction object</param>
		/// <param name="validator">The custom validator object for this LogActionEntity</param>
		public LogActionEntity(System.Int32 logActionID, IValidator validator):base("LogActionEntity")
		{
			// Same order as the key-only constructor: fields and the caller's validator are set up
			// before the key is written.
			InitClassEmpty(validator, CreateFields());
			// The key goes through SetNewFieldValue like any other write; no related entity is
			// touched because only DealID and LogActionTypeID drop a relation.
			this.LogActionID = logActionID;
		}
		
		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected LogActionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The key "_deal" must match the name GetObjectData writes; a mismatch makes GetValue
			// throw during deserialization. The field is set directly here, bypassing
			// SetupSyncDeal.
			_Deal = (DealEntity)info.GetValue("_deal", typeof(DealEntity));
			if(_Deal!=null)
			{
				// Only the AfterSave hookup is restored here, so a save of the restored deal calls
				// back into the base OnEntityAfterSave handler of this entity.
				_Deal.AfterSave+=new EventHandler(base.OnEntityAfterSave);
			}
			// Reads the key "_logActionType", paired with the same key in GetObjectData. As with
			// the deal, a null stored value leaves the field null and skips the hookup.
			_LogActionType = (LogActionTypeEntity)info.GetValue("_logActionType", typeof(LogActionTypeEntity));
			if(_LogActionType!=null)
			{
				// Hooks the restored action type's AfterSave to the base handler, mirroring the
				// deal.
				_LogActionType.AfterSave+=new EventHandler(base.OnEntityAfterSave);
			}
			// Runs only after both related entities are restored, handing the base the field
			// information from FieldInfoProviderSingleton to finish rebuilding its own state.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Performs the logic which sets a field to a new value</summary>
		/// <param name="fieldIndex">Index of the field to set</param>
		/// <param name="setToValue">Value to set to</param>
		/// <returns>Returns true if the value changed, false otherwise.</returns>
		/// <remarks>Calls into OnSetValue/OnSetValueExtended after the value has been changed, so overriders of OnSetValue/
		/// OnSetValueExtended have the old and new FK in place when the calls are executed.</remarks>
		public override bool SetNewFieldValue(int fieldIndex, object setToValue)
		{
			// The false argument keeps the base from running its post-set step itself. That step
			// is called further down, once a stale relation has been dropped. The result is true
			// only when the stored value actually differs.
			bool fieldValueChanged = base.SetNewFieldValue(fieldIndex, setToValue, false);
			// Nothing more happens for an unchanged value or for an index that is not a
			// LogActionFieldIndex member. Writing 7 to a DealID already holding 7 therefore raises
			// no event and keeps the loaded Deal.
			if(fieldValueChanged && Enum.IsDefined(typeof(LogActionFieldIndex), fieldIndex))
			{
			switch((LogActionFieldIndex)fieldIndex)
			{
				// A new foreign key means the cached Deal no longer matches it. The deal is
				// dropped with signalRelatedEntity true, so it is told, and resetFKFields false,
				// so the key just written is not cleared again.
				case LogActionFieldIndex.DealID:
					DesetupSyncDeal(true, false);
					break;
				// Same rule for the action type: the new LogActionTypeID is kept, the old type
				// entity is told, and its NameChanged subscription is removed by
				// DesetupSyncLogActionType.
				case LogActionFieldIndex.LogActionTypeID:
					DesetupSyncLogActionType(true, false);
					break;
				default:
					break;
			}
				// Runs after a stale relation is dropped but before any changed event. Handlers of
				// the events below therefore see the entity with both the new value and the
				// relation state already updated.
				base.PostFieldValueSetAction(fieldValueChanged);
			// Raises the one event that matches the field. For example, DealID 5 becomes 7 with a
			// Deal loaded: _Deal is cleared, the post-set step runs, then DealIDChanged fires.
			// LogActionType_NameChanged is not in this switch; it is raised only from the related
			// type's NameChanged.
			switch((LogActionFieldIndex)fieldIndex)
			{
				case LogActionFieldIndex.LogActionID:
					OnLogActionIDChanged();
					break;
				case LogActionFieldIndex.Deleted:
					OnDeletedChanged();
					break;
				case LogActionFieldIndex.DealID:
					OnDealIDChanged();
					break;
				case LogActionFieldIndex.LogActionTypeID:
					OnLogActionTypeIDChanged();
					break;
				case LogActionFieldIndex.ActionDate:
					OnActionDateChanged();
					break;
				case LogActionFieldIndex.ActionDetails:
					OnActionDetailsChanged();
					break;
				case LogActionFieldIndex.BeforeStage:
					OnBeforeStageChanged();
					break;
				case LogActionFieldIndex.BeforeSaleValue:
					OnBeforeSaleValueChanged();
					break;
				case LogActionFieldIndex.BeforeCostValue:
					OnBeforeCostValueChanged();
					break;
				case LogActionFieldIndex.BeforeMargin:
					OnBeforeMarginChanged();
					break;
				case LogActionFieldIndex.BeforeProfitValue:
					OnBeforeProfitValueChanged();
					break;
				case LogActionFieldIndex.BeforeDealDate:
					OnBeforeDealDateChanged();
					break;
				case LogActionFieldIndex.BeforeWeighting:
					OnBeforeWeightingChanged();
					break;
				case LogActionFieldIndex.BeforeWeightedSaleValue:
					OnBeforeWeightedSaleValueChanged();
					break;
				case LogActionFieldIndex.BeforeWeightedCostValue:
					OnBeforeWeightedCostValueChanged();
					break;
				case LogActionFieldIndex.BeforeWeightedProfitValue:
					OnBeforeWeightedProfitValueChanged();
					break;
				case LogActionFieldIndex.AfterStage:
					OnAfterStageChanged();
					break;
				case LogActionFieldIndex.AfterSaleValue:
					OnAfterSaleValueChanged();
					break;
				case LogActionFieldIndex.AfterCostValue:
					OnAfterCostValueChanged();
					break;
				case LogActionFieldIndex.AfterMargin:
					OnAfterMarginChanged();
					break;
				case LogActionFieldIndex.AfterProfitValue:
					OnAfterProfitValueChanged();
					break;
				case LogActionFieldIndex.AfterDealDate:
					OnAfterDealDateChanged();
					break;
				case LogActionFieldIndex.AfterWeighting:
					OnAfterWeightingChanged();
					break;
				case LogActionFieldIndex.AfterWeightedSaleValue:
					OnAfterWeightedSaleValueChanged();
					break;
				case LogActionFieldIndex.AfterWeightedCostValue:
					OnAfterWeightedCostValueChanged();
					break;
				case LogActionFieldIndex.AfterWeightedProfitValue:
					OnAfterWeightedProfitValueChanged();
					break;
				case LogActionFieldIndex.IsSaleValueIncreased:
					OnIsSaleValueIncreasedChanged();
					break;
				case LogActionFieldIndex.IsSaleValueDecreased:
					OnIsSaleValueDecreasedChanged();
					break;
				case LogActionFieldIndex.IsMarginIncreased:
					OnIsMarginIncreasedChanged();
					break;
				case LogActionFieldIndex.IsMarginDecreased:
					OnIsMarginDecreasedChanged();
					break;
				case LogActionFieldIndex.IsProfitValueIncreased:
					OnIsProfitValueIncreasedChanged();
					break;
				case LogActionFieldIndex.IsProfitValueDecreased:
					OnIsProfitValueDecreasedChanged();
					break;
				default:
					break;
			}
			}
			// Callers get the base's change flag back unaltered, including false for an unchanged
			// value.
			return fieldValueChanged;
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Names are matched exactly and case-sensitively against the names the prefetch paths
			// use; any other name is ignored without error.
			switch(propertyName)
			{
				case "Deal":
					// Goes through the Deal property, not the field. Outside deserialization that
					// hands the link to the deal's SetRelatedEntity with "LogAction". The cast
					// throws InvalidCastException if the entity is of another type.
					this.Deal = (DealEntity)entity;
					break;
				case "LogActionType":
					// Same route for the action type, through the LogActionType property and the
					// type entity's SetRelatedEntity.
					this.LogActionType = (LogActionTypeEntity)entity;
					break;
				default:
					break;
			}
		}


		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		/// <param name="propertyName">Name of the property.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string propertyName)
		{
			// This is where the reference is actually stored. Unknown property names are ignored,
			// and neither setup nor notification happens for them.
			switch(propertyName)
			{
				case "Deal":
					// SetupSyncDeal first drops any current deal, then stores and syncs the new
					// one. Only after that is OnRelatedEntitySet raised, so its handlers see the
					// final state.
					SetupSyncDeal(relatedEntity);
					OnRelatedEntitySet(relatedEntity, propertyName);
					break;
				case "LogActionType":
					// Also subscribes to the new type's NameChanged and raises
					// LogActionType_NameChanged once, before OnRelatedEntitySet is called.
					SetupSyncLogActionType(relatedEntity);
					OnRelatedEntitySet(relatedEntity, propertyName);
					break;
				default:
					break;
			}
		}
		
		
		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityName</param>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string propertyName, bool signalRelatedEntityManyToOne)
		{
			// Each case drops the relation with signalRelatedEntity false, so the related entity
			// is not called back, and resetFKFields true, so the base resets the matching foreign
			// key field.
			switch(propertyName)
			{
				case "Deal":
					// Clears _Deal through DesetupSyncDeal, then raises OnRelatedEntityUnset with
					// the entity the caller passed in.
					DesetupSyncDeal(false, true);
					OnRelatedEntityUnset(relatedEntity, propertyName);
					break;
				case "LogActionType":
					// Also removes the NameChanged subscription on the type being dropped.
					DesetupSyncLogActionType(false, true);
					OnRelatedEntityUnset(relatedEntity, propertyName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		public override IEntityCollection2 GetDependingRelatedEntities()
		{
			// this entity has no dependent entities, return empty list.
			IEntityCollection2 toReturn = new EntityCollection();
			// A new, empty collection on every call, since no entity here depends on a LogAction.
			return toReturn;
		}
		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		public override IEntityCollection2 GetDependentRelatedEntities()
		{
			// Lists the entities this record's foreign keys point at: Deal first, then
			// LogActionType. Only loaded ones are included, so the result holds 0, 1 or 2 entries.
			IEntityCollection2 toReturn = new EntityCollection();
			if(_Deal!=null)
			{
				toReturn.Add(_Deal);
			}
			if(_LogActionType!=null)
			{
				toReturn.Add(_LogActionType);
			}
	
			return toReturn;
		}

		
		/// <summary>Gets a list of all entity collections contained in this entity (one to many relations)</summary>
		/// <remarks>O(N) operation</remarks>
		/// <returns>A list of all entity collections which are a member of this entity.</returns>
		public override ArrayList GetMemberEntityCollections()
		{
			// No one-to-many collections exist on this entity, so a new, empty list is returned on
			// every call.
			return new ArrayList();
		}


		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Related entities are written under "_deal" and "_logActionType", the same keys the
			// protected constructor reads; renaming one side breaks deserialization. Null
			// references are written as null.
			info.AddValue("_deal", _Deal);
			info.AddValue("_logActionType", _LogActionType);
			// The base adds its own state after the two related entities.
			base.GetObjectData(info, context);
		}

		/// <summary> Removes the sync logic for member _Deal</summary>
		private void DesetupSyncDeal(bool signalRelatedEntity, bool resetFKFields)
		{
			// Does nothing when no deal is loaded, so it is safe to call repeatedly.
			if(_Deal!=null)
			{
				// Passes the relation, the name "LogAction" that the deal uses for this side,
				// whether to notify the deal, whether to reset the foreign key, and the index of
				// DealID as that key field.
				base.PerformDesetupSyncRelatedEntity( _Deal, "Deal", Relations.DealEntityUsingDealID, true, signalRelatedEntity, "LogAction", resetFKFields, new int[] { (int)LogActionFieldIndex.DealID } );
				// Cleared only after the base has unsynced, because the call above still needs the
				// reference.
				_Deal = null;
			}
		}
		/// <summary>setups the sync logic for member _Deal</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncDeal(IEntity2 relatedEntity)
		{
			// Any current deal is always dropped first, with notification and foreign key reset.
			// Passing null therefore only unlinks and leaves _Deal null.
			DesetupSyncDeal(true, true);
			if(relatedEntity==null)
			{
				return;
			}
			// The cast throws InvalidCastException for an entity that is not a DealEntity; in that
			// case the old deal has already been dropped.
			_Deal = (DealEntity)relatedEntity;
			// Hands the new deal and the DealID relation to the base so it can sync the two.
			base.PerformSetupSyncRelatedEntity( _Deal, "Deal", Relations.DealEntityUsingDealID, true);
		}


		/// <summary>Removes the sync logic for member _LogActionType</summary>
		private void DesetupSyncLogActionType(bool signalRelatedEntity, bool resetFKFields)
		{
			// No-op when no type is loaded.
			if( _LogActionType != null)
			{
				// Removing with a new delegate works because delegate equality compares target and
				// method. Unsubscribing first stops a dropped type's renames from still reaching
				// this entity.
				_LogActionType.NameChanged -= new EventHandler(OnLogActionType_NameChanged);
				// Same arguments as for the deal, with LogActionTypeID as the foreign key field
				// and "LogAction" as this side's name on the type.
				base.PerformDesetupSyncRelatedEntity( _LogActionType, "LogActionType", Relations.LogActionTypeEntityUsingLogActionTypeID, true, signalRelatedEntity, "LogAction", resetFKFields, new int[] { (int)LogActionFieldIndex.LogActionTypeID } );
				// Cleared last; while the field is null, LogActionType_Name reads the string
				// default.
				_LogActionType = null;
			}
		}
		/// <summary>setups the sync logic for member _LogActionType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncLogActionType(IEntity2 relatedEntity)
		{
			// Drops the previous type first, including its NameChanged subscription, so at most
			// one type is ever subscribed to.
			DesetupSyncLogActionType(true, true);
			if(relatedEntity==null)
			{
				return;
			}
			// The cast throws InvalidCastException for any other entity type.
			_LogActionType = (LogActionTypeEntity)relatedEntity;
			// The base sync runs before the subscription below.
			base.PerformSetupSyncRelatedEntity( _LogActionType, "LogActionType", Relations.LogActionTypeEntityUsingLogActionTypeID, true);
			// From here on, every NameChanged of the linked type is relayed as this entity's
			// LogActionType_NameChanged, with sender replaced by this entity.
			_LogActionType.NameChanged += new EventHandler(OnLogActionType_NameChanged);
			// Raised once immediately, because the value of LogActionType_Name has changed with
			// the new type even though that type's name did not. Dropping a type raises no such
			// event.
			OnLogActionType_NameChanged(this, new EventArgs());
		}

		/// <summary> Method which will determine if the original value of the field specified is null.</summary>
		/// <param name="field">Field to check</param>
		/// <returns>true if the field's original value is null, false otherwise </returns>
		public bool TestOriginalFieldValueForNull(LogActionFieldIndex field)
		{
			// Reads the IsNull flag of the field object itself, without going through
			// GetCurrentFieldValue like the test below.
			return base.Fields[(int)field].IsNull;
		}
		/// <summary> Method which will determine if the current value of the field specified is null.</summary>
		/// <param name="field">Field to check</param>
		/// <returns>true if the field's current value is null, false otherwise </returns>
		public bool TestCurrentFieldValueForNull(LogActionFieldIndex field)
		{
			// Use this to tell a real null apart from a stored default, since the typed getters
			// turn a null into TypeDefaultValue's default.
			return base.CheckIfCurrentFieldValueIsNull((int)field);
		}
		/// <summary>Gets the data of the element of type DealEntity which has to be loaded for the field DealID. </summary>
		/// <returns>the IRelationPredicateBucket instance having the predicates to use to fetch the related element objects for</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDeal()
		{
			// Builds a filter that matches the Deal row whose key equals this entity's DealID; the
			// bucket carries no relations.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Reads DealID through its getter, so an unset key becomes that getter's default and
			// the filter compares against that value rather than against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(DealFieldIndex.DealID), null, ComparisonOperator.Equal, this.DealID));

			return bucket;

		}

		/// <summary>Gets the data of the element of type LogActionTypeEntity which has to be loaded for the field LogActionTypeID. </summary>
		/// <returns>the IRelationPredicateBucket instance having the predicates to use to fetch the related element objects for</returns>
		public virtual IRelationPredicateBucket GetRelationInfoLogActionType()
		{
			// Same shape as GetRelationInfoDeal, for the LogActionType row with this entity's
			// LogActionTypeID.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// An unset LogActionTypeID also falls back to the getter's default here.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(LogActionTypeFieldIndex.LogActionTypeID), null, ComparisonOperator.Equal, this.LogActionTypeID));

			return bucket;

		}


		/// <summary> Implements the code which will be executed when the LogActionID property has been changed.</summary>
		protected virtual void OnLogActionIDChanged() { if(LogActionIDChanged!=null) { LogActionIDChanged(this, new EventArgs()); } }
		/// <summary> Implements the code which will be executed when the Deleted property has been changed.</summary>
		protected virtual void OnDeletedChanged() { if(DeletedChanged!=null) { DeletedChanged(this, new EventArgs()); } }
		/// <summary> Implements the code which will be executed when the DealID property has been changed.</summary>
		protected virtual void OnDealIDChanged() { if(DealIDChanged!=null) { DealIDChanged(this, new EventArgs()); } }
		/// <summary> Implements the code which will be executed when the LogActionTypeID property has been changed.</summary>
		protected virtual void OnLogActionTypeIDChanged() { if(LogActionTypeIDChanged!=null) { LogActionTypeIDChanged(this, new EventArgs()); } }
		/// <summary> Implements the code which will be executed when the ActionDate property has been changed.</summary>
		protected virtual void OnActionDateChanged() { if(ActionDateChanged!=null) { ActionDateChanged(this, new EventArgs()); } }
		/// <summary> Implements the code which will be executed when the ActionDetails property has been changed.</summary>
		protected virtual void OnActionDetailsChanged() { if(ActionDetailsChanged!=null) { ActionDetailsChanged(this, new EventArgs()); } }
		/// <summary> Implements the code which will be executed when the BeforeStage property has been changed.</summary>
		protected virtual void OnBeforeStageChanged() { if(BeforeStageChanged!=null) { BeforeStageChanged(this, new EventArgs()); } }
		/// <summary> Implements the code which will be executed when the BeforeSaleValue property has been changed.</summary>
		protected virtual void OnBeforeSaleValueChanged() { if(BeforeSaleValueChanged!=null) { BeforeSaleValueChanged(this, new EventArgs()); } }
		/// <summary> Implements the code which will be executed when the BeforeCostValue property has been changed.</summary>
		protected virtual void OnBeforeCostValueChanged() { if(BeforeCostValueChanged!=null) { BeforeCostValueChanged(this, new EventArgs()); } }
		/// <summary> Implements the code which will be executed when the BeforeMargin property has been changed.</summary>
		protected virtual void OnBeforeMarginChanged() { if(BeforeMarginChanged!=null) { BeforeMarginChanged(this, new EventArgs()); } }
		/// <summary> Implements the code which will be executed when the BeforeProfitValue property has been changed.</summary>
		protected virtual void OnBeforeProfitValueChanged() { if(BeforeProfitValueChanged!=null) { BeforeProfitValueChanged(this, new EventArgs()); } }
		/// <summary> Implements the code which will be executed when the BeforeDealDate property has been changed.</summary>
		protected virtual void OnBeforeDealDateChanged() { if(BeforeDealDateChanged!=null) { BeforeDealDateChanged(this, new EventArgs()); } }
		/// <summary> Implements the code which will be executed when the BeforeWeighting property has been changed.</summary>
		protected virtual void OnBeforeWeightingChanged() { if(BeforeWeightingChanged!=null) { BeforeWeightingChanged(this, new EventArgs()); } }
		/// <summary> Implements the code which will be executed when the BeforeWeightedSaleValue property has been changed.</summary>
		protected virtual void OnBeforeWeightedSaleValueChanged() { if(BeforeWeightedSaleValueChanged!=null) { BeforeWeightedSaleValueChanged(this, new EventArgs()); } }
		/// <summary> Implements the code which will be executed when the BeforeWeightedCostValue property has been changed.</summary>
		protected virtual void OnBeforeWeightedCostValueChanged() { if(BeforeWeightedCostValueChanged!=null) { BeforeWeightedCostValueChanged(this, new EventArgs()); } }
		/// <summary> Implements the code which will be executed when the BeforeWeightedProfitValue property has been changed.</summary>
		protected virtual void OnBeforeWeightedProfitValueChanged() { if(BeforeWeightedProfitValueChanged!=null) { BeforeWeightedProfitValueChanged(this, new EventArgs()); } }
		/// <summary> Implements the code which will be executed when the AfterStage property has been changed.</summary>
		protected virtual void OnAfterStageChanged() { if(AfterStageChanged!=null) { AfterStageChanged(this, new EventArgs()); } }
		/// <summary> Implements the code which will be executed when the AfterSaleValue property has been changed.</summary>
		protected virtual void OnAfterSaleValueChanged() { if(AfterSaleValueChanged!=null) { AfterSaleValueChanged(this, new EventArgs()); } }
		/// <summary> Implements the code which will be executed when the AfterCostValue property has been changed.</summary>
		protected virtual void OnAfterCostValueChanged() { if(AfterCostValueChanged!=null) { AfterCostValueChanged(this, new EventArgs()); } }
		/// <summary> Implements the code which will be executed when the AfterMargin property has been changed.</summary>
		protected virtual void OnAfterMarginChanged() { if(AfterMarginChanged!=null) { AfterMarginChanged(this, new EventArgs()); } }
		/// <summary> Implements the code which will be executed when the AfterProfitValue property has been changed.</summary>
		protected virtual void OnAfterProfitValueChanged() { if(AfterProfitValueChanged!=null) { AfterProfitValueChanged(this, new EventArgs()); } }
		/// <summary> Implements the code which will be executed when the AfterDealDate property has been changed.</summary>
		protected virtual void OnAfterDealDateChanged() { if(AfterDealDateChanged!=null) { AfterDealDateChanged(this, new EventArgs()); } }
		/// <summary> Implements the code which will be executed when the AfterWeighting property has been changed.</summary>
		protected virtual void OnAfterWeightingChanged() { if(AfterWeightingChanged!=null) { AfterWeightingChanged(this, new EventArgs()); } }
		/// <summary> Implements the code which will be executed when the AfterWeightedSaleValue property has been changed.</summary>
		protected virtual void OnAfterWeightedSaleValueChanged() { if(AfterWeightedSaleValueChanged!=null) { AfterWeightedSaleValueChanged(this, new EventArgs()); } }
		/// <summary> Implements the code which will be executed when the AfterWeightedCostValue property has been changed.</summary>
		protected virtual void OnAfterWeightedCostValueChanged() { if(AfterWeightedCostValueChanged!=null) { AfterWeightedCostValueChanged(this, new EventArgs()); } }
		/// <summary> Implements the code which will be executed when the AfterWeightedProfitValue property has been changed.</summary>
		protected virtual void OnAfterWeightedProfitValueChanged() { if(AfterWeightedProfitValueChanged!=null) { AfterWeightedProfitValueChanged(this, new EventArgs()); } }
		/// <summary> Implements the code which will be executed when the IsSaleValueIncreased property has been changed.</summary>
		protected virtual void OnIsSaleValueIncreasedChanged() { if(IsSaleValueIncreasedChanged!=null) { IsSaleValueIncreasedChanged(this, new EventArgs()); } }
		/// <summary> Implements the code which will be executed when the IsSaleValueDecreased property has been changed.</summary>
		protected virtual void OnIsSaleValueDecreasedChanged() { if(IsSaleValueDecreasedChanged!=null) { IsSaleValueDecreasedChanged(this, new EventArgs()); } }
		/// <summary> Implements the code which will be executed when the IsMarginIncreased property has been changed.</summary>
		protected virtual void OnIsMarginIncreasedChanged() { if(IsMarginIncreasedChanged!=null) { IsMarginIncreasedChanged(this, new EventArgs()); } }
		/// <summary> Implements the code which will be executed when the IsMarginDecreased property has been changed.</summary>
		protected virtual void OnIsMarginDecreasedChanged() { if(IsMarginDecreasedChanged!=null) { IsMarginDecreasedChanged(this, new EventArgs()); } }
		/// <summary> Implements the code which will be executed when the IsProfitValueIncreased property has been changed.</summary>
		protected virtual void OnIsProfitValueIncreasedChanged() { if(IsProfitValueIncreasedChanged!=null) { IsProfitValueIncreasedChanged(this, new EventArgs()); } }
		/// <summary> Implements the code which will be executed when the IsProfitValueDecreased property has been changed.</summary>
		protected virtual void OnIsProfitValueDecreasedChanged() { if(IsProfitValueDecreasedChanged!=null) { IsProfitValueDecreasedChanged(this, new EventArgs()); } }
		/// <summary> Implements the code which will be executed when the LogActionType_Name property has been changed.</summary>
		protected virtual void OnLogActionType_NameChanged(object sender, System.EventArgs e) { if(LogActionType_NameChanged!=null) { LogActionType_NameChanged(this, e); } }

		/// <summary> Raises the changed events for all fields </summary>
		protected override void FlagAllFieldsAsChanged()
		{
			// Fires every field's changed event, whether or not its value changed, in the field
			// order of LogActionFieldIndex. It raises 32 events and leaves out
			// LogActionType_NameChanged.
			OnLogActionIDChanged();
			OnDeletedChanged();
			OnDealIDChanged();
			OnLogActionTypeIDChanged();
			OnActionDateChanged();
			OnActionDetailsChanged();
			OnBeforeStageChanged();
			OnBeforeSaleValueChanged();
			OnBeforeCostValueChanged();
			OnBeforeMarginChanged();
			OnBeforeProfitValueChanged();
			OnBeforeDealDateChanged();
			OnBeforeWeightingChanged();
			OnBeforeWeightedSaleValueChanged();
			OnBeforeWeightedCostValueChanged();
			OnBeforeWeightedProfitValueChanged();
			OnAfterStageChanged();
			OnAfterSaleValueChanged();
			OnAfterCostValueChanged();
			OnAfterMarginChanged();
			OnAfterProfitValueChanged();
			OnAfterDealDateChanged();
			OnAfterWeightingChanged();
			OnAfterWeightedSaleValueChanged();
			OnAfterWeightedCostValueChanged();
			OnAfterWeightedProfitValueChanged();
			OnIsSaleValueIncreasedChanged();
			OnIsSaleValueDecreasedChanged();
			OnIsMarginIncreasedChanged();
			OnIsMarginDecreasedChanged();
			OnIsProfitValueIncreasedChanged();
			OnIsProfitValueDecreasedChanged();
		}

		/// <summary>Creates the actual new fields to use for this type, using the fields factory.</summary>
		/// <returns>A new IEntityFields2 object with all the Fields objects required to have this entity save itself to a persistent location</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// Creates the field set for EntityType.LogActionEntity; every field index used in this
			// class must exist in it.
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.LogActionEntity);
		}
		/// <summary> Gets a new IEntityFactory2 instance which is capable of creating instances of LogActionEntity</summary>
		/// <returns>Returns a new IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Returns a new factory on each call.
			return new LogActionEntityFactory();
		}


		/// <summary>Adds the internals to the context.</summary>
		protected override void AddInternalsToContext()
		{
			// Passes this entity's active context on to the loaded related entities; unloaded ones
			// are skipped.
			if(_Deal!=null)
			{
				_Deal.ActiveContext = base.ActiveContext;
			}
			if(_LogActionType!=null)
			{
				_LogActionType.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Called from InitClassEmpty before Fields is assigned, so a new entity never keeps a
			// related entity.
			_Deal = null;
			_LogActionType = null;
		}

		/// <summary> Sets up the custom properties and the field custom properties for this entity type.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both tables are built from scratch here and assigned once.
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();
			Hashtable fieldHashtable = null;
			// A new Hashtable is made for each field, so no two fields share one; only the
			// variable is reused.
			fieldHashtable = new Hashtable();
			// Keys must match the field names exactly. Hashtable.Add throws ArgumentException on a
			// duplicate key, which would make the static constructor fail and the type unusable.
			_fieldsCustomProperties.Add("LogActionID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Deleted", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DealID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("LogActionTypeID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ActionDate", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ActionDetails", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BeforeStage", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BeforeSaleValue", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BeforeCostValue", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BeforeMargin", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BeforeProfitValue", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BeforeDealDate", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BeforeWeighting", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BeforeWeightedSaleValue", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BeforeWeightedCostValue", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BeforeWeightedProfitValue", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AfterStage", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AfterSaleValue", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AfterCostValue", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AfterMargin", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AfterProfitValue", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AfterDealDate", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AfterWeighting", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AfterWeightedSaleValue", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AfterWeightedCostValue", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AfterWeightedProfitValue", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("IsSaleValueIncreased", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("IsSaleValueDecreased", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("IsMarginIncreased", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("IsMarginDecreased", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("IsProfitValueIncreased", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("IsProfitValueDecreased", fieldHashtable);
		}


		/// <summary>Initializes the current instance of the LogActionEntity class, using the data from the passed in validator and IEntityFields2 implementation.</summary>
		/// <param name="validator">Validator for the new LogActionEntity instance.</param>
		/// <param name="fields">The fields to use for the new LogActionEntity instance.</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before anything is set, and OnInitialized runs after fields,
			// IsNew and validator are all in place.
			OnInitializing();
			// Related entities are cleared before the fields are assigned.
			this.InitClassMembers();

			// This fields object backs every typed property.
			this.Fields = fields;
			// Every constructor leaves the entity flagged new, including those that take a key.
			this.IsNew = true;
			this.Validator = validator;
			
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static LogActionRelations Relations
		{
			// Returns a new LogActionRelations on every read, so each use gets its own relation
			// objects.
			get	{ return new LogActionRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Hashtable CustomProperties
		{
			// The same shared instance for all instances; a change through it is seen by all.
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Deal' 
		/// for this entity. Add the object returned by this property to an existing PrefetchPath2 instance.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathDeal
		{
			get
			{
				// Builds a new many-to-one element on each read, collecting deals through a
				// DealEntityFactory. The name "Deal" is the key SetRelatedEntityProperty switches
				// on, so the two must be renamed together.
				return new PrefetchPathElement2(new EntityCollection(new DealEntityFactory()), Relations.DealEntityUsingDealID, 
					(int)EntityType.LogActionEntity, (int)EntityType.DealEntity, 0, null, null, null, null, "Deal", RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'LogActionType' 
		/// for this entity. Add the object returned by this property to an existing PrefetchPath2 instance.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathLogActionType
		{
			get
			{
				// Same for the action type; "LogActionType" must match the case name in
				// SetRelatedEntityProperty.
				return new PrefetchPathElement2(new EntityCollection(new LogActionTypeEntityFactory()), Relations.LogActionTypeEntityUsingLogActionTypeID, 
					(int)EntityType.LogActionEntity, (int)EntityType.LogActionTypeEntity, 0, null, null, null, null, "LogActionType", RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public virtual Hashtable CustomPropertiesOfType
		{
			// Returns the static table, so every instance yields the same object.
			get { return LogActionEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Hashtable FieldsCustomProperties
		{
			// Outer keys are the 32 field names registered in SetupCustomPropertyHashtables.
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public virtual Hashtable FieldsCustomPropertiesOfType
		{
			// Instance route to the same static per-field table.
			get { return LogActionEntity.FieldsCustomProperties;}
		}

		/// <summary> The LogActionID property of the Entity LogAction</summary>
		public virtual System.Int32 LogActionID
		{
			get
			{
				// A null comes back when the field holds no value.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionFieldIndex.LogActionID);
				if(valueToReturn == null)
				{
					// Falls back to TypeDefaultValue's default for Int32, so an unset key and that
					// default look the same here; TestCurrentFieldValueForNull tells them apart.
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				// An unboxing cast, so the stored object must be exactly an Int32 or this throws
				// InvalidCastException.
				return (System.Int32)valueToReturn;
			}
			// All setters go through SetNewFieldValue, so events fire only on a real change.
			set	{ SetNewFieldValue((int)LogActionFieldIndex.LogActionID, value); }
		}

		/// <summary> The Deleted property of the Entity LogAction</summary>
		public virtual System.Boolean Deleted
		{
			get
			{
				// A null Deleted flag is read as TypeDefaultValue's Boolean default.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionFieldIndex.Deleted);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				return (System.Boolean)valueToReturn;
			}
			// This only writes the flag; no row is removed here.
			set	{ SetNewFieldValue((int)LogActionFieldIndex.Deleted, value); }
		}

		/// <summary> The DealID property of the Entity LogAction</summary>
		public virtual System.Int32 DealID
		{
			get
			{
				// An unset DealID reads as the Int32 default, which is also the value
				// GetRelationInfoDeal filters on.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionFieldIndex.DealID);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				return (System.Int32)valueToReturn;
			}
			// Changing this value clears a loaded Deal before DealIDChanged fires.
			set	{ SetNewFieldValue((int)LogActionFieldIndex.DealID, value); }
		}

		/// <summary> The LogActionTypeID property of the Entity LogAction</summary>
		public virtual System.Int32 LogActionTypeID
		{
			get
			{
				// Same null fallback as DealID.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionFieldIndex.LogActionTypeID);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				return (System.Int32)valueToReturn;
			}
			// Changing this value drops a loaded LogActionType and its name subscription before
			// LogActionTypeIDChanged fires.
			set	{ SetNewFieldValue((int)LogActionFieldIndex.LogActionTypeID, value); }
		}

		/// <summary> The ActionDate property of the Entity LogAction</summary>
		public virtual System.DateTime ActionDate
		{
			get
			{
				// A null date reads as TypeDefaultValue's DateTime default.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionFieldIndex.ActionDate);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));
				}
				return (System.DateTime)valueToReturn;
			}
			set	{ SetNewFieldValue((int)LogActionFieldIndex.ActionDate, value); }
		}

		/// <summary> The ActionDetails property of the Entity LogAction</summary>
		public virtual System.String ActionDetails
		{
			get
			{
				// A null ActionDetails is returned as TypeDefaultValue's String default.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionFieldIndex.ActionDetails);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)LogActionFieldIndex.ActionDetails, value); }
		}

		/// <summary> The BeforeStage property of the Entity LogAction</summary>
		public virtual System.String BeforeStage
		{
			get
			{
				// The stage is stored as a string, not as a key to a stage entity.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionFieldIndex.BeforeStage);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)LogActionFieldIndex.BeforeStage, value); }
		}

		/// <summary> The BeforeSaleValue property of the Entity LogAction</summary>
		public virtual System.Double BeforeSaleValue
		{
			get
			{
				// A null BeforeSaleValue reads as the Double default; the getter does no rounding.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionFieldIndex.BeforeSaleValue);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Double));
				}
				return (System.Double)valueToReturn;
			}
			set	{ SetNewFieldValue((int)LogActionFieldIndex.BeforeSaleValue, value); }
		}

		/// <summary> The BeforeCostValue property of the Entity LogAction</summary>
		public virtual System.Double BeforeCostValue
		{
			get
			{
				// Same fallback for BeforeCostValue.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionFieldIndex.BeforeCostValue);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Double));
				}
				return (System.Double)valueToReturn;
			}
			set	{ SetNewFieldValue((int)LogActionFieldIndex.BeforeCostValue, value); }
		}

		/// <summary> The BeforeMargin property of the Entity LogAction</summary>
		public virtual System.Double BeforeMargin
		{
			get
			{
				// BeforeMargin is stored as given; nothing here computes it from the sale and cost
				// values.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionFieldIndex.BeforeMargin);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Double));
				}
				return (System.Double)valueToReturn;
			}
			set	{ SetNewFieldValue((int)LogActionFieldIndex.BeforeMargin, value); }
		}

		/// <summary> The BeforeProfitValue property of the Entity LogAction</summary>
		public virtual System.Double BeforeProfitValue
		{
			get
			{
				// BeforeProfitValue is also stored, not derived from other fields.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionFieldIndex.BeforeProfitValue);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Double));
				}
				return (System.Double)valueToReturn;
			}
			set	{ SetNewFieldValue((int)LogActionFieldIndex.BeforeProfitValue, value); }
		}

		/// <summary> The BeforeDealDate property of the Entity LogAction</summary>
		public virtual System.DateTime BeforeDealDate
		{
			get
			{
				// A null BeforeDealDate reads as the DateTime default.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionFieldIndex.BeforeDealDate);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));
				}
				return (System.DateTime)valueToReturn;
			}
			set	{ SetNewFieldValue((int)LogActionFieldIndex.BeforeDealDate, value); }
		}

		/// <summary> The BeforeWeighting property of the Entity LogAction</summary>
		public virtual System.String BeforeWeighting
		{
			get
			{
				// Weighting is kept as a string, while the weighted values below are Doubles.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionFieldIndex.BeforeWeighting);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)LogActionFieldIndex.BeforeWeighting, value); }
		}

		/// <summary> The BeforeWeightedSaleValue property of the Entity LogAction</summary>
		public virtual System.Double BeforeWeightedSaleValue
		{
			get
			{
				// Each weighted value is a separate stored field; nothing here derives it from the
				// weighting.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionFieldIndex.BeforeWeightedSaleValue);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Double));
				}
				return (System.Double)valueToReturn;
			}
			set	{ SetNewFieldValue((int)LogActionFieldIndex.BeforeWeightedSaleValue, value); }
		}

		/// <summary> The BeforeWeightedCostValue property of the Entity LogAction</summary>
		public virtual System.Double BeforeWeightedCostValue
		{
			get
			{
				// Same null fallback for BeforeWeightedCostValue.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionFieldIndex.BeforeWeightedCostValue);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Double));
				}
				return (System.Double)valueToReturn;
			}
			set	{ SetNewFieldValue((int)LogActionFieldIndex.BeforeWeightedCostValue, value); }
		}

		/// <summary> The BeforeWeightedProfitValue property of the Entity LogAction</summary>
		public virtual System.Double BeforeWeightedProfitValue
		{
			get
			{
				// Same null fallback for BeforeWeightedProfitValue.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionFieldIndex.BeforeWeightedProfitValue);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Double));
				}
				return (System.Double)valueToReturn;
			}
			set	{ SetNewFieldValue((int)LogActionFieldIndex.BeforeWeightedProfitValue, value); }
		}

		/// <summary> The AfterStage property of the Entity LogAction</summary>
		public virtual System.String AfterStage
		{
			get
			{
				// AfterStage mirrors BeforeStage; the two are independent fields.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionFieldIndex.AfterStage);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)LogActionFieldIndex.AfterStage, value); }
		}

		/// <summary> The AfterSaleValue property of the Entity LogAction</summary>
		public virtual System.Double AfterSaleValue
		{
			get
			{
				// Same null fallback as BeforeSaleValue.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionFieldIndex.AfterSaleValue);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Double));
				}
				return (System.Double)valueToReturn;
			}
			set	{ SetNewFieldValue((int)LogActionFieldIndex.AfterSaleValue, value); }
		}

		/// <summary> The AfterCostValue property of the Entity LogAction</summary>
		public virtual System.Double AfterCostValue
		{
			get
			{
				// Same null fallback as BeforeCostValue.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionFieldIndex.AfterCostValue);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Double));
				}
				return (System.Double)valueToReturn;
			}
			set	{ SetNewFieldValue((int)LogActionFieldIndex.AfterCostValue, value); }
		}

		/// <summary> The AfterMargin property of the Entity LogAction</summary>
		public virtual System.Double AfterMargin
		{
			get
			{
				// Stored as given, like BeforeMargin.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionFieldIndex.AfterMargin);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Double));
				}
				return (System.Double)valueToReturn;
			}
			set	{ SetNewFieldValue((int)LogActionFieldIndex.AfterMargin, value); }
		}

		/// <summary> The AfterProfitValue property of the Entity LogAction</summary>
		public virtual System.Double AfterProfitValue
		{
			get
			{
				// Same null fallback as BeforeProfitValue.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionFieldIndex.AfterProfitValue);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Double));
				}
				return (System.Double)valueToReturn;
			}
			set	{ SetNewFieldValue((int)LogActionFieldIndex.AfterProfitValue, value); }
		}

		/// <summary> The AfterDealDate property of the Entity LogAction</summary>
		public virtual System.DateTime AfterDealDate
		{
			get
			{
				// Same null fallback as BeforeDealDate.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionFieldIndex.AfterDealDate);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));
				}
				return (System.DateTime)valueToReturn;
			}
			set	{ SetNewFieldValue((int)LogActionFieldIndex.AfterDealDate, value); }
		}

		/// <summary> The AfterWeighting property of the Entity LogAction</summary>
		public virtual System.String AfterWeighting
		{
			get
			{
				// Stored as a string, like BeforeWeighting.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionFieldIndex.AfterWeighting);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)LogActionFieldIndex.AfterWeighting, value); }
		}

		/// <summary> The AfterWeightedSaleValue property of the Entity LogAction</summary>
		public virtual System.Double AfterWeightedSaleValue
		{
			get
			{
				// Same null fallback for AfterWeightedSaleValue.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionFieldIndex.AfterWeightedSaleValue);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Double));
				}
				return (System.Double)valueToReturn;
			}
			set	{ SetNewFieldValue((int)LogActionFieldIndex.AfterWeightedSaleValue, value); }
		}

		/// <summary> The AfterWeightedCostValue property of the Entity LogAction</summary>
		public virtual System.Double AfterWeightedCostValue
		{
			get
			{
				// Same null fallback for AfterWeightedCostValue.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionFieldIndex.AfterWeightedCostValue);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Double));
				}
				return (System.Double)valueToReturn;
			}
			set	{ SetNewFieldValue((int)LogActionFieldIndex.AfterWeightedCostValue, value); }
		}

		/// <summary> The AfterWeightedProfitValue property of the Entity LogAction</summary>
		public virtual System.Double AfterWeightedProfitValue
		{
			get
			{
				// Same null fallback for AfterWeightedProfitValue.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionFieldIndex.AfterWeightedProfitValue);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Double));
				}
				return (System.Double)valueToReturn;
			}
			set	{ SetNewFieldValue((int)LogActionFieldIndex.AfterWeightedProfitValue, value); }
		}

		/// <summary> The IsSaleValueIncreased property of the Entity LogAction</summary>
		public virtual System.Boolean IsSaleValueIncreased
		{
			get
			{
				// This flag is stored, not computed from BeforeSaleValue and AfterSaleValue;
				// nothing here keeps them consistent.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionFieldIndex.IsSaleValueIncreased);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				return (System.Boolean)valueToReturn;
			}
			set	{ SetNewFieldValue((int)LogActionFieldIndex.IsSaleValueIncreased, value); }
		}

		/// <summary> The IsSaleValueDecreased property of the Entity LogAction</summary>
		public virtual System.Boolean IsSaleValueDecreased
		{
			get
			{
				// Independent of IsSaleValueIncreased; the code does not stop both being true.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionFieldIndex.IsSaleValueDecreased);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				return (System.Boolean)valueToReturn;
			}
			set	{ SetNewFieldValue((int)LogActionFieldIndex.IsSaleValueDecreased, value); }
		}

		/// <summary> The IsMarginIncreased property of the Entity LogAction</summary>
		public virtual System.Boolean IsMarginIncreased
		{
			get
			{
				// Stored flag; it is not derived from BeforeMargin and AfterMargin.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionFieldIndex.IsMarginIncreased);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				return (System.Boolean)valueToReturn;
			}
			set	{ SetNewFieldValue((int)LogActionFieldIndex.IsMarginIncreased, value); }
		}

		/// <summary> The IsMarginDecreased property of the Entity LogAction</summary>
		public virtual System.Boolean IsMarginDecreased
		{
			get
			{
				// Independent of IsMarginIncreased.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionFieldIndex.IsMarginDecreased);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				return (System.Boolean)valueToReturn;
			}
			set	{ SetNewFieldValue((int)LogActionFieldIndex.IsMarginDecreased, value); }
		}

		/// <summary> The IsProfitValueIncreased property of the Entity LogAction</summary>
		public virtual System.Boolean IsProfitValueIncreased
		{
			get
			{
				// Stored flag; it is not derived from the profit values.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionFieldIndex.IsProfitValueIncreased);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				return (System.Boolean)valueToReturn;
			}
			set	{ SetNewFieldValue((int)LogActionFieldIndex.IsProfitValueIncreased, value); }
		}

		/// <summary> The IsProfitValueDecreased property of the Entity LogAction</summary>
		public virtual System.Boolean IsProfitValueDecreased
		{
			get
			{
				// Independent of IsProfitValueIncreased.
				object valueToReturn = base.GetCurrentFieldValue((int)LogActionFieldIndex.IsProfitValueDecreased);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				return (System.Boolean)valueToReturn;
			}
			set	{ SetNewFieldValue((int)LogActionFieldIndex.IsProfitValueDecreased, value); }
		}

		/// <summary> Gets / sets related entity of type 'DealEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual DealEntity Deal
		{
			get
			{
				// Returns whatever is cached, null unless a deal was set or prefetched.
				return _Deal;
			}
			set
			{
				// During deserialization the link is made locally without calling into the deal,
				// which may itself still be deserializing.
				if(base.IsDeserializing)
				{
					SetupSyncDeal(value);
				}
				else
				{
					// Null asks the current deal, if any, to unset this entity under "LogAction",
					// and does nothing when none is loaded. A non-null deal is asked to set this
					// entity under "LogAction"; either way the field is changed through the
					// callbacks, not here.
					if(value==null)
					{
						if(_Deal != null)
						{
							// Passes this entity and the "LogAction" name to the deal's
							// UnsetRelatedEntity.
							_Deal.UnsetRelatedEntity(this, "LogAction");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "LogAction");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'LogActionTypeEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual LogActionTypeEntity LogActionType
		{
			get
			{
				// Returns whatever is cached, null unless a type was set or prefetched.
				return _LogActionType;
			}
			set
			{
				// Same deserialization shortcut as Deal, through SetupSyncLogActionType, which
				// also subscribes to NameChanged.
				if(base.IsDeserializing)
				{
					SetupSyncLogActionType(value);
				}
				else
				{
					// Same routing as Deal: unset through the current type, or set through the new
					// type, under "LogAction".
					if(value==null)
					{
						if(_LogActionType != null)
						{
							// Passes this entity and the "LogAction" name to the type's
							// UnsetRelatedEntity.
							_LogActionType.UnsetRelatedEntity(this, "LogAction");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "LogAction");
					}
				}
			}
		}

		/// <summary> Gets / sets the value of the related field this.LogActionType.Name.</summary>
		public virtual System.String LogActionType_Name
		{
			get
			{
				// Read through the related type; the name is not one of this entity's fields, so
				// it is not saved with it.
				LogActionTypeEntity relatedEntity = this.LogActionType;
				if(relatedEntity!=null)
				{
					return relatedEntity.Name;
				}
				// With no type loaded, this returns TypeDefaultValue's String default.
				return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
			}
			set
			{
				// Writes through to the related type's Name; with no type loaded, the value is
				// dropped without error.
				LogActionTypeEntity relatedEntity = this.LogActionType;
				if(relatedEntity!=null)
				{
					relatedEntity.Name = value;
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This entity takes part in no inheritance hierarchy.
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			// Always false, matching the None hierarchy type above.
			get { return false;}
		}
		
		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			// The same EntityType value used by CreateFields and both prefetch paths.
			get { return (int)EntityType.LogActionEntity; }
		}
		#endregion
	}
}
