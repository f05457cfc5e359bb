/*
 * Changes one stored item of a deal. It is the add dialog with the same fields and rules, opened on
 * the item named by CTLDealItemID: Load shows that item's product, unit price and quantity, and OK
 * saves it through DealItemManager.MGRUpdate, which moves the deal totals by the difference.
 */
using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;

namespace PRIVEDEX.Forecasting.Windows.Forms
{
	/// <summary>
	/// Dialog for changing a product item of a deal.
	/// </summary>
	public class frmDealItem_Modify : frmDealItem_Add
	{
        public frmDealItem_Modify()
        {
            this.Text = "Modify Item of Selected Deal";
            this.Load += new System.EventHandler(this.frmDealItem_Modify_Load);
        }

        /// <summary>
        /// Write-only; setting it loads the item and, through CTLDealID, its deal.
        /// </summary>
        public int CTLDealItemID
        {
            set
            {
                addedEntity = DealItemManager.MGRGetEntity(value);
                CTLDealID = addedEntity.DealID;
            }
        }

        /// <summary>
        /// Runs after the add dialog's Load has bound the products, so the item's product can be
        /// selected; its own price then replaces the product's list price.
        /// </summary>
        private void frmDealItem_Modify_Load(object sender, System.EventArgs e)
        {
            ctlCombo_ProductID.SelectedValue = addedEntity.ProductID;
            CalculateUnitMargin(addedEntity.UnitSaleValue);
            ctlTextBox_Quantity.Value = addedEntity.Quantity;
        }

        protected override void SaveItem()
        {
            DealItemManager.MGRUpdate(addedEntity);
        }
	}
}
