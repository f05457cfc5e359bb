/*
 * Lists deals in a grid held by _ctlGrid_DealList, which is rebuilt to match the checked filter option and
 * refreshed by timers, menu items and filter changes, and lets a user reweight one deal.
 * Reweighting reads the selected row from _ctlGrid_DealList and asks for a new weighting in a dialog. It then
 * recomputes the weighted sale, cost and profit, saves the deal, starts region and business
 * refreshes on new threads and reloads the list. Filter controls all call CTLRefreshFilter, while
 * layout changes go through TheRadionButton_CheckedChanged, which clears _ctlGrid_DealList's columns before adding the set for
 * whichever options are checked. Two helpers sum sale or weighted sale values over a collection of
 * deals.
 */
using System;
using System.Windows.Forms;
using PRIVEDEX.Generic.Windows.Controls;
using PRIVEDEX.Generic.Windows.Forms;
using PRIVEDEX.Engine;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.BusinessObjects;
using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace PRIVEDEX.Forecasting.Windows.Forms
{
	/// <summary>
	///Deal listing form
	/// </summary>
	public partial class frmDeal_List : ctlBaseForm, PRIVEDEX.Forecasting.Windows.Forms.IDealList
	{
		/// <summary>
		/// Acts only when _ctlGrid_DealList reports a record row and the deal's DealStateID is 100; otherwise it
		/// returns without showing a dialog. The weighting and weighted values are written onto the
		/// entity before MGRUpdate runs, so they stay on that entity even if the save throws.
		/// </summary>
		void CTLChangeWeighting()
		{
			try
			{
				if (_ctlGrid_DealList.CTLIsRecordRow)
				{
					// Called before _ctlGrid_DealList.CTLRow is read; CTLHighlightReturnRow is called on _ctlGrid_DealList after
					// the list reloads below.
					_ctlGrid_DealList.CTLSetReturnRowID();
					DealEntity dealEntity = (DealEntity)_ctlGrid_DealList.CTLRow;
					if (dealEntity.DealStateID == 100)
					{
						// Only active weightings are offered, sorted by WeightingID ascending.
						ISortExpression sortExpression = new SortExpression(PRIVEDEX.Engine.FactoryClasses.SortClauseFactory.Create(WeightingFieldIndex.WeightingID, SortOperator.Ascending));
						EntityCollection weightingCollection = WeightingManager.MGRGetCollectionActive(sortExpression);
						ctlDynamicDialog ctlDynamicDialog = new ctlDynamicDialog();
						ctlDynamicDialog.CTLTitle = StringDecoder.DecodeString("ᒶᓘᓍᓒᓏᓢᒉᓀᓎᓒᓐᓑᓝᓒᓗᓐᒉᒖᒉᑦ") + dealEntity.Name;
						// The combo box preselects the deal's current WeightingID, and its last
						// argument is the same key read back with CTLGetControlValue below.
						ctlDynamicDialog.CTLAddComboBox(StringDecoder.DecodeString("ᒾᓙᓍᓊᓝᓎᒉᓠᓎᓒᓐᓑᓝᓒᓗᓐᒉᓝᓘᑦ"), weightingCollection, StringDecoder.DecodeString("ᒭᓒᓜᓙᓕᓊᓢᑦ"), StringDecoder.DecodeString("ᓀᓎᓒᓐᓑᓝᓒᓗᓐᒲᒭᑦ"), dealEntity.WeightingID, StringDecoder.DecodeString("ᓒᓗᓙᓀᓎᓒᓐᓑᓝᓒᓗᓐᑦ"));
						DialogResult dialogResult = ctlDynamicDialog.ShowDialog();
						if (dialogResult == DialogResult.OK)
						{
							try
							{
								// Choosing the weighting the deal already has skips the save and
								// all refreshes. The value is cast to int, so a value of another
								// type throws into the inner catch.
								if (dealEntity.WeightingID != (int)ctlDynamicDialog.CTLGetControlValue(StringDecoder.DecodeString("ᓒᓗᓙᓀᓎᓒᓐᓑᓝᓒᓗᓐᑦ")))
								{
									WeightingEntity weighting = WeightingManager.MGRGetEntity((int)ctlDynamicDialog.CTLGetControlValue(StringDecoder.DecodeString("ᓒᓗᓙᓀᓎᓒᓐᓑᓝᓒᓗᓐᑦ")));
									dealEntity.Weighting = weighting;
									// Each weighted figure is the deal figure times the weighting
									// factor. For example, a sale of 10000 with a Weighting of
									// 0.25 gives a WeightedSaleValue of 2500, and cost and profit
									// scale the same way.
									dealEntity.WeightedSaleValue = dealEntity.DealSaleValue * weighting.Weighting;
									dealEntity.WeightedCostValue = dealEntity.DealCostValue * weighting.Weighting;
									dealEntity.WeightedProfitValue = dealEntity.DealProfitValue * weighting.Weighting;
									// CubeRecalcRequired and LastChanged are set before MGRUpdate
									// so they are saved together with the new values.
									dealEntity.CubeRecalcRequired = 1;
									dealEntity.LastChanged = System.DateTime.Now;
									DealManager.MGRUpdate(dealEntity);
									// The handler does not wait for these threads, so the list
									// reloads while they may still be running. They are foreground
									// threads, so the process stays alive until both finish.
									System.Threading.Thread UpdateRegionsThread = new System.Threading.Thread(CTLRefreshRegion);
									UpdateRegionsThread.Start();
									System.Threading.Thread UpdateBusinessesThread = new System.Threading.Thread(CTLRefreshBusiness);
									UpdateBusinessesThread.Start();
									// _dealRecordsChangedFlag is set before the list reload, the same order that
									// miRefreshBusinesses_Click uses.
									_dealRecordsChangedFlag = StringDecoder.DecodeString("ᒯᒸᒻᒬᒮᒉᒻᒮᒯᒻᒮᒼᒱᑦ");
									CTLRefreshDealList();
									_ctlGrid_DealList.CTLHighlightReturnRow();
								}
							}
							catch (System.Exception exception)
							{
								// Errors from the lookup, save or refresh after OK are shown in a
								// message box instead of being thrown.
								ctlMessageBox ctlMessageBox = new ctlMessageBox();
								ctlMessageBox.CTLShowMessage(exception.Message);
							}
						}
						ctlDynamicDialog.Dispose();
					}
				}
			}
			catch (System.Exception genericException)
			{
				// Anything thrown outside the inner block, including by the dialog, is rethrown as
				// a new Exception whose message is a fixed prefix followed by the original
				// message.
				throw new System.Exception(StringDecoder.DecodeString("ᒮᓛᓛᓘᓛᒉᓛᓞᓗᓗᓒᓗᓐᒉᓖᓘᓍᓒᓏᓢᒉᓠᓎᓒᓐᓑᓝᓒᓗᓐᒉᓍᓒᓊᓕᓘᓐᒉᒖᒉᑦ") + genericException.Message);
			}
		}

		/// <summary>
		/// Sums DealSaleValue over every item rather than counting them: deals of 1000 and 2500
		/// give 3500, and an empty collection gives 0. Each item is cast to DealEntity, so an item
		/// of another type throws InvalidCastException.
		/// </summary>
		double GetTotal(EntityCollection DealGrid)
		{
			double SaleValue = 0;
			foreach (DealEntity record in DealGrid.Items)
			{
				SaleValue += record.DealSaleValue;
			}
			return SaleValue;
		}

		/// <summary>
		/// Same pass as GetTotal but over WeightedSaleValue; deals weighted at 2500
		/// and 500 give 3000.
		/// </summary>
		double GetTotalCloseValue(EntityCollection DealGrid)
		{
			double WeightedValue = 0;
			foreach (DealEntity record in DealGrid.Items)
			{
				WeightedValue += record.WeightedSaleValue;

			}
			return WeightedValue;
		}

		//************************ EVENTS 

		private void frmDeal_List_Load(object sender, System.EventArgs e)
		{
			// Columns on _ctlGrid_GroupItemList are added once, at load. CTLAddSortKey(5, ...) counts from the ID
			// column at 0, so it refers to the fifth column added after the ID column.
			_ctlGrid_GroupItemList.CTLAddIDColumn(StringDecoder.DecodeString("ᒭᓎᓊᓕᒲᓝᓎᓖᒲᒭᑦ"), false,StringDecoder.DecodeString("ᒸᓙᓙᓘᓛᓝᓞᓗᓒᓝᓢᒉᒲᓝᓎᓖᓜᑦ"));
			_ctlGrid_GroupItemList.CTLAddTextColumn(StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᑦ"), StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᓈᒷᓊᓖᓎᑦ"), 200, true);
			_ctlGrid_GroupItemList.CTLAddNumberColumn(StringDecoder.DecodeString("ᒾᓗᓒᓝᒉᓌᓘᓜᓝᑦ"), StringDecoder.DecodeString("ᒹᓛᓘᓍᓞᓌᓝᓈᒾᓗᓒᓝᒬᓘᓜᓝᑦ"), 100, true, StringDecoder.DecodeString("ᒌᒕᒌᒌᒙᒗᒙᒙᑦ"));
			_ctlGrid_GroupItemList.CTLAddNumberColumn(StringDecoder.DecodeString("ᒾᓗᓒᓝᒉᒹᓛᓒᓌᓎᑦ"), StringDecoder.DecodeString("ᒾᓗᓒᓝᒼᓊᓕᓎᒿᓊᓕᓞᓎᑦ"), 100, true, StringDecoder.DecodeString("ᒌᒕᒌᒌᒙᒗᒙᒙᑦ"));
			_ctlGrid_GroupItemList.CTLAddNumberColumn(StringDecoder.DecodeString("ᒺᓞᓊᓗᓝᓒᓝᓢᑦ"), StringDecoder.DecodeString("ᒺᓞᓊᓗᓝᓒᓝᓢᑦ"), 80, true ,StringDecoder.DecodeString("ᒌᒕᒌᒌᒙᒗᒙᒙᑦ"));
			_ctlGrid_GroupItemList.CTLAddNumberColumn(StringDecoder.DecodeString("ᒼᓊᓕᓎᒉᒿᓊᓕᓞᓎᑦ"), StringDecoder.DecodeString("ᒵᓒᓗᓎᒼᓊᓕᓎᒿᓊᓕᓞᓎᑦ"), 100, true,StringDecoder.DecodeString("ᒌᒕᒌᒌᒙᑦ"));
			_ctlGrid_GroupItemList.CTLAddNumberColumn(StringDecoder.DecodeString("ᒶᓊᓛᓐᓒᓗᑦ"), StringDecoder.DecodeString("ᒵᓒᓗᓎᒶᓊᓛᓐᓒᓗᑦ"), 80, true,StringDecoder.DecodeString("ᓙᑦ"));
			_ctlGrid_GroupItemList.CTLAddSortKey(5, false);

			// Initial selections are set only after _ctlGrid_GroupItemList's columns exist.
			_ctlTab.SelectedIndex = 1;
			_ctlCombo_OpenScenario.SelectedValue = 1;
			_ctlRadioButton_RadioButtonOption1.Checked = true;
			// TheDatePicker starts one month before the current time.
			TheDatePicker.Value = System.DateTime.Now.AddMonths(-1);

		}

		private void ctlGrid_RowFormatStyle(object sender, System.EventArgs e)
		{
			// CTLSetReturnRowID also runs on every row format event, not only before a
			// reweighting.
			_ctlGrid_DealList.CTLSetReturnRowID();

		}

		private void miFileClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void miRefresh_Click(object sender, System.EventArgs e)
		{
			CTLRefreshAll();
		}

		private void ctlDatePicker_ValueChanged(object sender, System.EventArgs e)
		{
			CTLRefreshFilter();
		}

		private void miRefreshSummary_Click(object sender, System.EventArgs e)
		{
			CTLRefreshSummary();
		}

		private void miShowSummary_Click(object sender, System.EventArgs e)
		{
			CTLShowSummary();
		}

		/// <summary>
		/// Rebuilds _ctlGrid_DealList's columns on every click. _ctlCombo_OpenScenario is enabled only while _ctlRadioButton_OpenScenario is checked, and _ctlButton_CloseDeal and
		/// _ctlButton_ChangeWeighting are visible only while _ctlRadioButton_RadioButtonOption1 or _ctlRadioButton_OpenScenario is checked. The checked options then choose the
		/// column set, and the list is reloaded.
		/// </summary>
		private void TheRadionButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (_ctlRadioButton_OpenScenario.Checked)
			{
				_ctlCombo_OpenScenario.Enabled = true;
			}
			else
			{
				_ctlCombo_OpenScenario.Enabled = false;
			}
			if (_ctlRadioButton_RadioButtonOption1.Checked | _ctlRadioButton_OpenScenario.Checked)
			{
				_ctlButton_CloseDeal.Visible = true;
				_ctlButton_ChangeWeighting.Visible = true;
			}
			else
			{
				_ctlButton_CloseDeal.Visible = false;
				_ctlButton_ChangeWeighting.Visible = false;
			}

			// Clearing must come first, because each block below adds its own ID column and group
			// totals.
			_ctlGrid_DealList.RootTable.Columns.Clear();
		
			if (_ctlRadioButton_RadioButtonOption1.Checked | _ctlRadioButton_OpenScenario.Checked)
			{
				_ctlGrid_DealList.CTLAddIDColumn(StringDecoder.DecodeString("ᒭᓎᓊᓕᒲᒭᑦ"), false,StringDecoder.DecodeString("ᒸᓙᓙᓘᓛᓝᓞᓗᓒᓝᓒᓎᓜᑦ"));
				_ctlGrid_DealList.CTLAddMonthColumn(StringDecoder.DecodeString("ᒶᓘᓗᓝᓑᑦ"), StringDecoder.DecodeString("ᒭᓎᓊᓕᒶᓘᓗᓝᓑᑦ"), 80, true);
				_ctlGrid_DealList.CTLAddTextColumn(StringDecoder.DecodeString("ᒹᓛᓘᓓᓎᓌᓝᒉᒷᓊᓖᓎᒘᒬᓘᓍᓎᑦ"), StringDecoder.DecodeString("ᒷᓊᓖᓎᑦ"), 150, true);
				_ctlGrid_DealList.CTLAddTextColumn(StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᑦ"), StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᓈᒭᓒᓜᓙᓕᓊᓢᑦ"), 150, true);
				_ctlGrid_DealList.CTLAddTextColumn(StringDecoder.DecodeString("ᒼᓝᓊᓐᓎᑦ"), StringDecoder.DecodeString("ᒼᓝᓊᓐᓎᓈᒷᓊᓖᓎᑦ"), 90, true);
				_ctlGrid_DealList.CTLAddTextColumn(StringDecoder.DecodeString("ᓀᓎᓒᓐᓑᓝᓒᓗᓐᑦ"), StringDecoder.DecodeString("ᓀᓎᓒᓐᓑᓝᓒᓗᓐᓈᒭᓒᓜᓙᓕᓊᓢᑦ"), 90, true);
				_ctlGrid_DealList.CTLAddNumberColumn(StringDecoder.DecodeString("ᒽᓘᓝᓊᓕᒉᒿᓊᓕᓞᓎᑦ"), StringDecoder.DecodeString("ᒭᓎᓊᓕᒼᓊᓕᓎᒿᓊᓕᓞᓎᑦ"), 110, true, StringDecoder.DecodeString("ᒌᒕᒌᒌᒙᑦ"));
				_ctlGrid_DealList.CTLAddNumberColumn(StringDecoder.DecodeString("ᓀᓎᓒᓐᓑᓝᓎᓍᒉᒿᓊᓕᓞᓎᑦ"), StringDecoder.DecodeString("ᓀᓎᓒᓐᓑᓝᓎᓍᒼᓊᓕᓎᒿᓊᓕᓞᓎᑦ"), 110, true, StringDecoder.DecodeString("ᒌᒕᒌᒌᒙᑦ"));
				// Group total indexes count from the ID column at 0. The ID, month and four text
				// columns take 0 to 5, so indexes 6 and 7 are the two number columns.
				_ctlGrid_DealList.CTLAddGroupHeaderTotal(6, StringDecoder.DecodeString("ᒽᓘᓝᓊᓕᒉᒿᓊᓕᓞᓎᒣᑦ"));
				_ctlGrid_DealList.CTLAddGroupHeaderTotal(7, StringDecoder.DecodeString("ᓀᓎᓒᓐᓑᓝᓎᓍᒉᒿᓊᓕᓞᓎᒣᑦ"));
			}

			if (_ctlRadioButton_RadioButtonOption3.Checked)
			{
				_ctlGrid_DealList.CTLAddIDColumn(StringDecoder.DecodeString("ᒭᓎᓊᓕᒲᒭᑦ"), false,StringDecoder.DecodeString("ᒸᓙᓙᓘᓛᓝᓞᓗᓒᓝᓒᓎᓜᑦ"));
				_ctlGrid_DealList.CTLAddMonthColumn(StringDecoder.DecodeString("ᒶᓘᓗᓝᓑᑦ"), StringDecoder.DecodeString("ᒭᓎᓊᓕᒶᓘᓗᓝᓑᑦ"), 80, true);
				_ctlGrid_DealList.CTLAddTextColumn(StringDecoder.DecodeString("ᒹᓛᓘᓓᓎᓌᓝᒉᒷᓊᓖᓎᒘᒬᓘᓍᓎᑦ"), StringDecoder.DecodeString("ᒷᓊᓖᓎᑦ"), 150, true);
				_ctlGrid_DealList.CTLAddTextColumn(StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᑦ"), StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᓈᒭᓒᓜᓙᓕᓊᓢᑦ"), 150, true);
				_ctlGrid_DealList.CTLAddNumberColumn(StringDecoder.DecodeString("ᒽᓘᓝᓊᓕᒉᒿᓊᓕᓞᓎᑦ"), StringDecoder.DecodeString("ᒭᓎᓊᓕᒼᓊᓕᓎᒿᓊᓕᓞᓎᑦ"), 110, true, StringDecoder.DecodeString("ᒌᒕᒌᒌᒙᑦ"));
				// Only two text columns follow the month column here, so the single number column
				// sits at index 4.
				_ctlGrid_DealList.CTLAddGroupHeaderTotal(4, StringDecoder.DecodeString("ᒽᓘᓝᓊᓕᒉᒿᓊᓕᓞᓎᒣᑦ"));

			}

			if (_ctlRadioButton_RadioButtonOption5.Checked)
			{
				_ctlGrid_DealList.CTLAddIDColumn(StringDecoder.DecodeString("ᒭᓎᓊᓕᒲᒭᑦ"), false,StringDecoder.DecodeString("ᒸᓙᓙᓘᓛᓝᓞᓗᓒᓝᓒᓎᓜᑦ"));
				_ctlGrid_DealList.CTLAddMonthColumn(StringDecoder.DecodeString("ᒶᓘᓗᓝᓑᑦ"), StringDecoder.DecodeString("ᒭᓎᓊᓕᒶᓘᓗᓝᓑᑦ"), 80, true);
				_ctlGrid_DealList.CTLAddTextColumn(StringDecoder.DecodeString("ᒹᓛᓘᓓᓎᓌᓝᒉᒷᓊᓖᓎᒘᒬᓘᓍᓎᑦ"), StringDecoder.DecodeString("ᒷᓊᓖᓎᑦ"), 150, true);
				_ctlGrid_DealList.CTLAddTextColumn(StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᑦ"), StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᓈᒭᓒᓜᓙᓕᓊᓢᑦ"), 150, true);
				_ctlGrid_DealList.CTLAddTextColumn(StringDecoder.DecodeString("ᒼᓝᓊᓐᓎᑦ"), StringDecoder.DecodeString("ᒼᓝᓊᓐᓎᓈᒷᓊᓖᓎᑦ"), 90, true);
				_ctlGrid_DealList.CTLAddTextColumn(StringDecoder.DecodeString("ᒬᓘᓖᓙᓎᓝᓒᓝᓘᓛᑦ"), StringDecoder.DecodeString("ᒵᓘᓜᓝᒷᓘᓝᓎᑦ"), 150, true);
				_ctlGrid_DealList.CTLAddNumberColumn(StringDecoder.DecodeString("ᒽᓘᓝᓊᓕᒉᒿᓊᓕᓞᓎᑦ"), StringDecoder.DecodeString("ᒭᓎᓊᓕᒼᓊᓕᓎᒿᓊᓕᓞᓎᑦ"), 110, true, StringDecoder.DecodeString("ᒌᒕᒌᒌᒙᑦ"));
				// The ID, month and four text columns again place the number column at index 6.
				_ctlGrid_DealList.CTLAddGroupHeaderTotal(6, StringDecoder.DecodeString("ᒽᓘᓝᓊᓕᒉᒿᓊᓕᓞᓎᒣᑦ"));
			
			}

			// _ctlRadioButton_RadioButtonOption6 and _ctlRadioButton_RadioButtonOption7 share one layout, which differs from the _ctlRadioButton_RadioButtonOption5 layout only in the field bound
			// to the sixth column.
			if (_ctlRadioButton_RadioButtonOption6.Checked | _ctlRadioButton_RadioButtonOption7.Checked)
			{
				_ctlGrid_DealList.CTLAddIDColumn(StringDecoder.DecodeString("ᒭᓎᓊᓕᒲᒭᑦ"), false,StringDecoder.DecodeString("ᒸᓙᓙᓘᓛᓝᓞᓗᓒᓝᓒᓎᓜᑦ"));
				_ctlGrid_DealList.CTLAddMonthColumn(StringDecoder.DecodeString("ᒶᓘᓗᓝᓑᑦ"), StringDecoder.DecodeString("ᒭᓎᓊᓕᒶᓘᓗᓝᓑᑦ"), 80, true);
				_ctlGrid_DealList.CTLAddTextColumn(StringDecoder.DecodeString("ᒹᓛᓘᓓᓎᓌᓝᒉᒷᓊᓖᓎᒘᒬᓘᓍᓎᑦ"), StringDecoder.DecodeString("ᒷᓊᓖᓎᑦ"), 150, true);
				_ctlGrid_DealList.CTLAddTextColumn(StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᑦ"), StringDecoder.DecodeString("ᒬᓘᓖᓙᓊᓗᓢᓈᒭᓒᓜᓙᓕᓊᓢᑦ"), 150, true);
				_ctlGrid_DealList.CTLAddTextColumn(StringDecoder.DecodeString("ᒼᓝᓊᓐᓎᑦ"), StringDecoder.DecodeString("ᒼᓝᓊᓐᓎᓈᒷᓊᓖᓎᑦ"), 90, true);
				_ctlGrid_DealList.CTLAddTextColumn(StringDecoder.DecodeString("ᒻᓎᓊᓜᓘᓗᑦ"), StringDecoder.DecodeString("ᒵᓘᓜᓝᒷᓘᓝᓎᑦ"), 150, true);
				_ctlGrid_DealList.CTLAddNumberColumn(StringDecoder.DecodeString("ᒽᓘᓝᓊᓕᒉᒿᓊᓕᓞᓎᑦ"), StringDecoder.DecodeString("ᒭᓎᓊᓕᒼᓊᓕᓎᒿᓊᓕᓞᓎᑦ"), 110, true, StringDecoder.DecodeString("ᒌᒕᒌᒌᒙᑦ"));
				_ctlGrid_DealList.CTLAddGroupHeaderTotal(6, StringDecoder.DecodeString("ᒽᓘᓝᓊᓕᒉᒿᓊᓕᓞᓎᒣᑦ"));
			
			}
			CTLRefreshDealList();
		}

		/// <summary>
		/// Timer ticks call the same refresh methods as the menu items.
		/// </summary>
		private void trrRefreshGrids_Tick(object sender, System.EventArgs e)
		{
			CTLRefreshAll();
		}

		private void trrRefreshSummary_Tick(object sender, System.EventArgs e)
		{
			CTLRefreshSummary();
		}

		/// <summary>
		/// Radio changes, the date picker and the value control only call CTLRefreshFilter; column
		/// layouts change only in TheRadionButton_CheckedChanged.
		/// </summary>
		private void ctlRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			CTLRefreshFilter();
		}

		private void tbShowSummary_Click(object sender, System.EventArgs e)
		{
			CTLShowSummary();
		}

		private void _ctlCombo_OpenScenario_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			CTLRefreshFilter();
		}

		private void miExport_Click(object sender, System.EventArgs e)
		{
			CTLExportGrid();
		}

		/// <summary>
		/// Each title link checks one option and sets _ctlTab to index 0, whereas load sets _ctlTab to index
		/// 1.
		/// </summary>
		private void ShowOpenDeals_Click(object sender, System.EventArgs e)
		{
			_ctlRadioButton_RadioButtonOption1.Checked = true;
			_ctlTab.SelectedIndex = 0;
		}

		private void ShowWonDeals_Click(object sender, System.EventArgs e)
		{
			_ctlRadioButton_RadioButtonOption3.Checked = true;
			_ctlTab.SelectedIndex = 0;
		}

		private void ShowLostCDeals_Click(object sender, System.EventArgs e)
		{
			_ctlRadioButton_RadioButtonOption5.Checked = true;
			_ctlTab.SelectedIndex = 0;
		}

		private void ShowLostODeals_Click(object sender, System.EventArgs e)
		{
			_ctlRadioButton_RadioButtonOption6.Checked = true;
			_ctlTab.SelectedIndex = 0;
		}

		private void ShowQualifiedDeals_Click(object sender, System.EventArgs e)
		{
			_ctlRadioButton_RadioButtonOption7.Checked = true;
			_ctlTab.SelectedIndex = 0;
		}

		/// <summary>
		/// All the section 3 row links check _ctlRadioButton_OpenScenario and differ only in the value given to _ctlCombo_OpenScenario, from 1 to 9.
		/// </summary>
		private void ShowOpenScenario1Deals_Click(object sender, System.EventArgs e)
		{
			_ctlRadioButton_OpenScenario.Checked = true;
			_ctlCombo_OpenScenario.SelectedValue = 1;
			_ctlTab.SelectedIndex = 0;
		}

		private void ShowOpenScenario2Deals_Click(object sender, System.EventArgs e)
		{
			_ctlRadioButton_OpenScenario.Checked = true;
			_ctlCombo_OpenScenario.SelectedValue = 2;
			_ctlTab.SelectedIndex = 0;
		}

		private void ShowOpenScenario3Deals_Click(object sender, System.EventArgs e)
		{
			_ctlRadioButton_OpenScenario.Checked = true;
			_ctlCombo_OpenScenario.SelectedValue = 3;
			_ctlTab.SelectedIndex = 0;
		}

		private void ShowOpenScenario4Deals_Click(object sender, System.EventArgs e)
		{
			_ctlRadioButton_OpenScenario.Checked = true;
			_ctlCombo_OpenScenario.SelectedValue = 4;
			_ctlTab.SelectedIndex = 0;
		}

		private void ShowOpenScenario5Deals_Click(object sender, System.EventArgs e)
		{
			_ctlRadioButton_OpenScenario.Checked = true;
			_ctlCombo_OpenScenario.SelectedValue = 5;
			_ctlTab.SelectedIndex = 0;
		}

		private void ShowOpenScenario6Deals_Click(object sender, System.EventArgs e)
		{
			_ctlRadioButton_OpenScenario.Checked = true;
			_ctlCombo_OpenScenario.SelectedValue = 6;
			_ctlTab.SelectedIndex = 0;
		}

		private void ShowOpenScenario7Deals_Click(object sender, System.EventArgs e)
		{
			_ctlRadioButton_OpenScenario.Checked = true;
			_ctlCombo_OpenScenario.SelectedValue = 7;
			_ctlTab.SelectedIndex = 0;
		}

		private void ShowOpenScenario8Deals_Click(object sender, System.EventArgs e)
		{
			_ctlRadioButton_OpenScenario.Checked = true;
			_ctlCombo_OpenScenario.SelectedValue = 8;
			_ctlTab.SelectedIndex = 0;
		}

		private void ShowOpenScenario9Deals_Click(object sender, System.EventArgs e)
		{
			_ctlRadioButton_OpenScenario.Checked = true;
			_ctlCombo_OpenScenario.SelectedValue = 9;
			_ctlTab.SelectedIndex = 0;
		}

		private void ctlGrid_AddingRecord(object sender, System.EventArgs e)
		{
			CTLRefreshDealList();
		}

		/// <summary>
		/// The list is reloaded only when _ctlRadioButton_RadioButtonOption1 is not checked, but the business refresh always starts
		/// on a new thread.
		/// </summary>
		private void ctlGrid_UpdatingRecord(object sender, System.EventArgs e)
		{
			if (!_ctlRadioButton_RadioButtonOption1.Checked)
			{
				CTLRefreshDealList();
			}
			System.Threading.Thread UpdateSummaryThread = new System.Threading.Thread(CTLRefreshBusiness);
			UpdateSummaryThread.Start();
		}

		private void miProperties_Click(object sender, System.EventArgs e)
		{
			CTLShowDealProperties();
		}

		private void miChangeWeighting_Click(object sender, EventArgs e)
		{
			CTLChangeWeighting();
		}

		private void miReports_Click(object sender, System.EventArgs e)
		{
			 CTLShowDealFile();
		}

		#region IDealList Members

		/// <summary>
		/// Callers that hold this form through IDealList reload it through CTLRefreshGrids.
		/// </summary>
		public void CTLRefreshDealList()
		{
			CTLRefreshGrids();
		}

		#endregion

		private void _ctlGrid_DealList_CTLOnRowChanged(object sender, System.EventArgs e)
		{
			DealCarriageSearch();
		}

		private void TheMenuItemNewDeal_Click(object sender, System.EventArgs e)
		{
			AddForm();
		}

		private void TheMenuItemCloseDeal_Click(object sender, System.EventArgs e)
		{
			CloseDealForm();
		}

		private void TheMenuItemChangeStage_Click(object sender, System.EventArgs e)
		{
			CloseDealItemsForm();
		}

		private void TheMenuItemChangeDate_Click(object sender, System.EventArgs e)
		{
			CloseDealItemsDateForm();
		}

		/// <summary>
		/// Runs the deal query again when the status or date options changed it, leaving the
		/// selection alone otherwise.
		/// </summary>
		void CTLRefreshGrids()
		{
			DealSearch();
		}

		void CTLRefreshSummary()
		{
			LoadObjectCountsAndValues();
		}

		/// <summary>
		/// The list follows the status options and the date, the summary the date alone.
		/// </summary>
		void CTLRefreshFilter()
		{
			CTLRefreshGrids();
			CTLRefreshSummary();
		}

		void CTLRefreshAll()
		{
			_dealRecordsChangedFlag = "REFRESHSEARCH";
			CTLRefreshFilter();
		}

		/// <summary>
		/// Thread entry points after a saved change: the cubes, then the summary.
		/// </summary>
		void CTLRefreshRegion()
		{
			ProcessCubes();
		}

		void CTLRefreshBusiness()
		{
			CTLRefreshSummary();
		}

		void CTLShowSummary()
		{
			_ctlTab.SelectedIndex = 1;
		}

		void CTLShowDealProperties()
		{
			ModifyForm();
		}

		void CTLShowDealFile()
		{
			HistoricChangesForm();
		}

		/// <summary>
		/// Writes the deal grid, captions first, to a comma-separated file that Excel opens.
		/// </summary>
		void CTLExportGrid()
		{
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.DefaultExt = "csv";
			dialog.Filter = "Comma-separated values (*.csv)|*.csv";
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				System.Text.StringBuilder text = new System.Text.StringBuilder();
				for (int row = -1; row < _ctlGrid_DealList.CTLRecordRowCount; row++)
				{
					for (int column = 0; column < _ctlGrid_DealList.RootTable.Columns.Count; column++)
					{
						object value = row < 0 ? _ctlGrid_DealList.CTLGetColumnCaption(column) : _ctlGrid_DealList.CTLCellValue(row, column);
						text.Append(column == 0 ? "\"" : ",\"").Append(Convert.ToString(value).Replace("\"", "\"\"")).Append("\"");
					}
					text.AppendLine();
				}
				System.IO.File.WriteAllText(dialog.FileName, text.ToString());
			}
			dialog.Dispose();
		}

		private void miRefreshBusinesses_Click(object sender, EventArgs e)
		{
			// Sets _dealRecordsChangedFlag, refreshes the grids on the UI thread, then runs the business refresh on a
			// new thread so the click returns without waiting for it.
			_dealRecordsChangedFlag = StringDecoder.DecodeString("ᒯᒸᒻᒬᒮᒉᒻᒮᒯᒻᒮᒼᒱᑦ");
			CTLRefreshGrids();
			System.Threading.Thread UpdateSummaryThread = new System.Threading.Thread(CTLRefreshBusiness);
			UpdateSummaryThread.Start();
		}

		private void miPipeline_Click(object sender, EventArgs e)
		{
			// The generator gets its options and this form's ParentForm as its MDI parent before
			// ReportView is called.
			PRIVEDEX.Analysis.Reports.Generators.genPipeline Generator = new PRIVEDEX.Analysis.Reports.Generators.genPipeline();
			Generator.ReportOptions = (StringDecoder.DecodeString("ᑦ"));
			Generator.ReportViewerMDIparent = this.ParentForm;
			Generator.ReportView();
		}
	}
}
