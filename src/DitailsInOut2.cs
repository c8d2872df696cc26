/*
 * Edits bit or word access for two input banks and two output banks. The four group boxes form a
 * two-by-two grid, with inputs in the left column and outputs in the right, and each box holds one
 * Bit/Word pair. The constructor labels them from the string table and loads nInType[0..1] and
 * nOutType[0..1]. btOK_Click writes all four slots back in the same order. Cancel writes nothing,
 * and OK closes the form through its DialogResult after the handler.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ComSystem.IODriver.Library;

namespace iofn
{
	/// <summary>
	/// 入力2バンク・出力2バンクのユニット（FN-XY32SK, FN-XY32SC）の詳細設定ダイアログ。
	/// </summary>
	public class DitailsInOut2 : System.Windows.Forms.Form
	{
		private Module module;
		private System.Resources.ResourceManager m_rm;
		private System.Windows.Forms.Button btOK;
		private System.Windows.Forms.Button btCancel;
		private System.Windows.Forms.GroupBox gpIn1;
		private System.Windows.Forms.RadioButton rdbIn1Bit;
		private System.Windows.Forms.RadioButton rdbIn1Word;
		private System.Windows.Forms.GroupBox gpIn2;
		private System.Windows.Forms.RadioButton rdbIn2Bit;
		private System.Windows.Forms.RadioButton rdbIn2Word;
		private System.Windows.Forms.GroupBox gpOut1;
		private System.Windows.Forms.RadioButton rdbOut1Bit;
		private System.Windows.Forms.RadioButton rdbOut1Word;
		private System.Windows.Forms.GroupBox gpOut2;
		private System.Windows.Forms.RadioButton rdbOut2Bit;
		private System.Windows.Forms.RadioButton rdbOut2Word;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DitailsInOut2(Module mdl)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
			// The resource base name is the executing assembly's name plus ".StringTbl", so the
			// string table must be embedded in this assembly under that name. The other detail
			// dialogs use the same lookup.
			this.m_rm = new System.Resources.ResourceManager(myAssembly.GetName().Name + ".StringTbl", myAssembly);
			this.gpIn1.Text = this.m_rm.GetString("InName") + " 1";
			this.gpIn2.Text = this.m_rm.GetString("InName") + " 2";
			this.gpOut1.Text = this.m_rm.GetString("OutName") + " 1";
			this.gpOut2.Text = this.m_rm.GetString("OutName") + " 2";
			this.rdbIn1Bit.Text = this.m_rm.GetString("BitName");
			this.rdbIn1Word.Text = this.m_rm.GetString("WordName");
			this.rdbIn2Bit.Text = this.m_rm.GetString("BitName");
			this.rdbIn2Word.Text = this.m_rm.GetString("WordName");
			this.rdbOut1Bit.Text = this.m_rm.GetString("BitName");
			this.rdbOut1Word.Text = this.m_rm.GetString("WordName");
			this.rdbOut2Bit.Text = this.m_rm.GetString("BitName");
			this.rdbOut2Word.Text = this.m_rm.GetString("WordName");

			module = mdl;

			// Both arrays need at least two elements. A slot holding neither bit nor integer shows
			// both of its buttons unchecked.
			rdbIn1Bit.Checked = (module.nInType[0] == eIoVarType.bit);
			rdbIn1Word.Checked = (module.nInType[0] == eIoVarType.integer);
			rdbIn2Bit.Checked = (module.nInType[1] == eIoVarType.bit);
			rdbIn2Word.Checked = (module.nInType[1] == eIoVarType.integer);
			rdbOut1Bit.Checked = (module.nOutType[0] == eIoVarType.bit);
			rdbOut1Word.Checked = (module.nOutType[0] == eIoVarType.integer);
			rdbOut2Bit.Checked = (module.nOutType[1] == eIoVarType.bit);
			rdbOut2Word.Checked = (module.nOutType[1] == eIoVarType.integer);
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
			this.gpIn1 = new System.Windows.Forms.GroupBox();
			this.rdbIn1Bit = new System.Windows.Forms.RadioButton();
			this.rdbIn1Word = new System.Windows.Forms.RadioButton();
			this.gpIn2 = new System.Windows.Forms.GroupBox();
			this.rdbIn2Bit = new System.Windows.Forms.RadioButton();
			this.rdbIn2Word = new System.Windows.Forms.RadioButton();
			this.gpOut1 = new System.Windows.Forms.GroupBox();
			this.rdbOut1Bit = new System.Windows.Forms.RadioButton();
			this.rdbOut1Word = new System.Windows.Forms.RadioButton();
			this.gpOut2 = new System.Windows.Forms.GroupBox();
			this.rdbOut2Bit = new System.Windows.Forms.RadioButton();
			this.rdbOut2Word = new System.Windows.Forms.RadioButton();
			this.gpIn1.SuspendLayout();
			this.gpIn2.SuspendLayout();
			this.gpOut1.SuspendLayout();
			this.gpOut2.SuspendLayout();
			this.SuspendLayout();
			// 
			// btOK
			// 
			this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btOK.Location = new System.Drawing.Point(256, 128);
			this.btOK.Name = "btOK";
			this.btOK.Size = new System.Drawing.Size(75, 23);
			this.btOK.TabIndex = 4;
			this.btOK.Text = "OK";
			this.btOK.Click += new System.EventHandler(this.btOK_Click);
			// 
			// btCancel
			// 
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancel.Location = new System.Drawing.Point(341, 128);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(75, 23);
			this.btCancel.TabIndex = 5;
			this.btCancel.Text = "Cancel";
			// 
			// gpIn1
			// 
			this.gpIn1.Controls.Add(this.rdbIn1Word);
			this.gpIn1.Controls.Add(this.rdbIn1Bit);
			this.gpIn1.Location = new System.Drawing.Point(8, 8);
			this.gpIn1.Name = "gpIn1";
			this.gpIn1.Size = new System.Drawing.Size(200, 52);
			this.gpIn1.TabIndex = 0;
			this.gpIn1.TabStop = false;
			// 
			// rdbIn1Bit
			// 
			this.rdbIn1Bit.Location = new System.Drawing.Point(16, 20);
			this.rdbIn1Bit.Name = "rdbIn1Bit";
			this.rdbIn1Bit.Size = new System.Drawing.Size(80, 24);
			this.rdbIn1Bit.TabIndex = 0;
			// 
			// rdbIn1Word
			// 
			this.rdbIn1Word.Location = new System.Drawing.Point(104, 20);
			this.rdbIn1Word.Name = "rdbIn1Word";
			this.rdbIn1Word.Size = new System.Drawing.Size(80, 24);
			this.rdbIn1Word.TabIndex = 1;
			// 
			// gpIn2
			// 
			this.gpIn2.Controls.Add(this.rdbIn2Word);
			this.gpIn2.Controls.Add(this.rdbIn2Bit);
			this.gpIn2.Location = new System.Drawing.Point(8, 68);
			this.gpIn2.Name = "gpIn2";
			this.gpIn2.Size = new System.Drawing.Size(200, 52);
			this.gpIn2.TabIndex = 1;
			this.gpIn2.TabStop = false;
			// 
			// rdbIn2Bit
			// 
			this.rdbIn2Bit.Location = new System.Drawing.Point(16, 20);
			this.rdbIn2Bit.Name = "rdbIn2Bit";
			this.rdbIn2Bit.Size = new System.Drawing.Size(80, 24);
			this.rdbIn2Bit.TabIndex = 0;
			// 
			// rdbIn2Word
			// 
			this.rdbIn2Word.Location = new System.Drawing.Point(104, 20);
			this.rdbIn2Word.Name = "rdbIn2Word";
			this.rdbIn2Word.Size = new System.Drawing.Size(80, 24);
			this.rdbIn2Word.TabIndex = 1;
			// 
			// gpOut1
			// 
			this.gpOut1.Controls.Add(this.rdbOut1Word);
			this.gpOut1.Controls.Add(this.rdbOut1Bit);
			this.gpOut1.Location = new System.Drawing.Point(216, 8);
			this.gpOut1.Name = "gpOut1";
			this.gpOut1.Size = new System.Drawing.Size(200, 52);
			this.gpOut1.TabIndex = 2;
			this.gpOut1.TabStop = false;
			// 
			// rdbOut1Bit
			// 
			this.rdbOut1Bit.Location = new System.Drawing.Point(16, 20);
			this.rdbOut1Bit.Name = "rdbOut1Bit";
			this.rdbOut1Bit.Size = new System.Drawing.Size(80, 24);
			this.rdbOut1Bit.TabIndex = 0;
			// 
			// rdbOut1Word
			// 
			this.rdbOut1Word.Location = new System.Drawing.Point(104, 20);
			this.rdbOut1Word.Name = "rdbOut1Word";
			this.rdbOut1Word.Size = new System.Drawing.Size(80, 24);
			this.rdbOut1Word.TabIndex = 1;
			// 
			// gpOut2
			// 
			this.gpOut2.Controls.Add(this.rdbOut2Word);
			this.gpOut2.Controls.Add(this.rdbOut2Bit);
			this.gpOut2.Location = new System.Drawing.Point(216, 68);
			this.gpOut2.Name = "gpOut2";
			this.gpOut2.Size = new System.Drawing.Size(200, 52);
			this.gpOut2.TabIndex = 3;
			this.gpOut2.TabStop = false;
			// 
			// rdbOut2Bit
			// 
			this.rdbOut2Bit.Location = new System.Drawing.Point(16, 20);
			this.rdbOut2Bit.Name = "rdbOut2Bit";
			this.rdbOut2Bit.Size = new System.Drawing.Size(80, 24);
			this.rdbOut2Bit.TabIndex = 0;
			// 
			// rdbOut2Word
			// 
			this.rdbOut2Word.Location = new System.Drawing.Point(104, 20);
			this.rdbOut2Word.Name = "rdbOut2Word";
			this.rdbOut2Word.Size = new System.Drawing.Size(80, 24);
			this.rdbOut2Word.TabIndex = 1;
			// 
			// DitailsInOut2
			// 
			this.AcceptButton = this.btOK;
			this.CancelButton = this.btCancel;
			this.ClientSize = new System.Drawing.Size(424, 159);
			this.Controls.Add(this.gpOut2);
			this.Controls.Add(this.gpOut1);
			this.Controls.Add(this.gpIn2);
			this.Controls.Add(this.gpIn1);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.btOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DitailsInOut2";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Details";
			this.gpIn1.ResumeLayout(false);
			this.gpIn2.ResumeLayout(false);
			this.gpOut1.ResumeLayout(false);
			this.gpOut2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void btOK_Click(object sender, System.EventArgs e)
		{
			// A slot is saved as bit only when its Bit button is checked. Anything else, including
			// a pair with no selection, becomes integer. All four writes run even when the user
			// changed only one group.
			module.nInType[0] = (rdbIn1Bit.Checked) ? eIoVarType.bit : eIoVarType.integer;
			module.nInType[1] = (rdbIn2Bit.Checked) ? eIoVarType.bit : eIoVarType.integer;
			module.nOutType[0] = (rdbOut1Bit.Checked) ? eIoVarType.bit : eIoVarType.integer;
			module.nOutType[1] = (rdbOut2Bit.Checked) ? eIoVarType.bit : eIoVarType.integer;
		}
	}
}
