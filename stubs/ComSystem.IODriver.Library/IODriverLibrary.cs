// Stand-in for the host's IO driver SDK (ComSystem.IODriver.Library) and for the IO tree the host
// keeps. The real SDK and host cannot be had; this holds only the members iofn calls, written
// from those calls, so that the plug-in builds and runs as the host would drive it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace ComSystem.IODriver.Library
{
	public enum eIoVarType
	{
		unknown,
		bit,
		integer,
		LONG,
	}

	public enum eIoInOutType
	{
		unknown,
		input,
		output,
	}

	public class IODriverIdentity
	{
		public readonly byte DriverType;
		public readonly string MakerName;
		public readonly bool Extended;
		public readonly string MakerCode;
		public readonly long SupportType;

		public IODriverIdentity(byte driverType, string makerName, bool extended, string makerCode, long supportType)
		{
			DriverType = driverType;
			MakerName = makerName;
			Extended = extended;
			MakerCode = makerCode;
			SupportType = supportType;
		}
	}

	public class IODriverInstructionInfo
	{
	}

	/// <summary>
	/// One node of the host's IO tree: driver, module or point.
	/// </summary>
	public abstract class IONodeData
	{
		protected int index;

		protected IONodeData(int nIndex)
		{
			index = nIndex;
		}

		protected IONodeData(int nIndex, byte[] bytes)
		{
			index = nIndex;
			FromBytes(nIndex, bytes);
		}

		public abstract IONodeData Clone();
		protected abstract void FromBytes(int nIndex, byte[] bytes);
		public abstract byte[] GetBytes();
		public abstract int Level { get; }

		public virtual int ID { get { return 0; } set { } }
		public virtual int VarID { get { return 0; } set { } }
		public virtual bool IsUseVarID { get { return false; } }
		public virtual int DevOffset { get { return 0; } set { } }
		public virtual int BitNo { get { return 0; } set { } }
	}

	public class IOTreeNode
	{
		private readonly IOTreeNode parent;
		internal readonly List<IOTreeNode> children = new List<IOTreeNode>();

		internal IOTreeNode(IOTreeNode parent, IONodeData data)
		{
			this.parent = parent;
			Data = data;
		}

		public IONodeData Data { get; internal set; }

		public IOTreeNode[] Children { get { return children.ToArray(); } }

		internal IOTreeNode Parent { get { return parent; } }

		/// <summary>
		/// The data from the driver down to this node.
		/// </summary>
		public IONodeData[] ChainOfData
		{
			get
			{
				List<IONodeData> chain = new List<IONodeData>();
				for (IOTreeNode node = this; node != null; node = node.parent)
					chain.Insert(0, node.Data);
				return chain.ToArray();
			}
		}
	}

	/// <summary>
	/// What the host asks of a driver, and the host's side of the IO tree: one tree per driver id,
	/// kept in memory.
	/// </summary>
	public abstract class IodManagerBase
	{
		public enum CaptionType
		{
			ShortCaption,
			LongCaption,
		}

		private readonly Dictionary<int, IOTreeNode> trees = new Dictionary<int, IOTreeNode>();
		private byte[] configData;

		public abstract string GetDriverName(CultureInfo ci);
		public abstract void DisposeDriver();
		public abstract IODriverIdentity GetDriverIdentity();
		public abstract int LevelCount { get; }
		public abstract int GetChildrenCount(int level, IONodeData[] chainOfData);
		public abstract IONodeData CreateNodeData(int level, int Index);
		public abstract IONodeData CreateNodeData(int level, int Index, byte[] bytes);
		public abstract bool SetDefaultToNode(int level, IONodeData[] chainOfData, int index);
		public abstract bool ShowDriverSetup(Control parentControl, IOTreeNode rootNode);
		public abstract void Reload(int drvid);
		public abstract bool Clear();
		public abstract string GetCaption(int level, IONodeData[] chainOfData, CaptionType type);
		public abstract string GetIECAddress(int level, IONodeData[] chainOfData);
		public abstract System.Drawing.Image GetImage(int level, IONodeData[] chainOfData);
		public abstract bool GetTerminalType(int level, IONodeData[] chainOfData, out eIoVarType vartype, out eIoInOutType iotype);
		public abstract string GetLevelName(int level);
		public abstract int CheckError(int level, IONodeData[] chainOfData, eIoVarType vartype, eIoInOutType iotype, int numberOfArrayElements);
		public abstract string GetErrorString(int errorid, CultureInfo ci);
		public abstract DialogResult AboutDialog(IWin32Window owner);
		public abstract bool SetModel(int baseboardID);
		public abstract bool ChangeModel(int baseboardID, IONodeData oldRootNode, out IONodeData newRootNode);
		public abstract bool CanChangeModel(int baseboardID, IONodeData rootNode, IWin32Window owner, CultureInfo ci);
		public abstract int GetExtenalIoBoardID(int baseboardID, long supportMachineType);

		public virtual string ConfigFilename { get; set; }

		public virtual byte[] GetConfigData()
		{
			return configData;
		}

		public virtual bool SetConfigData(byte[] data)
		{
			configData = data;
			return true;
		}

		public IOTreeNode NeedToGetIOTree(int drvid)
		{
			IOTreeNode root;
			trees.TryGetValue(drvid, out root);
			return root;
		}

		/// <summary>
		/// Gives data to the node that chain leads to, appending it under its parent when it is not
		/// in the tree; with rebuild its children are made anew as the host makes them.
		/// </summary>
		public void NeedToUpdateNode(int drvid, int level, IONodeData[] chain, IONodeData data, bool rebuild, bool notify)
		{
			IOTreeNode node = Find(drvid, level, chain);
			if (node == null)
			{
				if (level == 0)
				{
					node = new IOTreeNode(null, data);
					trees[drvid] = node;
				}
				else
				{
					IOTreeNode parent = Find(drvid, level - 1, chain);
					node = new IOTreeNode(parent, data);
					parent.children.Add(node);
				}
			}
			node.Data = data;
			if (rebuild)
				Rebuild(node, level);
		}

		public void NeedToDeleteNode(int drvid, int level, IONodeData[] chain)
		{
			IOTreeNode node = Find(drvid, level, chain);
			if (node == null)
				return;
			if (node.Parent == null)
				trees.Remove(drvid);
			else
				node.Parent.children.Remove(node);
		}

		private IOTreeNode Find(int drvid, int level, IONodeData[] chain)
		{
			IOTreeNode node = NeedToGetIOTree(drvid);
			if (node == null || node.Data != chain[0])
				return null;
			for (int i = 1; i <= level && node != null; i++)
				node = node.children.Find(c => c.Data == chain[i]);
			return node;
		}

		private void Rebuild(IOTreeNode node, int level)
		{
			node.children.Clear();
			if (level + 1 >= LevelCount)
				return;
			int count = GetChildrenCount(level, node.ChainOfData);
			for (int i = 0; i < count; i++)
			{
				IOTreeNode child = new IOTreeNode(node, CreateNodeData(level + 1, i));
				node.children.Add(child);
				SetDefaultToNode(level + 1, child.ChainOfData, i);
				Rebuild(child, level + 1);
			}
		}
	}
}
