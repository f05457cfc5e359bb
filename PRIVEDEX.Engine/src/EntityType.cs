/*
 * Lists every entity in the model in one enum; with no explicit values, members number from zero
 * in declaration order, so CompanyEntity is 0 and WeightingEntity is 17, and inserting a member
 * shifts every later value.
 */
using System;

namespace PRIVEDEX.Engine
{
	/// <summary>Enum to define all the entities present in this model / in this database</summary>
	public enum EntityType
	{
	
		CompanyEntity,
		CompanyGroupEntity,
		CompanyGroupMemberEntity,
		CompanyGroupMemberCompanyMapEntity,
		CubeDealItemUserEntity,
		DealEntity,
		DealItemEntity,
		DealStateEntity,
		LogActionEntity,
		LogActionTypeEntity,
		ProductEntity,
		ProductGroupEntity,
		ProductGroupMemberEntity,
		ProductGroupMemberProductMapEntity,
		StageEntity,
		SystemEntity,
		TargetEntity,
		WeightingEntity
	};
}
