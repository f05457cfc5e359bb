/*
 * Drives the deal list window through its own buttons, menus and dialogs, and checks the stored
 * deals, log, cube rows and what the window shows. Each test instance makes its own database
 * through the TestDatabase field, seeds it in the constructor and shows an MDI container for the
 * list. Dispose waits for cube processing before closing the window and deleting the database.
 * Find reaches controls by reading the form's fields through reflection, and Run hands each modal
 * form to the next queued step. Steps made by Ok fill a dialog and click its button inside a
 * nested Run, so dialogs opened by that click are answered too.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Generic;
using Xunit;

namespace PRIVEDEX.Tests.Forecasting
{
	/// <summary>
	/// Each job of the deal list as the program runs it: frmDeal_List opened as the left menu's
	/// launcher opens it (MDI child of the main window), its buttons pressed and the dialogs they open
	/// driven through their own controls, against a fresh database holding a stage, two weightings
	/// (half, full), a company and a product (cost 60, price 100).
	/// </summary>
	public class ForecastingTests : IDisposable
	{
		/// <summary>
		/// Field initializers run in order, so the database and its settings exist before the
		/// managers below create entities. Held as a field rather than a class fixture, it gives
		/// each test a fresh database.
		/// </summary>
		readonly TestDatabase db = new TestDatabase();
		readonly Form main = new Form { IsMdiContainer = true };
		readonly StageEntity stage = StageManager.MGRCreateNew();
		readonly WeightingEntity half, full;
		readonly CompanyEntity acme = CompanyManager.MGRCreateNew();
		readonly ProductEntity widget = ProductManager.MGRCreateNew();
		Form list;

		public ForecastingTests()
		{
			stage.Name = "Proposal"; stage.SortIndex = 1; StageManager.MGRAdd(stage);
			half = Weighting("Half", 0.5, 1); full = Weighting("Full", 1, 2);
			acme.Name = acme.Display = "Acme"; CompanyManager.MGRAdd(acme);
			widget.Name = widget.Code = "Widget"; widget.UnitCost = 60; widget.UnitPrice = 100; ProductManager.MGRAdd(widget);
			main.Show();
		}

		public void Dispose()
		{
			// Cube processing runs after changes, so it is awaited before the window closes and
			// the database file is deleted.
			WaitForCubes();
			main.Dispose();
			db.Dispose();
		}

		static WeightingEntity Weighting(string name, double weighting, int sortIndex)
		{
			var w = WeightingManager.MGRCreateNew(); w.Display = name; w.Weighting = weighting; w.SortIndex = sortIndex; WeightingManager.MGRAdd(w); return w;
		}

		/// <summary>An open deal for next month with the given widgets at 100, weighted half.</summary>
		DealEntity Deal(string name, double quantity)
		{
			var d = DealManager.MGRCreateNew();
			d.CompanyID = acme.CompanyID; d.StageID = stage.StageID; d.WeightingID = half.WeightingID; d.DealStateID = 100;
			// Next month's date, with DealMonth set from it by the program's own month-start
			// function.
			d.Name = name; d.DealDate = DateTime.Now.AddMonths(1); d.DealMonth = PRIVEDEXFunction.GetMonthStartFromDate(d.DealDate);
			d.LastChanged = DateTime.Now; d.CubeRecalcRequired = 1;
			DealManager.MGRAdd(d);
			if (quantity > 0)
			{
				var i = DealItemManager.MGRCreateNew();
				i.DealID = d.DealID; i.ProductID = widget.ProductID; i.Quantity = quantity; i.UnitSaleValue = 100; i.UnitCostValue = 60;
				// At price 100 and cost 60, quantity 2 gives sale 200, cost 120, profit 80 and
				// margin 0.4.
				i.UnitProfitValue = 40; i.LineSaleValue = 100 * quantity; i.LineCostValue = 60 * quantity; i.LineProfitValue = 40 * quantity; i.LineMargin = 0.4;
				DealItemManager.MGRAdd(i);
			}
			// Refetched, so callers get the deal as stored.
			return DealManager.MGRGetEntity(d.DealID);
		}

		/// <summary>Opens the deal list as the left menu's launcher does, on its deals tab (it opens on the summary).</summary>
		Form Open()
		{
			Assembly assembly = Assembly.Load("PRIVEDEX.Forecasting.Windows.Forms");
			// The list form is created by name from the forms assembly through its parameterless
			// constructor.
			list = (Form)Activator.CreateInstance(assembly.GetType("PRIVEDEX.Forecasting.Windows.Forms.frmDeal_List"));
			list.MdiParent = main;
			list.WindowState = FormWindowState.Maximized;
			list.Show();
			// Tab 0 is the deals tab; DoEvents lets the form handle pending messages before the
			// test reads it.
			Find<TabControl>(list, "_ctlTab").SelectedIndex = 0;
			Application.DoEvents();
			return list;
		}

		/// <summary>A form's control or component by the field that holds it (the forms' control names are scrambled).</summary>
		static T Find<T>(object form, string field)
		{
			// Walks from the form's own type up its base types until one declares the field. The
			// loop has no other exit, so the field must exist somewhere on that chain.
			for (Type type = form.GetType(); ; type = type.BaseType)
			{
				FieldInfo info = type.GetField(field, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
				if (info != null) return (T)info.GetValue(form);
			}
		}

		static void Press(object form, string button) { Find<Button>(form, button).PerformClick(); }

		static void Menu(Form form, string item) { Find<MenuItem>(form, item).PerformClick(); }

		/// <summary>
		/// Forms a step is answering right now. Nested Runs each have their own timer, and more
		/// than one timer can meet a form while its step runs. The timer that finds the form
		/// already in this set answers None, so ModalDialogs leaves it and looks again on a later
		/// tick instead of answering it twice.
		/// </summary>
		static readonly HashSet<Form> answering = new HashSet<Form>();

		/// <summary>
		/// Runs the action and answers the dialogs it opens with the steps, in order (Cancel past the
		/// last). A step that opens a dialog of its own does so through Run again.
		/// </summary>
		static List<string> Run(Action action, params Func<Form, DialogResult>[] steps)
		{
			var queue = new Queue<Func<Form, DialogResult>>(steps);
			List<string> seen = ModalDialogs.Run(action, f =>
			{
				if (!answering.Add(f)) return DialogResult.None;
				// Steps are taken in the order dialogs appear, whichever Run's timer meets them.
				try { return queue.Count > 0 ? queue.Dequeue()(f) : DialogResult.Cancel; }
				finally { answering.Remove(f); }
			});
			return seen;
		}

		/// <summary>A step that fills the dialog and presses the button (null: its accept button).</summary>
		static Func<Form, DialogResult> Ok(Action<Form> fill, string button = null)
		{
			return f =>
			{
				fill(f);
				// With no button named, the dialog's AcceptButton is clicked.
				Button ok = button == null ? (Button)f.AcceptButton : Find<Button>(f, button);
				// The click runs inside a Run with no steps, so any dialog it opens, such as a
				// message box, is cancelled rather than blocking.
				Run(() => ok.PerformClick());
				// If the click left the dialog open (None), ModalDialogs meets it again and hands
				// it the next step or Cancel.
				return f.DialogResult;
			};
		}

		static IEnumerable<Control> All(Control root)
		{
			// Lists each control followed by all its descendants, depth first.
			return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
		}

		/// <summary>The deals the list shows.</summary>
		List<string> Shown()
		{
			return Find<DataGridView>(list, "_ctlGrid_DealList").Rows.Cast<DataGridViewRow>().Select(r => ((DealEntity)r.DataBoundItem).Name).ToList();
		}

		void Select(DealEntity deal)
		{
			DataGridView grid = Find<DataGridView>(list, "_ctlGrid_DealList");
			DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => ((DealEntity)r.DataBoundItem).DealID == deal.DealID);
			// The row is made current through its first visible cell, since DataGridView does not
			// accept a hidden cell as current.
			grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
		}

		/// <summary>
		/// DoEvents runs first so labels refreshed by the last action are read.
		/// </summary>
		string Label(string name) { Application.DoEvents(); return Find<Label>(list, name).Text; }

		/// <summary>The cube thread each change starts has finished: no deal waits for it.</summary>
		static void WaitForCubes()
		{
			// Polls up to 200 times, 50 ms apart (about 10 seconds), while any deal still waits
			// for cube processing, then waits a further 300 ms.
			for (int i = 0; i < 200 && DealManager.MGRGetCollectionForCubeProcessing().Count > 0; i++) { Application.DoEvents(); Thread.Sleep(50); }
			Thread.Sleep(300);
			Application.DoEvents();
		}

		[Fact]
		public void ListsDealsByStatusWithItemsAndSummary()
		{
			DealEntity open = Deal("Open deal", 2), won = Deal("Won deal", 1);
			// Only the open deal is listed when the list opens, and its one line of 2 at 100 shows
			// as sale 200.
			won.DealStateID = 200; DealManager.MGRUpdate(won);
			Open();
			Assert.Equal(new[] { "Open deal" }, Shown());
			Select(open);
			Assert.Equal(1, Find<DataGridView>(list, "_ctlGrid_GroupItemList").Rows.Count);
			Assert.Equal("200", Label("_ctlLabelBlueBorder_SaleValue"));
			Assert.Equal("1", Label("_ctlLabelBlueBorder_Option1Value"));
			Assert.Equal("200", Label("_ctlLabelBlueBorder_Option2Value"));

			// The third option with the picker set to tomorrow lists the won deal instead.
			Find<RadioButton>(list, "_ctlRadioButton_RadioButtonOption3").Checked = true;
			Find<DateTimePicker>(list, "TheDatePicker").Value = DateTime.Now.AddDays(1);
			Assert.Equal(new[] { "Won deal" }, Shown());
			Assert.Equal("1", Label("_ctlLabelBlueBorder_TopRow1Col1"));
		}

		[Fact]
		public void AddsADealWithANewCompany()
		{
			Open();
			Run(() => Press(list, "_ctlButton_Add"),
				Ok(f =>
				{
					// Inside the deal dialog, the new-company dialog's Name and Display boxes get
					// Newco before the deal is named. Each box is the single TextBox under the
					// child control with that key.
					Run(() => Press(f, "btnNewCompany"), Ok(g => { foreach (string box in new[] { "Name", "Display" }) All(g.Controls[box]).OfType<TextBox>().Single().Text = "Newco"; }));
					Find<TextBox>(f, "ctlDealName").Text = "New deal";
				}, "btnOK"));
			// The database starts with no deals, so the only open deal must be the one just added,
			// in state 100.
			DealEntity deal = DealManager.MGRGetCollectionOpenWithM1Entities(null).Cast<DealEntity>().Single();
			Assert.Equal(new object[] { "New deal", "Newco", 100 }, new object[] { deal.Name, deal.Company_Name, deal.DealStateID });
			Assert.Equal(new[] { "New deal" }, Shown());
		}

		[Fact]
		public void RefusesADealWithoutAName()
		{
			Open();
			string error = null;
			Run(() => Press(list, "_ctlButton_Add"), f =>
			{
				Find<TextBox>(f, "ctlDealName").Text = "";
				// Pressed directly, not through Ok: the step reads the error, then closes the form
				// with Cancel if the empty name kept it open.
				Press(f, "btnOK");
				error = Find<ErrorProvider>(f, "eCompany").GetError(Find<TextBox>(f, "ctlDealName"));
				return f.DialogResult == DialogResult.None ? DialogResult.Cancel : DialogResult.OK;
			});
			Assert.Equal("Please Enter The Name Or Description.", error);
			Assert.Empty(DealManager.MGRGetCollectionOpenSummary());
		}

		[Fact]
		public void ModifiesTheDetails()
		{
			DealEntity deal = Deal("Old name", 1);
			Open();
			Select(deal);
			Run(() => Menu(list, "TheMenuItemEditDeal"),
				f => { Run(() => Press(f, "btnModifyDetails"), Ok(g => { Find<TextBox>(g, "ctlName").Text = "New name"; Find<DateTimePicker>(g, "ctlDealDate").Value = DateTime.Today; }, "ctlOK")); return DialogResult.Cancel; });
			Assert.Equal("New name", DealManager.MGRGetEntity(deal.DealID).Name);
			Assert.Equal(DateTime.Today, DealManager.MGRGetEntity(deal.DealID).DealDate.Date);
			Assert.Equal(new[] { "New name" }, Shown());
		}

		[Fact]
		public void AddsModifiesAndRemovesItemsWithTotalsRecomputed()
		{
			DealEntity deal = Deal("Deal", 0);
			Open();
			Select(deal);
			var totals = new List<double>();
			bool marginBoxShown = true;
			// Appends the stored sale and cost after each step.
			Action total = () => { var d = DealManager.MGRGetEntity(deal.DealID); totals.Add(d.DealSaleValue); totals.Add(d.DealCostValue); };
			Func<double, Func<Form, DialogResult>> quantity = q => Ok(f => Find<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "ctlTextBox_Quantity").Value = q, "ctlButton_OK");
			Run(() => Menu(list, "TheMenuItemEditDeal"),
				f =>
				{
					Run(() => Press(f, "btnAddItem"), g => { marginBoxShown = Find<Control>(g, "ctlTextBox_Margin").Visible; return quantity(2)(g); }); total();
					Run(() => Press(f, "btnModifyItem"), quantity(3)); total();
					Run(() => Press(f, "btnRemoveItem"), g => DialogResult.OK); total();
					return DialogResult.Cancel;
				});
			// Adding 2 gives 200 and 120, and changing to 3 gives 300 and 180. Removing the line,
			// with its confirmation answered OK, gives 0 and 0.
			Assert.Equal(new double[] { 200, 120, 300, 180, 0, 0 }, totals);
			// The dialog opens in price mode, where the margin is worked out, not typed.
			Assert.False(marginBoxShown);
		}

		[Fact]
		public void ChangesTheWeightingAndTheCubesFollow()
		{
			DealEntity deal = Deal("Deal", 2);
			Open();
			Select(deal);
			// The dialog's only combo box is set to the full weighting.
			Run(() => Press(list, "_ctlButton_ChangeWeighting"), Ok(f => All(f).OfType<ComboBox>().Single().SelectedValue = full.WeightingID));
			deal = DealManager.MGRGetEntity(deal.DealID);
			// With weighting 1 the weighted sale equals the sale, 2 at 100 = 200, and the cube row
			// follows once processing finishes.
			Assert.Equal(new object[] { full.WeightingID, 200.0 }, new object[] { deal.WeightingID, deal.WeightedSaleValue });
			WaitForCubes();
			Assert.Equal(200.0, CubeDealItemUserManager.MGRGetCollectionForDeal(deal.DealID).Cast<CubeDealItemUserEntity>().Single().UserWeightedLineSaleValue);
		}

		[Fact]
		public void ClosesDealsAsWonOrLostWithAReason()
		{
			DealEntity lost = Deal("Lost deal", 1), won = Deal("Won deal", 1), rival = Deal("Rival deal", 1);
			Open();
			Select(lost);
			// The first OK without a description must leave the dialog open, or the step ends
			// there. Only then is the description typed and OK pressed again.
			Run(() => Press(list, "_ctlButton_CloseDeal"), f =>
			{
				Find<RadioButton>(f, "rbLostOther").Checked = true;
				Press(f, "btnOK");
				if (f.DialogResult != DialogResult.None) return DialogResult.Cancel;
				Find<Control>(f, "txtLostDescription").Text = "Budget cut";
				Press(f, "btnOK");
				return f.DialogResult;
			});
			Select(won);
			Run(() => Press(list, "_ctlButton_CloseDeal"), Ok(f => Find<RadioButton>(f, "rbWon").Checked = true, "btnOK"));
			Select(rival);
			Run(() => Press(list, "_ctlButton_CloseDeal"), Ok(f => { Find<RadioButton>(f, "rbLostCompetition").Checked = true; Find<Control>(f, "txtCompetitionReason").Text = "rival"; }, "btnOK"));
			// Lost-other gives state 300 with the note, won gives 200, and no open deal is left in
			// the list.
			Assert.Equal(new object[] { 300, "Budget cut", 200 }, new object[] { DealManager.MGRGetEntity(lost.DealID).DealStateID, DealManager.MGRGetEntity(lost.DealID).LostNote, DealManager.MGRGetEntity(won.DealID).DealStateID });
			Assert.Empty(Shown());
			// The qualified-out list shows the deal lost to the competition with its stage.
			Find<RadioButton>(list, "_ctlRadioButton_RadioButtonOption7").Checked = true;
			Find<DateTimePicker>(list, "TheDatePicker").Value = DateTime.Now.AddDays(1);
			Assert.Equal(new[] { "Rival deal" }, Shown());
			Assert.Contains("Proposal", Find<DataGridView>(list, "_ctlGrid_DealList").Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue));
			WaitForCubes();
			Assert.Equal(200, CubeDealItemUserManager.MGRGetCollectionForDeal(won.DealID).Cast<CubeDealItemUserEntity>().Single().DealStateID);
		}

		[Fact]
		public void ShowsTheChangeHistory()
		{
			DealEntity deal = Deal("Deal", 1);
			// A date change after adding gives the deal log entries to show.
			deal.DealDate = deal.DealDate.AddMonths(1); DealManager.MGRUpdate(deal);
			Open();
			Select(deal);
			int rows = 0;
			Run(() => Press(list, "_ctlButton_DealChanges"), f => { rows = Find<DataGridView>(f, "grid").Rows.Count; return DialogResult.Cancel; });
			// The history grid has one row per log entry of the deal.
			Assert.Equal(LogActionManager.MGRGetCollectionForDeal(deal.DealID, null).Count, rows);
			Assert.True(rows > 0);
		}

		[Fact]
		public void SavesTheCompanyButNotOnADemoDatabase()
		{
			DealEntity deal = Deal("Deal", 1);
			Open();
			Select(deal);
			var seen = new List<string>();
			// Builds a step for the edit dialog: it opens the company dialog, sets the contact,
			// and saves inside a Run that collects the texts of dialogs the save opens.
			Func<string, Func<Form, DialogResult>> contact = name => f => { Run(() => Press(f, "btnCompany"), g =>
			{
				Find<TextBox>(g, "ctlTBContact").Text = name;
				seen.AddRange(Run(() => Press(g, "ctlPBSave")));
				return g.DialogResult;
			}); return DialogResult.Cancel; };
			Run(() => Menu(list, "TheMenuItemEditDeal"), contact("Jane"));
			// The system row is switched to demo before the second save.
			SystemEntity system = SystemManager.MGRGetEntity(1); system.IsDemo = true; SystemManager.MGRUpdate(system);
			Run(() => Menu(list, "TheMenuItemEditDeal"), contact("Joe"));
			Assert.Contains(seen, s => s.Contains("No changes are allowed in demo mode"));
			// The second save shows the demo message and leaves the contact as saved the first
			// time.
			Assert.Equal("Jane", CompanyManager.MGRGetEntity(acme.CompanyID).Contact);
		}

		[Fact]
		public void ShowsThePipelineReport()
		{
			Deal("Deal", 1);
			Open();
			// Pressed without Run, because the report opens as another MDI child, not as a modal
			// dialog.
			Press(list, "_ctlButton_PipelineReport");
			Form report = main.MdiChildren.Single(f => f != list);
			// Some grid cell in the report must hold the deal's name.
			Assert.Contains("Deal", All(report).OfType<DataGridView>().SelectMany(g => g.Rows.Cast<DataGridViewRow>()).SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => c.Value));
		}
	}
}
