using System;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using ComSystem.IODriver.Library;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace iofn.Tests
{
	/// <summary>
	/// Does the host's part for the tests, as the example does: makes the driver and its tree,
	/// and drives the modal dialogs the plug-in opens.
	/// </summary>
	static class Host
	{
		public static readonly ResourceManager Strings = new ResourceManager("iofn.StringTbl", typeof(IodManager).Assembly);

		public static Driver NewTree(IodManager manager)
		{
			Driver driver = (Driver)manager.CreateNodeData(0, 0);
			IONodeData[] chain = { driver };
			manager.SetDefaultToNode(0, chain, 0);
			manager.NeedToUpdateNode(driver.ID, 0, chain, driver, true, false);
			return driver;
		}

		/// <summary>Adds a module of the given unit type under the driver, as the setup page does.</summary>
		public static Module AddModule(IodManager manager, Driver driver, int id, int unitType)
		{
			int index = manager.NeedToGetIOTree(driver.ID).Children.Length;
			IONodeData[] chain = { driver, manager.CreateNodeData(1, index) };
			manager.SetDefaultToNode(1, chain, index);
			Module module = (Module)chain[1];
			module.ID = id;
			module.unit_type = unitType;
			manager.NeedToUpdateNode(driver.ID, 1, chain, module, true, true);
			return module;
		}

		public static IOTreeNode Node(IodManager manager, Driver driver, params int[] path)
		{
			IOTreeNode node = manager.NeedToGetIOTree(driver.ID);
			foreach (int i in path)
				node = node.Children[i];
			return node;
		}

		/// <summary>Shows the setup page in a shown window, as the host does.</summary>
		public static Form ShowSetupPage(IodManager manager, Driver driver)
		{
			Form window = new Form();
			window.ClientSize = new System.Drawing.Size(616, 360);
			window.Show();
			Application.DoEvents();
			manager.ShowDriverSetup(window, manager.NeedToGetIOTree(driver.ID));
			Application.DoEvents();
			return window;
		}

		public static T Find<T>(Control root, string name) where T : Control
		{
			return (T)root.Controls.Find(name, true)[0];
		}

		public static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		/// <summary>Runs act on the next shown form of type T, once, from inside its modal loop.</summary>
		public static void WhenShown<T>(Action<T> act) where T : Form
		{
			Poll(form => form is T, form => act((T)form));
		}

		/// <summary>Runs act with the text of the next message box (Mono's draws it; it is read from its field).</summary>
		public static void WhenMessageShown(Action<string, Form> act)
		{
			Poll(form => form.GetType().Name == "MessageBoxForm", form => act(Field<string>(form, "msgbox_text"), form));
		}

		static void Poll(Func<Form, bool> match, Action<Form> act)
		{
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms)
				{
					if (match(form) && form.Visible)
					{
						timer.Stop();
						timer.Dispose();
						act(form);
						return;
					}
				}
			};
			timer.Start();
		}
	}
}
