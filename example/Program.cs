// The start: does the host's part and no more. It makes the driver and its IO tree, shows the
// driver setup page in a window, and prints the IO map as the host shows it when the window closes.
using System;
using System.Globalization;
using System.Windows.Forms;
using ComSystem.IODriver.Library;

namespace iofn.Example
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			IodManager manager = new IodManager();
			IONodeData driver = manager.CreateNodeData(0, 0);
			IONodeData[] chain = new IONodeData[] { driver };
			manager.SetDefaultToNode(0, chain, 0);
			manager.NeedToUpdateNode(driver.ID, 0, chain, driver, true, false);

			Form window = new Form();
			window.Text = manager.GetDriverName(CultureInfo.CurrentUICulture);
			window.ClientSize = new System.Drawing.Size(616, 360);
			// The host puts the page into its window once the window is shown.
			window.Shown += delegate { manager.ShowDriverSetup(window, manager.NeedToGetIOTree(driver.ID)); };
			Application.Run(window);

			Print(manager, manager.NeedToGetIOTree(driver.ID), 0);
			manager.Clear();
		}

		static void Print(IodManager manager, IOTreeNode node, int level)
		{
			IONodeData[] chain = node.ChainOfData;
			string line = new string(' ', level * 2) + manager.GetCaption(level, chain, IodManagerBase.CaptionType.LongCaption);
			if (level == 2)
				line += " " + manager.GetIECAddress(level, chain);
			int error = manager.CheckError(level, chain, eIoVarType.unknown, eIoInOutType.unknown, 0);
			if (error != 0)
				line += " : " + manager.GetErrorString(error, CultureInfo.CurrentUICulture);
			Console.WriteLine(line);
			foreach (IOTreeNode child in node.Children)
				Print(manager, child, level + 1);
		}
	}
}
