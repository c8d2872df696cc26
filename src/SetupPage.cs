/*
 * Shows one driver node and its child modules in a read-only grid, with buttons that add, edit or
 * remove modules or edit the driver. The constructor stores the manager and root node, then moves
 * every control of this form onto a host container. DisplayData fills the grid and the driver
 * label from rootNode. After each committed change, the handlers reload rootNode from the manager
 * by driver ID and call DisplayData again, so the grid and the tree stay in step.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using ComSystem.IODriver.Library;

namespace iofn
{
    /// <summary>
    /// SetupPage の概要の説明です。
    /// </summary>
    internal class SetupPage : System.Windows.Forms.Form
    {
        System.Windows.Forms.Label lbDriverName;
        System.Windows.Forms.Button btnSetupDriver;

        /// <summary>
        /// Supplies default node data, captions, updates, deletions and fresh trees; every button
        /// handler goes through it.
        /// </summary>
        IodManager manager;
        /// <summary>
        /// Driver node: its Data is cast to Driver and each child's Data to Module; replaced with a
        /// freshly fetched tree after every add, edit or removal.
        /// </summary>
        public IOTreeNode rootNode;
        System.Windows.Forms.Button btAdd;
        System.Windows.Forms.Button btSetup;
        System.Windows.Forms.Button btRemove;
        /// <summary>
        /// Filled by DisplayData with one row per child of rootNode, in child order, so a grid row
        /// number is also an index into rootNode.Children.
        /// </summary>
        private System.Data.DataTable ModuleList;
        private System.Data.DataColumn s_no;
        private System.Data.DataColumn name;
        private System.Data.DataColumn Details;
        private System.Data.DataSet ListData;
        private System.Windows.Forms.DataGrid grdMdlList;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
        private System.Windows.Forms.GroupBox groupBox1;

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.Container components = null;

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SetupPage));
            this.lbDriverName = new System.Windows.Forms.Label();
            this.btnSetupDriver = new System.Windows.Forms.Button();
            this.btAdd = new System.Windows.Forms.Button();
            this.btSetup = new System.Windows.Forms.Button();
            this.btRemove = new System.Windows.Forms.Button();
            this.grdMdlList = new System.Windows.Forms.DataGrid();
            this.ModuleList = new System.Data.DataTable();
            this.s_no = new System.Data.DataColumn();
            this.name = new System.Data.DataColumn();
            this.Details = new System.Data.DataColumn();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.ListData = new System.Data.DataSet();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.grdMdlList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModuleList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListData)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbDriverName
            // 
            this.lbDriverName.AccessibleDescription = resources.GetString("lbDriverName.AccessibleDescription");
            this.lbDriverName.AccessibleName = resources.GetString("lbDriverName.AccessibleName");
            this.lbDriverName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbDriverName.Anchor")));
            this.lbDriverName.AutoSize = ((bool)(resources.GetObject("lbDriverName.AutoSize")));
            this.lbDriverName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbDriverName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbDriverName.Dock")));
            this.lbDriverName.Enabled = ((bool)(resources.GetObject("lbDriverName.Enabled")));
            this.lbDriverName.Font = ((System.Drawing.Font)(resources.GetObject("lbDriverName.Font")));
            this.lbDriverName.Image = ((System.Drawing.Image)(resources.GetObject("lbDriverName.Image")));
            this.lbDriverName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbDriverName.ImageAlign")));
            this.lbDriverName.ImageIndex = ((int)(resources.GetObject("lbDriverName.ImageIndex")));
            this.lbDriverName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbDriverName.ImeMode")));
            this.lbDriverName.Location = ((System.Drawing.Point)(resources.GetObject("lbDriverName.Location")));
            this.lbDriverName.Name = "lbDriverName";
            this.lbDriverName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbDriverName.RightToLeft")));
            this.lbDriverName.Size = ((System.Drawing.Size)(resources.GetObject("lbDriverName.Size")));
            this.lbDriverName.TabIndex = ((int)(resources.GetObject("lbDriverName.TabIndex")));
            this.lbDriverName.Text = resources.GetString("lbDriverName.Text");
            this.lbDriverName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbDriverName.TextAlign")));
            this.lbDriverName.Visible = ((bool)(resources.GetObject("lbDriverName.Visible")));
            // 
            // btnSetupDriver
            // 
            this.btnSetupDriver.AccessibleDescription = resources.GetString("btnSetupDriver.AccessibleDescription");
            this.btnSetupDriver.AccessibleName = resources.GetString("btnSetupDriver.AccessibleName");
            this.btnSetupDriver.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnSetupDriver.Anchor")));
            this.btnSetupDriver.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSetupDriver.BackgroundImage")));
            this.btnSetupDriver.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnSetupDriver.Dock")));
            this.btnSetupDriver.Enabled = ((bool)(resources.GetObject("btnSetupDriver.Enabled")));
            this.btnSetupDriver.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnSetupDriver.FlatStyle")));
            this.btnSetupDriver.Font = ((System.Drawing.Font)(resources.GetObject("btnSetupDriver.Font")));
            this.btnSetupDriver.Image = ((System.Drawing.Image)(resources.GetObject("btnSetupDriver.Image")));
            this.btnSetupDriver.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnSetupDriver.ImageAlign")));
            this.btnSetupDriver.ImageIndex = ((int)(resources.GetObject("btnSetupDriver.ImageIndex")));
            this.btnSetupDriver.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnSetupDriver.ImeMode")));
            this.btnSetupDriver.Location = ((System.Drawing.Point)(resources.GetObject("btnSetupDriver.Location")));
            this.btnSetupDriver.Name = "btnSetupDriver";
            this.btnSetupDriver.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnSetupDriver.RightToLeft")));
            this.btnSetupDriver.Size = ((System.Drawing.Size)(resources.GetObject("btnSetupDriver.Size")));
            this.btnSetupDriver.TabIndex = ((int)(resources.GetObject("btnSetupDriver.TabIndex")));
            this.btnSetupDriver.Text = resources.GetString("btnSetupDriver.Text");
            this.btnSetupDriver.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnSetupDriver.TextAlign")));
            this.btnSetupDriver.Visible = ((bool)(resources.GetObject("btnSetupDriver.Visible")));
            this.btnSetupDriver.Click += new System.EventHandler(this.btnSetupDriver_Click);
            // 
            // btAdd
            // 
            this.btAdd.AccessibleDescription = resources.GetString("btAdd.AccessibleDescription");
            this.btAdd.AccessibleName = resources.GetString("btAdd.AccessibleName");
            this.btAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btAdd.Anchor")));
            this.btAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btAdd.BackgroundImage")));
            this.btAdd.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btAdd.Dock")));
            this.btAdd.Enabled = ((bool)(resources.GetObject("btAdd.Enabled")));
            this.btAdd.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btAdd.FlatStyle")));
            this.btAdd.Font = ((System.Drawing.Font)(resources.GetObject("btAdd.Font")));
            this.btAdd.Image = ((System.Drawing.Image)(resources.GetObject("btAdd.Image")));
            this.btAdd.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btAdd.ImageAlign")));
            this.btAdd.ImageIndex = ((int)(resources.GetObject("btAdd.ImageIndex")));
            this.btAdd.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btAdd.ImeMode")));
            this.btAdd.Location = ((System.Drawing.Point)(resources.GetObject("btAdd.Location")));
            this.btAdd.Name = "btAdd";
            this.btAdd.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btAdd.RightToLeft")));
            this.btAdd.Size = ((System.Drawing.Size)(resources.GetObject("btAdd.Size")));
            this.btAdd.TabIndex = ((int)(resources.GetObject("btAdd.TabIndex")));
            this.btAdd.Text = resources.GetString("btAdd.Text");
            this.btAdd.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btAdd.TextAlign")));
            this.btAdd.Visible = ((bool)(resources.GetObject("btAdd.Visible")));
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // btSetup
            // 
            this.btSetup.AccessibleDescription = resources.GetString("btSetup.AccessibleDescription");
            this.btSetup.AccessibleName = resources.GetString("btSetup.AccessibleName");
            this.btSetup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btSetup.Anchor")));
            this.btSetup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btSetup.BackgroundImage")));
            this.btSetup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btSetup.Dock")));
            this.btSetup.Enabled = ((bool)(resources.GetObject("btSetup.Enabled")));
            this.btSetup.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btSetup.FlatStyle")));
            this.btSetup.Font = ((System.Drawing.Font)(resources.GetObject("btSetup.Font")));
            this.btSetup.Image = ((System.Drawing.Image)(resources.GetObject("btSetup.Image")));
            this.btSetup.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btSetup.ImageAlign")));
            this.btSetup.ImageIndex = ((int)(resources.GetObject("btSetup.ImageIndex")));
            this.btSetup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btSetup.ImeMode")));
            this.btSetup.Location = ((System.Drawing.Point)(resources.GetObject("btSetup.Location")));
            this.btSetup.Name = "btSetup";
            this.btSetup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btSetup.RightToLeft")));
            this.btSetup.Size = ((System.Drawing.Size)(resources.GetObject("btSetup.Size")));
            this.btSetup.TabIndex = ((int)(resources.GetObject("btSetup.TabIndex")));
            this.btSetup.Text = resources.GetString("btSetup.Text");
            this.btSetup.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btSetup.TextAlign")));
            this.btSetup.Visible = ((bool)(resources.GetObject("btSetup.Visible")));
            this.btSetup.Click += new System.EventHandler(this.btSetup_Click);
            // 
            // btRemove
            // 
            this.btRemove.AccessibleDescription = resources.GetString("btRemove.AccessibleDescription");
            this.btRemove.AccessibleName = resources.GetString("btRemove.AccessibleName");
            this.btRemove.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btRemove.Anchor")));
            this.btRemove.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btRemove.BackgroundImage")));
            this.btRemove.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btRemove.Dock")));
            this.btRemove.Enabled = ((bool)(resources.GetObject("btRemove.Enabled")));
            this.btRemove.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btRemove.FlatStyle")));
            this.btRemove.Font = ((System.Drawing.Font)(resources.GetObject("btRemove.Font")));
            this.btRemove.Image = ((System.Drawing.Image)(resources.GetObject("btRemove.Image")));
            this.btRemove.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btRemove.ImageAlign")));
            this.btRemove.ImageIndex = ((int)(resources.GetObject("btRemove.ImageIndex")));
            this.btRemove.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btRemove.ImeMode")));
            this.btRemove.Location = ((System.Drawing.Point)(resources.GetObject("btRemove.Location")));
            this.btRemove.Name = "btRemove";
            this.btRemove.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btRemove.RightToLeft")));
            this.btRemove.Size = ((System.Drawing.Size)(resources.GetObject("btRemove.Size")));
            this.btRemove.TabIndex = ((int)(resources.GetObject("btRemove.TabIndex")));
            this.btRemove.Text = resources.GetString("btRemove.Text");
            this.btRemove.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btRemove.TextAlign")));
            this.btRemove.Visible = ((bool)(resources.GetObject("btRemove.Visible")));
            this.btRemove.Click += new System.EventHandler(this.btRemove_Click);
            // 
            // grdMdlList
            // 
            this.grdMdlList.AccessibleDescription = resources.GetString("grdMdlList.AccessibleDescription");
            this.grdMdlList.AccessibleName = resources.GetString("grdMdlList.AccessibleName");
            this.grdMdlList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grdMdlList.Anchor")));
            this.grdMdlList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grdMdlList.BackgroundImage")));
            this.grdMdlList.CaptionFont = ((System.Drawing.Font)(resources.GetObject("grdMdlList.CaptionFont")));
            this.grdMdlList.CaptionText = resources.GetString("grdMdlList.CaptionText");
            this.grdMdlList.CaptionVisible = false;
            this.grdMdlList.DataMember = "";
            this.grdMdlList.DataSource = this.ModuleList;
            this.grdMdlList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grdMdlList.Dock")));
            this.grdMdlList.Enabled = ((bool)(resources.GetObject("grdMdlList.Enabled")));
            this.grdMdlList.Font = ((System.Drawing.Font)(resources.GetObject("grdMdlList.Font")));
            this.grdMdlList.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grdMdlList.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.grdMdlList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grdMdlList.ImeMode")));
            this.grdMdlList.Location = ((System.Drawing.Point)(resources.GetObject("grdMdlList.Location")));
            this.grdMdlList.Name = "grdMdlList";
            this.grdMdlList.ReadOnly = true;
            this.grdMdlList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("grdMdlList.RightToLeft")));
            this.grdMdlList.RowHeadersVisible = false;
            this.grdMdlList.RowHeaderWidth = 30;
            this.grdMdlList.Size = ((System.Drawing.Size)(resources.GetObject("grdMdlList.Size")));
            this.grdMdlList.TabIndex = ((int)(resources.GetObject("grdMdlList.TabIndex")));
            this.grdMdlList.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
                                                                                                    this.dataGridTableStyle1});
            this.grdMdlList.Visible = ((bool)(resources.GetObject("grdMdlList.Visible")));
            this.grdMdlList.DoubleClick += new System.EventHandler(this.grdMdlList_DoubleClick);
            this.grdMdlList.Paint += new System.Windows.Forms.PaintEventHandler(this.grdMdlList_Paint);
            // 
            // ModuleList
            // 
            this.ModuleList.Columns.AddRange(new System.Data.DataColumn[] {
                                                                               this.s_no,
                                                                               this.name,
                                                                               this.Details});
            this.ModuleList.MinimumCapacity = 256;
            this.ModuleList.TableName = "Table1";
            // 
            // s_no
            // 
            this.s_no.ColumnName = "S-No";
            this.s_no.MaxLength = 20;
            // 
            // name
            // 
            this.name.ColumnName = "name";
            // 
            // Details
            // 
            this.Details.Caption = "Detail Settings";
            this.Details.ColumnName = "Detail Settings";
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.AllowSorting = false;
            this.dataGridTableStyle1.DataGrid = this.grdMdlList;
            this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
                                                                                                                   this.dataGridTextBoxColumn1,
                                                                                                                   this.dataGridTextBoxColumn2,
                                                                                                                   this.dataGridTextBoxColumn3});
            this.dataGridTableStyle1.HeaderFont = ((System.Drawing.Font)(resources.GetObject("dataGridTableStyle1.HeaderFont")));
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle1.MappingName = "Table1";
            this.dataGridTableStyle1.PreferredColumnWidth = ((int)(resources.GetObject("dataGridTableStyle1.PreferredColumnWidth")));
            this.dataGridTableStyle1.PreferredRowHeight = ((int)(resources.GetObject("dataGridTableStyle1.PreferredRowHeight")));
            this.dataGridTableStyle1.ReadOnly = true;
            this.dataGridTableStyle1.RowHeadersVisible = false;
            this.dataGridTableStyle1.RowHeaderWidth = ((int)(resources.GetObject("dataGridTableStyle1.RowHeaderWidth")));
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("dataGridTextBoxColumn1.Alignment")));
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = resources.GetString("dataGridTextBoxColumn1.HeaderText");
            this.dataGridTextBoxColumn1.MappingName = resources.GetString("dataGridTextBoxColumn1.MappingName");
            this.dataGridTextBoxColumn1.NullText = resources.GetString("dataGridTextBoxColumn1.NullText");
            this.dataGridTextBoxColumn1.ReadOnly = true;
            this.dataGridTextBoxColumn1.Width = ((int)(resources.GetObject("dataGridTextBoxColumn1.Width")));
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("dataGridTextBoxColumn2.Alignment")));
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = resources.GetString("dataGridTextBoxColumn2.HeaderText");
            this.dataGridTextBoxColumn2.MappingName = resources.GetString("dataGridTextBoxColumn2.MappingName");
            this.dataGridTextBoxColumn2.NullText = resources.GetString("dataGridTextBoxColumn2.NullText");
            this.dataGridTextBoxColumn2.ReadOnly = true;
            this.dataGridTextBoxColumn2.Width = ((int)(resources.GetObject("dataGridTextBoxColumn2.Width")));
            // 
            // dataGridTextBoxColumn3
            // 
            this.dataGridTextBoxColumn3.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("dataGridTextBoxColumn3.Alignment")));
            this.dataGridTextBoxColumn3.Format = "";
            this.dataGridTextBoxColumn3.FormatInfo = null;
            this.dataGridTextBoxColumn3.HeaderText = resources.GetString("dataGridTextBoxColumn3.HeaderText");
            this.dataGridTextBoxColumn3.MappingName = resources.GetString("dataGridTextBoxColumn3.MappingName");
            this.dataGridTextBoxColumn3.NullText = resources.GetString("dataGridTextBoxColumn3.NullText");
            this.dataGridTextBoxColumn3.ReadOnly = true;
            this.dataGridTextBoxColumn3.Width = ((int)(resources.GetObject("dataGridTextBoxColumn3.Width")));
            // 
            // ListData
            // 
            this.ListData.DataSetName = "NewDataSet";
            this.ListData.Locale = new System.Globalization.CultureInfo("");
            this.ListData.Tables.AddRange(new System.Data.DataTable[] {
                                                                          this.ModuleList});
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = resources.GetString("groupBox1.AccessibleDescription");
            this.groupBox1.AccessibleName = resources.GetString("groupBox1.AccessibleName");
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox1.Anchor")));
            this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
            this.groupBox1.Controls.Add(this.grdMdlList);
            this.groupBox1.Controls.Add(this.btAdd);
            this.groupBox1.Controls.Add(this.btSetup);
            this.groupBox1.Controls.Add(this.btRemove);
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
            // SetupPage
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lbDriverName);
            this.Controls.Add(this.btnSetupDriver);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "SetupPage";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            ((System.ComponentModel.ISupportInitialize)(this.grdMdlList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModuleList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListData)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        public SetupPage()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }
        /// <summary>
        /// Stores the manager and node but shows nothing; the caller must call DisplayData or set
        /// RootNode.
        /// </summary>
        public SetupPage(System.Windows.Forms.Control tabPage, IodManager manager, IOTreeNode rootNode)
        {
            InitializeComponent();

            this.manager = manager;
            this.rootNode = rootNode;

            // Controls are first copied into an array because adding a control to another parent
            // removes it from this.Controls, which would change the collection during the foreach.
            System.Windows.Forms.Control[] ch = new System.Windows.Forms.Control[this.Controls.Count];

            int chCount = 0;

            foreach (System.Windows.Forms.Control c in this.Controls)
            {
                ch[chCount] = c;
                chCount++;
            }
            tabPage.Controls.AddRange(ch);
        }
        /// <summary>
        /// Remembers the selected row, rebuilds all rows, then restores the selection clamped to
        /// the last row: with row 3 selected and only 3 rows left, row 2 is selected.
        /// </summary>
        public void DisplayData()
        {
            int selIndex = 0;

            if (ModuleList.Rows.Count > 0)
            {
                selIndex = grdMdlList.CurrentCell.RowNumber;
            }
            // Rows are cleared before the null check, so a null rootNode leaves an empty grid and
            // an unchanged label.
            ModuleList.Clear();
            if (rootNode == null)
            {
                return;
            }
            // The grid is let go of its table while the rows are reloaded: Mono's DataGrid fails
            // when its bound list goes from empty to filled while it is shown.
            grdMdlList.DataSource = null;
            foreach (IOTreeNode node in rootNode.Children)
            {
                // Columns are node ID, module name and details with CR-LF pairs removed so each
                // entry stays on one grid line.
                ModuleList.LoadDataRow(new object[] { node.Data.ID, (node.Data as Module).name, (node.Data as Module).ditails.Replace("\r\n", "") }
                , false);
            }
            grdMdlList.DataSource = ModuleList;
            // Selection is only restored when the binding has rows and a current row exists.
            if (ModuleList.Rows.Count > 0
                && grdMdlList.BindingContext[grdMdlList.DataSource, grdMdlList.DataMember].Count > 0
                && grdMdlList.CurrentRowIndex >= 0)
            {
                if (selIndex < ModuleList.Rows.Count)
                {
                    grdMdlList.CurrentRowIndex = selIndex;
                }
                else
                {
                    grdMdlList.CurrentRowIndex = ModuleList.Rows.Count - 1;
                }
            }
            // Label shows the driver's long caption, then its details on a second line.
            lbDriverName.Text = manager.GetCaption(0, rootNode.ChainOfData, IodManager.CaptionType.LongCaption);
            lbDriverName.Text += "\r\n" + (rootNode.Data as Driver).GetDetails();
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

        private void dataView1_ListChanged(object sender, ListChangedEventArgs e)
        {
        }

        /// <summary>
        /// Builds a two-entry chain of driver and new module at index equal to the child count,
        /// lets the user edit it, and commits only on OK.
        /// </summary>
        private void btAdd_Click(object sender, System.EventArgs e)
        {

            Module backModule = null;

            if (rootNode.Children.Length > 0)
            {
                // The last child is used as the base for the new module's ID.
                backModule = rootNode.Children[rootNode.Children.Length - 1].Data as Module;
            }
            Driver drv = rootNode.Data as Driver;
            IONodeData[] chain = new IONodeData[2];
            chain[0] = drv;
            chain[1] = manager.CreateNodeData(1,
                rootNode.Children.Length);
            manager.SetDefaultToNode(1, chain, rootNode.Children.Length);

            if (backModule != null)
            {
                // The new ID is the last module's ID plus usd_sno of the unit whose id matches its
                // unit_type, capped at 63: ID 60 with usd_sno 8 gives 68, stored as 63. If no unit
                // matches, the ID keeps its existing value.
                foreach (stUnit unit in manager.UNIT)
                {
                    if (unit.id == backModule.unit_type)
                    {
                        chain[1].ID = backModule.ID + unit.usd_sno;
                        if (chain[1].ID > 63)
                        {
                            chain[1].ID = 63;
                        }
                        break;
                    }
                }
            }
            else
            {
                // With no modules yet, the first gets ID 1.
                chain[1].ID = 1;
            }
            UnitSetup unitSetup = new UnitSetup(manager, rootNode.Children.Length, chain[1] as Module);

			if (unitSetup.ShowDialog(this.Parent) == DialogResult.OK)
			{
				manager.NeedToUpdateNode(drv.ID, 1,
					chain, chain[1], true, true);
				rootNode = manager.NeedToGetIOTree(drv.ID);
				DisplayData();
            }
            unitSetup.Dispose();
        }

        private void btSetup_Click(object sender, System.EventArgs e)
        {
            if (ModuleList.Rows.Count == 0)
            {
                return;
            }
            // The dialog edits a clone, so Cancel leaves the tree's module untouched. Sorting is
            // off, so the grid row still indexes Children.
            Module newMod = rootNode.Children[grdMdlList.CurrentCell.RowNumber].Data as Module;
            newMod=(Module)newMod.Clone();
            Driver drv = rootNode.Data as Driver;

            int drvID = drv.ID;
            UnitSetup unitSetup = new UnitSetup(manager, grdMdlList.CurrentCell.RowNumber, newMod);

			if (unitSetup.ShowDialog(this.Parent) == DialogResult.OK)
			{
				// Commits the clone under the chain of the child node it was copied from.
				manager.NeedToUpdateNode(drvID, newMod.Level,
					rootNode.Children[grdMdlList.CurrentCell.RowNumber].ChainOfData, newMod, true, true);
				rootNode = manager.NeedToGetIOTree(drvID);
				DisplayData();
            }
            unitSetup.Dispose();
		}


        private void btRemove_Click(object sender, System.EventArgs e)
        {
            if (ModuleList.Rows.Count == 0)
            {
                return;
            }
            int curIndex = grdMdlList.CurrentCell.RowNumber;
            Module removeMod = rootNode.Children[curIndex].Data as Module;
            Driver drv = rootNode.Data as Driver;
            IONodeData[] chain;

            chain = rootNode.Children[curIndex].ChainOfData;

            // Deletes immediately, with no confirmation.
            manager.NeedToDeleteNode(drv.ID, removeMod.Level, chain);

            rootNode = manager.NeedToGetIOTree(drv.ID);
            DisplayData();
            // Renumbers the modules that followed the removed one: removing index 1 of 4 sets the
            // remaining two to indexes 1 and 2.
            for (int i = curIndex; i < ModuleList.Rows.Count; i++)
            {
                (rootNode.Children[i].Data as Module).SetIndex(i);
            }
        }

        /// <summary>
        /// Re-selects the current row on every paint so the highlight follows the current cell.
        /// </summary>
        private void grdMdlList_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            int curIndex = 0;

            if (ModuleList.Rows.Count > 0)
            {
                curIndex = grdMdlList.CurrentCell.RowNumber;
                grdMdlList.CurrentRowIndex = curIndex;
                grdMdlList.Select(curIndex);
            }
        }
        /// <summary>
        /// The dialog edits the driver object itself; after OK only the label is refreshed, because
        /// the module rows do not change.
        /// </summary>
        private void btnSetupDriver_Click(object sender, System.EventArgs e)
        {
            Driver drv = rootNode.Data as Driver;
            DrvSetup drvSetup = new DrvSetup(drv);

			if (drvSetup.ShowDialog(this.Parent) == DialogResult.OK)
			{
				manager.NeedToUpdateNode(drv.ID, drv.Level,
					rootNode.ChainOfData, drv, false, false);
				lbDriverName.Text = manager.GetCaption(0, rootNode.ChainOfData, IodManager.CaptionType.LongCaption);
				lbDriverName.Text += "\r\n" + (rootNode.Data as Driver).GetDetails();
            }
            drvSetup.Dispose();
        }

        private void grdMdlList_DoubleClick(object sender, System.EventArgs e)
        {
            System.Windows.Forms.DataGrid.HitTestInfo info;
            Point mousePos = this.grdMdlList.PointToClient(Cursor.Position);

            info = this.grdMdlList.HitTest(mousePos.X, mousePos.Y);
            // Only a hit on a data row opens the module setup; headers and empty space give a row
            // below zero.
            if (info.Row >= 0)
            {
                btSetup_Click(null, null);
            }
        }
        /// <summary>
        /// Setting the node redisplays at once.
        /// </summary>
        public IOTreeNode RootNode
        {
            get
            {
                return rootNode;
            }
            set
            {
                rootNode = value;
                DisplayData();
            }
        }
    }
}
