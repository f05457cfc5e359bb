/*
 * Pre-save hook for LogActionEntity that adds no rule beyond the base class. It casts the entity
 * to LogActionEntity and passes it on to ValidatorBase, whose checks alone decide whether saving
 * continues.
 */
using System;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ValidatorClasses
{
	/// <summary>
	/// Validator for: LogActionEntity.
	/// </summary>
	[Serializable()]
	public sealed class LogActionValidator : ValidatorBase
	{
		/// <summary>
		/// CTor
		/// </summary>
		public LogActionValidator() : base()
		{
		}

		/// <summary> Base validator routine on entity called before actual save. Will check a few integrity tests</summary>
		/// <param name="toValidate">entity to validate before save</param>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException">Thrown when entity validation indicates problems, and TransactionBehavior is set to abort</exception>
		/// <remarks>Validators are in the assembly of the generated code, so they can handle project specific code</remarks>
		public override void ValidateEntityBeforeSave(IEntityCore toValidate)
		{
			// Any other entity type makes this cast throw InvalidCastException before
			// ValidatorBase is called.
			LogActionEntity toCheck = (LogActionEntity)toValidate;
			base.ValidateEntityBeforeSave(toValidate);
		}
	}
}
