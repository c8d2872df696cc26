/*
 * Checks the answers the driver gives the host through IodManager: its identity and level names,
 * how the driver, module and point tree is built and sized, and how each node saves to bytes and
 * loads back. It also covers the captions and IEC addresses shown in the IO map, and the error ids
 * from CheckError with their texts. Most tests build a tree through Host the same way the host
 * does. They then query a chain of node data that runs from the driver down.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ComSystem.IODriver.Library;
using Xunit;

namespace iofn.Tests
{
	/// <summary>What the host asks of the driver, and the rules the answers rest on.</summary>
	public class DriverTests
	{
		/// <summary>
		/// The invariant culture makes the driver name and the error texts come from the string
		/// table's neutral entries.
		/// </summary>
		static readonly CultureInfo ci = CultureInfo.InvariantCulture;
		/// <summary>
		/// xUnit creates a new class instance for each test, so every test starts with its own
		/// empty manager.
		/// </summary>
		readonly IodManager manager = new IodManager();

		[Fact]
		public void RegistersTheDriver()
		{
			Assert.Equal(Host.Strings.GetString("DriverName"), manager.GetDriverName(ci));
			// The static _GetDriverName is expected to return the same name as the instance
			// method.
			Assert.Equal(IodManager._GetDriverName(ci), manager.GetDriverName(ci));
			IODriverIdentity identity = manager.GetDriverIdentity();
			Assert.Equal(130, identity.DriverType);
			Assert.Equal("DIGITAL", identity.MakerName);
			Assert.Equal("811110", identity.MakerCode);
			Assert.True(IodManager._CheckDriver());
			Assert.Null(IodManager.GetInstructionInfo(ci));
			// There are three levels (driver, module, point); a level past the last one has an
			// empty name.
			Assert.Equal(3, manager.LevelCount);
			Assert.Equal(new[] { "Level0Name", "Level1Name", "Level2Name" }.Select(Host.Strings.GetString),
				new[] { 0, 1, 2 }.Select(manager.GetLevelName));
			Assert.Equal(string.Empty, manager.GetLevelName(3));
			IONodeData newRoot;
			// Every model change is accepted and leaves newRoot null, and no external IO board is
			// reported.
			Assert.True(manager.ChangeModel(1, null, out newRoot));
			Assert.True(manager.SetModel(1) && manager.CanChangeModel(1, null, null, ci));
			Assert.Null(newRoot);
			Assert.Equal(0, manager.GetExtenalIoBoardID(1, 0));
			byte[] config = { 1, 2 };
			manager.SetConfigData(config);
			// Assert.Same requires the very same array back, not a copy.
			Assert.Same(config, manager.GetConfigData());
			manager.DisposeDriver();
		}

		[Fact]
		public void BuildsTheTreeAsTheHostDoes()
		{
			// NewTree yields one default module: an X16TS on station 1 with 16 points.
			Driver driver = Host.NewTree(manager);
			IOTreeNode root = manager.NeedToGetIOTree(driver.ID);
			Assert.Equal(1, manager.GetChildrenCount(0, root.ChainOfData));
			Module module = (Module)root.Children[0].Data;
			Assert.Equal(1, module.ID);
			Assert.Equal(IodManager.TYPE_X16TS, module.unit_type);
			IOTreeNode[] points = root.Children[0].Children;
			Assert.Equal(16, points.Length);
			// Point IDs follow their index, so the last of the 16 points is 15.
			Assert.Equal(15, points[15].Data.ID);
			IONodeData[] moved = { driver, manager.CreateNodeData(1, 0) };
			// A module at index 4 gets station 5, its index plus one.
			manager.SetDefaultToNode(1, moved, 4);
			Assert.Equal(5, moved[1].ID);
			// CreateNodeData with bytes picks the node class by level; level 3 is past the last
			// level and gives null.
			Assert.IsType<Driver>(manager.CreateNodeData(0, 0, driver.GetBytes()));
			Assert.IsType<Module>(manager.CreateNodeData(1, 0, module.GetBytes()));
			Assert.IsType<Terminal>(manager.CreateNodeData(2, 0, points[0].Data.GetBytes()));
			Assert.Null(manager.CreateNodeData(3, 0));
		}

		/// <summary>
		/// A bit bank gives 16 points (8 on the smaller units) and a word bank gives 1. For
		/// example, X32TS with bit 1 set has 16 + 1 = 17 points. Analog and counter units keep
		/// fixed counts, and the unknown type 0x99 gets 16.
		/// </summary>
		[Theory]
		[InlineData(IodManager.TYPE_X16TS, 0x1, 1)]
		[InlineData(IodManager.TYPE_X32TS, 0x2, 17)]
		[InlineData(IodManager.TYPE_Y08RL, 0x0, 8)]
		[InlineData(IodManager.TYPE_XY08TS, 0x4, 9)]
		[InlineData(IodManager.TYPE_XY16SC, 0x1, 17)]
		[InlineData(IodManager.TYPE_XY32SC, 0xf, 4)]
		[InlineData(IodManager.TYPE_XY32SK, 0x0, 64)]
		[InlineData(IodManager.TYPE_AD04AH, 0x0, 4)]
		[InlineData(IodManager.TYPE_DA04AH, 0x0, 4)]
		[InlineData(IodManager.TYPE_PC10SK, 0x0, 10)]
		[InlineData(0x99, 0x0, 16)]
		public void ModuleChildCountFollowsItsBitAndWordBanks(int unitType, int wordBanks, int count)
		{
			Driver driver = Host.NewTree(manager);
			Module module = new Module(0);
			module.unit_type = unitType;
			SetWordBanks(module, wordBanks);
			// Level 1 counts points from the module at chain[1], so a driver that is in the tree
			// is enough for chain[0].
			Assert.Equal(count, manager.GetChildrenCount(1, new IONodeData[] { driver, module }));
		}

		[Fact]
		public void ChildCountOfAnalogAndCounterUnitsFollowsTheirMode()
		{
			Driver driver = Host.NewTree(manager);
			Module module = new Module(0);
			IONodeData[] chain = { driver, module };
			// Units without banks size by mode: AD02AH with one channel has 1 point, and DA02AH
			// with its own action left at default has 2.
			module.unit_type = IodManager.TYPE_AD02AH;
			module.nAD02_Action = DA02AH.FLG_1CH;
			Assert.Equal(1, manager.GetChildrenCount(1, chain));
			module.unit_type = IodManager.TYPE_DA02AH;
			Assert.Equal(2, manager.GetChildrenCount(1, chain));
			module.unit_type = IodManager.TYPE_HC10SK;
			// HC10SK has 7 points by default and 6 in 32-bit up mode.
			Assert.Equal(7, manager.GetChildrenCount(1, chain));
			module.nCountType = HC10SK.CODE_CNT_TYPE_32UP;
			Assert.Equal(6, manager.GetChildrenCount(1, chain));
		}

		[Fact]
		public void ChainsThatAreMissingOrTooShortAreRefused()
		{
			// Assert.Throws wants exactly Exception, not a subclass. new IONodeData[2] has no
			// entry for level 2, so it is a chain too short.
			Assert.Throws<Exception>(() => manager.GetChildrenCount(0, null));
			Assert.Throws<Exception>(() => manager.GetCaption(2, new IONodeData[2], IodManagerBase.CaptionType.LongCaption));
			eIoVarType vartype;
			eIoInOutType iotype;
			Assert.Throws<Exception>(() => manager.GetTerminalType(2, new IONodeData[2], out vartype, out iotype));
		}

		[Fact]
		public void SavesAndRestoresEachLevel()
		{
			Driver driver = Host.NewTree(manager);
			// Speed is set to 1 so the round trip carries a non-default value; Clone must give the
			// same bytes as well.
			driver.speed = 1;
			Driver driverBack = new Driver(0, driver.GetBytes());
			Assert.Equal(driver.GetDetails(), driverBack.GetDetails());
			Assert.Equal(driver.GetBytes(), ((Driver)driver.Clone()).GetBytes());

			Module module = new Module(0);
			module.ID = 63;
			module.unit_type = IodManager.TYPE_AD04AH;
			module.general_unit = true;
			// Distinct per-channel values make each channel's position in the bytes part of the
			// comparison.
			module.nAD04_Fil = new[] { 1, 2, 0, 1 };
			module.nAD04_Sample = new[] { 15, 3, 0, 1 };
			module.nAD04_MaxMin = new[] { 1, 0, 0, 1 };
			Module moduleBack = new Module(0, module.GetBytes());
			Assert.Equal(module.GetBytes(), moduleBack.GetBytes());
			Assert.Equal(module.ditails, moduleBack.ditails);
			Assert.True(moduleBack.general_unit);
			// Clone must copy the arrays too: changing the copy's sample leaves the original at
			// 15.
			Module copy = (Module)module.Clone();
			copy.nAD04_Sample[0] = 0;
			Assert.Equal(15, module.nAD04_Sample[0]);
			// A two-byte buffer is still expected to load, as an X16TS.
			Assert.Equal(IodManager.TYPE_X16TS, new Module(0, new byte[2]).unit_type);

			Terminal point = (Terminal)Host.Node(manager, driver, 0, 3).Data;
			// Values with distinct high and low bytes make byte order part of the round-trip
			// check.
			point.VarID = 0x1234;
			point.DevOffset = 0x0201;
			point.BitNo = 7;
			Terminal pointBack = new Terminal(0, point.GetBytes());
			Assert.Equal(point.GetBytes(), pointBack.GetBytes());
			Assert.Equal(0x1234, pointBack.VarID);
			Assert.Equal(point.GetBytes(), ((Terminal)point.Clone()).GetBytes());
		}

		[Fact]
		public void DriverIdSurvivesSaveAndRestore()
		{
			Driver driver = (Driver)manager.CreateNodeData(0, 0);
			// The driver takes the id of its index, 2. The loop then saves ids 0 to 3 with speeds
			// alternating 0 and 1, and expects each pair back.
			manager.SetDefaultToNode(0, new IONodeData[] { driver }, 2);
			Assert.Equal(2, driver.ID);
			for (int id = 0; id <= 3; id++)
			{
				driver.ID = id;
				driver.speed = id % 2;
				Driver back = new Driver(0, driver.GetBytes());
				Assert.Equal(id, back.ID);
				Assert.Equal(id % 2, back.speed);
			}
		}

		[Fact]
		public void ShowsTheIOMap()
		{
			Driver driver = Host.NewTree(manager);
			IONodeData[] point = Host.Node(manager, driver, 0, 15).ChainOfData;
			Assert.Equal(string.Format(Host.Strings.GetString("DrvNodeName"), 0), manager.GetCaption(0, point, IodManagerBase.CaptionType.LongCaption));
			Assert.Equal("S-No.1 (FN-X16TS)", manager.GetCaption(1, point, IodManagerBase.CaptionType.ShortCaption));
			Assert.Equal("I15", manager.GetCaption(2, point, IodManagerBase.CaptionType.LongCaption));
			Assert.Equal("%IX.0.01.15", manager.GetIECAddress(2, point));
			Assert.Equal(string.Empty, manager.GetIECAddress(1, point));
			for (int level = 0; level < 3; level++)
				Assert.NotNull(manager.GetImage(level, point));
			eIoVarType vartype;
			eIoInOutType iotype;
			// Only points have a terminal type; at level 1 the call returns false with unknown.
			Assert.True(manager.GetTerminalType(2, point, out vartype, out iotype));
			Assert.Equal(eIoVarType.bit, vartype);
			Assert.Equal(eIoInOutType.input, iotype);
			Assert.False(manager.GetTerminalType(1, point, out vartype, out iotype));
			Assert.Equal(eIoVarType.unknown, vartype);
		}

		/// <summary>
		/// Inputs come before outputs. XY16SK with all banks as bits puts Q0 at index 16; with its
		/// input bank as a word (0x1) it puts Q0 at index 1. XY32SK with 0x7 has two input words,
		/// so index 2 is QW0.
		/// </summary>
		[Theory]
		[InlineData(IodManager.TYPE_XY16SK, 0x0, 16, "Q0", "%QX.0.05.00")]
		[InlineData(IodManager.TYPE_XY16SK, 0x1, 1, "Q0", "%QX.0.05.00")]
		[InlineData(IodManager.TYPE_XY32SK, 0x7, 2, "QW0", "%QW.0.05.00")]
		[InlineData(IodManager.TYPE_XY08TS, 0x0, 7, "I7", "%IX.0.05.07")]
		[InlineData(IodManager.TYPE_Y16SC, 0x4, 0, "QW0", "%QW.0.05.00")]
		[InlineData(IodManager.TYPE_AD02AH, 0x0, 1, "CH2", "%IW.0.05.02")]
		[InlineData(IodManager.TYPE_DA04AH, 0x0, 0, "CH1", "%QW.0.05.01")]
		[InlineData(IodManager.TYPE_HC10SK, 0x0, 6, "CV2", "%IW.0.05.06")]
		[InlineData(IodManager.TYPE_PC10SK, 0x0, 3, "WSTP", "%QW.0.05.03")]
		public void PointCaptionsFollowTheUnitKind(int unitType, int wordBanks, int index, string caption, string address)
		{
			Driver driver = Host.NewTree(manager);
			Module module = Host.AddModule(manager, driver, 5, unitType);
			SetWordBanks(module, wordBanks);
			// Rebuild is true so the points are made again from the banks just set; without it the
			// tree keeps the points AddModule made.
			manager.NeedToUpdateNode(driver.ID, 1, Host.Node(manager, driver, 1).ChainOfData, module, true, true);
			IONodeData[] point = Host.Node(manager, driver, 1, index).ChainOfData;
			Assert.Equal(caption, manager.GetCaption(2, point, IodManagerBase.CaptionType.ShortCaption));
			Assert.Equal(address, manager.GetIECAddress(2, point));
		}

		[Fact]
		public void GeneralUnitsTakeTheirNameFromTheStringTable()
		{
			// A general unit's caption and its unit list entry use the localized GeneralDIO name.
			Module module = new Module(0);
			module.ID = 4;
			module.general_unit = true;
			module.unit_type = IodManager.TYPE_GENERAL_DIO;
			Assert.Equal("S-No.4 (" + Host.Strings.GetString("GeneralDIO") + ")", module.GetCaption(IodManagerBase.CaptionType.LongCaption));
			Assert.Contains(Host.Strings.GetString("GeneralDIO"), new IodManager().UNIT.Select(u => u.name));
		}

		[Fact]
		public void ModuleChecksFindSharedOverlappingAndOutOfRangeStations()
		{
			Driver driver = Host.NewTree(manager);
			Module wide = Host.AddModule(manager, driver, 10, IodManager.TYPE_XY32SK);
			Module inside = Host.AddModule(manager, driver, 12, IodManager.TYPE_X16TS);
			Host.AddModule(manager, driver, 14, IodManager.TYPE_X16TS);
			Module twin = Host.AddModule(manager, driver, 14, IodManager.TYPE_Y08RL);
			Module last = Host.AddModule(manager, driver, 60, IodManager.TYPE_XY32SK);
			// The XY32SK at 10, whose range takes in station 12, gets 6, and so does the second
			// module on 14. The X16TS inside that range gets 0. The XY32SK fits at 60 but gets 7
			// at 61.
			Assert.Equal(6, Check(driver, wide));
			Assert.Equal(0, Check(driver, inside));
			Assert.Equal(6, Check(driver, twin));
			Assert.Equal(0, Check(driver, last));
			last.ID = 61;
			Assert.Equal(7, Check(driver, last));
			// The default module on station 1 collides with nothing, so it gets 0.
			Assert.Equal(0, Check(driver, Host.Node(manager, driver, 0).Data as Module));
		}

		[Fact]
		public void PointChecksFindMismatchedVariables()
		{
			Driver driver = Host.NewTree(manager);
			Module mixed = Host.AddModule(manager, driver, 2, IodManager.TYPE_XY08TS);
			// With its input bank as a word, the XY08TS has point 0 as an input word and point 1
			// as the first output bit; the update rebuilds the points to match.
			mixed.nInType[0] = eIoVarType.integer;
			manager.NeedToUpdateNode(driver.ID, 1, Host.Node(manager, driver, 1).ChainOfData, mixed, true, true);
			IONodeData[] wordIn = Host.Node(manager, driver, 1, 0).ChainOfData;
			IONodeData[] bitOut = Host.Node(manager, driver, 1, 1).ChainOfData;
			// Expected ids: 2 for a bit variable on the word input and 3 for an output variable on
			// it. Unknown type gives 0. On the output bit, a word variable gives 1, an input
			// variable 4, and an array of 3 elements 8.
			Assert.Equal(2, manager.CheckError(2, wordIn, eIoVarType.bit, eIoInOutType.input, 0));
			Assert.Equal(3, manager.CheckError(2, wordIn, eIoVarType.integer, eIoInOutType.output, 0));
			Assert.Equal(0, manager.CheckError(2, wordIn, eIoVarType.unknown, eIoInOutType.input, 0));
			Assert.Equal(1, manager.CheckError(2, bitOut, eIoVarType.integer, eIoInOutType.output, 0));
			Assert.Equal(4, manager.CheckError(2, bitOut, eIoVarType.bit, eIoInOutType.input, 0));
			Assert.Equal(8, manager.CheckError(2, bitOut, eIoVarType.bit, eIoInOutType.output, 3));

			Host.AddModule(manager, driver, 3, IodManager.TYPE_HC10SK);
			IONodeData[] counter = Host.Node(manager, driver, 2, 0).ChainOfData;
			// The counter point gives 5 while its VarID is 0, and 0 once VarID is set to 7.
			Assert.Equal(5, manager.CheckError(2, counter, eIoVarType.integer, eIoInOutType.input, 0));
			counter[2].VarID = 7;
			Assert.Equal(0, manager.CheckError(2, counter, eIoVarType.integer, eIoInOutType.input, 0));
		}

		[Fact]
		public void EachErrorIdHasItsText()
		{
			// Ids 1 to 8 map to Error001 to Error008; any other id gets a generic text carrying
			// the id.
			for (int id = 1; id <= 8; id++)
				Assert.Equal(Host.Strings.GetString("Error00" + id, ci), manager.GetErrorString(id, ci));
			Assert.Equal("error(99): some errors.", manager.GetErrorString(99, ci));
		}

		[Fact]
		public void AboutDialogShowsTheVersion()
		{
			string text = null, caption = null;
			// The message box's private buttons field is read by reflection; clicking its first
			// button closes the modal box with OK.
			Host.WhenMessageShown((message, box) => { text = message; caption = box.Text; Host.Field<Button[]>(box, "buttons")[0].PerformClick(); });
			Assert.Equal(DialogResult.OK, manager.AboutDialog(null));
			Assert.Equal("About V0.0.0", text);
			Assert.Equal("Flex Network", caption);
		}

		int Check(Driver driver, Module module)
		{
			// Level 1 checks a module against its siblings, so the variable type, IO type and
			// element count are passed empty.
			return manager.CheckError(1, new IONodeData[] { driver, module }, eIoVarType.unknown, eIoInOutType.unknown, 0);
		}

		/// <summary>Bits 0..3 of banks make nInType[0], nInType[1], nOutType[0], nOutType[1] words.</summary>
		static void SetWordBanks(Module module, int banks)
		{
			// For banks 0x5, bits 0 and 2 are set, so input bank 0 and output bank 0 become words
			// and the other two stay bits.
			module.nInType[0] = (banks & 1) != 0 ? eIoVarType.integer : eIoVarType.bit;
			module.nInType[1] = (banks & 2) != 0 ? eIoVarType.integer : eIoVarType.bit;
			module.nOutType[0] = (banks & 4) != 0 ? eIoVarType.integer : eIoVarType.bit;
			module.nOutType[1] = (banks & 8) != 0 ? eIoVarType.integer : eIoVarType.bit;
		}
	}
}
