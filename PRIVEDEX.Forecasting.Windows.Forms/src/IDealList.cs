/*
 * Gives callers one parameterless call that asks any implementing deal list to reload itself.
 */
namespace PRIVEDEX.Forecasting.Windows.Forms
{
    public interface IDealList
    {
        /// <summary>
        /// Takes no arguments and returns nothing, so callers cannot see whether a refresh
        /// succeeded.
        /// </summary>
        void CTLRefreshDealList();
    }
}
