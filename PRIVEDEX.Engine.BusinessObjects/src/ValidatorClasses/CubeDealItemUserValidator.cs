/*
 * Pre-save hook for CubeDealItemUserEntity that adds no uniqueness check of its own. It casts the
 * entity and defers entirely to ValidatorBase.ValidateEntityBeforeSave, so whatever the base
 * validator enforces is all that applies before a save.
 */
using System;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ValidatorClasses
{
	/// <summary>
	/// Validator for: CubeDealItemUserEntity.
	/// </summary>
	[Serializable()]
	public sealed class CubeDealItemUserValidator : ValidatorBase
	{
		/// <summary>
		/// CTor
		/// </summary>
		public CubeDealItemUserValidator() : base()
		{
		}

		/// <summary> Base validator routine on entity called before actual save. Will check a few integrity tests</summary>
		/// <param name="toValidate">entity to validate before save</param>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException">Thrown when entity validation indicates problems, and TransactionBehavior is set to abort</exception>
		/// <remarks>Validators are in the assembly of the generated code, so they can handle project specific code</remarks>
		public override void ValidateEntityBeforeSave(IEntityCore toValidate)
		{
			// The cast throws InvalidCastException when handed any other entity type, which stops
			// the save before the base checks run.
			CubeDealItemUserEntity toCheck = (CubeDealItemUserEntity)toValidate;
			base.ValidateEntityBeforeSave(toValidate);
		}
	}
}
