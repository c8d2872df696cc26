/*
 * Edits one module's per-channel settings for two channels in a modal dialog. The constructor
 * loads captions from the assembly's string table and turns the stored action flag, range codes,
 * filter codes and sample values into selections. btOK_Click turns the selections back into stored
 * values. Cancel has no handler, so closing that way leaves the module untouched. The 2-channel
 * radio button decides whether channel 2's group can be edited.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace iofn
{
	/// <summary>
	/// AD02AH の設定ダイアログ。
	/// </summary>
	public class AD02AH : System.Windows.Forms.Form
	{
		/// <summary>
		/// Combo box positions for the range; the stored codes are DA02AH's CODE_RANGE_ values.
		/// </summary>
		private const int IDX_RANGE_0_10V		= 0;
		private const int IDX_RANGE_0_20mA	= 1;
		private const int IDX_RANGE_4_20mA	= 2;

		private Module module;
		private System.Resources.ResourceManager m_rm;
		private System.Windows.Forms.Button btOK;
		private System.Windows.Forms.Button btCancel;
		private System.Windows.Forms.GroupBox gpDisp;
		private System.Windows.Forms.RadioButton rdb2CH;
		private System.Windows.Forms.RadioButton rdb1CH;
		private System.Windows.Forms.GroupBox gpCH1;
		private System.Windows.Forms.Label lbCH1Range;
		private System.Windows.Forms.ComboBox cmbCH1Range;
		private System.Windows.Forms.Label lbCH1Fil;
		private System.Windows.Forms.ComboBox cmbCH1Fil;
		private System.Windows.Forms.Label lbCH1Sample;
		private System.Windows.Forms.ComboBox cmbCH1Sample;
		private System.Windows.Forms.GroupBox gpCH2;
		private System.Windows.Forms.Label lbCH2Range;
		private System.Windows.Forms.ComboBox cmbCH2Range;
		private System.Windows.Forms.Label lbCH2Fil;
		private System.Windows.Forms.ComboBox cmbCH2Fil;
		private System.Windows.Forms.Label lbCH2Sample;
		private System.Windows.Forms.ComboBox cmbCH2Sample;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public AD02AH(Module mdl)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			// 語系化
			System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
			// The resource root is the assembly's simple name plus .StringTbl, so the string table
			// must be embedded under that name; both dialogs load it the same way.
			string strFilename = string.Format("{0}.StringTbl", myAssembly.GetName().Name);
			m_rm = new System.Resources.ResourceManager(strFilename, myAssembly);

			string ch = m_rm.GetString("Channel");
			rdb2CH.Text = "2" + ch;
			rdb1CH.Text = "1" + ch;
			gpCH1.Text = "1" + ch;
			gpCH2.Text = "2" + ch;
			lbCH1Range.Text = m_rm.GetString("Range");
			lbCH2Range.Text = m_rm.GetString("Range");
			lbCH1Fil.Text = m_rm.GetString("Fil");
			lbCH2Fil.Text = m_rm.GetString("Fil");
			lbCH1Sample.Text = m_rm.GetString("Sampling");
			lbCH2Sample.Text = m_rm.GetString("Sampling");

			// Item position is the stored filter code: 0 none, 1 moving average.
			cmbCH1Fil.Items.AddRange(new object[] {
				m_rm.GetString("Fil1"),
				m_rm.GetString("Fil2")});
			cmbCH2Fil.Items.AddRange(new object[] {
				m_rm.GetString("Fil1"),
				m_rm.GetString("Fil2")});

			module = mdl;

			// Setting Checked raises the CheckedChanged handlers wired in InitializeComponent, so
			// gpCH2 already matches the stored action when the dialog opens. If the action equals
			// neither flag, no button is checked and gpCH2 stays enabled.
			rdb2CH.Checked = (module.nAD02_Action == DA02AH.FLG_2CH);
			rdb1CH.Checked = (module.nAD02_Action == DA02AH.FLG_1CH);

			ComboBox[] cmbRange = { cmbCH1Range, cmbCH2Range };
			ComboBox[] cmbFil = { cmbCH1Fil, cmbCH2Fil };
			ComboBox[] cmbSample = { cmbCH1Sample, cmbCH2Sample };

			for(int i = 0; i < 2; i++)
			{
				// A stored code outside the known ones leaves the combo box with no selection.
				switch(module.nAD02_Range[i]) {
				case DA02AH.CODE_RANGE_0_10V:
					cmbRange[i].SelectedIndex = IDX_RANGE_0_10V;
					break;
				case DA02AH.CODE_RANGE_0_20mA:
					cmbRange[i].SelectedIndex = IDX_RANGE_0_20mA;
					break;
				case DA02AH.CODE_RANGE_4_20mA:
					cmbRange[i].SelectedIndex = IDX_RANGE_4_20mA;
					break;
				}

				// Items.Count is 2 only because the filter items were added above; running this
				// check before that AddRange would reject every stored code.
				if(module.nAD02_Fil[i] >= 0 && module.nAD02_Fil[i] < cmbFil[i].Items.Count)
				{
					cmbFil[i].SelectedIndex = module.nAD02_Fil[i];
				}

				// Item n is 2^(n+1) samples, the same as the stored value.
				if(module.nAD02_Sample[i] >= 0 && module.nAD02_Sample[i] < cmbSample[i].Items.Count)
				{
					// For example, a stored 3 selects "16"; with six items, a stored value of 6 or
					// more leaves no selection.
					cmbSample[i].SelectedIndex = module.nAD02_Sample[i];
				}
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
			this.btOK = new System.Windows.Forms.Button();
			this.btCancel = new System.Windows.Forms.Button();
			this.gpDisp = new System.Windows.Forms.GroupBox();
			this.rdb1CH = new System.Windows.Forms.RadioButton();
			this.rdb2CH = new System.Windows.Forms.RadioButton();
			this.gpCH1 = new System.Windows.Forms.GroupBox();
			this.cmbCH1Sample = new System.Windows.Forms.ComboBox();
			this.lbCH1Sample = new System.Windows.Forms.Label();
			this.cmbCH1Fil = new System.Windows.Forms.ComboBox();
			this.lbCH1Fil = new System.Windows.Forms.Label();
			this.cmbCH1Range = new System.Windows.Forms.ComboBox();
			this.lbCH1Range = new System.Windows.Forms.Label();
			this.gpCH2 = new System.Windows.Forms.GroupBox();
			this.cmbCH2Sample = new System.Windows.Forms.ComboBox();
			this.lbCH2Sample = new System.Windows.Forms.Label();
			this.cmbCH2Fil = new System.Windows.Forms.ComboBox();
			this.lbCH2Fil = new System.Windows.Forms.Label();
			this.cmbCH2Range = new System.Windows.Forms.ComboBox();
			this.lbCH2Range = new System.Windows.Forms.Label();
			this.gpDisp.SuspendLayout();
			this.gpCH1.SuspendLayout();
			this.gpCH2.SuspendLayout();
			this.SuspendLayout();
			// 
			// btOK
			// 
			this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btOK.Location = new System.Drawing.Point(304, 192);
			this.btOK.Name = "btOK";
			this.btOK.Size = new System.Drawing.Size(75, 23);
			this.btOK.TabIndex = 3;
			this.btOK.Text = "OK";
			this.btOK.Click += new System.EventHandler(this.btOK_Click);
			// 
			// btCancel
			// 
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancel.Location = new System.Drawing.Point(385, 192);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(75, 23);
			this.btCancel.TabIndex = 4;
			this.btCancel.Text = "Cancel";
			// 
			// gpDisp
			// 
			this.gpDisp.Controls.Add(this.rdb1CH);
			this.gpDisp.Controls.Add(this.rdb2CH);
			this.gpDisp.Location = new System.Drawing.Point(12, 8);
			this.gpDisp.Name = "gpDisp";
			this.gpDisp.Size = new System.Drawing.Size(448, 52);
			this.gpDisp.TabIndex = 0;
			this.gpDisp.TabStop = false;
			this.gpDisp.Text = "Action";
			// 
			// rdb2CH
			// 
			this.rdb2CH.Location = new System.Drawing.Point(16, 20);
			this.rdb2CH.Name = "rdb2CH";
			this.rdb2CH.Size = new System.Drawing.Size(88, 24);
			this.rdb2CH.TabIndex = 0;
			this.rdb2CH.CheckedChanged += new System.EventHandler(this.rdb2CH_CheckedChanged);
			// 
			// rdb1CH
			// 
			this.rdb1CH.Location = new System.Drawing.Point(120, 20);
			this.rdb1CH.Name = "rdb1CH";
			this.rdb1CH.Size = new System.Drawing.Size(88, 24);
			this.rdb1CH.TabIndex = 1;
			this.rdb1CH.CheckedChanged += new System.EventHandler(this.rdb1CH_CheckedChanged);
			// 
			// gpCH1
			// 
			this.gpCH1.Controls.Add(this.cmbCH1Sample);
			this.gpCH1.Controls.Add(this.lbCH1Sample);
			this.gpCH1.Controls.Add(this.cmbCH1Fil);
			this.gpCH1.Controls.Add(this.lbCH1Fil);
			this.gpCH1.Controls.Add(this.cmbCH1Range);
			this.gpCH1.Controls.Add(this.lbCH1Range);
			this.gpCH1.Location = new System.Drawing.Point(12, 68);
			this.gpCH1.Name = "gpCH1";
			this.gpCH1.Size = new System.Drawing.Size(220, 112);
			this.gpCH1.TabIndex = 1;
			this.gpCH1.TabStop = false;
			// 
			// lbCH1Range
			// 
			this.lbCH1Range.Location = new System.Drawing.Point(10, 23);
			this.lbCH1Range.Name = "lbCH1Range";
			this.lbCH1Range.Size = new System.Drawing.Size(70, 16);
			this.lbCH1Range.TabIndex = 0;
			// 
			// cmbCH1Range
			// 
			this.cmbCH1Range.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCH1Range.Items.AddRange(new object[] {
				"0-10V",
				"0-20mA",
				"4-20mA"});
			this.cmbCH1Range.Location = new System.Drawing.Point(80, 20);
			this.cmbCH1Range.Name = "cmbCH1Range";
			this.cmbCH1Range.Size = new System.Drawing.Size(130, 21);
			this.cmbCH1Range.TabIndex = 1;
			// 
			// lbCH1Fil
			// 
			this.lbCH1Fil.Location = new System.Drawing.Point(10, 53);
			this.lbCH1Fil.Name = "lbCH1Fil";
			this.lbCH1Fil.Size = new System.Drawing.Size(70, 16);
			this.lbCH1Fil.TabIndex = 2;
			// 
			// cmbCH1Fil
			// 
			this.cmbCH1Fil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCH1Fil.Location = new System.Drawing.Point(80, 50);
			this.cmbCH1Fil.Name = "cmbCH1Fil";
			this.cmbCH1Fil.Size = new System.Drawing.Size(130, 21);
			this.cmbCH1Fil.TabIndex = 3;
			// 
			// lbCH1Sample
			// 
			this.lbCH1Sample.Location = new System.Drawing.Point(10, 83);
			this.lbCH1Sample.Name = "lbCH1Sample";
			this.lbCH1Sample.Size = new System.Drawing.Size(70, 16);
			this.lbCH1Sample.TabIndex = 4;
			// 
			// cmbCH1Sample
			// 
			this.cmbCH1Sample.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCH1Sample.Items.AddRange(new object[] {
				"2",
				"4",
				"8",
				"16",
				"32",
				"64"});
			this.cmbCH1Sample.Location = new System.Drawing.Point(80, 80);
			this.cmbCH1Sample.Name = "cmbCH1Sample";
			this.cmbCH1Sample.Size = new System.Drawing.Size(130, 21);
			this.cmbCH1Sample.TabIndex = 5;
			// 
			// gpCH2
			// 
			this.gpCH2.Controls.Add(this.cmbCH2Sample);
			this.gpCH2.Controls.Add(this.lbCH2Sample);
			this.gpCH2.Controls.Add(this.cmbCH2Fil);
			this.gpCH2.Controls.Add(this.lbCH2Fil);
			this.gpCH2.Controls.Add(this.cmbCH2Range);
			this.gpCH2.Controls.Add(this.lbCH2Range);
			this.gpCH2.Location = new System.Drawing.Point(240, 68);
			this.gpCH2.Name = "gpCH2";
			this.gpCH2.Size = new System.Drawing.Size(220, 112);
			this.gpCH2.TabIndex = 2;
			this.gpCH2.TabStop = false;
			// 
			// lbCH2Range
			// 
			this.lbCH2Range.Location = new System.Drawing.Point(10, 23);
			this.lbCH2Range.Name = "lbCH2Range";
			this.lbCH2Range.Size = new System.Drawing.Size(70, 16);
			this.lbCH2Range.TabIndex = 0;
			// 
			// cmbCH2Range
			// 
			this.cmbCH2Range.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCH2Range.Items.AddRange(new object[] {
				"0-10V",
				"0-20mA",
				"4-20mA"});
			this.cmbCH2Range.Location = new System.Drawing.Point(80, 20);
			this.cmbCH2Range.Name = "cmbCH2Range";
			this.cmbCH2Range.Size = new System.Drawing.Size(130, 21);
			this.cmbCH2Range.TabIndex = 1;
			// 
			// lbCH2Fil
			// 
			this.lbCH2Fil.Location = new System.Drawing.Point(10, 53);
			this.lbCH2Fil.Name = "lbCH2Fil";
			this.lbCH2Fil.Size = new System.Drawing.Size(70, 16);
			this.lbCH2Fil.TabIndex = 2;
			// 
			// cmbCH2Fil
			// 
			this.cmbCH2Fil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCH2Fil.Location = new System.Drawing.Point(80, 50);
			this.cmbCH2Fil.Name = "cmbCH2Fil";
			this.cmbCH2Fil.Size = new System.Drawing.Size(130, 21);
			this.cmbCH2Fil.TabIndex = 3;
			// 
			// lbCH2Sample
			// 
			this.lbCH2Sample.Location = new System.Drawing.Point(10, 83);
			this.lbCH2Sample.Name = "lbCH2Sample";
			this.lbCH2Sample.Size = new System.Drawing.Size(70, 16);
			this.lbCH2Sample.TabIndex = 4;
			// 
			// cmbCH2Sample
			// 
			this.cmbCH2Sample.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCH2Sample.Items.AddRange(new object[] {
				"2",
				"4",
				"8",
				"16",
				"32",
				"64"});
			this.cmbCH2Sample.Location = new System.Drawing.Point(80, 80);
			this.cmbCH2Sample.Name = "cmbCH2Sample";
			this.cmbCH2Sample.Size = new System.Drawing.Size(130, 21);
			this.cmbCH2Sample.TabIndex = 5;
			// 
			// AD02AH
			// 
			this.AcceptButton = this.btOK;
			this.CancelButton = this.btCancel;
			this.ClientSize = new System.Drawing.Size(472, 227);
			this.Controls.Add(this.gpCH2);
			this.Controls.Add(this.gpCH1);
			this.Controls.Add(this.gpDisp);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.btOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AD02AH";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FN-AD02AH";
			this.gpDisp.ResumeLayout(false);
			this.gpCH1.ResumeLayout(false);
			this.gpCH2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void btOK_Click(object sender, System.EventArgs e)
		{
			// Anything but the 2-channel button being checked, including neither button checked,
			// stores FLG_1CH.
			module.nAD02_Action = (rdb2CH.Checked) ? DA02AH.FLG_2CH : DA02AH.FLG_1CH;

			ComboBox[] cmbRange = { cmbCH1Range, cmbCH2Range };
			ComboBox[] cmbFil = { cmbCH1Fil, cmbCH2Fil };
			ComboBox[] cmbSample = { cmbCH1Sample, cmbCH2Sample };

			// With no selection (index -1) the stored value is kept unchanged.
			for(int i = 0; i < 2; i++)
			{
				// This switch is the inverse of the constructor's, mapping combo position back to
				// the DA02AH range code; the two must change together.
				switch(cmbRange[i].SelectedIndex) {
				case IDX_RANGE_0_10V:
					module.nAD02_Range[i] = DA02AH.CODE_RANGE_0_10V;
					break;
				case IDX_RANGE_0_20mA:
					module.nAD02_Range[i] = DA02AH.CODE_RANGE_0_20mA;
					break;
				case IDX_RANGE_4_20mA:
					module.nAD02_Range[i] = DA02AH.CODE_RANGE_4_20mA;
					break;
				}

				if(cmbFil[i].SelectedIndex >= 0)
				{
					// Filter and sample positions are stored as they are, because the constructor
					// treats position and stored value as the same number.
					module.nAD02_Fil[i] = cmbFil[i].SelectedIndex;
				}

				if(cmbSample[i].SelectedIndex >= 0)
				{
					module.nAD02_Sample[i] = cmbSample[i].SelectedIndex;
				}
			}
		}

		private void rdb2CH_CheckedChanged(object sender, System.EventArgs e)
		{
			// When this button is unchecked, channel 2's group is disabled, but its selections are
			// still written back on OK.
			if(rdb2CH.Checked) {
				gpCH2.Enabled = true;
			}
			else {
				gpCH2.Enabled = false;
			}
		}

		private void rdb1CH_CheckedChanged(object sender, System.EventArgs e)
		{
			// This reads rdb2CH rather than its own button, so either handler leaves gpCH2
			// following the 2-channel button.
			if(rdb2CH.Checked) {
				gpCH2.Enabled = true;
			}
			else {
				gpCH2.Enabled = false;
			}
		}
	}
}
