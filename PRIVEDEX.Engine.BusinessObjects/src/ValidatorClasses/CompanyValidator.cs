/*
 * Rejects saving a company whose Display value is already used by another stored company. It
 * fetches the company holding that Display, throws ORMEntityValidationException when that company
 * has a different CompanyID, and otherwise passes the entity on to ValidatorBase.
 */
using System;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ValidatorClasses
{
	/// <summary>
	/// Validator for: CompanyEntity.
	/// </summary>
	[Serializable()]
	public sealed class CompanyValidator : ValidatorBase
	{
		/// <summary>
		/// CTor
		/// </summary>
		public CompanyValidator() : base()
		{
		}

		/// <summary> Base validator routine on entity called before actual save. Will check a few integrity tests</summary>
		/// <param name="toValidate">entity to validate before save</param>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException">Thrown when entity validation indicates problems, and TransactionBehavior is set to abort</exception>
		/// <remarks>Validators are in the assembly of the generated code, so they can handle project specific code</remarks>
		public override void ValidateEntityBeforeSave(IEntityCore toValidate)
		{
			CompanyEntity toCheck = (CompanyEntity)toValidate;
			CompanyEntity toCompare = PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.CompanyManagerBase.FetchUsingUniqueConstraintDisplay(toCheck.Display);
			// A match that carries this entity's own CompanyID is the same record being saved
			// again. Editing other fields of company 12 therefore passes, while a match with ID 5
			// aborts.
			if(toCompare != null && toCompare.CompanyID!=toCheck.CompanyID)
			{
				// The property name in the message comes from
				// CompanyFieldIndex.Display.ToString(), which yields the enum member name.
				throw new ORMEntityValidationException("An entity of type 'CompanyEntity' with the same value for property '" + CompanyFieldIndex.Display.ToString() + "' already exists and it has no ID equal to this entity's ID. Save aborted.", toValidate);
			}
			base.ValidateEntityBeforeSave(toValidate);
		}
	}
}
