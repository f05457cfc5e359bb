/*
 * Pre-save hook for LogActionTypeEntity that checks no stored rows for duplicates. It casts the
 * incoming entity and forwards it to ValidatorBase.ValidateEntityBeforeSave, so the save is
 * governed only by the base validator.
 */
using System;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ValidatorClasses
{
	/// <summary>
	/// Validator for: LogActionTypeEntity.
	/// </summary>
	[Serializable()]
	public sealed class LogActionTypeValidator : ValidatorBase
	{
		/// <summary>
		/// CTor
		/// </summary>
		public LogActionTypeValidator() : base()
		{
		}

		/// <summary> Base validator routine on entity called before actual save. Will check a few integrity tests</summary>
		/// <param name="toValidate">entity to validate before save</param>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException">Thrown when entity validation indicates problems, and TransactionBehavior is set to abort</exception>
		/// <remarks>Validators are in the assembly of the generated code, so they can handle project specific code</remarks>
		public override void ValidateEntityBeforeSave(IEntityCore toValidate)
		{
			// The cast throws InvalidCastException if an entity of another type is supplied, so
			// the base call is skipped in that case.
			LogActionTypeEntity toCheck = (LogActionTypeEntity)toValidate;
			base.ValidateEntityBeforeSave(toValidate);
		}
	}
}
