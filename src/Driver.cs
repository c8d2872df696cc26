namespace iofn
{
	using System;
	using System.Data;
	using System.Windows.Forms;
	using ComSystem.IODriver.Library;
	using System.Resources;
	using System.Reflection;

	/// <summary>
	/// this file is responsible for the implementation of the Iof Slave Card
	/// </summary>
	public class Driver : IONodeData
	{
		// Length of serialized driver configuration data (in bytes)
		private const int BINARY_LENGTH = 1;

		private const int SPEED_6MBPS = 0;
		private const int SPEED_12MBPS = 1;

		private const int DEFAULT_SPEED = SPEED_6MBPS;

		private const string SPEED_6MBPS_NAME = "6Mbps";
		private const string SPEED_12MBPS_NAME = "12Mbps";

		private const string DRV_NAME = "DrvNodeName";
		private const string TRANS_NAME = "TransInfo";

		public int id;
		public int speed;

		public ResourceManager rm;

		/// <summary>
		/// creates a new instance of this driver with the default values, 6Mbps and not extDrv specific
		/// </summary>
		/// <param name="nIndex">nIndex</param>
		public Driver(int nIndex) : base(nIndex)
		{
			id = 0;
			index = nIndex;
			speed = SPEED_6MBPS;
			Assembly myAssembly;
			myAssembly = Assembly.GetExecutingAssembly();
			string resourcename;
			resourcename = myAssembly.GetName().Name+".StringTbl";
			rm = new ResourceManager(resourcename, myAssembly);
		}
		
		public Driver(int nIndex, byte[] bytes) : base(nIndex, bytes)
		{
			Assembly myAssembly;
			myAssembly = Assembly.GetExecutingAssembly();
			string resourcename;
			resourcename = myAssembly.GetName().Name+".StringTbl";
			rm = new ResourceManager(resourcename, myAssembly);
		}

		/// <summary>
		/// Clones all values from this object to a new driver object
		/// </summary>
		/// <returns>a copy of this driver object</returns>
		public override IONodeData Clone()
		{
			// Going through the constructor gives the copy its own resource manager.
			Driver c = new Driver(0);
			c.id = this.id;
			c.index = this.index;
			c.speed = this.speed;

			return c;
		}

		/// <summary>
		/// Parse a byte[] array to restore a saved driver configuration
		/// </summary>
		/// <param name="nIndex">nIndex</param>
		/// <param name="bytes">byte array</param>
		protected override void FromBytes(int nIndex, byte[] bytes)
		{
			if(bytes.Length >= BINARY_LENGTH)
			{
				// Bits 6-7 of the byte hold the id (0 to 3, as GetBytes saves it) and bit 0 the
				// speed.
				id = ((bytes[0] & 0xC0) >> 6);
				index = nIndex;
				// Only bit 0 is read, so speed is always 0 (6Mbps) or 1 (12Mbps) after restoring.
				speed = bytes[0] & 0x01;
			}
			else
			{
				// Data shorter than one byte, including an empty array, falls back to id 0 at
				// 6Mbps.
				id = 0;
				index = nIndex;
				speed = SPEED_6MBPS;
			}
		}

		/// <summary>
		/// converts the driver object to a byte[] array
		/// </summary>
		/// <returns>byte representation of this object</returns>
		public override byte[] GetBytes()
		{
			byte[] bytes = new byte[BINARY_LENGTH];
			// The id goes to bits 6-7, where FromBytes restores it from.
			bytes[0] = (byte)(id << 6);
			// Speed is OR-ed in unmasked, so it must stay 0 or 1 to keep the identifier bits
			// intact. For example, id 2 at 12Mbps gives 0x81.
			bytes[0] |= (byte)speed;
			return bytes;
		}

		/// <summary>
		/// gets the level of this node
		/// </summary>
		public override int Level { get { return 0; } }

		public override int ID 
		{
			get { return id; } 
			set { id = value; }
		}

		public void Initialize(int nIndex)
		{
			// The identifier takes the new index.
			id = nIndex;
			index=nIndex;
			speed = SPEED_6MBPS;
		}
		

		/// <summary>
		/// returns the Trans- and Node-Name that is displayed in the project tree
		/// </summary>
		/// <param name="type">type of caption (i.e. short or long caption)</param>
		/// <returns>the displayed node name</returns>
		public string GetCaption(IodManagerBase.CaptionType type)
		{
			switch(type)
			{
				case IodManagerBase.CaptionType.ShortCaption:
				case IodManagerBase.CaptionType.LongCaption:
					return(String.Format(rm.GetString(DRV_NAME), id));
				default:
					return String.Empty;
			}
		}

		/// <summary>
		/// returns a textual representation of the driver configuration
		/// </summary>
		/// <returns> a string containing the driver information</returns>
		public string GetDetails()
		{
			return(String.Format(rm.GetString(TRANS_NAME), Speed_Caption));
		}

		/// <summary>
		/// returns the speed caption constant "12Mbps" | "6Mbps"
		/// </summary>
		public string Speed_Caption
		{
			get
			{
				// Any non-zero speed is shown as 12Mbps.
				if(speed!=SPEED_6MBPS)  
					return SPEED_12MBPS_NAME; 
				else 
					return SPEED_6MBPS_NAME;
			}
		}
	}
}
