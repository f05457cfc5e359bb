/*
 * Pre-save hook for DealEntity without a uniqueness rule of its own. The entity is cast to
 * DealEntity and then passed unchanged to ValidatorBase, which applies whatever checks it defines
 * before the save.
 */
using System;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ValidatorClasses
{
	/// <summary>
	/// Validator for: DealEntity.
	/// </summary>
	[Serializable()]
	public sealed class DealValidator : ValidatorBase
	{
		/// <summary>
		/// CTor
		/// </summary>
		public DealValidator() : base()
		{
		}

		/// <summary> Base validator routine on entity called before actual save. Will check a few integrity tests</summary>
		/// <param name="toValidate">entity to validate before save</param>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException">Thrown when entity validation indicates problems, and TransactionBehavior is set to abort</exception>
		/// <remarks>Validators are in the assembly of the generated code, so they can handle project specific code</remarks>
		public override void ValidateEntityBeforeSave(IEntityCore toValidate)
		{
			// A wrongly typed entity fails here with InvalidCastException, which aborts before the
			// base validation.
			DealEntity toCheck = (DealEntity)toValidate;
			base.ValidateEntityBeforeSave(toValidate);
		}
	}
}
