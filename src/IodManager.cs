/*
 * Implements the IodManagerBase driver contract for a three-level IO map of driver, module and
 * point nodes. It answers the host's per-level queries (child counts, node creation and defaults,
 * captions, icons, IEC addresses, point types and validation) by switching on the level number and
 * casting entries of the chainOfData path array, where index 0 holds the driver node, 1 the module
 * and 2 the point. A static table of module models supplies the ids, names and station widths that
 * CheckError uses to reject duplicate, overlapping or out-of-range station numbers. Display
 * strings, level names and error messages come from the assembly's StringTbl resources, and node
 * icons come from embedded bitmaps loaded by the constructor. ShowDriverSetup opens a SetupPage on
 * a host control and Clear disposes it; while a page is open, the driver-level child count follows
 * that page's root node.
 */
using System;
using System.Resources;
using System.Drawing;
using System.Reflection;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using System.Text;
using ComSystem.IODriver.Library;

namespace iofn
{
	//----------------------------------------
	// IOドライバマネージャー クラス
	//----------------------------------------
    public class IodManager : ComSystem.IODriver.Library.IodManagerBase
    {
		////////////////////////////////////////////////////////////////////////
		// 定数
		////////////////////////////////////////////////////////////////////////

		// メーカーの名前
		private const string MAKER_NAME = "DIGITAL" ;

		// メーカーコード
		private const string MAKER_CODE = "811110" ;

		// サポートタイプ
		private const long SUPPORT_TYPE = 0x00000000;

		// ドライバタイプ（“FN Network Driver”のタイプ値を設定）
		private const int  DRV_TYPE = 130 ;

		// 階層数
		private const int  LVL_COUNT = 3 ;
		////////////////////////////
		// ドライバのIOマップの階層表示名
		////////////////////////////
		// ドライバ
		private const string DRV_NAME = "DriverName" ;
		/// <summary>
		/// These are resource keys, not display text: GetLevelName passes them to m_rm to fetch the
		/// localized name of each map level.
		/// </summary>
		private const string DRV_LVL_NAME = "Level0Name" ;
		// ユニット
		private const string MDL_LVL_NAME = "Level1Name" ;
		// ポイント
		private const string TRM_LVL_NAME = "Level2Name" ;
		/// <summary>
		/// GetChildrenCount returns DEF_DRV_CHILDS for the driver level only while no setup page is
		/// open, and DEF_TRM_CHILDS for every point, so points always report no children.
		/// </summary>
		private const int DEF_DRV_CHILDS = 1;
		private const int DEF_MDL_CHILDS = 16;
		private const int DEF_TRM_CHILDS = 0;
		////////////////////////////
		// ドライバのポイント種別名
		////////////////////////////
		//  入力
		private const string TRM_IN_NAME = "I" ;
		//  出力
		private const string TRM_OUT_NAME = "Q" ;
		// ビット型
		private const string TRM_BIT_NAME = "X" ;
		// ワード型
		private const string TRM_INT_NAME = "W" ;

		// 最大局番
		private const int DEF_MAX_SNO = 64;

		/// <summary>
		/// Codes returned by CheckError, where 0 means no error; GetErrorString maps each one to
		/// the matching message key below, and any other code gets a generic English text.
		/// </summary>
		private const int ERR_VAR_TYPE_BIT		= 1 ;
		private const int ERR_VAR_TYPE_INT		= 2 ;
		private const int ERR_IO_TYPE_IN		= 3 ;
		private const int ERR_IO_TYPE_OUT		= 4 ;
		private const int ERR_NO_ASSIGNED		= 5 ;
		private const int ERR_DUPLI_S_NO		= 6 ;
		private const int ERR_OUT_S_NO			= 7 ;
		private const int ERR_VAR_TYPE_ARY		= 8 ;

		/// <summary>
		/// Keys into the StringTbl resources, resolved in the caller's culture by GetErrorString.
		/// </summary>
		private const string   ERR_VAR_TYPE_BIT_MSG = "Error001";
		private const string   ERR_VAR_TYPE_INT_MSG = "Error002";
		private const string   ERR_IO_TYPE_IN_MSG   = "Error003";
		private const string   ERR_IO_TYPE_OUT_MSG  = "Error004";
		private const string   ERR_NO_ASSIGNED_MSG  = "Error005";
		private const string   ERR_DUPLI_S_NO_MSG   = "Error006";
		private const string   ERR_OUT_S_NO_MSG     = "Error007";
		private const string   ERR_VAR_TYPE_ARY_MSG = "Error008";

        public const string ERR_NUM_INVALID = "NumInvalidError";
        public const string ERR_NUM_INPUT = "NumInputError";

		////////////////////////////////////////////////////////////////////////
		// 構成IO機器（定数）
		////////////////////////////////////////////////////////////////////////
		//
		// 型式（特徴値）
		//
		public const int TYPE_X16TS		= 	2 ;
		/// <summary>
		/// Model ids compared against Module.unit_type; the same values form the first column of
		/// the units table, which CheckError scans to find a module's station width.
		/// </summary>
		public const int TYPE_X32TS		= 	4 ;
		public const int TYPE_Y08RL		= 	8 ;
		public const int TYPE_Y16SK		= 	16 ;
		public const int TYPE_Y16SC		= 	80 ;
		public const int TYPE_XY08TS	= 	9 ;
		public const int TYPE_XY16SK	= 	18 ;
		public const int TYPE_XY16SC	= 	82 ;
		public const int TYPE_XY32SK	= 	36 ;
		public const int TYPE_XY32SC	= 	100 ;
		public const int TYPE_AD02AH	= 	129 ;
		public const int TYPE_AD04AH	= 	130 ;
		public const int TYPE_DA02AH	= 	136 ;
		public const int TYPE_DA04AH	= 	144 ;
		public const int TYPE_HC10SK	= 	192 ;
		public const int TYPE_PC10SK	= 	193;

		/// <summary>
		/// The general-purpose ids repeat the values of TYPE_X16TS, TYPE_Y16SK, TYPE_XY16SK and
		/// TYPE_XY16SC (2, 16, 18 and 82), so an id alone cannot tell a general unit from the named
		/// model.
		/// </summary>
		public const int TYPE_GENERAL_DI 	= 2 ;
		public const int TYPE_GENERAL_DO 	= 16 ;
		public const int TYPE_GENERAL_DIO 	= 18 ;
		public const int TYPE_GENERAL_AIO 	= 82 ;

		//
		// モジュール名称
		//
		public const string NAME_X16TS 		= "FN-X16TS" ;
		public const string NAME_X32TS 		= "FN-X32TS" ;
		public const string NAME_Y08RL 		= "FN-Y08RL" ;
		public const string NAME_Y16SK 		= "FN-Y16SK" ;
		public const string NAME_Y16SC 		= "FN-Y16SC" ;
		public const string NAME_XY08TS 	= "FN-XY08TS" ;
		public const string NAME_XY16SK 	= "FN-XY16SK" ;
		public const string NAME_XY16SC 	= "FN-XY16SC" ;
		public const string NAME_XY32SK 	= "FN-XY32SK" ;
		public const string NAME_XY32SC 	= "FN-XY32SC" ;
		public const string NAME_AD02AH 	= "FN-AD02AH" ;
		public const string NAME_AD04AH 	= "FN-AD04AH" ;
		public const string NAME_DA02AH 	= "FN-DA02AH" ;
		public const string NAME_DA04AH 	= "FN-DA04AH" ;
		public const string NAME_HC10SK 	= "FN-HC10SK" ;
		public const string NAME_PC10SK 	= "FN-PC10SK" ;

		/// <summary>
		/// Unlike the model names above, these are resource keys; the constructor swaps them for
		/// localized text inside the units table.
		/// </summary>
		public const string NAME_GENERAL_DI 	= "GeneralDI" ;
		public const string NAME_GENERAL_DO 	= "GeneralDO" ;
		public const string NAME_GENERAL_DIO 	= "GeneralDIO" ;
		public const string NAME_GENERAL_AIO 	= "GeneralAIO" ;

		//
		// 入出力点数
		//
		public const int X16TS_COUNT	= 	16 ;
		/// <summary>
		/// Point counts per model; each value equals the third column of that model's row in the
		/// units table.
		/// </summary>
		public const int X32TS_COUNT	= 	32 ;
		public const int Y08RL_COUNT	= 	8 ;
		public const int Y16SK_COUNT	= 	16 ;
		public const int Y16SC_COUNT	= 	16 ;
		public const int XY08TS_COUNT	= 	16 ;
		public const int XY16SK_COUNT	= 	32 ;
		public const int XY16SC_COUNT	= 	32 ;
		public const int XY32SK_COUNT	= 	64 ;
		public const int XY32SC_COUNT	= 	64 ;
		public const int AD02AH_COUNT	= 	2 ;
		public const int AD04AH_COUNT	= 	4 ;
		public const int DA02AH_COUNT	= 	2 ;
		public const int DA04AH_COUNT	= 	4 ;
		public const int HC10SK_COUNT	= 	7 ;
		public const int PC10SK_COUNT	= 	10;

		public const int GENERAL_DI_COUNT	= 16;
		public const int GENERAL_DO_COUNT	= 16;
		public const int GENERAL_DIO_COUNT	= 32;
		public const int GENERAL_AIO_COUNT	= 32;

		//
		// 使用局番数
		//
		public const int X16TS_S_NO		= 	1 ;
		/// <summary>
		/// Station numbers each model occupies; each value equals the sixth column of that model's
		/// row in the units table, which is what CheckError adds to a module's ID.
		/// </summary>
		public const int X32TS_S_NO		= 	2 ;
		public const int Y08RL_S_NO		= 	1 ;
		public const int Y16SK_S_NO		= 	1 ;
		public const int Y16SC_S_NO		= 	1 ;
		public const int XY08TS_S_NO	= 	1 ;
		public const int XY16SK_S_NO	= 	1 ;
		public const int XY16SC_S_NO	= 	1 ;
		public const int XY32SK_S_NO	= 	4 ;
		public const int XY32SC_S_NO	= 	4 ;
		public const int AD02AH_S_NO	= 	1 ;
		public const int AD04AH_S_NO	= 	4 ;
		public const int DA02AH_S_NO	= 	1 ;
		public const int DA04AH_S_NO	= 	4 ;
		public const int HC10SK_S_NO	= 	8 ;
		public const int PC10SK_S_NO	= 	4 ;

		public const int GENERAL_DI_S_NO	= 1;
		public const int GENERAL_DO_S_NO	= 1;
		public const int GENERAL_DIO_S_NO	= 1;
		public const int GENERAL_AIO_S_NO	= 1;


		////////////////////////////////////////////////////////////////////////
		// インスタンス変数
		////////////////////////////////////////////////////////////////////////
		public stUnit[] UNIT
		{
			// Hands out the live table rather than a copy, so a change made through it, such as
			// the name rewrite in the constructor, is seen by CheckError as well.
			get { return this.units;}
		}
		/// <summary>
		/// Each row pairs a model id with its name and point count; the sixth value equals the
		/// model's station-width constant, and the last flag is true only on the general-purpose
		/// rows. Row order matters, because CheckError keeps the last row whose id matches.
		/// </summary>
		private stUnit[] units = new stUnit[]{
				new stUnit(TYPE_X16TS,	NAME_X16TS,   16,  1 ,true, 1,false),
				new stUnit(TYPE_X32TS,	NAME_X32TS,   32,  1 ,true, 2,false),
				new stUnit(TYPE_Y08RL, 	NAME_Y08RL,   8,   2 ,true, 1,false),
				new stUnit(TYPE_Y16SK,	NAME_Y16SK,   16,  2 ,true, 1,false),
				new stUnit(TYPE_Y16SC,	NAME_Y16SC, 	16,  2 ,true, 1,false),
				new stUnit(TYPE_XY08TS,	NAME_XY08TS,  16,  3 ,true, 1,false),
				new stUnit(TYPE_XY16SK,	NAME_XY16SK,  32,  3 ,true, 1,false),
				new stUnit(TYPE_XY16SC,	NAME_XY16SC, 	32,  3 ,true, 1,false),
				new stUnit(TYPE_XY32SK,	NAME_XY32SK,  64,  3 ,true, 4,false),
				new stUnit(TYPE_XY32SC,	NAME_XY32SC,  64,  3 ,true, 4,false),
				new stUnit(TYPE_AD02AH,	NAME_AD02AH,  2,   4 ,true, 1,false),
				new stUnit(TYPE_AD04AH,	NAME_AD04AH,  4,   4 ,true, 4,false),
				new stUnit(TYPE_DA02AH,	NAME_DA02AH,  2,   4 ,true, 1,false),
				new stUnit(TYPE_DA04AH,	NAME_DA04AH,  4,   4 ,false,4,false),
				new stUnit(TYPE_HC10SK,	NAME_HC10SK,  7,   5 ,true, 8,false),
				new stUnit(TYPE_PC10SK,	NAME_PC10SK, 	10,  5 ,false,4,false),
				new stUnit(TYPE_GENERAL_DI,NAME_GENERAL_DI,    16, 1 ,true, 1,true),
				new stUnit(TYPE_GENERAL_DO,NAME_GENERAL_DO,    16, 2 ,true, 1,true),
				new stUnit(TYPE_GENERAL_DIO,NAME_GENERAL_DIO,    32, 3 ,true, 1,true),
				new stUnit(TYPE_GENERAL_AIO,NAME_GENERAL_AIO,    32, 4 ,false,1,true)
			} ;

		/// <summary>
		/// Icons indexed by level number (0 driver, 1 module, 2 point), filled once by the
		/// constructor and returned by GetImage.
		/// </summary>
		private System.Drawing.Image[] images = new System.Drawing.Image[LVL_COUNT] ;


		///////////////////////////////////////////////////////////////////////
		public enum eLevel
		{
			/// <summary>
			/// The enum values equal both the level numbers the host passes and the indices into
			/// chainOfData, which is why the code casts freely between level, enum and array index.
			/// </summary>
			eLvlDrv = 0 ,
			eLvlMdl = 1 ,
			eLvlTrm = 2 ,
		} ;

		// setupPage(ドライバ設定画面）
		private SetupPage setupPage = null;

		/// <summary>
		/// The host control given to ShowDriverSetup. Clear empties its Controls before disposing
		/// the page; it is assigned together with setupPage, so it is set whenever a page exists.
		/// </summary>
		private Control gtabPage = null;

		//
		// リソースファイル
		//
		public System.Resources.ResourceManager m_rm ;

		//---------------------------------------------------------------------
		// コンストラクタ
		//---------------------------------------------------------------------
		public IodManager()
		{
			// Bitmaps are read from embedded manifest resources by full resource name; a name that
			// does not resolve makes construction fail.
			images[0] = this.LoadImage("iofn.bmps.driver.bmp") ;
			images[1] = this.LoadImage("iofn.bmps.module.bmp") ;
			images[2] = this.LoadImage("iofn.bmps.terminal.bmp") ;
			Assembly obj_assembly ;
			string resource ;
			obj_assembly = Assembly.GetExecutingAssembly() ;
			// The base name is the assembly name plus .StringTbl, the same table that
			// _GetDriverName opens on its own.
			resource = obj_assembly.GetName().Name + ".StringTbl" ;
			m_rm = new ResourceManager( resource, obj_assembly ) ;

			// 汎用I/O対応
			// 汎用I/O選択時の名称を定義ファイルStringTbl から取得
			foreach( stUnit stu in UNIT )
			{
				// For general-purpose rows the stored name is a resource key. It is replaced with
				// the text for the current UI culture, so after construction these rows hold
				// display text, and a second lookup with the new name would no longer find a key.
				if( true == stu.general_unit )
				{
					stu.name = m_rm.GetString( stu.name );
				}
			}
		}
		//---------------------------------------------------------------------
		// 埋め込みリソースから画像を読み込む
		//---------------------------------------------------------------------
		private System.Drawing.Image LoadImage( string name )
		{
			Assembly obj_assembly ;

			// アセンブリを取得する
			obj_assembly = Assembly.GetAssembly( this.GetType() ) ;
			// The stream is looked up in the assembly that defines this instance's runtime type.
			return System.Drawing.Image.FromStream(obj_assembly.GetManifestResourceStream(name));
		}
		//---------------------------------------------------------------------
		// ドライバー名を返す（静的）
		//---------------------------------------------------------------------
		public static string _GetDriverName(CultureInfo ci)
		{
			Assembly obj_assembly ;
			ResourceManager rm ;
			// Being static, this method cannot reach m_rm, so it builds a new ResourceManager over
			// the same StringTbl on every call.
			obj_assembly = Assembly.GetExecutingAssembly() ;
			string resource = obj_assembly.GetName().Name + ".StringTbl" ;
			rm = new ResourceManager( resource, obj_assembly ) ;

			// ドライバ名称を取得する
			return rm.GetString(DRV_NAME, ci ) ;
		}
		//---------------------------------------------------------------------
		// ドライバー名を返す
		//---------------------------------------------------------------------
		public override string GetDriverName(CultureInfo ci)
		{
			// Same result as the static _GetDriverName for the given culture.
			return _GetDriverName( ci ) ;
		}
		//---------------------------------------------------------------------
		// ドライバ固有の設定を返す
		//---------------------------------------------------------------------
		public static IODriverIdentity _GetDriverIdentity()
		{
			// 128以降は、ユーザ定義用のタイプ番号となってます。
			return new IODriverIdentity( (byte)DRV_TYPE,
			                            MAKER_NAME,
			                            false,
			                            MAKER_CODE,
			                            SUPPORT_TYPE );
		}


		///////////////////////////////////////////////////
		public static bool _CheckDriver()
		{
			// Reports the driver as available unconditionally.
			return(true);
		}
		//---------------------------------------------------------------------
		// ドライバマネージャ解放処理
		//---------------------------------------------------------------------
		public override void DisposeDriver()
		{
		}
		//---------------------------------------------------------------------
		// ドライバ固有の設定を返す
		//---------------------------------------------------------------------
		public override IODriverIdentity GetDriverIdentity()
		{
			// Returns a new identity object on each call, built from the type, maker name, maker
			// code and support-type constants.
			return _GetDriverIdentity();
		}
		//---------------------------------------------------------------------
		// ドライバーのIOマップの階層数（ドライバ、モジュール、ポイント）を返す
		//---------------------------------------------------------------------
		public override int LevelCount
		{
			// Always 3: driver, module and point.
			get {return(LVL_COUNT);} 
		}
		//---------------------------------------------------------------------
		// 指定した階層の子ノード数を返す
		//---------------------------------------------------------------------
		public  override int GetChildrenCount(int level, IONodeData[] chainOfData)
		{
			// Every chain-based method starts with these checks. A null path, or one with fewer
			// than level+1 entries, throws; at level 2 at least three entries are needed.
			if(chainOfData==null)
				throw new Exception("\"IONodeData[]\" should not null.");
			if(chainOfData.Length<level+1)
				throw new Exception(string.Format("The range of array is exceeded.\r\nThe size of \"IONodeData[]\" should be {0} or more.", (level+1)));

			switch ( (eLevel)level ){
			case eLevel.eLvlDrv:
				// While a setup page is open, the driver's child count is the number of modules
				// under that page's root node; otherwise DEF_DRV_CHILDS (1) is reported.
				if (this.setupPage != null)
					return(this.setupPage.rootNode.Children.GetLength(0));
				return(DEF_DRV_CHILDS);

			case eLevel.eLvlMdl:
				// A module node carries its own child count in def_count.
				return((chainOfData[level] as Module).def_count);

			case eLevel.eLvlTrm:
				return(DEF_TRM_CHILDS) ;
			}

			// Levels outside 0 to 2 report no children. A negative level gets here because level+1
			// is then at most 0, so the length check cannot fail.
			return 0 ;
		}
		//---------------------------------------------------------------------
		// 指定したレベルのノードを生成
		//---------------------------------------------------------------------
		public override IONodeData CreateNodeData(int level,int Index)
		{
			// Creates an empty node of the class that matches the level and passes Index through;
			// any other level gives null.
			switch ( (eLevel)level ){
			case eLevel.eLvlDrv:
				return new Driver(Index);
			case eLevel.eLvlMdl:
				return new Module(Index);
			case eLevel.eLvlTrm:
				return new Terminal(Index);
			}

			return null ;
		}
		//---------------------------------------------------------------------
		// 指定したレベルのノードを生成
		//---------------------------------------------------------------------
		public override IONodeData CreateNodeData(int level,int Index,byte[] bytes)
		{
			// Same mapping as the overload above, but each node is rebuilt from its saved bytes.
			switch ( (eLevel)level ){
			case eLevel.eLvlDrv:
				return new Driver(Index,bytes);
			case eLevel.eLvlMdl:
				return new Module(Index,bytes);
			case eLevel.eLvlTrm:
				return new Terminal(Index,bytes);
			}

			return null ;
		}
		//---------------------------------------------------------------------
		// ノードデータにデフォルトのデータを設定
		//---------------------------------------------------------------------
		public override bool SetDefaultToNode(int level, IONodeData[] chainOfData, int index)
		{
			if(chainOfData==null)
				throw new Exception("\"IONodeData[]\" should not null.");
			if(chainOfData.Length<level+1)
				throw new Exception(string.Format("The range of array is exceeded.\r\nThe size of \"IONodeData[]\" should be {0} or more.", (level+1)));

			switch ( (eLevel)level ){
			// The driver and module levels each reset their own node from the index alone.
			case eLevel.eLvlDrv:
				((Driver)chainOfData[level]).Initialize(index);
				return true;

			case eLevel.eLvlMdl:
				((Module)chainOfData[level]).Initialize(index);
				return true;

			// A point's defaults depend on its parent module, read from chainOfData[1]; the length
			// check has already guaranteed that entry exists at level 2.
			case eLevel.eLvlTrm:
				((Terminal)chainOfData[level]).Initialize(
											(Module)chainOfData[(int)eLevel.eLvlMdl]
											,index );
				return true;
			}

			// Unknown level: nothing is set and false is returned.
			return false;
		}
		//---------------------------------------------------------------------
		// ドライバのIOマップ設定用の画面を起動する
		//---------------------------------------------------------------------
		public override bool ShowDriverSetup(Control parentControl, IOTreeNode rootNode)
		{
			// Only rootNode is checked; parentControl is stored and handed to SetupPage as it is.
			if(rootNode==null)
				throw new Exception("\"rootNode\" should not null.");

			// Disposes any previous page first, so at most one SetupPage is alive. This must run
			// before gtabPage is reassigned, so that the old host control is the one emptied.
			this.Clear();

			this.gtabPage = parentControl;

			// The root is passed to the constructor and then also set through the RootNode
			// property.
			this.setupPage = new SetupPage(parentControl,this,rootNode);
	        this.setupPage.RootNode = rootNode;

			return true;
		}
		//---------------------------------------------------------------------
		// 再読込
		//---------------------------------------------------------------------
		public override void Reload(int drvid)
		{
			// With no page open there is nothing to refresh.
			if (this.setupPage == null)
				return;

            // Replaces the page's tree with the one the base class supplies for drvid.
            this.setupPage.RootNode = NeedToGetIOTree(drvid);
		}
		//---------------------------------------------------------------------
		// 子画面を解放する
		//---------------------------------------------------------------------
		public override bool Clear()
		{
			if(this.setupPage!=null)
			{
                // Order: the host's controls are detached, the root is dropped, the page is
                // disposed, and finally the field is nulled so that GetChildrenCount falls back to
                // the default count.
                this.gtabPage.Controls.Clear();
				this.setupPage.RootNode = null;
				this.setupPage.Dispose();
				this.setupPage=null;
			}
			// Returns true whether or not a page existed.
			return true;
		}

		//---------------------------------------------------------------------
		// ドライバのIOマップで指定したレベルのノードの名称を返す
		//---------------------------------------------------------------------
		public override string GetCaption(int level, IONodeData[] chainOfData,
                                            ComSystem.IODriver.Library.IodManagerBase.CaptionType type)
		{
			if(chainOfData==null)
				throw new Exception("\"IONodeData[]\" should not null.");
			if(chainOfData.Length<level+1)
				throw new Exception(string.Format("The range of array is exceeded.\r\nThe size of \"IONodeData[]\" should be {0} or more.", (level+1)));

			switch ( (eLevel)level ){
			case eLevel.eLvlDrv:
				return ( (Driver)chainOfData[level] ).GetCaption(type);
			case eLevel.eLvlMdl:
				return ( (Module)chainOfData[level] ).GetCaption(type);
			case eLevel.eLvlTrm:
				// A point's caption also needs its parent module from chainOfData[1].
				return ( (Terminal)chainOfData[level] ).GetCaption(type, (Module)chainOfData[(int)eLevel.eLvlMdl]) ;
			}

			// Levels outside 0 to 2 get an empty caption.
			return String.Empty;
		}
		//---------------------------------------------------------------------
		// ドライバのIOマップで指定したレベルのノードのＩＥＣアドレスを返す
		//---------------------------------------------------------------------
		public override string GetIECAddress(int level, IONodeData[] chainOfData)
		{
			if(chainOfData==null)
				throw new Exception("\"IONodeData[]\" should not null.");
			if(chainOfData.Length<level+1)
				throw new Exception(string.Format("The range of array is exceeded.\r\nThe size of \"IONodeData[]\" should be {0} or more.", (level+1)));

			StringBuilder sb = new StringBuilder();
			// Only points have addresses; the driver and module levels get an empty string.
			if((eLevel)level==eLevel.eLvlTrm)
			{
				Module module = ((Module)chainOfData[(int)eLevel.eLvlMdl]);
				Terminal term = ((Terminal)chainOfData[(int)eLevel.eLvlTrm]);
				string io=null;
				// Anything that is not input, including unknown, gets the output prefix Q;
				// likewise, anything that is not bit gets W.
				if(term.GetInOutType(module)==eIoInOutType.input)
					io = TRM_IN_NAME;
				else
					io = TRM_OUT_NAME;
				string type=null;
				if(term.GetVarType(module)==eIoVarType.bit)
					type = TRM_BIT_NAME;
				else
					type = TRM_INT_NAME;
				// Builds %, direction, type, driver ID, two-digit module ID and two-digit point
				// number. For example, an input bit point with display number 5 on module 3 of
				// driver 1 yields %IX1.03.05. The d2 format pads to at least two digits, so values
				// above 99 print in full.
				sb.AppendFormat("%{0}{1}.{2}.{3:d2}.{4:d2}",
					io,type,
					chainOfData[0].ID,				// ドライバの局番
					module.ID,						// モジュールの局番
					term.dispno(module));			// ポイントの出力番号（モジュール内）

				return sb.ToString();
			}

			return string.Empty;
		}
		//---------------------------------------------------------------------
		// ドライバのIOマップで指定したレベルのノードのアイコンを返す
		//---------------------------------------------------------------------
		public override System.Drawing.Image GetImage(int level, ComSystem.IODriver.Library.IONodeData[] chainOfData)
		{
			if(chainOfData==null)
				throw new Exception("\"IONodeData[]\" should not null.");
			if(chainOfData.Length<level+1)
				throw new Exception(string.Format("The range of array is exceeded.\r\nThe size of \"IONodeData[]\" should be {0} or more.", (level+1)));

			// Checked after the length test: a negative level passes that test and is caught here,
			// returning null, as is any level of 3 or more.
			if ( 0 > level || level >=LVL_COUNT )
			{ return null; }

			// 階層以外のパラメータは無い
			return images[level] ;
		}
		//---------------------------------------------------------------------
		// ドライバのIOマップで指定したレベルのノードがポイントの時の、変数型、入力出力の属性を返す
		//---------------------------------------------------------------------
		public override bool GetTerminalType(int level, IONodeData[] chainOfData
											, out eIoVarType vartype
											, out eIoInOutType iotype)
		{
			if(chainOfData==null)
				throw new Exception("\"IONodeData[]\" should not null");

			if((eLevel)level==eLevel.eLvlTrm)
			{
				// Fixed at three entries because only level 2 reaches this branch.
				if(chainOfData.Length<3)
					throw new Exception(string.Format("The range of array is exceeded.\r\nThe size of \"IONodeData[]\" should be {0} or more.", (level+1)));
				Module module = ((Module)chainOfData[(int)eLevel.eLvlMdl]) ;
				Terminal terminal = ((Terminal)chainOfData[level]) ;
				// Both attributes depend on the point together with its module, so the module node
				// is passed in.
				vartype = terminal.GetVarType(module) ;
				iotype = terminal.GetInOutType(module) ;
				// 正常
				return true ;
			}

			// Out parameters must be assigned on every path; non-point levels get unknown for both
			// and false.
			vartype = eIoVarType.unknown ;
			iotype  = eIoInOutType.unknown ;
			// 対象外
			return false ;
		}
		//---------------------------------------------------------------------
		// ドライバのIOマップの特定のレベルの名称を返す
		//---------------------------------------------------------------------
		public override string GetLevelName(int level)
		{
			switch ( (eLevel)level ){
			case eLevel.eLvlDrv :
				// Looked up in the current UI culture, unlike the error messages, which take an
				// explicit culture.
				return m_rm.GetString(DRV_LVL_NAME) ;
			case eLevel.eLvlMdl :
				return m_rm.GetString(MDL_LVL_NAME) ;
			case eLevel.eLvlTrm :
				return m_rm.GetString(TRM_LVL_NAME) ;
			}

			// Levels outside 0 to 2 have no name.
			return String.Empty;
		}
		//---------------------------------------------------------------------
		// 指定した階層のノードのエラーをチェックする
		//---------------------------------------------------------------------
		public override int CheckError(int level, IONodeData[] chainOfData, 
							eIoVarType vartype, eIoInOutType iotype ,
							int numberOfArrayElements )
		{
			if(chainOfData==null)
				throw new Exception("\"IONodeData[]\" should not null.");
			if(chainOfData.Length<level+1)
				throw new Exception(string.Format("The range of array is exceeded.\r\nThe size of \"IONodeData[]\" should be {0} or more.", (level+1)));

			// Only the module and point levels are validated; the driver level and any other level
			// fall through to 0. At most one code is returned, and the first failing check wins.
			if ( eLevel.eLvlMdl == (eLevel)level )
			{
				// モジュールノードの時 ***************************
				int count ;
				int max_sno ;
				// 同一局番チェック
				IOTreeNode	drv_node ;
				// Fetches the driver's tree by the driver node's ID, so the module can be compared
				// with all of its siblings.
				drv_node = NeedToGetIOTree( chainOfData[(int)eLevel.eLvlDrv].ID) ;
				count = 0 ;

				foreach( IOTreeNode mdl_node in drv_node.Children )
				{
					if( mdl_node.Data.ID == chainOfData[(int)eLevel.eLvlMdl].ID )
					{
						count++ ;
					}
				}
				// A count of one is accepted, since the tree may hold the checked module itself;
				// two or more modules with this ID are reported as a duplicate.
				if ( 1 < count )
				{
					return ERR_DUPLI_S_NO ;
				}
				// 最大局超えチェック
				max_sno = 0 ;
				foreach( stUnit unit in UNIT )
				{
					if ( ( (Module)chainOfData[(int)eLevel.eLvlMdl] ).unit_type
						== unit.id )
					{
						// max_sno becomes the first station past the module: its ID plus the
						// usd_sno of the matching row. The loop does not stop at a match, so when
						// ids repeat (2 is both FN-X16TS and GeneralDI) the later row decides.
						// With no matching row, max_sno stays 0 and, for a non-negative ID, both
						// following checks pass.
						max_sno = chainOfData[(int)eLevel.eLvlMdl].ID + unit.usd_sno ;
					}
				}
				// Example: ID 61 with a four-station model gives 65, which is past 64, so
				// ERR_OUT_S_NO is returned; ID 60 gives 64 and passes.
				if ( DEF_MAX_SNO < max_sno )
				{
					return ERR_OUT_S_NO ;
				}
				// 局跨りチェック
				foreach( IOTreeNode mdl_node in drv_node.Children )
				{
					// Rejects any sibling whose station lies strictly inside the range this module
					// occupies. Example: ID 10 with width 4 gives max_sno 14, so siblings at 11,
					// 12 or 13 fail with ERR_DUPLI_S_NO, while 14 is free. Siblings below this ID
					// are not examined here.
					if ( ( chainOfData[(int)eLevel.eLvlMdl].ID < mdl_node.Data.ID )
						&& ( mdl_node.Data.ID < max_sno ) )
					{
						return ERR_DUPLI_S_NO ;
					}
				}
			}
			else if ( eLevel.eLvlTrm == (eLevel)level )
			{
				// ターミナルノードの時 ***************************
				Module current = (Module)chainOfData[(int)eLevel.eLvlMdl] ;
				Terminal currentTerm = (Terminal)chainOfData[(int)eLevel.eLvlTrm] ;
				eIoInOutType currentIO = currentTerm.GetInOutType( current );
				eIoVarType currentVar = currentTerm.GetVarType( current );
				// Any non-zero element count, negative included, is rejected before the type
				// checks run.
				if( 0 != numberOfArrayElements )
				{
					// 機能ブロックの配列機能を使ったときのエラー
					return ERR_VAR_TYPE_ARY;
				}
				// A tag type of unknown is accepted for both bit and word points; only a definite
				// mismatch fails.
				if ( ( eIoVarType.bit == currentVar )
					&& ( vartype != eIoVarType.bit )
					&& ( vartype != eIoVarType.unknown ) )
				{
					// ビット型のタグ名を入力しようとした時のエラー
					return ERR_VAR_TYPE_BIT ;
				}
				else if ( ( eIoVarType.integer == currentVar ) 
					&& ( vartype != eIoVarType.integer ) 
					&& ( vartype != eIoVarType.unknown ) )
				{
					// ワード型のタグ名を入力しようとした時のエラー
					return ERR_VAR_TYPE_INT ;
				}
				// 入出力方向が違う時のエラー
				if ( eIoInOutType.input == currentIO )
				{
					// Direction check: unknown on either side passes, and only input against
					// output, or output against input, fails.
					if ( eIoInOutType.output == iotype )
					{
						// 点名入力のエラー
						return ERR_IO_TYPE_IN ;
					}
				}
				else if ( eIoInOutType.output == currentIO )
				{
					if ( eIoInOutType.input == iotype )
					{
						// 点名出力のエラー
						return ERR_IO_TYPE_OUT ;
					}
				}
				// ポイント番号未入力のエラー
                if (current.unit_type == TYPE_HC10SK 
                    || current.unit_type == TYPE_PC10SK)
                {
                    // Only the HC10SK and PC10SK models have this check; points on other modules
                    // pass whatever their VarID.
                    if (currentTerm.VarID == 0xffff)
                        return ERR_NO_ASSIGNED;
                }
			}

			// エラー無し
			return 0 ;
		}
		//---------------------------------------------------------------------
		// ドライバのIOマップで指定したエラーＩＤに対応したエラー文字列を返す
		//---------------------------------------------------------------------
		public override string GetErrorString(int errorid, CultureInfo ci)
		{
			// Maps CheckError codes to messages in the caller's culture.
			switch ( errorid ) {
			case ERR_DUPLI_S_NO:	// 同一局番
				return m_rm.GetString(ERR_DUPLI_S_NO_MSG, ci) ;
			case ERR_OUT_S_NO:		// 局跨り
				return m_rm.GetString(ERR_OUT_S_NO_MSG, ci) ;
			case ERR_VAR_TYPE_BIT:
				return m_rm.GetString(ERR_VAR_TYPE_BIT_MSG, ci) ;
			case ERR_VAR_TYPE_INT:
				return m_rm.GetString(ERR_VAR_TYPE_INT_MSG, ci) ;
			case ERR_IO_TYPE_IN:
				return m_rm.GetString(ERR_IO_TYPE_IN_MSG, ci) ;
			case ERR_IO_TYPE_OUT:
				return m_rm.GetString(ERR_IO_TYPE_OUT_MSG, ci) ;
			case ERR_NO_ASSIGNED:
				return m_rm.GetString(ERR_NO_ASSIGNED_MSG, ci) ;
			case ERR_VAR_TYPE_ARY:
				return m_rm.GetString(ERR_VAR_TYPE_ARY_MSG, ci) ;
			}
			// Unknown ids, including 0, get a fixed English text with the number in it.
			return string.Format("error({0}): some errors.", errorid) ;
		}

		
		//---------------------------------------------------------------------
		// ドライバのバージョン情報の表示
		//---------------------------------------------------------------------
		public override System.Windows.Forms.DialogResult AboutDialog(System.Windows.Forms.IWin32Window owner)
		{
			// Returns the button the user pressed, OK or Cancel, to the caller.
			return MessageBox.Show( owner
									,"About V0.0.0"
									,"Flex Network"
                                    ,MessageBoxButtons.OKCancel
                                    ,MessageBoxIcon.Information
							) ;
		}

        #region IodManagerBase メンバ
		//----------
		//  モデルの設定
		//----------
		public override bool SetModel(int baseboardID)
		{
			// Accepts any board id and reports success without storing it.
			return true;
		}
		//---------------------
		//  モデルの変更
		//---------------------
		public override bool ChangeModel(int baseboardID, IONodeData oldRootNode , out IONodeData newRootNode)
		{
			// The out parameter must be set; no replacement root is produced, and success is
			// reported.
			newRootNode = null;
			return true;
		}
		//-------------------------
		//  モデルの変更可能判定
		//-------------------------
		public override bool CanChangeModel(int baseboardID, IONodeData rootNode, IWin32Window owner
											, CultureInfo ci)
		{
			// Every model change is reported as allowed.
			return true;
		}
		//--------------------
		//  独自ファイル名
		//--------------------
		public override string ConfigFilename
		{
			// Passes straight through to the base class in both directions.
			get { return base.ConfigFilename; }
			set { base.ConfigFilename = value; }
		}
		//----------------------------
		//  独自の環境ファイルを返す
		//----------------------------
		public override byte[] GetConfigData()
		{
			// Returns whatever the base class holds, with no driver-specific data added.
			return base.GetConfigData();
		}
		//----------------------------
		//  独自の環境ファイルを設定する
		//----------------------------
		public override bool SetConfigData(byte[] data)
		{
			// Stores through the base class and returns its result unchanged.
			return base.SetConfigData(data);
		}
        #endregion


		//=====================================================================
		// function   : GetInstructionInfo
		// description: 命令情報返却
		//					
		// argument	  : ci	カルチャ情報
		//
		// return	  : 命令情報配列
		//=====================================================================
		public static IODriverInstructionInfo[] GetInstructionInfo(CultureInfo ci)
		{
			// Callers receive null here, not an empty array.
			IODriverInstructionInfo[]	instructionInfo = null;
			
			return instructionInfo;
		}
		
		//---------------------------------------------------------------------
		// 構成ボードに埋め込まれた外部ＩＯ機器ＩＤを取得する
		//---------------------------------------------------------------------
		public override int GetExtenalIoBoardID(int baseboardID, long supportMachineType)
		{
			// Returns 0 for any board and machine type.
			return 0;
		}
	}
}
