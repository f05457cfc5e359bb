/*
 * Runs the main window in this process and drives it as a user would: logging in, clicking
 * left-menu buttons and main-menu items, and answering the modal dialogs these raise. Shell builds
 * the window with its own Load handler taken off and finds the personal menu panel. It sends each
 * action through ModalDialogs.Run, so every dialog is recorded and answered by a callback that
 * cancels by default. ShellTests gets a new database and a new window for each test and disposes
 * them window first. ShellExitTests builds its window on a separate STA thread.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.Utilities;
using PRIVEDEX.Generic;
using PRIVEDEX.Generic.Windows.Controls;
using PRIVEDEX.Generic.Windows.Forms;
using PRIVEDEX.Interface.Windows;
using Xunit;

namespace PRIVEDEX.Tests.Shell
{
	/// <summary>
	/// The program's shell as clsMain builds it: ApplicationInterface with its main menu and left menu.
	/// Its Load stops at the known install-file copy (DESIGN.md), so the window is shown without it,
	/// an MDI parent with the login panel up, as Load leaves it.
	/// </summary>
	sealed class Shell : IDisposable
	{
		public readonly ApplicationInterface App = new ApplicationInterface();
		readonly ctlPersonalMenu menu;

		public Shell()
		{
			App.CTLApplicationName = Application.ProductName;
			App.CTLApplicationVersion = Application.ProductVersion;
			// Removal matches a handler by target and method, so a delegate rebuilt for the
			// private Load method detaches the one the form subscribed. This has to happen before
			// Show, which raises Load.
			App.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), App, "ApplicationInterface_Load");
			App.Show();
			// Single throws unless exactly one personal menu sits directly on the window.
			menu = App.Controls.OfType<ctlPersonalMenu>().Single();
		}

		public void Dispose()
		{
			App.Dispose();
		}

		public static IEnumerable<Control> All(Control c)
		{
			// Depth-first, with each control listed before its descendants; the root itself is
			// left out.
			return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
		}

		/// <summary>Runs an action and returns the dialogs it opened, in order (each is closed).</summary>
		public static List<Form> Dialogs(Action action, Func<Form, DialogResult> onDialog = null)
		{
			var seen = new List<Form>();
			// A dialog seen more than once is recorded once, but the callback answers it every
			// time.
			ModalDialogs.Run(action, f => { if (!seen.Contains(f)) seen.Add(f); return onDialog == null ? DialogResult.Cancel : onDialog(f); });
			return seen;
		}

		public static string[] Names(List<Form> dialogs)
		{
			return dialogs.Select(f => f.GetType().Name).ToArray();
		}

		public List<Form> Login(string password, Func<Form, DialogResult> onDialog = null)
		{
			// Single throws unless the menu holds exactly one text box and exactly one button with
			// that text.
			All(menu).OfType<ctlTextBox>().Single().Text = password;
			return Dialogs(() => All(menu).OfType<ctlRoundButton>().Single(b => b.Text == "ctlRoundButtonLogin").PerformClick(), onDialog);
		}

		/// <summary>Clicks a left-menu button; the register dialog it offers first is closed.</summary>
		public List<Form> Click(string caption)
		{
			// The caption must match exactly one left-menu button's Text.
			return Dialogs(() => All(menu).OfType<ctlRoundButton>().Single(b => b.Text == caption).PerformClick());
		}
	}

	/// <summary>The shell's jobs on a fresh (live, unlicensed) database.</summary>
	public class ShellTests : IDisposable
	{
		/// <summary>
		/// xUnit makes a new instance for each test, and field initializers run in order, so the
		/// database exists before the window is built.
		/// </summary>
		readonly TestDatabase db = new TestDatabase();
		readonly Shell shell = new Shell();
		ApplicationInterface app { get { return shell.App; } }

		public void Dispose()
		{
			// The window is released before the database it uses.
			shell.Dispose();
			db.Dispose();
		}

		[Fact]
		public void Login_AcceptsTheShippedPasswordAndRefusesAnother()
		{
			// A wrong password brings exactly one dialog holding the refusal, and the second
			// top-level menu stays hidden until a correct login.
			Assert.Contains("PASSWORD IS INVALID", ModalDialogs.Texts(Assert.Single(shell.Login("wrong"))));
			Assert.False(app.Menu.MenuItems[1].Visible);
			// The correct password raises no dialog, shows the menu and clears the first-opened
			// flag on system row 1.
			Assert.Empty(shell.Login("password"));
			Assert.True(app.Menu.MenuItems[1].Visible);
			Assert.False(SystemManager.MGRGetEntity(1).IsFirstOpened);
		}

		[Fact]
		public void LeftMenu_OpensEachFormAsAnMdiChildBehindTheRegisterDialog()
		{
			shell.Login("password");
			// Each entry is a caption and a form type joined by a colon. Every click first raises
			// only the register dialog, which is cancelled, and then that form is the active,
			// maximised child.
			foreach (var button in new[] { "Home:frmHome", "Deals:frmDeal_List", "Trend:frmTrend", "Comparison:frmComparison", "Item Analysis:frmItem", "Setup:frmSetup" })
			{
				Assert.Equal(new[] { "frmRegister" }, Shell.Names(shell.Click(button.Split(':')[0])));
				Assert.Equal(button.Split(':')[1], app.ActiveMdiChild.GetType().Name);
				Assert.Equal(FormWindowState.Maximized, app.ActiveMdiChild.WindowState);
			}
			// All six forms stay open together as MDI children.
			Assert.Equal(6, app.MdiChildren.Length);
		}

		[Fact]
		public void LeftMenu_BringsAnOpenFormToTheFront()
		{
			shell.Login("password");
			shell.Click("Home");
			shell.Click("Deals");
			shell.Click("Home");
			Assert.Equal("frmHome", app.ActiveMdiChild.GetType().Name);
			// Clicking Home again activates the form that is already open instead of opening
			// another, so there are only two children.
			Assert.Equal(2, app.MdiChildren.Length);
		}

		List<Form> ChangePassword(string old, string changed, string confirmation)
		{
			// Fills the three password boxes in order (old, new, confirmation) and accepts. Any
			// dialog without such boxes, such as the message box reporting a refusal, is
			// cancelled.
			return Shell.Dialogs(() => app.Menu.MenuItems[0].MenuItems[1].PerformClick(), f =>
			{
				var boxes = f.Controls.OfType<ctlInputTextPassword>().ToArray();
				if (boxes.Length == 0) return DialogResult.Cancel;
				boxes[0].CTLTextBoxText = old; boxes[1].CTLTextBoxText = changed; boxes[2].CTLTextBoxText = confirmation;
				return DialogResult.OK;
			});
		}

		[Fact]
		public void ChangePassword_StoresTheNewPasswordAndRefusesAWrongOldOneOrAMismatch()
		{
			// A wrong old password and a mismatched confirmation each end in a message box and
			// leave the stored password unchanged; only a valid change saves it, with no message.
			Assert.Equal(new[] { "ctlDynamicDialog", "ctlMessageBox" }, Shell.Names(ChangePassword("wrong", "secret", "secret")));
			Assert.Equal(new[] { "ctlDynamicDialog", "ctlMessageBox" }, Shell.Names(ChangePassword("password", "secret", "other")));
			Assert.Equal("password", SystemManager.MGRGetEntity(1).FilePassword);
			Assert.Equal(new[] { "ctlDynamicDialog" }, Shell.Names(ChangePassword("password", "secret", "secret")));
			Assert.Equal("secret", SystemManager.MGRGetEntity(1).FilePassword);
		}

		[Fact]
		public void About_ShowsProductAndVersion()
		{
			// Run returns the texts of the dialogs it saw; exactly one is expected, naming both
			// product and version.
			var said = ModalDialogs.Run(() => app.Menu.MenuItems[2].MenuItems[3].PerformClick());
			Assert.Contains(Application.ProductName, Assert.Single(said));
			Assert.Contains(Application.ProductVersion, said[0]);
		}

		[Fact]
		public void Register_IsOfferedFromTheHelpMenuAndRefusesAMadeUpKey()
		{
			Assert.Equal(new[] { "frmRegister" }, Shell.Names(Shell.Dialogs(() => app.Menu.MenuItems[2].MenuItems[2].PerformClick())));
			var register = new frmRegister();
			register.Show();
			// The key box and the register button are private fields, reached through Field.
			Field<Janus.Windows.GridEX.EditControls.NumericEditBox>(register, "keyCodeBox").Value = 123456;
			// A made-up key brings a message box, leaves the form open and stores no licence code.
			Assert.Equal(new[] { "ctlMessageBox" }, Shell.Names(Shell.Dialogs(() => Field<Button>(register, "registerButton").PerformClick())));
			Assert.True(register.Visible);
			Assert.Equal(0, new LicenseFile().GetLicenseCode());
			register.Dispose();
		}

		[Fact]
		public void Backup_SavesACopyOfTheDatabaseInUse()
		{
			shell.Login("password");
			var company = CompanyManager.MGRCreateNew(); company.Name = company.Display = "Backed up"; CompanyManager.MGRAdd(company);
			// A unique temp folder keeps runs apart, and the finally block removes it even when an
			// assert fails.
			string folder = Path.Combine(Path.GetTempPath(), "privedex-backup-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			try
			{
				Shell.Dialogs(() => app.Menu.MenuItems[0].MenuItems[2].PerformClick(), f =>
				{
					// The path goes into the first editable combo box of the save dialog. The copy
					// is then found as the folder's only file, whatever name the dialog gives it.
					Shell.All(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = Path.Combine(folder, "copy");
					Shell.All(f).OfType<Button>().Single(b => b.Text == "Save").PerformClick();
					return DialogResult.OK;
				});
				string copy = Directory.GetFiles(folder).Single();
				// The copy must match the database byte for byte, and isql-fb must read the
				// company added above from it.
				Assert.Equal(File.ReadAllBytes(db.FilePath), File.ReadAllBytes(copy));
				var isql = Process.Start(new ProcessStartInfo("isql-fb", "-q " + copy) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
				isql.StandardInput.WriteLine("SELECT Name FROM Company;");
				// Closing standard input ends isql's input so that ReadToEnd can return.
				isql.StandardInput.Close();
				Assert.Contains("Backed up", isql.StandardOutput.ReadToEnd());
				isql.WaitForExit();
			}
			finally { Directory.Delete(folder, true); }
		}

		static T Field<T>(object o, string name)
		{
			// Throws if the type has no private instance field of that name.
			return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
		}

		[Fact]
		public void Login_OnADemoDatabaseWithoutActuals_RollsNothing()
		{
			var system = SystemManager.MGRGetEntity(1); system.IsDemo = true; SystemManager.MGRUpdate(system);
			Assert.DoesNotContain("frmRollDemo", Shell.Names(shell.Login("password", f => f is frmRollDemo ? DialogResult.None : DialogResult.Cancel)));
		}

		[Fact]
		public void Login_OnADemoDatabase_RollsItsDatesSoTheLatestActualsAreLastMonth()
		{
			var system = SystemManager.MGRGetEntity(1); system.IsDemo = true; SystemManager.MGRUpdate(system);
			var company = CompanyManager.MGRCreateNew(); company.Name = company.Display = "Acme"; CompanyManager.MGRAdd(company);
			var product = ProductManager.MGRCreateNew(); product.Name = product.Code = "Widget"; ProductManager.MGRAdd(product);
			var stage = StageManager.MGRCreateNew(); stage.Name = "Proposal"; StageManager.MGRAdd(stage);
			var weighting = WeightingManager.MGRCreateNew(); weighting.Display = "Half"; weighting.Weighting = 0.5; WeightingManager.MGRAdd(weighting);
			// The actual and the deal are dated five months back. Rolling moves both forward four
			// months, so the latest actual falls in last month, and the day offsets of 3 and 9 are
			// kept.
			DateTime fiveMonthsAgo = PRIVEDEXFunction.GetMonthStartFromDate(DateTime.Now.AddMonths(-5));
			var actual = CubeDealItemUserManager.MGRCreateNew();
			actual.CompanyID = company.CompanyID; actual.ProductID = product.ProductID; actual.CubeDate = fiveMonthsAgo.AddDays(3); actual.CubeMonth = fiveMonthsAgo;
			CubeDealItemUserManager.MGRAdd(actual);
			var deal = DealManager.MGRCreateNew();
			deal.CompanyID = company.CompanyID; deal.StageID = stage.StageID; deal.WeightingID = weighting.WeightingID; deal.DealStateID = 100; deal.Name = "Deal";
			deal.DealDate = fiveMonthsAgo.AddDays(9); deal.DealMonth = fiveMonthsAgo; deal.LastChanged = fiveMonthsAgo;
			DealManager.MGRAdd(deal);

			Assert.Contains("frmRollDemo", Shell.Names(shell.Login("password", f => f is frmRollDemo ? DialogResult.None : DialogResult.Cancel)));
			Assert.Equal(fiveMonthsAgo.AddMonths(4), CubeDealItemUserManager.MGRGetEntity(actual.CubeDealItemUserID).CubeMonth);
			Assert.Equal(fiveMonthsAgo.AddMonths(4).AddDays(9), DealManager.MGRGetEntity(deal.DealID).DealDate);
		}
	}

	/// <summary>
	/// Exit ends the program: Application.Exit closes every form and quits the calling thread's
	/// message loop for good, so this shell runs on a thread of its own.
	/// </summary>
	public class ShellExitTests
	{
		[Fact]
		public void LeftMenu_ExitClosesTheProgram()
		{
			using (new TestDatabase())
			{
				Shell shell = null; List<Form> dialogs = null; Exception error = null;
				var thread = new Thread(() => { try { shell = new Shell(); shell.Login("password"); dialogs = shell.Click("Exit"); } catch (Exception e) { error = e; } });
				// Windows Forms needs a single-threaded apartment on a new thread.
				thread.SetApartmentState(ApartmentState.STA);
				thread.Start();
				// Any exception on the other thread is carried back in error, since it would not
				// reach this test on its own.
				thread.Join();
				// Exit posts its quit message to the first UI thread's queue, this one: take it off,
				// or the next modal dialog shown here ends at once.
				Application.DoEvents();
				Assert.Null(error);
				Assert.Equal(new[] { "frmRegister" }, Shell.Names(dialogs));
				// The window was created on the other thread and is only read here.
				Assert.True(shell.App.IsDisposed);
			}
		}
	}
}
