/*
 * Holds the settings of one I/O unit node and converts them to and from a six-byte record.
 * FromBytes decodes the record into fields, and GetBytes encodes the fields back using a layout
 * chosen by unit_type. Bytes 2 to 5 form a shared area that each unit family reads in its own way.
 * FromBytes therefore fills the digital, AD-02AH, AD-04AH, DA-02AH and HC-10SK field groups from
 * the same bits, while GetBytes writes back only the group that matches unit_type. The other
 * members turn that state into a point count, a model name, a multi-line details text and a
 * caption, using labels looked up through a ResourceManager that each constructor loads. The
 * constructor, Clone, Initialize and the short-record branch of FromBytes each set or copy every
 * field, so a new field has to be added to all of them and to GetBytes.
 */
using System;
using System.Resources;
using System.Reflection;

using ComSystem.IODriver.Library;

namespace iofn
{
	/// <summary>
	/// I/Oユニットのノードデータ
	/// </summary>
	public class Module : IONodeData
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="nIndex">ノードID</param>
		public Module( int nIndex ) 
			: base( nIndex ) 
		{
			// Fields are reset here to the same defaults Initialize uses, with one difference: id
			// starts at 0 here, not at nIndex + 1.
			id =0;
			index = nIndex;
			unit_type = DEFAULT_TYPE;
			general_unit = false;

			// Both input and output ports start as bit type. Together with DEFAULT_TYPE this makes
			// def_count report 16 points for a fresh node.
			nInType = new eIoVarType[2]{
										eIoVarType.bit,
										eIoVarType.bit
									   };
			nOutType = new eIoVarType[2]{
										 eIoVarType.bit,
										 eIoVarType.bit
										};

			// The analog and counter settings start at zero, so GetBytes writes all-zero bits into
			// bytes 2 and 3 for every unit type until they are changed.
			nAD02_Action = 0;
			nAD02_Range = new int[2]{ 0, 0 };
			nAD02_Fil = new int[2]{ 0, 0 };
			nAD02_Sample = new int[2]{ 0, 0 };

			nAD04_Fil = new int[4]{ 0, 0, 0, 0 };
			nAD04_Sample = new int[4]{ 0, 0, 0, 0 };
			nAD04_MaxMin = new int[4]{ 0, 0, 0, 0 };

			nDA02_Action = 0;
			nDA02_Range = new int[2]{ 0, 0 };

			nCountType = 0;
			nSpeed_InputType = 0;
			nCounter1 = 0;
			nCounter2 = 0;
			nPals_Counter = 0;

			// 定義ファイルの読み込み
			Assembly iofn_assembly = Assembly.GetExecutingAssembly();
			// The resource base name is the executing assembly's simple name plus ".StringTbl".
			// The string table must be embedded under that name, or later GetString calls throw
			// MissingManifestResourceException.
			string file_name = string.Format( "{0}.StringTbl", iofn_assembly.GetName().Name );
			rm = new ResourceManager( file_name, iofn_assembly );
		}

		/// <summary>
		/// コンストラクタ（バイト列から生成）
		/// </summary>
		/// <param name="nIndex">ノード番号</param>
		/// <param name="bytes">バイト列</param>	
		public Module( int nIndex, byte[] bytes ) 
			:base( nIndex, bytes ) 
		{			
			// 定義ファイルの読み込み
			Assembly iofn_assembly = Assembly.GetExecutingAssembly();
			// Only rm is set in this body. C# runs field initializers before the base constructor,
			// so the port and parameter arrays already exist at their declared lengths here.
			string file_name = string.Format( "{0}.StringTbl", iofn_assembly.GetName().Name );
			rm = new ResourceManager( file_name, iofn_assembly );
		}

		// <summary>
		/// クローン
		/// </summary>
		/// <returns>クローンされたノードデータ</returns> 
		/// 
		public override IONodeData Clone()
		{           
			Module node_data;

			// Building the copy through new Module(0) gives it its own ResourceManager, because rm
			// is never copied from this instance. Every other field is then overwritten below.
			node_data = new Module( 0 );
			node_data.id = id;
			node_data.index = index;
			node_data.unit_type = unit_type;
			node_data.general_unit = general_unit;

			// Arrays are cloned rather than assigned, so editing the copy's port types or analog
			// settings cannot change this node's arrays.
			node_data.nInType = (eIoVarType[])nInType.Clone();
			node_data.nOutType = (eIoVarType[])nOutType.Clone();
			node_data.nAD02_Action = nAD02_Action;
			// The int elements of these arrays are copied by value, so a shallow array Clone fully
			// separates the copy.
			node_data.nAD02_Range = (int[])nAD02_Range.Clone();
			node_data.nAD02_Fil = (int[])nAD02_Fil.Clone();
			node_data.nAD02_Sample = (int[])nAD02_Sample.Clone();
			node_data.nAD04_Fil = (int[])nAD04_Fil.Clone();
			node_data.nAD04_Sample = (int[])nAD04_Sample.Clone();
			node_data.nAD04_MaxMin = (int[])nAD04_MaxMin.Clone();

			node_data.nDA02_Action = nDA02_Action;
			node_data.nDA02_Range = (int[])nDA02_Range.Clone();

			// HC-10SK settings are plain ints and are copied directly, which completes the copy of
			// every field GetBytes encodes.
			node_data.nCountType = nCountType;
			node_data.nSpeed_InputType = nSpeed_InputType;
			node_data.nCounter1 = nCounter1;
			node_data.nCounter2 = nCounter2;
			node_data.nPals_Counter = nPals_Counter;


			return node_data;
		}
		
		/// <summary>
		/// ノードデータを指定されたバイト列によって設定する
		/// </summary>
		/// <param name="nIndex">バイト列との対応付けを行うインデックス番号</param>
		/// <param name="bytes">ノードデータを表すバイト列</param>
		public void SetDataByte( int nIndex, byte[] bytes )
		{
			// This is the public entry to the protected FromBytes and lets callers reload an
			// existing node from a record. The short-record rule applies here too.
			this.FromBytes( nIndex, bytes );
		}

		/// <summary>
		/// 指定されたバイト列からノードデータを生成する
		/// </summary>
		/// <param name="nIndex">バイト列との対応付けを行うインデックス番号</param>
		/// <param name="bytes">ノードデータを表すバイト列</param>
		protected override void FromBytes( int nIndex, byte[] bytes )
		{
			// A record shorter than BINARY_LENGTH (6 bytes) is not decoded at all; the else branch
			// resets the node to defaults instead. A null array throws NullReferenceException at
			// this length check.
			if( bytes.Length >= BINARY_LENGTH )
			{
				// ID
				id = bytes[0] & 0x3f;

				// 警告であるか
				if( ( bytes[0] & GENERAL_UNIT_MASK ) == GENERAL_UNIT_MASK )
				{
					//警告ユニット入力設定
					general_unit = true;
				}
				else
				{
					//入力ユニット入力設定
					general_unit = false;
				}
				
				// インデックス
				index = nIndex;	

				// ユニットタイプ
				unit_type = bytes[1];
				
				// 入力１
				nInType[0] = ( ( bytes[2] & 0x03 ) == 0 ) ? eIoVarType.bit : eIoVarType.integer;
				
				// 入力２
				nInType[1] = ( ( bytes[2] & 0x0c ) == 0 ) ? eIoVarType.bit : eIoVarType.integer;
				
				// 出力１
				nOutType[0] =( ( bytes[3] & 0x03 ) == 0 ) ? eIoVarType.bit : eIoVarType.integer;

				// 出力２
				nOutType[1] =( ( bytes[3] & 0x0c ) == 0 ) ? eIoVarType.bit : eIoVarType.integer;

				// AD-02AHのパラメータ
				{					
					// These AD-02AH fields, and every group after them, decode the same bytes 2
					// and 3 that already produced nInType and nOutType. All groups are filled
					// whatever unit_type is, and only the group matching unit_type is meaningful.
					// Example: bytes[2] = 0xB5 gives action 1, range 1, filter 1 and sample 5,
					// which GetBytes re-encodes as 0xB5. The same byte also marks both input ports
					// as integer, because 0xB5 & 0x03 and 0xB5 & 0x0c are both nonzero.
					nAD02_Action = ( bytes[2] & 0x80 ) >> 7;
					nAD02_Range[0] = ( bytes[2] & 0x60 ) >> 5;
					nAD02_Range[1] = ( bytes[3] & 0x60 ) >> 5;
					nAD02_Fil[0] = ( bytes[2] & 0x10 ) >> 4;
					nAD02_Fil[1] = ( bytes[3] & 0x10 ) >> 4;
					nAD02_Sample[0] = bytes[2] & 0x0f;
					nAD02_Sample[1] = bytes[3] & 0x0f;		
				}
				
				// AD-04AHのパラメータ
				{
					// AD-04AH uses one byte per channel across bytes 2 to 5. The filter sits in
					// bits 5 and 6 (values 0 to 3), sampling in bits 0 to 3 (0 to 15) and min/max
					// in bit 7. Bit 4 is not read for this unit.
					nAD04_Fil[0] = ( bytes[2] & 0x60 ) >> 5;
					nAD04_Fil[1] = ( bytes[3] & 0x60 ) >> 5;
					nAD04_Fil[2] = ( bytes[4] & 0x60 ) >> 5;
					nAD04_Fil[3] = ( bytes[5] & 0x60 ) >> 5;
					nAD04_Sample[0] = bytes[2] & 0x0f;
					nAD04_Sample[1] = bytes[3] & 0x0f;
					nAD04_Sample[2] = bytes[4] & 0x0f;
					nAD04_Sample[3] = bytes[5] & 0x0f;
					nAD04_MaxMin[0] = ( bytes[2] & 0x80 ) >> 7;
					nAD04_MaxMin[1] = ( bytes[3] & 0x80 ) >> 7;
					nAD04_MaxMin[2] = ( bytes[4] & 0x80 ) >> 7;
					nAD04_MaxMin[3] = ( bytes[5] & 0x80 ) >> 7;					
				}
				
				// DA-02AHのパラメータ
				{
					// DA-02AH reuses the AD-02AH bit positions for action and range, so after a
					// decode nDA02_Action equals nAD02_Action and nDA02_Range holds the same
					// values as nAD02_Range.
					nDA02_Action = ( bytes[2] & 0x80 ) >> 7;
					nDA02_Range[0] = ( bytes[2] & 0x60 ) >> 5;
					nDA02_Range[1] = ( bytes[3] & 0x60 ) >> 5;					
				}
				// HC-10SKのパラメータ
				{
					// HC-10SK packs three values into byte 2: count type in bits 6 and 7, the
					// channel 1 function in bits 3 and 4, and the channel 2 function in bits 0 and
					// 1. Byte 3 holds speed or input type in bit 7 and the pulse setting in bits 0
					// to 3. Example: byte 2 = 0x88 gives count type 2, counter1 1 and counter2 0.
					nCountType =( bytes[2] & 0xc0 ) >> 6;
					nSpeed_InputType = ( bytes[3] & 0x80 ) >> 7;
					nCounter1 = ( bytes[2] & 0x18 ) >> 3;
					nCounter2 = bytes[2] & 0x03;
					nPals_Counter = bytes[3] & 0x0f;
				}
			}
			else
			{
				// The short-record branch resets every field to its default but keeps the given
				// index, so the node still reports its slot.
				id = 0;
				index = nIndex;	
				unit_type = DEFAULT_TYPE;
				general_unit = false;

				// These port arrays are allocated without element values, so each element holds
				// the eIoVarType default rather than the explicit bit set by the constructor and
				// Initialize.
				nInType = new eIoVarType[2];
				nOutType = new eIoVarType[2];

				nAD02_Action = 0;
				nAD02_Range = new int[2]{ 0, 0 };
				nAD02_Fil = new int[2]{ 0, 0 };
				nAD02_Sample = new int[2]{ 0, 0 };

				nAD04_Fil = new int[4]{ 0, 0, 0, 0 };
				nAD04_Sample = new int[4]{ 0, 0, 0, 0 };
				nAD04_MaxMin = new int[4]{ 0, 0, 0, 0 };

				nDA02_Action = 0;
				nDA02_Range = new int[2]{ 0, 0 };

				nCountType = 0;
				nSpeed_InputType = 0;
				nCounter1 = 0;
				nCounter2 = 0;
				nPals_Counter = 0;

			}

		}

	
		// <summary>
		/// ノードデータをバイト列に変換する
		/// </summary>
		/// <returns>ノードデータを表すバイト列</returns>
		public override byte[] GetBytes()
		{
			byte[] bytes;
			// The record is always BINARY_LENGTH bytes and starts zeroed. Any byte or bit the
			// selected unit type does not write stays 0, and bytes 4 and 5 are written only for
			// AD-04AH.
			bytes = new byte[BINARY_LENGTH];
			
			// Bit 7 of byte 0 flags a general unit and the low bits carry id. id must stay within
			// 0 to 63 to read back unchanged, because FromBytes keeps only bits 0 to 5. Example: a
			// general unit with id 5 is written as 0x85.
			if( general_unit == true )//警告ユニットならば、
			{
				bytes[0] = (byte)( GENERAL_UNIT_MASK | id );
			}
			else
			{
				bytes[0] = (byte)id;
			}

			// The byte cast keeps only the low eight bits of unit_type, and FromBytes reads it
			// back from this byte.
			bytes[1] = (byte)unit_type;

			// Only the settings of the current unit type are encoded. Types with no case here,
			// such as DA-04AH and PC-10SK, leave bytes 2 to 5 at zero.
			switch( unit_type )
			{
				case IodManager.TYPE_X16TS:
					// Digital units store a port's type as 0x01 for integer and 0x00 for bit.
					// FromBytes treats any nonzero value in bits 0 and 1 as integer, so this
					// round-trips.
					bytes[2] = (byte)( ( nInType[0] == eIoVarType.bit ) ? 0x00 : 0x01 );
					break;
				case IodManager.TYPE_X32TS:
					// Two-port input units add 0x04 when the second port is integer, so an X32TS
					// with both inputs integer writes 0x05.
					bytes[2] = (byte)( (( nInType[1] == eIoVarType.bit ) ? 0x0 : 0x04) | (( nInType[0] == eIoVarType.bit ) ? 0x0 : 0x01) );
					break;
				case IodManager.TYPE_Y08RL:
					// Output-only units put the port flag in byte 3 and leave byte 2 zero, so
					// their input types decode as bit.
					bytes[3] = (byte)( ( nOutType[0] == eIoVarType.bit ) ? 0x00 : 0x01 );
					break;
				case IodManager.TYPE_Y16SK:
					bytes[3] = (byte)( ( nOutType[0] == eIoVarType.bit ) ? 0x00 : 0x01 );
					break;
				case IodManager.TYPE_Y16SC:
					bytes[3] = (byte)( ( nOutType[0] == eIoVarType.bit ) ? 0x00 : 0x01 );
					break;
				case IodManager.TYPE_XY08TS:
					// Mixed input/output units write input 1 to byte 2 and output 1 to byte 3. The
					// second port entries are not encoded for these eight- and sixteen-point
					// models.
					bytes[2] = (byte)( ( nInType[0] == eIoVarType.bit ) ? 0x00 : 0x01 );
					bytes[3] = (byte)( ( nOutType[0] == eIoVarType.bit ) ? 0x00 : 0x01 );
					break;
				case IodManager.TYPE_XY16SK:
					bytes[2] = (byte)( ( nInType[0] == eIoVarType.bit ) ? 0x00 : 0x01 );
					bytes[3] = (byte)( ( nOutType[0] == eIoVarType.bit ) ? 0x00 : 0x01 );
					break;
				case IodManager.TYPE_XY16SC:
					bytes[2] = (byte)( ( nInType[0] == eIoVarType.bit ) ? 0x00 : 0x01 );
					bytes[3] = (byte)( ( nOutType[0] == eIoVarType.bit ) ? 0x00 : 0x01 );
					break;
				case IodManager.TYPE_XY32SK:
					// Thirty-two-point mixed units encode both inputs in byte 2 and both outputs
					// in byte 3, using the same 0x01 and 0x04 flags.
					bytes[2] = (byte)( (( nInType[1] == eIoVarType.bit ) ? 0x0 : 0x04) | (( nInType[0] == eIoVarType.bit ) ? 0x0 : 0x01) );
					bytes[3] = (byte)( (( nOutType[1] == eIoVarType.bit ) ? 0x0 : 0x04) | (( nOutType[0] == eIoVarType.bit ) ? 0x0 : 0x01) );
					break;
				case IodManager.TYPE_XY32SC:
					bytes[2] = (byte)( (( nInType[1] == eIoVarType.bit ) ? 0x0 : 0x04) | (( nInType[0] == eIoVarType.bit ) ? 0x0 : 0x01) );
					bytes[3] = (byte)( (( nOutType[1] == eIoVarType.bit ) ? 0x0 : 0x04) | (( nOutType[0] == eIoVarType.bit ) ? 0x0 : 0x01) );
					break;
				case IodManager.TYPE_AD02AH:
					// Each field is shifted back to the position FromBytes reads it from. The
					// action bit goes only into byte 2, so bit 7 of byte 3 stays clear. A value
					// wider than its field would spill into its neighbours, so range must stay
					// within 0 to 3, filter within 0 to 1 and sample within 0 to 15.
					bytes[2] = (byte)( ( nAD02_Action << 7 ) | ( nAD02_Range[0] << 5 ) | ( nAD02_Fil[0] << 4 ) | nAD02_Sample[0] );
					bytes[3] = (byte)( ( nAD02_Range[1] << 5 ) | ( nAD02_Fil[1] << 4 ) | nAD02_Sample[1] );
					break;
				case IodManager.TYPE_AD04AH:
					// One byte is written per channel. Example: min/max 1, filter 2 and sample 3
					// give 0x80 | 0x40 | 0x03 = 0xC3. Bit 4 is always left clear.
					bytes[2] = (byte)( ( nAD04_MaxMin[0] << 7 ) | ( nAD04_Fil[0] << 5 ) | nAD04_Sample[0] );
					bytes[3] = (byte)( ( nAD04_MaxMin[1] << 7 ) | ( nAD04_Fil[1] << 5 ) | nAD04_Sample[1] );
					bytes[4] = (byte)( ( nAD04_MaxMin[2] << 7 ) | ( nAD04_Fil[2] << 5 ) | nAD04_Sample[2] );
					bytes[5] = (byte)( ( nAD04_MaxMin[3] << 7 ) | ( nAD04_Fil[3] << 5 ) | nAD04_Sample[3] );
					break;
				case IodManager.TYPE_DA02AH:
					// Only the action and range bits are written. The low five bits of both bytes
					// stay zero, so the port types decode as bit when this record is read back.
					bytes[2] = (byte)( ( nDA02_Action << 7) | ( nDA02_Range[0] << 5 ) );
					bytes[3] = (byte)( nDA02_Range[1] << 5 );
					break;
					
				case IodManager.TYPE_HC10SK:
					// Example: count type 1, counter1 2 and counter2 1 give 0x40 | 0x10 | 0x01 =
					// 0x51. Each value must fit its bit field to avoid overlapping the next one.
					bytes[2] = (byte)( ( nCountType << 6 ) | ( nCounter1 << 3 ) | nCounter2 );
					// Example: speed/input type 1 with pulse setting 3 gives 0x83.
					bytes[3] = (byte)( ( nSpeed_InputType << 7 ) | nPals_Counter );
					break;
				default:
					break;
			}

			return bytes;
		}

		//レベル
		public override int Level
		{
			// Every Module reports the same fixed level of 1, whatever its unit type.
			get{ return 1;}
		}

		//機器ＩＤ
		public override int ID
		{
			// ID reads and writes the public id field directly with no range check, so whatever is
			// set here goes into byte 0 of GetBytes unchanged.
			get{ return id;}
			set{ id = value;}
		}

		// <summary>
		/// インデックス値を指定して、初期化
		/// </summary>
		/// <param name="nIndex">配置位置を表すインデックス値</param>
		public void Initialize( int nIndex )
		{
			// 機器ＩＤ
			id = nIndex + 1;
			
			// インデックス
			index = nIndex;	

			// ユニットタイプ
			unit_type = DEFAULT_TYPE;
			// Initialize differs from the constructor only in setting id to nIndex + 1, so slot 0
			// becomes device 1. Everything else returns to DEFAULT_TYPE with bit-type ports and
			// zeroed parameters.
			general_unit = false;

			nInType = new eIoVarType[2]{
										   eIoVarType.bit,
										   eIoVarType.bit
									   };
			nOutType = new eIoVarType[2]{
											eIoVarType.bit,
											eIoVarType.bit
										};

			nAD02_Action = 0;
			nAD02_Range = new int[2]{ 0, 0 };
			nAD02_Fil = new int[2]{ 0, 0 };
			nAD02_Sample = new int[2]{ 0, 0 };

			nAD04_Fil = new int[4]{ 0, 0, 0, 0 };
			nAD04_Sample = new int[4]{ 0, 0, 0, 0 };
			nAD04_MaxMin = new int[4]{ 0, 0, 0, 0 };

			nDA02_Action = 0;
			nDA02_Range = new int[2]{ 0, 0 };

			nCountType = 0;
			nSpeed_InputType = 0;
			nCounter1 = 0;
			nCounter2 = 0;
			nPals_Counter = 0;
		}
		
		// <summary>
		/// 該当ノードのデフォルトのI/O点数を返す
		/// <summary>
		/// <returns>デフォルトのI/O点数の和</returns>
		public int def_count
		{
			// The count comes from unit_type and the current settings. A bit-type digital port
			// adds its width (8 or 16), an integer port adds 1, and analog and counter units add
			// word counts. Example: an XY32SK with input 1 integer and the other three ports bit
			// gives 1 + 16 + 16 + 16 = 49.
			get
			{
			
				int nSum = 0;

				switch( unit_type )
				{
										
					// X16TS counts only its first input port; nInType[1] is ignored for this
					// model.
					case IodManager.TYPE_X16TS:
						{
							//入力1がビットならば16点、ワードならば1点
							if(nInType[0] == eIoVarType.bit)
							{
								nSum += 16;
							}
							else
							{
								nSum += 1;
							}
						}
						break;
				
					case IodManager.TYPE_X32TS:
						{
							//入力1がビットならば16点、ワードならば1点
							if(nInType[0] == eIoVarType.bit)
							{
								nSum += 16;
							}
							else
							{
								nSum += 1;
							}

							//入力2がビットならば16点、ワードならば1点
							if(nInType[1] == eIoVarType.bit)
							{
								nSum += 16;
							}
							else
							{
								nSum += 1;
							}
						}
						break;
					
					// Y08RL is the only output-only model with eight points per bit-type port.
					case IodManager.TYPE_Y08RL:
						{
							//出力1がビットならば8点、ワードならば1点
							if(nOutType[0] == eIoVarType.bit)
							{
								nSum += 8;
							}
							else
							{
								nSum += 1;
							}
						}
						break;
					
					case IodManager.TYPE_Y16SK:
					case IodManager.TYPE_Y16SC:
						{
							//出力1がビットならば16点、ワードならば1点
							if(nOutType[0] == eIoVarType.bit)
							{
								nSum += 16;
							}
							else
							{
								nSum += 1;
							}
						}
						break;

					case IodManager.TYPE_XY08TS:
						{
							//入力1がビットならば8点、ワードならば1点
							if(nInType[0] == eIoVarType.bit)
							{
								nSum += 8;
							}
							else
							{
								nSum += 1;
							}

							//出力1がビットならば8点、ワードならば1点
							if(nOutType[0] == eIoVarType.bit)
							{
								nSum += 8;
							}
							else
							{
								nSum += 1;
							}
						}
						break;
					
					case IodManager.TYPE_XY16SK:
					case IodManager.TYPE_XY16SC:
						{
							//入力1がビットならば16点、ワードならば1点
							if(nInType[0] == eIoVarType.bit)
							{
								nSum += 16;
							}
							else
							{
								nSum += 1;
							}

							//出力1がビットならば16点、ワードならば1点
							if(nOutType[0] == eIoVarType.bit)
							{
								nSum += 16;
							}
							else
							{
								nSum += 1;
							}
						}
						break;
					
					case IodManager.TYPE_XY32SK:
					case IodManager.TYPE_XY32SC:
						{
							//入力1がビットならば16点、ワードならば1点
							if(nInType[0] == eIoVarType.bit)
							{
								nSum += 16;
							}
							else
							{
								nSum += 1;
							}

							//入力2がビットならば16点、ワードならば1点
							if(nInType[1] == eIoVarType.bit)
							{
								nSum += 16;
							}
							else
							{
								nSum += 1;
							}

							//出力1がビットならば16点、ワードならば1点
							if(nOutType[0] == eIoVarType.bit)
							{
								nSum += 16;
							}
							else
							{
								nSum += 1;
							}

							//出力2がビットならば16点、ワードならば1点
							if(nOutType[1] == eIoVarType.bit)
							{
								nSum += 16;
							}
							else
							{
								nSum += 1;
							}
						}
						break;
					
					case IodManager.TYPE_AD02AH:
						{
							// AD-02AH needs two words when nAD02_Action is 0 and one otherwise,
							// matching the number of channels ditails lists for it.
							if(nAD02_Action == 0)	//動作設定が「同時動作」ならば、
							{
								//入力2ワードが必要
								nSum += 2;
							}
							else
							{							
								//入力1ワードが必要
								nSum += 1;
							}								
						}
						
						break;	

					// AD-04AH always needs four words, whatever its filter, sampling or min/max
					// settings.
					case IodManager.TYPE_AD04AH:
						{
							//入力4ワードが必要
							nSum += 4;	
						}
						break;
					
					case IodManager.TYPE_DA02AH:
						{
							// DA-02AH follows the same one-or-two rule as AD-02AH, keyed on
							// nDA02_Action.
							if(nDA02_Action == 0)	//動作設定が「同時動作」ならば、
							{
								//出力2ワードが必要
								nSum += 2;									
							}
							else
							{							
								//出力1ワードが必要
								nSum += 1;									
							}								
						}
						break;
					
					case IodManager.TYPE_DA04AH:
						{
							//出力4ワードが必要
							nSum += 4;
						}											
						break;
					
					case IodManager.TYPE_HC10SK:
						{
							// HC-10SK needs 7 words in count type 0 and 6 in every other count
							// type, including 3.
							if(nCountType == 0)		//AB相 2軸
							{
								nSum += 7;
							}
							else
							{
								nSum += 6;
							}
						}											
						break;

					case IodManager.TYPE_PC10SK:
						{
							// PC-10SK has no settings here and always needs 10.
							nSum += 10;
						}											
						break;

					default:
						// Any unlisted unit type, including an unknown type byte read from a
						// record, is counted as 16 points.
						nSum += 16;
						break;
				}

				return nSum;
			}
		}
			
		// <summary>
		/// タイプ文字列を返す
		/// </summary>
		/// <returns>機器名称を表す文字列</returns>	
		public string name
		{
			get
			{
				// General units are named through the resource table. A general unit whose type
				// matches none of the four general types returns null here rather than falling
				// through to the model names below.
				if( general_unit == true )//警告ユニットならば、
				{
					switch( unit_type )
					{				
															
						case IodManager.TYPE_GENERAL_DI:
							return rm.GetString( NAME_GENERAL_DI );
					
						case IodManager.TYPE_GENERAL_DO:
							return rm.GetString( NAME_GENERAL_DO );
					
						case IodManager.TYPE_GENERAL_DIO:
							return rm.GetString( NAME_GENERAL_DIO );
						
						case IodManager.TYPE_GENERAL_AIO:
							return rm.GetString( NAME_GENERAL_AIO );

						default:
							return null;
					}
				}


				// Ordinary units return a fixed model-name constant rather than a resource lookup.
				// An unknown type returns null, which GetCaption shows as an empty name.
				switch( unit_type )
				{				
															
					case IodManager.TYPE_X16TS:
						return NAME_X16TS;
					
					case IodManager.TYPE_X32TS:
						return NAME_X32TS;
					
					case IodManager.TYPE_Y08RL:
						return NAME_Y08RL;
					
					case IodManager.TYPE_Y16SK:
						return NAME_Y16SK;
					
					case IodManager.TYPE_Y16SC:
						return NAME_Y16SC;
					
					case IodManager.TYPE_XY08TS:
						return NAME_XY08TS;
					
					case IodManager.TYPE_XY16SK:
						return NAME_XY16SK;
					
					case IodManager.TYPE_XY16SC:
						return NAME_XY16SC;
					
					case IodManager.TYPE_XY32SK:
						return NAME_XY32SK;
					
					case IodManager.TYPE_XY32SC:
						return NAME_XY32SC;
					
					case IodManager.TYPE_AD02AH:
						return NAME_AD02AH;

					case IodManager.TYPE_AD04AH:
						return NAME_AD04AH;
					
					case IodManager.TYPE_DA02AH:
						return NAME_DA02AH;

					case IodManager.TYPE_DA04AH:
						return NAME_DA04AH;
					
					case IodManager.TYPE_HC10SK:
						return NAME_HC10SK;

					case IodManager.TYPE_PC10SK:
						return NAME_PC10SK;
					
					default:
						return null;
				}
			}
		}

		// <summary>
		/// 詳細文字列を返す
		/// </summary>
		/// <returns>詳細を表す文字列</returns>	
		public string ditails
		{
			get
			{
				// The text starts as null, so unknown unit types return null. Analog and counter
				// types reset it to "" or to a first line and then append, separating lines with
				// "\r\n".
				string ditails = null;
				int count = 0, count2 = 0;

				switch( unit_type )
				{
																				
					case IodManager.TYPE_X16TS:
						// Each digital port adds a header line and an indented point-count line,
						// with the count padded to two characters, then a type line from BIT_NAME
						// or INT_NAME. The point count is fixed per model and does not shrink for
						// an integer port, unlike in def_count.
						ditails = rm.GetString( INPUT_NAME ) + "\r\n " +
								  rm.GetString( POINT_NAME ) + ":" + 16.ToString().PadLeft( 2 ) + rm.GetString( POINT_UNIT ) + "\r\n";
						
						//1入力目がBOOL型ならば、
						if(nInType[0] == eIoVarType.bit)
						{
							ditails +=  " " + 
										rm.GetString( VARTYPE_NAME ) + ":" + rm.GetString( BIT_NAME );
						}
						else
						{
							ditails +=  " " +
										rm.GetString( VARTYPE_NAME ) + ":" + rm.GetString( INT_NAME );
						}
						
						break;
					
					case IodManager.TYPE_X32TS:
						// X32TS repeats the input block for its second port, taking the type from
						// nInType[1].
						ditails = rm.GetString( INPUT_NAME ) + "\r\n " +
								  rm.GetString( POINT_NAME ) + ":" + 16.ToString().PadLeft( 2 ) + rm.GetString( POINT_UNIT ) + "\r\n";

						//1入力目がBOOL型ならば、
						if(nInType[0] == eIoVarType.bit)
						{
							ditails +=  " " + rm.GetString( VARTYPE_NAME ) + ":" + rm.GetString( BIT_NAME ) + "\r\n";
						}
						else
						{
							ditails +=  " " + rm.GetString( VARTYPE_NAME ) + ":" + rm.GetString( INT_NAME ) + "\r\n";
						}

						ditails += rm.GetString( INPUT_NAME ) + "\r\n " +
								   rm.GetString( POINT_NAME ) + ":" + 16.ToString().PadLeft( 2 ) + rm.GetString( POINT_UNIT ) + "\r\n";

						//2入力目がBOOL型ならば、
						if(nInType[1] == eIoVarType.bit)
						{
							ditails +=  " " + rm.GetString( VARTYPE_NAME ) + ":" + rm.GetString( BIT_NAME ) + "\r\n";
						}
						else
						{
							ditails +=  " " + rm.GetString( VARTYPE_NAME ) + ":" + rm.GetString( INT_NAME ) + "\r\n";
						}
						break;
					
					case IodManager.TYPE_Y08RL:
						// Y08RL shows one output block with eight points, taking the type from
						// nOutType[0].
						ditails = rm.GetString( OUTPUT_NAME ) + "\r\n " +
								  rm.GetString( POINT_NAME ) + ":" + 8.ToString().PadLeft( 2 ) + rm.GetString( POINT_UNIT ) + "\r\n";

						//1出力目がBOOL型ならば、
						if(nOutType[0] == eIoVarType.bit)
						{
							ditails +=  " " + rm.GetString( VARTYPE_NAME ) + ":" + rm.GetString( BIT_NAME ) + "\r\n";
						}
						else
						{
							ditails +=  " " + rm.GetString( VARTYPE_NAME ) + ":" + rm.GetString( INT_NAME ) + "\r\n";
						}
						break;
					
					case IodManager.TYPE_Y16SK:
					case IodManager.TYPE_Y16SC:
						ditails = rm.GetString( OUTPUT_NAME ) + "\r\n " +
								  rm.GetString( POINT_NAME ) + ":" + 16.ToString().PadLeft( 2 ) + rm.GetString( POINT_UNIT ) + "\r\n";

						//1出力目がBOOL型ならば、
						if(nOutType[0] == eIoVarType.bit)
						{
							ditails +=  " " + rm.GetString( VARTYPE_NAME ) + ":" + rm.GetString( BIT_NAME ) + "\r\n";
						}
						else
						{
							ditails +=  " " + rm.GetString( VARTYPE_NAME ) + ":" + rm.GetString( INT_NAME ) + "\r\n";
						}
						break;

					case IodManager.TYPE_XY08TS:
						// XY08TS shows an input block and then an output block, each listing eight
						// points.
						ditails = rm.GetString( INPUT_NAME ) + "\r\n " +
								  rm.GetString( POINT_NAME ) + ":" + 8.ToString().PadLeft( 2 ) + rm.GetString( POINT_UNIT ) + "\r\n";
						
						//1入力目がBOOL型ならば、
						if(nInType[0] == eIoVarType.bit)
						{
							ditails +=  " " + rm.GetString( VARTYPE_NAME ) + ":" + rm.GetString( BIT_NAME ) + "\r\n";
						}
						else
						{
							ditails +=  " " + rm.GetString( VARTYPE_NAME ) + ":" + rm.GetString( INT_NAME ) + "\r\n";
						}

						ditails += rm.GetString( OUTPUT_NAME ) + "\r\n " +
								   rm.GetString( POINT_NAME ) + ":" + 8.ToString().PadLeft( 2 ) + rm.GetString( POINT_UNIT ) + "\r\n";

						//1出力目がBOOL型ならば、
						if(nOutType[0] == eIoVarType.bit)
						{
							ditails +=  " " + rm.GetString( VARTYPE_NAME ) + ":" + rm.GetString( BIT_NAME ) + "\r\n";
						}
						else
						{
							ditails +=  " " + rm.GetString( VARTYPE_NAME ) + ":" + rm.GetString( INT_NAME ) + "\r\n";
						}
						break;
					
					case IodManager.TYPE_XY16SK:
					case IodManager.TYPE_XY16SC:
						ditails = rm.GetString( INPUT_NAME ) + "\r\n " +
								  rm.GetString( POINT_NAME ) + ":" + 16.ToString().PadLeft( 2 ) + rm.GetString( POINT_UNIT ) + "\r\n";
						
						//1入力目がBOOL型ならば、
						if(nInType[0] == eIoVarType.bit)
						{
							ditails +=  " " + rm.GetString( VARTYPE_NAME ) + ":" + rm.GetString( BIT_NAME ) + "\r\n";
						}
						else
						{
							ditails +=  " " + rm.GetString( VARTYPE_NAME ) + ":" + rm.GetString( INT_NAME ) + "\r\n";
						}

						ditails += rm.GetString( OUTPUT_NAME ) + "\r\n " +
								   rm.GetString( POINT_NAME ) + ":" + 16.ToString().PadLeft( 2 ) + rm.GetString( POINT_UNIT ) + "\r\n";

						//1出力目がBOOL型ならば、
						if(nOutType[0] == eIoVarType.bit)
						{
							ditails +=  " " + rm.GetString( VARTYPE_NAME ) + ":" + rm.GetString( BIT_NAME ) + "\r\n";
						}
						else
						{
							ditails +=  " " + rm.GetString( VARTYPE_NAME ) + ":" + rm.GetString( INT_NAME ) + "\r\n";
						}
						break;
					
					case IodManager.TYPE_XY32SK:
					case IodManager.TYPE_XY32SC:
						// Thirty-two-point mixed units list four blocks in order: input 1, input
						// 2, output 1, output 2. Each block shows 16 points.
						ditails = rm.GetString( INPUT_NAME ) + "\r\n " +
								  rm.GetString( POINT_NAME ) + ":" + 16.ToString().PadLeft( 2 ) + rm.GetString( POINT_UNIT ) + "\r\n";
						
						//1入力目がBOOL型ならば、
						if(nInType[0] == eIoVarType.bit)
						{
							ditails +=  " " + rm.GetString( VARTYPE_NAME ) + ":" + rm.GetString( BIT_NAME ) + "\r\n";
						}
						else
						{
							ditails +=  " " + rm.GetString( VARTYPE_NAME ) + ":" + rm.GetString( INT_NAME ) + "\r\n";
						}

						ditails += rm.GetString( INPUT_NAME ) + "\r\n " +
								   rm.GetString( POINT_NAME ) + ":" + 16.ToString().PadLeft( 2 ) + rm.GetString( POINT_UNIT ) + "\r\n";
						
						//2入力目がBOOL型ならば、
						if(nInType[1] == eIoVarType.bit)
						{
							ditails +=  " " + rm.GetString( VARTYPE_NAME ) + ":" + rm.GetString( BIT_NAME ) + "\r\n";
						}
						else
						{
							ditails +=  " " + rm.GetString( VARTYPE_NAME ) + ":" + rm.GetString( INT_NAME ) + "\r\n";
						}

						ditails += rm.GetString( OUTPUT_NAME ) + "\r\n " +
								   rm.GetString( POINT_NAME ) + ":" + 16.ToString().PadLeft( 2 ) + rm.GetString( POINT_UNIT ) + "\r\n";

						//1出力目がBOOL型ならば、
						if(nOutType[0] == eIoVarType.bit)
						{
							ditails +=  " " + rm.GetString( VARTYPE_NAME ) + ":" + rm.GetString( BIT_NAME ) + "\r\n";
						}
						else
						{
							ditails +=  " " + rm.GetString( VARTYPE_NAME ) + ":" + rm.GetString( INT_NAME ) + "\r\n";
						}

						ditails += rm.GetString( OUTPUT_NAME ) + "\r\n " +
								   rm.GetString( POINT_NAME ) + ":" + 16.ToString().PadLeft( 2 ) + rm.GetString( POINT_UNIT ) + "\r\n";

						//2出力目がBOOL型ならば、
						if(nOutType[1] == eIoVarType.bit)
						{
							ditails +=  " " + rm.GetString( VARTYPE_NAME ) + ":" + rm.GetString( BIT_NAME ) + "\r\n";
						}
						else
						{
							ditails +=  " " + rm.GetString( VARTYPE_NAME ) + ":" + rm.GetString( INT_NAME ) + "\r\n";
						}
						break;
					
					case IodManager.TYPE_AD02AH:
						// Only the first count channels are listed: 2 when nAD02_Action is 0 and 1
						// otherwise. With a single channel, channel 2's settings do not appear.
						ditails =  "";						
						if(nAD02_Action == 0)//動作設定が「同時動作」ならば、
						{
							//入力2ポート
							count = 2;
						}
						else
						{							
							//入力1ポート
							count = 1;
						}
																
						for(count2=0;count2<count;count2++)	//ポートごとに
						{
							ditails +=  (count2+1).ToString() + rm.GetString( CH_NAME ) + "\r\n";

							// Range codes outside 0 to 2 add no range line. The range texts are
							// literal constants, not resource lookups.
							switch( nAD02_Range[count2] )			//レンジ設定に応じて
							{								
								case 0://0-10V
									ditails +=  " " + rm.GetString( RANGE_NAME ) + ":" + RANGE1_NAME + "\r\n";
									break;
					
								case 1://0-20mA
									ditails +=  " " + rm.GetString( RANGE_NAME ) + ":" + RANGE2_NAME + "\r\n";
									break;
					
								case 2://4-20mA
									ditails +=  " " + rm.GetString( RANGE_NAME ) + ":" + RANGE3_NAME + "\r\n";
									break;
					
								default:
									break;
							}

							switch( nAD02_Fil[count2] )	//ローパスフィルタ設定に応じて
							{
								case 0:
									ditails +=  " " + rm.GetString( FIL_NAME ) + ":" + rm.GetString( FIL1_NAME ) + "\r\n";
									break;
					
								case 1:
									ditails +=  " " + rm.GetString( FIL_NAME ) + ":" + rm.GetString( FIL2_NAME ) + "\r\n";

									// Sampling appears only when the filter bit is 1. Codes 0 to 5
									// show 2 to 64 samples, so code 3 appears as "16". Codes 6 to
									// 15, which the four-bit field can hold, add no line.
									switch( nAD02_Sample[count2] ) //サンプリング数
									{
										case 0://2回
											ditails +=  " " + rm.GetString( SAMPLE_NAME ) + ":" + SAMPLE1_NAME + "\r\n";
											break;
					
										case 1://4回
											ditails +=  " " + rm.GetString( SAMPLE_NAME ) + ":" + SAMPLE2_NAME + "\r\n";
											break;

										case 2://8回
											ditails +=  " " + rm.GetString( SAMPLE_NAME ) + ":" + SAMPLE3_NAME + "\r\n";
											break;
						
										case 3://16回
											ditails +=  " " + rm.GetString( SAMPLE_NAME ) + ":" + SAMPLE4_NAME + "\r\n";
											break;
						
										case 4://32回
											ditails +=  " " + rm.GetString( SAMPLE_NAME ) + ":" + SAMPLE5_NAME + "\r\n";
											break;
							
										case 5://64回
											ditails +=  " " + rm.GetString( SAMPLE_NAME ) + ":" + SAMPLE6_NAME + "\r\n";
											break;
					
										default:
											break;
									}
									break;					
					
								default:
									break;
							}
						}
							
						break;	

					case IodManager.TYPE_AD04AH:
						ditails =  "";
	
						// AD-04AH always lists all four channels, whatever its settings.
						for(count2=0;count2<4;count2++)
						{
							ditails +=  (count2+1).ToString() + rm.GetString( CH_NAME ) + "\r\n";

							// Filter code 0 shows FIL1_NAME, code 1 shows FIL3_NAME and code 2
							// shows FIL2_NAME. Code 3 adds no filter line.
							switch( nAD04_Fil[count2] )	//ローパスフィルタ設定
							{
								case 0:
									ditails +=  " " + rm.GetString( FIL_NAME ) + ":" + rm.GetString( FIL1_NAME ) + "\r\n";
									break;
					
								case 1:
									ditails +=  " " + rm.GetString( FIL_NAME ) + ":" + rm.GetString( FIL3_NAME ) + "\r\n";
									break;
					
								case 2:
									ditails +=  " " + rm.GetString( FIL_NAME ) + ":" + rm.GetString( FIL2_NAME ) + "\r\n";
									break;
					
								default:
									break;
							}					
			
							// Sampling appears only when the filter code is nonzero. Code n shows
							// 2 to the power n + 1 samples, so code 9 appears as "1024".
							if( nAD04_Fil[count2] != 0 )	//ローパスフィルタ設定が0でないならば
							{	
								switch( nAD04_Sample[count2] )//サンプリング数に応じて
								{
									case 0://2回
										ditails +=  " " + rm.GetString( SAMPLE_NAME ) + ":" + SAMPLE1_NAME + "\r\n";
										break;

									case 1://4回
										ditails +=  " " + rm.GetString( SAMPLE_NAME ) + ":" + SAMPLE2_NAME + "\r\n";
										break;

									case 2://8回
										ditails +=  " " + rm.GetString( SAMPLE_NAME ) + ":" + SAMPLE3_NAME + "\r\n";
										break;

									case 3://16回
										ditails +=  " " + rm.GetString( SAMPLE_NAME ) + ":" + SAMPLE4_NAME + "\r\n";
										break;

									case 4://32回
										ditails +=  " " + rm.GetString( SAMPLE_NAME ) + ":" + SAMPLE5_NAME + "\r\n";
										break;

									case 5://64回
										ditails +=  " " + rm.GetString( SAMPLE_NAME ) + ":" + SAMPLE6_NAME + "\r\n";
										break;

									case 6://128回
										ditails +=  " " + rm.GetString( SAMPLE_NAME ) + ":" + SAMPLE7_NAME + "\r\n";
										break;

									case 7://256回
										ditails +=  " " + rm.GetString( SAMPLE_NAME ) + ":" + SAMPLE8_NAME + "\r\n";
										break;

									case 8://512回
										ditails +=  " " + rm.GetString( SAMPLE_NAME ) + ":" + SAMPLE9_NAME + "\r\n";
										break;

									case 9://1024回
										ditails +=  " " + rm.GetString( SAMPLE_NAME ) + ":" + SAMPLE10_NAME + "\r\n";
										break;

									case 10://2048回
										ditails +=  " " + rm.GetString( SAMPLE_NAME ) + ":" + SAMPLE11_NAME + "\r\n";
										break;

									case 11://4096回
										ditails +=  " " + rm.GetString( SAMPLE_NAME ) + ":" + SAMPLE12_NAME + "\r\n";
										break;

									case 12://8192回
										ditails +=  " " + rm.GetString( SAMPLE_NAME ) + ":" + SAMPLE13_NAME + "\r\n";
										break;

									case 13://16384回
										ditails +=  " " + rm.GetString( SAMPLE_NAME ) + ":" + SAMPLE14_NAME + "\r\n";
										break;

									case 14://32768回
										ditails +=  " " + rm.GetString( SAMPLE_NAME ) + ":" + SAMPLE15_NAME + "\r\n";
										break;

									case 15://65536回
										ditails +=  " " + rm.GetString( SAMPLE_NAME ) + ":" + SAMPLE16_NAME + "\r\n";
										break;
						
									default:
										break;
								}

								// The min/max line follows only when the sampling code is nonzero,
								// so a channel with filter 0 shows just its filter line.
								if( nAD04_Sample[count2] != 0 )//サンプリング回数設定が０でないならば、
								{
									switch( nAD04_MaxMin[count2] ) //MinMax機能設定に応じて
									{
										case 0:
											ditails +=  " " + rm.GetString( MINMAX_NAME ) + ":" + rm.GetString( MINMAX1_NAME ) + "\r\n";
											break;
						
										case 1:
											ditails +=  " " + rm.GetString( MINMAX_NAME ) + ":" + rm.GetString( MINMAX2_NAME ) + "\r\n";
											break;
						
										default:
											break;
									}
								}
							}						
						}
						break;
					
					case IodManager.TYPE_DA02AH:
						ditails =  "";

						// DA-02AH lists one or two channels, chosen by nDA02_Action as for
						// AD-02AH, and shows only the range for each.
						if(nDA02_Action == 0)//動作設定が「同時動作」ならば、
						{
							//出力2ポートが必要
							count = 2;
						}
						else
						{							
							//出力1ポートが必要
							count = 1;
						}								
						for(count2=0;count2<count;count2++)	//動作設定ごとに
						{
							ditails +=  (count2+1).ToString() + rm.GetString( CH_NAME ) + "\r\n";

							switch( nDA02_Range[count2] )	//レンジ設定に応じて
							{
								case 0://0-10V
									ditails +=  " " + rm.GetString( RANGE_NAME ) + ":" + RANGE1_NAME + "\r\n";
									break;
					
								case 1://0-20mA
									ditails +=  " " + rm.GetString( RANGE_NAME ) + ":" + RANGE2_NAME + "\r\n";
									break;
					
								case 2://4-20mA
									ditails +=  " " + rm.GetString( RANGE_NAME ) + ":" + RANGE3_NAME + "\r\n";
									break;
					
								default:
									break;
							}
						}
						break;
					
					case IodManager.TYPE_DA04AH:
						
						// DA-04AH and PC-10SK have no settings and show the SETUP_NOTHING resource
						// text.
						ditails =  rm.GetString( SETUP_NOTHING );
						break;
					
					case IodManager.TYPE_HC10SK:
						ditails =  "";
						// HC-10SK text depends on the count type. Types 0 and 1 show a scale line
						// and counter functions, and type 2 shows input type and pulse settings.
						// Count type 3, which the two-bit field allows, leaves the text as "".
						switch(nCountType)
						{
							case 0://AB相 2軸
								// This is an assignment, not an append, so the mode line from
								// COUNT_TYPE1 replaces the "" start.
								ditails = rm.GetString( COUNT_TYPE1 ) + "\r\n";

								switch(nSpeed_InputType)
								{
									case 0:
										ditails +=  rm.GetString( SCALE_NAME ) + ":" + SCALE1_NAME + "\r\n";//スピード
										break;
					
									case 1:
										ditails +=  rm.GetString( SCALE_NAME ) + ":" + SCALE2_NAME + "\r\n";//スピード
										break;
					
									default:
										break;
								}
								switch(nCounter1)
								{
									case 0:
										// In count type 0 each channel gets its own function line,
										// labelled "(1" or "(2" plus the channel text. Codes 0 to
										// 2 select LINEA_NAME, RING_NAME and FREQ_NAME, and code 3
										// adds nothing.
										ditails +=  rm.GetString( COUNT_FUNC_NAME ) + "(1" + rm.GetString( CH_NAME ) + 
													"):" + rm.GetString( LINEA_NAME ) + "\r\n";
										break;
						
									case 1:
										ditails +=  rm.GetString( COUNT_FUNC_NAME ) + "(1" + rm.GetString( CH_NAME ) + 
													"):" + rm.GetString( RING_NAME ) + "\r\n";
										break;
						
									case 2:
										ditails +=  rm.GetString( COUNT_FUNC_NAME ) + "(1" + rm.GetString( CH_NAME ) + 
													"):" + rm.GetString( FREQ_NAME ) + "\r\n";
										break;
						
									default:
										break;
								}
						
								switch(nCounter2)
								{
									case 0:
										ditails +=  rm.GetString( COUNT_FUNC_NAME ) + "(2" + rm.GetString( CH_NAME ) + 
													"):" + rm.GetString( LINEA_NAME ) + "\r\n";
										break;
						
									case 1:
										ditails +=  rm.GetString( COUNT_FUNC_NAME ) + "(2" + rm.GetString( CH_NAME ) + 
													"):" + rm.GetString( RING_NAME ) + "\r\n";
										break;
						
									case 2:
										ditails +=  rm.GetString( COUNT_FUNC_NAME ) + "(2" + rm.GetString( CH_NAME ) + 
													"):" + rm.GetString( FREQ_NAME ) + "\r\n";
										break;
						
									default:
										break;
								}
								break;
							
							case 1://パルス列＋方向 2軸
								ditails = rm.GetString( COUNT_TYPE2 ) + "\r\n";
								switch(nSpeed_InputType)
								{
									case 0:
										ditails +=  rm.GetString( SCALE_NAME ) + ":" + SCALE1_NAME + "\r\n";//スピード
										break;
					
									case 1:
										ditails +=  rm.GetString( SCALE_NAME ) + ":" + SCALE2_NAME + "\r\n";//スピード
										break;
					
									default:
										break;
								}
						
								// Count type 1 shows only channel 1's function, without a channel
								// label; nCounter2 is not shown.
								switch(nCounter1)
								{
									case 0:
										ditails +=  rm.GetString( COUNT_FUNC_NAME ) + ":" + rm.GetString( LINEA_NAME ) + "\r\n";
										break;
						
									case 1:
										ditails +=  rm.GetString( COUNT_FUNC_NAME ) + ":" + rm.GetString( RING_NAME ) + "\r\n";
										break;
						
									case 2:
										ditails +=  rm.GetString( COUNT_FUNC_NAME ) + ":" + rm.GetString( FREQ_NAME ) + "\r\n";
										break;
						
									default:
										break;
								}
								break;
							
							case 2://パルス列のみ 8軸
								ditails = rm.GetString( COUNT_TYPE3 ) + "\r\n";
								// In count type 2, nSpeed_InputType selects an input type line
								// instead of a scale line.
								switch(nSpeed_InputType)
								{
									case 0:
										ditails +=  rm.GetString( INTYPE_NAME ) + ":" + rm.GetString( INTYPE1_NAME ) + "\r\n";
										break;
					
									case 1:
										ditails +=  rm.GetString( INTYPE_NAME ) + ":" + rm.GetString( INTYPE2_NAME ) + "\r\n";
										break;
					
									default:
										break;
								}

								// Pulse codes 0 to 7 select PALS1_NAME through PALS8_NAME. Codes 8
								// to 15, which the four-bit field allows, add no line.
								switch(nPals_Counter)
								{
									case 0:
										ditails +=  rm.GetString( PALS_NAME ) + ":" + rm.GetString( PALS1_NAME ) + "\r\n";
										break;
						
									case 1:
										ditails +=  rm.GetString( PALS_NAME ) + ":" + rm.GetString( PALS2_NAME ) + "\r\n";
										break;
						
									case 2:
										ditails +=  rm.GetString( PALS_NAME ) + ":" + rm.GetString( PALS3_NAME ) + "\r\n";
										break;
						
									case 3:
										ditails +=  rm.GetString( PALS_NAME ) + ":" + rm.GetString( PALS4_NAME ) + "\r\n";
										break;
						
									case 4:
										ditails +=  rm.GetString( PALS_NAME ) + ":" + rm.GetString( PALS5_NAME ) + "\r\n";
										break;
						
									case 5:
										ditails +=  rm.GetString( PALS_NAME ) + ":" + rm.GetString( PALS6_NAME ) + "\r\n";
										break;
						
									case 6:
										ditails +=  rm.GetString( PALS_NAME ) + ":" + rm.GetString( PALS7_NAME ) + "\r\n";
										break;
						
									case 7:
										ditails +=  rm.GetString( PALS_NAME ) + ":" + rm.GetString( PALS8_NAME ) + "\r\n";
										break;
									default:
										break;
								}

								// A scale line then pairs input type with pulse code: type 0 picks
								// from the LINE_PALS constants and type 1 from the OPEN_PALS
								// constants. For example, type 1 with code 4 appends "(0.5kpps)".
								switch(nSpeed_InputType)
								{
									case 0://ラインドライバ
										switch(nPals_Counter)
										{
											case 0:
												ditails +=  rm.GetString( SCALE_NAME ) + ":" + LINE_PALS1_NAME + "\r\n";
												break;
						
											case 1:
												ditails +=  rm.GetString( SCALE_NAME ) + ":" + LINE_PALS2_NAME + "\r\n";
												break;
						
											case 2:
												ditails +=  rm.GetString( SCALE_NAME ) + ":" + LINE_PALS3_NAME + "\r\n";
												break;
						
											case 3:
												ditails +=  rm.GetString( SCALE_NAME ) + ":" + LINE_PALS4_NAME + "\r\n";
												break;
						
											case 4:
												ditails +=  rm.GetString( SCALE_NAME ) + ":" + LINE_PALS5_NAME + "\r\n";
												break;
						
											case 5:
												ditails +=  rm.GetString( SCALE_NAME ) + ":" + LINE_PALS6_NAME + "\r\n";
												break;
						
											case 6:
												ditails +=  rm.GetString( SCALE_NAME ) + ":" + LINE_PALS7_NAME + "\r\n";
												break;
						
											case 7:
												ditails +=  rm.GetString( SCALE_NAME ) + ":" + LINE_PALS1_NAME + "\r\n";
												break;
										}
										break;
									case 1://オープンコレクタ
										switch(nPals_Counter)
										{
											case 0:
												ditails +=  rm.GetString( SCALE_NAME ) + ":" + OPEN_PALS1_NAME + "\r\n";
												break;
						
											case 1:
												ditails +=  rm.GetString( SCALE_NAME ) + ":" + OPEN_PALS2_NAME + "\r\n";
												break;
						
											case 2:
												ditails +=  rm.GetString( SCALE_NAME ) + ":" + OPEN_PALS3_NAME + "\r\n";
												break;
						
											case 3:
												ditails +=  rm.GetString( SCALE_NAME ) + ":" + OPEN_PALS4_NAME + "\r\n";
												break;
						
											case 4:
												ditails +=  rm.GetString( SCALE_NAME ) + ":" + OPEN_PALS5_NAME + "\r\n";
												break;
						
											case 5:
												ditails +=  rm.GetString( SCALE_NAME ) + ":" + OPEN_PALS6_NAME + "\r\n";
												break;
						
											case 6:
												ditails +=  rm.GetString( SCALE_NAME ) + ":" + OPEN_PALS7_NAME + "\r\n";
												break;
						
											case 7:
												ditails +=  rm.GetString( SCALE_NAME ) + ":" + OPEN_PALS8_NAME + "\r\n";
												break;
						
										}
										break;
								}

								// Count type 2 ends with channel 1's function line, which uses the
								// same three codes as the other count types.
								switch(nCounter1)
								{
									case 0:
										ditails +=  rm.GetString( COUNT_FUNC_NAME ) + ":" + rm.GetString( LINEA_NAME ) + "\r\n";
										break;
						
									case 1:
										ditails +=  rm.GetString( COUNT_FUNC_NAME ) + ":" + rm.GetString( RING_NAME ) + "\r\n";
										break;
						
									case 2:
										ditails +=  rm.GetString( COUNT_FUNC_NAME ) + ":" + rm.GetString( FREQ_NAME ) + "\r\n";
										break;
						
									default:
										break;
								}
								break;
							default:
								break;
						}
						break;

					case IodManager.TYPE_PC10SK:
						ditails =  rm.GetString( SETUP_NOTHING );
						break;
					
					default:
						break;
				}
				
				return ditails;
			}

		}
		

		/// <summary>
		/// Caption 文字列の取得
		/// <param name="type">Caption type (LongCaption, ShortCaption)</param>
		/// <returns>Caption 文字列</returns>
		/// </summary>		
		public string GetCaption( IodManagerBase.CaptionType type )
		{
			string caption = null;

			switch( type )
			{
				case IodManagerBase.CaptionType.LongCaption:
				case IodManagerBase.CaptionType.ShortCaption:	
						// Both caption types give the same text. For example, id 3 on an X16TS
						// gives "S-No.3 (FN-X16TS)". A null name concatenates as empty, giving
						// "S-No.3 ()".
						caption = "S-No." + id + " (" + name + ")";
					break;
				// Any other caption type gets an empty string rather than null.
				default:
					caption = string.Empty;
					break;
			}

			return caption;
		}

		/// <summary>
		/// インデックスをセットする
		/// </summary>
		/// <param name="nIndex">インデックス値</param>
		public void SetIndex( int nIndex )
		{
			// Only index changes; id and the unit settings are kept, unlike Initialize, which also
			// rewrites id.
			index = nIndex;
		}

		#region	定数

		/// <summary>
		/// BINARY_LENGTH is both the minimum length FromBytes will decode and the exact length
		/// GetBytes returns.
		/// </summary>
		private const int  BINARY_LENGTH  = 6;	//バイナリ（配列バイト）サイズ
		
		/// <summary>
		/// These strings are keys passed to rm.GetString to fetch text from the StringTbl resource;
		/// they are not the displayed text themselves.
		/// </summary>
		private const string BIT_NAME  = "BitName";		//BOOL型の文字列
		private const string INT_NAME  = "WordName";	//INT型の文字列
		private const string INPUT_NAME  = "InName";		//入力の文字列
		private const string OUTPUT_NAME = "OutName";		//出力の文字列
		private const string VARTYPE_NAME = "VarType";		//型の文字列
		private const string POINT_NAME   = "PointName";   //点の文字列
		private const string POINT_UNIT   = "Point";   //点の単位
		private const string CH_NAME = "Channel";		//チャンネルの文字列
		private const string RANGE_NAME = "Range";		//レンジの文字列
		/// <summary>
		/// The range labels are displayed exactly as written, without lookup, and are shared by
		/// AD-02AH and DA-02AH.
		/// </summary>
		private const string RANGE1_NAME = "0-10V";		//レンジ1の文字列
		private const string RANGE2_NAME = "0-20mA";	//レンジ2の文字列
		private const string RANGE3_NAME = "4-20mA";	//レンジ3の文字列
		
		public const string FIL_NAME   = "Fil";			//ローパスフィルタ
		public const string FIL1_NAME  = "Fil1";			//フィルタ設定1
		public const string FIL2_NAME  = "Fil2";			//フィルタ設定2
		public const string FIL3_NAME  = "Fil3";			//フィルタ設定3

		private const string MINMAX_NAME   = "MinMax";			//最大値最小値
		private const string MINMAX1_NAME   = "MinMax1";			//利用しない
		private const string MINMAX2_NAME  = "MinMax2";			//利用する
		
		private const string SAMPLE_NAME   = "Sampling";		//サンプリング
		/// <summary>
		/// Sampling counts are displayed literally. The n-th constant is 2 to the power n and
		/// matches sampling code n - 1.
		/// </summary>
		private const string SAMPLE1_NAME  = "2";
		private const string SAMPLE2_NAME  = "4";
		private const string SAMPLE3_NAME  = "8";
		private const string SAMPLE4_NAME  = "16";
		private const string SAMPLE5_NAME  = "32";
		private const string SAMPLE6_NAME  = "64";
		private const string SAMPLE7_NAME  = "128";
		private const string SAMPLE8_NAME  = "256";
		private const string SAMPLE9_NAME  = "512";
		private const string SAMPLE10_NAME  = "1024";
		private const string SAMPLE11_NAME  = "2048";
		private const string SAMPLE12_NAME  = "4096";
		private const string SAMPLE13_NAME  = "8192";
		private const string SAMPLE14_NAME  = "16384";
		private const string SAMPLE15_NAME  = "32768";
		private const string SAMPLE16_NAME  = "65536";

		public const string COUNT_TYPE1   = "Count1";			//モード
		public const string COUNT_TYPE2   = "Count2";			//モード
		public const string COUNT_TYPE3   = "Count3";			//モード

		private const string SCALE_NAME   = "Scale";			//スケール
		/// <summary>
		/// These scale labels are appended literally after the SCALE_NAME text for speed settings 0
		/// and 1 in HC-10SK count types 0 and 1.
		/// </summary>
		private const string SCALE1_NAME   = "1k(pps)";			//スケール1
		private const string SCALE2_NAME   = "10k(pps)";		//スケール2

		private const string COUNT_FUNC_NAME = "CountFunc";		//カウント機能

		public const string LINEA_NAME   = "Linea";				//カウント機能 リニア
		public const string RING_NAME    = "Ring";				//カウント機能 リング
		public const string FREQ_NAME    = "FReq";				//カウント機能 周波数

		private const string INTYPE_NAME  = "InputType";		//入力タイプ
		private const string INTYPE1_NAME = "LineDrv";			//入力タイプ ラインドライバ
		private const string INTYPE2_NAME = "OpenCollect";      //入力タイプ オープンコレクタ


		public const string PALS_NAME   = "Pals";				//パルス列
		public const string PALS1_NAME   = "Pals1";				//パルス列
		public const string PALS2_NAME   = "Pals2";				//パルス列
		public const string PALS3_NAME   = "Pals3";				//パルス列
		public const string PALS4_NAME   = "Pals4";				//パルス列
		public const string PALS5_NAME   = "Pals5";				//パルス列
		public const string PALS6_NAME   = "Pals6";				//パルス列
		public const string PALS7_NAME   = "Pals7";				//パルス列
		public const string PALS8_NAME   = "Pals8";				//パルス列

		/// <summary>
		/// These pulse-rate labels are displayed literally after the scale text in HC-10SK count
		/// type 2 when the input type is 0.
		/// </summary>
		public const string LINE_PALS1_NAME   = "(50kpps)";		//ラインドライバ PALS1	
		public const string LINE_PALS2_NAME   = "(200kpps)";	//ラインドライバ PALS2
		public const string LINE_PALS3_NAME   = "(50kpps)";		//ラインドライバ PALS3	
		public const string LINE_PALS4_NAME   = "(200kpps)";	//ラインドライバ PALS4
		public const string LINE_PALS5_NAME   = "(25kpps)";		//ラインドライバ PALS5
		public const string LINE_PALS6_NAME   = "(100kpps)";	//ラインドライバ PALS6
		public const string LINE_PALS7_NAME   = "(12.5kpps)";	//ラインドライバ PALS7
		public const string LINE_PALS8_NAME   = "(50kpps)";		//ラインドライバ PALS8

		/// <summary>
		/// These pulse-rate labels are used in the same way when the input type is 1.
		/// </summary>
		public const string OPEN_PALS1_NAME   = "(1kpps)";		//オープンコレクタ PALS1
		public const string OPEN_PALS2_NAME   = "(3kpps)";		//オープンコレクタ PALS2
		public const string OPEN_PALS3_NAME   = "(1kpps)";		//オープンコレクタ PALS3
		public const string OPEN_PALS4_NAME   = "(3kpps)";		//オープンコレクタ PALS4
		public const string OPEN_PALS5_NAME   = "(0.5kpps)";		//オープンコレクタ PALS5
		public const string OPEN_PALS6_NAME   = "(1.5kpps)";	//オープンコレクタ PALS6
		public const string OPEN_PALS7_NAME   = "(0.25kpps)";	//オープンコレクタ PALS7
		public const string OPEN_PALS8_NAME   = "(0.75kpps)";	//オープンコレクタ PALS8
		
		private const string SETUP_NOTHING   = "SetupNon";		//設定なしの文字列
		/// <summary>
		/// Model names are returned directly by name, without resource lookup.
		/// </summary>
		private const string NAME_X16TS   = "FN-X16TS";			//デジタル入力 16点
		private const string NAME_X32TS   = "FN-X32TS";			//デジタル入力 32点
		private const string NAME_Y08RL   = "FN-Y08RL";			//デジタル出力 8点
		private const string NAME_Y16SK   = "FN-Y16SK";			//デジタル出力 16点
		private const string NAME_Y16SC   = "FN-Y16SC";			//デジタル出力 16点
		private const string NAME_XY08TS  = "FN-XY08TS";		//デジタル入力 8　出力 8
		private const string NAME_XY16SK  = "FN-XY16SK";		//デジタル入力 16　出力 16
		private const string NAME_XY16SC  = "FN-XY16SC";		//デジタル入力 16　出力 16
		private const string NAME_XY32SK  = "FN-XY32SK";		//デジタル入力 32　出力 32
		private const string NAME_XY32SC  = "FN-XY32SC";		//デジタル入力 32　出力 32
		private const string NAME_AD02AH  = "FN-AD02AH";		//アナログ入力 2ポート
		private const string NAME_AD04AH  = "FN-AD04AH";		//アナログ入力 4ポート
		private const string NAME_DA02AH  = "FN-DA02AH";		//アナログ出力 2ポート
		private const string NAME_DA04AH  = "FN-DA04AH";		//アナログ出力 4ポート
		private const string NAME_HC10SK  = "FN-HC10SK";		//ハイスピードカウンタ
		private const string NAME_PC10SK  = "FN-PC10SK";		//パルス発生

		/// <summary>
		/// These are resource keys, used only when general_unit is set, to name the four general
		/// unit types.
		/// </summary>
		private const string NAME_GENERAL_DI  = "GeneralDI";    //警告用  デジタル入力
		private const string NAME_GENERAL_DO  = "GeneralDO";    //警告用 デジタル出力
		private const string NAME_GENERAL_DIO = "GeneralDIO";   //警告用 デジタルを入力出力
		private const string NAME_GENERAL_AIO = "GeneralAIO";   //警告用 アナログを入力出力

		/// <summary>
		/// Gives new and reset nodes the X16TS layout: a single 16-point input port.
		/// </summary>
		private const int DEFAULT_TYPE = IodManager.TYPE_X16TS;					//デフォルトのタイプ
		/// <summary>
		/// GENERAL_UNIT_MASK is bit 7 of byte 0: FromBytes tests it and GetBytes sets it. Because
		/// FromBytes masks id with 0x3f, bit 6 of byte 0 is never read.
		/// </summary>
		private const byte GENERAL_UNIT_MASK = 0x80;			//警告ユニットのマスク
		
		#endregion

	
		#region 変数
		
		/// <summary>
		/// id and general_unit come from byte 0 of the record and unit_type from byte 1. unit_type
		/// selects the layout GetBytes writes and the text name and ditails build.
		/// </summary>
		public int id;										//機器ID
		public int unit_type;								//機器のタイプ
		public bool general_unit;							//警告ユニットかどうか

		public eIoVarType[] nInType = new eIoVarType[2];	//入力タイプ						//(0-1bit[入力1], 2-3bit[入力2])
		public eIoVarType[] nOutType = new eIoVarType[2];	//出力タイプ						//(0-1bit[出力1], 2-3bit[出力2])
		
		/// <summary>
		/// Action is one bit: 0 means two channels and any other value means one, as counted in
		/// def_count and listed in ditails.
		/// </summary>
		public int nAD02_Action = 0;						//AD-02AH	動作				//(7bit)
		public int[] nAD02_Range = new int[2];				//AD-02AH	レンジ				//(5-6bit[sample1], 5-6bit[sample2])
		public int[] nAD02_Fil = new int[2];				//AD-02AH	Fil					//(4bit[sample1], 4bit[sample2])
		public int[] nAD02_Sample = new int[2];				//AD-02AH	サンプリング		//(0-3bit[sample1], 0-3bit[sample2])

		/// <summary>
		/// The AD-04AH arrays must keep four elements, because GetBytes and ditails index channels
		/// 0 to 3 directly.
		/// </summary>
		public int[] nAD04_Fil = new int[4];				//AD-04AH	Fil					//(5-6bit[sample1], 5-6bit[sample2], 5-6bit[sample3], 5-6bit[sample4])
		public int[] nAD04_Sample = new int[4];				//AD-04AH	サンプリング		//(0-3bit[sample1], 0-3bit[sample2], 0-3bit[sample3], 0-3bit[sample4])
		public int[] nAD04_MaxMin = new int[4];				//AD-04AH	MaxMin機能			//(7bit[sample1], 7bit[sample2], 7bit[sample3], 7bit[sample4])

		public int nDA02_Action = 0;						//DA-02AH	動作				//(7bit)
		public int[] nDA02_Range = new int[2];				//DA-02AH	レンジ				//(5-6bit[sample1], 5-6bit[sample2])
		
		/// <summary>
		/// nSpeed_InputType is read as a speed scale in count types 0 and 1 and as an input type in
		/// count type 2.
		/// </summary>
		public int nCountType = 0;							//HC-10SK	モード				//(6-7bit)
		public int nSpeed_InputType = 0;					//HC-10SK	スケール/入力タイプ	//(7bit)
		public int nCounter1 = 0;							//HC-10SK	カウント機能(1CH)	//(3-4bit)
		public int nCounter2 = 0;							//HC-10SK	カウント機能(2CH)	//(0-1bit)
		public int nPals_Counter = 0;						//HC-10SK	パルス列			//(0-3bit)

		/// <summary>
		/// Both constructors set rm, and name, ditails and GetCaption read through it. Clone does
		/// not copy it, so each instance holds its own ResourceManager.
		/// </summary>
		public System.Resources.ResourceManager rm;		//リソースファイル

	#endregion
	}
}
