namespace Hand.Fendevio.Sozok37
{
    partial class FormMDIBaseSozokSubForm1
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        protected Infragistics.Win.Misc.UltraPanel ultraPanel2;

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("ページ変更ツールバー");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DBPrev");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("DBPageNo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DBNext");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ヘルプ");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("目次");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("魔法陣ホームページ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Update");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("バージョン情報");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("列の編集");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("列の挿入");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("列の削除");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("列のコピー");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool59 = new Infragistics.Win.UltraWinToolbars.ButtonTool("列の貼付け");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool60 = new Infragistics.Win.UltraWinToolbars.ButtonTool("左へ移動");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool61 = new Infragistics.Win.UltraWinToolbars.ButtonTool("右へ移動");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("行の編集");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool62 = new Infragistics.Win.UltraWinToolbars.ButtonTool("行の挿入");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool63 = new Infragistics.Win.UltraWinToolbars.ButtonTool("行の削除");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool64 = new Infragistics.Win.UltraWinToolbars.ButtonTool("行のコピー");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool65 = new Infragistics.Win.UltraWinToolbars.ButtonTool("行の貼付け");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool66 = new Infragistics.Win.UltraWinToolbars.ButtonTool("上へ移動");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool67 = new Infragistics.Win.UltraWinToolbars.ButtonTool("下へ移動");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("魔法陣ホームページ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool68 = new Infragistics.Win.UltraWinToolbars.ButtonTool("トップページ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool69 = new Infragistics.Win.UltraWinToolbars.ButtonTool("QA");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool70 = new Infragistics.Win.UltraWinToolbars.ButtonTool("切り取り");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool71 = new Infragistics.Win.UltraWinToolbars.ButtonTool("コピー");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool72 = new Infragistics.Win.UltraWinToolbars.ButtonTool("貼り付け");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool73 = new Infragistics.Win.UltraWinToolbars.ButtonTool("行の挿入");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool74 = new Infragistics.Win.UltraWinToolbars.ButtonTool("行の削除");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool75 = new Infragistics.Win.UltraWinToolbars.ButtonTool("行のコピー");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool76 = new Infragistics.Win.UltraWinToolbars.ButtonTool("列の挿入");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool77 = new Infragistics.Win.UltraWinToolbars.ButtonTool("列の削除");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool78 = new Infragistics.Win.UltraWinToolbars.ButtonTool("列のコピー");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool79 = new Infragistics.Win.UltraWinToolbars.ButtonTool("納付書伝送ファイル作成");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool80 = new Infragistics.Win.UltraWinToolbars.ButtonTool("設定");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool81 = new Infragistics.Win.UltraWinToolbars.ButtonTool("トップページ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool82 = new Infragistics.Win.UltraWinToolbars.ButtonTool("QA");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool83 = new Infragistics.Win.UltraWinToolbars.ButtonTool("目次");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool84 = new Infragistics.Win.UltraWinToolbars.ButtonTool("バージョン情報");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool85 = new Infragistics.Win.UltraWinToolbars.ButtonTool("帳票メニューの設定");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("タブ表示", "OptionSet1");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool3 = new Infragistics.Win.UltraWinToolbars.LabelTool("法人名");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool4 = new Infragistics.Win.UltraWinToolbars.LabelTool("法人No");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool5 = new Infragistics.Win.UltraWinToolbars.LabelTool("区分");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool6 = new Infragistics.Win.UltraWinToolbars.LabelTool("事業年度");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("上書き", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool86 = new Infragistics.Win.UltraWinToolbars.ButtonTool("上へ移動");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool87 = new Infragistics.Win.UltraWinToolbars.ButtonTool("下へ移動");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool88 = new Infragistics.Win.UltraWinToolbars.ButtonTool("右へ移動");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool89 = new Infragistics.Win.UltraWinToolbars.ButtonTool("左へ移動");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool90 = new Infragistics.Win.UltraWinToolbars.ButtonTool("パスワードの設定");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool91 = new Infragistics.Win.UltraWinToolbars.ButtonTool("処理選択");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.MdiWindowListTool mdiWindowListTool1 = new Infragistics.Win.UltraWinToolbars.MdiWindowListTool("ウィンドウリスト");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool92 = new Infragistics.Win.UltraWinToolbars.ButtonTool("閉じる");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool93 = new Infragistics.Win.UltraWinToolbars.ButtonTool("項目の編集");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool94 = new Infragistics.Win.UltraWinToolbars.ButtonTool("データ繰越Old");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool95 = new Infragistics.Win.UltraWinToolbars.ButtonTool("データ繰越New");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("データ繰越");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool96 = new Infragistics.Win.UltraWinToolbars.ButtonTool("データ繰越Old");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool97 = new Infragistics.Win.UltraWinToolbars.ButtonTool("データ繰越New");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("デバッグ");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("非圧縮", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool98 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ログ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool99 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SystemInfo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool100 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MessageTest");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool101 = new Infragistics.Win.UltraWinToolbars.ButtonTool("デバッグ画面");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("AppStylist");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool102 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RowDataMonitor");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("繰越変換モード", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool103 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ＤＢデータ作成");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool104 = new Infragistics.Win.UltraWinToolbars.ButtonTool("データウォッチャー");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("所得税デバッグ画面");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool5 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("フィールド番号表示", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool105 = new Infragistics.Win.UltraWinToolbars.ButtonTool("減価償却データインポート");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool6 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("非圧縮", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool106 = new Infragistics.Win.UltraWinToolbars.ButtonTool("行の貼付け");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool107 = new Infragistics.Win.UltraWinToolbars.ButtonTool("列の貼付け");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("最近開いたデータ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool108 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ログ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool109 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SystemInfo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool110 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MessageTest");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool111 = new Infragistics.Win.UltraWinToolbars.ButtonTool("デバッグ画面");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("AppStylist");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool112 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RowDataMonitor");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool7 = new Infragistics.Win.UltraWinToolbars.LabelTool("読み取り専用モード");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool113 = new Infragistics.Win.UltraWinToolbars.ButtonTool("データ変換");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("テキストファイルの読込・出力");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool114 = new Infragistics.Win.UltraWinToolbars.ButtonTool("読込");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool115 = new Infragistics.Win.UltraWinToolbars.ButtonTool("出力");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool116 = new Infragistics.Win.UltraWinToolbars.ButtonTool("読込");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool117 = new Infragistics.Win.UltraWinToolbars.ButtonTool("出力");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool7 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("繰越変換モード", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool118 = new Infragistics.Win.UltraWinToolbars.ButtonTool("帳票名の編集");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool119 = new Infragistics.Win.UltraWinToolbars.ButtonTool("印字設定");
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool120 = new Infragistics.Win.UltraWinToolbars.ButtonTool("小計の設定");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool121 = new Infragistics.Win.UltraWinToolbars.ButtonTool("すべて閉じる");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("予定申告データ作成");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool122 = new Infragistics.Win.UltraWinToolbars.ButtonTool("予定申告データ作成old");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool123 = new Infragistics.Win.UltraWinToolbars.ButtonTool("予定申告データ作成New");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool124 = new Infragistics.Win.UltraWinToolbars.ButtonTool("予定申告データ作成old");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool125 = new Infragistics.Win.UltraWinToolbars.ButtonTool("予定申告データ作成New");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool126 = new Infragistics.Win.UltraWinToolbars.ButtonTool("別名で保存する");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool127 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DBPrev");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool128 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DBNext");
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool8 = new Infragistics.Win.UltraWinToolbars.LabelTool("DBPageNo");
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool129 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ＤＢデータ作成");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool130 = new Infragistics.Win.UltraWinToolbars.ButtonTool("再計算");
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool131 = new Infragistics.Win.UltraWinToolbars.ButtonTool("データウォッチャー");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool132 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Update");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("所得税デバッグ画面");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool133 = new Infragistics.Win.UltraWinToolbars.ButtonTool("青色決算書_一般_三頁(KOA213)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool134 = new Infragistics.Win.UltraWinToolbars.ButtonTool("青色決算書_農業_三頁(KOA243)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool135 = new Infragistics.Win.UltraWinToolbars.ButtonTool("青色決算書_不動産_三頁(KOA223)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool136 = new Infragistics.Win.UltraWinToolbars.ButtonTool("収支内訳書_一般_二頁(KOA112)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool137 = new Infragistics.Win.UltraWinToolbars.ButtonTool("収支内訳書_農業_二頁(KOA122)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool138 = new Infragistics.Win.UltraWinToolbars.ButtonTool("収支内訳書_不動産_二頁(KOA132)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool139 = new Infragistics.Win.UltraWinToolbars.ButtonTool("損益通算のワークシート(KODE01)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool140 = new Infragistics.Win.UltraWinToolbars.ButtonTool("繰越損失控除(KODE02)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool141 = new Infragistics.Win.UltraWinToolbars.ButtonTool("所得の内訳書(KODE03)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool142 = new Infragistics.Win.UltraWinToolbars.ButtonTool("第二表(KODE04)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool143 = new Infragistics.Win.UltraWinToolbars.ButtonTool("第三表(KODE05)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool144 = new Infragistics.Win.UltraWinToolbars.ButtonTool("事業専従者(KODE06)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool145 = new Infragistics.Win.UltraWinToolbars.ButtonTool("送信票(KODE07)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool146 = new Infragistics.Win.UltraWinToolbars.ButtonTool("修正申告データ作成(KODE08)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool147 = new Infragistics.Win.UltraWinToolbars.ButtonTool("住民税(KODE09)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool148 = new Infragistics.Win.UltraWinToolbars.ButtonTool("E_tax用特殊番号(KODE91)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool149 = new Infragistics.Win.UltraWinToolbars.ButtonTool("所得税申告税額等比較表(KOF030)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool150 = new Infragistics.Win.UltraWinToolbars.ButtonTool("青色決算書_一般_三頁(KOA213)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool151 = new Infragistics.Win.UltraWinToolbars.ButtonTool("青色決算書_農業_三頁(KOA243)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool152 = new Infragistics.Win.UltraWinToolbars.ButtonTool("青色決算書_不動産_三頁(KOA223)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool153 = new Infragistics.Win.UltraWinToolbars.ButtonTool("収支内訳書_一般_二頁(KOA112)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool154 = new Infragistics.Win.UltraWinToolbars.ButtonTool("収支内訳書_農業_二頁(KOA122)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool155 = new Infragistics.Win.UltraWinToolbars.ButtonTool("収支内訳書_不動産_二頁(KOA132)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool156 = new Infragistics.Win.UltraWinToolbars.ButtonTool("損益通算のワークシート(KODE01)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool157 = new Infragistics.Win.UltraWinToolbars.ButtonTool("繰越損失控除(KODE02)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool158 = new Infragistics.Win.UltraWinToolbars.ButtonTool("所得の内訳書(KODE03)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool159 = new Infragistics.Win.UltraWinToolbars.ButtonTool("第二表(KODE04)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool160 = new Infragistics.Win.UltraWinToolbars.ButtonTool("第三表(KODE05)");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("翌年度準備処理");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool161 = new Infragistics.Win.UltraWinToolbars.ButtonTool("準備データ作成");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool162 = new Infragistics.Win.UltraWinToolbars.ButtonTool("準備入力");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool163 = new Infragistics.Win.UltraWinToolbars.ButtonTool("準備データ作成");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool164 = new Infragistics.Win.UltraWinToolbars.ButtonTool("準備入力");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool9 = new Infragistics.Win.UltraWinToolbars.LabelTool("申告の種類");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool10 = new Infragistics.Win.UltraWinToolbars.LabelTool("青白区分");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool165 = new Infragistics.Win.UltraWinToolbars.ButtonTool("事業専従者(KODE06)");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool11 = new Infragistics.Win.UltraWinToolbars.LabelTool("翌年度準備");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool166 = new Infragistics.Win.UltraWinToolbars.ButtonTool("送信票(KODE07)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool167 = new Infragistics.Win.UltraWinToolbars.ButtonTool("申告書印刷");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool168 = new Infragistics.Win.UltraWinToolbars.ButtonTool("収支内訳書印刷");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool169 = new Infragistics.Win.UltraWinToolbars.ButtonTool("住宅借入金計算書印刷");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool18 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("青色決算書印刷");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool170 = new Infragistics.Win.UltraWinToolbars.ButtonTool("A3印刷");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool171 = new Infragistics.Win.UltraWinToolbars.ButtonTool("A4印刷");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool172 = new Infragistics.Win.UltraWinToolbars.ButtonTool("A3印刷");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool173 = new Infragistics.Win.UltraWinToolbars.ButtonTool("A4印刷");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool8 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("フィールド番号表示", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool174 = new Infragistics.Win.UltraWinToolbars.ButtonTool("E_tax用特殊番号(KODE91)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool175 = new Infragistics.Win.UltraWinToolbars.ButtonTool("データ繰越B");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool176 = new Infragistics.Win.UltraWinToolbars.ButtonTool("テキストファイルの出力");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool177 = new Infragistics.Win.UltraWinToolbars.ButtonTool("予定申告データ作成B");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool178 = new Infragistics.Win.UltraWinToolbars.ButtonTool("減価償却データインポート");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool9 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("氏名一覧", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool179 = new Infragistics.Win.UltraWinToolbars.ButtonTool("修正申告データ作成(KODE08)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool180 = new Infragistics.Win.UltraWinToolbars.ButtonTool("耐用年数表の編集");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool181 = new Infragistics.Win.UltraWinToolbars.ButtonTool("再計算(減価)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool182 = new Infragistics.Win.UltraWinToolbars.ButtonTool("あて名印刷(減価)");
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool183 = new Infragistics.Win.UltraWinToolbars.ButtonTool("減価償却データ連動");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool184 = new Infragistics.Win.UltraWinToolbars.ButtonTool("税理士基本情報一括変更");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool185 = new Infragistics.Win.UltraWinToolbars.ButtonTool("税理士情報マスター");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool186 = new Infragistics.Win.UltraWinToolbars.ButtonTool("住民税(KODE09)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool187 = new Infragistics.Win.UltraWinToolbars.ButtonTool("データを閉じる");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool188 = new Infragistics.Win.UltraWinToolbars.ButtonTool("メモ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool189 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Tデータ受入");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool190 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Tテキスト出力");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool191 = new Infragistics.Win.UltraWinToolbars.ButtonTool("T最初");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool192 = new Infragistics.Win.UltraWinToolbars.ButtonTool("T前へ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool193 = new Infragistics.Win.UltraWinToolbars.ButtonTool("T次へ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool194 = new Infragistics.Win.UltraWinToolbars.ButtonTool("T最後");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool195 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Tデータ一覧");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool19 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Mデータ処理");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool196 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Mデータ受入");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool197 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Mテキスト出力");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool20 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Mデータ選択");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool198 = new Infragistics.Win.UltraWinToolbars.ButtonTool("M最初");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool199 = new Infragistics.Win.UltraWinToolbars.ButtonTool("M前へ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool200 = new Infragistics.Win.UltraWinToolbars.ButtonTool("M次へ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool201 = new Infragistics.Win.UltraWinToolbars.ButtonTool("M最後");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool202 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Mデータ一覧");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool203 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Mデータ受入");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool204 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Mテキスト出力");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool205 = new Infragistics.Win.UltraWinToolbars.ButtonTool("M最初");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool206 = new Infragistics.Win.UltraWinToolbars.ButtonTool("M前へ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool207 = new Infragistics.Win.UltraWinToolbars.ButtonTool("M次へ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool208 = new Infragistics.Win.UltraWinToolbars.ButtonTool("M最後");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool209 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Mデータ一覧");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool210 = new Infragistics.Win.UltraWinToolbars.ButtonTool("所得税申告税額等比較表(KOF030)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool211 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OCR印刷（相続税）");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool212 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OCR印刷（贈与税）");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool213 = new Infragistics.Win.UltraWinToolbars.ButtonTool("遺産分割協議書印刷");
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this.ultraPanel1.ClientArea;
            this.ultraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
            this.ultraToolbarsManager1.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 0;
            this.ultraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            this.ultraToolbarsManager1.ShowShortcutsInToolTips = true;
            this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.FloatingLocation = new System.Drawing.Point(86, 208);
            ultraToolbar1.FloatingSize = new System.Drawing.Size(252, 52);
            labelTool2.InstanceProps.Width = 49;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool21,
            labelTool2,
            buttonTool22});
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.Color.Khaki;
            appearance13.BackColor2 = System.Drawing.Color.Gold;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            ultraToolbar1.Settings.Appearance = appearance13;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.ShowInToolbarList = false;
            ultraToolbar1.Text = "ページ変更ツールバー";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.ultraToolbarsManager1.ToolbarSettings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            popupMenuTool6.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            appearance14.Image = 35;
            popupMenuTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            popupMenuTool6.SharedPropsInternal.Caption = "ヘルプ(&H)";
            popupMenuTool6.SharedPropsInternal.Category = "ヘルプ";
            popupMenuTool7.InstanceProps.IsFirstInGroup = true;
            buttonTool55.InstanceProps.IsFirstInGroup = true;
            popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool53,
            popupMenuTool7,
            buttonTool54,
            buttonTool55});
            popupMenuTool8.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            popupMenuTool8.SharedPropsInternal.Caption = "列の編集(&R)";
            popupMenuTool8.SharedPropsInternal.Category = "編集";
            popupMenuTool8.SharedPropsInternal.Enabled = false;
            popupMenuTool8.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool56,
            buttonTool57,
            buttonTool58,
            buttonTool59,
            buttonTool60,
            buttonTool61});
            popupMenuTool9.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            popupMenuTool9.SharedPropsInternal.Caption = "行の編集(&G)";
            popupMenuTool9.SharedPropsInternal.Category = "編集";
            popupMenuTool9.SharedPropsInternal.Enabled = false;
            popupMenuTool9.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool62,
            buttonTool63,
            buttonTool64,
            buttonTool65,
            buttonTool66,
            buttonTool67});
            popupMenuTool10.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            popupMenuTool10.SharedPropsInternal.Caption = "魔法陣ホームページ(&H)";
            popupMenuTool10.SharedPropsInternal.Category = "ヘルプ";
            popupMenuTool10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool68,
            buttonTool69});
            appearance15.Image = 17;
            buttonTool70.SharedPropsInternal.AppearancesSmall.Appearance = appearance15;
            buttonTool70.SharedPropsInternal.Caption = "切り取り(&X)";
            buttonTool70.SharedPropsInternal.Category = "編集";
            buttonTool70.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            buttonTool70.SharedPropsInternal.ToolTipText = "選択内容を切り取り、クリップボードにコピーします";
            appearance16.Image = 16;
            buttonTool71.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            buttonTool71.SharedPropsInternal.Caption = "コピー(&C)";
            buttonTool71.SharedPropsInternal.Category = "編集";
            buttonTool71.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            buttonTool71.SharedPropsInternal.ToolTipText = "選択内容をクリップボードにコピーします";
            appearance17.Image = 18;
            buttonTool72.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
            buttonTool72.SharedPropsInternal.Caption = "貼り付け(&P)";
            buttonTool72.SharedPropsInternal.Category = "編集";
            buttonTool72.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            buttonTool72.SharedPropsInternal.ToolTipText = "クリップボードの内容を貼り付けます";
            appearance18.Image = 20;
            buttonTool73.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            buttonTool73.SharedPropsInternal.Caption = "行の挿入(&I)";
            buttonTool73.SharedPropsInternal.Category = "編集";
            buttonTool73.SharedPropsInternal.Enabled = false;
            buttonTool73.SharedPropsInternal.ToolTipText = "現在のカーソル位置に空行を挿入します";
            appearance19.Image = 21;
            buttonTool74.SharedPropsInternal.AppearancesSmall.Appearance = appearance19;
            buttonTool74.SharedPropsInternal.Caption = "行の削除(&D)";
            buttonTool74.SharedPropsInternal.Category = "編集";
            buttonTool74.SharedPropsInternal.Enabled = false;
            buttonTool74.SharedPropsInternal.ToolTipText = "現在のカーソル位置の行を削除します";
            appearance20.Image = 22;
            buttonTool75.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            buttonTool75.SharedPropsInternal.Caption = "行のコピー(&C)";
            buttonTool75.SharedPropsInternal.Category = "編集";
            buttonTool75.SharedPropsInternal.Enabled = false;
            buttonTool75.SharedPropsInternal.ToolTipText = "現在のカーソル位置の行をコピーします";
            appearance21.Image = 26;
            buttonTool76.SharedPropsInternal.AppearancesSmall.Appearance = appearance21;
            buttonTool76.SharedPropsInternal.Caption = "列の挿入(&I)";
            buttonTool76.SharedPropsInternal.Category = "編集";
            buttonTool76.SharedPropsInternal.Enabled = false;
            buttonTool76.SharedPropsInternal.ToolTipText = "現在のカーソル位置に空列を挿入します";
            appearance22.Image = 27;
            buttonTool77.SharedPropsInternal.AppearancesSmall.Appearance = appearance22;
            buttonTool77.SharedPropsInternal.Caption = "列の削除(&D)";
            buttonTool77.SharedPropsInternal.Category = "編集";
            buttonTool77.SharedPropsInternal.Enabled = false;
            buttonTool77.SharedPropsInternal.ToolTipText = "現在のカーソル位置の列を削除します";
            appearance23.Image = 28;
            buttonTool78.SharedPropsInternal.AppearancesSmall.Appearance = appearance23;
            buttonTool78.SharedPropsInternal.Caption = "列のコピー(&C)";
            buttonTool78.SharedPropsInternal.Category = "編集";
            buttonTool78.SharedPropsInternal.Enabled = false;
            buttonTool78.SharedPropsInternal.ToolTipText = "現在のカーソル位置の列をコピーします";
            buttonTool79.SharedPropsInternal.Caption = "納付書伝送ファイル作成(&N)";
            buttonTool79.SharedPropsInternal.Category = "オプション";
            buttonTool79.SharedPropsInternal.ToolTipText = "納付書伝送ファイルを作成します";
            appearance24.Image = 37;
            buttonTool80.SharedPropsInternal.AppearancesSmall.Appearance = appearance24;
            buttonTool80.SharedPropsInternal.Caption = "設定(&Z)";
            buttonTool80.SharedPropsInternal.Category = "オプション";
            buttonTool80.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool80.SharedPropsInternal.ToolTipText = "魔法陣の各種設定を行います";
            buttonTool81.SharedPropsInternal.Caption = "トップページ(&P)";
            buttonTool81.SharedPropsInternal.Category = "ヘルプ";
            buttonTool81.SharedPropsInternal.ToolTipText = "魔法陣ホームページのトップページを表示します";
            buttonTool82.SharedPropsInternal.Caption = "Q＆A(&Q)";
            buttonTool82.SharedPropsInternal.Category = "ヘルプ";
            buttonTool82.SharedPropsInternal.ToolTipText = "魔法陣ホームページのQ＆Aのページを表示します";
            appearance25.Image = 44;
            buttonTool83.SharedPropsInternal.AppearancesLarge.Appearance = appearance25;
            appearance26.Image = 44;
            buttonTool83.SharedPropsInternal.AppearancesSmall.Appearance = appearance26;
            buttonTool83.SharedPropsInternal.Caption = "目次(&C)";
            buttonTool83.SharedPropsInternal.Category = "ヘルプ";
            buttonTool83.SharedPropsInternal.ToolTipText = "ヘルプの目次を表示します";
            appearance27.Image = 34;
            buttonTool84.SharedPropsInternal.AppearancesSmall.Appearance = appearance27;
            buttonTool84.SharedPropsInternal.Caption = "バージョン情報(&A)";
            buttonTool84.SharedPropsInternal.Category = "ヘルプ";
            buttonTool84.SharedPropsInternal.ToolTipText = "バージョン情報を表示します";
            appearance28.Image = 33;
            buttonTool85.SharedPropsInternal.AppearancesSmall.Appearance = appearance28;
            buttonTool85.SharedPropsInternal.Caption = "帳票メニューの設定(&T)";
            buttonTool85.SharedPropsInternal.Category = "帳票メニューの設定";
            buttonTool85.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool85.SharedPropsInternal.Enabled = false;
            buttonTool85.SharedPropsInternal.ToolTipText = "帳票メニューの並び替え、表示ON/OFFの設定をします";
            buttonTool85.SharedPropsInternal.Visible = false;
            stateButtonTool1.Checked = true;
            stateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.AlwaysShow;
            stateButtonTool1.OptionSetKey = "OptionSet1";
            appearance29.Image = 40;
            stateButtonTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance29;
            stateButtonTool1.SharedPropsInternal.Caption = "タブ表示(&T)";
            stateButtonTool1.SharedPropsInternal.Category = "ウィンドウ";
            stateButtonTool1.SharedPropsInternal.ToolTipText = "表示方式の切り替えをします";
            labelTool3.SharedPropsInternal.Caption = "法人名";
            labelTool3.SharedPropsInternal.Category = "法人情報ツールバー";
            labelTool4.SharedPropsInternal.Caption = "法人No.";
            labelTool4.SharedPropsInternal.Category = "法人情報ツールバー";
            labelTool5.SharedPropsInternal.Caption = "区分";
            labelTool5.SharedPropsInternal.Category = "法人情報ツールバー";
            labelTool6.SharedPropsInternal.Caption = "事業年度";
            labelTool6.SharedPropsInternal.Category = "法人情報ツールバー";
            stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.AlwaysShow;
            stateButtonTool2.SharedPropsInternal.Caption = "上書き(&K)";
            stateButtonTool2.SharedPropsInternal.Category = "編集";
            stateButtonTool2.SharedPropsInternal.Enabled = false;
            stateButtonTool2.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F9;
            stateButtonTool2.SharedPropsInternal.ToolTipText = "上書き属性【計算（水色）⇔入力（緑）】を切り替えます";
            appearance30.Image = 24;
            buttonTool86.SharedPropsInternal.AppearancesSmall.Appearance = appearance30;
            buttonTool86.SharedPropsInternal.Caption = "上へ移動(&U)";
            buttonTool86.SharedPropsInternal.Category = "編集";
            buttonTool86.SharedPropsInternal.Enabled = false;
            buttonTool86.SharedPropsInternal.ToolTipText = "現在のカーソル位置の行を１つ上に移動します";
            appearance31.Image = 25;
            buttonTool87.SharedPropsInternal.AppearancesSmall.Appearance = appearance31;
            buttonTool87.SharedPropsInternal.Caption = "下へ移動(&B)";
            buttonTool87.SharedPropsInternal.Category = "編集";
            buttonTool87.SharedPropsInternal.Enabled = false;
            buttonTool87.SharedPropsInternal.ToolTipText = "現在のカーソル位置の行を１つ下に移動します";
            appearance32.Image = 31;
            buttonTool88.SharedPropsInternal.AppearancesSmall.Appearance = appearance32;
            buttonTool88.SharedPropsInternal.Caption = "右へ移動(&R)";
            buttonTool88.SharedPropsInternal.Category = "編集";
            buttonTool88.SharedPropsInternal.Enabled = false;
            buttonTool88.SharedPropsInternal.ToolTipText = "現在のカーソル位置の列を１つ右に移動します";
            appearance33.Image = 30;
            buttonTool89.SharedPropsInternal.AppearancesSmall.Appearance = appearance33;
            buttonTool89.SharedPropsInternal.Caption = "左へ移動(&L)";
            buttonTool89.SharedPropsInternal.Category = "編集";
            buttonTool89.SharedPropsInternal.Enabled = false;
            buttonTool89.SharedPropsInternal.ToolTipText = "現在のカーソル位置の列を１つ左に移動します";
            buttonTool90.SharedPropsInternal.Caption = "パスワードの設定(&P)";
            buttonTool90.SharedPropsInternal.Category = "オプション";
            buttonTool90.SharedPropsInternal.ToolTipText = "起動パスワードの設定を行います";
            appearance34.Image = 38;
            buttonTool91.SharedPropsInternal.AppearancesSmall.Appearance = appearance34;
            buttonTool91.SharedPropsInternal.Caption = "処理選択(&X)";
            buttonTool91.SharedPropsInternal.Category = "オプション";
            buttonTool91.SharedPropsInternal.Enabled = false;
            buttonTool91.SharedPropsInternal.ToolTipText = "処理方法の選択をします";
            mdiWindowListTool1.DisplayArrangeIconsCommand = Infragistics.Win.UltraWinToolbars.MdiWindowListCommandDisplayStyle.Never;
            mdiWindowListTool1.DisplayCloseWindowsCommand = Infragistics.Win.UltraWinToolbars.MdiWindowListCommandDisplayStyle.Never;
            mdiWindowListTool1.DisplayMinimizeCommand = Infragistics.Win.UltraWinToolbars.MdiWindowListCommandDisplayStyle.Never;
            mdiWindowListTool1.SharedPropsInternal.Category = "ウィンドウ";
            appearance35.Image = 39;
            buttonTool92.SharedPropsInternal.AppearancesSmall.Appearance = appearance35;
            buttonTool92.SharedPropsInternal.Caption = "閉じる(&C)";
            buttonTool92.SharedPropsInternal.Category = "ウィンドウ";
            buttonTool92.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F6;
            buttonTool92.SharedPropsInternal.ToolTipText = "現在アクティブなウィンドウを閉じます";
            buttonTool93.SharedPropsInternal.Caption = "項目の編集(&M)";
            buttonTool93.SharedPropsInternal.Category = "編集";
            buttonTool93.SharedPropsInternal.Enabled = false;
            buttonTool93.SharedPropsInternal.ToolTipText = "項目の編集をします";
            buttonTool94.SharedPropsInternal.Caption = "データ繰越(平成19年度版データ)";
            buttonTool94.SharedPropsInternal.Category = "ファイル";
            buttonTool94.SharedPropsInternal.ToolTipText = "平成19年度版データを繰越します";
            buttonTool95.SharedPropsInternal.Caption = "データ繰越(平成20年度版データ)";
            buttonTool95.SharedPropsInternal.Category = "ファイル";
            buttonTool95.SharedPropsInternal.ToolTipText = "データを繰越します";
            popupMenuTool11.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            popupMenuTool11.SharedPropsInternal.Caption = "データ繰越(&W)";
            popupMenuTool11.SharedPropsInternal.Category = "ファイル";
            popupMenuTool11.SharedPropsInternal.ToolTipText = "データを繰越します";
            popupMenuTool11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool96,
            buttonTool97});
            popupMenuTool12.SharedPropsInternal.Caption = "デバッグ";
            popupMenuTool12.SharedPropsInternal.Category = "デバッグ";
            stateButtonTool3.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.AlwaysShow;
            stateButtonTool4.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.AlwaysShow;
            stateButtonTool5.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.AlwaysShow;
            popupMenuTool12.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool3,
            buttonTool98,
            buttonTool99,
            buttonTool100,
            buttonTool101,
            comboBoxTool1,
            buttonTool102,
            stateButtonTool4,
            buttonTool103,
            buttonTool104,
            popupMenuTool13,
            stateButtonTool5,
            buttonTool105});
            stateButtonTool6.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.AlwaysShow;
            stateButtonTool6.SharedPropsInternal.Caption = "非圧縮";
            stateButtonTool6.SharedPropsInternal.Category = "デバッグ";
            appearance36.Image = 23;
            buttonTool106.SharedPropsInternal.AppearancesSmall.Appearance = appearance36;
            buttonTool106.SharedPropsInternal.Caption = "行の貼付け(&Y)";
            buttonTool106.SharedPropsInternal.Category = "編集";
            buttonTool106.SharedPropsInternal.Enabled = false;
            buttonTool106.SharedPropsInternal.ToolTipText = "現在のカーソル位置にコピーしたデータを貼付けます";
            appearance37.Image = 29;
            buttonTool107.SharedPropsInternal.AppearancesSmall.Appearance = appearance37;
            buttonTool107.SharedPropsInternal.Caption = "列の貼付け(&Y)";
            buttonTool107.SharedPropsInternal.Category = "編集";
            buttonTool107.SharedPropsInternal.Enabled = false;
            buttonTool107.SharedPropsInternal.ToolTipText = "現在のカーソル位置にコピーしたデータを貼付けます";
            popupControlContainerTool1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            popupControlContainerTool1.SharedPropsInternal.Caption = "最近開いたデータ(&R)";
            popupControlContainerTool1.SharedPropsInternal.Category = "ファイル";
            buttonTool108.SharedPropsInternal.Caption = "ログ";
            buttonTool108.SharedPropsInternal.Category = "デバッグ";
            buttonTool109.SharedPropsInternal.Caption = "システム情報";
            buttonTool109.SharedPropsInternal.Category = "デバッグ";
            buttonTool110.SharedPropsInternal.Caption = "メッセージテスト";
            buttonTool110.SharedPropsInternal.Category = "デバッグ";
            buttonTool111.SharedPropsInternal.Caption = "デバッグ画面";
            buttonTool111.SharedPropsInternal.Category = "デバッグ";
            comboBoxTool2.SharedPropsInternal.Caption = "AppStylist";
            comboBoxTool2.SharedPropsInternal.Category = "デバッグ";
            valueList1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            comboBoxTool2.ValueList = valueList1;
            buttonTool112.SharedPropsInternal.Caption = "RowDataMonitor";
            buttonTool112.SharedPropsInternal.Category = "デバッグ";
            appearance38.BackColor = System.Drawing.Color.DarkSalmon;
            appearance38.BackColor2 = System.Drawing.Color.MistyRose;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            labelTool7.SharedPropsInternal.AppearancesSmall.Appearance = appearance38;
            labelTool7.SharedPropsInternal.Caption = "読み取り専用モード";
            labelTool7.SharedPropsInternal.ToolTipText = "現在データは読み取り専用モードで開いています";
            labelTool7.SharedPropsInternal.Visible = false;
            buttonTool113.SharedPropsInternal.Caption = "データ変換(&C)";
            buttonTool113.SharedPropsInternal.Category = "ファイル";
            buttonTool113.SharedPropsInternal.ToolTipText = "データを変換します";
            buttonTool113.SharedPropsInternal.Visible = false;
            popupMenuTool14.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            popupMenuTool14.SharedPropsInternal.Caption = "テキストファイルの読込・出力(&Z)";
            popupMenuTool14.SharedPropsInternal.Category = "ファイル";
            popupMenuTool14.SharedPropsInternal.ToolTipText = "テキストファイルの読込・出力をします";
            popupMenuTool14.SharedPropsInternal.Visible = false;
            popupMenuTool14.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool114,
            buttonTool115});
            buttonTool116.SharedPropsInternal.Caption = "読込(&R)";
            buttonTool116.SharedPropsInternal.Category = "ファイル";
            buttonTool116.SharedPropsInternal.ToolTipText = "テキストファイルの読込をします";
            buttonTool117.SharedPropsInternal.Caption = "出力(&S)";
            buttonTool117.SharedPropsInternal.Category = "ファイル";
            buttonTool117.SharedPropsInternal.ToolTipText = "テキストファイルの出力をします";
            stateButtonTool7.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.AlwaysShow;
            stateButtonTool7.SharedPropsInternal.Caption = "繰越変換モード";
            stateButtonTool7.SharedPropsInternal.Category = "デバッグ";
            buttonTool118.SharedPropsInternal.Caption = "帳票名の編集(&T)";
            buttonTool118.SharedPropsInternal.Category = "オプション";
            buttonTool118.SharedPropsInternal.Enabled = false;
            buttonTool118.SharedPropsInternal.ToolTipText = "帳票名の編集をします";
            buttonTool118.SharedPropsInternal.Visible = false;
            appearance39.Image = "ページ設定.png";
            buttonTool119.SharedPropsInternal.AppearancesLarge.Appearance = appearance39;
            appearance40.Image = "ページ設定.png";
            buttonTool119.SharedPropsInternal.AppearancesSmall.Appearance = appearance40;
            buttonTool119.SharedPropsInternal.Caption = "印字設定(&Q)";
            buttonTool119.SharedPropsInternal.Category = "オプション";
            buttonTool119.SharedPropsInternal.Enabled = false;
            buttonTool119.SharedPropsInternal.ToolTipText = "印字設定をします";
            appearance41.Image = "処理の選択.png";
            buttonTool120.SharedPropsInternal.AppearancesSmall.Appearance = appearance41;
            buttonTool120.SharedPropsInternal.Caption = "小計の設定(&A)";
            buttonTool120.SharedPropsInternal.Category = "オプション";
            buttonTool120.SharedPropsInternal.Enabled = false;
            buttonTool120.SharedPropsInternal.ToolTipText = "小計の設定をします";
            buttonTool120.SharedPropsInternal.Visible = false;
            buttonTool121.SharedPropsInternal.Caption = "すべて閉じる(&A)";
            buttonTool121.SharedPropsInternal.Category = "ウィンドウ";
            buttonTool121.SharedPropsInternal.ToolTipText = "すべての帳票を閉じます";
            popupMenuTool15.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            popupMenuTool15.SharedPropsInternal.Caption = "予定申告データ作成(&T)";
            popupMenuTool15.SharedPropsInternal.Category = "ファイル";
            popupMenuTool15.SharedPropsInternal.ToolTipText = "予定申告データを作成します";
            popupMenuTool15.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool122,
            buttonTool123});
            buttonTool124.SharedPropsInternal.Caption = "予定申告データ作成(平成19年度版データ)";
            buttonTool124.SharedPropsInternal.Category = "ファイル";
            buttonTool124.SharedPropsInternal.ToolTipText = "平成19年度版データから予定申告データを作成します";
            buttonTool125.SharedPropsInternal.Caption = "予定申告データ作成(平成20年度版データ)";
            buttonTool125.SharedPropsInternal.Category = "ファイル";
            buttonTool125.SharedPropsInternal.ToolTipText = "予定申告データを作成します";
            buttonTool126.SharedPropsInternal.Caption = "別名で保存する(&A)";
            buttonTool126.SharedPropsInternal.Category = "ファイル";
            buttonTool126.SharedPropsInternal.Enabled = false;
            buttonTool126.SharedPropsInternal.ToolTipText = "データを別名で保存します";
            appearance42.FontData.BoldAsString = "True";
            appearance42.Image = 43;
            appearance42.ImageHAlign = Infragistics.Win.HAlign.Left;
            buttonTool127.SharedPropsInternal.AppearancesLarge.Appearance = appearance42;
            appearance43.FontData.BoldAsString = "True";
            appearance43.Image = 43;
            buttonTool127.SharedPropsInternal.AppearancesSmall.Appearance = appearance43;
            buttonTool127.SharedPropsInternal.Caption = "前の1000件";
            appearance44.FontData.BoldAsString = "True";
            appearance44.Image = 42;
            buttonTool128.SharedPropsInternal.AppearancesLarge.Appearance = appearance44;
            appearance45.FontData.BoldAsString = "True";
            appearance45.Image = 42;
            buttonTool128.SharedPropsInternal.AppearancesSmall.Appearance = appearance45;
            buttonTool128.SharedPropsInternal.Caption = "次の1000件";
            appearance46.FontData.BoldAsString = "True";
            appearance46.TextHAlignAsString = "Center";
            labelTool8.SharedPropsInternal.AppearancesLarge.Appearance = appearance46;
            appearance47.FontData.BoldAsString = "True";
            appearance47.TextHAlignAsString = "Center";
            labelTool8.SharedPropsInternal.AppearancesSmall.Appearance = appearance47;
            labelTool8.SharedPropsInternal.Caption = "1/2";
            labelTool8.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool129.SharedPropsInternal.Caption = "ＤＢデータ作成";
            buttonTool129.SharedPropsInternal.Category = "デバッグ";
            appearance48.FontData.BoldAsString = "True";
            appearance48.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            buttonTool130.SharedPropsInternal.AppearancesLarge.Appearance = appearance48;
            appearance49.FontData.BoldAsString = "True";
            appearance49.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            buttonTool130.SharedPropsInternal.AppearancesSmall.Appearance = appearance49;
            buttonTool130.SharedPropsInternal.Caption = "再計算";
            buttonTool131.SharedPropsInternal.Caption = "データウォッチャー";
            buttonTool131.SharedPropsInternal.Category = "デバッグ";
            buttonTool132.SharedPropsInternal.Caption = "更新プログラムのチェック(&U)";
            buttonTool132.SharedPropsInternal.Category = "ヘルプ";
            buttonTool132.SharedPropsInternal.ToolTipText = "最新の更新プログラムをインターネットでチェックします";
            popupMenuTool16.SharedPropsInternal.Caption = "所得税デバッグ画面";
            popupMenuTool16.SharedPropsInternal.Category = "デバッグ";
            popupMenuTool16.SharedPropsInternal.Visible = false;
            buttonTool136.InstanceProps.IsFirstInGroup = true;
            buttonTool139.InstanceProps.IsFirstInGroup = true;
            buttonTool149.InstanceProps.IsFirstInGroup = true;
            popupMenuTool16.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool133,
            buttonTool134,
            buttonTool135,
            buttonTool136,
            buttonTool137,
            buttonTool138,
            buttonTool139,
            buttonTool140,
            buttonTool141,
            buttonTool142,
            buttonTool143,
            buttonTool144,
            buttonTool145,
            buttonTool146,
            buttonTool147,
            buttonTool148,
            buttonTool149});
            buttonTool150.SharedPropsInternal.Caption = "青色決算書_一般_三頁(KOA213)";
            buttonTool150.SharedPropsInternal.Category = "デバッグ";
            buttonTool151.SharedPropsInternal.Caption = "青色決算書_農業_三頁(KOA243)";
            buttonTool151.SharedPropsInternal.Category = "デバッグ";
            buttonTool152.SharedPropsInternal.Caption = "青色決算書_不動産_三頁(KOA223)";
            buttonTool152.SharedPropsInternal.Category = "デバッグ";
            buttonTool153.SharedPropsInternal.Caption = "収支内訳書_一般_二頁(KOA112)";
            buttonTool153.SharedPropsInternal.Category = "デバッグ";
            buttonTool154.SharedPropsInternal.Caption = "収支内訳書_農業_二頁(KOA122)";
            buttonTool154.SharedPropsInternal.Category = "デバッグ";
            buttonTool155.SharedPropsInternal.Caption = "収支内訳書_不動産_二頁(KOA132)";
            buttonTool155.SharedPropsInternal.Category = "デバッグ";
            buttonTool156.SharedPropsInternal.Caption = "損益通算のワークシート(KODE01)";
            buttonTool156.SharedPropsInternal.Category = "デバッグ";
            buttonTool157.SharedPropsInternal.Caption = "繰越損失控除(KODE02)";
            buttonTool157.SharedPropsInternal.Category = "デバッグ";
            buttonTool158.SharedPropsInternal.Caption = "所得の内訳書(KODE03)";
            buttonTool158.SharedPropsInternal.Category = "デバッグ";
            buttonTool159.SharedPropsInternal.Caption = "第二表(KODE04)";
            buttonTool159.SharedPropsInternal.Category = "デバッグ";
            buttonTool160.SharedPropsInternal.Caption = "第三表(KODE05)";
            buttonTool160.SharedPropsInternal.Category = "デバッグ";
            popupMenuTool17.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            popupMenuTool17.SharedPropsInternal.Caption = "翌年度準備処理(&Y)";
            popupMenuTool17.SharedPropsInternal.Category = "ファイル";
            popupMenuTool17.SharedPropsInternal.Visible = false;
            popupMenuTool17.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool161,
            buttonTool162});
            buttonTool163.SharedPropsInternal.Caption = "準備データ作成(&T)";
            buttonTool163.SharedPropsInternal.Category = "ファイル";
            buttonTool163.SharedPropsInternal.ToolTipText = "翌年度準備データを作成します";
            buttonTool164.SharedPropsInternal.Caption = "準備入力(&P)";
            buttonTool164.SharedPropsInternal.Category = "ファイル";
            buttonTool164.SharedPropsInternal.ToolTipText = "翌年度準備データの入力を行います";
            labelTool9.SharedPropsInternal.Caption = "申告の種類";
            labelTool9.SharedPropsInternal.Category = "法人情報ツールバー";
            labelTool9.SharedPropsInternal.Visible = false;
            labelTool10.SharedPropsInternal.Caption = "青色･白色区分";
            labelTool10.SharedPropsInternal.Category = "法人情報ツールバー";
            labelTool10.SharedPropsInternal.Visible = false;
            buttonTool165.SharedPropsInternal.Caption = "事業専従者(KODE06)";
            buttonTool165.SharedPropsInternal.Category = "デバッグ";
            labelTool11.SharedPropsInternal.Caption = "翌年度準備";
            labelTool11.SharedPropsInternal.Category = "法人情報ツールバー";
            labelTool11.SharedPropsInternal.Visible = false;
            buttonTool166.SharedPropsInternal.Caption = "送信票(KODE07)";
            buttonTool166.SharedPropsInternal.Category = "デバッグ";
            buttonTool167.SharedPropsInternal.Caption = "申告書印刷(&S)";
            buttonTool167.SharedPropsInternal.Category = "ファイル";
            buttonTool167.SharedPropsInternal.ToolTipText = "申告書のOCR印刷をします";
            buttonTool167.SharedPropsInternal.Visible = false;
            buttonTool168.SharedPropsInternal.Caption = "収支内訳書印刷(&U)";
            buttonTool168.SharedPropsInternal.Category = "ファイル";
            buttonTool168.SharedPropsInternal.ToolTipText = "収支内訳書のOCR印刷をします";
            buttonTool168.SharedPropsInternal.Visible = false;
            buttonTool169.SharedPropsInternal.Caption = "住宅借入金計算書印刷(&J)";
            buttonTool169.SharedPropsInternal.Category = "ファイル";
            buttonTool169.SharedPropsInternal.ToolTipText = "住宅借入金計算書のOCR印刷をします";
            buttonTool169.SharedPropsInternal.Visible = false;
            popupMenuTool18.SharedPropsInternal.Caption = "青色決算書印刷(&K)";
            popupMenuTool18.SharedPropsInternal.Category = "ファイル";
            popupMenuTool18.SharedPropsInternal.ToolTipText = "青色決算書のOCR印刷をします";
            popupMenuTool18.SharedPropsInternal.Visible = false;
            popupMenuTool18.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool170,
            buttonTool171});
            buttonTool172.SharedPropsInternal.Caption = "A3印刷(&3)";
            buttonTool172.SharedPropsInternal.Category = "ファイル";
            buttonTool172.SharedPropsInternal.ToolTipText = "青色決算書のOCR印刷をA3用紙にします";
            buttonTool173.SharedPropsInternal.Caption = "A4印刷(&4)";
            buttonTool173.SharedPropsInternal.Category = "ファイル";
            buttonTool173.SharedPropsInternal.ToolTipText = "青色決算書のOCR印刷をA4用紙にします";
            stateButtonTool8.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.AlwaysShow;
            stateButtonTool8.SharedPropsInternal.Caption = "フィールド番号表示";
            stateButtonTool8.SharedPropsInternal.Category = "デバッグ";
            buttonTool174.SharedPropsInternal.Caption = "E_tax用特殊番号(KODE91)";
            buttonTool174.SharedPropsInternal.Category = "デバッグ";
            buttonTool175.SharedPropsInternal.Caption = "データ繰越(&W)";
            buttonTool175.SharedPropsInternal.Category = "ファイル";
            buttonTool175.SharedPropsInternal.ToolTipText = "データを繰越します";
            buttonTool175.SharedPropsInternal.Visible = false;
            buttonTool176.SharedPropsInternal.Caption = "テキストファイルの出力(&Z)";
            buttonTool176.SharedPropsInternal.Category = "ファイル";
            buttonTool176.SharedPropsInternal.ToolTipText = "テキストファイルの出力をします";
            buttonTool176.SharedPropsInternal.Visible = false;
            buttonTool177.SharedPropsInternal.Caption = "予定申告データ作成(&T)";
            buttonTool177.SharedPropsInternal.Category = "ファイル";
            buttonTool177.SharedPropsInternal.ToolTipText = "予定申告データを作成します";
            buttonTool177.SharedPropsInternal.Visible = false;
            buttonTool178.SharedPropsInternal.Caption = "減価償却データインポート";
            buttonTool178.SharedPropsInternal.Category = "デバッグ";
            buttonTool178.SharedPropsInternal.Visible = false;
            stateButtonTool9.Checked = true;
            stateButtonTool9.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.AlwaysShow;
            stateButtonTool9.SharedPropsInternal.Caption = "氏名一覧(&I)";
            stateButtonTool9.SharedPropsInternal.Category = "オプション";
            stateButtonTool9.SharedPropsInternal.ToolTipText = "氏名一覧を表示します";
            stateButtonTool9.SharedPropsInternal.Visible = false;
            buttonTool179.SharedPropsInternal.Caption = "修正申告データ作成(KODE08)";
            buttonTool179.SharedPropsInternal.Category = "デバッグ";
            buttonTool180.SharedPropsInternal.Caption = "耐用年数表の編集(&Y)";
            buttonTool180.SharedPropsInternal.Category = "編集";
            buttonTool180.SharedPropsInternal.ToolTipText = "耐用年数表の編集をします";
            buttonTool180.SharedPropsInternal.Visible = false;
            buttonTool181.SharedPropsInternal.Caption = "再計算(&R)";
            buttonTool181.SharedPropsInternal.Category = "オプション";
            buttonTool181.SharedPropsInternal.Enabled = false;
            buttonTool181.SharedPropsInternal.ToolTipText = "再計算を行います";
            buttonTool181.SharedPropsInternal.Visible = false;
            appearance50.Image = 12;
            buttonTool182.SharedPropsInternal.AppearancesSmall.Appearance = appearance50;
            buttonTool182.SharedPropsInternal.Caption = "あて名印刷(&T)";
            buttonTool182.SharedPropsInternal.Category = "ファイル";
            buttonTool182.SharedPropsInternal.Enabled = false;
            buttonTool182.SharedPropsInternal.ToolTipText = "あて名印刷をします";
            buttonTool182.SharedPropsInternal.Visible = false;
            buttonTool183.SharedPropsInternal.Caption = "減価償却データ連動(&D)";
            buttonTool183.SharedPropsInternal.Category = "ファイル";
            buttonTool183.SharedPropsInternal.ToolTipText = "減価償却データを連動します";
            buttonTool183.SharedPropsInternal.Visible = false;
            buttonTool184.SharedPropsInternal.Caption = "税理士基本情報一括変更(&Z)";
            buttonTool184.SharedPropsInternal.Category = "ファイル";
            buttonTool184.SharedPropsInternal.ToolTipText = "税理士基本情報の一括変更を行います";
            buttonTool185.SharedPropsInternal.Caption = "税理士情報マスター(&M)";
            buttonTool185.SharedPropsInternal.Category = "ファイル";
            buttonTool185.SharedPropsInternal.ToolTipText = "税理士情報マスターの管理を行います";
            buttonTool186.SharedPropsInternal.Caption = "住民税(KODE09)";
            buttonTool186.SharedPropsInternal.Category = "デバッグ";
            buttonTool187.SharedPropsInternal.Caption = "データを閉じる(&Q)";
            buttonTool187.SharedPropsInternal.Category = "ファイル";
            buttonTool187.SharedPropsInternal.Enabled = false;
            buttonTool187.SharedPropsInternal.ToolTipText = "現在開いているデータを閉じます";
            buttonTool188.SharedPropsInternal.Caption = "メモ(&M)";
            buttonTool188.SharedPropsInternal.Category = "オプション";
            buttonTool188.SharedPropsInternal.Enabled = false;
            buttonTool188.SharedPropsInternal.ToolTipText = "メモの編集を行います";
            buttonTool189.SharedPropsInternal.Caption = "データ受入(&T)";
            buttonTool190.SharedPropsInternal.Caption = "テキスト出力(&X)";
            buttonTool191.SharedPropsInternal.Caption = "最初(Ctrl+K)";
            buttonTool191.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlK;
            buttonTool191.SharedPropsInternal.ToolTipText = "最初のデータを表示します";
            buttonTool192.SharedPropsInternal.Caption = "前へ(Ctrl+L)";
            buttonTool192.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlL;
            buttonTool192.SharedPropsInternal.ToolTipText = "前のデータを表示します";
            buttonTool193.SharedPropsInternal.Caption = "次へ(Ctrl+M)";
            buttonTool193.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlM;
            buttonTool193.SharedPropsInternal.ToolTipText = "次のデータを表示します";
            buttonTool194.SharedPropsInternal.Caption = "最後(Ctrl+R)";
            buttonTool194.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
            buttonTool194.SharedPropsInternal.ToolTipText = "最後のデータを表示します";
            buttonTool195.SharedPropsInternal.Caption = "データ一覧(Ctrl+I)";
            buttonTool195.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlI;
            buttonTool195.SharedPropsInternal.ToolTipText = "データ一覧画面を表示します";
            popupMenuTool19.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            popupMenuTool19.SharedPropsInternal.Caption = "相続税個別処理(&E)";
            popupMenuTool19.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool196,
            buttonTool197});
            popupMenuTool20.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            popupMenuTool20.SharedPropsInternal.Caption = "レコード選択(&S)";
            popupMenuTool20.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool198,
            buttonTool199,
            buttonTool200,
            buttonTool201,
            buttonTool202});
            buttonTool203.SharedPropsInternal.Caption = "データ受入(&T)";
            buttonTool204.SharedPropsInternal.Caption = "テキスト出力(&X)";
            buttonTool205.SharedPropsInternal.Caption = "最初(Ctrl+K)";
            buttonTool205.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlK;
            buttonTool205.SharedPropsInternal.ToolTipText = "最初のデータを表示します";
            buttonTool206.SharedPropsInternal.Caption = "前へ(Ctrl+L)";
            buttonTool206.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlL;
            buttonTool206.SharedPropsInternal.ToolTipText = "前のデータを表示します";
            buttonTool207.SharedPropsInternal.Caption = "次へ(Ctrl+M)";
            buttonTool207.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlM;
            buttonTool207.SharedPropsInternal.ToolTipText = "次のデータを表示します";
            buttonTool208.SharedPropsInternal.Caption = "最後(Ctrl+R)";
            buttonTool208.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
            buttonTool208.SharedPropsInternal.ToolTipText = "最後のデータを表示します";
            buttonTool209.SharedPropsInternal.Caption = "データ一覧(Ctrl+I)";
            buttonTool209.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlI;
            buttonTool209.SharedPropsInternal.ToolTipText = "データ一覧画面を表示します";
            buttonTool210.SharedPropsInternal.Caption = "所得税申告税額等比較表(KOF030)";
            buttonTool210.SharedPropsInternal.Category = "デバッグ";
            buttonTool211.SharedPropsInternal.Caption = "OCR印刷（相続税）(&O)";
            buttonTool211.SharedPropsInternal.Category = "ファイル";
            buttonTool211.SharedPropsInternal.ToolTipText = "OCR印刷（相続税）印刷をします";
            buttonTool211.SharedPropsInternal.Visible = false;
            buttonTool212.SharedPropsInternal.Caption = "OCR印刷（贈与税）(&C)";
            buttonTool212.SharedPropsInternal.Category = "ファイル";
            buttonTool212.SharedPropsInternal.ToolTipText = "OCR印刷（贈与税）印刷をします";
            buttonTool212.SharedPropsInternal.Visible = false;
            buttonTool213.SharedPropsInternal.Caption = "遺産分割協議書印刷(&I)";
            buttonTool213.SharedPropsInternal.Category = "ファイル";
            buttonTool213.SharedPropsInternal.ToolTipText = "遺産分割協議書印刷をします";
            buttonTool213.SharedPropsInternal.Visible = false;
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool6,
            popupMenuTool8,
            popupMenuTool9,
            popupMenuTool10,
            buttonTool70,
            buttonTool71,
            buttonTool72,
            buttonTool73,
            buttonTool74,
            buttonTool75,
            buttonTool76,
            buttonTool77,
            buttonTool78,
            buttonTool79,
            buttonTool80,
            buttonTool81,
            buttonTool82,
            buttonTool83,
            buttonTool84,
            buttonTool85,
            stateButtonTool1,
            labelTool3,
            labelTool4,
            labelTool5,
            labelTool6,
            stateButtonTool2,
            buttonTool86,
            buttonTool87,
            buttonTool88,
            buttonTool89,
            buttonTool90,
            buttonTool91,
            mdiWindowListTool1,
            buttonTool92,
            buttonTool93,
            buttonTool94,
            buttonTool95,
            popupMenuTool11,
            popupMenuTool12,
            stateButtonTool6,
            buttonTool106,
            buttonTool107,
            popupControlContainerTool1,
            buttonTool108,
            buttonTool109,
            buttonTool110,
            buttonTool111,
            comboBoxTool2,
            buttonTool112,
            labelTool7,
            buttonTool113,
            popupMenuTool14,
            buttonTool116,
            buttonTool117,
            stateButtonTool7,
            buttonTool118,
            buttonTool119,
            buttonTool120,
            buttonTool121,
            popupMenuTool15,
            buttonTool124,
            buttonTool125,
            buttonTool126,
            buttonTool127,
            buttonTool128,
            labelTool8,
            buttonTool129,
            buttonTool130,
            buttonTool131,
            buttonTool132,
            popupMenuTool16,
            buttonTool150,
            buttonTool151,
            buttonTool152,
            buttonTool153,
            buttonTool154,
            buttonTool155,
            buttonTool156,
            buttonTool157,
            buttonTool158,
            buttonTool159,
            buttonTool160,
            popupMenuTool17,
            buttonTool163,
            buttonTool164,
            labelTool9,
            labelTool10,
            buttonTool165,
            labelTool11,
            buttonTool166,
            buttonTool167,
            buttonTool168,
            buttonTool169,
            popupMenuTool18,
            buttonTool172,
            buttonTool173,
            stateButtonTool8,
            buttonTool174,
            buttonTool175,
            buttonTool176,
            buttonTool177,
            buttonTool178,
            stateButtonTool9,
            buttonTool179,
            buttonTool180,
            buttonTool181,
            buttonTool182,
            buttonTool183,
            buttonTool184,
            buttonTool185,
            buttonTool186,
            buttonTool187,
            buttonTool188,
            buttonTool189,
            buttonTool190,
            buttonTool191,
            buttonTool192,
            buttonTool193,
            buttonTool194,
            buttonTool195,
            popupMenuTool19,
            buttonTool196,
            buttonTool197,
            popupMenuTool20,
            buttonTool203,
            buttonTool204,
            buttonTool205,
            buttonTool206,
            buttonTool207,
            buttonTool208,
            buttonTool209,
            buttonTool210,
            buttonTool211,
            buttonTool212,
            buttonTool213});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
            this.ultraPanel1.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
            this.ultraPanel1.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
            this.ultraPanel1.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(724, 31);
            this.ultraPanel1.TabIndex = 5;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 28);
            this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 3);
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(724, 28);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 3);
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(724, 28);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 31);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(724, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 31);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(724, 510);
            this.ultraPanel2.TabIndex = 6;
            // 
            // FormMDIBaseSozokSubForm1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = false;
            this.ClientSize = new System.Drawing.Size(724, 541);
            this.Controls.Add(this.ultraPanel2);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "FormMDIBaseSozokSubForm1";
            this.Text = "FormMDIBaseSozokSubForm1";
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.Controls.SetChildIndex(this.ultraPanel2, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
