/*
 * Handles the main window's sub-dialog work: it records which table group needs recalculation and
 * shows the recalculation button, passes fixed codes to Hantei_FormClose before and after
 * deletions depending on flag values, and opens modal selection dialogs for valuation tables, the
 * S082, S0822 and S085 lists and MUL010. The selection dialogs get this class's methods as event
 * handlers, so edits made inside a modal dialog feed back into the shared fields IsCalculateGroup,
 * IsCalculateDBName and Is再計算ボタンVisible. Registration handlers set IsShowSubForm and
 * IsShowSubFormName and hold their window in SozokCommonCls._FormMDIBaseSozokSubForm only while it
 * is shown, clearing them again in finally. When _ItiranClick is set, selection dialogs start on
 * the index saved by SozokCommonCls.Set_SelectForm_Index, and an OK result saves the new index.
 * Nearly every method wraps its work in try with an empty catch, so a throw ends the remaining
 * steps without a message while finally blocks still run.
 */
using Hand.Fendevio.Sozok37.FormDebug;
using Hand.Fendevio.Lambda;
using System;
using System.Collections.Generic;
using System.Data;
using System.Security.AccessControl;
using System.Windows.Forms;
using Hand.Fendevio.Sozok37.FormSub;
using static Hand.Fendevio.Sozok37.CalculateMain;

namespace Hand.Fendevio.Sozok37
{
    public partial class FormMain : Hand.Fendevio.Lambda.FormMainBase
    {
        #region 時価計算ボタンの表示・非表示を制御するロジック

        /// <summary>
        /// 時価計算ボタンの表示・非表示を制御する為に、再計算の対象を設定します
        /// </summary>
        /// <param name="IsID"></param>
        public void DBRowEdit_Recalculation(string IsID)
        {
            // Maps a table ID to a recalculation group. KSOZK1 gives 1, S09000 and S10000 give 2,
            // KZYUZO and KTOKUT give 4, and the property and valuation tables give 3. Example:
            // IsID "S11F21" hits the last block, so IsCalculateGroup becomes 3, IsCalculateDBName
            // becomes "S11F21" and the button is shown. An unlisted ID changes nothing, and no
            // path hides the button or resets the group, so each call can only overwrite what an
            // earlier call set.
            bool _isRecalculation = false;

            try
            {
                switch (IsID)
                {
                    case "KSOZK1":  // 被相続人
                        _isRecalculation = true;
                        IsCalculateGroup = 1;
                        break;
                    case "S09000":  // 第9表
                    case "S10000":  // 第10表
                        _isRecalculation = true;
                        IsCalculateGroup = 2;
                        break;
                    case "SZAIRI":  // 財産目録（相続対策シート）
                    case "S11F30":  // 国外財産の明細書
                    case "S11F41":  // 被相続人が託した財産の明細書
                    case "S11200":  // 第11の1表
                    case "S12000":  // 第11の2表
                    case "S13000":  // 第13表
                        _isRecalculation = true;
                        IsCalculateGroup = 3;
                        break;
                    case "S14000":  // 第14表
                        // S14000 counts only while CalculateMain.IsTargetTable is true; otherwise
                        // the case breaks with _isRecalculation still false and every field keeps
                        // its value.
                        if (CalculateMain.IsTargetTable == true)
                        {
                            _isRecalculation = true;
                            IsCalculateGroup = 3;
                        }
                        break;
                    case "KZYUZO":      // 遺産分割（租税概要書シート）
                    case "KTOKUT":  // 特定遺贈
                        _isRecalculation = true;
                        IsCalculateGroup = 4;
                        break;
                    case "HTOTI1":  // 土地１
                    case "HSYAK1":  // 土地２
                    case "HNOUTI":
                    case "HTEIKI":  // 定期借地
                    case "HEIGYO":  // 営業権
                    case "HHZ000":  // 保険金
                    case "HHAIGU":  // 配偶者居住権の評価
                    case "S11F21":  // 生命保険金等の明細書
                    case "S11F23":  // 退職手当金等の明細書
                    case "S11F24":  // その他の退職手当金等
                    case "S11F40":
                        _isRecalculation = true;
                        IsCalculateGroup = 3;
                        break;
                    default:
                        break;
                }

                // IsCalculateGroup is already assigned inside the matching case, but the table
                // name and the button flag are set only here, after a case has matched.
                if (_isRecalculation)
                {
                    IsCalculateDBName = IsID;
                    this.Is再計算ボタンVisible = true;
                }
            }
            catch
            {

            }
        }

        #endregion

        #region 「自動で作成する」設定の自動変更
        /// <summary>
        /// 「自動で作成する」設定の自動変更（削除前）
        /// </summary>
        /// <param name="IsID"></param>
        /// <param name="values_"></param>
        private void Before_Delete(string IsID, String[] values_)
        {
            // Expects values_ to hold at least three entries. Indexes 0, 1 and 2 are compared with
            // "作成する", and each match adds one more Hantei_FormClose call with 13, 14 or 15. A
            // shorter array throws at the first missing index, the empty catch takes the
            // exception, and the codes after it are not passed.
            try
            {
                // スキーマチェック画面を閉じる
                SchemaCheckPaneForceOpenClose(IsID, false);

                // Code 22 is passed on every call, after the schema pane step and before any flag
                // is checked.
                Hantei_FormClose(22);

                // ４の自動変更
                if (values_[0] == "作成する")
                {
                    Hantei_FormClose(13);
                }

                // ５の自動変更
                if (values_[1] == "作成する")
                {
                    Hantei_FormClose(14);
                }

                // ６の自動変更
                if (values_[2] == "作成する")
                {
                    Hantei_FormClose(15);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// 自動変更の本体
        /// </summary>
        /// <param name="C32_"></param>
        /// <param name="C33_"></param>
        /// <param name="C34_"></param>
        private void Before_Delete(string C32_, string C33_, string C34_)
        {
            // Same sequence as the array overload, with the three values passed separately and the
            // pane name fixed to "KZYUZO". Because Open_ is false, SchemaCheckPaneForceOpenClose
            // reaches SchemaErrorDockClose whatever IsSozok holds.
            try
            {
                // スキーマチェック画面を閉じる
                SchemaCheckPaneForceOpenClose("KZYUZO", false, false);

                Hantei_FormClose(22);

                // DB.KZYUZO.C32
                // ４の自動変更
                if (C32_ == "作成する")
                {
                    Hantei_FormClose(13);
                }

                // DB.KZYUZO.C33
                // ５の自動変更
                if (C33_ == "作成する")
                {
                    Hantei_FormClose(14);
                }

                // DB.KZYUZO.C34
                // ６の自動変更
                if (C34_ == "作成する")
                {
                    Hantei_FormClose(15);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// スキーマチェック画面を強制に開く／閉じる
        /// </summary>
        /// <param name="FormName_"></param>
        /// <param name="Open_"></param>
        /// <param name="Try_"></param>
        public void SchemaCheckPaneForceOpenClose(string FormName_ = "", bool Open_ = false, bool Try_ = false)
        {
            // Screen names for which an open request leaves the dock alone while IsSozok is false.
            // IndexOf compares whole strings by value, so a name must match one of these entries
            // exactly, including case.
            List<string> _openForm = new List<string> { "KKIHON_KIHON",
                                                        "KZYUZO_KIHON",
                                                        "KZKIHO_KIHON",
                                                        "KZDIRZ_KIHON",
                                                        "KZTPZ1_KIHON",
                                                        "KZTPZ2_KIHON",
                                                        "HTOTI1_HYOKA",
                                                        "Z00000_ZOUYO",
                                                        "KSB010_ZOUYO",
                                                       }; 

            try
            {
                // Decides Try_, which controls the single call to SchemaErrorDockClose; the method
                // never opens anything. With IsSozok false, a close request always closes, and an
                // open request closes only for names outside _openForm. With IsSozok true, a close
                // request always closes and an open request keeps the caller's Try_. Example:
                // "HTOTI1_HYOKA" with Open_ true and IsSozok false gives Try_ false, so nothing
                // happens; "S09000" gives Try_ true and the dock is closed.
                if (!Sozok_Schema.IsSozok_Schema.IsSozok)
                {
                    // スキーマチェック画面を開く場合
                    if (Open_)
                    {
                        Try_ = _openForm.IndexOf(FormName_) >= 0 ? false : true;
                    }
                    else
                    {
                        // スキーマチェック画面を閉じる場合
                        Try_ = true;
                    }

                }
                else
                {
                    // スキーマチェック画面を閉じる場合
                    if (!Open_)
                    {
                        Try_ = true;
                    }
                }


                if (Try_)
                {
                    // The log entry is written before the close, so it is recorded even if
                    // SchemaErrorDockClose throws.
                    IsFormDebug.EventLogAdd("SchemaCheckPaneForceOpenClose - スキーマ―チェック一覧の画面を閉じる処理");

                    SchemaErrorDockClose();
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// 自動変更の本体
        /// </summary>
        /// <param name="IsID"></param>
        /// <param name="values_"></param>
        private void After_Delete(string IsID, String[] values_)
        {
            // Expects values_ with at least 16 entries. Indexes 0 to 4 and 9 to 14 trigger on "0",
            // indexes 5 to 8 on "作成する", and index 15 on "1". Code 5 can be passed several times in
            // one run, once for each of indexes 1, 2, 9, 10, 12 and the 13/14 pair that holds "0".
            // A short array throws at the first missing index; the checks, fixed codes and schema
            // step after it are skipped, but finally still refreshes both menus.
            try
            {
                // 基本情報
                // DB.KSOZK11.KAZK18 
                if (values_[0] == "0")
                {
                    Hantei_FormClose(1);
                }

                // 相続税申告書
                // DB.KSOZK11.C20
                if (values_[1] == "0")
                {
                    // Index 1 adds code 2 and also code 5, which several later checks pass again.
                    Hantei_FormClose(2);
                    Hantei_FormClose(5);
                }

                // DB.KSOZK11.C21
                if (values_[2] == "0")
                {
                    Hantei_FormClose(3);
                    Hantei_FormClose(5);
                }

                if (values_[3] == "0")
                {
                    Hantei_FormClose(7);
                }

                if (values_[4] == "0")
                {
                    Hantei_FormClose(8);
                }

                // From here to index 8 the test is against the string "作成する" instead of "0", so
                // each of these entries must hold that exact text to trigger.
                if (values_[5] == "作成する")
                {
                    Hantei_FormClose(9);
                }


                if (values_[6] == "作成する")
                {
                    Hantei_FormClose(10);
                }

                if (values_[7] == "作成する")
                {
                    Hantei_FormClose(11);
                }

                if (values_[8] == "作成する")
                {
                    Hantei_FormClose(12);
                }

                if (values_[9] == "0")
                {
                    Hantei_FormClose(4);
                    Hantei_FormClose(5);
                }

                if (values_[10] == "0")
                {
                    Hantei_FormClose(5);
                    Hantei_FormClose(37);
                }

                if (values_[11] == "0")
                {
                    Hantei_FormClose(43);
                }

                if (values_[12] == "0")
                {
                    Hantei_FormClose(5);
                    Hantei_FormClose(44);
                }

                // Either index 13 or index 14 holding "0" is enough; when both hold it, this check
                // still passes code 5 only once.
                if (values_[13] == "0" || values_[14] == "0")
                {
                    Hantei_FormClose(5);
                }

                // Only the string "1" at index 15 passes code 55; any other value, including "0",
                // skips it.
                if (values_[15] == "1")
                {
                    Hantei_FormClose(55);
                }

                // These five codes are passed on every run that gets this far, whatever the flags
                // held.
                Hantei_FormClose(42);
                Hantei_FormClose(21);
                Hantei_FormClose(24);
                Hantei_FormClose(51);
                Hantei_FormClose(52);


                // スキーマチェック画面を閉じる
                SchemaCheckPaneForceOpenClose("KSOZK1");
            }
            catch
            {

            }
            finally
            {
                // Runs in finally, so the KIHON and SHINK menu lists are refreshed even after an
                // exception in the checks above.
                SetMenuList("KIHON", "基本情報");
                SetMenuList("SHINK", "相続税申告書");
            }
        }

        /// <summary>
        /// 自動変更の本体
        /// </summary>
        private void After_Delete(byte C27_, byte C39_, byte C40_, byte C41_, byte C42_, string C43_, string C44_, string C45_, string C46_, byte C47_, byte C49_, byte C1001_)
        {
            // Byte-typed overload of the same mapping: C27_, C39_ to C42_, C47_, C49_ and C1001_
            // trigger on 0, and C43_ to C46_ on "作成する". It has no checks matching indexes 13, 14
            // or 15 of the array overload and no closing schema pane step. Its fixed tail passes
            // 42, 21, 24 and 55, so code 55 is passed on every run that reaches it.
            try
            {
                if (C27_ == 0)
                {
                    Hantei_FormClose(1);
                }

                if (C39_ == 0)
                {
                    Hantei_FormClose(2);
                    Hantei_FormClose(5);
                }

                if (C40_ == 0)
                {
                    Hantei_FormClose(3);
                    Hantei_FormClose(5);
                }

                if (C41_ == 0)
                {
                    Hantei_FormClose(7);
                }

                if (C42_ == 0)
                {
                    Hantei_FormClose(8);
                }

                if (C43_ == "作成する")
                {
                    Hantei_FormClose(9);
                }


                if (C44_ == "作成する")
                {
                    Hantei_FormClose(10);
                }

                if (C45_ == "作成する")
                {
                    Hantei_FormClose(11);
                }

                if (C46_ == "作成する")
                {
                    Hantei_FormClose(12);
                }

                if (C47_ == 0)
                {
                    Hantei_FormClose(4);
                    Hantei_FormClose(5);
                }

                if (C49_ == 0)
                {
                    Hantei_FormClose(5);
                    Hantei_FormClose(37);
                }

                if (C1001_ == 0)
                {
                    Hantei_FormClose(43);
                }
                
                // Passed on every run that gets past the flag checks; codes 51 and 52 from the
                // array overload are not among them here.
                Hantei_FormClose(42);
                Hantei_FormClose(21);
                Hantei_FormClose(24);
                Hantei_FormClose(55);
            }
            catch
            {

            }
            finally
            {
                // As in the array overload, finally refreshes both menus even if a check threw.
                SetMenuList("KIHON", "基本情報");
                SetMenuList("SHINK", "相続税申告書");
            }
        }



        /// <summary>
        /// 自動変更の本体
        /// </summary>
        private void After_Delete_Zuzo()
        {
            // メインメニュー情報の更新
            SetMenuList("KIHON", "基本情報");
            // Only menus are refreshed here; no Hantei_FormClose code is passed, no try block is
            // used, and the second list is DENSHI instead of SHINK.
            SetMenuList("DENSHI", "電子申告");
        }
        #endregion


        #region Form　画面を呼び出す処理
        /// <summary>
        /// 財産選択フォームの表示
        /// </summary>
        /// <param name="IsID_"></param>
        /// <param name="IsC1_"></param>
        /// <param name="IsEnable_"></param>
        /// <param name="IsCheck_"></param>
        /// <param name="IsNo_"></param>
        /// <returns></returns>
        private DialogResult ShowFormZaisanSelect(string IsID_, int IsC1_, bool IsEnable_, bool IsCheck_, ref string IsNo_)
        {
            // Returns the dialog result, which stays DialogResult.No if an exception is thrown
            // before ShowDialog returns; IsNo_ is changed only on OK.
            int _selectIndex = 0;
            DialogResult _ret = DialogResult.No;
            try
            {
                // For S11F21 code 31 is passed before the selection dialog is built.
                if (IsID_ == "S11F21")
                {
                    Hantei_FormClose(31);
                }

                // With _ItiranClick set, the dialog starts on the index last saved for this ID;
                // otherwise it starts at 0.
                if (_ItiranClick)
                {
                    _selectIndex = SozokCommonCls.Get_SelectForm_Index(IsID_);
                }

                RowEditorLeaveCell();
                // The handlers are attached before ShowDialog because the modal loop blocks until
                // the dialog closes, and events raised inside it must already reach this form;
                // using disposes the dialog once the block ends.
                using (FormZaisanSelect _form = new FormZaisanSelect(_dataManager, IsID_, IsC1_, IsEnable_, IsCheck_, _selectIndex))
                {

                    _form.DBRowEdit_Recalculation += new FormSelectBase.Event_DBRowEditRecalculation(DBRowEdit_Recalculation);
                    _form.ButtonNewClick += new FormZaisanSelect.Event_ButtonNewClick(_FormZaisanSelect_ButtonNewClick);
                    // Only S11F21 gets the up/down and after-delete handlers; other IDs get the
                    // recalculation and new-button handlers alone.
                    if (IsID_ == "S11F21")
                    {
                        _form.Before_UpDown += new FormSelectBase.Event_Before_UpDown(_FormZaisanSelect_Before_UpDown);
                        _form.After_Delete += new FormSelectBase.Event_After_Delete(_FormZaisanSelect_After_Delete);
                    }
                    _ret = _form.ShowDialog();
                    if (_ret == DialogResult.OK)
                    {
                        // The chosen index is saved even when _ItiranClick was false, so a later
                        // opening with _ItiranClick set starts from it.
                        SozokCommonCls.Set_SelectForm_Index(IsID_, _form.IsIndex);
                        IsNo_ = _form.IsNo;
                    }
                }

                // The SHINK menu refresh and ChangeMenuList run for any dialog result, but an
                // exception earlier in the try skips them.
                SetMenuList("SHINK", "相続税申告書");
                ChangeMenuList(true);
            }
            catch
            {
            }
            return _ret;
        }


        /// <summary>
        /// 時価計算のボタンを表示する処理
        /// </summary>
        /// <param name="IsID_">テーブル名</param>
        public void Setting_Recalculation(string IsID_)
        {
            try
            {
                // Forces group 3 for any ID, whereas DBRowEdit_Recalculation chooses the group
                // from the ID and ignores unlisted ones.
                IsCalculateGroup = 3;
                IsCalculateDBName = IsID_;
                Is再計算ボタンVisible = true;
            }
            catch
            {

            }
        }

        /// <summary>
        /// 個別評価
        /// </summary>
        /// <param name="D"></param>
        /// <param name="id_"></param>
        /// <returns></returns>
        private FormMDIBase Form_HyokaForm(DataManager D, string id_)
        {
            // Returns a new table window for the chosen row on OK, and null on cancel, on an ID
            // outside the seven cases, or after an exception.
            FormMDIBase _ret = null;
            int _idx1 = 0, _idx2 = 0;
            try
            {
                // _idx1 is the value passed to FormHyokaSelect, 1 to 7 in case order, with 0 for
                // other IDs. HTOTI1, HSYAK1, HNOUTI and HHAIGU also pass code 35 before the dialog
                // opens.
                switch (id_)
                {
                    case "HTOTI1":  // 土地（一）
                        Hantei_FormClose(35);
                        _idx1 = 1;
                        break;

                    case "HSYAK1":  // 土地（二）
                        Hantei_FormClose(35);   // 土地１
                        _idx1 = 2;
                        break;

                    case "HNOUTI":
                        Hantei_FormClose(35);
                        _idx1 = 3;
                        break;

                    case "HEIGYO":  // 営業権
                        _idx1 = 4;
                        break;

                    case "HHZ000":
                        _idx1 = 5;
                        break;

                    case "HTEIKI":  // 定期借地権
                        _idx1 = 6;
                        break;
                    case "HHAIGU":  // 配偶者居住権
                        Hantei_FormClose(35);
                        _idx1 = 7;
                        break;
                    default:
                        break;
                }


                // As in ShowFormZaisanSelect, the saved index is used only when _ItiranClick is
                // set; otherwise the dialog starts at 0.
                if (_ItiranClick)
                {
                    _idx2 = SozokCommonCls.Get_SelectForm_Index(id_);
                }

                // Besides the recalculation handler, the dialog gets this form's Hantei_FormClose
                // and SchemaCheckPaneForceOpenClose as event handlers, so it can trigger them
                // while it is open.
                using (FormHyokaSelect _form = new FormHyokaSelect(D, id_, _idx1, _idx2))
                {
                    _form.DBRowEdit_Recalculation += new FormSelectBase.Event_DBRowEditRecalculation(DBRowEdit_Recalculation);
                    _form.Hantei_FormClose += new FormSelectBase.Event_Hantei_FormClose(Hantei_FormClose);
                    _form.SchemaCheckPaneForceOpenClose += new FormSelectBase.Event_SchemaCheckPaneForceOpenClose(this.SchemaCheckPaneForceOpenClose);
                    if (_form.ShowDialog() == DialogResult.OK)
                    {
                        SozokCommonCls.Set_SelectForm_Index(id_, _form.IsIndex);
                        // Each ID builds its own Table_ window from the row key _form.IsC1; an ID
                        // outside these cases leaves _ret null even after OK, although the index
                        // is still saved.
                        switch (id_)
                        {
                            case "HTOTI1":  // 土地（一）
                                _ret = new Table_HTOTI1(D, _form.IsC1);
                                break;

                            case "HSYAK1":  // 土地（二）
                                _ret = new Table_HSYAK1(D, _form.IsC1);
                                break;

                            case "HNOUTI":
                                _ret = new Table_HNOUTI(D, _form.IsC1);
                                break;

                            case "HEIGYO":  // 営業権
                                _ret = new Table_HEIGYO(D, _form.IsC1);
                                break;

                            case "HHZ000":
                                _ret = new Table_HHZ000(D, _form.IsC1);
                                break;

                            case "HTEIKI":  // 定期借地権
                                _ret = new Table_HTEIKI(D, _form.IsC1);
                                break;
                            case "HHAIGU": // 配偶者居住権の価額
                                _ret = new Table_HHAIGU(D, _form.IsC1);
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        ((this.ActiveMdiChild as FormMDIBase) as FormMDIBase).DBReDraw();
                        ((this.ActiveMdiChild as FormMDIBase) as FormMDIBase).ReDraw();
                    }
                }
            }
            catch
            {

            }
            finally
            {
                // Being in finally, RecalculationProc runs on OK, on cancel and after an
                // exception, before the window is returned.
                RecalculationProc();
            }
            return _ret;
        }

        /// <summary>
        /// S082 のサブフォーム
        /// </summary>
        /// <param name="D"></param>
        /// <param name="id_"></param>
        /// <returns></returns>
        private FormMDIBase Form_S082SubForm(DataManager D, string id_)
        {
            // Either opens the S082 form straight away or first shows the selection list and then
            // opens the form if it is not already open. _open starts from the value
            // IsWindowFormConfig returns for id_ and is forced false when no matching rows exist.
            FormMDIBase _ret = null;
            DataRow[] _dataRow = null;
            string _code = string.Empty;
            string _where = string.Empty;
            bool _open = true;
            bool _edit = true;
            try
            {
                _open = CalculateCommon.IsWindowFormConfig(D, id_);

                // Builds the row filter per ID. S082F1 to S082F3 select rows whose C57 holds the
                // matching label with nonzero C11 and C21; any other ID keeps an empty filter.
                switch (id_)
                {
                    case "S08200":
                        _where = "C40=0";
                        break;

                    case "S082F1":
                        _where = "C57='付表１' " +
                                    "AND C11<>0 " +
                                    "AND C21<>0 ";

                        break;
                    case "S082F2":
                        _where = "C57='付表２' " +
                                    "AND C11<>0 " +
                                    "AND C21<>0 ";
                        break;
                    case "S082F3":
                        _where = "C57='付表３' " +
                                    "AND C11<>0 " +
                                    "AND C21<>0 ";
                        break;
                }

                // TEZ000 always takes the list path, and no rows are counted for it, so _edit
                // stays true.
                if (id_ == "TEZ000")
                {
                    _open = false;
                }
                else
                {
                    if (id_ == "S08200")
                    {
                        // S08200 reads KSOZK11 rows with C40 equal to 0, sorted by C1; other IDs
                        // read S082A01 with the filter, and an empty filter makes DataTable.Select
                        // return every row.
                        _dataRow = (D.T as DB).KSOZK11.Select(_where, "C1");
                    }
                    else
                    {
                        _dataRow = (D.T as DB).S082A01.Select(_where);
                    }
                    // With no rows, both flags go false and IsWindowFormConfig is called again
                    // with false, and the list dialog opens with editing turned off.
                    if (_dataRow.Length == 0)
                    {
                        _open = false;
                        _edit = false;
                        CalculateCommon.IsWindowFormConfig(D, id_, false);
                    }
                }

                // Opening directly needs _open true and _ItiranClick false; when _ItiranClick is
                // set the selection list is always shown first.
                if (_open && !_ItiranClick)
                {
                    _ret = Form_ShowS082Form(D, id_);
                }
                else
                {
                    RowEditorLeaveCell();
                    // Before the list is shown, RecalculationProc runs and code 6 plus an
                    // ID-specific code are passed: 29 for S08200, 30 for TEZ000, 28 for S082F1 to
                    // S082F3.
                    RecalculationProc();
                    Hantei_FormClose(6);
                    switch (id_)
                    {
                        case "S08200":
                            Hantei_FormClose(29);
                            break;
                        case "TEZ000":
                            Hantei_FormClose(30);
                            break;
                        case "S082F1":
                        case "S082F2":
                        case "S082F3":
                            Hantei_FormClose(28);
                            break;
                        default:
                            break;
                    }

                    // The list's buttons are wired to the S082A01_ handlers below, each of which
                    // runs inside this ShowDialog call.
                    using (FormSyokeKaisyaSelect _form = new FormSyokeKaisyaSelect(_dataManager, id_, _edit, _open))
                    {
                        _form.ButtonNewClick += new FormSelectBase.Event_ButtonNewClick(this.S082A01_ExecNew);
                        _form.ButtonChangeClick += new FormSelectBase.Event_ButtonChangeClick(this.S082A01_EventChange);
                        _form.ButtonDeleteClick += new FormSelectBase.Event_ButtonDeleteClick(this.S082A01_EventDelete);
                        _form.ButtonUpClick += new FormSelectBase.Event_ButtonUpClick(this.S082A01_EventUp);
                        _form.ButtonDownClick += new FormSelectBase.Event_ButtonDownClick(this.S082A01_EventDown);
                        _form.ShowDialog();

                        // After the list closes, recalculation runs again. Except for TEZ000, if
                        // no MDI child named id_ plus "_SHINK" exists, IsShowSubForm and
                        // _ItiranClick are cleared before Form_ShowS082Form is called, so a list
                        // click opens the form at most once per call.
                        RecalculationProc();
                        if (id_ != "TEZ000")
                        {
                            if (IsMdiChildExistence(id_ + "_SHINK") == false)
                            {
                                IsShowSubForm = false;
                                _ItiranClick = false;
                                _ret = Form_ShowS082Form(D, id_);
                            }
                        }
                    }
                }
            }
            catch
            {

            }
            return _ret;
        }

        /// <summary>
        /// S0822 のサブフォーム
        /// </summary>
        /// <param name="D"></param>
        /// <param name="id_"></param>
        /// <returns></returns>
        private FormMDIBase Form_S0822SubForm(DataManager D, string id_)
        {
            // Same flow as Form_S082SubForm for the S0822 tables: S08220 reads KSOZK11 rows with
            // C51 equal to 0, and S08221 and S08222 read S0822A1 rows by C57 label. The pre-list
            // codes are 45 plus 46 or 47, the list is FormTokureiSyokeKaisyaSelect wired to the
            // S0822A1_ handlers, and the reopen check after the list has no TEZ000 exception.
            FormMDIBase _ret = null;
            DataRow[] _dataRow = null;
            string _code = string.Empty;
            string _where = string.Empty;
            bool _open = true;
            bool _edit = true;
            try
            {
                _open = CalculateCommon.IsWindowFormConfig(D, id_);

                switch (id_)
                {
                    case "S08220":
                        _where = "C51=0";
                        break;

                    case "S08221":
                        _where = "C57='付表１' " +
                             "AND C11<>0 " +
                             "AND C21<>0 ";
                        break;

                    case "S08222":
                        _where = "C57='付表２' " +
                                    "AND C11<>0 " +
                                    "AND C21<>0 ";
                        break;
                }

                if (id_ == "TEZ000")
                {
                    _open = false;
                }
                else
                {
                    if (id_ == "S08220")
                    {
                        // The literal filter matches the one put in _where for S08220 above.
                        _dataRow = (D.T as DB).KSOZK11.Select("C51=0", "C1");
                    }
                    else
                    {
                        _dataRow = (D.T as DB).S0822A1.Select(_where);
                    }
                    if (_dataRow.Length == 0)
                    {
                        _open = false;
                        _edit = false;
                        CalculateCommon.IsWindowFormConfig(D, id_, false);
                    }
                }

                if (_open && !_ItiranClick)
                {
                    _ret = Form_ShowS0822Form(D, id_);
                }
                else
                {
                    RowEditorLeaveCell();
                    RecalculationProc();
                    // Code 45 is passed for every ID on this path; S08221 and S08222 add 46,
                    // S08220 adds 47, and other IDs add nothing.
                    Hantei_FormClose(45);
                    switch (id_)
                    {
                        case "S08221":
                        case "S08222":
                            Hantei_FormClose(46);
                            break;
                        case "S08220":
                            Hantei_FormClose(47);
                            break;
                    }

                    using (FormTokureiSyokeKaisyaSelect _form = new FormTokureiSyokeKaisyaSelect(_dataManager, id_, _edit, _open))
                    {
                        _form.ButtonNewClick += new FormSelectBase.Event_ButtonNewClick(this.S0822A1_ExecNew);
                        _form.ButtonChangeClick += new FormSelectBase.Event_ButtonChangeClick(this.S0822A1_EventChange);
                        _form.ButtonDeleteClick += new FormSelectBase.Event_ButtonDeleteClick(this.S0822A1_EventDelete);
                        _form.ButtonUpClick += new FormSelectBase.Event_ButtonUpClick(this.S0822A1_EventUp);
                        _form.ButtonDownClick += new FormSelectBase.Event_ButtonDownClick(this.S0822A1_EventDown);
                        _form.ShowDialog();

                        RecalculationProc();
                        // Unlike the S082 flow, this check also runs for TEZ000, so the form can
                        // be opened for it too when no TEZ000_SHINK child exists.
                        if (IsMdiChildExistence(id_ + "_SHINK") == false)
                        {
                            IsShowSubForm = false;
                            _ItiranClick = false;
                            _ret = Form_ShowS0822Form(D, id_);
                        }
                    }
                }
            }
            catch
            {

            }
            return _ret;
        }

        /// <summary>
        /// S085A01	認定医療法人に係る持分のサブフォーム
        /// </summary>
        /// <param name="D"></param>
        /// <param name="id_"></param>
        /// <returns></returns>
        private FormMDIBase Form_S085SubForm(DataManager D, string id_)
        {
            // Same flow again for S085, but only S085F1 counts rows; every other ID keeps the
            // value IsWindowFormConfig returned for _open and keeps _edit true.
            FormMDIBase _ret = null;
            string _where = string.Empty;
            object _obj = null;
            bool _open = true;
            bool _edit = true;

            try
            {
                _open = CalculateCommon.IsWindowFormConfig(D, id_);

                if (id_ == "S085F1")
                {
                    // Counts the non-null VIEWIDX values in S085A01 and unboxes the result as int;
                    // a count below 1 sends the call to the list path with editing turned off.
                    _obj = (D.T as DB).S085A01.Compute("COUNT(VIEWIDX)", string.Empty);
                    if ((_obj == null) || ((int)_obj < 1))
                    {
                        _open = false;
                        _edit = false;
                        CalculateCommon.IsWindowFormConfig(D, id_, false);
                    }
                }

                if (_open && !_ItiranClick)
                {
                    _ret = Form_ShowS085Form(D, id_);
                }
                else
                {
                    RowEditorLeaveCell();
                    RecalculationProc();
                    // Code 38 is passed for every ID on this path, followed by 39 for S085F1, 40
                    // for S08500 and 41 for TEZ000.
                    Hantei_FormClose(38);
                    switch (id_)
                    {
                        case "S085F1":
                            Hantei_FormClose(39);
                            break;
                        case "S08500":
                            Hantei_FormClose(40);
                            break;
                        case "TEZ000":
                            Hantei_FormClose(41);
                            break;
                    }

                    // The list's buttons are wired to the S085A01_ handlers, which run modally
                    // inside this ShowDialog call.
                    using (FormNinteiIryoHojinSelect _form = new FormNinteiIryoHojinSelect(_dataManager, id_, _edit, _open))
                    {
                        _form.ButtonNewClick += new FormSelectBase.Event_ButtonNewClick(this.S085A01_ExecNew);
                        _form.ButtonChangeClick += new FormSelectBase.Event_ButtonChangeClick(this.S085A01_EventChange);
                        _form.ButtonDeleteClick += new FormSelectBase.Event_ButtonDeleteClick(this.S085A01_EventDelete);
                        _form.ButtonUpClick += new FormSelectBase.Event_ButtonUpClick(this.S085A01_EventUp);
                        _form.ButtonDownClick += new FormSelectBase.Event_ButtonDownClick(this.S085A01_EventDown);
                        _form.ShowDialog();

                        RecalculationProc();
                        // As in the S0822 flow, the form is opened after the list only when no
                        // child named id_ plus "_SHINK" exists, with both flags cleared first.
                        if (IsMdiChildExistence(id_ + "_SHINK") == false)
                        {
                            IsShowSubForm = false;
                            _ItiranClick = false;
                            _ret = Form_ShowS085Form(D, id_);
                        }
                    }
                }
            }
            catch
            {

            }
            return _ret;
        }

        /// <summary>
        /// MUL010
        /// </summary>
        /// <param name="D"></param>
        /// <returns></returns>
        private FormMDIBase Form_MUL010SubForm(DataManager D)
        {
            // Shows FormMULSelect and returns a Table_MUL010 keyed by _form.IsC2 on OK; on cancel
            // the active MDI child is redrawn and null is returned. No event handlers are attached
            // and RecalculationProc is not called here.
            FormMDIBase _ret = null;
            int _idx = 0;

            try
            {
                if (_ItiranClick)
                {
                    _idx = SozokCommonCls.Get_SelectForm_Index("MUL010");
                }
                using (FormMULSelect _form = new FormMULSelect(D, _idx))
                {
                    if (_form.ShowDialog() == DialogResult.OK)
                    {
                        SozokCommonCls.Set_SelectForm_Index("MUL010", _form.IsIndex);
                        _ret = new Table_MUL010(D, _form.IsC2);
                    }
                    else
                    {
                        ((this.ActiveMdiChild as FormMDIBase) as FormMDIBase).DBReDraw();
                        ((this.ActiveMdiChild as FormMDIBase) as FormMDIBase).ReDraw();
                    }
                }
            }
            catch
            {

            }
            return _ret;
        }

        #endregion

        #region 処理
        /// <summary>
        /// 認定承継会社の新規登録
        /// </summary>
        private void S082A01_ExecNew(string FormName_)
        {
            // The same mode number goes to MakeWorkTable_S082A01 and to S082A0_POST: 0 here and 1
            // in S082A01_EventChange, while the delete, up and down handlers pass 2, 3 and 4 to
            // S082A0_POST alone.
            DialogResult _ret = DialogResult.None;

            try
            {
                // These two fields mark the sub-form as shown for as long as the modal window is
                // open; finally resets them on every exit, including after an exception.
                IsShowSubForm = true;
                IsShowSubFormName = "S082A0";

                // The work table is prepared with mode 0 and key 0 before MakeSubMdiBase creates
                // the window.
                CalculateDefault.MakeWorkTable_S082A01(_dataManager, 0, 0);

                // The window is kept in the shared SozokCommonCls._FormMDIBaseSozokSubForm while
                // shown and set back to null in finally; ButtonChangeClick is hooked only when the
                // created window is a Table_S082A01.
                SozokCommonCls._FormMDIBaseSozokSubForm = MakeSubMdiBase("S082A0", "SHINK", "認定承継会社の登録");
                if (SozokCommonCls._FormMDIBaseSozokSubForm as Table_S082A01 != null)
                {
                    (SozokCommonCls._FormMDIBaseSozokSubForm as Table_S082A01).ButtonChangeClick += this.FormMain_ButtonChangeClick;
                }
                // Shown modally with this form as owner; the change handler below calls ShowDialog
                // without an owner.
                SozokCommonCls._FormMDIBaseSozokSubForm.ShowDialog(this);
                _ret = SozokCommonCls._FormMDIBaseSozokSubForm.DialogResult;

                // S082A0_POST runs only when the window returned OK, passing mode 0 and zero keys.
                if (_ret == DialogResult.OK)
                {

                    CalculateDefaultToTable.S082A0_POST(_dataManager, 0, 0, 0);
                }
            }
            catch
            {

            }
            finally
            {
                IsShowSubForm = false;
                IsShowSubFormName = string.Empty;
                IsActiveFieldName = string.Empty;
                SozokCommonCls._FormMDIBaseSozokSubForm = null;
                // The recalculation button is raised only when the window returned OK, and that
                // includes the case where S082A0_POST then threw, because _ret was set before the
                // post.
                if (_ret == DialogResult.OK)
                {

                    IsCalculateGroup = 3;
                    IsCalculateDBName = "S082A0";
                    this.Is再計算ボタンVisible = true;
                }
            }
        }

        /// <summary>
        /// 認定承継会社の変更
        /// </summary>
        private void S082A01_EventChange(string FormName_, int C21_, int C20_)
        {
            // C21_ picks the row loaded into the work table; C21_ and C20_ are then passed to
            // S082A0_POST with mode 1 on OK. Unlike the new-entry handler, finally leaves
            // IsActiveFieldName unchanged.
            DialogResult _ret = DialogResult.None;

            try
            {
                IsShowSubForm = true;
                IsShowSubFormName = "S082A0";

                CalculateDefault.MakeWorkTable_S082A01(_dataManager, 1, C21_);

                SozokCommonCls._FormMDIBaseSozokSubForm = MakeSubMdiBase("S082A0", "SHINK", "認定承継会社の登録");
                if (SozokCommonCls._FormMDIBaseSozokSubForm as Table_S082A01 != null)
                {
                    (SozokCommonCls._FormMDIBaseSozokSubForm as Table_S082A01).ButtonChangeClick += this.FormMain_ButtonChangeClick;
                }
                SozokCommonCls._FormMDIBaseSozokSubForm.ShowDialog();
                _ret = SozokCommonCls._FormMDIBaseSozokSubForm.DialogResult;

                if (_ret == DialogResult.OK)
                {
                    CalculateDefaultToTable.S082A0_POST(_dataManager, 1, C21_, C20_);
                }
            }
            catch
            {

            }
            finally
            {
                IsShowSubForm = false;
                IsShowSubFormName = string.Empty;
                SozokCommonCls._FormMDIBaseSozokSubForm = null;
                if (_ret == DialogResult.OK)
                {
                    IsCalculateGroup = 3;
                    IsCalculateDBName = "S082A0";
                    this.Is再計算ボタンVisible = true;
                }
            }
        }

        /// <summary>
        /// 認定承継会社の削除
        /// </summary>
        private void S082A01_EventDelete(string FormName_, int C21_, int C20_)
        {
            // Posts mode 2 straight away with no window of its own, and finally flags group 3 for
            // S082A0 on every call, even if the post throws.
            try
            {
                CalculateDefaultToTable.S082A0_POST(_dataManager, 2, C21_, C20_);
            }
            catch
            {

            }
            finally
            {
                IsCalculateGroup = 3;
                IsCalculateDBName = "S082A0";
                this.Is再計算ボタンVisible = true;
            }
        }

        /// <summary>
        /// 認定承継会社を上へ移動
        /// </summary>
        private void S082A01_EventUp(string FormName_, int C21_, int C20_)
        {
            try
            {
                // Mode 3 with the row keys C21_ and C20_; the button is flagged in finally
                // whatever the post did.
                CalculateDefaultToTable.S082A0_POST(_dataManager, 3, C21_, C20_);
            }
            catch
            {

            }
            finally
            {
                IsCalculateGroup = 3;
                IsCalculateDBName = "S082A0";
                this.Is再計算ボタンVisible = true;
            }
        }

        /// <summary>
        /// 認定承継会社を下へ移動
        /// </summary>
        private void S082A01_EventDown(string FormName_, int C21_, int C20_)
        {
            try
            {

                // Mode 4 with the same keys; as with delete and up, group 3 for S082A0 is flagged
                // on every call.
                CalculateDefaultToTable.S082A0_POST(_dataManager, 4, C21_, C20_);
            }
            catch
            {

            }
            finally
            {
                IsCalculateGroup = 3;
                IsCalculateDBName = "S082A0";
                this.Is再計算ボタンVisible = true;
            }
        }

        /// <summary>
        /// Matches S082A01_ExecNew for S085A0: builds the work table with mode 0, shows the
        /// registration window modally with this form as owner, and posts with S085A0_POST only on
        /// OK. finally clears the sub-form fields and IsActiveFieldName, and raises the button for
        /// group 3 only after OK.
        /// </summary>
        private void S085A01_ExecNew(string FormName_)
        {
            DialogResult _ret = DialogResult.None;

            try
            {
                IsShowSubForm = true;
                IsShowSubFormName = "S085A0";

                CalculateDefault.MakeWorkTable_S085A01(_dataManager, 0, 0);

                SozokCommonCls._FormMDIBaseSozokSubForm = MakeSubMdiBase("S085A0", "SHINK", "認定医療法人の登録");
                if (SozokCommonCls._FormMDIBaseSozokSubForm as Table_S085A01 != null)
                {
                    (SozokCommonCls._FormMDIBaseSozokSubForm as Table_S085A01).ButtonChangeClick += this.FormMain_ButtonChangeClick;
                }

                SozokCommonCls._FormMDIBaseSozokSubForm.ShowDialog(this);
                _ret = SozokCommonCls._FormMDIBaseSozokSubForm.DialogResult;

                if (_ret == DialogResult.OK)
                {
                    CalculateDefaultToTable.S085A0_POST(_dataManager, 0, 0, 0);
                }
            }
            catch
            {

            }
            finally
            {
                IsShowSubForm = false;
                IsShowSubFormName = string.Empty;
                IsActiveFieldName = string.Empty;
                SozokCommonCls._FormMDIBaseSozokSubForm = null;
                if (_ret == DialogResult.OK)
                {

                    IsCalculateGroup = 3;
                    IsCalculateDBName = "S085A0";
                    this.Is再計算ボタンVisible = true;
                }
            }
        }

        /// <summary>
        /// 認定医療法人の変更
        /// </summary>
        private void S085A01_EventChange(string FormName_, int C21_, int C20_)
        {
            // Loads row C21_ into the work table with mode 1 and posts with C21_ and C20_ on OK;
            // as in the S082 change handler, IsActiveFieldName is left unchanged.
            DialogResult _ret = DialogResult.None;

            try
            {
                IsShowSubForm = true;
                IsShowSubFormName = "S085A0";

                CalculateDefault.MakeWorkTable_S085A01(_dataManager, 1, C21_);

                SozokCommonCls._FormMDIBaseSozokSubForm = MakeSubMdiBase("S085A0", "SHINK", "認定医療法人の登録");
                if (SozokCommonCls._FormMDIBaseSozokSubForm as Table_S085A01 != null)
                {
                    (SozokCommonCls._FormMDIBaseSozokSubForm as Table_S085A01).ButtonChangeClick += this.FormMain_ButtonChangeClick;
                }
                SozokCommonCls._FormMDIBaseSozokSubForm.ShowDialog();
                _ret = SozokCommonCls._FormMDIBaseSozokSubForm.DialogResult;

                if (_ret == DialogResult.OK)
                {
                    CalculateDefaultToTable.S085A0_POST(_dataManager, 1, C21_, C20_);
                }
            }
            catch
            {

            }
            finally
            {
                IsShowSubForm = false;
                IsShowSubFormName = string.Empty;
                SozokCommonCls._FormMDIBaseSozokSubForm = null;
                if (_ret == DialogResult.OK)
                {
                    IsCalculateGroup = 3;
                    IsCalculateDBName = "S085A0";
                    this.Is再計算ボタンVisible = true;
                }
            }
        }

        /// <summary>
        /// 認定医療法人の削除
        /// </summary>
        private void S085A01_EventDelete(string FormName_, int C21_, int C20_)
        {
            try
            {
                // Mode 2 is posted directly, and group 3 for S085A0 is flagged in finally on every
                // call.
                CalculateDefaultToTable.S085A0_POST(_dataManager, 2, C21_, C20_);
            }
            catch
            {

            }
            finally
            {
                IsCalculateGroup = 3;
                IsCalculateDBName = "S085A0";
                this.Is再計算ボタンVisible = true;
            }
        }

        /// <summary>
        /// 認定医療法人を上へ移動
        /// </summary>
        private void S085A01_EventUp(string FormName_, int C21_, int C20_)
        {
            try
            {
                // Mode 3 with the row keys; the button is flagged whatever the post did.
                CalculateDefaultToTable.S085A0_POST(_dataManager, 3, C21_, C20_);
            }
            catch
            {

            }
            finally
            {
                IsCalculateGroup = 3;
                IsCalculateDBName = "S085A0";
                this.Is再計算ボタンVisible = true;
            }
        }

        /// <summary>
        /// 認定医療法人を下へ移動
        /// </summary>
        private void S085A01_EventDown(string FormName_, int C21_, int C20_)
        {
            try
            {

                // Mode 4 with the row keys; as with delete and up, the flags are set in finally
                // even if S085A0_POST throws.
                CalculateDefaultToTable.S085A0_POST(_dataManager, 4, C21_, C20_);
            }
            catch
            {

            }
            finally
            {
                IsCalculateGroup = 3;
                IsCalculateDBName = "S085A0";
                this.Is再計算ボタンVisible = true;
            }
        }
        #endregion

    }
}
