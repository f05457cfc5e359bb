/*
 * Declares a deal's change notifications and the methods that raise them. Each field event is
 * raised by SetNewFieldValue after a write the base reports as a change, and
 * FlagAllFieldsAsChanged raises all of them at once. Six more events relay changes of a name,
 * display or weighting value in the attached Company, DealState, Stage or Weighting. SetupSync
 * subscribes the relay methods to the related entity and calls each one once on attach, and
 * DesetupSync removes them again. Every handler receives the deal as sender.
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
		#region Event Handlers
		/// <summary>Event for changed property 'DealID'.</summary>
		public event System.EventHandler DealIDChanged;
		/// <summary>Event for changed property 'Deleted'.</summary>
		public event System.EventHandler DeletedChanged;
		/// <summary>Event for changed property 'ExternalRef'.</summary>
		public event System.EventHandler ExternalRefChanged;
		/// <summary>Event for changed property 'DealStateID'.</summary>
		public event System.EventHandler DealStateIDChanged;
		/// <summary>Event for changed property 'CompanyID'.</summary>
		public event System.EventHandler CompanyIDChanged;
		/// <summary>Event for changed property 'StageID'.</summary>
		public event System.EventHandler StageIDChanged;
		/// <summary>Event for changed property 'WeightingID'.</summary>
		public event System.EventHandler WeightingIDChanged;
		/// <summary>Event for changed property 'Name'.</summary>
		public event System.EventHandler NameChanged;
		/// <summary>Event for changed property 'DealDate'.</summary>
		public event System.EventHandler DealDateChanged;
		/// <summary>Event for changed property 'DealMonth'.</summary>
		public event System.EventHandler DealMonthChanged;
		/// <summary>Event for changed property 'DealSaleValue'.</summary>
		public event System.EventHandler DealSaleValueChanged;
		/// <summary>Event for changed property 'DealCostValue'.</summary>
		public event System.EventHandler DealCostValueChanged;
		/// <summary>Event for changed property 'DealProfitValue'.</summary>
		public event System.EventHandler DealProfitValueChanged;
		/// <summary>Event for changed property 'Margin'.</summary>
		public event System.EventHandler MarginChanged;
		/// <summary>Event for changed property 'WeightedSaleValue'.</summary>
		public event System.EventHandler WeightedSaleValueChanged;
		/// <summary>Event for changed property 'WeightedCostValue'.</summary>
		public event System.EventHandler WeightedCostValueChanged;
		/// <summary>Event for changed property 'WeightedProfitValue'.</summary>
		public event System.EventHandler WeightedProfitValueChanged;
		/// <summary>Event for changed property 'LastChanged'.</summary>
		public event System.EventHandler LastChangedChanged;
		/// <summary>Event for changed property 'CubeRecalcRequired'.</summary>
		public event System.EventHandler CubeRecalcRequiredChanged;
		/// <summary>Event for changed property 'Note'.</summary>
		public event System.EventHandler NoteChanged;
		/// <summary>Event for changed property 'LostNote'.</summary>
		public event System.EventHandler LostNoteChanged;
		/// <summary>Event for changed property 'Expansionfield'.</summary>
		public event System.EventHandler ExpansionfieldChanged;
		/// <summary>Event for related entity CompanyEntity, field Company.Name</summary>
		public event System.EventHandler Company_NameChanged;
		/// <summary>Event for related entity DealStateEntity, field DealState.Name</summary>
		public event System.EventHandler DealState_NameChanged;
		/// <summary>Event for related entity StageEntity, field Stage.Name</summary>
		public event System.EventHandler Stage_NameChanged;
		/// <summary>Event for related entity WeightingEntity, field Weighting.Weighting</summary>
		public event System.EventHandler Weighting_WeightingChanged;
		/// <summary>Event for related entity WeightingEntity, field Weighting.Display</summary>
		public event System.EventHandler Weighting_DisplayChanged;
		/// <summary>Event for related entity CompanyEntity, field Company.Display</summary>
		public event System.EventHandler Company_DisplayChanged;

		/// <summary>Called when a new value is set for the property with index 0</summary>
		protected virtual void OnDealIDChanged()
		{
			// Raises only when at least one handler is attached, with a fresh EventArgs each time.
			// Every field event below follows the same pattern, and handlers run synchronously
			// before SetNewFieldValue returns.
			if(this.DealIDChanged!=null)
			{
				this.DealIDChanged(this, new System.EventArgs());
			}
		}

		/// <summary>Called when a new value is set for the property with index 1</summary>
		protected virtual void OnDeletedChanged()
		{
			if(this.DeletedChanged!=null)
			{
				this.DeletedChanged(this, new System.EventArgs());
			}
		}

		/// <summary>Called when a new value is set for the property with index 2</summary>
		protected virtual void OnExternalRefChanged()
		{
			if(this.ExternalRefChanged!=null)
			{
				this.ExternalRefChanged(this, new System.EventArgs());
			}
		}

		/// <summary>Called when a new value is set for the property with index 3</summary>
		protected virtual void OnDealStateIDChanged()
		{
			if(this.DealStateIDChanged!=null)
			{
				// By the time this runs, SetNewFieldValue has already detached any DealState
				// loaded for the old key, so handlers see DealState as null.
				this.DealStateIDChanged(this, new System.EventArgs());
			}
		}

		/// <summary>Called when a new value is set for the property with index 4</summary>
		protected virtual void OnCompanyIDChanged()
		{
			if(this.CompanyIDChanged!=null)
			{
				// Runs after SetNewFieldValue has detached the loaded company, so handlers see
				// Company as null while CompanyID holds the new value.
				this.CompanyIDChanged(this, new System.EventArgs());
			}
		}

		/// <summary>Called when a new value is set for the property with index 5</summary>
		protected virtual void OnStageIDChanged()
		{
			if(this.StageIDChanged!=null)
			{
				// Runs after any loaded Stage has been detached for the old StageID.
				this.StageIDChanged(this, new System.EventArgs());
			}
		}

		/// <summary>Called when a new value is set for the property with index 6</summary>
		protected virtual void OnWeightingIDChanged()
		{
			if(this.WeightingIDChanged!=null)
			{
				// Runs after any loaded Weighting has been detached, so Weighting_Weighting reads
				// 0.0 in the handler until a weighting is attached again.
				this.WeightingIDChanged(this, new System.EventArgs());
			}
		}

		/// <summary>Called when a new value is set for the property with index 7</summary>
		protected virtual void OnNameChanged()
		{
			if(this.NameChanged!=null)
			{
				this.NameChanged(this, new System.EventArgs());
			}
		}

		/// <summary>Called when a new value is set for the property with index 8</summary>
		protected virtual void OnDealDateChanged()
		{
			if(this.DealDateChanged!=null)
			{
				this.DealDateChanged(this, new System.EventArgs());
			}
		}

		/// <summary>Called when a new value is set for the property with index 9</summary>
		protected virtual void OnDealMonthChanged()
		{
			if(this.DealMonthChanged!=null)
			{
				this.DealMonthChanged(this, new System.EventArgs());
			}
		}

		/// <summary>Called when a new value is set for the property with index 10</summary>
		protected virtual void OnDealSaleValueChanged()
		{
			if(this.DealSaleValueChanged!=null)
			{
				this.DealSaleValueChanged(this, new System.EventArgs());
			}
		}

		/// <summary>Called when a new value is set for the property with index 11</summary>
		protected virtual void OnDealCostValueChanged()
		{
			if(this.DealCostValueChanged!=null)
			{
				this.DealCostValueChanged(this, new System.EventArgs());
			}
		}

		/// <summary>Called when a new value is set for the property with index 12</summary>
		protected virtual void OnDealProfitValueChanged()
		{
			if(this.DealProfitValueChanged!=null)
			{
				this.DealProfitValueChanged(this, new System.EventArgs());
			}
		}

		/// <summary>Called when a new value is set for the property with index 13</summary>
		protected virtual void OnMarginChanged()
		{
			if(this.MarginChanged!=null)
			{
				this.MarginChanged(this, new System.EventArgs());
			}
		}

		/// <summary>Called when a new value is set for the property with index 14</summary>
		protected virtual void OnWeightedSaleValueChanged()
		{
			if(this.WeightedSaleValueChanged!=null)
			{
				this.WeightedSaleValueChanged(this, new System.EventArgs());
			}
		}

		/// <summary>Called when a new value is set for the property with index 15</summary>
		protected virtual void OnWeightedCostValueChanged()
		{
			if(this.WeightedCostValueChanged!=null)
			{
				this.WeightedCostValueChanged(this, new System.EventArgs());
			}
		}

		/// <summary>Called when a new value is set for the property with index 16</summary>
		protected virtual void OnWeightedProfitValueChanged()
		{
			if(this.WeightedProfitValueChanged!=null)
			{
				this.WeightedProfitValueChanged(this, new System.EventArgs());
			}
		}

		/// <summary>Called when a new value is set for the property with index 17</summary>
		protected virtual void OnLastChangedChanged()
		{
			if(this.LastChangedChanged!=null)
			{
				this.LastChangedChanged(this, new System.EventArgs());
			}
		}

		/// <summary>Called when a new value is set for the property with index 18</summary>
		protected virtual void OnCubeRecalcRequiredChanged()
		{
			if(this.CubeRecalcRequiredChanged!=null)
			{
				this.CubeRecalcRequiredChanged(this, new System.EventArgs());
			}
		}

		/// <summary>Called when a new value is set for the property with index 19</summary>
		protected virtual void OnNoteChanged()
		{
			if(this.NoteChanged!=null)
			{
				this.NoteChanged(this, new System.EventArgs());
			}
		}

		/// <summary>Called when a new value is set for the property with index 20</summary>
		protected virtual void OnLostNoteChanged()
		{
			if(this.LostNoteChanged!=null)
			{
				this.LostNoteChanged(this, new System.EventArgs());
			}
		}

		/// <summary>Called when a new value is set for the property with index 21</summary>
		protected virtual void OnExpansionfieldChanged()
		{
			if(this.ExpansionfieldChanged!=null)
			{
				this.ExpansionfieldChanged(this, new System.EventArgs());
			}
		}

		/// <summary>Called when a new value has been set for a related field in a related entity. The event handler Company_NameChanged will be called for this event.</summary>
		protected virtual void OnCompany_NameChanged(object sender, System.EventArgs eventArgs)
		{
			// The relay replaces the sender with the deal and passes the incoming EventArgs on
			// unchanged, so a handler cannot tell from sender which company fired. It is also
			// called directly by SetupSyncCompany once a company is attached, with the deal itself
			// as sender.
			if(this.Company_NameChanged!=null)
			{
				this.Company_NameChanged(this, eventArgs);
			}
		}
		
		/// <summary>Called when a new value has been set for a related field in a related entity. The event handler DealState_NameChanged will be called for this event.</summary>
		protected virtual void OnDealState_NameChanged(object sender, System.EventArgs eventArgs)
		{
			// Subscribed to the attached DealState's NameChanged event, and called once from
			// SetupSyncDealState when a state is attached.
			if(this.DealState_NameChanged!=null)
			{
				this.DealState_NameChanged(this, eventArgs);
			}
		}
		
		/// <summary>Called when a new value has been set for a related field in a related entity. The event handler Stage_NameChanged will be called for this event.</summary>
		protected virtual void OnStage_NameChanged(object sender, System.EventArgs eventArgs)
		{
			// Subscribed to the attached Stage's NameChanged event, and called once when a stage
			// is attached.
			if(this.Stage_NameChanged!=null)
			{
				this.Stage_NameChanged(this, eventArgs);
			}
		}
		
		/// <summary>Called when a new value has been set for a related field in a related entity. The event handler Weighting_WeightingChanged will be called for this event.</summary>
		protected virtual void OnWeighting_WeightingChanged(object sender, System.EventArgs eventArgs)
		{
			// Subscribed to the attached weighting's WeightingChanged event. It also runs once
			// from SetupSyncWeighting, so a listener sees Weighting_Weighting update as soon as a
			// weighting is attached.
			if(this.Weighting_WeightingChanged!=null)
			{
				this.Weighting_WeightingChanged(this, eventArgs);
			}
		}
		
		/// <summary>Called when a new value has been set for a related field in a related entity. The event handler Weighting_DisplayChanged will be called for this event.</summary>
		protected virtual void OnWeighting_DisplayChanged(object sender, System.EventArgs eventArgs)
		{
			// Subscribed to the weighting's DisplayChanged event, and called once on attach, right
			// after the WeightingChanged relay.
			if(this.Weighting_DisplayChanged!=null)
			{
				this.Weighting_DisplayChanged(this, eventArgs);
			}
		}
		
		/// <summary>Called when a new value has been set for a related field in a related entity. The event handler Company_DisplayChanged will be called for this event.</summary>
		protected virtual void OnCompany_DisplayChanged(object sender, System.EventArgs eventArgs)
		{
			// Subscribed to the company's DisplayChanged event, and called once on attach, after
			// Company_NameChanged.
			if(this.Company_DisplayChanged!=null)
			{
				this.Company_DisplayChanged(this, eventArgs);
			}
		}


		/// <summary>Will flag all fields of this entity as 'Changed', by raising the Property Changed events of all properties. When an entity is bound to a databound control this method
		/// will make sure the control will have the updated value of the entity.</summary>
		protected override void FlagAllFieldsAsChanged()
		{
			// Raises every field event in field index order whether or not any value changed, so a
			// bound control re-reads each property. The six related-field relay events are not
			// raised here.
			OnDealIDChanged();
			OnDeletedChanged();
			OnExternalRefChanged();
			OnDealStateIDChanged();
			OnCompanyIDChanged();
			OnStageIDChanged();
			OnWeightingIDChanged();
			OnNameChanged();
			OnDealDateChanged();
			OnDealMonthChanged();
			OnDealSaleValueChanged();
			OnDealCostValueChanged();
			OnDealProfitValueChanged();
			OnMarginChanged();
			OnWeightedSaleValueChanged();
			OnWeightedCostValueChanged();
			OnWeightedProfitValueChanged();
			OnLastChangedChanged();
			OnCubeRecalcRequiredChanged();
			OnNoteChanged();
			OnLostNoteChanged();
			OnExpansionfieldChanged();
		}
		#endregion
	}
}
