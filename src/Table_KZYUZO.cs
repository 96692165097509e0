/*
 * Edits one KZYUZO1 row, chosen by IsKey through its C2 column, in rowList1, and that row's
 * KTOKUT1 entries (C3 equal to the key, sorted by C4) in rowList2. Before a value is calculated,
 * FormMDIBase_BeforeCalculate reconciles the C100/C200 key columns when the C17 name changes and
 * rejects duplicate C11 names within the key. Afterwards, FormMDIBase_CalculatedCell closes
 * dependent Hantei forms and redraws the MDI children. The Edit* overrides insert, delete, paste
 * and reorder KTOKUT1 entries while keeping C4 as the sequence 1..n and at most four entries per
 * key; each turns D.InvokeEvent off and restores it in finally. IsNeedCheck and Before_ChangeKey
 * refuse to leave the view while required names are missing; they share forceMoveFieldNo,
 * _SameHantei and _Kyosei with the calculation handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.Win32;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Imaging;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.MyNumberAPI;

namespace Hand.Fendevio.Sozok37
{
    public class Table_KZYUZO : FormMDIBaseSozok2
    {
        /// <summary>
        /// Copied into the C1 column of every KTOKUT1 row this form creates; set by the constructor
        /// and reloaded from the key's KZYUZO1 row in ChangeIndex.
        /// </summary>
        int _C1;
        /// <summary>
        /// Field number of the last cell entered, recorded at the end of FormMDIBase_EnterCell;
        /// while it names a KTOKUT field, a row change triggers the missing-name check.
        /// </summary>
        string currentFieldNo = "";
        /// <summary>
        /// Row index in rowList2 of the last cell entered, or -1 before any cell is entered;
        /// IsTokuteiZoyoNameTemp overwrites it with the row that lacks a name so later moves return
        /// there.
        /// </summary>
        int currentRowIndex = -1;
        /// <summary>
        /// Set to a field number when BeforeCalculate rejects a value; the next
        /// FormMDIBase_EnterCell moves focus back to that field at currentRowIndex and clears it,
        /// and IsNeedCheck reports a failed check while it is non-empty.
        /// </summary>
        string forceMoveFieldNo = "";
        bool _Kyosei = false;
        /// <summary>
        /// Raised by the C11 duplicate check in BeforeCalculate and read by Before_ChangeKey right
        /// after LeaveCell; false at every other time.
        /// </summary>
        bool _SameHantei = false;
        /// <summary>
        /// Read by IsNeedCheck_Deactivate.
        /// </summary>
        bool IsMessageShowing = false;



        // コンストラクタ
        public Table_KZYUZO()
        {
            // Builds the controls only; no data manager, key or table settings are assigned on
            // this path.
            this.InitializeComponent();
        }
        /// <summary>
        /// メインフォームから表示する場合はこちらのコンストラクタがコールされます
        /// </summary>
        /// <param name="D">DataListを使用する場合、メインフォームのDataManagerを指定します</param>
        public Table_KZYUZO(DataManager D, int C1_, int C2_) : base(D)
        {
            // The designer controls must exist before the key and list settings below refer to
            // them.
            this.InitializeComponent();

            // D is the data manager shared with the main form; every table access in this class
            // goes through D.T cast to DB.
            this.D = D;
            // C1_ is kept for new KTOKUT1 rows, and C2_ becomes IsKey, the value matched against
            // KZYUZO1.C2 and KTOKUT1.C3 in every filter in this class.
            this._C1 = C1_;
            this.IsKey = C2_;
            this.IsId = "KZYUZO";

            // Base-class list settings: the key list reads KZYUZO1 sorted by C1 and keyed on C2,
            // with no extra filter.
            this.IsTableName = "KZYUZO1";
            this.IsWhere = string.Empty;
            this.IsSort = "C1";
            this.IsFieldName = "C2";
            // Upper bound on KTOKUT1 entries per key; RowAdd and EditInsert test the literal 4,
            // and EditDelete compares against this field.
            this._MaxData = 4;

            // Runs after the table, sort and field settings above have been assigned.
            this.KeyListSetting();

            this.ChangeIndex_EnableButton();
        }





        /// <summary>
        /// DPIサイズを各コントロールに反映します
        /// </summary>
        public override void DPISizeChange()
        {
            // Scales positions and heights by SozokCommonCls.BaseDPISize; at a factor of 1.5,
            // rowList1 ends up 1080 pixels high and rowList2 starts at y = 411. Any exception, for
            // example a meisai that is not a Row, leaves the layout partly updated and is
            // swallowed.
            base.DPISizeChange();

            try
            {

                #region 左側リストの表示位置と大きさを合わせる
                rowList1.Location = new System.Drawing.Point((int)(3f * SozokCommonCls.BaseDPISize), (int)(3f * SozokCommonCls.BaseDPISize));
                rowList1.Height = (int)(720f * SozokCommonCls.BaseDPISize);
                #endregion

                #region 右側リストの表示位置と大きさを合わせる
                rowList2.Location = new System.Drawing.Point((int)(3f * SozokCommonCls.BaseDPISize), (int)(274f * SozokCommonCls.BaseDPISize));
                rowList2.Height = (int)(203f * SozokCommonCls.BaseDPISize);
                #endregion

                #region リストコントロールの大きさを調整する
                // Width is the row layout's own width plus room for a vertical scroll bar and one
                // pixel, so the cells fit without a horizontal scroll bar.
                rowList1.Width = ((Row)this.rowList1.meisai).GetRowSizeEx().Width + System.Windows.Forms.SystemInformation.VerticalScrollBarWidth + 1;
                rowList2.Width = ((Row)this.rowList2.meisai).GetRowSizeEx().Width + System.Windows.Forms.SystemInformation.VerticalScrollBarWidth + 1;
                #endregion

                //特例適用のファイル名
                lbltodokede.Location = new System.Drawing.Point((int)(396 * SozokCommonCls.BaseDPISize), (int)(330 * SozokCommonCls.BaseDPISize));
            }
            catch { }

        }





        /// <summary>
        /// DBの内容を各コントロールに反映します
        /// </summary>
        public override void DBReDraw()
        {
            // Reloads both lists from the DataSet for the current key and shows the C900 text of
            // the KZYUZO1 row in lbltodokede.
            try
            {

                base.DBReDraw();

                // 受け渡されたDataRowの条件一致する物をリストに配置
                this.rowList1.DataRows = ((DB)this.D.T).KZYUZO1.Select("C2 = " + this.IsKey.ToString());
                // Sorting by C4 makes the display order follow the sequence that the Edit* methods
                // maintain, so a rowList2 row index equals a position in a C4-sorted Select.
                this.rowList2.DataRows = ((DB)this.D.T).KTOKUT1.Select("C3 = " + this.IsKey.ToString(), "C4");

                //特例適用のファイル名
                this.lbltodokede.Text = (string)(this.rowList1.meisai.DataRows[0]["C900"]);
            }
            catch { }
        }



        /// <summary>
        /// 帳票固有のReDrawに相当する処理
        /// </summary>
        protected override void TargetReflesh()
        {
            // Repaints both lists without reloading their rows; DBReDraw is the method that
            // reselects data.
            try
            {

                this.rowList1.Refresh();
                this.rowList2.Refresh();

            }
            catch { }
        }

        /// <summary>
        /// 計算処理前のイベント
        /// </summary>
        /// <param name="e">イベントハンドラ</param>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            // Runs before a cell's new value is calculated. Setting e.Handled stops the value: the
            // finally block then skips the base calculation, ReDraw restores the old display, and
            // forceMoveFieldNo sends focus back.
            DB.KZYUZO1Row Row = null;
            string TMyNumber = string.Empty;
            string TKey = string.Empty;
            string Tmp = string.Empty;
            DataRow ActiveRow = null;

            try
            {

                // Only three fields get checks here; any other field goes straight to the base
                // calculation through finally.
                switch (e.FNo)
                {
                    // A change to the C17 name of the KZYUZO1 row. The branch is chosen by which
                    // key columns, C100 and C200, the active row already holds, and the prompts
                    // apply only when the name differs from IsName, the name last accepted.
                    case "KZYUZO_D_1_C17":
                        // Clears the flag that would otherwise make IsNeedCheck report a failed
                        // check.
                        this.deactiveCheck = false;
                        if (e.Value != string.Empty)
                        {
                            ActiveRow = this.GetActiveRow();
                            // Filter that excludes the active row, so the same-name search finds
                            // only other rows.
                            Tmp = "C2<>" + ActiveRow["C2"].ToString();
                            switch (SozokMyNumberCls.IsLocalCloudKeySettingHantei(ActiveRow, "C100", "C200"))
                            {
                                // Both key columns are set. A matching row elsewhere, if
                                // confirmed, supplies its key pair. With no match, "Yes" clears
                                // both keys; any other answer puts a new UUID in C100 and passes
                                // it, with the current C200, to the rows that share the name.
                                case SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウド両方有:

                                    if (this.IsName != e.Value)
                                    {
                                        if (SozokMyNumberCls.SearchSameNameKey(this.D, e.FNo, e.Value, SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウドどちらか有, Tmp, ref TMyNumber, ref TKey))
                                        {
                                            if (this.D.MessageManKobetu.MessageShow("SOZOKI087") == "OK")
                                            {
                                                SozokMyNumberCls.MyNumberKeySetting(this.D, ActiveRow, "C100", "C200", TMyNumber, TKey);
                                            }
                                            else
                                            {
                                                // The user declined to adopt the matching keys: the
                                                // value is refused and focus returns to C17 on the
                                                // next cell entry.
                                                e.Handled = true;
                                                this.ReDraw();
                                                forceMoveFieldNo = e.FNo;
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            if (this.D.MessageManKobetu.MessageShow("SOZOKI088") == "Yes")
                                            {
                                                SozokMyNumberCls.MyNumberKeySetting(this.D, ActiveRow, "C100", "C200", string.Empty, string.Empty);
                                            }
                                            else
                                            {
                                                string Key = FendevioCipher.CipherUtility.UuidCreate();
                                                SozokMyNumberCls.MyNumberKeySetting(this.D, ActiveRow, "C100", Key);
                                                SozokMyNumberCls.SearchSameNameKeySetting(this.D, e.FNo, e.Value, Key, (string)ActiveRow["C200"], SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウド両方無, Tmp);
                                            }
                                        }
                                    }

                                    // IsName advances only for an accepted value, so a refused
                                    // rename is compared against the old name next time.
                                    if (!e.Handled)
                                    {
                                        IsName = e.Value;
                                    }
                                    break;
                                // Only C100 is set. As in the first case, except that "Yes" clears
                                // only C100, and any other answer passes the existing C100 on to
                                // same-name rows instead of creating a new UUID.
                                case SozokMyNumberCls.MYNUBERKEYTYPE.ローカル有:

                                    if (this.IsName != e.Value)
                                    {
                                        if (SozokMyNumberCls.SearchSameNameKey(this.D, e.FNo, e.Value, SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウドどちらか有, Tmp, ref TMyNumber, ref TKey))
                                        {
                                            if (this.D.MessageManKobetu.MessageShow("SOZOKI072") == "OK")
                                            {

                                                SozokMyNumberCls.MyNumberKeySetting(this.D, ActiveRow, "C100", "C200", TMyNumber, TKey);

                                            }
                                            else
                                            {
                                                e.Handled = true;
                                                ReDraw();
                                                forceMoveFieldNo = e.FNo;
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            //メッセージ
                                            if (this.D.MessageManKobetu.MessageShow("SOZOKI073") == "Yes")
                                            {

                                                SozokMyNumberCls.MyNumberKeySetting(this.D, ActiveRow, "C100", string.Empty);
                                            }
                                            else
                                            {

                                                SozokMyNumberCls.SearchSameNameKeySetting(this.D, e.FNo, e.Value, (string)ActiveRow["C100"], (string)ActiveRow["C200"], SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウド両方無, Tmp);
                                            }
                                        }
                                    }

                                    if (!e.Handled)
                                    {
                                        IsName = e.Value;
                                    }
                                    break;
                                // Only C200 is set; handled exactly like the case where both are
                                // set, including the fresh UUID in C100.
                                case SozokMyNumberCls.MYNUBERKEYTYPE.クラウド有:

                                    if (this.IsName != e.Value)
                                    {
                                        if (SozokMyNumberCls.SearchSameNameKey(this.D, e.FNo, e.Value, SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウドどちらか有, Tmp, ref TMyNumber, ref TKey))
                                        {
                                            if (this.D.MessageManKobetu.MessageShow("SOZOKI087") == "OK")
                                            {
                                                SozokMyNumberCls.MyNumberKeySetting(this.D, ActiveRow, "C100", "C200", TMyNumber, TKey);
                                            }
                                            else
                                            {
                                                e.Handled = true;
                                                this.ReDraw();
                                                forceMoveFieldNo = e.FNo;
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            //メッセージ
                                            if (this.D.MessageManKobetu.MessageShow("SOZOKI088") == "Yes")
                                            {
                                                SozokMyNumberCls.MyNumberKeySetting(this.D, ActiveRow, "C100", "C200", string.Empty, string.Empty);
                                            }
                                            else
                                            {

                                                string NK = FendevioCipher.CipherUtility.UuidCreate();

                                                SozokMyNumberCls.MyNumberKeySetting(this.D, ActiveRow, "C100", NK);
                                                SozokMyNumberCls.SearchSameNameKeySetting(this.D, e.FNo, e.Value, NK, (string)ActiveRow["C200"], SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウド両方無, Tmp);
                                            }

                                        }
                                    }

                                    if (!e.Handled)
                                    {
                                        IsName = e.Value;
                                    }
                                    break;
                                // Neither key is set. A same-name row with a key is adopted
                                // without a prompt, and this branch runs even when the name equals
                                // IsName.
                                case SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウド両方無:
                                    if (SozokMyNumberCls.SearchSameNameKey(this.D, e.FNo, e.Value, SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウドどちらか有, Tmp, ref TMyNumber, ref TKey))
                                    {
                                        SozokMyNumberCls.MyNumberKeySetting(this.D, ActiveRow, "C100", "C200", TMyNumber, TKey);
                                    }

                                    if (!e.Handled)
                                    {
                                        IsName = e.Value;
                                    }
                                    break;
                                default:
                                    if (!e.Handled)
                                    {
                                        IsName = e.Value;
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // An emptied name field: IsName is reset from the stored C17 whenever
                            // that is non-empty.
                            ActiveRow = this.GetActiveRow();
                            // 「被相続人の氏名」が空っぽだったら、すでに「被相続人の氏名」が入力されているか探して元に戻す
                            if ((string)ActiveRow["C17"] != string.Empty)
                            {
                                IsName = (string)ActiveRow["C17"];
                            }
                        }
                        break;
                    case "KZYUZO_D_1_C92":
                        // When C92 is set to "1" and C31 of the KZYUZO1 row is not "修正", every
                        // entry for this key gets C19 "作成しない" through ChangeC92.
                        if (e.Value == "1")
                        {
                            Row = rowList1.DataRows[0] as DB.KZYUZO1Row;
                            if (Row.C31 != "修正")
                            {
                                this.ChangeC92(Row.C2);
                            }
                        }
                        break;
                    case "KTOKUT_D_1_C11":
                        // Forced mode skips the duplicate check. e.Handled stays false, so finally
                        // still runs the base calculation.
                        if (this._Kyosei == true)
                        {
                            return;
                        }
                        // A non-empty C11 is checked against the other C11 values of this key's
                        // entries.
                        if (e.Value != string.Empty)
                        {
                            Row = rowList1.DataRows[0] as DB.KZYUZO1Row;
                            // Recipient names must be unique within this key's entries. A
                            // duplicate is rejected, and _SameHantei tells Before_ChangeKey to
                            // refuse the key change.
                            if (SozokCommonCls.SameNameHantei(this.D, e.Value, "KTOKUT1", "C11", "C3=" + Row.C2.ToString()) == true)
                            {
                                this._SameHantei = true;
                                this.MessageMan.MessageShow("SOZOKI011");
                                e.Handled = true;
                                this.ReDraw();
                                this.forceMoveFieldNo = "KTOKUT_D_1_C11";
                                return;
                            }
                            ((FormMain)this.MdiParent).Hantei_FormClose(Hantei_OutType.auto_相続税申告書);
                        }
                        else if ((string)this.GetActiveRow()["C11"] != string.Empty)
                        {
                            ((FormMain)this.MdiParent).Hantei_FormClose(Hantei_OutType.auto_相続税申告書);
                        }
                        // An accepted C11, or the clearing of a previously non-empty C11, closes
                        // the dependent Hantei form so that it is rebuilt.
                        break;
                }
            }
            catch { }
            finally
            {
                // Reached on every path, including the early returns and a swallowed exception;
                // the base calculation runs unless a branch above refused the value.
                if (!e.Handled)
                {
                    base.FormMDIBase_BeforeCalculate(e);
                }
            }

        }

        /// <summary>
        /// Sets C19 to "作成しない" on every KTOKUT1 row whose C3 equals C3_, in C4 order. Events are
        /// off during the writes so that they trigger no cell handling, and the previous
        /// InvokeEvent value is restored even if a write throws.
        /// </summary>
        private void ChangeC92(int C3_)
        {
            bool b = this.D.InvokeEvent;
            DataRow[] rows = null;

            try
            {
                this.D.InvokeEvent = false;
                foreach (DataRow forRow in ((DB)this.D.T).KTOKUT1.Select("C3=" + C3_.ToString(), "C4"))
                {
                    forRow["C19"] = "作成しない";
                }

            }
            catch { }
            finally
            {
                this.D.InvokeEvent = b;
            }

        }

        /// <summary>
        /// 計算処理後のイベント
        /// </summary>
        /// <param name="fno_">計算されたフィールドNo.</param>
        public override void FormMDIBase_CalculatedCell(string fno_)
        {

            // KTOKUT fields are passed straight to the base. KZYUZO fields close the dependent
            // Hantei forms, close the schema pane when a flag is cleared, and redraw. The second
            // try block runs for both kinds and refreshes the MDI children and two menu lists.
            try
            {

                if (fno_.IndexOf("KTOKUT_D_1") >= 0)
                {
                    base.FormMDIBase_CalculatedCell(fno_);
                }
                else
                {
                    switch (fno_)
                    {
                        case "KZYUZO_D_1_C91":
                            ((FormMain)this.MdiParent).Hantei_FormClose(Hantei_OutType.auto_相続税申告書);
                            // C91 and C93 follow the same pattern: when the flag is stored as 0,
                            // the schema check pane for this form is forced closed.
                            if ((byte)this.rowList1.DataRows[0]["C91"] == 0)
                            {
                                ((FormMain)this.MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);

                            }
                            break;
                        case "KZYUZO_D_1_C93":
                            ((FormMain)this.MdiParent).Hantei_FormClose(Hantei_OutType.auto_相続税申告書);
                            if ((byte)this.rowList1.DataRows[0]["C93"] == 0)
                            {
                                ((FormMain)this.MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);

                            }
                            break;
                        case "KZYUZO_D_1_C92":

                            ((FormMain)this.MdiParent).Hantei_FormClose(Hantei_OutType.auto_相続税申告書);
                            ((FormMain)this.MdiParent).Hantei_FormClose(Hantei_OutType.auto_特例贈与_贈与税軽減);
                            // Turning C92 off also reloads and redraws, because the rowList2
                            // entries no longer apply, and moves focus back to C29.
                            if ((byte)this.rowList1.DataRows[0]["C92"] == 0)
                            {

                                ((FormMain)this.MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);

                                this.ReDrawReflesh();

                                ((Row)this.rowList1.meisai).MoveFieldNo("KZYUZO_D_1_C29");

                            }
                            break;

                    }

                    // Layout is suspended while the children redraw and is resumed in finally,
                    // even after an exception.
                    this.SuspendLayout();

                    try
                    {
                        // As a dialog, this form redraws itself and its dialog owner. Otherwise it
                        // redraws the MDI children through Parent.Parent when that is a
                        // FormMainBase, and any exception here falls back to a plain ReDraw.
                        if (this.IsDialog == true)
                        {
                            this.ReDraw();

                            this.DialogFormMainBase.RedrawMDIChildren();
                        }
                        else
                        {
                            if (this.Parent.Parent is FormMainBase)
                            {
                                ((FormMainBase)(this.Parent.Parent)).RedrawMDIChildren();
                            }
                        }
                    }
                    catch
                    {
                        this.ReDraw();
                    }
                    finally
                    {
                        this.ResumeLayout();
                    }
                }

            }
            catch { }

            try
            {
                // Runs even when the first block threw, so the menu lists are refreshed after
                // every calculated cell.
                this.MdiParentForm.RedrawMDIChildren();//ここにあったら、一覧表、シェーマ、基本情報が消えるので、注意


                ((FormMain)this.MdiParent).SetMenuList("SHINK", "相続税申告書");
                ((FormMain)this.MdiParent).SetMenuList("DENSHI", "相続税申告書");
            }
            catch { }
        }

        /// <summary>
        /// ＴＡＢで動く移動先を決める
        /// </summary>
        /// <param name="e_">イベントハンドラ</param>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            // Overrides keyboard navigation for fields where the default order would skip or cross
            // between rowList1 and rowList2. Each case sets e_.Handled after choosing a target,
            // and unhandled keys fall through to the base navigation at the end.
            switch (e_.FNo)
            {
                // Down from C29 jumps straight to the C92 flag.
                case "KZYUZO_D_1_C29":

                    if (e_.KeyEventArgs.KeyCode == Keys.Down)
                    {

                        this.MoveFieldNo(this.rowList1, "KZYUZO_D_1_C92", true);
                        e_.Handled = true;
                    }


                    break;

                // Tab, Enter or Down from C30 also lands on C92, so C92 is the gate between the
                // upper list and the entries.
                case "KZYUZO_D_1_C30":
                    if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                        e_.KeyEventArgs.KeyCode == Keys.Down)
                    {
                        this.MoveFieldNo(this.rowList1, "KZYUZO_D_1_C92", true);
                        e_.Handled = true;
                    }

                    break;

                // Moving forward from C92 enters the first entry's C10 only when C92 is stored as
                // 1; otherwise the entries are skipped and focus goes to C93. Up goes to C29, and
                // Shift+Tab or Shift+Enter goes back to C30.
                case "KZYUZO_D_1_C92":

                    if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                        e_.KeyEventArgs.KeyCode == Keys.Down)
                    {
                        if ((byte)this.rowList1.meisai.DataRows[0]["C92"] == 1)
                        {
                            this.MoveFieldNo(this.rowList2, "KTOKUT_D_1_C10", true);
                        }
                        else
                        {
                            this.MoveFieldNo(this.rowList1, "KZYUZO_D_1_C93", false);
                        }

                        e_.Handled = true;
                    }
                    else if (e_.KeyEventArgs.KeyCode == Keys.Up)
                    {
                        this.MoveFieldNo(this.rowList1, "KZYUZO_D_1_C29", true);
                        e_.Handled = true;
                    }
                    else if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                    {
                        this.MoveFieldNo(this.rowList1, "KZYUZO_D_1_C30", true);
                        e_.Handled = true;
                    }
                    break;

                // On the first entry, any backward key from C10 returns to C92. On later entries,
                // Up goes to C20 of the previous row.
                case "KTOKUT_D_1_C10":
                    if (this.GetIsFirstRow() == true)
                    {
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                            (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                            e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            this.MoveFieldNo(this.rowList1, "KZYUZO_D_1_C92", false);
                            e_.Handled = true;
                        }

                    }
                    else
                    {
                        // 上へ
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            this.rowList2.meisai.MoveFieldNo("KTOKUT_D_1_C20", this.rowList2.CurrentRowNum - 1);
                            e_.Handled = true;
                        }

                    }

                    break;

                // Up from C13 on the first entry leaves rowList2 for C92.
                case "KTOKUT_D_1_C13":

                    if (this.GetIsFirstRow() == true)
                    {
                        // 上へ
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            this.MoveFieldNo(this.rowList1, "KZYUZO_D_1_C92", false);
                            e_.Handled = true;
                        }
                    }

                    break;

                // Down from C14 on the last entry leaves rowList2 for C93.
                case "KTOKUT_D_1_C14":

                    if (this.GetIsFinalRow() == true)
                    {
                        // 下へ
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            this.MoveFieldNo(this.rowList1, "KZYUZO_D_1_C93", false);
                            e_.Handled = true;

                        }
                    }

                    break;

                // On the last entry, Down goes to C93 only when C31 is "修正"; otherwise the base
                // navigation handles it. Up from these fields targets C19 of the previous row, but
                // only when C31 is not "修正"; on the first row, Up goes to C92 instead.
                case "KTOKUT_D_1_C15":
                case "KTOKUT_D_1_C16":
                case "KTOKUT_D_1_C17":
                    if (this.GetIsFinalRow() == true)
                    {
                        // 下へ
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            if ((string)this.rowList1.meisai.DataRows[0]["C31"] == "修正")
                            {
                                this.MoveFieldNo(this.rowList1, "KZYUZO_D_1_C93", false);
                                e_.Handled = true;
                            }
                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            if ((string)this.rowList1.meisai.DataRows[0]["C31"] != "修正")
                            {
                                this.rowList2.meisai.MoveFieldNo("KTOKUT_D_1_C19", this.rowList2.CurrentRowNum - 1);
                                e_.Handled = true;
                            }
                        }
                    }
                    else
                    {
                        // 上へ
                        if (this.GetIsFirstRow() && e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            this.MoveFieldNo(this.rowList1, "KZYUZO_D_1_C92", false);
                            e_.Handled = true;
                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            if ((string)this.rowList1.meisai.DataRows[0]["C31"] != "修正")
                            {
                                this.rowList2.meisai.MoveFieldNo("KTOKUT_D_1_C19", this.rowList2.CurrentRowNum - 1);
                                e_.Handled = true;
                            }
                        }

                    }

                    break;

                // From C18 on the last entry, forward keys go to the same row's C19, or to C93
                // when C31 is "修正", since C19 is left empty in that mode.
                case "KTOKUT_D_1_C18":
                    if (this.GetIsFinalRow() == true)
                    {
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                            (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                            e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            if ((string)this.rowList1.meisai.DataRows[0]["C31"] != "修正")
                            {
                                this.rowList2.meisai.MoveFieldNo("KTOKUT_D_1_C19", this.rowList2.CurrentRowNum);
                                e_.Handled = true;
                            }
                            else
                            {
                                this.MoveFieldNo(this.rowList1, "KZYUZO_D_1_C93", false);
                                e_.Handled = true;
                            }
                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            if ((string)this.rowList1.meisai.DataRows[0]["C31"] != "修正")
                            {
                                this.rowList2.meisai.MoveFieldNo("KTOKUT_D_1_C19", this.rowList2.CurrentRowNum - 1);
                                e_.Handled = true;
                            }
                        }
                    }
                    else
                    {
                        if (this.GetIsFirstRow() && e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            this.MoveFieldNo(this.rowList1, "KZYUZO_D_1_C92", false);
                            e_.Handled = true;
                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            if ((string)this.rowList1.meisai.DataRows[0]["C31"] != "修正")
                            {
                                this.rowList2.meisai.MoveFieldNo("KTOKUT_D_1_C19", this.rowList2.CurrentRowNum - 1);
                                e_.Handled = true;
                            }
                        }

                    }

                    break;

                // C19 is the last field of an entry. From the final row, forward keys leave for
                // C93. Otherwise Tab or Enter starts the next row at C10, and Down goes to the
                // next row's C15.
                case "KTOKUT_D_1_C19":

                    if (this.GetIsFinalRow() == true)
                    {
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                            (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                            e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            this.MoveFieldNo(this.rowList1, "KZYUZO_D_1_C93", false);
                            e_.Handled = true;
                        }
                    }
                    else
                    {
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                            (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                        {
                            this.rowList2.meisai.MoveFieldNo("KTOKUT_D_1_C10", this.rowList2.CurrentRowNum + 1);
                            e_.Handled = true;
                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            this.rowList2.meisai.MoveFieldNo("KTOKUT_D_1_C15", this.rowList2.CurrentRowNum + 1);
                            e_.Handled = true;
                        }
                    }

                    break;

                // Down from C12 or C20 goes to the next entry's C10, or to C93 from the final
                // entry.
                case "KTOKUT_D_1_C12":
                case "KTOKUT_D_1_C20":

                    if (this.GetIsFinalRow() == true)
                    {
                        // 下へ
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            this.MoveFieldNo(this.rowList1, "KZYUZO_D_1_C93", false);
                            e_.Handled = true;

                        }

                    }
                    else
                    {
                        // 下へ
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            this.rowList2.meisai.MoveFieldNo("KTOKUT_D_1_C10", this.rowList2.CurrentRowNum + 1);
                            e_.Handled = true;

                        }
                    }

                    break;

                // Backward keys from C93 re-enter the entries at C18 when C31 is "修正" and at C19
                // otherwise, but only when C92 is 1; with C92 off, they return to C92.
                case "KZYUZO_D_1_C93":

                    if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                        e_.KeyEventArgs.KeyCode == Keys.Up)
                    {
                        if ((byte)this.rowList1.meisai.DataRows[0]["C92"] == 1)
                        {
                            if ((string)this.rowList1.meisai.DataRows[0]["C31"] == "修正")
                            {
                                this.MoveFieldNo(this.rowList2, "KTOKUT_D_1_C18", false);
                            }
                            else
                            {
                                this.MoveFieldNo(this.rowList2, "KTOKUT_D_1_C19", false);
                            }
                        }
                        else
                        {
                            this.MoveFieldNo(this.rowList1, "KZYUZO_D_1_C92", false);
                        }
                        e_.Handled = true;
                    }
                    break;
            }

            // Keys not claimed above use the base form's navigation.
            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }

        }

        /// <summary>
        /// Writes the selected text of the C32, C33 or C34 combo box into the column of the same
        /// name on the KZYUZO1 row. Substring(11, 3) cuts the column name out of the field number:
        /// for "KZYUZO_D_1_C33", characters 11 to 13 are "C33".
        /// </summary>
        private void laComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

            string fno = ((laComboBox)sender).DataItem.FieldName;


            try
            {

                if (((string)fno == "KZYUZO_D_1_C32") ||
                    ((string)fno == "KZYUZO_D_1_C33") ||
                    ((string)fno == "KZYUZO_D_1_C34"))
                {

                    // Writing only on an actual change keeps a re-selection of the same text from
                    // refreshing the menu and closing Hantei forms again.
                    if ((string)this.rowList1.DataRows[0][fno.Substring(11, 3)] != ((laComboBox)sender).Text)
                    {
                        this.rowList1.DataRows[0][fno.Substring(11, 3)] = ((laComboBox)sender).Text;
                        ((FormMain)this.MdiParent).SetMenuList("KIHON", "基本情報");

                        if (((laComboBox)sender).Text == "作成しない")
                        {
                            ((FormMain)this.MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);
                        }


                        switch (fno)
                        {
                            case "KZYUZO_D_1_C32":
                                ((FormMain)this.MdiParent).Hantei_FormClose(Hantei_OutType.auto_相続_亡法);
                                break;
                            case "KZYUZO_D_1_C33":
                                ((FormMain)this.MdiParent).Hantei_FormClose(Hantei_OutType.auto_相続_指法);
                                break;
                            case "KZYUZO_D_1_C34":
                                ((FormMain)this.MdiParent).Hantei_FormClose(Hantei_OutType.auto_相続_死者年月日);
                                break;
                            default:
                                break;
                        }

                    }

                    // Repaints on every selection, changed or not.
                    this.rowList1.Refresh();

                }

            }
            catch { }


        }

        /// <summary>
        /// 当フォームが呼び出された際の処理
        /// </summary>
        private void Table_KZYUZO1_Load(object sender, EventArgs e)
        {

            // The first field entered on load is C10 of the KZYUZO1 row, the same field
            // ChangeIndex_MoveFirstField uses.
            this.MoveFieldNo(rowList1, "KZYUZO_D_1_C10", false);

            ((FormMain)(this.ParentForm)).IsItiranClick = false;
        }

        /// <summary>
        /// 指定したTableに新規行を追加します
        /// </summary>
        public override void RowAdd(int index_, string tableId_, string fieldNo_)
        {


            // Appends one KTOKUT1 entry at the end of the current key's C4 sequence. Only
            // "KTOKUT1" is handled; index_ and fieldNo_ are not used. Nothing happens when the
            // data is read-only or the key already has four entries.
            DB.KTOKUT1Row Row = null;
            object Num = null;
            int MAX = 0;
            bool b = this.D.InvokeEvent;

            if (this.D.IsReadOnly == true)
            {
                return;
            }

            try
            {


                if (tableId_ == "KTOKUT1")
                {
                    // Each key holds at most four entries (_MaxData). At four, a request to add
                    // does nothing.
                    if (((DB)this.D.T).KTOKUT1.Select("C3=" + this.IsKey.ToString(), "VIEWIDX").Length == 4)
                    {
                        return;
                    }
                }



                // Events are off while the new row is built and added, and the previous
                // InvokeEvent value is restored in finally.
                this.D.InvokeEvent = false;

                switch (tableId_)
                {
                    case "KTOKUT1":

                        // VIEWIDX and C2 are one more than the maximum over the whole table,
                        // across all keys, and 1 when the table is empty. C4 is one more than the
                        // maximum within this key; with C4 values 1 and 2, the new entry gets 3.
                        Num = ((DB)this.D.T).KTOKUT1.Compute("MAX(VIEWIDX)", null);
                        MAX = Num is DBNull ? 1 : (int)Num + 1;

                        //非相続人その他の特定贈与財産１ -----------------

                        Num = ((DB)this.D.T).KTOKUT1.Compute("Max(C2)", null);
                        int KTOKUT1C2 = Num is DBNull ? 1 : (int)Num + 1;

                        Num = ((DB)this.D.T).KTOKUT1.Compute("Max(C4)", "C3=" + this.IsKey.ToString());
                        int KTOKUT1C4 = Num is DBNull ? 1 : (int)Num + 1;


                        Row = ((DB)this.D.T).KTOKUT1.NewKTOKUT1Row();
                        Row.VIEWIDX = MAX;
                        Row.C1 = this._C1;
                        Row.C2 = KTOKUT1C2;
                        Row.C3 = this.IsKey;
                        Row.C4 = KTOKUT1C4;
                        // The defaults depend on C31 of the KZYUZO1 row: under "修正", A_C19 is 1
                        // and C19 is empty; otherwise A_C19 is 2 and C19 is "作成しない".
                        // IsEnableInputData treats both as an entry with no input.
                        Row.A_C19 = (string)this.rowList1.meisai.DataRows[0]["C31"] == "修正" ? (byte)1 : (byte)2;
                        Row.C19 = (string)this.rowList1.meisai.DataRows[0]["C31"] == "修正" ? string.Empty : "作成しない";
                        Row.A_C12 = 1;
                        Row.A_C20 = 2;
                        ((DB)D.T).KTOKUT1.AddKTOKUT1Row(Row);

                        break;
                }

            }
            catch { }
            finally
            {
                this.D.InvokeEvent = b;
            }
        }

        /// <summary>
        /// 「編集」メニューを表示するかどうかを判断する。
        /// </summary>
        protected override RowEditState ChangeRowEditStateEx()
        {
            // For a KTOKUT1 row, delete is allowed and copy and paste are not. When
            // IsMaxDataHantei holds, IsTop is enabled on every row except the first. For any other
            // active row, a fresh RowEditState is returned; if an exception occurs, the base state
            // is returned.
            RowEditState B = base.ChangeRowEditStateEx();

            try
            {
                if (this.GetActiveRow().Table.TableName == "KTOKUT1")
                {
                    B = base.ChangeRowEditStateEx();
                    B.IsDelete = true;
                    B.IsCopy = false;
                    B.IsPaste = false;

                    if (IsMaxDataHantei(this.D, "KTOKUT1", "C3 = " + this.IsKey.ToString()))
                    {
                        B.IsTop = !base.GetIsFirstRow();
                    }
                }
                else
                {
                    B = new RowEditState();
                }
            }
            catch { }



            return B;
        }

        /// <summary>
        /// EditInsertイベント発生後に実行する処理。
        /// EditInsert後に必要な処理があればここに記述する
        /// </summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="mdi_">FormMDIBaseコントロール</param>
        public override void EditInsert(DataManager D, FormMDIBase mdi_)
        {
            // Inserts a blank entry at the active row's C4 position. With fewer than four entries,
            // the others shift down. With four, the entry at position 4 is dropped only if it is
            // blank, so the count stays at four; otherwise message SOZOKI007 is shown and nothing
            // is inserted.
            DataRow Row = null;
            DataRow[] rows = null;
            int C4 = 0;
            bool b = D.InvokeEvent;
            bool IsSet = false;

            try
            {
                D.InvokeEvent = false;

                Row = mdi_.GetActiveRow();
                C4 = (int)Row["C4"];
                // Example with four entries and the cursor on position 2: if entry 4 is blank, it
                // is removed, the new row takes position 2, and the old entries 2 and 3 become 3
                // and 4.
                if (((DB)D.T).KTOKUT1.Select("C3=" + this.IsKey.ToString(), "VIEWIDX").Length != 4)
                {
                    if (Row != null)
                    {
                        IsSet = true;
                        this.KTOKUT1Row_INSERT(D, C4);
                    }
                }
                else
                {
                    if (C4 == 4)
                    {
                        D.MessageManKobetu.MessageShow("SOZOKI007");
                    }
                    else
                    {

                        rows = ((DB)D.T).KTOKUT1.Select("C3=" + this.IsKey.ToString() + " AND C4=4", "C4");
                        if (rows.Length != 0)
                        {
                            if (IsEnableInputData(D, rows[0]) == true)
                            {
                                D.MessageManKobetu.MessageShow("SOZOKI007");
                            }
                            else
                            {
                                IsSet = true;
                                ((DB)D.T).KTOKUT1.Rows.Remove(rows[0]);
                                this.KTOKUT1Row_INSERT(D, C4);
                            }
                        }
                    }
                }               
            }
            catch { }
            finally
            {
                // InvokeEvent is restored before AfterInsertRow runs, and only an actual insertion
                // triggers that follow-up; the Hantei form is closed in either case.
                D.InvokeEvent = b;
                if (IsSet == true)
                {
                    this.AfterInsertRow(D, mdi_, "KTOKUT");
                }
                ((FormMain)this.MdiParent).Hantei_FormClose(Hantei_OutType.auto_相続税申告書);
            }
        }

        /// <summary>
        /// Adds a blank entry at position C4_ for the current key. Every entry at C4_ or above is
        /// shifted one place down first; the shift runs in ascending C4 order and increments C4_
        /// before each assignment. Inserting at 2 into entries 1, 2, 3 renumbers them 1, 3, 4 and
        /// gives the new row 2.
        /// </summary>
        protected override void KTOKUT1Row_INSERT(DataManager D, int C4_)
        {
            object Num = null;
            DB.KTOKUT1Row Row = null;
            DataRow[] rows = null;
            int VIEWIDX = 0;
            int C2 = 0;

            try
            {
                ((FormMain)this.MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);
                ((FormMain)this.MdiParent).Hantei_FormClose(Hantei_OutType.auto_特例贈与_贈与税軽減);


                // As in RowAdd, VIEWIDX and C2 come from the table-wide maximums, so they stay
                // unique across keys.
                Num = ((DB)D.T).KTOKUT1.Compute("MAX(VIEWIDX)", null);

                VIEWIDX = Num is DBNull ? 1 : (int)Num + 1;

                Num = ((DB)D.T).KTOKUT1.Compute("Max(C2)", null);
                C2 = Num is DBNull ? 1 : (int)Num + 1;

                Row = ((DB)D.T).KTOKUT1.NewKTOKUT1Row();
                Row.VIEWIDX = VIEWIDX;
                Row.C1 = this._C1;
                Row.C2 = C2;
                Row.C3 = this.IsKey;
                Row.C4 = C4_;
                Row.A_C19 = (string)this.rowList1.meisai.DataRows[0]["C31"] == "修正" ? (byte)1 : (byte)2;
                Row.C19 = (string)this.rowList1.meisai.DataRows[0]["C31"] == "修正" ? string.Empty : "作成しない";
                Row.A_C12 = 1;
                Row.A_C20 = 2;

                // Selected before the new row is added, so the new row itself is not shifted.
                rows = ((DB)D.T).KTOKUT1.Select("C3=" + this.IsKey.ToString() + " AND C4>=" + C4_.ToString(), "C4");

                for (int forI = 0; forI < rows.Length; forI++)
                {
                    C4_++;
                    rows[forI]["C4"] = C4_;
                }

                ((DB)D.T).KTOKUT1.AddKTOKUT1Row(Row);
            }
            catch { }
        }

        /// <summary>
        /// EditDeleteイベント発生後に実行する処理。
        /// EditDelete後に必要な処理があればここに記述する
        /// </summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="mdi_">FormMDIBaseコントロール</param>
        public override void EditDelete(DataManager D, FormMDIBase mdi_)
        {
            // Deletes the active entry, asking for confirmation if it has input, and then keeps
            // the list at a usable size: a full list gets a blank fourth row back, and deleting
            // the final row adds a blank row after it. SortChange closes the gap in C4.
            DataRow Row = null;
            int ViewIndex = mdi_.GetActiveRowIndex();
            // Max is the highest C4 for this key, or 1 when it has no entries. It and f are
            // captured before the removal changes the table.
            int Max = ((DB)D.T).KTOKUT1.Compute("Max(C4)", "C3=" + this.IsKey.ToString()) is DBNull ? 1 : (int)((DB)D.T).KTOKUT1.Compute("Max(C4)", "C3=" + this.IsKey.ToString());
            bool f = mdi_.GetIsFinalRow();
            bool b = D.InvokeEvent;
            bool IsSet = false;

            try
            {
                D.InvokeEvent = false;
                Row = mdi_.GetActiveRow();
                if (Row != null)
                {
                    if (this.IsEnableInputData(D, Row) == true)
                    {
                        if (D.MessageManKobetu.MessageShow("SOZOKI001") != "OK")
                        {
                            return;
                        }
                    }
                }

                // Set after the confirmation, so a cancelled delete skips AfterDeleteRow while
                // InvokeEvent is still restored in finally.
                IsSet = true;

                ((FormMain)this.MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);
                ((FormMain)this.MdiParent).Hantei_FormClose(Hantei_OutType.auto_特例贈与_贈与税軽減);

                ((DB)D.T).KTOKUT1.Rows.Remove(Row);

                // The C19 combo box belongs to a row that no longer exists.
                if (this.laComboBox2.Visible == true)
                {
                    this.laComboBox2.Visible = false;
                }

                // The key held _MaxData entries and the last one still has input: renumber 1..3,
                // then add a blank entry at position 4.
                if (Max == this._MaxData && this.IsEnableInputData(D, IsFinalDataRow(D, "C3=" + this.IsKey.ToString())) == true)
                {
                    this.SortChange();
                    this.KTOKUT1Row_INSERT(D, 4);
                }
                else
                {
                    // Otherwise, if the deleted row was the final one and ViewIndex is below
                    // _MaxData, a blank entry is inserted at ViewIndex + 1 before renumbering.
                    if (f == true && ViewIndex < this._MaxData)
                    {
                        this.KTOKUT1Row_INSERT(D, ViewIndex + 1);
                    }
                    this.SortChange();
                }

            }
            catch { }
            finally
            {
                D.InvokeEvent = b;
                if (IsSet)
                {
                    this.AfterDeleteRow(D, mdi_, ViewIndex, "KTOKUT");
                    ((FormMain)this.MdiParent).Hantei_FormClose(Hantei_OutType.auto_相続税申告書);                    
                }
            }
        }

        /// <summary>
        /// Renumbers the key's entries 1..n in their current C4 order; C4 values 1, 3 and 4 become
        /// 1, 2 and 3. When exactly one entry remains, a second one is appended through RowAdd and
        /// both lists are reloaded.
        /// </summary>
        private void SortChange()
        {
            bool ReloadFlg = false;
            DataRow[] rows = null;

            try
            {
                rows = ((DB)this.D.T).KTOKUT1.Select("C3=" + this.IsKey.ToString(), "C4");
                if (rows.Length == 1)
                {
                    ReloadFlg = true;
                }
                for (int forI = 0; forI < rows.Length; forI++)
                {
                    rows[forI]["C4"] = forI + 1;
                }
                if (ReloadFlg == true)
                {
                    this.RowAdd(0, "KTOKUT1", string.Empty);
                    this.DBReDraw();
                }
            }
            catch { }
        }

        /// <summary>
        /// EditUpイベント発生後に実行する処理。
        /// EditUp後に必要な処理があればここに記述する
        /// </summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="mdi_">FormMDIBaseコントロール</param>
        public override void EditUp(DataManager D, FormMDIBase mdi_)
        {
            // Moves the active entry up one place by swapping C4 with the entry at C4 - 1; at the
            // top, no such entry exists and nothing changes. An entry at 3 swaps with the one at
            // 2. AfterUpRow runs only after a swap.
            DataRow[] rows = null;
            DataRow ActiveRow = null;
            int C4 = 0;
            bool b = D.InvokeEvent;
            bool IsSet = false;

            try
            {
                D.InvokeEvent = false;
                ActiveRow = mdi_.GetActiveRow();

                if (ActiveRow != null)
                {

                    ((FormMain)this.MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);
                    ((FormMain)this.MdiParent).Hantei_FormClose(Hantei_OutType.auto_特例贈与_贈与税軽減);

                    C4 = (int)ActiveRow["C4"];
                    rows = ((DB)D.T).KTOKUT1.Select("C3=" + this.IsKey.ToString() + " AND C4=" + (C4 - 1).ToString());
                    if (rows.Length != 0)
                    {
                        IsSet = true;
                        ActiveRow["C4"] = rows[0]["C4"];
                        rows[0]["C4"] = C4;
                    }
                }
            }
            catch { }
            finally
            {
                D.InvokeEvent = b;
                if (IsSet)
                {
                    this.AfterUpRow(D, mdi_, "KTOKUT");
                }
                ((FormMain)this.MdiParent).Hantei_FormClose(Hantei_OutType.auto_相続税申告書);
            }
        }

        /// <summary>
        /// EditDownイベント発生後に実行する処理。
        /// EditDown後に必要な処理があればここに記述する
        /// </summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="mdi_">FormMDIBase</param>
        public override void EditDown(DataManager D, FormMDIBase mdi_)
        {
            // Mirror of EditUp: swaps C4 with the entry at C4 + 1, and does nothing on the last
            // entry.
            DataRow[] rows = null;
            DataRow ActiveRow = null;
            int C4 = 0;
            bool b = D.InvokeEvent;
            bool IsSet = false;

            try
            {
                D.InvokeEvent = false;
                ActiveRow = mdi_.GetActiveRow();

                if (ActiveRow != null)
                {

                    ((FormMain)this.MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);
                    ((FormMain)this.MdiParent).Hantei_FormClose(Hantei_OutType.auto_特例贈与_贈与税軽減);


                    C4 = (int)ActiveRow["C4"];
                    rows = ((DB)D.T).KTOKUT1.Select("C3=" + this.IsKey.ToString() + " AND C4=" + (C4 + 1).ToString());
                    if (rows.Length != 0)
                    {

                        IsSet = true;
                        ActiveRow["C4"] = rows[0]["C4"];
                        rows[0]["C4"] = C4;
                    }
                }
            }
            catch { }
            finally
            {
                D.InvokeEvent = b;
                if (IsSet)
                {
                    this.AfterDownRow(D, mdi_, "KTOKUT");
                }
                ((FormMain)this.MdiParent).Hantei_FormClose(Hantei_OutType.auto_相続税申告書);
            }
        }

        /// <summary>
        /// EditPasteイベント発生時に実行する分岐処理。
        /// サブクラスで機能選択
        /// </summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="mdi_">FormMDIBaseコントロール</param>
        public override void EditPaste(DataManager D, FormMDIBase mdi_)
        {

            // Overwriting an entry that already has input needs confirmation SOZOKI006.
            DataRow ActiveRow = mdi_.GetActiveRow();
            if (this.IsEnableInputData(D, ActiveRow) == true)
            {
                if (D.MessageManKobetu.MessageShow("SOZOKI006") != "OK")
                {
                    return;
                }
            }

            // The pasted row keeps its own VIEWIDX, C2 and C4, so its identity and position stay
            // the same. It also keeps its own C11, the column that BeforeCalculate checks for
            // duplicates within the key.
            this.NoPasteField.Add("VIEWIDX");
            this.NoPasteField.Add("C2");
            this.NoPasteField.Add("C4");
            this.NoPasteField.Add("C11");

            base.EditPaste(D, mdi_);

            ((FormMain)this.MdiParent).Hantei_FormClose(Hantei_OutType.auto_相続税申告書);

        }


        /// <summary>
        /// Reports whether an entry holds anything other than the defaults that RowAdd and
        /// KTOKUT1Row_INSERT give it. It returns false for a null row, and also when a column cast
        /// fails, since the exception is swallowed.
        /// </summary>
        public override bool IsEnableInputData(DataManager D, DataRow ActiveRow_)
        {

            bool Answer = false;

            try
            {
                if (ActiveRow_ != null)
                {
                    // Under "修正", C19 is left empty and is not tested. Otherwise C19 counts as
                    // input only when it is something other than "作成しない".
                    if ((string)this.rowList1.meisai.DataRows[0]["C31"] == "修正")
                    {
                        if ((string)ActiveRow_["C10"] != string.Empty ||
                             (string)ActiveRow_["C11"] != string.Empty ||
                             (string)ActiveRow_["C12"] != string.Empty ||
                             (string)ActiveRow_["C13"] != string.Empty ||
                             (string)ActiveRow_["C14"] != string.Empty ||
                             (string)ActiveRow_["C15"] != string.Empty ||
                             (int)ActiveRow_["C16"] != 0 ||
                             (int)ActiveRow_["C17"] != 0 ||
                             (int)ActiveRow_["C18"] != 0 ||
                             (string)ActiveRow_["C20"] != string.Empty)
                        {
                            Answer = true;
                        }
                    }
                    else
                    {
                        if ((string)ActiveRow_["C10"] != string.Empty ||
                             (string)ActiveRow_["C11"] != string.Empty ||
                             (string)ActiveRow_["C12"] != string.Empty ||
                             (string)ActiveRow_["C13"] != string.Empty ||
                             (string)ActiveRow_["C14"] != string.Empty ||
                             (string)ActiveRow_["C15"] != string.Empty ||
                             (int)ActiveRow_["C16"] != 0 ||
                             (int)ActiveRow_["C17"] != 0 ||
                             (int)ActiveRow_["C18"] != 0 ||
                             (string)ActiveRow_["C19"] != "作成しない" ||
                             (string)ActiveRow_["C20"] != string.Empty)
                        {
                            Answer = true;
                        }
                    }
                }
            }
            catch { }

            return Answer;
        }



        /// <summary>
        /// マウスイベントからSchamaの指定フォーカスに一致したアイテムを右ペインに表示する
        /// </summary>
        /// <param name="sender">イベントハンドラ</param>
        public override void FormMDIBase_EnterCell(object sender)
        {


            // Runs on each cell entry. The base handling comes first, and read-only data skips the
            // checks. After the missing-name check and any pending forced move, the entered field
            // and row are recorded for the next call.
            base.FormMDIBase_EnterCell(sender);

            if (base.D.IsReadOnly == true)
            {
                return;
            }

            string FNo = this.GetActiveFldNo();
            int Index = this.GetActiveRowIndex();

            // Entering the KZYUZO1 list checks the entries for a missing name. Within the entries,
            // the check runs only when the previous cell was an entry field on a different row.
            if (FNo.IndexOf("KZYUZO_D_1_") >= 0)
            {
                this.IsTokuteiZoyoNameTemp();
            }
            else if (currentFieldNo.IndexOf("KTOKUT_D_1_") >= 0)
            {

                if (currentRowIndex != Index)
                {
                    if (this.IsTokuteiZoyoNameTemp() == true)
                    {
                        Index = currentRowIndex;
                    }
                }
            }

            // The pending field is cleared before the move, so the forced move happens once. The
            // move uses currentRowIndex, the row where the value was refused.
            string TempForcefno = forceMoveFieldNo;
            if (forceMoveFieldNo != "")
            {
                forceMoveFieldNo = "";
                this.rowList2.meisai.MoveFieldNo(TempForcefno, currentRowIndex);
            }

            currentFieldNo = this.GetActiveFldNo();
            currentRowIndex = this.GetActiveRowIndex();
            deactiveCheck = false;

        }



        /// <summary>
        /// Looks for the first entry, in C4 order, that has data but an empty C11; it checks only
        /// when C92 is 1. An entry whose columns all hold defaults is skipped. For "修正" the C19
        /// test is waived, just as in IsEnableInputData.
        /// </summary>
        private bool IsTokuteiZoyoNameTemp()
        {


            try
            {

                DB.KZYUZO1Row KZYUZO1Row = this.rowList1.meisai.DataRows[0] as DB.KZYUZO1Row;
                DataRow[] rows = null;
                DB.KTOKUT1Row KTOKUT1Row = null;
                if (KZYUZO1Row.C92 == 1)
                {
                    rows = ((DB)this.D.T).KTOKUT1.Select("C3=" + KZYUZO1Row.C2.ToString(), "C4");
                    for (int forI = 0; forI < rows.Length; forI++)
                    {
                        KTOKUT1Row = rows[forI] as DB.KTOKUT1Row;
                        if (KTOKUT1Row.C11 == string.Empty)
                        {
                            if (KTOKUT1Row.C10 == string.Empty &&
                                KTOKUT1Row.C12 == string.Empty &&
                                KTOKUT1Row.C13 == string.Empty &&
                                KTOKUT1Row.C14 == string.Empty &&
                                KTOKUT1Row.C15 == string.Empty &&
                                KTOKUT1Row.C16 == 0 &&
                                KTOKUT1Row.C17 == 0 &&
                                KTOKUT1Row.C18 == 0 &&

                                KTOKUT1Row.C20 == string.Empty &&
                                (KZYUZO1Row.C31 == "修正" || KTOKUT1Row.C19 == "作成しない"))
                            {
                                continue;
                            }

                            // The array position equals the rowList2 row index, because both are
                            // sorted by C4.
                            this.currentRowIndex = forI;
                            this.D.MessageManKobetu.MessageShow("SOZOKI010");

                            this.rowList2.meisai.MoveFieldNo("KTOKUT_D_1_C11", this.currentRowIndex);


                            // Floating editors left visible by the previous cell are hidden, and
                            // rowList1's editor is released, so that input goes to the C11 cell
                            // just focused.
                            if (laCheckBox1.Visible == true)
                            {
                                laCheckBox1.Visible = false;
                            }
                            if (laCheckBox2.Visible == true)
                            {
                                laCheckBox2.Visible = false;
                            }
                            if (laCheckBox3.Visible == true)
                            {
                                laCheckBox3.Visible = false;
                            }
                            if (laTextBox1.Visible == true)
                            {
                                laTextBox1.Visible = false;
                            }
                            if (laComboBox1.Visible == true)
                            {
                                laComboBox1.Visible = false;
                            }
                            ((Row)this.rowList1.meisai).Editor = null;
                            return true;
                        }
                    }
                }
            }
            catch { }

            return false;

        }

        /// <summary>
        /// 特例贈与財産の受贈者名が一つも入力されていなければ、メッセージを表示して入力欄へ移動する
        /// </summary>
        /// <returns></returns>
        private bool IsTokuteiZoyoNameTemp2()
        {


            // Fails only when the key's C17 is filled in, C92 is on, and no entry has a C11. It
            // then shows SOZOKI010 and focuses C11 of the entry at C4 = 1. The COUNT result is an
            // int, and DBNull is treated as passing.
            try
            {

                DB.KZYUZO1Row KZYUZO1Row = this.rowList1.DataRows[0] as DB.KZYUZO1Row;
                if (KZYUZO1Row.C17 == "" || KZYUZO1Row.C92 == 0)
                {
                    return false;
                }

                Object num2 = ((DB)this.D.T).KTOKUT1.Compute("COUNT(VIEWIDX)", "C3=" + KZYUZO1Row.C2.ToString() + " AND C11<>''");

                if (num2 is DBNull)
                {
                    return false;
                }
                else if ((int)num2 > 0)
                {
                    //一つでも入力されていたら
                    return false;
                }

                this.D.MessageManKobetu.MessageShow("SOZOKI010");

                for (int forI = 0; forI < rowList2.meisai.RowsCount; forI++)
                {
                    if (((DB.KTOKUT1Row)rowList2.meisai.DataRows[forI]).C4 == 1)
                    {
                        this.rowList2.meisai.MoveFieldNo("KTOKUT_D_1_C11", forI);
                        break;
                    }
                }


                return true;
            }
            catch { }
            return false;
        }





        /// <summary>
        /// ビューを抜ける前にチェック処理を実施する場合はこちらをオーバーライド
        /// </summary>
        /// <returns></returns>
        public override bool IsNeedCheck()
        {
            // Returns true when a check fails, after it has shown a message or moved focus. The
            // checks run in order: entries with data but no name, any KZYUZO1 row of any key with
            // an empty C17, deactiveCheck, a pending forced move, and C92 on with no named entry.
            // A hidden form or forced mode returns false at once.
            Object num = null;

            try
            {

                if (this.IsShow == false || this._Kyosei == true)
                {
                    return false;
                }
                if (this.IsTokuteiZoyoNameTemp() == true)
                {
                    return true;
                }

                num = ((DB)(this.D.T)).KZYUZO1.Compute("COUNT(VIEWIDX)", "C17=''");
                // Maps DBNull to 0, a count of 0 to 0, and any positive count to 1, so the branch
                // runs when at least one row has an empty C17.
                if ((num is DBNull ? 0 : (int)num < 1 ? 0 : 1) != 0)
                {
                    this.D.MessageManKobetu.MessageShow("SOZOKI009");

                    try
                    {
                        ((Row)rowList1.meisai).MoveFieldNo("KZYUZO_D_1_C17");
                    }
                    catch { }
                    return true;
                }


                if (deactiveCheck == true)
                {
                    return true;
                }

                if (forceMoveFieldNo != "")
                {
                    try
                    {
                        // Applies the pending forced move at once by running the cell-entry logic
                        // directly.
                        FormMDIBase_EnterCell(null);
                    }
                    catch { }
                    return true;
                }


                if (this.IsTokuteiZoyoNameTemp2() == true)
                {
                    return true;
                }
            }
            catch { }

            return false;
        }

        /// <summary>
        /// Returns the result of IsNeedCheck; any exception gives false.
        /// </summary>
        public override bool IsNeedCheck_Deactivate()
        {

            try
            {
                if (this.IsNeedCheck() == true)
                {
                    return true;
                }
                if(IsMessageShowing)
                {
                    return false;
                }
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// True when more than one KZYUZO1 row has C17 equal to Name_. Single quotes are doubled
        /// for the DataTable filter syntax, so "a'b" becomes 'a''b', and a null name is matched as
        /// the empty string.
        /// </summary>
        protected override bool IsEnableName(string Name_)
        {
            Object num = null;
            bool b = false;

            try
            {
                num = ((DB)(this.D.T)).KZYUZO1.Compute("COUNT(VIEWIDX)", "C17='" + (Name_ ?? string.Empty).Replace("'", "''") + "'");
                b = (num is DBNull ? 0 : (int)num > 1 ? 1 : 0) != 0;
            }
            catch { }

            return b;
        }

        /// <summary>
        /// リストのインデックスを変更し、キーに対応する行の値を取得する
        /// </summary>
        /// <param name="SchemaMove_">シェーマから飛んだ場合はTrueを渡す</param>
        public override void ChangeIndex(bool SchemaMove_ = false)
        {
            // After a key change, _C1 and the name baseline (IsName) are reloaded from the new
            // key's row, so the next name comparison uses that row's stored name.
            base.ChangeIndex(SchemaMove_);

            try
            {
                DataRow[] rows = null;

                rows = ((DB)this.D.T).KZYUZO1.Select("C2 = " + this.IsKey.ToString());


                // With no row for the new key, _C1 and IsName keep the values of the previous key.
                if (rows.Length != 0)
                {
                    this._C1 = (int)rows[0]["C1"];
                    this.IsName = (string)rows[0]["C17"];
                }
            }
            catch { }
        }


        /// <summary>
        /// 条文ボタンクリックorシェーマジャンプ後、
        /// 最初のフィールドNoに移動
        /// </summary>
        protected override void ChangeIndex_MoveFirstField()
        {
            // Failures from the row list are swallowed, and focus stays where it was.
            try
            {
                ((Row)rowList1.meisai).MoveFieldNo("KZYUZO_D_1_C10");
            }
            catch { }
        }

        /// <summary>
        /// 目印印をクリックした時の処理
        /// </summary>
        /// <param name="IsActive_">正常処理が行われたらTrue</param>
        /// <returns></returns>
        public override bool Before_ChangeKey(bool IsActive_)
        {
            // Returns false to stop a key change, after showing the reason and moving focus.
            // IsActive_ false skips every check. The checks are a duplicate name from LeaveCell,
            // an empty C17 on this key, entries with data but no name, and C92 on with no named
            // entry.
            Object num = null;
            string cond = string.Empty;

            try
            {

                if (IsActive_ == false)
                {
                    return true;
                }


                // LeaveCell commits the current cell, which can run BeforeCalculate. A duplicate
                // recipient name sets _SameHantei there and blocks the key change. The flag is
                // reset before the call and again in finally.
                this._SameHantei = false;


                this.LeaveCell();

                if (this._SameHantei == true)
                {
                    // Focus goes to laTextBox2 while the duplicate message is on screen.
                    this.laTextBox2.Focus();
                    return false;
                }

                num = ((DB)(this.D.T)).KZYUZO1.Compute("COUNT(VIEWIDX)", "C2=" + this.IsKey.ToString() + " AND C17=''");
                if ((num is DBNull ? 0 : (int)num < 1 ? 0 : 1) != 0)
                {
                    this.D.MessageManKobetu.MessageShow("SOZOKI009");
                    ((Row)rowList1.meisai).MoveFieldNo("KZYUZO_D_1_C17");
                    return false;
                }

                // With no KZYUZO1 row for the key, indexing [0] throws; the catch then lets the
                // method return true.
                DB.KZYUZO1Row KZYUZO1Row = ((DB)D.T).KZYUZO1.Select("C2=" + this.IsKey.ToString())[0] as DB.KZYUZO1Row;

                if (KZYUZO1Row.C92 == 1)
                {
                    // Builds the filter for "has data": under "修正", any of C10 and C12 to C18;
                    // otherwise also C19 other than "作成しない" and a non-empty C20. It is combined
                    // with C11 = '' to find unnamed entries.
                    cond = KZYUZO1Row.C31 == "修正" ? " AND (C10<>'' OR C12<>'' OR C13<>'' OR C14<>'' OR C15<>'' OR C16<>0 OR C17<>0 OR C18<>0)" :
                        " AND (C10<>'' OR C12<>'' OR C13<>'' OR C14<>'' OR C15<>'' OR C16<>0 OR C17<>0 OR C18<>0 OR C19<>'作成しない' OR C20<>'')";

                    num = ((DB)(this.D.T)).KTOKUT1.Compute("COUNT(VIEWIDX)", "C3=" + this.IsKey.ToString() + " AND C11='' " + cond);
                    if ((num is DBNull ? 0 : (int)num < 1 ? 0 : 1) != 0)
                    {
                        this.D.MessageManKobetu.MessageShow("SOZOKI010");
                        this.rowList2.meisai.MoveFieldNo("KTOKUT_D_1_C11", this.currentRowIndex);
                        return false;
                    }
                }

                num = ((DB)(this.D.T)).KZYUZO1.Compute("COUNT(VIEWIDX)", "C2=" + this.IsKey.ToString() + " AND C92=1");
                if ((num is DBNull ? 0 : (int)num < 1 ? 0 : 1) != 0)
                {
                    num = ((DB)(this.D.T)).KTOKUT1.Compute("COUNT(VIEWIDX)", "C3=" + this.IsKey.ToString() + " AND C11<>''");
                    // Counts named entries for the key: a count of 0 maps to 1 and blocks the
                    // change, and DBNull maps to 0 and lets it pass.
                    if ((num is DBNull ? 0 : (int)num != 0 ? 0 : 1) != 0)
                    {
                        this.D.MessageManKobetu.MessageShow("SOZOKI010");
                        this.rowList2.meisai.MoveFieldNo("KTOKUT_D_1_C11", 0);
                        return false;
                    }
                }


            }
            catch { }
            finally
            {
                // Cleared on every exit, so a stale duplicate flag cannot block the next key
                // change.
                this._SameHantei = false;
            }

            return true;
        }

        /// <summary>
        /// シェーマから指定されたフィールドNo.に移動する
        /// </summary>
        /// <param name="FieldNo_">シェーマから指定されたFieldNo.</param>
        /// <param name="SortNum_">移動先の行番号（1始まり）</param>
        public override void Schama_MoveField(string FieldNo_, int viewidx_, int Key1_, int Key2_, int SortNum_, bool IsActive_)
        {
            // Moves to a field given as "TABLE_D_1_COLUMN". A value such as "KTOKUT_D_1_C11"
            // splits into four parts, and its prefix picks the list; any other shape is ignored.
            // SortNum_ is 1-based and becomes a row index clamped at 0: 3 gives 2, and 0 gives 0.
            try
            {
                string[] TempField = FieldNo_.Split('_');

                if (TempField.Length == 4)
                {
                    switch (TempField[0])
                    {
                        case "KZYUZO":

                            ((Row)this.rowList1.meisai).MoveFieldNo(FieldNo_);
                            break;

                        case "KTOKUT":

                            this.rowList2.meisai.MoveFieldNo(FieldNo_, SortNum_ - 1 >= 0 ? SortNum_ - 1 : 0);
                            break;
                    }
                }
            }
            catch { }
        }

        private void Table_KZYUZO_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {
                // Ctrl+Shift+I, after confirmation, sets _Kyosei. This skips the
                // recipient-name checks in BeforeCalculate and IsNeedCheck. Nothing in this class
                // resets it.
                if (e.Shift == true && e.Control == true && e.KeyCode == Keys.I)
                {
                    if (this.MessageMan.MessageShow("SOZOKI058") == "OK")
                    {
                        this._Kyosei = true;

                        ((FormMain)this.MdiParent).Itiran_Show();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Writes the selected text of the C19 combo box into C19 of the rowList2 row at
        /// CurrentRowNum. For "KTOKUT_D_1_C19", Substring(11, 3) is "C19". Only a real change
        /// refreshes the menu and closes the Hantei form, and choosing "作成しない" also closes the
        /// schema pane.
        /// </summary>
        private void laComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            string fno = ((laComboBox)sender).DataItem.FieldName;

            try
            {

                if ((string)fno == "KTOKUT_D_1_C19")
                {
                    if ((string)this.rowList2.DataRows[this.rowList2.CurrentRowNum][fno.Substring(11, 3)] != ((laComboBox)sender).Text)
                    {
                        this.rowList2.DataRows[this.rowList2.CurrentRowNum][fno.Substring(11, 3)] = ((laComboBox)sender).Text;

                        ((FormMain)this.MdiParent).SetMenuList("ZOUYO", "相続税");

                        switch (fno)
                        {
                            case "KTOKUT_D_1_C19":

                                ((FormMain)this.MdiParent).Hantei_FormClose(Hantei_OutType.auto_特例贈与_贈与税軽減);
                                if (((laComboBox)sender).Text == "作成しない")
                                {
                                    ((FormMain)this.MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);
                                }


                                break;
                        }

                    }

                    this.rowList2.Refresh();
                }

            }
            catch { }
        }

        /// <summary>
        /// Disposes the designer component container when disposing is true, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region -----Windows フォーム デザイナで生成されたコード----------------------------
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the single KZYUZO1 row of the current key; its DataRows[0] is the row read by most
        /// checks in this class.
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.RowList rowList1;
        /// <summary>
        /// Holds the current key's KTOKUT1 entries in C4 order; its row indexes match positions in
        /// a C4-sorted Select.
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.RowList rowList2;
        /// <summary>
        /// Editor for the C19 column of an entry; hidden after a delete.
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox2;
        /// <summary>
        /// Receives focus when Before_ChangeKey refuses a duplicate name.
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox1;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox3;
        private System.Windows.Forms.Label lbltodokede;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox4;

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KZYUZO));
			this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.rowList2 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.laComboBox2 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laCheckBox1 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox2 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox3 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.lbltodokede = new System.Windows.Forms.Label();
            this.laCheckBox4 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.SuspendLayout();
			// 
			// DummyScrollControl
			// 
			this.DummyScrollControl.Visible = false;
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
			this.rowList1.FooterWidth = 599;
			this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.縦表;
			this.rowList1.HeaderHeight = 0;
			this.rowList1.HeaderWidth = 599;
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
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 0;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = false;
			this.rowList1.Size = new System.Drawing.Size(599, 720);
			this.rowList1.TabIndex = 1;
			this.rowList1.Text = "rowList1";
			// 
			// rowList2
			// 
			this.rowList2.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList2.ColumnCursorHeight = 0;
			this.rowList2.CurrentRowNum = 0;
			this.rowList2.DataRows = null;
			this.rowList2.DesignRowCount = 4;
			this.rowList2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList2.FooterHeight = 1;
			this.rowList2.FooterWidth = 595;
			this.rowList2.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.縦表;
			this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells"))));
			this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells1"))));
			this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells2"))));
			this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells3"))));
			this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells4"))));
			this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells5"))));
			this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells6"))));
			this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells7"))));
			this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells8"))));
			this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells9"))));
			this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells10"))));
			this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells11"))));
			this.rowList2.HeaderHeight = 81;
			this.rowList2.HeaderWidth = 595;
			this.rowList2.Location = new System.Drawing.Point(3, 283);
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
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells1"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells2"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells3"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells4"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells5"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells6"))));
			this.rowList2.Name = "rowList2";
			this.rowList2.RowCursorWidth = 0;
			this.rowList2.ShowColumnCursor = false;
			this.rowList2.ShowRowCursor = false;
			this.rowList2.Size = new System.Drawing.Size(595, 203);
			this.rowList2.TabIndex = 2;
			this.rowList2.Text = "rowList2";
			// 
			// laComboBox2
			// 
			this.laComboBox2.Cell = null;
			this.laComboBox2.CurrentRecordNum = 0;
			this.laComboBox2.DataItem = null;
			this.laComboBox2.FormattingEnabled = true;
			this.laComboBox2.IsInput = false;
			this.laComboBox2.IsNoChangeBeforeCalc = false;
			this.laComboBox2.Location = new System.Drawing.Point(289, 320);
			this.laComboBox2.Name = "laComboBox2";
			this.laComboBox2.Size = new System.Drawing.Size(71, 21);
			this.laComboBox2.TabIndex = 22;
			this.laComboBox2.SelectedIndexChanged += new System.EventHandler(this.laComboBox2_SelectedIndexChanged);
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(344, 360);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(90, 20);
			this.laTextBox2.TabIndex = 21;
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(320, 117);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(71, 21);
			this.laComboBox1.TabIndex = 20;
			this.laComboBox1.SelectedIndexChanged += new System.EventHandler(this.laComboBox1_SelectedIndexChanged);
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(328, 78);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(90, 20);
			this.laTextBox1.TabIndex = 19;
			// 
			// laCheckBox1
			// 
			this.laCheckBox1.AutoSize = true;
			this.laCheckBox1.Cell = null;
			this.laCheckBox1.CurrentRecordNum = 0;
			this.laCheckBox1.DataItem = null;
			this.laCheckBox1.Location = new System.Drawing.Point(358, 6);
			this.laCheckBox1.Name = "laCheckBox1";
			this.laCheckBox1.Size = new System.Drawing.Size(131, 17);
			this.laCheckBox1.TabIndex = 24;
			this.laCheckBox1.Text = "e-Taxを利用する";
			this.laCheckBox1.UseVisualStyleBackColor = true;
			// 
			// laCheckBox2
			// 
			this.laCheckBox2.AutoSize = true;
			this.laCheckBox2.Cell = null;
			this.laCheckBox2.CurrentRecordNum = 0;
			this.laCheckBox2.DataItem = null;
			this.laCheckBox2.Location = new System.Drawing.Point(6, 266);
			this.laCheckBox2.Name = "laCheckBox2";
			this.laCheckBox2.Size = new System.Drawing.Size(222, 17);
			this.laCheckBox2.TabIndex = 26;
			this.laCheckBox2.Text = "相続時精算課税の適用を受ける";
			this.laCheckBox2.UseVisualStyleBackColor = true;
			// 
			// laCheckBox3
			// 
			this.laCheckBox3.AutoSize = true;
			this.laCheckBox3.Cell = null;
			this.laCheckBox3.CurrentRecordNum = 0;
			this.laCheckBox3.DataItem = null;
			this.laCheckBox3.Location = new System.Drawing.Point(6, 525);
			this.laCheckBox3.Name = "laCheckBox3";
			this.laCheckBox3.Size = new System.Drawing.Size(278, 17);
			this.laCheckBox3.TabIndex = 27;
			this.laCheckBox3.Text = "住宅取得等資金の非課税の適用を受ける";
			this.laCheckBox3.UseVisualStyleBackColor = true;
			// 
			// lbltodokede
			// 
			this.lbltodokede.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.lbltodokede.AutoSize = true;
			this.lbltodokede.Location = new System.Drawing.Point(400, 327);
			this.lbltodokede.Name = "lbltodokede";
			this.lbltodokede.Size = new System.Drawing.Size(175, 13);
			this.lbltodokede.TabIndex = 28;
			this.lbltodokede.Text = "相続時精算課税選択届出書";
			// 
			// laCheckBox4
			// 
			this.laCheckBox4.AutoSize = true;
			this.laCheckBox4.Cell = null;
			this.laCheckBox4.CurrentRecordNum = 0;
			this.laCheckBox4.DataItem = null;
			this.laCheckBox4.Location = new System.Drawing.Point(169, 687);
			this.laCheckBox4.Name = "laCheckBox4";
			this.laCheckBox4.Size = new System.Drawing.Size(68, 17);
			this.laCheckBox4.TabIndex = 29;
			this.laCheckBox4.Text = "加算税";
			this.laCheckBox4.UseVisualStyleBackColor = true;
			// 
			// Table_KZYUZO
			// 
			this.ClientSize = new System.Drawing.Size(621, 734);
			this.Controls.Add(this.laCheckBox4);
			this.Controls.Add(this.lbltodokede);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.laComboBox2);
			this.Controls.Add(this.rowList2);
			this.Controls.Add(this.laCheckBox3);
			this.Controls.Add(this.laCheckBox2);
			this.Controls.Add(this.laCheckBox1);
			this.Controls.Add(this.laComboBox1);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.rowList1);
			this.IsShow = true;
			this.Name = "Table_KZYUZO";
			this.Text = "Table_KZYUZO1";
			this.Load += new System.EventHandler(this.Table_KZYUZO1_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_KZYUZO_KeyDown);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.laComboBox1, 0);
			this.Controls.SetChildIndex(this.laCheckBox1, 0);
			this.Controls.SetChildIndex(this.laCheckBox2, 0);
			this.Controls.SetChildIndex(this.laCheckBox3, 0);
			this.Controls.SetChildIndex(this.rowList2, 0);
			this.Controls.SetChildIndex(this.laComboBox2, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.Controls.SetChildIndex(this.lbltodokede, 0);
			this.Controls.SetChildIndex(this.laCheckBox4, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
        #endregion
    }
}
