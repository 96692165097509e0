/*
 * Drives a blank-paper print dialog for inheritance-tax and gift-tax forms. On load it fills seven
 * tabbed grids of form IDs, restores checkbox options from the shared configuration and hands the
 * data manager to the embedded print-settings control. The base dialog calls back into the
 * overrides here to decide which form IDs a tab lists, which forms have input worth selecting,
 * which carry personal-number pages or copy-use variants, and which can be narrowed to a subset of
 * records. Range selection runs through GetRangeDataRows: IsRange uses it to seed all-true flags,
 * and RangeButtonClick uses it to list the same records for the user to untick. Before each print,
 * OnBeforePrint reorders the draw classes of the tax-accountant and gift-tax grids by recipient,
 * and LoadPrintClass marks every loaded print class as 白紙印刷 output.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.FendevioCommon2;

using System.Drawing;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// Specialises the shared print dialog through its protected hooks; it relies on base-class
    /// members such as RangeSelection, RangeKeys, DBTableName and the grid and checkbox controls
    /// created by the base designer code.
    /// </summary>
    public class PrintHakushiDialog : Print.SozokuPrintHakushiDialog
    {

        #region 宣言

        /// <summary>
        /// Is true from construction until the Shown handler clears it. While it is true, selecting
        /// the tab at index 4 does not move focus into ucInjiSettei1, so tab changes during loading
        /// and first display cannot trigger the focus redirect.
        /// </summary>
        bool _Setting;

        #endregion

        #region 定数

        #endregion

        #region フィールド

        /// <summary>
        /// Designer component container; it is released in Dispose only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion
        /// <summary>
        /// Page of the extra 印字設定 tab that InitializeComponent adds to tabPrint; it hosts
        /// ucInjiSettei1 below labelTitle.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        /// <summary>
        /// Print-settings control. Load gives it the data manager before calling its LoadSetting,
        /// SaveInjiSettei saves it, and the personal-number checks read its page checkboxes.
        /// </summary>
        private UCInjiSettei ucInjiSettei1;
        private Infragistics.Win.Misc.UltraLabel labelTitle;
        #region プロパティ

        #endregion

        #region コンストラクタ

        /// <summary>
        /// InitializeComponent must run first, because every handler attached below belongs to a
        /// control it creates. PRINTDATADLL is set before any event can fire.
        /// </summary>
        public PrintHakushiDialog()
        {
            // この呼び出しは、Windows フォーム デザイナで必要です。
            InitializeComponent();

            // Starts in setting mode, so tabPrint_SelectedTabChanged ignores tab changes until the
            // form has been shown.
            _Setting = true;

            PRINTDATADLL = "SozokPrn37.dll";

            // The base dialog raises onRangeButtonClick with a form ID and title, and
            // RangeButtonClick answers it with the range-selection dialog.
            base.onRangeButtonClick += new RangeButtonClick(RangeButtonClick);
            // Redirects focus into the settings control when its tab is chosen, once setting mode
            // has ended.
            tabPrint.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(tabPrint_SelectedTabChanged);

            // Shown ends setting mode after the settings control selects its default inner tab.
            this.Shown += new EventHandler(PrintHakushiDialog_Shown);
            // Enables or disables the SZAIRI row whenever the option changes, including when
            // LoadSetting restores a saved value during Load.
            checkBoxSin_ExceptZaisan.CheckedChanged += new EventHandler(checkBoxSin_ExceptZaisan_CheckedChanged);
            // Toggles the all-select button according to the caption of the grid tab that is now
            // selected.
            tabPrintList.SelectedTabChanged += new SelectedTabChangedEventHandler(tabPrintList_SelectedTabChanged);

            // F1 on the form opens the same help as the help button.
            this.KeyDown += new KeyEventHandler(PrintHakushiDialog_KeyDown);

            buttonHelp.Click += new EventHandler(buttonHelp_Click_1);

            // Load builds the grids and restores settings; it runs after this constructor and
            // before Shown.
            this.Load += new EventHandler(PrintHakushiDialog_Load);

        }
        /// <summary>
        /// プロパティ印字設定始め
        /// </summary>
        private void tabPrint_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // Only the tab at index 4 redirects focus. FocusSetting receives the index of the
            // inner tab currently selected in ucInjiSettei1, so focus goes to whichever inner tab
            // the user last had open.
            if (e.Tab.Index == 4)
            {
                // Skipped while _Setting is true, that is, until the dialog has been shown.
                if (!_Setting)
                {
                    ucInjiSettei1.Focus();
                    ucInjiSettei1.FocusSetting(ucInjiSettei1.ultraTabControl1.SelectedTab.Index);
                }
            }
        }

        #endregion
        #region メソッド

        #region それぞれの関数に前準備が必要な場合上書きする

        /// <summary>
        /// マイナンバーの印刷かどうかを判定する。
        /// </summary>
        /// <param name="DataGridView_">印刷一覧の状態</param>
        protected override bool IsMyNumberPrint(HandDataGridView DataGridView_)
        {
            // When DataManager.CipherD returns an empty password, no personal-number page counts
            // as printed, whatever the grid holds.
            if (DataManager.CipherD.GetPassword() == string.Empty)
            {
                return false;
            }
            // Column 8 holds the form ID and column 3 the print checkbox, where a null value
            // counts as unticked. The first ticked S010F1, TEZ020 or KSB010 row whose page
            // checkbox in ucInjiSettei1 is on returns true. A ticked row whose page checkbox is
            // off does not stop the scan. ToString is called on column 8 of every row, so that
            // cell must not be null.
            foreach (DataGridViewRow _row in DataGridView_.Rows)
            {
                switch (_row.Cells[8].Value.ToString())
                {
                    case "S010F1":
                        if (_row.Cells[3].Value != null && (bool)_row.Cells[3].Value)
                        {
                            if (ucInjiSettei1.ckS010F1_Page.Checked) return true;
                        }
                        break;
                    case "TEZ020":
                        if (_row.Cells[3].Value != null && (bool)_row.Cells[3].Value)
                        {
                            if (ucInjiSettei1.ckTEZ020_Page.Checked) return true;
                        }
                        break;
                    case "KSB010":
                        if (_row.Cells[3].Value != null && (bool)_row.Cells[3].Value)
                        {
                            if (ucInjiSettei1.ckKSB010_Page.Checked) return true;
                        }
                        break;
                }
            }
            return false;
        }
        /// <summary>
        /// マイナンバーの印刷かどうかを判定する。1レコード分
        /// </summary>
        /// <param name="DataGridView_">印刷一覧の状態</param>
        protected override bool IsMyNumberPrint(DataGridViewRow DataGridView_)
        {
            // Applies the same test as the grid overload to a single row. Example: a ticked KSB010
            // row with ckKSB010_Page off gives false, and any ID other than the three listed gives
            // false.
            if (DataManager.CipherD.GetPassword() == string.Empty)
            {
                return false;
            }
            switch (DataGridView_.Cells[8].Value.ToString())
            {
                case "S010F1":
                    // A null checkbox value is treated as unticked before the bool cast, which
                    // would otherwise fail.
                    if (DataGridView_.Cells[3].Value == null)
                    {
                        return false;
                    }
                    if (!(bool)DataGridView_.Cells[3].Value)
                    {
                        return false;
                    }
                    return ucInjiSettei1.ckS010F1_Page.Checked;
                case "TEZ020":
                    if (DataGridView_.Cells[3].Value == null)
                    {
                        return false;
                    }
                    if (!(bool)DataGridView_.Cells[3].Value)
                    {
                        return false;
                    }
                    return ucInjiSettei1.ckTEZ020_Page.Checked;
                case "KSB010":
                    if (DataGridView_.Cells[3].Value == null)
                    {
                        return false;
                    }
                    if ((bool)DataGridView_.Cells[3].Value)
                    {
                        return ucInjiSettei1.ckKSB010_Page.Checked;
                    }
                    return false;
            }
            return false;
        }

        /// <summary>
        /// 一部控除前印刷かどうかを判定する。
        /// </summary>
        /// <param name="DataGridView_">印刷一覧の状態</param>
        protected override bool IsItibuHikaePrint(HandDataGridView DataGridView_)
        {
            // Returns true only when checkBoxSin_ExceptHikae is ticked and some ticked row carries
            // one of the five copy-use form IDs. Example: S08800 ticked gives true, while a grid
            // whose only ticked copy form is S01001 gives false, because S01001 is not in this
            // list.
            if (checkBoxSin_ExceptHikae.Checked)
            {
                foreach (DataGridViewRow _row in DataGridView_.Rows)
                {
                    string s = _row.Cells[8].Value.ToString();
                    if (s == "SZAIRI" || s == "S01000" || s == "S08800" || s == "S11F11" || s == "S15000")
                    {
                        if (_row.Cells[3].Value != null && (bool)_row.Cells[3].Value)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// 一部控除前印刷かどうかを判定する。1レコード分
        /// </summary>
        /// <param name="DataGridView_">印刷一覧の状態</param>
        protected override bool IsItibuHikaePrint(DataGridViewRow DataGridView_)
        {
            // Applies the same rule to a single row, so a row outside the five IDs or with a null
            // or false checkbox gives false.
            if (checkBoxSin_ExceptHikae.Checked)
            {
                string s = DataGridView_.Cells[8].Value.ToString();
                if (s == "SZAIRI" || s == "S01000" || s == "S08800" || s == "S11F11" || s == "S15000")
                {
                    if (DataGridView_.Cells[3].Value == null)
                    {
                        return false;
                    }
                    if ((bool)DataGridView_.Cells[3].Value)
                    {
                        return true;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// 一部控除前使用帳票の印刷リストから対象を削除する。
        /// </summary>
        /// <param name="DrawClassList_">印刷リスト</param>
        protected override ArrayList IsRemoveItibuHikae(ArrayList DrawClassList_)
        {
            // When the option is on, the method builds a new list without the eight listed IDs.
            // These include S01001, S11F12 and S15001 in addition to the five IDs tested by
            // IsItibuHikaePrint. When the option is off, the caller gets back the same list
            // object, not a copy.
            ArrayList rt = new ArrayList();
            try
            {
                if (checkBoxSin_ExceptHikae.Checked)
                {
                    foreach (DrawClass dc in DrawClassList_)
                    {
                        switch (dc.ID)
                        {
                            case "SZAIRI":
                            case "S01000":
                            case "S01001":
                            case "S08800":
                            case "S11F11":
                            case "S11F12":
                            case "S15000":
                            case "S15001":
                                // Listed IDs are skipped; every other draw class keeps its
                                // original relative order in rt.
                                continue;
                            default:
                                rt.Add(dc);
                                continue;
                        }
                    }
                }
                else
                {
                    return DrawClassList_;
                }
            }
            catch
            {
            }
            // Reached after filtering or after an exception in the loop. In the exception case, rt
            // holds only the draw classes added before the failure.
            return rt;
        }

        /// <summary>
        /// Runs the base setup first, then sets both the minimum and the current form size to
        /// 800×600, matching MinimumSize in InitializeComponent.
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();
            Utility.FormMinimumSizeChange(this, new System.Drawing.Size(800, 600));
            Utility.FormSizeChange(this, new System.Drawing.Size(800, 600));
        }

        private void PrintHakushiDialog_Load(object sender, EventArgs e)
        {
            bool _knkb = DataManager["X_SHINKOKUKUBUN"].S == "2";

            // Every tab follows the same pattern: SetHandGridView fills the grid for the named
            // category, the header of column 3 is blanked, and columns 5 and 0 are hidden.
            tabPage1.Tab.Text = "基本情報";
            this.SetHandGridView(this.handDataGridView1, "基本情報");
            this.handDataGridView1.Columns[3].HeaderText = string.Empty;
            this.handDataGridView1.Columns[5].Visible = false;
            this.handDataGridView1.Columns[0].Visible = false;

            tabPage2.Tab.Text = "税理士情報";
            this.SetHandGridView(this.handDataGridView2, "税理士情報");
            this.handDataGridView2.Columns[3].HeaderText = string.Empty;
            this.handDataGridView2.Columns[5].Visible = false;
            this.handDataGridView2.Columns[0].Visible = false;

            tabPage3.Tab.Text = "評価明細書";
            this.SetHandGridView(this.handDataGridView3, "評価明細");
            this.handDataGridView3.Columns[3].HeaderText = string.Empty;
            this.handDataGridView3.Columns[5].Visible = false;
            this.handDataGridView3.Columns[0].Visible = false;

            tabPage4.Tab.Text = "相続税申告書";
            this.SetHandGridView(this.handDataGridView4, "相続税申告書");
            this.handDataGridView4.Columns[3].HeaderText = string.Empty;
            this.handDataGridView4.Columns[5].Visible = false;
            this.handDataGridView4.Columns[0].Visible = false;
            // Rewrites the number and title cells of the first S11F11 row only; the loop stops at
            // the first match.
            for (int i = 0; i < this.handDataGridView4.Rows.Count; i++)
            {
                if (this.handDataGridView4.Rows[i].Cells[8].Value.ToString() == "S11F11")
                {
                    this.handDataGridView4.Rows[i].Cells[1].Value = "第11表付表1";
                    this.handDataGridView4.Rows[i].Cells[2].Value = "小規模宅地等の課税価格の計算明細";
                    break;
                }
            }
            // Pads each title with full-width spaces so that title plus suffix is 22 characters on
            // this grid and 23 on the colour grid. AppendTitleCell has the arithmetic.
            AppendTitleCell("S01000", this.handDataGridView4, "【控用】", 22);
            AppendTitleCell("S08800", this.handDataGridView4, "【控用】", 22);
            AppendTitleCell("S11F11", this.handDataGridView4, "【控用】", 22);
            AppendTitleCell("S15000", this.handDataGridView4, "【控用】", 22);

            // Applies the checkbox state from the designer first. If LoadSetting below changes the
            // checkbox, its CheckedChanged handler reapplies this call with the restored value.
            SetZaisanListRowVisible(!checkBoxSin_ExceptZaisan.Checked);

            tabPage5.Tab.Text = "相続税(カラー)";
            this.SetHandGridView(this.handDataGridView5, "相続税申告書（カラー）");
            this.handDataGridView5.Columns[3].HeaderText = string.Empty;
            this.handDataGridView5.Columns[5].Visible = false;
            this.handDataGridView5.Columns[0].Visible = false;
            AppendTitleCell("S01000_C", this.handDataGridView5, "【提出用】", 23);
            AppendTitleCell("S08800_C", this.handDataGridView5, "【提出用】", 23);
            AppendTitleCell("S15000_C", this.handDataGridView5, "【提出用】", 23);
            AppendTitleCell("S11F11_C", this.handDataGridView5, "【提出用】", 23);

            tabPage6.Tab.Text = "その他相続税の帳票";
            this.SetHandGridView(this.handDataGridView6, "その他");
            this.handDataGridView6.Columns[3].HeaderText = string.Empty;
            this.handDataGridView6.Columns[5].Visible = false;
            this.handDataGridView6.Columns[0].Visible = false;
            
            tabPage7.Tab.Text = "贈与税";
            this.SetHandGridView(this.handDataGridView7, "贈与税（白紙印刷）");
            this.handDataGridView7.Columns[3].HeaderText = string.Empty;
            this.handDataGridView7.Columns[5].Visible = false;
            this.handDataGridView7.Columns[0].Visible = false;            

            // The tooltip manager and the cell tooltips of all eight grids follow the same
            // configuration flag.
            this.ultraToolTipManagerBase.Enabled = ConfigManager.GetInstance().Setting.IsTooltipShow;

            handDataGridView1.ShowCellToolTips = Hand.Fendevio.Lambda.ConfigManager.GetInstance().Setting.IsTooltipShow;
            handDataGridView2.ShowCellToolTips = Hand.Fendevio.Lambda.ConfigManager.GetInstance().Setting.IsTooltipShow;
            handDataGridView3.ShowCellToolTips = Hand.Fendevio.Lambda.ConfigManager.GetInstance().Setting.IsTooltipShow;
            handDataGridView4.ShowCellToolTips = Hand.Fendevio.Lambda.ConfigManager.GetInstance().Setting.IsTooltipShow;
            handDataGridView5.ShowCellToolTips = Hand.Fendevio.Lambda.ConfigManager.GetInstance().Setting.IsTooltipShow;
            handDataGridView6.ShowCellToolTips = Hand.Fendevio.Lambda.ConfigManager.GetInstance().Setting.IsTooltipShow;
            handDataGridView7.ShowCellToolTips = Hand.Fendevio.Lambda.ConfigManager.GetInstance().Setting.IsTooltipShow;
            handDataGridView8.ShowCellToolTips = Hand.Fendevio.Lambda.ConfigManager.GetInstance().Setting.IsTooltipShow;
            // Restores the checkbox options after the grids exist, so the Zaisan handler it may
            // trigger finds the SZAIRI row.
            LoadSetting();


            // ucInjiSettei1 needs its data manager before its own LoadSetting runs.
            ucInjiSettei1.D = this.DataManager;            
            ucInjiSettei1.LoadSetting();


        }
        /// <summary>
        /// 設定を読み込む
        /// </summary>
        private void LoadSetting()
        {
            // Restores three options from the shared SozokSetting; SaveSetting writes the same
            // three back.
            ConfigSettingSozok _setting = ConfigManager.GetInstance().Setting.SozokSetting;
            this.checkBoxZeirishi_Iraisha.Checked = _setting.IsPrintZeirishiSortByIraisha;
            this.checkBoxSin_ExceptZaisan.Checked = _setting.IsPrintSinExceptZaisan;
            this.checkBoxSin_ExceptHikae.Checked = _setting.IsPrintSinExceptHikae;

            // The recipient-ordering checkbox is always ticked and is hidden by
            // InitializeComponent, so OnBeforePrint always reorders the gift-tax grid.
            this.checkBoxZouyo_zyuzosha.Checked = true;
        }
        /// <summary>
        /// 設定を格納する
        /// </summary>
        private void SaveSetting()
        {
            // Writes the three options to the shared configuration object; this method itself does
            // not persist that object.
            ConfigSettingSozok _setting = ConfigManager.GetInstance().Setting.SozokSetting;
            _setting.IsPrintZeirishiSortByIraisha = checkBoxZeirishi_Iraisha.Checked;
            _setting.IsPrintSinExceptZaisan = checkBoxSin_ExceptZaisan.Checked;
            _setting.IsPrintSinExceptHikae = checkBoxSin_ExceptHikae.Checked;
            // Stored as true, mirroring the forced tick in LoadSetting.
            _setting.IsPrintZouyoSortByZyuzosha = true;
            return;
        }

        /// <summary>
        /// Finds the first row whose column 8 equals ID_ and appends appendString_ to its column-2
        /// title. Full-width spaces are inserted so that the total reaches totalLength_ characters.
        /// If no row matches, the grid is unchanged.
        /// </summary>
        private void AppendTitleCell(string ID_, HandDataGridView dv_, string appendString_, int totalLength_)
        {
            for (int i = 0; i < dv_.Rows.Count; i++)
            {
                if (dv_.Rows[i].Cells[8].Value.ToString() == ID_)
                {
                    // Example: a 15-character title with 【控用】 (4 characters) and totalLength_ 22
                    // gets 22−15−4 = 3 spaces, giving 22 characters.
                    int _myLength = totalLength_ - dv_.Rows[i].Cells[2].Value.ToString().Length - appendString_.Length;
                    // A long title would give a negative count, which string's repeat constructor
                    // rejects. Example: a 20-character title gets no spaces and ends up 24
                    // characters long.
                    if (_myLength <= 0) _myLength = 0;
                    DataGridViewCell c = dv_.Rows[i].Cells[2];
                    c.Value = c.Value + new string('　', _myLength) + appendString_;
                    break;
                }
            }
        }
        /// <summary>
        /// 明細書ごとに使用する帳票か判定する。
        /// </summary>
        /// <param name="ID_">帳票ID</param>
        /// <param name="form_">明細書ごと名称</param>
        protected override bool IsID(string ID_, string form_)
        {
            // Decides, for each tab category, whether a form ID belongs on it. 基本情報 accepts every
            // ID, each other listed category rejects its listed IDs and accepts the rest, and an
            // unknown category accepts everything. _kakutei from SozokCommonCls.IsKakutei shows
            // S010F2 only when true and TEZ020 on その他 only when false.
            bool _kakutei = SozokCommonCls.IsKakutei(DataManager);
            if (form_ == "基本情報")
            {
                return true;
            }
            if (form_ == "税理士情報")
            {
                switch (ID_)
                {
                    case "KZTS11":
                    case "KZTS12":
                    case "KZTS13":
                    case "KZTS14":
                    case "KZTS21":
                    case "KZTS22":
                    case "KZTS23":
                    case "KZTS24":
                    case "KZTZ12":
                    case "KZTZ13":
                    case "KZTZ14":
                    case "KZTZ22":
                    case "KZTZ23":
                    case "KZTZ24":
                        return false;
                    default:
                        return true;
                }
            }
            if (form_ == "評価明細")
            {
                switch (ID_)
                {
                    case "HTOTI2":
                    case "HTOTI3":
                    case "HTOTI4":
                    case "HSYAK2":
                    case "HHZ012":
                    case "HHZ020":
                    case "HHZ021":
                    case "HHZ030":
                    case "HHZ040":
                    case "HHZ050":
                    case "HHZ060":
                    case "HHZ070":
                    case "HHZ080":
                    case "HHZ0C1":
                        return false;
                    default:
                        return true;
                }
            }
            if (form_ == "相続税申告書")
            {
                switch (ID_)
                {
                    case "S01001":
                    case "S010S1":
                    case "S030S1":
                    case "S050F1":
                    case "S11F2X":
                    case "S15001":
                    case "S11F12":
                    case "S11010":
                    case "S11020":
                    case "S11030":
                    case "S11040":
                        return false;

                    // S010F2 is listed only when IsKakutei is true for the current data.
                    case "S010F2":
                        return _kakutei;

                    case "S030S2":
                    case "S030S3":
                    case "S08001":
                    case "S08201":
                    case "S082S1":
                    case "S08401":
                    case "S084S1":
                    case "S08301":
                    case "S083S1":
                        return false;
                    default:
                        return true;
                }
            }
            if (form_ == "その他")
            {
                switch (ID_)
                {
                    case "TEZ021":
                    case "TEZ022":
                    case "TEZ091":
                    case "TEZ092":
                    case "MUL011":
                    case "MUL012":
                    case "TEZ028":
                    case "TEZ096":
                    case "ISANCL":
                    case "ISANCR":
                    case "TEZ090":
                    case "CRZ310":
                    case "CRZ991":
                        return false;
                    default:
                        // Example: TEZ020 with _kakutei true gives false, and TEZ020 with _kakutei
                        // false gives true; any other unlisted ID gives true.
                        return (ID_ != "TEZ020") || !_kakutei;
                }
            }
            if (form_ == "贈与税")
            {
                // Only these three base gift-tax IDs are rejected; their suffixed variants, such
                // as KSA010_T, fall through to true.
                if (ID_ == "KSA010" || ID_ == "KSA011" || ID_ == "KSA020")
                    return false;
                return true;
            }
            return true;
        }

        /// <summary>
        /// 帳票の印字範囲の対象行を取得する
        /// </summary>
        /// <param name="ID_">帳票ID</param>
        /// <param name="summaryKeyColumn_">一人用と複数人用の要約用文字列を取得するカラム名</param>
        /// <param name="targetKeyColumn_">対象行を絞り込むカラム名</param>
        private DataRow[] GetRangeDataRows(string ID_, ref string summaryKeyColumn_, ref string targetKeyColumn_)
        {
            // Returns the records a form can be narrowed to, in display order. Through the ref
            // parameters it also returns the column holding each record's key (summaryKeyColumn_)
            // and the prefix text paired with it (targetKeyColumn_). Most IDs set a table, filter
            // and sort for the final DataTable.Select, while a few build their rows and return
            // early. Unknown IDs return null.
            string _whereStr1 = string.Empty;
            string _tableName = string.Empty;
            string _orderStr1 = string.Empty;
            summaryKeyColumn_ = targetKeyColumn_ = _orderStr1 = "VIEWIDX";
            switch (ID_)
            {
                case "KZDIRS":
                    // Filters KSOZK11 to rows whose C44 is 作成する, ordered by C1 and keyed on C2.
                    _whereStr1 = "C44='作成する'";
                    _tableName = "KSOZK11";
                    _orderStr1 = "C1";
                    summaryKeyColumn_ = "C2";
                    targetKeyColumn_ = "C2=";
                    break;
                case "KZDIRZ":
                    _whereStr1 = "C32='作成する'";
                    _tableName = "KZYUZO1";
                    _orderStr1 = "C1";
                    summaryKeyColumn_ = "C2";
                    targetKeyColumn_ = "C2=";
                    break;
                case "KZTPZ1":
                    _whereStr1 = "C33='作成する'";
                    _tableName = "KZYUZO1";
                    _orderStr1 = "C1";
                    summaryKeyColumn_ = "C2";
                    targetKeyColumn_ = "C2=";
                    break;
                case "KZTPZ2":
                    _whereStr1 = "C34='作成する'";
                    _tableName = "KZYUZO1";
                    _orderStr1 = "C1";
                    summaryKeyColumn_ = "C2";
                    targetKeyColumn_ = "C2=";
                    break;
                // Seven IDs share HTOTIK1 and differ only in the C3 value selected: 1, 2, 3, 4, 6,
                // 5 and 7 for HTOTI1, HSYAK1, HNOUTI, HEIGYO, HTEIKI, HHZ010 and HHAIGU. Example:
                // HHZ010 reads rows with C3=5, ordered by C2 and keyed on C1.
                case "HTOTI1":
                    _whereStr1 = "C3=1";
                    _tableName = "HTOTIK1";
                    _orderStr1 = "C2";
                    summaryKeyColumn_ = "C1";
                    targetKeyColumn_ = "C1=";
                    break;
                case "HSYAK1":
                    _whereStr1 = "C3=2";
                    _tableName = "HTOTIK1";
                    _orderStr1 = "C2";
                    summaryKeyColumn_ = "C1";
                    targetKeyColumn_ = "C1=";
                    break;
                case "HNOUTI":
                    _whereStr1 = "C3=3";
                    _tableName = "HTOTIK1";
                    _orderStr1 = "C2";
                    summaryKeyColumn_ = "C1";
                    targetKeyColumn_ = "C1=";
                    break;
                case "HEIGYO":
                    _whereStr1 = "C3=4";
                    _tableName = "HTOTIK1";
                    _orderStr1 = "C2";
                    summaryKeyColumn_ = "C1";
                    targetKeyColumn_ = "C1=";
                    break;
                case "HTEIKI":
                    _whereStr1 = "C3=6";
                    _tableName = "HTOTIK1";
                    _orderStr1 = "C2";
                    summaryKeyColumn_ = "C1";
                    targetKeyColumn_ = "C1=";
                    break;
                case "HHZ010":
                    _whereStr1 = "C3=5";
                    _tableName = "HTOTIK1";
                    _orderStr1 = "C2";
                    summaryKeyColumn_ = "C1";
                    targetKeyColumn_ = "C1=";
                    break;
                case "HHAIGU":
                    _whereStr1 = "C3=7";
                    _tableName = "HTOTIK1";
                    _orderStr1 = "C2";
                    summaryKeyColumn_ = "C1";
                    targetKeyColumn_ = "C1=";
                    break;
                // Builds distinct (C101, C102, C111) combinations from a copy of SZAKYO1, so the
                // live table's default view is not changed. It keeps those with nonzero C101,
                // sorted by C101, and keys the range on C102.
                case "SZAIRI":
                    DataTable dtable = null;
                    dtable = (DataManager.T as DB).SZAKYO1.Copy().DefaultView.ToTable(true, new string[] { "C101", "C102", "C111" });
                    summaryKeyColumn_ = "C102";
                    targetKeyColumn_ = "C102=";

                    DataRow[] _rows = dtable.Select("C101<>0", "C101");
                    // If any SZAIRI1 row matches PrintSZAIRI.MIBUNKATSU_WHERE, one extra record
                    // with C101 and C102 set to −1 and the label 未分割財産 is appended. A DBNull
                    // result counts as no match.
                    object o = (DataManager.T as DB).SZAIRI1.Compute("COUNT(VIEWIDX)", PrintSZAIRI.MIBUNKATSU_WHERE);
                    if (o is System.DBNull ? false : (int)o > 0)
                    {
                        DataRow winRow = dtable.NewRow();
                        // The receiver is evaluated before the argument, so the old array is
                        // copied into a new array one slot longer. Example: 3 rows become 4, with
                        // the last slot left for winRow. winRow is created from dtable but never
                        // added to it, so it exists only in this array.
                        _rows.CopyTo(_rows = new DataRow[_rows.Length + 1], 0);
                        winRow["C101"] = -1;
                        winRow["C102"] = -1;
                        winRow["C111"] = "未分割財産";
                        _rows[_rows.Length - 1] = winRow;
                    }
                    return _rows;
                case "S12000":
                    // Only KSOZK11 rows with C39=0 can be chosen for S12000.
                    _whereStr1 = "C39=0";
                    _orderStr1 = "C1";
                    _tableName = "KSOZK11";
                    summaryKeyColumn_ = "C2";
                    targetKeyColumn_ = "C2=";
                    break;
                case "CRZ310_H":
                case "RISIZE":
                    // CRZ310_H and RISIZE share one filter and therefore list the same KSOZK11
                    // records.
                    _whereStr1 = "C41=0";
                    _tableName = "KSOZK11";
                    _orderStr1 = "C1";
                    summaryKeyColumn_ = "C2";
                    targetKeyColumn_ = "C2=";
                    break;
                case "CRZ160":
                    _whereStr1 = "C42=0";
                    _tableName = "KSOZK11";
                    _orderStr1 = "C1";
                    summaryKeyColumn_ = "C2";
                    targetKeyColumn_ = "C2=";
                    break;
                case "TEZ020":
                    _whereStr1 = "C43='作成する'";
                    _tableName = "KSOZK11";
                    _orderStr1 = "C1";
                    summaryKeyColumn_ = "C2";
                    targetKeyColumn_ = "C2=";
                    break;
                case "MUL010":
                    // An empty filter selects every MUL0101 row.
                    _whereStr1 = string.Empty;
                    _tableName = "MUL0101";
                    _orderStr1 = "C1";
                    summaryKeyColumn_ = "C2";
                    targetKeyColumn_ = "C2=";
                    break;
                // All six gift-tax variants and TEA065 share one list: KSA0101 rows sorted by C1,
                // keyed on C2. A row is kept only if CalculateCommon.IsKZYUZO1Row finds a KZYUZO1
                // row for its C2 and that row has F1 false; rows with no match are dropped.
                case "KSA010_T":    
                case "KSA011_T":    
                case "KSA020_T":    
                case "KSA010_H":    
                case "KSA011_H":    
                case "KSA020_H":    
                case "TEA065":
                    summaryKeyColumn_ = "C2";
                    targetKeyColumn_ = "C2=";
                    DataRow[] rows = (DataManager.T as DB).KSA0101.Select("", "C1");
                    List<DataRow> newRows = new List<DataRow>();
                    foreach (DB.KSA0101Row r in rows)
                    {
                        DB.KZYUZO1Row y = CalculateCommon.IsKZYUZO1Row(this.DataManager, r.C2);
                        if (y != null && !y.F1)
                        {
                            newRows.Add(r);
                        }
                    }
                    return newRows.ToArray();
                case "KSB010":
                    // Takes distinct combinations of four columns from KSB0101's default view,
                    // sorted by C1. The summary column is C2, while the target prefix is C3=.
                    DataTable tbl = (DataManager.T as DB).KSB0101.DefaultView.ToTable(true, new string[] { "C1", "C2", "C10", "C17" });
                    summaryKeyColumn_ = "C2";
                    targetKeyColumn_ = "C3=";
                    return tbl.Select("", "C1");
                default:
                    return null;
            }
            // Only IDs that reach this point register their table in DBTableName, and only the
            // first time; the early-return IDs above never add an entry. The final Select looks
            // the table up through that map.
            if (!DBTableName.ContainsKey(ID_))
            {
                DBTableName.Add(ID_, _tableName);
            }
            return DataManager.T.Tables[(string)DBTableName[ID_]].Select(_whereStr1, _orderStr1);
        }

        /// <summary>
        /// 印字範囲を特定できるID名なら印字範囲を特定して配列に確保しtrueを返す
        /// </summary>
        /// <param name="ID_">帳票ID</param>
        protected override bool IsRange(string ID_)
        {
            // Seeds range selection for a form: every record starts selected, and each RangeKey
            // pairs the target prefix with the record's summary-column value cast to int. Example:
            // HTOTI1 with three HTOTIK1 rows where C3=1 gives flags {true, true, true} and three
            // keys of "C1=" with each row's C1. The summary column must hold int values, or the
            // cast throws.
            string _filterColumnName = string.Empty;
            string _targetColumnName = string.Empty;
            DataRow[] _rows = GetRangeDataRows(ID_, ref _filterColumnName, ref _targetColumnName);
            // A null result means the form has no range support, and nothing is stored for it.
            if (_rows == null) return false;
            bool[] _Flags = new bool[_rows.Length];
            Print.SozokuPrintHakushiDialog.RangeKey[] _printNoKeys = new Print.SozokuPrintHakushiDialog.RangeKey[_rows.Length];
            for (int i = 0; i < _rows.Length; i++)
            {
                _Flags[i] = true;
                _printNoKeys[i] = new Print.SozokuPrintHakushiDialog.RangeKey(_targetColumnName, (int)_rows[i][_filterColumnName]);
            }
            // Both arrays are stored under the form ID; RangeButtonClick later replaces only the
            // flags, so the keys keep the record order built here.
            RangeSelection[ID_] = _Flags;
            RangeKeys[ID_] = _printNoKeys;
            return true;
        }

        private void RangeButtonClick(string id_, string title_)
        {
            // Lists the same records that GetRangeDataRows returns for IsRange, so index i of the
            // flags and of the display strings refers to the same record as long as the underlying
            // data is unchanged between the two calls.
            using (HandPrintRangeDialog _printRangeDialog = new HandPrintRangeDialog())
            {
                _printRangeDialog.ID = id_;
                // Both KSA010 variants use one fixed dialog title; every other form shows the
                // title passed in by the base dialog.
                if (id_ == "KSA010_T" || id_ == "KSA010_H")
                {
                    _printRangeDialog.Title = "贈与税の申告書";
                }
                else
                {
                    _printRangeDialog.Title = title_;
                }
                bool[] _flagList = new bool[((bool[])RangeSelection[id_]).Length];
                _flagList = (bool[])RangeSelection[id_];
                ArrayList _stringList = new ArrayList();
                DataTable _karihako = DataManager.T.Tables[(string)DBTableName[id_]];
                _printRangeDialog.Letter = "印刷対象を選択してください。";
                string _filterColumnName = string.Empty;
                string _targetColumnName = string.Empty;
                DataRow[] _rows = GetRangeDataRows(id_, ref _filterColumnName, ref _targetColumnName);
                DataRow _row = null;
                // Each display line is built from columns padded to fixed byte widths by
                // SetHalfSpace, so entries line up. Example: for KZDIRS, C1 = 7 becomes "  7"
                // padded to 5 bytes, followed by the C11 name padded to 50 bytes.
                for (int i = 0; i < _rows.Length; i++)
                {
                    _row = _rows[i];
                    switch (id_)
                    {
                        case "KZDIRS":
                            _stringList.Add(SetHalfSpace(_row["C1"].ToString().PadLeft(3), 5) + SetHalfSpace(_row["C11"].ToString(), 50));
                            break;
                        case "KZDIRZ":
                        case "KZTPZ1":
                        case "KZTPZ2":
                            _stringList.Add(
                                SetHalfSpace(_row["C1"].ToString().PadLeft(3), 5) +
                                SetHalfSpace(_row["C17"].ToString(), 34) +
                                SetHalfSpace(_row["C10"].ToString().PadLeft(3) + "年分", 8) +
                                SetHalfSpace(_row["C31"].ToString(), 6)
                            );
                            break;
                        case "HTOTI1":
                        case "HSYAK1":
                        case "HNOUTI":
                        case "HTEIKI":
                        case "HHAIGU":
                            // Land-type forms show the C2 number padded to 4 characters, then the
                            // C4 text; HEIGYO and HHZ010 add C5 as a third column.
                            _stringList.Add(SetHalfSpace(_row["C2"].ToString().PadLeft(4), 5) + SetHalfSpace(_row["C4"].ToString(), 50));
                            break;
                        case "HEIGYO":
                        case "HHZ010":
                            _stringList.Add(SetHalfSpace(_row["C2"].ToString().PadLeft(4), 5) + SetHalfSpace(_row["C4"].ToString(), 50) + SetHalfSpace(_row["C5"].ToString(), 50));
                            break;
                        case "HTENTO":
                        case "HZYOZY":
                            _stringList.Add(SetHalfSpace(_row["C10"].ToString().PadLeft(4), 5) + SetHalfSpace(_row["C11"].ToString(), 17) + SetHalfSpace(_row["C12"].ToString(), 17));
                            break;
                        case "HYOKIN":
                            _stringList.Add(SetHalfSpace(_row["C10"].ToString().PadLeft(4), 5) + SetHalfSpace(_row["C11"].ToString(), 19)
                                + SetHalfSpace(_row["C13"].ToString(), 9) + SetHalfSpace(_row["C14"].ToString(), 10));
                            break;
                        case "HSANRI":
                            _stringList.Add(SetHalfSpace(_row["C9"].ToString().PadLeft(4), 5) + SetHalfSpace(_row["C10"].ToString().PadLeft(4), 5) + SetHalfSpace(_row["C11"].ToString(), 16) + SetHalfSpace(_row["C12"].ToString(), 16)
                                + SetHalfSpace(_row["C13"].ToString(), 16) + SetHalfSpace(_row["C14"].ToString(), 16));
                            break;
                        case "SZAIRI":
                            // SZAIRI lines show only the C111 label, which includes the appended
                            // 未分割財産 record when it exists.
                            _stringList.Add(SetHalfSpace(_row["C111"].ToString(), 50));
                            break;
                        case "S12000":
                            _stringList.Add(SetHalfSpace(_row["C11"].ToString(), 50));
                            break;
                        case "CRZ310_H":
                        case "RISIZE":
                        case "CRZ160":
                        case "TEZ020":
                            _stringList.Add(SetHalfSpace(_row["C11"].ToString(), 50));
                            break;
                        case "MUL010":
                            _stringList.Add(SetHalfSpace(_row["C1"].ToString().PadLeft(3), 5) + SetHalfSpace(_row["C5"].ToString(), 50));
                            break;
                        case "KSA010_T":
                        case "KSA010_H":
                            _stringList.Add(
                                SetHalfSpace(_row["C1"].ToString().PadLeft(3), 5) +
                                SetHalfSpace(_row["C17"].ToString(), 34) +
                                SetHalfSpace(_row["C10"].ToString().PadLeft(3) + "年分", 8) +
                                SetHalfSpace(_row["C31"].ToString(), 6)
                            );
                            break;
                        case "KSB010":
                            // KSB010 uses the same layout as the gift-tax line without the final
                            // C31 column.
                            _stringList.Add(
                                SetHalfSpace(_row["C1"].ToString().PadLeft(3), 5) +
                                SetHalfSpace(_row["C17"].ToString(), 34) +
                                SetHalfSpace(_row["C10"].ToString().PadLeft(3) + "年分", 8)
                            );
                            break;
                        default:
                            _stringList.Add("～範囲選択未実装～");
                            break;
                    }
                }

                _printRangeDialog.RangeItems = _flagList;
                _printRangeDialog.StringItems = _stringList;
                _stringList.Clear();
                // Only OK stores the edited flags; cancelling keeps the previous selection.
                if (_printRangeDialog.ShowDialog() == DialogResult.OK)
                {
                    RangeSelection[id_] = _printRangeDialog.RangeItems;
                    // Choosing ranges for KSA010_T stores the same flags array under the other
                    // five gift-tax variants and TEA065, which all list the same KSA0101 rows.
                    // Because the array is shared, a later in-place change to it affects all seven
                    // entries. Choosing KSA010_H updates KSA010_H only.
                    if (id_ == "KSA010_T")
                    {
                        RangeSelection["KSA011_T"] = _printRangeDialog.RangeItems;
                        RangeSelection["KSA020_T"] = _printRangeDialog.RangeItems;
                        RangeSelection["KSA010_H"] = _printRangeDialog.RangeItems;
                        RangeSelection["KSA011_H"] = _printRangeDialog.RangeItems;
                        RangeSelection["KSA020_H"] = _printRangeDialog.RangeItems;
                        RangeSelection["TEA065"] = _printRangeDialog.RangeItems;
                    }
                }
            }
        }
        /// <summary>
        /// Enables or disables the checkbox (column 3) and the range button (column 6) of the
        /// SZAIRI row on handDataGridView4.
        /// </summary>
        private void SetZaisanListRowVisible(bool on_)
        {
            for (int i = 0; i < this.handDataGridView4.Rows.Count; i++)
            {
                DataGridViewRow r = this.handDataGridView4.Rows[i];
                if (r.Cells[8].Value.ToString() == "SZAIRI")
                {
                    ((DataGridViewDisableCheckBoxCell)r.Cells[3]).EnabledCell = on_;
                    ((DataGridViewDisableButtonCell)r.Cells[6]).EnabledCell = on_;
                    // The SZAIRI row is unticked in both directions, so switching the option
                    // either way clears any earlier choice of that form.
                    r.Cells[3].Value = false;
                    // Repaints the row so the custom disable cells show their new state at once.
                    this.handDataGridView4.InvalidateRow(i);
                    break;
                }
            }
        }

        /// <summary>
        /// Pads text_ with half-width spaces until its byte length in code page 932 reaches count_,
        /// and never truncates. Example: two double-byte characters count as 4 bytes, so count_ 10
        /// adds 6 spaces. Text already at or over count_ bytes is returned unchanged.
        /// </summary>
        public static string SetHalfSpace(string text_, int count_)
        {
            try
            {
                int _byteCount = 0;
                _byteCount = System.Text.Encoding.GetEncoding(932).GetByteCount(text_);
                // Each added space is one byte in code page 932, so the loop adds exactly count_
                // minus the starting byte count.
                for (int i = _byteCount; i < count_; i++)
                {
                    text_ += " ";
                }
            }
            catch { };
            return text_;
        }

        /// <summary>
        /// Saves the dialog's own options first, then the settings control's options.
        /// </summary>
        protected override void SaveInjiSettei()
        {
            SaveSetting();
            ucInjiSettei1.SaveSetting();
        }
        /// <summary>
        /// 印刷前に白紙印刷であることを示すため、帳票の情報書き換え処理をイベントにてサブスクライブします。
        /// </summary>
        protected override int OnPrintOut()
        {
            // Subscribes OnBeforePrint to the base onBeforePrint event before delegating, so the
            // reordering runs for every grid that the base print pass handles.
            this.onBeforePrint += new BeforePrint(OnBeforePrint);
            return base.OnPrintOut();
        }
        /// <summary>
        /// 各印刷前に動く処理
        /// </summary>
        private void OnBeforePrint(ref HandDocument document_, DataGridView GridView_)
        {
            // On the tax-accountant grid, the draw-class list is rebuilt from _sort at the end.
            // Any draw class whose ID is not handled below is dropped from the print.
            if (GridView_.Name == "handDataGridView2")
            {
                ArrayList _sort = new ArrayList();
                DataRow[] _KSOZK11Rows = (DataManager.T as DB).KSOZK11.Select("C1<>0", "C1");
                DB.KZYUZO1Row[] _KZYUZO1Rows = (DataManager.T as DB).KZYUZO1.Select("", "C1") as DB.KZYUZO1Row[];
                // With the option ticked, the taxpayer's own forms come first in their original
                // order. Then, for each KZYUZO1 recipient ordered by C1, come all of that
                // recipient's KZDIRZ, KZTPZ and KZTZ forms together. Example: recipients with C2 5
                // and 3, in C1 order, print as own forms, then everything for 5, then everything
                // for 3.
                if (this.checkBoxZeirishi_Iraisha.Checked)
                {
                    #region 納税者本人のみ
                    foreach (Print.SozokuDrawClass _DrawClass in document_.DrawClassList)
                    {
                        string _ID = _DrawClass.ID;
                        switch (_ID)
                        {
                            case "KZTS11":
                            case "KZTS12":
                            case "KZTS13":
                            case "KZTS14":
                            case "KZDIRS":
                            case "KZTPS1":
                            case "KZTS21":
                            case "KZTS22":
                            case "KZTS23":
                            case "KZTS24":
                            case "KZTPS2":
                                _sort.Add(_DrawClass);
                                break;
                        }
                    }
                    foreach (DB.KZYUZO1Row r0 in _KZYUZO1Rows)
                    {
                        int c2 = r0.C2;
                        foreach (Print.SozokuDrawClass _DrawClass in document_.DrawClassList)
                        {
                            string _ID = _DrawClass.ID;
                            switch (_ID)
                            {
                                case "KZDIRZ":
                                case "KZTPZ1":
                                case "KZTZ12":
                                case "KZTZ13":
                                case "KZTZ14":
                                case "KZTPZ2":
                                case "KZTZ22":
                                case "KZTZ23":
                                case "KZTZ24":
                                    // A recipient's draw class is matched against every row of its
                                    // first DataRows table; each matching row adds the draw class
                                    // once more.
                                    foreach (System.Data.DataRow dr1 in _DrawClass.DataRows[0])
                                    {
                                        if (c2 == (int)dr1["C2"])
                                        {
                                            _sort.Add(_DrawClass);
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    #region 申告書
                    // Without the option, the own forms come first, then every KZDIRZ form, then
                    // the KZTPZ1 group for each recipient, then the KZTPZ2 group for each
                    // recipient. Example: recipients 5 and 3 give own forms, all KZDIRZ,
                    // KZTPZ1-group forms for 5 then 3, and KZTPZ2-group forms for 5 then 3.
                    foreach (Print.SozokuDrawClass _DrawClass in document_.DrawClassList)
                    {
                        string _ID = _DrawClass.ID;
                        switch (_ID)
                        {
                            case "KZTS11":
                            case "KZTS12":
                            case "KZTS13":
                            case "KZTS14":
                            case "KZDIRS":
                            case "KZTPS1":
                            case "KZTS21":
                            case "KZTS22":
                            case "KZTS23":
                            case "KZTS24":
                            case "KZTPS2":
                                _sort.Add(_DrawClass);
                                break;
                        }
                    }
                    // KZDIRZ forms are taken in their existing list order, not regrouped by
                    // recipient.
                    foreach (Print.SozokuDrawClass _DrawClass in document_.DrawClassList)
                    {
                        string _ID = _DrawClass.ID;
                        switch (_ID)
                        {
                            case "KZDIRZ":
                                _sort.Add(_DrawClass);
                                break;
                        }
                    }
                    foreach (DB.KZYUZO1Row r0 in _KZYUZO1Rows)
                    {
                        int c2 = r0.C2;
                        foreach (Print.SozokuDrawClass _DrawClass in document_.DrawClassList)
                        {
                            string _ID = _DrawClass.ID;
                            switch (_ID)
                            {
                                case "KZTPZ1":
                                case "KZTZ12":
                                case "KZTZ13":
                                case "KZTZ14":
                                    foreach (System.Data.DataRow dr1 in _DrawClass.DataRows[0])
                                    {
                                        if (c2 == (int)dr1["C2"])
                                        {
                                            _sort.Add(_DrawClass);
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                    foreach (DB.KZYUZO1Row r0 in _KZYUZO1Rows)
                    {
                        int c2 = r0.C2;
                        foreach (Print.SozokuDrawClass _DrawClass in document_.DrawClassList)
                        {
                            string _ID = _DrawClass.ID;
                            switch (_ID)
                            {
                                case "KZTPZ2":
                                case "KZTZ22":
                                case "KZTZ23":
                                case "KZTZ24":
                                    foreach (System.Data.DataRow dr1 in _DrawClass.DataRows[0])
                                    {
                                        if (c2 == (int)dr1["C2"])
                                        {
                                            _sort.Add(_DrawClass);
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                    #endregion
                }
                // Replaces the contents in place, so the caller's document object sees the new
                // order.
                document_.DrawClassList.Clear();
                document_.DrawClassList.AddRange(_sort);
            }
            // On the gift-tax grid, forms are grouped by recipient in KZYUZO1 C1 order. Only the
            // first row of each draw class's first table is matched on C2.
            if (GridView_.Name == "handDataGridView7" && this.checkBoxZouyo_zyuzosha.Checked)
            {
                ArrayList _sort = new ArrayList();
                foreach (DB.KZYUZO1Row r0 in (DataManager.T as DB).KZYUZO1.Select("", "C1"))
                {
                    int c2 = r0.C2;
                    foreach (Print.SozokuDrawClass _DrawClass in document_.DrawClassList)
                    {
                        // Draw classes without DataRows never match and are therefore left out of
                        // the rebuilt list.
                        if (_DrawClass.DataRows != null)
                        {
                            DataRow r1 = _DrawClass.DataRows[0][0];
                            if (c2 == (int)r1["C2"])
                            {
                                _sort.Add(_DrawClass);
                            }
                        }
                    }
                }
                document_.DrawClassList.Clear();
                document_.DrawClassList.AddRange(_sort);
            }
        }

        protected override Print.SozokuPrintClass LoadPrintClass(string ID_)
        {
            // Every print class loaded through this dialog is marked as blank-paper output before
            // the base dialog uses it.
            Print.SozokuPrintClass _rtnClass = PrintSozoku.Load(ID_, DataManager);

            _rtnClass.PrintBy = Print.PrintByFormType.白紙印刷;
            return _rtnClass;

        }
        protected override void SozokuPrintHantei(DataGridViewRow _row, DataGridViewCell _cell, ref int _targetflags)
        {
            // The form ID is read from the row's last cell. The flags are combined with OR, so
            // bits already set by the caller are kept.
            string s = _row.Cells[_row.Cells.Count - 1].Value.ToString();
            if (_cell.DataGridView.Name == "handDataGridView4")
            {
                // Example: an incoming value of 1 with S01000 on handDataGridView4 becomes 1|4 =
                // 5, while S02000 on the same grid adds bit 1.
                if (s == "S01000" || s == "S08800" || s == "S11F11" || s == "S15000")
                {
                    _targetflags = _targetflags | (4);
                }
                else
                {
                    _targetflags = _targetflags | (1);
                }
            }
            else if (_cell.DataGridView.Name == "handDataGridView7")
            {
                // On the gift-tax grid, only the three _H variants add bit 4; every other form
                // adds bit 1.
                if (s == "KSA010_H" || s == "KSA011_H" || s == "KSA020_H")
                {
                    _targetflags = _targetflags | (4);
                }
                else
                {
                    _targetflags = _targetflags | (1);
                }
            }
            else
            {
                _targetflags = _targetflags | (1);
            }
            return;
        }
        /// <summary>
        /// 印刷対象か帳票IDで判定します。
        /// </summary>
        /// <param name="ID_">行情報のカラム</param>
        protected override bool IsPrintHantei(string ID_)
        {
            bool _IsPrintHantei = false;
            // A form with an empty selection array counts as printable; otherwise at least one
            // flag must be true. Example: {} gives true, {false, false} gives false, and {false,
            // true} gives true. RangeSelection must already hold an entry for ID_, or the cast and
            // Length fail.
            _IsPrintHantei = ((bool[])RangeSelection[ID_]).Length == 0;
            foreach (bool b in (bool[])RangeSelection[ID_])
            {
                if (b)
                {
                    _IsPrintHantei = true;
                    break;
                }
            }
            return _IsPrintHantei;
        }

        /// <summary>
        /// 全選択の対象となる入力があるかを判定します。
        /// </summary>
        /// <param name="dm_">データマネージャー</param>
        /// <param name="CellID_">その年用のＩＤ番号</param>
        protected override bool onSelectAll(DataManager dm_, string CellID_)
        {
            // Answers, per form ID, whether the data holds input that justifies selecting the form
            // for the all-select buttons. IDs not listed, and cases whose test fails, end in
            // false.
            object v2 = null;
            try
            {
                switch (CellID_)
                {

                    case "KKIHON":
                        // Example: KKIHON is true when KSOZK11 has a row with C1 ≥ 1 and a
                        // non-empty C11.
                        if ((dm_.T as DB).KSOZK11.Select("C1>=1 AND C11<>''").Length > 0) return true;
                        break;
                    case "KZYUZO":
                        if ((dm_.T as DB).KZYUZO1.Select("C1>=1 AND C17<>''").Length > 0) return true;
                        break;
                    case "KZDIRS":
                        if ((dm_.T as DB).KSOZK11.Select("C44='作成する'").Length > 0) return true;
                        break;
                    case "KZTPS1":
                    case "KZTS12":
                    case "KZTS13":
                    case "KZTS14":
                        // These four IDs share one test, which requires both C45 = 作成する and C1001
                        // = 1 on the same KSOZK11 row.
                        if ((dm_.T as DB).KSOZK11.Select("C45='作成する' AND C1001=1").Length > 0) return true;
                        break;
                    case "KZTPS2":
                    case "KZTS22":
                    case "KZTS23":
                    case "KZTS24":
                        if ((dm_.T as DB).KSOZK11.Select("C46='作成する' AND C1001=1").Length > 0) return true;
                        break;
                    case "KZDIRZ":
                        if ((dm_.T as DB).KZYUZO1.Select("C32='作成する'").Length > 0) return true;
                        break;
                    case "KZTPZ1":
                    case "KZTZ12":
                    case "KZTZ13":
                    case "KZTZ14":
                        if ((dm_.T as DB).KZYUZO1.Select("C33='作成する'").Length > 0) return true;
                        break;
                    case "KZTPZ2":
                    case "KZTZ22":
                    case "KZTZ23":
                    case "KZTZ24":
                        if ((dm_.T as DB).KZYUZO1.Select("C34='作成する'").Length > 0) return true;
                        break;
                    case "HTOTI1":
                    case "HTOTI2":
                    case "HTOTI3":
                        // These cases only need the table to contain any row, without a filter.
                        if ((dm_.T as DB).HTOTI11.Rows.Count > 0) return true;
                        break;
                    case "HSYAK1":
                    case "HSYAK2":
                        if ((dm_.T as DB).HSYAK11.Rows.Count > 0) return true;
                        break;
                    case "HNOUTI":
                        if ((dm_.T as DB).HNOUTI1.Rows.Count > 0) return true;
                        break;
                    case "HEIGYO":
                        if ((dm_.T as DB).HEIGYO1.Rows.Count > 0) return true;
                        break;
                    case "HZYOZY":
                        if ((dm_.T as DB).HZYOZY1.Select("C10>=1").Length > 0) return true;
                        break;
                    case "HTENTO":
                        if ((dm_.T as DB).HTENTO1.Select("C10>=1").Length > 0) return true;
                        break;
                    case "HHZ010":
                    case "HHZ012":
                    case "HHZ020":
                    case "HHZ030":
                    case "HHZ040":
                    case "HHZ050":
                    case "HHZ060":
                    case "HHZ070":
                    case "HHZ080":
                        if ((dm_.T as DB).HHZ0KN1.Rows.Count > 0) return true;
                        break;
                    case "HTEIKI":
                        if ((dm_.T as DB).HTEIKI1.Rows.Count > 0) return true;
                        break;
                    case "HYOKIN":
                        if ((dm_.T as DB).HYOKIN1.Select("C10>=1").Length > 0) return true;
                        break;
                    case "HSANRI":
                        if ((dm_.T as DB).HSANRI1.Select("C9>=1 OR C10>=1").Length > 0) return true;
                        break;
                    case "HHAIGU":
                        if ((dm_.T as DB).HHAIGU1.Rows.Count > 0) return true;
                        break;
                    // These four forms are always selected whenever all-select runs.
                    case "SZAIRI":
                    case "S01000":
                    case "S01001":
                    case "S02000":
                        return true;
                    case "S010F1":
                        // Unlike the break cases, this returns its test result directly, and
                        // S010F2 below also requires IsKakutei.
                        return (dm_.T as DB).KSOZK11.Select("C1001=0 AND C1011=1").Length > 0;
                    case "S010F2":
                        return SozokCommonCls.IsKakutei(dm_) && dm_["S01000_T_1_7_2"].C != 0;
                    case "S03000":
                        if ((dm_.T as DB).KSOZK11.Select("C39=0").Length > 0) return true;
                        break;
                    case "S04000":
                        if ((dm_.T as DB).KSOZK11.Select("C1>=1 AND C36=0").Length > 0
                           ) return true;
                        break;
                    case "S04020":
                        return (dm_.T as DB).S040002.Select("C10>=1").Length > 0;
                    case "S05000":
                        if ((dm_.T as DB).KSOZK11.Select("C27=0").Length > 0) return true;
                        break;
                    case "S050F0":
                        if ((dm_.T as DB).KSOZK11.Select("C27=0").Length > 0 && dm_["S05000_T_0_0_2"].B) return true;
                        break;
                    case "S06000":
                        if ((dm_.T as DB).S060001.Select("C10>=1").Length > 0
                           || (dm_.T as DB).S060002.Select("C10>=1").Length > 0
                           || (dm_.T as DB).S060003.Select("C10>=1").Length > 0
                           || (dm_.T as DB).S060004.Select("C10>=1").Length > 0
                           || (dm_.T as DB).S060005.Select("C10>=1").Length > 0
                            ) return true;
                        break;
                    case "S07000":
                        if (dm_["S07000_T_3_1_5"].C != 0
                           || dm_["S07000_T_103_1_5"].C != 0
                            ) return true;
                        break;
                    case "S08000":
                        if ((dm_.T as DB).KSOZK11.Select("C39=0").Length > 0
                           || (dm_.T as DB).S080001.Select("C10>=1").Length > 0
                            ) return true;
                        break;
                    case "S08200":
                        if ((dm_.T as DB).KSOZK11.Select("C40=0").Length > 0) return true;
                        break;
                    case "S082F1":
                        if ((dm_.T as DB).S082A01.Select("C57='付表１'").Length > 0) return true;
                        break;
                    case "S082F2":
                        if ((dm_.T as DB).S082A01.Select("C57='付表２'").Length > 0) return true;
                        break;
                    case "S082F3":
                        if ((dm_.T as DB).S082A01.Select("C57='付表３'").Length > 0) return true;
                        break;
                    case "S08220":
                        if ((dm_.T as DB).KSOZK11.Select("C51=0").Length > 0) return true;
                        break;
                    case "S08221":
                        if ((dm_.T as DB).S0822A1.Select("C57='付表１'").Length > 0) return true;
                        break;
                    case "S08222":
                        if ((dm_.T as DB).S0822A1.Select("C57='付表２'").Length > 0) return true;
                        break;
                    case "S08400":
                    case "S084F1":
                        if ((dm_.T as DB).KSOZK11.Select("C47=0").Length > 0) return true;
                        break;
                    case "S08300":
                        if ((dm_.T as DB).S083001.Rows.Count > 0) return true;
                        break;
                    case "S09000":
                        // COUNT through Compute is guarded against DBNull before the int cast; one
                        // qualifying row is enough.
                        v2 = (dm_.T as DB).S090001.Compute("COUNT(VIEWIDX)", "C17<>0");
                        return !(v2 is System.DBNull) && (int)v2 >= 1;
                    case "S10000":
                        v2 = (dm_.T as DB).S100001.Compute("COUNT(VIEWIDX)", "C19<>0");
                        return !(v2 is System.DBNull) && (int)v2 >= 1;
                    case "S11000":
                        return true;
                    case "S11200":
                        v2 = (dm_.T as DB).S112001.Compute("COUNT(VIEWIDX)", "C2<>0 AND C16>0");
                        // S11200 qualifies if either of its two tables has a counted row.
                        bool _flg6 = !(v2 is System.DBNull) && (int)v2 >= 1;
                        v2 = (dm_.T as DB).S112002.Compute("COUNT(VIEWIDX)", "C2<>0 AND C11>0");
                        bool _flg7 = !(v2 is System.DBNull) && (int)v2 >= 1;
                        return _flg6 || _flg7;
                    case "S11F10":
                        // Selected when the field's attribute is Input or when the S11F10_T_3_1_1
                        // field holds 1.
                        if (dm_["S11F10_T_1_1_2"].A == Fendevio.Lambda.FieldAttribute.Input
                            || dm_["S11F10_T_3_1_1"].I == 1
                            ) return true;
                        break;
                    case "S11F11":
                        if ((dm_.T as DB).SZAIRI1.Select("C201=1 AND C219<>0").Length > 0) return true;
                        break;
                    case "S11F13":
                        return (dm_.T as DB).SELECT1.Select("C1=2 AND F1=False").Length > 0;

                    case "S11F14":
                        return (dm_.T as DB).SELECT1.Select("C1=2 AND F1=True").Length > 0;

                    case "S11F30":
                        if (dm_["S11F30_T_1_3_1"].C > 0) return true;
                        break;

                    case "S11F40":
                        // The count is computed first but checked only after the field test, so a
                        // positive S11F40_T_2_4_3 returns before the count is used.
                        v2 = (dm_.T as DB).S11F401.Compute("COUNT(VIEWIDX)", "C2<>0 AND C153>0");
                        if (dm_["S11F40_T_2_4_3"].C > 0) return true;
                        if (!(v2 is System.DBNull) && (int)v2 >= 1) return true;
                        break;

                    case "S12000":
                        if ((dm_.T as DB).KSOZK11.Select("C39=0").Length > 0) return true;
                        break;
                    case "S13000":
                        if (dm_["S13000_T_4_3_1"].C != 0) return true;
                        break;
                    case "S14000":
                        // Any one of these five fields being non-empty or nonzero selects S14000.
                        if (dm_["S14000_T_2_1_3"].S != string.Empty
                            || dm_["S14000_T_2_1_4"].S != string.Empty
                            || dm_["S14000_T_1_1_1"].C != 0
                            || dm_["S14000_T_3_1_1"].C != 0
                            || dm_["S14000_T_5_1_1"].C != 0
                            ) return true;
                        break;
                    case "S15000":
                    case "S150S0":
                        return true;
                    case "CRZ310":
                    case "CRZ991":
                    case "RISIZE":
                        if ((dm_.T as DB).KSOZK11.Select("C41=0").Length > 0) return true;
                        break;
                    case "CRZ160":
                        if ((dm_.T as DB).KSOZK11.Select("C42=0").Length > 0) return true;
                        break;
                    case "TEZ020":
                    case "TEZ021":
                    case "TEZ022":
                    case "TEZ028":
                        if ((dm_.T as DB).KSOZK11.Select("C43='作成する'").Length > 0) return true;
                        break;
                    case "KSA010":
                        // The gift-tax checks differ only in their KZYUZO1 filters: F1 false for
                        // KSA010, C93 = 1 for KSA011, and F1 false combined with C92 or C91 for
                        // the other two.
                        if ((dm_.T as DB).KZYUZO1.Select("F1=false").Length > 0) return true;
                        break;
                    case "KSA011":
                        if ((dm_.T as DB).KZYUZO1.Select("C93=1").Length > 0) return true;
                        break;
                    case "KSA020":
                        if ((dm_.T as DB).KZYUZO1.Select("F1=false AND C92=1").Length > 0) return true;
                        break;
                    case "TEA065":
                        if ((dm_.T as DB).KZYUZO1.Select("F1=false AND C91=1").Length > 0) return true;
                        break;
                    case "KSB010":
                        if ((dm_.T as DB).KTOKUT1.Select("C19='作成する'").Length > 0) return true;
                        break;
                    case "S08500":
                    case "S085F1":
                        if ((dm_.T as DB).KSOZK11.Select("C49=0").Length > 0) return true;
                        break;
                    case "MUL010":
                        if ((dm_.T as DB).MUL0101.Select("").Length > 0) return true;
                        break;
                    case "S040F1":
                        if ((dm_.T as DB).S040F01.Select("C1>=1").Length > 0) return true;
                        break;
                    case "S08800":
                        if ((dm_.T as DB).S088001.Select("C1>=1").Length > 0 || (dm_.T as DB).S088002.Select("C1>=1").Length > 0) return true;
                        break;
                    case "S11F20":
                        // Delegates to IsS11F20, whose nested attribute tests return directly.
                        return IsS11F20(dm_);
                }
            }
            catch
            {
                // Any exception shows a message box containing only the form ID, and that form is
                // treated as having no input.
                System.Windows.Forms.MessageBox.Show(CellID_);
                return false;
            }
            return false;
        }
        /// <summary>
        /// Returns true when all three fields have the attributes named in the outer test, or when
        /// S11F20_T_1_1_3 is Input and at least one of S11F20_T_1_1_1 and S11F20_T_1_1_2 is Input.
        /// In the inner test, &amp;&amp; binds before ||. Otherwise it returns true only when
        /// S11F20_T_3_1_1 holds 1.
        /// </summary>
        private bool IsS11F20(DataManager D)
        {
            ////5はグレー項目、0は非表示項目
            if (D["S11F20_T_1_1_2"].A != Fendevio.Lambda.FieldAttribute.Input
                || D["S11F20_T_1_1_1"].A != Fendevio.Lambda.FieldAttribute.Input
                || D["S11F10_T_1_1_2"].A != Fendevio.Lambda.FieldAttribute.Gray)
            {
                if (D["S11F20_T_1_1_3"].A != Fendevio.Lambda.FieldAttribute.Input
                    || D["S11F20_T_1_1_1"].A != Fendevio.Lambda.FieldAttribute.Input && D["S11F20_T_1_1_2"].A != Fendevio.Lambda.FieldAttribute.Input)
                {
                    if (D["S11F20_T_3_1_1"].I != 1)
                    {
                        return false;
                    }
                    else return true;
                }
                else return true;
            }
            else return true;
        }
        #endregion
        #endregion

        #region イベント

        private void buttonHelp_Click_1(object sender, EventArgs e)
        {
            // Opens help keyed by the form's Name, which InitializeComponent sets to
            // PrintHakushiDialog.
            SozokHelp.HelpMain(this.Name);
        }

        private void PrintHakushiDialog_KeyDown(object sender, KeyEventArgs e)
        {
            // Only F1 is handled; every other key is left to the rest of the form.
            if (System.Windows.Forms.Keys.F1 == e.KeyCode)
            {
                SozokHelp.HelpMain(this.Name);
            }
        }

        private void tabPrintList_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // The all-select button is disabled only while the tab captioned 一覧 is selected.
            if (tabPrintList.SelectedTab.Text == "一覧") buttonAllSelect.Enabled = false;
            else buttonAllSelect.Enabled = true;
        }

        #endregion

        protected override void SavePrintSettings()
        {
            // Saving print settings for the base dialog stores the same options as SaveInjiSettei.
            SaveInjiSettei();
        }

        private void checkBoxSin_ExceptZaisan_CheckedChanged(object sender, EventArgs e)
        {
            // A ticked option disables the SZAIRI row, and an unticked option enables it; in both
            // cases the row is unticked.
            SetZaisanListRowVisible(!checkBoxSin_ExceptZaisan.Checked);
        }

        private void PrintHakushiDialog_Shown(object sender, EventArgs e)
        {
            // Selects the 相続税 inner tab before leaving setting mode, so this selection cannot
            // trigger the focus redirect.
            ucInjiSettei1.TabSelect("相続税");
            this._Setting = false;
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on explicit disposal, and the base class
            // then releases its own controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある全ての帳票を選択します", Infragistics.Win.ToolTipImage.Default, "全選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある控用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "控用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある提出用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "提出用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("使用するプリンタを選択してください", Infragistics.Win.ToolTipImage.Default, "使用するプリンタ", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください", Infragistics.Win.ToolTipImage.Default, "印字位置調整", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucInjiSettei1 = new Hand.Fendevio.Sozok37.UCInjiSettei();
            this.labelTitle = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).BeginInit();
            this.tabPrintList.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
            this.tabPrint.SuspendLayout();
            this.tabPagePrint.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
            this.panelPrinter.SuspendLayout();
            this.panel2.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPrintList
            // 
            this.tabPrintList.Size = new System.Drawing.Size(638, 310);
            this.tabPrintList.TabPageMargins.ForceSerialization = true;
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(636, 271);
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(1, 38);
            this.tabPage2.Size = new System.Drawing.Size(636, 271);
            // 
            // tabPage3
            // 
            this.tabPage3.Size = new System.Drawing.Size(636, 271);
            // 
            // tabPage4
            // 
            this.tabPage4.Size = new System.Drawing.Size(636, 271);
            // 
            // tabPage5
            // 
            this.tabPage5.Size = new System.Drawing.Size(636, 271);
            // 
            // tabPage6
            // 
            this.tabPage6.Size = new System.Drawing.Size(636, 271);
            // 
            // tabPage7
            // 
            this.tabPage7.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPage7.Size = new System.Drawing.Size(636, 271);
            // 
            // tabPage8
            // 
            this.tabPage8.Size = new System.Drawing.Size(636, 271);
            // 
            // checkBoxZouyo_zyuzosha
            // 
            this.checkBoxZouyo_zyuzosha.Visible = false;
            // 
            // userControlPrintCopiesCommon
            // 
            this.userControlPrintCopiesCommon.Visible = false;
            // 
            // tabPrint
            // 
            this.tabPrint.Controls.Add(this.ultraTabPageControl1);
            this.tabPrint.Size = new System.Drawing.Size(784, 511);
            this.tabPrint.TabPageMargins.ForceSerialization = true;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "印字設定";
            this.tabPrint.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            this.tabPrint.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            this.tabPrint.Controls.SetChildIndex(this.tabPagePrint, 0);
            // 
            // tabPagePrint
            // 
            this.tabPagePrint.Size = new System.Drawing.Size(642, 509);
            // 
            // buttonPrintOut
            // 
            this.buttonPrintOut.Location = new System.Drawing.Point(523, 9);
            // 
            // panel3
            // 
            this.panel3.Size = new System.Drawing.Size(638, 310);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(638, 9);
            // 
            // buttonAllSelect
            // 
            this.buttonAllSelect.Location = new System.Drawing.Point(408, 9);
            ultraToolTipInfo1.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo1.ToolTipText = "入力のある全ての帳票を選択します";
            ultraToolTipInfo1.ToolTipTitle = "全選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAllSelect, ultraToolTipInfo1);
            // 
            // buttonHelp
            // 
            ultraToolTipInfo2.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo2.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo2.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo2);
            // 
            // HeaderFooter
            // 
            this.HeaderFooter.Size = new System.Drawing.Size(642, 509);
            // 
            // buttonHikaeSelect
            // 
            ultraToolTipInfo3.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo3.ToolTipText = "入力のある控用の帳票を選択します";
            ultraToolTipInfo3.ToolTipTitle = "控用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHikaeSelect, ultraToolTipInfo3);
            // 
            // buttonTeishutsuSelect
            // 
            ultraToolTipInfo4.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo4.ToolTipText = "入力のある提出用の帳票を選択します";
            ultraToolTipInfo4.ToolTipTitle = "提出用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonTeishutsuSelect, ultraToolTipInfo4);
            // 
            // comboBoxPrinters
            // 
            this.comboBoxPrinters.Size = new System.Drawing.Size(330, 28);
            ultraToolTipInfo5.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo5.ToolTipText = "使用するプリンタを選択してください";
            ultraToolTipInfo5.ToolTipTitle = "使用するプリンタ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.comboBoxPrinters, ultraToolTipInfo5);
            // 
            // buttonAdjust
            // 
            ultraToolTipInfo6.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo6.ToolTipText = "印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください";
            ultraToolTipInfo6.ToolTipTitle = "印字位置調整";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAdjust, ultraToolTipInfo6);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ucInjiSettei1);
            this.ultraTabPageControl1.Controls.Add(this.labelTitle);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(642, 509);
            // 
            // ucInjiSettei1
            // 
            this.ucInjiSettei1.DefaultTab = "相続税";
            this.ucInjiSettei1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucInjiSettei1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucInjiSettei1.LoadFlg = false;
            this.ucInjiSettei1.Location = new System.Drawing.Point(0, 40);
            this.ucInjiSettei1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucInjiSettei1.Name = "ucInjiSettei1";
            this.ucInjiSettei1.Size = new System.Drawing.Size(642, 469);
            this.ucInjiSettei1.TabIndex = 4;
            // 
            // labelTitle
            // 
            appearance2.BackColor = System.Drawing.Color.Navy;
            appearance2.BackColor2 = System.Drawing.Color.White;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = System.Drawing.Color.White;
            appearance2.TextVAlignAsString = "Middle";
            this.labelTitle.Appearance = appearance2;
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitle.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.Location = new System.Drawing.Point(0, 0);
            this.labelTitle.Margin = new System.Windows.Forms.Padding(4);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new System.Drawing.Size(4, 0);
            this.labelTitle.Size = new System.Drawing.Size(642, 40);
            this.labelTitle.TabIndex = 3;
            this.labelTitle.Text = "印字設定を行います";
            this.labelTitle.UseAppStyling = false;
            // 
            // PrintHakushiDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "PrintHakushiDialog";
            ((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).EndInit();
            this.tabPrintList.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
            this.tabPrint.ResumeLayout(false);
            this.tabPagePrint.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
            this.panelPrinter.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

    }
}
