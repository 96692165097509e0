/*
 * Wires the schema check and its error display pane to shared Sozok_Schema handlers, reacts to the
 * check's results, opens the form that holds a chosen error, and manages list-editing and menu
 * visibility for the main MDI form. SchemaMapFileLoad must run first. It creates the shared
 * Sozok_Schema.IsSozok_Schema instance and _SchemaIkkatsuCheck, and subscribes this form's
 * TyohyoOpen, AfterExecuteProcess, SchemaErrorDockClose, TabTextName and GetKomokuMei as
 * callbacks. After a check, AfterExecuteProcess recalculates when needed and passes the error list
 * to ucSchemaError1. Picking an error in ucSchemaError1 then calls back into TyohyoOpen. All of
 * these methods share _dataManager, ucSchemaError1 and the toolbar and tree menus.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinToolbars;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.SchemaCheck;

namespace Hand.Fendevio.Sozok37
{
    /// ------------------------------------------------
    /// <summary>
    /// 相続プログラムメイン画面の定義を行うクラスです。
    /// </summary>
    /// <create>2011/1/11</create>
    /// <update>2011/1/11</update>
    /// ------------------------------------------------
    public partial class FormMain : FormMainBase
    {

#region オーバーライド(抽象メソッド)

        /// ------------------------------------------------
        /// <summary>
        /// スキーマチェックのマップファイルを読み込みます。
        /// </summary>
        /// <create>2011/1/11</create>
        /// <update>2011/1/11</update>
        /// ------------------------------------------------
        protected override bool SchemaMapFileLoad()
        {
            // The shared Sozok_Schema instance is created before anything else because every
            // handler subscribed below is bound to Sozok_Schema.IsSozok_Schema. Delegates capture
            // the instance at subscription time, so a later replacement of that static would not
            // reach the check or the error control.
            try
            {
                // スキーマ相続専用クラスのインスタンス化
                Sozok_Schema.IsSozok_Schema = new Sozok_Schema(this._dataManager);

                // スキーマチェックテーブルクラスの取得
                this._SchemaClass = SchemaUtility.GetSchemaCheckClass(this._dataManager);
                // If GetSchemaCheckClass returns null, none of the wiring below runs and the
                // method returns false. In that case _SchemaIkkatsuCheck and ucSchemaError1 are
                // left exactly as they were.
                if (this._SchemaClass != null)
                {
                    // スキーマチェック（相続専用）のインスタンス生成
                    this._SchemaIkkatsuCheck = new SchemaIkkatsuCheck(
                        this._SchemaClass,
                        this._dataManager,
                        this.TreeTyohyo);

                    //----- 委譲の設定 ----->>>
                    this._SchemaIkkatsuCheck.TyohyoKobetuCheck += Sozok_Schema.IsSozok_Schema.TyohyoKobetuCheck;
                    // The batch check calls out through these events for per-form and per-row
                    // checks, sequence rows, data retrieval, and the text-size, group, required,
                    // date and phone checks. Each of these is served by the one shared
                    // Sozok_Schema instance.
                    this._SchemaIkkatsuCheck.RowKobetuCheck += Sozok_Schema.IsSozok_Schema.RowKobetuCheck;
                    this._SchemaIkkatsuCheck.GetSeqRows +=Sozok_Schema.IsSozok_Schema.GetSeqRows;
                    this._SchemaIkkatsuCheck.onGetDatas_Sozok += Sozok_Schema.IsSozok_Schema.GetDatas_Sozok;
                    // AfterExecute routes the check's outcome back to this form. It passes whether
                    // a recalculation is needed together with the error array, both of which
                    // AfterExecuteProcess consumes.
                    this._SchemaIkkatsuCheck.AfterExecute += AfterExecuteProcess;
                    this._SchemaIkkatsuCheck.onCheckMojiSize_Sozok += Sozok_Schema.IsSozok_Schema.CheckMojiSize_Sozok;
                    this._SchemaIkkatsuCheck.onCheckGroup_Sozok += Sozok_Schema.IsSozok_Schema.CheckGroup_Sozok;
                    this._SchemaIkkatsuCheck.onCheckRequired += Sozok_Schema.IsSozok_Schema.CheckRequired;
                    this._SchemaIkkatsuCheck.onCheckDate += Sozok_Schema.IsSozok_Schema.CheckDate;
                    this._SchemaIkkatsuCheck.onCheckTelNum += Sozok_Schema.IsSozok_Schema.CheckTelNum;
                    // Form names and item names come from this form's TabTextName and
                    // GetKomokuMei, not from the Sozok_Schema instance.
                    this._SchemaIkkatsuCheck.onGetTyohyoName_Sozok += TabTextName;
                    this._SchemaIkkatsuCheck.onGetKomokuMei_Sozok += GetKomokuMei;
                    this._SchemaIkkatsuCheck.IsShownOnProgressDialog_Sozok += Sozok_Schema.IsSozok_Schema.IsShownOnProgressDialog_Sozok;
                    //<<<----- 委譲の設定 -----

                    // IS_SOZOKというものが存在しないので必須コードを上書きしておく
                    this.ucSchemaError1.IsSozok = false;
                    
                    // やり直し入力用に上書き
                    this.ucSchemaError1.IsReCheck = false;
                    // 製品種別上書き
                    this.ucSchemaError1._ProductType = ProductType.SZK;
                    // メッセージマネージャー
                    this.ucSchemaError1.MessageMan = this.messageManagerLambda;
                    // 一括スキーマチェッククラス
                    this.ucSchemaError1.IkkatsuCheck = this._SchemaIkkatsuCheck;
                    // スキーマエラー表示コントロールにデリゲードを登録
                    this.ucSchemaError1.onTyohyoOpen_Sozok += TyohyoOpen;                    
                    // The error control resolves names, numbers, cell writes and tab keys through
                    // the same Sozok_Schema instance the check uses. Lookups made while checking
                    // and while displaying therefore go to one object.
                    this.ucSchemaError1.onGetName += Sozok_Schema.IsSozok_Schema.GetName;
                    this.ucSchemaError1.onGetTName += Sozok_Schema.IsSozok_Schema.GetTName;
                    this.ucSchemaError1.onGetNo += Sozok_Schema.IsSozok_Schema.GetNo;
                    this.ucSchemaError1.SetCellValue += Sozok_Schema.IsSozok_Schema.SetCellValue;
                    this.ucSchemaError1.GetTabPageKey += Sozok_Schema.IsSozok_Schema.GetTabPageKey;
                    // Closing the error dock calls SchemaErrorDockClose below, which saves the
                    // grid settings before the base close logic runs.
                    this.ucSchemaError1.SchemaErrorDockClose += SchemaErrorDockClose;
                    //タブのアクティブなタブページテキスト
                    this.ucSchemaError1.SetActiveTabAppearance_BackColor = Color.DeepPink;
                    //タブのアクティブなタブページテキストの背景色
                    this.ucSchemaError1.SetActiveTabAppearance_BackColor2 = Color.Plum;
                    //タブページの通常時カラー
                    this.ucSchemaError1.SetAppearance_BackColor = Color.PeachPuff;
                    //タブページの通常時背景色
                    this.ucSchemaError1.SetAppearance_BackColor2 = Color.Plum;

                    // 表示するタブを設定
                    this.ucSchemaError1.SetTabPageSetting_Sozok(Sozok_Schema.IsSozok_Schema.IsErrorTabPages.ToArray(), false);

                }

                // Returns true only when a schema check class was found. Exceptions from the setup
                // above reach the caller.
                return this._SchemaClass != null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// ------------------------------------------------
        /// <summary>
        /// スキーマエラー画面を閉じたときに発火するイベントです
        /// </summary>
        /// <create>2011/01/16</create>
        /// <update>2011/01/17</update>
        /// ------------------------------------------------
        public override void SchemaErrorDockClose()
        {            
            // Until _FirstSchemaCheck is true, closing the pane neither saves the grid settings
            // nor runs the base close logic.
            if (!this._FirstSchemaCheck)
            {
                return;
            }
            // グリッド設定の保存
            this.ucSchemaError1.GridSettingSave_Sozok(this.ucSchemaError1.IsSozok);
            // Grid settings are saved first, passing ucSchemaError1.IsSozok, which
            // SchemaMapFileLoad set to false. Only then does the base close run.
            base.SchemaErrorDockClose();
        }

        // -----------------------------------------------------------------
        /// <summary>
        /// スキーマエラーのHEADのGridの幅設定を初期化します。
        /// </summary>
        /// <create>2011/03/24</create>
        /// <update>-</update>
        // -----------------------------------------------------------------
        protected override void ResetSchemaErrorGrid()
        {
            // 設定の初期化
            UCSchemaError.SettingReset_Sozok();
            
            // 表示するタブを設定
            this.ucSchemaError1.SetTabPageSetting_Sozok(Sozok_Schema.IsSozok_Schema.IsErrorTabPages.ToArray(), Sozok_Schema.IsSozok_Schema.IsSozok);            
        }
        
        /// ------------------------------------------------
        /// <summary>
        /// エラー個所の調書を開きます。
        /// </summary>
        /// <create>2011/1/11</create>
        /// <update>2011/1/11</update>
        /// ------------------------------------------------
        private void TyohyoOpen(string ID_, string kubun_, string text_, string fieldNo_, 
            int viewidx_, int Key1_, int Key2_, int SortNum_)
        {
            // Two guards can cancel the navigation before MakeMdiChild opens or finds the target
            // form. When neither cancels, the flag MakeMdiChild returns is handed to
            // TargetFormActive along with the field number, view index, keys and sort number.
            try
            {
                // 開くフォームは被相続人以外で、実行確認プロシージャで中断するなら処理なし
                if (ID_ != "KKIHON"
                    && this.ActiveMdiChild is Table_HKIHON
                    && this.IsNeedCheckProc(this.ActiveMdiChild, true, false, false, false))
                {
                    // Applies only when the active child is a Table_HKIHON and the target ID is
                    // not KKIHON. In that case a true result from IsNeedCheckProc stops navigation
                    // and leaves the current form active.
                    return;
                }

                // 開くフォームが遺産分割のフォームで画面を閉じない場合は処理しない
                if (this.IsMdiChildExistence("KZYUZO_KIHON")
                    && this.ActiveMdiChild is Table_KZYUZO
                    && !(this.ActiveMdiChild as FormDataSelectBase).Before_ChangeKey(true))
                {
                    // Applies only when a KZYUZO_KIHON child exists and the active child is a
                    // Table_KZYUZO. If Before_ChangeKey(true) returns false, nothing is opened.
                    return;
                }

                // 対象のフォームを開く
                bool existFlag = this.MakeMdiChild(ID_, kubun_, text_, viewidx_, Key1_, Key2_);

                // スキーマエラー表示箇所に移動する。
                TargetFormActive(fieldNo_, viewidx_, Key1_, Key2_, SortNum_, existFlag);
            }
            catch { }
        }

        /// ------------------------------------------------
        /// <summary>
        /// 一括スキーマチェック後に行われる処理です。
        /// </summary>
        /// <create>2011/1/11</create>
        /// <update>2011/1/11</update>
        /// ------------------------------------------------
        private void AfterExecuteProcess(bool isReCalc_, SchemaErrorClass[] errorList_)
        {

            // Any recalculation and MDI redraw happen before the error list is shown. The forms
            // behind the error pane therefore already display recalculated values.
            try
            {
                // While CalculateMain.AllExecute recalculates everything, InvokeEvent on
                // _dataManager is switched off, and it is switched back on afterwards. The group
                // calculation flag is set before the run starts.
                if (isReCalc_)
                {
                    //// 計算が発生するならば
                    // イベント発行を抑制(念のため)
                    this._dataManager.InvokeEvent = false;
                    // 計算フラグをグループ化に設定
                    CalculateMain.IsCalculateGroup = 10;
                    // 全体計算
                    CalculateMain.AllExecute(this._dataManager, new EventArgs());
                    // イベント発行を許可(念のため)
                    this._dataManager.InvokeEvent = true;
                    
                    // MDIを再描画
                    this.RedrawMDIChildren();
                }

                // The error control receives the list in both branches, so an empty array also
                // replaces whatever errors it showed before.
                this.ucSchemaError1.SetErrorList_Sozok(errorList_);

                // With zero errors, the schema pane is closed and message M129 is shown through
                // messageManagerLambda. With one or more errors, the pane is forced open,
                // repainted, and message SOZOKI057 is shown through messageManagerKobetu.
                if (errorList_.Length == 0)
                {
                    // エラー件数ゼロ
                    this.SchemaCheckPaneForceOpenClose("", false, true);
                    
                    //メッセージ[ この帳票データには誤りはありません。 ]
                    this.messageManagerLambda.MessageShow("M129");
                }
                else
                {
                    // エラー件数１件以上
                    UtilityDockMan.SchemaCheckPaneForceOpenClose(this.ultraDockManager1, true);

                    // ペインの高さを一度変えて再描画させる
                    Size paneSize_ = UtilityDockMan.GetSchemaCheckDockAreaPane(this.ultraDockManager1).Size;
                    // Size is a struct, so paneSize_ is a copy, and each change takes effect only
                    // when it is assigned back to the pane. Growing the pane by one pixel and
                    // restoring it (for example 200 → 201 → 200) makes it lay out and repaint at
                    // its original height.
                    paneSize_.Height += 1;
                    UtilityDockMan.GetSchemaCheckDockAreaPane(this.ultraDockManager1).Size = paneSize_;
                    paneSize_.Height -= 1;
                    UtilityDockMan.GetSchemaCheckDockAreaPane(this.ultraDockManager1).Size = paneSize_;

                    //メッセージ[ エラーが見つかりました。画面内下部のタスクバーをクリックして調書名タブを選択してください。 ]
                    this.messageManagerKobetu.MessageShow("SOZOKI057");
                }
            }
            catch { }
        }

        /// ------------------------------------------------
        /// <summary>
        /// ツールチップを表示するか設定をセットします。
        /// </summary>
        /// <create>2011/01/31</create>
        /// <update>-</update>
        /// ------------------------------------------------
        protected override void SetTooltipEnabled()
        {
            // The base settings are applied first. The error control's tooltips then follow the
            // same IsTooltipShow configuration value.
            base.SetTooltipEnabled();
            this.ucSchemaError1.SetTooltipEnable(this.configManager.Setting.IsTooltipShow);
        }
#endregion

        /// ------------------------------------------------
        /// <summary>
        /// 選択リスト設定ボタンの使用可を設定します。
        /// </summary>
        /// <param name="overWrite_"></param>
        /// <param name="_formMDIBase"></param>
        /// <create>2011/01/11</create>
        /// <update>2011/01/11</update>
        /// ------------------------------------------------
        private void ChangeSelectComboBox_SZAIRI(bool overWrite_, FormMDIBase _formMDIBase)
        {
            // Enables the "項目の編集" menu only when the list behind the given form's active field can
            // usefully be edited. allzeroFlag exists only to satisfy the ref parameter of
            // GetListName and is not read afterwards.
            bool allzeroFlag = false;
            try
            {
                // The active field number and active row of the given MDI form together select
                // which list name GetListName returns. That name is then used for every
                // ListManager query below.
                string No_ = _formMDIBase.GetActiveFldNo();

                // 項目名
                string name_ = CalculateMain.GetListName(this._dataManager,
                    No_, _formMDIBase.GetActiveRow(), ref allzeroFlag);
                // 先頭にブランクがあるか
                bool def_ = ListManager.HasHeadEmpty(No_, name_);
                // 削除権
                bool del_ = ListManager.CanDelete(No_, name_);
                // 並べ替え権
                bool sort_ = ListManager.CanSort(No_, name_);

                // 項目数の取得
                int count_ = (ListManager.GetList(this._dataManager,
                    No_, name_).Length / 2);

                // The item count is half the array length GetList returns, so a 6-element array
                // counts as 3 items. The caller's overWrite_ is forced to false in three cases: at
                // most one item; exactly two items with a leading blank, leaving one real entry;
                // or neither delete nor sort allowed. Otherwise the caller's value passes through
                // unchanged.
                if (count_ <= 1)
                {
                    overWrite_ = false;
                }
                else if (count_ == 2 && def_)
                {
                    // 2項目しかないが、削除できないのでダメ
                    overWrite_ = false;
                }
                else if (!del_ && !sort_)
                {
                    // 削除できないし並べ替えもできないのでダメ
                    overWrite_ = false;
                }

                // The menu state is written on every call, so a disabled result also overrides an
                // earlier enabled state.
                base.MenuEnableSetSub("項目の編集", overWrite_);
            }
            catch { }
        }

        /// ------------------------------------------------
        /// <summary>
        /// OVERWRITE型の項目編集画面を呼び出します。
        /// </summary>
        /// <create>2011/01/11</create>
        /// <update>2011/01/11</update>
        /// ------------------------------------------------
        private void ListEditFormShowProc_SZAIRI()
        {
            // Opens FormListEdit for the list behind the active child's current field, first
            // copying in the read-only state, delete and sort rights, list data and undeletable
            // items. Only when the dialog returns OK are the edits written back with SetList. The
            // FormMainBase two Parent levels up then redraws its MDI children, and AfterListEdit
            // runs for the field. On cancel, nothing is changed.
            bool allzeroFlag = false;
            try
            {
                // 対象のフォームの取得
                FormMDIBase actChild_;
                // If the active MDI child is not a FormMDIBase, this cast throws, the outer catch
                // ends the method, and no dialog is shown.
                actChild_ = (FormMDIBase)this.ActiveMdiChild;
                
                // グリッドのＦＬＤＮＯを取得
                string No_ = actChild_.GetActiveFldNo();               

                // 項目名
                string name_ = CalculateMain.GetListName(this._dataManager,
                    No_, actChild_.GetActiveRow(), ref allzeroFlag);
                
                // 削除権
                bool del_ = ListManager.CanDelete(No_, name_);
                // 並べ替え権
                bool sort_ = ListManager.CanSort(No_, name_);
                
                //// 空欄項目がすでにHEADに存在するか
                bool def_ = ListManager.HasHeadEmpty(No_, name_);
                
                // リスト編集ダイアログ
                using (FormListEdit frm = new FormListEdit(
                    this._dataManager, No_, name_))
                {
                    // 初期化
                    // 読み取り専用設定
                    frm.IsReadOnly = this._dataManager.IsReadOnly;
                    // 削除権の設定
                    frm.CanDelete = del_;
                    // 並べ替え権の設定
                    frm.CanSort = sort_;
                    // プロパティセット
                    frm.ListData = ListManager.GetList(this._dataManager, No_, name_);

                    // 削除できない項目の設定
                    frm.NotDeleteItems = this._dataManager.notDeleteListItems(No_);

                    // メッセージマネージャーの設定
                    frm.MessageMan = this.messageManagerLambda;
                    // ダイアログを開く
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // 編集分を反映
                        ListManager.SetList(this._dataManager, No_,
                            name_, frm.ListData);

                        // 親フォームの取得
                        if (actChild_.Parent.Parent is FormMainBase)
                        {
                            // メイン画面のMDIを再描画
                            (actChild_.Parent.Parent as FormMainBase).RedrawMDIChildren();
                        }
                        // リストの変更毎に行うグループ単位の後処理
                        this.AfterListEdit(No_);
                    }
                }
            }
            catch { }
        }

        /// ------------------------------------------------
        /// <summary>
        /// メニューの初期化を行います。
        /// </summary>
        /// <remarks>
        /// ツリーとメニューを全部クリアして、しなおしている
        /// </remarks>
        /// <create>2010/12/23</create>
        /// <update>2010/12/24</update>
        /// ------------------------------------------------
        private void MenuItemInit()
        {
            // Clears seven menu groups, each identified by a key and caption. MenuItemSet refills
            // the same seven pairs, so a new group needs an entry in both methods.
            this.MenuClear("KIHON", "基本情報");
            this.MenuClear("HYOKA", "評価明細書");
            this.MenuClear("SHINK", "相続税申告書");
            this.MenuClear("OTHER", "その他相続税の帳票");
            this.MenuClear("ZOUYO", "贈与税");
            this.MenuClear("DENSHI", "電子申告");
            this.MenuClear("MYNUM", "マイナンバー");
        }

        /// ------------------------------------------------
        /// <summary>
        /// メニューのセットを行います。
        /// </summary>
        /// <create>2010/12/23</create>
        /// <update>2010/12/24</update>
        /// ------------------------------------------------
        private void MenuItemSet()
        {
            // Rebuilds each group in the same order MenuItemInit cleared them, using the same key
            // and caption pairs.
            this.SetMenuList("KIHON", "基本情報");
            this.SetMenuList("HYOKA", "評価明細書");
            this.SetMenuList("SHINK", "相続税申告書");
            this.SetMenuList("OTHER", "その他相続税の帳票");
            this.SetMenuList("ZOUYO", "贈与税");
            this.SetMenuList("DENSHI", "電子申告");
            this.SetMenuList("MYNUM", "マイナンバー");
        }


        /// -----------------------------------------------------------------
        /// <summary>
        /// 納税猶予のメニュー表示可を判定します。
        /// </summary>
        /// <returns>対象が０件か</returns>
        /// <remarks>いずれかが０件の場合に表示出来ないように辻褄あわせ</remarks>
        /// <create>2010/12/28</create>
        /// <update>2011/01/05</update>
        /// -----------------------------------------------------------------
        private bool SetMenuList_Nozeyuyo()
        {
            // Scans the KSOZK11 rows whose C1 is nonzero, in C1 order. It returns true as soon as
            // one row has at least two zero values among its seven listed columns, and returns
            // false when there are no such rows.
            DataRow[] drs = null;
            bool JISGY_CNT = false;
            int comVal;
            // 項目の取得
            drs = (this._dataManager.T as DB).KSOZK11.Select("C1<>0", "C1");
            for (int i = 0; i < drs.Length; i++)
            {
                // Each of the seven columns is unboxed directly as a byte, so the stored values
                // must be bytes for this to succeed.
                var num = new byte[] { 
                    (byte)drs[i]["C39"],
                    (byte)drs[i]["C40"],
                    (byte)drs[i]["C47"],
                    (byte)drs[i]["C49"],
                    (byte)drs[i]["C51"],
                    (byte)drs[i]["C52"],
                    (byte)drs[i]["C53"]};

                comVal = 0;
                foreach (byte n1 in num)
                {
                    if (n1 == 0)
                    {
                        comVal++;
                    }
                }

                // Example: values {0,3,0,1,1,1,1} give comVal 2, so the result becomes true.
                // Values {0,1,1,1,1,1,1} give 1, so scanning continues with the next row.
                if (comVal >= 2)
                {
                    JISGY_CNT = true;
                }

                // Once JISGY_CNT is true it is never reset. The break only ends the scan early,
                // and the result is the same either way.
                if (JISGY_CNT)
                {
                    break;
                }
            }

            return JISGY_CNT;
        }
        

        #region メニューの表示可設定

        /// -----------------------------------------------------------------
        /// <summary>
        /// 指定メニューの表示可を設定します。
        /// </summary>
        /// <param name="Key_">指定ツール（ツリー）のキー項目</param>
        /// <param name="Visible_">有効/無効を設定する場合に指定（True：有効 False：無効）</param>
        /// <remarks>特権メニューの整形も行う</remarks>
        /// <create>2010/12/24</create>
        /// <update>2010/12/24</update>
        /// -----------------------------------------------------------------
        protected void MenuVisibleSetSub(string Key_, bool Visible_)
        {
            // Applies one visibility value to both the toolbar tool and the tree node that share
            // Key_. Either of them may be missing, and a missing one is simply skipped.
            try
            {
                ToolBase tool;
                // ツールを取得
                tool = this.GetTool(Key_);

                // A popup menu with no child tools is forced hidden whatever the caller asked for.
                // Because Visible_ itself is changed, the tree node below is hidden as well.
                if (tool != null)
                {
                    // サブメニューの上位項目は、項目が０件は表示しない
                    if (tool is PopupMenuTool
                        && (tool as PopupMenuTool).Tools.Count <= 0)
                    {
                        Visible_ = false;
                    }

                    // 実行可の設定がかわる場合は設定する
                    if (tool.SharedProps.Visible != Visible_)
                    {
                        // The property is written only when the value actually changes.
                        tool.SharedProps.Visible = Visible_;
                    }
                }

                // 子の項目を編集する、特権の整形
                var node = this.ultraTreeTyohyoMenu.GetNodeByKey(Key_);

                // The tree node changes only when it exists and differs from Visible_. The
                // DCHECK_DENSHI and ZCHECK_DENSHI nodes are never changed here and keep whatever
                // visibility they already have.
                if ((node != null) && (node.Visible != Visible_))
                {
                    // 特権メニュー整形時は、終了時に設定した内容を忘れないように対象を除外
                    if (Key_ != "DCHECK_DENSHI" && Key_ != "ZCHECK_DENSHI")
                    {
                        node.Visible = Visible_;
                    }                    
                }
            }
            catch { }
        }

        /// -----------------------------------------------------------------
        /// <summary>
        /// 指定されたメニューのツールを取得します。
        /// </summary>
        /// <param name="key_"></param>
        /// <returns></returns>
        /// <create>2010/12/24</create>
        /// <update>2010/12/24</update>
        /// -----------------------------------------------------------------
        private ToolBase GetTool(string key_)
        {
            // Returns the tool when the toolbars manager contains the key, and null otherwise. An
            // exception also yields null, so callers only need to check for null.
            try
            {
                if (this.ultraToolbarsManager1.Tools.Exists(key_))
                {
                    return this.ultraToolbarsManager1.Tools[key_];
                }
            }
            catch (Exception)
            {
            }
            return null;
        }
        #endregion

        /// -----------------------------------------------------------------------
        /// <summary>
        /// 指定帳票のMDIを生成します。
        /// </summary>
        /// <param name="id_">帳票キー</param>
        /// <param name="kubun_">帳票種類</param>
        /// <param name="Text_">Text情報</param>
        /// <remarks></remarks>
        /// <returns></returns>
        /// <create>2011/02/01</create>
        /// <update>2011/11/25</update>        
        /// -----------------------------------------------------------------------
        public FormMDIBase MakeSubMdiBase(string id_, string kubun_, string Text_)
        {
            // Returns null when MakeMdiBase produces no form or throws. If SettingMdiDialog throws
            // instead, the form created so far is still returned.
            FormMDIBase rtnBase = null;
            try
            {
                // Baseクラスの生成
                rtnBase = this.MakeMdiBase(ref id_);

                // MakeMdiBase takes id_ by ref, so SettingMdiDialog receives the id as MakeMdiBase
                // left it, not necessarily the value the caller passed.
                if (rtnBase != null)
                {
                    this.SettingMdiDialog(rtnBase, id_, kubun_, Text_);
                }
            }
            catch { ;}
            // フォームの返却
            return rtnBase;
        }

    }
}
