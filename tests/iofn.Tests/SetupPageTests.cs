/*
 * Tests the driver setup page as the host shows it. Each test builds a new tree with one default
 * module and opens the page in a window. It then drives the page's buttons and grid and the
 * UnitSetup or DrvSetup dialogs they open. The grid rows, the driver label and the manager's tree
 * are checked afterwards. The dialogs are modal, so their handlers are queued through
 * Host.WhenShown before the button is clicked.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ComSystem.IODriver.Library;
using Xunit;

namespace iofn.Tests
{
	/// <summary>The driver setup page inside the host's window.</summary>
	public class SetupPageTests
	{
		readonly IodManager manager = new IodManager();
		readonly Driver driver;
		readonly Form window;

		/// <summary>
		/// xUnit runs this constructor for each test, so every test gets its own manager, tree and
		/// shown window and disposes the window itself.
		/// </summary>
		public SetupPageTests()
		{
			driver = Host.NewTree(manager);
			window = Host.ShowSetupPage(manager, driver);
		}

		/// <summary>
		/// The rows are read from the DataTable bound to the grid, not from the grid's cells.
		/// </summary>
		DataTable Rows { get { return (DataTable)Host.Find<DataGrid>(window, "grdMdlList").DataSource; } }

		string DriverLabel { get { return Host.Find<Label>(window, "lbDriverName").Text; } }

		Module[] Modules { get { return manager.NeedToGetIOTree(driver.ID).Children.Select(n => (Module)n.Data).ToArray(); } }

		void Click(string button)
		{
			Host.Find<Button>(window, button).PerformClick();
			// DoEvents lets the page refresh its grid and label after the click handler.
			Application.DoEvents();
		}

		[Fact]
		public void ShowsTheDriverAndItsModulesAndReloadsAndClears()
		{
			Assert.Equal(string.Format(Host.Strings.GetString("DrvNodeName"), 0) + "\r\n" + string.Format(Host.Strings.GetString("TransInfo"), "6Mbps"), DriverLabel);
			// The default module's row is expected to hold its station as text, the unit name, and
			// its details with the line breaks removed.
			Assert.Equal(new object[] { "1", "FN-X16TS", Modules[0].ditails.Replace("\r\n", "") }, Rows.Rows[0].ItemArray);
			Assert.Equal(new[] { "S-No", "name", "Detail Settings" },
				Host.Find<DataGrid>(window, "grdMdlList").TableStyles[0].GridColumnStyles.Cast<DataGridColumnStyle>().Select(c => c.MappingName));

			Host.AddModule(manager, driver, 2, IodManager.TYPE_Y08RL);
			// Reload refreshes the grid from the tree, and it still does so while the window is
			// hidden.
			manager.Reload(driver.ID);
			Assert.Equal(2, Rows.Rows.Count);
			Assert.Equal(2, manager.GetChildrenCount(0, new IONodeData[] { driver }));
			window.Hide();
			manager.Reload(driver.ID);
			Assert.Equal(2, Rows.Rows.Count);

			// Clear removes the page's controls from the window, and the driver's child count is
			// expected back at 1.
			manager.Clear();
			Assert.Empty(window.Controls);
			Assert.Equal(1, manager.GetChildrenCount(0, new IONodeData[] { driver }));
			window.Dispose();
		}

		[Fact]
		public void AddPutsTheChosenUnitAfterTheLastModule()
		{
			string[] mixed = null;
			decimal station = 0;
			Host.WhenShown<UnitSetup>(setup =>
			{
				// Category index 3 is expected to list the mixed input/output units. The station
				// box offers 2, one past the last module.
				Host.Find<ComboBox>(setup, "cmbCtegory").SelectedIndex = 3;
				ListBox units = Host.Find<ListBox>(setup, "lsUnitType");
				mixed = units.Items.Cast<string>().ToArray();
				units.SelectedItem = IodManager.NAME_XY32SC;
				station = Host.Find<NumericUpDown>(setup, "nudS_No").Value;
				Host.Find<Button>(setup, "btOK").PerformClick();
			});
			Click("btAdd");

			Assert.Equal(new[] { "FN-XY08TS", "FN-XY16SK", "FN-XY16SC", "FN-XY32SK", "FN-XY32SC", Host.Strings.GetString("GeneralDIO") }, mixed);
			Assert.Equal(2, station);
			Module added = Modules[1];
			Assert.Equal(2, added.ID);
			Assert.Equal(IodManager.TYPE_XY32SC, added.unit_type);
			// An XY32SC with all banks as bits has 64 points.
			Assert.Equal(64, manager.NeedToGetIOTree(driver.ID).Children[1].Children.Length);
			Assert.Equal("FN-XY32SC", Rows.Rows[1]["name"]);
			window.Dispose();
		}

		[Fact]
		public void SetupEditsACopyThatOnlyOkWritesBack()
		{
			// Cancel leaves the same module object in the tree with its unit type unchanged.
			Module before = Modules[0];
			Host.WhenShown<UnitSetup>(setup =>
			{
				Host.Find<ListBox>(setup, "lsUnitType").SelectedItem = IodManager.NAME_Y16SK;
				Host.Find<Button>(setup, "btCancel").PerformClick();
			});
			Click("btSetup");
			Assert.Same(before, Modules[0]);
			Assert.Equal(IodManager.TYPE_X16TS, before.unit_type);

			Host.WhenShown<UnitSetup>(setup =>
			{
				// DitailsIn's handler is queued from inside UnitSetup's handler, before
				// btIODitails opens it. Changing the category afterwards keeps the details, and OK
				// writes back one word point.
				Host.WhenShown<DitailsIn>(details =>
				{
					Host.Find<RadioButton>(details, "rdbWord").Checked = true;
					Host.Find<Button>(details, "btOK").PerformClick();
				});
				Host.Find<Button>(setup, "btIODitails").PerformClick();
				Host.Find<ComboBox>(setup, "cmbCtegory").SelectedIndex = 1;
				Host.Find<Button>(setup, "btOK").PerformClick();
			});
			Click("btSetup");
			Assert.Equal(eIoVarType.integer, Modules[0].nInType[0]);
			Assert.Single(manager.NeedToGetIOTree(driver.ID).Children[0].Children);
			Assert.Contains(Host.Strings.GetString("WordName"), (string)Rows.Rows[0]["Detail Settings"]);
			window.Dispose();
		}

		[Fact]
		public void RemoveTakesTheSelectedModule()
		{
			Host.AddModule(manager, driver, 2, IodManager.TYPE_Y08RL);
			Host.AddModule(manager, driver, 3, IodManager.TYPE_Y16SK);
			manager.Reload(driver.ID);
			// Row 1 is station 2, so stations 1 and 3 remain.
			Host.Find<DataGrid>(window, "grdMdlList").CurrentRowIndex = 1;
			Click("btRemove");
			Assert.Equal(new[] { 1, 3 }, Modules.Select(m => m.ID));
			Assert.Equal(2, Rows.Rows.Count);
			window.Dispose();
		}

		[Fact]
		public void DriverSettingsChangeTheSpeed()
		{
			Host.WhenShown<DrvSetup>(setup =>
			{
				// rdb12Mbps stores speed 1, and the label's last line shows the new rate.
				Host.Find<RadioButton>(setup, "rdb12Mbps").Checked = true;
				Host.Find<Button>(setup, "btOK").PerformClick();
			});
			Click("btnSetupDriver");
			Assert.Equal(1, driver.speed);
			Assert.EndsWith(string.Format(Host.Strings.GetString("TransInfo"), "12Mbps"), DriverLabel);
			window.Dispose();
		}
	}
}
