/*
 * Runs the add-deal flow in order: add dialog, then on OK a modify dialog bound to the new deal,
 * then cube reprocessing off the UI thread.
 */
using System;

namespace PRIVEDEX.Forecasting.Windows.Forms
{
	public class clsDeal_Add
	{
		public clsDeal_Add()
		{
		}

		private void ProcessCubes()
		{
			try
			{
				global::PRIVEDEX.Engine.Cubes.CubeManager.ProcessAllCubes();
			}
			catch (global::System.Exception ex)
			{
				global::System.Diagnostics.Trace.WriteLine("clsDeal_Add:ProcessCubes Method" + ex.ToString());
			}
		}

		public void RunCode()
		{
			try
			{
				using (frmDeal_Add frmAdd = new frmDeal_Add())
				{
					if (frmAdd.ShowDialog() == global::System.Windows.Forms.DialogResult.OK)
					{
						using (frmDeal_Modify frmModify = new frmDeal_Modify())
						{
							frmModify.CTLDealID = frmAdd.CTLAddedEntity.DealID;
							frmModify.CTLIsDealOpen = true;
							frmModify.ShowDialog();
						}
						// ShowDialog blocks, so this starts after the modify dialog closes; the thread
						// is never joined, and exceptions in ProcessCubes are handled there.
						new global::System.Threading.Thread(new global::System.Threading.ThreadStart(this.ProcessCubes)).Start();
					}
				}
			}
			catch (global::System.Exception ex)
			{
				throw new global::System.Exception("clsDeal_Add:RunCode Method" + ex.Message);
			}
		}
	}
}
