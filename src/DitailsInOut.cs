/*
 * Edits bit or word access for one input bank and one output bank of a module. The constructor
 * loads nInType[0] and nOutType[0] into two radio pairs, and btOK_Click stores the chosen values
 * back into the same two slots. Unlike the single-bank dialog, it makes no unit-type test: both
 * arrays are always read and written. Cancel leaves the module unchanged, and OK closes the form
 * through its DialogResult after the handler.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ComSystem.IODriver.Library;

namespace iofn
{
	/// <summary>
	/// 入力1バンク・出力1バンクのユニット（FN-XY08TS, FN-XY16SK, FN-XY16SC）の詳細設定ダイアログ。
	/// </summary>
	public class DitailsInOut : System.Windows.Forms.Form
	{
		private Module module;
		private System.Resources.ResourceManager m_rm;
		private System.Windows.Forms.Button btOK;
		private System.Windows.Forms.Button btCancel;
		private System.Windows.Forms.GroupBox gpIn;
		private System.Windows.Forms.RadioButton rdbInBit;
		private System.Windows.Forms.RadioButton rdbInWord;
		private System.Windows.Forms.GroupBox gpOut;
		private System.Windows.Forms.RadioButton rdbOutBit;
		private System.Windows.Forms.RadioButton rdbOutWord;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DitailsInOut(Module mdl)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
			this.m_rm = new System.Resources.ResourceManager(myAssembly.GetName().Name + ".StringTbl", myAssembly);
			this.gpIn.Text = this.m_rm.GetString("InName");
			this.gpOut.Text = this.m_rm.GetString("OutName");
			this.rdbInBit.Text = this.m_rm.GetString("BitName");
			this.rdbInWord.Text = this.m_rm.GetString("WordName");
			this.rdbOutBit.Text = this.m_rm.GetString("BitName");
			this.rdbOutWord.Text = this.m_rm.GetString("WordName");

			module = mdl;

			// A slot that holds neither bit nor integer shows no selection in its group.
			rdbInBit.Checked = (module.nInType[0] == eIoVarType.bit);
			rdbInWord.Checked = (module.nInType[0] == eIoVarType.integer);
			rdbOutBit.Checked = (module.nOutType[0] == eIoVarType.bit);
			rdbOutWord.Checked = (module.nOutType[0] == eIoVarType.integer);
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
			this.gpIn = new System.Windows.Forms.GroupBox();
			this.rdbInBit = new System.Windows.Forms.RadioButton();
			this.rdbInWord = new System.Windows.Forms.RadioButton();
			this.gpOut = new System.Windows.Forms.GroupBox();
			this.rdbOutBit = new System.Windows.Forms.RadioButton();
			this.rdbOutWord = new System.Windows.Forms.RadioButton();
			this.gpIn.SuspendLayout();
			this.gpOut.SuspendLayout();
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
			// gpIn
			// 
			this.gpIn.Controls.Add(this.rdbInWord);
			this.gpIn.Controls.Add(this.rdbInBit);
			this.gpIn.Location = new System.Drawing.Point(8, 8);
			this.gpIn.Name = "gpIn";
			this.gpIn.Size = new System.Drawing.Size(200, 52);
			this.gpIn.TabIndex = 0;
			this.gpIn.TabStop = false;
			// 
			// rdbInBit
			// 
			this.rdbInBit.Location = new System.Drawing.Point(16, 20);
			this.rdbInBit.Name = "rdbInBit";
			this.rdbInBit.Size = new System.Drawing.Size(80, 24);
			this.rdbInBit.TabIndex = 0;
			// 
			// rdbInWord
			// 
			this.rdbInWord.Location = new System.Drawing.Point(104, 20);
			this.rdbInWord.Name = "rdbInWord";
			this.rdbInWord.Size = new System.Drawing.Size(80, 24);
			this.rdbInWord.TabIndex = 1;
			// 
			// gpOut
			// 
			this.gpOut.Controls.Add(this.rdbOutWord);
			this.gpOut.Controls.Add(this.rdbOutBit);
			this.gpOut.Location = new System.Drawing.Point(8, 68);
			this.gpOut.Name = "gpOut";
			this.gpOut.Size = new System.Drawing.Size(200, 52);
			this.gpOut.TabIndex = 1;
			this.gpOut.TabStop = false;
			// 
			// rdbOutBit
			// 
			this.rdbOutBit.Location = new System.Drawing.Point(16, 20);
			this.rdbOutBit.Name = "rdbOutBit";
			this.rdbOutBit.Size = new System.Drawing.Size(80, 24);
			this.rdbOutBit.TabIndex = 0;
			// 
			// rdbOutWord
			// 
			this.rdbOutWord.Location = new System.Drawing.Point(104, 20);
			this.rdbOutWord.Name = "rdbOutWord";
			this.rdbOutWord.Size = new System.Drawing.Size(80, 24);
			this.rdbOutWord.TabIndex = 1;
			// 
			// DitailsInOut
			// 
			this.AcceptButton = this.btOK;
			this.CancelButton = this.btCancel;
			this.ClientSize = new System.Drawing.Size(216, 159);
			this.Controls.Add(this.gpOut);
			this.Controls.Add(this.gpIn);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.btOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DitailsInOut";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Details";
			this.gpIn.ResumeLayout(false);
			this.gpOut.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void btOK_Click(object sender, System.EventArgs e)
		{
			// The ternary turns an unchecked Bit button into integer, so a pair with no selection
			// is saved as word access.
			module.nInType[0] = (rdbInBit.Checked) ? eIoVarType.bit : eIoVarType.integer;
			module.nOutType[0] = (rdbOutBit.Checked) ? eIoVarType.bit : eIoVarType.integer;
		}
	}
}
