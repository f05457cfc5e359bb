/*
 * Describes the single one-to-many relation from a deal state to the deals that use it, joined on
 * DealStateID. It is the reverse of DealRelations.DealStateEntityUsingDealStateID and is built
 * from the same field pair, with the start side and flags swapped.
 */
namespace PRIVEDEX.Engine.RelationClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using PRIVEDEX.Engine.FactoryClasses;
	using PRIVEDEX.Engine.HelperClasses;
	using PRIVEDEX.Engine;
	
	/// <summary>
	/// Implements the relations factory for the entity: DealState. </summary>
	public class DealStateRelations
	{
		#region Class Constructor
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DealStateRelations"/> class.
		/// </summary>
		public DealStateRelations()
		{
		}
		#endregion
		
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between DealStateEntity and DealEntity over the 1:n relation they have, using the relation between the fields: DealState.DealStateID - Deal.DealStateID</summary>
		public virtual IEntityRelation DealEntityUsingDealStateID
		{
			get
			{
				// OneToMany because DealState is the start entity and its key can be shared by
				// many deals.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany);
				relation.StartEntityIsPkSide = true;
				relation.AddEntityFieldPair(EntityFieldFactory.Create(DealStateFieldIndex.DealStateID), EntityFieldFactory.Create(DealFieldIndex.DealStateID));
				// True on the PK side because DealState is the start entity; in the mirrored
				// relation in DealRelations the same lookup string is passed with false.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒭᓎᓊᓕᒼᓝᓊᓝᓎᒮᓗᓝᓒᓝᓢᑦ"), true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(StringDecoder.DecodeString("ᒭᓎᓊᓕᒮᓗᓝᓒᓝᓢᑦ"), false);
				return relation;
			}
		}
		#endregion

		#region Class Member Methods
		/// <summary>
		/// Determines whether the entity of this relation class has a subtype relation with the entity passed in.
		/// </summary>
		/// <param name="subTypeTargetEntityName">the entity to test the subtype relation with</param>
		/// <returns><seealso cref="IEntityRelation"/> if the passed in entity has a subtype relation with this entity, otherwise null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeTargetEntityName)
		{
			// This always returns null for any name, so DealState reports no subtype relation.
			return null;
		}
		
		/// <summary>
		/// Gets the super type relation for this entity. If there is no supertype relation defined for this entity, null is returned.
		/// </summary>
		/// <returns>IEntityRelation instance if this entity is a subtype in an inheritance structure, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null, so DealState reports no supertype relation.
			return null;
		}
		#endregion
	}
}
