/*
 * Lists deals by the checked status option and the date in TheDatePicker, shows the current deal's items and
 * values, and runs the dialogs that add, edit, close, restage or redate a deal. DealSearch builds
 * a key with DealRecordsChangedFlag and queries only when that key differs from the one stored in
 * _dealRecordsChangedFlag, putting the result in _dealCollection and binding it to _ctlGrid_DealList; DealCarriageSearch then fills _ctlGrid_GroupItemList and the
 * value labels for _ctlGrid_DealList's current row. Every action that saves a change sets _dealRecordsChangedFlag to "REFRESHSEARCH"
 * to force the next DealSearch to query again, and most also start unjoined threads for
 * ProcessCubes and LoadObjectCountsAndValues. Each dialog action calls CTLSetReturnRowID before
 * its dialog and CTLHighlightReturnRow afterwards.
 */
using System;
using System.Threading;
using System.Windows.Forms;

using PRIVEDEX.Generic.Windows.Controls;
using PRIVEDEX.Generic.Windows.Forms;
using PRIVEDEX.Generic;
using PRIVEDEX.Engine;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.Cubes;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace PRIVEDEX.Forecasting.Windows.Forms
{
	public partial class frmDeal_List : ctlBaseForm, IDealList
	{
		#region DealSearch
		/// <summary>
		/// Runs the query only when DealRecordsChangedFlag differs from the key in _dealRecordsChangedFlag; with
		/// unchanged options the call does nothing, not even refreshing the item display.
		/// </summary>
		private void DealSearch()
		{
			if(DealRecordsChangedFlag() != _dealRecordsChangedFlag)
			{
				// Orders results by DealMonth, then by DealDate within equal month, both
				// ascending.
				ISortExpression sortExpression = new SortExpression(SortClauseFactory.Create(DealFieldIndex.DealMonth, SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Ascending));
				sortExpression.Add(SortClauseFactory.Create(DealFieldIndex.DealDate, SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Ascending));

				// Each checked option replaces _dealCollection and _dealRecordsChangedFlag, so if more than one were checked the
				// last block would win; only the _ctlRadioButton_OpenScenario query passes _ctlCombo_OpenScenario's selected value, unboxed to
				// int, which throws if that value is null or not an int.
				if(_ctlRadioButton_RadioButtonOption1.Checked)
				{
					// The open query takes no date, matching the date-free "OPEN" key.
					_dealCollection = DealManager.MGRGetCollectionOpenWithM1Entities(sortExpression);
					_dealRecordsChangedFlag = DealRecordsChangedFlag();
				}
				if(_ctlRadioButton_RadioButtonOption3.Checked)
				{
					_dealCollection = DealManager.MGRGetCollectionWonWithM1Entities(sortExpression, this.TheDatePicker.Value);
					_dealRecordsChangedFlag = DealRecordsChangedFlag();
				}
				if(_ctlRadioButton_RadioButtonOption5.Checked)
				{
					_dealCollection = DealManager.MGRGetCollectionLostCWithM1Entities(sortExpression, this.TheDatePicker.Value);
					_dealRecordsChangedFlag = DealRecordsChangedFlag();
				}
				if(_ctlRadioButton_RadioButtonOption6.Checked)
				{
					_dealCollection = DealManager.MGRGetCollectionLostOWithM1Entities(sortExpression, this.TheDatePicker.Value);
					_dealRecordsChangedFlag = DealRecordsChangedFlag();
				}
				if(_ctlRadioButton_RadioButtonOption7.Checked)
				{
					_dealCollection = DealManager.MGRGetCollectionQualifiedWithM1Entities(sortExpression, this.TheDatePicker.Value);
					_dealRecordsChangedFlag = DealRecordsChangedFlag();
				}
				if(_ctlRadioButton_OpenScenario.Checked)
				{
					_dealCollection = DealManager.MGRGetCollectionOpenWhereWithM1Entities((int)_ctlCombo_OpenScenario.SelectedValue, this.TheDatePicker.Value, sortExpression);
					_dealRecordsChangedFlag = DealRecordsChangedFlag();
				}
				// Rebinds _ctlGrid_DealList even when no option matched, then loads the items and values for
				// whichever row is current.
				_ctlGrid_DealList.CTLDataSource = _dealCollection;
				DealCarriageSearch();
			}
		}
		#endregion


		#region DealSearchFlag
		/// <summary>
		/// Builds the key from the checked option and, except for _ctlRadioButton_RadioButtonOption1, the date part of TheDatePicker, so a
		/// change of time alone never counts as a change. Example: with _ctlRadioButton_RadioButtonOption1 checked, moving TheDatePicker
		/// yields "OPEN" both times and DealSearch skips the query; with _ctlRadioButton_OpenScenario checked and _ctlCombo_OpenScenario at 3,
		/// the key starts "WHERE3 " followed by the date.
		/// </summary>
		private string DealRecordsChangedFlag()
		{
			if(_ctlRadioButton_RadioButtonOption1.Checked)
			{return "OPEN";}
			if(_ctlRadioButton_RadioButtonOption3.Checked)
			{return "WON" + TheDatePicker.Value.Date;}
			if(_ctlRadioButton_RadioButtonOption5.Checked)
			{return "LOSTC" + TheDatePicker.Value.Date;}
			if(_ctlRadioButton_RadioButtonOption6.Checked)
			{return "LOSTO" + TheDatePicker.Value.Date;}
			if(_ctlRadioButton_RadioButtonOption7.Checked)
			{return "QUALIFIED" + TheDatePicker.Value.Date;}
			if(_ctlRadioButton_OpenScenario.Checked)
			{return "WHERE" + _ctlCombo_OpenScenario.SelectedValue.ToString() + " " + TheDatePicker.Value.Date;}

			return "";
		}
		#endregion
		


		#region DealCarriageSearch
		/// <summary>
		/// Clears _ctlGrid_GroupItemList before loading so that, if any step throws, the empty catch leaves it empty
		/// while _ctlLabelBlueBorder_SaleValue, _CostValue, _ProfitValue and _Margin keep their previous text.
		/// </summary>
		private void DealCarriageSearch()
		{
			try
			{
				_ctlGrid_GroupItemList.CTLDataSource = null;
				DealEntity dealEntity = DealManager.MGRGetEntityWithM1Entities(_ctlGrid_DealList.CTLRowID);
				_ctlGrid_GroupItemList.CTLDataSource = DealItemManager.MGRGetCollectionForDeal(dealEntity.DealID, null);
				
				// The "#,##0" format rounds to whole numbers with group separators, so 12345.6
				// shows as 12,346; "p" shows a fraction such as 0.25 as 25 percent with two
				// decimals.
				_ctlLabelBlueBorder_SaleValue.Text = dealEntity.DealSaleValue.ToString("#,##0");
				_ctlLabelBlueBorder_CostValue.Text = dealEntity.DealCostValue.ToString("#,##0");		
				_ctlLabelBlueBorder_ProfitValue.Text = dealEntity.DealProfitValue.ToString  ("#,##0");
				_ctlLabelBlueBorder_Margin .Text = dealEntity.Margin.ToString  ("p");
			}
			catch{}
		}
		#endregion



		#region AddForm
		/// <summary>
		/// CTLSetReturnRowID is called before the dialog and again with the new DealID on OK, so
		/// the highlight after the forced re-query targets the added deal, and ModifyForm then
		/// opens straight away on it.
		/// </summary>
		private void AddForm()
		{
			try
			{
				_ctlGrid_DealList.CTLSetReturnRowID();

				frmDeal_Add frm = new frmDeal_Add();
				DialogResult result = frm.ShowDialog();
				if(result == DialogResult.OK)
				{
					_ctlGrid_DealList.CTLSetReturnRowID(frm.CTLAddedEntity.DealID);
					_dealRecordsChangedFlag = "REFRESHSEARCH";
					DealSearch();
					_ctlGrid_DealList.CTLHighlightReturnRow();
					ModifyForm();
				}
				frm.Dispose();
				_ctlGrid_DealList.CTLHighlightReturnRow();

			}
			catch(Exception ex)
			{
				// The rethrown exception keeps only the message, prefixed with the method name;
				// the other dialog methods follow the same pattern.
				throw new Exception("An error occurred in frmDealList.AddForm:\n" + ex.Message);
			}
		}
		#endregion


		#region ModifyForm
		/// <summary>
		/// Only re-highlights when _ctlGrid_DealList is not on a record row. The dialog result is ignored, so
		/// cubes, summaries and the list are refreshed after every close, including a cancel.
		/// </summary>
		private void ModifyForm()
		{
			try
			{
				if(_ctlGrid_DealList.CTLIsRecordRow)
				{
					_ctlGrid_DealList.CTLSetReturnRowID();
					
					frmDeal_Modify frm = new frmDeal_Modify();
					frm.CTLDealID = _ctlGrid_DealList.CTLRowID;
					// The edit dialog treats the deal as open when _ctlRadioButton_RadioButtonOption1 or _ctlRadioButton_OpenScenario is checked, the two
					// options whose lists come from open-deal queries.
					if(_ctlRadioButton_RadioButtonOption1.Checked | _ctlRadioButton_OpenScenario.Checked )
					{
						frm.CTLIsDealOpen = true;
					}
					else
					{
						frm.CTLIsDealOpen = false;
					}

					frm.ShowDialog();
					frm.Dispose();
					
					
					//update cubes
					Thread myUpdateCubesThread = new Thread(new ThreadStart(ProcessCubes)); //create a new thread to update cubes
					// Neither thread is joined, so cube processing and the summary reload run
					// alongside the re-query below and may finish after it.
					myUpdateCubesThread.Start();
					Thread myUpdateStatsThread = new Thread(new ThreadStart(LoadObjectCountsAndValues));
					myUpdateStatsThread.Start(); // thread will call the method contained in it 

					// No key built by DealRecordsChangedFlag equals "REFRESHSEARCH", so this
					// guarantees DealSearch queries again.
					_dealRecordsChangedFlag = "REFRESHSEARCH";
					DealSearch();
				}
				_ctlGrid_DealList.CTLHighlightReturnRow();
			}
			catch(Exception ex)
			{
				throw new Exception("An error occurred in frmDealList.ModifyForm:\n" + ex.Message);
			}
		}
		#endregion


		#region HistoricChangesForm
		/// <summary>
		/// Passes column 2 of the selected row as the deal name; the cast throws if that cell holds
		/// a non-string value, and the exception is rewrapped below.
		/// </summary>
		private void HistoricChangesForm()
		{
			try
			{
				if(_ctlGrid_DealList.CTLIsRecordRow)
				{
					_ctlGrid_DealList.CTLSetReturnRowID();
					
					frmDeal_Changes frm = new frmDeal_Changes();
					frm.CTLDealID = _ctlGrid_DealList.CTLRowID;
					frm.CTLDealName = (string)_ctlGrid_DealList.CTLSelectedRowValue(2);
					frm.ShowDialog();
					frm.Dispose();
				}
				_ctlGrid_DealList.CTLHighlightReturnRow();
			}
			catch(Exception ex)
			{
				throw new Exception("An error occurred in frmDealList.HistoricChangesForm:\n" + ex.Message);
			}
		}
		#endregion

		#region CloseDealForm
		/// <summary>
		/// Unlike ModifyForm, refreshes cubes, summaries and the list only when the close dialog
		/// returns OK.
		/// </summary>
		private void CloseDealForm()
		{
			try
			{
				if(_ctlGrid_DealList.CTLIsRecordRow)
				{
					_ctlGrid_DealList.CTLSetReturnRowID();
					
					frmDeal_Close frm = new frmDeal_Close();
					frm.CTLDealID = _ctlGrid_DealList.CTLRowID;

					DialogResult result = frm.ShowDialog();
					frm.Dispose();
					if(result == DialogResult.OK)
					{
						//update cubes
						Thread myUpdateCubesThread = new Thread(new ThreadStart(ProcessCubes)); //create a new thread to update cubes
						myUpdateCubesThread.Start();
						Thread myUpdateStatsThread = new Thread(new ThreadStart(LoadObjectCountsAndValues));
						myUpdateStatsThread.Start(); // thread will call the method contained in it 

						_dealRecordsChangedFlag = "REFRESHSEARCH";
						DealSearch();
					}
				}
				_ctlGrid_DealList.CTLHighlightReturnRow();
			}
			catch(Exception ex)
			{
				throw new Exception("An error occurred in frmDealList.CloseForm:\n" + ex.Message);
			}
		}
		#endregion

		#region CloseDealItemsForm
		/// <summary>
		/// Changes the selected deal's stage through a dynamic dialog whose combo lists active
		/// stages in SortOrder, starts on the deal's current StageID and is read back under the key
		/// "NewStageID".
		/// </summary>
		private void CloseDealItemsForm()
		{
			try
			{
				if(_ctlGrid_DealList.CTLIsRecordRow)
				{
					_ctlGrid_DealList.CTLSetReturnRowID();
					DealEntity dealEntity = (DealEntity)_ctlGrid_DealList.CTLRow;
					// A DealStateID of 200 leaves the method at once, before the return row is
					// highlighted again.
					if(dealEntity.DealStateID == 200)
					{return;}

					ISortExpression sortExpression = new SortExpression(SortClauseFactory.Create(StageFieldIndex.SortIndex, SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Ascending));
					PRIVEDEX.Engine.HelperClasses.EntityCollection stageCollection = StageManager.MGRGetCollectionActive(sortExpression);

					ctlDynamicDialog ctlDD = new ctlDynamicDialog();
					ctlDD.CTLTitle = "Update Stage - " + dealEntity.Name;
					ctlDD.CTLAddComboBox("Select A Stage", stageCollection, "Name", "StageID", dealEntity.StageID, "NewStageID");
					
					DialogResult result = ctlDD.ShowDialog();

					if (result == DialogResult.OK) 
					{
						try
						{
							// Choosing the current stage again saves nothing and triggers no
							// refresh.
							if(dealEntity.StageID != (int)ctlDD.CTLGetControlValue("NewStageID")) // only update if there has been a change
							{
								StageEntity newStageEntity = StageManager.MGRGetEntity((int)ctlDD.CTLGetControlValue("NewStageID"));
								dealEntity.Stage = newStageEntity;

								// CubeRecalcRequired and LastChanged are set before the save so
								// MGRUpdate stores them together with the new stage.
								dealEntity.CubeRecalcRequired = 1;
								dealEntity.LastChanged = DateTime.Now;
								DealManager.MGRUpdate(dealEntity);


								//update cubes
								Thread myUpdateCubesThread = new Thread(new ThreadStart(ProcessCubes)); //create a new thread to update cubes
								myUpdateCubesThread.Start();
								Thread myUpdateStatsThread = new Thread(new ThreadStart(LoadObjectCountsAndValues));
								myUpdateStatsThread.Start(); // thread will call the method contained in it 

								_dealRecordsChangedFlag = "REFRESHSEARCH";
								DealSearch();
								_ctlGrid_DealList.CTLHighlightReturnRow();

							}
						}
						catch(Exception ex)
						{
							// Failures while saving are shown to the user here rather than
							// rethrown, so the outer wrapper only sees errors from loading stages
							// or building and showing the dialog.
							ctlMessageBox ctlMB = new ctlMessageBox();
							ctlMB.CTLShowMessage(ex.Message);
						}
					}
					ctlDD.Dispose();
				}
			}
			catch(Exception ex)
			{
				throw new Exception("An error occurred in frmDealList.CloseDealItemsForm:\n" + ex.Message);
			}
		}
		#endregion

		#region CloseDealItemsDateForm
		/// <summary>
		/// Changes the selected deal's DealDate; the date input gets DateTime.Now as its fourth
		/// argument for an open deal (state 100) and a fixed value for any other state.
		/// </summary>
		private void CloseDealItemsDateForm()
		{
			try
			{
				if(_ctlGrid_DealList.CTLIsRecordRow)
				{
					_ctlGrid_DealList.CTLSetReturnRowID();
					DealEntity dealEntity = (DealEntity)_ctlGrid_DealList.CTLRow;
					ISortExpression sortExpression = new SortExpression(SortClauseFactory.Create(StageFieldIndex.SortIndex, SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Ascending));
					PRIVEDEX.Engine.HelperClasses.EntityCollection stageCollection = StageManager.MGRGetCollectionActive(sortExpression);

					ctlDynamicDialog ctlDD = new ctlDynamicDialog();
					ctlDD.CTLTitle = "Update Stage - " + dealEntity.Name;

					if(dealEntity.DealStateID == 100) //open
					{
						ctlDD.CTLAddInputDate("Select A Date", dealEntity.DealDate, "NewDealDate", System.DateTime.Now, DateTime.MaxValue);
					}
					else
					{
						ctlDD.CTLAddInputDate("Select A Date", dealEntity.DealDate, "NewDealDate", Convert.ToDateTime("1999-JUN-30"), DateTime.MaxValue);
					}

					DialogResult result = ctlDD.ShowDialog();

					if (result == DialogResult.OK) 
					{
						//update the date and month
						try
						{
							// The picked value is truncated to its date before comparing and
							// storing, so picking the same day with a different time counts as no
							// change.
							if(dealEntity.DealDate != Convert.ToDateTime(ctlDD.CTLGetControlValue("NewDealDate")).Date ) // only update if there has been a change
							{
								dealEntity.DealDate = Convert.ToDateTime(ctlDD.CTLGetControlValue("NewDealDate")).Date ;
								// DealMonth is recomputed from the new date so both fields are
								// saved together in one update.
								dealEntity.DealMonth = PRIVEDEXFunction.GetMonthStartFromDate(dealEntity.DealDate);

								dealEntity.CubeRecalcRequired = 1;
								dealEntity.LastChanged = DateTime.Now;
								DealManager.MGRUpdate(dealEntity);

								//update cubes
								Thread myUpdateCubesThread = new Thread(new ThreadStart(ProcessCubes)); //create a new thread to update cubes
								myUpdateCubesThread.Start();
								Thread myUpdateStatsThread = new Thread(new ThreadStart(LoadObjectCountsAndValues));
								myUpdateStatsThread.Start(); // thread will call the method contained in it 

								_dealRecordsChangedFlag = "REFRESHSEARCH";
								DealSearch();
								_ctlGrid_DealList.CTLHighlightReturnRow();

							}
						}
						catch(Exception ex)
						{
							ctlMessageBox ctlMB = new ctlMessageBox();
							ctlMB.CTLShowMessage(ex.Message);
						}
					}
					ctlDD.Dispose();
				}
			}
			catch(Exception ex)
			{
				throw new Exception("An error occurred in frmDealList.CloseDealItemsForm:\n" + ex.Message);
			}
		}
		#endregion

		#region ProcessCubes
		/// <summary>
		/// Parameterless wrapper so CubeManager.ProcessAllCubes can be started as a ThreadStart on
		/// its own thread.
		/// </summary>
		private void ProcessCubes()
		{
			try
			{
				CubeManager.ProcessAllCubes();
			}
			catch (Exception ex)
			{
				System.Diagnostics.Trace.WriteLine("frmDeal_List:ProcessCubes Method" + ex.ToString());
			}
		}
		#endregion 



		#region LoadPerformanceObjectCountsAndValues
		/// <summary>
		/// Fills the summary labels with a count and GetTotal for each status as at TheDatePicker, the open
		/// set taking no date; the edit actions start it on threads of their own.
		/// </summary>
		private void LoadObjectCountsAndValues()
		{
			// Labels belong to the form's thread: a worker thread hands the whole job to it.
			if(this.InvokeRequired)
			{
				this.BeginInvoke(new MethodInvoker(LoadObjectCountsAndValues));
				return;
			}
			//total won
			PRIVEDEX.Engine.HelperClasses.EntityCollection tempDealCollection = new PRIVEDEX.Engine.HelperClasses.EntityCollection(new DealEntityFactory());
			tempDealCollection = DealManager.MGRGetCollectionWonSummary(this.TheDatePicker.Value);
			_ctlLabelBlueBorder_TopRow1Col1.Text = tempDealCollection.Count.ToString("#,##0");
			_ctlLabelBlueBorder_TopRow2Col1.Text = GetTotal(tempDealCollection).ToString("#,##0");

			//total lostc
			tempDealCollection = DealManager.MGRGetCollectionLostCSummary(this.TheDatePicker.Value);
			_ctlLabelBlueBorder_TopRow1Col2.Text = tempDealCollection.Count.ToString("#,##0");
			_ctlLabelBlueBorder_TopRow2Col2.Text = GetTotal(tempDealCollection).ToString("#,##0");

			//total losto
			tempDealCollection = DealManager.MGRGetCollectionLostOSummary(this.TheDatePicker.Value);
			_ctlLabelBlueBorder_TopRow1Col3.Text = tempDealCollection.Count.ToString("#,##0");
			_ctlLabelBlueBorder_TopRow2Col3.Text = GetTotal(tempDealCollection).ToString("#,##0");

			//total qualified
			tempDealCollection = DealManager.MGRGetCollectionQualifiedSummary(this.TheDatePicker.Value);
			_ctlLabelBlueBorder_TopRow1Col4.Text = tempDealCollection.Count.ToString("#,##0");
			_ctlLabelBlueBorder_TopRow2Col4.Text = GetTotal(tempDealCollection).ToString("#,##0");

			//total open
			tempDealCollection = DealManager.MGRGetCollectionOpenSummary();
			_ctlLabelBlueBorder_Option1Value.Text = tempDealCollection.Count.ToString("#,##0");
			_ctlLabelBlueBorder_Option2Value.Text = GetTotal(tempDealCollection).ToString("#,##0");

			//total close
			_ctlLabelBlueBorder_Option3Value.Text =  GetTotalCloseValue(tempDealCollection).ToString("#,##0");

			// The nine calls below differ only in the first argument, 1 to 9, each filling its own
			// count, GetTotal and GetTotalCloseValue labels.
			tempDealCollection = DealManager.MGRGetCollectionOpenWhereSummary(1, this.TheDatePicker.Value);
			_ctlLabelBlueBorder_Row1Col1.Text =  tempDealCollection.Count.ToString("#,##0");
			_ctlLabelBlueBorder_Row1Col2.Text =  GetTotal(tempDealCollection).ToString("#,##0");
			_ctlLabelBlueBorder_Row1Col3.Text =  GetTotalCloseValue(tempDealCollection).ToString("#,##0");

			tempDealCollection = DealManager.MGRGetCollectionOpenWhereSummary(2, this.TheDatePicker.Value);
			_ctlLabelBlueBorder_Row2Col1.Text =  tempDealCollection.Count.ToString("#,##0");
			_ctlLabelBlueBorder_Row2Col2.Text =  GetTotal(tempDealCollection).ToString("#,##0");
			_ctlLabelBlueBorder_Row2Col3.Text =  GetTotalCloseValue(tempDealCollection).ToString("#,##0");

			tempDealCollection = DealManager.MGRGetCollectionOpenWhereSummary(3, this.TheDatePicker.Value);
			_ctlLabelBlueBorder_Row3Col1.Text =  tempDealCollection.Count.ToString("#,##0");
			_ctlLabelBlueBorder_Row3Col2.Text =  GetTotal(tempDealCollection).ToString("#,##0");
			_ctlLabelBlueBorder_Row3Col3.Text =  GetTotalCloseValue(tempDealCollection).ToString("#,##0");

			tempDealCollection = DealManager.MGRGetCollectionOpenWhereSummary(4, this.TheDatePicker.Value);
			_ctlLabelBlueBorder_Row4Col1.Text =  tempDealCollection.Count.ToString("#,##0");
			_ctlLabelBlueBorder_Row4Col2.Text =  GetTotal(tempDealCollection).ToString("#,##0");
			_ctlLabelBlueBorder_Row4Col3.Text =  GetTotalCloseValue(tempDealCollection).ToString("#,##0");

			tempDealCollection = DealManager.MGRGetCollectionOpenWhereSummary(5, this.TheDatePicker.Value);
			_ctlLabelBlueBorder_Row5Col1.Text =  tempDealCollection.Count.ToString("#,##0");
			_ctlLabelBlueBorder_Row5Col2.Text =  GetTotal(tempDealCollection).ToString("#,##0");
			_ctlLabelBlueBorder_Row5Col3.Text =  GetTotalCloseValue(tempDealCollection).ToString("#,##0");

			tempDealCollection = DealManager.MGRGetCollectionOpenWhereSummary(6, this.TheDatePicker.Value);
			_ctlLabelBlueBorder_Row6Col1.Text =  tempDealCollection.Count.ToString("#,##0");
			_ctlLabelBlueBorder_Row6Col2.Text =  GetTotal(tempDealCollection).ToString("#,##0");
			_ctlLabelBlueBorder_Row6Col3.Text =  GetTotalCloseValue(tempDealCollection).ToString("#,##0");

			tempDealCollection = DealManager.MGRGetCollectionOpenWhereSummary(7, this.TheDatePicker.Value);
			_ctlLabelBlueBorder_Row7Col1.Text =  tempDealCollection.Count.ToString("#,##0");
			_ctlLabelBlueBorder_Row7Col2.Text =  GetTotal(tempDealCollection).ToString("#,##0");
			_ctlLabelBlueBorder_Row7Col3.Text =  GetTotalCloseValue(tempDealCollection).ToString("#,##0");

			tempDealCollection = DealManager.MGRGetCollectionOpenWhereSummary(8, this.TheDatePicker.Value);
			_ctlLabelBlueBorder_Row8Col1.Text =  tempDealCollection.Count.ToString("#,##0");
			_ctlLabelBlueBorder_Row8Col2.Text =  GetTotal(tempDealCollection).ToString("#,##0");
			_ctlLabelBlueBorder_Row8Col3.Text =  GetTotalCloseValue(tempDealCollection).ToString("#,##0");

			tempDealCollection = DealManager.MGRGetCollectionOpenWhereSummary(9, this.TheDatePicker.Value);
			_ctlLabelBlueBorder_Row9Col1.Text =  tempDealCollection.Count.ToString("#,##0");
			_ctlLabelBlueBorder_Row9Col2.Text =  GetTotal(tempDealCollection).ToString("#,##0");
			_ctlLabelBlueBorder_Row9Col3.Text =  GetTotalCloseValue(tempDealCollection).ToString("#,##0");
		}
		#endregion
	}

}
