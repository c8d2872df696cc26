/*
 * Edits one module's per-channel settings for four channels in a modal dialog. It has no channel
 * switch, so all four groups stay editable. The constructor titles the groups from the string
 * table, fills the filter and min/max lists, and selects each channel's stored filter, sample and
 * min/max values. btOK_Click copies the selections back, and Cancel writes nothing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace iofn
{
	/// <summary>
	/// AD04AH の設定ダイアログ。
	/// </summary>
	public class AD04AH : System.Windows.Forms.Form
	{
		private Module module;
		private System.Resources.ResourceManager m_rm;
		private System.Windows.Forms.Button btOK;
		private System.Windows.Forms.Button btCancel;
		private System.Windows.Forms.GroupBox gpCH1;
		private System.Windows.Forms.Label lbCH1Fil;
		private System.Windows.Forms.ComboBox cmbCH1Fil;
		private System.Windows.Forms.Label lbCH1Sample;
		private System.Windows.Forms.ComboBox cmbCH1Sample;
		private System.Windows.Forms.Label lbCH1MinMax;
		private System.Windows.Forms.ComboBox cmbCH1MinMax;
		private System.Windows.Forms.GroupBox gpCH2;
		private System.Windows.Forms.Label lbCH2Fil;
		private System.Windows.Forms.ComboBox cmbCH2Fil;
		private System.Windows.Forms.Label lbCH2Sample;
		private System.Windows.Forms.ComboBox cmbCH2Sample;
		private System.Windows.Forms.Label lbCH2MinMax;
		private System.Windows.Forms.ComboBox cmbCH2MinMax;
		private System.Windows.Forms.GroupBox gpCH3;
		private System.Windows.Forms.Label lbCH3Fil;
		private System.Windows.Forms.ComboBox cmbCH3Fil;
		private System.Windows.Forms.Label lbCH3Sample;
		private System.Windows.Forms.ComboBox cmbCH3Sample;
		private System.Windows.Forms.Label lbCH3MinMax;
		private System.Windows.Forms.ComboBox cmbCH3MinMax;
		private System.Windows.Forms.GroupBox gpCH4;
		private System.Windows.Forms.Label lbCH4Fil;
		private System.Windows.Forms.ComboBox cmbCH4Fil;
		private System.Windows.Forms.Label lbCH4Sample;
		private System.Windows.Forms.ComboBox cmbCH4Sample;
		private System.Windows.Forms.Label lbCH4MinMax;
		private System.Windows.Forms.ComboBox cmbCH4MinMax;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public AD04AH(Module mdl)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			// 語系化
			System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
			string strFilename = string.Format("{0}.StringTbl", myAssembly.GetName().Name);
			m_rm = new System.Resources.ResourceManager(strFilename, myAssembly);

			// These are parallel arrays: slot i holds channel i+1's controls and matches slot i of
			// the module's arrays, so one loop handles all four channels.
			GroupBox[] gpCH = { gpCH1, gpCH2, gpCH3, gpCH4 };
			Label[] lbFil = { lbCH1Fil, lbCH2Fil, lbCH3Fil, lbCH4Fil };
			Label[] lbSample = { lbCH1Sample, lbCH2Sample, lbCH3Sample, lbCH4Sample };
			Label[] lbMinMax = { lbCH1MinMax, lbCH2MinMax, lbCH3MinMax, lbCH4MinMax };
			ComboBox[] cmbFil = { cmbCH1Fil, cmbCH2Fil, cmbCH3Fil, cmbCH4Fil };
			ComboBox[] cmbSample = { cmbCH1Sample, cmbCH2Sample, cmbCH3Sample, cmbCH4Sample };
			ComboBox[] cmbMinMax = { cmbCH1MinMax, cmbCH2MinMax, cmbCH3MinMax, cmbCH4MinMax };

			module = mdl;

			for(int i = 0; i < 4; i++)
			{
				// i + 1 numbers the titles 1 to 4, while i indexes the arrays.
				gpCH[i].Text = (i + 1).ToString() + m_rm.GetString("Channel");
				lbFil[i].Text = m_rm.GetString("Fil");
				lbSample[i].Text = m_rm.GetString("Sampling");
				lbMinMax[i].Text = m_rm.GetString("MinMax");

				// Item position is the stored filter code: 0 none, 1 average, 2 moving average,
				// the order Module.ditails shows them in.
				cmbFil[i].Items.AddRange(new object[] {
					m_rm.GetString("Fil1"),
					m_rm.GetString("Fil3"),
					m_rm.GetString("Fil2")});
				// The range checks below rely on these lists being filled first: an empty list has
				// Items.Count 0 and would reject every stored value.
				cmbMinMax[i].Items.AddRange(new object[] {
					m_rm.GetString("MinMax1"),
					m_rm.GetString("MinMax2")});

				// A stored value outside the items leaves the combo box with no selection.
				if(module.nAD04_Fil[i] >= 0 && module.nAD04_Fil[i] < cmbFil[i].Items.Count)
				{
					// With three filter items, valid stored codes are 0 to 2; for example, 2
					// selects the Fil2 entry, which is added last.
					cmbFil[i].SelectedIndex = module.nAD04_Fil[i];
				}

				// Item n is 2^(n+1) samples, the same as the stored value.
				if(module.nAD04_Sample[i] >= 0 && module.nAD04_Sample[i] < cmbSample[i].Items.Count)
				{
					// Sixteen items cover 2 to 65536 samples: a stored 9 selects "1024", and 16 or
					// more leaves no selection.
					cmbSample[i].SelectedIndex = module.nAD04_Sample[i];
				}

				if(module.nAD04_MaxMin[i] >= 0 && module.nAD04_MaxMin[i] < cmbMinMax[i].Items.Count)
				{
					// The position is the stored min/max value, 0 or 1.
					cmbMinMax[i].SelectedIndex = module.nAD04_MaxMin[i];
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
					// components is never assigned, so only base.Dispose releases the controls.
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
			this.gpCH1 = new System.Windows.Forms.GroupBox();
			this.cmbCH1MinMax = new System.Windows.Forms.ComboBox();
			this.lbCH1MinMax = new System.Windows.Forms.Label();
			this.cmbCH1Sample = new System.Windows.Forms.ComboBox();
			this.lbCH1Sample = new System.Windows.Forms.Label();
			this.cmbCH1Fil = new System.Windows.Forms.ComboBox();
			this.lbCH1Fil = new System.Windows.Forms.Label();
			this.gpCH2 = new System.Windows.Forms.GroupBox();
			this.cmbCH2MinMax = new System.Windows.Forms.ComboBox();
			this.lbCH2MinMax = new System.Windows.Forms.Label();
			this.cmbCH2Sample = new System.Windows.Forms.ComboBox();
			this.lbCH2Sample = new System.Windows.Forms.Label();
			this.cmbCH2Fil = new System.Windows.Forms.ComboBox();
			this.lbCH2Fil = new System.Windows.Forms.Label();
			this.gpCH3 = new System.Windows.Forms.GroupBox();
			this.cmbCH3MinMax = new System.Windows.Forms.ComboBox();
			this.lbCH3MinMax = new System.Windows.Forms.Label();
			this.cmbCH3Sample = new System.Windows.Forms.ComboBox();
			this.lbCH3Sample = new System.Windows.Forms.Label();
			this.cmbCH3Fil = new System.Windows.Forms.ComboBox();
			this.lbCH3Fil = new System.Windows.Forms.Label();
			this.gpCH4 = new System.Windows.Forms.GroupBox();
			this.cmbCH4MinMax = new System.Windows.Forms.ComboBox();
			this.lbCH4MinMax = new System.Windows.Forms.Label();
			this.cmbCH4Sample = new System.Windows.Forms.ComboBox();
			this.lbCH4Sample = new System.Windows.Forms.Label();
			this.cmbCH4Fil = new System.Windows.Forms.ComboBox();
			this.lbCH4Fil = new System.Windows.Forms.Label();
			this.gpCH1.SuspendLayout();
			this.gpCH2.SuspendLayout();
			this.gpCH3.SuspendLayout();
			this.gpCH4.SuspendLayout();
			this.SuspendLayout();
			// 
			// btOK
			// 
			this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btOK.Location = new System.Drawing.Point(424, 252);
			this.btOK.Name = "btOK";
			this.btOK.Size = new System.Drawing.Size(75, 23);
			this.btOK.TabIndex = 4;
			this.btOK.Text = "OK";
			this.btOK.Click += new System.EventHandler(this.btOK_Click);
			// 
			// btCancel
			// 
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancel.Location = new System.Drawing.Point(505, 252);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(75, 23);
			this.btCancel.TabIndex = 5;
			this.btCancel.Text = "Cancel";
			// 
			// gpCH1
			// 
			this.gpCH1.Controls.Add(this.cmbCH1MinMax);
			this.gpCH1.Controls.Add(this.lbCH1MinMax);
			this.gpCH1.Controls.Add(this.cmbCH1Sample);
			this.gpCH1.Controls.Add(this.lbCH1Sample);
			this.gpCH1.Controls.Add(this.cmbCH1Fil);
			this.gpCH1.Controls.Add(this.lbCH1Fil);
			this.gpCH1.Location = new System.Drawing.Point(12, 8);
			this.gpCH1.Name = "gpCH1";
			this.gpCH1.Size = new System.Drawing.Size(280, 112);
			this.gpCH1.TabIndex = 0;
			this.gpCH1.TabStop = false;
			// 
			// lbCH1Fil
			// 
			this.lbCH1Fil.Location = new System.Drawing.Point(10, 23);
			this.lbCH1Fil.Name = "lbCH1Fil";
			this.lbCH1Fil.Size = new System.Drawing.Size(124, 16);
			this.lbCH1Fil.TabIndex = 0;
			// 
			// cmbCH1Fil
			// 
			this.cmbCH1Fil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCH1Fil.Location = new System.Drawing.Point(138, 20);
			this.cmbCH1Fil.Name = "cmbCH1Fil";
			this.cmbCH1Fil.Size = new System.Drawing.Size(130, 21);
			this.cmbCH1Fil.TabIndex = 1;
			// 
			// lbCH1Sample
			// 
			this.lbCH1Sample.Location = new System.Drawing.Point(10, 53);
			this.lbCH1Sample.Name = "lbCH1Sample";
			this.lbCH1Sample.Size = new System.Drawing.Size(124, 16);
			this.lbCH1Sample.TabIndex = 2;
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
				"64",
				"128",
				"256",
				"512",
				"1024",
				"2048",
				"4096",
				"8192",
				"16384",
				"32768",
				"65536"});
			this.cmbCH1Sample.Location = new System.Drawing.Point(138, 50);
			this.cmbCH1Sample.Name = "cmbCH1Sample";
			this.cmbCH1Sample.Size = new System.Drawing.Size(130, 21);
			this.cmbCH1Sample.TabIndex = 3;
			// 
			// lbCH1MinMax
			// 
			this.lbCH1MinMax.Location = new System.Drawing.Point(10, 83);
			this.lbCH1MinMax.Name = "lbCH1MinMax";
			this.lbCH1MinMax.Size = new System.Drawing.Size(124, 16);
			this.lbCH1MinMax.TabIndex = 4;
			// 
			// cmbCH1MinMax
			// 
			this.cmbCH1MinMax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCH1MinMax.Location = new System.Drawing.Point(138, 80);
			this.cmbCH1MinMax.Name = "cmbCH1MinMax";
			this.cmbCH1MinMax.Size = new System.Drawing.Size(130, 21);
			this.cmbCH1MinMax.TabIndex = 5;
			// 
			// gpCH2
			// 
			this.gpCH2.Controls.Add(this.cmbCH2MinMax);
			this.gpCH2.Controls.Add(this.lbCH2MinMax);
			this.gpCH2.Controls.Add(this.cmbCH2Sample);
			this.gpCH2.Controls.Add(this.lbCH2Sample);
			this.gpCH2.Controls.Add(this.cmbCH2Fil);
			this.gpCH2.Controls.Add(this.lbCH2Fil);
			this.gpCH2.Location = new System.Drawing.Point(300, 8);
			this.gpCH2.Name = "gpCH2";
			this.gpCH2.Size = new System.Drawing.Size(280, 112);
			this.gpCH2.TabIndex = 1;
			this.gpCH2.TabStop = false;
			// 
			// lbCH2Fil
			// 
			this.lbCH2Fil.Location = new System.Drawing.Point(10, 23);
			this.lbCH2Fil.Name = "lbCH2Fil";
			this.lbCH2Fil.Size = new System.Drawing.Size(124, 16);
			this.lbCH2Fil.TabIndex = 0;
			// 
			// cmbCH2Fil
			// 
			this.cmbCH2Fil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCH2Fil.Location = new System.Drawing.Point(138, 20);
			this.cmbCH2Fil.Name = "cmbCH2Fil";
			this.cmbCH2Fil.Size = new System.Drawing.Size(130, 21);
			this.cmbCH2Fil.TabIndex = 1;
			// 
			// lbCH2Sample
			// 
			this.lbCH2Sample.Location = new System.Drawing.Point(10, 53);
			this.lbCH2Sample.Name = "lbCH2Sample";
			this.lbCH2Sample.Size = new System.Drawing.Size(124, 16);
			this.lbCH2Sample.TabIndex = 2;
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
				"64",
				"128",
				"256",
				"512",
				"1024",
				"2048",
				"4096",
				"8192",
				"16384",
				"32768",
				"65536"});
			this.cmbCH2Sample.Location = new System.Drawing.Point(138, 50);
			this.cmbCH2Sample.Name = "cmbCH2Sample";
			this.cmbCH2Sample.Size = new System.Drawing.Size(130, 21);
			this.cmbCH2Sample.TabIndex = 3;
			// 
			// lbCH2MinMax
			// 
			this.lbCH2MinMax.Location = new System.Drawing.Point(10, 83);
			this.lbCH2MinMax.Name = "lbCH2MinMax";
			this.lbCH2MinMax.Size = new System.Drawing.Size(124, 16);
			this.lbCH2MinMax.TabIndex = 4;
			// 
			// cmbCH2MinMax
			// 
			this.cmbCH2MinMax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCH2MinMax.Location = new System.Drawing.Point(138, 80);
			this.cmbCH2MinMax.Name = "cmbCH2MinMax";
			this.cmbCH2MinMax.Size = new System.Drawing.Size(130, 21);
			this.cmbCH2MinMax.TabIndex = 5;
			// 
			// gpCH3
			// 
			this.gpCH3.Controls.Add(this.cmbCH3MinMax);
			this.gpCH3.Controls.Add(this.lbCH3MinMax);
			this.gpCH3.Controls.Add(this.cmbCH3Sample);
			this.gpCH3.Controls.Add(this.lbCH3Sample);
			this.gpCH3.Controls.Add(this.cmbCH3Fil);
			this.gpCH3.Controls.Add(this.lbCH3Fil);
			this.gpCH3.Location = new System.Drawing.Point(12, 128);
			this.gpCH3.Name = "gpCH3";
			this.gpCH3.Size = new System.Drawing.Size(280, 112);
			this.gpCH3.TabIndex = 2;
			this.gpCH3.TabStop = false;
			// 
			// lbCH3Fil
			// 
			this.lbCH3Fil.Location = new System.Drawing.Point(10, 23);
			this.lbCH3Fil.Name = "lbCH3Fil";
			this.lbCH3Fil.Size = new System.Drawing.Size(124, 16);
			this.lbCH3Fil.TabIndex = 0;
			// 
			// cmbCH3Fil
			// 
			this.cmbCH3Fil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCH3Fil.Location = new System.Drawing.Point(138, 20);
			this.cmbCH3Fil.Name = "cmbCH3Fil";
			this.cmbCH3Fil.Size = new System.Drawing.Size(130, 21);
			this.cmbCH3Fil.TabIndex = 1;
			// 
			// lbCH3Sample
			// 
			this.lbCH3Sample.Location = new System.Drawing.Point(10, 53);
			this.lbCH3Sample.Name = "lbCH3Sample";
			this.lbCH3Sample.Size = new System.Drawing.Size(124, 16);
			this.lbCH3Sample.TabIndex = 2;
			// 
			// cmbCH3Sample
			// 
			this.cmbCH3Sample.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCH3Sample.Items.AddRange(new object[] {
				"2",
				"4",
				"8",
				"16",
				"32",
				"64",
				"128",
				"256",
				"512",
				"1024",
				"2048",
				"4096",
				"8192",
				"16384",
				"32768",
				"65536"});
			this.cmbCH3Sample.Location = new System.Drawing.Point(138, 50);
			this.cmbCH3Sample.Name = "cmbCH3Sample";
			this.cmbCH3Sample.Size = new System.Drawing.Size(130, 21);
			this.cmbCH3Sample.TabIndex = 3;
			// 
			// lbCH3MinMax
			// 
			this.lbCH3MinMax.Location = new System.Drawing.Point(10, 83);
			this.lbCH3MinMax.Name = "lbCH3MinMax";
			this.lbCH3MinMax.Size = new System.Drawing.Size(124, 16);
			this.lbCH3MinMax.TabIndex = 4;
			// 
			// cmbCH3MinMax
			// 
			this.cmbCH3MinMax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCH3MinMax.Location = new System.Drawing.Point(138, 80);
			this.cmbCH3MinMax.Name = "cmbCH3MinMax";
			this.cmbCH3MinMax.Size = new System.Drawing.Size(130, 21);
			this.cmbCH3MinMax.TabIndex = 5;
			// 
			// gpCH4
			// 
			this.gpCH4.Controls.Add(this.cmbCH4MinMax);
			this.gpCH4.Controls.Add(this.lbCH4MinMax);
			this.gpCH4.Controls.Add(this.cmbCH4Sample);
			this.gpCH4.Controls.Add(this.lbCH4Sample);
			this.gpCH4.Controls.Add(this.cmbCH4Fil);
			this.gpCH4.Controls.Add(this.lbCH4Fil);
			this.gpCH4.Location = new System.Drawing.Point(300, 128);
			this.gpCH4.Name = "gpCH4";
			this.gpCH4.Size = new System.Drawing.Size(280, 112);
			this.gpCH4.TabIndex = 3;
			this.gpCH4.TabStop = false;
			// 
			// lbCH4Fil
			// 
			this.lbCH4Fil.Location = new System.Drawing.Point(10, 23);
			this.lbCH4Fil.Name = "lbCH4Fil";
			this.lbCH4Fil.Size = new System.Drawing.Size(124, 16);
			this.lbCH4Fil.TabIndex = 0;
			// 
			// cmbCH4Fil
			// 
			this.cmbCH4Fil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCH4Fil.Location = new System.Drawing.Point(138, 20);
			this.cmbCH4Fil.Name = "cmbCH4Fil";
			this.cmbCH4Fil.Size = new System.Drawing.Size(130, 21);
			this.cmbCH4Fil.TabIndex = 1;
			// 
			// lbCH4Sample
			// 
			this.lbCH4Sample.Location = new System.Drawing.Point(10, 53);
			this.lbCH4Sample.Name = "lbCH4Sample";
			this.lbCH4Sample.Size = new System.Drawing.Size(124, 16);
			this.lbCH4Sample.TabIndex = 2;
			// 
			// cmbCH4Sample
			// 
			this.cmbCH4Sample.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCH4Sample.Items.AddRange(new object[] {
				"2",
				"4",
				"8",
				"16",
				"32",
				"64",
				"128",
				"256",
				"512",
				"1024",
				"2048",
				"4096",
				"8192",
				"16384",
				"32768",
				"65536"});
			this.cmbCH4Sample.Location = new System.Drawing.Point(138, 50);
			this.cmbCH4Sample.Name = "cmbCH4Sample";
			this.cmbCH4Sample.Size = new System.Drawing.Size(130, 21);
			this.cmbCH4Sample.TabIndex = 3;
			// 
			// lbCH4MinMax
			// 
			this.lbCH4MinMax.Location = new System.Drawing.Point(10, 83);
			this.lbCH4MinMax.Name = "lbCH4MinMax";
			this.lbCH4MinMax.Size = new System.Drawing.Size(124, 16);
			this.lbCH4MinMax.TabIndex = 4;
			// 
			// cmbCH4MinMax
			// 
			this.cmbCH4MinMax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCH4MinMax.Location = new System.Drawing.Point(138, 80);
			this.cmbCH4MinMax.Name = "cmbCH4MinMax";
			this.cmbCH4MinMax.Size = new System.Drawing.Size(130, 21);
			this.cmbCH4MinMax.TabIndex = 5;
			// 
			// AD04AH
			// 
			this.AcceptButton = this.btOK;
			this.CancelButton = this.btCancel;
			this.ClientSize = new System.Drawing.Size(592, 287);
			this.Controls.Add(this.gpCH4);
			this.Controls.Add(this.gpCH3);
			this.Controls.Add(this.gpCH2);
			this.Controls.Add(this.gpCH1);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.btOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AD04AH";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FN-AD04AH";
			this.gpCH1.ResumeLayout(false);
			this.gpCH2.ResumeLayout(false);
			this.gpCH3.ResumeLayout(false);
			this.gpCH4.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void btOK_Click(object sender, System.EventArgs e)
		{
			// All four channels are written on every OK, since this dialog has no control that
			// turns a channel off.
			ComboBox[] cmbFil = { cmbCH1Fil, cmbCH2Fil, cmbCH3Fil, cmbCH4Fil };
			ComboBox[] cmbSample = { cmbCH1Sample, cmbCH2Sample, cmbCH3Sample, cmbCH4Sample };
			ComboBox[] cmbMinMax = { cmbCH1MinMax, cmbCH2MinMax, cmbCH3MinMax, cmbCH4MinMax };

			// With no selection (index -1) the stored value is kept unchanged.
			for(int i = 0; i < 4; i++)
			{
				if(cmbFil[i].SelectedIndex >= 0)
				{
					// Positions go back unchanged because the constructor uses position and stored
					// value as the same number, so reordering any item list changes what stored
					// values mean.
					module.nAD04_Fil[i] = cmbFil[i].SelectedIndex;
				}

				if(cmbSample[i].SelectedIndex >= 0)
				{
					module.nAD04_Sample[i] = cmbSample[i].SelectedIndex;
				}

				if(cmbMinMax[i].SelectedIndex >= 0)
				{
					module.nAD04_MaxMin[i] = cmbMinMax[i].SelectedIndex;
				}
			}
		}
	}
}
