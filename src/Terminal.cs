/*
 * Models one terminal of an I/O module and its 7-byte stored record. The stored id is turned into
 * a terminal position by idxno, which uses the owning Module's unit_type and the per-group
 * integer/bit settings. dispno, GetInOutType, GetVarType and GetCaption all derive their answers
 * from that position, so they stay consistent with one another. Initialize fills the fields from a
 * Module, and FromBytes and GetBytes convert between the fields and the byte record.
 */
using ComSystem.IODriver.Library;

namespace iofn
{
	public class Terminal : IONodeData
	{
		/// <summary>
		/// Caption fragments that GetCaption returns or joins to a terminal number.
		/// </summary>
		private const string TRM_IN_NAME = "I";
		private const string TRM_OUT_NAME = "Q";
		private const string TRM_CH_NAME = "CH";
		private const string TRM_STA_NAME = "STA";
		private const string TRM_CTL_NAME = "CTL";
		private const string TRM_CMD_NAME = "CMD";
		private const string TRM_RD_NAME = "RD";
		private const string TRM_WD_NAME = "WD";
		private const string TRM_CV1_NAME = "CV1";
		private const string TRM_CV2_NAME = "CV2";
		private const string TRM_RSTP_NAME = "RSTP";
		private const string TRM_WSTP_NAME = "WSTP";
		private const string TRM_CSTP_NAME = "CSTP";
		private const string TRM_DPOS_NAME = "DPOS";
		private const string TRM_POS_NAME = "POS";

		/// <summary>
		/// Size of the serialized record that GetBytes produces and that FromBytes needs before it
		/// decodes anything.
		/// </summary>
		private const int BINARY_LENGTH = 7;

		/// <summary>
		/// Unit type codes that every method compares against module.unit_type.
		/// </summary>
		private const int UNIT_DI16 = 2;
		private const int UNIT_DI32 = 4;
		private const int UNIT_DO8 = 8;
		private const int UNIT_DIO8 = 9;
		private const int UNIT_DO16 = 16;
		private const int UNIT_DIO16 = 18;
		private const int UNIT_DIO32 = 36;
		private const int UNIT_DO16_EX = 80;
		private const int UNIT_DIO16_EX = 82;
		private const int UNIT_DIO32_EX = 100;
		private const int UNIT_AI_1 = 129;
		private const int UNIT_AI_2 = 130;
		private const int UNIT_AO_1 = 136;
		private const int UNIT_AO_2 = 144;
		private const int UNIT_MOD_ACTUATOR = 192;
		private const int UNIT_MOD_ACTUATOR_CH = 193;

		private int id;
		private int devoffset;
		private int bitno;
		private int varid;
		private int atter;
		private eIoVarType vartype;
		private eIoInOutType iotype;

		#region 端子位置計算
		/// <summary>
		/// When a 16-position group is set to integer, its whole word takes a single id, so later
		/// ids are shifted by 15 to land on their real positions. On a DI32 with integer group 0,
		/// id 0 maps to 0 and id 1 maps to 16.
		/// </summary>
		public int idxno(Module module)
		{
			int no;
			int subno = 0;
			switch (module.unit_type)
			{
				case UNIT_DI32:
					if (module.nInType[0] == eIoVarType.integer && id > 0)
						subno = 15;
					no = id + subno;
					break;

				case UNIT_DIO8:
					if (module.nInType[0] == eIoVarType.integer && id > 0)
						subno = 7;
					no = id + subno;
					break;

				case UNIT_DIO16:
				case UNIT_DIO16_EX:
					if (module.nInType[0] == eIoVarType.integer && id > 0)
						subno = 15;
					no = id + subno;
					break;

				case UNIT_DIO32:
				case UNIT_DIO32_EX:
					if (module.nInType[0] == eIoVarType.integer && id > 0)
						subno = 15;
					// The shifts cascade across the four groups. With both input groups integer,
					// id 1 gives 1+15=16, which is not above 16, so it stays at 16. Id 2 gives 17,
					// which is above 16, so it becomes 32.
					if (module.nInType[1] == eIoVarType.integer && (id + subno) > 16)
						subno += 15;
					if (module.nOutType[0] == eIoVarType.integer && (id + subno) > 32)
						subno += 15;
					if (module.nOutType[1] == eIoVarType.integer && (id + subno) > 48)
						subno += 15;
					no = id + subno;
					break;

				default:
					no = id;
					break;
			}
			return no;
		}

		/// <summary>
		/// On mixed in/out units, output positions are renumbered from 0, so DIO16 position 18
		/// shows as 2. Analog channels are shown 1-based, and unknown unit types give 0.
		/// </summary>
		public int dispno(Module module)
		{
			switch (module.unit_type)
			{
				case UNIT_DI16:
				case UNIT_DI32:
				case UNIT_DO8:
				case UNIT_DO16:
				case UNIT_DO16_EX:
					return idxno(module);

				case UNIT_DIO8:
					if (idxno(module) <= 7)
						return idxno(module);
					else
						return idxno(module) - 8;

				case UNIT_DIO16:
				case UNIT_DIO16_EX:
					if (idxno(module) <= 15)
						return idxno(module);
					else
						return idxno(module) - 16;

				case UNIT_DIO32:
				case UNIT_DIO32_EX:
					if (idxno(module) <= 31)
						return idxno(module);
					else
						return idxno(module) - 32;

				case UNIT_AI_1:
				case UNIT_AI_2:
				case UNIT_AO_1:
				case UNIT_AO_2:
					return (idxno(module) + 1);
				case UNIT_MOD_ACTUATOR:
				case UNIT_MOD_ACTUATOR_CH:
					return idxno(module);
				default:
					break;
			}
			return 0;
		}
		#endregion

		/// <summary>
		/// Sets the defaults that are also used for short input. vartype and iotype keep their enum
		/// defaults.
		/// </summary>
		public Terminal(int nIndex) : base(nIndex)
		{
			this.id = 0;
			this.index = nIndex;
			this.devoffset = 0;
			this.bitno = 0;
			this.varid = 65535;
			this.atter = 0;
		}

		public Terminal(int nIndex, byte[] bytes):base(nIndex, bytes)
		{
		}

		/// <summary>
		/// Builds a fresh Terminal and then copies each field of this class onto it.
		/// </summary>
		public override IONodeData Clone()
		{
			Terminal ret = new Terminal(0);
			ret.id = this.id;
			ret.index = this.index;
			ret.varid = this.varid;
			ret.vartype = this.vartype;
			ret.atter = this.atter;
			ret.iotype = this.iotype;
			ret.devoffset = this.devoffset;
			ret.bitno = this.bitno;
			return ret;
		}

		/// <summary>
		/// Records shorter than BINARY_LENGTH reset every field instead of being decoded.
		/// </summary>
		protected override void FromBytes(int nIndex, byte[] bytes)
		{
			if (bytes.Length >= BINARY_LENGTH)
			{
				this.id = bytes[0];
				this.index = nIndex;
				// 16-bit values are stored low byte first, so bytes[1]=0x34 and bytes[2]=0x12 give
				// 0x1234.
				this.DevOffset = bytes[2] << 8 | bytes[1];
				this.BitNo = bytes[3];
				this.varid = bytes[5] << 8 | bytes[4];
				// Byte 6 packs atter into bits 3–6, the integer flag into bits 1–2 and the
				// direction into bit 0. For example, 0x0B decodes to atter 1, integer and output.
				this.atter = (bytes[6] & 0x78) >> 3;
				this.vartype = (bytes[6] & 0x6) == 0 ? eIoVarType.bit : eIoVarType.integer;
				this.iotype = (bytes[6] & 0x1) == 0 ? eIoInOutType.input : eIoInOutType.output;
			}
			else
			{
				this.id = 0;
				this.index = nIndex;
				this.DevOffset = 0;
				this.BitNo = 0;
				this.varid = 65535;
				this.atter = 0;
				this.vartype = default(eIoVarType);
				this.iotype = default(eIoInOutType);
			}
		}

		/// <summary>
		/// Mirrors FromBytes. id, BitNo and the two halves of each 16-bit value are cast to byte,
		/// so anything above their range is cut off.
		/// </summary>
		public override byte[] GetBytes()
		{
			byte[] bytes = new byte[BINARY_LENGTH];
			bytes[0] = (byte)this.id;
			bytes[1] = (byte)(this.DevOffset & 0xff);
			bytes[2] = (byte)((this.DevOffset & 0xff00) >> 8);
			bytes[3] = (byte)this.BitNo;
			bytes[4] = (byte)(this.varid & 0xff);
			bytes[5] = (byte)((this.varid & 0xff00) >> 8);
			// Any nonzero value in bits 1–2 reads back as integer, and 2 is the value written
			// here.
			bytes[6] = (byte)((this.atter << 3) | (this.vartype == eIoVarType.bit ? 0 : 2) | (this.iotype == eIoInOutType.input ? 0 : 1));
			return bytes;
		}

		#region プロパティ
		public override int Level { get { return 2; } }
		public override int ID { get { return this.id; } set { this.id = value; } }
		public override int VarID { get { return this.varid; } set { this.varid = value; } }
		public override bool IsUseVarID { get { return true; } }
		public override int DevOffset { get { return this.devoffset; } set { this.devoffset = value; } }
		public override int BitNo { get { return this.bitno; } set { this.bitno = value; } }
		#endregion

		/// <summary>
		/// id must be set before GetVarType and GetInOutType run, because both depend on idxno,
		/// which reads id. atter is changed only for actuator units and otherwise keeps its
		/// previous value.
		/// </summary>
		public void Initialize(Module module, int nIndex)
		{
			this.id = nIndex;
			this.index = nIndex;
			this.DevOffset = 0;
			this.BitNo = 0;
			this.varid = 65535;
			if ((module.unit_type == UNIT_MOD_ACTUATOR)
				|| (module.unit_type == UNIT_MOD_ACTUATOR_CH))
			{
				this.atter = this.index;
			}
			this.vartype = this.GetVarType(module);
			this.iotype = this.GetInOutType(module);
		}

		public string GetCaption(IodManagerBase.CaptionType type, Module module)
		{
			string cap = null;
			if (this.GetInOutType(module) == eIoInOutType.input)
				cap = TRM_IN_NAME;
			else
				cap = TRM_OUT_NAME;
			if (this.GetVarType(module) == eIoVarType.integer)
				cap += "W";

			switch (type)
			{
				case IodManagerBase.CaptionType.LongCaption:
				case IodManagerBase.CaptionType.ShortCaption:
					switch (module.unit_type)
					{
						case UNIT_DI16:
						case UNIT_DI32:
						case UNIT_DO8:
						case UNIT_DIO8:
						case UNIT_DO16:
						case UNIT_DIO16:
						case UNIT_DIO32:
						case UNIT_DO16_EX:
						case UNIT_DIO16_EX:
						case UNIT_DIO32_EX:
							// A DI32 with integer group 0 and id 1 reaches position 16 and gives
							// "IW16". A bit output at DIO16 position 18 gives "Q2".
							return string.Format("{0}{1}", cap, this.dispno(module).ToString());

						case UNIT_AI_1:
						case UNIT_AI_2:
						case UNIT_AO_1:
						case UNIT_AO_2:
							// Analog captions ignore the I/Q prefix and use the 1-based channel
							// number.
							return (TRM_CH_NAME + this.dispno(module).ToString());
						case UNIT_MOD_ACTUATOR:
						{
							// Actuator terminals are named by position. Positions outside the
							// table fall through and give an empty string.
							switch (idxno(module))
							{
								case 0:
									return TRM_STA_NAME;
								case 1:
									return TRM_CTL_NAME;
								case 2:
									return TRM_CMD_NAME;
								case 3:
									return TRM_RD_NAME;
								case 4:
									return TRM_WD_NAME;
								case 5:
									return TRM_CV1_NAME;
								case 6:
									return TRM_CV2_NAME;
								default:
									break;
							}
						}
						break;
						case UNIT_MOD_ACTUATOR_CH:
						{
							switch (idxno(module))
							{
								case 0:
									return TRM_STA_NAME;
								case 1:
									return TRM_RSTP_NAME;
								case 2:
									return TRM_CTL_NAME;
								case 3:
									return TRM_WSTP_NAME;
								case 4:
									return TRM_CMD_NAME;
								case 5:
									return TRM_RD_NAME;
								case 6:
									return TRM_WD_NAME;
								case 7:
									return TRM_CSTP_NAME;
								case 8:
									return TRM_DPOS_NAME;
								case 9:
									return TRM_POS_NAME;
								default:
									break;
							}
							break;
						}
						default:
							break;
					}
					break;

				default:
					break;
			}
			// Reached for other caption types, unknown units and out-of-range actuator positions.
			return string.Empty;
		}

		/// <summary>
		/// Mixed units split input and output by position threshold. Actuator directions come from
		/// fixed per-position tables.
		/// </summary>
		public eIoInOutType GetInOutType(Module module)
		{
			switch (module.unit_type)
			{
				case UNIT_DI16:
				case UNIT_DI32:
					return eIoInOutType.input;

				case UNIT_DO8:
				case UNIT_DO16:
				case UNIT_DO16_EX:
					return eIoInOutType.output;

				case UNIT_DIO8:
					if (idxno(module) > 7)
						return eIoInOutType.output;
					else
						return eIoInOutType.input;

				case UNIT_DIO16:
				case UNIT_DIO16_EX:
					if (idxno(module) > 15)
						return eIoInOutType.output;
					else
						return eIoInOutType.input;

				case UNIT_DIO32:
				case UNIT_DIO32_EX:
					if (idxno(module) > 31)
						return eIoInOutType.output;
					else
						return eIoInOutType.input;

				case UNIT_AI_1:
				case UNIT_AI_2:
					return eIoInOutType.input;
				case UNIT_AO_1:
				case UNIT_AO_2:
					return eIoInOutType.output;
				case UNIT_MOD_ACTUATOR:
				{
					switch (idxno(module))
					{
						case 0:
							return eIoInOutType.input;
						case 1:
							return eIoInOutType.output;
						case 2:
							return eIoInOutType.output;
						case 3:
							return eIoInOutType.input;
						case 4:
							return eIoInOutType.output;
						case 5:
							return eIoInOutType.input;
						case 6:
							return eIoInOutType.input;
						default:
							break;
					}
				}
				break;
				case UNIT_MOD_ACTUATOR_CH:
				{
					switch (idxno(module))
					{
						case 0:
							return eIoInOutType.input;
						case 1:
							return eIoInOutType.input;
						case 2:
							return eIoInOutType.output;
						case 3:
							return eIoInOutType.output;
						case 4:
							return eIoInOutType.output;
						case 5:
							return eIoInOutType.input;
						case 6:
							return eIoInOutType.output;
						case 7:
							return eIoInOutType.output;
						case 8:
							return eIoInOutType.output;
						case 9:
							return eIoInOutType.input;
						default:
							break;
					}
					break;
				}
				default:
					break;
			}
			// Unknown unit types and out-of-range actuator positions default to input.
			return eIoInOutType.input;
		}

		/// <summary>
		/// Each 16-position group takes its type from module.nInType or nOutType. DIO32 has four
		/// groups: 0–15 and 16–31 are inputs, 32–47 and 48–63 are outputs.
		/// </summary>
		public eIoVarType GetVarType(Module module)
		{
			switch (module.unit_type)
			{
				case UNIT_DI16:
					return module.nInType[0];

				case UNIT_DI32:
					if (idxno(module) <= 15)
						return module.nInType[0];
					else
						return module.nInType[1];

				case UNIT_DO8:
				case UNIT_DO16:
				case UNIT_DO16_EX:
					return module.nOutType[0];

				case UNIT_DIO8:
					if (idxno(module) <= 7)
						return module.nInType[0];
					else
						return module.nOutType[0];

				case UNIT_DIO16:
				case UNIT_DIO16_EX:
					if (idxno(module) <= 15)
						return module.nInType[0];
					else
						return module.nOutType[0];

				case UNIT_DIO32:
				case UNIT_DIO32_EX:
					if (idxno(module) <= 15)
						return module.nInType[0];
					else if (idxno(module) <= 31)
						return module.nInType[1];
					else if (idxno(module) <= 47)
						return module.nOutType[0];
					else
						return module.nOutType[1];

				case UNIT_AI_1:
				case UNIT_AI_2:
				case UNIT_AO_1:
				case UNIT_AO_2:
					return eIoVarType.integer;
				case UNIT_MOD_ACTUATOR:
				case UNIT_MOD_ACTUATOR_CH:
				{
					return eIoVarType.integer;
				}
				default:
					break;
			}
			// Unknown unit types default to bit.
			return eIoVarType.bit;
		}
	}
}
