/*
 * Builds the MDI child window for a screen ID and runs the selection dialogs that some IDs need
 * before a child can be made. The overload with a ref ID serves the menu path: each ID maps to a
 * form constructor, to a selection helper (preceded by BeforeSubFormShow), or to an action that
 * returns no form, such as the schema check or the My Number screens. The keyed overload builds
 * the detail form straight from a row key, with no dialog. Each selection helper reads a saved
 * list index through SozokCommonCls when _ItiranClick is set, saves the chosen index on OK,
 * recalculates on Cancel and redraws the MDI children. Each builder here catches its own
 * exceptions, so the caller gets null for a failure, a cancel, an action-only ID or an unknown ID.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.SchemaCheck;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace Hand.Fendevio.Sozok37
{
    public partial class FormMain : FormMainBase
    {
        #region MakeMdiBase
        /// <summary>
        /// オーバーライドメソッド（画面表示クラス初期化）
        /// 相続税
        /// </summary>
        /// <param name="id_">フォームID</param>
        protected override FormMDIBase MakeMdiBase(ref string id_)
        {
            // Stays null for unknown IDs, for action-only IDs (DCHECK, ZCHECK, the My Number IDs),
            // when a helper returns nothing and when an exception is thrown; the caller sees null
            // in all of these cases.
            FormMDIBase f1 = null;
            try
            {
                // Some cases rewrite id_ through the ref parameter. Seven-character IDs are cut to
                // six, and the S11 helper can replace the ID with "SZAIRI". The caller therefore
                // sees the ID of the form that was actually built, not the one it asked for.
                switch (id_)
                {
                    case "KKIHON":
                        f1 = new Table_HKIHON(_dataManager);
                        break;
                    case "KSOZK1":
                        // BeforeSubFormShow runs before the helper so any cell still being edited
                        // in the current child is left, and its value committed, before the
                        // selection dialog takes focus.
                        BeforeSubFormShow();
                        f1 = Form_KihonSubForm(_dataManager, ref id_);
                        break;
                    case "KZYUZO":
                        BeforeSubFormShow();
                        // Uses the same helper as KSOZK1; the helper itself branches on id_ to
                        // pick the dialog mode and the form type.
                        f1 = Form_KihonSubForm(_dataManager, ref id_);
                        break;
                    case "KZKIHO":
                        f1 = new Table_KZKIHO(_dataManager);
                        ((Table_KZKIHO)f1).MessageManagerLambda = messageManagerLambda;
                        break;
                    case "KZDIRS":
                    case "KZDIRZ":
                    case "KZTPZ1":
                    case "KZTPZ2":
                        // These four IDs share one helper, which receives the ID unchanged and
                        // decides the form type itself.
                        BeforeSubFormShow();
                        f1 = MakeTenpuMdiBase(id_);
                        break;
                    case "KZTPS1":
                        f1 = new Table_KZTPS1(_dataManager);
                        break;
                    case "KZTPS2":
                        f1 = new Table_KZTPS2(_dataManager);
                        break;
                    case "MEMO00":
                        f1 = new Table_MEMO(_dataManager);
                        break;
                    case "HZYOZY":
                        f1 = new Table_HZYOZY(_dataManager);
                        break;
                    case "HTENTO":
                        f1 = new Table_HTENTO(_dataManager);
                        break;
                    case "HYOKIN":
                        f1 = new Table_HYOKIN(_dataManager);
                        break;
                    case "HSANRI":
                        // Hantei_FormClose is called with a fixed number before the new form is
                        // built; SZAIRI and S12000 follow the same close-then-create order with
                        // their own numbers.
                        Hantei_FormClose(35);
                        f1 = new Table_HSANRI(_dataManager);
                        break;
                    case "HTOTI1":
                    case "HSYAK1":
                    case "HNOUTI":
                    case "HEIGYO":
                    case "HHZ000":
                    case "HTEIKI":
                    case "HHAIGU":
                        // These seven IDs share Form_HyokaForm, which receives the ID unchanged.
                        BeforeSubFormShow();
                        f1 = Form_HyokaForm(_dataManager, id_);
                        break;
                    case "SZAIRI":
                        Hantei_FormClose(16);
                        f1 = new Table_SZAIRI(_dataManager);
                        break;
                    case "SZAKYO":
                        f1 = new Table_SZAKYO(_dataManager);
                        break;
                    case "SZAHIS":
                        f1 = new Table_SZAHIS(_dataManager);
                        break;
                    case "SZAHST":
                        f1 = new Table_SZAHST(_dataManager);
                        break;
                    case "SZASUM":
                        f1 = new Table_SZASUM(_dataManager);
                        break;
                    case "SZAIKA":
                        f1 = new Table_SZAIKA(_dataManager);
                        break;
                    case "S01000":
                        f1 = new Table_S01000(_dataManager);
                        break;
                    case "S010F1":
                        f1 = new Table_S010F1(_dataManager);
                        break;
                    case "S010F2":
                        f1 = new Table_S010F2(_dataManager);
                        break;
                    case "S02000":
                        f1 = new Table_S02000(_dataManager);
                        break;
                    case "S03000":
                        f1 = new Table_S03000(_dataManager);
                        break;
                    case "S04000":
                        f1 = new Table_S04000(_dataManager);
                        break;
                    case "S040F0":
                        f1 = new Table_S040F0(_dataManager);
                        break;
                    case "S04020":
                        f1 = new Table_S04020(_dataManager);
                        break;
                    case "S05000":
                        f1 = new Table_S05000(_dataManager);
                        break;
                    case "S050F0":
                        f1 = new Table_S050F0(_dataManager);
                        break;
                    case "S06000":
                        f1 = new Table_S06000(_dataManager);
                        break;
                    case "S06000S":
                        f1 = new Table_S06000S(_dataManager);
                        break;
                    case "S06001S":
                        f1 = new Table_S06001S(_dataManager);
                        break;
                    case "S07000":
                        f1 = new Table_S07000(_dataManager);
                        break;
                    case "S08000":
                        f1 = new Table_S08000(_dataManager);
                        break;
                    case "S08400":
                        f1 = new Table_S08400(_dataManager);
                        break;
                    case "S084F1":
                        f1 = new Table_S084F1(_dataManager);
                        break;
                    case "S08300":
                        f1 = new Table_S08300(_dataManager);
                        break;
                    case "S08800":
                        f1 = new Table_S08800(_dataManager);
                        break;
                    case "S09000":
                        f1 = new Table_S09000(_dataManager);
                        break;
                    case "S10000":
                        f1 = new Table_S10000(_dataManager);
                        break;
                    case "S11000":
                        f1 = new Table_S11000(_dataManager);
                        break;
                    case "S11200":
                        f1 = new Table_S11200(_dataManager);
                        break;
                    case "S11F10":
                        f1 = new Table_S11F10(_dataManager);
                        break;
                    case "S11F20":
                        f1 = new Table_S11F20(_dataManager);
                        break;
                    case "S11F30":
                        f1 = new Table_S11F30(_dataManager);
                        break;
                    case "S11F41":
                        f1 = new Table_S11F42(_dataManager);
                        break;
                    case "S12000":
                        Hantei_FormClose(20);
                        f1 = new Table_S12000(_dataManager);
                        // After the form is built, the active form name is set to the ID plus
                        // "_SHINK", the same naming the S11 helper uses for its detail forms.
                        _dataManager["X_ACTIVEFORMNAME"].S = "S12000_SHINK";
                        break;
                    case "S13000":
                        f1 = new Table_S13000(_dataManager);
                        break;
                    case "SKYIKA":
                        f1 = new Table_SKYIKA(_dataManager);
                        break;
                    case "SKYOFU":
                        f1 = new Table_SKYOFU(_dataManager);
                        break;
                    case "S14000":
                        f1 = new Table_S14000(_dataManager);
                        break;
                    case "S15000":
                        f1 = new Table_S15000(_dataManager);
                        break;
                    case "S082A0":
                        f1 = new FormSub.Table_S082A01(_dataManager);
                        break;
                    case "S08200":
                    case "S082F1":
                    case "S082F2":
                    case "S082F3":
                        // These four IDs are already six characters long and are passed to the
                        // helper as they are.
                        BeforeSubFormShow();
                        f1 = Form_S082SubForm(_dataManager, id_);
                        break;
                    case "S08200S":
                    case "S082S0S":
                    case "TEZ000S":
                        BeforeSubFormShow();
                        // Substring(0, 6) drops the seventh character: "S08200S" becomes "S08200",
                        // "S082S0S" becomes "S082S0" and "TEZ000S" becomes "TEZ000". The cut ID
                        // goes both to the helper and back to the caller. Every ID in this group
                        // has seven characters, so the call cannot run past the end.
                        id_ = id_.Substring(0, 6);
                        f1 = Form_S082SubForm(_dataManager, id_);
                        break;
                    case "S08500S":
                    case "S085S0S":
                    case "S085F1S":
                    case "TEZ000R":
                        BeforeSubFormShow();
                        // Same cut as above: "S085F1S" becomes "S085F1" and "TEZ000R" becomes
                        // "TEZ000". TEZ000S, TEZ000R and TEZ000P all end up as "TEZ000", but the
                        // dropped suffix has already picked which helper runs.
                        id_ = id_.Substring(0, 6);
                        f1 = Form_S085SubForm(_dataManager, id_);
                        break;
                    case "S085A0":
                        f1 = new FormSub.Table_S085A01(_dataManager);
                        break;
                    case "S08500":
                    case "S085F1":
                        BeforeSubFormShow();
                        f1 = Form_S085SubForm(_dataManager, id_);
                        break;
                    case "S08220":
                    case "S08221":
                    case "S08222":
                        BeforeSubFormShow();
                        // All three IDs here are already six characters, so the cut leaves them
                        // unchanged. For example, "S08221".Substring(0, 6) is still "S08221".
                        id_ = id_.Substring(0, 6);
                        f1 = Form_S0822SubForm(_dataManager, id_);
                        break;
                    case "S0822A":
                        f1 = new FormSub.Table_S0822A1(_dataManager);
                        break;
                    case "S08220S":
                    case "S0822SS":
                    case "TEZ000P":
                        BeforeSubFormShow();
                        // "S08220S" becomes "S08220", "S0822SS" becomes "S0822S" and "TEZ000P"
                        // becomes "TEZ000" before the S0822 helper runs.
                        id_ = id_.Substring(0, 6);
                        f1 = Form_S0822SubForm(_dataManager, id_);
                        break;
                    case "S11F21":
                    case "S11F23":
                    case "S11F24":
                    case "S11F40":
                        BeforeSubFormShow();
                        // The S11 helper may rewrite id_ to "SZAIRI" when its dialog returns the
                        // special value "-99", so the ref goes straight through.
                        f1 = Form_S11SubForm(_dataManager, ref id_);
                        break;
                    case "S084F1S":
                        BeforeSubFormShow();
                        f1 = new FormSelectSub.FormS084F0Select1(_dataManager);
                        break;
                    case "S11F20S":
                        BeforeSubFormShow();
                        f1 = new FormSelectSub.FormS11F21Select1(_dataManager);
                        break;
                    case "S11F23S":
                    case "S11F24S":
                        BeforeSubFormShow();
                        // One select form class serves both IDs; the bool argument is true only
                        // for "S11F24S".
                        f1 = new FormSelectSub.FormS11F23Select(_dataManager, id_ == "S11F24S");
                        break;
                    case "S11F23R":
                    case "S11F24R":
                        BeforeSubFormShow();
                        // Same pattern as above: the flag is true only for "S11F24R".
                        f1 = new FormSelectSub.FormS11F23KubunSelect(_dataManager, id_ == "S11F24R");
                        break;
                    case "S11F40S":
                        BeforeSubFormShow();
                        f1 = new FormSelectSub.FormS11F40Select1(_dataManager);
                        break;
                    case "S12000S":
                        BeforeSubFormShow();
                        f1 = new FormSelectSub.FormS12000Select1(_dataManager);
                        break;
                    case "KSA000":
                        f1 = new FormSelectSub.FormKSA000Select(_dataManager);
                        break;
                    case "S11200S":
                        f1 = new FormSelectSub.FormS11200Select(_dataManager);
                        break;
                    case "S050F0S":
                        f1 = new FormSub.Table_S05FHO(_dataManager);
                        break;
                    case "ISANBU":
                        f1 = new Table_ISANBU(_dataManager);
                        break;
                    case "CRZ310":
                        f1 = new Table_CRZ310(_dataManager);
                        break;
                    case "CRZ160":
                        f1 = new Table_CRZ160(_dataManager);
                        break;
                    case "TEZ000":
                        // Recalculation runs first. If it leaves CalculateMain.IsCloseKoseiForm
                        // set, the case exits with f1 still null and no TEZ000 form opens. This
                        // path passes false to the constructor, while the keyed overload passes
                        // true.
                        RecalculationProc();
                        if (CalculateMain.IsCloseKoseiForm) break;
                        f1 = new Table_TEZ000(_dataManager, false);
                        break;
                    case "MUL010":
                        BeforeSubFormShow();
                        f1 = Form_MUL010SubForm(_dataManager);
                        break;
                    case "Z00000":
                        BeforeSubFormShow();
                        f1 = Form_ZouyoSubForm(id_);
                        break;
                    case "KSB010":
                        BeforeSubFormShow();
                        f1 = Form_BZouyoSubForm(id_);
                        break;
                    case "TEA068":
                        f1 = new Table_TEA068(_dataManager);
                        break;
                    case "DCHECK":
                    case "ZCHECK":
                        // A null _SchemaClass skips the whole check and shows message M126 filled
                        // with the stored load error text. Both IDs return no form either way.
                        if (_SchemaClass != null)
                        {
                            #region スキーマチェック
                            // DCHECK always recalculates first. ZCHECK recalculates only when the
                            // last calculated table name is one of four names, so, for example,
                            // "KSOZK1" goes to the check without a recalculation.
                            if (id_ == "DCHECK")
                            {
                                RecalculationProc();
                            }
                            else
                            {
                                string dbname = CalculateMain.IsCalculateDBName;
                                if (dbname == "KZYUZO" || dbname == "KZKIHO" || dbname == "KTOKUT" || dbname == "HTOTI1")
                                {
                                    RecalculationProc();
                                }
                            }
                            //スキーマチェックを実行する
                            if (!BeforeSchemacheck(id_))
                            {
                                // Reached when BeforeSchemacheck returns false. IsSozok is
                                // assigned before SettingDictionary runs and before
                                // IsErrorTabPages is read, so both use the mode of this run: true
                                // for DCHECK, false for ZCHECK.
                                SchemaCheckPaneForceOpenClose(id_, false, true);
                                Sozok_Schema.IsSozok_Schema.IsSozok = id_ == "DCHECK";
                                Sozok_Schema.IsSozok_Schema.SettingDictionary();
                                ucSchemaError1.SetTabPageSetting_Sozok(Sozok_Schema.IsSozok_Schema.IsErrorTabPages.ToArray(), id_ == "DCHECK");
                                // The flag is set on the first completed setup and is never reset
                                // in this method.
                                if (!_FirstSchemaCheck)
                                {
                                    _FirstSchemaCheck = true;
                                }
                                //【引数】　id_ ：親フォームID　　、 _SchemaClass：現在のデータから検索条件を作るクラス
                                using (FormSchemaCheck_Sozok f2 = new FormSchemaCheck_Sozok(_SchemaClass, _dataManager, _SchemaIkkatsuCheck, id_ == "DCHECK"))
                                {
                                    // The check dialog is modal; the using block disposes it once
                                    // it closes. Nothing is assigned to f1, so the caller gets
                                    // null.
                                    f2.ShowDialog();
                                }
                            }
                            else
                            {
                                // Shown instead of the check whenever BeforeSchemacheck returns
                                // true.
                                messageManagerKobetu.MessageShow("SOZOKI056");
                            }
                            #endregion
                        }
                        else
                        {
                            // A null _SchemaClass means the schema failed to load, so the
                            // stored load error text is shown instead.
                            messageManagerLambda.MessageShow("M126", new string[] { schemaCheckLoadErrorMessage });
                        }
                        break;
                    case "MPASSI":
                        // Sets the menu type and signs in, then rebuilds the "MYNUM" menu list and
                        // refreshes which menu items are enabled; no MDI child is made.
                        MenuType = Hand.Fendevio.Lambda.menuType.マイナンバーのみ;
                        SignInCloud();
                        SetMenuList("MYNUM", "マイナンバー");
                        MenuEnableSet();
                        break;
                    case "MNUMIN":
                        #region マイナンバー入力画面起動
                        //相続人・受贈者が未登録の場合はマイナンバー入力画面を起動しない
                        if (!(((_dataManager.T as DB).KSOZK11.Compute("COUNT(VIEWIDX)", "C1<>0") is System.DBNull || Convert.ToInt32((_dataManager.T as DB).KSOZK11.Compute("COUNT(VIEWIDX)", "C1<>0")) < 1)
                            && (_dataManager.T as DB).KZYUZO1.Rows.Count == 0))
                        {
                            // Reached only when at least one KSOZK11 row has C1<>0 or KZYUZO1 has
                            // at least one row. With 0 matching KSOZK11 rows and 2 KZYUZO1 rows
                            // the dialog path runs; with 0 and 0, SOZOKI074 is shown instead.
                            // PreProcessOpenMynumberInput must also return true.
                            if (PreProcessOpenMynumberInput())
                            {
                                // MakeWSOZO1 runs on the data manager before the dialog is
                                // created, so the dialog is built on its result.
                                SozokMyNumberCls.MakeWSOZO1(_dataManager);
                                // InvokeEvent is switched off for the lifetime of the modal dialog
                                // and switched back on once the using block has disposed it.
                                _dataManager.InvokeEvent = false;
                                using (MyNumberInputDialog1 f3 = new MyNumberInputDialog1(_dataManager, messageManagerKobetu, configManager.Setting.IsDebugMode))
                                {
                                    f3.MessageMan = messageManagerLambda;
                                    f3.Owner = this;
                                    // The dialog raises ClearMynumberKey and SetMyNumberKey on
                                    // this form handles it, so the main form's key state can be
                                    // reset from inside the dialog.
                                    f3.ClearMynumberKey += new Hand.Fendevio.Lambda.MyNumberInput.FormMyNumberBase.InvokeClearMynumberKey(SetMyNumberKey);
                                    f3.ShowDialog();
                                }
                                _dataManager.InvokeEvent = true;
                            }
                        }
                        else
                        {
                            // Shown when neither KSOZK11 rows with C1<>0 nor KZYUZO1 rows exist;
                            // the input screen does not open.
                            messageManagerKobetu.MessageShow("SOZOKI074");
                        }
                        #endregion
                        break;
                    case "MPASSC":
                        // After the password change, the My Number menu list is rebuilt; no child
                        // form is returned.
                        ChangePassword();
                        SetMenuList("MYNUM", "マイナンバー");
                        break;
                    case "MPASSO":
                        // Signs out and then rebuilds the My Number menu list; no child form is
                        // returned.
                        SignOut();
                        SetMenuList("MYNUM", "マイナンバー");
                        break;
                }
            }
            catch (Exception ex)
            {
                // The message is read into a local and not used further. The method then returns
                // whatever f1 held when the exception was thrown, which can be a form already
                // constructed.
                string s1 = ex.Message;
            }
            return f1;
        }

        /// <summary>
        /// Casts the active MDI child to FormMDIBase and makes its row editor leave the current
        /// cell. With no active child, or a child of another type, the call throws and the empty
        /// catch turns it into a no-op.
        /// </summary>
        private void BeforeSubFormShow()
        {
            try
            {
                // レイアウト別画面で使用しないフォーカスがあるセルを使用可能チェックされて選択中の場合
                ((FormMDIBase)ActiveMdiChild).Row.ExecuteLeaveCell();
            }
            catch
            {
            }
        }
        /// <summary>
        /// オーバーライドメソッド（画面表示クラス初期化）
        /// 相続税
        /// </summary>
        protected override FormMDIBase MakeMdiBase(string id_, int ViewIdx_, int Key1_, int Key2_)
        {
            // Builds the form for a known row, keyed by Key1_, with no selection dialog; this is
            // the path used when the row has already been chosen.
            FormMDIBase f1 = null;
            try
            {
                switch (id_)
                {
                    case "KKIHON":
                        f1 = new Table_HKIHON(_dataManager);
                        break;
                    case "KSOZK1":
                        DB.KSOZK11Row r2;
                        // As in Form_KihonSubForm, IsKakutei chooses between Table_KSOZK1 and
                        // Table_KSOZK2. Both receive the found row's C2 and true here, where the
                        // dialog path passes false. If no row matches Key1_, the case breaks and
                        // null is returned.
                        if (SozokCommonCls.IsKakutei(_dataManager))
                        {
                            r2 = CalculateCommon.IsKSOZK11Row(_dataManager, Key1_);
                            if (r2 == null) break;
                            f1 = new Table_KSOZK1(_dataManager, r2.C2, true);
                        }
                        else
                        {
                            DB.KSOZK11Row r1 = CalculateCommon.IsKSOZK11Row(_dataManager, Key1_);
                            if (r1 == null) break;
                            f1 = new Table_KSOZK2(_dataManager, r1.C2, true);
                        }
                        break;
                    case "KZDIRS":
                        f1 = new Table_KZDIRS(_dataManager, Key1_);
                        break;
                    case "KZTPS1":
                        f1 = new Table_KZTPS1(_dataManager);
                        break;
                    case "KZTPS2":
                        f1 = new Table_KZTPS2(_dataManager);
                        break;
                    case "SZAIRI":
                        f1 = new Table_SZAIRI(_dataManager);
                        break;
                    case "S11F21":
                        f1 = new Table_S11F21(_dataManager, Key1_);
                        break;
                    // 保険金一覧画面
                    case "S010F2":
                        f1 = new Table_S010F2(_dataManager);
                        break;
                    // 小規模宅地一覧画面
                    case "S04020":
                        f1 = new Table_S04020(_dataManager);
                        break;
                    case "S06000":
                        f1 = new Table_S06000(_dataManager);
                        break;
                    case "S07000":
                        f1 = new Table_S07000(_dataManager);
                        break;
                    case "S08000":
                        f1 = new Table_S08000(_dataManager);
                        break;
                    case "S09000":
                        f1 = new Table_S09000(_dataManager);
                        break;
                    case "S10000":
                        f1 = new Table_S10000(_dataManager);
                        break;
                    case "S11000":
                        f1 = new Table_S11000(_dataManager);
                        break;
                    case "S11200":
                        f1 = new Table_S11200(_dataManager);
                        break;
                    case "S13000":
                        f1 = new Table_S13000(_dataManager);
                        break;
                    case "S14000":
                        f1 = new Table_S14000(_dataManager);
                        break;
                    case "TEA068":
                        f1 = new Table_TEA068(_dataManager);
                        break;
                    case "TEZ000":
                        // Passes true, where the menu overload passes false after recalculating.
                        f1 = new Table_TEZ000(_dataManager, true);
                        break;
                    case "KZYUZO":
                        // The KZYUZO1 row is looked up by Key1_; a missing row leaves f1 null.
                        // Otherwise the form receives the row's C1 and C2.
                        DB.KZYUZO1Row r3 = CalculateCommon.IsKZYUZO1Row(_dataManager, Key1_);
                        if (r3 == null) break;
                        f1 = new Table_KZYUZO(_dataManager, r3.C1, r3.C2);
                        break;
                    case "KZDIRZ":
                        f1 = new Table_KZDIRZ(_dataManager, Key1_);
                        break;
                    case "KZTPZ1":
                        f1 = new Table_KZTPZ1(_dataManager, Key1_);
                        break;
                    case "KZTPZ2":
                        f1 = new Table_KZTPZ2(_dataManager, Key1_);
                        break;
                    case "HTOTI1":
                        f1 = new Table_HTOTI1(_dataManager, Key1_);
                        break;
                    case "Z00000":
                        f1 = new Table_Z00000(_dataManager, Key1_);
                        break;
                    case "KSB010":
                        f1 = new Table_KSB010(_dataManager, Key1_);
                        break;


                }
            }
            catch
            {
            }
            // Any exception above is swallowed, so null can mean a missing row, an unknown ID or a
            // failed constructor.
            return f1;
        }

        /// <summary>
        /// 基本情報のサブ画面を表示する場合起動するメソッド
        /// </summary>
        private FormMDIBase Form_KihonSubForm(DataManager D, ref string id_)
        {
            // IsC1_, IsC2_ and IsC11_ are filled by the selection dialog through ref only when it
            // returns OK; otherwise they keep 0, 0 and the empty string.
            FormMDIBase f1 = null;
            int IsC1_ = 0;
            int IsC2_ = 0;
            string IsC11_ = string.Empty;
            try
            {
                // Both IDs recalculate before the dialog opens, so the list it shows reflects
                // current data.
                switch (id_)
                {
                    case "KSOZK1":
                        RecalculationProc();
                        break;
                    case "KZYUZO":
                        RecalculationProc();
                        break;
                }
                // r1 is OK, Cancel or any other result. ShowFormKihonSelect returns
                // DialogResult.No if it fails before the dialog closes, and then neither branch
                // below runs; only the redraw does.
                DialogResult r1 = ShowFormKihonSelect(id_, ref IsC1_, ref IsC2_, ref IsC11_);
                if (r1 == DialogResult.OK)
                {
                    switch (id_)
                    {
                        case "KSOZK1":
                            // The IsKakutei choice matches the keyed overload, but the form here
                            // gets false and the name picked in the dialog via IsName.
                            if (SozokCommonCls.IsKakutei(_dataManager))
                            {
                                f1 = new Table_KSOZK1(D, IsC2_, false);
                                (f1 as Table_KSOZK1).IsName = IsC11_;
                            }
                            else
                            {
                                f1 = new Table_KSOZK2(D, IsC2_, false);
                                (f1 as Table_KSOZK2).IsName = IsC11_;
                            }
                            break;
                        case "KZYUZO":
                            f1 = new Table_KZYUZO(D, IsC1_, IsC2_);
                            break;
                    }
                    // If the new form has the same type name as ForceActiveForm and that form has
                    // already been disposed, the new form takes its place as ForceActiveForm.
                    if (f1.GetType().Name == ForceActiveForm.GetType().Name && ForceActiveForm.IsDisposed)
                    {
                        ForceActiveForm = f1;
                    }
                }
                else if (r1 == DialogResult.Cancel)
                {
                    // On Cancel, the helper recalculates again and, if the active child is a
                    // FormMDIBaseSozok5, refreshes its combo list so that edits made inside the
                    // dialog show up.
                    RecalculationProc();
                    // キャンセルボタン押下時
                    if (ActiveMdiChild != null && ActiveMdiChild is FormMDIBaseSozok5)
                    {
                        ((FormMDIBaseSozok5)ActiveMdiChild).ChangeComboList();
                    }
                }
                // Redraw runs after OK, Cancel and any other result, as long as no exception was
                // thrown.
                RedrawMDIChildren();
            }
            catch
            {
            }
            return f1;
        }
        private FormMDIBase Form_S11SubForm(DataManager D, ref string id_)
        {
            // b records whether the per-ID setting allows opening the detail form directly.
            // IsInsert_ and IsFlag_ are passed to the dialog and to the SELECT1 filter.
            FormMDIBase f1 = null;
            DataRow[] r1 = null;
            string IsC11_ = string.Empty;
            int IsC1_ = 0;
            bool b = true;
            bool IsInsert_ = true;
            bool IsFlag_ = false;
            try
            {
                // Reads the stored setting for this ID; it can be forced off below when no
                // matching SELECT1 row exists.
                b = CalculateCommon.IsWindowFormConfig(D, id_);
                RecalculationProc();
                // Maps the ID to a category number: S11F21 is 1, S11F23 and S11F24 are 2, and
                // S11F40 is 3. IsFlag_ is true only for S11F24.
                switch (id_)
                {
                    case "S11F21":
                        IsC1_ = 1;
                        break;
                    case "S11F23":
                    case "S11F24":
                        IsC1_ = 2;
                        IsFlag_ = (id_ == "S11F24");
                        break;
                    case "S11F40":
                        IsC1_ = 3;
                        break;
                }
                // bool.ToString gives "True" or "False", so for S11F24 the filter reads "C1=2 AND
                // F1=True".
                r1 = (D.T as DB).SELECT1.Select("C1=" + IsC1_.ToString() + " AND F1=" + IsFlag_.ToString());
                // With no matching SELECT1 row, direct opening and insert are both turned off, and
                // the setting for this ID is written back as false, so later calls also go to the
                // dialog.
                if (r1.Length == 0)
                {
                    b = false;
                    IsInsert_ = false;
                    CalculateCommon.IsWindowFormConfig(D, id_, false);
                }
                // The direct path runs only when the setting is on and _ItiranClick is false. It
                // resets the saved index to 0 and opens a form only when exactly one row matches;
                // with zero or several matches it returns null without showing the dialog.
                if (b && !_ItiranClick)
                {
                    SozokCommonCls.Set_SelectForm_Index(id_, 0);
                    switch (id_)
                    {
                        case "S11F21":
                            // Exactly one SZAIRI1 row with C211=1 and C201=1 is needed; its C1 is
                            // cast straight to int and keys the detail form.
                            r1 = (D.T as DB).SZAIRI1.Select("C211=1 AND C201=1");
                            if (r1.Length == 1)
                            {
                                Hantei_FormClose(17);
                                Hantei_FormClose(36);
                                f1 = new Table_S11F21(D, (int)r1[0]["C1"]);
                                D["X_ACTIVEFORMNAME"].S = "S11F21_SHINK";
                            }
                            break;
                        case "S11F23":
                        case "S11F24":
                            // The bool selects the S11F24 variant of the first-row lookup; a null
                            // row leaves f1 null.
                            DB.S11F231Row r1_23 = CalculateCommon.IsS11F231RowFirst(_dataManager, id_ == "S11F24");
                            if (r1_23 != null)
                            {
                                Hantei_FormClose(18);
                                Hantei_FormClose(36);
                                if (id_ == "S11F24")
                                {
                                    // The S11F24 variant closes one more form (54) before it is
                                    // created, on top of the two closes shared with S11F23.
                                    Hantei_FormClose(54);
                                    f1 = new Table_S11F24(D, r1_23.C1);
                                }
                                else
                                {
                                    f1 = new Table_S11F23(D, r1_23.C1);
                                }
                            }
                            break;
                        case "S11F40":
                            r1 = (D.T as DB).SZAIRI1.Select("C411=1 AND C401=1");
                            if (r1.Length == 1)
                            {
                                Hantei_FormClose(19);
                                Hantei_FormClose(36);
                                f1 = new Table_S11F40(D, (int)r1[0]["C1"]);
                                D["X_ACTIVEFORMNAME"].S = "S11F40_SHINK";
                            }
                            break;
                    }
                }
                else
                {
                    // The dialog receives the category number, the insert flag and the direct-open
                    // setting, and returns the chosen key as a string in IsC11_.
                    DialogResult r2 = ShowFormZaisanSelect(id_, IsC1_, IsInsert_, b, ref IsC11_);
                    if (r2 == DialogResult.OK)
                    {
                        switch (id_)
                        {
                            //  明細不動産
                            case "S11F21":
                                // "-99" from the dialog shows SOZOKI035 and switches id_ to
                                // "SZAIRI", which the caller sees through ref. An existing
                                // "SZAIRI_SHINK" child is activated and f1 stays null; otherwise a
                                // new SZAIRI form is built after Hantei_FormClose(16).
                                if (IsC11_ == "-99")
                                {
                                    messageManagerKobetu.MessageShow("SOZOKI035");
                                    id_ = "SZAIRI";
                                    if (IsMdiChildExistence(id_ + "_SHINK"))
                                    {
                                        ActivateMdi(id_ + "_SHINK");
                                    }
                                    else
                                    {
                                        Hantei_FormClose(16);
                                        f1 = new Table_SZAIRI(D);
                                    }
                                }
                                else
                                {
                                    // The key string is put straight into the filter, so "5" gives
                                    // "C211=5 AND C201=1". The form opens only when exactly one
                                    // row matches.
                                    r1 = (D.T as DB).SZAIRI1.Select("C211=" + IsC11_ + " AND C201=1");
                                    if (r1.Length == 1)
                                    {
                                        Hantei_FormClose(17);
                                        Hantei_FormClose(36);
                                        f1 = new Table_S11F21(D, (int)r1[0]["C1"]);
                                        D["X_ACTIVEFORMNAME"].S = "S11F21_SHINK";
                                    }
                                }
                                break;
                            //  明細金融資産
                            case "S11F23":
                            case "S11F24":
                                // Convert.ToInt32 throws on a key that is not numeric, and the
                                // catch then leaves f1 null. Both IDs pass true to the lookup.
                                DB.S11F231Row r1_23 = CalculateCommon.IsS11F231Row(_dataManager, System.Convert.ToInt32(IsC11_), true);
                                if (r1_23 != null)
                                {
                                    Hantei_FormClose(18);
                                    Hantei_FormClose(36);
                                    if (id_ == "S11F24")
                                    {
                                        Hantei_FormClose(54);
                                        f1 = new Table_S11F24(D, r1_23.C1);
                                    }
                                    else
                                    {
                                        f1 = new Table_S11F23(D, r1_23.C1);
                                    }
                                }
                                break;
                            //  明細その他
                            case "S11F40":
                                // Same "-99" handling as S11F21, with message SOZOKI036.
                                if (IsC11_ == "-99")
                                {
                                    messageManagerKobetu.MessageShow("SOZOKI036");
                                    id_ = "SZAIRI";
                                    if (IsMdiChildExistence(id_ + "_SHINK"))
                                    {
                                        ActivateMdi(id_ + "_SHINK");
                                    }
                                    else
                                    {
                                        Hantei_FormClose(16);
                                        f1 = new Table_SZAIRI(D);
                                    }
                                }
                                else
                                {
                                    // Same one-row rule as S11F21, using columns C411 and C401;
                                    // "7" gives "C411=7 AND C401=1".
                                    r1 = (D.T as DB).SZAIRI1.Select("C411=" + IsC11_ + " AND C401=1");
                                    if (r1.Length == 1)
                                    {
                                        Hantei_FormClose(19);
                                        Hantei_FormClose(36);
                                        f1 = new Table_S11F40(D, (int)r1[0]["C1"]);
                                        D["X_ACTIVEFORMNAME"].S = "S11F40_SHINK";
                                    }
                                }
                                break;
                        }
                    }
                    else if (r2 == DialogResult.Cancel)
                    {
                        // Recalculates after Cancel so that changes made inside the dialog are
                        // reflected.
                        RecalculationProc();
                    }
                    // Redraw happens only on the dialog path; the direct path above returns
                    // without redrawing.
                    RedrawMDIChildren();
                }
            }
            catch
            {
            }
            return f1;
        }
        private FormMDIBase Form_ZouyoSubForm(string IsID_)
        {
            // Recalculates before the dialog and again on Cancel; on OK only IsC2_ is passed to
            // the new Table_Z00000 form.
            FormMDIBase f1 = null;
            int IsC1_ = 0;
            int IsC2_ = 0;
            try
            {
                RecalculationProc();
                DialogResult r1 = ShowFormZouyoSelect(IsID_, ref IsC1_, ref IsC2_);
                if (r1 == DialogResult.OK)
                {
                    f1 = new Table_Z00000(_dataManager, IsC2_);
                }
                else if (r1 == DialogResult.Cancel)
                {
                    RecalculationProc();
                }
                RedrawMDIChildren();
            }
            catch
            {
            }
            return f1;
        }
        private FormMDIBase Form_BZouyoSubForm(string IsID_)
        {
            // Same flow as Form_ZouyoSubForm, but it uses the B selection dialog and builds
            // Table_KSB010 from IsC2_.
            FormMDIBase f1 = null;
            int IsC1_ = 0;
            int IsC2_ = 0;
            try
            {
                RecalculationProc();
                DialogResult r1 = ShowFormBZouyoSelect(IsID_, ref IsC1_, ref IsC2_);
                if (r1 == DialogResult.OK)
                {
                    f1 = new Table_KSB010(_dataManager, IsC2_);
                }
                else if (r1 == DialogResult.Cancel)
                {
                    RecalculationProc();
                }
                RedrawMDIChildren();
            }
            catch
            {
            }
            return f1;
        }
        /// <summary>
        /// 基本情報のサブ画面表示
        /// </summary>
        private DialogResult ShowFormKihonSelect(string IsID_, ref int IsC1_, ref int IsC2_, ref string IsC11_)
        {
            // index1 stays 0 unless _ItiranClick is set, in which case the dialog starts at the
            // index saved for this ID.
            int index1 = 0;
            DialogResult r1 = DialogResult.No;
            try
            {
                // Leaves the current cell before the modal dialog opens, so a pending edit is
                // committed first.
                RowEditorLeaveCell();
                if (_ItiranClick)
                {
                    // インデックス読み込み
                    index1 = SozokCommonCls.Get_SelectForm_Index(IsID_);
                }
                using (FormKSozokSelect f1 = new FormKSozokSelect(_dataManager, IsID_, index1))
                {
                    // The dialog's events are wired to this form's handlers so that closing forms,
                    // recalculation, undo around deletes and schema-pane handling all run in the
                    // main form while the dialog is open.
                    f1.Hantei_FormClose += new FormSelectBase.Event_Hantei_FormClose(Hantei_FormClose);           // 現在展開しているインスタンス画面の閉じる処理
                    f1.RecalculationProc += new FormSelectBase.Event_RecalculationProc(RecalculationProc);        // 再計算
                    f1.RecalculationProcs += new FormSelectBase.Event_RecalculationProcs(RecalculationProc);      // 再計算
                    f1.DBRowEdit_Recalculation += new FormSelectBase.Event_DBRowEditRecalculation(DBRowEdit_Recalculation); // 再計算
                    f1.Before_Delete += new FormSelectBase.Event_Before_Delete(Before_Delete);                    // 削除前の、アンドゥ情報保存
                    f1.After_Delete += new FormSelectBase.Event_After_Delete(After_Delete);                        // 削除後の、アンドゥ情報保存
                    f1.After_Delete_Zuzo += new FormSelectBase.Event_After_Delete_Zuzo(After_Delete_Zuzo);                        // 削除後の、アンドゥ情報保存  制定図
                    f1.Before_UpDown += new FormSelectBase.Event_Before_UpDown(_FormKSozokSelect_Before_UpDown);
                    f1.TyouhyouShow += new FormSelectBase.Event_TyouhyouShow(TyouhyouShow);                        // 帳票表示
                    // On OK, the chosen index is saved for the next _ItiranClick open, and the
                    // three chosen values are copied out through ref.
                    r1 = f1.ShowDialog();
                    if (r1 == DialogResult.OK)
                    {
                        // インデックス保存
                        SozokCommonCls.Set_SelectForm_Index(IsID_, f1.IsIndex);
                        IsC1_ = f1.IsC1;
                        IsC2_ = f1.IsC2;
                        IsC11_ = f1.IsC11;
                    }
                }
                // The "SHINK" menu list is restored after the dialog, whatever its result; the
                // finally block redraws even when an exception was thrown.
                SetMenuList("SHINK", "相続税申告書");
                ChangeMenuList(true);
            }
            catch
            { }
            finally
            {
                RedrawMDIChildren();
            }
            // Stays DialogResult.No if an exception is thrown before ShowDialog returns.
            return r1;
        }
        /// <summary>
        /// Runs before a row is moved in the selection dialog. It closes two forms whose numbers
        /// depend on the ID, then resets the schema check pane for any ID.
        /// </summary>
        private void _FormKSozokSelect_Before_UpDown(string IsID_)
        {
            //スキーマチェック結果を開く
            switch (IsID_)
            {
                case "KZYUZO":
                    Hantei_FormClose(22);
                    Hantei_FormClose(27);
                    break;
                case "KSOZK1":
                    Hantei_FormClose(24);
                    Hantei_FormClose(25);
                    break;
            }
            SchemaCheckPaneForceOpenClose(IsID_, false, false);
        }
        /// <summary>
        /// Only "S11F21" resets the schema check pane; other IDs do nothing.
        /// </summary>
        private void _FormZaisanSelect_Before_UpDown(string IsID_)
        {
            //スキーマチェック結果を開く
            switch (IsID_)
            {
                case "S11F21":
                    SchemaCheckPaneForceOpenClose(IsID_, false, false);
                    break;
            }
        }
        /// <summary>
        /// Same single-ID handling as above, run after a delete; values_ is not read.
        /// </summary>
        private void _FormZaisanSelect_After_Delete(string IsID_, string[] values_)
        {
            //スキーマチェック結果を開く
            switch (IsID_)
            {
                case "S11F21":
                    SchemaCheckPaneForceOpenClose(IsID_, false, false);
                    break;
            }
        }
        /// <summary>相続人のサブ画面表示</summary>
        /// <param name="IsID_">フォームID</param>
        /// <param name="IsC1_">1.法定相続人情報,相続人情報</param>
        private DialogResult ShowFormZouyoSelect(string IsID_, ref int IsC1_, ref int IsC2_)
        {
            // Unlike ShowFormKihonSelect, it reads the saved index before leaving the cell and
            // wires only the form-close event.
            int index1 = 0;
            DialogResult r1 = DialogResult.No;
            try
            {
                if (_ItiranClick)
                {
                    // インデックス読み込み
                    index1 = SozokCommonCls.Get_SelectForm_Index(IsID_);
                }
                RowEditorLeaveCell();
                using (FormZSozokSelect f1 = new FormZSozokSelect(_dataManager, index1))
                {
                    f1.Hantei_FormClose += new FormSelectBase.Event_Hantei_FormClose(Hantei_FormClose);
                    r1 = f1.ShowDialog();
                    if (r1 == DialogResult.OK)
                    {
                        // インデックス保存
                        SozokCommonCls.Set_SelectForm_Index(IsID_, f1.IsIndex);
                        IsC1_ = f1.IsC1;
                        IsC2_ = f1.IsC2;
                    }
                }
                SetMenuList("SHINK", "相続税申告書");
                ChangeMenuList(true);
            }
            catch
            { }
            finally
            {
                RedrawMDIChildren();
            }
            return r1;
        }

        /// <summary>贈与のサブ画面表示</summary>
        /// <param name="IsID_">フォームID</param>
        /// <param name="IsC1_">1.贈与（死亡前５年）,贈与（死亡前３年）,特別受益贈与</param>
        private DialogResult ShowFormBZouyoSelect(string IsID_, ref int IsC1_, ref int IsC2_)
        {
            // Same flow as ShowFormZouyoSelect, but no dialog events are wired, so the dialog
            // cannot ask this form to close or recalculate.
            int index1 = 0;
            // ダイアログ戻り値
            DialogResult r1 = DialogResult.No;
            try
            {
                if (_ItiranClick)
                {
                    // インデックス読み込み
                    index1 = SozokCommonCls.Get_SelectForm_Index(IsID_);
                }
                RowEditorLeaveCell();
                using (FormBSozokSelect f1 = new FormBSozokSelect(_dataManager, index1))
                {
                    r1 = f1.ShowDialog();
                    if (r1 == DialogResult.OK)
                    {
                        // インデックス保存
                        SozokCommonCls.Set_SelectForm_Index(IsID_, f1.IsIndex);
                        IsC1_ = f1.IsC1;
                        IsC2_ = f1.IsC2;
                    }
                }
                SetMenuList("SHINK", "相続税申告書");
                ChangeMenuList(true);
            }
            catch
            { }
            finally
            {
                RedrawMDIChildren();
            }
            return r1;
        }
        /// <summary>
        /// Form 34 is closed only when Jyoken_ is 1; form 23 is closed for every value.
        /// </summary>
        private void _FormZSozokSelect_Before_Click(int Jyoken_)
        {
            if (Jyoken_ == 1)
            {
                Hantei_FormClose(34);
            }
            Hantei_FormClose(23);
        }
        #endregion

       

    }
}
