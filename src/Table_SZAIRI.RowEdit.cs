/*
 * Implements row editing and keyboard navigation for the SZAIRI1 grid of this form: delete, move
 * up, move down, insert and paste of rows, each reached through an override called with a
 * DataManager and the active MDI form. Rows are grouped by column C2 and ordered within a group by
 * C3, so the edits keep or rewrite C3 values and then recalculate through CalculateMain and ask
 * the main form to redraw. Each edit saves D.InvokeEvent, switches it off while rows change, and
 * restores it together with the cursor in a finally block. IsEnableInputData_SZAIRI decides
 * whether a row holds input, which gates confirmation prompts and recalculation, and Copy_SZAKYO
 * duplicates the linked SZAKYO1 rows during a paste. The key-handling region maps Tab, Return and
 * arrow keys to target field names per tab and falls back to the base handler when no route
 * applies.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// Table_SZAIRI の概要の説明です。
	/// </summary>
	public partial class Table_SZAIRI : FormMDIBaseSozokNeedCheck1
	{

        /// <summary>
        /// 行削除の場合
        /// </summary>
        /// <param name="D"></param>
        public override void EditDelete(DataManager D, FormMDIBase mdi_)
        {
            // Typed view of the active row; it stays null when IsActiveRow is some other row type.
            DB.SZAIRI1Row SZAIRI1Row = null;
            bool IsAfterDelete = false;
            bool InvokeEvent = D.InvokeEvent;
            // Field and row position are captured before the delete so that AfterDeleteRow can put
            // the focus back near where the user was.
            string NoteCurtentFldNo = mdi_.GetActiveFldNo();
            int DeletedC2 = 0;
            int CurrentRow_ = mdi_.GetActiveRowIndex();

            try
            {
                // Without an active row nothing is deleted, and the finally block only resets the
                // cursor and D.InvokeEvent.
                if (IsActiveRow != null)
                {
                    if (IsActiveRow is DB.SZAIRI1Row)
                        SZAIRI1Row = IsActiveRow as DB.SZAIRI1Row;

                    // 削除される①行のC2を取得しておく
                    DeletedC2 = SZAIRI1Row.C2;

                    // Rows with C201, C231 or C401 equal to 1, or with F1 set, get the SOZOKI004
                    // warning instead of the ordinary prompt, and any answer other than OK
                    // cancels. Other rows are confirmed with SOZOKI001 only when IsEnableInputData
                    // reports input, so an empty row is deleted without asking.
                    if (SZAIRI1Row.C201 == 1 || SZAIRI1Row.C231 == 1 || SZAIRI1Row.C401 == 1 || SZAIRI1Row.F1)
                    {
                        // SOZOKI004	相続人への遺贈を表す財産は削除できません。
                        // 　該当の相続人で、他にも入力されている財産がある場合は、
                        // 　最初に『イ 全部分割』の相続財産を削除してください。
                        // 　該当の相続人に入力された全ての財産を削除する場合は、
                        // 　『相続人手帳』の上段を削除してください。
                        if (D.MessageManKobetu.MessageShow("SOZOKI004") != "OK")
                            return;
                    }
                    else
                    {
                        // SOZOKI001	データ削除を行いますか？
                        if (IsEnableInputData(D, IsActiveRow) && D.MessageManKobetu.MessageShow("SOZOKI001") != "OK")
                            return;
                    }

                    // Events are switched off and IsAfterDelete is set only after confirmation, so
                    // a cancelled delete skips AfterDeleteRow and the menu refresh in the finally
                    // block.
                    D.InvokeEvent = false;
                    // カーソルをくるくるに
                    this.Cursor = Cursors.WaitCursor;

                    // 削除後処理を実行するフラグをTRUE。
                    IsAfterDelete = true;

                    // Delete_SZAIRI runs while the row is still present, then the row itself is
                    // removed through DBRowEdit, with CalculateMain.IsEditHantei raised only
                    // around that call.
                    CalculateCommon.Delete_SZAIRI(D, IsActiveRow as DB.SZAIRI1Row);
                    CalculateMain.IsEditHantei = true;
                    D.DBRowEdit(IsActiveRow, DBEditType.DELETE);
                    CalculateMain.IsEditHantei = false;

                    // Renumbering uses the C2 captured before the delete call rather than reading
                    // it from the removed row.
                    CalculateCommon.SZAIRI1_RENO(D, DeletedC2);  //連番修正

                    // The row-level recalculation runs first, then the summary through
                    // ExecuteSZASUM.
                    CalculateMain.ExecuteSZAIRI(D, SZAIRI1Row);
                    CalculateMain.ExecuteSZASUM(D);

                }
            }
            catch
            { }
            finally
            {
                // Runs even when a step above threw, provided the user confirmed the delete.
                if (IsAfterDelete)
                {
                    // On the ソ tab the row to refocus comes from
                    // GetNextRowIndex_Sonta(CurrentRow_); every other tab reuses the saved index.
                    // Afterwards SetMenuList is called for SHINK and the schema-check pane is
                    // updated through SchemaCheckPaneForceOpenClose.
                    AfterDeleteRow(D, mdi_, IsActiveRowList, ((ultraTabControl1.SelectedTab.Index == (int)TabId.ソ) ? GetNextRowIndex_Sonta(CurrentRow_) : CurrentRow_), NoteCurtentFldNo, "SZAIRI");
                    (base.MdiParent as FormMain).SetMenuList("SHINK", "相続税申告書");
                    (base.MdiParent as FormMain).SchemaCheckPaneForceOpenClose(base.Name, false, false);
                }
                // Tabのカーソルをふつうに
                this.Cursor = Cursors.Default;

                // 監視戻す
                D.InvokeEvent = InvokeEvent;
            }
        }



        /// <summary>
        /// 行UpButtonの場合
        /// </summary>
        /// <param name="D"></param>
        public override void EditUp(DataManager D, FormMDIBase mdi_)
        {

            // Swaps the active row with the row directly above it in the same C2 group by
            // exchanging their C3 values; no other row changes.
            DataRow[] Rows = null;

            // 行ボタン移動フラグ
            bool IsAfterMove = false;

            //　イベント監視
            bool InvokeEvent = D.InvokeEvent;

            // 現在のフィールドNoを取得しておく
            string NoteCurtentFldNo = mdi_.GetActiveFldNo();

            // 現在のCurrentRowを取得しておく
            int curbcd = mdi_.GetActiveRowIndex();

            // 現在行の主キー番号
            int c2 = 0, c3 = 0;

            try
            {
                // Events are off before the two C3 writes, which briefly leave both rows holding
                // the same C3.
                D.InvokeEvent = false;
                // カーソルをくるくるに
                this.Cursor = Cursors.WaitCursor;

                if (IsActiveRow != null)
                {
                    // C2 and C3 are cast straight to int, so both columns must hold integer values
                    // on the active row.
                    c2 = (int)IsActiveRow["C2"];
                    c3 = (int)IsActiveRow["C3"];

                    // 当前行の【主キー番号】が２つ並び順が上の【主キー番号】と
                    // 見出しが同じならば、移動処理を実行する
                    Rows = ((DB)D.T).SZAIRI1.Select("C2=" + c2.ToString() + " AND C3=" + (c3 - 1).ToString());
                    // Example: active C3 is 4, so the filter looks for C3=3 in the same C2; if
                    // exactly one row matches, the active row takes 3 and that row takes 4. At the
                    // top of a group no row has C3 one less, so nothing moves and IsAfterMove
                    // stays false.
                    if (Rows.Length == 1)
                    {
                        // 移動完了フラグをTRUE。
                        IsAfterMove = true;

                        // The neighbour's C3 is read before it is overwritten, and the saved c3
                        // completes the swap.
                        IsActiveRow["C3"] = Rows[0]["C3"];
                        Rows[0]["C3"] = c3;
                    }
                }

            }
            catch
            { }
            finally
            {
                // AfterUpRow and the pane update run only when a swap happened; the event flag and
                // cursor are restored on every path.
                if (IsAfterMove)
                {
                    AfterUpRow(D, mdi_, IsActiveRowList, curbcd, NoteCurtentFldNo, "SZAIRI");
                    (base.MdiParent as FormMain).SchemaCheckPaneForceOpenClose(base.Name, false, false);
                }

                // 監視戻す
                D.InvokeEvent = InvokeEvent;

                // Tabのカーソルをふつうに
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 行DownButtonの場合
        /// </summary>
        /// <param name="D"></param>
        public override void EditDown(DataManager D, FormMDIBase mdi_)
        {
            // 行ボタン移動フラグ
            bool IsAfterMove = false;

            //　イベント監視
            bool InvokeEvent = D.InvokeEvent;

            // Mirror of EditUp: swaps C3 with the row one position lower in the same C2 group.
            DataRow[] Rows = null;

            // 現在のフィールドNoを取得しておく
            string NoteCurtentFldNo = mdi_.GetActiveFldNo();

            // 現在のCurrentRowを取得しておく
            int curbcd = mdi_.GetActiveRowIndex();

            // 現在行の主キー番号
            int c2 = 0, c3 = 0;

            try
            {
                D.InvokeEvent = false;
                // カーソルをくるくるに
                this.Cursor = Cursors.WaitCursor;

                if (IsActiveRow != null)
                {
                    c2 = (int)IsActiveRow["C2"];
                    c3 = (int)IsActiveRow["C3"];

                    // 当前行の【主キー番号】が２つ並び順が下の【主キー番号】と
                    // 見出しが同じならば、移動処理を実行する
                    Rows = ((DB)D.T).SZAIRI1.Select("C2=" + c2.ToString() + " AND C3=" + (c3 + 1).ToString());
                    // Example: active C3 is 4 and a row with C3=5 exists in the same C2; the
                    // active row becomes 5 and that row becomes 4. On the last row of a group no
                    // match is found and nothing changes.
                    if (Rows.Length == 1)
                    {
                        // 移動完了フラグをTRUE。
                        IsAfterMove = true;

                        IsActiveRow["C3"] = Rows[0]["C3"];
                        Rows[0]["C3"] = c3;
                    }
                }

            }
            catch
            { }
            finally
            {
                if (IsAfterMove)
                {
                    // Only a completed swap triggers AfterDownRow with the saved field and row
                    // index.
                    AfterDownRow(D, mdi_, IsActiveRowList, curbcd, NoteCurtentFldNo, "SZAIRI");
                    (base.MdiParent as FormMain).SchemaCheckPaneForceOpenClose(base.Name, false, false);
                }

                // 監視戻す
                D.InvokeEvent = InvokeEvent;

                // Tabのカーソルをふつうに
                this.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// 行挿入の場合
        /// </summary>
        /// <param name="D"></param>
        public override void EditInsert(DataManager D, FormMDIBase mdi_)
        {
            //　行ボタン移動フラグ
            bool IsAfterMove = false;

            // イベント監視
            bool InvokeEvent = D.InvokeEvent;

            // Opens a gap at the active row's C3 by shifting that row and every later row of the
            // same C2 group down, then creates the new row in the gap.
            DataRow[] Rows = null;

            // 現在のフィールドNoを取得しておく
            string NoteCurtentFldNo = mdi_.GetActiveFldNo();

            // 現在のCurrentRowを取得しておく
            int curbcd = mdi_.GetActiveRowIndex();

            // 現在行の主キー番号
            int c2 = 0, c3 = 0;

            try
            {
                D.InvokeEvent = false;
                // カーソルをくるくるに
                this.Cursor = Cursors.WaitCursor;

                if (IsActiveRow != null)
                {
                    c2 = (int)IsActiveRow["C2"];
                    c3 = (int)IsActiveRow["C3"];

                    // アクティブ行以降はC3加算
                    Rows = ((DB)D.T).SZAIRI1.Select("C2=" + c2.ToString() + " AND C3>=" + c3.ToString(), "C3");
                    // Rows are sorted by C3 and renumbered to consecutive values from c3 + 1.
                    // Example: c3 is 2 and the group holds C3 values 2, 3 and 5; they become 3, 4
                    // and 5, and position 2 is left free.
                    for (int i = 0; i < Rows.Length; i++)
                    {
                        Rows[i]["C3"] = c3 + (i + 1);
                    }

                    // 初期データ入力
                    CalculateDefault.SZAIRI1Row_EditInsertNew(D, c2, c3);


                    // 挿入完了フラグをTRUE。
                    IsAfterMove = true;
                }
            }
            catch
            { }
            finally
            {
                // IsAfterMove is set only after SZAIRI1Row_EditInsertNew returned, so a throw
                // there skips AfterInsertRow.
                if (IsAfterMove)
                {
                    AfterInsertRow(D, mdi_, IsActiveRowList, curbcd, NoteCurtentFldNo, "SZAIRI");
                    (base.MdiParent as FormMain).SchemaCheckPaneForceOpenClose(base.Name, false, false);
                }

                // 監視戻す
                D.InvokeEvent = InvokeEvent;

                // Tabのカーソルをふつうに
                this.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// 新規行挿入
        /// </summary>
        /// <param name="D"></param>
        /// <param name="_tableName"></param>
        private void EditInsertNew(DataManager D, string _tableName, int C2_, int C3MAX_)
        {
            // Forwards C2_ and C3MAX_ to CalculateDefault.SZAIRI1Row_EditInsertNew.
            CalculateDefault.SZAIRI1Row_EditInsertNew(D, C2_, C3MAX_);
        }


        // 行挿入の場合（新規 ）
        private void EditInsertNew(DataManager D, DataRow ActiveRow_)
        {
            // Creates a row in ActiveRow_'s C2 group at ActiveRow_'s C3 plus one; unlike
            // EditInsert, no existing C3 values are shifted here.
            int C2_ = 0;
            int C3_ = 0;

            bool InvokeEvent = D.InvokeEvent;

            try
            {
                D.InvokeEvent = false;

                C2_ = (int)ActiveRow_["C2"];
                // Example: ActiveRow_ has C2 3 and C3 5, so the new row is requested with C2 3 and
                // C3 6.
                C3_ = (int)ActiveRow_["C3"] + 1;
                CalculateDefault.SZAIRI1Row_EditInsertNew(D, C2_, C3_);

            }
            catch
            { }
            finally
            {
                // Recalculation and redraw sit in the finally block so they run even if row
                // creation threw; they use IsActiveRow, not ActiveRow_.
                CalculateMain.ExecuteSZAIRI(D, IsActiveRow as DB.SZAIRI1Row, true);

                // Parent.Parent is type-checked before each cast, so a form hosted under another
                // container skips the recalculation flag or redraw instead of failing.
                if (this.Parent.Parent is FormMain)
                    (this.Parent.Parent as FormMain).DBRowEdit_Recalculation("SZAIRI");

                if (this.Parent.Parent is FormMainBase)
                    (this.Parent.Parent as FormMainBase).RedrawMDIChildren();

                // StateChange runs before events are switched back on.
                base.StateChange();

                // 監視戻す
                D.InvokeEvent = InvokeEvent;
            }
        }

        // 貼り付けの場合
        public override void EditPaste(DataManager D, FormMDIBase mdi_)
        {
            // Pastes the row held in copyDataRow over the active row, keeping the active row's own
            // identity and position columns, then copies its linked SZAKYO1 rows.
            object MaxValue = null; 

            string NoteCurtentFldNo = mdi_.GetActiveFldNo();
            int curbcd = mdi_.GetActiveRowIndex();

            //　行ボタン移動フラグ
            bool IsAfterMove = false;

            bool InvokeEvent = D.InvokeEvent;

            int tgrow_c1 = 0;
            int tgrow_c2 = 0;
            int tgrow_c3 = 0;
            int C3_Max = 0;

            try
            {
                if (IsActiveRow != null)
                {
                    // tgrow_c1 is the copied row's C1 and selects the SZAKYO1 rows to duplicate;
                    // tgrow_c2 and tgrow_c3 locate the target row.
                    tgrow_c1 = (int)copyDataRow["C1"];
                    tgrow_c2 = (int)IsActiveRow["C2"];
                    tgrow_c3 = (int)IsActiveRow["C3"];

                    // SOZOKI006	貼り付けを行いますか？
                    if (IsEnableInputData(D, IsActiveRow) && D.MessageManKobetu.MessageShow("SOZOKI006") != "OK")
                        return;

                    // ＤＢＲｏｗに格納していたＣ３のＭＡＸ値を求める
                    MaxValue = ((DB)D.T).SZAIRI1.Compute("MAX(C3)", "C2=" + tgrow_c2.ToString());
                    // Compute yields DBNull when the group has no rows, which is treated as 0. The
                    // paste then proceeds only when copyDataRow exists, comes from the SZAIRI1
                    // table, has as many columns as the active row and has the same C2, so rows
                    // are not pasted across groups.
                    C3_Max = (MaxValue is System.DBNull) ? 0 : (int)MaxValue;

                    // バッファにｺﾋﾟｰした行が存在して、相続人行のC1が同じ場合
                    if (copyDataRow != null && copyDataRow.Table.TableName == "SZAIRI1" && IsActiveRow.ItemArray.Length == copyDataRow.ItemArray.Length && (int)IsActiveRow["C2"] == (int)copyDataRow["C2"])
                    {
                        // 貼り付けフラグをtrueにする
                        IsAfterMove = true;

                        // カーソルをくるくるに
                        this.Cursor = Cursors.WaitCursor;
                        // Events are disabled only once the paste is certain; the finally block
                        // restores the saved value on every path.
                        D.InvokeEvent = false;

                        // Every column is copied except VIEWIDX, C1, C3, C102, C103, C104, F1 and
                        // F2, so the target keeps its own keys and place in the group while C2 and
                        // C4 are overwritten. Copy_SZAKYO then replaces the target's SZAKYO1 rows.
                        foreach (DataColumn c in IsActiveRow.Table.Columns)
                        {
                            switch (c.ColumnName)
                            {
                                case "VIEWIDX":
                                case "C1":
                                case "C3":
                                // C4は貼り付けする
                                case "C102":
                                case "C103":
                                case "C104":
                                case "F1":
                                case "F2":
                                    break;
                                default:
                                    IsActiveRow[c] = copyDataRow[c];
                                    break;
                            }
                        }

                        // 関連書類テーブル【SZAKYO1ROW】を複写
                        Copy_SZAKYO(D, IsActiveRow, tgrow_c1);

                        // アクティブ行ＭＡＸｏｒＶＩＥＷＩＤＸなら、新規行挿入する
                        if ((int)IsActiveRow["C3"] == C3_Max)
                        {
                            // When the pasted-into row has the largest C3 in its group, a new row
                            // is added after it. Example: the group's C3 values are 1 to 3 and the
                            // paste lands on 3, so a row is requested at C3 4.
                            EditInsertNew(D, "SZAIRI1", tgrow_c2, tgrow_c3 + 1);
                        }
                    }

                }
            }
            catch
            { }
            finally
            {
                // 貼り付けが実行された場合の後処理
                try
                {
                    // The inner try keeps a failure in recalculation or refocus from skipping the
                    // restore of D.InvokeEvent and the cursor below; recalculation itself runs
                    // only when the row holds input.
                    if (IsAfterMove)
                    {
                        // 税額再計算
                        if (IsEnableInputData(D, IsActiveRow))
                            CalculateMain.ExecuteSZAIRI(D, IsActiveRow as DB.SZAIRI1Row, true);

                        // 再計算するようにフラグを立てる   
                        if ((mdi_.Parent.Parent) is FormMain)
                            (mdi_.Parent.Parent as FormMain).DBRowEdit_Recalculation("SZAIRI");

                        // The recalculation flag and redraw go through mdi_'s grandparent, each
                        // type-checked before the cast.
                        if ((mdi_.Parent.Parent) is FormMainBase)
                            (mdi_.Parent.Parent as FormMainBase).RedrawMDIChildren();

                        mdi_.StateChange();

                        // Focus returns to the field that was active before the paste, on
                        // IsActiveCurrentRowNum.
                        IsActiveRowList.meisai.MoveFieldNo(NoteCurtentFldNo, IsActiveCurrentRowNum);
                    }
                }
                catch
                { }
                // 監視戻す
                D.InvokeEvent = InvokeEvent;

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Instance hook used by the edit methods; the logic lives in the static
        /// IsEnableInputData_SZAIRI so it can be called without a form instance.
        /// </summary>
        public override bool IsEnableInputData(DataManager D, DataRow ActiveRow_)
        {
            return IsEnableInputData_SZAIRI(D, ActiveRow_);
        }


        /// <summary>
        /// Reports whether a SZAIRI1 row carries input: true when any listed column differs from
        /// its empty value or when SZAKYO1 holds linked rows with a nonzero C101. Returns false for
        /// null, for rows of another type and when any step throws.
        /// </summary>
        public static bool IsEnableInputData_SZAIRI(DataManager D, DataRow ActiveRow_)
        {
            object Value_ = null;
            bool IsEnableInputData_ = false;
            bool IsKinngakuGakugai_ = false;

            DB.SZAIRI1Row SZAIRI1Row_ = null;


            string Filter_ = string.Empty;

            try
            {
                // The as-cast leaves SZAIRI1Row_ null for other row types, which skips the whole
                // check and yields false.
                if (ActiveRow_ is DB.SZAIRI1Row)
                    SZAIRI1Row_ = ActiveRow_ as DB.SZAIRI1Row;


                //相続開始年月日は対象にしないと思われます。
                if (SZAIRI1Row_ != null)
                {
                    // 対数計算フィールドの有無を調べるためのフィールドを作成する。
                    Filter_ =
                        "C101<>0 AND C2=" + SZAIRI1Row_.C1.ToString();

                    // Counts SZAKYO1 rows whose C2 equals this row's C1 and whose C101 is nonzero.
                    // Example: a count of 2 sets IsKinngakuGakugai_ to true, so the row counts as
                    // having input even if every column below is empty; a count of 0 or DBNull
                    // gives false.
                    Value_ = ((DB)D.T).SZAKYO1.Compute("COUNT(VIEWIDX)", Filter_);

                    // Valueが1以上あれば対数計算フィールドに入力されている。
                    IsKinngakuGakugai_ = ((Value_ is System.DBNull) ? 0 : (int)Value_) < 1 ? false : true;

                    // 分割財産に入力がないか 対数計算チェック変数 IsKinngakuGakugai_ TrueのときFalse、Falseのとき　Trueのどちらかに切り替える
                    if ((
                        SZAIRI1Row_.C101 != string.Empty
                        || SZAIRI1Row_.C113 != string.Empty
                        || SZAIRI1Row_.C114 != string.Empty
                        || SZAIRI1Row_.C116 != string.Empty
                        || SZAIRI1Row_.C117 != string.Empty
                        || SZAIRI1Row_.C118 != string.Empty
                        || SZAIRI1Row_.C119 != string.Empty
                        || SZAIRI1Row_.C120 != string.Empty
                        || SZAIRI1Row_.C121 != decimal.Zero
                        || SZAIRI1Row_.C122 != string.Empty
                        || SZAIRI1Row_.C123 != string.Empty
                        || SZAIRI1Row_.C126 != string.Empty
                        || SZAIRI1Row_.C124 != decimal.Zero
                        || SZAIRI1Row_.C125 != string.Empty
                        || SZAIRI1Row_.C126 != string.Empty
                        || SZAIRI1Row_.C127 != string.Empty
                        || SZAIRI1Row_.C128 != string.Empty
                        || SZAIRI1Row_.C129 != string.Empty
                        || SZAIRI1Row_.C132 != string.Empty
                        || SZAIRI1Row_.C133 != string.Empty
                        || SZAIRI1Row_.C134 != string.Empty
                        || SZAIRI1Row_.C135 != string.Empty
                        || SZAIRI1Row_.C136 != string.Empty
                        || SZAIRI1Row_.C137 != 0
                        || SZAIRI1Row_.C138 != string.Empty
                        || SZAIRI1Row_.C139 != string.Empty
                        || SZAIRI1Row_.C140 != string.Empty
                        || SZAIRI1Row_.C141 != string.Empty
                        || SZAIRI1Row_.C142 != string.Empty
                        || SZAIRI1Row_.C143 != string.Empty
                        || SZAIRI1Row_.C151 != 0
                        || SZAIRI1Row_.C153 != string.Empty
                        || SZAIRI1Row_.C155 != decimal.Zero)
                        | IsKinngakuGakugai_)//どちらか1つに入力されていれば

                        IsEnableInputData_ = true;    //入力あり
                }
            }
            catch { }

            // String columns count as input when not empty and numeric ones when nonzero; the
            // column test and the SZAKYO1 count are combined with OR, so either alone sets the
            // result.
            return IsEnableInputData_;
        }

        // 関連書類テーブル【SZAKYO1ROW】を複写
        private void Copy_SZAKYO(DataManager D, DataRow ActiveRow_, int C2_)
        {
            // Replaces the SZAKYO1 rows linked to ActiveRow_ with copies of the rows linked to
            // C2_. A link is SZAKYO1.C2 matching a SZAIRI1 row's C1; EditPaste passes the copied
            // row's C1 as C2_.
            object MaxValue = null;
            DataRow[] Rows = null;

            DB.SZAIRI1Row szai1_ = null;
            DB.SZAKYO1Row szky1_S = null;
            DB.SZAKYO1Row szky1_T = null;

            try
            {
                if (ActiveRow_ is DB.SZAIRI1Row)
                    szai1_ = ActiveRow_ as DB.SZAIRI1Row;

                // Only SZAIRI1 rows are handled; anything else returns before SZAKYO1 is touched.
                if (szai1_ == null)
                    return;

                // The target's existing links are removed first, so pasting twice does not double
                // them; DataRowCollection.Remove takes the rows out of the table without leaving
                // Deleted-state rows.
                Rows = ((DB)D.T).SZAKYO1.Select("C2=" + szai1_.C1.ToString());
                for (int i = 0; i < Rows.Length; i++)
                {
                    ((DB)D.T).SZAKYO1.Rows.Remove(Rows[i]);
                }

                // Only source rows with nonzero C102 are copied, in C5 order, so the new rows
                // receive increasing VIEWIDX and C1 values in that order.
                foreach (DataRow r in ((DB)D.T).SZAKYO1.Select("C102<>0 AND C2=" + C2_.ToString(), "C5"))
                {
                    szky1_S = r as DB.SZAKYO1Row;
                    szky1_T = ((DB)D.T).SZAKYO1.NewSZAKYO1Row();

                    // VIEWIDXのMAX値＋1を行挿入
                    MaxValue = ((DB)D.T).SZAKYO1.Compute("MAX(VIEWIDX)", null);
                    // VIEWIDX and C1 are recomputed on each pass after the previous copy was
                    // added, so each copy gets the next number. Example: with a table maximum
                    // VIEWIDX of 7 the first copy gets 8 and the second 9; an empty table starts
                    // at 1.
                    szky1_T.VIEWIDX = (MaxValue is System.DBNull) ? 1 : (int)MaxValue + 1;

                    // C1のMAX値＋1を行挿入
                    MaxValue = ((DB)D.T).SZAKYO1.Compute("Max(C1)", null);
                    szky1_T.C1 = (MaxValue is System.DBNull) ? 1 : (int)MaxValue + 1;

                    // The copy is re-linked to the target: C2 takes the target's C1 and C3 its C2,
                    // while C4 takes the source row's C3; the remaining columns are copied value
                    // by value.
                    szky1_T.C2 = szai1_.C1;
                    szky1_T.C3 = szai1_.C2;
                    szky1_T.C4 = szky1_S.C3;
                    szky1_T.C5 = szky1_S.C5;
                    szky1_T.C6 = szky1_S.C6;
                    szky1_T.C101 = szky1_S.C101;
                    szky1_T.C102 = szky1_S.C102;
                    szky1_T.C111 = szky1_S.C111;
                    szky1_T.C112 = szky1_S.C112;
                    szky1_T.C113 = szky1_S.C113;
                    szky1_T.C211 = szky1_S.C211;
                    szky1_T.C212 = szky1_S.C212;
                    szky1_T.C213 = szky1_S.C213;
                    szky1_T.C214 = szky1_S.C214;
                    szky1_T.A_C215 = szky1_S.A_C215;
                    szky1_T.C215 = szky1_S.C215;
                    szky1_T.C216 = szky1_S.C216;
                    szky1_T.C217 = szky1_S.C217;
                    szky1_T.C218 = szky1_S.C218;
                    szky1_T.C219 = szky1_S.C219;
                    szky1_T.C231 = szky1_S.C231;
                    szky1_T.C411 = szky1_S.C411;
                    szky1_T.C1200 = szky1_S.C1200;
                    szky1_T.C1201 = szky1_S.C1201;
                    szky1_T.C1202 = szky1_S.C1202;
                    szky1_T.C1211 = szky1_S.C1211;
                    szky1_T.C1212 = szky1_S.C1212;
                    szky1_T.C1213 = szky1_S.C1213;
                    szky1_T.C1215 = szky1_S.C1215;
                    szky1_T.C1216 = szky1_S.C1216;
                    szky1_T.C1217 = szky1_S.C1217;
                    szky1_T.C1218 = szky1_S.C1218;
                    szky1_T.C1219 = szky1_S.C1219;
                    szky1_T.C1220 = szky1_S.C1220;

                    ((DB)D.T).SZAKYO1.AddSZAKYO1Row(szky1_T);
                }
            }
            catch { }
        }

        /// <summary>
        /// Decides on deactivation whether the completeness check applies: true only when the form
        /// is shown, neither FormMain flag suppresses it, 合計未分割判定 returns true and the user answers
        /// Yes to SOZOKI039.
        /// </summary>
        public override bool IsNeedCheck_Deactivate()
        {
            //表示されていない状態で記入済みチェックは不要
            if (!IsShow)
                return false;

            //自動表示で相続税申告書を表示した場合は、記入済みチェックしない
            FormMain mdi_ = this.Parent.Parent as FormMain;
            // The && chain stops early, so SOZOKI039 is shown only after both flags are false and
            // the check passes.
            if (!mdi_.IsShowingSZAIRIfromMessage && !mdi_.IsNotMessage039 && SozokCommonCls.合計未分割判定(D) && D.MessageManKobetu.MessageShow("SOZOKI039") == "Yes")
                return true;

            // IsNotMessage039 is cleared on the path that reaches here, so a suppression set on
            // FormMain covers a single deactivation.
            mdi_.IsNotMessage039 = false;

            return false;
        }



        #region キー操作による移動セル制御

        /// <summary>
        /// Routes a key press: Tab or Return moves forward without Shift and backward with Shift,
        /// and each arrow key has its own helper. A helper that finds a route sets e_.Handled;
        /// otherwise the base class moves the cell.
        /// </summary>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            if (e_.KeyEventArgs.Shift == false)
            {
                if (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Return)
                    FormMDIBase_MovingCell_Next(ref e_);
            }

            if (e_.KeyEventArgs.Shift)
            {
                if (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Return)
                    FormMDIBase_MovingCell_Prev(ref e_);
            }

            if (e_.KeyEventArgs.KeyCode == Keys.Up)
            {
                FormMDIBase_MovingCell_Up(ref e_);
            }

            if (e_.KeyEventArgs.KeyCode == Keys.Down)
            {
                FormMDIBase_MovingCell_Down(ref e_);
            }

            if (e_.KeyEventArgs.KeyCode == Keys.Right)
            {
                FormMDIBase_MovingCell_Right(ref e_);
            }

            if (e_.KeyEventArgs.KeyCode == Keys.Left)
            {
                FormMDIBase_MovingCell_Left(ref e_);
            }

            // Base handling is skipped whenever a helper claimed the key.
            if (!e_.Handled)
                base.FormMDIBase_MovingCell(e_);


        }

        #region フィールドの移動設計
        /// <summary>
        /// Moves forward along a tab-specific route from GetMovingCellField_Next; an empty field
        /// name leaves the key to the base handler.
        /// </summary>
        private void FormMDIBase_MovingCell_Next(ref MoveEventArgs e_)
        {
            bool IsNextRow_ = false;

            string MovingCellField = GetMovingCellField_Next(ultraTabControl1.SelectedTab.Index, e_.FNo, out IsNextRow_);

            if (MovingCellField != string.Empty)
            {
                if (IsNextRow_)
                {
                    // On the ソ tab the next row index comes from GetNextRowIndex_Sonta; other tabs
                    // use the active index plus one.
                    if (ultraTabControl1.SelectedTab.Index == (int)TabId.ソ)
                    {
                        // LeaveCell is called only before a move to another row; same-row moves go
                        // straight to MoveFieldNo.
                        LeaveCell();
                        IsActiveRowList.meisai.MoveFieldNo(MovingCellField, GetNextRowIndex_Sonta());
                    }
                    else
                    {
                        //付随するフィールドに移動する
                        LeaveCell();
                        IsActiveRowList.meisai.MoveFieldNo(MovingCellField, GetActiveRowIndex() + 1);
                    }
                }
                else
                {
                    IsActiveRowList.meisai.MoveFieldNo(MovingCellField, GetActiveRowIndex());
                }

                // Handled is set for every non-empty route, including same-row moves.
                e_.Handled = true;
            }
        }

        /// <summary>
        /// Backward counterpart of FormMDIBase_MovingCell_Next, using GetMovingCellField_Prev.
        /// </summary>
        private void FormMDIBase_MovingCell_Prev(ref MoveEventArgs e_)
        {
            bool IsPrevRow_ = false;

            string MovingCellField = GetMovingCellField_Prev(ultraTabControl1.SelectedTab.Index, e_.FNo, out IsPrevRow_);

            if (MovingCellField != string.Empty)
            {
                if (IsPrevRow_)
                {
                    if (ultraTabControl1.SelectedTab.Index == (int)TabId.ソ)
                    {
                        int PrevRowIndex = GetPrevRowIndex_Sonta();
                        // A negative index means the ソ tab has no previous row; the key is still
                        // marked handled below, so the base handler does not move the cell either.
                        if (PrevRowIndex >= 0)
                        {
                            LeaveCell();
                            IsActiveRowList.meisai.MoveFieldNo(MovingCellField, PrevRowIndex);
                        }
                    }
                    else
                    {
                        //付随するフィールドに移動する
                        LeaveCell();
                        IsActiveRowList.meisai.MoveFieldNo(MovingCellField, GetActiveRowIndex() - 1);
                    }
                }
                else
                {
                    IsActiveRowList.meisai.MoveFieldNo(MovingCellField, GetActiveRowIndex());
                }

                e_.Handled = true;
            }
        }

        /// <summary>
        /// Handles Up with the same row logic as backward Tab, but with targets from
        /// GetMovingCellField_Up.
        /// </summary>
        private void FormMDIBase_MovingCell_Up(ref MoveEventArgs e_)
        {
            bool IsPrevRow_ = false;

            string MovingCellField = GetMovingCellField_Up(ultraTabControl1.SelectedTab.Index, e_.FNo, out IsPrevRow_);

            if (MovingCellField != string.Empty)
            {
                if (IsPrevRow_)
                {
                    if (ultraTabControl1.SelectedTab.Index == (int)TabId.ソ)
                    {
                        int PrevRowIndex = GetPrevRowIndex_Sonta();
                        if (PrevRowIndex >= 0)
                        {
                            LeaveCell();
                            IsActiveRowList.meisai.MoveFieldNo(MovingCellField, PrevRowIndex);
                        }
                    }
                    else
                    {
                        //付随するフィールドに移動する
                        LeaveCell();
                        IsActiveRowList.meisai.MoveFieldNo(MovingCellField, GetActiveRowIndex() - 1);
                    }
                }
                else
                {
                    IsActiveRowList.meisai.MoveFieldNo(MovingCellField, GetActiveRowIndex());
                }

                e_.Handled = true;
            }
        }

        /// <summary>
        /// Handles Down like forward Tab, with targets from GetMovingCellField_Down.
        /// </summary>
        private void FormMDIBase_MovingCell_Down(ref MoveEventArgs e_)
        {
            bool IsNextRow_ = false;

            string MovingCellField = GetMovingCellField_Down(ultraTabControl1.SelectedTab.Index, e_.FNo, out IsNextRow_);

            if (MovingCellField != string.Empty)
            {
                if (IsNextRow_)
                {
                    if (ultraTabControl1.SelectedTab.Index == (int)TabId.ソ)
                    {
                        LeaveCell();
                        IsActiveRowList.meisai.MoveFieldNo(MovingCellField, GetNextRowIndex_Sonta());
                    }
                    else
                    {
                        //付随するフィールドに移動する
                        LeaveCell();
                        IsActiveRowList.meisai.MoveFieldNo(MovingCellField, GetActiveRowIndex() + 1);
                    }
                }
                else
                {
                    IsActiveRowList.meisai.MoveFieldNo(MovingCellField, GetActiveRowIndex());
                }

                e_.Handled = true;
            }
        }

        /// <summary>
        /// Right and Left only move within the active row, to the field their lookup returns.
        /// </summary>
        private void FormMDIBase_MovingCell_Right(ref MoveEventArgs e_)
        {
            string MovingCellField = GetMovingCellField_Right(ultraTabControl1.SelectedTab.Index, e_.FNo);

            if (MovingCellField != string.Empty)
            {
                IsActiveRowList.meisai.MoveFieldNo(MovingCellField, GetActiveRowIndex());

                e_.Handled = true;
            }
        }

        private void FormMDIBase_MovingCell_Left(ref MoveEventArgs e_)
        {
            string MovingCellField = GetMovingCellField_Left(ultraTabControl1.SelectedTab.Index, e_.FNo);

            if (MovingCellField != string.Empty)
            {
                IsActiveRowList.meisai.MoveFieldNo(MovingCellField, GetActiveRowIndex());
                e_.Handled = true;
            }
        }


        /// <summary>
        /// Returns the next field for forward movement from a few fields on tabs 二書, ソ and _七十百,
        /// and sets IsNextRow_ when that field is on the following row. Any other tab or field, and
        /// a final row, yields an empty string with IsNextRow_ false.
        /// </summary>
        private string GetMovingCellField_Next(int TabId_, string FieldNo_, out bool IsNextRow_)
        {

            switch (TabId_)
            {
                case (int)TabId.二書:
                    switch (FieldNo_)
                    {
                        // From C153: when A_C155 is 1 and this is not the final row, go to C138 on
                        // the next row; when A_C155 is not 1, go to C155 on this row. With A_C155
                        // equal to 1 on the final row the case falls through to the empty result.
                        case "SZAIRI_D_1_C153":
                            //SZAIRI_D_1.C153.C155_1	-> SZAIRI_D_1.C138.C101_1
                            //相続開始年月日の直下に移動し、相続開始年月日の書類番号の1桁目を入力できるようにしてください。
                            if (((DB.SZAIRI1Row)GetActiveRow()).A_C155 == 1)
                            {
                                //アクティブな行が最終行かどうか
                                if (!GetIsFinalRow())
                                {
                                    IsNextRow_ = true; return "SZAIRI_D_1_C138";
                                }
                            }
                            else
                            {
                                IsNextRow_ = false; return "SZAIRI_D_1_C155";
                            }
                            break;
                        case "SZAIRI_D_1_C155":
                            //アクティブな行が最終行かどうか
                            if (!GetIsFinalRow())
                            {
                                IsNextRow_ = true; return "SZAIRI_D_1_C138";
                            }
                            break;
                        // From C124: if A_C151 is not 1, C151 on this row comes next; otherwise
                        // C138 on the next row, unless this is the final row.
                        case "SZAIRI_D_1_C124":
                            if (((DB.SZAIRI1Row)GetActiveRow()).A_C151 != 1)
                            {
                                IsNextRow_ = false; return "SZAIRI_D_1_C151";
                            }

                            //アクティブな行が最終行かどうか
                            if (!GetIsFinalRow())
                            {
                                IsNextRow_ = true; return "SZAIRI_D_1_C138";
                            }
                            break;
                    }
                    break;
                // On the ソ tab the next-row target is C101 instead of C138, and C153 with A_C155
                // other than 1 has no route.
                case (int)TabId.ソ:
                    switch (FieldNo_)
                    {
                        case "SZAIRI_D_1_C153":
                            if (((DB.SZAIRI1Row)GetActiveRow()).A_C155 == 1)
                            {
                                //アクティブな行が最終行かどうか
                                if (!GetIsFinalRow())
                                {
                                    IsNextRow_ = true; return "SZAIRI_D_1_C101";
                                }
                            }
                            break;
                        case "SZAIRI_D_1_C155":
                            if (!GetIsFinalRow())
                            {
                                IsNextRow_ = true; return "SZAIRI_D_1_C101";
                            }
                            break;
                    }
                    break;
                // The _七十百 tab follows the 二書 rules, with C120 in place of C124.
                case (int)TabId._七十百:
                    switch (FieldNo_)
                    {
                        case "SZAIRI_D_1_C153":
                            //SZAIRI_D_1.C153.C155_1	-> SZAIRI_D_1.C138.C101_1
                            if (((DB.SZAIRI1Row)GetActiveRow()).A_C155 == 1)
                            {
                                //アクティブな行が最終行かどうか
                                if (!GetIsFinalRow())
                                {
                                    IsNextRow_ = true; return "SZAIRI_D_1_C138";
                                }
                            }
                            else
                            {
                                IsNextRow_ = false; return "SZAIRI_D_1_C155";
                            }
                            break;
                        case "SZAIRI_D_1_C120":
                            if (((DB.SZAIRI1Row)GetActiveRow()).A_C151 != 1)
                            {
                                IsNextRow_ = false; return "SZAIRI_D_1_C151";
                            }

                            //アクティブな行が最終行かどうか
                            if (!GetIsFinalRow())
                            {
                                IsNextRow_ = true; return "SZAIRI_D_1_C138";
                            }
                            break;
                    }
                    break;
            }

            // Reached by every case without a route; the out value is assigned here as well.
            IsNextRow_ = false; return string.Empty;

        }


        /// <summary>
        /// Returns the field to reach when moving backward from C101: the previous row's C151 when
        /// that row's A_C151 is not 1, otherwise its C124, or C120 on the _七十百 tab. IsPrevRow_ is
        /// true only when such a target is returned.
        /// </summary>
        private string GetMovingCellField_Prev(int TabId_, string FieldNo_, out bool IsPrevRow_)
        {
            DB.SZAIRI1Row PrevRow = null;

            // On the ソ tab the previous row comes from GetPrevRow_Sonta; elsewhere it is the entry
            // before the active index in IsActiveRowList.DataRows, or null on the first row, and a
            // null previous row gives no route.
            if (TabId_ == (int)TabId.ソ)
                PrevRow = GetPrevRow_Sonta();
            else
                if (!GetIsFirstRow())
                    PrevRow = (DB.SZAIRI1Row)IsActiveRowList.DataRows[GetActiveRowIndex() - 1];

            switch (TabId_)
            {
                // Tabs 一, 二, 二分, 一百, 二書 and ソ share the choice between C151 and C124.
                case (int)TabId.一:
                case (int)TabId.二:
                    if ((FieldNo_ == "SZAIRI_D_1_C101") && (PrevRow != null))
                    {
                        IsPrevRow_ = true;
                        if (PrevRow.A_C151 != 1)
                            return "SZAIRI_D_1_C151";
                        else
                            return "SZAIRI_D_1_C124";
                    }
                    break;
                case (int)TabId.二分:
                    if ((FieldNo_ == "SZAIRI_D_1_C101") && (PrevRow != null))
                    {
                        IsPrevRow_ = true;
                        if (PrevRow.A_C151 != 1)
                            return "SZAIRI_D_1_C151";
                        else
                            return "SZAIRI_D_1_C124";
                    }
                    break;
                case (int)TabId.一百:
                case (int)TabId.二書:
                    switch (FieldNo_)
                    {
                        case "SZAIRI_D_1_C101":
                            if (PrevRow != null)
                            {
                                IsPrevRow_ = true;
                                if (PrevRow.A_C151 != 1)
                                    return "SZAIRI_D_1_C151";
                                else
                                    return "SZAIRI_D_1_C124";
                            }
                            break;
                    }
                    break;
                case (int)TabId.ソ:
                    switch (FieldNo_)
                    {
                        case "SZAIRI_D_1_C101":
                            if ((FieldNo_ == "SZAIRI_D_1_C101") && (PrevRow != null))
                            {
                                IsPrevRow_ = true;
                                if (PrevRow.A_C151 != 1)
                                    return "SZAIRI_D_1_C151";
                                else
                                    return "SZAIRI_D_1_C124";
                            }
                            break;
                    }
                    break;

                // Example: on _七十百, Shift+Tab from C101 with a previous row whose A_C151 is 1 goes
                // to that row's C120; with A_C151 0 it goes to C151.
                case (int)TabId._七十百:
                    switch (FieldNo_)
                    {

                        case "SZAIRI_D_1_C101":
                            if ((FieldNo_ == "SZAIRI_D_1_C101") && (PrevRow != null))
                            {
                                IsPrevRow_ = true;
                                if (PrevRow.A_C151 != 1)
                                    return "SZAIRI_D_1_C151";
                                else
                                    return "SZAIRI_D_1_C120";
                            }
                            break;
                    }
                    break;

            }
            // Any other tab or field, or a missing previous row, ends here with no route.
            IsPrevRow_ = false; return string.Empty;
        }

        #endregion

        #endregion

    }
}
