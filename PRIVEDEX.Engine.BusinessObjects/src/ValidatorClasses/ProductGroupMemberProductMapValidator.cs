/*
 * Pre-save hook for ProductGroupMemberProductMapEntity that runs no duplicate lookup of its own.
 * It casts the entity to the mapping type and calls ValidatorBase.ValidateEntityBeforeSave, so
 * only the base validator's checks apply before the save.
 */
using System;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ValidatorClasses
{
	/// <summary>
	/// Validator for: ProductGroupMemberProductMapEntity.
	/// </summary>
	[Serializable()]
	public sealed class ProductGroupMemberProductMapValidator : ValidatorBase
	{
		/// <summary>
		/// CTor
		/// </summary>
		public ProductGroupMemberProductMapValidator() : base()
		{
		}

		/// <summary> Base validator routine on entity called before actual save. Will check a few integrity tests</summary>
		/// <param name="toValidate">entity to validate before save</param>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException">Thrown when entity validation indicates problems, and TransactionBehavior is set to abort</exception>
		/// <remarks>Validators are in the assembly of the generated code, so they can handle project specific code</remarks>
		public override void ValidateEntityBeforeSave(IEntityCore toValidate)
		{
			// Handing this validator an entity of another type makes the cast throw
			// InvalidCastException, which ends validation before the base checks run.
			ProductGroupMemberProductMapEntity toCheck = (ProductGroupMemberProductMapEntity)toValidate;
			base.ValidateEntityBeforeSave(toValidate);
		}
	}
}
