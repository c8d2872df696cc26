/*
 * Drives each unit detail dialog the way a user would. A module is built with a unit type, the
 * dialog is shown on it, controls are set by name, and OK or Cancel is pressed before the module's
 * fields, saved bytes or details text are checked. Host supplies the control lookup and the string
 * table. It also supplies the timer hooks that act inside dialogs opened modally from other
 * dialogs. The last test walks the visible controls of the setup page and three dialogs, and
 * checks that each fits its parent with no overlap and no clipped text.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComSystem.IODriver.Library;
using Xunit;

namespace iofn.Tests
{
	/// <summary>The unit detail dialogs, each loading a module and writing back on OK; and the forms' layout.</summary>
	public class DialogTests
	{
		/// <summary>
		/// ID is the station number; 1 is the lowest value UnitSetup accepts, as the range 1 to 63
		/// checked further down shows.
		/// </summary>
		static Module NewModule(int unitType)
		{
			Module module = new Module(0);
			module.unit_type = unitType;
			module.ID = 1;
			return module;
		}

		/// <summary>Shows the dialog, lets change set its controls, then presses the button.</summary>
		static void Use(Form dialog, Action<Form> change, string button = "btOK")
		{
			dialog.Show();
			// DoEvents handles the messages queued by Show before change starts touching the
			// controls.
			Application.DoEvents();
			change(dialog);
			Host.Find<Button>(dialog, button).PerformClick();
			// Each dialog is disposed right after its button is clicked, so every call needs a new
			// dialog instance.
			dialog.Dispose();
		}

		static void Check(Form dialog, string radio)
		{
			// Setting Checked raises the same change events as a click, so the dialog updates its
			// other controls just as it would for a user.
			Host.Find<RadioButton>(dialog, radio).Checked = true;
		}

		static void Pick(Form dialog, string combo, int index)
		{
			// ListControl covers both ComboBox and ListBox, so this helper serves combos and lists
			// such as lsPalse_Open alike.
			Host.Find<ListControl>(dialog, combo).SelectedIndex = index;
		}

		[Fact]
		public void DitailsInSetsTheOutputBankOfAnOutputUnit()
		{
			Module module = NewModule(IodManager.TYPE_Y16SK);
			// A Y16SK has its bank choice on the output side, so rdbWord lands in nOutType[0]
			// while the input bank stays bit.
			Use(new DitailsIn(module), d => Check(d, "rdbWord"));
			Assert.Equal(eIoVarType.integer, module.nOutType[0]);
			Assert.Equal(eIoVarType.bit, module.nInType[0]);
			Assert.Equal(1, module.def_count);
		}

		[Fact]
		public void DitailsIn2SetsBothInputBanks()
		{
			Module module = NewModule(IodManager.TYPE_X32TS);
			// rdbIn2Word makes the second input bank a word, so 17 is expected: 16 bit points from
			// the first bank plus 1 word.
			Use(new DitailsIn2(module), d => Check(d, "rdbIn2Word"));
			Assert.Equal(0x04, module.GetBytes()[2]);
			Assert.Equal(17, module.def_count);
		}

		[Fact]
		public void DitailsInOutSetsTheInputAndOutputBanks()
		{
			Module module = NewModule(IodManager.TYPE_XY16SC);
			Use(new DitailsInOut(module), d => Check(d, "rdbOutWord"));
			// Only the output bank becomes a word, so the two bytes after offset 2 are expected to
			// read 00 01.
			Assert.Equal(new byte[] { 0x00, 0x01 }, module.GetBytes().Skip(2).Take(2));
		}

		[Fact]
		public void DitailsInOut2SetsAllFourBanks()
		{
			Module module = NewModule(IodManager.TYPE_XY32SC);
			// Input bank 1 and output bank 2 become words, giving 1 + 16 + 16 + 1 = 34 points.
			Use(new DitailsInOut2(module), d => { Check(d, "rdbIn1Word"); Check(d, "rdbOut2Word"); });
			Assert.Equal(new byte[] { 0x01, 0x04 }, module.GetBytes().Skip(2).Take(2));
			Assert.Equal(34, module.def_count);
		}

		[Fact]
		public void AD02AHSetsActionRangeFilterAndSampling()
		{
			Module module = NewModule(IodManager.TYPE_AD02AH);
			// rdb1CH picks single-channel action, and CH1's range, filter and sample indexes are
			// picked so that both the saved byte and the details text can be checked.
			Use(new AD02AH(module), d => { Check(d, "rdb1CH"); Pick(d, "cmbCH1Range", 2); Pick(d, "cmbCH1Fil", 1); Pick(d, "cmbCH1Sample", 3); });
			Assert.Equal(0xD3, module.GetBytes()[2]);
			// The details text is localized, so the string-table words are mapped back to fixed
			// ones before comparing. Range index 2 is expected to show as 4-20mA, and sample index
			// 3 as 16.
			Assert.Equal("1CH\r\n Range:4-20mA\r\n Filter:" + Host.Strings.GetString("Fil2") + "\r\n Samples:16\r\n",
				module.ditails.Replace(Host.Strings.GetString("Channel"), "CH").Replace(Host.Strings.GetString("Range"), "Range")
					.Replace(Host.Strings.GetString("Fil") + ":", "Filter:").Replace(Host.Strings.GetString("Sampling"), "Samples"));
		}

		[Fact]
		public void AD02AHCancelLeavesTheModule()
		{
			Module module = NewModule(IodManager.TYPE_AD02AH);
			byte[] before = module.GetBytes();
			// Controls are changed before Cancel is pressed, so the byte comparison shows that
			// none of those changes reach the module.
			Use(new AD02AH(module), d => { Check(d, "rdb1CH"); Pick(d, "cmbCH2Range", 1); }, "btCancel");
			Assert.Equal(before, module.GetBytes());
		}

		[Fact]
		public void AD04AHSetsFilterSamplingAndMinMaxPerChannel()
		{
			Module module = NewModule(IodManager.TYPE_AD04AH);
			Use(new AD04AH(module), d => { Pick(d, "cmbCH3Fil", 1); Pick(d, "cmbCH3Sample", 15); Pick(d, "cmbCH3MinMax", 1); });
			// Only CH3 is touched, so only the third of the four bytes after offset 2 is expected
			// to change.
			Assert.Equal(new byte[] { 0x00, 0x00, 0xAF, 0x00 }, module.GetBytes().Skip(2));
			Assert.Contains(Host.Strings.GetString("Fil3"), module.ditails);
		}

		[Fact]
		public void DA02AHEnablesChannel2OnlyWithBothChannels()
		{
			Module module = NewModule(IodManager.TYPE_DA02AH);
			module.nDA02_Action = DA02AH.FLG_1CH;
			// Channel 2's group is enabled only while two-channel action is checked. The range
			// picked while it was enabled is kept after switching back to one channel, and OK
			// writes both values.
			Use(new DA02AH(module), d =>
			{
				GroupBox channel2 = Host.Find<GroupBox>(d, "gpCH2");
				Assert.False(channel2.Enabled);
				Check(d, "rdb2CH");
				Assert.True(channel2.Enabled);
				Pick(d, "cmbCH2Range", 2);
				Check(d, "rdb1CH");
				Assert.False(channel2.Enabled);
			});
			Assert.Equal(DA02AH.FLG_1CH, module.nDA02_Action);
			Assert.Equal(DA02AH.CODE_RANGE_0_10V, module.nDA02_Range[1]);
		}

		[Fact]
		public void HC10SKSetsThePulseModeFromItsOwnGroup()
		{
			Module module = NewModule(IodManager.TYPE_HC10SK);
			Use(new HC10SK(module), d =>
			{
				// The counter type code is used directly as the combo index, so HC10SK's code
				// constants double as item positions.
				Pick(d, "cmbCounter_Type", HC10SK.CODE_CNT_TYPE_32UP_DOWN);
				Assert.True(Host.Find<GroupBox>(d, "gp32UpDown").Visible);
				// Both groups occupy one place on the form, so the 32-bit up/down group must
				// appear exactly where gp16Up sits.
				Assert.Equal(Host.Find<GroupBox>(d, "gp16Up").Location, Host.Find<GroupBox>(d, "gp32UpDown").Location);
				Check(d, "rdbOpen");
				Pick(d, "lsPalse_Open", 5);
				Pick(d, "cmbCounter_32UpDown", HC10SK.CODE_FREQ);
			});
			// The four values come from the count type combo, the open-collector radio, pulse list
			// index 5 and the 32-bit counter combo.
			Assert.Equal(new[] { 2, 1, 5, 2 }, new[] { module.nCountType, module.nSpeed_InputType, module.nPals_Counter, module.nCounter1 });
			Assert.Equal(6, module.def_count);
		}

		[Fact]
		public void UnitSetupDetailsOpenTheUnitsDialogAndShowItsChannels()
		{
			IodManager manager = new IodManager();
			Module module = NewModule(IodManager.TYPE_AD04AH);
			module.ID = 5;
			// AD04AH opens modally from btIODitails, so its handler is queued first. The handler's
			// timer runs inside that modal loop, picks a filter and presses OK.
			Host.WhenShown<AD04AH>(d => { Pick(d, "cmbCH4Fil", 2); Host.Find<Button>(d, "btOK").PerformClick(); });
			string last = null;
			Use(new UnitSetup(manager, 0, module), setup =>
			{
				Host.Find<Button>(setup, "btIODitails").PerformClick();
				VScrollBar channels = Host.Find<VScrollBar>(setup, "sbDitail");
				// Four channels give the scroll bar the range 0 to 3, one value per channel; value
				// 3 shows the last channel.
				Assert.Equal(3, channels.Maximum);
				channels.Value = 3;
				last = Host.Find<Label>(setup, "lbDitails").Text;
			});
			// The label is expected to start with channel number 4 and to carry the filter picked
			// inside AD04AH, which also reaches nAD04_Fil[3].
			Assert.StartsWith("4" + Host.Strings.GetString("Channel"), last);
			Assert.Contains(Host.Strings.GetString("Fil2"), last);
			Assert.Equal(2, module.nAD04_Fil[3]);
		}

		[Fact]
		public void UnitSetupRefusesStationNumbersItCannotTake()
		{
			UnitSetup setup = new UnitSetup(new IodManager(), 0, NewModule(IodManager.TYPE_X16TS));
			setup.Show();
			// Controls[1] is the NumericUpDown's inner text part; text is typed there as a user
			// would type it, rather than set through Value.
			Control text = Host.Find<NumericUpDown>(setup, "nudS_No").Controls[1];
			string shown = null;
			// errorCheck shows a modal message box, so a handler that records the text and closes
			// the box is queued before each failing call.
			Host.WhenMessageShown((message, box) => { shown = message; box.Close(); });
			// A fraction is refused with the invalid-number text, 64 is refused with the range
			// text filled in with 1 and 63, and 63 passes without showing a box.
			text.Text = "2.5";
			Assert.False(setup.errorCheck());
			Assert.Equal(Host.Strings.GetString("NumInvalidError"), shown);
			Host.WhenMessageShown((message, box) => { shown = message; box.Close(); });
			text.Text = "64";
			Assert.False(setup.errorCheck());
			Assert.Equal(string.Format(Host.Strings.GetString("NumInputError"), 1, 63), shown);
			text.Text = "63";
			Assert.True(setup.errorCheck());
			setup.Dispose();
		}

		/// <summary>Every visible control lies inside its parent, clear of its visible siblings, with its text in full and its list rows tall enough to draw it.</summary>
		[Fact]
		public void FormsAreLaidOutInsideThemselves()
		{
			IodManager manager = new IodManager();
			Module module = NewModule(IodManager.TYPE_DA02AH);
			// The setup page is shown inside a host-like window, and the DA02AH module also feeds
			// UnitSetup and the two dialogs that follow.
			Form page = Host.ShowSetupPage(manager, Host.NewTree(manager));
			foreach (Form form in new Form[] { page, new UnitSetup(manager, 0, module), new DA02AH(module), new HC10SK(module) })
			{
				form.Show();
				Application.DoEvents();
				CheckLayout(form);
				form.Dispose();
			}
		}

		static void CheckLayout(Control parent)
		{
			// Only visible controls count, so groups hidden in the same place, such as HC10SK's
			// counter groups, are not reported as overlapping.
			Control[] shown = parent.Controls.Cast<Control>().Where(c => c.Visible).ToArray();
			foreach (Control c in shown)
			{
				string where = parent.Name + "/" + c.Name;
				// Bounds are in the parent's client coordinates, so Contains fails if any edge
				// crosses the parent's inner area.
				Assert.True(parent.ClientRectangle.Contains(c.Bounds), where + " lies outside " + c.Bounds);
				Assert.False(shown.Any(o => o != c && o.Bounds.IntersectsWith(c.Bounds)), where + " overlaps a sibling");
				// MeasureText gives the width the text needs in the control's font; needing more
				// than the control's width means the text is clipped.
				if (c is Label || c is ButtonBase)
					Assert.True(TextRenderer.MeasureText(c.Text, c.Font).Width <= c.Width, where + " cuts its text");
				// A new combo with the same font gets the item height that font needs, and a lower
				// ItemHeight draws rows too short for their text.
				if (c is ComboBox)
					using (ComboBox fresh = new ComboBox { Font = c.Font })
						Assert.True(((ComboBox)c).ItemHeight >= fresh.ItemHeight, where + " draws its list rows too low for their text: " + ((ComboBox)c).ItemHeight + " < " + fresh.ItemHeight);
				// Group boxes are walked recursively, because their children are placed in the
				// group's own coordinates.
				if (c is GroupBox)
					CheckLayout(c);
			}
		}
	}
}
