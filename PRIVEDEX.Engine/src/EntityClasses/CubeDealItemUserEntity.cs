///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Reflection;
using System.Runtime.Serialization;

using System.Collections;

using PRIVEDEX.Engine;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.RelationClasses;
using PRIVEDEX.Engine.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'CubeDealItemUser'.<br/><br/></summary>
	[Serializable]
	public partial class CubeDealItemUserEntity : EntityBase2, ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		/// <summary>
		/// Holds one reporting row as an adapter entity: nineteen scalar fields kept in the base
		/// class's field collection, plus cached references to a deal line, deal, company and
		/// product. Each scalar property reads through GetCurrentFieldValue and writes through
		/// SetNewFieldValue, and writing one of the four foreign-key fields drops the matching
		/// cached object so object and key cannot disagree. Related objects are attached and
		/// detached only by the SetupSync and DesetupSync pairs, which also hook the deal, product
		/// and company name events and forward them as this entity's own events. Every construction
		/// path except deserialization runs InitClassEmpty, so the fields exist before any property
		/// is read. GetObjectData and the deserialization constructor must use the same four keys.
		/// </summary>
		private DealItemEntity _dealItem;
		/// <summary>
		/// Each of these four references is null until a SetupSync method stores an object, and
		/// DesetupSync sets it back to null; outside deserialization the public setters never
		/// assign them directly but hand the request to the related entity.
		/// </summary>
		private DealEntity _deal;
		private CompanyEntity _company;
		private ProductEntity _product;

		/// <summary>
		/// Shared by every instance and filled once by the static constructor; CustomProperties
		/// returns this very table, so anything added through it is seen by all instances.
		/// </summary>
		private static Hashtable _customProperties;
		/// <summary>
		/// Maps each field name to its own inner Hashtable of custom properties; all nineteen inner
		/// tables start empty.
		/// </summary>
		private static Hashtable _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static CubeDealItemUserEntity()
		{
			// A static constructor runs once, before the first instance is made or a static member
			// is used, so both tables exist before any property reads them.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>CTor</summary>
		public CubeDealItemUserEntity():base("CubeDealItemUserEntity")
		{
			// Builds a fresh field collection for this entity type and marks the entity new, with
			// no validator.
			InitClassEmpty(null,  CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CubeDealItemUserEntity(IEntityFields2 fields):base("CubeDealItemUserEntity")
		{
			// Uses the caller's field collection as given instead of creating one; the entity is
			// still flagged new, whatever values those fields already hold.
			InitClassEmpty(null, fields);
		}
		
	    /// <summary>CTor</summary>
		/// <param name="validator">The custom validator implementation for this entity.</param>
		public CubeDealItemUserEntity(IValidator validator):base("CubeDealItemUserEntity")
		{
			// Same as the parameterless path, but the validator is stored on the entity.
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="cubeDealItemUserID">PK value for CubeDealItemUser which data should be fetched into this CubeDealItemUser object</param>
		public CubeDealItemUserEntity(int cubeDealItemUserID):base("CubeDealItemUserEntity")
		{
			// Only the key value is stored on a new entity; nothing is read from the database
			// here, so every other field stays unset until other code fills it.
			InitClassEmpty(null, CreateFields());
			// The key goes through SetNewFieldValue, so OnCubeDealItemUserIDChanged runs during
			// construction, where a subclass override sees an instance whose own constructor body
			// has not run yet.
			this.CubeDealItemUserID = cubeDealItemUserID;
		}
		
		/// <summary>CTor</summary>
		/// <param name="cubeDealItemUserID">PK value for CubeDealItemUser which data should be fetched into this CubeDealItemUser object</param>
		/// <param name="validator">The custom validator implementation for this entity.</param>
		public CubeDealItemUserEntity(int cubeDealItemUserID, IValidator validator):base("CubeDealItemUserEntity")
		{
			// Same as above with a validator; the validator is in place before the key is set.
			InitClassEmpty(validator, CreateFields());
			this.CubeDealItemUserID = cubeDealItemUserID;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CubeDealItemUserEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Reads the deal line under the key that GetObjectData wrote; the strings here and
			// there must match, since SerializationInfo.GetValue throws when a key is absent.
			_dealItem = (DealItemEntity)info.GetValue("_dealItem", typeof(DealItemEntity));
			if(_dealItem!=null)
			{
				// Event subscriptions are not part of the serialized data, so the base AfterSave
				// handler is hooked again on each restored reference that is not null.
				_dealItem.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			// The deal is restored the same way; its NameChanged event is not hooked here, only
			// AfterSave.
			_deal = (DealEntity)info.GetValue("_deal", typeof(DealEntity));
			if(_deal!=null)
			{
				_deal.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
			if(_company!=null)
			{
				_company.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_product = (ProductEntity)info.GetValue("_product", typeof(ProductEntity));
			if(_product!=null)
			{
				_product.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			// Runs after all four references are back, letting the base class finish restoring its
			// own state with the field info provider.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Only called from the static constructor; creating both outer tables here replaces
			// anything they held before.
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();
		
			// A new inner table is made for each field, so no two fields share one property set.
			Hashtable customFieldHashtable = null;

			customFieldHashtable = new Hashtable();
			// Hashtable.Add throws ArgumentException on a duplicate key, so each field name may
			// appear only once in this list; the names match the property names below.
			_fieldsCustomProperties.Add("CubeDealItemUserID", customFieldHashtable);
		
			customFieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Deleted", customFieldHashtable);
		
			customFieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DealStateID", customFieldHashtable);
		
			customFieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DealID", customFieldHashtable);
		
			customFieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DealItemID", customFieldHashtable);
		
			customFieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CompanyID", customFieldHashtable);
		
			customFieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ProductID", customFieldHashtable);
		
			customFieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CubeDate", customFieldHashtable);
		
			customFieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CubeMonth", customFieldHashtable);
		
			customFieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Quantity", customFieldHashtable);
		
			customFieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Weighting", customFieldHashtable);
		
			customFieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("UnitPrice", customFieldHashtable);
		
			customFieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("UnitCost", customFieldHashtable);
		
			customFieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("UserLineSaleValue", customFieldHashtable);
		
			customFieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("UserLineCostValue", customFieldHashtable);
		
			customFieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("UserLineProfitValue", customFieldHashtable);
		
			customFieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("UserWeightedLineSaleValue", customFieldHashtable);
		
			customFieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("UserWeightedLineCostValue", customFieldHashtable);
		
			customFieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("UserWeightedLineProfitValue", customFieldHashtable);
		
		}
		#endregion


		#region Events/Delegates
		/// <summary>Is fired when the CubeDealItemUserID property value is changed.</summary>
		public event EventHandler CubeDealItemUserIDChanged;
		
		/// <summary>Is fired when the Deleted property value is changed.</summary>
		public event EventHandler DeletedChanged;
		
		/// <summary>Is fired when the DealStateID property value is changed.</summary>
		public event EventHandler DealStateIDChanged;
		
		/// <summary>Is fired when the DealID property value is changed.</summary>
		public event EventHandler DealIDChanged;
		
		/// <summary>Is fired when the DealItemID property value is changed.</summary>
		public event EventHandler DealItemIDChanged;
		
		/// <summary>Is fired when the CompanyID property value is changed.</summary>
		public event EventHandler CompanyIDChanged;
		
		/// <summary>Is fired when the ProductID property value is changed.</summary>
		public event EventHandler ProductIDChanged;
		
		/// <summary>Is fired when the CubeDate property value is changed.</summary>
		public event EventHandler CubeDateChanged;
		
		/// <summary>Is fired when the CubeMonth property value is changed.</summary>
		public event EventHandler CubeMonthChanged;
		
		/// <summary>Is fired when the Quantity property value is changed.</summary>
		public event EventHandler QuantityChanged;
		
		/// <summary>Is fired when the Weighting property value is changed.</summary>
		public event EventHandler WeightingChanged;
		
		/// <summary>Is fired when the UnitPrice property value is changed.</summary>
		public event EventHandler UnitPriceChanged;
		
		/// <summary>Is fired when the UnitCost property value is changed.</summary>
		public event EventHandler UnitCostChanged;
		
		/// <summary>Is fired when the UserLineSaleValue property value is changed.</summary>
		public event EventHandler UserLineSaleValueChanged;
		
		/// <summary>Is fired when the UserLineCostValue property value is changed.</summary>
		public event EventHandler UserLineCostValueChanged;
		
		/// <summary>Is fired when the UserLineProfitValue property value is changed.</summary>
		public event EventHandler UserLineProfitValueChanged;
		
		/// <summary>Is fired when the UserWeightedLineSaleValue property value is changed.</summary>
		public event EventHandler UserWeightedLineSaleValueChanged;
		
		/// <summary>Is fired when the UserWeightedLineCostValue property value is changed.</summary>
		public event EventHandler UserWeightedLineCostValueChanged;
		
		/// <summary>Is fired when the UserWeightedLineProfitValue property value is changed.</summary>
		public event EventHandler UserWeightedLineProfitValueChanged;
		
		/// <summary>The Company_Display property of the related entity changed.</summary>
		public event EventHandler Company_DisplayChanged;
		
		/// <summary>The Product_Name property of the related entity changed.</summary>
		public event EventHandler Product_NameChanged;
		
		/// <summary>The Deal_Name property of the related entity changed.</summary>
		public event EventHandler Deal_NameChanged;
		#endregion
		

		/// <summary>Sets the field on index fieldIndex to the new value value. Marks also the fields object as dirty.</summary>
		/// <param name="fieldIndex">Index of field to set the new value of</param>
		/// <param name="value">Value to set</param>
		/// <returns>true if the value is actually set, false otherwise.</returns>
		public override bool SetNewFieldValue(int fieldIndex, object value)
		{
			// The base call stores the value and reports whether it was actually set; when it
			// returns false, no relation work and no event follows.
			bool toReturn = base.SetNewFieldValue(fieldIndex, value, false);
			// An index outside CubeDealItemUserFieldIndex skips both switches and
			// PostFieldValueSetAction, yet is still reported as set.
			if(toReturn && Enum.IsDefined(typeof(CubeDealItemUserFieldIndex), fieldIndex))
			{
				// First switch: a new foreign-key value makes the cached related object stale, so
				// that object is detached before anyone is notified.
				switch((CubeDealItemUserFieldIndex)fieldIndex)
				{
					case CubeDealItemUserFieldIndex.DealID:
						// Signal true, resetFK false: the related side is told and the link
						// dropped, but DealID keeps the value just written. Example: DealID goes
						// from 5 to 7, deal 5 is unhooked and _deal cleared, so Deal returns null
						// and Deal_Name the string default until a deal 7 object is attached.
						DesetupSyncDeal(true, false);
						break;
					case CubeDealItemUserFieldIndex.DealItemID:
						// Same pattern for the deal line: DealItemID keeps its new value while the
						// cached DealItem is dropped.
						DesetupSyncDealItem(true, false);
						break;
					case CubeDealItemUserFieldIndex.CompanyID:
						DesetupSyncCompany(true, false);
						break;
					case CubeDealItemUserFieldIndex.ProductID:
						DesetupSyncProduct(true, false);
						break;
					default:
						break;
				}
				// Runs after detaching and before the per-field events, so handlers see the field
				// updated and the stale reference already gone.
				base.PostFieldValueSetAction(toReturn);
				// Second switch raises the property's own changed event; every field index has a
				// case here, foreign keys included.
				switch((CubeDealItemUserFieldIndex)fieldIndex)
				{
					case CubeDealItemUserFieldIndex.CubeDealItemUserID:
						OnCubeDealItemUserIDChanged();
						break;
					case CubeDealItemUserFieldIndex.Deleted:
						OnDeletedChanged();
						break;
					case CubeDealItemUserFieldIndex.DealStateID:
						OnDealStateIDChanged();
						break;
					case CubeDealItemUserFieldIndex.DealID:
						OnDealIDChanged();
						break;
					case CubeDealItemUserFieldIndex.DealItemID:
						OnDealItemIDChanged();
						break;
					case CubeDealItemUserFieldIndex.CompanyID:
						OnCompanyIDChanged();
						break;
					case CubeDealItemUserFieldIndex.ProductID:
						OnProductIDChanged();
						break;
					case CubeDealItemUserFieldIndex.CubeDate:
						OnCubeDateChanged();
						break;
					case CubeDealItemUserFieldIndex.CubeMonth:
						OnCubeMonthChanged();
						break;
					case CubeDealItemUserFieldIndex.Quantity:
						OnQuantityChanged();
						break;
					case CubeDealItemUserFieldIndex.Weighting:
						OnWeightingChanged();
						break;
					case CubeDealItemUserFieldIndex.UnitPrice:
						OnUnitPriceChanged();
						break;
					case CubeDealItemUserFieldIndex.UnitCost:
						OnUnitCostChanged();
						break;
					case CubeDealItemUserFieldIndex.UserLineSaleValue:
						OnUserLineSaleValueChanged();
						break;
					case CubeDealItemUserFieldIndex.UserLineCostValue:
						OnUserLineCostValueChanged();
						break;
					case CubeDealItemUserFieldIndex.UserLineProfitValue:
						OnUserLineProfitValueChanged();
						break;
					case CubeDealItemUserFieldIndex.UserWeightedLineSaleValue:
						OnUserWeightedLineSaleValueChanged();
						break;
					case CubeDealItemUserFieldIndex.UserWeightedLineCostValue:
						OnUserWeightedLineCostValueChanged();
						break;
					case CubeDealItemUserFieldIndex.UserWeightedLineProfitValue:
						OnUserWeightedLineProfitValueChanged();
						break;
					default:
						break;
				}
			}
			return toReturn;
		}

		/// <summary>Test the original value for the field as persisted in the database, for NULL value,</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's original value is NULL</param>
		/// <returns>true if the original field value in the datasource is NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(CubeDealItemUserFieldIndex fieldIndex)
		{
			// Tests the IsNull flag of the field object itself rather than the current value
			// tested below; the cast relies on enum values matching field positions.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Test the current value for the field in the entity's field collection for NULL value,</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's current value is NULL</param>
		/// <returns>true if the current field value of the entity is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(CubeDealItemUserFieldIndex fieldIndex)
		{
			// Lets callers tell a real NULL from the type default that the property getters return
			// in its place.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Returns the relatedentity of type 'DealItem' which is related to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDealItem()
		{
			// Builds a filter on DealItem.DealItemID equal to this entity's DealItemID, for
			// fetching the referenced deal line.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
	
			// When DealItemID holds NULL its getter yields the Int32 type default, so the filter
			// then compares against that default instead of testing for NULL.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(DealItemFieldIndex.DealItemID), null, ComparisonOperator.Equal, this.DealItemID));
			return bucket;
		}

		/// <summary>Returns the relatedentity of type 'Deal' which is related to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDeal()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
	
			// Same shape for the deal, keyed on DealID; a NULL DealID is likewise compared as the
			// type default.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(DealFieldIndex.DealID), null, ComparisonOperator.Equal, this.DealID));
			return bucket;
		}

		/// <summary>Returns the relatedentity of type 'Company' which is related to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
	
			// Same shape for the company, keyed on CompanyID.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(CompanyFieldIndex.CompanyID), null, ComparisonOperator.Equal, this.CompanyID));
			return bucket;
		}

		/// <summary>Returns the relatedentity of type 'Product' which is related to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoProduct()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
	
			// Same shape for the product, keyed on ProductID.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(ProductFieldIndex.ProductID), null, ComparisonOperator.Equal, this.ProductID));
			return bucket;
		}


		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CubeDealItemUserRelations Relations
		{
			// A new relations object is made on every read; the prefetch paths and SyncRelated
			// calls below each read it afresh.
			get { return new CubeDealItemUserRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Hashtable CustomProperties
		{
			// Returns the shared static table itself, not a copy.
			get { return _customProperties; }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DealItem' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDealItem
		{
			get
			{
				// Many-to-one path joined on DealItemID; the name "DealItem" is the one
				// SetRelatedEntityProperty matches when fetched objects are handed back.
				return new PrefetchPathElement2(new EntityCollection(new DealItemEntityFactory()), CubeDealItemUserEntity.Relations.DealItemEntityUsingDealItemID,
					(int)EntityType.CubeDealItemUserEntity, (int)EntityType.DealItemEntity, 0, null, null, null, null, "DealItem", RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Deal' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDeal
		{
			get
			{
				// Joined on DealID; "Deal" must match the case label in SetRelatedEntityProperty.
				return new PrefetchPathElement2(new EntityCollection(new DealEntityFactory()), CubeDealItemUserEntity.Relations.DealEntityUsingDealID,
					(int)EntityType.CubeDealItemUserEntity, (int)EntityType.DealEntity, 0, null, null, null, null, "Deal", RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Company' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get
			{
				// Joined on CompanyID; "Company" must match the case label in
				// SetRelatedEntityProperty.
				return new PrefetchPathElement2(new EntityCollection(new CompanyEntityFactory()), CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID,
					(int)EntityType.CubeDealItemUserEntity, (int)EntityType.CompanyEntity, 0, null, null, null, null, "Company", RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Product' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathProduct
		{
			get
			{
				// Joined on ProductID; "Product" must match the case label in
				// SetRelatedEntityProperty.
				return new PrefetchPathElement2(new EntityCollection(new ProductEntityFactory()), CubeDealItemUserEntity.Relations.ProductEntityUsingProductID,
					(int)EntityType.CubeDealItemUserEntity, (int)EntityType.ProductEntity, 0, null, null, null, null, "Product", RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the custom properties of the type of this entity instance.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual Hashtable CustomPropertiesOfType
		{
			// Instance route to the same static table, so a subclass override can supply another
			// set.
			get { return CubeDealItemUserEntity.CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Hashtable FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields of this type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public virtual Hashtable FieldsCustomPropertiesOfType
		{
			// Instance route to the shared per-field tables, overridable in the same way.
			get { return CubeDealItemUserEntity.FieldsCustomProperties; }
		}

		/// <summary>Gets or sets the CubeDealItemUserID field. </summary>
		public virtual Int32 CubeDealItemUserID
		{
			get
			{
				// The boxed current value comes back null when the field holds NULL or was never
				// set.
				object valueToReturn = base.GetCurrentFieldValue((int)CubeDealItemUserFieldIndex.CubeDealItemUserID);
				if(valueToReturn == null)
				{
					// Replacing null with the Int32 type default keeps the unboxing cast below
					// from throwing NullReferenceException; a NULL ID thus reads like the default,
					// and TestCurrentFieldValueForNull tells them apart.
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(Int32));
				}
				return (Int32)valueToReturn;
			}
			// Routes through SetNewFieldValue so the changed event fires and the field is marked
			// dirty.
			set	{ SetNewFieldValue((int)CubeDealItemUserFieldIndex.CubeDealItemUserID, value); }
		}

		/// <summary>Gets or sets the Deleted field. </summary>
		public virtual Boolean Deleted
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CubeDealItemUserFieldIndex.Deleted);
				if(valueToReturn == null)
				{
					// A NULL flag reads as the Boolean type default.
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(Boolean));
				}
				return (Boolean)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CubeDealItemUserFieldIndex.Deleted, value); }
		}

		/// <summary>Gets or sets the DealStateID field. </summary>
		public virtual Int32 DealStateID
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CubeDealItemUserFieldIndex.DealStateID);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(Int32));
				}
				return (Int32)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CubeDealItemUserFieldIndex.DealStateID, value); }
		}

		/// <summary>Gets or sets the DealID field. </summary>
		public virtual Int32 DealID
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CubeDealItemUserFieldIndex.DealID);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(Int32));
				}
				return (Int32)valueToReturn;
			}
			// Writing DealID also detaches any cached Deal object; see SetNewFieldValue.
			set	{ SetNewFieldValue((int)CubeDealItemUserFieldIndex.DealID, value); }
		}

		/// <summary>Gets or sets the DealItemID field. </summary>
		public virtual Int32 DealItemID
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CubeDealItemUserFieldIndex.DealItemID);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(Int32));
				}
				return (Int32)valueToReturn;
			}
			// Writing DealItemID also detaches any cached DealItem object.
			set	{ SetNewFieldValue((int)CubeDealItemUserFieldIndex.DealItemID, value); }
		}

		/// <summary>Gets or sets the CompanyID field. </summary>
		public virtual Int32 CompanyID
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CubeDealItemUserFieldIndex.CompanyID);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(Int32));
				}
				return (Int32)valueToReturn;
			}
			// Writing CompanyID also detaches any cached Company, so Company_Display falls back to
			// the string default.
			set	{ SetNewFieldValue((int)CubeDealItemUserFieldIndex.CompanyID, value); }
		}

		/// <summary>Gets or sets the ProductID field. </summary>
		public virtual Int32 ProductID
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CubeDealItemUserFieldIndex.ProductID);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(Int32));
				}
				return (Int32)valueToReturn;
			}
			// Writing ProductID also detaches any cached Product, so Product_Name falls back to
			// the string default.
			set	{ SetNewFieldValue((int)CubeDealItemUserFieldIndex.ProductID, value); }
		}

		/// <summary>Gets or sets the CubeDate field. </summary>
		public virtual DateTime CubeDate
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CubeDealItemUserFieldIndex.CubeDate);
				if(valueToReturn == null)
				{
					// A NULL date reads as the DateTime type default, not as a missing value.
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(DateTime));
				}
				return (DateTime)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CubeDealItemUserFieldIndex.CubeDate, value); }
		}

		/// <summary>Gets or sets the CubeMonth field. </summary>
		public virtual DateTime CubeMonth
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CubeDealItemUserFieldIndex.CubeMonth);
				if(valueToReturn == null)
				{
					// Same fallback as CubeDate; nothing here ties CubeMonth to CubeDate.
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(DateTime));
				}
				return (DateTime)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CubeDealItemUserFieldIndex.CubeMonth, value); }
		}

		/// <summary>Gets or sets the Quantity field. </summary>
		public virtual Double Quantity
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CubeDealItemUserFieldIndex.Quantity);
				if(valueToReturn == null)
				{
					// A NULL quantity reads as the Double type default.
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(Double));
				}
				return (Double)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CubeDealItemUserFieldIndex.Quantity, value); }
		}

		/// <summary>Gets or sets the Weighting field. </summary>
		public virtual Double Weighting
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CubeDealItemUserFieldIndex.Weighting);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(Double));
				}
				return (Double)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CubeDealItemUserFieldIndex.Weighting, value); }
		}

		/// <summary>Gets or sets the UnitPrice field. </summary>
		public virtual Double UnitPrice
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CubeDealItemUserFieldIndex.UnitPrice);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(Double));
				}
				return (Double)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CubeDealItemUserFieldIndex.UnitPrice, value); }
		}

		/// <summary>Gets or sets the UnitCost field. </summary>
		public virtual Double UnitCost
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CubeDealItemUserFieldIndex.UnitCost);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(Double));
				}
				return (Double)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CubeDealItemUserFieldIndex.UnitCost, value); }
		}

		/// <summary>Gets or sets the UserLineSaleValue field. </summary>
		public virtual Double UserLineSaleValue
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CubeDealItemUserFieldIndex.UserLineSaleValue);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(Double));
				}
				return (Double)valueToReturn;
			}
			// Stored as given; nothing in this class derives it from quantity, unit price or
			// weighting, so keeping these values consistent is up to whoever writes them.
			set	{ SetNewFieldValue((int)CubeDealItemUserFieldIndex.UserLineSaleValue, value); }
		}

		/// <summary>Gets or sets the UserLineCostValue field. </summary>
		public virtual Double UserLineCostValue
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CubeDealItemUserFieldIndex.UserLineCostValue);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(Double));
				}
				return (Double)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CubeDealItemUserFieldIndex.UserLineCostValue, value); }
		}

		/// <summary>Gets or sets the UserLineProfitValue field. </summary>
		public virtual Double UserLineProfitValue
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CubeDealItemUserFieldIndex.UserLineProfitValue);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(Double));
				}
				return (Double)valueToReturn;
			}
			// Also stored as given; it is not computed from the sale and cost values here.
			set	{ SetNewFieldValue((int)CubeDealItemUserFieldIndex.UserLineProfitValue, value); }
		}

		/// <summary>Gets or sets the UserWeightedLineSaleValue field. </summary>
		public virtual Double UserWeightedLineSaleValue
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CubeDealItemUserFieldIndex.UserWeightedLineSaleValue);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(Double));
				}
				return (Double)valueToReturn;
			}
			// Stored as given; the weighting is not applied to it anywhere in this class.
			set	{ SetNewFieldValue((int)CubeDealItemUserFieldIndex.UserWeightedLineSaleValue, value); }
		}

		/// <summary>Gets or sets the UserWeightedLineCostValue field. </summary>
		public virtual Double UserWeightedLineCostValue
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CubeDealItemUserFieldIndex.UserWeightedLineCostValue);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(Double));
				}
				return (Double)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CubeDealItemUserFieldIndex.UserWeightedLineCostValue, value); }
		}

		/// <summary>Gets or sets the UserWeightedLineProfitValue field. </summary>
		public virtual Double UserWeightedLineProfitValue
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)CubeDealItemUserFieldIndex.UserWeightedLineProfitValue);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(Double));
				}
				return (Double)valueToReturn;
			}
			set	{ SetNewFieldValue((int)CubeDealItemUserFieldIndex.UserWeightedLineProfitValue, value); }
		}


		/// <summary>Gets / sets related entity of type 'DealItemEntity' which has to be handled lazy.</summary>
		[Browsable(false)]
		public virtual DealItemEntity DealItem
		{
			get
			{ 
				// Returns only the cached object; nothing is fetched here, so it is null unless
				// attached or prefetched.
				return _dealItem;
			}
			set
			{
				// During deserialization the link is made directly through SetupSyncDealItem,
				// without involving the related entity.
				if(this.IsDeserializing)
				{
					SetupSyncDealItem(value);
				}
				else
				{
					// Assigning null detaches only when a deal line is attached; with none
					// attached it does nothing.
					if(value==null)
					{
						if(_dealItem != null)
						{
							// The old deal line is asked to drop the link, naming this entity's
							// role as "CubeDealItemUser".
							_dealItem.UnsetRelatedEntity(this, "CubeDealItemUser");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "CubeDealItemUser");
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'DealEntity' which has to be handled lazy.</summary>
		[Browsable(false)]
		public virtual DealEntity Deal
		{
			get
			{ 
				return _deal;
			}
			set
			{
				// Same pattern as DealItem: direct setup while deserializing, otherwise delegated
				// to the deal.
				if(this.IsDeserializing)
				{
					SetupSyncDeal(value);
				}
				else
				{
					// Null detaches through the current deal, if any; Deal_Name then reads the
					// string default.
					if(value==null)
					{
						if(_deal != null)
						{
							_deal.UnsetRelatedEntity(this, "CubeDealItemUser");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "CubeDealItemUser");
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be handled lazy.</summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get
			{ 
				return _company;
			}
			set
			{
				// Direct setup only while deserializing; otherwise the company itself makes the
				// link.
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					if(value==null)
					{
						if(_company != null)
						{
							// The current company is asked to drop the link; _company stays set
							// until DesetupSyncCompany clears it.
							_company.UnsetRelatedEntity(this, "CubeDealItemUser");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "CubeDealItemUser");
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ProductEntity' which has to be handled lazy.</summary>
		[Browsable(false)]
		public virtual ProductEntity Product
		{
			get
			{ 
				return _product;
			}
			set
			{
				if(this.IsDeserializing)
				{
					// Direct setup only while deserializing; otherwise the product itself makes
					// the link.
					SetupSyncProduct(value);
				}
				else
				{
					if(value==null)
					{
						if(_product != null)
						{
							// The current product is asked to drop the link; _product is cleared
							// by DesetupSyncProduct.
							_product.UnsetRelatedEntity(this, "Cube");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "Cube");
					}
				}
			}
		}



		/// <summary>Gets or sets the Display field of the referenced CompanyEntity instance.</summary>
		public virtual System.String Company_Display
		{
			get
			{
				// Reads through the Company property, so no database access happens; with no
				// company attached the string type default is returned.
				CompanyEntity entity = this.Company;
				if (entity == null)
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return entity.Display;
				}
			}
			set
			{
				// Writes into the attached company object; with none attached the value is dropped
				// without error.
				CompanyEntity entity = this.Company;
				if(entity != null)
				{
					entity.Display = value;
				}
			}
		}

		/// <summary>Gets or sets the Name field of the referenced ProductEntity instance.</summary>
		public virtual System.String Product_Name
		{
			get
			{
				// Returns the attached product's Name, or the string type default when no product
				// is attached.
				ProductEntity entity = this.Product;
				if (entity == null)
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return entity.Name;
				}
			}
			set
			{
				// With no product attached the assignment is dropped without error.
				ProductEntity entity = this.Product;
				if(entity != null)
				{
					entity.Name = value;
				}
			}
		}

		/// <summary>Gets or sets the Name field of the referenced DealEntity instance.</summary>
		public virtual System.String Deal_Name
		{
			get
			{
				// Returns the attached deal's Name, or the string type default when no deal is
				// attached.
				DealEntity entity = this.Deal;
				if (entity == null)
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return entity.Name;
				}
			}
			set
			{
				// With no deal attached the assignment is dropped without error.
				DealEntity entity = this.Deal;
				if(entity != null)
				{
					entity.Name = value;
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// Reports that this entity takes part in no inheritance hierarchy.
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the PRIVEDEX.Engine.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			// Identifies this type by its EntityType value, the same value used by CreateFields
			// and the prefetch paths.
			get { return (int)PRIVEDEX.Engine.EntityType.CubeDealItemUserEntity; }
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Routes by property name through the public setters, so their deserialization and
			// null rules apply; unknown names are ignored, and an entity of the wrong type makes
			// the cast throw InvalidCastException.
			switch(propertyName)
			{
				case "DealItem":
					this.DealItem = (DealItemEntity)entity;
					break;
				case "Deal":
					this.Deal = (DealEntity)entity;
					break;
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "Product":
					this.Product = (ProductEntity)entity;
					break;
				default:
					break;
			}
		}
 
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <param name="propertyName">Name of the property.</param>
		/// <remarks>Used by data-binding.</remarks>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 entity, string propertyName)
		{
			// Bypasses the public setters and calls SetupSync directly, so the reference is stored
			// and events hooked here; unknown names do nothing.
			switch(propertyName)
			{
				case "DealItem":
					SetupSyncDealItem(entity);
					// The base notification is raised only after the link and the event hooks are
					// in place.
					OnRelatedEntitySet(entity, propertyName);
					break;
				case "Deal":
					SetupSyncDeal(entity);
					OnRelatedEntitySet(entity, propertyName);
					break;
				case "Company":
					SetupSyncCompany(entity);
					OnRelatedEntitySet(entity, propertyName);
					break;
				case "Product":
					SetupSyncProduct(entity);
					OnRelatedEntitySet(entity, propertyName);
					break;
				default:
					break;
			}
		}
				
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to unset as an related entity</param>
		/// <param name="signalRelatedEntityManyToOne">flag to signal to RemoveEntityFromInternalList() that a ManyToOne collection should be informed of the change.</param>
		/// <remarks>Used by data-binding.</remarks>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 entity, string propertyName, bool signalRelatedEntityManyToOne)
		{
			// Every case detaches with signal false and resetFK true, so the base is asked to
			// reset the named foreign-key field without signalling the related side back.
			switch(propertyName)
			{
				case "DealItem":
					DesetupSyncDealItem(false, true);
					OnRelatedEntityUnset(entity, propertyName);
					break;
				case "Deal":
					DesetupSyncDeal(false, true);
					OnRelatedEntityUnset(entity, propertyName);
					break;
				case "Company":
					DesetupSyncCompany(false, true);
					OnRelatedEntityUnset(entity, propertyName);
					break;
				case "Product":
					DesetupSyncProduct(false, true);
					OnRelatedEntityUnset(entity, propertyName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		public override IEntityCollection2 GetDependingRelatedEntities()
		{
			// This entity holds no collections of child entities, so the result is always empty.
			return new EntityCollection();
		}
		
		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (these entities are the PK side of this entity's FK fields). These entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		public override IEntityCollection2 GetDependentRelatedEntities()
		{
			// Gathers the attached parent objects so a recursive save writes them first and their
			// keys exist before this row is written.
			IEntityCollection2 toReturn = new EntityCollection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			if (_dealItem!=null)
			{
				// Null references are skipped, so the result holds between zero and four entities.
				toReturn.Add(_dealItem);
			}
			if (_deal!=null)
			{
				toReturn.Add(_deal);
			}
			if (_company!=null)
			{
				toReturn.Add(_company);
			}
			if (_product!=null)
			{
				toReturn.Add(_product);
			}

			return toReturn;
		}
		
		/// <summary>Gets an ArrayList with all the EntityCollections this entity has a relation with and which are also persisted recursively when this entity is saved.</summary>
		/// <returns>ArrayList with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		public override System.Collections.ArrayList GetMemberEntityCollections()
		{
			// Always empty, since this entity holds no entity collections.
			return new System.Collections.ArrayList();
		}


		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info to add the data to.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// The keys must match those read back in the deserialization constructor; null
			// references are written too and come back null.
			info.AddValue("_dealItem", _dealItem);
			info.AddValue("_deal", _deal);
			info.AddValue("_company", _company);
			info.AddValue("_product", _product);
			
			// Base data follows the references; the events declared here are not written, so their
			// handlers are lost across serialization.
			base.GetObjectData(info, context);
		}


		/// <summary>Raises the CubeDealItemUserIDChanged event.</summary>
		protected virtual void OnCubeDealItemUserIDChanged()
		{
			// Raised only when at least one handler is attached, with this entity as sender and
			// fresh EventArgs.
			if(CubeDealItemUserIDChanged!=null)
			{
				CubeDealItemUserIDChanged(this, new System.EventArgs());
			}
		}
		
		/// <summary>Raises the DeletedChanged event.</summary>
		protected virtual void OnDeletedChanged()
		{
			if(DeletedChanged!=null)
			{
				DeletedChanged(this, new System.EventArgs());
			}
		}
		
		/// <summary>Raises the DealStateIDChanged event.</summary>
		protected virtual void OnDealStateIDChanged()
		{
			if(DealStateIDChanged!=null)
			{
				DealStateIDChanged(this, new System.EventArgs());
			}
		}
		
		/// <summary>Raises the DealIDChanged event.</summary>
		protected virtual void OnDealIDChanged()
		{
			if(DealIDChanged!=null)
			{
				DealIDChanged(this, new System.EventArgs());
			}
		}
		
		/// <summary>Raises the DealItemIDChanged event.</summary>
		protected virtual void OnDealItemIDChanged()
		{
			if(DealItemIDChanged!=null)
			{
				DealItemIDChanged(this, new System.EventArgs());
			}
		}
		
		/// <summary>Raises the CompanyIDChanged event.</summary>
		protected virtual void OnCompanyIDChanged()
		{
			if(CompanyIDChanged!=null)
			{
				CompanyIDChanged(this, new System.EventArgs());
			}
		}
		
		/// <summary>Raises the ProductIDChanged event.</summary>
		protected virtual void OnProductIDChanged()
		{
			if(ProductIDChanged!=null)
			{
				ProductIDChanged(this, new System.EventArgs());
			}
		}
		
		/// <summary>Raises the CubeDateChanged event.</summary>
		protected virtual void OnCubeDateChanged()
		{
			if(CubeDateChanged!=null)
			{
				CubeDateChanged(this, new System.EventArgs());
			}
		}
		
		/// <summary>Raises the CubeMonthChanged event.</summary>
		protected virtual void OnCubeMonthChanged()
		{
			if(CubeMonthChanged!=null)
			{
				CubeMonthChanged(this, new System.EventArgs());
			}
		}
		
		/// <summary>Raises the QuantityChanged event.</summary>
		protected virtual void OnQuantityChanged()
		{
			if(QuantityChanged!=null)
			{
				QuantityChanged(this, new System.EventArgs());
			}
		}
		
		/// <summary>Raises the WeightingChanged event.</summary>
		protected virtual void OnWeightingChanged()
		{
			if(WeightingChanged!=null)
			{
				WeightingChanged(this, new System.EventArgs());
			}
		}
		
		/// <summary>Raises the UnitPriceChanged event.</summary>
		protected virtual void OnUnitPriceChanged()
		{
			if(UnitPriceChanged!=null)
			{
				UnitPriceChanged(this, new System.EventArgs());
			}
		}
		
		/// <summary>Raises the UnitCostChanged event.</summary>
		protected virtual void OnUnitCostChanged()
		{
			if(UnitCostChanged!=null)
			{
				UnitCostChanged(this, new System.EventArgs());
			}
		}
		
		/// <summary>Raises the UserLineSaleValueChanged event.</summary>
		protected virtual void OnUserLineSaleValueChanged()
		{
			if(UserLineSaleValueChanged!=null)
			{
				UserLineSaleValueChanged(this, new System.EventArgs());
			}
		}
		
		/// <summary>Raises the UserLineCostValueChanged event.</summary>
		protected virtual void OnUserLineCostValueChanged()
		{
			if(UserLineCostValueChanged!=null)
			{
				UserLineCostValueChanged(this, new System.EventArgs());
			}
		}
		
		/// <summary>Raises the UserLineProfitValueChanged event.</summary>
		protected virtual void OnUserLineProfitValueChanged()
		{
			if(UserLineProfitValueChanged!=null)
			{
				UserLineProfitValueChanged(this, new System.EventArgs());
			}
		}
		
		/// <summary>Raises the UserWeightedLineSaleValueChanged event.</summary>
		protected virtual void OnUserWeightedLineSaleValueChanged()
		{
			if(UserWeightedLineSaleValueChanged!=null)
			{
				UserWeightedLineSaleValueChanged(this, new System.EventArgs());
			}
		}
		
		/// <summary>Raises the UserWeightedLineCostValueChanged event.</summary>
		protected virtual void OnUserWeightedLineCostValueChanged()
		{
			if(UserWeightedLineCostValueChanged!=null)
			{
				UserWeightedLineCostValueChanged(this, new System.EventArgs());
			}
		}
		
		/// <summary>Raises the UserWeightedLineProfitValueChanged event.</summary>
		protected virtual void OnUserWeightedLineProfitValueChanged()
		{
			if(UserWeightedLineProfitValueChanged!=null)
			{
				UserWeightedLineProfitValueChanged(this, new System.EventArgs());
			}
		}
		/// <summary>Raises the Company_DisplayChanged event</summary>
		protected virtual void OnCompany_DisplayChanged(object sender, System.EventArgs e)
		{
			// Forwards the company's DisplayChanged with this entity as sender and the original
			// EventArgs; SetupSyncCompany also calls it directly once a company is attached.
			if(Company_DisplayChanged!=null)
			{
				Company_DisplayChanged(this, e);
			}
		}
		
		/// <summary>Raises the Product_NameChanged event</summary>
		protected virtual void OnProduct_NameChanged(object sender, System.EventArgs e)
		{
			// Forwards the product's NameChanged; SetupSyncProduct also calls it once on attach.
			if(Product_NameChanged!=null)
			{
				Product_NameChanged(this, e);
			}
		}
		
		/// <summary>Raises the Deal_NameChanged event</summary>
		protected virtual void OnDeal_NameChanged(object sender, System.EventArgs e)
		{
			// Forwards the deal's NameChanged; SetupSyncDeal also calls it once on attach.
			if(Deal_NameChanged!=null)
			{
				Deal_NameChanged(this, e);
			}
		}

		/// <summary>Flags all the fields which are changed.</summary>
		protected override void FlagAllFieldsAsChanged()
		{
			// Raises all nineteen field events in field order; the three related-name events are
			// not raised here.
			OnCubeDealItemUserIDChanged();
			OnDeletedChanged();
			OnDealStateIDChanged();
			OnDealIDChanged();
			OnDealItemIDChanged();
			OnCompanyIDChanged();
			OnProductIDChanged();
			OnCubeDateChanged();
			OnCubeMonthChanged();
			OnQuantityChanged();
			OnWeightingChanged();
			OnUnitPriceChanged();
			OnUnitCostChanged();
			OnUserLineSaleValueChanged();
			OnUserLineCostValueChanged();
			OnUserLineProfitValueChanged();
			OnUserWeightedLineSaleValueChanged();
			OnUserWeightedLineCostValueChanged();
			OnUserWeightedLineProfitValueChanged();
		}
		
		/// <summary>Creates empty fields collection for this type. Used by CTor's. </summary>
		/// <returns>IEntityFields2 instance</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// Called from the constructors, which makes it a virtual call during construction: a
			// subclass override runs before the subclass constructor body.
			return EntityFieldsFactory.CreateEntityFieldsObject(global::PRIVEDEX.Engine.EntityType.CubeDealItemUserEntity);
		}

		/// <summary>Creates a new entity factory for this entity type</summary>
		/// <returns>The IEntityFactory for this entity type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory made here builds further instances of this same type.
			return new CubeDealItemUserEntityFactory();
		}
		
		/// <summary>If the entity is eligible for being added to an active transaction (postponing save), the current active context is added, causing postponed save the next time the transaction completes.</summary>
		protected override void AddInternalsToContext()
		{
			// Passes this entity's active context to each attached parent so they join the same
			// postponed save; null references are skipped.
			if(_dealItem!=null)
			{
				_dealItem.ActiveContext = base.ActiveContext;
			}
			if(_deal!=null)
			{
				_deal.ActiveContext = base.ActiveContext;
			}
			if(_company!=null)
			{
				_company.ActiveContext = base.ActiveContext;
			}
			if(_product!=null)
			{
				_product.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary> Initializes the internal members for this object</summary>
		protected virtual void InitClassMembers()
		{
			// Clears all four references; InitClassEmpty calls this before assigning the fields,
			// so a new entity never starts linked to another object.
			_dealItem = null;
			_deal = null;
			_company = null;
			_product = null;

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
		}



		/// <summary>Performs the logic to Desetup the relation this entity has with the instance passed in (passed in as IEntity), related through property 'DealItem'</summary>
		private void DesetupSyncDealItem(bool signalRelatedEntityManyToOne, bool resetFK)
		{
			// With no deal line attached there is nothing to undo, so repeated calls have no
			// further effect.
			if(_dealItem != null)
			{
				// The int array names DealItemID as the foreign-key field the base resets when
				// resetFK is true; "CubeDealItemUser" names this side's role to the related
				// entity.
				base.PerformDesetupSyncRelatedEntity(_dealItem, "DealItem", CubeDealItemUserEntity.Relations.DealItemEntityUsingDealItemID, true, signalRelatedEntityManyToOne, "CubeDealItemUser", resetFK, new int[] { (int)CubeDealItemUserFieldIndex.DealItemID });		
				// Cleared last, so DealItem reads null once detaching is complete.
				_dealItem = null;
			}
		}
		
		/// <summary>Sets the private member referencing the property setter. Used for setting related entities to an entity as readonly. Setter is private so not call this setter directly but through the related methods of the entity.</summary>
		private void SetupSyncDealItem(IEntity2 relatedEntity)
		{
			// Any existing link is dropped first with resetFK true, so passing null leaves no deal
			// line attached.
			DesetupSyncDealItem(true, true);
			if(relatedEntity==null)
			{
				return;
			}

			_dealItem = (DealItemEntity)relatedEntity;
			// Registers the new link with the base; the deal line has no name event hooked, unlike
			// the other three.
			base.PerformSetupSyncRelatedEntity(_dealItem, "DealItem", CubeDealItemUserEntity.Relations.DealItemEntityUsingDealItemID, true);
			
		}

		/// <summary>Performs the logic to Desetup the relation this entity has with the instance passed in (passed in as IEntity), related through property 'Deal'</summary>
		private void DesetupSyncDeal(bool signalRelatedEntityManyToOne, bool resetFK)
		{
			if(_deal != null)
			{
				// Unhooks first; a new EventHandler for the same method and target compares equal,
				// so this removes the handler added in SetupSyncDeal.
				_deal.NameChanged -= new EventHandler(OnDeal_NameChanged);
				base.PerformDesetupSyncRelatedEntity(_deal, "Deal", CubeDealItemUserEntity.Relations.DealEntityUsingDealID, true, signalRelatedEntityManyToOne, "CubeDealItemUser", resetFK, new int[] { (int)CubeDealItemUserFieldIndex.DealID });		
				_deal = null;
			}
		}
		
		/// <summary>Sets the private member referencing the property setter. Used for setting related entities to an entity as readonly. Setter is private so not call this setter directly but through the related methods of the entity.</summary>
		private void SetupSyncDeal(IEntity2 relatedEntity)
		{
			// Detaches any current deal before the new one is stored, so at most one deal's
			// NameChanged is ever hooked.
			DesetupSyncDeal(true, true);
			if(relatedEntity==null)
			{
				return;
			}

			_deal = (DealEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_deal, "Deal", CubeDealItemUserEntity.Relations.DealEntityUsingDealID, true);
			
			// Hooked only after the base setup, then raised once so listeners read the new name.
			// Example: attaching a deal named X fires Deal_NameChanged, and Deal_Name then returns
			// X.
			_deal.NameChanged += new EventHandler(OnDeal_NameChanged);
			OnDeal_NameChanged(this, new EventArgs());
		}

		/// <summary>Performs the logic to Desetup the relation this entity has with the instance passed in (passed in as IEntity), related through property 'Company'</summary>
		private void DesetupSyncCompany(bool signalRelatedEntityManyToOne, bool resetFK)
		{
			if(_company != null)
			{
				// Removes the handler added in SetupSyncCompany before the link is dropped.
				_company.DisplayChanged -= new EventHandler(OnCompany_DisplayChanged);
				base.PerformDesetupSyncRelatedEntity(_company, "Company", CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID, true, signalRelatedEntityManyToOne, "CubeDealItemUser", resetFK, new int[] { (int)CubeDealItemUserFieldIndex.CompanyID });		
				_company = null;
			}
		}
		
		/// <summary>Sets the private member referencing the property setter. Used for setting related entities to an entity as readonly. Setter is private so not call this setter directly but through the related methods of the entity.</summary>
		private void SetupSyncCompany(IEntity2 relatedEntity)
		{
			// Drops any current company first; passing null leaves none attached.
			DesetupSyncCompany(true, true);
			if(relatedEntity==null)
			{
				return;
			}

			_company = (CompanyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_company, "Company", CubeDealItemUserEntity.Relations.CompanyEntityUsingCompanyID, true);
			
			// After hooking, the event is raised once so Company_Display listeners pick up the new
			// company's value.
			_company.DisplayChanged += new EventHandler(OnCompany_DisplayChanged);
			OnCompany_DisplayChanged(this, new EventArgs());
		}

		/// <summary>Performs the logic to Desetup the relation this entity has with the instance passed in (passed in as IEntity), related through property 'Product'</summary>
		private void DesetupSyncProduct(bool signalRelatedEntityManyToOne, bool resetFK)
		{
			if(_product != null)
			{
				// Removes the handler added in SetupSyncProduct before the link is dropped.
				_product.NameChanged -= new EventHandler(OnProduct_NameChanged);
				base.PerformDesetupSyncRelatedEntity(_product, "Product", CubeDealItemUserEntity.Relations.ProductEntityUsingProductID, true, signalRelatedEntityManyToOne, "Cube", resetFK, new int[] { (int)CubeDealItemUserFieldIndex.ProductID });		
				_product = null;
			}
		}
		
		/// <summary>Sets the private member referencing the property setter. Used for setting related entities to an entity as readonly. Setter is private so not call this setter directly but through the related methods of the entity.</summary>
		private void SetupSyncProduct(IEntity2 relatedEntity)
		{
			// Drops any current product first; passing null leaves none attached.
			DesetupSyncProduct(true, true);
			if(relatedEntity==null)
			{
				return;
			}

			_product = (ProductEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_product, "Product", CubeDealItemUserEntity.Relations.ProductEntityUsingProductID, true);
			
			// After hooking, the event is raised once so Product_Name listeners pick up the new
			// product's name.
			_product.NameChanged += new EventHandler(OnProduct_NameChanged);
			OnProduct_NameChanged(this, new EventArgs());
		}
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CubeDealItemUserEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The base initializing hook runs before any member or field is touched.
			OnInitializing();
			
	
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			InitClassMembers();
			
			// Must come before any property getter runs, since every getter reads from this
			// collection.
			this.Fields = fields;
			// Every construction path except deserialization ends here, so each such instance
			// starts as new, even one given a key value.
			this.IsNew = true;

			// May be null; only the constructors that take a validator pass one.
			Validator = validator;

			// Runs after fields, flags and validator are all set.
			OnInitialized();
		}

		#region Custom Entity code
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
	}
}
