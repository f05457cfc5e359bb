/*
 * Allows at most one stored target per ApplicableMonth. Before the save it fetches the target
 * already held for the entity's month and throws ORMEntityValidationException if that target has a
 * different TargetID. Otherwise the entity goes on to ValidatorBase's checks.
 */
using System;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ValidatorClasses
{
	/// <summary>
	/// Validator for: TargetEntity.
	/// </summary>
	[Serializable()]
	public sealed class TargetValidator : ValidatorBase
	{
		/// <summary>
		/// CTor
		/// </summary>
		public TargetValidator() : base()
		{
		}

		/// <summary> Base validator routine on entity called before actual save. Will check a few integrity tests</summary>
		/// <param name="toValidate">entity to validate before save</param>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException">Thrown when entity validation indicates problems, and TransactionBehavior is set to abort</exception>
		/// <remarks>Validators are in the assembly of the generated code, so they can handle project specific code</remarks>
		public override void ValidateEntityBeforeSave(IEntityCore toValidate)
		{
			TargetEntity toCheck = (TargetEntity)toValidate;
			TargetEntity toCompare = PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.TargetManagerBase.FetchUsingUniqueConstraintApplicableMonth(toCheck.ApplicableMonth);
			// Editing target 4 without moving its month finds row 4 and passes. Saving a target
			// for a month that row 2 already covers aborts.
			if(toCompare != null && toCompare.TargetID!=toCheck.TargetID)
			{
				throw new ORMEntityValidationException("An entity of type 'TargetEntity' with the same value for property '" + TargetFieldIndex.ApplicableMonth.ToString() + "' already exists and it has no ID equal to this entity's ID. Save aborted.", toValidate);
			}
			// Only reached once the month check has passed.
			base.ValidateEntityBeforeSave(toValidate);
		}
	}
}
