/*
 * Edits the KSOZK11 rows whose C2 equals the key passed to the constructor, on an MDI child form
 * with two tabs whose row lists, rowList1 and rowList2, show the same rows. An edit first passes
 * through FormMDIBase_BeforeCalculate, which can reject or adjust the value before the base
 * calculation runs. FormMDIBase_CalculatedCell then refreshes menus and closes dependent forms on
 * the parent FormMain. A rejected field is stored in forceMoveFieldNo so that
 * FormMDIBase_EnterCell or IsNeedCheck can send focus back to it. IsName, IsName1, _Before_C44 and
 * _Before_C91 carry values from the before-step to later comparisons, and IsNeedCheck and
 * IsNeedCheck_Deactivate decide whether the user may leave the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Hand.Fendevio.Lambda;
using Hand.Fendevio;


namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// Form for the KSOZK11 table, built on FormMDIBaseSozokNeedCheck. Its overrides plug into the
    /// base form's redraw, cell-entry, calculation and leave-check hooks. Tab 0 hosts rowList1 and
    /// tab 1 hosts rowList2. Several checks read row 0 of these lists, so they expect each list to
    /// hold at least one row.
    /// </summary>
    public class Table_KSOZK1 : FormMDIBaseSozokNeedCheck
    {

        private bool _Kyosei = false;

        public Table_KSOZK1()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// D goes to the base constructor and C2_ becomes IsKey, which DBReDraw uses to filter
        /// rows. When IsSchamaCheck_ is true, the Shown handler is not attached, so the form does
        /// not put focus on C10 when it first appears.
        /// </summary>
        public Table_KSOZK1(Hand.Fendevio.Lambda.DataManager D, int C2_, bool IsSchamaCheck_ = false)
            : base(D)
        {
            this.InitializeComponent();

            // The key and table settings are assigned here, before KeyListSetting and
            // ChangeIndex_EnableButton run, so those calls see this table's id, table name, filter
            // C1<>0, sort C1 and key field C2.
            this.IsKey = C2_;
            this.IsId = "KSOZK1";
            this.IsTableName = "KSOZK11";
            this.IsWhere = "C1<>0";
            this.IsSort = "C1";
            this.IsFieldName = "C2";
            this.KeyListSetting();

            this.ChangeIndex_EnableButton();

            // The tab-change handler is wired here rather than in InitializeComponent, so it is
            // attached only after the designer has built both tabs.
            this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);

            // Only the ordinary interactive construction moves the caret on Shown. Construction
            // for a schema check leaves focus to Schama_MoveField.
            if (!IsSchamaCheck_)
            {
                this.Shown += new EventHandler(this.Table_KSOZK1_Shown);
            }

        }

        /// <summary>
        /// Puts the caret on C10 of the first tab once the form is visible. Any exception from the
        /// move is ignored, so a failed move leaves focus where it was.
        /// </summary>
        private void Table_KSOZK1_Shown(object sender, EventArgs e)
        {
            try
            {
                this.rowList1.meisai.MoveFieldNo("KSOZK1_D_1_C10");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Hides the base form's dummy scroll control and makes the tab control fill the client
        /// area, so each tab page scrolls on its own.
        /// </summary>
        protected override void MDIScrollControl()
        {
            this.DummyScrollControl.Visible = false;
            this.ultraTabControl1.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Records the newly selected tab and leaves the current cell before moving. Tab 0 then
        /// lands on C10, and tab 1 lands on C1001. Any other index changes nothing.
        /// </summary>
        private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            this.IsSelectTab = e.Tab.Index;
            // LeaveCell runs before MoveFieldNo, so the cell being left is handled before focus
            // jumps to the other tab's list.
            this.LeaveCell();

            switch (e.Tab.Index)
            {
                case 0:
                    this.rowList1.meisai.MoveFieldNo("KSOZK1_D_1_C10");
                    break;
                case 1:
                    this.rowList2.meisai.MoveFieldNo("KSOZK1_D_1_C1001");
                    // Reloads IsName1 from row 0 of rowList2, so the C1014 branch of
                    // FormMDIBase_BeforeCalculate compares new input with the value shown on this
                    // tab. This throws if rowList2 has no rows.
                    this.IsName1 = (string)this.rowList2.DataRows[0]["C1014"];
                    break;
            }
        }

        /// <summary>
        /// Scales both list heights by SozokCommonCls.BaseDPISize, and the int cast truncates. At a
        /// factor of 1.25, rowList1 becomes 975 and rowList2 becomes 737, since 737.5 is truncated.
        /// Exceptions here are ignored.
        /// </summary>
        public override void DPISizeChange()
        {
            base.DPISizeChange();
            try
            {
                this.rowList1.Height = (int)(780F * SozokCommonCls.BaseDPISize);
                this.rowList2.Height = (int)(590F * SozokCommonCls.BaseDPISize);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebinds both lists to the rows of KSOZK11 whose C2 matches IsKey. Both lists receive the
        /// same filter, so they present the same rows on different tabs.
        /// </summary>
        public override void DBReDraw()
        {
            this.TitleChange();
            // With IsKey equal to 3, the filter expression is "C2=3".
            this.rowList1.DataRows = ((DB)D.T).KSOZK11.Select("C2=" + this.IsKey.ToString());
            this.rowList2.DataRows = ((DB)D.T).KSOZK11.Select("C2=" + this.IsKey.ToString());
        }

        /// <summary>
        /// Empty override: DBReDraw still calls it before rebinding, but it does nothing.
        /// </summary>
        private void TitleChange()
        {
        }

        /// <summary>
        /// Repaints both row lists, including the list on the tab that is not shown.
        /// </summary>
        protected override void TargetReflesh()
        {
            this.rowList1.Refresh();
            this.rowList2.Refresh();
        }

        /// <summary>
        /// Consumes a pending forceMoveFieldNo that FormMDIBase_BeforeCalculate left after
        /// rejecting a value. The field is cleared before the move, so each rejection redirects
        /// focus once.
        /// </summary>
        public override void FormMDIBase_EnterCell(object sender)
        {
            base.FormMDIBase_EnterCell(sender);

            // In read-only mode this returns before touching forceMoveFieldNo, so a pending
            // redirect stays stored.
            if (this.D.IsReadOnly)
            {
                return;
            }

            // The pending value is copied before the field is cleared, so the copy still holds the
            // target for the move below.
            string FieldNomem = this.forceMoveFieldNo;

            if (this.forceMoveFieldNo != string.Empty)
            {
                this.forceMoveFieldNo = string.Empty;
                // C1014 is the only redirect target that lives on rowList2. Every other field
                // number is sent to rowList1.
                if (FieldNomem == "KSOZK1_D_1_C1014")
                {
                    this.rowList2.meisai.MoveFieldNo(FieldNomem);
                    return;
                }
                this.rowList1.meisai.MoveFieldNo(FieldNomem);
            }
        }

        /// <summary>
        /// After the base activation, a caret left on C94 moves to C10 when C94's A_C94 attribute
        /// byte equals 5. Exceptions, such as a missing column or a failed cast, are ignored.
        /// </summary>
        protected override void Table_Activated(object sender, System.EventArgs e)
        {
            base.Table_Activated(sender, e);

            System.Data.DataRow ActiveRow = null;

            try
            {
                ActiveRow = this.GetActiveRow();

                // A_C94 is read as a byte. If its stored type differs, the cast throws, and the
                // empty catch skips the move.
                if (this.GetActiveFldNo() == "KSOZK1_D_1_C94" && (byte)(ActiveRow)["A_C94"] == 5)
                {
                    this.rowList1.meisai.MoveFieldNo("KSOZK1_D_1_C10");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs before the base calculation for each edited field. To reject a value, a case sets
        /// e.Handled, redraws, and sends focus back, either at once through MoveFieldNo or later
        /// through forceMoveFieldNo. The finally block calls the base only when e.Handled is still
        /// false. Exceptions inside the switch are swallowed, and the finally block still runs.
        /// </summary>
        public override void FormMDIBase_BeforeCalculate(Lambda.Controls.CalcEventArgs e)
        {
            Object tbl = null;
            string name_ = string.Empty;
            string id_ = string.Empty;
            // Stays an empty string throughout and is passed to every SozokMyNumberCls search and
            // setting call below.
            string sikibetsuKeyName_ = string.Empty;
            System.Data.DataRow activeRow_ = null;

            try
            {
                string FieldNo = e.FNo;

                switch (FieldNo)
                {
                    // Handles the C11 entry on the first tab, which uses key columns C100 and
                    // C200, and compares against IsName.
                    case "KSOZK1_D_1_C11":
                        if (e.Value != string.Empty)
                        {
                            // Rows with C2 equal to 1 or to this form's key are excluded from the
                            // duplicate test. With IsKey equal to 3, the filter is "C2<>1 AND
                            // C2<>3".
                            if (SozokCommonCls.SameNameHantei(base.D, e.Value, "KSOZK11", "C11", "C2<>1 AND C2<>" + this.IsKey))
                            {
                                base.MessageMan.MessageShow("SOZOKI011");
                                e.Handled = true;
                                this.ReDraw();
                                // Returning here still runs the finally block, where e.Handled
                                // being true stops the base calculation. FormMDIBase_EnterCell or
                                // IsNeedCheck later uses forceMoveFieldNo to return focus to this
                                // field.
                                forceMoveFieldNo = e.FNo;
                                return;
                            }

                            activeRow_ = this.GetActiveRow();

                            // Branches on which of C100 and C200 the active row already holds. Any
                            // other result leaves the keys as they are and goes straight to
                            // recording IsName.
                            switch (SozokMyNumberCls.IsLocalCloudKeySettingHantei(activeRow_, "C100", "C200"))
                            {
                                // The row has neither key yet. If a same-name match is found, its
                                // name_ and id_ are copied into C100 and C200 without asking, and
                                // otherwise nothing changes.
                                case SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウド両方無:

                                    if (SozokMyNumberCls.SearchSameNameKey(base.D,
                                                                           e.FNo,
                                                                           e.Value,
                                                                           SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウドどちらか有,
                                                                           sikibetsuKeyName_,
                                                                           ref name_,
                                                                           ref id_))
                                    {
                                        SozokMyNumberCls.MyNumberKeySetting(base.D,
                                                                            activeRow_,
                                                                            "C100",
                                                                            "C200",
                                                                            name_,
                                                                            id_);
                                    }
                                    break;
                                // The row has only the C100 key. Nothing happens unless the value
                                // differs from IsName, so re-entering the same name skips every
                                // prompt.
                                case SozokMyNumberCls.MYNUBERKEYTYPE.ローカル有:
                                    if (IsName != e.Value)
                                    {
                                        if (SozokMyNumberCls.SearchSameNameKey(base.D,
                                                                               e.FNo,
                                                                               e.Value,
                                                                               SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウドどちらか有,
                                                                               sikibetsuKeyName_,
                                                                               ref name_,
                                                                               ref id_))
                                        {
                                            // A match was found. "OK" copies the matched name_ and
                                            // id_ into C100 and C200, and any other answer rejects
                                            // the edit.
                                            if (base.D.MessageManKobetu.MessageShow("SOZOKI072") == "OK")
                                            {
                                                SozokMyNumberCls.MyNumberKeySetting(base.D,
                                                                                    activeRow_,
                                                                                    "C100",
                                                                                    "C200",
                                                                                    name_,
                                                                                    id_);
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
                                            // No match was found. "Yes" calls the four-argument
                                            // MyNumberKeySetting with an empty string for C100.
                                            // Any other answer passes the row's current C100 and
                                            // C200 to SearchSameNameKeySetting.
                                            if (base.D.MessageManKobetu.MessageShow("SOZOKI073") == "Yes")
                                            {
                                                SozokMyNumberCls.MyNumberKeySetting(base.D,
                                                                                    activeRow_,
                                                                                    "C100", string.Empty);
                                            }
                                            else
                                            {

                                                Hand.Fendevio.Sozok37.SozokMyNumberCls.SearchSameNameKeySetting(base.D,
                                                                                                                e.FNo,
                                                                                                                e.Value,
                                                                                                                (string)activeRow_["C100"],
                                                                                                                (string)activeRow_["C200"],
                                                                                                                Hand.Fendevio.Sozok37.SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウド両方無,
                                                                                                                sikibetsuKeyName_);
                                            }

                                        }
                                    }
                                    break;
                                // Covers rows that hold the C200 key, whether or not C100 is set.
                                // It uses prompts SOZOKI087 and SOZOKI088 in place of 072 and 073.
                                case SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウド両方有:
                                case SozokMyNumberCls.MYNUBERKEYTYPE.クラウド有:
                                    if (IsName != e.Value)
                                    {
                                        if (SozokMyNumberCls.SearchSameNameKey(base.D,
                                                                               e.FNo,
                                                                               e.Value,
                                                                               SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウドどちらか有,
                                                                               sikibetsuKeyName_,
                                                                               ref name_,
                                                                               ref id_))
                                        {
                                            if (base.D.MessageManKobetu.MessageShow("SOZOKI087") == "OK")
                                            {
                                                SozokMyNumberCls.MyNumberKeySetting(base.D,
                                                                                    activeRow_,
                                                                                    "C100",
                                                                                    "C200",
                                                                                    name_,
                                                                                    id_);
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
                                            // "Yes" passes empty strings for both C100 and C200 to
                                            // the six-argument MyNumberKeySetting.
                                            if (base.D.MessageManKobetu.MessageShow("SOZOKI088") == "Yes")
                                            {
                                                SozokMyNumberCls.MyNumberKeySetting(base.D,
                                                                                    activeRow_,
                                                                                    "C100", "C200",
                                                                                    string.Empty,
                                                                                    string.Empty);
                                            }
                                            else
                                            {

                                                // A fresh id is created once and used twice: it is
                                                // written to C100 and also passed to
                                                // SearchSameNameKeySetting, so both calls receive
                                                // the same value.
                                                string idk_ = Fendevio.FendevioCipher.CipherUtility.UuidCreate();
                                                SozokMyNumberCls.MyNumberKeySetting(base.D,
                                                                                    activeRow_,
                                                                                    "C100",
                                                                                    idk_);

                                                Hand.Fendevio.Sozok37.SozokMyNumberCls.SearchSameNameKeySetting(base.D,
                                                                                                                e.FNo,
                                                                                                                e.Value,
                                                                                                                idk_,
                                                                                                                (string)activeRow_["C200"],
                                                                                                                Hand.Fendevio.Sozok37.SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウド両方無,
                                                                                                                sikibetsuKeyName_);
                                            }

                                        }
                                    }
                                    break;
                            }

                            // Skips updating IsName when the edit was marked handled, so a
                            // rejected name never becomes the baseline for later comparisons.
                            if (e.Handled == true)
                            {
                                break;
                            }

                            // Stores the accepted name as the baseline that the next C11 edit is
                            // compared against.
                            this.IsName = e.Value;

                        }
                        else
                        {
                            // When the input is empty, no key logic runs. IsName is reloaded from
                            // the row's current C11 if that is non-empty, and otherwise it keeps
                            // its previous value.
                            activeRow_ = this.GetActiveRow();
                            if ((string)activeRow_["C11"] != string.Empty)
                            {
                                this.IsName = ((string)activeRow_["C11"]);
                            }
                        }
                        break;

                    // Mirrors the C11 case for the second tab. It uses key columns C1100 and C1200
                    // and the baseline IsName1, and it has no SameNameHantei duplicate test.
                    case "KSOZK1_D_1_C1014":
                        if (e.Value != string.Empty)
                        {
                            activeRow_ = this.GetActiveRow();

                            switch (SozokMyNumberCls.IsLocalCloudKeySettingHantei(activeRow_, "C1100", "C1200"))
                            {
                                case SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウド両方無:

                                    if (SozokMyNumberCls.SearchSameNameKey(base.D,
                                                                           e.FNo,
                                                                           e.Value,
                                                                           SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウドどちらか有,
                                                                           sikibetsuKeyName_,
                                                                           ref name_,
                                                                           ref id_))
                                    {
                                        SozokMyNumberCls.MyNumberKeySetting(base.D,
                                                                            activeRow_,
                                                                            "C1100",
                                                                            "C1200",
                                                                            name_,
                                                                            id_);
                                    }
                                    break;
                                case SozokMyNumberCls.MYNUBERKEYTYPE.ローカル有:
                                    if (IsName1 != e.Value)
                                    {
                                        if (SozokMyNumberCls.SearchSameNameKey(base.D,
                                                                               e.FNo,
                                                                               e.Value,
                                                                               SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウドどちらか有,
                                                                               sikibetsuKeyName_,
                                                                               ref name_,
                                                                               ref id_))
                                        {
                                            if (base.D.MessageManKobetu.MessageShow("SOZOKI072") == "OK")
                                            {
                                                SozokMyNumberCls.MyNumberKeySetting(base.D,
                                                                                    activeRow_,
                                                                                    "C1100",
                                                                                    "C1200",
                                                                                    name_,
                                                                                    id_);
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
                                            if (base.D.MessageManKobetu.MessageShow("SOZOKI073") == "Yes")
                                            {
                                                SozokMyNumberCls.MyNumberKeySetting(base.D,
                                                                                    activeRow_,
                                                                                    "C1100", string.Empty);
                                            }
                                            else
                                            {

                                                Hand.Fendevio.Sozok37.SozokMyNumberCls.SearchSameNameKeySetting(base.D,
                                                                                                                e.FNo,
                                                                                                                e.Value,
                                                                                                                (string)activeRow_["C1100"],
                                                                                                                (string)activeRow_["C1200"],
                                                                                                                Hand.Fendevio.Sozok37.SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウド両方無,
                                                                                                                sikibetsuKeyName_);
                                            }

                                        }
                                    }
                                    break;
                                case SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウド両方有:
                                case SozokMyNumberCls.MYNUBERKEYTYPE.クラウド有:
                                    if (IsName1 != e.Value)
                                    {
                                        if (SozokMyNumberCls.SearchSameNameKey(base.D,
                                                                               e.FNo,
                                                                               e.Value,
                                                                               SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウドどちらか有,
                                                                               sikibetsuKeyName_,
                                                                               ref name_,
                                                                               ref id_))
                                        {
                                            if (base.D.MessageManKobetu.MessageShow("SOZOKI087") == "OK")
                                            {
                                                SozokMyNumberCls.MyNumberKeySetting(base.D,
                                                                                    activeRow_,
                                                                                    "C1100",
                                                                                    "C1200",
                                                                                    name_,
                                                                                    id_);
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
                                            if (base.D.MessageManKobetu.MessageShow("SOZOKI088") == "Yes")
                                            {
                                                SozokMyNumberCls.MyNumberKeySetting(base.D,
                                                                                    activeRow_,
                                                                                    "C1100", "C1200",
                                                                                    string.Empty,
                                                                                    string.Empty);
                                            }
                                            else
                                            {

                                                string idk_ = Fendevio.FendevioCipher.CipherUtility.UuidCreate();
                                                SozokMyNumberCls.MyNumberKeySetting(base.D,
                                                                                    activeRow_,
                                                                                    "C1100",
                                                                                    idk_);

                                                Hand.Fendevio.Sozok37.SozokMyNumberCls.SearchSameNameKeySetting(base.D,
                                                                                                                e.FNo,
                                                                                                                e.Value,
                                                                                                                idk_,
                                                                                                                (string)activeRow_["C1200"],
                                                                                                                Hand.Fendevio.Sozok37.SozokMyNumberCls.MYNUBERKEYTYPE.ローカルクラウド両方無,
                                                                                                                sikibetsuKeyName_);
                                            }

                                        }
                                    }
                                    break;
                            }

                            if (e.Handled == true)
                            {
                                break;
                            }

                            this.IsName1 = e.Value;
                        }
                        break;

                    // Choosing "0" is refused while any KSOZK11 row already has C27 equal to 0.
                    case "KSOZK1_D_1_C27":
                        if (e.Value == "0")
                        {
                            tbl = ((DB)D.T).KSOZK11.Compute("COUNT(VIEWIDX)", "C27=0");
                            // The count is turned into a flag: DBNull gives 0, a count of 2 gives
                            // 1 and a count of 0 gives 0, and only a flag of 1 rejects the value.
                            if ((tbl is System.DBNull ? 0 : (int)tbl > 0 ? 1 : 0) != 0)
                            {
                                base.MessageMan.MessageShow("SOZOKI012");
                                e.Handled = true;
                                this.ReDraw();
                                this.MoveFieldNo(e.FNo);
                                break;
                            }
                        }
                        break;

                    // Choosing "1" is refused while S082A01 has rows whose C11 equals the active
                    // row's C2.
                    case "KSOZK1_D_1_C40":
                        if (e.Value == "1")
                        {
                            activeRow_ = this.GetActiveRow();

                            // The filter is built from the active row's C2. A C2 of 3 gives the
                            // filter "C11=3".
                            tbl = ((DB)D.T).S082A01.Compute("COUNT(VIEWIDX)", "C11=" + activeRow_["C2"].ToString());
                            if ((tbl is System.DBNull ? 0 : (int)tbl > 0 ? 1 : 0) != 0)
                            {
                                base.MessageMan.MessageShow("SOZOKI034");
                                e.Handled = true;
                                this.ReDraw();
                                this.MoveFieldNo("KSOZK1_D_1_C40");
                                break;
                            }
                        }
                        break;

                    // Choosing "0" is checked against SZAIRI1 rows with C401 equal to 1 and
                    // against KSOZK11 rows with C47 equal to 0. Both checks run in order, and each
                    // shows its own message and marks the edit handled.
                    case "KSOZK1_D_1_C47":
                        if (e.Value == "0")
                        {
                            tbl = ((DB)D.T).SZAIRI1.Compute("COUNT(VIEWIDX)", "C401=1");
                            if ((tbl is System.DBNull ? 0 : (int)tbl > 0 ? 1 : 0) != 0)
                            {
                                base.MessageMan.MessageShow("SOZOKI032");
                                e.Handled = true;
                                this.ReDraw();
                                this.MoveFieldNo("KSOZK1_D_1_C47");
                            }

                            tbl = ((DB)D.T).KSOZK11.Compute("COUNT(VIEWIDX)", "C47=0");
                            if ((tbl is System.DBNull ? 0 : (int)tbl > 0 ? 1 : 0) != 0)
                            {
                                base.MessageMan.MessageShow("SOZOKI033");
                                e.Handled = true;
                                this.ReDraw();
                                this.MoveFieldNo("KSOZK1_D_1_C47");
                                break;
                            }
                        }
                        break;
                    // Records C44 as it stands before the calculation. Common_CalculatedCell
                    // compares this value with the result afterwards.
                    case "KSOZK1_D_1_C44":
                        activeRow_ = this.GetActiveRow();
                        _Before_C44 = ((string)activeRow_["C44"]);
                        break;

                    // C55 and C56 record both C44 and C91, because FormMDIBase_CalculatedCell runs
                    // both comparisons in Common_CalculatedCell after either field changes.
                    case "KSOZK1_D_1_C55":
                    case "KSOZK1_D_1_C56":
                        activeRow_ = this.GetActiveRow();
                        _Before_C44 = (string)activeRow_["C44"];
                        _Before_C91 = (string)activeRow_["C91"];
                        break;
                    // Choosing "1" is refused while S085A01 has rows whose C11 equals the active
                    // row's C2.
                    case "KSOZK1_D_1_C49":
                        if (e.Value == "1")
                        {
                            activeRow_ = this.GetActiveRow();
                            tbl = ((DB)D.T).S085A01.Compute("COUNT(VIEWIDX)", "C11=" + activeRow_["C2"].ToString());
                            if ((tbl is System.DBNull ? 0 : (int)tbl > 0 ? 1 : 0) != 0)
                            {
                                base.MessageMan.MessageShow("SOZOKI065");
                                e.Handled = true;
                                this.ReDraw();
                                this.MoveFieldNo("KSOZK1_D_1_C49");
                                break;
                            }
                        }
                        break;

                    // Choosing "1" on a row whose C1100 is non-empty needs confirmation. "OK"
                    // passes empty strings for C1100 and C1200 to MyNumberKeySetting, and any
                    // other answer rejects the edit.
                    case "KSOZK1_D_1_C1011":
                        if (e.Value == "1")
                        {
                            activeRow_ = this.GetActiveRow();
                            if ((string)activeRow_["C1100"] != string.Empty)
                            {
                                if (base.MessageMan.MessageShow("SOZOKI084") == "OK")
                                {
                                    SozokMyNumberCls.MyNumberKeySetting(base.D,
                                                                        activeRow_,
                                                                        "C1100",
                                                                        "C1200",
                                                                        string.Empty,
                                                                        string.Empty);
                                }
                                else
                                {
                                    e.Handled = true;
                                    this.ReDraw();
                                    this.MoveFieldNo(e.FNo);
                                    break;
                                }

                            }
                        }
                        break;

                    // Choosing "1" asks for confirmation only when IsSOZOKI086 reports existing
                    // key data. "OK" passes empty strings for C1100 and C1200 to
                    // MyNumberKeySetting, and any other answer rejects the edit.
                    case "KSOZK1_D_1_C1001":
                        if (e.Value == "1")
                        {
                            activeRow_ = this.GetActiveRow();
                            if (this.IsSOZOKI086(activeRow_))
                            {
                                if (base.MessageMan.MessageShow("SOZOKI086") == "OK")
                                {
                                    SozokMyNumberCls.MyNumberKeySetting(base.D,
                                                                        activeRow_,
                                                                        "C1100",
                                                                        "C1200",
                                                                        string.Empty,
                                                                        string.Empty);
                                }
                                else
                                {
                                    e.Handled = true;
                                    this.ReDraw();
                                    this.MoveFieldNo(e.FNo);
                                    break;
                                }
                            }

                        }
                        else
                        {
                            // For any other value, the schema-check pane is force-closed when the
                            // active typed row's C91 is "利用する".
                            if (this.GetActiveRow() is DB.KSOZK11Row && (this.GetActiveRow() as DB.KSOZK11Row).C91 == "利用する")
                            {
                                ((FormMain)this.MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);
                            }
                        }
                        break;
                    case "KSOZK1_D_1_C51":
                        if (e.Value == "1")
                        {
                            activeRow_ = this.GetActiveRow();
                            tbl = ((DB)D.T).S0822A1.Compute("COUNT(VIEWIDX)", "C11=" + activeRow_["C2"].ToString());
                            if ((tbl is System.DBNull ? 0 : (int)tbl > 0 ? 1 : 0) != 0)
                            {
                                base.MessageMan.MessageShow("SOZOKI095");
                                e.Handled = true;
                                this.ReDraw();
                                this.MoveFieldNo("KSOZK1_D_1_C51");
                                break;
                            }
                        }
                        break;
                    // Choosing "0" force-closes the schema-check pane before the base calculation
                    // runs.
                    case "KSOZK1_D_1_C48":
                        if (e.Value == "0")
                        {
                            ((FormMain)this.MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);
                        }
                        break;
                    // Records C91 for comparison in Common_CalculatedCell.
                    case "KSOZK1_D_1_C91":
                        activeRow_ = this.GetActiveRow();
                        _Before_C91 = (string)activeRow_["C91"];
                        break;

                    // Choosing "0" is refused while SZAKYO1 has rows whose C211 is '特定事業用宅地等'.
                    case "KSOZK1_D_1_C53":
                        if (e.Value == "0")
                        {
                            tbl = ((DB)D.T).SZAKYO1.Compute("COUNT(VIEWIDX)","C211='特定事業用宅地等'");
                            if ((tbl is System.DBNull ? 0 : (int)tbl > 0 ? 1 : 0) != 0)
                            {
                                base.MessageMan.MessageShow("SOZOKI097");
                                e.Handled = true;
                                this.ReDraw();
                                MoveFieldNo("KSOZK1_D_1_C53");
                                break;
                            }
                        }
                        break;
                }
            }
            catch { }
            finally
            {
                // This block runs on every path, including the early returns and swallowed
                // exceptions above. The base calculation therefore runs exactly when no case
                // marked the edit handled.
                if (!e.Handled)
                {
                    base.FormMDIBase_BeforeCalculate(e);
                }
            }
        }

        /// <summary>
        /// Returns true when the row already has a C1100 value, or when S010F12 has any row whose
        /// C100 is non-empty and whose C9 equals this row's C2. Any exception, such as a missing
        /// column, yields false.
        /// </summary>
        private bool IsSOZOKI086(System.Data.DataRow ActiveRow_)
        {
            object tbl = null;

            try
            {
                if ((string)ActiveRow_["C1100"] != string.Empty)
                {
                    return true;
                }

                tbl = ((DB)D.T).S010F12.Compute("COUNT(VIEWIDX)", "C100<>'' AND C9=" + ActiveRow_["C2"].ToString());

                // Here the test is count < 1, which maps 0 to false and any count of 1 or more to
                // true. For example, a count of 2 gives true.
                return (tbl is System.DBNull ? 0 : (int)tbl < 1 ? 0 : 1) != 0;
            }
            catch { }

            return false;
        }

        /// <summary>
        /// Reacts to a field whose calculation has finished. Most cases refresh a parent menu list
        /// and close forms through Hantei_FormClose with field-specific numbers. C44 and C91
        /// instead go through Common_CalculatedCell, which may ask for the caret to return to the
        /// field. Exceptions in the switch are swallowed.
        /// </summary>
        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            bool IsMoveF = false;
            
            try
            {
                switch (fno_)
                {
                    case "KSOZK1_D_1_C27":
                        ((Hand.Fendevio.Sozok37.FormMain)this.MdiParent).SetMenuList("SHINK", "相続税申告書");
                        ((FormMain)this.MdiParent).Hantei_FormClose(1);
                        break;
                    case "KSOZK1_D_1_C39":
                        ((Hand.Fendevio.Sozok37.FormMain)this.MdiParent).SetMenuList("SHINK", "相続税申告書");
                        ((FormMain)this.MdiParent).Hantei_FormClose(2);
                        ((FormMain)this.MdiParent).Hantei_FormClose(5);
                        break;
                    case "KSOZK1_D_1_C40":
                        ((Hand.Fendevio.Sozok37.FormMain)this.MdiParent).SetMenuList("SHINK", "相続税申告書");

                        // IsShowMessageHantei is raised only around the two Hantei_FormClose calls
                        // for C40, then lowered again.
                        CalculateMain.IsShowMessageHantei = true;
                        ((FormMain)this.MdiParent).Hantei_FormClose(3);
                        ((FormMain)this.MdiParent).Hantei_FormClose(5);
                        CalculateMain.IsShowMessageHantei = false;
                        break;
                    case "KSOZK1_D_1_C47":
                        ((Hand.Fendevio.Sozok37.FormMain)this.MdiParent).SetMenuList("SHINK", "相続税申告書");
                        ((FormMain)this.MdiParent).Hantei_FormClose(4);
                        ((FormMain)this.MdiParent).Hantei_FormClose(5);
                        break;
                    case "KSOZK1_D_1_C41":
                        ((Hand.Fendevio.Sozok37.FormMain)this.MdiParent).SetMenuList("OTHER", "その他帳票");
                        ((FormMain)this.MdiParent).Hantei_FormClose(7);
                        break;
                    case "KSOZK1_D_1_C42":
                        ((Hand.Fendevio.Sozok37.FormMain)this.MdiParent).SetMenuList("OTHER", "その他帳票");
                        ((FormMain)this.MdiParent).Hantei_FormClose(8);
                        break;
                    case "KSOZK1_D_1_C48":
                        ((Hand.Fendevio.Sozok37.FormMain)this.MdiParent).SetMenuList("SHINK", "相続税申告書");
                        ((FormMain)this.MdiParent).Hantei_FormClose(21);
                        ((FormMain)this.MdiParent).Hantei_FormClose(55);
                        break;
                    case "KSOZK1_D_1_C49":
                        ((Hand.Fendevio.Sozok37.FormMain)this.MdiParent).SetMenuList("SHINK", "相続税申告書");
                        ((Hand.Fendevio.Sozok37.FormMain)this.MdiParent).Hantei_FormClose(5);                        
                        ((Hand.Fendevio.Sozok37.FormMain)this.MdiParent).Hantei_FormClose(37);
                        break;
                    // C44 and C91 are the only cases whose result is kept in IsMoveF, which
                    // decides the final MoveFieldNo.
                    case "KSOZK1_D_1_C44":
                        IsMoveF = this.Common_CalculatedCell(fno_);
                        break;
                    case "KSOZK1_D_1_C36":
                        ((FormMain)this.MdiParent).Hantei_FormClose(42);
                        ((FormMain)this.MdiParent).Hantei_FormClose(51);
                        ((Hand.Fendevio.Sozok37.FormMain)this.MdiParent).SetMenuList("SHINK", "相続税申告書");
                        break;
                    case "KSOZK1_D_1_C1001":
                    case "KSOZK1_D_1_C1011":
                        ((FormMain)this.MdiParent).Hantei_FormClose(43);
                        ((FormMain)this.MdiParent).Hantei_FormClose(52);
                        ((Hand.Fendevio.Sozok37.FormMain)this.MdiParent).SetMenuList("SHINK", "相続税申告書");
                        ((Hand.Fendevio.Sozok37.FormMain)this.MdiParent).SetMenuList("DENSHI", "電子申告");
                        // Only C1001 also refreshes the basic-info menu and, for a typed KSOZK11
                        // row, runs ExecuteKSOZK11_Change and repaints rowList1.
                        if (fno_ == "KSOZK1_D_1_C1001")
                        {
                            ((Hand.Fendevio.Sozok37.FormMain)this.MdiParent).SetMenuList("KIHON", "基本情報");
                            if (GetActiveRow() is DB.KSOZK11Row)
                            {
                                CalculateMain.ExecuteKSOZK11_Change(base.D, (DB.KSOZK11Row)GetActiveRow());
                                this.rowList1.Refresh();
                            }
                        }
                        break;
                    case "KSOZK1_D_1_C51":
                        ((FormMain)this.MdiParent).Hantei_FormClose(44);
                        ((Hand.Fendevio.Sozok37.FormMain)this.MdiParent).Hantei_FormClose(5);
                        ((Hand.Fendevio.Sozok37.FormMain)this.MdiParent).SetMenuList("SHINK", "相続税申告書");
                        break;
                    case "KSOZK1_D_1_C91":
                        IsMoveF = this.Common_CalculatedCell(fno_);
                        break;
                    case "KSOZK1_D_1_C50":
                    case "KSOZK1_D_1_C54":
                        ((FormMain)this.MdiParent).Hantei_FormClose(51);
                        ((Hand.Fendevio.Sozok37.FormMain)this.MdiParent).SetMenuList("SHINK", "相続税申告書");
                        break;
                    case "KSOZK1_D_1_C52":
                    case "KSOZK1_D_1_C53":
                        ((Hand.Fendevio.Sozok37.FormMain)this.MdiParent).Hantei_FormClose(5);
                        ((FormMain)this.MdiParent).Hantei_FormClose(9);
                        ((Hand.Fendevio.Sozok37.FormMain)this.MdiParent).SetMenuList("SHINK", "相続税申告書");
                        break;
                    // Runs both comparisons, using the C44 and C91 snapshots taken in
                    // FormMDIBase_BeforeCalculate. Their return values are dropped, so the caret
                    // is not moved back for these fields.
                    case "KSOZK1_D_1_C55":
                    case "KSOZK1_D_1_C56":
                         Common_CalculatedCell("KSOZK1_D_1_C44");
                         Common_CalculatedCell("KSOZK1_D_1_C91");
                         break;
                    // Fields not listed here fall through to the base implementation. None of the
                    // listed cases call the base.
                    default:
                        base.FormMDIBase_CalculatedCell(fno_);
                        break;
                }
            }
            catch { }

            // Redraw and radio-button control run after every calculated cell. This block has no
            // catch, so an exception here propagates once the finally block has run.
            try
            {
                base.MdiParentForm.RedrawMDIChildren();

                this.ControlRadioButton();
            }
            finally
            {
                // The caret returns to the edited field only when Common_CalculatedCell reported a
                // transition. This also happens when the redraw above throws.
                if (IsMoveF)
                {
                    MoveFieldNo(fno_);
                }
            }
        }

        /// <summary>
        /// Compares the snapshot taken before the calculation with the active row's value now. Any
        /// change refreshes a menu and closes a form. The method returns true only for the
        /// transition from "作成する" to "作成しない" on C44, or from "利用する" to "利用しない" on C91, after it
        /// force-closes the schema pane.
        /// </summary>
        private bool Common_CalculatedCell(string FieldNo_)
        {
            switch (FieldNo_)
            {
                case "KSOZK1_D_1_C44":
                    if (_Before_C44 != (string)this.GetActiveRow()["C44"])
                    {
                        ((Hand.Fendevio.Sozok37.FormMain)this.MdiParent).SetMenuList("KIHON", "基本情報");
                        ((FormMain)this.MdiParent).Hantei_FormClose(10);
                        if (_Before_C44 == "作成する" && (string)this.GetActiveRow()["C44"] == "作成しない")
                        {
                            ((FormMain)this.MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);
                            return true;
                        }
                    }
                    break;
                case "KSOZK1_D_1_C91":
                    // An unchanged C91 does nothing, so recalculating without a real change leaves
                    // the dependent form open.
                    if (_Before_C91 != (string)this.GetActiveRow()["C91"])
                    {
                        ((FormMain)this.MdiParent).Hantei_FormClose(52);
                        ((Hand.Fendevio.Sozok37.FormMain)this.MdiParent).SetMenuList("DENSHI", "電子申告");
                        if (_Before_C91 == "利用する" && (string)this.GetActiveRow()["C91"] == "利用しない")
                        {
                            ((FormMain)this.MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);
                            return true;
                        }
                    }
                    break;
            }

            return false;
        }

        /// <summary>
        /// Hides laRadioGroup14 when row 0 of rowList2 has an A_C1011 attribute byte of 5. Nothing
        /// here shows the group again, so it stays hidden until something else changes its
        /// visibility.
        /// </summary>
        private void ControlRadioButton()
        {
            if ((byte)(this.rowList2.DataRows[0])["A_C1011"] == 5 && this.laRadioGroup14.Visible)
            {
                this.laRadioGroup14.Visible = false;
            }
        }

        /// <summary>
        /// Decides whether leaving the form must be stopped. It returns true after sending focus
        /// back or showing a message that moves the user, and false when leaving may proceed. Apart
        /// from those early returns, it returns result, which this method never changes from false.
        /// </summary>
        public override bool IsNeedCheck()
        {
            Object tbl = null;
            bool result = false;

            try
            {
                if (!this.IsShow)
                {
                    return false;
                }

                if (this._Kyosei)
                {
                    return false;
                }

                // A pending redirect is applied through FormMDIBase_EnterCell, and leaving is
                // blocked for this attempt.
                if (this.forceMoveFieldNo != string.Empty)
                {
                    this.FormMDIBase_EnterCell(null);
                    return true;
                }

                FormMain pForm = (Hand.Fendevio.Sozok37.FormMain)this.ParentForm;

                // The record checks below are skipped only when both IsItiranClick and
                // IsDataSelecting are true on the parent form.
                if (!pForm.IsItiranClick || !pForm.IsDataSelecting)
                {
                    // Counts rows, other than those with C1 equal to 0, whose C11 is empty. Any
                    // such row shows SOZOKI008, selects tab 0 and puts the caret on C11.
                    tbl = ((DB)D.T).KSOZK11.Compute("COUNT(VIEWIDX)", "C11='' AND C1<>0");
                    if ((tbl is System.DBNull ? 0 : (int)tbl < 1 ? 0 : 1) != 0)
                    {
                        base.D.MessageManKobetu.MessageShow("SOZOKI008");

                        this.ultraTabControl1.Tabs[0].Selected = true;
                        this.rowList1.meisai.MoveFieldNo("KSOZK1_D_1_C11");

                        return true;
                    }

                    // Row 0 has C1100 but no C1200 and no C1014. "Yes" calls the four-argument
                    // MyNumberKeySetting with an empty string for C1100, and any other answer
                    // sends the user to C1014 on tab 1.
                    if ((string)this.rowList1.meisai.DataRows[0]["C1100"] != string.Empty && (string)this.rowList1.meisai.DataRows[0]["C1200"] == string.Empty && (string)this.rowList1.meisai.DataRows[0]["C1014"] == string.Empty)
                    {
                        if (base.D.MessageManKobetu.MessageShow("SOZOKI083") == "Yes")
                        {
                            SozokMyNumberCls.MyNumberKeySetting(base.D,
                                                    this.rowList1.meisai.DataRows[0],
                                                    "C1100", string.Empty);
                        }
                        else
                        {
                            this.ultraTabControl1.Tabs[1].Selected = true;
                            this.rowList2.meisai.MoveFieldNo("KSOZK1_D_1_C1014");
                                                
                            return true;
                        }
                    }
                    else if ((string)this.rowList1.meisai.DataRows[0]["C1200"] != string.Empty &&
                             (string)this.rowList1.meisai.DataRows[0]["C1014"] == string.Empty)
                    {
                        // Row 0 has C1200 but no C1014. "Yes" passes empty strings for C1100 and
                        // C1200 to MyNumberKeySetting, and any other answer sends the user to
                        // C1014 on tab 1.
                        if (base.D.MessageManKobetu.MessageShow("SOZOKI089") == "Yes")
                        {
                            SozokMyNumberCls.MyNumberKeySetting(base.D,
                                                               this.rowList1.meisai.DataRows[0],
                                                               "C1100",
                                                               "C1200",
                                                               string.Empty,
                                                               string.Empty);
                        }
                        else
                        {
                            this.ultraTabControl1.Tabs[1].Selected = true;
                            this.rowList2.meisai.MoveFieldNo("KSOZK1_D_1_C1014");
                            return true;
                        }
                    }
                }
            }
            catch {
                // Any exception in the checks yields false, which lets the user leave.
                return result;
            }

            return result;
        }

        /// <summary>
        /// Runs IsNeedCheck and then two further checks on deactivation. If the legal-share total
        /// fails, it shows SOZOKI013. After a recalculation, if the undivided-total test holds and
        /// the user answers "Yes" to SOZOKI039, it opens the SZAIRI_SHINK list. Exceptions yield
        /// false.
        /// </summary>
        public override bool IsNeedCheck_Deactivate()
        {
            try
            {
                if(this.IsNeedCheck())
                {
                    return true;
                }

                // IsMessageShowing is true while this method is opening SZAIRI_SHINK below. A call
                // that arrives during that time returns false at once instead of prompting again.
                if (this.IsMessageShowing)
                {
                    return false;
                }

                if (this._Kyosei)
                {
                    return false;
                }

                FormMain pForm = (Hand.Fendevio.Sozok37.FormMain)this.ParentForm;

                // Both the SOZOKI013 check and the recalculation run only when the deactivation
                // did not come from a list click.
                if (!pForm.IsItiranClick)
                {
                    if (IsMessageSOZOKI013Show(base.D) && !SozokCommonCls.法定相続分の合計(base.D))
                    {
                        D.MessageManKobetu.MessageShow("SOZOKI013");
                        // The message's check state is stored through SetIsMessageSOZOKI013Show.
                        // When MessageCheck is true, the stored flag becomes 1, and
                        // IsMessageSOZOKI013Show then returns false, so SOZOKI013 is skipped on
                        // later deactivations.
                        SetIsMessageSOZOKI013Show(base.D, !base.D.MessageManKobetu.MessageCheck);
                        this.IsHanteiFlg = 1;
                        return true;
                    }

                    try
                    {
                        // The recalculation runs before 合計未分割判定, so the test sees freshly
                        // calculated totals.
                        pForm.RecalculationProc(false);

                        // The && short-circuits, so SOZOKI039 is shown only when the
                        // undivided-total test holds.
                        if (SozokCommonCls.合計未分割判定(base.D) && base.D.MessageManKobetu.MessageShow("SOZOKI039") == "Yes")
                        {
                            this.IsMessageShowing = true;
                            pForm.IsShowingSZAIRIfromMessage = true;
                            try
                            {
                                pForm.TyouhyouShow("SZAIRI_SHINK", "財産リスト（第11表の財産の明細部分）");
                                // If the newly shown form did not become the active child, it is
                                // stored as ForceActiveForm. Otherwise IsActivatedForceForm is
                                // set.
                                if (pForm.ActiveMdiChild.Name != "SZAIRI_SHINK")
                                {
                                    pForm.ForceActiveForm = pForm.SearchChildForm("SZAIRI_SHINK");
                                }
                                else
                                {
                                    pForm.IsActivatedForceForm = true;
                                }

                            }
                            finally
                            {
                                // IsShowingSZAIRIfromMessage is reset even when showing the list
                                // throws, so it is raised only while TyouhyouShow and the
                                // activation steps run.
                                pForm.IsShowingSZAIRIfromMessage = false;
                            }
                            return true;
                        }
                    }
                    finally
                    {
                        // Resets IsMessageShowing on every path out of the recalculation block,
                        // including the return true above.
                        this.IsMessageShowing = false;
                    }
                }
            }
            catch { }

            return false;
        }

        /// <summary>
        /// Counts KSOZK11 rows whose C11 equals Name_ and returns true only when there are two or
        /// more. A single match, no match or any exception gives false.
        /// </summary>
        protected override bool IsEnableName(string Name_)
        {
            Object tbl = null;
            bool result = false;
            try
            {
                // Null becomes an empty string, and each single quote is doubled for the filter
                // literal. The name a'b becomes the filter C11='a''b'.
                tbl = ((DB)D.T).KSOZK11.Compute("COUNT(VIEWIDX)", "C11='" + (Name_ ?? string.Empty).Replace("'", "''") + "'");
                result = (tbl is System.DBNull ? 0 : (int)tbl > 1 ? 1 : 0) != 0;
            }
            catch
            {

            }
            return result;
        }

        /// <summary>
        /// Empty override, so a row-add request on this form adds nothing.
        /// </summary>
        public override void RowAdd(int index_, string tableId_, string fieldNo_)
        {
        }

        /// <summary>
        /// After the base index change, reloads both name baselines from row 0 of each list and
        /// reapplies the laRadioGroup14 rule. The base call comes first, so the rows read here are
        /// the ones it selected.
        /// </summary>
        public override void ChangeIndex(bool SchemaMove_ = false)
        {
            base.ChangeIndex(SchemaMove_);

            this.IsName = (string)this.rowList1.DataRows[0]["C11"];
            this.IsName1 = (string)this.rowList2.DataRows[0]["C1014"];
            this.ControlRadioButton();
        }

        /// <summary>
        /// Selects tab 0, moves the caret to C10 with the base MoveFieldNo overload, and hides
        /// laRadioButton13 and laRadioButton14 if they are visible. Exceptions are ignored.
        /// </summary>
        protected override void ChangeIndex_MoveFirstField()
        {
            try
            {
                this.ultraTabControl1.SelectedTab = this.ultraTabControl1.Tabs[0];
                base.MoveFieldNo(this.rowList1, "KSOZK1_D_1_C10", true);
                if (this.laRadioButton13.Visible)
                {
                    this.laRadioButton13.Visible = false;
                }
                if (this.laRadioButton14.Visible)
                {
                    this.laRadioButton14.Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Static, so it needs only a DataManager and no form instance. It returns C11 from each
        /// KSOZK11 row whose VIEWIDX is not 1, in ascending C1 order. An empty table gives an empty
        /// list.
        /// </summary>
        public static List<string> GetSozokNameList(Lambda.DataManager d_)
        {
            List<string> result = new List<string>();

            DB.KSOZK11Row[] tmprows = (DB.KSOZK11Row[])(((DB)d_.T).KSOZK11.Select("VIEWIDX<>1 ", "C1"));
            foreach (DB.KSOZK11Row row_ in tmprows)
            {
                result.Add(row_.C11);
            }

            return result;
        }

        /// <summary>
        /// Wired to Load in InitializeComponent. It clears the parent's IsItiranClick, which
        /// IsNeedCheck and IsNeedCheck_Deactivate later read.
        /// </summary>
        private void Table_KSOZK1_Load(object sender, EventArgs e)
        {
            ((Hand.Fendevio.Sozok37.FormMain)this.ParentForm).IsItiranClick = false;
        }
        /// <summary>
        /// Holds the field number of a rejected edit. FormMDIBase_BeforeCalculate sets it, and
        /// FormMDIBase_EnterCell clears it after moving there. An empty string means nothing is
        /// pending.
        /// </summary>
        private string forceMoveFieldNo = "";

        /// <summary>
        /// ☆コンボボックスで選択した場合のイベント
        /// </summary>
        private void laComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // In InitializeComponent this handler is wired only to laComboBox1. The case is chosen
            // by the DataItem field name of the combo box that raised the event.
            string FldNo = ((Hand.Fendevio.Lambda.Controls.laComboBox)sender).DataItem.FieldName;
            bool IsMoveF = false;

            try
            {
                switch (FldNo)
                {
                    case "KSOZK1_D_1_C44":
                    case "KSOZK1_D_1_C91":
                        // Substring(11, 3) takes the column name from the field number:
                        // "KSOZK1_D_1_C44" gives "C44", so the attribute checked is "A_C44". The
                        // write below happens only when that attribute byte equals 3.
                        if ((byte)this.rowList1.DataRows[0]["A_" + FldNo.Substring(11, 3)] == 3)
                        {
                            if ((string)this.rowList1.DataRows[0][FldNo.Substring(11, 3)] != ((Hand.Fendevio.Lambda.Controls.laComboBox)sender).Text)
                            {
                                // The old value is kept, because the C91 branch below decides from
                                // it, and the row already holds the new text once it is written.
                                string BEFOREVALUE = (string)this.rowList1.DataRows[0][FldNo.Substring(11, 3)];
                                ((Hand.Fendevio.Lambda.Controls.laComboBox)sender).SuspendLayout();

                                // The combo text is written straight into row 0 of rowList1 while
                                // the combo's layout is suspended, and rowList1 is refreshed after
                                // layout resumes.
                                this.rowList1.DataRows[0][FldNo.Substring(11, 3)] = ((Hand.Fendevio.Lambda.Controls.laComboBox)sender).Text;

                                switch (FldNo)
                                {
                                    case "KSOZK1_D_1_C44":
                                        ((Hand.Fendevio.Sozok37.FormMain)this.MdiParent).SetMenuList("KIHON", "基本情報");
                                        ((FormMain)this.MdiParent).Hantei_FormClose(10);
                                        break;

                                    case "KSOZK1_D_1_C91":
                                        ((Hand.Fendevio.Sozok37.FormMain)this.MdiParent).SetMenuList("DENSHI", "電子申告");
                                        break;
                                }

                                ((Hand.Fendevio.Lambda.Controls.laComboBox)sender).ResumeLayout();
                                this.rowList1.Refresh();

                                // After the write, C44 asks for the caret to return when the new
                                // text is "作成しない". C91 does so when the old value was "利用する", and
                                // in that case it also closes form 52.
                                switch (FldNo)
                                {
                                    case "KSOZK1_D_1_C44":
                                        if (((Hand.Fendevio.Lambda.Controls.laComboBox)sender).Text == "作成しない")
                                        {
                                            ((FormMain)this.MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);
                                            IsMoveF = true;
                                        }
                                        break;

                                    case "KSOZK1_D_1_C91":
                                        if (BEFOREVALUE == "利用する")
                                        {
                                            ((FormMain)this.MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);
                                            ((Hand.Fendevio.Sozok37.FormMain)this.MdiParent).Hantei_FormClose(52);
                                            IsMoveF = true;
                                        }
                                        break;
                                }

                            }
                        }

                        // C91 always triggers ExecuteKSOZK11_Change for a typed active row, even
                        // when the attribute check or the equality check above skipped the write.
                        if (FldNo == "KSOZK1_D_1_C91" && this.GetActiveRow() is DB.KSOZK11Row)
                        {
                            CalculateMain.ExecuteKSOZK11_Change(base.D, (DB.KSOZK11Row)GetActiveRow());
                            this.rowList1.Refresh();
                        }

                        break;
                    case "KSOZK1_D_1_C45":
                    case "KSOZK1_D_1_C46":
                        // C45 and C46 skip the attribute check. Any difference between the combo
                        // text and row 0 is written, the basic-info menu is refreshed, and form 11
                        // or 12 is closed.
                        if ((string)this.rowList1.DataRows[0][FldNo.Substring(11, 3)] != ((Hand.Fendevio.Lambda.Controls.laComboBox)sender).Text)
                        {
                            ((Hand.Fendevio.Lambda.Controls.laComboBox)sender).SuspendLayout();

                            this.rowList1.DataRows[0][FldNo.Substring(11, 3)] = ((Hand.Fendevio.Lambda.Controls.laComboBox)sender).Text;

                            ((Hand.Fendevio.Sozok37.FormMain)this.MdiParent).SetMenuList("KIHON", "基本情報");
                            switch (FldNo)
                            {
                                case "KSOZK1_D_1_C45":
                                    ((FormMain)this.MdiParent).Hantei_FormClose(11);
                                    break;

                                case "KSOZK1_D_1_C46":
                                    ((FormMain)this.MdiParent).Hantei_FormClose(12);
                                    break;
                            }

                            ((Hand.Fendevio.Lambda.Controls.laComboBox)sender).ResumeLayout();
                            this.rowList1.Refresh();

                            if (((Hand.Fendevio.Lambda.Controls.laComboBox)sender).Text == "作成しない")
                            {
                                ((FormMain)this.MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);
                                IsMoveF = true;
                            }
                        }
                        break;
                }
            }
            finally
            {
                // Runs even if a step above throws, so focus still returns to the field before the
                // exception leaves the handler.
                if (IsMoveF)
                {
                    this.MoveFieldNo(FldNo);
                }
            }
        }

        /// <summary>
        /// Reads the flag stored under KSOZK1_T_99_1_1, where 0 means show SOZOKI013 and any other
        /// value means skip it.
        /// </summary>
        public static bool IsMessageSOZOKI013Show(Lambda.DataManager d_)
        {
            return d_["KSOZK1_T_99_1_1"].I == 0;
        }

        /// <summary>
        /// Maps true to 0 and false to 1, matching the test in IsMessageSOZOKI013Show.
        /// </summary>
        public static void SetIsMessageSOZOKI013Show(Lambda.DataManager d_, bool isShow_)
        {
            d_["KSOZK1_T_99_1_1"].I = (isShow_ ? 0 : 1);
        }

        private void Table_KSOZK1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Ctrl+Shift+I, once SOZOKI058 is confirmed, sets _Kyosei so both need-check
                // methods pass, then opens the list.
                if (e.Shift && e.Control && e.KeyCode == Keys.I)
                {
                    if (base.MessageMan.MessageShow("SOZOKI058") == "OK")
                    {
                        this._Kyosei = true;
                        ((FormMain)this.MdiParent).Itiran_Show();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Selects tab 0 first, because the base MoveFieldNo is called without a row list. The
        /// field is then reached on the first tab.
        /// </summary>
        public override void Schama_MoveField(string FieldNo_, int viewidx_, int Key1_, int Key2_, int SortNum_, bool IsActive_)
        {
            //スキーマチェック用（エラーを発生したフィールドよ移動させる）
            if (this.ultraTabControl1.SelectedTab.Index != 0)
            {
                this.ultraTabControl1.Tabs[0].Selected = true;
            }

            base.MoveFieldNo(FieldNo_);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer container when it exists, before the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KSOZK1));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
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
            this.laCheckBox2 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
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
            this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laRadioGroup14 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton27 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton28 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioGroup13 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton25 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton26 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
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
            this.laRadioGroup14.SuspendLayout();
            this.laRadioGroup13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            // 
            // ultraTabPageControl1.Scroll
            // 
            this.ultraTabPageControl1.AutoScroll = true;
            this.ultraTabPageControl1.Controls.Add(this.laCheckBox9);
            this.ultraTabPageControl1.Controls.Add(this.laCheckBox8);
            this.ultraTabPageControl1.Controls.Add(this.laCheckBox7);
            this.ultraTabPageControl1.Controls.Add(this.laCheckBox6);
            this.ultraTabPageControl1.Controls.Add(this.laRadioGroup17);
            this.ultraTabPageControl1.Controls.Add(this.laRadioGroup16);
            this.ultraTabPageControl1.Controls.Add(this.laRadioGroup15);
            this.ultraTabPageControl1.Controls.Add(this.laCheckBox4);
            this.ultraTabPageControl1.Controls.Add(this.laRadioGroup3);
            this.ultraTabPageControl1.Controls.Add(this.laCheckBox2);
            this.ultraTabPageControl1.Controls.Add(this.laRadioGroup12);
            this.ultraTabPageControl1.Controls.Add(this.laRadioGroup4);
            this.ultraTabPageControl1.Controls.Add(this.laRadioGroup5);
            this.ultraTabPageControl1.Controls.Add(this.laCheckBox3);
            this.ultraTabPageControl1.Controls.Add(this.laRadioGroup6);
            this.ultraTabPageControl1.Controls.Add(this.laComboBox1);
            this.ultraTabPageControl1.Controls.Add(this.laRadioGroup7);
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
            this.ultraTabPageControl1.Size = new System.Drawing.Size(713, 814);
            // 
            // laCheckBox9
            // 
            this.laCheckBox9.AutoSize = true;
            this.laCheckBox9.Cell = null;
            this.laCheckBox9.CurrentRecordNum = 0;
            this.laCheckBox9.DataItem = null;
            this.laCheckBox9.Location = new System.Drawing.Point(231, 726);
            this.laCheckBox9.Name = "laCheckBox9";
            this.laCheckBox9.Size = new System.Drawing.Size(96, 17);
            this.laCheckBox9.TabIndex = 44;
            this.laCheckBox9.Text = "還付金振込";
            this.laCheckBox9.UseVisualStyleBackColor = true;
            // 
            // laCheckBox8
            // 
            this.laCheckBox8.AutoSize = true;
            this.laCheckBox8.Cell = null;
            this.laCheckBox8.CurrentRecordNum = 0;
            this.laCheckBox8.DataItem = null;
            this.laCheckBox8.Location = new System.Drawing.Point(150, 726);
            this.laCheckBox8.Name = "laCheckBox8";
            this.laCheckBox8.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox8.TabIndex = 43;
            this.laCheckBox8.Text = "加算税";
            this.laCheckBox8.UseVisualStyleBackColor = true;
            // 
            // laCheckBox7
            // 
            this.laCheckBox7.AutoSize = true;
            this.laCheckBox7.Cell = null;
            this.laCheckBox7.CurrentRecordNum = 0;
            this.laCheckBox7.DataItem = null;
            this.laCheckBox7.Location = new System.Drawing.Point(351, 25);
            this.laCheckBox7.Name = "laCheckBox7";
            this.laCheckBox7.Size = new System.Drawing.Size(194, 17);
            this.laCheckBox7.TabIndex = 42;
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
            this.laCheckBox6.TabIndex = 41;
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
            this.laRadioGroup17.Location = new System.Drawing.Point(148, 505);
            this.laRadioGroup17.Name = "laRadioGroup17";
            this.laRadioGroup17.RadioButton.Add(this.laRadioButton33);
            this.laRadioGroup17.RadioButton.Add(this.laRadioButton34);
            this.laRadioGroup17.Size = new System.Drawing.Size(170, 19);
            this.laRadioGroup17.TabIndex = 39;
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
            this.laRadioGroup16.Location = new System.Drawing.Point(147, 485);
            this.laRadioGroup16.Name = "laRadioGroup16";
            this.laRadioGroup16.RadioButton.Add(this.laRadioButton31);
            this.laRadioGroup16.RadioButton.Add(this.laRadioButton32);
            this.laRadioGroup16.Size = new System.Drawing.Size(170, 19);
            this.laRadioGroup16.TabIndex = 38;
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
            this.laRadioGroup15.Location = new System.Drawing.Point(148, 445);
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
            this.laCheckBox4.Location = new System.Drawing.Point(319, 326);
            this.laCheckBox4.Name = "laCheckBox4";
            this.laCheckBox4.Size = new System.Drawing.Size(250, 17);
            this.laCheckBox4.TabIndex = 35;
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
            // laCheckBox2
            // 
            this.laCheckBox2.AutoSize = true;
            this.laCheckBox2.Cell = null;
            this.laCheckBox2.CurrentRecordNum = 0;
            this.laCheckBox2.DataItem = null;
            this.laCheckBox2.Location = new System.Drawing.Point(219, 226);
            this.laCheckBox2.Name = "laCheckBox2";
            this.laCheckBox2.Size = new System.Drawing.Size(54, 17);
            this.laCheckBox2.TabIndex = 32;
            this.laCheckBox2.Text = "遺贈";
            this.laCheckBox2.UseVisualStyleBackColor = true;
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
            this.laRadioGroup12.Location = new System.Drawing.Point(148, 526);
            this.laRadioGroup12.Name = "laRadioGroup12";
            this.laRadioGroup12.RadioButton.Add(this.laRadioButton23);
            this.laRadioGroup12.RadioButton.Add(this.laRadioButton24);
            this.laRadioGroup12.Size = new System.Drawing.Size(170, 38);
            this.laRadioGroup12.TabIndex = 34;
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
            this.laRadioGroup4.Size = new System.Drawing.Size(170, 18);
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
            this.laRadioGroup5.Location = new System.Drawing.Point(148, 344);
            this.laRadioGroup5.Name = "laRadioGroup5";
            this.laRadioGroup5.RadioButton.Add(this.laRadioButton9);
            this.laRadioGroup5.RadioButton.Add(this.laRadioButton10);
            this.laRadioGroup5.Size = new System.Drawing.Size(170, 41);
            this.laRadioGroup5.TabIndex = 22;
            // 
            // laRadioButton9
            // 
            this.laRadioButton9.AutoSize = true;
            this.laRadioButton9.Location = new System.Drawing.Point(12, 9);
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
            this.laRadioButton10.Location = new System.Drawing.Point(83, 9);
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
            this.laRadioGroup6.Location = new System.Drawing.Point(148, 385);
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
            this.laComboBox1.Location = new System.Drawing.Point(461, 139);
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
            this.laRadioGroup7.Location = new System.Drawing.Point(148, 405);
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
            this.laRadioGroup8.Location = new System.Drawing.Point(148, 425);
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
            this.laRadioGroup9.Location = new System.Drawing.Point(148, 565);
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
            this.laRadioGroup10.Location = new System.Drawing.Point(148, 585);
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
            this.laTextBox1.Location = new System.Drawing.Point(444, 63);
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
            this.laRadioGroup1.Location = new System.Drawing.Point(148, 203);
            this.laRadioGroup1.Name = "laRadioGroup1";
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
            this.laRadioGroup1.Size = new System.Drawing.Size(225, 19);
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
            this.rowList1.FooterWidth = 700;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.First;
            this.rowList1.HeaderHeight = 0;
            this.rowList1.HeaderWidth = 700;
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
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells116"))));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(700, 780);
            this.rowList1.TabIndex = 1;
            this.rowList1.Text = "rowList1";
            // 
            // ultraTabPageControl2
            // 
            // 
            // ultraTabPageControl2.Scroll
            // 
            this.ultraTabPageControl2.AutoScroll = true;
            this.ultraTabPageControl2.Controls.Add(this.laComboBox2);
            this.ultraTabPageControl2.Controls.Add(this.laTextBox2);
            this.ultraTabPageControl2.Controls.Add(this.laRadioGroup14);
            this.ultraTabPageControl2.Controls.Add(this.laRadioGroup13);
            this.ultraTabPageControl2.Controls.Add(this.rowList2);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(713, 814);
            // 
            // laComboBox2
            // 
            this.laComboBox2.Cell = null;
            this.laComboBox2.CurrentRecordNum = 0;
            this.laComboBox2.DataItem = null;
            this.laComboBox2.FormattingEnabled = true;
            this.laComboBox2.IsInput = false;
            this.laComboBox2.IsNoChangeBeforeCalc = false;
            this.laComboBox2.Location = new System.Drawing.Point(306, 316);
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new System.Drawing.Size(98, 21);
            this.laComboBox2.TabIndex = 31;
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
            this.laTextBox2.TabIndex = 30;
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
            this.laRadioGroup14.TabIndex = 2;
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
            this.laRadioButton28.Location = new System.Drawing.Point(104, 2);
            this.laRadioButton28.Name = "laRadioButton28";
            this.laRadioButton28.Size = new System.Drawing.Size(95, 17);
            this.laRadioButton28.TabIndex = 1;
            this.laRadioButton28.TabStop = true;
            this.laRadioButton28.Text = "省略しない";
            this.laRadioButton28.UseVisualStyleBackColor = true;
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
            this.laRadioGroup13.TabIndex = 1;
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
            this.rowList2.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.First;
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
            this.rowList2.TabIndex = 0;
            this.rowList2.Text = "rowList2";
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(717, 840);
            this.ultraTabControl1.TabIndex = 36;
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
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(713, 814);
            // 
            // Table_KSOZK1
            // 
            this.ClientSize = new System.Drawing.Size(717, 840);
            this.Controls.Add(this.ultraTabControl1);
            this.IsShow = true;
            this.Name = "Table_KSOZK1";
            this.Text = "Table_KSOZK11";
            this.Load += new System.EventHandler(this.Table_KSOZK1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_KSOZK1_KeyDown);
            this.Controls.SetChildIndex(this.ultraTabControl1, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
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
            this.laRadioGroup14.ResumeLayout(false);
            this.laRadioGroup14.PerformLayout();
            this.laRadioGroup13.ResumeLayout(false);
            this.laRadioGroup13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Designer container, and the only resource Dispose releases explicitly.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// First-tab list. DBReDraw binds it, DPISizeChange sets its height to 780 scaled, and many
        /// checks read its row 0.
        /// </summary>
        Lambda.Controls.RowList rowList1;
        Lambda.Controls.laRadioGroup laRadioGroup2;
        Lambda.Controls.laRadioButton laRadioButton3;
        Lambda.Controls.laRadioButton laRadioButton4;
        Lambda.Controls.laRadioGroup laRadioGroup1;
        Lambda.Controls.laRadioButton laRadioButton1;
        Lambda.Controls.laRadioButton laRadioButton2;
        Lambda.Controls.laRadioGroup laRadioGroup11;
        Lambda.Controls.laRadioButton laRadioButton21;
        Lambda.Controls.laRadioButton laRadioButton22;
        Lambda.Controls.laRadioGroup laRadioGroup10;
        Lambda.Controls.laRadioButton laRadioButton19;
        Lambda.Controls.laRadioButton laRadioButton20;
        Lambda.Controls.laRadioGroup laRadioGroup9;
        Lambda.Controls.laRadioButton laRadioButton17;
        Lambda.Controls.laRadioButton laRadioButton18;
        Lambda.Controls.laRadioGroup laRadioGroup8;
        Lambda.Controls.laRadioButton laRadioButton15;
        Lambda.Controls.laRadioButton laRadioButton16;
        Lambda.Controls.laRadioGroup laRadioGroup7;
        /// <summary>
        /// Hidden, along with laRadioButton14, by ChangeIndex_MoveFirstField each time the form
        /// moves to its first field.
        /// </summary>
        Lambda.Controls.laRadioButton laRadioButton13;
        Lambda.Controls.laRadioButton laRadioButton14;
        Lambda.Controls.laRadioGroup laRadioGroup6;
        Lambda.Controls.laRadioButton laRadioButton11;
        Lambda.Controls.laRadioButton laRadioButton12;
        Lambda.Controls.laRadioGroup laRadioGroup5;
        Lambda.Controls.laRadioButton laRadioButton9;
        Lambda.Controls.laRadioButton laRadioButton10;
        Lambda.Controls.laRadioGroup laRadioGroup4;
        Lambda.Controls.laRadioButton laRadioButton7;
        Lambda.Controls.laRadioButton laRadioButton8;
        Lambda.Controls.laRadioGroup laRadioGroup3;
        Lambda.Controls.laRadioButton laRadioButton5;
        Lambda.Controls.laRadioButton laRadioButton6;
        Lambda.Controls.laCheckBox laCheckBox3;
        Lambda.Controls.laCheckBox laCheckBox2;
        Lambda.Controls.laCheckBox laCheckBox1;
        /// <summary>
        /// The only control whose SelectedIndexChanged event goes to
        /// laComboBox1_SelectedIndexChanged.
        /// </summary>
        Lambda.Controls.laComboBox laComboBox1;
        Lambda.Controls.laTextBox laTextBox1;
        Lambda.Controls.laRadioGroup laRadioGroup12;
        Lambda.Controls.laRadioButton laRadioButton23;
        Lambda.Controls.laRadioButton laRadioButton24;
        Lambda.Controls.laCheckBox laCheckBox4;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        /// <summary>
        /// Second-tab list. It is bound to the same rows as rowList1, and its height is set to 590
        /// scaled. ChangeIndex, the tab-change handler and ControlRadioButton read its row 0.
        /// </summary>
        Lambda.Controls.RowList rowList2;
        /// <summary>
        /// ControlRadioButton hides this group when A_C1011 equals 5.
        /// </summary>
        Lambda.Controls.laRadioGroup laRadioGroup14;
        Lambda.Controls.laRadioButton laRadioButton27;
        Lambda.Controls.laRadioButton laRadioButton28;
        Lambda.Controls.laRadioGroup laRadioGroup13;
        Lambda.Controls.laRadioButton laRadioButton25;
        Lambda.Controls.laRadioButton laRadioButton26;
        Lambda.Controls.laTextBox laTextBox2;
        /// <summary>
        /// Public, and its Dock is set to Fill in InitializeComponent and again in
        /// MDIScrollControl.
        /// </summary>
        public Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        Lambda.Controls.laComboBox laComboBox2;
        Lambda.Controls.laRadioGroup laRadioGroup15;
        Lambda.Controls.laRadioButton laRadioButton29;
        Lambda.Controls.laRadioButton laRadioButton30;
        Lambda.Controls.laRadioGroup laRadioGroup17;
        Lambda.Controls.laRadioButton laRadioButton33;
        Lambda.Controls.laRadioButton laRadioButton34;
        Lambda.Controls.laRadioGroup laRadioGroup16;
        Lambda.Controls.laRadioButton laRadioButton31;
        Lambda.Controls.laRadioButton laRadioButton32;
        Lambda.Controls.laCheckBox laCheckBox6;
        Lambda.Controls.laCheckBox laCheckBox7;
        Lambda.Controls.laCheckBox laCheckBox8;
        Lambda.Controls.laCheckBox laCheckBox9;


        /// <summary>
        /// Raised by IsNeedCheck_Deactivate while it opens SZAIRI_SHINK, and reset in that method's
        /// finally block.
        /// </summary>
        private bool IsMessageShowing = false;

        /// <summary>
        /// Value of C44 captured before a C44, C55 or C56 calculation, and compared afterwards in
        /// Common_CalculatedCell.
        /// </summary>
        private string _Before_C44 = string.Empty;
        /// <summary>
        /// Value of C91 captured before a C91, C55 or C56 calculation, and compared afterwards in
        /// Common_CalculatedCell.
        /// </summary>
        private string _Before_C91 = string.Empty;
        #endregion
    }
}
