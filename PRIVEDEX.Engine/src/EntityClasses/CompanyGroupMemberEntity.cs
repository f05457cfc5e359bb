/*
 * Holds one company group member as an LLBLGen adapter entity with six fields (ID, deleted flag,
 * external reference, group ID, name and note). Every property write goes through
 * SetNewFieldValue, which raises that field's change event and, when CompanyGroupID changes, drops
 * the linked CompanyGroup object. The single group reference is linked and unlinked only through
 * SetupSyncCompanyGroup and ApplyDesyncCompanyGroup, which also add and remove the relay of the
 * group's NameChanged event. The map and company collections are created lazily, and GetObjectData
 * and the protected constructor save and restore all three related members under matching keys.
 * Static members supply relation predicate buckets, prefetch path elements and per-field custom
 * property tables, and every constructor calls InitClassEmpty before any field is set.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using PRIVEDEX.Engine.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CompanyGroupMember'.<br/><br/></summary>
	[Serializable]
	public class CompanyGroupMemberEntity : EntityBase2, ISerializable
	{
		/// <summary>
		/// Stays null until the CompanyGroupMemberCompanyMap getter first creates it, so code that
		/// reads the field directly, such as AddInternalsToContext, must allow for null.
		/// </summary>
		private PRIVEDEX.Engine.HelperClasses.EntityCollection	_companyGroupMemberCompanyMap;
		/// <summary>
		/// Created read-only by the Company getter. In this class, entities are added to it only in
		/// SetRelatedEntityProperty, which turns the read-only flag off for the add and back on
		/// afterwards.
		/// </summary>
		private PRIVEDEX.Engine.HelperClasses.EntityCollection _company;
		/// <summary>
		/// While this is non-null, this entity is subscribed to the group's NameChanged event.
		/// ApplyDesyncCompanyGroup removes that handler before it clears the field, so a dropped
		/// group never keeps a handler pointing at this entity.
		/// </summary>
		private CompanyGroupEntity _companyGroup;

		/// <summary>
		/// Static, so every instance shares the same tables. Both are filled once by the static
		/// constructor, and _customProperties is never given any entries.
		/// </summary>
		private static Hashtable _customProperties;
		private static Hashtable _fieldsCustomProperties;

		/// <summary>Raised when the field CompanyGroupMemberID has changed.</summary>
		public event EventHandler CompanyGroupMemberIDChanged;
		/// <summary>Raised when the field Deleted has changed.</summary>
		public event EventHandler DeletedChanged;
		/// <summary>Raised when the field ExternalRef has changed.</summary>
		public event EventHandler ExternalRefChanged;
		/// <summary>Raised when the field CompanyGroupID has changed.</summary>
		public event EventHandler CompanyGroupIDChanged;
		/// <summary>Raised when the field Name has changed.</summary>
		public event EventHandler NameChanged;
		/// <summary>Raised when the field Note has changed.</summary>
		public event EventHandler NoteChanged;
		/// <summary>Raised when the Name of the related CompanyGroup has changed.</summary>
		public event EventHandler CompanyGroup_NameChanged;

		#region Class Constructors
		/// <summary>Static CTor for setting up custom entity type and property hashtables.</summary>
		static CompanyGroupMemberEntity()
		{
			// Runs once per application domain, before the first instance or static member is
			// used, so the shared property tables exist before any getter can return them.
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public CompanyGroupMemberEntity():base("CompanyGroupMemberEntity")
		{
			// Each constructor picks a validator and a fields object, then lets InitClassEmpty set
			// up the entity in a fixed order.
			InitClassEmpty(CreateValidator(), CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CompanyGroupMemberEntity(IEntityFields2 fields):base("CompanyGroupMemberEntity")
		{
			InitClassEmpty(CreateValidator(), fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CompanyGroupMemberEntity</param>
		public CompanyGroupMemberEntity(IValidator validator):base("CompanyGroupMemberEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="companyGroupMemberID">PK value for CompanyGroupMember which data should be fetched into this CompanyGroupMember object</param>
		public CompanyGroupMemberEntity(System.Int32 companyGroupMemberID):base("CompanyGroupMemberEntity")
		{
			InitClassEmpty(CreateValidator(), CreateFields());
			// Assigned through the property so the write goes through SetNewFieldValue. The
			// CompanyGroupMemberIDChanged event it raises has no subscribers yet, because none can
			// attach during construction.
			this.CompanyGroupMemberID = companyGroupMemberID;
		}
		
		/// <summary> CTor</summary>
		/// <param name="companyGroupMemberID">PK value for CompanyGroupMember which data should be fetched into this CompanyGroupMember object</param>
		/// <param name="validator">The custom validator object for this CompanyGroupMemberEntity</param>
		public CompanyGroupMemberEntity(System.Int32 companyGroupMemberID, IValidator validator):base("CompanyGroupMemberEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.CompanyGroupMemberID = companyGroupMemberID;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CompanyGroupMemberEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// These keys must match exactly the ones written in GetObjectData, or the restored
			// members come back null.
			_companyGroupMemberCompanyMap = (PRIVEDEX.Engine.HelperClasses.EntityCollection)info.GetValue("_companyGroupMemberCompanyMap", typeof(PRIVEDEX.Engine.HelperClasses.EntityCollection));
			_company = (PRIVEDEX.Engine.HelperClasses.EntityCollection)info.GetValue("_company", typeof(PRIVEDEX.Engine.HelperClasses.EntityCollection));
			_companyGroup = (CompanyGroupEntity)info.GetValue("_companyGroup", typeof(CompanyGroupEntity));
			// A group is present only if one was linked when the entity was serialized.
			if(_companyGroup!=null)
			{
				// This constructor hooks only the group's AfterSave event here. The NameChanged
				// relay set up by SetupSyncCompanyGroup is not added in this constructor.
				_companyGroup.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			
			// Runs after the related members are restored, so the fixup sees the entity's full
			// restored state.
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}
		#endregion


		/// <summary> Sets the value of a new field in this entity. Called directly from the generated property setter.</summary>
		/// <param name="fieldIndex">Index in the FieldInfoProvider of the field. Preferably a fieldname constant from the typed FieldInfoProviderSingleton.</param>
		/// <param name="value">Value to set.</param>
		/// <returns>True if updated, false otherwise</returns>
		public override bool SetNewFieldValue(int fieldIndex, object value)
		{
			// The base call stores the value, and its result is returned unchanged at the end
			// whether or not any events are raised. The post-set action is run separately below,
			// after the group desync.
			bool foundInBaseClass = base.SetNewFieldValue(fieldIndex, value, false);

			// Events are raised only when the base call returns true and the index is a defined
			// CompanyGroupMemberFieldIndex member. Any other index skips all side effects but
			// still returns the base result.
			if(foundInBaseClass && Enum.IsDefined(typeof(CompanyGroupMemberFieldIndex), (CompanyGroupMemberFieldIndex)fieldIndex))
			{
				if((CompanyGroupMemberFieldIndex)fieldIndex==CompanyGroupMemberFieldIndex.CompanyGroupID)
				{
					// A new foreign key no longer matches the linked group, so the group is
					// dropped. For example, if CompanyGroupID changes from 3 to 7 while
					// CompanyGroup holds group 3, the NameChanged relay is removed, _companyGroup
					// becomes null and CompanyGroup then returns null. The group is marked dirty
					// (true) but the navigator clean-up flag is false.
					ApplyDesyncCompanyGroup(true, false);
				}
				// Runs after the desync, so the post-set step already sees the group reference
				// cleared.
				base.PostFieldValueSetAction(foundInBaseClass);

				// field found
				switch((CompanyGroupMemberFieldIndex)fieldIndex)
				{
					// Exactly one field event is raised per successful write. The relayed
					// CompanyGroup_NameChanged event is not raised from here.
					case CompanyGroupMemberFieldIndex.CompanyGroupMemberID:
						OnCompanyGroupMemberIDChanged();
						break;
					case CompanyGroupMemberFieldIndex.Deleted:
						OnDeletedChanged();
						break;
					case CompanyGroupMemberFieldIndex.ExternalRef:
						OnExternalRefChanged();
						break;
					case CompanyGroupMemberFieldIndex.CompanyGroupID:
						OnCompanyGroupIDChanged();
						break;
					case CompanyGroupMemberFieldIndex.Name:
						OnNameChanged();
						break;
					case CompanyGroupMemberFieldIndex.Note:
						OnNoteChanged();
						break;
				}
			}

			return foundInBaseClass;
		}


		/// <summary>Sets the related entities which are property addressable, in one go, after the fields of this entity have been deserialized.
		/// Directly sets them as existing related entities, not marking them as new or as changed. Is called from the deserialization constructor.
		/// Only for deserialization purposes.</summary>
		/// <param name="propertyName">Name of the property to set the relates entity into</param>
		/// <param name="toSet">The entity to set as the related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntityCore toSet)
		{
			// Unknown property names are silently ignored.
			switch(propertyName)
			{
				case "CompanyGroup":
					this.CompanyGroup = (CompanyGroupEntity)toSet;
					break;
				case "CompanyGroupMemberCompanyMap":
					// Added directly to the lazily created collection, with no sync or relation
					// events raised.
					this.CompanyGroupMemberCompanyMap.Add((CompanyGroupMemberCompanyMapEntity)toSet);
					break;
				case "Company":
					// Need to turn off the IsReadonly flag on Company, because it is a read only collection by default,
					// but it needs to be deserialized as well, so we have to turn it off temporarily.
					this.Company.IsReadOnly = false;
					this.Company.Add((CompanyEntity)toSet);
					// The read-only flag is restored right after the add, so callers see the
					// collection read-only again.
					this.Company.IsReadOnly = true;
					break;
			}
		}

		/// <summary>Sets a related entity to the property which is addressable by the name passed in.
		/// This method is only usable for properties which are referring to single entities. For collections use
		/// the method 'AddToRelatedEntityCollection'</summary>
		/// <param name="toSet">entity to set as a related entity</param>
		/// <param name="propertyName">Name of the property to set the related entity in</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 toSet, string propertyName)
		{
			// Only the group and the map collection are handled. Any other name, "Company"
			// included, falls to the default branch and does nothing.
			switch(propertyName)
			{
				case "CompanyGroup":
					// Replaces any current group: the old group is unhooked and marked dirty, then
					// the new one is linked.
					SetupSyncCompanyGroup(toSet);
					OnRelatedEntitySet(toSet, propertyName);
					break;
				case "CompanyGroupMemberCompanyMap":
					this.CompanyGroupMemberCompanyMap.Add(toSet);
					OnRelatedEntitySet(toSet, propertyName);
					break;
				default:
					break;
			}
		}


		/// <summary> Unsets the related entity reference to the entity passed in, if known.
		/// This method is only usable for properties which are referring to single entities. For collections use
		/// the method 'RemoveFromRelatedEntityCollection'.</summary>
		/// <param name="toUnset">entity to unset the relation for</param>
		/// <param name="propertyName">Name of the property to to unset the related entity for</param>
		/// <param name="signalRelatedEntityManyToOne">Passed on when the entity is removed from a related collection.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 toUnset, string propertyName, bool signalRelatedEntityManyToOne)
		{
			switch(propertyName)
			{
				case "CompanyGroup":
					// The current group is dropped whatever entity is passed as toUnset. Here it
					// is not marked dirty (false), but the navigator is cleaned up (true).
					ApplyDesyncCompanyGroup(false, true);
					OnRelatedEntityUnset(toUnset, propertyName);
					break;
				case "CompanyGroupMemberCompanyMap":
					// The base class removes toUnset from the map collection and passes on the
					// many-to-one flag.
					base.PerformRelatedEntityRemoval(this.CompanyGroupMemberCompanyMap, toUnset, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(toUnset, propertyName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the related entities which depend on this entity.</summary>
		/// <returns>Collection with the depending related entities</returns>
		public override IEntityCollection2 GetDependingRelatedEntities()
		{
			// Always a new, empty collection, so no related entity is reported as depending on
			// this one.
			return new PRIVEDEX.Engine.HelperClasses.EntityCollection();
		}

		/// <summary>Gets the related entities this entity depends on.</summary>
		/// <returns>Collection with the related entities this entity depends on</returns>
		public override IEntityCollection2 GetDependentRelatedEntities()
		{
			PRIVEDEX.Engine.HelperClasses.EntityCollection toReturn = new PRIVEDEX.Engine.HelperClasses.EntityCollection();
			// Only the group that CompanyGroupID refers to is reported, and only while it is
			// linked. The map and company collections are never included.
			if(_companyGroup !=null)
			{
				toReturn.Add(_companyGroup);
			}
			return toReturn;
		}

		/// <summary>Gets an array of all entity collections which store objects of the type specified in the code generation project and which are related to this entity. 
		/// Type of collection is determined by property object type and relation type.</summary>
		/// <returns>Array of IEntityCollection references.</returns>
		public override System.Collections.ArrayList GetMemberEntityCollections()
		{
			// Only the map collection is listed. The read-only Company collection is left out.
			return new System.Collections.ArrayList
			{
				this.CompanyGroupMemberCompanyMap,
			};
		}

		#region Class Property Declarations




		/// <summary>Serialization override. Serializes all actively referenced entities as well.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Writes the raw fields rather than the properties, so collections that were never
			// created are stored as null instead of being created just to be saved.
			info.AddValue("_companyGroupMemberCompanyMap", _companyGroupMemberCompanyMap);
			info.AddValue("_company", _company);
			info.AddValue("_companyGroup", _companyGroup);
			// Base data is added after the related members. The deserialization constructor reads
			// those members back under the same three keys.
			base.GetObjectData(info, context);
		}

		/// <summary>Constructs a filter for the unique constraint on the fields CompanyGroupID and Name, using the current values of these fields.</summary>
		/// <returns>IPredicateExpression with a filter clause for each field of the unique constraint</returns>
		public IPredicateExpression ConstructFilterForUCCompanyGroupIDName()
		{
			// Each field predicate is given no explicit compare value. The two clauses are added
			// to one expression, one for CompanyGroupID and one for Name, in that order.
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(Fields[(int)CompanyGroupMemberFieldIndex.CompanyGroupID], null, ComparisonOperator.Equal));
			filter.Add(new FieldCompareValuePredicate(Fields[(int)CompanyGroupMemberFieldIndex.Name], null, ComparisonOperator.Equal));
			return filter;
		}


		/// <summary> Determines whether the original value of the field specified is null or not.</summary>
		/// <param name="fieldIndex">Index of the field to check</param>
		/// <returns>true if the field's value is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(CompanyGroupMemberFieldIndex fieldIndex)
		{
			// Reads IsNull on the field object in Fields.
			return (Fields[(int)fieldIndex].IsNull);
		}
		
		/// <summary> Determines whether the current value of the field specified is null or not.</summary>
		/// <param name="fieldIndex">Index of the field to check</param>
		/// <returns>true if the field's value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(CompanyGroupMemberFieldIndex fieldIndex)
		{
			// Delegates to the base check on the current value, by field index.
			return (CheckIfCurrentFieldValueIsNull((int)fieldIndex));
		}
		
		/// <summary> Gets the relations of the related entity 'CompanyGroupMemberCompanyMap'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyGroupMemberCompanyMap()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The map table holds this member's ID itself, so one predicate comparing
			// CompanyGroupMemberCompanyMap.CompanyGroupMemberID to this.CompanyGroupMemberID is
			// enough, with no joins.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberID), null, ComparisonOperator.Equal, this.CompanyGroupMemberID));

			return bucket;
		}


		/// <summary> Gets the relations of the related entity 'Company'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Companies are reached in two hops. First this member is joined to the map, aliased
			// "CompanyGroupMemberEntity__" and "CompanyGroupMemberCompanyMap_".
			bucket.Relations.Add(Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyGroupMemberID, "CompanyGroupMemberEntity__", "CompanyGroupMemberCompanyMap_", JoinHint.None);
			// Second, the same map alias is joined to Company. Company's side keeps an empty
			// alias, so filters on Company fields need no alias.
			bucket.Relations.Add(CompanyGroupMemberCompanyMapEntity.Relations.CompanyEntityUsingCompanyID, "CompanyGroupMemberCompanyMap_", string.Empty, JoinHint.None);

			// Restricts the join to rows whose member ID equals this entity's current
			// CompanyGroupMemberID.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(CompanyGroupMemberFieldIndex.CompanyGroupMemberID), null, ComparisonOperator.Equal, this.CompanyGroupMemberID, "CompanyGroupMemberEntity__"));

			return bucket;
		}

		/// <summary> Gets the relations of the related entity 'CompanyGroup'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyGroup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Many-to-one relation: matches the group whose CompanyGroupID equals this member's
			// foreign key. If the field is null, the getter's type default is used instead.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRIVEDEX.Engine.FactoryClasses.EntityFieldFactory.Create(CompanyGroupFieldIndex.CompanyGroupID), null, ComparisonOperator.Equal, this.CompanyGroupID));

			return bucket;
		}


		/// <summary>Raises the CompanyGroupMemberIDChanged event.</summary>
		protected virtual void OnCompanyGroupMemberIDChanged()
		{
			// The null test skips raising when no handler is attached. All the field event raisers
			// below follow this pattern.
			if(CompanyGroupMemberIDChanged != null)
			{
				CompanyGroupMemberIDChanged(this, new EventArgs());
			}
		}

		/// <summary>Raises the DeletedChanged event.</summary>
		protected virtual void OnDeletedChanged()
		{
			if(DeletedChanged != null)
			{
				DeletedChanged(this, new EventArgs());
			}
		}

		/// <summary>Raises the ExternalRefChanged event.</summary>
		protected virtual void OnExternalRefChanged()
		{
			if(ExternalRefChanged != null)
			{
				ExternalRefChanged(this, new EventArgs());
			}
		}

		/// <summary>Raises the CompanyGroupIDChanged event.</summary>
		protected virtual void OnCompanyGroupIDChanged()
		{
			if(CompanyGroupIDChanged != null)
			{
				CompanyGroupIDChanged(this, new EventArgs());
			}
		}

		/// <summary>Raises the NameChanged event.</summary>
		protected virtual void OnNameChanged()
		{
			if(NameChanged != null)
			{
				NameChanged(this, new EventArgs());
			}
		}

		/// <summary>Raises the NoteChanged event.</summary>
		protected virtual void OnNoteChanged()
		{
			if(NoteChanged != null)
			{
				NoteChanged(this, new EventArgs());
			}
		}

		/// <summary>Handles the change of the value of a related entity's fields which are mapped onto fields in this entity</summary>
		/// <param name="sender">The object sending the event</param>
		/// <param name="eventArgs">The argument belonging to the event, in this case empty</param>
		protected virtual void OnCompanyGroup_NameChanged(object sender, System.EventArgs eventArgs)
		{
			// Re-raises the group's NameChanged event with this entity as sender.
			// SetupSyncCompanyGroup also calls it directly when a group is linked, so listeners
			// see the new group's name at once.
			if(CompanyGroup_NameChanged != null)
			{
				CompanyGroup_NameChanged(this, eventArgs);
			}
		}
		
		/// <summary>Raises the changed events of all fields in this entity.</summary>
		protected override void FlagAllFieldsAsChanged()
		{
			// Raises all six field events in field order. The relayed group name event is not
			// included.
			OnCompanyGroupMemberIDChanged();
			OnDeletedChanged();
			OnExternalRefChanged();
			OnCompanyGroupIDChanged();
			OnNameChanged();
			OnNoteChanged();
		}

		/// <summary> Creates the Fields collection.</summary>
		/// <returns>A filled Fields collection</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// Builds the field set for this entity type through the generated factory. The field
			// order must match CompanyGroupMemberFieldIndex, because every property reads its
			// field by that index.
			return PRIVEDEX.Engine.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(PRIVEDEX.Engine.EntityType.CompanyGroupMemberEntity);
		}

		/// <summary>The factory to use to construct entity objects of discriminator type for TargetPerEntityHierarchy inheritance</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return new PRIVEDEX.Engine.FactoryClasses.CompanyGroupMemberEntityFactory();
		}

		/// <summary>Goes over all entity references / collections and sets their active context to the active context of this entity.</summary>
		protected override void AddInternalsToContext()
		{
			// Only members that already exist get the context. The null checks keep the lazy
			// collections from being created just to receive it.
			if(_companyGroupMemberCompanyMap!=null)
			{
				_companyGroupMemberCompanyMap.ActiveContext = base.ActiveContext;
			}
			if(_company!=null)
			{
				_company.ActiveContext = base.ActiveContext;
			}
			if(_companyGroup!=null)
			{
				_companyGroup.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Clears all related members, so a new entity starts with no group and no collections.
			_companyGroupMemberCompanyMap = null;
			_company = null;
			_companyGroup = null;
		}
		

			

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CompanyGroupMemberEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order is fixed. The initializing hook runs first, then the members are cleared,
			// then the fields, new flag and validator are set, and the initialized hook runs last,
			// once the entity is complete.
			OnInitializing();
			InitClassMembers();
			this.Fields = fields;			
			this.IsNew = true;
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Handle desync for this relationship. Will remove FK at the other side by setting it to null (if applicable) and/or unsubscribe events.</summary>
		/// <param name="markEntityAsDirty">Implies that the related entity should also be flagged as changed (i.e. set IsNew to true on PK change and IsDirty to true on FK change). Signals the related entity that it should invoke desync FK (if FK is changed).</param>
		/// <param name="cleanUpNavigator">When true it removes the current related entity as a navigator (sets it to null).</param>
		private void ApplyDesyncCompanyGroup(bool markEntityAsDirty, bool cleanUpNavigator)
		{
			// Does nothing when no group is linked, so it is safe to call again after the group is
			// gone.
			if(_companyGroup != null)
			{
				// Removes the handler before the framework desync runs and before the field is
				// cleared, so the old group no longer notifies this entity.
				_companyGroup.NameChanged -= new EventHandler(OnCompanyGroup_NameChanged);
				// Passes the foreign key field index, CompanyGroupID, and the group's collection
				// name "CompanyGroupMember" to the base desync, together with the
				// caller's dirty and navigator flags.
				PerformDesetupSyncRelatedEntity( _companyGroup, "CompanyGroup", Relations.CompanyGroupEntityUsingCompanyGroupID, true, markEntityAsDirty, "CompanyGroupMember", cleanUpNavigator, new int[1] {(int)CompanyGroupMemberFieldIndex.CompanyGroupID});
				// Cleared whatever cleanUpNavigator was, so after any desync CompanyGroup returns
				// null until a new group is linked.
				_companyGroup = null;
			}
		}
		
		/// <summary>setups the sync logic for member _companyGroup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompanyGroup(IEntity2 relatedEntity)
		{
			// The desync always runs first and leaves _companyGroup null. That makes the test
			// below true for any non-null argument, the same group included, which gets re-linked.
			// A null argument leaves the entity with no group.
			ApplyDesyncCompanyGroup(true, true);
			if(_companyGroup!=relatedEntity)
			{			
				_companyGroup = (CompanyGroupEntity)relatedEntity;
				// Registers the group as this entity's many-to-one side for the CompanyGroupID
				// relation.
				this.PerformSetupSyncRelatedEntity( _companyGroup, "CompanyGroup", Relations.CompanyGroupEntityUsingCompanyGroupID, true);
				// Subscribes before the immediate relay below, so later name changes reach this
				// entity too.
				_companyGroup.NameChanged += new EventHandler(OnCompanyGroup_NameChanged);
				OnCompanyGroup_NameChanged(this, new System.EventArgs());
			}
		}
	


		#endregion


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity property lookup hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both tables are created once. Each field name maps to its own empty table, and
			// _customProperties gets no entries.
			_customProperties = new System.Collections.Hashtable();
			_fieldsCustomProperties = new System.Collections.Hashtable();
			System.Collections.Hashtable fieldHashtable;

			// Setup the custom fields.
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("CompanyGroupMemberID", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("Deleted", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("ExternalRef", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("CompanyGroupID", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new System.Collections.Hashtable();
			_fieldsCustomProperties.Add("Note", fieldHashtable);
		}
		#endregion


		#region Custom Entity Collection accessors setup

		/// <summary>Returns a new instance of the relations of the CompanyGroupMember entity.</summary>
		public static PRIVEDEX.Engine.RelationClasses.CompanyGroupMemberRelations Relations
		{
			// Returns a new relations object on each access, so each caller gets its own relation
			// instances.
			get { return new PRIVEDEX.Engine.RelationClasses.CompanyGroupMemberRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Hashtable CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>
		/// Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type
		/// 'CompanyGroupMemberCompanyMap' for this 'CompanyGroupMember' entity.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCompanyGroupMemberCompanyMap
		{
			// One-to-many path from this member to its map rows, filled into a collection built by
			// the map entity factory. No sort, filter or extra relations are given.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.CompanyGroupMemberCompanyMapEntityFactory()), Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyGroupMemberID, (int)PRIVEDEX.Engine.EntityType.CompanyGroupMemberEntity, (int)PRIVEDEX.Engine.EntityType.CompanyGroupMemberCompanyMapEntity, 0, null, null, null, null, "CompanyGroupMemberCompanyMap", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>
		/// Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type
		/// 'Company' for this 'CompanyGroupMember' entity, via the 'CompanyGroupMemberCompanyMap' entity.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCompany
		{
			get
			{
				ISortExpression sorter = null;
				IPredicateExpression filter = null;
				IRelationCollection relations = new RelationCollection();
				// Uses a fresh relation object, because Relations returns a new instance on each
				// access. SetAliases therefore changes only this prefetch element's copy.
				IEntityRelation intermediateReleation = Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyGroupMemberID;
				// The map alias set here must equal the one used in the joins below, or the
				// intermediate relation and the join list would name the map table differently.
				intermediateReleation.SetAliases(string.Empty, "CompanyGroupMemberCompanyMap_");
				relations.Add(Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyGroupMemberID, "CompanyGroupMemberEntity__", "CompanyGroupMemberCompanyMap_", JoinHint.None);
				relations.Add(CompanyGroupMemberCompanyMapEntity.Relations.CompanyEntityUsingCompanyID, "CompanyGroupMemberCompanyMap_", string.Empty, JoinHint.None);

				// Many-to-many path to Company through the map, using the aliased relation list
				// above. sorter and filter stay null.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.CompanyEntityFactory()), intermediateReleation, (int)PRIVEDEX.Engine.EntityType.CompanyGroupMemberEntity, (int)PRIVEDEX.Engine.EntityType.CompanyEntity, 0, sorter, filter, relations, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}


		/// <summary>
		/// Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type
		/// 'CompanyGroup' for this 'CompanyGroupMember' entity.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCompanyGroup
		{
			// Many-to-one path that loads the member's single group.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.CompanyGroupEntityFactory()), Relations.CompanyGroupEntityUsingCompanyGroupID, (int)PRIVEDEX.Engine.EntityType.CompanyGroupMemberEntity, (int)PRIVEDEX.Engine.EntityType.CompanyGroupEntity, 0, null, null, null, null, "CompanyGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		#endregion

		#region Properties

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public virtual System.Collections.Hashtable CustomPropertiesOfType
		{
			// Returns the same shared static table for every instance.
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static System.Collections.Hashtable FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public virtual System.Collections.Hashtable FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The CompanyGroupMemberID property of the Entity CompanyGroupMember</summary>
		public virtual System.Int32 CompanyGroupMemberID
		{
			get
			{
				// A null current value is replaced with TypeDefaultValue's default for Int32, so
				// the cast below is never applied to a null reference. The other field getters
				// follow the same pattern for their own types.
				object valueToReturn = base.GetCurrentFieldValue((int)CompanyGroupMemberFieldIndex.CompanyGroupMemberID);
				if(valueToReturn == null)
				{
					valueToReturn = PRIVEDEX.Engine.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				return (System.Int32)valueToReturn;
			}
			// All setters go through SetNewFieldValue, so every write raises its field event, and
			// a CompanyGroupID write also drops the linked group.
			set	{ SetNewFieldValue((int)CompanyGroupMemberFieldIndex.CompanyGroupMemberID, value); }
		}

		/// <summary>The Deleted property of the Entity CompanyGroupMember</summary>
		public virtual System.Boolean Deleted
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CompanyGroupMemberFieldIndex.Deleted);
				if(valueToReturn == null)
				{
					valueToReturn = PRIVEDEX.Engine.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				return (System.Boolean)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CompanyGroupMemberFieldIndex.Deleted, value); }
		}

		/// <summary>The ExternalRef property of the Entity CompanyGroupMember</summary>
		public virtual System.String ExternalRef
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CompanyGroupMemberFieldIndex.ExternalRef);
				if(valueToReturn == null)
				{
					valueToReturn = PRIVEDEX.Engine.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CompanyGroupMemberFieldIndex.ExternalRef, value); }
		}

		/// <summary>The CompanyGroupID property of the Entity CompanyGroupMember</summary>
		public virtual System.Int32 CompanyGroupID
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CompanyGroupMemberFieldIndex.CompanyGroupID);
				if(valueToReturn == null)
				{
					valueToReturn = PRIVEDEX.Engine.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				return (System.Int32)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CompanyGroupMemberFieldIndex.CompanyGroupID, value); }
		}

		/// <summary>The Name property of the Entity CompanyGroupMember</summary>
		public virtual System.String Name
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CompanyGroupMemberFieldIndex.Name);
				if(valueToReturn == null)
				{
					valueToReturn = PRIVEDEX.Engine.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CompanyGroupMemberFieldIndex.Name, value); }
		}

		/// <summary>The Note property of the Entity CompanyGroupMember</summary>
		public virtual System.String Note
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CompanyGroupMemberFieldIndex.Note);
				if(valueToReturn == null)
				{
					valueToReturn = PRIVEDEX.Engine.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CompanyGroupMemberFieldIndex.Note, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CompanyGroupMemberCompanyMapEntity', created on first use.</summary>
		[TypeContained(typeof(CompanyGroupMemberCompanyMapEntity))]
		public virtual PRIVEDEX.Engine.HelperClasses.EntityCollection CompanyGroupMemberCompanyMap
		{
			get
			{
				// Created on first access and remembered, so later calls return the same
				// collection.
				if(_companyGroupMemberCompanyMap==null)
				{
					_companyGroupMemberCompanyMap = new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.CompanyGroupMemberCompanyMapEntityFactory());
					// Registers this entity as the collection's owner under the name
					// "CompanyGroupMember".
					_companyGroupMemberCompanyMap.SetContainingEntityInfo(this, "CompanyGroupMember");
				}
				return _companyGroupMemberCompanyMap;
			}
		}

		/// <summary>Gets the read-only EntityCollection with the related entities of type 'CompanyEntity', created on first use.</summary>
		[TypeContained(typeof(CompanyEntity))]
		public virtual PRIVEDEX.Engine.HelperClasses.EntityCollection Company
		{
			get
			{
				if(_company==null)
				{
					_company = new PRIVEDEX.Engine.HelperClasses.EntityCollection(new PRIVEDEX.Engine.FactoryClasses.CompanyEntityFactory());
					// Marked read-only from the start. Callers cannot add companies here, and
					// SetRelatedEntityProperty lifts the flag only for its own add.
					_company.IsReadOnly = true;
				}
				return _company;
			}
		}

		/// <summary>Gets / sets the related entity of type 'CompanyGroupEntity'.</summary>
		[Browsable(false)]
		public virtual CompanyGroupEntity CompanyGroup
		{
			get { return _companyGroup; }
			set
			{
				// During deserialization the group is linked directly. Otherwise the assignment is
				// handed to the group's side of the relation and does not write _companyGroup
				// here.
				if(base.IsDeserializing)
				{
					SetupSyncCompanyGroup(value);
				}
				else
				{
					if(value==null)
					{
						// Setting null while no group is linked does nothing.
						if(_companyGroup != null)
						{
							_companyGroup.UnsetRelatedEntity(this, "CompanyGroupMember");
						}
					}
					else
					{
						// Hands this entity to the new group under its collection name,
						// "CompanyGroupMember".
						value.SetRelatedEntity(this, "CompanyGroupMember");
					}
				}
			}
		}

		/// <summary>Gets / sets the Name of the related CompanyGroup entity.</summary>
		public virtual System.String CompanyGroup_Name
		{
			get
			{
				// Reads through the CompanyGroup property. With no linked group,
				// TypeDefaultValue's string default is returned.
				CompanyGroupEntity relatedEntity = this.CompanyGroup;
				if(relatedEntity!=null)
				{
					return relatedEntity.Name;
				}
				return (System.String)PRIVEDEX.Engine.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
			}
			set
			{
				// Writes the name on the linked group itself. With no group linked, the new value
				// is silently dropped.
				CompanyGroupEntity relatedEntity = this.CompanyGroup;
				if(relatedEntity!=null)
				{
					relatedEntity.Name = value;
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This entity has no inheritance hierarchy, so it reports no hierarchy type and says
			// it is not a subtype.
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets whether this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the PRIVEDEX.Engine.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			// Gives the framework this entity's value in the generated EntityType enum, the same
			// value CreateFields and the prefetch paths use.
			get { return (int)PRIVEDEX.Engine.EntityType.CompanyGroupMemberEntity; }
		}

		#endregion

	}
}
