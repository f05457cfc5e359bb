/*
 * Pre-save hook for DealStateEntity that performs no lookup of existing rows. After casting the
 * entity it calls ValidatorBase.ValidateEntityBeforeSave, so only the base validator's rules
 * decide whether the save proceeds.
 */
using System;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ValidatorClasses
{
	/// <summary>
	/// Validator for: DealStateEntity.
	/// </summary>
	[Serializable()]
	public sealed class DealStateValidator : ValidatorBase
	{
		/// <summary>
		/// CTor
		/// </summary>
		public DealStateValidator() : base()
		{
		}

		/// <summary> Base validator routine on entity called before actual save. Will check a few integrity tests</summary>
		/// <param name="toValidate">entity to validate before save</param>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException">Thrown when entity validation indicates problems, and TransactionBehavior is set to abort</exception>
		/// <remarks>Validators are in the assembly of the generated code, so they can handle project specific code</remarks>
		public override void ValidateEntityBeforeSave(IEntityCore toValidate)
		{
			// Passing anything other than a DealStateEntity makes this cast throw
			// InvalidCastException before the base call.
			DealStateEntity toCheck = (DealStateEntity)toValidate;
			base.ValidateEntityBeforeSave(toValidate);
		}
	}
}
