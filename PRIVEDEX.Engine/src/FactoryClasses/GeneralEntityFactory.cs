/*
 * Maps an EntityType value to its per-type factory and returns a new blank entity from it, so
 * generic code can create any record from the enum value alone. Each call builds a fresh factory,
 * so nothing is cached or shared between calls.
 */
using System;

namespace PRIVEDEX.Engine.FactoryClasses
{
	/// <summary>Factory class for the creation of a general purpose entity classes derived from EntityBase.</summary>
	[Serializable]
	public class GeneralEntityFactory
	{
		/// <summary>Creates a new entity object with the passed in enum type for the object.</summary>
		/// <param name="entityType">Is the type of the entity which will be created.</param>
		/// <returns>A new entity object of the passed in EntityType.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(PRIVEDEX.Engine.EntityType entityType)
		{
			// Stays null unless one of the cases below matches, which decides what happens at the
			// final call.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 factoryToUse = null;
			// For example, EntityType.TargetEntity selects TargetEntityFactory, whose Create
			// returns a new TargetEntity. Any new EntityType member needs its own case here.
			switch(entityType)
			{
				case EntityType.CompanyEntity:
					factoryToUse = new CompanyEntityFactory();
					break;
				case EntityType.CompanyGroupEntity:
					factoryToUse = new CompanyGroupEntityFactory();
					break;
				case EntityType.CompanyGroupMemberEntity:
					factoryToUse = new CompanyGroupMemberEntityFactory();
					break;
				case EntityType.CompanyGroupMemberCompanyMapEntity:
					factoryToUse = new CompanyGroupMemberCompanyMapEntityFactory();
					break;
				case EntityType.CubeDealItemUserEntity:
					factoryToUse = new CubeDealItemUserEntityFactory();
					break;
				case EntityType.DealEntity:
					factoryToUse = new DealEntityFactory();
					break;
				case EntityType.DealItemEntity:
					factoryToUse = new DealItemEntityFactory();
					break;
				case EntityType.DealStateEntity:
					factoryToUse = new DealStateEntityFactory();
					break;
				case EntityType.LogActionEntity:
					factoryToUse = new LogActionEntityFactory();
					break;
				case EntityType.LogActionTypeEntity:
					factoryToUse = new LogActionTypeEntityFactory();
					break;
				case EntityType.ProductEntity:
					factoryToUse = new ProductEntityFactory();
					break;
				case EntityType.ProductGroupEntity:
					factoryToUse = new ProductGroupEntityFactory();
					break;
				case EntityType.ProductGroupMemberEntity:
					factoryToUse = new ProductGroupMemberEntityFactory();
					break;
				case EntityType.ProductGroupMemberProductMapEntity:
					factoryToUse = new ProductGroupMemberProductMapEntityFactory();
					break;
				case EntityType.StageEntity:
					factoryToUse = new StageEntityFactory();
					break;
				case EntityType.SystemEntity:
					factoryToUse = new SystemEntityFactory();
					break;
				case EntityType.TargetEntity:
					factoryToUse = new TargetEntityFactory();
					break;
				case EntityType.WeightingEntity:
					factoryToUse = new WeightingEntityFactory();
					break;
			}

			// Only the parameterless Create is called, so the entity always starts with its own
			// default fields. A value outside these cases, such as an integer cast to EntityType,
			// leaves factoryToUse null, and this call then throws NullReferenceException.
			return factoryToUse.Create();
		}
	}
}
