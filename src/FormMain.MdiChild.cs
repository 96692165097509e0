/*
 * Manages the main window's MDI child forms: it sets them up, names their tabs, coordinates their
 * activation, deactivation and closing, and enables menus to match the active form.
 * SettingMdiDialog names each form id_ + "_" + kubun_ and captions it through TabTextName, and
 * ChangeMenuList later switches on that same name to pick a menu set. Several fields are shared
 * across the event handlers. isTyohyoShowing guards against re-entry, isMDIClosing and iseCancel
 * pass close state between FormClosing, Disposed and CloseMdiChild, and ForceActiveForm holds a
 * form that deactivation queued for reactivation. mdi__Activated or
 * ultraTabbedMdiManager1_TabActivated later activates that queued form and clears it. GetKomokuMei
 * and SZAIRI_TabName build readable item labels for rows of the property list.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.SchemaCheck;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinTabbedMdi;
using Hand.Fendevio.Sozok37.FormDebug;
using Infragistics.Win.UltraWinTabControl;
using System.Xml.Serialization;

namespace Hand.Fendevio.Sozok37
{
    public partial class FormMain : Hand.Fendevio.Lambda.FormMainBase
    {
        /// <summary>
        /// タブ名の名前を返す
        /// </summary>
        /// <param name="id_"></param>
        /// <param name="kubun_"></param>
        /// <param name="text_"></param>
        /// <returns></returns>
        private string TabTextName(string id_, string kubun_, string text_)
        {
            // This is the result when kubun_ matches no case, including a null kubun_, so an
            // unknown category yields an empty caption rather than text_.
            string returnValue = "";

            // Any exception is swallowed and the value assigned so far is returned, which is "" if
            // nothing was assigned yet.
            try
            {
                // kubun_ selects the category group and id_ selects the fixed caption within that
                // group. Ids without their own case fall back to the caller's text_.
                switch (kubun_)
                {
                    case "KIHON":
                        switch (id_)
                        {
                            // These three ids are listed only for clarity; they give the same
                            // result as the default branch.
                            case "KKIHON":
                            case "KSOZK1":
                            case "KZKIHO":
                                returnValue = text_;
                                break;
                            case "KZYUZO":
                                returnValue = "受贈者情報";
                                break;
                            case "KZDIRS":
                                returnValue = "代理権限証書（相続）";
                                break;
                            case "KZTPS1":
                                returnValue = "計算事項等書面（相続）";
                                break;
                            case "KZTPS2":
                                returnValue = "審査事項等書面（相続）";
                                break;
                            case "KZDIRZ":
                                returnValue = "代理権限証書（贈与）";
                                break;
                            case "KZTPZ1":
                                returnValue = "計算事項等書面（贈与）";
                                break;
                            case "KZTPZ2":
                                returnValue = "審査事項等書面（贈与）";
                                break;
                            default:
                                returnValue = text_;
                                break;
                        }
                        break;
                    case "HYOKA":
                        switch (id_)
                        {
                            // For example, id_ "HTOTI1" with kubun_ "HYOKA" gives "土地等の評価",
                            // whatever text_ holds.
                            case "HTOTI1":
                                returnValue = "土地等の評価";
                                break;
                            case "HSYAK1":
                                returnValue = "定期借地権等の評価";
                                break;
                            case "HNOUTI":
                                returnValue = "市街地農地等の評価";
                                break;
                            case "HEIGYO":
                                returnValue = "営業権の評価";
                                break;
                            case "HZYOZY":
                                returnValue = "上場株式の評価";
                                break;
                            case "HTENTO":
                                returnValue = "店頭銘柄他の評価";
                                break;
                            case "HHZ000":
                                returnValue = "取引相場のない株式の評価";
                                break;
                            case "HTEIKI":
                                returnValue = "定期金に関する権利の評価";
                                break;
                            case "HYOKIN":
                                returnValue = "定期預金等の評価";
                                break;
                            case "HSANRI":
                                returnValue = "山林・森林の立木の評価";
                                break;
                            case "HHAIGU":
                                returnValue = "配偶者居住権等の評価";
                                break;
                            default:
                                returnValue = text_;
                                break;
                        }
                        break;
                    case "SHINK":
                        switch (id_)
                        {
                            // For example, id_ "S08500" with kubun_ "SHINK" yields "第8の4表", so the
                            // caption does not always follow the digits in the id.
                            case "SZAIRI":
                                returnValue = "財産リスト";
                                break;
                            case "S01000":
                                returnValue = "第1表";
                                break;
                            case "S010F1":
                                returnValue = "第1表付表1";
                                break;
                            case "S010F2":
                                returnValue = "第1表付表2";
                                break;
                            case "S010S0":
                                returnValue = "第1表（修正）";
                                break;
                            case "S02000":
                                returnValue = "第2表";
                                break;
                            case "S03000":
                                returnValue = "第3表";
                                break;
                            case "S030S0":
                                returnValue = "第3表・第8表2（修正）";
                                break;
                            case "S04000":
                                returnValue = "第4表";
                                break;
                            case "S040F0":
                                returnValue = "第4表付表";
                                break;
                            case "S08800":
                                returnValue = "第8の8表";
                                break;
                            case "S11F20":
                                returnValue = "第11表付表2";
                                break;
                            case "S04020":
                                returnValue = "第4表の2";
                                break;
                            case "S05000":
                                returnValue = "第5表";
                                break;
                            case "S050F0":
                                returnValue = "第5表付表";
                                break;
                            case "S06000":
                                returnValue = "第6表";
                                break;
                            case "S07000":
                                returnValue = "第7表";
                                break;
                            case "S08000":
                                returnValue = "第8表";
                                break;
                            case "S080S0":
                                returnValue = "第8表（修正）";
                                break;
                            case "S08200":
                                returnValue = "第8の2表";
                                break;
                            case "S08500":
                                returnValue = "第8の4表";
                                break;
                            case "S085F1":
                                returnValue = "第8の4表付表";
                                break;
                            case "S082F1":
                                returnValue = "第8の2表付表1";
                                break;
                            case "S082F2":
                                returnValue = "第8の2表付表2";
                                break;
                            case "S082F3":
                                returnValue = "第8の2表付表3";
                                break;
                            case "S08220":
                                returnValue = "第8の2の2表";
                                break;
                            case "S08221":
                                returnValue = "第8の2の2表付表1";
                                break;
                            case "S08222":
                                returnValue = "第8の2の2表付表2";
                                break;
                            case "S08400":
                                returnValue = "第8の3表";
                                break;
                            case "S084S0":
                                returnValue = "第8の3表（修正）";
                                break;
                            case "S084F1":
                                returnValue = "第8の3表付表";
                                break;
                            case "S08300":
                                returnValue = "第8の7表";
                                break;
                            case "S083S0":
                                returnValue = "第8の7表（修正）";
                                break;
                            case "S09000":
                                returnValue = "第9表";
                                break;
                            case "S10000":
                                returnValue = "第10表";
                                break;
                            case "S11000":
                                returnValue = "第11表";
                                break;
                            case "S11200":
                                returnValue = "第11の2表";
                                break;
                            case "S11F10":
                                returnValue = "第11表付表2の2";
                                break;
                            case "S11F11":
                                returnValue = "第11表付表2";
                                break;
                            case "S11F21":
                                returnValue = "第11表付表1";
                                break;
                            case "S11F23":
                                returnValue = "第11表付表1別表1";
                                break;
                            case "S11F24":
                                returnValue = "第11表付表1別表1の2";
                                break;
                            case "S11F30":
                                returnValue = "第11表付表3";
                                break;
                            case "S11F40":
                                returnValue = "第11表付表4　特定森林";
                                break;
                            case "S11F41":
                                returnValue = "第11表付表4　特定受贈森林";
                                break;
                            case "S12000":
                                returnValue = "第12表";
                                break;
                            case "S13000":
                                returnValue = "第13表";
                                break;
                            case "S14000":
                                returnValue = "第14表";
                                break;
                            case "S15000":
                                returnValue = "第15表";
                                break;
                            default:
                                returnValue = text_;
                                break;
                        }
                        break;
                    // Both categories always use the caller's text_ unchanged.
                    case "OTHER":
                    case "ZOUYO":
                        returnValue = text_;
                        break;
                    case "DENSHI":
                        // Only this one id gets a fixed caption in the DENSHI group; every other
                        // id uses text_.
                        if (id_ == "TEA068")
                        {
                            returnValue = "送信票";
                        }
                        else
                        {
                            returnValue = text_;
                        }
                        break;
                }
            }
            catch
            {
                // エラーは無視して処理を進める。
            }
            return returnValue;
        }

        /// <summary>
        /// フィールド名からコメントを表示用文言を返す
        /// </summary>
        /// <param name="id_">セクション名</param>
        /// <param name="detail_">スキーマエレメント</param>
        /// <param name="dataRow_">エラーを対象となるデータ行</param>
        /// <returns></returns>
        private string GetKomokuMei(string id_, Detail detail_, System.Data.DataRow dataRow_)
        {

            // Only the property list section with a row present gets a composed label. Every other
            // case returns the schema element's Mei unchanged.
            if (id_ == "SZAIRI")
            {
                if (dataRow_ != null)
                {
                    //返却用コメント
                    string Satei_Comment = detail_.Mei;
                    // dataRow_ must be a DB.SZAIRI1Row, because this cast throws
                    // InvalidCastException for any other row type and nothing here catches it. C2
                    // selects the property category used for both the suffix and the label.
                    string Komento_SZAIRI = SZAIRI_TabName(((DB.SZAIRI1Row)dataRow_).C2);
                    // Example: C2 = 1 and Fields = "SZAIRI_D_1_C116" give "所在場所 大字・丁目" + "（土地）". A
                    // Fields value not listed for that category keeps Mei as the base label.
                    switch (((DB.SZAIRI1Row)dataRow_).C2)
                    {
                        case 1:
                        case 2:
                            switch (detail_.Fields)
                            {
                                // The two literals are concatenated at compile time into one key,
                                // "SZAIRI_D_1_C116;SZAIRI_D_1_C117". This case therefore matches
                                // only a detail whose Fields names both columns in exactly that
                                // order.
                                case "SZAIRI_D_1_C116;" + "SZAIRI_D_1_C117":
                                    Satei_Comment = "所在場所";
                                    break;
                                case "SZAIRI_D_1_C116":
                                    Satei_Comment = "所在場所 大字・丁目";
                                    break;
                                case "SZAIRI_D_1_C117":
                                    Satei_Comment = "所在場所 地番又は家屋番号";
                                    break;
                                case "SZAIRI_D_1_C118":
                                    Satei_Comment = "面積";
                                    break;
                            }
                            break;
                        // Securities reuse C116/C117 as a left/right "other" pair and add
                        // C113/C114 as the issue name.
                        case 4:
                            switch (detail_.Fields)
                            {

                                case "SZAIRI_D_1_C113;" + "SZAIRI_D_1_C114":
                                    Satei_Comment = "銘柄等";
                                    break;
                                case "SZAIRI_D_1_C113":
                                    Satei_Comment = "銘柄等 左";
                                    break;
                                case "SZAIRI_D_1_C114":
                                    Satei_Comment = "銘柄等 右";
                                    break;
                                case "SZAIRI_D_1_C116;" + "SZAIRI_D_1_C117":
                                    Satei_Comment = "その他(所在地等)";
                                    break;
                                case "SZAIRI_D_1_C116":
                                    Satei_Comment = "その他(所在地等)左";
                                    break;
                                case "SZAIRI_D_1_C117":
                                    Satei_Comment = "その他(所在地等)右";
                                    break;
                            }
                            break;
                        case 5:
                            switch (detail_.Fields)
                            {
                                case "SZAIRI_D_1_C116;" + "SZAIRI_D_1_C117":
                                    Satei_Comment = "その他(所在地等)";
                                    break;
                                case "SZAIRI_D_1_C116":
                                    Satei_Comment = "その他(所在地等)左";
                                    break;
                                case "SZAIRI_D_1_C117":
                                    Satei_Comment = "その他(所在地等)右";
                                    break;
                                default:
                                    break;
                            }
                            break;
                        // Categories 3 and 6–8 share one label set, where C116/C117 are the upper
                        // and lower rows of the location.
                        case 3:
                        case 6:
                        case 7:
                        case 8:
                            switch (detail_.Fields)
                            {
                                case "SZAIRI_D_1_C113;" + "SZAIRI_D_1_C114":
                                    Satei_Comment = "財産の名称等";
                                    break;
                                case "SZAIRI_D_1_C113":
                                    Satei_Comment = "財産の名称等 左";
                                    break;
                                case "SZAIRI_D_1_C114":
                                    Satei_Comment = "財産の名称等 右";
                                    break;
                                case "SZAIRI_D_1_C116;" + "SZAIRI_D_1_C117":
                                    Satei_Comment = "財産の所在場所等";
                                    break;
                                case "SZAIRI_D_1_C116":
                                    Satei_Comment = "財産の所在場所等 上段";
                                    break;
                                case "SZAIRI_D_1_C117":
                                    Satei_Comment = "財産の所在場所等 下段";
                                    break;
                            }
                            break;
                    }
                    // For a C2 outside 1–8 nothing is overwritten and the suffix is "", so the
                    // result equals detail_.Mei.
                    return Satei_Comment + Komento_SZAIRI;
                }
            }
            return detail_.Mei;
        }

        /// <summary>
        /// コメントの後に追加する文言
        /// </summary>
        /// <param name="C2_"></param>
        /// <returns></returns>
        private string SZAIRI_TabName(int C2_)
        {
            // Maps the category code to a bracketed suffix that is appended directly after the
            // label. Any value outside 1–8 gives "", so nothing is appended.
            switch (C2_)
            {
                case 1:
                    return "（土地）";
                case 2:
                    return "（家屋等）";
                case 3:
                    return "（事業用財産）";
                case 4:
                    return "（有価証券）";
                case 5:
                    return "（現金預貯金等）";
                case 6:
                    return "（家庭用財産）";
                case 7:
                    return "（その他の財産）";
                case 8:
                    return "（代償財産）";
                default:
                    return "";
            }
        }
        /// <summary>
        /// メニューボタン制御
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMain_MdiChildActivate(object sender, EventArgs e)
        {
            // Menus are refreshed before the tree is synchronised to the newly active child.
            MenuEnableSet();
            TreeActive();
        }

        /// <summary>
        /// MDI Activatedの場合のコントロールの制御を行う。
        /// </summary>
        private void mdi__Activated(object sender, System.EventArgs e)
        {
            // Forced reactivation is handled here only when tabbed MDI is off or the tabs are
            // split into more than one group. Otherwise ultraTabbedMdiManager1_TabActivated
            // handles it and this handler only refreshes the menus.
            if (((Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager)this.ultraTabbedMdiManager1).Enabled == false || ((Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager)this.ultraTabbedMdiManager1).TabGroups.Count > 1)
            {

                // Activating a form below can raise this event again. The guard makes that nested
                // call return at once, and it also skips MenuEnableSet.
                if (this.isTyohyoShowing == true)
                {
                    return;
                }

                // mdi__Deactivate sets ForceActiveForm when a data check needs focus returned to
                // the form being left.
                if (this.ForceActiveForm != null)
                {
                    this.isTyohyoShowing = true;

                    try
                    {

                        System.Windows.Forms.Form mdi_ = this.ForceActiveForm;
                        // A form that was disposed meanwhile is not activated, but the request is
                        // still cleared below.
                        if (mdi_.IsDisposed == false)
                        {
                            // Focus, MDI activation and z-order are all set, and then
                            // FormMDIBase_Activated is called explicitly so the child runs its
                            // activation logic for this forced switch.
                            mdi_.Focus();
                            this.ActivateMdiChild(mdi_);
                            mdi_.BringToFront();

                            (this.ActiveMdiChild as FormMDIBase).FormMDIBase_Activated(this.ActiveMdiChild, null);

                            sender = this.ActiveMdiChild;
                        }

                        // This clears the request so later activations behave normally.
                        this.ForceActiveForm = null;

                        // Modified is captured before and restored after the flag write, so that
                        // write leaves the data manager's modified state as it was.
                        bool isModified = _dataManager.Modified;
                        // When the check was started by a mouse-down, this marks that check as
                        // finished.
                        if (_dataManager["SOZOKDataCheck_OnMouseDownFlag"].B == true)
                        {
                            _dataManager["SOZOKDataCheck_EndFlag"].B = true;
                        }
                        _dataManager.Modified = isModified;
                    }
                    finally
                    {
                        // The guard is released even if activation throws, so later events are not
                        // blocked.
                        this.isTyohyoShowing = false;
                    }
                }
            }

            MenuEnableSet();
        }

        /// <summary>
        /// MDIからアクティブが外れた場合の制御を行う
        /// </summary>
        private void mdi__Deactivate(object sender, System.EventArgs e)
        {
            // When this stays true, and no form is queued for reactivation, RecalculationProc runs
            // at the end.
            bool proc_ = true;

            // This is true only when both the newly active child and the form losing activation
            // (sender) are property list forms. The non-short-circuit & evaluates both tests.
            bool IsSZAIRItoSZAIRI = ((this.ActiveMdiChild as Form) is Table_SZAIRI) & (sender is Table_SZAIRI);

            #region [039対応]
            // This is a two-step toggle for moving between property list forms across tab groups.
            // The move must not come from a tab-group operation or a mouse-down check. On the
            // first such move only isNotMessage039_2 is armed and recalculation still runs. On the
            // second move isNotMessage039 is set, the toggle is disarmed, sender is queued for
            // reactivation and recalculation is skipped.
            if (ultraTabbedMdiManager1.TabGroups.Count > 1 & IsSZAIRItoSZAIRI && !mdiTabGroupFlag
                && _dataManager["SOZOKDataCheck_OnMouseDownFlag"].B == false)
            {
                if (isNotMessage039_2 == false)
                {
                    isNotMessage039_2 = true;
                }
                else
                {
                    isNotMessage039 = true;
                    isNotMessage039_2 = false;
                    ForceActiveForm= sender as Form;
                    proc_ = false;
                }
            }
            #endregion [039対応]


            // This is the same split-tab or no-tab condition as in mdi__Activated, except a
            // deactivation caused by a tab-group operation is excluded.
            if (ultraTabbedMdiManager1.Enabled == false || (ultraTabbedMdiManager1.TabGroups.Count > 1 && !mdiTabGroupFlag))
            {

                // The check is skipped while another handler holds the guard, while a child is
                // closing, while deactivation messages are suppressed, or while the property list
                // is being shown from a message.
                if (this.isTyohyoShowing == false && this.isMDIClosing == false && this.isNotDeactiveMessage == false && !this.isShowingSZAIRIfromMessage)
                {
                    this.isTyohyoShowing = true;

                    try
                    {

                        // マウスクリックでアクティブからはずしたら新規申告データ情報が変更していないかチェックを行い、エラーチェックを実行する。
                        if (IsNeedCheckProc(this.ActiveMdiChild, true, true, false, false))
                        {
                            // sender is queued only if no earlier request is pending and no forced
                            // activation has just happened. This way a pending target is never
                            // overwritten.
                            if (this.IsActivatedForceForm == false && this.ForceActiveForm == null)
                            {
                                this.ForceActiveForm = sender as Form;
                            }
                            // IsActivatedForceForm is one-shot, so it is cleared whether or not it
                            // blocked the queueing above.
                            this.IsActivatedForceForm = false;

                            ///MULTI: データチェック処理条件　SZAIRI()で確認し、KSOZKをいどうしたとき
                            if (ultraTabbedMdiManager1.TabGroups.Count > 1 && this.ActiveMdiChild is Table_SZAIRI)
                            {
                                // Leaving a KSOZK1 or KSOZK2 form while a property list form is
                                // active in a split layout sets isNotMessage039.
                                if (sender is Table_KSOZK1 || sender is Table_KSOZK2)
                                {
                                    isNotMessage039 = true;
                                }
                            }

                            // A pending check takes precedence, so recalculation is not run for
                            // this deactivation.
                            proc_ = false;
                        }
                        else
                        {
                            // When no check is needed, the toggle from the 039 block is disarmed,
                            // so the next property-list-to-property-list move starts again at the
                            // first step.
                            isNotMessage039_2 = false;
                        }

                        // This runs after the check decision whether or not a check was needed.
                        MdiChildAfterCloseProc();
                    }
                    finally
                    {
                        this.isTyohyoShowing = false;
                    }
                }
            }
            // Recalculation runs only when neither block above cancelled it and no form is waiting
            // to be reactivated.
            if (proc_ && ForceActiveForm==null)
            {
                RecalculationProc();
            }

            // The tab-group flag is cleared on every deactivation, so it affects only the one
            // event that follows a tab-group operation.
            mdiTabGroupFlag = false;

        }

        private void ultraDockManager1_BeforeNavigatorDisplayed(object sender, Infragistics.Win.UltraWinDock.BeforeNavigatorDisplayedEventArgs e)
        {
            // The dock manager's navigator window is always suppressed.
            e.Cancel = true;
        }

        private void ultraTabbedMdiManager1_TabActivated(object sender, Infragistics.Win.UltraWinTabbedMdi.MdiTabEventArgs e)
        {
            // Activating a KSOZK1 tab ends the property list display that was opened from a
            // message and redraws all children once.
            if ((e.Tab.Form as Form) is Table_KSOZK1)
            {
                if (this.isShowingSZAIRIfromMessage == true)
                {
                    this.isShowingSZAIRIfromMessage = false;
                    this.RedrawMDIChildren();
                }
            }



            // When tabbed MDI is off, forced reactivation is left to mdi__Activated.
            if (((Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager)ultraTabbedMdiManager1).Enabled == false)
            {
                return;
            }

            // The queued form is activated inside BeginUpdate/EndUpdate, and EndUpdate is in
            // finally so painting resumes even on an exception.
            if (this.ForceActiveForm != null)
            {
                ((Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager)ultraTabbedMdiManager1).BeginUpdate();
                try
                {
                    // The form is activated only if it is not already active and not being
                    // disposed.
                    if (this.ActiveMdiChild != this.ForceActiveForm && this.ForceActiveForm.Disposing == false)
                    {
                        this.ActivateMdiChild(this.ForceActiveForm);
                    }
                    // The request is cleared before FormMDIBase_Activated is called, so activation
                    // events raised from there find no pending form.
                    this.ForceActiveForm = null;

                    (this.ActiveMdiChild as FormMDIBase).FormMDIBase_Activated(this.ActiveMdiChild, null);
                }
                finally
                {
                    ((Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager)ultraTabbedMdiManager1).EndUpdate();
                }
            }
        }

        /// <summary>
        /// 表示するフォームの初期設定を行う。
        /// </summary>
        /// <param name="mdi_">必要なフォーム</param>
        public void SettingMdiDialog(FormMDIBase mdi_, string id_, string kubun_, string text_)
        {
            // Layout is suspended while properties and handlers are set and resumed at the end.
            mdi_.SuspendLayout();

            mdi_.ControlScroll();

            // The name combines id and category, for example "SZAIRI" and "SHINK" give
            // "SZAIRI_SHINK". ChangeMenuList matches on exactly this string.
            mdi_.Name = id_ + "_" + kubun_;

            // The tab caption comes from TabTextName, for example ("S12000", "SHINK", any text)
            // gives "第12表". An unknown category gives an empty caption.
            string Komento = TabTextName(id_, kubun_, text_);

            mdi_.Text = Komento;



            //仲介オブジェクトを引き渡す
            mdi_.DialogFormMainBase = this;
            // The child receives the main form and the message manager, which route its calls back
            // to this window.
            mdi_.MessageMan = this.messageManagerKobetu;
            //イベント割当
            mdi_.ChangeOverWriteState += new FormMDIBase.InvokeChangeState(Dummy_ExecuteChangeOverWriteState);
            // Handlers are added with +=, so calling this method twice on the same form registers
            // each handler twice.
            mdi_.ChangeSelectComboBox += new FormMDIBase.InvokeChangeState(ChangeSelectComboBox);
            mdi_.ChangeRowEditState += new FormMDIBase.InvokeChangeRowsEditState(ChangeRowEditState);
            mdi_.ChangeCellEditState += new FormMDIBase.InvokeChangeCellEditState(ChangeCellEditState);
            mdi_.ChangeSaveState += new FormMDIBase.InvokeChangeSaveState(ChangeSaveState);
            mdi_.KeyDown += new KeyEventHandler(mdi_KeyDown);

            // Forms of this subtype handle their own page-state changes, and all other forms route
            // them to the main form's ChangePageState.
            if (mdi_ is FormMDIBaseSozokSubForm1)
            {
                mdi_.ChangePageState += new FormMDIBase.InvokeChangePageState((mdi_ as FormMDIBaseSozokSubForm1).ChangePageState);
            }
            else
            {
                mdi_.ChangePageState += new FormMDIBase.InvokeChangePageState(ChangePageState);
            }

            // 親ウィンドウのアイコンを設定する。
            mdi_.Icon = this.Icon;

            //計算の色区分
            mdi_.CalcColor = this.configManager.Setting.ColorIndex;

            //コンテキストメニューの設定
            mdi_.SetContextMenuStrip(this.contextMenuStrip1);

            // This pairs with SuspendLayout at the top, so it must stay the last step.
            mdi_.ResumeLayout();
        }

        /// <summary>
        /// サブフォーム内の上書き関連の表示コントローラー
        /// </summary>
        /// <param name="overWrite_"></param>
        private void Dummy_ExecuteChangeOverWriteState(bool overWrite_)
        {
            // The overwrite button is enabled only when the child reports overwrite is possible
            // and the data is not read-only.
            MenuEnableSetSub("上書き", overWrite_ && !_dataManager.IsReadOnly);
            // When both shared subforms are set, the first one takes precedence. Its SettingFlg is
            // held true only while the button's Checked state is reassigned from IsOverWriteState.
            if (SozokCommonCls._FormMDIBaseSozokSubForm1 != null)
            {
                (SozokCommonCls._FormMDIBaseSozokSubForm1 as FormMDIBaseSozokSubForm).SettingFlg = true;
                (this.ultraToolbarsManager1.Tools["上書き"] as StateButtonTool).Checked = IsOverWriteState();
                (SozokCommonCls._FormMDIBaseSozokSubForm1 as FormMDIBaseSozokSubForm).SettingFlg = false;
            }
            else if (SozokCommonCls._FormMDIBaseSozokSubForm != null)
            {
                (SozokCommonCls._FormMDIBaseSozokSubForm as FormMDIBaseSozokSubForm).SettingFlg = true;
                (this.ultraToolbarsManager1.Tools["上書き"] as StateButtonTool).Checked = IsOverWriteState();
                (SozokCommonCls._FormMDIBaseSozokSubForm as FormMDIBaseSozokSubForm).SettingFlg = false;
            }
        }

        /// <summary>
        /// 個別の終了処理
        /// </summary>
        private void mdi__Disposed(object sender, System.EventArgs e)
        {
            // After a child is disposed, the closing and cancel flags are cleared so the next
            // close starts from a clean state.
            this.isMDIClosing = false;
            this.iseCancel = false;
        }

        /// <summary>
        /// 閉じようとしたとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mdi__FormClosing(object sender, FormClosingEventArgs e)
        {
            // isMDIClosing is set before the guard test, so a close that is ignored here still
            // suppresses checks in mdi__Deactivate until the form is disposed.
            this.isMDIClosing = true;
            IsFormDebug.EventLogAdd(("mdi__FormClosing  -  " + (sender as FormMDIBase).Name));

            // メッセージ表示中は無視する。
            if (this.isTyohyoShowing == true)
            {
                // A close that arrives while a message or check is being shown proceeds without
                // any check.
                return;
            }
            // This guard blocks re-entry while IsNeedCheckProc may show messages.
            this.isTyohyoShowing = true;

            try
            {

                // FormMDIBaseを閉じようとしたとき
                e.Cancel = IsNeedCheckProc(sender as Form, true, false, true, false);

                // A cancelled close sets iseCancel, which stops the loop in CloseMdiChild. It also
                // clears isMDIClosing, because no Disposed event will follow to do that.
                if (e.Cancel)
                {
                    this.iseCancel = true;
                    this.isMDIClosing = false;
                }

                // This runs whether the close was cancelled or allowed.
                MdiChildAfterCloseProc();
            }
            finally
            {
                this.isTyohyoShowing = false;
            }
        }

        /// <summary>
        /// 子フォームをすべて閉じる
        /// </summary>
        /// <returns></returns>
        public override bool CloseMdiChild()
        {

            // Any exception is swallowed and the method then returns true, even if children are
            // still open.
            try
            {
                // This preparation step runs before any child is closed.
                this.Before_CloseMdiChild();

                // すべてのFormMDIBaseを終了する。
                // サブモジュールから発行されたFormMDIBaseは表示されているのでこれでも終了できる。
                foreach (System.Windows.Forms.Form mdi_ in this.MdiChildren)
                {
                    // Close raises mdi__FormClosing, which may cancel and set iseCancel. The loop
                    // stops at the first cancelled form and does not try the rest.
                    mdi_.Close();

                    if (this.iseCancel == true)
                    {
                        break;
                    }
                }

                // Any child still open, for example a cancelled one, makes the method return
                // false.
                if (this.MdiChildren.Length != 0)
                {
                    return false;
                }
            }
            catch
            {
                // エラーは無視して処理を進める。
            }
            // True means every child closed or an exception was swallowed.
            return true;
        }

        /// <summary>
        /// 一覧メニューの表示非表示切替
        /// </summary>
        /// <param name="enableFlag_">true:制御可能状態、false:制御不可状態</param>
        public void ChangeMenuList(bool enableFlag_)
        {
            try
            {
                // While the list menu is being clicked, nothing is changed, including the per-form
                // menu selection below.
                if (this._ItiranClick == true)
                {
                    return;
                }

                // These toolbar tools are enabled or disabled unconditionally, so their keys must
                // exist in the toolbar.
                this.Toolbars.Tools["Mデータ処理"].SharedProps.Enabled = enableFlag_;

                this.Toolbars.Tools["Mデータ選択"].SharedProps.Enabled = enableFlag_;

                // The context menu items are touched only if present, because a missing key would
                // otherwise leave the lookup null.
                if (this.contextMenuStrip1.Items.ContainsKey("Toolデータ選択"))
                {
                    this.contextMenuStrip1.Items["Toolデータ選択"].Enabled = enableFlag_;
                }

                if (this.contextMenuStrip1.Items.ContainsKey("Toolデータ処理"))
                {
                    this.contextMenuStrip1.Items["Toolデータ処理"].Enabled = enableFlag_;
                }

                // With no FormMDIBase child active, only the general items above are updated.
                FormMDIBase form = this.ActiveMdiChild as FormMDIBase;

                if (form == null)
                {
                    return;
                }

                // form.Name is the id_ + "_" + kubun_ string set in SettingMdiDialog, and names
                // not listed fall to TYPICAL.
                switch (form.Name)
                {
                    case "SZAIRI_SHINK":
                        this.MenuEnableControl(MenuUse.SZAIRI1);
                        break;

                    case "KSOZK1_KIHON":
                    case "KZYUZO_KIHON":
                    case "KZDIRS_KIHON":
                    case "KZDIRZ_KIHON":
                    case "KZTPZ1_KIHON":
                    case "KZTPZ2_KIHON":
                    case "S11F21_SHINK":
                    case "S11F40_SHINK":
                    case "HTOTI1_HYOKA":
                    case "HSYAK1_HYOKA":
                    case "HNOUTI_HYOKA":
                    case "HEIGYO_HYOKA":
                    case "HTEIKI_HYOKA":
                    case "Z00000_ZOUYO":
                    case "KSB010_ZOUYO":
                    case "HHAIGU_HYOKA":

                        this.MenuEnableControl(MenuUse.KIHON1);
                        break;

                    case "S084F1_SHINK":
                    case "CRZ310_OTHER":
                    case "CRZ160_OTHER":

                        this.MenuEnableControl(MenuUse.SHINK1);
                        break;

                    case "ISANBU_OTHER":

                        this.MenuEnableControl(MenuUse.OTHER1);
                        break;

                    case "S050F0_SHINK":

                        this.MenuEnableControl(MenuUse.SHINK5);
                        break;

                    case "S08200_SHINK":
                    case "S082F1_SHINK":
                    case "S082F2_SHINK":
                    case "S082F3_SHINK":
                    case "S08220_SHINK":
                    case "S08221_SHINK":
                    case "S08222_SHINK":

                        this.MenuEnableControl(MenuUse.SHINK2);
                        break;

                    case "S08500_SHINK":
                    case "S085F1_SHINK":

                        this.MenuEnableControl(MenuUse.SHINK12);
                        break;

                    case "S11F23_SHINK":
                    case "S11F24_SHINK":

                        this.MenuEnableControl(MenuUse.SHINK7);
                        break;

                    case "S12000_SHINK":

                        this.MenuEnableControl(MenuUse.SHINK8);
                        break;

                    case "HHZ000_HYOKA":

                        // For this form the menu set depends on its selected tab: tab 4 gives
                        // HYOUKA13 and any other tab gives HYOUKA10.
                        if ((form as Table_HHZ000) is Table_HHZ000)
                        {
                            if ((form as Table_HHZ000).IsSelectTab == 4)
                            {
                                this.MenuEnableControl(MenuUse.HYOUKA13);
                            }
                            else
                            {
                                this.MenuEnableControl(MenuUse.HYOUKA10);
                            }
                        }
                        break;

                    case "TEZ000_OTHER":

                        if ((form as Table_TEZ000) is Table_TEZ000)
                        {
                            // The selected tab key chooses the menu set. C104 and C107 share
                            // SHINK2, C106 uses SHINK12, and any other key uses OTHER2.
                            switch ((form as Table_TEZ000).IsSelectTabKey)
                            {
                                case "C104":
                                case "C107":
                                    this.MenuEnableControl(MenuUse.SHINK2);
                                    break;
                                case "C106":
                                    this.MenuEnableControl(MenuUse.SHINK12);
                                    break;
                                default:
                                    this.MenuEnableControl(MenuUse.OTHER2);
                                    break;
                            }
                        }
                        break;

                    case "MUL010_OTHER":

                        if ((form as Table_MUL010) is Table_MUL010)
                        {
                            // Only tabs 0 and 1 change the menu set, and any other value leaves
                            // the menus as they were.
                            switch ((form as Table_MUL010).IsSelectTab)
                            {
                                case 0:
                                    this.MenuEnableControl(MenuUse.KUMEI1);
                                    break;
                                case 1:
                                    this.MenuEnableControl(MenuUse.KUMEI2);
                                    break;
                            }
                        }
                        break;

                    // Every form name not listed above gets the standard menu set.
                    default:
                        this.MenuEnableControl(MenuUse.TYPICAL);
                        break;
                }
            }
            catch
            {
                // エラーは無視して処理を進める。
            }
        }
    }
}
