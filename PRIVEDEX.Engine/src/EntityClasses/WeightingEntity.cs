/*
 * Maps one row of a weighting table onto an LLBLGen Pro adapter entity and keeps its field
 * changes, related collections and serialization in step. Every property setter funnels into
 * SetNewFieldValue, which sets the field and then raises the matching per-field changed event. The
 * Deal collection is the one directly editable relation; the Company, DealState and Stage
 * collections are read-only and are only filled when the framework hands related entities to
 * SetRelatedEntityProperty. All four collections start null and are created lazily by their
 * property getters. They are written out by GetObjectData and read back by the deserialization
 * constructor under the same key names. Static prefetch paths and the GetRelationInfo methods
 * build the joins that fetch those relations through Deal.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.RelationClasses;

namespace PRIVEDEX.Engine.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Weighting'.<br/><br/></summary>
	[Serializable]
	public class WeightingEntity : EntityBase2, ISerializable
	{
		/// <summary>
		/// The one-to-many Deal relation; null until the Deal getter first runs, and the only
		/// collection this entity reports from GetMemberEntityCollections.
		/// </summary>
		private EntityCollection _deal;
		/// <summary>
		/// Company, DealState and Stage are many-to-many views reached through Deal; their getters
		/// create them read-only, so only code that lifts that flag can add to them.
		/// </summary>
		private EntityCollection _company;
		private EntityCollection _dealState;
		private EntityCollection _stage;

		/// <summary>
		/// Shared by all instances and filled once by the static constructor; the instance
		/// properties CustomPropertiesOfType and FieldsCustomPropertiesOfType return these same
		/// tables.
		/// </summary>
		private static Hashtable	_customProperties;
		private static Hashtable	_fieldsCustomProperties;

		#region Events
		/// <summary> Applies to the following fields:
		/// - WeightingID</summary>
		public event EventHandler WeightingIDChanged;
		/// <summary> Applies to the following fields:
		/// - Deleted</summary>
		public event EventHandler DeletedChanged;
		/// <summary> Applies to the following fields:
		/// - ExternalRef</summary>
		public event EventHandler ExternalRefChanged;
		/// <summary> Applies to the following fields:
		/// - Display</summary>
		public event EventHandler DisplayChanged;
		/// <summary> Applies to the following fields:
		/// - SortIndex</summary>
		public event EventHandler SortIndexChanged;
		/// <summary> Applies to the following fields:
		/// - Weighting</summary>
		public event EventHandler WeightingChanged;
		/// <summary> Applies to the following fields:
		/// - Note</summary>
		public event EventHandler NoteChanged;
		#endregion

		static WeightingEntity()
		{
			// Runs once per AppDomain, before any instance or static member is used, so both
			// tables are never null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary> 
		public WeightingEntity() : base("WeightingEntity")
		{
			// A brand-new entity: fresh fields from the factory plus the default validator, marked
			// new by InitClassEmpty.
			InitClassEmpty(CreateValidator(), CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param> 
		public WeightingEntity(IEntityFields2 fields) : base("WeightingEntity")
		{
			// Uses the caller's fields object as-is instead of creating one, so the caller decides
			// its contents.
			InitClassEmpty(CreateValidator(), fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this WeightingEntity</param> 
		public WeightingEntity(IValidator validator) : base("WeightingEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="weightingID">PK value for Weighting which data should be fetched into this Weighting object</param> 
		public WeightingEntity(System.Int32 weightingID) : base("WeightingEntity")
		{
			InitClassEmpty(CreateValidator(), CreateFields());
			// Assigning through the property rather than the raw field routes through
			// SetNewFieldValue, so the key is recorded as changed and WeightingIDChanged fires. No
			// database read happens here; InitClassEmpty has already marked the entity new.
			this.WeightingID = weightingID;
		}

		/// <summary> CTor</summary>
		/// <param name="weightingID">PK value for Weighting which data should be fetched into this Weighting object</param> 
		/// <param name="validator">The custom validator object for this WeightingEntity</param> 
		public WeightingEntity(System.Int32 weightingID, IValidator validator) : base("WeightingEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// Same as the single-argument key constructor, but with the caller's validator in
			// place of CreateValidator's.
			this.WeightingID = weightingID;
		}

		/// <summary>Private CTor for deserialization</summary> 
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected WeightingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The key strings must match the ones GetObjectData writes; a collection that was null
			// when serialized comes back as null and is recreated lazily by its getter.
			_deal = (EntityCollection)info.GetValue("_deal", typeof(EntityCollection));
			_company = (EntityCollection)info.GetValue("_company", typeof(EntityCollection));
			_dealState = (EntityCollection)info.GetValue("_dealState", typeof(EntityCollection));
			_stage = (EntityCollection)info.GetValue("_stage", typeof(EntityCollection));
			// Called after the collections are restored, so the fix-up runs on the fully rebuilt
			// instance.
			FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary> Sets the value of the field with the index passed in and flags the field as dirty if the field value changed and the dirty flags are enabled.</summary>
		/// <param name="fieldIndex">index of the field to set the value for</param>
		/// <param name="value">new value of the field</param>
		public override bool SetNewFieldValue(int fieldIndex, object value)
		{
			// The base call always runs, even for an index outside WeightingFieldIndex; its result
			// is returned unchanged. Example: setting SortIndex from 3 to 3 yields false, so no
			// event fires; from 3 to 4 yields true and SortIndexChanged is raised.
			bool changed = base.SetNewFieldValue(fieldIndex, value, false);
			if(changed && Enum.IsDefined(typeof(WeightingFieldIndex), fieldIndex))
			{
				// Runs only for a real change on a known field, and always before the per-field
				// event, so handlers see the entity after the post-set action.
				PostFieldValueSetAction(changed);
				switch((WeightingFieldIndex)fieldIndex)
				{
					case WeightingFieldIndex.WeightingID:
						OnWeightingIDChanged();
						break;
					case WeightingFieldIndex.Deleted:
						OnDeletedChanged();
						break;
					case WeightingFieldIndex.ExternalRef:
						OnExternalRefChanged();
						break;
					case WeightingFieldIndex.Display:
						OnDisplayChanged();
						break;
					case WeightingFieldIndex.SortIndex:
						OnSortIndexChanged();
						break;
					case WeightingFieldIndex.Weighting:
						OnWeightingChanged();
						break;
					case WeightingFieldIndex.Note:
						OnNoteChanged();
						break;
					default: break;
				}
			}
			return changed;
		}

		/// <summary> Sets the value to which the property denoted by the propertyName string is contained to the related entity. Used when doing related entity assignments.</summary>
		/// <param name="propertyName">the property which contains the value entityToSet.</param>
		/// <param name="entityToSet">the value to set to the related entity property</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntityCore entityToSet)
		{
			switch(propertyName)
			{
				// Deal is writable, so the entity is added directly; the cast fails with an
				// InvalidCastException if a different type is passed.
				case "Deal":
					this.Deal.Add((DealEntity)entityToSet);
					break;
				case "Company":
					// The m:n collections are read-only by construction, so the flag is lifted
					// just for this Add and restored at once; outside this method they cannot be
					// added to.
					this.Company.IsReadOnly = false;
					this.Company.Add((CompanyEntity)entityToSet);
					this.Company.IsReadOnly = true;
					break;
				case "DealState":
					this.DealState.IsReadOnly = false;
					this.DealState.Add((DealStateEntity)entityToSet);
					this.DealState.IsReadOnly = true;
					break;
				case "Stage":
					this.Stage.IsReadOnly = false;
					this.Stage.Add((StageEntity)entityToSet);
					this.Stage.IsReadOnly = true;
					break;
				// An unknown property name is ignored without error.
				default:
					break;
			}
		}

		/// <summary> Sets the value to which the property denoted by the propertyName string is contained to the related entity. Used when doing related entity assignments. Will also set the passed in IEntity2 impl to the field denoted by mappedFieldName.</summary>
		/// <param name="relatedEntityToSet">the related entity to set</param>
		/// <param name="propertyName">Name of the property to set</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntityToSet, string propertyName)
		{
			switch(propertyName)
			{
				case "Deal":
					// Only Deal can be attached this way; every other name, including the m:n
					// relations, does nothing. OnRelatedEntitySet runs after the add, so observers
					// see the entity already in the collection.
					this.Deal.Add(relatedEntityToSet);
					OnRelatedEntitySet(relatedEntityToSet, propertyName);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity referenced by the property denoted by the propertyname string. Will set related entity's field to null.</summary>
		/// <param name="relatedEntityToUnset">the related entity to unset</param>
		/// <param name="propertyName">Name of the property to set</param>
		/// <param name="signalRelatedEntityManyToOne">True if the implemented method should signal the many-to-one related entity about the unset operation, otherwise false. ManyToOne relations are unset regardless this flag.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntityToUnset, string propertyName, bool signalRelatedEntityManyToOne)
		{
			switch(propertyName)
			{
				case "Deal":
					// Touching this.Deal creates the collection if it was still null, so removal
					// from a never-loaded relation acts on an empty collection. The flag is passed
					// straight to the base removal routine.
					base.PerformRelatedEntityRemoval(this.Deal, relatedEntityToUnset, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntityToUnset, propertyName);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity, but are not marked as depending on this entity (so entity will also be deleted when this entity gets deleted)</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity.</returns>
		public override IEntityCollection2 GetDependingRelatedEntities()
		{
			// A new, empty collection on every call, so no related entity is put ahead of or after
			// this one when deleting.
			return new EntityCollection();
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (so these entities have to be deleted first)</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity.</returns>
		public override IEntityCollection2 GetDependentRelatedEntities()
		{
			return new EntityCollection();
		}

		/// <summary> Gets all related data objects, stored in member variables of this entity. 
		/// This method calls GetMemberEntityCollections (base class) to retrieve the EntityCollections and the uninitialized EntityCollections of the subtypes which are stored in those collections, which collections are stored
		/// in member variables of this entity object.</summary>
		/// <returns>EntityCollection[] with references to the EntityCollections stored in this entity.</returns>
		public override System.Collections.ArrayList GetMemberEntityCollections()
		{
			System.Collections.ArrayList toReturn = new System.Collections.ArrayList();
			// Only Deal is reported; the read-only m:n views are left out. Reading the property
			// here creates the collection if it was still null.
			toReturn.Add(this.Deal);
			return toReturn;
		}

		/// <summary>Gets the info set for this object instance</summary>
		/// <param name="info">The SerializationInfo to fill with the info.</param> 
		/// <param name="context">The context for the serialization.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Fields are written under the key names the deserialization constructor reads; the
			// base data is added last, after the four collections.
			info.AddValue("_deal", _deal);
			info.AddValue("_company", _company);
			info.AddValue("_dealState", _dealState);
			info.AddValue("_stage", _stage);
			base.GetObjectData(info, context);
		}

		/// <summary> Constructs a filter predicate by examining the contents of the instance, which predicate can be used to display a UserControl containing all related entities </summary>
		/// <returns>ready to use predicate for a filter</returns>
		public IPredicateExpression ConstructFilterForUCDisplay()
		{
			IPredicateExpression filter = new PredicateExpression();
			// Builds a one-predicate filter over the Display field taken from this instance's own
			// Fields, with the equality operator and no persistence info passed.
			filter.Add(new FieldCompareValuePredicate(Fields[(int)WeightingFieldIndex.Display], null, ComparisonOperator.Equal));
			return filter;
		}

		/// <summary> Tests the original values of the fields of this entity for null values. It will return true if all fields have null as value.</summary>
		public bool TestOriginalFieldValueForNull(WeightingFieldIndex fieldIndex)
		{
			// Checks only the single field given, through its IsNull flag, rather than every
			// field.
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary> Tests the current values of the fields of this entity for null values. It will return true if all fields have null as value.</summary>
		public bool TestCurrentFieldValueForNull(WeightingFieldIndex fieldIndex)
		{
			// Unlike the method above, this asks the base class about the current value of the
			// field.
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary> Returns a new predicate bucket to fetch the related 'Deal' entities.</summary>
		/// <returns>ready to use bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDeal()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Selects deals whose WeightingID equals this entity's key as read now. Example: an
			// entity with WeightingID 7 yields a bucket matching deals whose WeightingID is 7;
			// changing the key later does not alter a bucket already built.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(DealFieldIndex.WeightingID), null, ComparisonOperator.Equal, this.WeightingID));
			return bucket;
		}

		/// <summary> Returns a new predicate bucket to fetch the related 'Company' entities over the m:n relation via 'Deal'.</summary>
		/// <returns>ready to use bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// First join Weighting to Deal, aliasing Deal as "Deal_"; the second join must use the
			// same alias on its start side, or the two joins will not chain.
			bucket.Relations.Add(WeightingEntity.Relations.DealEntityUsingWeightingID, "__WeightingEntity__", "Deal_", JoinHint.None);
			bucket.Relations.Add(DealEntity.Relations.CompanyEntityUsingCompanyID, "Deal_", string.Empty, JoinHint.None);
			// The filter sits on the Weighting key, so the result is every company reached by any
			// deal of this weighting, one row per join match.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(WeightingFieldIndex.WeightingID), null, ComparisonOperator.Equal, this.WeightingID, "__WeightingEntity__"));
			return bucket;
		}

		/// <summary> Returns a new predicate bucket to fetch the related 'DealState' entities over the m:n relation via 'Deal'.</summary>
		/// <returns>ready to use bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDealState()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.Add(WeightingEntity.Relations.DealEntityUsingWeightingID, "__WeightingEntity__", "Deal_", JoinHint.None);
			// Same two-step join as the Company bucket, but ending at DealState through the deal's
			// DealStateID.
			bucket.Relations.Add(DealEntity.Relations.DealStateEntityUsingDealStateID, "Deal_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(WeightingFieldIndex.WeightingID), null, ComparisonOperator.Equal, this.WeightingID, "__WeightingEntity__"));
			return bucket;
		}

		/// <summary> Returns a new predicate bucket to fetch the related 'Stage' entities over the m:n relation via 'Deal'.</summary>
		/// <returns>ready to use bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoStage()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.Add(WeightingEntity.Relations.DealEntityUsingWeightingID, "__WeightingEntity__", "Deal_", JoinHint.None);
			// Same two-step join, ending at Stage through the deal's StageID.
			bucket.Relations.Add(DealEntity.Relations.StageEntityUsingStageID, "Deal_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(WeightingFieldIndex.WeightingID), null, ComparisonOperator.Equal, this.WeightingID, "__WeightingEntity__"));
			return bucket;
		}

		/// <summary> Event thrower for the WeightingIDChanged event.</summary>
		protected virtual void OnWeightingIDChanged()
		{
			// With no subscribers the delegate is null, and the check makes the raise a no-op
			// instead of throwing; each raise sends a new, empty EventArgs.
			if(WeightingIDChanged != null)
			{
				WeightingIDChanged(this, new EventArgs());
			}
		}

		/// <summary> Event thrower for the DeletedChanged event.</summary>
		protected virtual void OnDeletedChanged()
		{
			if(DeletedChanged != null)
			{
				DeletedChanged(this, new EventArgs());
			}
		}

		/// <summary> Event thrower for the ExternalRefChanged event.</summary>
		protected virtual void OnExternalRefChanged()
		{
			if(ExternalRefChanged != null)
			{
				ExternalRefChanged(this, new EventArgs());
			}
		}

		/// <summary> Event thrower for the DisplayChanged event.</summary>
		protected virtual void OnDisplayChanged()
		{
			if(DisplayChanged != null)
			{
				DisplayChanged(this, new EventArgs());
			}
		}

		/// <summary> Event thrower for the SortIndexChanged event.</summary>
		protected virtual void OnSortIndexChanged()
		{
			if(SortIndexChanged != null)
			{
				SortIndexChanged(this, new EventArgs());
			}
		}

		/// <summary> Event thrower for the WeightingChanged event.</summary>
		protected virtual void OnWeightingChanged()
		{
			if(WeightingChanged != null)
			{
				WeightingChanged(this, new EventArgs());
			}
		}

		/// <summary> Event thrower for the NoteChanged event.</summary>
		protected virtual void OnNoteChanged()
		{
			if(NoteChanged != null)
			{
				NoteChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the changed event of every field.</summary>
		protected override void FlagAllFieldsAsChanged()
		{
			// Raises all seven events in field order whether or not any value differs, so a
			// handler may run although its field is unchanged.
			OnWeightingIDChanged();
			OnDeletedChanged();
			OnExternalRefChanged();
			OnDisplayChanged();
			OnSortIndexChanged();
			OnWeightingChanged();
			OnNoteChanged();
		}

		/// <summary> Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			// Virtual so a subtype can supply its own fields; constructors call it before
			// InitClassEmpty, so an override must not rely on instance state.
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.WeightingEntity);
		}

		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory the base class uses to create further instances of this entity type.
			return new WeightingEntityFactory();
		}

		/// <summary> Adds the internals to the active context. </summary>
		protected override void AddInternalsToContext()
		{
			// Only collections that already exist get the context; one created later by its getter
			// is not handed the context here.
			if(_deal != null)
			{
				_deal.ActiveContext = base.ActiveContext;
			}
			if(_company != null)
			{
				_company.ActiveContext = base.ActiveContext;
			}
			if(_dealState != null)
			{
				_dealState.ActiveContext = base.ActiveContext;
			}
			if(_stage != null)
			{
				_stage.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Resetting to null leaves creation to the lazy getters, so a collection appears only
			// once it is first read.
			_deal = null;
			_company = null;
			_dealState = null;
			_stage = null;
		}

		#region Custom Property Hashtable Setup
		/// <summary> Fills the custom properties hashtables. The keys will be the string displays of the enum values and the value will be the name
		/// inside the dictionary. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field name gets its own empty inner table; nothing is added to
			// _customProperties, so it stays empty.
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();
			Hashtable fieldHashtable = null;
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("WeightingID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Deleted", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ExternalRef", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Display", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SortIndex", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Weighting", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Note", fieldHashtable);
		}
		#endregion

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this WeightingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order counts: members are cleared before the fields are attached, and the
			// validator is set last, just before OnInitialized lets derived code see the finished
			// entity.
			OnInitializing();
			InitClassMembers();
			base.Fields = fields;
			base.IsNew = true;
			base.Validator = validator;
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static WeightingRelations Relations
		{
			// A new relations object on every access, so callers never share one instance.
			get { return new WeightingRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Hashtable CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Deal' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDeal
		{
			get
			{
				// Fetches deals over the one-to-many Weighting-to-Deal relation into a Deal
				// collection built by DealEntityFactory.
				return new PrefetchPathElement2(new EntityCollection(new DealEntityFactory()),
					WeightingEntity.Relations.DealEntityUsingWeightingID,
					(int)EntityType.WeightingEntity, (int)EntityType.DealEntity, 0, null, null, null, null, "Deal", RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Company' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get
			{
				IRelationCollection intermediateRelations = new RelationCollection();
				// The relation passed as the main relation is the one given the "Deal_" alias; the
				// intermediate list gets another copy read from Relations with the same alias
				// passed in Add.
				IEntityRelation relation = WeightingEntity.Relations.DealEntityUsingWeightingID;
				relation.SetAliases(string.Empty, "Deal_");
				intermediateRelations.Add(WeightingEntity.Relations.DealEntityUsingWeightingID, "__WeightingEntity__", "Deal_", JoinHint.None);
				// The second hop carries the "Deal_" alias onward to Company, marking this element
				// many-to-many.
				intermediateRelations.Add(DealEntity.Relations.CompanyEntityUsingCompanyID, "Deal_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new EntityCollection(new CompanyEntityFactory()), relation,
					(int)EntityType.WeightingEntity, (int)EntityType.CompanyEntity, 0, null, null, intermediateRelations, null, "Company", RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DealState' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDealState
		{
			get
			{
				IRelationCollection intermediateRelations = new RelationCollection();
				IEntityRelation relation = WeightingEntity.Relations.DealEntityUsingWeightingID;
				// Same aliasing pattern as the Company path, so the main relation and the
				// intermediate joins agree on "Deal_".
				relation.SetAliases(string.Empty, "Deal_");
				intermediateRelations.Add(WeightingEntity.Relations.DealEntityUsingWeightingID, "__WeightingEntity__", "Deal_", JoinHint.None);
				// The final hop goes from the aliased Deal to DealState through the deal's
				// DealStateID.
				intermediateRelations.Add(DealEntity.Relations.DealStateEntityUsingDealStateID, "Deal_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new EntityCollection(new DealStateEntityFactory()), relation,
					(int)EntityType.WeightingEntity, (int)EntityType.DealStateEntity, 0, null, null, intermediateRelations, null, "DealState", RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Stage' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathStage
		{
			get
			{
				IRelationCollection intermediateRelations = new RelationCollection();
				IEntityRelation relation = WeightingEntity.Relations.DealEntityUsingWeightingID;
				// Same aliasing pattern again; the path differs only in its last join and target
				// factory.
				relation.SetAliases(string.Empty, "Deal_");
				intermediateRelations.Add(WeightingEntity.Relations.DealEntityUsingWeightingID, "__WeightingEntity__", "Deal_", JoinHint.None);
				// The final hop goes from the aliased Deal to Stage through the deal's StageID.
				intermediateRelations.Add(DealEntity.Relations.StageEntityUsingStageID, "Deal_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new EntityCollection(new StageEntityFactory()), relation,
					(int)EntityType.WeightingEntity, (int)EntityType.StageEntity, 0, null, null, intermediateRelations, null, "Stage", RelationType.ManyToMany);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public virtual Hashtable CustomPropertiesOfType
		{
			// Virtual instance access to the shared static table, hidden from designers and from
			// XML serialization.
			get { return WeightingEntity.CustomProperties; }
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Hashtable FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public virtual Hashtable FieldsCustomPropertiesOfType
		{
			// Returns the per-field table, keyed by names such as "Display" and "Note".
			get { return WeightingEntity.FieldsCustomProperties; }
		}

		/// <summary> The WeightingID property of the Entity Weighting</summary>
		public virtual System.Int32 WeightingID
		{
			get
			{
				// A null current value, such as an unset field, is replaced with
				// TypeDefaultValue's default for Int32 before the cast, so the cast never unboxes
				// null.
				object valueToReturn = base.GetCurrentFieldValue((int)WeightingFieldIndex.WeightingID);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				return (System.Int32)valueToReturn;
			}
			// The setter goes through SetNewFieldValue, so a real change fires WeightingIDChanged
			// and the equal-value case is ignored.
			set	{ SetNewFieldValue((int)WeightingFieldIndex.WeightingID, value); }
		}

		/// <summary> The Deleted property of the Entity Weighting</summary>
		public virtual System.Boolean Deleted
		{
			get
			{
				// Same null-to-default pattern, using the Boolean default.
				object valueToReturn = base.GetCurrentFieldValue((int)WeightingFieldIndex.Deleted);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				return (System.Boolean)valueToReturn;
			}
			set	{ SetNewFieldValue((int)WeightingFieldIndex.Deleted, value); }
		}

		/// <summary> The ExternalRef property of the Entity Weighting</summary>
		public virtual System.String ExternalRef
		{
			get
			{
				// Same pattern; for String the fallback comes from TypeDefaultValue for that type.
				object valueToReturn = base.GetCurrentFieldValue((int)WeightingFieldIndex.ExternalRef);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)WeightingFieldIndex.ExternalRef, value); }
		}

		/// <summary> The Display property of the Entity Weighting</summary>
		public virtual System.String Display
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)WeightingFieldIndex.Display);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)WeightingFieldIndex.Display, value); }
		}

		/// <summary> The SortIndex property of the Entity Weighting</summary>
		public virtual System.Int32 SortIndex
		{
			get
			{
				// Same pattern as the key getter, applied to the sort order.
				object valueToReturn = base.GetCurrentFieldValue((int)WeightingFieldIndex.SortIndex);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				return (System.Int32)valueToReturn;
			}
			set	{ SetNewFieldValue((int)WeightingFieldIndex.SortIndex, value); }
		}

		/// <summary> The Weighting property of the Entity Weighting</summary>
		public virtual System.Double Weighting
		{
			get
			{
				// Same pattern, with TypeDefaultValue's default for Double as the fallback.
				object valueToReturn = base.GetCurrentFieldValue((int)WeightingFieldIndex.Weighting);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Double));
				}
				return (System.Double)valueToReturn;
			}
			// A real change to the weighting value raises WeightingChanged through
			// SetNewFieldValue.
			set	{ SetNewFieldValue((int)WeightingFieldIndex.Weighting, value); }
		}

		/// <summary> The Note property of the Entity Weighting</summary>
		public virtual System.String Note
		{
			get
			{
				// Same null-to-default pattern for the note text.
				object valueToReturn = base.GetCurrentFieldValue((int)WeightingFieldIndex.Note);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)WeightingFieldIndex.Note, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'DealEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(DealEntity))]
		public virtual EntityCollection Deal
		{
			get
			{
				// Created on first read and linked back to this entity under the name "Weighting",
				// so added deals are tied to this entity through that property name.
				if(_deal == null)
				{
					_deal = new EntityCollection(new DealEntityFactory());
					_deal.SetContainingEntityInfo(this, "Weighting");
				}
				return _deal;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CompanyEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(CompanyEntity))]
		public virtual EntityCollection Company
		{
			get
			{
				if(_company == null)
				{
					_company = new EntityCollection(new CompanyEntityFactory());
					// Marked read-only at creation; entries arrive only through
					// SetRelatedEntityProperty, which lifts the flag just for the add.
					_company.IsReadOnly = true;
				}
				return _company;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'DealStateEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(DealStateEntity))]
		public virtual EntityCollection DealState
		{
			get
			{
				if(_dealState == null)
				{
					_dealState = new EntityCollection(new DealStateEntityFactory());
					// Read-only like Company, and filled only through SetRelatedEntityProperty.
					_dealState.IsReadOnly = true;
				}
				return _dealState;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'StageEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(StageEntity))]
		public virtual EntityCollection Stage
		{
			get
			{
				if(_stage == null)
				{
					_stage = new EntityCollection(new StageEntityFactory());
					// Read-only like Company, and filled only through SetRelatedEntityProperty.
					_stage.IsReadOnly = true;
				}
				return _stage;
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// No inheritance hierarchy, so the framework handles this type without subtype
			// resolution.
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary> Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			// Always false, which matches the hierarchy value above.
			get { return false; }
		}

		/// <summary> Returns the PRIVEDEX.Engine.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			// The integer form of EntityType.WeightingEntity, the same value the prefetch paths
			// pass as their source type.
			get { return (int)EntityType.WeightingEntity; }
		}
		#endregion
	}
}
