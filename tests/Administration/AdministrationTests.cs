/*
 * Drives each administration form through its real controls against a shared test database. Open
 * creates frmSetup as an MDI child of a per-test main form, brings the tab holding the named
 * button to the front, clicks it and returns the newest MDI child. Run executes an action while a
 * timer answers every modal dialog it raises with queued steps; Ok, Yes and Target build those
 * steps. Each test then checks the grid through Shown and Select and the stored rows through the
 * managers' MGRGetCollectionAll. The TestDatabase fixture is shared by every test in the class, so
 * rows added by one test remain for later tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PRIVEDEX.Administration.Windows.Forms;
using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Generic.Windows.Controls;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace PRIVEDEX.Tests.Administration
{
	/// <summary>
	/// Each administration job as the program runs it: frmSetup opened as an MDI child (as the left
	/// menu opens it), one of its buttons pressed, and the form that opens driven through its own
	/// buttons, grids and dialogs, against a fresh database.
	/// </summary>
	public class AdministrationTests : IClassFixture<TestDatabase>, IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so each test gets its own MDI container,
		/// shown in the constructor and disposed afterwards.
		/// </summary>
		readonly Form main = new Form { IsMdiContainer = true };

		public AdministrationTests() { main.Show(); }

		public void Dispose() { main.Dispose(); }

		Form Open(string setupButton)
		{
			frmSetup setup = new frmSetup { MdiParent = main };
			setup.Show();
			// The button is found anywhere in frmSetup, and the loop climbs its parents to the
			// enclosing TabPage. If the button sits on no TabPage, the climb reaches null and
			// throws.
			Control page = Find<Button>(setup, setupButton);
			while (!(page is TabPage)) page = page.Parent;
			((TabControl)page.Parent).SelectedTab = (TabPage)page;
			// The tab must be selected first because PerformClick raises Click only when the
			// button can be selected, and a button on a hidden tab page cannot be.
			Press(setup, setupButton);
			// Returns whatever form is last in MdiChildren; the first test checks its type for
			// every setup button.
			return main.MdiChildren.Last();
		}

		static T Find<T>(Control root, string name) where T : Control
		{
			// Searches every descendant by Name; Single throws when the name matches no control or
			// more than one, and the cast throws on a control of another type.
			return (T)root.Controls.Find(name, true).Single();
		}

		static void Press(Control root, string button)
		{
			// A hidden or disabled button is not clicked, because PerformClick does nothing unless
			// the button can be selected.
			Find<Button>(root, button).PerformClick();
		}

		/// <summary>
		/// Runs the action and answers the dialogs it opens with the steps, in order (Cancel past the
		/// last); a step that leaves its dialog open (None) hands it to the next step. Each step runs
		/// posted, outside the timer, so the dialogs a step opens itself are answered too.
		/// Returns what each dialog showed.
		/// </summary>
		static List<string> Run(Action action, params Func<Form, DialogResult>[] steps)
		{
			// Holds one caption|text entry each time a dialog is picked up, so a dialog handed on
			// by a None step is recorded again.
			List<string> seen = new List<string>();
			Queue<Func<Form, DialogResult>> queue = new Queue<Func<Form, DialogResult>>(steps);
			// A dialog in this set already has a step pending, so later ticks skip it; removing it
			// on None lets the next tick give it the next step.
			HashSet<Form> answering = new HashSet<Form>();
			// A Windows Forms timer ticks on the UI thread only while a message loop runs; the
			// modal loop of each dialog the action opens keeps it ticking while action() is
			// blocked.
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += delegate
			{
				// LastOrDefault takes the most recently opened unanswered modal form, so a message
				// raised over a dialog is answered before the dialog itself.
				Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && !answering.Contains(x));
				if (f == null) return;
				answering.Add(f);
				seen.Add(f.Text + "|" + ModalDialogs.Texts(f));
				// Once the queue is empty, every further dialog is cancelled.
				Func<Form, DialogResult> step = queue.Count > 0 ? queue.Dequeue() : x => DialogResult.Cancel;
				f.BeginInvoke((MethodInvoker)delegate
				{
					DialogResult result = step(f);
					// Setting DialogResult closes a modal dialog and ends its ShowDialog; the
					// Visible check skips a dialog that the step has already closed itself.
					if (result == DialogResult.None) answering.Remove(f);
					else if (f.Visible) f.DialogResult = result;
				});
			};
			timer.Start();
			// The action returns only after every dialog it opened has closed; the finally stops
			// the timer even on an exception so no ticks reach later tests.
			try { action(); }
			finally { timer.Dispose(); }
			return seen;
		}

		/// <summary>A step that fills a dynamic dialog's inputs (name, value, ...) and presses its OK button.</summary>
		static Func<Form, DialogResult> Ok(params object[] inputs)
		{
			return f =>
			{
				for (int i = 0; i < inputs.Length; i += 2)
				{
					// inputs alternates a control name and its value; the name must be a direct
					// child of the dialog, and the first TextBox, CheckBox or ComboBox inside it
					// receives the value.
					Control box = f.Controls[(string)inputs[i]].Controls.Cast<Control>().First(c => c is TextBox || c is CheckBox || c is ComboBox);
					// A CheckBox value must be a bool and a ComboBox value must match its value
					// member's type; anything else is written as text, so 2.5 becomes its
					// current-culture string.
					if (box is CheckBox) ((CheckBox)box).Checked = (bool)inputs[i + 1];
					else if (box is ComboBox) ((ComboBox)box).SelectedValue = inputs[i + 1];
					else box.Text = inputs[i + 1].ToString();
				}
				((Button)f.AcceptButton).PerformClick();
				// If the dialog refused the OK and stayed open, this is None, and Run then hands
				// the same dialog to the next step.
				return f.DialogResult;
			};
		}

		/// <summary>
		/// Closes whatever dialog it is given with OK, without reading or filling it; the tests use
		/// it for confirmations and messages.
		/// </summary>
		static readonly Func<Form, DialogResult> Yes = f => DialogResult.OK;

		static DataGridView Grid(Form form, string name)
		{
			return Find<DataGridView>(form, name);
		}

		static List<object> Shown(DataGridView grid, string column)
		{
			// Only visible rows count, so a record that the form hides after removal is not
			// returned.
			return grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => r.Cells[column].Value).ToList();
		}

		static void Select(DataGridView grid, string column, object value)
		{
			// Equals compares boxed values, so the value must have the cell's type, for example an
			// int does not match a double cell; First throws when no visible row matches.
			DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Visible && Equals(r.Cells[column].Value, value));
			// The row becomes current through its first visible cell, and the form's Modify and
			// Remove act on that current row.
			grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
		}

		static T Stored<T>(PRIVEDEX.Engine.HelperClasses.EntityCollection all, Func<T, bool> match) where T : IEntity2
		{
			// Single throws on zero or several matches; removed records stay in the collection
			// with Deleted set, so names must be unique among them too.
			return all.Cast<T>().Single(match);
		}

		[Fact]
		public void EverySetupButtonOpensTheFormItsCaptionNames()
		{
			// The keys are control names, and they do not follow the forms they open; for example,
			// _cmdTarget opens frmProduct and _cmdWeighting opens frmProductGroupMap.
			var buttons = new Dictionary<string, Type> {
				{ "_cmdCompany", typeof(frmCompany) }, { "_cmdCompanyGroupMap", typeof(frmCompanyGroup) },
				{ "_cmdProductGroupMap", typeof(frmCompanyGroupMap) }, { "_cmdProductGroup", typeof(frmProductGroup) },
				{ "_cmdWeighting", typeof(frmProductGroupMap) }, { "_cmdTarget", typeof(frmProduct) },
				{ "_cmdTargetTable", typeof(frmTargets) }, { "_cmdWeightingTable", typeof(frmWeighting) }, { "_cmdStage", typeof(frmStage) } };
			foreach (var button in buttons)
			{
				Form opened = null;
				List<string> messages = Run(() => opened = Open(button.Key));
				Assert.IsType(button.Value, opened);
				// Opening a form must raise no dialog; any dialog would be recorded here and
				// cancelled.
				Assert.Empty(messages);
			}
		}

		[Fact]
		public void CompaniesAreListedAddedModifiedAndRemovedAndARequiredFieldOrADuplicateIsRefused()
		{
			Form form = Open("_cmdCompany");
			DataGridView grid = Grid(form, "grdRecords");
			// The first OK leaves Display empty and the dialog stays open, so it is recorded a
			// second time and completed by the second step; the test expects exactly those two
			// entries.
			Assert.Equal(2, Run(() => Press(form, "cmdAdd"), Ok("Name", "Acme Ltd", "Display", ""), Ok("Display", "Acme", "Town", "Leeds")).Count);
			Assert.Contains("Acme", Shown(grid, "Display"));
			// Town is not a grid column, so it is read back from the stored company.
			Assert.Equal("Leeds", Stored<CompanyEntity>(CompanyManager.MGRGetCollectionAll(null), c => c.Display == "Acme").Town);

			// A second company with Display "Acme" raises an "already exists" message, which Yes
			// closes; the add dialog, still open, then gets Cancel as a dialog past the last step.
			List<string> told = Run(() => Press(form, "cmdAdd"), Ok("Name", "Other", "Display", "Acme"), Yes);
			Assert.Contains(told, t => t.Contains("already exists"));
			Assert.Single(CompanyManager.MGRGetCollectionAll(null).Cast<CompanyEntity>(), c => c.Display == "Acme");

			Select(grid, "Display", "Acme");
			Run(() => Press(form, "cmdModify"), Ok("Town", "York"));
			Assert.Equal("York", Stored<CompanyEntity>(CompanyManager.MGRGetCollectionAll(null), c => c.Display == "Acme").Town);

			Select(grid, "Display", "Acme");
			Run(() => Press(form, "cmdRemove"), Yes);
			// Removal keeps the row with Deleted set instead of deleting it, and the grid stops
			// showing it.
			Assert.True(Stored<CompanyEntity>(CompanyManager.MGRGetCollectionAll(null), c => c.Display == "Acme").Deleted);
			Assert.DoesNotContain("Acme", Shown(grid, "Display"));
		}

		[Fact]
		public void CompaniesAreNeitherAddedNorRemovedOnADemoDatabase()
		{
			// This company is added through the manager before demo mode is switched on, so there
			// is a record to try to remove.
			CompanyEntity kept = CompanyManager.MGRCreateNew();
			kept.Name = kept.Display = "Kept";
			CompanyManager.MGRAdd(kept);
			SystemEntity system = SystemManager.MGRGetEntity(1);
			system.IsDemo = true;
			SystemManager.MGRUpdate(system);
			// The finally switches demo mode off again because the database is shared with the
			// other tests in the class.
			try
			{
				Form form = Open("_cmdCompany");
				List<string> told = Run(() => Press(form, "cmdAdd"), Ok("Name", "Demo", "Display", "Demo"), Yes);
				Select(Grid(form, "grdRecords"), "Display", "Kept");
				// The remove is answered twice with Yes, once for each dialog it raises.
				told.AddRange(Run(() => Press(form, "cmdRemove"), Yes, Yes));
				// Two demo-version messages are expected, one from the refused add and one from
				// the refused remove.
				Assert.Equal(2, told.Count(t => t.Contains("demo version")));
				Assert.DoesNotContain(CompanyManager.MGRGetCollectionAll(null).Cast<CompanyEntity>(), c => c.Display == "Demo");
				Assert.False(CompanyManager.MGRGetEntity(kept.CompanyID).Deleted);
			}
			finally
			{
				system.IsDemo = false;
				SystemManager.MGRUpdate(system);
			}
		}

		/// <summary>Adds a record with the form's Add button, then modifies and removes it through its row, found by the column.</summary>
		static void AddModifyRemove(Form form, string column, object[] add, object[] modify)
		{
			DataGridView grid = Grid(form, "grdRecords");
			Run(() => Press(form, "cmdAdd"), Ok(add));
			// The column must appear among the add inputs; its value, the element after its name,
			// identifies the new row.
			Select(grid, column, add[Array.IndexOf(add, column) + 1]);
			Run(() => Press(form, "cmdModify"), Ok(modify));
			int renamed = Array.IndexOf(modify, column);
			// If the modify inputs changed the column, the row is found by the new value; for
			// example, the stage renamed from Proposal to Quote is found as Quote.
			Select(grid, column, renamed >= 0 ? modify[renamed + 1] : add[Array.IndexOf(add, column) + 1]);
			Run(() => Press(form, "cmdRemove"), Yes);
		}

		[Fact]
		public void ProductsAreAddedModifiedAndRemoved()
		{
			AddModifyRemove(Open("_cmdTarget"), "Name", new object[] { "Name", "Widget", "Code", "W1", "UnitCost", 2.5, "UnitPrice", 4 }, new object[] { "UnitPrice", 5 });
			ProductEntity widget = Stored<ProductEntity>(ProductManager.MGRGetCollectionAll(null), p => p.Name == "Widget");
			// The modify step touched only UnitPrice, so UnitCost keeps the 2.5 entered when the
			// product was added.
			Assert.Equal(new[] { 2.5, 5.0 }, new[] { widget.UnitCost, widget.UnitPrice });
			Assert.True(widget.Deleted);
		}

		[Fact]
		public void StagesAreAddedModifiedAndRemoved()
		{
			AddModifyRemove(Open("_cmdStage"), "Name", new object[] { "Name", "Proposal", "SortIndex", 3 }, new object[] { "Name", "Quote" });
			StageEntity quote = Stored<StageEntity>(StageManager.MGRGetCollectionAll(null), s => s.Name == "Quote");
			Assert.Equal(3, quote.SortIndex);
			Assert.True(quote.Deleted);
		}

		[Fact]
		public void WeightingsAreEnteredAndShownAsAPercentage()
		{
			Form form = Open("_cmdWeightingTable");
			DataGridView grid = Grid(form, "grdRecords");
			Run(() => Press(form, "cmdAdd"), Ok("Display", "Likely", "Weighting", 29));
			// The weighting is entered as a percentage and stored as a fraction: 29 is stored as
			// 0.29, compared to 6 decimal places.
			Assert.Equal(0.29, Stored<WeightingEntity>(WeightingManager.MGRGetCollectionAll(null), w => w.Display == "Likely").Weighting, 6);
			Select(grid, "Display", "Likely");
			Assert.Equal("29%", grid.CurrentRow.Cells["Weighting"].FormattedValue);
			object shown = null;
			// The value is read before Ok overwrites it, showing that the modify dialog shows the
			// stored 0.29 as the int 29.
			Run(() => Press(form, "cmdModify"), f => { shown = ((ctlDynamicDialog)f).CTLGetControlValue("Weighting"); return Ok("Weighting", 30)(f); });
			Assert.Equal(29, shown);
			Assert.Equal(0.3, Stored<WeightingEntity>(WeightingManager.MGRGetCollectionAll(null), w => w.Display == "Likely").Weighting, 6);
		}

		/// <summary>A step that enters a target over a range of months in frmTargetsAdd and saves it.</summary>
		static Func<Form, DialogResult> Target(DateTime start, DateTime end, double sale, bool whole)
		{
			return f =>
			{
				Find<DateTimePicker>(f, "dtpStart").Value = start;
				Find<DateTimePicker>(f, "dtpEnd").Value = end;
				// Values become text under the current culture, and profit is always a tenth of
				// the sale.
				Find<TextBox>(f, "txtValue").Text = sale.ToString();
				Find<TextBox>(f, "txtProfit").Text = (sale / 10).ToString();
				Find<RadioButton>(f, whole ? "rdoMonth" : "rdoPeriod").Checked = true;
				Press(f, "btnSave");
				return f.DialogResult;
			};
		}

		[Fact]
		public void TargetsAreAddedOverMonthsSplitOrWholeThenModifiedAndRemoved()
		{
			Form form = Open("_cmdTargetTable");
			Run(() => Press(form, "cmdAdd"), Target(new DateTime(2030, 1, 1), new DateTime(2030, 3, 1), 1200, false));
			Run(() => Press(form, "cmdAdd"), Target(new DateTime(2030, 4, 1), new DateTime(2030, 5, 1), 1000, true));
			var sales = TargetManager.MGRGetCollectionAll(null).Cast<TargetEntity>().Where(t => t.ApplicableMonth.Year == 2030)
				.OrderBy(t => t.ApplicableMonth).Select(t => t.SaleValue).ToArray();
			// The split range spreads 1200 over January to March as 400 a month, while the
			// whole-month choice puts the full 1000 into April and into May. The year filter
			// leaves out targets from other tests.
			Assert.Equal(new[] { 400.0, 400, 400, 1000, 1000 }, sales);

			DataGridView grid = Grid(form, "grdRecords");
			Select(grid, "ApplicableMonth", new DateTime(2030, 2, 1));
			Run(() => Press(form, "cmdModify"), Ok("SaleValue", 450));
			Select(grid, "ApplicableMonth", new DateTime(2030, 3, 1));
			Run(() => Press(form, "cmdRemove"), Yes);
			Assert.Equal(450, TargetOf(2).SaleValue);
			Assert.True(TargetOf(3).Deleted);
		}

		static TargetEntity TargetOf(int month)
		{
			// The lookup uses the unique constraint on ApplicableMonth, so each month holds at
			// most one target.
			return PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses.TargetManagerBase.FetchUsingUniqueConstraintApplicableMonth(new DateTime(2030, month, 1));
		}

		[Fact]
		public void CompanyGroupsAndMembersAreMaintainedAndTheGeneralMemberIsProtected()
		{
			Form form = Open("_cmdCompanyGroupMap");
			Run(() => Press(form, "CTLButtonAddGroup"), Ok("Name", "Regions"));
			Select(Grid(form, "CTLGridGroups"), "Name", "Regions");
			DataGridView members = Grid(form, "CTLGridItems");
			Run(() => Press(form, "CTLButtonAdd"), Ok("Name", "North"));
			// A new group gets a General member next to the one added, and the sort makes the
			// check independent of grid order.
			Assert.Equal(new object[] { "General", "North" }, Shown(members, "Name").OrderBy(n => n).ToArray());

			Select(members, "Name", "General");
			// With General selected, Edit and Delete must open no dialog at all.
			Assert.Empty(Run(() => { Press(form, "CTLButtonEdit"); Press(form, "CTLButtonDelete"); }));
			Select(members, "Name", "North");
			Run(() => Press(form, "CTLButtonDelete"), Yes);
			int regions = Stored<CompanyGroupEntity>(CompanyGroupManager.MGRGetCollectionAll(null), g => g.Name == "Regions").CompanyGroupID;
			var stored = CompanyGroupMemberManager.MGRGetCollectionAll(null).Cast<CompanyGroupMemberEntity>().Where(m => m.CompanyGroupID == regions).ToList();
			// Deleting North only flags it as deleted, while General stays.
			Assert.True(stored.Single(m => m.Name == "North").Deleted);
			Assert.False(stored.Single(m => m.Name == "General").Deleted);
		}

		[Fact]
		public void ProductGroupsAndMembersAreMaintainedAndTheStarMemberIsProtected()
		{
			Form form = Open("_cmdProductGroup");
			Run(() => Press(form, "CTLButtonAddGroup"), Ok("Name", "Lines"));
			Select(Grid(form, "CTLGridGroups"), "Name", "Lines");
			DataGridView members = Grid(form, "CTLGridItems");
			Run(() => Press(form, "CTLButtonAdd"), Ok("Name", "Premium"));
			Select(members, "Name", "*");
			// The "*" member is protected in the same way: Edit and Delete must raise no dialog.
			Assert.Empty(Run(() => { Press(form, "CTLButtonEdit"); Press(form, "CTLButtonDelete"); }));
			Select(members, "Name", "Premium");
			Run(() => Press(form, "CTLButtonEdit"), Ok("Name", "Budget"));
			Assert.Equal(new object[] { "*", "Budget" }, Shown(members, "Name").OrderBy(n => n).ToArray());
		}

		/// <summary>In a group map form, picks the group and the item's row and moves the item to the member through its dialog.</summary>
		static DataGridView MoveToMember(Form form, string group, string itemColumn, string item, string memberInput, int member)
		{
			// gvItems2 lists the groups by Name, and gvItems lists each item's membership within
			// the selected group.
			Select(Grid(form, "gvItems2"), "Name", group);
			DataGridView maps = Grid(form, "gvItems");
			Select(maps, itemColumn, item);
			// miGetInfo is clicked as a Button, and its dialog's member input is set to the
			// member's ID.
			Run(() => Press(form, "miGetInfo"), Ok(memberInput, member));
			return maps;
		}

		[Fact]
		public void ACompanyIsMovedToAnotherMemberOfItsGroup()
		{
			CompanyGroupEntity sizes = CompanyGroupManager.MGRCreateNew();
			sizes.Name = "Sizes";
			CompanyGroupManager.MGRAdd(sizes);
			CompanyGroupMemberEntity large = CompanyGroupMemberManager.MGRCreateNew();
			large.Name = "Large";
			large.CompanyGroupID = sizes.CompanyGroupID;
			CompanyGroupMemberManager.MGRAdd(large);
			CompanyEntity beta = CompanyManager.MGRCreateNew();
			beta.Name = beta.Display = "Beta";
			CompanyManager.MGRAdd(beta);

			DataGridView maps = MoveToMember(Open("_cmdProductGroupMap"), "Sizes", "Company_Display", "Beta", "CompanyGroupMemberID", large.CompanyGroupMemberID);
			Assert.Equal("Large", maps.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells["Company_Display"].Value, "Beta")).Cells["CompanyGroupMember_Name"].Value);
			// Exactly one map row must link Beta to Large.
			Assert.Single(CompanyGroupMemberCompanyMapManager.MGRGetCollectionAll(null).Cast<CompanyGroupMemberCompanyMapEntity>(),
				m => m.CompanyID == beta.CompanyID && m.CompanyGroupMemberID == large.CompanyGroupMemberID);
		}

		[Fact]
		public void AProductIsMovedToAnotherMemberOfItsGroup()
		{
			ProductGroupEntity ranges = ProductGroupManager.MGRCreateNew();
			ranges.Name = "Ranges";
			ProductGroupManager.MGRAdd(ranges);
			ProductGroupMemberEntity spring = ProductGroupMemberManager.MGRCreateNew();
			spring.Name = "Spring";
			spring.ProductGroupID = ranges.ProductGroupID;
			ProductGroupMemberManager.MGRAdd(spring);
			ProductEntity gadget = ProductManager.MGRCreateNew();
			gadget.Name = "Gadget";
			ProductManager.MGRAdd(gadget);

			MoveToMember(Open("_cmdWeighting"), "Ranges", "Product_Name", "Gadget", "ProductGroupMemberID", spring.ProductGroupMemberID);
			Assert.Single(ProductGroupMemberProductMapManager.MGRGetCollectionAll(null).Cast<ProductGroupMemberProductMapEntity>(),
				m => m.ProductID == gadget.ProductID && m.ProductGroupMemberID == spring.ProductGroupMemberID);
		}
	}
}
