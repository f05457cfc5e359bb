/*
 * Pre-save hook for DealItemEntity that has no duplicate-value check. It casts the entity to its
 * concrete type and then hands it straight to ValidatorBase, whose checks are the only ones
 * applied.
 */
using System;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ValidatorClasses
{
	/// <summary>
	/// Validator for: DealItemEntity.
	/// </summary>
	[Serializable()]
	public sealed class DealItemValidator : ValidatorBase
	{
		/// <summary>
		/// CTor
		/// </summary>
		public DealItemValidator() : base()
		{
		}

		/// <summary> Base validator routine on entity called before actual save. Will check a few integrity tests</summary>
		/// <param name="toValidate">entity to validate before save</param>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException">Thrown when entity validation indicates problems, and TransactionBehavior is set to abort</exception>
		/// <remarks>Validators are in the assembly of the generated code, so they can handle project specific code</remarks>
		public override void ValidateEntityBeforeSave(IEntityCore toValidate)
		{
			// An entity of any other type makes this cast throw InvalidCastException, so the base
			// validator is never reached.
			DealItemEntity toCheck = (DealItemEntity)toValidate;
			base.ValidateEntityBeforeSave(toValidate);
		}
	}
}
