/*
 * Lets the user choose bit or word access for one bank and writes the choice back into the module
 * given to the constructor. The constructor uses the unit type to pick the input or the output
 * bank, shows that bank's current type, and presets the radio buttons. btOK_Click repeats the same
 * unit-type test, so it writes to the slot that was read. The OK button's DialogResult closes the
 * form after the handler runs, and Cancel leaves the module as it was.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ComSystem.IODriver.Library;

namespace iofn
{
	/// <summary>
	/// 1バンクのユニット（FN-X16TS, FN-Y08RL, FN-Y16SK, FN-Y16SC）の詳細設定ダイアログ。
	/// </summary>
	public class DitailsIn : System.Windows.Forms.Form
	{
		// The only input unit among the four; the others keep their bank in nOutType[0].
		private const int UNIT_X16TS = 0x02;

		private Module module;
		private System.Resources.ResourceManager m_rm;
		private System.Windows.Forms.Button btOK;
		private System.Windows.Forms.Button btCancel;
		private System.Windows.Forms.GroupBox gpIO;
		private System.Windows.Forms.RadioButton rdbBit;
		private System.Windows.Forms.RadioButton rdbWord;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DitailsIn(Module mdl)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
			this.m_rm = new System.Resources.ResourceManager(myAssembly.GetName().Name + ".StringTbl", myAssembly);
			this.rdbBit.Text = this.m_rm.GetString("BitName");
			this.rdbWord.Text = this.m_rm.GetString("WordName");

			module = mdl;

			eIoVarType type;
			// Every unit type other than UNIT_X16TS falls into the output branch. btOK_Click must
			// use the identical test, or it would save to a different array than the one shown.
			if(module.unit_type == UNIT_X16TS)
			{
				this.gpIO.Text = this.m_rm.GetString("InName");
				type = module.nInType[0];
			}
			else
			{
				this.gpIO.Text = this.m_rm.GetString("OutName");
				type = module.nOutType[0];
			}
			// If the stored type is neither bit nor integer, both buttons stay unchecked. Pressing
			// OK in that state saves integer, because only rdbBit is tested.
			rdbBit.Checked = (type == eIoVarType.bit);
			rdbWord.Checked = (type == eIoVarType.integer);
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
			this.gpIO = new System.Windows.Forms.GroupBox();
			this.rdbBit = new System.Windows.Forms.RadioButton();
			this.rdbWord = new System.Windows.Forms.RadioButton();
			this.gpIO.SuspendLayout();
			this.SuspendLayout();
			// 
			// btOK
			// 
			this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btOK.Location = new System.Drawing.Point(48, 68);
			this.btOK.Name = "btOK";
			this.btOK.Size = new System.Drawing.Size(75, 23);
			this.btOK.TabIndex = 1;
			this.btOK.Text = "OK";
			this.btOK.Click += new System.EventHandler(this.btOK_Click);
			// 
			// btCancel
			// 
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancel.Location = new System.Drawing.Point(133, 68);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(75, 23);
			this.btCancel.TabIndex = 2;
			this.btCancel.Text = "Cancel";
			// 
			// gpIO
			// 
			this.gpIO.Controls.Add(this.rdbWord);
			this.gpIO.Controls.Add(this.rdbBit);
			this.gpIO.Location = new System.Drawing.Point(8, 8);
			this.gpIO.Name = "gpIO";
			this.gpIO.Size = new System.Drawing.Size(200, 52);
			this.gpIO.TabIndex = 0;
			this.gpIO.TabStop = false;
			// 
			// rdbBit
			// 
			this.rdbBit.Location = new System.Drawing.Point(16, 20);
			this.rdbBit.Name = "rdbBit";
			this.rdbBit.Size = new System.Drawing.Size(80, 24);
			this.rdbBit.TabIndex = 0;
			// 
			// rdbWord
			// 
			this.rdbWord.Location = new System.Drawing.Point(104, 20);
			this.rdbWord.Name = "rdbWord";
			this.rdbWord.Size = new System.Drawing.Size(80, 24);
			this.rdbWord.TabIndex = 1;
			// 
			// DitailsIn
			// 
			this.AcceptButton = this.btOK;
			this.CancelButton = this.btCancel;
			this.ClientSize = new System.Drawing.Size(216, 99);
			this.Controls.Add(this.gpIO);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.btOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DitailsIn";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Details";
			this.gpIO.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void btOK_Click(object sender, System.EventArgs e)
		{
			eIoVarType type = (rdbBit.Checked) ? eIoVarType.bit : eIoVarType.integer;
			if(module.unit_type == UNIT_X16TS)
			{
				module.nInType[0] = type;
			}
			else
			{
				module.nOutType[0] = type;
			}
		}
	}
}
