/*
 * Pre-save hook for SystemEntity that performs no uniqueness check. It casts the entity to
 * SystemEntity and hands it to ValidatorBase.ValidateEntityBeforeSave, leaving the decision to
 * save entirely to the base validator's checks.
 */
using System;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ValidatorClasses
{
	/// <summary>
	/// Validator for: SystemEntity.
	/// </summary>
	[Serializable()]
	public sealed class SystemValidator : ValidatorBase
	{
		/// <summary>
		/// CTor
		/// </summary>
		public SystemValidator() : base()
		{
		}

		/// <summary> Base validator routine on entity called before actual save. Will check a few integrity tests</summary>
		/// <param name="toValidate">entity to validate before save</param>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException">Thrown when entity validation indicates problems, and TransactionBehavior is set to abort</exception>
		/// <remarks>Validators are in the assembly of the generated code, so they can handle project specific code</remarks>
		public override void ValidateEntityBeforeSave(IEntityCore toValidate)
		{
			// If the entity is not a SystemEntity, this cast throws InvalidCastException and the
			// base call never happens.
			SystemEntity toCheck = (SystemEntity)toValidate;
			base.ValidateEntityBeforeSave(toValidate);
		}
	}
}
