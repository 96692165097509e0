/*
 * Data-loading form that sets up the inherited data list, selects its first filter on load, and
 * gives the base class callbacks that open the search and option dialogs. Previews print the data
 * set through PrintSozoku and show any failure in a message box. F1 or the help toolbar tool opens
 * help keyed by the form name.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.MahoujinCommon2;
using Infragistics.Win.UltraWinToolbars;



namespace Hand.Fendevio.Sozok37
{
	public partial class FormOpen : FormOpenBase
	{
		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FormOpen()
		{
			this.InitializeComponent();

			this.Init();

			// Each callback creates its dialog in a using block, so the dialog is disposed as soon
			// as the base handler returns.
			SearchFormShow = new InvokeSearchFormShow( this.SearchFormShowProcCall );   //処理登録
			OptionFormShow = new InvokeOptionFormShow( this.OptionFormShowProcCall );    //処理登録
		}
		#endregion




		private void FormOpen_Load( object sender, EventArgs e )
		{
			//filterの最初の項目を選択
			try
			{
				// If FilterItems is empty, or selection throws, the exception is swallowed and
				// loading carries on.
				userControlDataList1.SystemFilter.Select( userControlDataList1.SystemFilter.FilterItems[0] );	// 内部で管理コンフィグに依存する
			}
			catch( Exception )
			{
			}
		}


		/// <summary>
		/// 検索画面呼び出し
		/// </summary>
		private void SearchFormShowProcCall()
		{
			//検索画面の呼び出し
			using( FormSearch form = new FormSearch() )
			{
				this.SearchFormShowProc( form );
			}
		}


		/// <summary>
		/// オプション設定画面表示命令メソッド
		/// </summary>
		private void OptionFormShowProcCall()
		{
			//オプション設定画面の呼び出し
			using( FormOptionSetting form = new FormOptionSetting() )
			{
				this.OptionFormShowProc( form );
			}

		}


		private void Init()
		{
			userControlDataList1.Check.IsUse = false;
			userControlDataList1.IsUseButtonPanel = false;
			// The date is shown as era followed by a two-digit year, month and day, each padded
			// with a leading zero.
			userControlDataList1.JigyoNendo.Format = "<X_SOZOKUDAYera><X_SOZOKUDAYyy;d2>.<X_SOZOKUDAYmm;d2>.<X_SOZOKUDAYdd;d2>";
			userControlDataList1.NameKana.IsUse = false;
		}






		/// <summary>
		/// プレビューの処理
		/// </summary>
		protected override void DataListPreview( DataSet _dataSet )
		{
			try
			{
				new PrintSozoku( _dataSet, MessageMan ).Preview( "DATLST" );
			}
			catch( Exception exce )
			{
				// The original exception is wrapped so the message box can show its detail string
				// alongside the summary.
				LambdaException tokyo = new LambdaException( "プレビューエラー" + Environment.NewLine + "データ一覧プレビューでエラーが発生しました", exce );
				MessageManager.SimpleMessageShow( "プレビューエラー", tokyo.Message, tokyo.GetExceptionDetailString(), "FormDelete－DataListPreview", MessageIconType.None );
			}
		}

		private void FormOpen_KeyDown( object sender, KeyEventArgs e )
		{
			if( Keys.F1 == e.KeyCode )
			{
				SozokHelp.HelpMain( Name );
			}
		}

		private void ultraToolbarsManager1_ToolClick( object sender, ToolClickEventArgs e )
		{
			if( ( e.Tool.Key == "ヘルプ" ) )
			{
				SozokHelp.HelpMain( Name );
			}
		}
	}
}
