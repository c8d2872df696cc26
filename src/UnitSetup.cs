/*
 * A modal dialog that picks the unit type for one module slot and sets its station number. The
 * constructor copies the given module's bytes into a working Module and fills the unit list and
 * the category combo. The list and combo handlers then rewrite the working module and refresh the
 * detail text. OK checks the station number if its field still has focus, then writes the working
 * bytes back into the original module at m_Index; no other shown code writes to the original.
 * m_bLoadEnd separates selections made during construction from those the user makes after Load.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace iofn
{
    public class UnitSetup : System.Windows.Forms.Form
    {
		//リソース文字列ID定数宣言
		private const string
			CATEGORY_ALL = "Category_All",
			CATEGORY_IN = "Category_In", 
			CATEGORY_OUT = "Category_Out",
			CATEGORY_MIX = "Category_Mix", 
			CATEGORY_ANALOG = "Category_Analog", 
			CATEGORY_SPECIAL = "Category_Special";

		private System.Windows.Forms.ListBox lsUnitType;
		private System.Windows.Forms.ComboBox cmbCtegory;
		private System.Windows.Forms.Label lbDitails;
		private System.Windows.Forms.NumericUpDown nudS_No;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btIODitails;
		private System.Windows.Forms.Button btOK;
		private System.Windows.Forms.Button btCancel;
        private System.ComponentModel.Container components;
		private IodManager manager;
        private Module module;
        private Module ini_module;
		private System.Windows.Forms.Label label1;
        private int m_Index;
		private System.Windows.Forms.VScrollBar sbDitail;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Per-channel slices of the detail text for the analog units, filled by dispDitail and
		/// indexed by the scroll bar value; slots past the current channel count keep whatever text
		/// they held before.
		/// </summary>
		private string[] strChannels = new string[4];
		private bool m_bLoadEnd;

        public UnitSetup(IodManager mgr, int Index, Module mdl)
        {
            //
            // デザイナ サポートに必要です。
            //
            InitializeComponent();
            //
            manager = mgr;
            ini_module = mdl;
            m_Index = Index;
            // Edits, including those made in the detail dialogs, go to this copy and reach
            // ini_module only through btOK_Click.
            module = new Module(Index, ini_module.GetBytes());

            foreach (stUnit unit in manager.UNIT)
            {
                lsUnitType.Items.Add(unit.name);

                // A unit matches only when both id and general_unit agree; selecting it fires
                // lsUnitType_SelectedIndexChanged, which keeps the stored settings because Load
                // has not run yet.
                if (unit.id == module.unit_type && unit.general_unit == module.general_unit)
                {
                    lsUnitType.SetSelected(lsUnitType.Items.Count - 1, true);
                    lsUnitType.SelectedIndex = lsUnitType.Items.Count - 1;
                }
            }

			cmbCtegory.Items.Add(manager.m_rm.GetString(CATEGORY_ALL));
			cmbCtegory.Items.Add(manager.m_rm.GetString(CATEGORY_IN));
			cmbCtegory.Items.Add(manager.m_rm.GetString(CATEGORY_OUT));
			cmbCtegory.Items.Add(manager.m_rm.GetString(CATEGORY_MIX));
			cmbCtegory.Items.Add(manager.m_rm.GetString(CATEGORY_ANALOG));
			cmbCtegory.Items.Add(manager.m_rm.GetString(CATEGORY_SPECIAL));

			// Setting the index raises SelectedValueChanged, so cmbCtegory_SelectedValueChanged
			// clears and refills the list before the form is shown.
			cmbCtegory.SelectedIndex = 0;

			dispDitail();

			// Set last; a stored ID outside the 1–63 range set in InitializeComponent makes this
			// assignment throw.
			nudS_No.Value = module.ID;
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows フォーム デザイナで生成されたコード 
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UnitSetup));
			this.lsUnitType = new System.Windows.Forms.ListBox();
			this.cmbCtegory = new System.Windows.Forms.ComboBox();
			this.lbDitails = new System.Windows.Forms.Label();
			this.nudS_No = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.btIODitails = new System.Windows.Forms.Button();
			this.btOK = new System.Windows.Forms.Button();
			this.btCancel = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.sbDitail = new System.Windows.Forms.VScrollBar();
			this.label3 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.nudS_No)).BeginInit();
			this.SuspendLayout();
			// 
			// lsUnitType
			// 
			this.lsUnitType.AccessibleDescription = resources.GetString("lsUnitType.AccessibleDescription");
			this.lsUnitType.AccessibleName = resources.GetString("lsUnitType.AccessibleName");
			this.lsUnitType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lsUnitType.Anchor")));
			this.lsUnitType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lsUnitType.BackgroundImage")));
			this.lsUnitType.ColumnWidth = ((int)(resources.GetObject("lsUnitType.ColumnWidth")));
			this.lsUnitType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lsUnitType.Dock")));
			this.lsUnitType.Enabled = ((bool)(resources.GetObject("lsUnitType.Enabled")));
			this.lsUnitType.Font = ((System.Drawing.Font)(resources.GetObject("lsUnitType.Font")));
			this.lsUnitType.HorizontalExtent = ((int)(resources.GetObject("lsUnitType.HorizontalExtent")));
			this.lsUnitType.HorizontalScrollbar = ((bool)(resources.GetObject("lsUnitType.HorizontalScrollbar")));
			this.lsUnitType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lsUnitType.ImeMode")));
			this.lsUnitType.IntegralHeight = ((bool)(resources.GetObject("lsUnitType.IntegralHeight")));
			this.lsUnitType.ItemHeight = ((int)(resources.GetObject("lsUnitType.ItemHeight")));
			this.lsUnitType.Location = ((System.Drawing.Point)(resources.GetObject("lsUnitType.Location")));
			this.lsUnitType.Name = "lsUnitType";
			this.lsUnitType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lsUnitType.RightToLeft")));
			this.lsUnitType.ScrollAlwaysVisible = ((bool)(resources.GetObject("lsUnitType.ScrollAlwaysVisible")));
			this.lsUnitType.Size = ((System.Drawing.Size)(resources.GetObject("lsUnitType.Size")));
			this.lsUnitType.TabIndex = ((int)(resources.GetObject("lsUnitType.TabIndex")));
			this.lsUnitType.Visible = ((bool)(resources.GetObject("lsUnitType.Visible")));
			this.lsUnitType.SelectedIndexChanged += new System.EventHandler(this.lsUnitType_SelectedIndexChanged);
			// 
			// cmbCtegory
			// 
			this.cmbCtegory.AccessibleDescription = resources.GetString("cmbCtegory.AccessibleDescription");
			this.cmbCtegory.AccessibleName = resources.GetString("cmbCtegory.AccessibleName");
			this.cmbCtegory.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbCtegory.Anchor")));
			this.cmbCtegory.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbCtegory.BackgroundImage")));
			this.cmbCtegory.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbCtegory.Dock")));
			this.cmbCtegory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCtegory.Enabled = ((bool)(resources.GetObject("cmbCtegory.Enabled")));
			this.cmbCtegory.Font = ((System.Drawing.Font)(resources.GetObject("cmbCtegory.Font")));
			this.cmbCtegory.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbCtegory.ImeMode")));
			this.cmbCtegory.IntegralHeight = ((bool)(resources.GetObject("cmbCtegory.IntegralHeight")));
			this.cmbCtegory.ItemHeight = ((int)(resources.GetObject("cmbCtegory.ItemHeight")));
			this.cmbCtegory.Location = ((System.Drawing.Point)(resources.GetObject("cmbCtegory.Location")));
			this.cmbCtegory.MaxDropDownItems = ((int)(resources.GetObject("cmbCtegory.MaxDropDownItems")));
			this.cmbCtegory.MaxLength = ((int)(resources.GetObject("cmbCtegory.MaxLength")));
			this.cmbCtegory.Name = "cmbCtegory";
			this.cmbCtegory.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbCtegory.RightToLeft")));
			this.cmbCtegory.Size = ((System.Drawing.Size)(resources.GetObject("cmbCtegory.Size")));
			this.cmbCtegory.TabIndex = ((int)(resources.GetObject("cmbCtegory.TabIndex")));
			this.cmbCtegory.Text = resources.GetString("cmbCtegory.Text");
			this.cmbCtegory.Visible = ((bool)(resources.GetObject("cmbCtegory.Visible")));
			this.cmbCtegory.SelectedValueChanged += new System.EventHandler(this.cmbCtegory_SelectedValueChanged);
			// 
			// lbDitails
			// 
			this.lbDitails.AccessibleDescription = resources.GetString("lbDitails.AccessibleDescription");
			this.lbDitails.AccessibleName = resources.GetString("lbDitails.AccessibleName");
			this.lbDitails.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbDitails.Anchor")));
			this.lbDitails.AutoSize = ((bool)(resources.GetObject("lbDitails.AutoSize")));
			this.lbDitails.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbDitails.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbDitails.Dock")));
			this.lbDitails.Enabled = ((bool)(resources.GetObject("lbDitails.Enabled")));
			this.lbDitails.Font = ((System.Drawing.Font)(resources.GetObject("lbDitails.Font")));
			this.lbDitails.Image = ((System.Drawing.Image)(resources.GetObject("lbDitails.Image")));
			this.lbDitails.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbDitails.ImageAlign")));
			this.lbDitails.ImageIndex = ((int)(resources.GetObject("lbDitails.ImageIndex")));
			this.lbDitails.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbDitails.ImeMode")));
			this.lbDitails.Location = ((System.Drawing.Point)(resources.GetObject("lbDitails.Location")));
			this.lbDitails.Name = "lbDitails";
			this.lbDitails.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbDitails.RightToLeft")));
			this.lbDitails.Size = ((System.Drawing.Size)(resources.GetObject("lbDitails.Size")));
			this.lbDitails.TabIndex = ((int)(resources.GetObject("lbDitails.TabIndex")));
			this.lbDitails.Text = resources.GetString("lbDitails.Text");
			this.lbDitails.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbDitails.TextAlign")));
			this.lbDitails.Visible = ((bool)(resources.GetObject("lbDitails.Visible")));
			// 
			// nudS_No
			// 
			this.nudS_No.AccessibleDescription = resources.GetString("nudS_No.AccessibleDescription");
			this.nudS_No.AccessibleName = resources.GetString("nudS_No.AccessibleName");
			this.nudS_No.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("nudS_No.Anchor")));
			this.nudS_No.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("nudS_No.Dock")));
			this.nudS_No.Enabled = ((bool)(resources.GetObject("nudS_No.Enabled")));
			this.nudS_No.Font = ((System.Drawing.Font)(resources.GetObject("nudS_No.Font")));
			this.nudS_No.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("nudS_No.ImeMode")));
			this.nudS_No.Location = ((System.Drawing.Point)(resources.GetObject("nudS_No.Location")));
			this.nudS_No.Maximum = new System.Decimal(new int[] {
																	63,
																	0,
																	0,
																	0});
			this.nudS_No.Minimum = new System.Decimal(new int[] {
																	1,
																	0,
																	0,
																	0});
			this.nudS_No.Name = "nudS_No";
			this.nudS_No.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("nudS_No.RightToLeft")));
			this.nudS_No.Size = ((System.Drawing.Size)(resources.GetObject("nudS_No.Size")));
			this.nudS_No.TabIndex = ((int)(resources.GetObject("nudS_No.TabIndex")));
			this.nudS_No.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("nudS_No.TextAlign")));
			this.nudS_No.ThousandsSeparator = ((bool)(resources.GetObject("nudS_No.ThousandsSeparator")));
			this.nudS_No.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("nudS_No.UpDownAlign")));
			this.nudS_No.Value = new System.Decimal(new int[] {
																  1,
																  0,
																  0,
																  0});
			this.nudS_No.Visible = ((bool)(resources.GetObject("nudS_No.Visible")));
			this.nudS_No.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudS_No_KeyDown);
			this.nudS_No.Leave += new System.EventHandler(this.nudS_No_Leave);
			// 
			// label2
			// 
			this.label2.AccessibleDescription = resources.GetString("label2.AccessibleDescription");
			this.label2.AccessibleName = resources.GetString("label2.AccessibleName");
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
			// btIODitails
			// 
			this.btIODitails.AccessibleDescription = resources.GetString("btIODitails.AccessibleDescription");
			this.btIODitails.AccessibleName = resources.GetString("btIODitails.AccessibleName");
			this.btIODitails.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btIODitails.Anchor")));
			this.btIODitails.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btIODitails.BackgroundImage")));
			this.btIODitails.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btIODitails.Dock")));
			this.btIODitails.Enabled = ((bool)(resources.GetObject("btIODitails.Enabled")));
			this.btIODitails.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btIODitails.FlatStyle")));
			this.btIODitails.Font = ((System.Drawing.Font)(resources.GetObject("btIODitails.Font")));
			this.btIODitails.Image = ((System.Drawing.Image)(resources.GetObject("btIODitails.Image")));
			this.btIODitails.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btIODitails.ImageAlign")));
			this.btIODitails.ImageIndex = ((int)(resources.GetObject("btIODitails.ImageIndex")));
			this.btIODitails.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btIODitails.ImeMode")));
			this.btIODitails.Location = ((System.Drawing.Point)(resources.GetObject("btIODitails.Location")));
			this.btIODitails.Name = "btIODitails";
			this.btIODitails.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btIODitails.RightToLeft")));
			this.btIODitails.Size = ((System.Drawing.Size)(resources.GetObject("btIODitails.Size")));
			this.btIODitails.TabIndex = ((int)(resources.GetObject("btIODitails.TabIndex")));
			this.btIODitails.Text = resources.GetString("btIODitails.Text");
			this.btIODitails.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btIODitails.TextAlign")));
			this.btIODitails.Visible = ((bool)(resources.GetObject("btIODitails.Visible")));
			this.btIODitails.Click += new System.EventHandler(this.btIODitails_Click);
			// 
			// btOK
			// 
			this.btOK.AccessibleDescription = resources.GetString("btOK.AccessibleDescription");
			this.btOK.AccessibleName = resources.GetString("btOK.AccessibleName");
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
			this.btCancel.AccessibleDescription = resources.GetString("btCancel.AccessibleDescription");
			this.btCancel.AccessibleName = resources.GetString("btCancel.AccessibleName");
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
			// label1
			// 
			this.label1.AccessibleDescription = resources.GetString("label1.AccessibleDescription");
			this.label1.AccessibleName = resources.GetString("label1.AccessibleName");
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
			// sbDitail
			// 
			this.sbDitail.AccessibleDescription = resources.GetString("sbDitail.AccessibleDescription");
			this.sbDitail.AccessibleName = resources.GetString("sbDitail.AccessibleName");
			this.sbDitail.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("sbDitail.Anchor")));
			this.sbDitail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sbDitail.BackgroundImage")));
			this.sbDitail.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("sbDitail.Dock")));
			this.sbDitail.Enabled = ((bool)(resources.GetObject("sbDitail.Enabled")));
			this.sbDitail.Font = ((System.Drawing.Font)(resources.GetObject("sbDitail.Font")));
			this.sbDitail.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("sbDitail.ImeMode")));
			this.sbDitail.LargeChange = 1;
			this.sbDitail.Location = ((System.Drawing.Point)(resources.GetObject("sbDitail.Location")));
			this.sbDitail.Maximum = 3;
			this.sbDitail.Name = "sbDitail";
			this.sbDitail.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("sbDitail.RightToLeft")));
			this.sbDitail.Size = ((System.Drawing.Size)(resources.GetObject("sbDitail.Size")));
			this.sbDitail.TabIndex = ((int)(resources.GetObject("sbDitail.TabIndex")));
			this.sbDitail.Visible = ((bool)(resources.GetObject("sbDitail.Visible")));
			this.sbDitail.ValueChanged += new System.EventHandler(this.sbDitail_ValueChanged);
			// 
			// label3
			// 
			this.label3.AccessibleDescription = resources.GetString("label3.AccessibleDescription");
			this.label3.AccessibleName = resources.GetString("label3.AccessibleName");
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
			// UnitSetup
			// 
			this.AcceptButton = this.btOK;
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.btCancel;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.label3,
																		  this.sbDitail,
																		  this.btCancel,
																		  this.btOK,
																		  this.btIODitails,
																		  this.label2,
																		  this.nudS_No,
																		  this.lbDitails,
																		  this.cmbCtegory,
																		  this.lsUnitType,
																		  this.label1});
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
			this.Name = "UnitSetup";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowInTaskbar = false;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Load += new System.EventHandler(this.fmUnitSetup_Load);
			((System.ComponentModel.ISupportInitialize)(this.nudS_No)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// The check runs here only while the station field has focus, since its Leave handler
        /// already ran if focus moved to OK; resetting DialogResult to None keeps the form open
        /// despite btOK.DialogResult being OK.
        /// </summary>
        private void btOK_Click(object sender, System.EventArgs e)
		{
			// ステーション番号フィールドフォーカス状態なら入力値チェック
			if (this.ActiveControl==nudS_No)
			{
				if (!errorCheck())
				{
					this.DialogResult = System.Windows.Forms.DialogResult.None;
					return;
				}
			}

			// The typed number is copied in before the whole working module is serialised into the
			// original slot.
			module.ID = (int)nudS_No.Value;
	        ini_module.SetDataByte(m_Index, module.GetBytes());
		}

		private void cmbCtegory_SelectedValueChanged(object sender, System.EventArgs e)
		{
			int index = 0;

			// カテゴリ未選択だったら通過
			if(cmbCtegory.SelectedIndex == -1) return;

			// リストボックス一端クリア
			lsUnitType.Items.Clear();

			// ユニット振り分け
			foreach (stUnit unit in manager.UNIT)
			{
				// The combo index is compared directly with unit.category, so the six items added
				// in the constructor must stay in category order.
				if (cmbCtegory.SelectedIndex == (int)enCategory.un_all || unit.category == cmbCtegory.SelectedIndex)
				{
					lsUnitType.Items.Add(unit.name);

					if (unit.id == module.unit_type && unit.general_unit == module.general_unit)
						index = lsUnitType.Items.Count - 1;
				}
			}

			// index stays 0 when the current unit is not in the category, so the first entry is
			// chosen; after Load that selection resets the module through
			// lsUnitType_SelectedIndexChanged.
			lsUnitType.SetSelected(index, true);
			lsUnitType.SelectedIndex = index;

			// 全項目から探し詳細ボタンの使用可否を判断する 
			foreach (stUnit unit in manager.UNIT)
			{
				// Units are found by display name; if several share a name, the last one decides
				// the button state.
				if (lsUnitType.Text == unit.name) btIODitails.Enabled = unit.ditails;
			}
		}

		/// <summary>
		/// Looks up the selected unit by display name and stores its id and general flag in the
		/// working module, then redraws the detail text.
		/// </summary>
		private void lsUnitType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int Sno;
			// 全項目から探し参照する
			foreach (stUnit unit in manager.UNIT)
			{
				if (lsUnitType.Text == unit.name)
				{
					// m_bLoadEnd is set only in Load. Selections made in the constructor fire this
					// handler first and keep the stored settings. After Load, picking another type
					// resets the module but keeps its station number.
					if (m_bLoadEnd && (module.unit_type != unit.id || module.general_unit != unit.general_unit))
					{
						Sno = module.ID;
						module.Initialize(0);
						module.ID = Sno;
					}

					module.unit_type = unit.id;
					module.general_unit = unit.general_unit;
					btIODitails.Enabled = unit.ditails;

					// 32(32+32byte)ユニットの初期値改編
					if (module.unit_type == IodManager.TYPE_GENERAL_AIO && module.general_unit == true)
					{
						module.nInType[0] = ComSystem.IODriver.Library.eIoVarType.LONG;
						module.nOutType[0] = ComSystem.IODriver.Library.eIoVarType.LONG;
					}

					dispDitail();
				}
			}
		}

		/// <summary>
		/// For the three analog types, splits the detail text at the markers "1CH" to "4CH" into
		/// strChannels. For example, "1CH a 2CH b 3CH c" gives three slices and a scroll Maximum of
		/// 2; other types show the whole text with the bar disabled.
		/// </summary>
		private void dispDitail()
		{
			string str;
			int nHpos1, nHpos2, nHpos3, nHpos4, len, nChannel;

			// ユニットの詳細情報取得
            str = module.ditails;

			// ユニット詳細コードにあるユニット詳細フラグ調査
			if (module.unit_type == IodManager.TYPE_AD02AH || module.unit_type == IodManager.TYPE_AD04AH || module.unit_type == IodManager.TYPE_DA02AH)
			{
				nHpos1 = str.IndexOf("1CH", 0);
				nHpos2 = str.IndexOf("2CH", 0);
				nHpos3 = str.IndexOf("3CH", 0);
				nHpos4 = str.IndexOf("4CH", 0);
				len = str.Length;
				nChannel = 0;

				// 最低１チャンネルは
				nChannel ++;

				if (nHpos2 >= 0)
				{
					nChannel ++;

					strChannels[0] = str.Substring(nHpos1, nHpos2 - nHpos1);

					if (nHpos3 > 0) 
					{
						nChannel ++;
						strChannels[1] = str.Substring(nHpos2, nHpos3 - nHpos2);

						if (nHpos4 > 0) 
						{
							nChannel ++;
							strChannels[2] = str.Substring(nHpos3, nHpos4 - nHpos3);
							strChannels[3] = str.Substring(nHpos4, len - nHpos4);
						} 
						else 
						{
							strChannels[2] = str.Substring(nHpos3, len - nHpos3);
						}
					} 
					else
					{
						strChannels[1] = str.Substring(nHpos2, len - nHpos2);
					}
				}
				else
				{
					strChannels[0] = str.Substring(nHpos1, len - nHpos1);
				}

				lbDitails.Text = strChannels[0];
				// With LargeChange 1, a vertical scroll bar reaches Maximum itself, so values 0 to
				// nChannel-1 each map to one slice.
				sbDitail.Maximum = nChannel-1;
				sbDitail.Minimum = 0;
				sbDitail.Enabled = true;
				sbDitail.Value = 0;
			}
			else
			{
				lbDitails.Text = module.ditails;
				sbDitail.Enabled = false;
			}
		}

		/// <summary>
		/// Opens the detail dialog matching the selected unit's id on the working module; ids not
		/// listed open nothing. dispDitail then reloads the text from the module.
		/// </summary>
		private void btIODitails_Click(object sender, System.EventArgs e)
		{
			// 全項目から探し詳細ダイアログを表示
			foreach (stUnit unit in manager.UNIT)
			{
				if (lsUnitType.Text == unit.name)
				{
					switch (unit.id)
					{
						case IodManager.TYPE_X16TS:
						case IodManager.TYPE_Y08RL:
						case IodManager.TYPE_Y16SK:
						case IodManager.TYPE_Y16SC:
							using(DitailsIn dlg = new DitailsIn(module))
							{
								dlg.ShowDialog(this);
							}
							break;
						case IodManager.TYPE_X32TS:
							using(DitailsIn2 dlg = new DitailsIn2(module))
							{
								dlg.ShowDialog(this);
							}
							break;
						case IodManager.TYPE_XY08TS:
						case IodManager.TYPE_XY16SK:
						case IodManager.TYPE_XY16SC:
							using(DitailsInOut dlg = new DitailsInOut(module))
							{
								dlg.ShowDialog(this);
							}
							break;
						case IodManager.TYPE_XY32SK:
						case IodManager.TYPE_XY32SC:
							using(DitailsInOut2 dlg = new DitailsInOut2(module))
							{
								dlg.ShowDialog(this);
							}
							break;
						case IodManager.TYPE_AD02AH:
							using(AD02AH dlg = new AD02AH(module))
							{
								dlg.ShowDialog(this);
							}
							break;
						case IodManager.TYPE_AD04AH:
							using(AD04AH dlg = new AD04AH(module))
							{
								dlg.ShowDialog(this);
							}
							break;
						case IodManager.TYPE_DA02AH:
							using(DA02AH dlg = new DA02AH(module))
							{
								dlg.ShowDialog(this);
							}
							break;
						case IodManager.TYPE_HC10SK:
							using(HC10SK dlg = new HC10SK(module))
							{
								dlg.ShowDialog(this);
							}
							break;
					}
					// Stops the search after the first unit whose name matches.
					break;
				}
			}

			dispDitail();
		}

		private void sbDitail_ValueChanged(object sender, System.EventArgs e)
		{
			// Value stays within 0 to nChannel-1, which dispDitail limits to at most 4, so the
			// index fits strChannels.
			lbDitails.Text = strChannels[sbDitail.Value];
		}

		private void fmUnitSetup_Load(object sender, System.EventArgs e)
		{
			// Load runs on first show, after the constructor's selections, so only later user
			// selections reset the module.
			m_bLoadEnd = true;
		}

		// 入力チェック処理
		public bool errorCheck()
		{
			// Reads the raw text of the up-down's edit box (Controls[1]) rather than Value, so
			// text that has not yet been committed is checked too.
			decimal dtmp, urem;
			string msg1, msg2;

			// ステーション番号は所定の間隔、数値が入力されているか？
			try
			{
				// Non-numeric text fails Parse. A period is rejected even if it parses, so "1.5"
				// fails. Grouped input such as "1,0" parses as 10 and is rewritten as "10".
				decimal dnum = decimal.Parse(nudS_No.Controls[1].Text);

				if (nudS_No.Controls[1].Text.IndexOf(".") >= 0)
					throw new Exception();

				if (nudS_No.Controls[1].Text.IndexOf(",") >= 0)
					nudS_No.Controls[1].Text = dnum.ToString();

				// 入力された値が指定値間隔か
				dtmp = decimal.Parse(nudS_No.Controls[1].Text);
				// Increment is not set in InitializeComponent, so it keeps its default of 1 and
				// any whole number passes this step.
				urem = dtmp % nudS_No.Increment;

				if (urem != 0)
					throw new Exception();
			}
			catch
			{
				nudS_No.Focus();
				msg1 = manager.m_rm.GetString("NumInvalidError");
 
				// エラーメッセージ表示 
				MessageBox.Show(msg1, 
						this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);

				// エラー処理 
				return(false);
			}
					
			// ステーション番号は規定の範囲内での数字か？
			try
			{
				// For example, 64 exceeds Maximum 63 and shows NumInputError filled with 1 and 63.
				if (decimal.Parse(nudS_No.Controls[1].Text)  < nudS_No.Minimum ||
					decimal.Parse(nudS_No.Controls[1].Text) > nudS_No.Maximum)
					throw new Exception();
			}
			catch
			{
				nudS_No.Focus();
				msg2 = String.Format(manager.m_rm.GetString("NumInputError"), nudS_No.Minimum, nudS_No.Maximum);
 
				// エラーメッセージ表示 
				MessageBox.Show(msg2, 
					this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);

				// エラー処理 
				return(false);
			}

			// 正常処理
			return(true);
		}

		/// <summary>
		/// Enter runs the same check as leaving the field, so bad input is reported before the user
		/// clicks OK.
		/// </summary>
		private void nudS_No_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// 値確定時の操作のみ 
			if (e.KeyCode != Keys.Return) return;

			// 値チェックに失敗したら何もせず戻ります。 
			if (!errorCheck()) return;
		}

		/// <summary>
		/// Moving to Cancel skips the check, so closing without saving is never blocked by a
		/// warning box.
		/// </summary>
		private void nudS_No_Leave(object sender, System.EventArgs e)
		{
			// 取り消し時は何もしない
			if (this.ActiveControl == CancelButton) return;

			errorCheck();
		}
    }
}
