/*
 * Lets the user choose bit or word access separately for two input banks of one module. The
 * constructor loads nInType[0] and nInType[1] into two radio pairs, and btOK_Click writes both
 * back. Each pair sits in its own group box, so the two choices are independent. OK closes the
 * form through its DialogResult after the handler has run, and Cancel writes nothing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ComSystem.IODriver.Library;

namespace iofn
{
	/// <summary>
	/// 入力2バンクのユニット（FN-X32TS）の詳細設定ダイアログ。
	/// </summary>
	public class DitailsIn2 : System.Windows.Forms.Form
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
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DitailsIn2(Module mdl)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
			this.m_rm = new System.Resources.ResourceManager(myAssembly.GetName().Name + ".StringTbl", myAssembly);
			// Both captions use the same "InName" string and differ only in the bank number
			// appended to it.
			this.gpIn1.Text = this.m_rm.GetString("InName") + " 1";
			this.gpIn2.Text = this.m_rm.GetString("InName") + " 2";
			this.rdbIn1Bit.Text = this.m_rm.GetString("BitName");
			this.rdbIn1Word.Text = this.m_rm.GetString("WordName");
			this.rdbIn2Bit.Text = this.m_rm.GetString("BitName");
			this.rdbIn2Word.Text = this.m_rm.GetString("WordName");

			module = mdl;

			// Index 0 is bank 1 and index 1 is bank 2, so nInType needs at least two elements or
			// this line throws IndexOutOfRangeException. A value that is neither bit nor integer
			// leaves both buttons of that pair unchecked.
			rdbIn1Bit.Checked = (module.nInType[0] == eIoVarType.bit);
			rdbIn1Word.Checked = (module.nInType[0] == eIoVarType.integer);
			rdbIn2Bit.Checked = (module.nInType[1] == eIoVarType.bit);
			rdbIn2Word.Checked = (module.nInType[1] == eIoVarType.integer);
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
			this.gpIn1.SuspendLayout();
			this.gpIn2.SuspendLayout();
			this.SuspendLayout();
			// 
			// btOK
			// 
			this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btOK.Location = new System.Drawing.Point(48, 128);
			this.btOK.Name = "btOK";
			this.btOK.Size = new System.Drawing.Size(75, 23);
			this.btOK.TabIndex = 2;
			this.btOK.Text = "OK";
			this.btOK.Click += new System.EventHandler(this.btOK_Click);
			// 
			// btCancel
			// 
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancel.Location = new System.Drawing.Point(133, 128);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(75, 23);
			this.btCancel.TabIndex = 3;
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
			// DitailsIn2
			// 
			this.AcceptButton = this.btOK;
			this.CancelButton = this.btCancel;
			this.ClientSize = new System.Drawing.Size(216, 159);
			this.Controls.Add(this.gpIn2);
			this.Controls.Add(this.gpIn1);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.btOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DitailsIn2";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Details";
			this.gpIn1.ResumeLayout(false);
			this.gpIn2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void btOK_Click(object sender, System.EventArgs e)
		{
			// Each bank is saved as bit only when its Bit button is checked. Anything else,
			// including a pair left with no selection, is saved as integer.
			module.nInType[0] = (rdbIn1Bit.Checked) ? eIoVarType.bit : eIoVarType.integer;
			module.nInType[1] = (rdbIn2Bit.Checked) ? eIoVarType.bit : eIoVarType.integer;
		}
	}
}
