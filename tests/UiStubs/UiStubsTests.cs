/*
 * Checks the grid control when it is bound to an entity collection, and checks the licence status,
 * with a shared database fixture. The grid test builds three companies in memory, binds them after
 * the form is shown, and follows selection, row events, filtering and reselection by ID. The
 * licence test puts an empty licence file next to the application and deletes it afterwards.
 */
using System;
using System.IO;
using System.Windows.Forms;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.Utilities;
using PRIVEDEX.Generic.Windows.Controls;
using Xunit;

namespace PRIVEDEX.Tests.UiStubs
{
	public class UiStubsTests : IClassFixture<TestDatabase>
	{
		/// <summary>The user's double-click on a cell, as the grid receives it.</summary>
		class UserGrid : ctlGrid
		{
			/// <summary>
			/// The cell double-click handler is protected, so this subclass exposes it to the test.
			/// </summary>
			public void DoubleClickCell(int column, int row) { OnCellDoubleClick(new DataGridViewCellEventArgs(column, row)); }
		}

		[Fact]
		public void GridShowsEntityCollectionGivesSelectedRowAndRaisesRowEvents()
		{
			EntityCollection companies = new EntityCollection(new CompanyEntityFactory());
			foreach (var (id, name, deleted) in new[] { (3, "Acme", false), (4, "Beta", true), (8, "Gamma", false) })
			{
				CompanyEntity company = new CompanyEntity();
				company.CompanyID = id;
				company.Name = name;
				company.Deleted = deleted;
				companies.Add(company);
			}
			using (Form form = new Form())
			{
				UserGrid grid = new UserGrid();
				form.Controls.Add(grid);
				grid.CTLAddIDColumn("CompanyID", true, "Company");
				grid.CTLAddTextColumn("Name", "Name", 100, true);
				grid.CTLAddCheckColumn("Deleted", "Deleted", 40, true);
				int selected = 0, changed = 0;
				grid.CTLOnRowSelected += delegate { selected++; };
				grid.CTLOnRowChanged += delegate { changed++; };
				form.Show();
				// Binding after Show makes the first row current, so the row ID is Acme's 3 and
				// CTLRow is that same entity object.
				grid.CTLDataSource = companies;

				Assert.Equal(3, grid.CTLRecordRowCount);
				Assert.Equal(3, grid.CTLRowID);
				Assert.Equal("Acme", grid.CTLSelectedRowValue("Name"));
				Assert.Same(companies[0], grid.CTLRow);
				int before = changed;
				// Moving the current cell to row 1 raises the row-changed event at least once.
				grid.CurrentCell = grid.Rows[1].Cells[1];
				Assert.True(changed > before);
				Assert.Equal("Beta", grid.CTLSelectedRowValue(1));

				// Hiding deleted rows, then reloading finds the remembered row again.
				grid.CTLAddFilterCondition(grid.RootTable.Columns["Deleted"], false);
				// Filtering on Deleted being false hides Beta, which leaves 2 rows.
				Assert.Equal(2, grid.CTLRecordRowCount);
				grid.CTLSetReturnRowID(8);
				grid.CTLRefetch();
				// After the refetch, the row with remembered ID 8, Gamma, is current again.
				Assert.Equal("Gamma", grid.CTLSelectedRowValue(1));

				// Double-clicking row 0 raises exactly one row-selected event and makes Acme, ID
				// 3, current.
				grid.DoubleClickCell(1, 0);
				Assert.Equal(1, selected);
				Assert.Equal(3, grid.CTLRowID);
				grid.CTLRemoveFilterCondition();
				// Removing the filter brings back all 3 rows.
				Assert.Equal(3, grid.CTLRecordRowCount);
			}
		}

		[Fact]
		public void LicenceStaysRefusedEvenWithALicenceFilePresent()
		{
			string licenceFile = Path.Combine(Application.StartupPath, "PRIVEDEX.Licensing.DLL");
			// An empty file with the licence library's name is written next to the executable; the
			// finally block deletes it whether or not the asserts pass.
			File.WriteAllText(licenceFile, "");
			try
			{
				LicenseFile licence = new LicenseFile();
				// Even with the file present, the code stays 0, the status reports an invalid
				// file, and the register prompt is still wanted.
				Assert.Equal(0, licence.GetLicenseCode());
				Assert.Equal("This License File is NOT a Valid License File", licence.GetLicenseStatus());
				Assert.True(licence.DisplayRegisterPopup());
			}
			finally
			{
				File.Delete(licenceFile);
			}
		}
	}
}
