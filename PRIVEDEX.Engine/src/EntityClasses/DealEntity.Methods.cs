/*
 * Builds a deal's field set, factory and empty starting state, and manages the links to its four
 * n:1 related entities. InitClassEmpty is the path every constructor shares. Each related entity
 * has a SetupSync and DesetupSync pair. SetupSync first undoes any previous link, stores the new
 * entity, registers it with the base class and subscribes the relay handlers. DesetupSync removes
 * exactly those handlers, passes the unlink to the base class together with the matching foreign
 * key index, and clears the member.
 */
using System;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.RelationClasses;

namespace PRIVEDEX.Engine.EntityClasses
{
	public partial class DealEntity
	{
		/// <summary> Creates the IEntityFields2 instance used by this Entity class and configured for this entity. Is used by the CTor in this class to create the Fields collection.</summary>
		/// <returns>Fully configured IEntityFields2 instance</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// The field layout comes from the shared factory keyed by EntityType.DealEntity, and
			// every DealFieldIndex value indexes into it.
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.DealEntity);
		}
		
		/// <summary> Creates a new IEntityFactory2 object to produce entity objects of this type.</summary>
		/// <returns>Produced IEntityFactory2 object</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return new DealEntityFactory();
		}
		
		/// <summary>Adds all internal members, which are EntityBase2 instances, to ActiveContext in the EntityBase2 derived type. Internal use only.</summary>
		protected override void AddInternalsToContext()
		{
			// Only members that already exist get the context. A collection first created later by
			// its property getter is not given it here.
			if(_cubeDealItemUser!=null)
			{
				_cubeDealItemUser.ActiveContext = base.ActiveContext;
			}
			if(_dealItem!=null)
			{
				_dealItem.ActiveContext = base.ActiveContext;
			}
			if(_logAction!=null)
			{
				_logAction.ActiveContext = base.ActiveContext;
			}
			if(_dealItemCollectionViaCubeDealItemUser!=null)
			{
				_dealItemCollectionViaCubeDealItemUser.ActiveContext = base.ActiveContext;
			}
			if(_companyCollectionViaCubeDealItemUser!=null)
			{
				_companyCollectionViaCubeDealItemUser.ActiveContext = base.ActiveContext;
			}
			if(_productCollectionViaCubeDealItemUser!=null)
			{
				_productCollectionViaCubeDealItemUser.ActiveContext = base.ActiveContext;
			}
			if(_productCollection!=null)
			{
				_productCollection.ActiveContext = base.ActiveContext;
			}
			if(_logActionTypeCollectionViaLogAction!=null)
			{
				_logActionTypeCollectionViaLogAction.ActiveContext = base.ActiveContext;
			}
			if(_company!=null)
			{
				_company.ActiveContext = base.ActiveContext;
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
		
		/// <summary>Initializes all internal member variables.</summary>
		protected virtual void InitClassMembers()
		{
			// With every member null, collections are recreated lazily on first read and no
			// related entity is attached.
			_cubeDealItemUser = null;
			_dealItem = null;
			_logAction = null;
			_dealItemCollectionViaCubeDealItemUser = null;
			_companyCollectionViaCubeDealItemUser = null;
			_productCollectionViaCubeDealItemUser = null;
			_productCollection = null;
			_logActionTypeCollectionViaLogAction = null;
			_company = null;
			_dealState = null;
			_stage = null;
			_weighting = null;
		}

		/// <summary> Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			if(_company != null)
			{
				// Removing a new delegate works because delegates compare equal by target and
				// method, so this drops the handlers SetupSyncCompany added. The base call
				// receives both flags and the CompanyID index. The member is cleared only after
				// that call returns.
				_company.NameChanged -= new EventHandler(OnCompany_NameChanged);
				_company.DisplayChanged -= new EventHandler(OnCompany_DisplayChanged);
				base.PerformDesetupSyncRelatedEntity(_company, "Company", Relations.CompanyEntityUsingCompanyID, true, signalRelatedEntity, "Deal", resetFKFields, new int[] { (int)DealFieldIndex.CompanyID });
				_company = null;
			}
		}

		/// <summary> setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntity2 relatedEntity)
		{
			// Any current company is detached first, signalled and with CompanyID reset. A null
			// relatedEntity stops here and leaves the deal without a company. Example: switching
			// from company A to company B removes A's handlers, then attaches B and raises
			// Company_NameChanged and Company_DisplayChanged once each.
			DesetupSyncCompany(true, true);
			if(relatedEntity!=null)
			{
				_company = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_company, "Company", Relations.CompanyEntityUsingCompanyID, true);
				_company.NameChanged += new EventHandler(OnCompany_NameChanged);
				// Raised right after subscribing, so listeners pick up the new company's name
				// without waiting for it to change.
				OnCompany_NameChanged(this, new EventArgs());
				_company.DisplayChanged += new EventHandler(OnCompany_DisplayChanged);
				OnCompany_DisplayChanged(this, new EventArgs());
			}
		}

		/// <summary> Removes the sync logic for member _dealState</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDealState(bool signalRelatedEntity, bool resetFKFields)
		{
			if(_dealState != null)
			{
				_dealState.NameChanged -= new EventHandler(OnDealState_NameChanged);
				// The DealStateID index is passed as the foreign key field tied to this link.
				base.PerformDesetupSyncRelatedEntity(_dealState, "DealState", Relations.DealStateEntityUsingDealStateID, true, signalRelatedEntity, "Deal", resetFKFields, new int[] { (int)DealFieldIndex.DealStateID });
				_dealState = null;
			}
		}

		/// <summary> setups the sync logic for member _dealState</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDealState(IEntity2 relatedEntity)
		{
			// Same order as SetupSyncCompany: detach the old state, then attach, register,
			// subscribe and raise DealState_NameChanged once.
			DesetupSyncDealState(true, true);
			if(relatedEntity!=null)
			{
				_dealState = (DealStateEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_dealState, "DealState", Relations.DealStateEntityUsingDealStateID, true);
				_dealState.NameChanged += new EventHandler(OnDealState_NameChanged);
				OnDealState_NameChanged(this, new EventArgs());
			}
		}

		/// <summary> Removes the sync logic for member _stage</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncStage(bool signalRelatedEntity, bool resetFKFields)
		{
			if(_stage != null)
			{
				_stage.NameChanged -= new EventHandler(OnStage_NameChanged);
				base.PerformDesetupSyncRelatedEntity(_stage, "Stage", Relations.StageEntityUsingStageID, true, signalRelatedEntity, "Deal", resetFKFields, new int[] { (int)DealFieldIndex.StageID });
				_stage = null;
			}
		}

		/// <summary> setups the sync logic for member _stage</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncStage(IEntity2 relatedEntity)
		{
			// Detaches the old stage before attaching the new one, and a null value only detaches.
			DesetupSyncStage(true, true);
			if(relatedEntity!=null)
			{
				_stage = (StageEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_stage, "Stage", Relations.StageEntityUsingStageID, true);
				_stage.NameChanged += new EventHandler(OnStage_NameChanged);
				OnStage_NameChanged(this, new EventArgs());
			}
		}

		/// <summary> Removes the sync logic for member _weighting</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncWeighting(bool signalRelatedEntity, bool resetFKFields)
		{
			if(_weighting != null)
			{
				_weighting.WeightingChanged -= new EventHandler(OnWeighting_WeightingChanged);
				_weighting.DisplayChanged -= new EventHandler(OnWeighting_DisplayChanged);
				base.PerformDesetupSyncRelatedEntity(_weighting, "Weighting", Relations.WeightingEntityUsingWeightingID, true, signalRelatedEntity, "Deal", resetFKFields, new int[] { (int)DealFieldIndex.WeightingID });
				_weighting = null;
			}
		}

		/// <summary> setups the sync logic for member _weighting</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWeighting(IEntity2 relatedEntity)
		{
			// Both weighting relays are subscribed and raised once each, WeightingChanged before
			// DisplayChanged.
			DesetupSyncWeighting(true, true);
			if(relatedEntity!=null)
			{
				_weighting = (WeightingEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_weighting, "Weighting", Relations.WeightingEntityUsingWeightingID, true);
				_weighting.WeightingChanged += new EventHandler(OnWeighting_WeightingChanged);
				OnWeighting_WeightingChanged(this, new EventArgs());
				_weighting.DisplayChanged += new EventHandler(OnWeighting_DisplayChanged);
				OnWeighting_DisplayChanged(this, new EventArgs());
			}
		}

		/// <summary>Initializes all internal member variables and properties which represent fields.</summary>
		/// <param name="validator">The validator object for this DealEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters. The initializing hook runs before anything is set, members are
			// nulled before the fields arrive, and IsNew is set true for every constructor,
			// including those given a DealID.
			OnInitializing();
			InitClassMembers();
			base.Fields = fields;
			IsNew=true;
			base.Validator = validator;
			OnInitialized();
		}
		#region Custom Entity code

		#endregion
		#region Custom Entity Included Code

		#endregion
	}
}
