/*
 * A Windows Forms dialog that edits a Module's DA02 settings: a one- or two-channel action flag
 * and a range code for each of two channels. The constructor copies module.nDA02_Action and
 * nDA02_Range[0..1] into the radio buttons and combo boxes. btOK_Click converts the selections
 * back and writes them to the same module. Cancel closes the dialog without touching the module,
 * since only btOK_Click writes to it. The radio handlers enable the channel 2 group only while the
 * two-channel button is checked.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace iofn
{
	/// <summary>
	/// DA02AH の設定ダイアログ。
	/// </summary>
	public class DA02AH : System.Windows.Forms.Form
	{
		public const int FLG_2CH = 0;
		public const int FLG_1CH = 1;

		/// <summary>
		/// Combo item positions, kept separate from the stored CODE_ values; the switches in the
		/// constructor and btOK_Click translate between the two sets, so changing one set needs
		/// matching switch cases.
		/// </summary>
		private const int IDX_RANGE_0_10V		= 0;
		private const int IDX_RANGE_0_20mA	= 1;
		private const int IDX_RANGE_4_20mA	= 2;
		
		public const int CODE_RANGE_0_10V		= 0;
		public const int CODE_RANGE_0_20mA	= 1;
		public const int CODE_RANGE_4_20mA	= 2;

		/// <summary>
		/// The settings object that is read in the constructor and written only by btOK_Click.
		/// </summary>
		private Module module;
		private System.Windows.Forms.Button btOK;
		private System.Windows.Forms.Button btCancel;
		private System.Windows.Forms.GroupBox gpDisp;
		private System.Windows.Forms.GroupBox gpCH1;
		private System.Windows.Forms.GroupBox gpCH2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox cmbCH1Range;
		private System.Windows.Forms.ComboBox cmbCH2Range;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.RadioButton rdb2CH;
		private System.Windows.Forms.RadioButton rdb1CH;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DA02AH(Module mdl)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			module = mdl;

			// The CheckedChanged handlers are already wired at this point, so these assignments
			// also set gpCH2.Enabled; if the action matches neither flag, no button is checked and
			// gpCH2 keeps its designer state.
			rdb2CH.Checked = (module.nDA02_Action == FLG_2CH);
			rdb1CH.Checked = (module.nDA02_Action == FLG_1CH);
			
			// A code outside the three known values matches no case, which leaves the combo with
			// no selection.
			int	range = module.nDA02_Range[0];
			switch(range) {
			case CODE_RANGE_0_10V:
				cmbCH1Range.SelectedIndex = IDX_RANGE_0_10V;
				break;
			case CODE_RANGE_0_20mA:
				cmbCH1Range.SelectedIndex = IDX_RANGE_0_20mA;
				break;
			case CODE_RANGE_4_20mA:
				cmbCH1Range.SelectedIndex = IDX_RANGE_4_20mA;
				break;
			}

			range = module.nDA02_Range[1];
			switch(range) {
			case CODE_RANGE_0_10V:
				cmbCH2Range.SelectedIndex = IDX_RANGE_0_10V;
				break;
			case CODE_RANGE_0_20mA:
				cmbCH2Range.SelectedIndex = IDX_RANGE_0_20mA;
				break;
			case CODE_RANGE_4_20mA:
				cmbCH2Range.SelectedIndex = IDX_RANGE_4_20mA;
				break;
			}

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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DA02AH));
			this.btOK = new System.Windows.Forms.Button();
			this.btCancel = new System.Windows.Forms.Button();
			this.gpDisp = new System.Windows.Forms.GroupBox();
			this.rdb1CH = new System.Windows.Forms.RadioButton();
			this.rdb2CH = new System.Windows.Forms.RadioButton();
			this.gpCH1 = new System.Windows.Forms.GroupBox();
			this.cmbCH1Range = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.gpCH2 = new System.Windows.Forms.GroupBox();
			this.cmbCH2Range = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.gpDisp.SuspendLayout();
			this.gpCH1.SuspendLayout();
			this.gpCH2.SuspendLayout();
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
			// gpDisp
			// 
			this.gpDisp.AccessibleDescription = ((string)(resources.GetObject("gpDisp.AccessibleDescription")));
			this.gpDisp.AccessibleName = ((string)(resources.GetObject("gpDisp.AccessibleName")));
			this.gpDisp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gpDisp.Anchor")));
			this.gpDisp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gpDisp.BackgroundImage")));
			this.gpDisp.Controls.Add(this.rdb1CH);
			this.gpDisp.Controls.Add(this.rdb2CH);
			this.gpDisp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gpDisp.Dock")));
			this.gpDisp.Enabled = ((bool)(resources.GetObject("gpDisp.Enabled")));
			this.gpDisp.Font = ((System.Drawing.Font)(resources.GetObject("gpDisp.Font")));
			this.gpDisp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gpDisp.ImeMode")));
			this.gpDisp.Location = ((System.Drawing.Point)(resources.GetObject("gpDisp.Location")));
			this.gpDisp.Name = "gpDisp";
			this.gpDisp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gpDisp.RightToLeft")));
			this.gpDisp.Size = ((System.Drawing.Size)(resources.GetObject("gpDisp.Size")));
			this.gpDisp.TabIndex = ((int)(resources.GetObject("gpDisp.TabIndex")));
			this.gpDisp.TabStop = false;
			this.gpDisp.Text = resources.GetString("gpDisp.Text");
			this.gpDisp.Visible = ((bool)(resources.GetObject("gpDisp.Visible")));
			// 
			// rdb1CH
			// 
			this.rdb1CH.AccessibleDescription = ((string)(resources.GetObject("rdb1CH.AccessibleDescription")));
			this.rdb1CH.AccessibleName = ((string)(resources.GetObject("rdb1CH.AccessibleName")));
			this.rdb1CH.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdb1CH.Anchor")));
			this.rdb1CH.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rdb1CH.Appearance")));
			this.rdb1CH.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdb1CH.BackgroundImage")));
			this.rdb1CH.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdb1CH.CheckAlign")));
			this.rdb1CH.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdb1CH.Dock")));
			this.rdb1CH.Enabled = ((bool)(resources.GetObject("rdb1CH.Enabled")));
			this.rdb1CH.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rdb1CH.FlatStyle")));
			this.rdb1CH.Font = ((System.Drawing.Font)(resources.GetObject("rdb1CH.Font")));
			this.rdb1CH.Image = ((System.Drawing.Image)(resources.GetObject("rdb1CH.Image")));
			this.rdb1CH.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdb1CH.ImageAlign")));
			this.rdb1CH.ImageIndex = ((int)(resources.GetObject("rdb1CH.ImageIndex")));
			this.rdb1CH.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rdb1CH.ImeMode")));
			this.rdb1CH.Location = ((System.Drawing.Point)(resources.GetObject("rdb1CH.Location")));
			this.rdb1CH.Name = "rdb1CH";
			this.rdb1CH.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rdb1CH.RightToLeft")));
			this.rdb1CH.Size = ((System.Drawing.Size)(resources.GetObject("rdb1CH.Size")));
			this.rdb1CH.TabIndex = ((int)(resources.GetObject("rdb1CH.TabIndex")));
			this.rdb1CH.Text = resources.GetString("rdb1CH.Text");
			this.rdb1CH.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdb1CH.TextAlign")));
			this.rdb1CH.Visible = ((bool)(resources.GetObject("rdb1CH.Visible")));
			this.rdb1CH.CheckedChanged += new System.EventHandler(this.rdb1CH_CheckedChanged);
			// 
			// rdb2CH
			// 
			this.rdb2CH.AccessibleDescription = ((string)(resources.GetObject("rdb2CH.AccessibleDescription")));
			this.rdb2CH.AccessibleName = ((string)(resources.GetObject("rdb2CH.AccessibleName")));
			this.rdb2CH.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdb2CH.Anchor")));
			this.rdb2CH.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rdb2CH.Appearance")));
			this.rdb2CH.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdb2CH.BackgroundImage")));
			this.rdb2CH.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdb2CH.CheckAlign")));
			this.rdb2CH.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdb2CH.Dock")));
			this.rdb2CH.Enabled = ((bool)(resources.GetObject("rdb2CH.Enabled")));
			this.rdb2CH.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rdb2CH.FlatStyle")));
			this.rdb2CH.Font = ((System.Drawing.Font)(resources.GetObject("rdb2CH.Font")));
			this.rdb2CH.Image = ((System.Drawing.Image)(resources.GetObject("rdb2CH.Image")));
			this.rdb2CH.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdb2CH.ImageAlign")));
			this.rdb2CH.ImageIndex = ((int)(resources.GetObject("rdb2CH.ImageIndex")));
			this.rdb2CH.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rdb2CH.ImeMode")));
			this.rdb2CH.Location = ((System.Drawing.Point)(resources.GetObject("rdb2CH.Location")));
			this.rdb2CH.Name = "rdb2CH";
			this.rdb2CH.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rdb2CH.RightToLeft")));
			this.rdb2CH.Size = ((System.Drawing.Size)(resources.GetObject("rdb2CH.Size")));
			this.rdb2CH.TabIndex = ((int)(resources.GetObject("rdb2CH.TabIndex")));
			this.rdb2CH.Text = resources.GetString("rdb2CH.Text");
			this.rdb2CH.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdb2CH.TextAlign")));
			this.rdb2CH.Visible = ((bool)(resources.GetObject("rdb2CH.Visible")));
			this.rdb2CH.CheckedChanged += new System.EventHandler(this.rdb2CH_CheckedChanged);
			// 
			// gpCH1
			// 
			this.gpCH1.AccessibleDescription = ((string)(resources.GetObject("gpCH1.AccessibleDescription")));
			this.gpCH1.AccessibleName = ((string)(resources.GetObject("gpCH1.AccessibleName")));
			this.gpCH1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gpCH1.Anchor")));
			this.gpCH1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gpCH1.BackgroundImage")));
			this.gpCH1.Controls.Add(this.cmbCH1Range);
			this.gpCH1.Controls.Add(this.label3);
			this.gpCH1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gpCH1.Dock")));
			this.gpCH1.Enabled = ((bool)(resources.GetObject("gpCH1.Enabled")));
			this.gpCH1.Font = ((System.Drawing.Font)(resources.GetObject("gpCH1.Font")));
			this.gpCH1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gpCH1.ImeMode")));
			this.gpCH1.Location = ((System.Drawing.Point)(resources.GetObject("gpCH1.Location")));
			this.gpCH1.Name = "gpCH1";
			this.gpCH1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gpCH1.RightToLeft")));
			this.gpCH1.Size = ((System.Drawing.Size)(resources.GetObject("gpCH1.Size")));
			this.gpCH1.TabIndex = ((int)(resources.GetObject("gpCH1.TabIndex")));
			this.gpCH1.TabStop = false;
			this.gpCH1.Text = resources.GetString("gpCH1.Text");
			this.gpCH1.Visible = ((bool)(resources.GetObject("gpCH1.Visible")));
			// 
			// cmbCH1Range
			// 
			this.cmbCH1Range.AccessibleDescription = ((string)(resources.GetObject("cmbCH1Range.AccessibleDescription")));
			this.cmbCH1Range.AccessibleName = ((string)(resources.GetObject("cmbCH1Range.AccessibleName")));
			this.cmbCH1Range.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbCH1Range.Anchor")));
			this.cmbCH1Range.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbCH1Range.BackgroundImage")));
			this.cmbCH1Range.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbCH1Range.Dock")));
			this.cmbCH1Range.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCH1Range.Enabled = ((bool)(resources.GetObject("cmbCH1Range.Enabled")));
			this.cmbCH1Range.Font = ((System.Drawing.Font)(resources.GetObject("cmbCH1Range.Font")));
			this.cmbCH1Range.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbCH1Range.ImeMode")));
			this.cmbCH1Range.IntegralHeight = ((bool)(resources.GetObject("cmbCH1Range.IntegralHeight")));
			this.cmbCH1Range.ItemHeight = ((int)(resources.GetObject("cmbCH1Range.ItemHeight")));
			this.cmbCH1Range.Items.AddRange(new object[] {
																											 resources.GetString("cmbCH1Range.Items"),
																											 resources.GetString("cmbCH1Range.Items1"),
																											 resources.GetString("cmbCH1Range.Items2")});
			this.cmbCH1Range.Location = ((System.Drawing.Point)(resources.GetObject("cmbCH1Range.Location")));
			this.cmbCH1Range.MaxDropDownItems = ((int)(resources.GetObject("cmbCH1Range.MaxDropDownItems")));
			this.cmbCH1Range.MaxLength = ((int)(resources.GetObject("cmbCH1Range.MaxLength")));
			this.cmbCH1Range.Name = "cmbCH1Range";
			this.cmbCH1Range.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbCH1Range.RightToLeft")));
			this.cmbCH1Range.Size = ((System.Drawing.Size)(resources.GetObject("cmbCH1Range.Size")));
			this.cmbCH1Range.TabIndex = ((int)(resources.GetObject("cmbCH1Range.TabIndex")));
			this.cmbCH1Range.Text = resources.GetString("cmbCH1Range.Text");
			this.cmbCH1Range.Visible = ((bool)(resources.GetObject("cmbCH1Range.Visible")));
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
			// gpCH2
			// 
			this.gpCH2.AccessibleDescription = ((string)(resources.GetObject("gpCH2.AccessibleDescription")));
			this.gpCH2.AccessibleName = ((string)(resources.GetObject("gpCH2.AccessibleName")));
			this.gpCH2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gpCH2.Anchor")));
			this.gpCH2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gpCH2.BackgroundImage")));
			this.gpCH2.Controls.Add(this.cmbCH2Range);
			this.gpCH2.Controls.Add(this.label6);
			this.gpCH2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gpCH2.Dock")));
			this.gpCH2.Enabled = ((bool)(resources.GetObject("gpCH2.Enabled")));
			this.gpCH2.Font = ((System.Drawing.Font)(resources.GetObject("gpCH2.Font")));
			this.gpCH2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gpCH2.ImeMode")));
			this.gpCH2.Location = ((System.Drawing.Point)(resources.GetObject("gpCH2.Location")));
			this.gpCH2.Name = "gpCH2";
			this.gpCH2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gpCH2.RightToLeft")));
			this.gpCH2.Size = ((System.Drawing.Size)(resources.GetObject("gpCH2.Size")));
			this.gpCH2.TabIndex = ((int)(resources.GetObject("gpCH2.TabIndex")));
			this.gpCH2.TabStop = false;
			this.gpCH2.Text = resources.GetString("gpCH2.Text");
			this.gpCH2.Visible = ((bool)(resources.GetObject("gpCH2.Visible")));
			// 
			// cmbCH2Range
			// 
			this.cmbCH2Range.AccessibleDescription = ((string)(resources.GetObject("cmbCH2Range.AccessibleDescription")));
			this.cmbCH2Range.AccessibleName = ((string)(resources.GetObject("cmbCH2Range.AccessibleName")));
			this.cmbCH2Range.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbCH2Range.Anchor")));
			this.cmbCH2Range.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbCH2Range.BackgroundImage")));
			this.cmbCH2Range.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbCH2Range.Dock")));
			this.cmbCH2Range.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCH2Range.Enabled = ((bool)(resources.GetObject("cmbCH2Range.Enabled")));
			this.cmbCH2Range.Font = ((System.Drawing.Font)(resources.GetObject("cmbCH2Range.Font")));
			this.cmbCH2Range.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbCH2Range.ImeMode")));
			this.cmbCH2Range.IntegralHeight = ((bool)(resources.GetObject("cmbCH2Range.IntegralHeight")));
			this.cmbCH2Range.ItemHeight = ((int)(resources.GetObject("cmbCH2Range.ItemHeight")));
			this.cmbCH2Range.Items.AddRange(new object[] {
																											 resources.GetString("cmbCH2Range.Items"),
																											 resources.GetString("cmbCH2Range.Items1"),
																											 resources.GetString("cmbCH2Range.Items2")});
			this.cmbCH2Range.Location = ((System.Drawing.Point)(resources.GetObject("cmbCH2Range.Location")));
			this.cmbCH2Range.MaxDropDownItems = ((int)(resources.GetObject("cmbCH2Range.MaxDropDownItems")));
			this.cmbCH2Range.MaxLength = ((int)(resources.GetObject("cmbCH2Range.MaxLength")));
			this.cmbCH2Range.Name = "cmbCH2Range";
			this.cmbCH2Range.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbCH2Range.RightToLeft")));
			this.cmbCH2Range.Size = ((System.Drawing.Size)(resources.GetObject("cmbCH2Range.Size")));
			this.cmbCH2Range.TabIndex = ((int)(resources.GetObject("cmbCH2Range.TabIndex")));
			this.cmbCH2Range.Text = resources.GetString("cmbCH2Range.Text");
			this.cmbCH2Range.Visible = ((bool)(resources.GetObject("cmbCH2Range.Visible")));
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
			// DA02AH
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
			this.Controls.Add(this.gpCH2);
			this.Controls.Add(this.gpCH1);
			this.Controls.Add(this.gpDisp);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.btOK);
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
			this.Name = "DA02AH";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowInTaskbar = false;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.gpDisp.ResumeLayout(false);
			this.gpCH1.ResumeLayout(false);
			this.gpCH2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void btOK_Click(object sender, System.EventArgs e)
		{
			// With neither button checked, this stores FLG_1CH.
			module.nDA02_Action = (rdb2CH.Checked) ? FLG_2CH : FLG_1CH;

			// A SelectedIndex of -1 matches no case, so nDA02_Range[0] keeps its previous value.
			int range = cmbCH1Range.SelectedIndex;
			switch(range) {
			case IDX_RANGE_0_10V:
				module.nDA02_Range[0] = CODE_RANGE_0_10V;
				break;
			case IDX_RANGE_0_20mA:
				module.nDA02_Range[0] = CODE_RANGE_0_20mA;
				break;
			case IDX_RANGE_4_20mA:
				module.nDA02_Range[0] = CODE_RANGE_4_20mA;
				break;
			}

			if(module.nDA02_Action == FLG_2CH) {
				range = cmbCH2Range.SelectedIndex;
				switch(range) {
				case IDX_RANGE_0_10V:
					module.nDA02_Range[1] = CODE_RANGE_0_10V;
					break;
				case IDX_RANGE_0_20mA:
					module.nDA02_Range[1] = CODE_RANGE_0_20mA;
					break;
				case IDX_RANGE_4_20mA:
					module.nDA02_Range[1] = CODE_RANGE_4_20mA;
					break;
				}
			}
			else {
				// In one-channel mode the channel 2 combo is ignored and its range is reset to the
				// CODE_RANGE_0_10V code.
				module.nDA02_Range[1] = CODE_RANGE_0_10V;
			}

		}

		/// <summary>
		/// Both radio handlers test rdb2CH alone, so whichever button raises the event, gpCH2
		/// follows the two-channel choice.
		/// </summary>
		private void rdb2CH_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rdb2CH.Checked) {
				gpCH2.Enabled = true;
			}
			else {
				gpCH2.Enabled = false;
			}
		}

		/// <summary>
		/// Raised when rdb1CH toggles; for example, the constructor checking rdb1CH disables gpCH2
		/// here.
		/// </summary>
		private void rdb1CH_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rdb2CH.Checked) {
				gpCH2.Enabled = true;
			}
			else {
				gpCH2.Enabled = false;
			}
		}
	}
}
