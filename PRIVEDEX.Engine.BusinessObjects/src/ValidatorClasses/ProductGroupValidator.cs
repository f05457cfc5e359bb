/*
 * Rejects saving a product group whose Name is already used by another stored group. It fetches
 * the group holding that Name through ProductGroupManagerBase and throws
 * ORMEntityValidationException when that group's ProductGroupID differs. Only then does
 * ValidatorBase apply its own checks.
 */
using System;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ValidatorClasses
{
	/// <summary>
	/// Validator for: ProductGroupEntity.
	/// </summary>
	[Serializable()]
	public sealed class ProductGroupValidator : ValidatorBase
	{
		/// <summary>
		/// CTor
		/// </summary>
		public ProductGroupValidator() : base()
		{
		}

		/// <summary> Base validator routine on entity called before actual save. Will check a few integrity tests</summary>
		/// <param name="toValidate">entity to validate before save</param>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException">Thrown when entity validation indicates problems, and TransactionBehavior is set to abort</exception>
		/// <remarks>Validators are in the assembly of the generated code, so they can handle project specific code</remarks>
		public override void ValidateEntityBeforeSave(IEntityCore toValidate)
		{
			ProductGroupEntity toCheck = (ProductGroupEntity)toValidate;
			ProductGroupEntity toCompare = PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.ProductGroupManagerBase.FetchUsingUniqueConstraintName(toCheck.Name);
			// The ID comparison lets an existing group be saved again under its own Name. For
			// group 9, a match on row 9 passes, while a match on row 2 means the Name belongs to
			// someone else.
			if(toCompare != null && toCompare.ProductGroupID!=toCheck.ProductGroupID)
			{
				throw new ORMEntityValidationException("An entity of type 'ProductGroupEntity' with the same value for property '" + ProductGroupFieldIndex.Name.ToString() + "' already exists and it has no ID equal to this entity's ID. Save aborted.", toValidate);
			}
			// Reached only after the Name check found no other owner.
			base.ValidateEntityBeforeSave(toValidate);
		}
	}
}
