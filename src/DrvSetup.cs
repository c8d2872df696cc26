/*
 * Shows the driver's transmission speed as two radio buttons and writes the selection back to the
 * driver when OK is pressed. The constructor maps driver.speed to a button, and btOK_Click maps
 * the button back to a value. Both directions go through the two constants, which must match the
 * values Driver uses.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace iofn
{
	/// <summary>
	/// ドライバの設定ダイアログ（伝送速度）。
	/// </summary>
	public class DrvSetup : System.Windows.Forms.Form
	{
		// Values of Driver.speed (Driver keeps its own copies private).
		private const int SPEED_6MBPS = 0;
		private const int SPEED_12MBPS = 1;

		private Driver driver;
		private System.Windows.Forms.Button btOK;
		private System.Windows.Forms.Button btCancel;
		private System.Windows.Forms.GroupBox gpSpeed;
		private System.Windows.Forms.RadioButton rdb6Mbps;
		private System.Windows.Forms.RadioButton rdb12Mbps;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DrvSetup(Driver drv)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			driver = drv;

			// A speed other than these two constants leaves both buttons unchecked.
			rdb6Mbps.Checked = (driver.speed == SPEED_6MBPS);
			rdb12Mbps.Checked = (driver.speed == SPEED_12MBPS);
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
			this.gpSpeed = new System.Windows.Forms.GroupBox();
			this.rdb6Mbps = new System.Windows.Forms.RadioButton();
			this.rdb12Mbps = new System.Windows.Forms.RadioButton();
			this.gpSpeed.SuspendLayout();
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
			// gpSpeed
			// 
			this.gpSpeed.Controls.Add(this.rdb12Mbps);
			this.gpSpeed.Controls.Add(this.rdb6Mbps);
			this.gpSpeed.Location = new System.Drawing.Point(8, 8);
			this.gpSpeed.Name = "gpSpeed";
			this.gpSpeed.Size = new System.Drawing.Size(200, 52);
			this.gpSpeed.TabIndex = 0;
			this.gpSpeed.TabStop = false;
			this.gpSpeed.Text = "Speed";
			// 
			// rdb6Mbps
			// 
			this.rdb6Mbps.Location = new System.Drawing.Point(16, 20);
			this.rdb6Mbps.Name = "rdb6Mbps";
			this.rdb6Mbps.Size = new System.Drawing.Size(80, 24);
			this.rdb6Mbps.TabIndex = 0;
			this.rdb6Mbps.Text = "6Mbps";
			// 
			// rdb12Mbps
			// 
			this.rdb12Mbps.Location = new System.Drawing.Point(104, 20);
			this.rdb12Mbps.Name = "rdb12Mbps";
			this.rdb12Mbps.Size = new System.Drawing.Size(80, 24);
			this.rdb12Mbps.TabIndex = 1;
			this.rdb12Mbps.Text = "12Mbps";
			// 
			// DrvSetup
			// 
			this.AcceptButton = this.btOK;
			this.CancelButton = this.btCancel;
			this.ClientSize = new System.Drawing.Size(216, 99);
			this.Controls.Add(this.gpSpeed);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.btOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DrvSetup";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Driver Setup";
			this.gpSpeed.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Only OK writes to the driver; Cancel has no handler and leaves it as it was.
		/// </summary>
		private void btOK_Click(object sender, System.EventArgs e)
		{
			// If neither button is checked, this stores SPEED_12MBPS.
			driver.speed = (rdb6Mbps.Checked) ? SPEED_6MBPS : SPEED_12MBPS;
		}
	}
}
