/*
 * Validates company group members when they are saved. It rejects a member whose CompanyGroupID
 * and Name pair already belongs to a different member, looking the pair up through the base
 * manager's unique-constraint fetch. It then runs the base checks.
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
	/// CompanyGroupMemberValidator Class.</summary>
	public sealed class CompanyGroupMemberValidator : ValidatorBase
	{
		/// <summary>CTor</summary>
		public CompanyGroupMemberValidator()
		{
		}

		/// <summary>Validates the passed entity, and checks business rules.</summary>
		/// <param name="entityToValidate">The entity to validate</param>
		public override void ValidateEntityBeforeSave(IEntityCore entityToValidate)
		{
			PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity CompanyGroupMember = (PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity)entityToValidate;
			// This looks up any stored member that has this member's group and name pair.
			PRIVEDEX.Engine.EntityClasses.CompanyGroupMemberEntity FetchUsingUniqueConstraint_CompanyGroupMember = CompanyGroupMemberManagerBase.FetchUsingUniqueConstraintCompanyGroupIDName(CompanyGroupMember.CompanyGroupID, CompanyGroupMember.Name);
			// For example, saving member 5 named North in group 2 fails if member 9 already holds
			// group 2 and North. It passes when the match found is member 5 itself, as happens
			// when member 5 is saved again with its name unchanged.
			if (FetchUsingUniqueConstraint_CompanyGroupMember != null)
				if (FetchUsingUniqueConstraint_CompanyGroupMember.CompanyGroupMemberID != CompanyGroupMember.CompanyGroupMemberID)
					throw new ORMEntityValidationException(@"CompanyGroupMember entity failed validation. There is already an CompanyGroupMember entity with the same CompanyGroupID and Name.", CompanyGroupMember);
			// The base checks run only after the uniqueness rule has passed.
			base.ValidateEntityBeforeSave(entityToValidate);
		}
	}
}
