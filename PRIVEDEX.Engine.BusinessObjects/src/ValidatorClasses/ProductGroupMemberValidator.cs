/*
 * Rejects saving a product group member when another stored member of the same product group
 * already has its Name. The lookup uses the ProductGroupID and Name pair, so a name is unique only
 * within one group. A match with a different ProductGroupMemberID throws
 * ORMEntityValidationException; otherwise ValidatorBase runs its checks.
 */
using System;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.BusinessObjects.ValidatorClasses
{
	/// <summary>
	/// Validator for: ProductGroupMemberEntity.
	/// </summary>
	[Serializable()]
	public sealed class ProductGroupMemberValidator : ValidatorBase
	{
		/// <summary>
		/// CTor
		/// </summary>
		public ProductGroupMemberValidator() : base()
		{
		}

		/// <summary> Base validator routine on entity called before actual save. Will check a few integrity tests</summary>
		/// <param name="toValidate">entity to validate before save</param>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException">Thrown when entity validation indicates problems, and TransactionBehavior is set to abort</exception>
		/// <remarks>Validators are in the assembly of the generated code, so they can handle project specific code</remarks>
		public override void ValidateEntityBeforeSave(IEntityCore toValidate)
		{
			ProductGroupMemberEntity toCheck = (ProductGroupMemberEntity)toValidate;
			// Both values are matched together, so Blue in group 1 and Blue in group 2 never
			// clash, but a second Blue in group 1 does.
			ProductGroupMemberEntity toCompare = PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.ProductGroupMemberManagerBase.FetchUsingUniqueConstraintProductGroupIDName(toCheck.ProductGroupID, toCheck.Name);
			// A match that has this entity's own ProductGroupMemberID is the record itself being
			// saved again, so it passes.
			if(toCompare != null && toCompare.ProductGroupMemberID!=toCheck.ProductGroupMemberID)
			{
				throw new ORMEntityValidationException("An entity of type 'ProductGroupMemberEntity' with the same value for properties  '" + ProductGroupMemberFieldIndex.ProductGroupID.ToString() + "', '" + ProductGroupMemberFieldIndex.Name.ToString() + "' already exists and it has no ID equal to this entity's ID. Save aborted.", toValidate);
			}
			base.ValidateEntityBeforeSave(toValidate);
		}
	}
}
