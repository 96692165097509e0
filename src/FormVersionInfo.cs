using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// バージョン情報：製品名・バージョン・各部品のバージョンとライセンスの状態を表示します。
	/// </summary>
	public class FormVersionInfo : Form
	{
		private Label labelProduct;
		private Label labelVersion;
		private Label labelLicense;
		private TextBox textBoxModules;
		private Button buttonOK;

		/// <summary>プログラム（Sozoku37.exe）のバージョン</summary>
		public static string ProgramVersion
		{
			get { return VersionOf(typeof(FormVersionInfo)); }
		}

		/// <summary>フレームワーク（Lambda）のバージョン</summary>
		public static string LambdaDLLVersion
		{
			get { return VersionOf(typeof(DataManager)); }
		}

		/// <summary>印刷部品のバージョン</summary>
		public static string PrintDLLVersion
		{
			get { return VersionOf(typeof(Hand.Fendevio.Lambda.Print.PrintClass)); }
		}

		/// <summary>データ定義（DB）のバージョン</summary>
		public static string DenshiMasterDLLVersion
		{
			get { return VersionOf(typeof(DB)); }
		}

		/// <summary>共通部品（メッセージ・ライセンス）のバージョン</summary>
		public static string FendevioCommonDLLVersion
		{
			get { return VersionOf(typeof(LicenseDataManagerBase)); }
		}

		/// <summary>表示するライセンスの状態</summary>
		public LicenseDataManagerBase LicenseDataManager { get; set; }

		private readonly DataManager _D;

		public FormVersionInfo()
		{
			this.InitializeComponent();
		}

		public FormVersionInfo(DataManager D) : this()
		{
			this._D = D;
		}

		/// <summary>
		/// Returns an empty string when the assembly has no version, so the labels never show null.
		/// </summary>
		private static string VersionOf(Type type_)
		{
			Version v = type_.Assembly.GetName().Version;
			return v == null ? string.Empty : v.ToString();
		}

		/// <summary>
		/// If no FormMain is open, labelProduct keeps its empty text.
		/// </summary>
		private void FormVersionInfo_Load(object sender, EventArgs e)
		{
			// 製品名はメイン画面の名前
			foreach (Form f in Application.OpenForms)
			{
				if (f is FormMain)
				{
					this.labelProduct.Text = f.Text;
					break;
				}
			}
			// The edition suffix appears only when a DataManager was passed and its Edition is
			// non-zero. The parameterless constructor leaves _D null.
			this.labelVersion.Text = "バージョン " + ProgramVersion
				+ ((this._D != null && this._D.Edition != 0) ? "（" + this._D.Edition.ToString() + "年版）" : string.Empty);
			this.textBoxModules.Text = "Sozoku37.exe\t" + ProgramVersion + Environment.NewLine
				+ "Lambda.dll\t" + LambdaDLLVersion + Environment.NewLine
				+ "Print\t" + PrintDLLVersion + Environment.NewLine
				+ "DB\t" + DenshiMasterDLLVersion + Environment.NewLine
				+ "FendevioCommon\t" + FendevioCommonDLLVersion;

			LicenseDataManagerBase license = this.LicenseDataManager;
			if (license != null && license.IsValid)
			{
				this.labelLicense.Text = "ライセンス：認証済み" + Environment.NewLine
					+ "使用者：" + license.UserName + Environment.NewLine
					+ "シリアル番号：" + license.SerialNo;
			}
			else
			{
				// A null LicenseDataManager counts as unauthenticated. The error line is added
				// only when a license object exists and its message is not empty.
				this.labelLicense.Text = "ライセンス：未認証（体験版）"
					+ ((license != null && license.ErrorMessage != string.Empty) ? Environment.NewLine + license.ErrorMessage : string.Empty);
			}
		}

		private void InitializeComponent()
		{
			this.labelProduct = new Label();
			this.labelVersion = new Label();
			this.labelLicense = new Label();
			this.textBoxModules = new TextBox();
			this.buttonOK = new Button();
			this.SuspendLayout();
			// 
			// labelProduct
			// 
			this.labelProduct.Font = new Font("メイリオ", 12F, FontStyle.Bold);
			this.labelProduct.Location = new Point(16, 12);
			this.labelProduct.Name = "labelProduct";
			this.labelProduct.Size = new Size(400, 28);
			// 
			// labelVersion
			// 
			this.labelVersion.Location = new Point(16, 44);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.Size = new Size(400, 22);
			// 
			// textBoxModules
			// 
			this.textBoxModules.Location = new Point(16, 70);
			this.textBoxModules.Multiline = true;
			this.textBoxModules.Name = "textBoxModules";
			this.textBoxModules.ReadOnly = true;
			this.textBoxModules.Size = new Size(400, 90);
			this.textBoxModules.TabStop = false;
			// 
			// labelLicense
			// 
			this.labelLicense.Location = new Point(16, 168);
			this.labelLicense.Name = "labelLicense";
			this.labelLicense.Size = new Size(400, 70);
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = DialogResult.OK;
			this.buttonOK.Location = new Point(316, 244);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new Size(100, 30);
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "OK";
			// 
			// FormVersionInfo
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonOK;
			this.ClientSize = new Size(432, 286);
			this.Controls.Add(this.labelProduct);
			this.Controls.Add(this.labelVersion);
			this.Controls.Add(this.textBoxModules);
			this.Controls.Add(this.labelLicense);
			this.Controls.Add(this.buttonOK);
			this.Font = new Font("メイリオ", 9F);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormVersionInfo";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "バージョン情報";
			this.Load += new EventHandler(this.FormVersionInfo_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
