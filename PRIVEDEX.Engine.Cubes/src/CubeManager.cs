/*
 * Rebuilds summary rows for deals that need recalculation. CubeManager.ProcessAllCubes hands off
 * to DealItemCube.ProcessCube. For each deal returned by DealManager, ProcessCube deletes that
 * deal's existing CubeDealItemUser rows, then adds one new row per non-deleted item, and finally
 * sets the deal's CubeRecalcRequired to 0 and saves the deal. Each deal is finished (delete, add,
 * flag update) before the next one starts.
 */
using PRIVEDEX.Engine.BusinessObjects;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine;
using ManagerClasses = PRIVEDEX.Engine.BusinessObjects.ManagerClasses;
using ManagerBaseClasses = PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses;

namespace PRIVEDEX.Engine.Cubes
{
	/// <summary>
	/// Has only static members, and its private constructor stops instances being created.
	/// </summary>
	public class CubeManager
	{

		private CubeManager()
		{
		}

		/// <summary>
		/// Entry point for all cube processing, which at present runs only the deal item cube.
		/// </summary>
		public static void ProcessAllCubes()
		{
            DealItemCube.ProcessCube();
		}
		
	}

    public class DealItemCube
    {
        private DealItemCube()
        {
        }

        public static void ProcessCube()
        {
            EntityCollection dealsToProcess = new EntityCollection(new DealEntityFactory());
            // DealManager decides which deals count as needing processing.
            dealsToProcess = ManagerClasses.DealManager.MGRGetCollectionForCubeProcessing();

            foreach (DealEntity dealEntity in dealsToProcess.Items)
            {
                EntityCollection cubeDealItemUserEntityCollection = new EntityCollection(new CubeDealItemUserEntityFactory());
                cubeDealItemUserEntityCollection = ManagerClasses.CubeDealItemUserManager.MGRGetCollectionForDeal(dealEntity.DealID);
                // The old rows are removed before new ones are added, so running this again for
                // the same deal does not leave duplicate rows.
                ManagerBaseClasses.ManagerBase.DeleteCollection(cubeDealItemUserEntityCollection);
                foreach (DealItemEntity dealItemEntity in dealEntity.DealItem)
                {
                    // Soft-deleted items get no new row, and their old rows were just deleted, so
                    // they drop out of the summary.
                    if (dealItemEntity.Deleted == false)
                    {
                        // This is a for real deal item.
                        CubeDealItemUserEntity itemToCreate = ManagerClasses.CubeDealItemUserManager.MGRCreateNew();
                        // The raw line values are copied unchanged whatever the deal state; only
                        // the Weighting and the weighted values below depend on the state.
                        itemToCreate.Deleted = false;
                        itemToCreate.DealStateID = dealEntity.DealStateID;
                        itemToCreate.DealID = dealEntity.DealID;
                        itemToCreate.CompanyID = dealEntity.CompanyID;
                        itemToCreate.DealItemID = dealItemEntity.DealItemID;
                        itemToCreate.ProductID = dealItemEntity.ProductID;
                        itemToCreate.CubeDate = dealEntity.DealDate;
                        itemToCreate.CubeMonth = dealEntity.DealMonth;
                        itemToCreate.Quantity = dealItemEntity.Quantity;
                        itemToCreate.UserLineSaleValue = dealItemEntity.LineSaleValue;
                        itemToCreate.UserLineCostValue = dealItemEntity.LineCostValue;
                        itemToCreate.UserLineProfitValue = dealItemEntity.LineProfitValue;
                        itemToCreate.UnitCost = dealItemEntity.UnitCostValue;
                        itemToCreate.UnitPrice = dealItemEntity.UnitSaleValue;
                        // The line values are multiplied by the deal's weighting; for example, a
                        // weighting of 0.25 and a LineSaleValue of 1000 give a
                        // UserWeightedLineSaleValue of 250.
                        if (dealEntity.DealStateID == 100)      // Expected.
                        {
                            itemToCreate.Weighting  = dealEntity.Weighting_Weighting;
                            itemToCreate.UserWeightedLineSaleValue = dealItemEntity.LineSaleValue*dealEntity.Weighting_Weighting;
                            itemToCreate.UserWeightedLineCostValue = dealItemEntity.LineCostValue*dealEntity.Weighting_Weighting;
                            itemToCreate.UserWeightedLineProfitValue = dealItemEntity.LineProfitValue*dealEntity.Weighting_Weighting;
                        }
                        else if (dealEntity.DealStateID == 200) // Booked
                        {
                            // A weighting of 1.0 makes the weighted values equal the raw ones.
                            itemToCreate.Weighting = 1.0;
                            itemToCreate.UserWeightedLineSaleValue = dealItemEntity.LineSaleValue;
                            itemToCreate.UserWeightedLineCostValue = dealItemEntity.LineCostValue;
                            itemToCreate.UserWeightedLineProfitValue = dealItemEntity.LineProfitValue;
                        }
                        else
                        {
                            // Any other state leaves the raw values in place but zeroes the
                            // weighted ones.
                            itemToCreate.Weighting = 0.0;
                            itemToCreate.UserWeightedLineSaleValue = 0.0;
                            itemToCreate.UserWeightedLineCostValue = 0.0;
                            itemToCreate.UserWeightedLineProfitValue = 0.0;
                        }                     
                        ManagerClasses.CubeDealItemUserManager.MGRAdd(itemToCreate);
                    }
                }
                // The flag is cleared and saved only after all of this deal's rows have been
                // added.
                dealEntity.CubeRecalcRequired = 0;
                ManagerClasses.DealManager.MGRUpdate(dealEntity);
            }
        }
    }
}
