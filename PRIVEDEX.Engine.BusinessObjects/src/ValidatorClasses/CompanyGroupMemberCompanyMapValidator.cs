/*
 * Validates company group member company map entities when they are saved. It adds no rule of its
 * own and hands every check to ValidatorBase.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine.DatabaseSpecific;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.RelationClasses;
using PRIVEDEX.Engine.BusinessObjects;
using PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses;
using PRIVEDEX.Engine.BusinessObjects.Utilities;
namespace PRIVEDEX.Engine.BusinessObjects.ValidatorClasses
{
	/// <summary>
	/// CompanyGroupMemberCompanyMapValidator Class.</summary>
	public sealed class CompanyGroupMemberCompanyMapValidator : ValidatorBase
	{
		/// <summary>CTor</summary>
		public CompanyGroupMemberCompanyMapValidator()
		{
		}

		/// <summary>Validates the passed entity, and checks business rules.</summary>
		/// <param name="entityToValidate">The entity to validate</param>
		public override void ValidateEntityBeforeSave(IEntityCore entityToValidate)
		{
			// The cast throws InvalidCastException for any other entity type, so this validator
			// must only be attached to map entities.
			PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity CompanyGroupMemberCompanyMap = (PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberCompanyMapEntity)entityToValidate;
			// The base checks still run, which keeps the behaviour the same as ValidatorBase.
			base.ValidateEntityBeforeSave(entityToValidate);
		}
	}
}
