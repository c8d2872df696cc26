/*
 * A Windows Forms dialog that edits the counter settings held in a Module object. The constructor
 * fills the lists with text from a StringTbl resource table. It then copies module's nCountType,
 * nCounter1, nCounter2, nPals_Counter and nSpeed_InputType into combo boxes, list boxes and radio
 * buttons. The type combo shows one of three group boxes, and the line/open radio buttons choose
 * which pulse list is visible. The OK handler writes back only the fields that belong to the
 * selected counter type, so fields used only by other types keep their earlier values.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.Data;

namespace iofn
{
	public class HC10SK : System.Windows.Forms.Form
	{
		#region 【常用定義】
		//計數器製作方式
		public const int CODE_CNT_TYPE_16UP	=0;							//16bit加數
		public const int CODE_CNT_TYPE_32UP	=1;							//32bit加數
		public const int CODE_CNT_TYPE_32UP_DOWN	=2;					//32bit加數減數
		private const int IDX_CNT_TYPE_16UP		=0;						//16bit加數
		private const int IDX_CNT_TYPE_32UP		=1;						//32bit加數
		private const int IDX_CNT_TYPE_32UP_DOWN	=2;					//32bit加數減數
		//使用輸入方式
		public const int CODE_LINEA			= 0;						//對方輸入
		public const int CODE_RING			= 1;						//端子台輸入
		public const int CODE_FREQ			= 2;						//頻率測量
		private const int IDX_LINEA			= 0;						//對方輸入
		private const int IDX_RING			= 1;						//端子台輸入
		private const int IDX_FREQ			= 2;						//頻率測量
		//對方輸入 - 脈波周期選擇
		public const int CODE_PALS_1		=0;							//半拍 - 50kpps
		public const int CODE_PALS_2		=1;							//一拍 - 200kpps
		public const int CODE_PALS_3		=2;							//1.5拍 - 50kpps
		public const int CODE_PALS_4		=3;							//二拍 - 200kpps
		public const int CODE_PALS_5		=4;							//三拍 - 25kpps
		public const int CODE_PALS_6		=5;							//四拍 - 100kpps
		public const int CODE_PALS_7		=6;							//六拍 - 12.5kpps
		public const int CODE_PALS_8		=7;							//八拍 - 50kpps
		private const int IDX_PALS_1		=0;							//半拍 - 50kpps
		private const int IDX_PALS_2		=1;							//一拍 - 200kpps
		private const int IDX_PALS_3		=2;							//1.5拍 - 50kpps
		private const int IDX_PALS_4		=3;							//二拍 - 200kpps
		private const int IDX_PALS_5		=4;							//三拍 - 25kpps
		private const int IDX_PALS_6		=5;							//四拍 - 100kpps
		private const int IDX_PALS_7		=6;							//六拍 - 12.5kpps
		private const int IDX_PALS_8		=7;							//八拍 - 50kpps
		#endregion
		//
		private Module			module;								//模組
		//控制項
		private System.Windows.Forms.Button btOK;
		private System.Windows.Forms.Button btCancel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rdb1K_16Up;
		private System.Windows.Forms.RadioButton rdb10K_16Up;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox cmbCounter1_16Up;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton rdb1K_32Up;
		private System.Windows.Forms.ComboBox cmbCounter_32Up;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton rdbOpen;
		private System.Windows.Forms.RadioButton rdbLine;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ListBox lsPalse_Open;
		private System.Windows.Forms.ComboBox cmbCounter_32UpDown;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox cmbCounter_Type;
		private System.Windows.Forms.ComboBox cmbCounter2_16Up;
		private System.Windows.Forms.ListBox lsPalse_Line;
		private System.Windows.Forms.GroupBox gp32UpDown;
		private System.Windows.Forms.GroupBox gp16Up;
		private System.Windows.Forms.GroupBox gp32Up;
		private System.Windows.Forms.RadioButton rdb10K_32Up;
		/// <summary> 
		/// 設計工具所需的變數。
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Created in the constructor from the StringTbl table and used there to fill every
		/// selectable list.
		/// </summary>
		public System.Resources.ResourceManager m_rm;

		/// <summary>
		/// InitializeComponent must run first so the controls exist, and items must be added before
		/// any SelectedIndex is set. Setting an index beyond the item count throws. Setting
		/// cmbCounter_Type.SelectedIndex also raises its change event, which shows the matching
		/// group box.
		/// </summary>
		public HC10SK(Module mdl)
		{
			//
			// Windows 窗體設計工具支援的必要項
			//
			InitializeComponent();

			#region 【語系化】
			//語系化
			System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
			// The resource base name is the executing assembly's name plus ".StringTbl", for
			// example "iofn.StringTbl" if the assembly were named iofn.
			string strFilename=string.Format("{0}.StringTbl",myAssembly.GetName().Name);
			this.m_rm=new System.Resources.ResourceManager(strFilename,myAssembly);
			this.cmbCounter_Type.Items.AddRange(new object[] {
																 this.m_rm.GetString("Count1"),
																 this.m_rm.GetString("Count2"),
																 this.m_rm.GetString("Count3")
															 });
			// Both pulse lists are built from the same Pals1 to Pals8 keys, so index 4 means the
			// same setting in either list; only the appended rate differs, e.g. 25kpps on the line
			// list and 0.5kpps on the open list.
			this.lsPalse_Line.Items.AddRange(new object[] {
															   this.m_rm.GetString("Pals1")+"(50kpps)",
															   this.m_rm.GetString("Pals2")+"(200kpps)",
															   this.m_rm.GetString("Pals3")+"(50kpps)",
															   this.m_rm.GetString("Pals4")+"(200kpps)",
															   this.m_rm.GetString("Pals5")+"(25kpps)",
															   this.m_rm.GetString("Pals6")+"(100kpps)",
															   this.m_rm.GetString("Pals7")+"(12.5kpps)",
															   this.m_rm.GetString("Pals8")+"(50kpps)"
														   });
			this.lsPalse_Open.Items.AddRange(new object[] {
															   this.m_rm.GetString("Pals1")+"(1kpps)",
															   this.m_rm.GetString("Pals2")+"(3kpps)",
															   this.m_rm.GetString("Pals3")+"(1kpps)",
															   this.m_rm.GetString("Pals4")+"(3kpps)",
															   this.m_rm.GetString("Pals5")+"(0.5kpps)",
															   this.m_rm.GetString("Pals6")+"(1.5kpps)",
															   this.m_rm.GetString("Pals7")+"(0.25kpps)",
															   this.m_rm.GetString("Pals8")+"(0.75kpps)",
														   });
			this.cmbCounter_32UpDown.Items.AddRange(new object[] {
																	  this.m_rm.GetString("Linea"),
																	  this.m_rm.GetString("Ring"),
																	  this.m_rm.GetString("FReq")
																  });
			this.cmbCounter_32Up.Items.AddRange(new object[] {
																 this.m_rm.GetString("Linea"),
																 this.m_rm.GetString("Ring"),
																 this.m_rm.GetString("FReq")
															 });
			this.cmbCounter1_16Up.Items.AddRange(new object[] {
																  this.m_rm.GetString("Linea"),
																  this.m_rm.GetString("Ring"),
																  this.m_rm.GetString("FReq")
															  });
			this.cmbCounter2_16Up.Items.AddRange(new object[] {
																  this.m_rm.GetString("Linea"),
																  this.m_rm.GetString("Ring"),
																  this.m_rm.GetString("FReq")
															  });
			#endregion

			//
			module		= mdl;
			#region 【資料顯示】
			//計數器製作方式
			switch(module.nCountType)
			{
				case	CODE_CNT_TYPE_16UP:		//16bit加數
					// A stored type outside 0 to 2 matches no case, leaving the combo with no
					// selection and the group visibility as the designer set it.
					cmbCounter_Type.SelectedIndex	=	CODE_CNT_TYPE_16UP;
					break;
				case	CODE_CNT_TYPE_32UP:		//32bit加數
					cmbCounter_Type.SelectedIndex	=	CODE_CNT_TYPE_32UP;
					break;
				case	CODE_CNT_TYPE_32UP_DOWN:		//32bit加數減數
					cmbCounter_Type.SelectedIndex	=	CODE_CNT_TYPE_32UP_DOWN;
					break;
			}
			//對方輸入 - 計數器選擇
			switch(module.nCounter1)
			{
				case	CODE_LINEA:	//對方輸入
					// The first-counter source seeds all three type-specific combos, so whichever
					// type the user switches to starts from the stored value.
					cmbCounter1_16Up.SelectedIndex	=	CODE_LINEA;
					cmbCounter_32Up.SelectedIndex	=	CODE_LINEA;
					cmbCounter_32UpDown.SelectedIndex	=	CODE_LINEA;
					break;
				case	CODE_RING:	//端子台輸入
					cmbCounter1_16Up.SelectedIndex	=	CODE_RING;
					cmbCounter_32Up.SelectedIndex	=	CODE_RING;
					cmbCounter_32UpDown.SelectedIndex	=	CODE_RING;
					break;
				case	CODE_FREQ:	//頻率測量
					cmbCounter1_16Up.SelectedIndex	=	CODE_FREQ;
					cmbCounter_32Up.SelectedIndex	=	CODE_FREQ;
					cmbCounter_32UpDown.SelectedIndex	=	CODE_FREQ;
					break;
			}
			//端子台輸入 - 計數器選擇
			switch(module.nCounter2)
			{
				case	CODE_LINEA:	//對方輸入
					// Only the 16-bit group has a second-counter combo, so nCounter2 is shown only
					// there.
					cmbCounter2_16Up.SelectedIndex	=	CODE_LINEA;
					break;
				case	CODE_RING:	//端子台輸入
					cmbCounter2_16Up.SelectedIndex	=	CODE_RING;
					break;
				case	CODE_FREQ:	//頻率測量
					cmbCounter2_16Up.SelectedIndex	=	CODE_FREQ;
					break;
			}
			//對方輸入 - 脈波週期選擇
			switch(module.nPals_Counter)
			{
				case	CODE_PALS_1:	//半拍 - 50kpps
					// The stored pulse index selects the same entry in both lists, so toggling
					// line/open keeps the choice aligned.
					lsPalse_Line.SelectedIndex	=	CODE_PALS_1;
					lsPalse_Open.SelectedIndex	=	CODE_PALS_1;
					break;
				case	CODE_PALS_2:	//一拍 - 200kpps
					lsPalse_Line.SelectedIndex	=	CODE_PALS_2;
					lsPalse_Open.SelectedIndex	=	CODE_PALS_2;
					break;
				case	CODE_PALS_3:	//1.5拍 - 50kpps
					lsPalse_Line.SelectedIndex	=	CODE_PALS_3;
					lsPalse_Open.SelectedIndex	=	CODE_PALS_3;
					break;
				case	CODE_PALS_4:	//二拍 - 200kpps
					lsPalse_Line.SelectedIndex	=	CODE_PALS_4;
					lsPalse_Open.SelectedIndex	=	CODE_PALS_4;
					break;
				case	CODE_PALS_5:	//三拍 - 25kpps
					lsPalse_Line.SelectedIndex	=	CODE_PALS_5;
					lsPalse_Open.SelectedIndex	=	CODE_PALS_5;
					break;
				case	CODE_PALS_6:	//四拍 - 100kpps
					lsPalse_Line.SelectedIndex	=	CODE_PALS_6;
					lsPalse_Open.SelectedIndex	=	CODE_PALS_6;
					break;
				case	CODE_PALS_7:	//六拍 - 12.5kpps
					lsPalse_Line.SelectedIndex	=	CODE_PALS_7;
					lsPalse_Open.SelectedIndex	=	CODE_PALS_7;
					break;
				case	CODE_PALS_8:	//八拍 - 50kpps
					lsPalse_Line.SelectedIndex	=	CODE_PALS_8;
					lsPalse_Open.SelectedIndex	=	CODE_PALS_8;
					break;
			}
			//使用輸入方式
			switch(module.nSpeed_InputType)
			{
				// Speed input 0 checks the 1K radios and rdbLine, and 1 checks the 10K radios and
				// rdbOpen. Any other value leaves the radios as the designer set them. Checking
				// either line/open radio fires its CheckedChanged handler, which swaps the visible
				// pulse list.
				case	CODE_LINEA:	//對方輸入
					//1K
					rdb1K_16Up.Checked				=	true;
					rdb10K_16Up.Checked				=	false;
					rdb1K_32Up.Checked				=	true;
					rdb10K_32Up.Checked				=	false;
					rdbLine.Checked					=	true;
					rdbOpen.Checked					=	false;
					break;
				case	CODE_RING:	//端子台輸入
					//10K
					rdb1K_16Up.Checked				=	false;
					rdb10K_16Up.Checked				=	true;
					rdb1K_32Up.Checked				=	false;
					rdb10K_32Up.Checked				=	true;
					rdbLine.Checked					=	false;
					rdbOpen.Checked					=	true;
					break;
			}
			#endregion
		}

		/// <summary> 
		/// 清除任何使用中的資源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released when disposing is true; the base class handles
			// the form itself.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗體設計工具產生的程式碼
		/// <summary>
		/// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
		/// 這個方法的內容。
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HC10SK));
			this.btOK = new System.Windows.Forms.Button();
			this.btCancel = new System.Windows.Forms.Button();
			this.cmbCounter_Type = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.gp32UpDown = new System.Windows.Forms.GroupBox();
			this.cmbCounter_32UpDown = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.lsPalse_Open = new System.Windows.Forms.ListBox();
			this.lsPalse_Line = new System.Windows.Forms.ListBox();
			this.label5 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.rdbOpen = new System.Windows.Forms.RadioButton();
			this.rdbLine = new System.Windows.Forms.RadioButton();
			this.gp16Up = new System.Windows.Forms.GroupBox();
			this.cmbCounter2_16Up = new System.Windows.Forms.ComboBox();
			this.cmbCounter1_16Up = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rdb10K_16Up = new System.Windows.Forms.RadioButton();
			this.rdb1K_16Up = new System.Windows.Forms.RadioButton();
			this.gp32Up = new System.Windows.Forms.GroupBox();
			this.cmbCounter_32Up = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.rdb10K_32Up = new System.Windows.Forms.RadioButton();
			this.rdb1K_32Up = new System.Windows.Forms.RadioButton();
			this.gp32UpDown.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.gp16Up.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.gp32Up.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// btOK
			// 
			this.btOK.AccessibleDescription = ((string)(resources.GetObject("btOK.AccessibleDescription")));
			this.btOK.AccessibleName = ((string)(resources.GetObject("btOK.AccessibleName")));
			this.btOK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btOK.Anchor")));
			this.btOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btOK.BackgroundImage")));
			this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btOK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btOK.Dock")));
			this.btOK.Enabled = ((bool)(resources.GetObject("btOK.Enabled")));
			this.btOK.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btOK.FlatStyle")));
			this.btOK.Font = ((System.Drawing.Font)(resources.GetObject("btOK.Font")));
			this.btOK.Image = ((System.Drawing.Image)(resources.GetObject("btOK.Image")));
			this.btOK.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btOK.ImageAlign")));
			this.btOK.ImageIndex = ((int)(resources.GetObject("btOK.ImageIndex")));
			this.btOK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btOK.ImeMode")));
			this.btOK.Location = ((System.Drawing.Point)(resources.GetObject("btOK.Location")));
			this.btOK.Name = "btOK";
			this.btOK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btOK.RightToLeft")));
			this.btOK.Size = ((System.Drawing.Size)(resources.GetObject("btOK.Size")));
			this.btOK.TabIndex = ((int)(resources.GetObject("btOK.TabIndex")));
			this.btOK.Text = resources.GetString("btOK.Text");
			this.btOK.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btOK.TextAlign")));
			this.btOK.Visible = ((bool)(resources.GetObject("btOK.Visible")));
			this.btOK.Click += new System.EventHandler(this.btOK_Click);
			// 
			// btCancel
			// 
			this.btCancel.AccessibleDescription = ((string)(resources.GetObject("btCancel.AccessibleDescription")));
			this.btCancel.AccessibleName = ((string)(resources.GetObject("btCancel.AccessibleName")));
			this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btCancel.Anchor")));
			this.btCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btCancel.BackgroundImage")));
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btCancel.Dock")));
			this.btCancel.Enabled = ((bool)(resources.GetObject("btCancel.Enabled")));
			this.btCancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btCancel.FlatStyle")));
			this.btCancel.Font = ((System.Drawing.Font)(resources.GetObject("btCancel.Font")));
			this.btCancel.Image = ((System.Drawing.Image)(resources.GetObject("btCancel.Image")));
			this.btCancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btCancel.ImageAlign")));
			this.btCancel.ImageIndex = ((int)(resources.GetObject("btCancel.ImageIndex")));
			this.btCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btCancel.ImeMode")));
			this.btCancel.Location = ((System.Drawing.Point)(resources.GetObject("btCancel.Location")));
			this.btCancel.Name = "btCancel";
			this.btCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btCancel.RightToLeft")));
			this.btCancel.Size = ((System.Drawing.Size)(resources.GetObject("btCancel.Size")));
			this.btCancel.TabIndex = ((int)(resources.GetObject("btCancel.TabIndex")));
			this.btCancel.Text = resources.GetString("btCancel.Text");
			this.btCancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btCancel.TextAlign")));
			this.btCancel.Visible = ((bool)(resources.GetObject("btCancel.Visible")));
			// 
			// cmbCounter_Type
			// 
			this.cmbCounter_Type.AccessibleDescription = ((string)(resources.GetObject("cmbCounter_Type.AccessibleDescription")));
			this.cmbCounter_Type.AccessibleName = ((string)(resources.GetObject("cmbCounter_Type.AccessibleName")));
			this.cmbCounter_Type.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbCounter_Type.Anchor")));
			this.cmbCounter_Type.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbCounter_Type.BackgroundImage")));
			this.cmbCounter_Type.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbCounter_Type.Dock")));
			this.cmbCounter_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCounter_Type.Enabled = ((bool)(resources.GetObject("cmbCounter_Type.Enabled")));
			this.cmbCounter_Type.Font = ((System.Drawing.Font)(resources.GetObject("cmbCounter_Type.Font")));
			this.cmbCounter_Type.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbCounter_Type.ImeMode")));
			this.cmbCounter_Type.IntegralHeight = ((bool)(resources.GetObject("cmbCounter_Type.IntegralHeight")));
			this.cmbCounter_Type.ItemHeight = ((int)(resources.GetObject("cmbCounter_Type.ItemHeight")));
			this.cmbCounter_Type.Location = ((System.Drawing.Point)(resources.GetObject("cmbCounter_Type.Location")));
			this.cmbCounter_Type.MaxDropDownItems = ((int)(resources.GetObject("cmbCounter_Type.MaxDropDownItems")));
			this.cmbCounter_Type.MaxLength = ((int)(resources.GetObject("cmbCounter_Type.MaxLength")));
			this.cmbCounter_Type.Name = "cmbCounter_Type";
			this.cmbCounter_Type.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbCounter_Type.RightToLeft")));
			this.cmbCounter_Type.Size = ((System.Drawing.Size)(resources.GetObject("cmbCounter_Type.Size")));
			this.cmbCounter_Type.TabIndex = ((int)(resources.GetObject("cmbCounter_Type.TabIndex")));
			this.cmbCounter_Type.Text = resources.GetString("cmbCounter_Type.Text");
			this.cmbCounter_Type.Visible = ((bool)(resources.GetObject("cmbCounter_Type.Visible")));
			this.cmbCounter_Type.SelectedValueChanged += new System.EventHandler(this.cmbCounter_Type_SelectedValueChanged);
			// 
			// label1
			// 
			this.label1.AccessibleDescription = ((string)(resources.GetObject("label1.AccessibleDescription")));
			this.label1.AccessibleName = ((string)(resources.GetObject("label1.AccessibleName")));
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
			this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
			this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
			this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
			this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
			this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
			this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
			this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
			this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
			this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
			this.label1.Name = "label1";
			this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
			this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
			this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
			this.label1.Text = resources.GetString("label1.Text");
			this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
			this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
			// 
			// gp32UpDown
			// 
			this.gp32UpDown.AccessibleDescription = ((string)(resources.GetObject("gp32UpDown.AccessibleDescription")));
			this.gp32UpDown.AccessibleName = ((string)(resources.GetObject("gp32UpDown.AccessibleName")));
			this.gp32UpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gp32UpDown.Anchor")));
			this.gp32UpDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gp32UpDown.BackgroundImage")));
			this.gp32UpDown.Controls.Add(this.cmbCounter_32UpDown);
			this.gp32UpDown.Controls.Add(this.label6);
			this.gp32UpDown.Controls.Add(this.lsPalse_Open);
			this.gp32UpDown.Controls.Add(this.lsPalse_Line);
			this.gp32UpDown.Controls.Add(this.label5);
			this.gp32UpDown.Controls.Add(this.groupBox3);
			this.gp32UpDown.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gp32UpDown.Dock")));
			this.gp32UpDown.Enabled = ((bool)(resources.GetObject("gp32UpDown.Enabled")));
			this.gp32UpDown.Font = ((System.Drawing.Font)(resources.GetObject("gp32UpDown.Font")));
			this.gp32UpDown.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gp32UpDown.ImeMode")));
			this.gp32UpDown.Location = ((System.Drawing.Point)(resources.GetObject("gp32UpDown.Location")));
			this.gp32UpDown.Name = "gp32UpDown";
			this.gp32UpDown.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gp32UpDown.RightToLeft")));
			this.gp32UpDown.Size = ((System.Drawing.Size)(resources.GetObject("gp32UpDown.Size")));
			this.gp32UpDown.TabIndex = ((int)(resources.GetObject("gp32UpDown.TabIndex")));
			this.gp32UpDown.TabStop = false;
			this.gp32UpDown.Text = resources.GetString("gp32UpDown.Text");
			this.gp32UpDown.Visible = ((bool)(resources.GetObject("gp32UpDown.Visible")));
			// 
			// cmbCounter_32UpDown
			// 
			this.cmbCounter_32UpDown.AccessibleDescription = ((string)(resources.GetObject("cmbCounter_32UpDown.AccessibleDescription")));
			this.cmbCounter_32UpDown.AccessibleName = ((string)(resources.GetObject("cmbCounter_32UpDown.AccessibleName")));
			this.cmbCounter_32UpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbCounter_32UpDown.Anchor")));
			this.cmbCounter_32UpDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbCounter_32UpDown.BackgroundImage")));
			this.cmbCounter_32UpDown.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbCounter_32UpDown.Dock")));
			this.cmbCounter_32UpDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCounter_32UpDown.Enabled = ((bool)(resources.GetObject("cmbCounter_32UpDown.Enabled")));
			this.cmbCounter_32UpDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbCounter_32UpDown.Font")));
			this.cmbCounter_32UpDown.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbCounter_32UpDown.ImeMode")));
			this.cmbCounter_32UpDown.IntegralHeight = ((bool)(resources.GetObject("cmbCounter_32UpDown.IntegralHeight")));
			this.cmbCounter_32UpDown.ItemHeight = ((int)(resources.GetObject("cmbCounter_32UpDown.ItemHeight")));
			this.cmbCounter_32UpDown.Location = ((System.Drawing.Point)(resources.GetObject("cmbCounter_32UpDown.Location")));
			this.cmbCounter_32UpDown.MaxDropDownItems = ((int)(resources.GetObject("cmbCounter_32UpDown.MaxDropDownItems")));
			this.cmbCounter_32UpDown.MaxLength = ((int)(resources.GetObject("cmbCounter_32UpDown.MaxLength")));
			this.cmbCounter_32UpDown.Name = "cmbCounter_32UpDown";
			this.cmbCounter_32UpDown.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbCounter_32UpDown.RightToLeft")));
			this.cmbCounter_32UpDown.Size = ((System.Drawing.Size)(resources.GetObject("cmbCounter_32UpDown.Size")));
			this.cmbCounter_32UpDown.TabIndex = ((int)(resources.GetObject("cmbCounter_32UpDown.TabIndex")));
			this.cmbCounter_32UpDown.Text = resources.GetString("cmbCounter_32UpDown.Text");
			this.cmbCounter_32UpDown.Visible = ((bool)(resources.GetObject("cmbCounter_32UpDown.Visible")));
			// 
			// label6
			// 
			this.label6.AccessibleDescription = ((string)(resources.GetObject("label6.AccessibleDescription")));
			this.label6.AccessibleName = ((string)(resources.GetObject("label6.AccessibleName")));
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label6.Anchor")));
			this.label6.AutoSize = ((bool)(resources.GetObject("label6.AutoSize")));
			this.label6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label6.Dock")));
			this.label6.Enabled = ((bool)(resources.GetObject("label6.Enabled")));
			this.label6.Font = ((System.Drawing.Font)(resources.GetObject("label6.Font")));
			this.label6.Image = ((System.Drawing.Image)(resources.GetObject("label6.Image")));
			this.label6.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label6.ImageAlign")));
			this.label6.ImageIndex = ((int)(resources.GetObject("label6.ImageIndex")));
			this.label6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label6.ImeMode")));
			this.label6.Location = ((System.Drawing.Point)(resources.GetObject("label6.Location")));
			this.label6.Name = "label6";
			this.label6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label6.RightToLeft")));
			this.label6.Size = ((System.Drawing.Size)(resources.GetObject("label6.Size")));
			this.label6.TabIndex = ((int)(resources.GetObject("label6.TabIndex")));
			this.label6.Text = resources.GetString("label6.Text");
			this.label6.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label6.TextAlign")));
			this.label6.Visible = ((bool)(resources.GetObject("label6.Visible")));
			// 
			// lsPalse_Open
			// 
			this.lsPalse_Open.AccessibleDescription = ((string)(resources.GetObject("lsPalse_Open.AccessibleDescription")));
			this.lsPalse_Open.AccessibleName = ((string)(resources.GetObject("lsPalse_Open.AccessibleName")));
			this.lsPalse_Open.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lsPalse_Open.Anchor")));
			this.lsPalse_Open.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lsPalse_Open.BackgroundImage")));
			this.lsPalse_Open.ColumnWidth = ((int)(resources.GetObject("lsPalse_Open.ColumnWidth")));
			this.lsPalse_Open.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lsPalse_Open.Dock")));
			this.lsPalse_Open.Enabled = ((bool)(resources.GetObject("lsPalse_Open.Enabled")));
			this.lsPalse_Open.Font = ((System.Drawing.Font)(resources.GetObject("lsPalse_Open.Font")));
			this.lsPalse_Open.HorizontalExtent = ((int)(resources.GetObject("lsPalse_Open.HorizontalExtent")));
			this.lsPalse_Open.HorizontalScrollbar = ((bool)(resources.GetObject("lsPalse_Open.HorizontalScrollbar")));
			this.lsPalse_Open.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lsPalse_Open.ImeMode")));
			this.lsPalse_Open.IntegralHeight = ((bool)(resources.GetObject("lsPalse_Open.IntegralHeight")));
			this.lsPalse_Open.ItemHeight = ((int)(resources.GetObject("lsPalse_Open.ItemHeight")));
			this.lsPalse_Open.Location = ((System.Drawing.Point)(resources.GetObject("lsPalse_Open.Location")));
			this.lsPalse_Open.Name = "lsPalse_Open";
			this.lsPalse_Open.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lsPalse_Open.RightToLeft")));
			this.lsPalse_Open.ScrollAlwaysVisible = ((bool)(resources.GetObject("lsPalse_Open.ScrollAlwaysVisible")));
			this.lsPalse_Open.Size = ((System.Drawing.Size)(resources.GetObject("lsPalse_Open.Size")));
			this.lsPalse_Open.TabIndex = ((int)(resources.GetObject("lsPalse_Open.TabIndex")));
			this.lsPalse_Open.Visible = ((bool)(resources.GetObject("lsPalse_Open.Visible")));
			// 
			// lsPalse_Line
			// 
			this.lsPalse_Line.AccessibleDescription = ((string)(resources.GetObject("lsPalse_Line.AccessibleDescription")));
			this.lsPalse_Line.AccessibleName = ((string)(resources.GetObject("lsPalse_Line.AccessibleName")));
			this.lsPalse_Line.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lsPalse_Line.Anchor")));
			this.lsPalse_Line.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lsPalse_Line.BackgroundImage")));
			this.lsPalse_Line.ColumnWidth = ((int)(resources.GetObject("lsPalse_Line.ColumnWidth")));
			this.lsPalse_Line.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lsPalse_Line.Dock")));
			this.lsPalse_Line.Enabled = ((bool)(resources.GetObject("lsPalse_Line.Enabled")));
			this.lsPalse_Line.Font = ((System.Drawing.Font)(resources.GetObject("lsPalse_Line.Font")));
			this.lsPalse_Line.HorizontalExtent = ((int)(resources.GetObject("lsPalse_Line.HorizontalExtent")));
			this.lsPalse_Line.HorizontalScrollbar = ((bool)(resources.GetObject("lsPalse_Line.HorizontalScrollbar")));
			this.lsPalse_Line.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lsPalse_Line.ImeMode")));
			this.lsPalse_Line.IntegralHeight = ((bool)(resources.GetObject("lsPalse_Line.IntegralHeight")));
			this.lsPalse_Line.ItemHeight = ((int)(resources.GetObject("lsPalse_Line.ItemHeight")));
			this.lsPalse_Line.Location = ((System.Drawing.Point)(resources.GetObject("lsPalse_Line.Location")));
			this.lsPalse_Line.Name = "lsPalse_Line";
			this.lsPalse_Line.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lsPalse_Line.RightToLeft")));
			this.lsPalse_Line.ScrollAlwaysVisible = ((bool)(resources.GetObject("lsPalse_Line.ScrollAlwaysVisible")));
			this.lsPalse_Line.Size = ((System.Drawing.Size)(resources.GetObject("lsPalse_Line.Size")));
			this.lsPalse_Line.TabIndex = ((int)(resources.GetObject("lsPalse_Line.TabIndex")));
			this.lsPalse_Line.Visible = ((bool)(resources.GetObject("lsPalse_Line.Visible")));
			// 
			// label5
			// 
			this.label5.AccessibleDescription = ((string)(resources.GetObject("label5.AccessibleDescription")));
			this.label5.AccessibleName = ((string)(resources.GetObject("label5.AccessibleName")));
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label5.Anchor")));
			this.label5.AutoSize = ((bool)(resources.GetObject("label5.AutoSize")));
			this.label5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label5.Dock")));
			this.label5.Enabled = ((bool)(resources.GetObject("label5.Enabled")));
			this.label5.Font = ((System.Drawing.Font)(resources.GetObject("label5.Font")));
			this.label5.Image = ((System.Drawing.Image)(resources.GetObject("label5.Image")));
			this.label5.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label5.ImageAlign")));
			this.label5.ImageIndex = ((int)(resources.GetObject("label5.ImageIndex")));
			this.label5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label5.ImeMode")));
			this.label5.Location = ((System.Drawing.Point)(resources.GetObject("label5.Location")));
			this.label5.Name = "label5";
			this.label5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label5.RightToLeft")));
			this.label5.Size = ((System.Drawing.Size)(resources.GetObject("label5.Size")));
			this.label5.TabIndex = ((int)(resources.GetObject("label5.TabIndex")));
			this.label5.Text = resources.GetString("label5.Text");
			this.label5.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label5.TextAlign")));
			this.label5.Visible = ((bool)(resources.GetObject("label5.Visible")));
			// 
			// groupBox3
			// 
			this.groupBox3.AccessibleDescription = ((string)(resources.GetObject("groupBox3.AccessibleDescription")));
			this.groupBox3.AccessibleName = ((string)(resources.GetObject("groupBox3.AccessibleName")));
			this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox3.Anchor")));
			this.groupBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox3.BackgroundImage")));
			this.groupBox3.Controls.Add(this.rdbOpen);
			this.groupBox3.Controls.Add(this.rdbLine);
			this.groupBox3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox3.Dock")));
			this.groupBox3.Enabled = ((bool)(resources.GetObject("groupBox3.Enabled")));
			this.groupBox3.Font = ((System.Drawing.Font)(resources.GetObject("groupBox3.Font")));
			this.groupBox3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox3.ImeMode")));
			this.groupBox3.Location = ((System.Drawing.Point)(resources.GetObject("groupBox3.Location")));
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox3.RightToLeft")));
			this.groupBox3.Size = ((System.Drawing.Size)(resources.GetObject("groupBox3.Size")));
			this.groupBox3.TabIndex = ((int)(resources.GetObject("groupBox3.TabIndex")));
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = resources.GetString("groupBox3.Text");
			this.groupBox3.Visible = ((bool)(resources.GetObject("groupBox3.Visible")));
			// 
			// rdbOpen
			// 
			this.rdbOpen.AccessibleDescription = ((string)(resources.GetObject("rdbOpen.AccessibleDescription")));
			this.rdbOpen.AccessibleName = ((string)(resources.GetObject("rdbOpen.AccessibleName")));
			this.rdbOpen.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdbOpen.Anchor")));
			this.rdbOpen.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rdbOpen.Appearance")));
			this.rdbOpen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdbOpen.BackgroundImage")));
			this.rdbOpen.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdbOpen.CheckAlign")));
			this.rdbOpen.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdbOpen.Dock")));
			this.rdbOpen.Enabled = ((bool)(resources.GetObject("rdbOpen.Enabled")));
			this.rdbOpen.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rdbOpen.FlatStyle")));
			this.rdbOpen.Font = ((System.Drawing.Font)(resources.GetObject("rdbOpen.Font")));
			this.rdbOpen.Image = ((System.Drawing.Image)(resources.GetObject("rdbOpen.Image")));
			this.rdbOpen.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdbOpen.ImageAlign")));
			this.rdbOpen.ImageIndex = ((int)(resources.GetObject("rdbOpen.ImageIndex")));
			this.rdbOpen.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rdbOpen.ImeMode")));
			this.rdbOpen.Location = ((System.Drawing.Point)(resources.GetObject("rdbOpen.Location")));
			this.rdbOpen.Name = "rdbOpen";
			this.rdbOpen.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rdbOpen.RightToLeft")));
			this.rdbOpen.Size = ((System.Drawing.Size)(resources.GetObject("rdbOpen.Size")));
			this.rdbOpen.TabIndex = ((int)(resources.GetObject("rdbOpen.TabIndex")));
			this.rdbOpen.Text = resources.GetString("rdbOpen.Text");
			this.rdbOpen.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdbOpen.TextAlign")));
			this.rdbOpen.Visible = ((bool)(resources.GetObject("rdbOpen.Visible")));
			this.rdbOpen.CheckedChanged += new System.EventHandler(this.rdbOpen_CheckedChanged);
			// 
			// rdbLine
			// 
			this.rdbLine.AccessibleDescription = ((string)(resources.GetObject("rdbLine.AccessibleDescription")));
			this.rdbLine.AccessibleName = ((string)(resources.GetObject("rdbLine.AccessibleName")));
			this.rdbLine.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdbLine.Anchor")));
			this.rdbLine.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rdbLine.Appearance")));
			this.rdbLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdbLine.BackgroundImage")));
			this.rdbLine.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdbLine.CheckAlign")));
			this.rdbLine.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdbLine.Dock")));
			this.rdbLine.Enabled = ((bool)(resources.GetObject("rdbLine.Enabled")));
			this.rdbLine.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rdbLine.FlatStyle")));
			this.rdbLine.Font = ((System.Drawing.Font)(resources.GetObject("rdbLine.Font")));
			this.rdbLine.Image = ((System.Drawing.Image)(resources.GetObject("rdbLine.Image")));
			this.rdbLine.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdbLine.ImageAlign")));
			this.rdbLine.ImageIndex = ((int)(resources.GetObject("rdbLine.ImageIndex")));
			this.rdbLine.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rdbLine.ImeMode")));
			this.rdbLine.Location = ((System.Drawing.Point)(resources.GetObject("rdbLine.Location")));
			this.rdbLine.Name = "rdbLine";
			this.rdbLine.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rdbLine.RightToLeft")));
			this.rdbLine.Size = ((System.Drawing.Size)(resources.GetObject("rdbLine.Size")));
			this.rdbLine.TabIndex = ((int)(resources.GetObject("rdbLine.TabIndex")));
			this.rdbLine.Text = resources.GetString("rdbLine.Text");
			this.rdbLine.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdbLine.TextAlign")));
			this.rdbLine.Visible = ((bool)(resources.GetObject("rdbLine.Visible")));
			this.rdbLine.CheckedChanged += new System.EventHandler(this.rdbLine_CheckedChanged);
			// 
			// gp16Up
			// 
			this.gp16Up.AccessibleDescription = ((string)(resources.GetObject("gp16Up.AccessibleDescription")));
			this.gp16Up.AccessibleName = ((string)(resources.GetObject("gp16Up.AccessibleName")));
			this.gp16Up.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gp16Up.Anchor")));
			this.gp16Up.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gp16Up.BackgroundImage")));
			this.gp16Up.Controls.Add(this.cmbCounter2_16Up);
			this.gp16Up.Controls.Add(this.cmbCounter1_16Up);
			this.gp16Up.Controls.Add(this.label3);
			this.gp16Up.Controls.Add(this.label2);
			this.gp16Up.Controls.Add(this.groupBox1);
			this.gp16Up.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gp16Up.Dock")));
			this.gp16Up.Enabled = ((bool)(resources.GetObject("gp16Up.Enabled")));
			this.gp16Up.Font = ((System.Drawing.Font)(resources.GetObject("gp16Up.Font")));
			this.gp16Up.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gp16Up.ImeMode")));
			this.gp16Up.Location = ((System.Drawing.Point)(resources.GetObject("gp16Up.Location")));
			this.gp16Up.Name = "gp16Up";
			this.gp16Up.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gp16Up.RightToLeft")));
			this.gp16Up.Size = ((System.Drawing.Size)(resources.GetObject("gp16Up.Size")));
			this.gp16Up.TabIndex = ((int)(resources.GetObject("gp16Up.TabIndex")));
			this.gp16Up.TabStop = false;
			this.gp16Up.Text = resources.GetString("gp16Up.Text");
			this.gp16Up.Visible = ((bool)(resources.GetObject("gp16Up.Visible")));
			// 
			// cmbCounter2_16Up
			// 
			this.cmbCounter2_16Up.AccessibleDescription = ((string)(resources.GetObject("cmbCounter2_16Up.AccessibleDescription")));
			this.cmbCounter2_16Up.AccessibleName = ((string)(resources.GetObject("cmbCounter2_16Up.AccessibleName")));
			this.cmbCounter2_16Up.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbCounter2_16Up.Anchor")));
			this.cmbCounter2_16Up.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbCounter2_16Up.BackgroundImage")));
			this.cmbCounter2_16Up.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbCounter2_16Up.Dock")));
			this.cmbCounter2_16Up.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCounter2_16Up.Enabled = ((bool)(resources.GetObject("cmbCounter2_16Up.Enabled")));
			this.cmbCounter2_16Up.Font = ((System.Drawing.Font)(resources.GetObject("cmbCounter2_16Up.Font")));
			this.cmbCounter2_16Up.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbCounter2_16Up.ImeMode")));
			this.cmbCounter2_16Up.IntegralHeight = ((bool)(resources.GetObject("cmbCounter2_16Up.IntegralHeight")));
			this.cmbCounter2_16Up.ItemHeight = ((int)(resources.GetObject("cmbCounter2_16Up.ItemHeight")));
			this.cmbCounter2_16Up.Location = ((System.Drawing.Point)(resources.GetObject("cmbCounter2_16Up.Location")));
			this.cmbCounter2_16Up.MaxDropDownItems = ((int)(resources.GetObject("cmbCounter2_16Up.MaxDropDownItems")));
			this.cmbCounter2_16Up.MaxLength = ((int)(resources.GetObject("cmbCounter2_16Up.MaxLength")));
			this.cmbCounter2_16Up.Name = "cmbCounter2_16Up";
			this.cmbCounter2_16Up.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbCounter2_16Up.RightToLeft")));
			this.cmbCounter2_16Up.Size = ((System.Drawing.Size)(resources.GetObject("cmbCounter2_16Up.Size")));
			this.cmbCounter2_16Up.TabIndex = ((int)(resources.GetObject("cmbCounter2_16Up.TabIndex")));
			this.cmbCounter2_16Up.Text = resources.GetString("cmbCounter2_16Up.Text");
			this.cmbCounter2_16Up.Visible = ((bool)(resources.GetObject("cmbCounter2_16Up.Visible")));
			// 
			// cmbCounter1_16Up
			// 
			this.cmbCounter1_16Up.AccessibleDescription = ((string)(resources.GetObject("cmbCounter1_16Up.AccessibleDescription")));
			this.cmbCounter1_16Up.AccessibleName = ((string)(resources.GetObject("cmbCounter1_16Up.AccessibleName")));
			this.cmbCounter1_16Up.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbCounter1_16Up.Anchor")));
			this.cmbCounter1_16Up.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbCounter1_16Up.BackgroundImage")));
			this.cmbCounter1_16Up.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbCounter1_16Up.Dock")));
			this.cmbCounter1_16Up.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCounter1_16Up.Enabled = ((bool)(resources.GetObject("cmbCounter1_16Up.Enabled")));
			this.cmbCounter1_16Up.Font = ((System.Drawing.Font)(resources.GetObject("cmbCounter1_16Up.Font")));
			this.cmbCounter1_16Up.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbCounter1_16Up.ImeMode")));
			this.cmbCounter1_16Up.IntegralHeight = ((bool)(resources.GetObject("cmbCounter1_16Up.IntegralHeight")));
			this.cmbCounter1_16Up.ItemHeight = ((int)(resources.GetObject("cmbCounter1_16Up.ItemHeight")));
			this.cmbCounter1_16Up.Location = ((System.Drawing.Point)(resources.GetObject("cmbCounter1_16Up.Location")));
			this.cmbCounter1_16Up.MaxDropDownItems = ((int)(resources.GetObject("cmbCounter1_16Up.MaxDropDownItems")));
			this.cmbCounter1_16Up.MaxLength = ((int)(resources.GetObject("cmbCounter1_16Up.MaxLength")));
			this.cmbCounter1_16Up.Name = "cmbCounter1_16Up";
			this.cmbCounter1_16Up.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbCounter1_16Up.RightToLeft")));
			this.cmbCounter1_16Up.Size = ((System.Drawing.Size)(resources.GetObject("cmbCounter1_16Up.Size")));
			this.cmbCounter1_16Up.TabIndex = ((int)(resources.GetObject("cmbCounter1_16Up.TabIndex")));
			this.cmbCounter1_16Up.Text = resources.GetString("cmbCounter1_16Up.Text");
			this.cmbCounter1_16Up.Visible = ((bool)(resources.GetObject("cmbCounter1_16Up.Visible")));
			// 
			// label3
			// 
			this.label3.AccessibleDescription = ((string)(resources.GetObject("label3.AccessibleDescription")));
			this.label3.AccessibleName = ((string)(resources.GetObject("label3.AccessibleName")));
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label3.Anchor")));
			this.label3.AutoSize = ((bool)(resources.GetObject("label3.AutoSize")));
			this.label3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label3.Dock")));
			this.label3.Enabled = ((bool)(resources.GetObject("label3.Enabled")));
			this.label3.Font = ((System.Drawing.Font)(resources.GetObject("label3.Font")));
			this.label3.Image = ((System.Drawing.Image)(resources.GetObject("label3.Image")));
			this.label3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.ImageAlign")));
			this.label3.ImageIndex = ((int)(resources.GetObject("label3.ImageIndex")));
			this.label3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label3.ImeMode")));
			this.label3.Location = ((System.Drawing.Point)(resources.GetObject("label3.Location")));
			this.label3.Name = "label3";
			this.label3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label3.RightToLeft")));
			this.label3.Size = ((System.Drawing.Size)(resources.GetObject("label3.Size")));
			this.label3.TabIndex = ((int)(resources.GetObject("label3.TabIndex")));
			this.label3.Text = resources.GetString("label3.Text");
			this.label3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.TextAlign")));
			this.label3.Visible = ((bool)(resources.GetObject("label3.Visible")));
			// 
			// label2
			// 
			this.label2.AccessibleDescription = ((string)(resources.GetObject("label2.AccessibleDescription")));
			this.label2.AccessibleName = ((string)(resources.GetObject("label2.AccessibleName")));
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label2.Anchor")));
			this.label2.AutoSize = ((bool)(resources.GetObject("label2.AutoSize")));
			this.label2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label2.Dock")));
			this.label2.Enabled = ((bool)(resources.GetObject("label2.Enabled")));
			this.label2.Font = ((System.Drawing.Font)(resources.GetObject("label2.Font")));
			this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
			this.label2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.ImageAlign")));
			this.label2.ImageIndex = ((int)(resources.GetObject("label2.ImageIndex")));
			this.label2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label2.ImeMode")));
			this.label2.Location = ((System.Drawing.Point)(resources.GetObject("label2.Location")));
			this.label2.Name = "label2";
			this.label2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label2.RightToLeft")));
			this.label2.Size = ((System.Drawing.Size)(resources.GetObject("label2.Size")));
			this.label2.TabIndex = ((int)(resources.GetObject("label2.TabIndex")));
			this.label2.Text = resources.GetString("label2.Text");
			this.label2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.TextAlign")));
			this.label2.Visible = ((bool)(resources.GetObject("label2.Visible")));
			// 
			// groupBox1
			// 
			this.groupBox1.AccessibleDescription = ((string)(resources.GetObject("groupBox1.AccessibleDescription")));
			this.groupBox1.AccessibleName = ((string)(resources.GetObject("groupBox1.AccessibleName")));
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox1.Anchor")));
			this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
			this.groupBox1.Controls.Add(this.rdb10K_16Up);
			this.groupBox1.Controls.Add(this.rdb1K_16Up);
			this.groupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox1.Dock")));
			this.groupBox1.Enabled = ((bool)(resources.GetObject("groupBox1.Enabled")));
			this.groupBox1.Font = ((System.Drawing.Font)(resources.GetObject("groupBox1.Font")));
			this.groupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox1.ImeMode")));
			this.groupBox1.Location = ((System.Drawing.Point)(resources.GetObject("groupBox1.Location")));
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox1.RightToLeft")));
			this.groupBox1.Size = ((System.Drawing.Size)(resources.GetObject("groupBox1.Size")));
			this.groupBox1.TabIndex = ((int)(resources.GetObject("groupBox1.TabIndex")));
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = resources.GetString("groupBox1.Text");
			this.groupBox1.Visible = ((bool)(resources.GetObject("groupBox1.Visible")));
			// 
			// rdb10K_16Up
			// 
			this.rdb10K_16Up.AccessibleDescription = ((string)(resources.GetObject("rdb10K_16Up.AccessibleDescription")));
			this.rdb10K_16Up.AccessibleName = ((string)(resources.GetObject("rdb10K_16Up.AccessibleName")));
			this.rdb10K_16Up.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdb10K_16Up.Anchor")));
			this.rdb10K_16Up.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rdb10K_16Up.Appearance")));
			this.rdb10K_16Up.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdb10K_16Up.BackgroundImage")));
			this.rdb10K_16Up.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdb10K_16Up.CheckAlign")));
			this.rdb10K_16Up.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdb10K_16Up.Dock")));
			this.rdb10K_16Up.Enabled = ((bool)(resources.GetObject("rdb10K_16Up.Enabled")));
			this.rdb10K_16Up.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rdb10K_16Up.FlatStyle")));
			this.rdb10K_16Up.Font = ((System.Drawing.Font)(resources.GetObject("rdb10K_16Up.Font")));
			this.rdb10K_16Up.Image = ((System.Drawing.Image)(resources.GetObject("rdb10K_16Up.Image")));
			this.rdb10K_16Up.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdb10K_16Up.ImageAlign")));
			this.rdb10K_16Up.ImageIndex = ((int)(resources.GetObject("rdb10K_16Up.ImageIndex")));
			this.rdb10K_16Up.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rdb10K_16Up.ImeMode")));
			this.rdb10K_16Up.Location = ((System.Drawing.Point)(resources.GetObject("rdb10K_16Up.Location")));
			this.rdb10K_16Up.Name = "rdb10K_16Up";
			this.rdb10K_16Up.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rdb10K_16Up.RightToLeft")));
			this.rdb10K_16Up.Size = ((System.Drawing.Size)(resources.GetObject("rdb10K_16Up.Size")));
			this.rdb10K_16Up.TabIndex = ((int)(resources.GetObject("rdb10K_16Up.TabIndex")));
			this.rdb10K_16Up.Text = resources.GetString("rdb10K_16Up.Text");
			this.rdb10K_16Up.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdb10K_16Up.TextAlign")));
			this.rdb10K_16Up.Visible = ((bool)(resources.GetObject("rdb10K_16Up.Visible")));
			// 
			// rdb1K_16Up
			// 
			this.rdb1K_16Up.AccessibleDescription = ((string)(resources.GetObject("rdb1K_16Up.AccessibleDescription")));
			this.rdb1K_16Up.AccessibleName = ((string)(resources.GetObject("rdb1K_16Up.AccessibleName")));
			this.rdb1K_16Up.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdb1K_16Up.Anchor")));
			this.rdb1K_16Up.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rdb1K_16Up.Appearance")));
			this.rdb1K_16Up.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdb1K_16Up.BackgroundImage")));
			this.rdb1K_16Up.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdb1K_16Up.CheckAlign")));
			this.rdb1K_16Up.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdb1K_16Up.Dock")));
			this.rdb1K_16Up.Enabled = ((bool)(resources.GetObject("rdb1K_16Up.Enabled")));
			this.rdb1K_16Up.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rdb1K_16Up.FlatStyle")));
			this.rdb1K_16Up.Font = ((System.Drawing.Font)(resources.GetObject("rdb1K_16Up.Font")));
			this.rdb1K_16Up.Image = ((System.Drawing.Image)(resources.GetObject("rdb1K_16Up.Image")));
			this.rdb1K_16Up.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdb1K_16Up.ImageAlign")));
			this.rdb1K_16Up.ImageIndex = ((int)(resources.GetObject("rdb1K_16Up.ImageIndex")));
			this.rdb1K_16Up.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rdb1K_16Up.ImeMode")));
			this.rdb1K_16Up.Location = ((System.Drawing.Point)(resources.GetObject("rdb1K_16Up.Location")));
			this.rdb1K_16Up.Name = "rdb1K_16Up";
			this.rdb1K_16Up.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rdb1K_16Up.RightToLeft")));
			this.rdb1K_16Up.Size = ((System.Drawing.Size)(resources.GetObject("rdb1K_16Up.Size")));
			this.rdb1K_16Up.TabIndex = ((int)(resources.GetObject("rdb1K_16Up.TabIndex")));
			this.rdb1K_16Up.Text = resources.GetString("rdb1K_16Up.Text");
			this.rdb1K_16Up.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdb1K_16Up.TextAlign")));
			this.rdb1K_16Up.Visible = ((bool)(resources.GetObject("rdb1K_16Up.Visible")));
			// 
			// gp32Up
			// 
			this.gp32Up.AccessibleDescription = ((string)(resources.GetObject("gp32Up.AccessibleDescription")));
			this.gp32Up.AccessibleName = ((string)(resources.GetObject("gp32Up.AccessibleName")));
			this.gp32Up.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gp32Up.Anchor")));
			this.gp32Up.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gp32Up.BackgroundImage")));
			this.gp32Up.Controls.Add(this.cmbCounter_32Up);
			this.gp32Up.Controls.Add(this.label4);
			this.gp32Up.Controls.Add(this.groupBox2);
			this.gp32Up.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gp32Up.Dock")));
			this.gp32Up.Enabled = ((bool)(resources.GetObject("gp32Up.Enabled")));
			this.gp32Up.Font = ((System.Drawing.Font)(resources.GetObject("gp32Up.Font")));
			this.gp32Up.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gp32Up.ImeMode")));
			this.gp32Up.Location = ((System.Drawing.Point)(resources.GetObject("gp32Up.Location")));
			this.gp32Up.Name = "gp32Up";
			this.gp32Up.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gp32Up.RightToLeft")));
			this.gp32Up.Size = ((System.Drawing.Size)(resources.GetObject("gp32Up.Size")));
			this.gp32Up.TabIndex = ((int)(resources.GetObject("gp32Up.TabIndex")));
			this.gp32Up.TabStop = false;
			this.gp32Up.Text = resources.GetString("gp32Up.Text");
			this.gp32Up.Visible = ((bool)(resources.GetObject("gp32Up.Visible")));
			// 
			// cmbCounter_32Up
			// 
			this.cmbCounter_32Up.AccessibleDescription = ((string)(resources.GetObject("cmbCounter_32Up.AccessibleDescription")));
			this.cmbCounter_32Up.AccessibleName = ((string)(resources.GetObject("cmbCounter_32Up.AccessibleName")));
			this.cmbCounter_32Up.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbCounter_32Up.Anchor")));
			this.cmbCounter_32Up.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbCounter_32Up.BackgroundImage")));
			this.cmbCounter_32Up.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbCounter_32Up.Dock")));
			this.cmbCounter_32Up.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCounter_32Up.Enabled = ((bool)(resources.GetObject("cmbCounter_32Up.Enabled")));
			this.cmbCounter_32Up.Font = ((System.Drawing.Font)(resources.GetObject("cmbCounter_32Up.Font")));
			this.cmbCounter_32Up.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbCounter_32Up.ImeMode")));
			this.cmbCounter_32Up.IntegralHeight = ((bool)(resources.GetObject("cmbCounter_32Up.IntegralHeight")));
			this.cmbCounter_32Up.ItemHeight = ((int)(resources.GetObject("cmbCounter_32Up.ItemHeight")));
			this.cmbCounter_32Up.Location = ((System.Drawing.Point)(resources.GetObject("cmbCounter_32Up.Location")));
			this.cmbCounter_32Up.MaxDropDownItems = ((int)(resources.GetObject("cmbCounter_32Up.MaxDropDownItems")));
			this.cmbCounter_32Up.MaxLength = ((int)(resources.GetObject("cmbCounter_32Up.MaxLength")));
			this.cmbCounter_32Up.Name = "cmbCounter_32Up";
			this.cmbCounter_32Up.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbCounter_32Up.RightToLeft")));
			this.cmbCounter_32Up.Size = ((System.Drawing.Size)(resources.GetObject("cmbCounter_32Up.Size")));
			this.cmbCounter_32Up.TabIndex = ((int)(resources.GetObject("cmbCounter_32Up.TabIndex")));
			this.cmbCounter_32Up.Text = resources.GetString("cmbCounter_32Up.Text");
			this.cmbCounter_32Up.Visible = ((bool)(resources.GetObject("cmbCounter_32Up.Visible")));
			// 
			// label4
			// 
			this.label4.AccessibleDescription = ((string)(resources.GetObject("label4.AccessibleDescription")));
			this.label4.AccessibleName = ((string)(resources.GetObject("label4.AccessibleName")));
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label4.Anchor")));
			this.label4.AutoSize = ((bool)(resources.GetObject("label4.AutoSize")));
			this.label4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label4.Dock")));
			this.label4.Enabled = ((bool)(resources.GetObject("label4.Enabled")));
			this.label4.Font = ((System.Drawing.Font)(resources.GetObject("label4.Font")));
			this.label4.Image = ((System.Drawing.Image)(resources.GetObject("label4.Image")));
			this.label4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label4.ImageAlign")));
			this.label4.ImageIndex = ((int)(resources.GetObject("label4.ImageIndex")));
			this.label4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label4.ImeMode")));
			this.label4.Location = ((System.Drawing.Point)(resources.GetObject("label4.Location")));
			this.label4.Name = "label4";
			this.label4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label4.RightToLeft")));
			this.label4.Size = ((System.Drawing.Size)(resources.GetObject("label4.Size")));
			this.label4.TabIndex = ((int)(resources.GetObject("label4.TabIndex")));
			this.label4.Text = resources.GetString("label4.Text");
			this.label4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label4.TextAlign")));
			this.label4.Visible = ((bool)(resources.GetObject("label4.Visible")));
			// 
			// groupBox2
			// 
			this.groupBox2.AccessibleDescription = ((string)(resources.GetObject("groupBox2.AccessibleDescription")));
			this.groupBox2.AccessibleName = ((string)(resources.GetObject("groupBox2.AccessibleName")));
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox2.Anchor")));
			this.groupBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox2.BackgroundImage")));
			this.groupBox2.Controls.Add(this.rdb10K_32Up);
			this.groupBox2.Controls.Add(this.rdb1K_32Up);
			this.groupBox2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox2.Dock")));
			this.groupBox2.Enabled = ((bool)(resources.GetObject("groupBox2.Enabled")));
			this.groupBox2.Font = ((System.Drawing.Font)(resources.GetObject("groupBox2.Font")));
			this.groupBox2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox2.ImeMode")));
			this.groupBox2.Location = ((System.Drawing.Point)(resources.GetObject("groupBox2.Location")));
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox2.RightToLeft")));
			this.groupBox2.Size = ((System.Drawing.Size)(resources.GetObject("groupBox2.Size")));
			this.groupBox2.TabIndex = ((int)(resources.GetObject("groupBox2.TabIndex")));
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = resources.GetString("groupBox2.Text");
			this.groupBox2.Visible = ((bool)(resources.GetObject("groupBox2.Visible")));
			// 
			// rdb10K_32Up
			// 
			this.rdb10K_32Up.AccessibleDescription = ((string)(resources.GetObject("rdb10K_32Up.AccessibleDescription")));
			this.rdb10K_32Up.AccessibleName = ((string)(resources.GetObject("rdb10K_32Up.AccessibleName")));
			this.rdb10K_32Up.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdb10K_32Up.Anchor")));
			this.rdb10K_32Up.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rdb10K_32Up.Appearance")));
			this.rdb10K_32Up.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdb10K_32Up.BackgroundImage")));
			this.rdb10K_32Up.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdb10K_32Up.CheckAlign")));
			this.rdb10K_32Up.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdb10K_32Up.Dock")));
			this.rdb10K_32Up.Enabled = ((bool)(resources.GetObject("rdb10K_32Up.Enabled")));
			this.rdb10K_32Up.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rdb10K_32Up.FlatStyle")));
			this.rdb10K_32Up.Font = ((System.Drawing.Font)(resources.GetObject("rdb10K_32Up.Font")));
			this.rdb10K_32Up.Image = ((System.Drawing.Image)(resources.GetObject("rdb10K_32Up.Image")));
			this.rdb10K_32Up.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdb10K_32Up.ImageAlign")));
			this.rdb10K_32Up.ImageIndex = ((int)(resources.GetObject("rdb10K_32Up.ImageIndex")));
			this.rdb10K_32Up.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rdb10K_32Up.ImeMode")));
			this.rdb10K_32Up.Location = ((System.Drawing.Point)(resources.GetObject("rdb10K_32Up.Location")));
			this.rdb10K_32Up.Name = "rdb10K_32Up";
			this.rdb10K_32Up.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rdb10K_32Up.RightToLeft")));
			this.rdb10K_32Up.Size = ((System.Drawing.Size)(resources.GetObject("rdb10K_32Up.Size")));
			this.rdb10K_32Up.TabIndex = ((int)(resources.GetObject("rdb10K_32Up.TabIndex")));
			this.rdb10K_32Up.Text = resources.GetString("rdb10K_32Up.Text");
			this.rdb10K_32Up.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdb10K_32Up.TextAlign")));
			this.rdb10K_32Up.Visible = ((bool)(resources.GetObject("rdb10K_32Up.Visible")));
			// 
			// rdb1K_32Up
			// 
			this.rdb1K_32Up.AccessibleDescription = ((string)(resources.GetObject("rdb1K_32Up.AccessibleDescription")));
			this.rdb1K_32Up.AccessibleName = ((string)(resources.GetObject("rdb1K_32Up.AccessibleName")));
			this.rdb1K_32Up.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdb1K_32Up.Anchor")));
			this.rdb1K_32Up.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rdb1K_32Up.Appearance")));
			this.rdb1K_32Up.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdb1K_32Up.BackgroundImage")));
			this.rdb1K_32Up.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdb1K_32Up.CheckAlign")));
			this.rdb1K_32Up.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdb1K_32Up.Dock")));
			this.rdb1K_32Up.Enabled = ((bool)(resources.GetObject("rdb1K_32Up.Enabled")));
			this.rdb1K_32Up.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rdb1K_32Up.FlatStyle")));
			this.rdb1K_32Up.Font = ((System.Drawing.Font)(resources.GetObject("rdb1K_32Up.Font")));
			this.rdb1K_32Up.Image = ((System.Drawing.Image)(resources.GetObject("rdb1K_32Up.Image")));
			this.rdb1K_32Up.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdb1K_32Up.ImageAlign")));
			this.rdb1K_32Up.ImageIndex = ((int)(resources.GetObject("rdb1K_32Up.ImageIndex")));
			this.rdb1K_32Up.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rdb1K_32Up.ImeMode")));
			this.rdb1K_32Up.Location = ((System.Drawing.Point)(resources.GetObject("rdb1K_32Up.Location")));
			this.rdb1K_32Up.Name = "rdb1K_32Up";
			this.rdb1K_32Up.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rdb1K_32Up.RightToLeft")));
			this.rdb1K_32Up.Size = ((System.Drawing.Size)(resources.GetObject("rdb1K_32Up.Size")));
			this.rdb1K_32Up.TabIndex = ((int)(resources.GetObject("rdb1K_32Up.TabIndex")));
			this.rdb1K_32Up.Text = resources.GetString("rdb1K_32Up.Text");
			this.rdb1K_32Up.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdb1K_32Up.TextAlign")));
			this.rdb1K_32Up.Visible = ((bool)(resources.GetObject("rdb1K_32Up.Visible")));
			// 
			// HC10SK
			// 
			this.AcceptButton = this.btOK;
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.btCancel;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.btOK);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cmbCounter_Type);
			this.Controls.Add(this.gp32UpDown);
			this.Controls.Add(this.gp32Up);
			this.Controls.Add(this.gp16Up);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "HC10SK";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowInTaskbar = false;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.gp32UpDown.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.gp16Up.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.gp32Up.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region 【事件】
		/// <summary>
		/// btOK has DialogResult.OK, so the dialog closes after this handler runs. The handler
		/// first records the type, then reads only that type's controls. For example, with 32-bit
		/// up/down, rdbOpen checked and lsPalse_Open at index 4, it sets nCountType=2,
		/// nSpeed_InputType=1 and nPals_Counter=4. If a combo or list has no selection (index -1),
		/// no case matches and that module field keeps its old value.
		/// </summary>
		private void btOK_Click(object sender, System.EventArgs e)
		{
			// Holds the index taken from whichever pulse list matches the line/open radio.
			int		PalsSel;
			//
			switch(cmbCounter_Type.SelectedIndex)
			{
				case	CODE_CNT_TYPE_16UP:	//16bit加數
					module.nCountType			=	CODE_CNT_TYPE_16UP;
					//對方輸入 - 計數器選擇
					switch(cmbCounter1_16Up.SelectedIndex)
					{
						case	CODE_LINEA:	//對方輸入
							module.nCounter1	=	CODE_LINEA;
							break;
						case	CODE_RING:	//端子台輸入
							module.nCounter1	=	CODE_RING;
							break;
						case	CODE_FREQ:	//頻率測量
							module.nCounter1	=	CODE_FREQ;
							break;
					}
					//端子台輸入 - 計數器選擇
					switch(cmbCounter2_16Up.SelectedIndex)
					{
						case	CODE_LINEA:	//對方輸入
							module.nCounter2	=	CODE_LINEA;
							break;
						case	CODE_RING:	//端子台輸入
							module.nCounter2	=	CODE_RING;
							break;
						case	CODE_FREQ:	//頻率測量
							module.nCounter2	=	CODE_FREQ;
							break;
					}
					//使用輸入方式
					if(rdb1K_16Up.Checked==true)
					{
						// The 1K radio is stored as CODE_LINEA (0) and the 10K radio as CODE_RING
						// (1), mirroring the constructor's mapping.
						module.nSpeed_InputType	=	CODE_LINEA;	//對方輸入 - 1K
					}
					else
					{
						module.nSpeed_InputType	=	CODE_RING;	//端子台輸入 - 10K
					}
					break;
				case	CODE_CNT_TYPE_32UP:	//32bit加數
					// The 32-bit up type writes no nCounter2 or nPals_Counter, so those keep their
					// previous values.
					module.nCountType			=	CODE_CNT_TYPE_32UP;
					//對方輸入 - 計數器選擇
					switch(cmbCounter_32Up.SelectedIndex)
					{
						case	CODE_LINEA:	//對方輸入
							module.nCounter1	=	CODE_LINEA;
							break;
						case	CODE_RING:	//端子台輸入
							module.nCounter1	=	CODE_RING;
							break;
						case	CODE_FREQ:	//頻率測量
							module.nCounter1	=	CODE_FREQ;
							break;
					}
					//使用輸入方式
					if(rdb1K_32Up.Checked==true)
					{
						module.nSpeed_InputType	=	CODE_LINEA;	//對方輸入 - 1K
					}
					else
					{
						module.nSpeed_InputType	=	CODE_RING;	//端子台輸入 - 10K
					}
					break;
				case	CODE_CNT_TYPE_32UP_DOWN:	//32bit加數減數
					module.nCountType			=	CODE_CNT_TYPE_32UP_DOWN;
					//對方輸入 - 計數器選擇
					switch(cmbCounter_32UpDown.SelectedIndex)
					{
						case	CODE_LINEA:	//對方輸入
							module.nCounter1	=	CODE_LINEA;
							break;
						case	CODE_RING:	//端子台輸入
							module.nCounter1	=	CODE_RING;
							break;
						case	CODE_FREQ:	//頻率測量
							module.nCounter1	=	CODE_FREQ;
							break;
					}
					//對方輸入 - 脈波週期選擇
					PalsSel						=0;
					// One radio decides two things: the stored speed input type and which pulse
					// list supplies the index.
					if(rdbLine.Checked==true)
					{
						module.nSpeed_InputType	=	CODE_LINEA;	//對方輸入 - 1K
						PalsSel					=	lsPalse_Line.SelectedIndex;
					}
					else
					{
						module.nSpeed_InputType	=	CODE_RING;	//端子台輸入 - 10K
						PalsSel					=	lsPalse_Open.SelectedIndex;
					}
					// A -1 index, when the chosen list has no selection, matches no case and
					// leaves nPals_Counter unchanged.
					switch(PalsSel)
					{
						case	CODE_PALS_1:	//半拍 - 50kpps
							module.nPals_Counter	=	CODE_PALS_1;
							break;
						case	CODE_PALS_2:	//一拍 - 200kpps
							module.nPals_Counter	=	CODE_PALS_2;
							break;
						case	CODE_PALS_3:	//1.5拍 - 50kpps
							module.nPals_Counter	=	CODE_PALS_3;
							break;
						case	CODE_PALS_4:	//二拍 - 200kpps
							module.nPals_Counter	=	CODE_PALS_4;
							break;
						case	CODE_PALS_5:	//三拍 - 25kpps
							module.nPals_Counter	=	CODE_PALS_5;
							break;
						case	CODE_PALS_6:	//四拍 - 100kpps
							module.nPals_Counter	=	CODE_PALS_6;
							break;
						case	CODE_PALS_7:	//六拍 - 12.5kpps
							module.nPals_Counter	=	CODE_PALS_7;
							break;
						case	CODE_PALS_8:	//八拍 - 50kpps
							module.nPals_Counter	=	CODE_PALS_8;
							break;
					}
					break;
			}
		}
		#endregion

		/// <summary>
		/// Exactly one group is shown for each known type. The 32-bit groups are moved to gp16Up's
		/// Left and Top so every type's controls appear in the same place. An index of -1 changes
		/// nothing. This also runs during construction when the stored type is selected.
		/// </summary>
		private void cmbCounter_Type_SelectedValueChanged(object sender, System.EventArgs e)
		{
			switch(cmbCounter_Type.SelectedIndex)
			{
				case	CODE_CNT_TYPE_16UP:
					gp16Up.Visible				=	true;
					gp32Up.Visible				=	false;
					gp32UpDown.Visible				=	false;
					break;
				case	CODE_CNT_TYPE_32UP:
					gp16Up.Visible				=	false;
					gp32Up.Visible				=	true;
					gp32UpDown.Visible				=	false;
					gp32Up.Left					=	gp16Up.Left;
					gp32Up.Top					=	gp16Up.Top;
					break;
				case	CODE_CNT_TYPE_32UP_DOWN:
					gp16Up.Visible				=	false;
					gp32Up.Visible				=	false;
					gp32UpDown.Visible				=	true;
					gp32UpDown.Left				=	gp16Up.Left;
					gp32UpDown.Top				=	gp16Up.Top;
					break;
			}
		}

		private void rdbLine_CheckedChanged(object sender, System.EventArgs e)
		{
			// Swapping radios raises CheckedChanged on both buttons, so each handler acts only
			// when its own button becomes checked, to avoid undoing the other's change.
			if(rdbLine.Checked==true)
			{
				lsPalse_Line.Visible			=	true;
				lsPalse_Open.Visible			=	false;
			}
		}

		private void rdbOpen_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rdbOpen.Checked==true)
			{
				lsPalse_Line.Visible			=	false;
				lsPalse_Open.Visible			=	true;
				// The open list is moved onto the line list's position so both lists occupy the
				// same spot in the group.
				lsPalse_Open.Left				=	lsPalse_Line.Left;
				lsPalse_Open.Top				=	lsPalse_Line.Top;
			}
		}
	}
}
