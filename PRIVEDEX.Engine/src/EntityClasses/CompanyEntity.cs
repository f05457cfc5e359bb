/*
 * Wraps one Company row for the LLBLGen Pro adapter runtime. Twenty-one typed properties read and
 * write the underlying field array, and every write goes through SetNewFieldValue, which raises
 * the matching changed event only when the base reports a real change. Ten related collections are
 * created lazily by their getters: three editable one-to-many collections and seven read-only
 * many-to-many collections, reached through a join table or through Deal. The GetRelationInfo
 * methods build filters from the current CompanyID, and the static PrefetchPath properties
 * describe the same joins, naming the property that each fetched entity is routed back to through
 * SetRelatedEntity or SetRelatedEntityProperty. Serialization writes the ten collection fields
 * under fixed keys, which the deserialization constructor reads back before the base fixup runs.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine;
using PRIVEDEX.Engine.RelationClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;

namespace PRIVEDEX.Engine.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Company'.<br/><br/>
	/// </summary>
	[Serializable]
	public class CompanyEntity : EntityBase2, ISerializable
	{
        #region Class Member Declarations
        /// <summary>
        /// Editable one-to-many collections of rows whose CompanyID points at this company. Each
        /// stays null until its property is first read, and the property then creates it and links
        /// it back to this entity.
        /// </summary>
        private EntityCollection _companyGroupMemberCompanyMap;
		private EntityCollection _cubeDealItemUser;
		private EntityCollection _deal;
		/// <summary>
		/// Read-only many-to-many collections, reached through CompanyGroupMemberCompanyMap,
		/// CubeDealItemUser or Deal. Their getters set IsReadOnly, so entries are only added by
		/// SetRelatedEntityProperty, which lifts the flag around each Add.
		/// </summary>
		private EntityCollection _companyGroupMember;
		private EntityCollection _dealItemCollectionViaCubeDealItemUser;
		private EntityCollection _dealCollectionViaCubeDealItemUser;
		private EntityCollection _productCollectionViaCubeDealItemUser;
		private EntityCollection _dealState;
		private EntityCollection _stage;
		private EntityCollection _weighting;
		/// <summary>
		/// Shared by every instance and filled once by the static constructor. _customProperties
		/// stays empty, while _fieldsCustomProperties maps each of the twenty-one field names to
		/// its own, initially empty, name-value table.
		/// </summary>
		private static Hashtable	_customProperties;
		private static Hashtable	_fieldsCustomProperties;
		#endregion

        #region Events
		/// <summary>
		/// One event per field. Each is raised from SetNewFieldValue after an actual value change,
		/// and all are raised together from FlagAllFieldsAsChanged, always with this entity as
		/// sender and a fresh EventArgs.
		/// </summary>
		public event System.EventHandler CompanyIDChanged;
		public event System.EventHandler DeletedChanged;
		public event System.EventHandler ExternalRefChanged;
		public event System.EventHandler DisplayChanged;
		public event System.EventHandler NameChanged;
		public event System.EventHandler ContactChanged;
		public event System.EventHandler JobTitleChanged;
		public event System.EventHandler DepartmentChanged;
		public event System.EventHandler PhoneChanged;
		public event System.EventHandler Phone2Changed;
		public event System.EventHandler Addr1Changed;
		public event System.EventHandler Addr2Changed;
		public event System.EventHandler Addr3Changed;
		public event System.EventHandler Addr4Changed;
		public event System.EventHandler TownChanged;
		public event System.EventHandler CountyChanged;
		public event System.EventHandler PostcodeChanged;
		public event System.EventHandler CountryChanged;
		public event System.EventHandler EmailChanged;
		public event System.EventHandler NoteChanged;
		public event System.EventHandler ExpansionFieldChanged;
		#endregion

		#region Initializing (ctor) methods
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before any instance of this entity class is constructed.</summary>
		static CompanyEntity()
		{
			// Runs once per application domain, before the first instance or static member is
			// used, so CustomProperties and FieldsCustomProperties are never null when read. An
			// exception here would surface as a TypeInitializationException on every later use of
			// the type.
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public CompanyEntity() : base("CompanyEntity")
		{
			// Takes a new field set for the Company type and the validator from CreateValidator,
			// then marks the entity as new; nothing is read from storage here.
			InitClassEmpty(CreateValidator(), CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CompanyEntity(IEntityFields2 fields) : base("CompanyEntity")
		{
			// Uses the caller's field set as given. Every property reads fields by
			// CompanyFieldIndex position, so the set's fields must line up with that enum.
			InitClassEmpty(CreateValidator(), fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CompanyEntity</param>
		public CompanyEntity(IValidator validator) : base("CompanyEntity")
		{
			// Same steps as the parameterless constructor, but with the caller's validator in
			// place of the one from CreateValidator.
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="companyID">PK value for Company which data should be fetched into this Company object</param>
		public CompanyEntity(System.Int32 companyID) : base("CompanyEntity")
		{
			// Initialization must come first, because it attaches the field set that the CompanyID
			// setter writes into.
			InitClassEmpty(CreateValidator(), CreateFields());
			// Sets only the primary-key field; IsNew stays true and the other fields stay unset,
			// so loading the row is left to whatever later fetches with this object. The setter
			// runs through SetNewFieldValue and raises CompanyIDChanged at a point where no
			// handler can yet be attached.
			this.CompanyID = companyID;
		}

		/// <summary> CTor</summary>
		/// <param name="companyID">PK value for Company which data should be fetched into this Company object</param>
		/// <param name="validator">The custom validator object for this CompanyEntity</param>
		public CompanyEntity(System.Int32 companyID, IValidator validator) : base("CompanyEntity")
		{
			// Same order as the previous constructor: the fields must exist before the key is
			// written, here with the caller's validator.
			InitClassEmpty(validator, CreateFields());
			this.CompanyID = companyID;
		}

		/// <summary>CTor for deserialization</summary>
		/// <param name="info">The serialization info object as recieved by the framework</param>
		/// <param name="context">The streaming context object as recieved by the framework</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CompanyEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // Each key must match the one written in GetObjectData, because
            // SerializationInfo.GetValue throws a SerializationException for a missing key. A
            // collection stored as null comes back as null and is recreated lazily by its getter.
            _companyGroupMemberCompanyMap = (EntityCollection)info.GetValue("_companyGroupMemberCompanyMap", typeof(EntityCollection));
			_cubeDealItemUser = (EntityCollection)info.GetValue("_cubeDealItemUser", typeof(EntityCollection));
			_deal = (EntityCollection)info.GetValue("_deal", typeof(EntityCollection));
			_companyGroupMember = (EntityCollection)info.GetValue("_companyGroupMember", typeof(EntityCollection));
			_dealItemCollectionViaCubeDealItemUser = (EntityCollection)info.GetValue("_dealItemCollectionViaCubeDealItemUser", typeof(EntityCollection));
			_dealCollectionViaCubeDealItemUser = (EntityCollection)info.GetValue("_dealCollectionViaCubeDealItemUser", typeof(EntityCollection));
			_productCollectionViaCubeDealItemUser = (EntityCollection)info.GetValue("_productCollectionViaCubeDealItemUser", typeof(EntityCollection));
			_dealState = (EntityCollection)info.GetValue("_dealState", typeof(EntityCollection));
			_stage = (EntityCollection)info.GetValue("_stage", typeof(EntityCollection));
			_weighting = (EntityCollection)info.GetValue("_weighting", typeof(EntityCollection));
			
			// Called last, after the ten collection fields are back in place, handing the base
			// class the shared field-info provider for its own fixup of the deserialized state.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}
		#endregion

        #region Field value setting
                
		/// <summary>Sets the new value of the field with the index specified and raises the matching changed event if the value changed.</summary>
		/// <param name="fieldIndex">Index of the field to set</param>
		/// <param name="newValue">The new value for the field</param>
		/// <returns>true if the value was changed, false otherwise</returns>
		public override bool SetNewFieldValue(int fieldIndex, object newValue)
		{
			// The base call stores the value with its own change-event flag set to false and
			// reports whether the value actually differed; the events are raised here instead.
			// Example: setting Name to "Acme" when it already holds "Acme" returns false, so
			// neither PostFieldValueSetAction nor NameChanged runs.
			bool raiseValueChanged = base.SetNewFieldValue(fieldIndex, newValue, false);
			// Enum.IsDefined guards the cast below. An index with no CompanyFieldIndex member gets
			// no event and skips PostFieldValueSetAction, though the base result is still
			// returned.
			if(raiseValueChanged && Enum.IsDefined(typeof(CompanyFieldIndex), fieldIndex))
			{
				// Called before the field-specific event, so the base post-set handling has
				// completed by the time handlers run.
				base.PostFieldValueSetAction(raiseValueChanged);
				// Each case maps one field index to its own On...Changed method. A member added to
				// CompanyFieldIndex without a case here would change with no event raised.
				switch((CompanyFieldIndex)fieldIndex)
				{
					case CompanyFieldIndex.CompanyID:
						OnCompanyIDChanged();
						break;
					case CompanyFieldIndex.Deleted:
						OnDeletedChanged();
						break;
					case CompanyFieldIndex.ExternalRef:
						OnExternalRefChanged();
						break;
					case CompanyFieldIndex.Display:
						OnDisplayChanged();
						break;
					case CompanyFieldIndex.Name:
						OnNameChanged();
						break;
					case CompanyFieldIndex.Contact:
						OnContactChanged();
						break;
					case CompanyFieldIndex.JobTitle:
						OnJobTitleChanged();
						break;
					case CompanyFieldIndex.Department:
						OnDepartmentChanged();
						break;
					case CompanyFieldIndex.Phone:
						OnPhoneChanged();
						break;
					case CompanyFieldIndex.Phone2:
						OnPhone2Changed();
						break;
					case CompanyFieldIndex.Addr1:
						OnAddr1Changed();
						break;
					case CompanyFieldIndex.Addr2:
						OnAddr2Changed();
						break;
					case CompanyFieldIndex.Addr3:
						OnAddr3Changed();
						break;
					case CompanyFieldIndex.Addr4:
						OnAddr4Changed();
						break;
					case CompanyFieldIndex.Town:
						OnTownChanged();
						break;
					case CompanyFieldIndex.County:
						OnCountyChanged();
						break;
					case CompanyFieldIndex.Postcode:
						OnPostcodeChanged();
						break;
					case CompanyFieldIndex.Country:
						OnCountryChanged();
						break;
					case CompanyFieldIndex.Email:
						OnEmailChanged();
						break;
					case CompanyFieldIndex.Note:
						OnNoteChanged();
						break;
					case CompanyFieldIndex.ExpansionField:
						OnExpansionFieldChanged();
						break;
					default:
						break;
				}
			}
			// True means the stored value differed from the new one, whether or not an event was
			// raised for it.
			return raiseValueChanged;
		}
		#endregion

		#region Custom Methods
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, 
		///			  it will add the entity specified to that collection.
        /// </summary>
		/// <remarks> Used by data binding.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="toSet">Entity to set or to add to the collection referenced by the property.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntityCore toSet)
		{
			// Data binding passes the property name as a string. A name not listed falls to
			// default and toSet is dropped without error, and each cast throws
			// InvalidCastException when toSet is of another entity type.
			switch(propertyName)
			{
				case "CompanyGroupMemberCompanyMap":
					// The one-to-many collections are writable, so Add is called directly. Their
					// getters have already linked them to this entity under the name Company.
					this.CompanyGroupMemberCompanyMap.Add((CompanyGroupMemberCompanyMapEntity)toSet);
					break;
				case "CubeDealItemUser":
					this.CubeDealItemUser.Add((CubeDealItemUserEntity)toSet);
					break;
				case "Deal":
					this.Deal.Add((DealEntity)toSet);
					break;
				case "CompanyGroupMember":
					// The many-to-many collections are read-only from creation. The flag is lifted
					// only for this single Add and restored right after, so outside code still
					// sees a collection it cannot add to; the cases below repeat the same unlock,
					// add and relock steps.
					this.CompanyGroupMember.IsReadOnly = false;
					this.CompanyGroupMember.Add((CompanyGroupMemberEntity)toSet);
					this.CompanyGroupMember.IsReadOnly = true;
					break;
				case "DealItemCollectionViaCubeDealItemUser":
					this.DealItemCollectionViaCubeDealItemUser.IsReadOnly = false;
					this.DealItemCollectionViaCubeDealItemUser.Add((DealItemEntity)toSet);
					this.DealItemCollectionViaCubeDealItemUser.IsReadOnly = true;
					break;
				case "DealCollectionViaCubeDealItemUser":
					this.DealCollectionViaCubeDealItemUser.IsReadOnly = false;
					this.DealCollectionViaCubeDealItemUser.Add((DealEntity)toSet);
					this.DealCollectionViaCubeDealItemUser.IsReadOnly = true;
					break;
				case "ProductCollectionViaCubeDealItemUser":
					this.ProductCollectionViaCubeDealItemUser.IsReadOnly = false;
					this.ProductCollectionViaCubeDealItemUser.Add((ProductEntity)toSet);
					this.ProductCollectionViaCubeDealItemUser.IsReadOnly = true;
					break;
				case "DealState":
					this.DealState.IsReadOnly = false;
					this.DealState.Add((DealStateEntity)toSet);
					this.DealState.IsReadOnly = true;
					break;
				case "Stage":
					this.Stage.IsReadOnly = false;
					this.Stage.Add((StageEntity)toSet);
					this.Stage.IsReadOnly = true;
					break;
				case "Weighting":
					this.Weighting.IsReadOnly = false;
					this.Weighting.Add((WeightingEntity)toSet);
					this.Weighting.IsReadOnly = true;
					break;
				default:
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, 
		///			  it will add the entity specified to that collection.
        /// </summary>
		/// <remarks> Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="toSet">Entity to set or to add to the collection referenced by the property.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 toSet, string propertyName)
		{
			// Prefetch path logic calls this with the names given in the one-to-many PrefetchPath
			// properties. Only those three names are handled; entities arriving under any other
			// name, including the many-to-many ones, are ignored here.
			switch(propertyName)
			{
				case "CompanyGroupMemberCompanyMap":
					// Adds without a cast, then calls OnRelatedEntitySet so the base can react to
					// the new link. The same two steps repeat for each handled name.
					this.CompanyGroupMemberCompanyMap.Add(toSet);
					OnRelatedEntitySet(toSet, propertyName);
					break;
				case "CubeDealItemUser":
					this.CubeDealItemUser.Add(toSet);
					OnRelatedEntitySet(toSet, propertyName);
					break;
				case "Deal":
					this.Deal.Add(toSet);
					OnRelatedEntitySet(toSet, propertyName);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property. If the property is a collection it will remove the entity specified from that collection.</summary>
		/// <remarks> Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="toUnset">Entity to unset or to remove from the collection referenced by the property.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone relations of the entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 toUnset, string propertyName, bool signalRelatedEntityManyToOne)
		{
			// Mirrors SetRelatedEntity for the same three one-to-many collections; other names are
			// ignored. PerformRelatedEntityRemoval removes toUnset and passes
			// signalRelatedEntityManyToOne through, and OnRelatedEntityUnset then follows.
			switch(propertyName)
			{
				case "CompanyGroupMemberCompanyMap":
					base.PerformRelatedEntityRemoval(this.CompanyGroupMemberCompanyMap, toUnset, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(toUnset, propertyName);
					break;
				case "CubeDealItemUser":
					base.PerformRelatedEntityRemoval(this.CubeDealItemUser, toUnset, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(toUnset, propertyName);
					break;
				case "Deal":
					base.PerformRelatedEntityRemoval(this.Deal, toUnset, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(toUnset, propertyName);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity. (e.g. if this entity is a OrderEntity, entities
		/// returned could be OrderDetailEntity objects</summary>
		/// <returns>Collection with related entities</returns>
		public override IEntityCollection2 GetDependingRelatedEntities()
		{
			// Always returns a new, empty collection, so this entity reports no related entities
			// depending on it, whatever its own collections hold.
			return new EntityCollection();
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which are depend on by this entity. (e.g. if this entity is a OrderEntity,
		/// entities returned could be CustomerEntity object, referenced by the OrderEntity</summary>
		/// <returns>Collection with related entities</returns>
		public override IEntityCollection2 GetDependentRelatedEntities()
		{
			// Also always empty, so no entity is reported as one that this company depends on.
			return new EntityCollection();
		}
		
		/// <summary> Returns all related entity collections of this entity in an arraylist.</summary>
		/// <returns>Filled list with related entity collections.</returns>
		public override ArrayList GetMemberEntityCollections()
		{
			// Lists only the three one-to-many collections and leaves out the read-only
			// many-to-many ones. Reading each property creates the collection if it was still
			// null, so the list never holds null entries.
			ArrayList toReturn = new ArrayList();
			toReturn.Add(CompanyGroupMemberCompanyMap);
			toReturn.Add(CubeDealItemUser);
			toReturn.Add(Deal);
			return toReturn;
		}
		
		#region Serialize/Deserialize
		/// <summary> Used by the LLBLGen Pro runtime to serialize this instance by the framework.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The keys here and in the deserialization constructor must stay identical. A
			// collection never read is still null and is written as null, and the constructor
			// restores it as null.
			info.AddValue("_companyGroupMemberCompanyMap", (_companyGroupMemberCompanyMap!=null ? _companyGroupMemberCompanyMap : null));
			info.AddValue("_cubeDealItemUser", (_cubeDealItemUser!=null ? _cubeDealItemUser : null));
			info.AddValue("_deal", (_deal!=null ? _deal : null));
			info.AddValue("_companyGroupMember", (_companyGroupMember!=null ? _companyGroupMember : null));
			info.AddValue("_dealItemCollectionViaCubeDealItemUser", (_dealItemCollectionViaCubeDealItemUser!=null ? _dealItemCollectionViaCubeDealItemUser : null));
			info.AddValue("_dealCollectionViaCubeDealItemUser", (_dealCollectionViaCubeDealItemUser!=null ? _dealCollectionViaCubeDealItemUser : null));
			info.AddValue("_productCollectionViaCubeDealItemUser", (_productCollectionViaCubeDealItemUser!=null ? _productCollectionViaCubeDealItemUser : null));
			info.AddValue("_dealState", (_dealState!=null ? _dealState : null));
			info.AddValue("_stage", (_stage!=null ? _stage : null));
			info.AddValue("_weighting", (_weighting!=null ? _weighting : null));
			
			// The base call adds the entity's own state after the ten collections have been
			// written.
			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>Creates a new IPredicateExpression which compares the field 'Display' of this entity with its current value, for use with the unique constraint on 'Display'.</summary>
		/// <returns>IPredicateExpression suitable for use with an IRelationPredicateBucket instance</returns>
		public IPredicateExpression ConstructFilterForUCDisplay()
		{
			// Passes this instance's own Display field object from Fields, not a new one from
			// EntityFieldFactory, which is what ties the comparison to this entity's value. The
			// value is taken from Display as it stands, so Display must be set before this is
			// called.
			IPredicateExpression toReturn = new PredicateExpression();
			toReturn.Add(new FieldCompareValuePredicate(this.Fields[(int)CompanyFieldIndex.Display], null, ComparisonOperator.Equal));
			return toReturn;
		}

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test</param>
		/// <returns>true if the field's original value was NULL</returns>
		public bool TestOriginalFieldValueForNull(CompanyFieldIndex fieldIndex)
		{
			// Reads the IsNull flag of the field object held in Fields at that index;
			// CompanyFieldIndex values index straight into the field array.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test</param>
		/// <returns>true if the field's current value is null/not defined</returns>
		public bool TestCurrentFieldValueForNull(CompanyFieldIndex fieldIndex)
		{
			// Delegates to the base null check for the current value at the same integer index.
			// This tells an unset or null field apart from a property getter that has substituted
			// a type default.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch
		/// the related entities of type 'CompanyGroupMemberCompanyMap' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyGroupMemberCompanyMap()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
				// One-to-many filter with no joins: a single predicate comparing the related
				// table's CompanyID with this entity's CompanyID. Example: for CompanyID 42 the
				// bucket selects map rows with CompanyID = 42. The value is read when the bucket
				// is built, so changing CompanyID afterwards leaves an existing bucket unchanged.
				bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(CompanyGroupMemberCompanyMapFieldIndex.CompanyID), null, ComparisonOperator.Equal, this.CompanyID));
			return bucket;
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch
		/// the related entities of type 'CubeDealItemUser' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCubeDealItemUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
				// Same single-predicate shape, this time on CubeDealItemUser.CompanyID.
				bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(CubeDealItemUserFieldIndex.CompanyID), null, ComparisonOperator.Equal, this.CompanyID));
			return bucket;
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch
		/// the related entities of type 'Deal' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDeal()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
				// Same shape on Deal.CompanyID. On a new entity with CompanyID unset, the getter
				// supplies TypeDefaultValue's Int32 default, and the filter compares against that
				// value.
				bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(DealFieldIndex.CompanyID), null, ComparisonOperator.Equal, this.CompanyID));
			return bucket;
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch
		/// the related entities of type 'CompanyGroupMember' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyGroupMember()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Two joins. Company, aliased __CompanyEntity__, joins the map table aliased
			// CompanyGroupMemberCompanyMap_, and the map then joins CompanyGroupMember with no
			// alias, so the target keeps its plain name. The end alias of the first relation must
			// equal the start alias of the second for the chain to connect.
			bucket.Relations.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID, "__CompanyEntity__", "CompanyGroupMemberCompanyMap_", JoinHint.None);
			bucket.Relations.Add(CompanyGroupMemberCompanyMapEntity.Relations.CompanyGroupMemberEntityUsingCompanyGroupMemberID, "CompanyGroupMemberCompanyMap_", string.Empty, JoinHint.None);
			// The predicate is on Company.CompanyID, so only rows joined back to this company are
			// kept. Example: if company 42 has map rows pointing to groups 3 and 7, those two
			// groups are selected.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(CompanyFieldIndex.CompanyID), null, ComparisonOperator.Equal, this.CompanyID, "__CompanyEntity__"));
			return bucket;
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch
		/// the related entities of type 'DealItem' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDealItemCollectionViaCubeDealItemUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same two-step chain through the CubeDealItemUser_ alias, ending at DealItem through
			// DealItemID.
			bucket.Relations.Add(CompanyEntity.Relations.CubeDealItemUserEntityUsingCompanyID, "__CompanyEntity__", "CubeDealItemUser_", JoinHint.None);
			bucket.Relations.Add(CubeDealItemUserEntity.Relations.DealItemEntityUsingDealItemID, "CubeDealItemUser_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(CompanyFieldIndex.CompanyID), null, ComparisonOperator.Equal, this.CompanyID, "__CompanyEntity__"));
			return bucket;
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch
		/// the related entities of type 'Deal' via 'CubeDealItemUser' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDealCollectionViaCubeDealItemUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Shares the CubeDealItemUser_ alias with the other two CubeDealItemUser routes; only
			// the second relation differs, here ending at Deal through DealID.
			bucket.Relations.Add(CompanyEntity.Relations.CubeDealItemUserEntityUsingCompanyID, "__CompanyEntity__", "CubeDealItemUser_", JoinHint.None);
			bucket.Relations.Add(CubeDealItemUserEntity.Relations.DealEntityUsingDealID, "CubeDealItemUser_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(CompanyFieldIndex.CompanyID), null, ComparisonOperator.Equal, this.CompanyID, "__CompanyEntity__"));
			return bucket;
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch
		/// the related entities of type 'Product' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductCollectionViaCubeDealItemUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same chain through CubeDealItemUser_, ending at Product through ProductID.
			bucket.Relations.Add(CompanyEntity.Relations.CubeDealItemUserEntityUsingCompanyID, "__CompanyEntity__", "CubeDealItemUser_", JoinHint.None);
			bucket.Relations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID, "CubeDealItemUser_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(CompanyFieldIndex.CompanyID), null, ComparisonOperator.Equal, this.CompanyID, "__CompanyEntity__"));
			return bucket;
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch
		/// the related entities of type 'DealState' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDealState()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Here the intermediate table is Deal itself, aliased Deal_, and the second relation
			// follows each deal's DealStateID to DealState. Example: if company 42 has deals in
			// states 1, 1 and 2, the join reaches state 1 twice and state 2 once.
			bucket.Relations.Add(CompanyEntity.Relations.DealEntityUsingCompanyID, "__CompanyEntity__", "Deal_", JoinHint.None);
			bucket.Relations.Add(DealEntity.Relations.DealStateEntityUsingDealStateID, "Deal_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(CompanyFieldIndex.CompanyID), null, ComparisonOperator.Equal, this.CompanyID, "__CompanyEntity__"));
			return bucket;
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch
		/// the related entities of type 'Stage' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoStage()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same route through Deal_, following each deal's StageID to Stage.
			bucket.Relations.Add(CompanyEntity.Relations.DealEntityUsingCompanyID, "__CompanyEntity__", "Deal_", JoinHint.None);
			bucket.Relations.Add(DealEntity.Relations.StageEntityUsingStageID, "Deal_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(CompanyFieldIndex.CompanyID), null, ComparisonOperator.Equal, this.CompanyID, "__CompanyEntity__"));
			return bucket;
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch
		/// the related entities of type 'Weighting' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoWeighting()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same route through Deal_, following each deal's WeightingID to Weighting.
			bucket.Relations.Add(CompanyEntity.Relations.DealEntityUsingCompanyID, "__CompanyEntity__", "Deal_", JoinHint.None);
			bucket.Relations.Add(DealEntity.Relations.WeightingEntityUsingWeightingID, "Deal_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(CompanyFieldIndex.CompanyID), null, ComparisonOperator.Equal, this.CompanyID, "__CompanyEntity__"));
			return bucket;
		}
		#endregion


		#region OnPropertyChanged methods
		/// <summary> Raises the CompanyIDChanged event.</summary>
		protected virtual void OnCompanyIDChanged()
		{
			// The null check makes a change with no subscribers a no-op. Handlers run
			// synchronously on the calling thread with this entity as sender, and the same pattern
			// repeats for every field below.
			if(CompanyIDChanged != null)
			{
				CompanyIDChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the DeletedChanged event.</summary>
		protected virtual void OnDeletedChanged()
		{
			if(DeletedChanged != null)
			{
				// Reached from the Deleted setter only when the Boolean flag actually flips, and
				// unconditionally from FlagAllFieldsAsChanged.
				DeletedChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the ExternalRefChanged event.</summary>
		protected virtual void OnExternalRefChanged()
		{
			if(ExternalRefChanged != null)
			{
				ExternalRefChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the DisplayChanged event.</summary>
		protected virtual void OnDisplayChanged()
		{
			if(DisplayChanged != null)
			{
				// Display is the field read by ConstructFilterForUCDisplay; this event is raised
				// after a new Display value is already stored.
				DisplayChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the NameChanged event.</summary>
		protected virtual void OnNameChanged()
		{
			if(NameChanged != null)
			{
				NameChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the ContactChanged event.</summary>
		protected virtual void OnContactChanged()
		{
			if(ContactChanged != null)
			{
				ContactChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the JobTitleChanged event.</summary>
		protected virtual void OnJobTitleChanged()
		{
			if(JobTitleChanged != null)
			{
				JobTitleChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the DepartmentChanged event.</summary>
		protected virtual void OnDepartmentChanged()
		{
			if(DepartmentChanged != null)
			{
				DepartmentChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the PhoneChanged event.</summary>
		protected virtual void OnPhoneChanged()
		{
			if(PhoneChanged != null)
			{
				PhoneChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the Phone2Changed event.</summary>
		protected virtual void OnPhone2Changed()
		{
			if(Phone2Changed != null)
			{
				Phone2Changed(this, new EventArgs());
			}
		}

		/// <summary> Raises the Addr1Changed event.</summary>
		protected virtual void OnAddr1Changed()
		{
			if(Addr1Changed != null)
			{
				// Addr1 to Addr4 are independent fields, each with its own event, so a handler on
				// one line of the address sees no change made to the others.
				Addr1Changed(this, new EventArgs());
			}
		}

		/// <summary> Raises the Addr2Changed event.</summary>
		protected virtual void OnAddr2Changed()
		{
			if(Addr2Changed != null)
			{
				Addr2Changed(this, new EventArgs());
			}
		}

		/// <summary> Raises the Addr3Changed event.</summary>
		protected virtual void OnAddr3Changed()
		{
			if(Addr3Changed != null)
			{
				Addr3Changed(this, new EventArgs());
			}
		}

		/// <summary> Raises the Addr4Changed event.</summary>
		protected virtual void OnAddr4Changed()
		{
			if(Addr4Changed != null)
			{
				Addr4Changed(this, new EventArgs());
			}
		}

		/// <summary> Raises the TownChanged event.</summary>
		protected virtual void OnTownChanged()
		{
			if(TownChanged != null)
			{
				TownChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the CountyChanged event.</summary>
		protected virtual void OnCountyChanged()
		{
			if(CountyChanged != null)
			{
				CountyChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the PostcodeChanged event.</summary>
		protected virtual void OnPostcodeChanged()
		{
			if(PostcodeChanged != null)
			{
				PostcodeChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the CountryChanged event.</summary>
		protected virtual void OnCountryChanged()
		{
			if(CountryChanged != null)
			{
				CountryChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the EmailChanged event.</summary>
		protected virtual void OnEmailChanged()
		{
			if(EmailChanged != null)
			{
				EmailChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the NoteChanged event.</summary>
		protected virtual void OnNoteChanged()
		{
			if(NoteChanged != null)
			{
				NoteChanged(this, new EventArgs());
			}
		}

		/// <summary> Raises the ExpansionFieldChanged event.</summary>
		protected virtual void OnExpansionFieldChanged()
		{
			if(ExpansionFieldChanged != null)
			{
				// Last in CompanyFieldIndex order, so FlagAllFieldsAsChanged raises this event
				// after every other field event.
				ExpansionFieldChanged(this, new EventArgs());
			}
		}
		#endregion
        
		#region Class initialization and internals
		/// <summary>
		/// Called when all fields are flagged as changed. Raises the changed event of every field.
		/// </summary>
		protected override void FlagAllFieldsAsChanged()
		{
			// Raises every field event in CompanyFieldIndex order, from CompanyID to
			// ExpansionField, without comparing any values. Handlers therefore cannot tell which
			// fields really changed.
			OnCompanyIDChanged();
			OnDeletedChanged();
			OnExternalRefChanged();
			OnDisplayChanged();
			OnNameChanged();
			OnContactChanged();
			OnJobTitleChanged();
			OnDepartmentChanged();
			OnPhoneChanged();
			OnPhone2Changed();
			OnAddr1Changed();
			OnAddr2Changed();
			OnAddr3Changed();
			OnAddr4Changed();
			OnTownChanged();
			OnCountyChanged();
			OnPostcodeChanged();
			OnCountryChanged();
			OnEmailChanged();
			OnNoteChanged();
			OnExpansionFieldChanged();
		}

		/// <summary> Creates the fields object for this entity.</summary>
		/// <returns>A valid IEntityFields2 reference.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// Asks the shared factory for the field set of the CompanyEntity type; every
			// constructor that is not given a field set relies on this.
			return EntityFieldsFactory.CreateEntityFieldsObject(PRIVEDEX.Engine.EntityType.CompanyEntity);
		}

		/// <summary> Creates a new entity factory object which produces instances of this entity.</summary>
		/// <returns>The entity factory for CompanyEntity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Returns a new factory on each call; the factory produces CompanyEntity instances for
			// the runtime.
			return new CompanyEntityFactory();
		}

		/// <summary> Adds the internal collections of this entity to the active context of this entity.</summary>
		protected override void AddInternalsToContext()
		{
			// Only collections already created receive the active context. A collection that is
			// still null is skipped and is not created here.
			if(_companyGroupMemberCompanyMap!=null)
			{
				_companyGroupMemberCompanyMap.ActiveContext = base.ActiveContext;
			}
			if(_cubeDealItemUser!=null)
			{
				_cubeDealItemUser.ActiveContext = base.ActiveContext;
			}
			if(_deal!=null)
			{
				_deal.ActiveContext = base.ActiveContext;
			}
			if(_companyGroupMember!=null)
			{
				_companyGroupMember.ActiveContext = base.ActiveContext;
			}
			if(_dealItemCollectionViaCubeDealItemUser!=null)
			{
				_dealItemCollectionViaCubeDealItemUser.ActiveContext = base.ActiveContext;
			}
			if(_dealCollectionViaCubeDealItemUser!=null)
			{
				_dealCollectionViaCubeDealItemUser.ActiveContext = base.ActiveContext;
			}
			if(_productCollectionViaCubeDealItemUser!=null)
			{
				_productCollectionViaCubeDealItemUser.ActiveContext = base.ActiveContext;
			}
			if(_dealState!=null)
			{
				_dealState.ActiveContext = base.ActiveContext;
			}
			if(_stage!=null)
			{
				_stage.ActiveContext = base.ActiveContext;
			}
			if(_weighting!=null)
			{
				_weighting.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Every related collection starts null and is built on first read by its property, so
			// an entity whose relations are never touched allocates none of them.
			_companyGroupMemberCompanyMap = null;
			_cubeDealItemUser = null;
			_deal = null;
			_companyGroupMember = null;
			_dealItemCollectionViaCubeDealItemUser = null;
			_dealCollectionViaCubeDealItemUser = null;
			_productCollectionViaCubeDealItemUser = null;
			_dealState = null;
			_stage = null;
			_weighting = null;
		}

        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
	        // Runs once from the static constructor. _customProperties is created here but no
	        // entry is ever added to it, so CustomProperties is an empty table.
	        _customProperties = new Hashtable();
	        _fieldsCustomProperties = new Hashtable();
	        // A fresh table is created for each field before it is added, so no two fields share
	        // one.
	        Hashtable customPropertyHashtable  = null;

			customPropertyHashtable  = new Hashtable();
			// Hashtable.Add throws ArgumentException on a repeated key, so each field name may
			// appear only once in this list; a repeat would stop the static constructor and make
			// the type unusable.
			_fieldsCustomProperties.Add("CompanyID", customPropertyHashtable);
			customPropertyHashtable  = new Hashtable();
			_fieldsCustomProperties.Add("Deleted", customPropertyHashtable);
			customPropertyHashtable  = new Hashtable();
			_fieldsCustomProperties.Add("ExternalRef", customPropertyHashtable);
			customPropertyHashtable  = new Hashtable();
			_fieldsCustomProperties.Add("Display", customPropertyHashtable);
			customPropertyHashtable  = new Hashtable();
			_fieldsCustomProperties.Add("Name", customPropertyHashtable);
			customPropertyHashtable  = new Hashtable();
			_fieldsCustomProperties.Add("Contact", customPropertyHashtable);
			customPropertyHashtable  = new Hashtable();
			_fieldsCustomProperties.Add("JobTitle", customPropertyHashtable);
			customPropertyHashtable  = new Hashtable();
			_fieldsCustomProperties.Add("Department", customPropertyHashtable);
			customPropertyHashtable  = new Hashtable();
			_fieldsCustomProperties.Add("Phone", customPropertyHashtable);
			customPropertyHashtable  = new Hashtable();
			_fieldsCustomProperties.Add("Phone2", customPropertyHashtable);
			customPropertyHashtable  = new Hashtable();
			_fieldsCustomProperties.Add("Addr1", customPropertyHashtable);
			customPropertyHashtable  = new Hashtable();
			_fieldsCustomProperties.Add("Addr2", customPropertyHashtable);
			customPropertyHashtable  = new Hashtable();
			_fieldsCustomProperties.Add("Addr3", customPropertyHashtable);
			customPropertyHashtable  = new Hashtable();
			_fieldsCustomProperties.Add("Addr4", customPropertyHashtable);
			customPropertyHashtable  = new Hashtable();
			_fieldsCustomProperties.Add("Town", customPropertyHashtable);
			customPropertyHashtable  = new Hashtable();
			_fieldsCustomProperties.Add("County", customPropertyHashtable);
			customPropertyHashtable  = new Hashtable();
			_fieldsCustomProperties.Add("Postcode", customPropertyHashtable);
			customPropertyHashtable  = new Hashtable();
			_fieldsCustomProperties.Add("Country", customPropertyHashtable);
			customPropertyHashtable  = new Hashtable();
			_fieldsCustomProperties.Add("Email", customPropertyHashtable);
			customPropertyHashtable  = new Hashtable();
			_fieldsCustomProperties.Add("Note", customPropertyHashtable);

			// Custom properties for field ExpansionField
			customPropertyHashtable  = new Hashtable();
			// The last entry completes the set of twenty-one names, one per CompanyFieldIndex
			// member, which FieldsCustomProperties returns.
			_fieldsCustomProperties.Add("ExpansionField", customPropertyHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CompanyEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters: OnInitializing runs before any member is reset, the collections are
			// cleared before the new fields are attached, and OnInitialized runs only once Fields,
			// IsNew and Validator are all in place.
			OnInitializing();
			InitClassMembers();
			base.Fields = fields;
			// Marks the entity as new even when the caller passed a field set that already holds
			// values.
			base.IsNew = true;
			base.Validator = validator;
			OnInitialized();
		}
		#endregion

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CompanyRelations Relations
		{
			// Builds a new CompanyRelations on every read rather than caching one; the prefetch
			// properties read it several times each.
			get	{ return new CompanyRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		public static Hashtable CustomProperties
		{
			// Returns the shared static table itself, not a copy, so a change made through it is
			// seen by every instance.
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CompanyGroupMemberCompanyMap'</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompanyGroupMemberCompanyMap
		{
			get
			{
				// One-to-many prefetch made of a collection with the target factory, the
				// Company-to-map relation, and the source and target type codes. The property name
				// CompanyGroupMemberCompanyMap must match the case in SetRelatedEntity for fetched
				// rows to reach the right collection.
				return new PrefetchPathElement2( new EntityCollection(new CompanyGroupMemberCompanyMapEntityFactory()),
					CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID, 
					(int)PRIVEDEX.Engine.EntityType.CompanyEntity, (int)PRIVEDEX.Engine.EntityType.CompanyGroupMemberCompanyMapEntity, 0, null, null, null, null, "CompanyGroupMemberCompanyMap", RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CubeDealItemUser'</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCubeDealItemUser
		{
			get
			{
				// Same shape for CubeDealItemUser; the name again matches a case in
				// SetRelatedEntity and GetMemberEntityCollections.
				return new PrefetchPathElement2( new EntityCollection(new CubeDealItemUserEntityFactory()),
					CompanyEntity.Relations.CubeDealItemUserEntityUsingCompanyID, 
					(int)PRIVEDEX.Engine.EntityType.CompanyEntity, (int)PRIVEDEX.Engine.EntityType.CubeDealItemUserEntity, 0, null, null, null, null, "CubeDealItemUser", RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Deal'</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathDeal
		{
			get
			{
				// Same shape for Deal, using the same relation that GetRelationInfoDeal filters
				// on.
				return new PrefetchPathElement2( new EntityCollection(new DealEntityFactory()),
					CompanyEntity.Relations.DealEntityUsingCompanyID, 
					(int)PRIVEDEX.Engine.EntityType.CompanyEntity, (int)PRIVEDEX.Engine.EntityType.DealEntity, 0, null, null, null, null, "Deal", RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CompanyGroupMember'</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompanyGroupMember
		{
			get
			{
				// Many-to-many prefetch. intermediateRelation is read from Relations on its own
				// and aliased from an unnamed start to CompanyGroupMemberCompanyMap_, while
				// intermediateRelations repeats the full two-join chain used by
				// GetRelationInfoCompanyGroupMember.
				IRelationCollection intermediateRelations = new RelationCollection();
				IEntityRelation intermediateRelation = CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID;
				intermediateRelation.SetAliases(string.Empty, "CompanyGroupMemberCompanyMap_");
				intermediateRelations.Add(CompanyEntity.Relations.CompanyGroupMemberCompanyMapEntityUsingCompanyID, "__CompanyEntity__", "CompanyGroupMemberCompanyMap_", JoinHint.None);
				intermediateRelations.Add(CompanyGroupMemberCompanyMapEntity.Relations.CompanyGroupMemberEntityUsingCompanyGroupMemberID, "CompanyGroupMemberCompanyMap_", string.Empty, JoinHint.None);
				// The name CompanyGroupMember matches a case in SetRelatedEntityProperty, not in
				// SetRelatedEntity, and the element is marked ManyToMany with
				// intermediateRelations attached.
				return new PrefetchPathElement2(new EntityCollection(new CompanyGroupMemberEntityFactory()),
					intermediateRelation, (int)PRIVEDEX.Engine.EntityType.CompanyEntity, (int)PRIVEDEX.Engine.EntityType.CompanyGroupMemberEntity, 0, null, null, intermediateRelations, null, "CompanyGroupMember", RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DealItem'</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathDealItemCollectionViaCubeDealItemUser
		{
			get
			{
				// Same construction through the CubeDealItemUser_ alias, ending at DealItem.
				IRelationCollection intermediateRelations = new RelationCollection();
				IEntityRelation intermediateRelation = CompanyEntity.Relations.CubeDealItemUserEntityUsingCompanyID;
				intermediateRelation.SetAliases(string.Empty, "CubeDealItemUser_");
				intermediateRelations.Add(CompanyEntity.Relations.CubeDealItemUserEntityUsingCompanyID, "__CompanyEntity__", "CubeDealItemUser_", JoinHint.None);
				intermediateRelations.Add(CubeDealItemUserEntity.Relations.DealItemEntityUsingDealItemID, "CubeDealItemUser_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new EntityCollection(new DealItemEntityFactory()),
					intermediateRelation, (int)PRIVEDEX.Engine.EntityType.CompanyEntity, (int)PRIVEDEX.Engine.EntityType.DealItemEntity, 0, null, null, intermediateRelations, null, "DealItemCollectionViaCubeDealItemUser", RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Deal' via 'CubeDealItemUser'</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathDealCollectionViaCubeDealItemUser
		{
			get
			{
				// Built like the DealItem path but ends at Deal. It uses the same
				// DealEntityFactory as PrefetchPathDeal, while the distinct name
				// DealCollectionViaCubeDealItemUser keeps its results in a separate collection.
				IRelationCollection intermediateRelations = new RelationCollection();
				IEntityRelation intermediateRelation = CompanyEntity.Relations.CubeDealItemUserEntityUsingCompanyID;
				intermediateRelation.SetAliases(string.Empty, "CubeDealItemUser_");
				intermediateRelations.Add(CompanyEntity.Relations.CubeDealItemUserEntityUsingCompanyID, "__CompanyEntity__", "CubeDealItemUser_", JoinHint.None);
				intermediateRelations.Add(CubeDealItemUserEntity.Relations.DealEntityUsingDealID, "CubeDealItemUser_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new EntityCollection(new DealEntityFactory()),
					intermediateRelation, (int)PRIVEDEX.Engine.EntityType.CompanyEntity, (int)PRIVEDEX.Engine.EntityType.DealEntity, 0, null, null, intermediateRelations, null, "DealCollectionViaCubeDealItemUser", RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Product'</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProductCollectionViaCubeDealItemUser
		{
			get
			{
				// Same construction through CubeDealItemUser_, ending at Product.
				IRelationCollection intermediateRelations = new RelationCollection();
				IEntityRelation intermediateRelation = CompanyEntity.Relations.CubeDealItemUserEntityUsingCompanyID;
				intermediateRelation.SetAliases(string.Empty, "CubeDealItemUser_");
				intermediateRelations.Add(CompanyEntity.Relations.CubeDealItemUserEntityUsingCompanyID, "__CompanyEntity__", "CubeDealItemUser_", JoinHint.None);
				intermediateRelations.Add(CubeDealItemUserEntity.Relations.ProductEntityUsingProductID, "CubeDealItemUser_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new EntityCollection(new ProductEntityFactory()),
					intermediateRelation, (int)PRIVEDEX.Engine.EntityType.CompanyEntity, (int)PRIVEDEX.Engine.EntityType.ProductEntity, 0, null, null, intermediateRelations, null, "ProductCollectionViaCubeDealItemUser", RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DealState'</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathDealState
		{
			get
			{
				// Uses Deal, aliased Deal_, as the intermediate table and follows DealStateID.
				// Stage and Weighting below differ only in the second relation, the factory and
				// the name.
				IRelationCollection intermediateRelations = new RelationCollection();
				IEntityRelation intermediateRelation = CompanyEntity.Relations.DealEntityUsingCompanyID;
				intermediateRelation.SetAliases(string.Empty, "Deal_");
				intermediateRelations.Add(CompanyEntity.Relations.DealEntityUsingCompanyID, "__CompanyEntity__", "Deal_", JoinHint.None);
				intermediateRelations.Add(DealEntity.Relations.DealStateEntityUsingDealStateID, "Deal_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new EntityCollection(new DealStateEntityFactory()),
					intermediateRelation, (int)PRIVEDEX.Engine.EntityType.CompanyEntity, (int)PRIVEDEX.Engine.EntityType.DealStateEntity, 0, null, null, intermediateRelations, null, "DealState", RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Stage'</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathStage
		{
			get
			{
				// Through Deal_ to Stage; the results go to the read-only Stage collection.
				IRelationCollection intermediateRelations = new RelationCollection();
				IEntityRelation intermediateRelation = CompanyEntity.Relations.DealEntityUsingCompanyID;
				intermediateRelation.SetAliases(string.Empty, "Deal_");
				intermediateRelations.Add(CompanyEntity.Relations.DealEntityUsingCompanyID, "__CompanyEntity__", "Deal_", JoinHint.None);
				intermediateRelations.Add(DealEntity.Relations.StageEntityUsingStageID, "Deal_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new EntityCollection(new StageEntityFactory()),
					intermediateRelation, (int)PRIVEDEX.Engine.EntityType.CompanyEntity, (int)PRIVEDEX.Engine.EntityType.StageEntity, 0, null, null, intermediateRelations, null, "Stage", RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Weighting'</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathWeighting
		{
			get
			{
				// Through Deal_ to Weighting; the results go to the read-only Weighting
				// collection.
				IRelationCollection intermediateRelations = new RelationCollection();
				IEntityRelation intermediateRelation = CompanyEntity.Relations.DealEntityUsingCompanyID;
				intermediateRelation.SetAliases(string.Empty, "Deal_");
				intermediateRelations.Add(CompanyEntity.Relations.DealEntityUsingCompanyID, "__CompanyEntity__", "Deal_", JoinHint.None);
				intermediateRelations.Add(DealEntity.Relations.WeightingEntityUsingWeightingID, "Deal_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new EntityCollection(new WeightingEntityFactory()),
					intermediateRelation, (int)PRIVEDEX.Engine.EntityType.CompanyEntity, (int)PRIVEDEX.Engine.EntityType.WeightingEntity, 0, null, null, intermediateRelations, null, "Weighting", RelationType.ManyToMany);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public virtual Hashtable CustomPropertiesOfType
		{
			// Instance access to the static table. Browsable(false) and XmlIgnore keep it out of
			// property grids and XML serialization.
			get { return CompanyEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Hashtable FieldsCustomProperties
		{
			// The keys are the twenty-one field names added in SetupCustomPropertyHashtables, and
			// each value is that field's own table.
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false), XmlIgnore]
		public virtual Hashtable FieldsCustomPropertiesOfType
		{
			// Returns the same shared table as FieldsCustomProperties, reachable through an
			// instance.
			get { return CompanyEntity.FieldsCustomProperties;}
		}

		/// <summary> The CompanyID property of the Entity Company</summary>
		public virtual System.Int32 CompanyID
		{
			get
			{
				// Reads the current value by index. A null value, as for an unset field, is
				// replaced by TypeDefaultValue's Int32 default, because unboxing null to Int32
				// would throw a NullReferenceException.
				object valueToReturn = base.GetCurrentFieldValue((int)CompanyFieldIndex.CompanyID);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				return (System.Int32)valueToReturn;
			}
			// The setter goes through SetNewFieldValue so the change is tracked and
			// CompanyIDChanged is raised; assigning the value already held raises nothing.
			set	{ SetNewFieldValue((int)CompanyFieldIndex.CompanyID, value); }
		}

		/// <summary> The Deleted property of the Entity Company</summary>
		public virtual System.Boolean Deleted
		{
			get
			{
				// Same fallback for the Boolean flag: an unset Deleted reads as the Boolean
				// default instead of throwing.
				object valueToReturn = base.GetCurrentFieldValue((int)CompanyFieldIndex.Deleted);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				return (System.Boolean)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CompanyFieldIndex.Deleted, value); }
		}

		/// <summary> The ExternalRef property of the Entity Company</summary>
		public virtual System.String ExternalRef
		{
			get
			{
				// The string properties use the same fallback, so a null current value reads as
				// TypeDefaultValue's string default. Callers that need to know whether the field
				// is really null should use TestCurrentFieldValueForNull.
				object valueToReturn = base.GetCurrentFieldValue((int)CompanyFieldIndex.ExternalRef);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CompanyFieldIndex.ExternalRef, value); }
		}

		/// <summary> The Display property of the Entity Company</summary>
		public virtual System.String Display
		{
			get
			{
				// Display is the field that ConstructFilterForUCDisplay compares, so its value
				// here is the one that filter uses.
				object valueToReturn = base.GetCurrentFieldValue((int)CompanyFieldIndex.Display);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CompanyFieldIndex.Display, value); }
		}

		/// <summary> The Name property of the Entity Company</summary>
		public virtual System.String Name
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CompanyFieldIndex.Name);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CompanyFieldIndex.Name, value); }
		}

		/// <summary> The Contact property of the Entity Company</summary>
		public virtual System.String Contact
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CompanyFieldIndex.Contact);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CompanyFieldIndex.Contact, value); }
		}

		/// <summary> The JobTitle property of the Entity Company</summary>
		public virtual System.String JobTitle
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CompanyFieldIndex.JobTitle);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CompanyFieldIndex.JobTitle, value); }
		}

		/// <summary> The Department property of the Entity Company</summary>
		public virtual System.String Department
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CompanyFieldIndex.Department);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CompanyFieldIndex.Department, value); }
		}

		/// <summary> The Phone property of the Entity Company</summary>
		public virtual System.String Phone
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CompanyFieldIndex.Phone);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CompanyFieldIndex.Phone, value); }
		}

		/// <summary> The Phone2 property of the Entity Company</summary>
		public virtual System.String Phone2
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CompanyFieldIndex.Phone2);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CompanyFieldIndex.Phone2, value); }
		}

		/// <summary> The Addr1 property of the Entity Company</summary>
		public virtual System.String Addr1
		{
			get
			{
				// Each address line has its own index, event and custom-property table; writing
				// one line never touches the others.
				object valueToReturn = base.GetCurrentFieldValue((int)CompanyFieldIndex.Addr1);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CompanyFieldIndex.Addr1, value); }
		}

		/// <summary> The Addr2 property of the Entity Company</summary>
		public virtual System.String Addr2
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CompanyFieldIndex.Addr2);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CompanyFieldIndex.Addr2, value); }
		}

		/// <summary> The Addr3 property of the Entity Company</summary>
		public virtual System.String Addr3
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CompanyFieldIndex.Addr3);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CompanyFieldIndex.Addr3, value); }
		}

		/// <summary> The Addr4 property of the Entity Company</summary>
		public virtual System.String Addr4
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CompanyFieldIndex.Addr4);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CompanyFieldIndex.Addr4, value); }
		}

		/// <summary> The Town property of the Entity Company</summary>
		public virtual System.String Town
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CompanyFieldIndex.Town);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CompanyFieldIndex.Town, value); }
		}

		/// <summary> The County property of the Entity Company</summary>
		public virtual System.String County
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CompanyFieldIndex.County);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CompanyFieldIndex.County, value); }
		}

		/// <summary> The Postcode property of the Entity Company</summary>
		public virtual System.String Postcode
		{
			get
			{
				// Same getter pattern; a Postcode written through the setter raises
				// PostcodeChanged only when the stored value differs.
				object valueToReturn = base.GetCurrentFieldValue((int)CompanyFieldIndex.Postcode);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CompanyFieldIndex.Postcode, value); }
		}

		/// <summary> The Country property of the Entity Company</summary>
		public virtual System.String Country
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CompanyFieldIndex.Country);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CompanyFieldIndex.Country, value); }
		}

		/// <summary> The Email property of the Entity Company</summary>
		public virtual System.String Email
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CompanyFieldIndex.Email);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CompanyFieldIndex.Email, value); }
		}

		/// <summary> The Note property of the Entity Company</summary>
		public virtual System.String Note
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CompanyFieldIndex.Note);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CompanyFieldIndex.Note, value); }
		}

		/// <summary> The ExpansionField property of the Entity Company</summary>
		public virtual System.String ExpansionField
		{
			get
			{
				// ExpansionField is the last member of CompanyFieldIndex and follows the same
				// getter and setter pattern as the other strings.
				object valueToReturn = base.GetCurrentFieldValue((int)CompanyFieldIndex.ExpansionField);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				return (System.String)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CompanyFieldIndex.ExpansionField, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CompanyGroupMemberCompanyMapEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CompanyGroupMemberCompanyMapEntity))]
		public virtual EntityCollection CompanyGroupMemberCompanyMap
		{
			get
			{
				// Created on first read with a factory for the contained type.
				// SetContainingEntityInfo registers this entity as the owner under the name
				// Company, which the read-only collections below never receive.
				if(_companyGroupMemberCompanyMap==null)
				{
					_companyGroupMemberCompanyMap = new EntityCollection(new CompanyGroupMemberCompanyMapEntityFactory());
					_companyGroupMemberCompanyMap.SetContainingEntityInfo(this, "Company");
				}
				return _companyGroupMemberCompanyMap;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CubeDealItemUserEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CubeDealItemUserEntity))]
		public virtual EntityCollection CubeDealItemUser
		{
			get
			{
				// Same lazy creation and owner link, for CubeDealItemUser rows.
				if(_cubeDealItemUser==null)
				{
					_cubeDealItemUser = new EntityCollection(new CubeDealItemUserEntityFactory());
					_cubeDealItemUser.SetContainingEntityInfo(this, "Company");
				}
				return _cubeDealItemUser;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'DealEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(DealEntity))]
		public virtual EntityCollection Deal
		{
			get
			{
				// Same lazy creation and owner link for Deal; GetRelationInfoDeal and
				// PrefetchPathDeal supply the matching filter and prefetch element.
				if(_deal==null)
				{
					_deal = new EntityCollection(new DealEntityFactory());
					_deal.SetContainingEntityInfo(this, "Company");
				}
				return _deal;
			}
		}

		/// <summary> Gets the read-only EntityCollection with the related entities of type 'CompanyGroupMemberEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(CompanyGroupMemberEntity))]
		public virtual EntityCollection CompanyGroupMember
		{
			get
			{
				// Created read-only and with no owner link. It can only be filled through
				// SetRelatedEntityProperty, which unlocks it for each Add.
				if(_companyGroupMember==null)
				{
					_companyGroupMember = new EntityCollection(new CompanyGroupMemberEntityFactory());
					_companyGroupMember.IsReadOnly=true;
				}
				return _companyGroupMember;
			}
		}

		/// <summary> Gets the read-only EntityCollection with the related entities of type 'DealItemEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(DealItemEntity))]
		public virtual EntityCollection DealItemCollectionViaCubeDealItemUser
		{
			get
			{
				if(_dealItemCollectionViaCubeDealItemUser==null)
				{
					// Same read-only lazy creation, for deal items reached through
					// CubeDealItemUser.
					_dealItemCollectionViaCubeDealItemUser = new EntityCollection(new DealItemEntityFactory());
					_dealItemCollectionViaCubeDealItemUser.IsReadOnly=true;
				}
				return _dealItemCollectionViaCubeDealItemUser;
			}
		}

		/// <summary> Gets the read-only EntityCollection with the related entities of type 'DealEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(DealEntity))]
		public virtual EntityCollection DealCollectionViaCubeDealItemUser
		{
			get
			{
				if(_dealCollectionViaCubeDealItemUser==null)
				{
					// Holds DealEntity objects like Deal, but as a separate read-only collection
					// filled only through CubeDealItemUser.
					_dealCollectionViaCubeDealItemUser = new EntityCollection(new DealEntityFactory());
					_dealCollectionViaCubeDealItemUser.IsReadOnly=true;
				}
				return _dealCollectionViaCubeDealItemUser;
			}
		}

		/// <summary> Gets the read-only EntityCollection with the related entities of type 'ProductEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(ProductEntity))]
		public virtual EntityCollection ProductCollectionViaCubeDealItemUser
		{
			get
			{
				if(_productCollectionViaCubeDealItemUser==null)
				{
					// Same read-only lazy creation, for products reached through CubeDealItemUser.
					_productCollectionViaCubeDealItemUser = new EntityCollection(new ProductEntityFactory());
					_productCollectionViaCubeDealItemUser.IsReadOnly=true;
				}
				return _productCollectionViaCubeDealItemUser;
			}
		}

		/// <summary> Gets the read-only EntityCollection with the related entities of type 'DealStateEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(DealStateEntity))]
		public virtual EntityCollection DealState
		{
			get
			{
				if(_dealState==null)
				{
					// Read-only; it is filled from the states of this company's deals by way of
					// the Deal_ join.
					_dealState = new EntityCollection(new DealStateEntityFactory());
					_dealState.IsReadOnly=true;
				}
				return _dealState;
			}
		}

		/// <summary> Gets the read-only EntityCollection with the related entities of type 'StageEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(StageEntity))]
		public virtual EntityCollection Stage
		{
			get
			{
				if(_stage==null)
				{
					// Read-only; it is filled from the stages of this company's deals.
					_stage = new EntityCollection(new StageEntityFactory());
					_stage.IsReadOnly=true;
				}
				return _stage;
			}
		}

		/// <summary> Gets the read-only EntityCollection with the related entities of type 'WeightingEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(WeightingEntity))]
		public virtual EntityCollection Weighting
		{
			get
			{
				if(_weighting==null)
				{
					// Read-only; it is filled from the weightings of this company's deals.
					_weighting = new EntityCollection(new WeightingEntityFactory());
					_weighting.IsReadOnly=true;
				}
				return _weighting;
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// Company belongs to no inheritance hierarchy, so the runtime treats it as a
			// standalone type.
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			// Matches the hierarchy value above: this entity is never reported as a subtype.
			get { return false;}
		}
		
		/// <summary>Returns the PRIVEDEX.Engine.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			// The integer code of this type, the same value passed as the source type in every
			// PrefetchPath property.
			get { return (int)PRIVEDEX.Engine.EntityType.CompanyEntity; }
		}
		#endregion
	}
}
