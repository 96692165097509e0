using System;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 印字設定です。印字設定の画面（UCInjiSettei）を DefaultTab のタブで開き、OK で設定を保存します。
	/// </summary>
	public class DialogInjiSettei : FormDialogBase
	{
		private readonly DataManager D;
		private UCInjiSettei ucInjiSettei1;
		private Button btnOk;
		private Button btnCancel;

		public DialogInjiSettei(DataManager D)
		{
			this.D = D;
			this.InitializeComponent();
		}

		/// <summary>最初に開くタブ（"相続税" / "贈与税"）</summary>
		public string DefaultTab
		{
			// The control is created in the constructor, so the tab can be set before the dialog
			// is shown.
			get { return this.ucInjiSettei1.DefaultTab; }
			set { this.ucInjiSettei1.DefaultTab = value; }
		}

		private void DialogInjiSettei_Load(object sender, EventArgs e)
		{
			// D must be assigned before LoadSetting, which reads the settings through it.
			this.ucInjiSettei1.D = this.D;
			this.ucInjiSettei1.LoadSetting();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// Settings are saved only here; Cancel and Esc close without saving.
			this.ucInjiSettei1.SaveSetting();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void DialogInjiSettei_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview lets F1 reach the form even while a child control has focus.
			if (e.KeyCode == Keys.F1)
			{
				SozokHelp.HelpMain(this.Name);
			}
		}

		private void InitializeComponent()
		{
			Font font = new Font("メイリオ", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.ucInjiSettei1 = new UCInjiSettei();
			this.btnOk = new Button();
			this.btnCancel = new Button();
			this.SuspendLayout();
			// 
			// ucInjiSettei1
			// 
			this.ucInjiSettei1.Font = font;
			this.ucInjiSettei1.Location = new Point(2, 2);
			this.ucInjiSettei1.Name = "ucInjiSettei1";
			this.ucInjiSettei1.Size = new Size(588, 447);
			this.ucInjiSettei1.TabIndex = 0;
			// 
			// btnOk
			// 
			this.btnOk.Font = font;
			this.btnOk.Location = new Point(374, 456);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(105, 30);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Font = font;
			this.btnCancel.Location = new Point(485, 456);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(105, 30);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "キャンセル";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// 
			// DialogInjiSettei
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleMode = AutoScaleMode.None;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(594, 494);
			this.Controls.Add(this.ucInjiSettei1);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.Name = "DialogInjiSettei";
			this.Text = "印字設定";
			this.Load += new EventHandler(this.DialogInjiSettei_Load);
			this.KeyDown += new KeyEventHandler(this.DialogInjiSettei_KeyDown);
			this.ResumeLayout(false);
		}
	}
}
