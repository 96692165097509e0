/*
 * Drives a two-tab entry form whose two row lists both show the KSOZK11 rows selected by the key
 * passed to the constructor, and ties edits on those rows to the rest of the MDI application.
 * Before a cell is calculated, FormMDIBase_BeforeCalculate checks the new value against other
 * tables and the number-key fields. It can veto the edit by setting e.Handled, redrawing, and
 * sending the caret back, either at once or through forceMoveFieldNo. After calculation,
 * FormMDIBase_CalculatedCell and the combo-box handler close dependent forms, refresh menus and
 * may reopen the schema-check pane. The _Before_C43/C44/C91 snapshots taken in BeforeCalculate are
 * what the after-calculation code compares against, so the two must run in that order for the same
 * field. IsNeedCheck and IsNeedCheck_Deactivate decide whether focus must stay on this form.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabbedMdi;


using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.Sozok37;


#endregion

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// Table_KSOZK11 の概要の説明です。
    /// </summary>
    public class Table_KSOZK2 : FormMDIBaseSozokNeedCheck
    {

        bool _Kyosei;
        /// <summary>
        /// Value of column C43 copied from the active row in BeforeCalculate (for C43, C55 or C56).
        /// After calculation it is compared with the row's new C43 to detect a real change, e.g.
        /// "作成する" before and "作成しない" after.
        /// </summary>
        string _Before_C43 = string.Empty;
        /// <summary>
        /// Snapshot of C44 taken before calculation; Common_CalculatedCell closes form 10 only when
        /// the row's C44 differs from this value.
        /// </summary>
        string _Before_C44 = string.Empty;
        /// <summary>
        /// Snapshot of C91 taken before calculation; a change from "利用する" to "利用しない" against this
        /// value is what reopens the schema pane and asks for a caret move.
        /// </summary>
        string _Before_C91 = string.Empty;

        /// <summary>
        /// Stays true only while IsNeedCheck_Deactivate is inside the SOZOKI039 / asset-list flow;
        /// the finally block resets it. A nested IsNeedCheck_Deactivate call made while it is true
        /// returns false instead of running the checks again.
        /// </summary>
        bool IsMessageShowing = false;

        // 資産を計算セルではない入力セルで画面更改をしているのでその処置を行う為使用
        string forceMoveFieldNo = "";

        /// <summary>
        /// Used only by the designer: it builds the controls but sets no key, table or event
        /// wiring, so the form holds no data.
        /// </summary>
        public Table_KSOZK2()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }

        /// <summary>
        /// Runtime constructor. It fixes which KSOZK11 rows the form shows and wires the tab-change
        /// and first-display behaviour. IsSchamaCheck_ set to true skips the Shown hook, so the
        /// caret is not forced to C10 when the form opens.
        /// </summary>
        public Table_KSOZK2(DataManager D, int C2_, bool IsSchamaCheck_ = false)
            : base(D)
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();

            // The key is stored in IsKey. DBReDraw later filters with "C2=" + IsKey, and the
            // duplicate-name check excludes it with "C2<>" + IsKey.
            IsKey = C2_;
            IsId = "KSOZK1";
            IsTableName = "KSOZK11";
            // Row filter and sort used by the base class; rows whose C1 is 0 are left out of its
            // lists.
            IsWhere = "C1<>0";
            IsSort = "C1";
            IsFieldName = "C2";
            // Called only after the table, filter, sort and field settings above are assigned,
            // because these calls come after them in this order.
            KeyListSetting();
            ChangeIndex_EnableButton();
            // Wired here rather than in InitializeComponent, so the designer-only constructor
            // leaves tab switching without the caret and IsName1 handling.
            this.ultraTabControl1.SelectedTabChanged += new SelectedTabChangedEventHandler(ultraTabControl1_SelectedTabChanged);

            if (!IsSchamaCheck_)
            {
                // Hooked only for normal use. On first display the handler puts the caret on C10
                // of the first tab.
                this.Shown += new EventHandler(Table_KSOZK2_Shown);
            }
        }

        /// <summary>
        /// Form_2F イベントメソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Table_KSOZK2_Shown(object sender, EventArgs e)
        {
            // Any failure from the move, for instance when no row is bound yet, is swallowed so
            // that showing the form never fails.
            try
            {
                // Field numbers follow the form "KSOZK1_D_1_" plus a column name, and MoveFieldNo
                // finds the cell by that string.
                this.rowList1.meisai.MoveFieldNo("KSOZK1_D_1_C10");
            }
            catch
            { ;}
        }

        #region 添字

        /// <summary>
        /// Overrides the base scroll handling: the dummy scroll control is hidden and the tab
        /// control fills the form, so each tab page scrolls on its own (both pages have AutoScroll
        /// set).
        /// </summary>
        protected override void MDIScrollControl()
        {
            // Hidden before docking so that the tab control, not the dummy control, takes the
            // client area.
            this.DummyScrollControl.Visible = false;
            this.ultraTabControl1.Dock = DockStyle.Fill;
        }

        #endregion

        #region シート切替イベント

        /// <summary>
        /// Runs on every tab switch. It records the tab index for the base class, commits any cell
        /// still being edited, and then places the caret on the first field of the new tab.
        /// </summary>
        private void ultraTabControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // 選択タブ Index 取得
            IsSelectTab = e.Tab.Index;

            // 単価、数量等で編集中の項目があれば確定
            LeaveCell();

            // Index 0 is the "相続人情報" page and index 1 the "納税義務等の承継" page, as added in
            // InitializeComponent. Any other index only stores IsSelectTab and commits the pending
            // edit.
            switch (e.Tab.Index)
            {
                // First page: the caret goes to C10 in rowList1.
                case 0:
                    // rowList1.meisai does the move; rowList2 is not touched on this page.
                    this.rowList1.meisai.MoveFieldNo("KSOZK1_D_1_C10");
                    break;
                // Second page: the caret goes to C1001, and the stored name for the C1014 check is
                // refreshed.
                case 1:
                    // C1001 is the field whose "1"/other values BeforeCalculate handles for this
                    // page.
                    this.rowList2.meisai.MoveFieldNo("KSOZK1_D_1_C1001");
                    // IsName1 is loaded from C1014 of rowList2's first row. The "name differs from
                    // previous" tests in BeforeCalculate then compare against what was on screen
                    // when the tab opened. This expects rowList2 to hold at least one row.
                    this.IsName1 = (string)this.rowList2.DataRows[0]["C1014"];
                    // Leaves the switch; no further work is done for the second page.
                    break;
                // Tabs beyond the two defined pages get no caret placement.
                default:
                    // Nothing else to do for other indexes.
                    break;
            }
        }

        #endregion

        #region DPISizeChange
        /// <summary>
        /// DPISizeChange
        /// </summary>
        public override void DPISizeChange()
        {
            // The base scaling runs first, and then the two row-list heights are set again from
            // fixed design heights.
            base.DPISizeChange();

            // Both assignments sit in one try, so a failure on rowList1 also skips rowList2, and
            // neither error reaches the caller.
            try
            {
                // Design height 810 times the scale factor, truncated by the int cast; at a factor
                // of 1.25, 810 × 1.25 = 1012.5 becomes 1012.
                rowList1.Height = (int)(810f * SozokCommonCls.BaseDPISize); // 添字対策
                // Same rule for the second list: 590 × 1.25 = 737.5 becomes 737.
                rowList2.Height = (int)(590f * SozokCommonCls.BaseDPISize); // 添字対策
            }
            catch
            { ;}
        }
        #endregion


        #region DB再表示
        /// <summary>
        /// Rebinds both row lists from the KSOZK11 table. Because both lists get the same
        /// selection, a column such as C1014 shown on the second tab can also be read through
        /// rowList1's rows.
        /// </summary>
        public override void DBReDraw()
        {
            // TitleChange has no body, so this call currently changes nothing before the
            // rebinding.
            TitleChange();
            // Filter string built from the key; with IsKey 3 it is "C2=3", which selects that
            // person's rows.
            rowList1.DataRows = ((DB)D.T).KSOZK11.Select("C2=" + IsKey);
            // Same filter as above, so the two lists always show the same rows.
            rowList2.DataRows = ((DB)D.T).KSOZK11.Select("C2=" + IsKey);
        }
        #endregion

        #region タイトル変更
        /// <summary>
        /// Empty hook called by DBReDraw; adding title logic here runs it on every redraw.
        /// </summary>
        private void TitleChange()
        {
        }
        #endregion

        #region 再描画
        /// <summary>
        /// Only rowList1 is refreshed; the second tab's list is not repainted by this override.
        /// </summary>
        protected override void TargetReflesh()
        {
            // Repaints the first tab's list in place without rebinding its rows.
            this.rowList1.Refresh();
        }
        #endregion

        /// <summary>
        /// Called when a cell gains focus. After the base work, it applies a caret move that a
        /// vetoed BeforeCalculate left in forceMoveFieldNo, unless the data is read-only.
        /// </summary>
        public override void FormMDIBase_EnterCell(object sender)
        {
            // The base handling always runs, even in read-only mode.
            base.FormMDIBase_EnterCell(sender);

            // In read-only mode a pending forced move stays stored, so IsNeedCheck can still find
            // and apply it later.
            if (D.IsReadOnly == true)
            {
                // Returns without moving the caret or clearing the pending field.
                return;
            }

            // 計算セルではない入力セルで画面更改をしているのでその処置を行う
            string MoveFieldNo_ = this.forceMoveFieldNo;
            // An empty string means no move is pending.
            if (this.forceMoveFieldNo != "")
            {
                // Cleared before the move, so a later EnterCell or IsNeedCheck does not repeat the
                // same move.
                this.forceMoveFieldNo = "";
                // The move uses rowList1. Field numbers stored by the C1014 branch belong to the
                // second tab, yet they are also passed to rowList1 here.
                this.rowList1.meisai.MoveFieldNo(MoveFieldNo_);
            }
        }
        #region アクティブ
        /// <summary>
        /// After the base activation, this checks the focused field. If it is C94 or C93 and the
        /// row's matching attribute column A_C94 or A_C93 holds the byte 5, the caret moves to C10.
        /// </summary>
        protected override void Table_Activated(object sender, EventArgs e)
        {
            // Runs the base activation first, so GetActiveRow and GetActiveFldNo below read the
            // state the base class set up.
            base.Table_Activated(sender, e);

            // Stays null if GetActiveRow throws; the catch below then swallows the error and the
            // caret stays where it is.
            DataRow DR = null;
            // Starts empty so that no branch matches if GetActiveFldNo fails.
            string FieldNo = string.Empty;
            // An active row without the A_ columns, or a value that is not a byte, makes the cast
            // throw; that is caught and nothing moves.
            try
            {
                // The row under the caret; its attribute columns decide whether to leave the
                // field.
                DR = this.GetActiveRow();
                // The focused field number decides which attribute column to test.
                FieldNo = this.GetActiveFldNo();
                // Only C94 and C93 are checked; focus on any other field leaves the caret alone.
                if (FieldNo == "KSOZK1_D_1_C94")
                {
                    // The attribute is read as a byte, and only the exact value 5 triggers the
                    // move.
                    if ((byte)DR["A_C94"] == 5)
                    {
                        // Moves focus to C10 on the first tab's list.
                        this.rowList1.meisai.MoveFieldNo("KSOZK1_D_1_C10");
                    }
                }
                else if (FieldNo == "KSOZK1_D_1_C93")
                {
                    // Same test as for C94, using attribute A_C93.
                    if ((byte)DR["A_C93"] == 5)
                    {
                        // Same move to C10.
                        this.rowList1.meisai.MoveFieldNo("KSOZK1_D_1_C10");
                    }
                }
            }
            catch
            { ;}
        }
        #endregion

        #region 計算直前
        // 計算直前
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            // Holds the result of DataTable.Compute, which is DBNull when no rows match.
            object obj = null;
            // Filled through ref by SearchSameNameKey with the table that holds a matching person,
            // then passed to MyNumberKeySetting.
            string TableId = string.Empty;
            // Filled through ref together with TableId: the field of that matching record.
            string FldNo = string.Empty;
            // Passed empty to the number-key helpers; nothing in this method sets it.
            string SozokName = string.Empty;
            // The row under the caret, fetched only in the branches that need it.
            DataRow ActiveRow_ = null;

            // Any exception inside the switch is swallowed. The finally block still decides from
            // e.Handled whether the base calculation runs.
            try
            {
                // Dispatches on the field being committed. A branch vetoes the edit by setting
                // e.Handled to true and redrawing so the old value shows again.
                switch (e.FNo)
                {
                    // Name field on the first tab. It first rejects a name that another person
                    // already uses, then reconciles the local (C100) and cloud (C200) number keys.
                    case "KSOZK1_D_1_C11":
                        #region
                        // An empty name skips both checks and only refreshes IsName from the
                        // stored row.
                        if (e.Value != string.Empty)
                        {
                            // 同一名称有チェック
                            if (SozokCommonCls.SameNameHantei(this.D, e.Value, "KSOZK11", "C11", "C2<>1 AND C2<>" + IsKey.ToString()))
                            {
                                // A duplicate was found among rows whose C2 is neither 1 nor this
                                // key; with IsKey 4 the filter is "C2<>1 AND C2<>4". The message
                                // is shown and the edit is cancelled.
                                this.MessageMan.MessageShow("SOZOKI011");
                                // イベントを通常処理経由させない為、Handledをtrueにして「return」で抜ける
                                e.Handled = true;
                                // Redraw with the unchanged row, so the cell goes back to the old
                                // name.
                                this.ReDraw();
                                // The caret is not moved now. EnterCell or IsNeedCheck moves it
                                // back to C11 on the next chance.
                                this.forceMoveFieldNo = e.FNo;
                                // Returns at once; the finally block sees Handled as true and
                                // skips the base calculation.
                                return;
                            }
                            else
                            {
                                // Needed here because the key columns C100 and C200 of this row
                                // decide the branch.
                                ActiveRow_ = this.GetActiveRow();

                                // Classifies the row by which of C100 and C200 hold a key. Each
                                // case decides whether to adopt, clear or keep keys when the name
                                // changes.
                                switch (SozokMyNumberCls.IsLocalCloudKeySettingHantei(ActiveRow_, "C100", "C200"))
                                {
                                    // No key yet. If another record with the same name has a key,
                                    // it is copied without asking the user.
                                    case SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウド両方無:
                                        // 同名の個人マイナンバーレコードがあるかチェック
                                        if (SozokMyNumberCls.SearchSameNameKey(this.D, e.FNo, e.Value, SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウドどちらか有, SozokName, ref TableId, ref FldNo))
                                        {
                                            // マイナンバーキー情報更新
                                            SozokMyNumberCls.MyNumberKeySetting(this.D, ActiveRow_, "C100", "C200", TableId, FldNo);
                                        }
                                        // The name is accepted whether or not a match was found.
                                        break;
                                    // Only a local key exists. The user is asked only when the
                                    // name actually changed, compared with IsName.
                                    case SozokMyNumberCls.MYNUBERKEYTYPE.ローカル有:
                                        // 以前の入力値と異なる場合
                                        if (this.IsName != e.Value)
                                        {
                                            // 同名の個人マイナンバーレコードがあるかチェック
                                            if (SozokMyNumberCls.SearchSameNameKey(this.D, e.FNo, e.Value, SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウドどちらか有, SozokName, ref TableId, ref FldNo))
                                            {
                                                // SOZOKI072 『○○さんのマイナンバーは共同申告者のマイナンバーと同じマイナンバーになります。更正の請求書を作成している場合は該当欄と同等の内容になることにご注意下さい』 は ○○:入力した名称（Value）
                                                if (this.D.MessageManKobetu.MessageShow("SOZOKI072") == "OK")
                                                {
                                                    // OKの場合はマイナンバーキー情報更新しローカル管理と同等の情報にする
                                                    SozokMyNumberCls.MyNumberKeySetting(this.D, ActiveRow_, "C100", "C200", TableId, FldNo);
                                                }
                                                else
                                                {
                                                    // Cancelの場合はここの入力をやり直す
                                                    e.Handled = true;
                                                    // Cancel on SOZOKI072 vetoes the edit: redraw with
                                                    // the old name.
                                                    this.ReDraw();
                                                    // The caret goes back to C11 on the next EnterCell
                                                    // or IsNeedCheck.
                                                    this.forceMoveFieldNo = e.FNo;
                                                    // Returns before IsName is updated, so the next
                                                    // comparison still uses the old name.
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // 'クラウド化する事で一時的に不一致いるかになりませんが、追加有料サービスの「エンドユーザーID」を活用することでクラウド保存データを共同申告者が参照できるようになります。機能の概要や申込方法につきましては、弊社HPをご参照ください』
                                                if (this.D.MessageManKobetu.MessageShow("SOZOKI073") == "Yes")
                                                {
                                                    // Yesの場合はマイナンバーキー初期化
                                                    SozokMyNumberCls.MyNumberKeySetting(this.D, ActiveRow_, "C100", string.Empty);
                                                }
                                                else
                                                {
                                                    // Noの場合はマイナンバーキー情報は維持し管理画面設定マイナンバーは維持（複数更正書作成等）
                                                    SozokMyNumberCls.SearchSameNameKeySetting(this.D, e.FNo, e.Value, (string)ActiveRow_["C100"], (string)ActiveRow_["C200"], SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウド両方無, SozokName);
                                                }
                                            }
                                        }

                                        // When the name is unchanged, the keys are left as they
                                        // are.
                                        break;
                                    // Cloud key present, alone or together with a local key; both
                                    // cases share one path.
                                    case SozokMyNumberCls.MYNUBERKEYTYPE.クラウド有:
                                    // Same handling as the cloud-only case above.
                                    case SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウド両方有:
                                        // 以前の入力値と異なる場合
                                        if (this.IsName != e.Value)
                                        {
                                            // 同名の個人マイナンバーレコードがあるかチェック
                                            if (SozokMyNumberCls.SearchSameNameKey(this.D, e.FNo, e.Value, SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウドどちらか有, SozokName, ref TableId, ref FldNo))
                                            {
                                                // OK copies the matched record's keys into
                                                // C100/C200; Cancel vetoes the edit below.
                                                if (this.D.MessageManKobetu.MessageShow("SOZOKI087") == "OK")
                                                {
                                                    // OKの場合はマイナンバーキー情報更新しローカル管理と同等の情報にする
                                                    SozokMyNumberCls.MyNumberKeySetting(this.D, ActiveRow_, "C100", "C200", TableId, FldNo);
                                                }
                                                else
                                                {
                                                    // Cancelの場合はここの入力をやり直す
                                                    e.Handled = true;
                                                    // Same veto as in the local-key case: redraw and a
                                                    // deferred caret return.
                                                    this.ReDraw();
                                                    // Deferred through forceMoveFieldNo, like the other
                                                    // name vetoes.
                                                    this.forceMoveFieldNo = e.FNo;
                                                    // Skips both the IsName update and the base
                                                    // calculation.
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // No same-name record: Yes clears both C100 and
                                                // C200. No keeps the cloud key but gives this row a
                                                // new local key.
                                                if (this.D.MessageManKobetu.MessageShow("SOZOKI088") == "Yes")
                                                {
                                                    // Yesの場合はマイナンバーキー初期化
                                                    SozokMyNumberCls.MyNumberKeySetting(this.D, ActiveRow_, "C100", "C200", string.Empty, string.Empty);
                                                }
                                                else
                                                {
                                                    // Noの場合はマイナンバーキーローカルのみ初期化（クラウドのマイナンバーキーを維持）
                                                    string GUID = CipherUtility.UuidCreate();
                                                    // A new id from UuidCreate replaces C100 only; C200
                                                    // is left as it is.
                                                    SozokMyNumberCls.MyNumberKeySetting(this.D, ActiveRow_, "C100", GUID);
                                                    // 管理画面設定マイナンバーは維持（複数更正書作成等）
                                                    SozokMyNumberCls.SearchSameNameKeySetting(this.D, e.FNo, e.Value, GUID, (string)ActiveRow_["C200"], SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウド両方無, SozokName);
                                                }
                                            }
                                        }

                                        // Ends the cloud/both case.
                                        break;
                                    // Any other classification leaves the keys untouched.
                                    default:
                                        // Nothing to do for other key types.
                                        break;
                                }

                                // IsName takes the new value only when no branch vetoed. For
                                // example, entering "B" over "A" and pressing Cancel leaves IsName
                                // at "A".
                                if (e.Handled == false)
                                {
                                    // This becomes the "previous name" for the next change of C11.
                                    this.IsName = e.Value;
                                }
                            }
                        }
                        else
                        {
                            // Empty name entered: the row still holds its stored name at this
                            // point.
                            ActiveRow_ = this.GetActiveRow();
                            // IsName is refreshed only from a non-empty stored name; an empty
                            // stored name leaves it unchanged.
                            if ((string)ActiveRow_["C11"] != string.Empty)
                            { this.IsName = (string)ActiveRow_["C11"]; }
                        }
                        // Ends the C11 case; an empty entry is never vetoed.
                        break;
                        #endregion
                    // Name field on the second tab. It uses the same key reconciliation as C11,
                    // but with columns C1100/C1200 and IsName1, and without the duplicate-name
                    // check.
                    case "KSOZK1_D_1_C1014":
                        // Only a non-empty name starts key handling; an empty one passes straight
                        // through.
                        if (e.Value != string.Empty)
                        {
                            // The row whose C1100/C1200 keys are inspected and updated.
                            ActiveRow_ = this.GetActiveRow();

                            // Classified from the second-tab key columns instead of C100/C200.
                            switch (SozokMyNumberCls.IsLocalCloudKeySettingHantei(ActiveRow_, "C1100", "C1200"))
                            {
                                // No key: a matching same-name record's keys are copied silently.
                                case SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウド両方無:
                                    // 同名の個人マイナンバーレコードがあるかチェック
                                    if (SozokMyNumberCls.SearchSameNameKey(this.D, e.FNo, e.Value, SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウドどちらか有, SozokName, ref TableId, ref FldNo))
                                    {
                                        // マイナンバーキー情報更新
                                        SozokMyNumberCls.MyNumberKeySetting(this.D, ActiveRow_, "C1100", "C1200", TableId, FldNo);
                                    }
                                    // Accepted with or without a match.
                                    break;
                                // Local key only: the user is asked only when the name differs
                                // from IsName1.
                                case SozokMyNumberCls.MYNUBERKEYTYPE.ローカル有:
                                    // 以前の入力値と異なる場合
                                    if (this.IsName1 != e.Value)
                                    {
                                        // 同名の個人マイナンバーレコードがあるかチェック
                                        if (SozokMyNumberCls.SearchSameNameKey(this.D, e.FNo, e.Value, SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウドどちらか有, SozokName, ref TableId, ref FldNo))
                                        {
                                            // SOZOKI072 『○○さんのマイナンバーは共同申告者のマイナンバーと同じマイナンバーになります。更正の請求書を作成している場合は該当欄と同等の内容になることにご注意下さい』 は ○○:入力した名称（Value）
                                            if (this.D.MessageManKobetu.MessageShow("SOZOKI072") == "OK")
                                            {
                                                // OKの場合はマイナンバーキー情報更新しローカル管理と同等の情報にする
                                                SozokMyNumberCls.MyNumberKeySetting(this.D, ActiveRow_, "C1100", "C1200", TableId, FldNo);
                                            }
                                            else
                                            {
                                                // Cancelの場合はここの入力をやり直す
                                                e.Handled = true;
                                                // Cancel: redraw so C1014 shows its old value.
                                                this.ReDraw();
                                                // The pending move is later replayed through
                                                // rowList1 by EnterCell.
                                                this.forceMoveFieldNo = e.FNo;
                                                // Returns before IsName1 is updated.
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // 'クラウド化する事で一時的に不一致いるかになりませんが、追加有料サービスの「エンドユーザーID」を活用することでクラウド保存データを共同申告者が参照できるようになります。機能の概要や申込方法につきましては、弊社HPをご参照ください』
                                            if (this.D.MessageManKobetu.MessageShow("SOZOKI073") == "Yes")
                                            {
                                                // Yesの場合はマイナンバーキー初期化
                                                SozokMyNumberCls.MyNumberKeySetting(this.D, ActiveRow_, "C1100", string.Empty);
                                            }
                                            else
                                            {
                                                // Noの場合はマイナンバーキー情報は維持し管理画面設定マイナンバーは維持（複数更正書作成等）
                                                SozokMyNumberCls.SearchSameNameKeySetting(this.D, e.FNo, e.Value, (string)ActiveRow_["C1100"], (string)ActiveRow_["C1200"], SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウド両方無, SozokName);
                                            }
                                        }
                                    }

                                    // An unchanged name leaves the keys alone.
                                    break;
                                // Cloud key present, handled like the both-keys case.
                                case SozokMyNumberCls.MYNUBERKEYTYPE.クラウド有:
                                // Shares the path above.
                                case SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウド両方有:
                                    // 以前の入力値と異なる場合
                                    if (this.IsName1 != e.Value)
                                    {
                                        // 同名の個人マイナンバーレコードがあるかチェック
                                        if (SozokMyNumberCls.SearchSameNameKey(this.D, e.FNo, e.Value, SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウドどちらか有, SozokName, ref TableId, ref FldNo))
                                        {
                                            // OK adopts the matched keys into C1100/C1200; Cancel
                                            // vetoes.
                                            if (this.D.MessageManKobetu.MessageShow("SOZOKI087") == "OK")
                                            {
                                                // OKの場合はマイナンバーキー情報更新しローカル管理と同等の情報にする
                                                SozokMyNumberCls.MyNumberKeySetting(this.D, ActiveRow_, "C1100", "C1200", TableId, FldNo);
                                            }
                                            else
                                            {
                                                // Cancelの場合はここの入力をやり直す
                                                e.Handled = true;
                                                // Veto: redraw with the old value.
                                                this.ReDraw();
                                                // Deferred caret return, as in the other vetoes.
                                                this.forceMoveFieldNo = e.FNo;
                                                // Skips the IsName1 update and the base calculation.
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // Yes clears both keys; No gives C1100 a fresh id and
                                            // keeps C1200.
                                            if (this.D.MessageManKobetu.MessageShow("SOZOKI088") == "Yes")
                                            {
                                                // Yesの場合はマイナンバーキー初期化
                                                SozokMyNumberCls.MyNumberKeySetting(this.D, ActiveRow_, "C1100", "C1200", string.Empty, string.Empty);
                                            }
                                            else
                                            {
                                                // Noの場合はマイナンバーキーローカルのみ初期化（クラウドのマイナンバーキーを維持）
                                                string GUID = CipherUtility.UuidCreate();
                                                // Only the local key column is replaced.
                                                SozokMyNumberCls.MyNumberKeySetting(this.D, ActiveRow_, "C1100", GUID);
                                                // 管理画面設定マイナンバーは維持（複数更正書作成等）
                                                SozokMyNumberCls.SearchSameNameKeySetting(this.D, e.FNo, e.Value, GUID, (string)ActiveRow_["C1200"], SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウド両方無, SozokName);
                                            }
                                        }
                                    }

                                    // Ends the cloud/both case for C1014.
                                    break;
                                // Other classifications change nothing.
                                default:
                                    // Nothing to do for other key types.
                                    break;
                            }

                            // As for C11: the remembered name moves forward only for an accepted
                            // edit.
                            if (e.Handled == false)
                            {
                                // Becomes the comparison value for the next C1014 change.
                                this.IsName1 = e.Value;
                            }
                        }
                        // Ends the C1014 case.
                        break;
                    // Blocks setting C27 to "0" while any KSOZK11 row already has C27=0. The veto
                    // here moves the caret at once instead of deferring it.
                    case "KSOZK1_D_1_C27":
                        // 0 から ０以外 で移動しない制御
                        if (e.Value == "0")
                        {
                            // 子犬は 委任を行える者の指定内容 で使用している為 KSOZK111 データチェックで子犬に 0 以外 で 委任賃貸は含む者 となってるか確認 KSOZK111 は汎用で共有の為データが一つ前になることがあるのに注意
                            obj = ((DB)D.T).KSOZK11.Compute("COUNT(VIEWIDX)", "C27=0");
                            // The count is folded to 1 or 0: DBNull gives 0, 2 rows give 1 (veto),
                            // 0 rows give 0 (accept). The same pattern is used in the checks
                            // below.
                            if ((obj is DBNull ? 0 : ((int)obj > 0 ? 1 : 0)) == 1)
                            {
                                // この小犬は委任を行える者の指定内容で使用している為変更できません。
                                // 　委任を行える者の指定内容を削除後、変更して下さい。
                                this.MessageMan.MessageShow("SOZOKI012");
                                // イベントを通常処理経由させない為、Handledをtrueにして「return」で抜ける
                                e.Handled = true;
                                // 変更前の値を使用して再描画 セルに不整合が起きることがあるので本画面を再描画
                                this.ReDraw();
                                // ソースがけを再設定
                                this.MoveFieldNo("KSOZK1_D_1_C27");
                            }
                        }
                        // When no row matches, or for any other new value, the edit goes on to the
                        // base calculation.
                        break;
                    // Blocks setting C40 to "1" while S082A01 has rows whose C11 equals this
                    // person's C2.
                    case "KSOZK1_D_1_C40":
                        // 1 から ０以外 で移動しない制御
                        if (e.Value == "1")
                        {
                            // 子犬は 特定納税軽減 S8206 で使用している為 KSOZK11 データチェックで子犬に 特定納税軽減 データがないか確認 KSOZK11 は汎用で共有の為データが一つ前になることがあるのに注意
                            obj = ((DB)D.T).S082A01.Compute("COUNT(VIEWIDX)", "C11=" + GetActiveRow()["C2"].ToString());
                            // Filter built from the active row; with C2 = 3 it is "C11=3". Any
                            // match vetoes the edit.
                            if ((obj is DBNull ? 0 : ((int)obj > 0 ? 1 : 0)) == 1)
                            {
                                // この小犬は委任を行える者の指定内容で使用している為変更できません。
                                // 　委任を行える者の指定内容を削除後、変更して下さい。
                                this.MessageMan.MessageShow("SOZOKI034");
                                // イベントを通常処理経由させない為、Handledをtrueにして「return」で抜ける
                                e.Handled = true;
                                // 変更前の値を使用して再描画 セルに不整合が起きることがあるので本画面を再描画
                                this.ReDraw();
                                // ソースがけを再設定
                                this.MoveFieldNo("KSOZK1_D_1_C40");
                            }
                        }
                        // A non-"1" value or no matching rows lets the edit through.
                        break;
                    // Setting C47 to "0" runs two independent checks against SZAIRI1 and KSOZK11.
                    case "KSOZK1_D_1_C47":
                        // 0 から ０以外 で移動しない制御
                        if (e.Value == "0")
                        {
                            // Counts SZAIRI1 rows with C401=1; one or more vetoes the edit.
                            obj = ((DB)D.T).SZAIRI1.Compute("COUNT(VIEWIDX)", "C401=1");
                            // 相続した財産に非居住者が取得した国泰遺産の特例適用財産があるかチェック
                            if ((obj is DBNull ? 0 : ((int)obj > 0 ? 1 : 0)) == 1)
                            {
                                // 非居住者の移管特例を適用していない場合には入力できません。申告書のしきり板３には相続税法附則の規定による適用を受ける財産として入力された財産があります。
                                //  　非居住者の特例を適用する場合には移行適用する内容を入力して下さい。
                                // 相続した財産に非居住者が取得した国泰遺産の特例適用財産がある場合でもＱＲボタンによりスイッチングできるように制御
                                this.MessageMan.MessageShow("SOZOKI032");
                                // イベントを通常処理経由させない為、Handledをtrueにして「return」で抜ける
                                e.Handled = true;
                                // 変更前の値を使用して再描画 セルに不整合が起きることがあるので本画面を再描画
                                this.ReDraw();
                                // ソースがけを再設定
                                this.MoveFieldNo("KSOZK1_D_1_C47");
                            }

                            // 子犬は 相続人の指定No から取り込まれて更に相続時精算課税適用財産の明細 S085A0 で使用している為 KSOZK11 データチェックで子犬に 相続時精算課税の選択をした場合に出る特例選択時入力分割対象財産情報 データがないか確認 KSOZK11 は汎用で共有の為データが一つ前になることがあるのに注意
                            obj = ((DB)D.T).KSOZK11.Compute("COUNT(VIEWIDX)", "C47=0");
                            // The second check runs even when the first already vetoed, so both
                            // messages can appear and ReDraw can run twice.
                            if ((obj is DBNull ? 0 : ((int)obj > 0 ? 1 : 0)) == 1)
                            {
                                // Shown when KSOZK11 already has a row with C47=0.
                                this.MessageMan.MessageShow("SOZOKI033");
                                // イベントを通常処理経由させない為、Handledをtrueにして「return」で抜ける
                                e.Handled = true;
                                // 変更前の値を使用して再描画 セルに不整合が起きることがあるので本画面を再描画
                                this.ReDraw();
                                // ソースがけを再設定
                                this.MoveFieldNo("KSOZK1_D_1_C47");
                            }
                        }
                        // Ends the C47 case.
                        break;
                    // Only snapshots the old value. The comparison happens after calculation in
                    // FormMDIBase_CalculatedCell.
                    case "KSOZK1_D_1_C43":
                        // Read before the base calculation writes the new value, so it holds the
                        // previous C43.
                        this._Before_C43 = (string)GetActiveRow()["C43"];
                        // No veto for this field.
                        break;
                    // Snapshot only, like C43.
                    case "KSOZK1_D_1_C44":
                        // Previous C44, compared in Common_CalculatedCell.
                        this._Before_C44 = (string)GetActiveRow()["C44"];
                        // No veto for this field.
                        break;
                    // C55 and C56 snapshot all three columns, because after calculation they run
                    // Common_CalculatedCell for C43, C44 and C91.
                    case "KSOZK1_D_1_C55":
                    // Same handling as C55.
                    case "KSOZK1_D_1_C56":
                        // Snapshot of C43 for the comparison done after calculation.
                        this._Before_C43 = (string)GetActiveRow()["C43"];
                        // Snapshot of C44.
                        this._Before_C44 = (string)GetActiveRow()["C44"];
                        // Snapshot of C91.
                        this._Before_C91 = (string)GetActiveRow()["C91"];
                        // Ends the snapshot case.
                        break;
                    // Blocks setting C49 to "1" while S085A01 has rows whose C11 equals this
                    // person's C2.
                    case "KSOZK1_D_1_C49":
                        // 1 から ０以外 で移動しない制御
                        if (e.Value == "1")
                        {
                            // 子犬は 特定事業用宅地等 S085A0 で使用している為 KSOZK11 データチェックで子犬に 特定事業用宅地等 データがないか確認 KSOZK11 は汎用で共有の為データが一つ前になることがあるのに注意
                            obj = ((DB)D.T).S085A01.Compute("COUNT(VIEWIDX)", "C11=" + GetActiveRow()["C2"].ToString());
                            // Any matching row vetoes, with an immediate caret move back to C49.
                            if ((obj is DBNull ? 0 : ((int)obj > 0 ? 1 : 0)) == 1)
                            {
                                // この小犬は委任を行える者の指定内容で使用している為変更できません。
                                // 　委任を行える者の指定内容を削除後、変更して下さい。
                                this.MessageMan.MessageShow("SOZOKI065");
                                // イベントを通常処理経由させない為、Handledをtrueにして「return」で抜ける
                                e.Handled = true;
                                // 変更前の値を使用して再描画 セルに不整合が起きることがあるので本画面を再描画
                                this.ReDraw();
                                // ソースがけを再設定
                                this.MoveFieldNo("KSOZK1_D_1_C49");
                            }
                        }
                        // Ends the C49 case.
                        break;
                    // Setting C1011 to "1" while C1100 holds a key asks whether to delete the keys
                    // first.
                    case "KSOZK1_D_1_C1011":
                        // Only the value "1" triggers the check.
                        if (e.Value == "1")
                        {
                            // The row whose C1100/C1200 are cleared on OK.
                            ActiveRow_ = this.GetActiveRow();
                            // With an empty C1100 there is nothing to delete, so the edit goes
                            // through without a prompt.
                            if ((string)ActiveRow_["C1100"] != string.Empty)
                            {
                                // SOZOKI084 『入力したマイナンバーを削除いたしますがよろしいですか？』
                                if (this.MessageMan.MessageShow("SOZOKI084") == "OK")
                                {
                                    // OKの場合はマイナンバーキー初期化
                                    SozokMyNumberCls.MyNumberKeySetting(this.D, ActiveRow_, "C1100", "C1200", string.Empty, string.Empty);
                                }
                                else
                                {
                                    // Cancelの場合はここの入力をやり直す
                                    e.Handled = true;
                                    // Cancel: redraw with the old value.
                                    this.ReDraw();
                                    // Unlike the name vetoes, the caret is moved at once through
                                    // the form's MoveFieldNo.
                                    this.MoveFieldNo(e.FNo);
                                    // Returns with Handled true, so the base calculation is
                                    // skipped.
                                    return;
                                }
                            }
                        }
                        // Ends the C1011 case.
                        break;
                    // C1001 "1" may need to clear keys (see IsSOZOKI086). Any other value may
                    // reopen the schema pane when C91 is "利用する".
                    case "KSOZK1_D_1_C1001":
                        // The value "1" takes the key-clearing check; other values take the else
                        // branch.
                        if (e.Value == "1")
                        {
                            // The row passed to IsSOZOKI086 and cleared on OK.
                            ActiveRow_ = this.GetActiveRow();
                            // True when this row already has C1100 or S010F12 references it with a
                            // key.
                            if (IsSOZOKI086(ActiveRow_))
                            {
                                // SOZOKI086 『ご利用状況が【納税時に利用】では、依頼者に関する情報以外をクラウドで共有できません。よろしいですか？』
                                if (this.MessageMan.MessageShow("SOZOKI086") == "OK")
                                {
                                    // OKの場合はマイナンバーキー初期化
                                    SozokMyNumberCls.MyNumberKeySetting(this.D, ActiveRow_, "C1100", "C1200", string.Empty, string.Empty);
                                }
                                else
                                {
                                    // Cancelの場合はここの入力をやり直す
                                    e.Handled = true;
                                    // Cancel: redraw with the old value.
                                    this.ReDraw();
                                    // Immediate caret move back to C1001.
                                    this.MoveFieldNo(e.FNo);
                                    // Skips the base calculation.
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // 関連申告者を「利用する」から「利用しない」に下場合
                            if (GetActiveRow() is DB.KSOZK11Row && (GetActiveRow() as DB.KSOZK11Row).C91 == "利用する")
                            {
                                // 他のスキーマチェックペインを消す
                                ((FormMain)MdiParent).SchemaCheckPaneForceOpenClose(Name);
                            }
                        }
                        // Ends the C1001 case.
                        break;
                    // 相続財産のない者の２項目
                    case "KSOZK1_D_1_C51":
                        // Blocks setting C51 to "1" while S0822A1 has rows for this person (C11
                        // equal to the row's C2).
                        if (e.Value == "1")
                        {
                            // The person's C2 builds the S0822A1 filter below.
                            ActiveRow_ = this.GetActiveRow();
                            // For C2 = 5 the filter is "C11=5".
                            obj = ((DB)D.T).S0822A1.Compute("COUNT(VIEWIDX)", "C11=" + ActiveRow_["C2"].ToString());
                            // この小犬は『相続財産の無い者の特例』で使用されていている場合には有効にはできません。
                            // ※ 「相続時精算課税制度を適用した贈与者以外の続柄」が登録されているか不可視のものを含めて確認して下さい。
                            if ((obj is DBNull ? 0 : ((int)obj > 0 ? 1 : 0)) == 1)
                            {
                                // Shown only when at least one row matches; the edit is then
                                // cancelled.
                                this.MessageMan.MessageShow("SOZOKI095");
                                // イベントを通常処理経由させない為、Handledをtrueにして「return」で抜ける
                                e.Handled = true;
                                // 変更前の値を使用して再描画 セルに不整合が起きることがあるので本画面を再描画
                                this.ReDraw();
                                // ソースがけを再設定
                                this.MoveFieldNo("KSOZK1_D_1_C51");
                            }
                        }
                        // Ends the C51 case.
                        break;

                    // Changing C48 to "0" only reopens or closes the schema pane; the edit is
                    // never vetoed.
                    case "KSOZK1_D_1_C48":
                        // 未分割を「利用する」から「利用しない」に下場合
                        if (e.Value == "0")
                        {
                            // 他のスキーマチェックペインを消す
                            ((FormMain)MdiParent).SchemaCheckPaneForceOpenClose(Name);
                        }
                        // The base calculation still runs for C48.
                        break;
                    // Snapshot only, like C43/C44.
                    case "KSOZK1_D_1_C91":
                        // Previous C91, compared by Common_CalculatedCell.
                        this._Before_C91 = (string)GetActiveRow()["C91"];
                        // No veto for this field.
                        break;
                    // Blocks setting C53 to "0" while SZAKYO1 has any row whose C211 is
                    // '特定事業用宅地等'.
                    case "KSOZK1_D_1_C53":
                        if (e.Value == "0")
                        {
                            // この上限額を超える場合の特例で作成する遺産分割により取得した特定事業用宅地等に対する小規模宅地等の課税価格の特例の計算に関する明細書を申告することを選択しない場合には修正できません。
                            obj = ((DB)D.T).SZAKYO1.Compute("COUNT(VIEWIDX)", "C211='特定事業用宅地等'");
                            // One or more matching rows cancel the edit.
                            if ((obj is DBNull ? 0 : ((int)obj > 0 ? 1 : 0)) == 1)
                            {
                                // Shown before the veto; the caret then returns to C53.
                                this.MessageMan.MessageShow("SOZOKI097");
                                // イベントを通常処理経由させない為、Handledをtrueにして「return」で抜ける
                                e.Handled = true;
                                // 変更前の値を使用して再描画 セルに不整合が起きることがあるので本画面を再描画
                                this.ReDraw();
                                // ソースがけを再設定
                                this.MoveFieldNo("KSOZK1_D_1_C53");
                            }
                        }
                        // Ends the C53 case.
                        break;
                    // All other fields go straight to the base calculation.
                    default:
                        // No extra checks.
                        break;
                }
            }
            catch
            { ; }
            finally
            {
                // Central gate: every veto above works only by leaving Handled true here. After a
                // swallowed exception with Handled still false, the base calculation runs anyway.
                if (e.Handled == false)
                {
                    // Commits the new value through the base class.
                    base.FormMDIBase_BeforeCalculate(e);
                }
            }
        }
        /// <summary>
        /// Returns true when clearing keys needs confirmation: the row has a local key, or S010F12
        /// holds a keyed row pointing at this person. Any exception gives false.
        /// </summary>
        private bool IsSOZOKI086(DataRow ActiveRow_)
        {
            // Holds the count from S010F12.Compute, or DBNull.
            object obj = null;
            // A missing column or an invalid cast falls to the catch, and the method returns
            // false.
            try
            {
                // マイナンバーキー情報が空でないか 名称入力と名称確認の片方又は両方に入力がある場合
                if ((string)ActiveRow_["C1100"] != string.Empty)
                {
                    // A non-empty C1100 is enough; S010F12 is not queried.
                    return true;
                }

                // ご利用状況が納税時の申告書作成利用を行うか どの申告書であれマイナンバーキーを作成するようになったのでマイナンバーキー情報が空かで判断で行から。
                obj = ((DB)D.T).S010F12.Compute("COUNT(VIEWIDX)", "C100<>'' AND C9=" + ActiveRow_["C2"].ToString());
                // DBNull or a count below 1 gives false; a count of 1 or more gives true. The
                // filter for C2 = 7 is "C100<>'' AND C9=7".
                if ((obj is DBNull || (int)obj < 1) ? false : true)
                {
                    // At least one keyed S010F12 row references this person.
                    return true;
                }

                // No local key and no keyed reference.
                return false;
            }
            catch
            { ; }

            // Reached only after an exception.
            return false;
        }
        #endregion

        #region 計算後
        /// <summary>
        /// Runs after a cell's value is committed. For each field it refreshes menu lists on the
        /// MDI parent and closes the dependent forms named by number through Hantei_FormClose. It
        /// then always redraws the children and may move the caret back.
        /// </summary>
        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            // Holds the parent's Is再計算ボタンVisible so it can be restored after Hantei_FormClose(9).
            bool OrgForceChange = false;
            // Set only by Common_CalculatedCell. When true, the finally block puts the caret back
            // on the same field.
            bool HenkouKakuteiFlg = false;
            // Exceptions in the switch are swallowed, and the finally block still redraws.
            try
            {
                // Dispatches on the committed field number.
                switch (fno_)
                {
                    // C27: the "SHINK" menu is refreshed and form 1 is closed.
                    case "KSOZK1_D_1_C27":
                        ((FormMain)MdiParent).SetMenuList("SHINK", "相続税申告書");
                        ((FormMain)MdiParent).Hantei_FormClose(1);
                        // Ends the C27 case.
                        break;
                    // C39: closes forms 2 and 5, then closes 9 with the calculation group set to
                    // 0.
                    case "KSOZK1_D_1_C39":
                        ((FormMain)MdiParent).SetMenuList("SHINK", "相続税申告書");
                        ((FormMain)MdiParent).Hantei_FormClose(2);
                        ((FormMain)MdiParent).Hantei_FormClose(5);
                        // 申告書計算グループ再計算時の再描画非表示処理
                        int IsCalculateGroupMemories = CalculateMain.IsCalculateGroup;
                        // Both saved values are restored after the close, so Hantei_FormClose(9)
                        // cannot leave IsCalculateGroup at 0 or change the button's visibility.
                        // With a group of 3: 3 is saved, 0 is used during the close, and 3 is
                        // restored.
                        OrgForceChange = ((FormMain)MdiParent).Is再計算ボタンVisible;
                        // Zeroed only for the duration of the close below.
                        CalculateMain.IsCalculateGroup = 0;
                        ((FormMain)MdiParent).Hantei_FormClose(9);
                        // The previous group is put back right after the close.
                        CalculateMain.IsCalculateGroup = IsCalculateGroupMemories;
                        ((FormMain)MdiParent).Is再計算ボタンVisible = OrgForceChange;
                        // Ends the C39 case.
                        break;
                    // C40: message handling is on only while forms 3 and 5 close; then form 9
                    // closes under the same save-and-restore pattern as C39.
                    case "KSOZK1_D_1_C40":
                        ((FormMain)MdiParent).SetMenuList("SHINK", "相続税申告書");
                        // Turned on only around the two closes.
                        CalculateMain.IsShowMessageHantei = true;
                        ((FormMain)MdiParent).Hantei_FormClose(3);
                        ((FormMain)MdiParent).Hantei_FormClose(5);
                        // Reset at once; if a close throws, the catch above leaves it true.
                        CalculateMain.IsShowMessageHantei = false;
                        // 申告書計算グループ再計算時の再描画非表示処理
                        int IsCalculateGroupMemories2 = CalculateMain.IsCalculateGroup;
                        // Saved before zeroing the group.
                        OrgForceChange = ((FormMain)MdiParent).Is再計算ボタンVisible;
                        // Zeroed only around the close of form 9.
                        CalculateMain.IsCalculateGroup = 0;
                        ((FormMain)MdiParent).Hantei_FormClose(9);
                        // Restored right after the close.
                        CalculateMain.IsCalculateGroup = IsCalculateGroupMemories2;
                        ((FormMain)MdiParent).Is再計算ボタンVisible = OrgForceChange;
                        // Ends the C40 case.
                        break;
                    // C47: closes forms 4 and 5, then form 9 with the same group save and restore.
                    case "KSOZK1_D_1_C47":
                        ((FormMain)MdiParent).SetMenuList("SHINK", "相続税申告書");
                        ((FormMain)MdiParent).Hantei_FormClose(4);
                        ((FormMain)MdiParent).Hantei_FormClose(5);
                        // 申告書計算グループ再計算時の再描画非表示処理
                        int IsCalculateGroupMemories3 = CalculateMain.IsCalculateGroup;
                        // Saved before zeroing the group.
                        OrgForceChange = ((FormMain)MdiParent).Is再計算ボタンVisible;
                        // Zeroed only around the close of form 9.
                        CalculateMain.IsCalculateGroup = 0;
                        ((FormMain)MdiParent).Hantei_FormClose(9);
                        // Restored right after the close.
                        CalculateMain.IsCalculateGroup = IsCalculateGroupMemories3;
                        ((FormMain)MdiParent).Is再計算ボタンVisible = OrgForceChange;
                        // Ends the C47 case.
                        break;
                    // C41: the "OTHER" menu is refreshed and form 7 closed.
                    case "KSOZK1_D_1_C41":
                        ((FormMain)MdiParent).SetMenuList("OTHER", "その他帳票");
                        ((FormMain)MdiParent).Hantei_FormClose(7);
                        // Ends the C41 case.
                        break;
                    // C42: the "OTHER" menu is refreshed and form 8 closed.
                    case "KSOZK1_D_1_C42":
                        ((FormMain)MdiParent).SetMenuList("OTHER", "その他帳票");
                        ((FormMain)MdiParent).Hantei_FormClose(8);
                        // Ends the C42 case.
                        break;
                    // C48: the "SHINK" menu is refreshed and forms 21 and 55 closed.
                    case "KSOZK1_D_1_C48":
                        ((FormMain)MdiParent).SetMenuList("SHINK", "相続税申告書");
                        ((FormMain)MdiParent).Hantei_FormClose(21);
                        ((FormMain)MdiParent).Hantei_FormClose(55);
                        // Ends the C48 case.
                        break;
                    // C43: work happens only when the row's C43 differs from the snapshot taken
                    // before calculation.
                    case "KSOZK1_D_1_C43":
                        // Compares the value before calculation with the committed one; an
                        // unchanged selection does nothing.
                        if (this._Before_C43 != (string)GetActiveRow()["C43"])
                        {
                            // 申告書計算グループ再計算時の再描画非表示処理
                            IsCalculateGroupMemories = CalculateMain.IsCalculateGroup;
                            // IsCalculateGroupMemories is the local declared in the C39 case; all
                            // cases of a switch share one scope in C#.
                            OrgForceChange = ((FormMain)MdiParent).Is再計算ボタンVisible;
                            // The group is set to 0 here.
                            CalculateMain.IsCalculateGroup = 0;
                            // The saved group is written back.
                            CalculateMain.IsCalculateGroup = IsCalculateGroupMemories;
                            ((FormMain)MdiParent).Is再計算ボタンVisible = OrgForceChange;
                            // May close form 9 and open the schema pane. A true result makes the
                            // finally block move the caret back to C43.
                            HenkouKakuteiFlg = Common_CalculatedCell(fno_);
                        }
                        // Ends the C43 case.
                        break;
                    // C49: closes forms 5 and 37, then form 9 with the group saved and restored.
                    case "KSOZK1_D_1_C49":
                        ((FormMain)MdiParent).SetMenuList("SHINK", "相続税申告書");
                        ((FormMain)MdiParent).Hantei_FormClose(5);
                        ((FormMain)MdiParent).Hantei_FormClose(37);
                        // 申告書計算グループ再計算時の再描画非表示処理
                        IsCalculateGroupMemories2 = CalculateMain.IsCalculateGroup;
                        // Saved before zeroing the group.
                        OrgForceChange = ((FormMain)MdiParent).Is再計算ボタンVisible;
                        // Zeroed only around the close of form 9.
                        CalculateMain.IsCalculateGroup = 0;
                        ((FormMain)MdiParent).Hantei_FormClose(9);
                        // Restored right after the close.
                        CalculateMain.IsCalculateGroup = IsCalculateGroupMemories2;
                        ((FormMain)MdiParent).Is再計算ボタンVisible = OrgForceChange;
                        // Ends the C49 case.
                        break;
                    // C44 has no pre-check here, because Common_CalculatedCell compares with
                    // _Before_C44 itself.
                    case "KSOZK1_D_1_C44":
                        // Common_CalculatedCell never returns true for C44, so no caret move
                        // follows.
                        HenkouKakuteiFlg = Common_CalculatedCell(fno_);
                        // Ends the C44 case.
                        break;
                    // C36: forms 42 and 51 are closed before the "SHINK" menu is refreshed.
                    case "KSOZK1_D_1_C36":
                        ((FormMain)MdiParent).Hantei_FormClose(42);
                        ((FormMain)MdiParent).Hantei_FormClose(51);
                        ((FormMain)MdiParent).SetMenuList("SHINK", "相続税申告書");
                        // Ends the C36 case.
                        break;
                    // C1001 and C1011 share the form closes and menu refreshes; only C1001 also
                    // runs the KSOZK11 change processing.
                    case "KSOZK1_D_1_C1001":
                    // Same closes and menus as C1001, but without ExecuteKSOZK11_Change.
                    case "KSOZK1_D_1_C1011":
                        ((FormMain)MdiParent).Hantei_FormClose(43);
                        ((FormMain)MdiParent).Hantei_FormClose(52);
                        ((FormMain)MdiParent).SetMenuList("SHINK", "相続税申告書");
                        ((FormMain)MdiParent).SetMenuList("DENSHI", "電子申告");

                        // 関連申告者設定変更
                        if (fno_ == "KSOZK1_D_1_C1001" && GetActiveRow() is DB.KSOZK11Row)
                        {
                            ((FormMain)MdiParent).SetMenuList("KIHON", "基本情報");
                            // Applies the changed KSOZK11 row through CalculateMain, then repaints
                            // rowList1 so derived values show.
                            CalculateMain.ExecuteKSOZK11_Change(D, GetActiveRow() as DB.KSOZK11Row);

                            // 画面再読込
                            rowList1.Refresh();
                        }
                        // Ends the C1001/C1011 case.
                        break;
                    // C51: forms 44, 5 and 9 are closed before the menu refresh.
                    case "KSOZK1_D_1_C51":
                        ((FormMain)MdiParent).Hantei_FormClose(44);
                        ((FormMain)MdiParent).Hantei_FormClose(5);
                        ((FormMain)MdiParent).Hantei_FormClose(9);
                        ((FormMain)MdiParent).SetMenuList("SHINK", "相続税申告書");
                        // Ends the C51 case.
                        break;
                    // C91: a true result (change from "利用する" to "利用しない") moves the caret back to
                    // C91.
                    case "KSOZK1_D_1_C91":
                        // The result decides the caret move in the finally block.
                        HenkouKakuteiFlg = Common_CalculatedCell(fno_);
                        // Ends the C91 case.
                        break;
                    // C50 and C54 share one close and one menu refresh.
                    case "KSOZK1_D_1_C50":
                    // Same handling as C50.
                    case "KSOZK1_D_1_C54":
                        ((FormMain)MdiParent).Hantei_FormClose(51);
                        ((FormMain)MdiParent).SetMenuList("SHINK", "相続税申告書");
                        // Ends the C50/C54 case.
                        break;
                    // C52 and C53 close forms 5 and 9.
                    case "KSOZK1_D_1_C52":
                    // Same handling as C52.
                    case "KSOZK1_D_1_C53":
                        ((FormMain)MdiParent).Hantei_FormClose(5);
                        ((FormMain)MdiParent).Hantei_FormClose(9);
                        ((FormMain)MdiParent).SetMenuList("SHINK", "相続税申告書");
                        // Ends the C52/C53 case.
                        break;
                    // Runs the C43, C44 and C91 change checks against the snapshots
                    // BeforeCalculate took for C55/C56.
                    case "KSOZK1_D_1_C55":  // 申告書(別紙4)・第11の2表作成、共同して連署、申告しない申告者使用しない物件の断念
                    // Same handling as C55.
                    case "KSOZK1_D_1_C56":  // 申告書(別紙4)・第11の2表作成、共同して連署、申告しない申告者使用しない物件の断念
                        // 何か変化あり
                        Common_CalculatedCell("KSOZK1_D_1_C43");
                        // 何か変化あり
                        Common_CalculatedCell("KSOZK1_D_1_C44");
                        // 何か変化あり
                        Common_CalculatedCell("KSOZK1_D_1_C91");
                        // The results are discarded, so C55/C56 never trigger the caret move, even
                        // when the schema pane was opened.
                        break;
                    // Fields not listed above use the base handling.
                    default:
                        // The base class gets only the fields this form does not handle itself.
                        base.FormMDIBase_CalculatedCell(fno_);
                        // Ends the switch.
                        break;
                }
            }
            catch
            { ; }
            finally
            {
                // The redraw and radio-button update run after every field, even after a swallowed
                // exception.
                try
                {
                    // Repaints all MDI children so the forms affected by the closes above show
                    // current data.
                    base.MdiParentForm.RedrawMDIChildren();
                    // Re-applies hiding laRadioGroup14 after the redraw.
                    ControlRadioButton();
                }
                finally
                {
                    // The inner finally makes the caret move happen even if the redraw or
                    // ControlRadioButton throws.
                    if (HenkouKakuteiFlg)
                    {
                        // Sends the caret back to the field that just changed, after the schema
                        // pane was opened or closed.
                        MoveFieldNo(fno_);
                    }
                }
            }
        }

        /// <summary>
        /// Shared change check for C43, C44 and C91. It compares the row's current value with the
        /// snapshot from BeforeCalculate and closes the matching forms. It returns true only when a
        /// pane switch happened that needs the caret sent back.
        /// </summary>
        private bool Common_CalculatedCell(string FieldNo_)
        {
            // Any other field number returns false without doing anything.
            switch (FieldNo_)
            {
                // C43 changed: the "OTHER" menu is refreshed and form 9 closed.
                case "KSOZK1_D_1_C43":
                    // Uses _Before_C43, so it depends on BeforeCalculate having run for C43, C55
                    // or C56 first.
                    if (this._Before_C43 != (string)GetActiveRow()["C43"])
                    {
                        ((FormMain)MdiParent).SetMenuList("OTHER", "その他帳票");
                        ((FormMain)MdiParent).Hantei_FormClose(9);
                    }

                    // 非貸借を「作成する」から「作成しない」に下場合
                    if (this._Before_C43 == "作成する" && (string)GetActiveRow()["C43"] == "作成しない")
                    {
                        ((FormMain)MdiParent).SchemaCheckPaneForceOpenClose(this.Name);
                        // "作成する" to "作成しない" opens or closes the schema pane and asks the caller to
                        // move the caret; the reverse change returns false.
                        return true;
                    }
                    // Other changes of C43 return false.
                    break;
                // C44 changed: the "KIHON" menu is refreshed and form 10 closed; the result is
                // always false.
                case "KSOZK1_D_1_C44":
                    // Compared with the snapshot from BeforeCalculate.
                    if (this._Before_C44 != (string)GetActiveRow()["C44"])
                    {
                        ((FormMain)MdiParent).SetMenuList("KIHON", "基本情報");
                        ((FormMain)MdiParent).Hantei_FormClose(10);
                    }
                    // No caret move for C44.
                    break;
                // C91 changed: form 52 is closed and the "DENSHI" menu refreshed.
                case "KSOZK1_D_1_C91":
                    // Compared with the snapshot from BeforeCalculate.
                    if (this._Before_C91 != (string)GetActiveRow()["C91"])
                    {
                        // 1110114 対応で「利用する」－「利用しない」を追加
                        ((FormMain)MdiParent).Hantei_FormClose(52);
                        ((FormMain)MdiParent).SetMenuList("DENSHI", "電子申告");

                        // 関連申告者を「利用する」から「利用しない」に下場合
                        if (_Before_C91 == "利用する" && (string)GetActiveRow()["C91"] == "利用しない")
                        {
                            // 他のスキーマチェックペインを消す
                            ((FormMain)MdiParent).SchemaCheckPaneForceOpenClose(Name);
                            // Only the exact change from "利用する" to "利用しない" returns true.
                            return true;
                        }
                    }
                    // Other changes return false.
                    break;
                // Unknown fields are ignored.
                default:
                    // Nothing to do.
                    break;
            }

            // Reached for every case that does not return early.
            return false;
        }

        /// <summary>
        /// Hides laRadioGroup14 when A_C1011 of rowList2's first row is the byte 5. It never shows
        /// the group again, so once hidden it stays hidden while the form lives.
        /// </summary>
        private void ControlRadioButton()
        {
            // No rows, or a non-byte attribute, makes the read throw; the catch swallows it.
            try
            {
                // Reads the attribute of the first row on the second tab.
                if ((byte)rowList2.DataRows[0]["A_C1011"] == 5) // H25法改正で納税名義人へのマイナンバー入力有無の廃止
                {
                    // Visible is checked first, so Visible is set only when it actually needs to
                    // change.
                    if (this.laRadioGroup14.Visible == true)
                    {
                        // Hides the group on the second tab.
                        this.laRadioGroup14.Visible = false;
                    }
                }
            }
            catch
            { ; }
        }
        #endregion

        #region IsNeedCheck
        /// <summary>
        /// 子犬で使用する IsNeedCheck
        /// </summary>
        /// <returns></returns>
        public override bool IsNeedCheck()
        {
            // Returns true when focus must stay on this form. The tests run in order: hidden form
            // or _Kyosei gives false; a pending forced move is applied and gives true; then,
            // unless a list click is in progress during data selection, the checks for empty names
            // and dangling number keys run.
            object obj = null;
            // Taken from ParentForm and used to read the list-click state.
            FormMain MdiParentForm = null;

            // Any exception gives false, so focus is released.
            try
            {
                if (this.IsShow == false ||
                    this._Kyosei == true)
                {
                    // No checks run at all in this state.
                    return false;
                }

                // A pending move from a vetoed name edit takes priority over every other check.
                if (this.forceMoveFieldNo != "")
                {
                    // Passing null reuses EnterCell's logic. This runs base.FormMDIBase_EnterCell
                    // with a null sender and then consumes forceMoveFieldNo.
                    this.FormMDIBase_EnterCell(null);
                    // True keeps focus here with the caret on the vetoed field.
                    return true;
                }

                // The cast expects the parent to be the main form; anything else throws and gives
                // false.
                MdiParentForm = (FormMain)this.ParentForm;

                // 委任を行えるものの指定チェックイッチ
                if (!((MdiParentForm.IsItiranClick == true && MdiParentForm.IsDataSelecting == true)))
                {
                    // Counts rows with an empty name, leaving out C1=0. Three unnamed rows give 3,
                    // which is at least 1, so the form holds focus.
                    obj = ((DB)D.T).KSOZK11.Compute("COUNT(VIEWIDX)", "C11='' AND C1<>0");
                    // DBNull or 0 goes on to the key checks; 1 or more shows SOZOKI008.
                    if ((obj is DBNull) ? false : ((int)obj < 1) ? false : true)
                    {
                        // After the message, the first tab and the C11 field are selected so the
                        // name can be entered.
                        D.MessageManKobetu.MessageShow("SOZOKI008");
                        // Selecting the tab fires SelectedTabChanged, which first moves the caret
                        // to C10.
                        this.ultraTabControl1.Tabs[0].Selected = true;
                        // Then the caret is moved from C10 to C11.
                        this.rowList1.meisai.MoveFieldNo("KSOZK1_D_1_C11");
                        // Focus stays here until a name is entered.
                        return true;
                    }
                    else if ((string)rowList1.meisai.DataRows[0]["C1100"] != string.Empty && // 関連申告者用納税義務者のマイナンバー キー
                        (string)rowList1.meisai.DataRows[0]["C1200"] == string.Empty && // 関連申告者用納税義務者のマイナンバー 名称確認
                        (string)rowList1.meisai.DataRows[0]["C1014"] == string.Empty)   // 関連申告者用納税義務者のマイナンバー 名称入力
                    {
                        // 『マイナンバーキー内に個人マイナンバーが入力されているため、この設定画面のマイナンバーはクリアされている状態です。毎回入力が不要となるため、クリアなさって宜しいですか？（クラウドを利用している場合は、クラウド上で共有して利用しているマイナンバーの情報をクリアいたしますのでご注意下さい）』
                        if (this.D.MessageManKobetu.MessageShow("SOZOKI083") == "Yes")
                        {
                            // Yesの場合はマイナンバーキー初期化
                            SozokMyNumberCls.MyNumberKeySetting(this.D, rowList1.meisai.DataRows[0], "C1100", string.Empty);
                        }
                        else
                        {
                            // After No, the second tab is shown, which fires SelectedTabChanged
                            // and refreshes IsName1.
                            this.ultraTabControl1.Tabs[1].Selected = true;   // 関連申告者用納税義務者のマイナンバー 名称入力（関連申告者所名を入力していない場合は使用者がマイナンバーを個壱れず入力できなって高停滞<そのままにしていた場合次回起動時に入力できない為>）
                            // Then the caret is placed on the name field C1014.
                            this.rowList2.meisai.MoveFieldNo("KSOZK1_D_1_C1014");
                            // Focus stays here; Yes instead clears C1100 only and falls through to
                            // return false.
                            return true;
                        }
                    }
                    else if ((string)rowList1.meisai.DataRows[0]["C1200"] != string.Empty && // 関連申告者用納税義務者のマイナンバー 名称確認
                        (string)rowList1.meisai.DataRows[0]["C1014"] == string.Empty)   // 関連申告者用納税義務者のマイナンバー 名称入力）
                    {
                        // 『マイナンバーキー内に個人マイナンバーが入力されているため、この設定画面のマイナンバーはクリアされている状態です。毎回入力が不要となるため、クリアなさって宜しいですか？（クラウドを利用している場合は、クラウド上で共有して利用しているマイナンバーの情報をクリアいたしますのでご注意下さい）』
                        if (this.D.MessageManKobetu.MessageShow("SOZOKI089") == "Yes")
                        {
                            // Yesの場合はマイナンバーキー初期化
                            SozokMyNumberCls.MyNumberKeySetting(this.D, rowList1.meisai.DataRows[0], "C1100", "C1200", string.Empty, string.Empty);
                        }
                        else
                        {
                            // After No, the second tab is shown.
                            this.ultraTabControl1.Tabs[1].Selected = true;   // 関連申告者用納税義務者のマイナンバー 名称入力（関連申告者所名を入力していない場合は使用者がマイナンバーを個壱れず入力できなって高停滞<そのままにしていた場合次回起動時に入力できない為>）
                            // The caret goes to C1014 on the second tab.
                            this.rowList2.meisai.MoveFieldNo("KSOZK1_D_1_C1014");
                            // Focus stays here until a name is entered.
                            return true;
                        }
                    }
                }
            }
            catch
            { ; }

            // No condition held, so focus may leave.
            return false;
        }

        // Me_Deativate時にも配慮する　子犬に登録するかは要検討 今回は親用のみ作成
        public override bool IsNeedCheck_Deactivate()
        {
            // Any exception gives false, so focus may leave.
            try
            {
                // IsNeedCheck runs first, so pending moves and missing names win over the
                // deactivation checks.
                if (IsNeedCheck() == true)
                {
                    // Focus is held for the reason IsNeedCheck found.
                    return true;
                }

                // Re-entry guard for calls made while the asset-list flow below is running.
                if (this.IsMessageShowing)
                {
                    // Focus may leave while that flow runs.
                    return false;
                }

                // Checked again here for the case where IsNeedCheck returned false for another
                // reason.
                if (this._Kyosei == true)
                {
                    // The override skips the deactivation checks as well.
                    return false;
                }

                // The cast expects the main form as parent.
                FormMain MdiParentForm = (FormMain)this.ParentForm;

                // 委任を行えるものの指定チェックイッチ
                if (!(MdiParentForm.IsItiranClick == true))
                {
                    // SOZOKI013 解説なし
                    if (Table_KSOZK1.IsMessageSOZOKI013Show(this.D) && !SozokCommonCls.法定相続分の合計(this.D))
                    {
                        // Shown only while Table_KSOZK1 says the message is still enabled and the
                        // legal-share total check fails.
                        this.D.MessageManKobetu.MessageShow("SOZOKI013");
                        // Stores the negation of the message's check box, so ticking it turns off
                        // later SOZOKI013 prompts.
                        Table_KSOZK1.SetIsMessageSOZOKI013Show(this.D, !this.D.MessageManKobetu.MessageCheck);
                        // エラーの為使用不可へ
                        base.IsHanteiFlg = 1;
                        // Focus is held after the message.
                        return true;
                    }

                    // The finally block resets IsMessageShowing whichever way this block exits.
                    try
                    {
                        // 再計算ボタンイベント実行と同期呼び出し（強制子犬より呼び出される場合は呼出しが返されない為）
                        MdiParentForm.RecalculationProc(false);

                        //  未分割の場合による分割見込となる遺産がない遺産分割協議書の作成について
                        if ((SozokCommonCls.合計未分割判定(this.D) &&
                            this.D.MessageManKobetu.MessageShow("SOZOKI039") == "Yes"))
                        {
                            // Set before the asset list opens, so a deactivation caused by opening
                            // it returns early through the guard above.
                            IsMessageShowing = true;

                            // Turned on only while TyouhyouShow runs; the inner finally turns it
                            // off again.
                            MdiParentForm.IsShowingSZAIRIfromMessage = true;

                            try
                            {
                                // Opens the asset list under the name "SZAIRI_SHINK".
                                MdiParentForm.TyouhyouShow("SZAIRI_SHINK", "財産リスト（第11表の財産の明細部分）");
                                // 印刷プレビューを開いた直後に呼び出しても動作しないため確認後呼出し
                                if (MdiParentForm.ActiveMdiChild.Name != "SZAIRI_SHINK")
                                {
                                    // If the list did not become the active child, the main form
                                    // is told to activate it.
                                    MdiParentForm.ForceActiveForm = MdiParentForm.SearchChildForm("SZAIRI_SHINK");
                                }
                            }
                            finally
                            {
                                // Always reset, even if opening the list throws.
                                MdiParentForm.IsShowingSZAIRIfromMessage = false;
                            }
                            // True keeps the form from completing its deactivation after the list
                            // was opened.
                            return true;
                        }
                    }
                    finally
                    {
                        // Cleared on every exit from this block, including the return above.
                        IsMessageShowing = false;
                    }
                }
            }
            catch
            { ;}

            // Reached when no check required holding focus.
            return false;
        }

        /// <summary>
        /// Returns the result of SameNameHantei for Name_ across the C11 column of KSOZK11, with no
        /// row excluded (unlike the C11 check in BeforeCalculate). An exception gives false.
        /// </summary>
        protected override bool IsEnableName(string Name_)
        {
            // Stays false if the check throws.
            bool _SameName = false;

            // Errors from the helper are swallowed.
            try
            {
                // 同一名称有チェック
                _SameName = SozokCommonCls.SameNameHantei(this.D, Name_, "KSOZK11", "C11");
            }
            catch
            { ; }

            // Passes the helper's answer through unchanged.
            return _SameName;
        }

        #endregion

        #region 行追加
        // 行追加
        public override void RowAdd(int index_, string tableId_, string fieldNo_)
        {
        }
        #endregion

        #region 添字切替クリック
        // 添字切替クリック
        public override void ChangeIndex(bool SchemaMove_ = false)
        {
            // The base switches rows first; then IsName and IsName1 are reloaded from the newly
            // shown person's first row, so the "name differs" tests compare against that person.
            base.ChangeIndex(SchemaMove_);
            // Stored C11 of the new row.
            IsName = (string)rowList1.DataRows[0]["C11"];
            // Stored C1014 of the new row.
            IsName1 = (string)rowList2.DataRows[0]["C1014"];
            // Re-applies hiding laRadioGroup14 for the new row's A_C1011.
            ControlRadioButton();
        }
        #endregion

        #region 添字 初回時カーソル位置指定
        /// <summary>
        /// 空白での添字切替対応
        /// </summary>
        protected override void ChangeIndex_MoveFirstField()
        {
            // Errors while switching pages or hiding controls are swallowed.
            try
            {
                // ページ切り替え
                ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[0];
                // 位置を設定
                base.MoveFieldNo(rowList1, "KSOZK1_D_1_C10", true);

                // laRadioButton13 and laRadioButton14 (both in laRadioGroup7) are hidden each time
                // this runs and are not shown again in this class.
                if (this.laRadioButton13.Visible == true)
                {
                    // Hides the "該当" button of that group.
                    this.laRadioButton13.Visible = false;
                }

                // Same check for the second button of the group.
                if (this.laRadioButton14.Visible == true)
                {
                    // Hides the "非該当" button of that group.
                    this.laRadioButton14.Visible = false;
                }
            }
            catch
            { ; }
        }
        #endregion

        #region 子犬アクセス用静的メソッド

        #region GetSozokNameList
        /// <summary>
        /// Static, so other forms can call it with their own data manager. It returns C11 for every
        /// KSOZK11 row whose VIEWIDX is not 1, in C1 order, and an empty list when none match.
        /// </summary>
        public static List<String> GetSozokNameList(DataManager d_)
        {
            // Filled in the sort order given to Select.
            List<string> ReturnListString = new List<string>();

            // Select with "C1" sorts ascending; each row is cast to the typed KSOZK11 row.
            foreach (DB.KSOZK11Row DR in ((DB)d_.T).KSOZK11.Select("VIEWIDX<>1 ", "C1"))
            {
                // Names are added as they are, including empty ones and duplicates.
                ReturnListString.Add(DR.C11);
            }

            // A new list on each call; callers can change it freely.
            return ReturnListString;
        }
        #endregion

        #endregion

        #region Table_KSOZK2_Load
        /// <summary>
        /// Clears the parent's list-click flag when this form loads, so IsNeedCheck_Deactivate runs
        /// its checks for this form.
        /// </summary>
        private void Table_KSOZK2_Load(object sender, EventArgs e)
        {
            ((FormMain)this.ParentForm).IsItiranClick = false;
        }
        #endregion

        #region laComboBox1_SelectedIndexChanged
        /// <summary>
        /// Handles laComboBox1's choice for columns C43, C44, C91, C45 and C46. It writes the
        /// chosen text straight into rowList1's first row and closes dependent forms, so the
        /// BeforeCalculate checks do not run for a change made here.
        /// </summary>
        private void laComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Field number such as "KSOZK1_D_1_C43". Substring(11, 3) below extracts "C43",
            // because index 11 is the "C" after the "KSOZK1_D_1_" prefix.
            string C_no = ((laComboBox)sender).DataItem.FieldName;
            // Holds the recalculation button's visibility so it can be restored after closing form
            // 9.
            bool OrgForceChange = false;
            // Set when the schema pane was switched; the finally block then returns the caret to
            // this field.
            bool HenkouKakuteiFlg = false;
            // Holds the column's old value so the direction of the change can be tested.
            string CMOMEM = string.Empty;

            // No catch: exceptions reach the caller after the finally block runs.
            try
            {
                // Dispatches on the field bound to the combo box.
                switch (C_no)
                {
                    // C43 is written only when its attribute "A_C43" is the byte 3 and the text
                    // really changed.
                    case "KSOZK1_D_1_C43":
                        // Both conditions must hold; an attribute other than 3 leaves the row
                        // untouched.
                        if ((byte)this.rowList1.DataRows[0]["A_" + C_no.Substring(11, 3)] == 3 &&
                             (string)this.rowList1.DataRows[0][C_no.Substring(11, 3)] != ((laComboBox)sender).Text)
                        {
                            // Old value saved before overwriting, for the "作成する" test below.
                            CMOMEM = (string)this.rowList1.DataRows[0][C_no.Substring(11, 3)];
                            ((laComboBox)sender).SuspendLayout();
                            // Direct write into the bound row.
                            this.rowList1.DataRows[0][C_no.Substring(11, 3)] = ((laComboBox)sender).Text;
                            ((FormMain)MdiParent).SetMenuList("OTHER", "その他相続税の帳票");
                            // 申告書計算グループ再計算時の再描画非表示処理
                            int IsCalculateGroupMemories = CalculateMain.IsCalculateGroup;
                            // Saved before the group is zeroed.
                            OrgForceChange = ((FormMain)MdiParent).Is再計算ボタンVisible;
                            // Zeroed only around the close of form 9, then both values are
                            // restored.
                            CalculateMain.IsCalculateGroup = 0;
                            ((FormMain)MdiParent).Hantei_FormClose(9);
                            // The previous group is put back right after the close.
                            CalculateMain.IsCalculateGroup = IsCalculateGroupMemories;
                            ((FormMain)MdiParent).Is再計算ボタンVisible = OrgForceChange;
                            ((laComboBox)sender).ResumeLayout();
                            // 画面再読込
                            this.rowList1.Refresh();

                            //  作成するから 「作成しない」に移行チェック
                            if (CMOMEM == "作成する")
                            {
                                ((FormMain)MdiParent).SchemaCheckPaneForceOpenClose(Name);
                                // Leaving "作成する" opens or closes the pane and returns the caret to
                                // C43.
                                HenkouKakuteiFlg = true;
                            }
                        }
                        // Ends the C43 case.
                        break;
                    // C44 follows the same write rule. The pane switch here depends on the new
                    // text being "作成しない", not on the old value.
                    case "KSOZK1_D_1_C44":
                        // Both the attribute and the text must qualify before anything is written.
                        if ((byte)this.rowList1.DataRows[0]["A_" + C_no.Substring(11, 3)] == 3 &&
                             (string)this.rowList1.DataRows[0][C_no.Substring(11, 3)] != ((laComboBox)sender).Text)
                        {
                            ((laComboBox)sender).SuspendLayout();
                            // Direct write into the bound row.
                            this.rowList1.DataRows[0][C_no.Substring(11, 3)] = ((laComboBox)sender).Text;
                            ((FormMain)MdiParent).SetMenuList("KIHON", "基本情報");
                            ((FormMain)MdiParent).Hantei_FormClose(10);
                            ((laComboBox)sender).ResumeLayout();
                            // 画面再読込
                            this.rowList1.Refresh();

                            // 作成するから 「作成しない」に移行チェック
                            if (((laComboBox)sender).Text == "作成しない")
                            {
                                ((FormMain)MdiParent).SchemaCheckPaneForceOpenClose(Name);
                                // The caret returns to C44 in the finally block.
                                HenkouKakuteiFlg = true;
                            }
                        }
                        // Ends the C44 case.
                        break;
                    // C91 is written under the same rule. ExecuteKSOZK11_Change below runs on
                    // every call, whether or not anything was written.
                    case "KSOZK1_D_1_C91":
                        // Attribute 3 and changed text are both required.
                        if ((byte)this.rowList1.DataRows[0]["A_" + C_no.Substring(11, 3)] == 3 &&
                             (string)this.rowList1.DataRows[0][C_no.Substring(11, 3)] != ((laComboBox)sender).Text)
                        {
                            // Old value saved for the "利用する" test.
                            CMOMEM = (string)this.rowList1.DataRows[0][C_no.Substring(11, 3)];
                            ((laComboBox)sender).SuspendLayout();
                            // Direct write into the bound row.
                            this.rowList1.DataRows[0][C_no.Substring(11, 3)] = ((laComboBox)sender).Text;
                            // 1110114 対応で「利用する」－「利用しない」を追加
                            ((FormMain)MdiParent).SetMenuList("DENSHI", "電子申告");
                            ((laComboBox)sender).ResumeLayout();
                            // 画面再読込
                            this.rowList1.Refresh();

                            // 関連申告者を「利用する」から「利用しない」に下場合
                            if (CMOMEM == "利用する")
                            {
                                ((FormMain)MdiParent).SchemaCheckPaneForceOpenClose(Name);
                                // スキーマチェックで画面遷移を行う為ここの処理は一旦終了
                                ((FormMain)MdiParent).Hantei_FormClose(52); // スキーマチェックを起動するのでスキーマチェックの画面も消す必要あり
                                // The caret returns to C91 after the pane switch and the closing
                                // of form 52.
                                HenkouKakuteiFlg = true;
                            }
                        }
                        // 2018328 デッドロックが発生することがある為処理を移動
                        if (GetActiveRow() is DB.KSOZK11Row)
                        {
                            // Applies the row to CalculateMain whenever the handler fires for C91,
                            // then repaints.
                            CalculateMain.ExecuteKSOZK11_Change(D, GetActiveRow() as DB.KSOZK11Row);

                            // 画面再読込
                            this.rowList1.Refresh();
                        }
                        // Ends the C91 case.
                        break;
                    // C45 and C46 skip the attribute test; a changed text alone is enough to
                    // write.
                    case "KSOZK1_D_1_C45":
                    // Same handling as C45.
                    case "KSOZK1_D_1_C46":
                        // Only a changed text starts the update.
                        if ((string)this.rowList1.DataRows[0][C_no.Substring(11, 3)] != ((laComboBox)sender).Text)
                        {
                            ((laComboBox)sender).SuspendLayout();
                            // Direct write into the bound row.
                            this.rowList1.DataRows[0][C_no.Substring(11, 3)] = ((laComboBox)sender).Text;
                            // H25改正で番号申告書（相続税）・番号申告書（贈与税）は電子申告の帳票に移動した為追加
                            ((FormMain)MdiParent).SetMenuList("KIHON", "基本情報");

                            // Each column closes its own form: 11 for C45, 12 for C46.
                            switch (C_no)
                            {
                                // Closes form 11.
                                case "KSOZK1_D_1_C45":
                                    ((FormMain)MdiParent).Hantei_FormClose(11);
                                    // Ends the inner C45 case.
                                    break;
                                // Closes form 12.
                                case "KSOZK1_D_1_C46":
                                    ((FormMain)MdiParent).Hantei_FormClose(12);
                                    // Ends the inner C46 case.
                                    break;
                                // Unreachable for the two outer cases.
                                default:
                                    // Nothing to do.
                                    break;
                            }
                            ((laComboBox)sender).ResumeLayout();
                            // 画面再読込
                            this.rowList1.Refresh();

                            // 作成するから 「作成しない」に移行チェック
                            if (((laComboBox)sender).Text == "作成しない")
                            {
                                ((FormMain)MdiParent).SchemaCheckPaneForceOpenClose(Name);
                                // Choosing "作成しない" switches the pane and returns the caret.
                                HenkouKakuteiFlg = true;
                            }
                        }
                        // Ends the C45/C46 case.
                        break;
                    // Other fields bound to this combo box are ignored.
                    default:
                        // Nothing to do.
                        break;
                }
            }
            finally
            {
                // Runs even when a case throws, so a pane switch always ends with the caret back
                // on the field.
                if (HenkouKakuteiFlg == true)
                {
                    // The form's MoveFieldNo, not the one on a specific row list.
                    MoveFieldNo(C_no);
                }
            }
        }
        #endregion

        #region Table_KSOZK2_KeyDown
        private void Table_KSOZK2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Errors from the message or the list call are swallowed.
            try
            {
                if (e.Shift == true && e.Control == true && e.KeyCode == Keys.I)
                {
                    // SOZOKI058 マイナンバー強制入力解説
                    if (this.MessageMan.MessageShow("SOZOKI058") == "OK")
                    {
                        // Set before the list opens, so the focus checks already return false
                        // during the switch.
                        _Kyosei = true;
                        ((FormMain)this.MdiParent).Itiran_Show();
                        // Ends the handler right after the list is shown.
                        return;
                    }
                }
            }
            catch
            { ; }
        }
        #endregion


        #region 添字切替
        /// <summary>
        /// 印刷後等でフォーカスを移す為動作する処理を入れる
        /// </summary>
        public override void Schama_MoveField(string FieldNo_, int viewidx_, int Key1_, int Key2_, int SortNum_, bool IsActive_)
        {
            // Only the field number is used. The first tab is selected first, because the move
            // targets a field on that tab.
            if ((ultraTabControl1.SelectedTab.Index != 0))
            {
                // ページ切り替え
                ultraTabControl1.Tabs[0].Selected = true;
            }
            // 切り替え先の字に切り替え
            MoveFieldNo(FieldNo_);
        }
        #endregion

        #region Dispose
        /// <summary>
        /// 使用されているリソースに後処理をします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a managed dispose releases the designer container.
            if (disposing)
            {
                // components may be null, since the designer code creates no container.
                if (components != null)
                {
                    // Releases the components the container holds.
                    components.Dispose();
                }
            }
            // Always called, so the base form releases its own resources.
            base.Dispose(disposing);
        }
        #endregion

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KSOZK2));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.laCheckBox10 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox9 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox8 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox7 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox6 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laRadioGroup17 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton33 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton34 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioGroup16 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton31 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton32 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioGroup15 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton29 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton30 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laCheckBox4 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laRadioGroup3 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton5 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton6 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioGroup12 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton23 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton24 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioGroup4 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton7 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton8 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioGroup5 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton9 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton10 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laCheckBox3 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laRadioGroup6 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton11 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton12 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laRadioGroup7 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton13 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton14 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laCheckBox2 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laRadioGroup8 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton15 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton16 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laCheckBox1 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laRadioGroup9 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton17 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton18 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioGroup2 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton3 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton4 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioGroup10 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton19 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton20 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laRadioGroup11 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton21 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton22 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioGroup1 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton1 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton2 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.laComboBox2 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laRadioGroup13 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton25 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton26 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laRadioGroup14 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton27 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton28 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.rowList2 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1.SuspendLayout();
            this.laRadioGroup17.SuspendLayout();
            this.laRadioGroup16.SuspendLayout();
            this.laRadioGroup15.SuspendLayout();
            this.laRadioGroup3.SuspendLayout();
            this.laRadioGroup12.SuspendLayout();
            this.laRadioGroup4.SuspendLayout();
            this.laRadioGroup5.SuspendLayout();
            this.laRadioGroup6.SuspendLayout();
            this.laRadioGroup7.SuspendLayout();
            this.laRadioGroup8.SuspendLayout();
            this.laRadioGroup9.SuspendLayout();
            this.laRadioGroup2.SuspendLayout();
            this.laRadioGroup10.SuspendLayout();
            this.laRadioGroup11.SuspendLayout();
            this.laRadioGroup1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.laRadioGroup13.SuspendLayout();
            this.laRadioGroup14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.AutoScroll = true;
            this.ultraTabPageControl1.Controls.Add(this.laCheckBox10);
            this.ultraTabPageControl1.Controls.Add(this.laCheckBox9);
            this.ultraTabPageControl1.Controls.Add(this.laCheckBox8);
            this.ultraTabPageControl1.Controls.Add(this.laCheckBox7);
            this.ultraTabPageControl1.Controls.Add(this.laCheckBox6);
            this.ultraTabPageControl1.Controls.Add(this.laRadioGroup17);
            this.ultraTabPageControl1.Controls.Add(this.laRadioGroup16);
            this.ultraTabPageControl1.Controls.Add(this.laRadioGroup15);
            this.ultraTabPageControl1.Controls.Add(this.laCheckBox4);
            this.ultraTabPageControl1.Controls.Add(this.laRadioGroup3);
            this.ultraTabPageControl1.Controls.Add(this.laRadioGroup12);
            this.ultraTabPageControl1.Controls.Add(this.laRadioGroup4);
            this.ultraTabPageControl1.Controls.Add(this.laRadioGroup5);
            this.ultraTabPageControl1.Controls.Add(this.laCheckBox3);
            this.ultraTabPageControl1.Controls.Add(this.laRadioGroup6);
            this.ultraTabPageControl1.Controls.Add(this.laComboBox1);
            this.ultraTabPageControl1.Controls.Add(this.laRadioGroup7);
            this.ultraTabPageControl1.Controls.Add(this.laCheckBox2);
            this.ultraTabPageControl1.Controls.Add(this.laRadioGroup8);
            this.ultraTabPageControl1.Controls.Add(this.laCheckBox1);
            this.ultraTabPageControl1.Controls.Add(this.laRadioGroup9);
            this.ultraTabPageControl1.Controls.Add(this.laRadioGroup2);
            this.ultraTabPageControl1.Controls.Add(this.laRadioGroup10);
            this.ultraTabPageControl1.Controls.Add(this.laTextBox1);
            this.ultraTabPageControl1.Controls.Add(this.laRadioGroup11);
            this.ultraTabPageControl1.Controls.Add(this.laRadioGroup1);
            this.ultraTabPageControl1.Controls.Add(this.rowList1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(2, 24);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(710, 829);
            // 
            // laCheckBox10
            // 
            this.laCheckBox10.AutoSize = true;
            this.laCheckBox10.Cell = null;
            this.laCheckBox10.CurrentRecordNum = 0;
            this.laCheckBox10.DataItem = null;
            this.laCheckBox10.Location = new System.Drawing.Point(225, 745);
            this.laCheckBox10.Name = "laCheckBox10";
            this.laCheckBox10.Size = new System.Drawing.Size(96, 17);
            this.laCheckBox10.TabIndex = 46;
            this.laCheckBox10.Text = "還付金振込";
            this.laCheckBox10.UseVisualStyleBackColor = true;
            // 
            // laCheckBox9
            // 
            this.laCheckBox9.AutoSize = true;
            this.laCheckBox9.Cell = null;
            this.laCheckBox9.CurrentRecordNum = 0;
            this.laCheckBox9.DataItem = null;
            this.laCheckBox9.Location = new System.Drawing.Point(323, 745);
            this.laCheckBox9.Name = "laCheckBox9";
            this.laCheckBox9.Size = new System.Drawing.Size(110, 17);
            this.laCheckBox9.TabIndex = 45;
            this.laCheckBox9.Text = "更正通知書等";
            this.laCheckBox9.UseVisualStyleBackColor = true;
            // 
            // laCheckBox8
            // 
            this.laCheckBox8.AutoSize = true;
            this.laCheckBox8.Cell = null;
            this.laCheckBox8.CurrentRecordNum = 0;
            this.laCheckBox8.DataItem = null;
            this.laCheckBox8.Location = new System.Drawing.Point(160, 745);
            this.laCheckBox8.Name = "laCheckBox8";
            this.laCheckBox8.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox8.TabIndex = 44;
            this.laCheckBox8.Text = "加算税";
            this.laCheckBox8.UseVisualStyleBackColor = true;
            // 
            // laCheckBox7
            // 
            this.laCheckBox7.AutoSize = true;
            this.laCheckBox7.Cell = null;
            this.laCheckBox7.CurrentRecordNum = 0;
            this.laCheckBox7.DataItem = null;
            this.laCheckBox7.Location = new System.Drawing.Point(351, 26);
            this.laCheckBox7.Name = "laCheckBox7";
            this.laCheckBox7.Size = new System.Drawing.Size(194, 17);
            this.laCheckBox7.TabIndex = 43;
            this.laCheckBox7.Text = "共同申告しないことを明示";
            this.laCheckBox7.UseVisualStyleBackColor = true;
            // 
            // laCheckBox6
            // 
            this.laCheckBox6.AutoSize = true;
            this.laCheckBox6.Cell = null;
            this.laCheckBox6.CurrentRecordNum = 0;
            this.laCheckBox6.DataItem = null;
            this.laCheckBox6.Location = new System.Drawing.Point(351, 44);
            this.laCheckBox6.Name = "laCheckBox6";
            this.laCheckBox6.Size = new System.Drawing.Size(208, 17);
            this.laCheckBox6.TabIndex = 42;
            this.laCheckBox6.Text = "共同して申告書に記載しない";
            this.laCheckBox6.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup17
            // 
            this.laRadioGroup17.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup17.Cell = null;
            this.laRadioGroup17.Controls.Add(this.laRadioButton33);
            this.laRadioGroup17.Controls.Add(this.laRadioButton34);
            this.laRadioGroup17.CurrentRecordNum = 0;
            this.laRadioGroup17.DataItem = null;
            this.laRadioGroup17.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup17.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup17.IsDBFirstSetting = true;
            this.laRadioGroup17.Location = new System.Drawing.Point(148, 504);
            this.laRadioGroup17.Name = "laRadioGroup17";
            this.laRadioGroup17.RadioButton.Add(this.laRadioButton33);
            this.laRadioGroup17.RadioButton.Add(this.laRadioButton34);
            this.laRadioGroup17.Size = new System.Drawing.Size(170, 19);
            this.laRadioGroup17.TabIndex = 40;
            // 
            // laRadioButton33
            // 
            this.laRadioButton33.AutoSize = true;
            this.laRadioButton33.Location = new System.Drawing.Point(12, 0);
            this.laRadioButton33.Name = "laRadioButton33";
            this.laRadioButton33.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton33.TabIndex = 0;
            this.laRadioButton33.TabStop = true;
            this.laRadioButton33.Text = "該当";
            this.laRadioButton33.UseVisualStyleBackColor = true;
            // 
            // laRadioButton34
            // 
            this.laRadioButton34.AutoSize = true;
            this.laRadioButton34.Location = new System.Drawing.Point(83, 0);
            this.laRadioButton34.Name = "laRadioButton34";
            this.laRadioButton34.Size = new System.Drawing.Size(67, 17);
            this.laRadioButton34.TabIndex = 1;
            this.laRadioButton34.TabStop = true;
            this.laRadioButton34.Text = "非該当";
            this.laRadioButton34.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup16
            // 
            this.laRadioGroup16.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup16.Cell = null;
            this.laRadioGroup16.Controls.Add(this.laRadioButton31);
            this.laRadioGroup16.Controls.Add(this.laRadioButton32);
            this.laRadioGroup16.CurrentRecordNum = 0;
            this.laRadioGroup16.DataItem = null;
            this.laRadioGroup16.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup16.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup16.IsDBFirstSetting = true;
            this.laRadioGroup16.Location = new System.Drawing.Point(148, 484);
            this.laRadioGroup16.Name = "laRadioGroup16";
            this.laRadioGroup16.RadioButton.Add(this.laRadioButton31);
            this.laRadioGroup16.RadioButton.Add(this.laRadioButton32);
            this.laRadioGroup16.Size = new System.Drawing.Size(170, 19);
            this.laRadioGroup16.TabIndex = 39;
            // 
            // laRadioButton31
            // 
            this.laRadioButton31.AutoSize = true;
            this.laRadioButton31.Location = new System.Drawing.Point(12, 0);
            this.laRadioButton31.Name = "laRadioButton31";
            this.laRadioButton31.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton31.TabIndex = 0;
            this.laRadioButton31.TabStop = true;
            this.laRadioButton31.Text = "該当";
            this.laRadioButton31.UseVisualStyleBackColor = true;
            // 
            // laRadioButton32
            // 
            this.laRadioButton32.AutoSize = true;
            this.laRadioButton32.Location = new System.Drawing.Point(83, 0);
            this.laRadioButton32.Name = "laRadioButton32";
            this.laRadioButton32.Size = new System.Drawing.Size(67, 17);
            this.laRadioButton32.TabIndex = 1;
            this.laRadioButton32.TabStop = true;
            this.laRadioButton32.Text = "非該当";
            this.laRadioButton32.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup15
            // 
            this.laRadioGroup15.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup15.Cell = null;
            this.laRadioGroup15.Controls.Add(this.laRadioButton29);
            this.laRadioGroup15.Controls.Add(this.laRadioButton30);
            this.laRadioGroup15.CurrentRecordNum = 0;
            this.laRadioGroup15.DataItem = null;
            this.laRadioGroup15.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup15.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup15.IsDBFirstSetting = true;
            this.laRadioGroup15.Location = new System.Drawing.Point(149, 444);
            this.laRadioGroup15.Name = "laRadioGroup15";
            this.laRadioGroup15.RadioButton.Add(this.laRadioButton29);
            this.laRadioGroup15.RadioButton.Add(this.laRadioButton30);
            this.laRadioGroup15.Size = new System.Drawing.Size(170, 19);
            this.laRadioGroup15.TabIndex = 37;
            // 
            // laRadioButton29
            // 
            this.laRadioButton29.AutoSize = true;
            this.laRadioButton29.Location = new System.Drawing.Point(12, 0);
            this.laRadioButton29.Name = "laRadioButton29";
            this.laRadioButton29.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton29.TabIndex = 0;
            this.laRadioButton29.TabStop = true;
            this.laRadioButton29.Text = "該当";
            this.laRadioButton29.UseVisualStyleBackColor = true;
            // 
            // laRadioButton30
            // 
            this.laRadioButton30.AutoSize = true;
            this.laRadioButton30.Location = new System.Drawing.Point(83, 0);
            this.laRadioButton30.Name = "laRadioButton30";
            this.laRadioButton30.Size = new System.Drawing.Size(67, 17);
            this.laRadioButton30.TabIndex = 1;
            this.laRadioButton30.TabStop = true;
            this.laRadioButton30.Text = "非該当";
            this.laRadioButton30.UseVisualStyleBackColor = true;
            // 
            // laCheckBox4
            // 
            this.laCheckBox4.AutoSize = true;
            this.laCheckBox4.Cell = null;
            this.laCheckBox4.CurrentRecordNum = 0;
            this.laCheckBox4.DataItem = null;
            this.laCheckBox4.Location = new System.Drawing.Point(323, 325);
            this.laCheckBox4.Name = "laCheckBox4";
            this.laCheckBox4.Size = new System.Drawing.Size(250, 17);
            this.laCheckBox4.TabIndex = 36;
            this.laCheckBox4.Text = "措法70の2の3⑫二の管理残額がある";
            this.laCheckBox4.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup3
            // 
            this.laRadioGroup3.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup3.Cell = null;
            this.laRadioGroup3.Controls.Add(this.laRadioButton5);
            this.laRadioGroup3.Controls.Add(this.laRadioButton6);
            this.laRadioGroup3.CurrentRecordNum = 0;
            this.laRadioGroup3.DataItem = null;
            this.laRadioGroup3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup3.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup3.IsDBFirstSetting = true;
            this.laRadioGroup3.Location = new System.Drawing.Point(148, 304);
            this.laRadioGroup3.Name = "laRadioGroup3";
            this.laRadioGroup3.RadioButton.Add(this.laRadioButton5);
            this.laRadioGroup3.RadioButton.Add(this.laRadioButton6);
            this.laRadioGroup3.Size = new System.Drawing.Size(170, 19);
            this.laRadioGroup3.TabIndex = 20;
            // 
            // laRadioButton5
            // 
            this.laRadioButton5.AutoSize = true;
            this.laRadioButton5.Location = new System.Drawing.Point(12, 0);
            this.laRadioButton5.Name = "laRadioButton5";
            this.laRadioButton5.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton5.TabIndex = 0;
            this.laRadioButton5.TabStop = true;
            this.laRadioButton5.Text = "該当";
            this.laRadioButton5.UseVisualStyleBackColor = true;
            // 
            // laRadioButton6
            // 
            this.laRadioButton6.AutoSize = true;
            this.laRadioButton6.Location = new System.Drawing.Point(83, 0);
            this.laRadioButton6.Name = "laRadioButton6";
            this.laRadioButton6.Size = new System.Drawing.Size(67, 17);
            this.laRadioButton6.TabIndex = 1;
            this.laRadioButton6.TabStop = true;
            this.laRadioButton6.Text = "非該当";
            this.laRadioButton6.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup12
            // 
            this.laRadioGroup12.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup12.Cell = null;
            this.laRadioGroup12.Controls.Add(this.laRadioButton23);
            this.laRadioGroup12.Controls.Add(this.laRadioButton24);
            this.laRadioGroup12.CurrentRecordNum = 0;
            this.laRadioGroup12.DataItem = null;
            this.laRadioGroup12.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup12.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup12.IsDBFirstSetting = true;
            this.laRadioGroup12.Location = new System.Drawing.Point(147, 524);
            this.laRadioGroup12.Name = "laRadioGroup12";
            this.laRadioGroup12.RadioButton.Add(this.laRadioButton23);
            this.laRadioGroup12.RadioButton.Add(this.laRadioButton24);
            this.laRadioGroup12.Size = new System.Drawing.Size(170, 38);
            this.laRadioGroup12.TabIndex = 35;
            // 
            // laRadioButton23
            // 
            this.laRadioButton23.AutoSize = true;
            this.laRadioButton23.Location = new System.Drawing.Point(12, 10);
            this.laRadioButton23.Name = "laRadioButton23";
            this.laRadioButton23.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton23.TabIndex = 0;
            this.laRadioButton23.TabStop = true;
            this.laRadioButton23.Text = "該当";
            this.laRadioButton23.UseVisualStyleBackColor = true;
            // 
            // laRadioButton24
            // 
            this.laRadioButton24.AutoSize = true;
            this.laRadioButton24.Location = new System.Drawing.Point(83, 9);
            this.laRadioButton24.Name = "laRadioButton24";
            this.laRadioButton24.Size = new System.Drawing.Size(67, 17);
            this.laRadioButton24.TabIndex = 1;
            this.laRadioButton24.TabStop = true;
            this.laRadioButton24.Text = "非該当";
            this.laRadioButton24.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup4
            // 
            this.laRadioGroup4.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup4.Cell = null;
            this.laRadioGroup4.Controls.Add(this.laRadioButton7);
            this.laRadioGroup4.Controls.Add(this.laRadioButton8);
            this.laRadioGroup4.CurrentRecordNum = 0;
            this.laRadioGroup4.DataItem = null;
            this.laRadioGroup4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup4.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup4.IsDBFirstSetting = true;
            this.laRadioGroup4.Location = new System.Drawing.Point(148, 324);
            this.laRadioGroup4.Name = "laRadioGroup4";
            this.laRadioGroup4.RadioButton.Add(this.laRadioButton7);
            this.laRadioGroup4.RadioButton.Add(this.laRadioButton8);
            this.laRadioGroup4.Size = new System.Drawing.Size(170, 19);
            this.laRadioGroup4.TabIndex = 21;
            // 
            // laRadioButton7
            // 
            this.laRadioButton7.AutoSize = true;
            this.laRadioButton7.Location = new System.Drawing.Point(12, 0);
            this.laRadioButton7.Name = "laRadioButton7";
            this.laRadioButton7.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton7.TabIndex = 0;
            this.laRadioButton7.TabStop = true;
            this.laRadioButton7.Text = "該当";
            this.laRadioButton7.UseVisualStyleBackColor = true;
            // 
            // laRadioButton8
            // 
            this.laRadioButton8.AutoSize = true;
            this.laRadioButton8.Location = new System.Drawing.Point(83, 0);
            this.laRadioButton8.Name = "laRadioButton8";
            this.laRadioButton8.Size = new System.Drawing.Size(67, 17);
            this.laRadioButton8.TabIndex = 1;
            this.laRadioButton8.TabStop = true;
            this.laRadioButton8.Text = "非該当";
            this.laRadioButton8.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup5
            // 
            this.laRadioGroup5.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup5.Cell = null;
            this.laRadioGroup5.Controls.Add(this.laRadioButton9);
            this.laRadioGroup5.Controls.Add(this.laRadioButton10);
            this.laRadioGroup5.CurrentRecordNum = 0;
            this.laRadioGroup5.DataItem = null;
            this.laRadioGroup5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup5.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup5.IsDBFirstSetting = true;
            this.laRadioGroup5.Location = new System.Drawing.Point(148, 345);
            this.laRadioGroup5.Name = "laRadioGroup5";
            this.laRadioGroup5.RadioButton.Add(this.laRadioButton9);
            this.laRadioGroup5.RadioButton.Add(this.laRadioButton10);
            this.laRadioGroup5.Size = new System.Drawing.Size(167, 38);
            this.laRadioGroup5.TabIndex = 22;
            // 
            // laRadioButton9
            // 
            this.laRadioButton9.AutoSize = true;
            this.laRadioButton9.Location = new System.Drawing.Point(12, 10);
            this.laRadioButton9.Name = "laRadioButton9";
            this.laRadioButton9.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton9.TabIndex = 0;
            this.laRadioButton9.TabStop = true;
            this.laRadioButton9.Text = "該当";
            this.laRadioButton9.UseVisualStyleBackColor = true;
            // 
            // laRadioButton10
            // 
            this.laRadioButton10.AutoSize = true;
            this.laRadioButton10.Location = new System.Drawing.Point(83, 10);
            this.laRadioButton10.Name = "laRadioButton10";
            this.laRadioButton10.Size = new System.Drawing.Size(67, 17);
            this.laRadioButton10.TabIndex = 1;
            this.laRadioButton10.TabStop = true;
            this.laRadioButton10.Text = "非該当";
            this.laRadioButton10.UseVisualStyleBackColor = true;
            // 
            // laCheckBox3
            // 
            this.laCheckBox3.AutoSize = true;
            this.laCheckBox3.Cell = null;
            this.laCheckBox3.CurrentRecordNum = 0;
            this.laCheckBox3.DataItem = null;
            this.laCheckBox3.Location = new System.Drawing.Point(299, 226);
            this.laCheckBox3.Name = "laCheckBox3";
            this.laCheckBox3.Size = new System.Drawing.Size(194, 17);
            this.laCheckBox3.TabIndex = 33;
            this.laCheckBox3.Text = "相続時精算課税に係る贈与";
            this.laCheckBox3.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup6
            // 
            this.laRadioGroup6.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup6.Cell = null;
            this.laRadioGroup6.Controls.Add(this.laRadioButton11);
            this.laRadioGroup6.Controls.Add(this.laRadioButton12);
            this.laRadioGroup6.CurrentRecordNum = 0;
            this.laRadioGroup6.DataItem = null;
            this.laRadioGroup6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup6.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup6.IsDBFirstSetting = true;
            this.laRadioGroup6.Location = new System.Drawing.Point(148, 384);
            this.laRadioGroup6.Name = "laRadioGroup6";
            this.laRadioGroup6.RadioButton.Add(this.laRadioButton11);
            this.laRadioGroup6.RadioButton.Add(this.laRadioButton12);
            this.laRadioGroup6.Size = new System.Drawing.Size(170, 19);
            this.laRadioGroup6.TabIndex = 23;
            // 
            // laRadioButton11
            // 
            this.laRadioButton11.AutoSize = true;
            this.laRadioButton11.Location = new System.Drawing.Point(12, 0);
            this.laRadioButton11.Name = "laRadioButton11";
            this.laRadioButton11.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton11.TabIndex = 0;
            this.laRadioButton11.TabStop = true;
            this.laRadioButton11.Text = "該当";
            this.laRadioButton11.UseVisualStyleBackColor = true;
            // 
            // laRadioButton12
            // 
            this.laRadioButton12.AutoSize = true;
            this.laRadioButton12.Location = new System.Drawing.Point(83, 0);
            this.laRadioButton12.Name = "laRadioButton12";
            this.laRadioButton12.Size = new System.Drawing.Size(67, 17);
            this.laRadioButton12.TabIndex = 1;
            this.laRadioButton12.TabStop = true;
            this.laRadioButton12.Text = "非該当";
            this.laRadioButton12.UseVisualStyleBackColor = true;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(444, 70);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(98, 21);
            this.laComboBox1.TabIndex = 30;
            this.laComboBox1.SelectedIndexChanged += new System.EventHandler(this.laComboBox1_SelectedIndexChanged);
            // 
            // laRadioGroup7
            // 
            this.laRadioGroup7.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup7.Cell = null;
            this.laRadioGroup7.Controls.Add(this.laRadioButton13);
            this.laRadioGroup7.Controls.Add(this.laRadioButton14);
            this.laRadioGroup7.CurrentRecordNum = 0;
            this.laRadioGroup7.DataItem = null;
            this.laRadioGroup7.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup7.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup7.IsDBFirstSetting = true;
            this.laRadioGroup7.Location = new System.Drawing.Point(148, 404);
            this.laRadioGroup7.Name = "laRadioGroup7";
            this.laRadioGroup7.RadioButton.Add(this.laRadioButton13);
            this.laRadioGroup7.RadioButton.Add(this.laRadioButton14);
            this.laRadioGroup7.Size = new System.Drawing.Size(170, 19);
            this.laRadioGroup7.TabIndex = 24;
            // 
            // laRadioButton13
            // 
            this.laRadioButton13.AutoSize = true;
            this.laRadioButton13.Location = new System.Drawing.Point(12, 0);
            this.laRadioButton13.Name = "laRadioButton13";
            this.laRadioButton13.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton13.TabIndex = 0;
            this.laRadioButton13.TabStop = true;
            this.laRadioButton13.Text = "該当";
            this.laRadioButton13.UseVisualStyleBackColor = true;
            // 
            // laRadioButton14
            // 
            this.laRadioButton14.AutoSize = true;
            this.laRadioButton14.Location = new System.Drawing.Point(83, 0);
            this.laRadioButton14.Name = "laRadioButton14";
            this.laRadioButton14.Size = new System.Drawing.Size(67, 17);
            this.laRadioButton14.TabIndex = 1;
            this.laRadioButton14.TabStop = true;
            this.laRadioButton14.Text = "非該当";
            this.laRadioButton14.UseVisualStyleBackColor = true;
            // 
            // laCheckBox2
            // 
            this.laCheckBox2.AutoSize = true;
            this.laCheckBox2.Cell = null;
            this.laCheckBox2.CurrentRecordNum = 0;
            this.laCheckBox2.DataItem = null;
            this.laCheckBox2.Location = new System.Drawing.Point(221, 226);
            this.laCheckBox2.Name = "laCheckBox2";
            this.laCheckBox2.Size = new System.Drawing.Size(54, 17);
            this.laCheckBox2.TabIndex = 32;
            this.laCheckBox2.Text = "遺贈";
            this.laCheckBox2.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup8
            // 
            this.laRadioGroup8.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup8.Cell = null;
            this.laRadioGroup8.Controls.Add(this.laRadioButton15);
            this.laRadioGroup8.Controls.Add(this.laRadioButton16);
            this.laRadioGroup8.CurrentRecordNum = 0;
            this.laRadioGroup8.DataItem = null;
            this.laRadioGroup8.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup8.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup8.IsDBFirstSetting = true;
            this.laRadioGroup8.Location = new System.Drawing.Point(148, 424);
            this.laRadioGroup8.Name = "laRadioGroup8";
            this.laRadioGroup8.RadioButton.Add(this.laRadioButton15);
            this.laRadioGroup8.RadioButton.Add(this.laRadioButton16);
            this.laRadioGroup8.Size = new System.Drawing.Size(170, 19);
            this.laRadioGroup8.TabIndex = 25;
            // 
            // laRadioButton15
            // 
            this.laRadioButton15.AutoSize = true;
            this.laRadioButton15.Location = new System.Drawing.Point(12, 0);
            this.laRadioButton15.Name = "laRadioButton15";
            this.laRadioButton15.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton15.TabIndex = 0;
            this.laRadioButton15.TabStop = true;
            this.laRadioButton15.Text = "該当";
            this.laRadioButton15.UseVisualStyleBackColor = true;
            // 
            // laRadioButton16
            // 
            this.laRadioButton16.AutoSize = true;
            this.laRadioButton16.Location = new System.Drawing.Point(83, 0);
            this.laRadioButton16.Name = "laRadioButton16";
            this.laRadioButton16.Size = new System.Drawing.Size(67, 17);
            this.laRadioButton16.TabIndex = 1;
            this.laRadioButton16.TabStop = true;
            this.laRadioButton16.Text = "非該当";
            this.laRadioButton16.UseVisualStyleBackColor = true;
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new System.Drawing.Point(150, 226);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new System.Drawing.Size(54, 17);
            this.laCheckBox1.TabIndex = 31;
            this.laCheckBox1.Text = "相続";
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup9
            // 
            this.laRadioGroup9.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup9.Cell = null;
            this.laRadioGroup9.Controls.Add(this.laRadioButton17);
            this.laRadioGroup9.Controls.Add(this.laRadioButton18);
            this.laRadioGroup9.CurrentRecordNum = 0;
            this.laRadioGroup9.DataItem = null;
            this.laRadioGroup9.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup9.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup9.IsDBFirstSetting = true;
            this.laRadioGroup9.Location = new System.Drawing.Point(148, 564);
            this.laRadioGroup9.Name = "laRadioGroup9";
            this.laRadioGroup9.RadioButton.Add(this.laRadioButton17);
            this.laRadioGroup9.RadioButton.Add(this.laRadioButton18);
            this.laRadioGroup9.Size = new System.Drawing.Size(170, 19);
            this.laRadioGroup9.TabIndex = 26;
            // 
            // laRadioButton17
            // 
            this.laRadioButton17.AutoSize = true;
            this.laRadioButton17.Location = new System.Drawing.Point(12, 0);
            this.laRadioButton17.Name = "laRadioButton17";
            this.laRadioButton17.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton17.TabIndex = 0;
            this.laRadioButton17.TabStop = true;
            this.laRadioButton17.Text = "該当";
            this.laRadioButton17.UseVisualStyleBackColor = true;
            // 
            // laRadioButton18
            // 
            this.laRadioButton18.AutoSize = true;
            this.laRadioButton18.Location = new System.Drawing.Point(83, 0);
            this.laRadioButton18.Name = "laRadioButton18";
            this.laRadioButton18.Size = new System.Drawing.Size(67, 17);
            this.laRadioButton18.TabIndex = 1;
            this.laRadioButton18.TabStop = true;
            this.laRadioButton18.Text = "非該当";
            this.laRadioButton18.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup2
            // 
            this.laRadioGroup2.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup2.Cell = null;
            this.laRadioGroup2.Controls.Add(this.laRadioButton3);
            this.laRadioGroup2.Controls.Add(this.laRadioButton4);
            this.laRadioGroup2.CurrentRecordNum = 0;
            this.laRadioGroup2.DataItem = null;
            this.laRadioGroup2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup2.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup2.IsDBFirstSetting = true;
            this.laRadioGroup2.Location = new System.Drawing.Point(148, 284);
            this.laRadioGroup2.Name = "laRadioGroup2";
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton3);
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton4);
            this.laRadioGroup2.Size = new System.Drawing.Size(170, 19);
            this.laRadioGroup2.TabIndex = 19;
            // 
            // laRadioButton3
            // 
            this.laRadioButton3.AutoSize = true;
            this.laRadioButton3.Location = new System.Drawing.Point(12, 0);
            this.laRadioButton3.Name = "laRadioButton3";
            this.laRadioButton3.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton3.TabIndex = 0;
            this.laRadioButton3.TabStop = true;
            this.laRadioButton3.Text = "該当";
            this.laRadioButton3.UseVisualStyleBackColor = true;
            // 
            // laRadioButton4
            // 
            this.laRadioButton4.AutoSize = true;
            this.laRadioButton4.Location = new System.Drawing.Point(83, 0);
            this.laRadioButton4.Name = "laRadioButton4";
            this.laRadioButton4.Size = new System.Drawing.Size(67, 17);
            this.laRadioButton4.TabIndex = 1;
            this.laRadioButton4.TabStop = true;
            this.laRadioButton4.Text = "非該当";
            this.laRadioButton4.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup10
            // 
            this.laRadioGroup10.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup10.Cell = null;
            this.laRadioGroup10.Controls.Add(this.laRadioButton19);
            this.laRadioGroup10.Controls.Add(this.laRadioButton20);
            this.laRadioGroup10.CurrentRecordNum = 0;
            this.laRadioGroup10.DataItem = null;
            this.laRadioGroup10.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup10.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup10.IsDBFirstSetting = true;
            this.laRadioGroup10.Location = new System.Drawing.Point(148, 584);
            this.laRadioGroup10.Name = "laRadioGroup10";
            this.laRadioGroup10.RadioButton.Add(this.laRadioButton19);
            this.laRadioGroup10.RadioButton.Add(this.laRadioButton20);
            this.laRadioGroup10.Size = new System.Drawing.Size(170, 19);
            this.laRadioGroup10.TabIndex = 27;
            // 
            // laRadioButton19
            // 
            this.laRadioButton19.AutoSize = true;
            this.laRadioButton19.Location = new System.Drawing.Point(12, 0);
            this.laRadioButton19.Name = "laRadioButton19";
            this.laRadioButton19.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton19.TabIndex = 0;
            this.laRadioButton19.TabStop = true;
            this.laRadioButton19.Text = "該当";
            this.laRadioButton19.UseVisualStyleBackColor = true;
            // 
            // laRadioButton20
            // 
            this.laRadioButton20.AutoSize = true;
            this.laRadioButton20.Location = new System.Drawing.Point(83, 0);
            this.laRadioButton20.Name = "laRadioButton20";
            this.laRadioButton20.Size = new System.Drawing.Size(67, 17);
            this.laRadioButton20.TabIndex = 1;
            this.laRadioButton20.TabStop = true;
            this.laRadioButton20.Text = "非該当";
            this.laRadioButton20.UseVisualStyleBackColor = true;
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(498, 110);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(98, 20);
            this.laTextBox1.TabIndex = 29;
            // 
            // laRadioGroup11
            // 
            this.laRadioGroup11.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup11.Cell = null;
            this.laRadioGroup11.Controls.Add(this.laRadioButton21);
            this.laRadioGroup11.Controls.Add(this.laRadioButton22);
            this.laRadioGroup11.CurrentRecordNum = 0;
            this.laRadioGroup11.DataItem = null;
            this.laRadioGroup11.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup11.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup11.IsDBFirstSetting = true;
            this.laRadioGroup11.Location = new System.Drawing.Point(148, 465);
            this.laRadioGroup11.Name = "laRadioGroup11";
            this.laRadioGroup11.RadioButton.Add(this.laRadioButton21);
            this.laRadioGroup11.RadioButton.Add(this.laRadioButton22);
            this.laRadioGroup11.Size = new System.Drawing.Size(170, 19);
            this.laRadioGroup11.TabIndex = 28;
            // 
            // laRadioButton21
            // 
            this.laRadioButton21.AutoSize = true;
            this.laRadioButton21.Location = new System.Drawing.Point(12, 0);
            this.laRadioButton21.Name = "laRadioButton21";
            this.laRadioButton21.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton21.TabIndex = 0;
            this.laRadioButton21.TabStop = true;
            this.laRadioButton21.Text = "該当";
            this.laRadioButton21.UseVisualStyleBackColor = true;
            // 
            // laRadioButton22
            // 
            this.laRadioButton22.AutoSize = true;
            this.laRadioButton22.Location = new System.Drawing.Point(83, 0);
            this.laRadioButton22.Name = "laRadioButton22";
            this.laRadioButton22.Size = new System.Drawing.Size(67, 17);
            this.laRadioButton22.TabIndex = 1;
            this.laRadioButton22.TabStop = true;
            this.laRadioButton22.Text = "非該当";
            this.laRadioButton22.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup1
            // 
            this.laRadioGroup1.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup1.Cell = null;
            this.laRadioGroup1.Controls.Add(this.laRadioButton1);
            this.laRadioGroup1.Controls.Add(this.laRadioButton2);
            this.laRadioGroup1.CurrentRecordNum = 0;
            this.laRadioGroup1.DataItem = null;
            this.laRadioGroup1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup1.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup1.IsDBFirstSetting = true;
            this.laRadioGroup1.Location = new System.Drawing.Point(148, 204);
            this.laRadioGroup1.Name = "laRadioGroup1";
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
            this.laRadioGroup1.Size = new System.Drawing.Size(170, 19);
            this.laRadioGroup1.TabIndex = 18;
            // 
            // laRadioButton1
            // 
            this.laRadioButton1.AutoSize = true;
            this.laRadioButton1.Location = new System.Drawing.Point(12, 0);
            this.laRadioButton1.Name = "laRadioButton1";
            this.laRadioButton1.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton1.TabIndex = 0;
            this.laRadioButton1.TabStop = true;
            this.laRadioButton1.Text = "該当";
            this.laRadioButton1.UseVisualStyleBackColor = true;
            // 
            // laRadioButton2
            // 
            this.laRadioButton2.AutoSize = true;
            this.laRadioButton2.Location = new System.Drawing.Point(83, 0);
            this.laRadioButton2.Name = "laRadioButton2";
            this.laRadioButton2.Size = new System.Drawing.Size(67, 17);
            this.laRadioButton2.TabIndex = 1;
            this.laRadioButton2.TabStop = true;
            this.laRadioButton2.Text = "非該当";
            this.laRadioButton2.UseVisualStyleBackColor = true;
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 1;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterHeight = 0;
            this.rowList1.FooterWidth = 697;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Zensihyou;
            this.rowList1.HeaderHeight = 0;
            this.rowList1.HeaderWidth = 697;
            this.rowList1.Location = new System.Drawing.Point(3, 3);
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells8"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells9"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells10"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells11"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells12"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells13"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells14"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells15"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells16"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells17"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells18"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells19"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells20"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells21"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells22"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells23"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells24"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells25"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells26"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells27"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells28"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells29"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells30"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells31"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells32"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells33"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells34"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells35"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells36"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells37"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells38"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells39"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells40"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells41"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells42"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells43"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells44"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells45"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells46"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells47"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells48"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells49"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells50"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells51"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells52"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells10"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells11"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells12"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells13"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells14"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells15"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells16"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells17"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells18"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells19"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells20"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells21"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells22"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells23"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells24"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells25"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells26"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells27"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells28"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells29"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells30"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells31"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells32"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells33"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells34"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells35"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells36"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells37"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells38"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells39"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells40"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells41"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells42"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells43"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells44"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells45"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells46"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells47"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells48"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells49"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells50"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells51"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells52"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells53"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells54"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells55"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells56"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells57"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells58"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells59"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells60"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells61"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells62"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells63"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells64"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells65"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells66"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells67"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells68"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells69"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells70"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells71"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells72"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells73"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells74"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells75"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells76"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells77"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells78"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells79"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells80"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells81"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells82"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells83"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells84"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells85"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells86"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells87"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells88"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells89"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells90"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells91"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells92"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells93"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells94"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells95"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells96"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells97"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells98"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells99"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells100"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells101"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells102"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells103"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells104"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells105"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells106"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells107"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells108"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells109"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells110"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells111"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells112"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells113"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells114"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells115"))));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(697, 810);
            this.rowList1.TabIndex = 1;
            this.rowList1.Text = "rowList1";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.AutoScroll = true;
            this.ultraTabPageControl2.Controls.Add(this.laComboBox2);
            this.ultraTabPageControl2.Controls.Add(this.laRadioGroup13);
            this.ultraTabPageControl2.Controls.Add(this.laTextBox2);
            this.ultraTabPageControl2.Controls.Add(this.laRadioGroup14);
            this.ultraTabPageControl2.Controls.Add(this.rowList2);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(710, 829);
            // 
            // laComboBox2
            // 
            this.laComboBox2.Cell = null;
            this.laComboBox2.CurrentRecordNum = 0;
            this.laComboBox2.DataItem = null;
            this.laComboBox2.FormattingEnabled = true;
            this.laComboBox2.IsInput = false;
            this.laComboBox2.IsNoChangeBeforeCalc = false;
            this.laComboBox2.Location = new System.Drawing.Point(306, 328);
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new System.Drawing.Size(98, 21);
            this.laComboBox2.TabIndex = 35;
            // 
            // laRadioGroup13
            // 
            this.laRadioGroup13.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup13.Cell = null;
            this.laRadioGroup13.Controls.Add(this.laRadioButton25);
            this.laRadioGroup13.Controls.Add(this.laRadioButton26);
            this.laRadioGroup13.CurrentRecordNum = 0;
            this.laRadioGroup13.DataItem = null;
            this.laRadioGroup13.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup13.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup13.IsDBFirstSetting = true;
            this.laRadioGroup13.Location = new System.Drawing.Point(148, 4);
            this.laRadioGroup13.Name = "laRadioGroup13";
            this.laRadioGroup13.RadioButton.Add(this.laRadioButton25);
            this.laRadioGroup13.RadioButton.Add(this.laRadioButton26);
            this.laRadioGroup13.Size = new System.Drawing.Size(281, 19);
            this.laRadioGroup13.TabIndex = 34;
            // 
            // laRadioButton25
            // 
            this.laRadioButton25.AutoSize = true;
            this.laRadioButton25.Location = new System.Drawing.Point(9, 0);
            this.laRadioButton25.Name = "laRadioButton25";
            this.laRadioButton25.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton25.TabIndex = 0;
            this.laRadioButton25.TabStop = true;
            this.laRadioButton25.Text = "該当";
            this.laRadioButton25.UseVisualStyleBackColor = true;
            // 
            // laRadioButton26
            // 
            this.laRadioButton26.AutoSize = true;
            this.laRadioButton26.Location = new System.Drawing.Point(82, 0);
            this.laRadioButton26.Name = "laRadioButton26";
            this.laRadioButton26.Size = new System.Drawing.Size(67, 17);
            this.laRadioButton26.TabIndex = 1;
            this.laRadioButton26.TabStop = true;
            this.laRadioButton26.Text = "非該当";
            this.laRadioButton26.UseVisualStyleBackColor = true;
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(420, 24);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(98, 20);
            this.laTextBox2.TabIndex = 33;
            // 
            // laRadioGroup14
            // 
            this.laRadioGroup14.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup14.Cell = null;
            this.laRadioGroup14.Controls.Add(this.laRadioButton27);
            this.laRadioGroup14.Controls.Add(this.laRadioButton28);
            this.laRadioGroup14.CurrentRecordNum = 0;
            this.laRadioGroup14.DataItem = null;
            this.laRadioGroup14.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup14.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup14.IsDBFirstSetting = true;
            this.laRadioGroup14.Location = new System.Drawing.Point(148, 63);
            this.laRadioGroup14.Name = "laRadioGroup14";
            this.laRadioGroup14.RadioButton.Add(this.laRadioButton27);
            this.laRadioGroup14.RadioButton.Add(this.laRadioButton28);
            this.laRadioGroup14.Size = new System.Drawing.Size(216, 19);
            this.laRadioGroup14.TabIndex = 32;
            // 
            // laRadioButton27
            // 
            this.laRadioButton27.AutoSize = true;
            this.laRadioButton27.Location = new System.Drawing.Point(3, 2);
            this.laRadioButton27.Name = "laRadioButton27";
            this.laRadioButton27.Size = new System.Drawing.Size(81, 17);
            this.laRadioButton27.TabIndex = 0;
            this.laRadioButton27.TabStop = true;
            this.laRadioButton27.Text = "省略する";
            this.laRadioButton27.UseVisualStyleBackColor = true;
            // 
            // laRadioButton28
            // 
            this.laRadioButton28.AutoSize = true;
            this.laRadioButton28.Location = new System.Drawing.Point(102, 2);
            this.laRadioButton28.Name = "laRadioButton28";
            this.laRadioButton28.Size = new System.Drawing.Size(95, 17);
            this.laRadioButton28.TabIndex = 1;
            this.laRadioButton28.TabStop = true;
            this.laRadioButton28.Text = "省略しない";
            this.laRadioButton28.UseVisualStyleBackColor = true;
            // 
            // rowList2
            // 
            this.rowList2.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList2.ColumnCursorHeight = 0;
            this.rowList2.CurrentRowNum = 0;
            this.rowList2.DataRows = null;
            this.rowList2.DesignRowCount = 1;
            this.rowList2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList2.FooterHeight = 0;
            this.rowList2.FooterWidth = 590;
            this.rowList2.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Zensihyou;
            this.rowList2.HeaderHeight = 0;
            this.rowList2.HeaderWidth = 590;
            this.rowList2.Location = new System.Drawing.Point(3, 3);
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells1"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells2"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells3"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells4"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells5"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells6"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells7"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells8"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells9"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells10"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells11"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells12"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells13"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells14"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells15"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells16"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells17"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells1"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells2"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells3"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells4"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells5"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells6"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells7"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells8"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells9"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells10"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells11"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells12"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells13"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells14"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells15"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells16"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells17"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells18"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells19"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells20"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells21"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells22"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells23"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells24"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells25"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells26"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells27"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells28"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells29"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells30"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells31"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells32"))));
            this.rowList2.Name = "rowList2";
            this.rowList2.RowCursorWidth = 0;
            this.rowList2.ShowColumnCursor = false;
            this.rowList2.ShowRowCursor = false;
            this.rowList2.Size = new System.Drawing.Size(590, 202);
            this.rowList2.TabIndex = 31;
            this.rowList2.Text = "rowList2";
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(714, 855);
            this.ultraTabControl1.TabIndex = 37;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "相続人情報";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "納税義務等の承継";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.ultraTabControl1.UseAppStyling = false;
            this.ultraTabControl1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(710, 829);
            // 
            // Table_KSOZK2
            // 
            this.ClientSize = new System.Drawing.Size(714, 855);
            this.Controls.Add(this.ultraTabControl1);
            this.IsShow = true;
            this.Name = "Table_KSOZK2";
            this.Text = "Table_KSOZK11";
            this.Load += new System.EventHandler(this.Table_KSOZK2_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_KSOZK2_KeyDown);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.ultraTabControl1, 0);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            this.laRadioGroup17.ResumeLayout(false);
            this.laRadioGroup17.PerformLayout();
            this.laRadioGroup16.ResumeLayout(false);
            this.laRadioGroup16.PerformLayout();
            this.laRadioGroup15.ResumeLayout(false);
            this.laRadioGroup15.PerformLayout();
            this.laRadioGroup3.ResumeLayout(false);
            this.laRadioGroup3.PerformLayout();
            this.laRadioGroup12.ResumeLayout(false);
            this.laRadioGroup12.PerformLayout();
            this.laRadioGroup4.ResumeLayout(false);
            this.laRadioGroup4.PerformLayout();
            this.laRadioGroup5.ResumeLayout(false);
            this.laRadioGroup5.PerformLayout();
            this.laRadioGroup6.ResumeLayout(false);
            this.laRadioGroup6.PerformLayout();
            this.laRadioGroup7.ResumeLayout(false);
            this.laRadioGroup7.PerformLayout();
            this.laRadioGroup8.ResumeLayout(false);
            this.laRadioGroup8.PerformLayout();
            this.laRadioGroup9.ResumeLayout(false);
            this.laRadioGroup9.PerformLayout();
            this.laRadioGroup2.ResumeLayout(false);
            this.laRadioGroup2.PerformLayout();
            this.laRadioGroup10.ResumeLayout(false);
            this.laRadioGroup10.PerformLayout();
            this.laRadioGroup11.ResumeLayout(false);
            this.laRadioGroup11.PerformLayout();
            this.laRadioGroup1.ResumeLayout(false);
            this.laRadioGroup1.PerformLayout();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            this.laRadioGroup13.ResumeLayout(false);
            this.laRadioGroup13.PerformLayout();
            this.laRadioGroup14.ResumeLayout(false);
            this.laRadioGroup14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Designer container released in Dispose; null unless components are added to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// First-tab row list, bound by DBReDraw to the same rows as rowList2 and used for most
        /// field moves in this class.
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.RowList rowList1;
        /// <summary>
        /// "該当"/"非該当" radio group on the first tab.
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup2;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton3;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton4;
        /// <summary>
        /// "該当"/"非該当" radio group on the first tab.
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup1;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton1;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton2;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup11;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton21;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton22;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup10;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton19;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton20;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup9;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton17;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton18;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup8;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton15;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton16;
        /// <summary>
        /// Group whose two buttons ChangeIndex_MoveFirstField hides.
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup7;
        /// <summary>
        /// Hidden by ChangeIndex_MoveFirstField when visible.
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton13;
        /// <summary>
        /// Hidden together with laRadioButton13.
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton14;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup6;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton11;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton12;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup5;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton9;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton10;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup4;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton7;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton8;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup3;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton5;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton6;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox3;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox1;
        /// <summary>
        /// Its SelectedIndexChanged is handled by laComboBox1_SelectedIndexChanged, which writes
        /// the chosen text into rowList1's first row.
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
        /// <summary>
        /// First-tab text box, created with Cell and DataItem set to null.
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup12;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton23;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton24;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox4;
        /// <summary>
        /// Shared page of the tab control, placed off-screen by the designer.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        /// <summary>
        /// Page of the "相続人情報" tab holding rowList1 and most controls.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        /// <summary>
        /// Page of the "納税義務等の承継" tab holding rowList2.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
        /// <summary>
        /// "省略する"/"省略しない" group that ControlRadioButton hides when A_C1011 is 5.
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup14;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton27;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton28;
        /// <summary>
        /// Second-tab row list. SelectedTabChanged and ChangeIndex read C1014 from its first row
        /// into IsName1.
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.RowList rowList2;
        /// <summary>
        /// Public, unlike the other controls, so code outside the form can reach the tab control.
        /// </summary>
        public Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup13;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton25;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton26;
        /// <summary>
        /// Second-tab combo box; no SelectedIndexChanged handler is wired to it in this class.
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox2;
        /// <summary>
        /// "該当"/"非該当" group on the first tab.
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup15;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton29;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton30;
        /// <summary>
        /// "該当"/"非該当" group on the first tab.
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup17;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton33;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton34;
        /// <summary>
        /// "該当"/"非該当" group on the first tab.
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup16;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton31;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton32;
        /// <summary>
        /// Check box labelled "共同して申告書に記載しない".
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox6;
        /// <summary>
        /// Check box labelled "共同申告しないことを明示".
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox7;
        /// <summary>
        /// Check box labelled "更正通知書等".
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox9;
        /// <summary>
        /// Check box labelled "加算税".
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox8;
        /// <summary>
        /// Check box labelled "還付金振込".
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox10;
    }
}
