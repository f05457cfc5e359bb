/*
 * Rejects saving a company group whose Name is already used by another stored group. Before the
 * save it fetches the group that holds that Name and throws ORMEntityValidationException when that
 * group has a different CompanyGroupID. Otherwise ValidatorBase runs its own checks.
 */
using System;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ValidatorClasses
{
	/// <summary>
	/// Validator for: CompanyGroupEntity.
	/// </summary>
	[Serializable()]
	public sealed class CompanyGroupValidator : ValidatorBase
	{
		/// <summary>
		/// CTor
		/// </summary>
		public CompanyGroupValidator() : base()
		{
		}

		/// <summary> Base validator routine on entity called before actual save. Will check a few integrity tests</summary>
		/// <param name="toValidate">entity to validate before save</param>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException">Thrown when entity validation indicates problems, and TransactionBehavior is set to abort</exception>
		/// <remarks>Validators are in the assembly of the generated code, so they can handle project specific code</remarks>
		public override void ValidateEntityBeforeSave(IEntityCore toValidate)
		{
			CompanyGroupEntity toCheck = (CompanyGroupEntity)toValidate;
			CompanyGroupEntity toCompare = PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.CompanyGroupManagerBase.FetchUsingUniqueConstraintName(toCheck.Name);
			// No match, or a match with the same ID, lets the save through, so an update that
			// keeps its Name passes. Saving group 7 finds row 7 and continues, while finding row 3
			// aborts.
			if(toCompare != null && toCompare.CompanyGroupID!=toCheck.CompanyGroupID)
			{
				throw new ORMEntityValidationException("An entity of type 'CompanyGroupEntity' with the same value for property '" + CompanyGroupFieldIndex.Name.ToString() + "' already exists and it has no ID equal to this entity's ID. Save aborted.", toValidate);
			}
			// Only reached when no clash was found.
			base.ValidateEntityBeforeSave(toValidate);
		}
	}
}
