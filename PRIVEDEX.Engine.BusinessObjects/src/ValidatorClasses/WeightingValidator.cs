/*
 * Rejects saving a weighting whose Display value is already used by another stored weighting. It
 * looks up the weighting holding that Display through WeightingManagerBase, throws
 * ORMEntityValidationException when its WeightingID differs, and otherwise lets ValidatorBase run
 * its checks.
 */
using System;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ValidatorClasses
{
	/// <summary>
	/// Validator for: WeightingEntity.
	/// </summary>
	[Serializable()]
	public sealed class WeightingValidator : ValidatorBase
	{
		/// <summary>
		/// CTor
		/// </summary>
		public WeightingValidator() : base()
		{
		}

		/// <summary> Base validator routine on entity called before actual save. Will check a few integrity tests</summary>
		/// <param name="toValidate">entity to validate before save</param>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException">Thrown when entity validation indicates problems, and TransactionBehavior is set to abort</exception>
		/// <remarks>Validators are in the assembly of the generated code, so they can handle project specific code</remarks>
		public override void ValidateEntityBeforeSave(IEntityCore toValidate)
		{
			WeightingEntity toCheck = (WeightingEntity)toValidate;
			WeightingEntity toCompare = PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.WeightingManagerBase.FetchUsingUniqueConstraintDisplay(toCheck.Display);
			// A match that carries the same WeightingID is this record being saved again, so it
			// passes. A match on weighting 6 while saving weighting 1 aborts the save.
			if(toCompare != null && toCompare.WeightingID!=toCheck.WeightingID)
			{
				// The message names the clashing property through
				// WeightingFieldIndex.Display.ToString().
				throw new ORMEntityValidationException("An entity of type 'WeightingEntity' with the same value for property '" + WeightingFieldIndex.Display.ToString() + "' already exists and it has no ID equal to this entity's ID. Save aborted.", toValidate);
			}
			base.ValidateEntityBeforeSave(toValidate);
		}
	}
}
