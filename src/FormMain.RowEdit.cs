/*
 * Routes the main window's row-edit menu, clipboard, F5, F8 and F9 commands and input-assist
 * button handling to the active MDI child or to the shared-split subform, falling back to the
 * FormMainBase implementation when no screen-specific branch applies. RowEdit picks a handler by
 * the first six characters of the child window's name and the DBEditType. The cell clipboard, F9
 * and overwrite-state members check _ShowSubForm first and then act on the subform objects held in
 * SozokCommonCls. ChangeSelectComboBox and ListEditFormShowProc use a local procFlg: only when it
 * is still false after the screen-specific branches do they call the base method.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	///// <summary>
	///// メニューバーとメイン画面ツールバーのクラス
	///// </summary>
	public partial class FormMain : FormMainBase
    {
		#region RowEdit
        /// <summary>
        /// 行編集メニューの処理
        /// </summary>
        /// <param name="mdi_">対象のMDIウィンドウ</param>
        /// <param name="type_">「行切り取りと貼付け」「行挿入」「行削除」「行コピーと貼付け」「行上へ移動」「行下へ移動」「列切り取りと貼付け」「列コピーと貼付け」「列挿入」</param>
        protected override void RowEdit(FormMDIBase mdi_, DBEditType type_)
        {
            // The empty catch swallows every exception raised during dispatch, so a failed edit
            // leaves the screen as it was with no message. This includes a window name shorter
            // than six characters, for which Substring throws.
            try
            {
                // Only the first six characters of the name select the branch, so a name such as
                // "S084F1ABC" is handled as "S084F1". When a name matches a case but the window is
                // not of the type that case tests, nothing runs and base.RowEdit is not called.
                switch (mdi_.Name.Substring(0, 6))
                {
					case "KZYUZO":
                        // The window must be a FormMDIBaseSozok2 to reach the edit calls, and it
                        // is then also cast to Table_KZYUZO.
                        if (mdi_ is FormMDIBaseSozok2 com)
                        {
                            // When IsNeedCheck returns true, every row edit on this window stops
                            // here. If the window is not a Table_KZYUZO, the `as` cast yields null
                            // and the call throws, which the outer catch absorbs.
                            if ((mdi_ as Table_KZYUZO).IsNeedCheck())
                            {
                                return;
                            }
                            switch (type_)
                            {
                                case DBEditType.行挿入:
                                    com.EditInsert(_dataManager, mdi_); break;
                                case DBEditType.行削除:
                                    com.EditDelete(_dataManager, mdi_); break;
                                case DBEditType.行上へ移動:
                                    com.EditUp(_dataManager, mdi_); break;
                                case DBEditType.行下へ移動:
                                    com.EditDown(_dataManager, mdi_); break;
                                case DBEditType.行貼付け:
                                    com.EditPaste(_dataManager, mdi_); break;
                                case DBEditType.行コピー:
                                    com.EditCopy(_dataManager, mdi_);
                                    // Copy is the only action here that changes the toolbar. It
                                    // enables the row-paste tool so that a later 行貼付け request can
                                    // be issued. Nothing in this method disables the tool again.
                                    this.GetTool("行の貼付け").SharedProps.Enabled = true;
                                    break;
                            }
                        }
                        break;
                    case "SZAIRI":

                        // Comparing the `is` result with true gives the same result as a plain
                        // type test.
                        if (mdi_ is Table_SZAIRI == true)
                        {
                          // Only the 財産リスト form type edits rows. 共有分割財産 accepts every request and
                          // does nothing, and any other form type also matches no case.
                          switch ((mdi_ as Table_SZAIRI).IsFormType)
                            {
                                case CalculateSZAIRI.FormType.共有分割財産:break;

                                case CalculateSZAIRI.FormType.財産リスト:
                                    switch (type_)
                                    {
                                        case DBEditType.行削除:
                                            (mdi_ as FormMDIBaseSozok1).EditDelete(_dataManager, mdi_);
                                            break;
                                        case DBEditType.行コピー:
                                            ((FormMDIBaseSozok1)mdi_).EditCopy(_dataManager, mdi_);
                                            this.GetTool("行の貼付け").SharedProps.Enabled = true;
                                            break;
                                        case DBEditType.行上へ移動:
                                            (mdi_ as FormMDIBaseSozok1).EditUp(_dataManager, mdi_);
                                            break;
                                        case DBEditType.行下へ移動:
                                            (mdi_ as FormMDIBaseSozok1).EditDown(_dataManager, mdi_);
                                            break;
                                        case DBEditType.行挿入:
                                            (mdi_ as FormMDIBaseSozok1).EditInsert(_dataManager, mdi_);
                                            break;
                                        case DBEditType.行貼付け:
                                            (mdi_ as FormMDIBaseSozok1).EditPaste(_dataManager, mdi_);
                                            break;
                                    }
                                    (mdi_ as Table_SZAIRI).IsDataSet();
                                    break;
                            }
                        }
                        break;

                    case "S04020":
                        // For this prefix, copy enables the column-paste tool 列の貼付け, not the
                        // row-paste tool. Any type_ not listed, such as the column operations,
                        // goes to base.RowEdit.
                        if (mdi_ is FormMDIBaseSozok3 com3)
                        {
                            switch (type_)
                            {
                                case DBEditType.行コピー:
                                    com3.EditCopy(_dataManager, mdi_);
                                    this.GetTool("列の貼付け").SharedProps.Enabled = true;
                                    break; 
                                case DBEditType.行貼付け:
                                    com3.EditPaste(_dataManager, mdi_);
                                    break;
                                case DBEditType.行削除:
                                    com3.EditDelete(_dataManager, mdi_);
                                    break;
                                case DBEditType.行下へ移動:
                                    com3.EditDown(_dataManager, mdi_);
                                    break;
                                case DBEditType.行上へ移動:
                                    com3.EditUp(_dataManager, mdi_);
                                    break;
                                case DBEditType.行挿入:
                                    com3.EditInsert(_dataManager, mdi_);
                                    break;
                                default:
                                    // Unlisted edit types are sent to the base class, so its
                                    // handling still applies to this window.
                                    base.RowEdit(mdi_, type_);
                                    break;
                            }
                        }
                        break;
                    case "S06000":
                        // This screen has no copy or paste case, so 行コピー and 行貼付け fall to default
                        // and are handled by base.RowEdit.
                        if (mdi_ is FormMDIBaseSozok3 com3_1)
                        {
                            switch (type_)
                            {
                                case DBEditType.行削除:
                                    com3_1.EditDelete(_dataManager, mdi_);
                                    break;
                                case DBEditType.行下へ移動:
                                    com3_1.EditDown(_dataManager, mdi_);
                                    break;
                                case DBEditType.行上へ移動:
                                    com3_1.EditUp(_dataManager, mdi_);
                                    break;
                                case DBEditType.行挿入:
                                    com3_1.EditInsert(_dataManager, mdi_);
                                    break;
                                default:
                                    base.RowEdit(mdi_, type_);
                                    break;
                            }
                        }
                        break;
                    // These four prefixes share one handler. It supports all six row operations
                    // and sends anything else to the base class.
                    case "S08000":
                    case "S084F1":
                    case "ISANBU":
                    case "TEA068":
                        if (mdi_ is FormMDIBaseSozok3 com3_2)
                        {
                            switch (type_)
                            {
                                case DBEditType.行コピー:
                                    com3_2.EditCopy(_dataManager, mdi_);
                                    this.GetTool("行の貼付け").SharedProps.Enabled = true;
                                    break;
                                case DBEditType.行貼付け:
                                    com3_2.EditPaste(_dataManager, mdi_);
                                    break;
                                case DBEditType.行削除:
                                    com3_2.EditDelete(_dataManager, mdi_);
                                    break;
                                case DBEditType.行上へ移動:
                                    com3_2.EditUp(_dataManager, mdi_);
                                    break;
                                case DBEditType.行下へ移動:
                                    com3_2.EditDown(_dataManager, mdi_);
                                    break;
                                case DBEditType.行挿入:
                                    com3_2.EditInsert(_dataManager, mdi_);
                                    break;
                                default:
                                    base.RowEdit(mdi_, type_);
                                    break;
                            }
                        }
                        break;
                    case "S09000":
                    case "S10000":
                    case "S11F30":
                    case "S13000":
                    case "S14000":
                        // Unlike the neighbouring groups, these prefixes require FormMDIBaseSozok1
                        // rather than FormMDIBaseSozok3.
                        if (mdi_ is FormMDIBaseSozok1 com2)
                        {
                            switch (type_)
                            {
                                case DBEditType.行コピー:
                                    com2.EditCopy(_dataManager, mdi_);
                                    this.GetTool("行の貼付け").SharedProps.Enabled = true;
                                    break;
                                case DBEditType.行貼付け:
                                    com2.EditPaste(_dataManager, mdi_);
                                    break;
                                case DBEditType.行削除:
                                    com2.EditDelete(_dataManager, mdi_);
                                    break;
                                case DBEditType.行上へ移動:
                                    com2.EditUp(_dataManager, mdi_);
                                    break;
                                case DBEditType.行下へ移動:
                                    com2.EditDown(_dataManager, mdi_);
                                    break;
                                case DBEditType.行挿入:
                                    com2.EditInsert(_dataManager, mdi_);
                                    break;
                                default:
                                    base.RowEdit(mdi_, type_);
                                    break;
                            }
                        }
                        break;
                    case "HZYOZY":
                    case "HTENTO":
                    case "HYOKIN":
                    case "HSANRI":
                        // This group has no default case, so an edit type not listed is dropped
                        // without reaching base.RowEdit.
                        if (mdi_ is FormMDIBaseSozok3 com4)
                        {
                            switch (type_)
                            {
                                case DBEditType.行削除:
                                    // Only this delete call also passes configManager, using the
                                    // overload that takes three arguments.
                                    com4.EditDelete(this._dataManager, mdi_,this.configManager);
                                    break;
                                case DBEditType.行コピー:
                                    com4.EditCopy(_dataManager, mdi_);
                                    this.GetTool("行の貼付け").SharedProps.Enabled = true;
                                    break;
                                case DBEditType.行貼付け:
                                    com4.EditPaste(_dataManager, mdi_);
                                    break;
                                case DBEditType.行挿入:
                                    com4.EditInsert(_dataManager, mdi_);
                                    break;
                                case DBEditType.行上へ移動:
                                    com4.EditUp(_dataManager, mdi_);
                                    break;
                                case DBEditType.行下へ移動:
                                    com4.EditDown(_dataManager, mdi_);
                                    break;
                            }
                        }
                        break;
                    case "HHZ000":
                        // The same six operations as the group above, but delete uses the
                        // two-argument form without configManager. Unlisted types are dropped.
                        if (mdi_ is FormMDIBaseSozok3 com5)
                        {
                            switch (type_)
                            {
                                case DBEditType.行削除:
                                    com5.EditDelete(_dataManager, mdi_);
                                    break;
                                case DBEditType.行コピー:
                                    com5.EditCopy(_dataManager, mdi_);
                                    this.GetTool("行の貼付け").SharedProps.Enabled = true;
                                    break;
                                case DBEditType.行挿入:
                                    com5.EditInsert(_dataManager, mdi_);
                                    break;
                                case DBEditType.行貼付け:
                                    com5.EditPaste(_dataManager, mdi_);
                                    break;
                                case DBEditType.行上へ移動:
                                    com5.EditUp(_dataManager, mdi_);
                                    break;
                                case DBEditType.行下へ移動:
                                    com5.EditDown(_dataManager, mdi_);
                                    break;
                            }
                        }
                        break;
                    case "MUL010":
                    case "S010F2":
                        // MUL010 and S010F2 share one handler. Only the tool that copy enables
                        // differs between them.
                        if (mdi_ is FormMDIBaseSozok3 com6)
                        {
                            switch (type_)
                            {
                                case DBEditType.行削除:
                                    com6.EditDelete(_dataManager, mdi_);
                                    break;
                                case DBEditType.行コピー:
                                    com6.EditCopy(_dataManager, mdi_);
                                    // The prefix is taken again from the window name: for MUL010
                                    // copy enables column paste, and for S010F2 it enables row
                                    // paste.
                                    if (mdi_.Name.Substring(0, 6) == "MUL010")
                                    {
                                        GetTool("列の貼付け").SharedProps.Enabled = true;
                                    }
                                    else
                                    {
                                        GetTool("行の貼付け").SharedProps.Enabled = true;
                                    }
                                    break;
                                case DBEditType.行挿入:
                                    com6.EditInsert(_dataManager, mdi_);
                                    break;
                                case DBEditType.行貼付け:
                                    com6.EditPaste(_dataManager, mdi_);
                                    break;
                                case DBEditType.行上へ移動:
                                    com6.EditUp(_dataManager, mdi_);
                                    break;
                                case DBEditType.行下へ移動:
                                    com6.EditDown(_dataManager, mdi_);
                                    break;
                            }
                        }
                        break;
                    case "S010F1":
                        // S010F1 supports only delete, insert and the two moves. Copy and paste
                        // requests are dropped and do not reach the base class.
                        if (mdi_ is FormMDIBaseSozok6 com8)
                        {
                            switch (type_)
                            {
                                case DBEditType.行削除:
                                    com8.EditDelete(_dataManager, mdi_);
                                    break;
                                case DBEditType.行挿入:
                                    com8.EditInsert(_dataManager, mdi_);
                                    break;
                                case DBEditType.行上へ移動:
                                    com8.EditUp(_dataManager, mdi_);
                                    break;
                                case DBEditType.行下へ移動:
                                    com8.EditDown(_dataManager, mdi_);
                                    break;
                            }
                        }
                        break;
                    case "S11200":
                    case "S11F41":
                        // FormMDIBaseSozok7 windows get all six row operations, and there is no
                        // fallback for other types.
                        if (mdi_ is FormMDIBaseSozok7 com7)
                        {
                            switch (type_)
                            {
                                case DBEditType.行削除:
                                    com7.EditDelete(_dataManager, mdi_);
                                    break;
                                case DBEditType.行挿入:
                                    com7.EditInsert(_dataManager, mdi_);
                                    break;
                                case DBEditType.行上へ移動:
                                    com7.EditUp(_dataManager, mdi_);
                                    break;
                                case DBEditType.行下へ移動:
                                    com7.EditDown(_dataManager, mdi_);
                                    break;
                                case DBEditType.行貼付け:
                                    com7.EditPaste(_dataManager, mdi_);
                                    break;
                                case DBEditType.行コピー:
                                    com7.EditCopy(_dataManager, mdi_);
                                    this.GetTool("行の貼付け").SharedProps.Enabled = true;
                                    break;
                            }
                        }
                        break;
                    case "Z00000":
                        // Like KZYUZO, this uses FormMDIBaseSozok2, but without the IsNeedCheck
                        // gate, so edits always proceed when the type test passes.
                        if (mdi_ is FormMDIBaseSozok2 com9)
                        {
                            switch (type_)
                            {
                                case DBEditType.行挿入:
                                    com9.EditInsert(_dataManager, mdi_);
                                    break;
                                case DBEditType.行削除:
                                    com9.EditDelete(_dataManager, mdi_);
                                    break;
                                case DBEditType.行上へ移動:
                                    com9.EditUp(_dataManager, mdi_);
                                    break;
                                case DBEditType.行下へ移動:
                                    com9.EditDown(_dataManager, mdi_);
                                    break;
                                case DBEditType.行貼付け:
                                    com9.EditPaste(_dataManager, mdi_);
                                    break;
                                case DBEditType.行コピー:
                                    com9.EditCopy(_dataManager, mdi_);
                                    this.GetTool("行の貼付け").SharedProps.Enabled = true;
                                    break;
                            }
                        }
                        break;
                    // Both prefixes accept every edit type and do nothing, which keeps the
                    // base-class handling from running for them.
                    case "KZTPS1":
                    case "KZTPS2":
                        // 行編集は行わない
                        break;

                    default:
                        // Any prefix not listed above is handled entirely by the base class.
                        base.RowEdit(mdi_, type_);
                        break;
                }
            }
            catch
            {

            }

        }
		#endregion

        /// <summary>
		/// F8 登録要求(DB)
		/// </summary>
		/// <param name="isShift_">Shiftが押された場合</param>
		public override void ExecuteF8(bool isShift_)
		{
			// F8 adds no behaviour here and passes the Shift flag to the base class unchanged.
			base.ExecuteF8(isShift_);
		}

        /// <summary>
		/// F5 入力補助画面を表示
        /// </summary>
        public override void ExecuteF5()
		{
		    // F5 opens the list editor with no target window and the 財産リスト edit type, regardless
		    // of which child window is active.
		    SozokDataListEdit(mdi_:null,type_:SozokCommonCls.SOZOKEditType.財産リスト);
		}
        /// <summary>
		/// コピー
		/// </summary>
		/// <param name="mdi_">対象のMDIウィンドウ</param>
		protected override void CellCopy(FormMDIBase mdi_)
        {
            // While the subform is shown, copying always goes to the subform and never falls back
            // to base.CellCopy. If no subform object is registered, the command does nothing.
            if (this._ShowSubForm)
            {
                // 共有分割入力システムで使っている
                if (null != SozokCommonCls._FormMDIBaseSozokSubForm)
                {
                    (SozokCommonCls._FormMDIBaseSozokSubForm as FormMDIBaseSozokSubForm).CellCopy();
                }
            }
            else { 
                // Without the subform, copying uses the standard handling for the given MDI
                // window.
                base.CellCopy(mdi_);
            }
         }
        /// <summary>
		/// カット
		/// </summary>
		/// <param name="mdi_">対象のMDIウィンドウ</param>
		protected override void CellCut(FormMDIBase mdi_)
        {
            // Same routing as copy: while the subform is shown, cutting either acts on the subform
            // or, when the subform object is null, does nothing.
            if (this._ShowSubForm)
            {
                // 共有分割入力システムで使っている
                if (null != SozokCommonCls._FormMDIBaseSozokSubForm)
                {
                    (SozokCommonCls._FormMDIBaseSozokSubForm as FormMDIBaseSozokSubForm).CellCut();
                }
            }
            else
            {
                // Without the subform, cutting uses the base-class handling for the active window.
                base.CellCut(mdi_);
            }
        }
        /// <summary>
		/// ペースト
		/// </summary>
		/// <param name="mdi_">対象のMDIウィンドウ</param>
		protected override void CellPaste(FormMDIBase mdi_)
        {
            // Pasting follows the same subform-first rule as copy and cut, with no base fallback
            // while the subform is shown.
            if (this._ShowSubForm)
            {
                if (null != SozokCommonCls._FormMDIBaseSozokSubForm)
                {
                    (SozokCommonCls._FormMDIBaseSozokSubForm as FormMDIBaseSozokSubForm).CellPaste();
                }
            }
            else
            {
                // Without the subform, pasting is handled by the base class for the given window.
                base.CellPaste(mdi_);
            }
        }

        /// <summary>
		/// F9 入力/上書きの切り替え
		/// </summary>
		protected override void ExecuteF9()
		{
            // While the subform is shown, F9 flips that subform's attribute instead of the main
            // window's. Any value other than 入力 becomes 入力, and 入力 becomes 上書き.
            if (_ShowSubForm)
            {
                // _FormMDIBaseSozokSubForm1 takes priority over _FormMDIBaseSozokSubForm.
                // IsOverWriteState uses the same order, so the toggle and the state query look at
                // the same subform.
                if (null != SozokCommonCls._FormMDIBaseSozokSubForm1)
                {
                    (SozokCommonCls._FormMDIBaseSozokSubForm1 as FormMDIBaseSozokSubForm).On_chkF9((SozokCommonCls._FormMDIBaseSozokSubForm1 as FormMDIBaseSozokSubForm).IsAttr == FieldAttribute.入力 ? FieldAttribute.上書き : FieldAttribute.入力);
                }
                else
                {
                    // This is reached only when _FormMDIBaseSozokSubForm1 is null. If both subform
                    // objects are null, F9 does nothing.
                    if (null != SozokCommonCls._FormMDIBaseSozokSubForm)
                    {
                        (SozokCommonCls._FormMDIBaseSozokSubForm as FormMDIBaseSozokSubForm).On_chkF9((SozokCommonCls._FormMDIBaseSozokSubForm as FormMDIBaseSozokSubForm).IsAttr == FieldAttribute.入力 ? FieldAttribute.上書き : FieldAttribute.入力);
                    }
                }
            }
            else
            {
                // Without the subform, the base class performs the insert/overwrite switch.
                base.ExecuteF9();
            }
		}

        //カレント項目が上書き項目か
        protected override bool IsOverWriteState()
        {
            // Any exception in the lookup, for example when _ShowSubForm is set but both subform
            // objects are null, is caught and the method reports false.
            try
            {
                if (_ShowSubForm)
                {
                    if (null != SozokCommonCls._FormMDIBaseSozokSubForm1)
                    {
                        // The subform counts as in overwrite state only when IsAttr is exactly
                        // 上書き.
                        return (SozokCommonCls._FormMDIBaseSozokSubForm1 as FormMDIBaseSozokSubForm).IsAttr == FieldAttribute.上書き ? true : false;
                    }
                    else
                    {
                        // When _FormMDIBaseSozokSubForm is also null, the `as` cast yields null
                        // and reading IsAttr throws. The catch then produces the false return
                        // below.
                        return (SozokCommonCls._FormMDIBaseSozokSubForm as FormMDIBaseSozokSubForm).IsAttr == FieldAttribute.上書き ? true : false;
                    }
                }
                else
                {
                    return base.IsOverWriteState();
                }
            }
            catch
            {
            }
            // Reached only after a swallowed exception, because every normal path returns earlier.
            return false;
        }

        /// <summary>
        /// 入力補助ボタンを表示するか選択後または行データの移動後
        /// </summary>
        /// <param name="overWrite_">上書き項目か</param>
        protected override void ChangeSelectComboBox(bool overWrite_)
        {
            // procFlg records whether a branch below fully handled the request. When it stays
            // false, including after an exception, the base ChangeSelectComboBox runs at the end.
            bool procFlg = false;
            // The cast happens outside the try. A null ActiveMdiChild gives a null mdi, and the
            // later access to mdi.Name then throws inside the try, which leads to the base
            // fallback.
            FormMDIBase mdi = (FormMDIBase)this.ActiveMdiChild;
            try
            {
                //共有分割入力画面表示中で、入力補助の対象外の画面
                if (this.IsShowSubForm && "S082A0" != IsShowSubFormName && "S085A0" != IsShowSubFormName && "S0822A" != IsShowSubFormName && "SZAKIN" != IsShowSubFormName)
                {
                    // 共有分割入力スレーブのままならば,入力補助の処理しない
                    overWrite_ = false;
                    // ボタン表示処理は呼び元へ。
                    procFlg = false;
                }
                else
                {
                    // Unlike RowEdit, this switch compares the whole window name rather than a
                    // six-character prefix.
                    switch (mdi.Name)
                    {
                        case "SZAIRI_SHINK":
                            //入力補助画面表示中で、現在表示中の入力補助画面名がSZAKINかつアクティブな項目がSZAIRI_T_2_1_3, SZAIRI_T_2_1_5ならば、
                            if (true == this.IsShowSubForm && "SZAKIN" == this.IsShowSubFormName)
                            {
                                // With the SZAKIN subform shown, only these two active fields take
                                // the S08XX path. Any other field continues to the overwrite check
                                // below.
                                if (FormMain.IsActiveFieldName == "SZAIRI_T_2_1_3" ||
                                    FormMain.IsActiveFieldName == "SZAIRI_T_2_1_5")
                                {
                                    //入力補助ボタン処理して終わり。
                                    ChangeSelectComboBox_S08XX(overWrite_, FormMain.IsActiveFieldName);
                                    procFlg = true;
                                    break;
                                }
                            }
                            // With overWrite_ false, the break leaves procFlg false, so the base
                            // class handles the request with overWrite_ still false.
                            if (false == overWrite_) break;
                            ChangeSelectComboBox_SZAIRI(overWrite_, mdi);
                            // The SZAIRI handler is used only when overWrite_ is true, and the
                            // base class is then skipped.
                            procFlg = true;
                            break;
                        case "S12000_SHINK":
                            // While the subform is shown, this screen marks the request handled
                            // without doing anything, which suppresses the base-class processing.
                            // Without the subform, the base class runs.
                            if (true == this.IsShowSubForm)
                            {
                                procFlg = true;
                            }
                            break;
                        default:
                            //入力補助画面表示中で、現在表示中の入力補助画面名がS082A0かつアクティブな項目が対象項目ならば、
                            if (true == this.IsShowSubForm && "S082A0" == this.IsShowSubFormName &&
                                FormMain.IsActiveFieldName == FormMDIBaseSozokSubForm._FieldName)
                            {
                                // For the S082A0 subform, only the field stored in
                                // FormMDIBaseSozokSubForm._FieldName gets this handling, and only
                                // when it is the active field.
                                ChangeSelectComboBox_S08XX(overWrite_, FormMDIBaseSozokSubForm._FieldName);
                                procFlg = true;
                            }
                            else if (true == this.IsShowSubForm && "S0822A" == this.IsShowSubFormName && FormMain.IsActiveFieldName == FormMDIBaseSozokSubForm._FieldName)
                            {
                                //同様に「入力補助」表示
                                ChangeSelectComboBox_S08XX(overWrite_, FormMDIBaseSozokSubForm._FieldName);
                                procFlg = true;
                            }
                            else if (true == this.IsShowSubForm && "S085A0" == this.IsShowSubFormName && FormMain.IsActiveFieldName == FormMDIBaseSozokSubForm._FieldName)
                            {
                                //同様に「入力補助」表示
                                ChangeSelectComboBox_S08XX(overWrite_, FormMDIBaseSozokSubForm._FieldName);
                                procFlg = true;
                            }
                            // Any other combination leaves procFlg false and uses the base
                            // behaviour with the original overWrite_.
                            break;
                    }
                }
            }
            catch
            {
            }
            if (false == procFlg)
            {
                // On this path overWrite_ may have been forced to false above, so the base class
                // never sees true for a subform screen that is excluded.
                base.ChangeSelectComboBox(overWrite_);
            }
        }

        /// <summary>
        /// 表示している画面によって、各項目の上書き可/不可が異なるのでメニューを変更します。
        /// </summary>
        /// <param name="overWrite_">上書きありならばTrue</param>
        private void ChangeSelectComboBox_S08XX(bool overWrite_, string FieldName_)
        {
            try
            {
                // Integer division is used. A length of 3 gives 3 / 2 = 1, which is ≤ 1, so
                // overwrite is forced off. A length of 4 gives 2, which keeps the caller's value.
                // A missing field or null result throws, and the catch then skips the menu update.
                if (this._dataManager[FieldName_].L[null].Length / 2 <= 1)
                {
                    overWrite_ = false;
                }
                // The 項目の編集 menu entry's enabled state follows the possibly reduced overWrite_
                // value.
                MenuEnableSetSub("項目の編集", overWrite_);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 入力補助画面表示
        /// </summary>
        protected override void ListEditFormShowProc()
        {
            // As in ChangeSelectComboBox, a false procFlg at the end, whether from an unmatched
            // case or from a caught exception, sends the request to the base class.
            bool procFlg= false;
            // A null active child makes mdi null. That only matters in the non-subform branch,
            // where mdi.Name throws and the catch leads to the base fallback.
            FormMDIBase mdi = (FormMDIBase)this.ActiveMdiChild;
            try
            {
                // 共有分割入力画面表示中
                if (true == this.IsShowSubForm)
                {
                    //現在表示中の入力補助画面名に応じて入力補助画面を表示
                    if ("S082A0" == this.IsShowSubFormName)
                    {
                        // The button handler receives the subform's target field name and a
                        // one-element list holding that field's current S value from _dataManager.
                        FormMain_ButtonChangeClick(FormMDIBaseSozokSubForm._FieldName, new List<string> { this._dataManager[FormMDIBaseSozokSubForm._FieldName].S }, mdi);
                        procFlg = true;
                    }
                    else if ("S0822A" == this.IsShowSubFormName)
                        {
                            // S0822A is handled exactly like S082A0, using the subform's stored
                            // field name.
                            FormMain_ButtonChangeClick(FormMDIBaseSozokSubForm._FieldName, new List<string> { this._dataManager[FormMDIBaseSozokSubForm._FieldName].S }, mdi);
                            procFlg = true;
                        }
                    else if ("S085A0" == this.IsShowSubFormName)
                    {
                        // S085A0 also uses the subform's stored field name and its current S
                        // value.
                        FormMain_ButtonChangeClick(FormMDIBaseSozokSubForm._FieldName, new List<string> { this._dataManager[FormMDIBaseSozokSubForm._FieldName].S }, mdi);
                        procFlg = true;
                    }
                    else if ("SZAKIN" == this.IsShowSubFormName)
                    {
                        // For SZAKIN, the active field name is used instead of the subform's
                        // stored field name, matching the field test in ChangeSelectComboBox.
                        FormMain_ButtonChangeClick(IsActiveFieldName, new List<string> { this._dataManager[IsActiveFieldName].S }, mdi);
                        procFlg = true;
                    }
                }
                else
                {
                    //共有分割入力画面表示中でない
                    switch (mdi.Name)
                    {
                        case "SZAIRI_SHINK":
                            // Only SZAIRI_SHINK has its own input-assist screen when no subform is
                            // shown. Every other window falls through to the base class.
                            ListEditFormShowProc_SZAIRI();
                            procFlg = true;
                            break;
                    }
                }
            }
            catch
            {
            }
            if (false == procFlg)
            {
                // This also covers a subform whose name matches none of the four handled names.
                base.ListEditFormShowProc();
            }
        }



    }

}
