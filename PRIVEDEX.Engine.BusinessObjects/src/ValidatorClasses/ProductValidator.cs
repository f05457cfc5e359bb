/*
 * Rejects saving a product whose Name is already used by another stored product. Before the save
 * it looks up the product holding that Name, and if that product has a different ProductID it
 * throws ORMEntityValidationException. Otherwise the entity goes on to ValidatorBase.
 */
using System;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ValidatorClasses
{
	/// <summary>
	/// Validator for: ProductEntity.
	/// </summary>
	[Serializable()]
	public sealed class ProductValidator : ValidatorBase
	{
		/// <summary>
		/// CTor
		/// </summary>
		public ProductValidator() : base()
		{
		}

		/// <summary> Base validator routine on entity called before actual save. Will check a few integrity tests</summary>
		/// <param name="toValidate">entity to validate before save</param>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException">Thrown when entity validation indicates problems, and TransactionBehavior is set to abort</exception>
		/// <remarks>Validators are in the assembly of the generated code, so they can handle project specific code</remarks>
		public override void ValidateEntityBeforeSave(IEntityCore toValidate)
		{
			ProductEntity toCheck = (ProductEntity)toValidate;
			ProductEntity toCompare = PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.ProductManagerBase.FetchUsingUniqueConstraintName(toCheck.Name);
			// When the lookup finds nothing, or finds this same ProductID, the save continues.
			// Re-saving product 15 unchanged therefore finds row 15 and passes, while row 8 would
			// abort.
			if(toCompare != null && toCompare.ProductID!=toCheck.ProductID)
			{
				// The thrown exception carries the entity, so the caller can see which record was
				// refused.
				throw new ORMEntityValidationException("An entity of type 'ProductEntity' with the same value for property '" + ProductFieldIndex.Name.ToString() + "' already exists and it has no ID equal to this entity's ID. Save aborted.", toValidate);
			}
			base.ValidateEntityBeforeSave(toValidate);
		}
	}
}
