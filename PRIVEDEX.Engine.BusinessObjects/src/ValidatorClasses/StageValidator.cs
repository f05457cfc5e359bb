/*
 * Rejects saving a stage whose Name is already used by another stored stage. It fetches the stage
 * holding that Name, throws ORMEntityValidationException when its StageID differs from this
 * entity's, and otherwise passes the entity to ValidatorBase.
 */
using System;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ValidatorClasses
{
	/// <summary>
	/// Validator for: StageEntity.
	/// </summary>
	[Serializable()]
	public sealed class StageValidator : ValidatorBase
	{
		/// <summary>
		/// CTor
		/// </summary>
		public StageValidator() : base()
		{
		}

		/// <summary> Base validator routine on entity called before actual save. Will check a few integrity tests</summary>
		/// <param name="toValidate">entity to validate before save</param>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException">Thrown when entity validation indicates problems, and TransactionBehavior is set to abort</exception>
		/// <remarks>Validators are in the assembly of the generated code, so they can handle project specific code</remarks>
		public override void ValidateEntityBeforeSave(IEntityCore toValidate)
		{
			StageEntity toCheck = (StageEntity)toValidate;
			StageEntity toCompare = PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.StageManagerBase.FetchUsingUniqueConstraintName(toCheck.Name);
			// Only a match with a different StageID counts as a clash. Renaming stage 3 to a Name
			// held by stage 5 aborts, while re-saving stage 3 under its own Name passes.
			if(toCompare != null && toCompare.StageID!=toCheck.StageID)
			{
				throw new ORMEntityValidationException("An entity of type 'StageEntity' with the same value for property '" + StageFieldIndex.Name.ToString() + "' already exists and it has no ID equal to this entity's ID. Save aborted.", toValidate);
			}
			// The uniqueness check runs first, so a clash stops the save before the base checks.
			base.ValidateEntityBeforeSave(toValidate);
		}
	}
}
