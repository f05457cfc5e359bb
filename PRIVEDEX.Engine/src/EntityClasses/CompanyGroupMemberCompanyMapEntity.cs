/*
 * Keeps one link row between a company and a company group member in memory, and keeps its two
 * foreign keys and its two related objects in agreement. Every field write goes through
 * SetNewFieldValue. When a foreign key changes, it first detaches the related object that key
 * pointed at and then raises the field's change event. The Company and CompanyGroupMember setters
 * do not store the reference themselves. They ask the other entity to link or unlink, and the
 * other entity calls back into SetRelatedEntity or UnsetRelatedEntity, where the SetupSync and
 * DesetupSync pairs subscribe or unsubscribe the relay handlers. Serialization writes both
 * references before the base state, and the deserialization constructor reads them back under the
 * same keys before the base fixup runs.
 */
using System;
using System.Runtime.Serialization;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.RelationClasses;
using PRIVEDEX.Engine.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization;

namespace PRIVEDEX.Engine.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CompanyGroupMemberCompanyMap'.<br/><br/></summary>
	[Serializable]
	public class CompanyGroupMemberCompanyMapEntity : EntityBase2, ISerializable
	{
		/// <summary>
		/// Related company currently synced with this record; it stays null until a company is
		/// attached through SetRelatedEntity or deserialization, and it is reset to null whenever
		/// the CompanyID field changes or the link is removed.
		/// </summary>
		private CompanyEntity _company;
		/// <summary>
		/// Related group member, kept under the same rules as _company but tied to the
		/// CompanyGroupMemberID field.
		/// </summary>
		private CompanyGroupMemberEntity _companyGroupMember;
		/// <summary>
		/// Type-wide custom property table shared by all instances; the static constructor creates
		/// it once and it has no entries.
		/// </summary>
		private static Hashtable _customProperties;
		/// <summary>
		/// Maps each of the four field names to its own custom property Hashtable; all of those
		/// tables start empty.
		/// </summary>
		private static Hashtable _fieldsCustomProperties;

		/// <summary>Event which is raised when CompanyGroupMemberCompanyMapID changes value.</summary>
		public event EventHandler CompanyGroupMemberCompanyMapIDChanged;
		/// <summary>Event which is raised when Deleted changes value.</summary>
		public event EventHandler DeletedChanged;
		/// <summary>Event which is raised when CompanyGroupMemberID changes value.</summary>
		public event EventHandler CompanyGroupMemberIDChanged;
		/// <summary>Event which is raised when CompanyID changes value.</summary>
		public event EventHandler CompanyIDChanged;
		/// <summary>Event which is raised when the Name of the related Company changes value.</summary>
		public event EventHandler Company_NameChanged;
		/// <summary>Event which is raised when the Name of the related CompanyGroupMember changes value.</summary>
		public event EventHandler CompanyGroupMember_NameChanged;
		/// <summary>Event which is raised when the Deleted flag of the related Company changes value.</summary>
		public event EventHandler Company_DeletedChanged;
		/// <summary>Event which is raised when the Display of the related Company changes value.</summary>
		public event EventHandler Company_DisplayChanged;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CompanyGroupMemberCompanyMapEntity()
		{
			// Runs once, before any instance or static member is used, so CustomProperties and
			// FieldsCustomProperties are never null when an instance reads them.
			SetupCustomPropertyHashtables();
		}



		/// <summary> Constructor</summary>
		public CompanyGroupMemberCompanyMapEntity():base("CompanyGroupMemberCompanyMapEntity")
		{
			// Builds a fresh validator and a fresh field set from the factory; InitClassEmpty then
			// marks the entity as new.
			InitClassEmpty(CreateValidator(), CreateFields());
		}

		/// <summary> CTor</summary>
		/// <remarks> For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CompanyGroupMemberCompanyMapEntity(IEntityFields2 fields):base("CompanyGroupMemberCompanyMapEntity")
		{
			// The caller's fields object is used as given instead of a new one, so whatever values
			// it already holds become this entity's state; InitClassEmpty still marks the entity
			// as new.
			InitClassEmpty(CreateValidator(), fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CompanyGroupMemberCompanyMapEntity</param>
		public CompanyGroupMemberCompanyMapEntity(IValidator validator):base("CompanyGroupMemberCompanyMapEntity")
		{
			// Same as the default constructor except that the caller supplies the validator.
			InitClassEmpty(validator, CreateFields());
		}
				

		/// <param name="companyGroupMemberCompanyMapID">PK value for CompanyGroupMemberCompanyMap which data should be fetched into this CompanyGroupMemberCompanyMap object</param>
		public CompanyGroupMemberCompanyMapEntity(System.Int32 companyGroupMemberCompanyMapID):base("CompanyGroupMemberCompanyMapEntity")
		{
			// Fields must exist before the key is set, because the property setter writes into
			// base.Fields.
			InitClassEmpty(CreateValidator(), CreateFields());
			// The key goes through SetNewFieldValue, so CompanyGroupMemberCompanyMapIDChanged
			// fires here; nothing is loaded by this constructor, and the entity stays marked as
			// new.
			this.CompanyGroupMemberCompanyMapID = companyGroupMemberCompanyMapID;
		}

		/// <param name="companyGroupMemberCompanyMapID">PK value for CompanyGroupMemberCompanyMap which data should be fetched into this CompanyGroupMemberCompanyMap object</param>
		/// <param name="validator">The custom validator object for this CompanyGroupMemberCompanyMapEntity</param>
		public CompanyGroupMemberCompanyMapEntity(System.Int32 companyGroupMemberCompanyMapID, IValidator validator):base("CompanyGroupMemberCompanyMapEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// Same key assignment as the constructor above, using the caller's validator.
			this.CompanyGroupMemberCompanyMapID = companyGroupMemberCompanyMapID;
		}



		/// <summary> CTor</summary>
		/// <param name="info">The info object to deserialize from.</param>
		/// <param name="context">The context for the serialization action.</param>
		/// <remarks>Used when the entity is passed over a remoting boundary or through serialization.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CompanyGroupMemberCompanyMapEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This will synch the related entities if they're available.
			// They'll only be available if other entities have been serialized as well.
			_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
			// A related entity exists only if it was serialized together with this one.
			// GetObjectData stores only the reference and not the subscription, so the AfterSave
			// hook is restored here.
			if(_company!=null)
			{
				_company.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			// Read under the same key that GetObjectData writes; the value is null when no group
			// member was attached at serialization time.
			_companyGroupMember = (CompanyGroupMemberEntity)info.GetValue("_companyGroupMember", typeof(CompanyGroupMemberEntity));
			if(_companyGroupMember!=null)
			{
				_companyGroupMember.AfterSave+=new EventHandler(OnEntityAfterSave);
			}

		
			// Fixup is required in the base subclass, we can't do it here since recursive 
			// binary serialization is used, therefore, the lower level members are null at the time the 
			// FixupDeserialization is started at this level.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}


		/// <summary> Sets the value of a new field in the entity's field collection. Will also set IsDirty to true if enabled.
		/// The value is converted to the actual data type, which is not done by the caller.
		/// </summary>
		/// <param name="propertyIndex">Field to set the new value for</param>
		/// <param name="value">Value to set</param>
		/// <returns>true if the set succeeded, false otherwise</returns>
		public override bool SetNewFieldValue(int propertyIndex, object value)
		{
			// The base stores and converts the value; toReturn is false when the base does not
			// accept it, and then no sync teardown and no event happen.
			bool toReturn = base.SetNewFieldValue(propertyIndex, value, false);
			// Enum.IsDefined keeps an index outside the known fields from reaching the casts
			// below; for such an index only the base write is done.
			if(toReturn && Enum.IsDefined(typeof(CompanyGroupMemberCompanyMapFieldIndex), propertyIndex))
			{
				switch((CompanyGroupMemberCompanyMapFieldIndex)propertyIndex)
				{
					// A changed foreign key detaches the related entity it pointed at. With (true,
					// false) the related side is told to drop this record, but the key just
					// written is kept. For example, CompanyID 5 with Company 5 attached, set to 7,
					// leaves Company null and CompanyID 7.
					case CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberID:
						DesetupSyncCompanyGroupMember(true, false);
						break;
					case CompanyGroupMemberCompanyMapFieldIndex.CompanyID:
						DesetupSyncCompany(true, false);
						break;
					default:
						break;
				}
				// Runs after the sync teardown and before the events, so handlers see the new
				// value and an already cleared related reference.
				PostFieldValueSetAction(toReturn);
				// check for event(s) to fire, based on field index.
				switch((CompanyGroupMemberCompanyMapFieldIndex)propertyIndex)
				{
					// Each own field has its own event. A change to this record's Deleted raises
					// DeletedChanged, not Company_DeletedChanged, which relays the company's flag.
					case CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberCompanyMapID:
						OnCompanyGroupMemberCompanyMapIDChanged();
						break;
					case CompanyGroupMemberCompanyMapFieldIndex.Deleted:
						OnDeletedChanged();
						break;
					case CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberID:
						OnCompanyGroupMemberIDChanged();
						break;
					case CompanyGroupMemberCompanyMapFieldIndex.CompanyID:
						OnCompanyIDChanged();
						break;
					default:
						break;
				}
			}
			return toReturn;
		}

	
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="relatedEntity">Related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntityCore relatedEntity)
		{
			// Called when prefetch path loading hands over a fetched entity. It goes through the
			// public setters, so the related entity is asked to link back. Names other than the
			// two relations are ignored.
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)relatedEntity;
					break;
				case "CompanyGroupMember":
					this.CompanyGroupMember = (CompanyGroupMemberEntity)relatedEntity;
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <param name="propertyName">Name of the property.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 entity, string propertyName)
		{
			// Second half of the handshake that the public setters start: the related entity calls
			// this, and SetupSync replaces any previous link before storing the new one. Any other
			// name falls to the default and does nothing.
			switch(propertyName)
			{
				case "Company":
					SetupSyncCompany(entity);
					OnRelatedEntitySet(entity, propertyName);
					break;
				case "CompanyGroupMember":
					SetupSyncCompanyGroupMember(entity);
					OnRelatedEntitySet(entity, propertyName);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property if the entity specified is currently set.
		/// </summary>
		/// <param name="entity">Entity currently set as the related entity.</param>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">Insignificant.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 entity, string propertyName, bool signalRelatedEntityManyToOne) 
		{
			switch(propertyName)
			{
				case "Company":
					// (false, true): the related side is not signalled again, because it started
					// this call, and the base teardown is allowed to reset the CompanyID field.
					DesetupSyncCompany(false, true);
					OnRelatedEntityUnset(entity, propertyName);
					break;
				case "CompanyGroupMember":
					// Same unlinking as for Company, resetting CompanyGroupMemberID instead.
					DesetupSyncCompanyGroupMember(false, true);
					OnRelatedEntityUnset(entity, propertyName);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Returns all related entities of this entity which depend on this entity. This method is used during a Delete action to find all entities which have to be removed first before this entity can be removed.
		/// Only FK -> PK relations are supported in this set.</summary>
		/// <returns>IEntityCollection with all entity objects which depend on this entity.</returns>
		public override IEntityCollection2 GetDependingRelatedEntities()
		{
			// Always empty: this entity has only many-to-one links, so no other entity has to be
			// deleted before it.
			return new EntityCollection();
		}

		/// <summary> Returns all related entities of this entity which this entity depends on. This method is used during an insert and update actions, to find all entities which are to be saved before this entity can be saved. Typically these entities are new, or have been modified.
		/// Only PK -> FK relations are supported in this set.</summary>
		/// <returns>IEntityCollection with all entity objects which this entity depends on.</returns>
		public override IEntityCollection2 GetDependentRelatedEntities()
		{
			// The company and the group member are returned so they can be saved before this
			// record; any of them that is null is skipped, so the collection holds zero, one or
			// two entities.
			EntityCollection toReturn = new EntityCollection();
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_companyGroupMember!=null)
			{
				toReturn.Add(_companyGroupMember);
			}

			return toReturn;
		}

		/// <summary> Gets a list of all member lists of type IEntityCollection which are member of this entity.</summary>
		/// <returns>handle to list</returns>
		public override ArrayList GetMemberEntityCollections()
		{
			// The entity has no collection members, so this list is always empty.
			return new ArrayList();
		}
		

		/// <summary> Performs serialization. It adds the defined members to the info object.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		/// <remarks>Used when the entity is passed over a remoting boundary or through serialization.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// References are written before the base state, under the names the deserialization
			// constructor reads; renaming a key on only one side would lose that reference.
			info.AddValue("_company", _company);
			info.AddValue("_companyGroupMember", _companyGroupMember);
			base.GetObjectData (info, context);
		}
				
		/// <summary> Creates a new predicate inside the predicate expression passed with all filter info for the unique constraint defined on the field(s):
		/// CompanyGroupMemberID, CompanyID
		/// </summary>
		/// <returns>IPredicateExpression with the filter for the unique constraint.</returns>
		public IPredicateExpression ConstructFilterForUCCompanyGroupMemberIDCompanyID()
		{
			// PredicateExpression.Add joins the two predicates with AND. Each predicate is built
			// from this entity's field object without a separate value, so the filter targets the
			// row holding this record's CompanyGroupMemberID and CompanyID pair.
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(base.Fields[(int)CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberID], null, ComparisonOperator.Equal));
			filter.Add(new FieldCompareValuePredicate(base.Fields[(int)CompanyGroupMemberCompanyMapFieldIndex.CompanyID], null, ComparisonOperator.Equal));
			return filter;
		}


		/// <summary> Determines whether the origina value of the field represented by the passed in enum value is NULL</summary>
		/// <param name="fieldIndex">The field index.</param>
		public bool TestOriginalFieldValueForNull(CompanyGroupMemberCompanyMapFieldIndex fieldIndex)
		{
			// The answer comes from the field object's IsNull flag, while the method below asks
			// the base class about the current value.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary> Determines whether the current value of the field represented by the passed in enum value is NULL</summary>
		/// <param name="fieldIndex">The field index.</param>
		public bool TestCurrentFieldValueForNull(CompanyGroupMemberCompanyMapFieldIndex fieldIndex)
		{
			// Goes through the base class with the enum cast to its field position.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch
		/// the related entity of type 'Company' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			// Filters Company.CompanyID on this record's CompanyID; no relations are added, since
			// the key alone finds the single company. An unset CompanyID reads as 0, so the filter
			// then looks for company 0.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(CompanyFieldIndex.CompanyID), null, ComparisonOperator.Equal, this.CompanyID));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch
		/// the related entity of type 'CompanyGroupMember' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyGroupMember()
		{
			// Same pattern as GetRelationInfoCompany, keyed on CompanyGroupMemberID.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(CompanyGroupMemberFieldIndex.CompanyGroupMemberID), null, ComparisonOperator.Equal, this.CompanyGroupMemberID));
			return bucket;
		}

		/// <summary>Raises the CompanyGroupMemberCompanyMapIDChanged event.</summary>
		protected virtual void OnCompanyGroupMemberCompanyMapIDChanged()
		{
			// The raise is skipped when no handler is subscribed; each raise gets a new EventArgs
			// with this entity as sender.
			if(CompanyGroupMemberCompanyMapIDChanged!=null)
			{
				CompanyGroupMemberCompanyMapIDChanged(this, new EventArgs());
			}
		}

		/// <summary>Raises the DeletedChanged event.</summary>
		protected virtual void OnDeletedChanged()
		{
			if(DeletedChanged!=null)
			{
				DeletedChanged(this, new EventArgs());
			}
		}

		/// <summary>Raises the CompanyGroupMemberIDChanged event.</summary>
		protected virtual void OnCompanyGroupMemberIDChanged()
		{
			if(CompanyGroupMemberIDChanged!=null)
			{
				CompanyGroupMemberIDChanged(this, new EventArgs());
			}
		}

		/// <summary>Raises the CompanyIDChanged event.</summary>
		protected virtual void OnCompanyIDChanged()
		{
			if(CompanyIDChanged!=null)
			{
				CompanyIDChanged(this, new EventArgs());
			}
		}

		/// <summary>Raises the Company_NameChanged event.</summary>
		protected virtual void OnCompany_NameChanged(object sender, EventArgs e)
		{
			// Relayed from the company's NameChanged: the sender becomes this record and the
			// original EventArgs is passed on. SetupSyncCompany also calls this directly once
			// after attaching a company.
			if(Company_NameChanged!=null)
			{
				Company_NameChanged(this, e);
			}
		}

		/// <summary>Raises the CompanyGroupMember_NameChanged event.</summary>
		protected virtual void OnCompanyGroupMember_NameChanged(object sender, EventArgs e)
		{
			// Relay for the group member's NameChanged, following the same pattern.
			if(CompanyGroupMember_NameChanged!=null)
			{
				CompanyGroupMember_NameChanged(this, e);
			}
		}

		/// <summary>Raises the Company_DeletedChanged event.</summary>
		protected virtual void OnCompany_DeletedChanged(object sender, EventArgs e)
		{
			// Relay for the company's Deleted flag, which is separate from this record's own
			// DeletedChanged.
			if(Company_DeletedChanged!=null)
			{
				Company_DeletedChanged(this, e);
			}
		}

		/// <summary>Raises the Company_DisplayChanged event.</summary>
		protected virtual void OnCompany_DisplayChanged(object sender, EventArgs e)
		{
			if(Company_DisplayChanged!=null)
			{
				Company_DisplayChanged(this, e);
			}
		}

		/// <summary>Raises the changed events of all fields.</summary>
		protected override void FlagAllFieldsAsChanged()
		{
			// Raises only the four own-field events; the events relayed from related entities are
			// not part of this set.
			OnCompanyGroupMemberCompanyMapIDChanged();
			OnDeletedChanged();
			OnCompanyGroupMemberIDChanged();
			OnCompanyIDChanged();
		}

		/// <summary> Creates the fields for this entity.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			// The field set comes from the shared factory, keyed by entity type; its positions
			// must match CompanyGroupMemberCompanyMapFieldIndex, since every field access in this
			// class indexes with that enum.
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.CompanyGroupMemberCompanyMapEntity);
		}

		/// <summary> Creates a new instance of the factory related to this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Gives the framework a factory that can create new instances of this entity type.
			return new CompanyGroupMemberCompanyMapEntityFactory();
		}

		/// <summary> Adds the internals of this entity to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			// Related entities join the same context as this record; a null reference is skipped.
			if(_company!=null)
			{
				_company.ActiveContext = base.ActiveContext;
			}
			if(_companyGroupMember!=null)
			{
				_companyGroupMember.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// InitClassEmpty runs this before the fields are set, so every constructor starts with
			// no related entities.
			_company = null;
			_companyGroupMember = null;
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both tables are created here, and only the field table gets entries. Hashtable.Add
			// throws on a duplicate name, so each field name may appear once.
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();

			Hashtable fieldHashtable = null;
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CompanyGroupMemberCompanyMapID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Deleted", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CompanyGroupMemberID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CompanyID", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// Does nothing if no company is attached. Otherwise the three relay handlers are
			// removed first, then the base teardown runs with CompanyID as the foreign key it may
			// reset, and only then is the reference cleared. Removing through a new delegate works
			// because delegate equality compares target and method.
			if(_company!=null)
			{
				_company.NameChanged -= new EventHandler(OnCompany_NameChanged);
				_company.DeletedChanged -= new EventHandler(OnCompany_DeletedChanged);
				_company.DisplayChanged -= new EventHandler(OnCompany_DisplayChanged);
				base.PerformDesetupSyncRelatedEntity(_company, "Company", CompanyGroupMemberCompanyMapEntity.Relations.CompanyEntityUsingCompanyID, true, signalRelatedEntity, "CompanyGroupMemberCompanyMap", resetFKFields, new int[] { (int)CompanyGroupMemberCompanyMapFieldIndex.CompanyID });
				_company = null;
			}
		}
		
		/// <summary> setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntity2 relatedEntity)
		{
			// Any previous company is fully detached first, with its side signalled and the
			// foreign key reset. Passing null therefore only detaches.
			DesetupSyncCompany(true, true);
			if(relatedEntity!=null)
			{
				_company = (CompanyEntity)relatedEntity;
				// After the base sync, each relay handler is subscribed and raised once at once,
				// so listeners learn that Company_Name, Company_Deleted and Company_Display now
				// come from a different company.
				base.PerformSetupSyncRelatedEntity(_company, "Company", CompanyGroupMemberCompanyMapEntity.Relations.CompanyEntityUsingCompanyID, true);
				_company.NameChanged += new EventHandler(OnCompany_NameChanged);
				OnCompany_NameChanged(this, new EventArgs());
				_company.DeletedChanged += new EventHandler(OnCompany_DeletedChanged);
				OnCompany_DeletedChanged(this, new EventArgs());
				_company.DisplayChanged += new EventHandler(OnCompany_DisplayChanged);
				OnCompany_DisplayChanged(this, new EventArgs());
			}
		}

		/// <summary> Removes the sync logic for member _companyGroupMember</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompanyGroupMember(bool signalRelatedEntity, bool resetFKFields)
		{
			// Mirrors DesetupSyncCompany, with the single NameChanged relay and
			// CompanyGroupMemberID as the foreign key field.
			if(_companyGroupMember!=null)
			{
				_companyGroupMember.NameChanged -= new EventHandler(OnCompanyGroupMember_NameChanged);
				base.PerformDesetupSyncRelatedEntity(_companyGroupMember, "CompanyGroupMember", CompanyGroupMemberCompanyMapEntity.Relations.CompanyGroupMemberEntityUsingCompanyGroupMemberID, true, signalRelatedEntity, "CompanyGroupMemberCompanyMap", resetFKFields, new int[] { (int)CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberID });
				_companyGroupMember = null;
			}
		}
		
		/// <summary> setups the sync logic for member _companyGroupMember</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompanyGroupMember(IEntity2 relatedEntity)
		{
			// Detaches any previous member before storing the new one; null only detaches.
			DesetupSyncCompanyGroupMember(true, true);
			if(relatedEntity!=null)
			{
				_companyGroupMember = (CompanyGroupMemberEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_companyGroupMember, "CompanyGroupMember", CompanyGroupMemberCompanyMapEntity.Relations.CompanyGroupMemberEntityUsingCompanyGroupMemberID, true);
				_companyGroupMember.NameChanged += new EventHandler(OnCompanyGroupMember_NameChanged);
				// Raised once right away so listeners pick up the new member's name.
				OnCompanyGroupMember_NameChanged(this, new EventArgs());
			}
		}

		/// <summary> Initializes this class empty</summary>
		/// <param name="validator">The validator object for this CompanyGroupMemberCompanyMapEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters: OnInitializing runs before any member or field exists, then the
			// related references are cleared, then the fields, the new flag and the validator are
			// set, and OnInitialized runs last on the complete entity.
			OnInitializing();
			this.InitClassMembers();

			base.Fields = fields;
			base.IsNew = true;
			
			base.Validator = validator;

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CompanyGroupMemberCompanyMapRelations Relations
		{
			// A new relations object is built on every access; nothing is cached.
			get { return new CompanyGroupMemberCompanyMapRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Hashtable CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Company' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			// Each access builds a fresh element with an empty company collection to receive the
			// fetched rows. It describes a many-to-one hop over the CompanyID relation, and its
			// name matches the Company case in SetRelatedEntityProperty.
			get { return new PrefetchPathElement2(new EntityCollection(new CompanyEntityFactory()), CompanyGroupMemberCompanyMapEntity.Relations.CompanyEntityUsingCompanyID, (int)EntityType.CompanyGroupMemberCompanyMapEntity, (int)EntityType.CompanyEntity, 0, null, null, null, null, "Company", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CompanyGroupMember' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompanyGroupMember
		{
			// Same construction for the group member, over the CompanyGroupMemberID relation.
			get { return new PrefetchPathElement2(new EntityCollection(new CompanyGroupMemberEntityFactory()), CompanyGroupMemberCompanyMapEntity.Relations.CompanyGroupMemberEntityUsingCompanyGroupMemberID, (int)EntityType.CompanyGroupMemberCompanyMapEntity, (int)EntityType.CompanyGroupMemberEntity, 0, null, null, null, null, "CompanyGroupMember", RelationType.ManyToOne); }
		}

		/// <summary>The Hashtable used store the custom properties (hashtable object keyed by [string]) for the InheritorsPropertiesEnabled property.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual Hashtable CustomPropertiesOfType
		{
			// Gives instance access to the shared static table, so every instance returns the same
			// object.
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Hashtable FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The Hashtable used store the field properties (hashtable object keyed by [string]) for the Fields property.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual Hashtable FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The CompanyGroupMemberCompanyMapID property of the Entity CompanyGroupMemberCompanyMap</summary>
		public virtual System.Int32 CompanyGroupMemberCompanyMapID
		{
			get
			{
				// A null from the base, such as an unset field, becomes the Int32 default of 0
				// before the cast. For example, a new entity whose key was never set reads 0.
				object valueToReturn = base.GetCurrentFieldValue((int)CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberCompanyMapID);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				return (System.Int32)valueToReturn;
			}
			// Writes go through SetNewFieldValue, so the change event fires only when the base
			// accepts the value.
			set	{ SetNewFieldValue((int)CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberCompanyMapID, value); }
		}

		/// <summary> The Deleted property of the Entity CompanyGroupMemberCompanyMap</summary>
		public virtual System.Boolean Deleted
		{
			get
			{
				// A null value reads as false.
				object valueToReturn = base.GetCurrentFieldValue((int)CompanyGroupMemberCompanyMapFieldIndex.Deleted);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				return (System.Boolean)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CompanyGroupMemberCompanyMapFieldIndex.Deleted, value); }
		}

		/// <summary> The CompanyGroupMemberID property of the Entity CompanyGroupMemberCompanyMap</summary>
		public virtual System.Int32 CompanyGroupMemberID
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberID);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				return (System.Int32)valueToReturn;
			}
			// Because it goes through SetNewFieldValue, this setter detaches any attached
			// CompanyGroupMember before CompanyGroupMemberIDChanged fires.
			set	{ SetNewFieldValue((int)CompanyGroupMemberCompanyMapFieldIndex.CompanyGroupMemberID, value); }
		}

		/// <summary> The CompanyID property of the Entity CompanyGroupMemberCompanyMap</summary>
		public virtual System.Int32 CompanyID
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CompanyGroupMemberCompanyMapFieldIndex.CompanyID);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				return (System.Int32)valueToReturn;
			}
			// Likewise detaches any attached Company before CompanyIDChanged fires.
			set	{ SetNewFieldValue((int)CompanyGroupMemberCompanyMapFieldIndex.CompanyID, value); }
		}

		/// <summary> Gets / sets related entity of type 'CompanyEntity' which has to be set using a fresh instance.</summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set
			{
				// During deserialization the link is set up here directly, without asking the
				// company to link back.
				if(base.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					// Outside deserialization this setter never writes _company itself: it asks
					// the other entity to set or unset the link, and _company changes only when
					// that reaches SetRelatedEntity or UnsetRelatedEntity of this class. A null
					// value with no company attached does nothing.
					if(value==null)
					{
						if(_company != null)
						{
							_company.UnsetRelatedEntity(this, "CompanyGroupMemberCompanyMap");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "CompanyGroupMemberCompanyMap");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CompanyGroupMemberEntity' which has to be set using a fresh instance.</summary>
		[Browsable(false)]
		public virtual CompanyGroupMemberEntity CompanyGroupMember
		{
			get { return _companyGroupMember; }
			set
			{
				// Same two paths as the Company setter, applied to the group member.
				if(base.IsDeserializing)
				{
					SetupSyncCompanyGroupMember(value);
				}
				else
				{
					if(value==null)
					{
						if(_companyGroupMember != null)
						{
							_companyGroupMember.UnsetRelatedEntity(this, "CompanyGroupMemberCompanyMap");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "CompanyGroupMemberCompanyMap");
					}
				}
			}
		}

		/// <summary> Gets / Sets the value of the related field this.Company.Name.</summary>
		public virtual System.String Company_Name
		{
			get
			{
				// Reads through the attached company; without one, the string default, null, is
				// returned.
				CompanyEntity relatedEntity = this.Company;
				if(relatedEntity!=null)
				{
					return relatedEntity.Name;
				}
				return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
			}
			set
			{
				// With no company attached, the assigned value is dropped.
				CompanyEntity relatedEntity = this.Company;
				if(relatedEntity!=null)
				{
					relatedEntity.Name = value;
				}
			}
		}

		/// <summary> Gets / Sets the value of the related field this.CompanyGroupMember.Name.</summary>
		public virtual System.String CompanyGroupMember_Name
		{
			get
			{
				// Returns null when no group member is attached.
				CompanyGroupMemberEntity relatedEntity = this.CompanyGroupMember;
				if(relatedEntity!=null)
				{
					return relatedEntity.Name;
				}
				return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
			}
			set
			{
				CompanyGroupMemberEntity relatedEntity = this.CompanyGroupMember;
				if(relatedEntity!=null)
				{
					relatedEntity.Name = value;
				}
			}
		}

		/// <summary> Gets / Sets the value of the related field this.Company.Deleted.</summary>
		public virtual System.Boolean Company_Deleted
		{
			get
			{
				// Returns false when no company is attached.
				CompanyEntity relatedEntity = this.Company;
				if(relatedEntity!=null)
				{
					return relatedEntity.Deleted;
				}
				return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
			}
			set
			{
				CompanyEntity relatedEntity = this.Company;
				if(relatedEntity!=null)
				{
					relatedEntity.Deleted = value;
				}
			}
		}

		/// <summary> Gets / Sets the value of the related field this.Company.Display.</summary>
		public virtual System.String Company_Display
		{
			get
			{
				// Returns null when no company is attached; the setter below likewise drops the
				// value without one.
				CompanyEntity relatedEntity = this.Company;
				if(relatedEntity!=null)
				{
					return relatedEntity.Display;
				}
				return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
			}
			set
			{
				CompanyEntity relatedEntity = this.Company;
				if(relatedEntity!=null)
				{
					relatedEntity.Display = value;
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This entity is in no inheritance hierarchy.
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the PRIVEDEX.Engine.EntityType enum value for this entity.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override int LLBLGenProEntityTypeValue
		{
			// The integer form of this entity's EntityType, the same value used in the prefetch
			// path elements above.
			get { return (int)EntityType.CompanyGroupMemberCompanyMapEntity; }
		}
		#endregion

	}
}
