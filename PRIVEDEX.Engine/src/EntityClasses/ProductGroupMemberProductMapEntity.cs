using System;
using System.ComponentModel;
using System.Collections;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.RelationClasses;
using PRIVEDEX.Engine.EntityClasses;


namespace PRIVEDEX.Engine.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ProductGroupMemberProductMap'.<br/><br/></summary>
	[Serializable]
	public class ProductGroupMemberProductMapEntity : EntityBase2, ISerializable
	{
		private ProductEntity _product;
		private ProductGroupMemberEntity _productGroupMember;

		private static Hashtable	_customProperties;
		private static Hashtable	_fieldsCustomProperties;

		#region Events
		/// <summary>Occurs when the value of property ProductGroupMemberProductMapID changes.</summary>
		public event EventHandler ProductGroupMemberProductMapIDChanged;
		/// <summary>Occurs when the value of property Deleted changes.</summary>
		public event EventHandler DeletedChanged;
		/// <summary>Occurs when the value of property ProductGroupMemberID changes.</summary>
		public event EventHandler ProductGroupMemberIDChanged;
		/// <summary>Occurs when the value of property ProductID changes.</summary>
		public event EventHandler ProductIDChanged;
		/// <summary>Occurs when the value of property Product_Name changes.</summary>
		public event EventHandler Product_NameChanged;
		/// <summary>Occurs when the value of property Product_Code changes.</summary>
		public event EventHandler Product_CodeChanged;
		/// <summary>Occurs when the value of property ProductGroupMember_Name changes.</summary>
		public event EventHandler ProductGroupMember_NameChanged;
		/// <summary>Occurs when the value of property Product_Deleted changes.</summary>
		public event EventHandler Product_DeletedChanged;
		#endregion
		
		#region Static CTor for customproperty hashtables
		/// <summary>CTor</summary>
		static ProductGroupMemberProductMapEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion


		/// <summary>CTor</summary>
		public ProductGroupMemberProductMapEntity() : base("ProductGroupMemberProductMapEntity")
		{
			InitClassEmpty(CreateValidator(), CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used by DataAccessAdapter when objects are fetched.</remarks>
		public ProductGroupMemberProductMapEntity(IEntityFields2 fields) : base("ProductGroupMemberProductMapEntity")
		{
			InitClassEmpty(CreateValidator(), fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ProductGroupMemberProductMapEntity</param>
		public ProductGroupMemberProductMapEntity(IValidator validator) : base("ProductGroupMemberProductMapEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="productGroupMemberProductMapID">PK value for ProductGroupMemberProductMap which data should be fetched into this ProductGroupMemberProductMap object</param>
		public ProductGroupMemberProductMapEntity(System.Int32 productGroupMemberProductMapID) : base("ProductGroupMemberProductMapEntity")
		{
			InitClassEmpty(CreateValidator(), CreateFields());
			this.ProductGroupMemberProductMapID = productGroupMemberProductMapID;
		}

		/// <summary>CTor</summary>
		/// <param name="productGroupMemberProductMapID">PK value for ProductGroupMemberProductMap which data should be fetched into this ProductGroupMemberProductMap object</param>
		/// <param name="validator">The custom validator object for this ProductGroupMemberProductMapEntity</param>
		public ProductGroupMemberProductMapEntity(System.Int32 productGroupMemberProductMapID, IValidator validator) : base("ProductGroupMemberProductMapEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ProductGroupMemberProductMapID = productGroupMemberProductMapID;
		}
		
		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ProductGroupMemberProductMapEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_product				= (ProductEntity)info.GetValue("_product", typeof(ProductEntity));
			if(_product!=null)
			{
				_product.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_productGroupMember				= (ProductGroupMemberEntity)info.GetValue("_productGroupMember", typeof(ProductGroupMemberEntity));
			if(_productGroupMember!=null)
			{
				_productGroupMember.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}



		/// <summary>Sets the new value for the field with fieldindex passed in</summary>
		/// <param name="fieldIndex">Index of the field in self.</param>
		/// <param name="value">Field value to set.</param>
		public override bool SetNewFieldValue(int fieldIndex, object value)
		{
			bool toReturn = base.SetNewFieldValue(fieldIndex, value, false);
			if(toReturn && Enum.IsDefined(typeof(ProductGroupMemberProductMapFieldIndex), fieldIndex))
			{
				switch((ProductGroupMemberProductMapFieldIndex)fieldIndex)
				{
					case ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID:
						DesetupSyncProductGroupMember(true, false);
						break;
					case ProductGroupMemberProductMapFieldIndex.ProductID:
						DesetupSyncProduct(true, false);
						break;
					default:
						break;
				}
				PostFieldValueSetAction(toReturn);
				switch((ProductGroupMemberProductMapFieldIndex)fieldIndex)
				{
					case ProductGroupMemberProductMapFieldIndex.ProductGroupMemberProductMapID:
						OnProductGroupMemberProductMapIDChanged();
						break;
					case ProductGroupMemberProductMapFieldIndex.Deleted:
						OnDeletedChanged();
						break;
					case ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID:
						OnProductGroupMemberIDChanged();
						break;
					case ProductGroupMemberProductMapFieldIndex.ProductID:
						OnProductIDChanged();
						break;
				}
			}
			return toReturn;
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Product":
					this.Product = (ProductEntity)entity;
					break;
				case "ProductGroupMember":
					this.ProductGroupMember = (ProductGroupMemberEntity)entity;
					break;
				default:
					break;
			}
		}


		///<summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. </summary>
		/// <param name="relatedEntity">Entity which is the related entity of this entity.</param>
		/// <param name="propertyName">Name of the property.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string propertyName)
		{
			switch(propertyName)
			{
				case "Product":
					SetupSyncProduct(relatedEntity);
					OnRelatedEntitySet(relatedEntity, propertyName);
					break;
				case "ProductGroupMember":
					SetupSyncProductGroupMember(relatedEntity);
					OnRelatedEntitySet(relatedEntity, propertyName);
					break;
			}
		}
		
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity which holds the property which has to be cleared.</param>
		/// <param name="propertyName">Name of the property which value has to be cleared.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag to signal that the property which has to be cleared is a m:1/1:1 related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string propertyName, bool signalRelatedEntityManyToOne)
		{
			switch(propertyName)
			{
				case "Product":
					DesetupSyncProduct(false, true);
					OnRelatedEntityUnset(relatedEntity, propertyName);
					break;
				case "ProductGroupMember":
					DesetupSyncProductGroupMember(false, true);
					OnRelatedEntityUnset(relatedEntity, propertyName);
					break;
			}
		}
		
		/// <summary>Gets a list of all entities which depend on this entity (Entities related with a 1:n) </summary>
		/// <returns>IEntityCollection List with all entities which are dependent on this one. (for deleting)</returns>
		public override IEntityCollection2 GetDependingRelatedEntities()
		{
			return new EntityCollection();
		}

		/// <summary>Gets a list of all entities related to this entity through a m:1 or m:m relation (This entity holds the FK's or an interjection table is used)</summary>
		/// <returns>IEntityCollection List with all entities to which this entity has a dependency on.</returns>
		public override IEntityCollection2 GetDependentRelatedEntities()
		{
			IEntityCollection2 toReturn = new EntityCollection();
			if(_product!=null)
			{
				toReturn.Add(_product);
			}
			if(_productGroupMember!=null)
			{
				toReturn.Add(_productGroupMember);
			}
			return toReturn;
		}
		
		/// <summary>Creates a new collection object of the type supported by the field's 1:n releation</summary>
		/// <returns>New collection.</returns>
		public override System.Collections.ArrayList GetMemberEntityCollections()
		{
			return new ArrayList();
		}

#if !CF
		/// <summary>
		/// Implementation of the GetObjectData function defined in ISerializable.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("_product", (object)_product);
			info.AddValue("_productGroupMember", (object)_productGroupMember);
			base.GetObjectData(info, context);
		}
#endif

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();

			Hashtable fieldHashtable;
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ProductGroupMemberProductMapID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Deleted", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ProductGroupMemberID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ProductID", fieldHashtable);
		}
		#endregion
		
		/// <summary>Creates a filter on the unique constraint fields ProductGroupMemberID and ProductID of this entity.</summary>
		/// <returns>Predicate expression filtering on ProductGroupMemberProductMapEntity.ProductGroupMemberID and ProductGroupMemberProductMapEntity.ProductID.</returns>
		public IPredicateExpression ConstructFilterForUCProductGroupMemberIDProductID()
		{
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(Fields[(int)ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID], null, ComparisonOperator.Equal));
			filter.Add(new FieldCompareValuePredicate(Fields[(int)ProductGroupMemberProductMapFieldIndex.ProductID], null, ComparisonOperator.Equal));
			return filter;
		}

		/// <summary>Tests if the original value of the field with the index passed in is NULL.</summary>
		/// <returns>True if the original field's value is NULL, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(ProductGroupMemberProductMapFieldIndex fieldIndex)
		{
			return Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Tests if the current value of the field with the index passed in is NULL.</summary>
		/// <returns>True if the current field's value is NULL, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(ProductGroupMemberProductMapFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProduct()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(ProductFieldIndex.ProductID), null, ComparisonOperator.Equal, this.ProductID));
			return bucket;
		}
		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductGroupMember()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntityFieldFactory.Create(ProductGroupMemberFieldIndex.ProductGroupMemberID), null, ComparisonOperator.Equal, this.ProductGroupMemberID));
			return bucket;
		}

		/// <summary>Method which raises the event ProductGroupMemberProductMapIDChanged</summary>
		protected virtual void OnProductGroupMemberProductMapIDChanged()
		{
			if(ProductGroupMemberProductMapIDChanged!=null)
			{
				ProductGroupMemberProductMapIDChanged(this, new EventArgs());
			}
		}
		/// <summary>Method which raises the event DeletedChanged</summary>
		protected virtual void OnDeletedChanged()
		{
			if(DeletedChanged!=null)
			{
				DeletedChanged(this, new EventArgs());
			}
		}
		/// <summary>Method which raises the event ProductGroupMemberIDChanged</summary>
		protected virtual void OnProductGroupMemberIDChanged()
		{
			if(ProductGroupMemberIDChanged!=null)
			{
				ProductGroupMemberIDChanged(this, new EventArgs());
			}
		}
		/// <summary>Method which raises the event ProductIDChanged</summary>
		protected virtual void OnProductIDChanged()
		{
			if(ProductIDChanged!=null)
			{
				ProductIDChanged(this, new EventArgs());
			}
		}
		/// <summary>Method which raises the event Product_NameChanged</summary>
		protected virtual void OnProduct_NameChanged(object sender, EventArgs eventArgs)
		{
			if(Product_NameChanged!=null)
			{
				Product_NameChanged(this, eventArgs);
			}
		}
		/// <summary>Method which raises the event Product_CodeChanged</summary>
		protected virtual void OnProduct_CodeChanged(object sender, EventArgs eventArgs)
		{
			if(Product_CodeChanged!=null)
			{
				Product_CodeChanged(this, eventArgs);
			}
		}
		/// <summary>Method which raises the event ProductGroupMember_NameChanged</summary>
		protected virtual void OnProductGroupMember_NameChanged(object sender, EventArgs eventArgs)
		{
			if(ProductGroupMember_NameChanged!=null)
			{
				ProductGroupMember_NameChanged(this, eventArgs);
			}
		}
		/// <summary>Method which raises the event Product_DeletedChanged</summary>
		protected virtual void OnProduct_DeletedChanged(object sender, EventArgs eventArgs)
		{
			if(Product_DeletedChanged!=null)
			{
				Product_DeletedChanged(this, eventArgs);
			}
		}
		/// <summary>Raises the PropertyChanged event for all properties</summary>
		protected override void FlagAllFieldsAsChanged()
		{
			OnProductGroupMemberProductMapIDChanged();
			OnDeletedChanged();
			OnProductGroupMemberIDChanged();
			OnProductIDChanged();
		}

		/// <summary>Creates a new EntityFields object which is set up for this entity.</summary>
		/// <returns>Newly created IEntityFields object</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.ProductGroupMemberProductMapEntity);
		}

		/// <summary>Creates a new entity factory for this entity type.</summary>
		/// <returns>The newly created entity factory for this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return new ProductGroupMemberProductMapEntityFactory();
		}
		/// <summary>Adds internal references of this entity to the context specified. This recursively travels the object graph of this entity</summary>
		protected override void AddInternalsToContext()
		{
			if(_product!= null)
			{
				_product.ActiveContext = base.ActiveContext;
			}
			if(_productGroupMember!= null)
			{
				_productGroupMember.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes member fields and properties.</summary>
		protected virtual void InitClassMembers()
		{
			_product = null;
			_productGroupMember = null;
		}


		/// <summary>Removes the sync logic for member _product</summary>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncProduct(bool signalRelatedEntityManyToOne, bool resetFKFields)
		{
			if(_product!=null)
			{
				_product.NameChanged -= new EventHandler(OnProduct_NameChanged);
				_product.CodeChanged -= new EventHandler(OnProduct_CodeChanged);
				_product.DeletedChanged -= new EventHandler(OnProduct_DeletedChanged);
				base.PerformDesetupSyncRelatedEntity( _product, "Product", Relations.ProductEntityUsingProductID, true, signalRelatedEntityManyToOne, "ProductGroupMemberProductMap", resetFKFields, new int[] { (int)ProductGroupMemberProductMapFieldIndex.ProductID } );		
				_product = null;
			}
		}
	
		/// <summary>setups the sync logic for member _product</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProduct(IEntity2 relatedEntity)
		{
			DesetupSyncProduct(true, true);
			if(relatedEntity!=null)
			{
				_product = (ProductEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _product, "Product", Relations.ProductEntityUsingProductID, true);
				_product.NameChanged += new EventHandler(OnProduct_NameChanged);
				OnProduct_NameChanged(this, new EventArgs());
				_product.CodeChanged += new EventHandler(OnProduct_CodeChanged);
				OnProduct_CodeChanged(this, new EventArgs());
				_product.DeletedChanged += new EventHandler(OnProduct_DeletedChanged);
				OnProduct_DeletedChanged(this, new EventArgs());
			}
		}


		/// <summary>Removes the sync logic for member _productGroupMember</summary>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncProductGroupMember(bool signalRelatedEntityManyToOne, bool resetFKFields)
		{
			if(_productGroupMember!=null)
			{
				_productGroupMember.NameChanged -= new EventHandler(OnProductGroupMember_NameChanged);
				base.PerformDesetupSyncRelatedEntity( _productGroupMember, "ProductGroupMember", Relations.ProductGroupMemberEntityUsingProductGroupMemberID, true, signalRelatedEntityManyToOne, "ProductGroupMemberProductMap", resetFKFields, new int[] { (int)ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID } );		
				_productGroupMember = null;
			}
		}
	
		/// <summary>setups the sync logic for member _productGroupMember</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProductGroupMember(IEntity2 relatedEntity)
		{
			DesetupSyncProductGroupMember(true, true);
			if(relatedEntity!=null)
			{
				_productGroupMember = (ProductGroupMemberEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _productGroupMember, "ProductGroupMember", Relations.ProductGroupMemberEntityUsingProductGroupMemberID, true);
				_productGroupMember.NameChanged += new EventHandler(OnProductGroupMember_NameChanged);
				OnProductGroupMember_NameChanged(this, new EventArgs());
			}
		}


		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			InitClassMembers();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ProductGroupMemberProductMapRelations Relations
		{
			get { return new ProductGroupMemberProductMapRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Hashtable CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Product'.</summary>
		public static IPrefetchPathElement2 PrefetchPathProduct
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(new ProductEntityFactory()), Relations.ProductEntityUsingProductID, 13, 10, 0, null, null, null, null, "Product", RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'ProductGroupMember'.</summary>
		public static IPrefetchPathElement2 PrefetchPathProductGroupMember
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(new ProductGroupMemberEntityFactory()), Relations.ProductGroupMemberEntityUsingProductGroupMemberID, 13, 12, 0, null, null, null, null, "ProductGroupMember", RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual Hashtable CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Hashtable FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual Hashtable FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The ProductGroupMemberProductMapID property of the Entity ProductGroupMemberProductMap</summary>
		public virtual System.Int32 ProductGroupMemberProductMapID
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)ProductGroupMemberProductMapFieldIndex.ProductGroupMemberProductMapID);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				return (System.Int32)valueToReturn;
			}
			set { SetNewFieldValue((int)ProductGroupMemberProductMapFieldIndex.ProductGroupMemberProductMapID, value); }
		}

		/// <summary>The Deleted property of the Entity ProductGroupMemberProductMap</summary>
		public virtual System.Boolean Deleted
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)ProductGroupMemberProductMapFieldIndex.Deleted);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				return (System.Boolean)valueToReturn;
			}
			set { SetNewFieldValue((int)ProductGroupMemberProductMapFieldIndex.Deleted, value); }
		}

		/// <summary>The ProductGroupMemberID property of the Entity ProductGroupMemberProductMap</summary>
		public virtual System.Int32 ProductGroupMemberID
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				return (System.Int32)valueToReturn;
			}
			set { SetNewFieldValue((int)ProductGroupMemberProductMapFieldIndex.ProductGroupMemberID, value); }
		}

		/// <summary>The ProductID property of the Entity ProductGroupMemberProductMap</summary>
		public virtual System.Int32 ProductID
		{
			get
			{
				object valueToReturn = base.GetCurrentFieldValue((int)ProductGroupMemberProductMapFieldIndex.ProductID);
				if(valueToReturn == null)
				{
					valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				return (System.Int32)valueToReturn;
			}
			set { SetNewFieldValue((int)ProductGroupMemberProductMapFieldIndex.ProductID, value); }
		}

		/// <summary>Gets / sets related entity of type 'ProductEntity'</summary>
		[Browsable(false)]
		public virtual ProductEntity Product
		{
			get { return _product; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncProduct(value);
				}
				else
				{
					if(value==null)
					{
						if(_product != null)
						{
							_product.UnsetRelatedEntity(this, "ProductGroupMemberProductMap");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "ProductGroupMemberProductMap");
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ProductGroupMemberEntity'</summary>
		[Browsable(false)]
		public virtual ProductGroupMemberEntity ProductGroupMember
		{
			get { return _productGroupMember; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncProductGroupMember(value);
				}
				else
				{
					if(value==null)
					{
						if(_productGroupMember != null)
						{
							_productGroupMember.UnsetRelatedEntity(this, "ProductGroupMemberProductMap");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "ProductGroupMemberProductMap");
					}
				}
			}
		}

		/// <summary>Gets / Sets the value of the related field this.Product.Name.</summary>
		public virtual System.String Product_Name
		{
			get
			{
				ProductEntity relatedEntity = this.Product;
				if(relatedEntity!=null)
				{
					return relatedEntity.Name;
				}
				return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
			}
			set
			{
				ProductEntity relatedEntity = this.Product;
				if(relatedEntity!=null)
				{
					relatedEntity.Name = value;
				}
			}
		}

		/// <summary>Gets / Sets the value of the related field this.Product.Code.</summary>
		public virtual System.String Product_Code
		{
			get
			{
				ProductEntity relatedEntity = this.Product;
				if(relatedEntity!=null)
				{
					return relatedEntity.Code;
				}
				return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
			}
			set
			{
				ProductEntity relatedEntity = this.Product;
				if(relatedEntity!=null)
				{
					relatedEntity.Code = value;
				}
			}
		}

		/// <summary>Gets / Sets the value of the related field this.ProductGroupMember.Name.</summary>
		public virtual System.String ProductGroupMember_Name
		{
			get
			{
				ProductGroupMemberEntity relatedEntity = this.ProductGroupMember;
				if(relatedEntity!=null)
				{
					return relatedEntity.Name;
				}
				return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
			}
			set
			{
				ProductGroupMemberEntity relatedEntity = this.ProductGroupMember;
				if(relatedEntity!=null)
				{
					relatedEntity.Name = value;
				}
			}
		}

		/// <summary>Gets / Sets the value of the related field this.Product.Deleted.</summary>
		public virtual System.Boolean Product_Deleted
		{
			get
			{
				ProductEntity relatedEntity = this.Product;
				if(relatedEntity!=null)
				{
					return relatedEntity.Deleted;
				}
				return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
			}
			set
			{
				ProductEntity relatedEntity = this.Product;
				if(relatedEntity!=null)
				{
					relatedEntity.Deleted = value;
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the EntityType value for the entity this class represents.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return 13; }
		}
		#endregion
	}
}
