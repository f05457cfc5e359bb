/*
 * Exposes a deal's fields and related entities as typed properties. Field getters read the current
 * value and return the type's default when it is NULL. All field setters go through
 * SetNewFieldValue, so a foreign key change detaches the related entity and a change event fires.
 * Collection properties create their collection on first read. A single related entity is changed
 * by asking that entity to link or unlink. The flattened properties such as Company_Name read and
 * write straight through to the attached related entity.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.RelationClasses;

namespace PRIVEDEX.Engine.EntityClasses
{
	public partial class DealEntity
	{
		#region Properties

			#region DealID

			/// <summary> The DealID property of the Entity Deal<br/><br/></summary>
			public virtual System.Int32 DealID
			{
				get
				{
					// A NULL field comes back as null and is replaced with the Int32 default, so a
					// NULL DealID reads as 0. Every value-typed property below does the same.
					object valueToReturn = base.GetCurrentFieldValue((int)DealFieldIndex.DealID);
					if(valueToReturn == null)
					{
						valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
					}
					return (System.Int32)valueToReturn;
				}
				// Setting DealID raises DealIDChanged through SetNewFieldValue. It fetches
				// nothing.
				set	{ SetNewFieldValue((int)DealFieldIndex.DealID, value); }
			}

			#endregion
			#region Deleted

			/// <summary> The Deleted property of the Entity Deal<br/><br/></summary>
			public virtual System.Boolean Deleted
			{
				get
				{
					object valueToReturn = base.GetCurrentFieldValue((int)DealFieldIndex.Deleted);
					if(valueToReturn == null)
					{
						valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
					}
					// A NULL Deleted reads as false, the same as an explicit false.
					return (System.Boolean)valueToReturn;
				}
				set	{ SetNewFieldValue((int)DealFieldIndex.Deleted, value); }
			}

			#endregion
			#region ExternalRef

			/// <summary> The ExternalRef property of the Entity Deal<br/><br/></summary>
			public virtual System.String ExternalRef
			{
				get
				{
					object valueToReturn = base.GetCurrentFieldValue((int)DealFieldIndex.ExternalRef);
					if(valueToReturn == null)
					{
						valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
					}
					return (System.String)valueToReturn;
				}
				set	{ SetNewFieldValue((int)DealFieldIndex.ExternalRef, value); }
			}

			#endregion
			#region DealStateID

			/// <summary> The DealStateID property of the Entity Deal<br/><br/></summary>
			public virtual System.Int32 DealStateID
			{
				get
				{
					object valueToReturn = base.GetCurrentFieldValue((int)DealFieldIndex.DealStateID);
					if(valueToReturn == null)
					{
						valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
					}
					return (System.Int32)valueToReturn;
				}
				// Writing a new DealStateID detaches any loaded DealState but keeps the new value,
				// so DealState is null until a state is attached again.
				set	{ SetNewFieldValue((int)DealFieldIndex.DealStateID, value); }
			}

			#endregion
			#region CompanyID

			/// <summary> The CompanyID property of the Entity Deal<br/><br/></summary>
			public virtual System.Int32 CompanyID
			{
				get
				{
					object valueToReturn = base.GetCurrentFieldValue((int)DealFieldIndex.CompanyID);
					if(valueToReturn == null)
					{
						valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
					}
					return (System.Int32)valueToReturn;
				}
				// Same as DealStateID: writing a new CompanyID leaves Company null, and
				// Company_Name then reads the string default.
				set	{ SetNewFieldValue((int)DealFieldIndex.CompanyID, value); }
			}

			#endregion
			#region StageID

			/// <summary> The StageID property of the Entity Deal<br/><br/></summary>
			public virtual System.Int32 StageID
			{
				get
				{
					object valueToReturn = base.GetCurrentFieldValue((int)DealFieldIndex.StageID);
					if(valueToReturn == null)
					{
						valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
					}
					return (System.Int32)valueToReturn;
				}
				// Writing a new StageID detaches any loaded Stage.
				set	{ SetNewFieldValue((int)DealFieldIndex.StageID, value); }
			}

			#endregion
			#region WeightingID

			/// <summary> The WeightingID property of the Entity Deal<br/><br/></summary>
			public virtual System.Int32 WeightingID
			{
				get
				{
					object valueToReturn = base.GetCurrentFieldValue((int)DealFieldIndex.WeightingID);
					if(valueToReturn == null)
					{
						valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
					}
					return (System.Int32)valueToReturn;
				}
				// Writing a new WeightingID detaches any loaded Weighting.
				set	{ SetNewFieldValue((int)DealFieldIndex.WeightingID, value); }
			}

			#endregion
			#region Name

			/// <summary> The Name property of the Entity Deal<br/><br/></summary>
			public virtual System.String Name
			{
				get
				{
					object valueToReturn = base.GetCurrentFieldValue((int)DealFieldIndex.Name);
					if(valueToReturn == null)
					{
						valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
					}
					return (System.String)valueToReturn;
				}
				set	{ SetNewFieldValue((int)DealFieldIndex.Name, value); }
			}

			#endregion
			#region DealDate

			/// <summary> The DealDate property of the Entity Deal<br/><br/></summary>
			public virtual System.DateTime DealDate
			{
				get
				{
					object valueToReturn = base.GetCurrentFieldValue((int)DealFieldIndex.DealDate);
					if(valueToReturn == null)
					{
						// A NULL date reads as DateTime.MinValue.
						valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));
					}
					return (System.DateTime)valueToReturn;
				}
				set	{ SetNewFieldValue((int)DealFieldIndex.DealDate, value); }
			}

			#endregion
			#region DealMonth

			/// <summary> The DealMonth property of the Entity Deal<br/><br/></summary>
			public virtual System.DateTime DealMonth
			{
				get
				{
					object valueToReturn = base.GetCurrentFieldValue((int)DealFieldIndex.DealMonth);
					if(valueToReturn == null)
					{
						valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));
					}
					return (System.DateTime)valueToReturn;
				}
				set	{ SetNewFieldValue((int)DealFieldIndex.DealMonth, value); }
			}

			#endregion
			#region DealSaleValue

			/// <summary> The DealSaleValue property of the Entity Deal<br/><br/></summary>
			public virtual System.Double DealSaleValue
			{
				get
				{
					object valueToReturn = base.GetCurrentFieldValue((int)DealFieldIndex.DealSaleValue);
					if(valueToReturn == null)
					{
						// A NULL amount reads as 0.0, so an unset sale value and a zero sale value
						// look the same here. TestCurrentFieldValueForNull tells them apart.
						valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Double));
					}
					return (System.Double)valueToReturn;
				}
				set	{ SetNewFieldValue((int)DealFieldIndex.DealSaleValue, value); }
			}

			#endregion
			#region DealCostValue

			/// <summary> The DealCostValue property of the Entity Deal<br/><br/></summary>
			public virtual System.Double DealCostValue
			{
				get
				{
					object valueToReturn = base.GetCurrentFieldValue((int)DealFieldIndex.DealCostValue);
					if(valueToReturn == null)
					{
						valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Double));
					}
					return (System.Double)valueToReturn;
				}
				set	{ SetNewFieldValue((int)DealFieldIndex.DealCostValue, value); }
			}

			#endregion
			#region DealProfitValue

			/// <summary> The DealProfitValue property of the Entity Deal<br/><br/></summary>
			public virtual System.Double DealProfitValue
			{
				get
				{
					object valueToReturn = base.GetCurrentFieldValue((int)DealFieldIndex.DealProfitValue);
					if(valueToReturn == null)
					{
						valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Double));
					}
					return (System.Double)valueToReturn;
				}
				set	{ SetNewFieldValue((int)DealFieldIndex.DealProfitValue, value); }
			}

			#endregion
			#region Margin

			/// <summary> The Margin property of the Entity Deal<br/><br/></summary>
			public virtual System.Double Margin
			{
				get
				{
					object valueToReturn = base.GetCurrentFieldValue((int)DealFieldIndex.Margin);
					if(valueToReturn == null)
					{
						valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Double));
					}
					return (System.Double)valueToReturn;
				}
				set	{ SetNewFieldValue((int)DealFieldIndex.Margin, value); }
			}

			#endregion
			#region WeightedSaleValue

			/// <summary> The WeightedSaleValue property of the Entity Deal<br/><br/></summary>
			public virtual System.Double WeightedSaleValue
			{
				get
				{
					object valueToReturn = base.GetCurrentFieldValue((int)DealFieldIndex.WeightedSaleValue);
					if(valueToReturn == null)
					{
						valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Double));
					}
					return (System.Double)valueToReturn;
				}
				set	{ SetNewFieldValue((int)DealFieldIndex.WeightedSaleValue, value); }
			}

			#endregion
			#region WeightedCostValue

			/// <summary> The WeightedCostValue property of the Entity Deal<br/><br/></summary>
			public virtual System.Double WeightedCostValue
			{
				get
				{
					object valueToReturn = base.GetCurrentFieldValue((int)DealFieldIndex.WeightedCostValue);
					if(valueToReturn == null)
					{
						valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Double));
					}
					return (System.Double)valueToReturn;
				}
				set	{ SetNewFieldValue((int)DealFieldIndex.WeightedCostValue, value); }
			}

			#endregion
			#region WeightedProfitValue

			/// <summary> The WeightedProfitValue property of the Entity Deal<br/><br/></summary>
			public virtual System.Double WeightedProfitValue
			{
				get
				{
					object valueToReturn = base.GetCurrentFieldValue((int)DealFieldIndex.WeightedProfitValue);
					if(valueToReturn == null)
					{
						valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Double));
					}
					return (System.Double)valueToReturn;
				}
				set	{ SetNewFieldValue((int)DealFieldIndex.WeightedProfitValue, value); }
			}

			#endregion
			#region LastChanged

			/// <summary> The LastChanged property of the Entity Deal<br/><br/></summary>
			public virtual System.DateTime LastChanged
			{
				get
				{
					object valueToReturn = base.GetCurrentFieldValue((int)DealFieldIndex.LastChanged);
					if(valueToReturn == null)
					{
						valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));
					}
					return (System.DateTime)valueToReturn;
				}
				set	{ SetNewFieldValue((int)DealFieldIndex.LastChanged, value); }
			}

			#endregion
			#region CubeRecalcRequired

			/// <summary> The CubeRecalcRequired property of the Entity Deal<br/><br/></summary>
			public virtual System.Int32 CubeRecalcRequired
			{
				get
				{
					object valueToReturn = base.GetCurrentFieldValue((int)DealFieldIndex.CubeRecalcRequired);
					if(valueToReturn == null)
					{
						valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
					}
					// A NULL value reads as 0.
					return (System.Int32)valueToReturn;
				}
				set	{ SetNewFieldValue((int)DealFieldIndex.CubeRecalcRequired, value); }
			}

			#endregion
			#region Note

			/// <summary> The Note property of the Entity Deal<br/><br/></summary>
			public virtual System.String Note
			{
				get
				{
					object valueToReturn = base.GetCurrentFieldValue((int)DealFieldIndex.Note);
					if(valueToReturn == null)
					{
						valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
					}
					return (System.String)valueToReturn;
				}
				set	{ SetNewFieldValue((int)DealFieldIndex.Note, value); }
			}

			#endregion
			#region LostNote

			/// <summary> The LostNote property of the Entity Deal<br/><br/></summary>
			public virtual System.String LostNote
			{
				get
				{
					object valueToReturn = base.GetCurrentFieldValue((int)DealFieldIndex.LostNote);
					if(valueToReturn == null)
					{
						valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
					}
					return (System.String)valueToReturn;
				}
				set	{ SetNewFieldValue((int)DealFieldIndex.LostNote, value); }
			}

			#endregion
			#region Expansionfield

			/// <summary> The Expansionfield property of the Entity Deal<br/><br/></summary>
			public virtual System.String Expansionfield
			{
				get
				{
					object valueToReturn = base.GetCurrentFieldValue((int)DealFieldIndex.Expansionfield);
					if(valueToReturn == null)
					{
						valueToReturn = TypeDefaultValue.GetDefaultValue(typeof(System.String));
					}
					return (System.String)valueToReturn;
				}
				set	{ SetNewFieldValue((int)DealFieldIndex.Expansionfield, value); }
			}

			#endregion
			#region CubeDealItemUser
			/// <summary>Retrieves the related entity of type 'CubeDealItemUserEntity', using a relation of type '1:n'</summary>
			[TypeContainedAttribute(typeof(CubeDealItemUserEntity))]
			public virtual EntityCollection CubeDealItemUser
			{
				get
				{
					// Created on first read with the child factory and tied to this deal under the
					// name Deal, and later reads return the same instance.
					// GetMemberEntityCollections also reads it and so creates it.
					if(_cubeDealItemUser==null)
					{
						_cubeDealItemUser = new EntityCollection(new CubeDealItemUserEntityFactory());
						_cubeDealItemUser.SetContainingEntityInfo(this, "Deal");
					}
					return _cubeDealItemUser;
				}
			}
			#endregion
			#region DealItem
			/// <summary>Retrieves the related entity of type 'DealItemEntity', using a relation of type '1:n'</summary>
			[TypeContainedAttribute(typeof(DealItemEntity))]
			public virtual EntityCollection DealItem
			{
				get
				{
					if(_dealItem==null)
					{
						_dealItem = new EntityCollection(new DealItemEntityFactory());
						_dealItem.SetContainingEntityInfo(this, "Deal");
					}
					return _dealItem;
				}
			}
			#endregion
			#region LogAction
			/// <summary>Retrieves the related entity of type 'LogActionEntity', using a relation of type '1:n'</summary>
			[TypeContainedAttribute(typeof(LogActionEntity))]
			public virtual EntityCollection LogAction
			{
				get
				{
					if(_logAction==null)
					{
						_logAction = new EntityCollection(new LogActionEntityFactory());
						_logAction.SetContainingEntityInfo(this, "Deal");
					}
					return _logAction;
				}
			}
			#endregion
			#region DealItemCollectionViaCubeDealItemUser
			/// <summary>Retrieves the related entity collection of type 'DealItemEntity', using a relation of type 'm:n'.</summary>
			[TypeContainedAttribute(typeof(DealItemEntity))]
			public virtual EntityCollection DealItemCollectionViaCubeDealItemUser
			{
				get
				{
					if(_dealItemCollectionViaCubeDealItemUser==null)
					{
						_dealItemCollectionViaCubeDealItemUser = new EntityCollection(new DealItemEntityFactory());
						// The m:n collections are marked read-only and have no containing entity.
						// Only SetRelatedEntityProperty lifts the flag, and only to add a fetched
						// row.
						_dealItemCollectionViaCubeDealItemUser.IsReadOnly=true;
					}
					return _dealItemCollectionViaCubeDealItemUser;
				}
			}
			#endregion
			#region CompanyCollectionViaCubeDealItemUser
			/// <summary>Retrieves the related entity collection of type 'CompanyEntity', using a relation of type 'm:n'.</summary>
			[TypeContainedAttribute(typeof(CompanyEntity))]
			public virtual EntityCollection CompanyCollectionViaCubeDealItemUser
			{
				get
				{
					if(_companyCollectionViaCubeDealItemUser==null)
					{
						_companyCollectionViaCubeDealItemUser = new EntityCollection(new CompanyEntityFactory());
						_companyCollectionViaCubeDealItemUser.IsReadOnly=true;
					}
					return _companyCollectionViaCubeDealItemUser;
				}
			}
			#endregion
			#region ProductCollectionViaCubeDealItemUser
			/// <summary>Retrieves the related entity collection of type 'ProductEntity', using a relation of type 'm:n'.</summary>
			[TypeContainedAttribute(typeof(ProductEntity))]
			public virtual EntityCollection ProductCollectionViaCubeDealItemUser
			{
				get
				{
					if(_productCollectionViaCubeDealItemUser==null)
					{
						_productCollectionViaCubeDealItemUser = new EntityCollection(new ProductEntityFactory());
						_productCollectionViaCubeDealItemUser.IsReadOnly=true;
					}
					return _productCollectionViaCubeDealItemUser;
				}
			}
			#endregion
			#region Product
			/// <summary>Retrieves the related entity collection of type 'ProductEntity', using a relation of type 'm:n'.</summary>
			[TypeContainedAttribute(typeof(ProductEntity))]
			public virtual EntityCollection Product
			{
				get
				{
					// Backed by _productCollection, which holds products reached through DealItem.
					if(_productCollection==null)
					{
						_productCollection = new EntityCollection(new ProductEntityFactory());
						_productCollection.IsReadOnly=true;
					}
					return _productCollection;
				}
			}
			#endregion
			#region LogActionTypeCollectionViaLogAction
			/// <summary>Retrieves the related entity collection of type 'LogActionTypeEntity', using a relation of type 'm:n'.</summary>
			[TypeContainedAttribute(typeof(LogActionTypeEntity))]
			public virtual EntityCollection LogActionTypeCollectionViaLogAction
			{
				get
				{
					if(_logActionTypeCollectionViaLogAction==null)
					{
						_logActionTypeCollectionViaLogAction = new EntityCollection(new LogActionTypeEntityFactory());
						_logActionTypeCollectionViaLogAction.IsReadOnly=true;
					}
					return _logActionTypeCollectionViaLogAction;
				}
			}
			#endregion
			#region Company
			/// <summary> Retrieves the related entity of type 'CompanyEntity', using a relation of type 'n:1'
			/// <br/><br/>Related Entity Info: <br/>Opposite of Related Entity Property: Deal<br/>Mapped on FK field 'Deal.CompanyID -> CompanyID'. <br/>Mapped on PK field 'Company.CompanyID'<br/></summary>
			[System.ComponentModel.BrowsableAttribute(false)]
			public virtual CompanyEntity Company
			{
				get { return _company; }
				set
				{
					// While deserializing, the reference is set up directly. Otherwise the setter
					// never assigns _company itself. A null value asks the current company, if
					// any, to unset this deal. A non-null value asks the new company to set it.
					// Both calls use the name Deal, and _company changes only when
					// SetRelatedEntity or UnsetRelatedEntity on this deal is reached. Setting null
					// with no company attached does nothing.
					if(base.IsDeserializing)
					{
						SetupSyncCompany(value);
					}
					else
					{
						if(value==null)
						{
							if(_company != null)
							{
								_company.UnsetRelatedEntity(this, "Deal");
							}
						}
						else
						{
							((IEntity2)value).SetRelatedEntity(this, "Deal");
						}
					}
				}
			}
			#endregion
			#region DealState
			/// <summary> Retrieves the related entity of type 'DealStateEntity', using a relation of type 'n:1'
			/// <br/><br/>Related Entity Info: <br/>Opposite of Related Entity Property: Deal<br/>Mapped on FK field 'Deal.DealStateID -> DealStateID'. <br/>Mapped on PK field 'DealState.DealStateID'<br/></summary>
			[System.ComponentModel.BrowsableAttribute(false)]
			public virtual DealStateEntity DealState
			{
				get { return _dealState; }
				set
				{
					// Follows the same routing as Company, through the DealState entity.
					if(base.IsDeserializing)
					{
						SetupSyncDealState(value);
					}
					else
					{
						if(value==null)
						{
							if(_dealState != null)
							{
								_dealState.UnsetRelatedEntity(this, "Deal");
							}
						}
						else
						{
							((IEntity2)value).SetRelatedEntity(this, "Deal");
						}
					}
				}
			}
			#endregion
			#region Stage
			/// <summary> Retrieves the related entity of type 'StageEntity', using a relation of type 'n:1'
			/// <br/><br/>Related Entity Info: <br/>Opposite of Related Entity Property: Deal<br/>Mapped on FK field 'Deal.StageID -> StageID'. <br/>Mapped on PK field 'Stage.StageID'<br/></summary>
			[System.ComponentModel.BrowsableAttribute(false)]
			public virtual StageEntity Stage
			{
				get { return _stage; }
				set
				{
					// Follows the same routing as Company, through the Stage entity.
					if(base.IsDeserializing)
					{
						SetupSyncStage(value);
					}
					else
					{
						if(value==null)
						{
							if(_stage != null)
							{
								_stage.UnsetRelatedEntity(this, "Deal");
							}
						}
						else
						{
							((IEntity2)value).SetRelatedEntity(this, "Deal");
						}
					}
				}
			}
			#endregion
			#region Weighting
			/// <summary> Retrieves the related entity of type 'WeightingEntity', using a relation of type 'n:1'
			/// <br/><br/>Related Entity Info: <br/>Opposite of Related Entity Property: Deal<br/>Mapped on FK field 'Deal.WeightingID -> WeightingID'. <br/>Mapped on PK field 'Weighting.WeightingID'<br/></summary>
			[System.ComponentModel.BrowsableAttribute(false)]
			public virtual WeightingEntity Weighting
			{
				get { return _weighting; }
				set
				{
					// Follows the same routing as Company, through the Weighting entity.
					if(base.IsDeserializing)
					{
						SetupSyncWeighting(value);
					}
					else
					{
						if(value==null)
						{
							if(_weighting != null)
							{
								_weighting.UnsetRelatedEntity(this, "Deal");
							}
						}
						else
						{
							((IEntity2)value).SetRelatedEntity(this, "Deal");
						}
					}
				}
			}
			#endregion
			#region Company_Name
			/// <summary> The Name property of the related entity via property 'Company'<br/><br/></summary>
			public virtual System.String Company_Name
			{
				get
				{
					// Reads through to the attached company. With none attached it returns the
					// string type default, and a write with none attached is dropped without
					// effect.
					CompanyEntity relatedEntity = Company;
					if(relatedEntity!=null)
					{
						return relatedEntity.Name;
					}
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				set
				{
					CompanyEntity relatedEntity = Company;
					if(relatedEntity!=null)
					{
						// Writes the company's own Name, so the change belongs to the company. If
						// the company raises NameChanged, the handler subscribed in
						// SetupSyncCompany raises Company_NameChanged on this deal.
						relatedEntity.Name = value;
					}
				}
			}
			#endregion
			#region DealState_Name
			/// <summary> The Name property of the related entity via property 'DealState'<br/><br/></summary>
			public virtual System.String DealState_Name
			{
				get
				{
					DealStateEntity relatedEntity = DealState;
					if(relatedEntity!=null)
					{
						return relatedEntity.Name;
					}
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				set
				{
					DealStateEntity relatedEntity = DealState;
					if(relatedEntity!=null)
					{
						relatedEntity.Name = value;
					}
				}
			}
			#endregion
			#region Stage_Name
			/// <summary> The Name property of the related entity via property 'Stage'<br/><br/></summary>
			public virtual System.String Stage_Name
			{
				get
				{
					StageEntity relatedEntity = Stage;
					if(relatedEntity!=null)
					{
						return relatedEntity.Name;
					}
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				set
				{
					StageEntity relatedEntity = Stage;
					if(relatedEntity!=null)
					{
						relatedEntity.Name = value;
					}
				}
			}
			#endregion
			#region Weighting_Weighting
			/// <summary> The Weighting property of the related entity via property 'Weighting'<br/><br/></summary>
			public virtual System.Double Weighting_Weighting
			{
				get
				{
					WeightingEntity relatedEntity = Weighting;
					if(relatedEntity!=null)
					{
						// Returns the attached weighting's own Weighting value, or 0.0 when none
						// is attached.
						return relatedEntity.Weighting;
					}
					return (System.Double)TypeDefaultValue.GetDefaultValue(typeof(System.Double));
				}
				set
				{
					WeightingEntity relatedEntity = Weighting;
					if(relatedEntity!=null)
					{
						relatedEntity.Weighting = value;
					}
				}
			}
			#endregion
			#region Weighting_Display
			/// <summary> The Display property of the related entity via property 'Weighting'<br/><br/></summary>
			public virtual System.String Weighting_Display
			{
				get
				{
					WeightingEntity relatedEntity = Weighting;
					if(relatedEntity!=null)
					{
						return relatedEntity.Display;
					}
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				set
				{
					WeightingEntity relatedEntity = Weighting;
					if(relatedEntity!=null)
					{
						// Sets the weighting's Display. With no weighting attached, the value is
						// dropped.
						relatedEntity.Display = value;
					}
				}
			}
			#endregion
			#region Company_Display
			/// <summary> The Display property of the related entity via property 'Company'<br/><br/></summary>
			public virtual System.String Company_Display
			{
				get
				{
					CompanyEntity relatedEntity = Company;
					if(relatedEntity!=null)
					{
						return relatedEntity.Display;
					}
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				set
				{
					CompanyEntity relatedEntity = Company;
					if(relatedEntity!=null)
					{
						relatedEntity.Display = value;
					}
				}
			}
			#endregion
			#region Inheritance Info
			/// <summary> Gets the type of the hierarchy this entity is in. </summary>
			protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
			{
				// Deal is not part of an inheritance hierarchy, so it is never a subtype.
				get { return InheritanceHierarchyType.None;}
			}
			
			/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
			protected override bool LLBLGenProIsSubType
			{
				get { return false;}
			}

			/// <summary>Returns the PRIVEDEX.Engine.EntityType enum value for this entity.</summary>
			[System.ComponentModel.BrowsableAttribute(false), XmlIgnoreAttribute()]
			public override int LLBLGenProEntityTypeValue 
			{ 
				// The same EntityType.DealEntity value that the prefetch paths pass for the deal
				// end of each relation.
				get { return (int)PRIVEDEX.Engine.EntityType.DealEntity; }
			}
			#endregion
		#endregion
	}
}
