/*
 * A status-edit form built on FormStatusEditBase. The constructor runs the designer layout, then
 * Init configures the data list's date column and turns off its kana name. It then gives the base
 * class two delegates for its search and option buttons. Each delegate creates its dialog and
 * passes it to the matching base routine. DataListPreview prints the supplied data set and reports
 * any failure in a message box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.MahoujinCommon2;
using Infragistics.Win.UltraWinToolbars;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 相続データ編集
	/// </summary>
	public class FormStatusEdit : FormStatusEditBase
	{
		#region "コンポーネント デザイナで生成されたコード"

		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary> 
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.MenuSettings.ForceSerialization = true;
            this.ultraToolbarsManager1.ToolbarSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // userControlDataList1
            // 
            this.userControlDataList1.Size = new System.Drawing.Size(756, 606);
            // 
            // userControlFolderTree
            // 
            this.userControlFolderTree.Size = new System.Drawing.Size(223, 572);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(984, 667);
            this.Name = "FormStatusEdit";
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }

		#endregion

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FormStatusEdit()
		{
			InitializeComponent();

			Init();

			// 検索ボタンが押された時のデリゲート
			this.SearchFormShow = new InvokeSearchFormShow( SearchFormShowProcCall );

			// オプションボタンが押された時のデリゲート
			this.OptionFormShow = new InvokeOptionFormShow( OptionFormShowProcCall );

			this.ultraToolbarsManager1.ToolClick +=new ToolClickEventHandler( this.ultraToolbarsManager1_ToolClick );
		}
		/// <summary>
		/// 検索ボタンが押された時の呼び出しデリゲート
		/// </summary>
		private void SearchFormShowProcCall()
		{
			// The using block disposes the dialog as soon as the base routine returns, so the base
			// routine must be finished with the form by then.
			using( FormSearch form = new FormSearch() )
			{
				base.SearchFormShowProc( form );
			}
		}
		/// <summary>
		/// オプションボタンが押された時の呼び出しデリゲート
		/// </summary>
		private void OptionFormShowProcCall()
		{
			using( FormOptionSetting form = new FormOptionSetting() )
			{
				base.OptionFormShowProc( form );
			}
		}
		
		/// <summary>
		/// データー一覧プレビュー処理
		/// </summary>
		/// <param name="_dataSet">印刷データ</param>
		protected override void DataListPreview(System.Data.DataSet _dataSet)
		{
			try
			{
				// The base class's message manager is passed to the printer, which previews the
				// report keyed DATLST.
				PrintSozoku print = new PrintSozoku(_dataSet,base.MessageMan);
				print.Preview("DATLST");
			}
			catch ( System.Exception e )
			{
				// The exception is wrapped so the box shows a fixed title and text, with the
				// original error's details from GetExceptionDetailString.
				LambdaException newEx =
					new LambdaException("プレビューエラー" + Environment.NewLine + "データ一覧プレビューでエラーが発生しました" ,e);
				MessageManager.SimpleMessageShow
					(
						"プレビューエラー",
						newEx.Message,
						newEx.GetExceptionDetailString(),
						"FormStatusEdit－DataListPreview",
						MessageIconType.Error
					);
			}
		}
		protected void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
		{
		}
		/// <summary>
		/// 初期化
		/// </summary>
		private void Init()
		{
			this.userControlDataList1.JigyoNendo.Caption = "相続の年月日";
			// Joins the era, year, month and day fields of X_SOZOKUDAY, with dots between year,
			// month and day.
			this.userControlDataList1.JigyoNendo.Format = "<X_SOZOKUDAYera><X_SOZOKUDAYyy;d2>.<X_SOZOKUDAYmm;d2>.<X_SOZOKUDAYdd;d2>";
			this.userControlDataList1.NameKana.IsUse = false;
		}
	}
}
