/*
 * Runs an individual-print dialog for one document, keyed throughout by the form ID string. On
 * load it reads the first draw class of the dialog's copy of the document and presets the
 * submission and keep-copy target checkboxes, the extra form checkboxes and which groups and tabs
 * are shown. When printing, OnPrintOut takes one of three paths: a single-copy path when
 * IsMyNumberPrint holds, a path that builds a new document from only the draw classes ticked in
 * the extra form group, or a path that prints the whole document over the page range worked out by
 * HaniSetting. Target bit flags (1 for submission, 4 for keep copy) are written into each draw
 * class's TargetFlags before printing, and PrintTeishutsuHikae_byUnit splits them into two print
 * runs when unit printing is chosen. Document must be set before the form loads, because Load
 * indexes its first draw class.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Sozok37.Print;
using Hand.Fendevio.Lambda.Print;
using static Hand.Fendevio.Sozok37.DB;

namespace Hand.Fendevio.Sozok37
{
    public partial class PrintKobetsuDialog : SozokuPrintDialogBase
    {
        #region Private メンバ
        /// <summary>
        /// The dialog's own document, built by the Document setter; Load, HaniSetting and the
        /// whole-document print path all read this instance.
        /// </summary>
        HandDocument printDocument;
        #endregion
        
        #region Public プロパティ
        /// <summary>
        /// 現在ページ
        /// </summary>
        public int CurrentPageNo
        {
            // Used as both FromPage and ToPage when the current-page radio button is chosen in
            // HaniSetting; the caller sets it, and it stays 0 if never set.
            get;
            set;
        }

        /// <summary>
        /// 印刷ドキュメント
        /// </summary>
        public HandDocument Document
        {
            get
            {
                // Returns the copy built by the setter, or null when no document has been assigned
                // yet.
                return printDocument;
            }
            set
            {
                // The setter builds a new HandDocument instead of keeping the passed one, but it
                // adds the same DrawClass objects, so TargetFlags written while printing also show
                // through the caller's document. Only the draw class list and the name are carried
                // over.
                printDocument = new HandDocument();
                foreach (DrawClass dc in value.DrawClassList)
                {
                    printDocument.DrawClassList.Add(dc);
                }
                printDocument.DocumentName = value.DocumentName;
            }
        }

        /// <summary>
        /// 帳票印刷対象
        /// </summary>
        int Target
        {
            get
            {
                // Packs the two checkboxes into bit flags: 1 for submission, 4 for keep copy. Both
                // ticked gives 5 and neither gives 0, which the whole-document path in OnPrintOut
                // treats as nothing to print. Hidden checkboxes still count, because only Checked
                // is read.
                int target = (checkBoxTeishutsu.Checked ? 1 : 0) |
                                (checkBoxHikae.Checked ? 4 : 0);
                return target;
            }
        }

        /// <summary>
        /// 帳票印刷対象がさらにある場合の対象リストを取得
        /// </summary>
        ArrayList TargetEx
        {
            get
            {
                // Maps checkbox positions to the form IDs they stand for within the family of the
                // current ID, and lists only the ticked ones in checkbox order. An ID outside the
                // three families gives an empty list.
                ArrayList listId = new ArrayList();

                // The family decides the list, not the exact ID; for example, ID "HSYAK2" with
                // only box 1 ticked gives ["HSYAK1"].
                switch (ID)
                {
                    // This family uses all four boxes, one per form ID.
                    case "HTOTI1":
                    case "HTOTI2":
                    case "HTOTI3":
                    case "HTOTI4":
                        if (checkBoxTarget1.Checked)
                        {
                            listId.Add("HTOTI1");
                        }
                        if (checkBoxTarget2.Checked)
                        {
                            listId.Add("HTOTI2");
                        }
                        if (checkBoxTarget3.Checked)
                        {
                            listId.Add("HTOTI3");
                        }
                        if (checkBoxTarget4.Checked)
                        {
                            listId.Add("HTOTI4");
                        }
                        break;
                    // This family uses boxes 1 and 2 only.
                    case "HSYAK1":
                    case "HSYAK2":
                        if (checkBoxTarget1.Checked)
                        {
                            listId.Add("HSYAK1");
                        }
                        if (checkBoxTarget2.Checked)
                        {
                            listId.Add("HSYAK2");
                        }
                        break;
                    // This family uses boxes 1 to 3.
                    case "CRZ310":
                    case "CRZ991":
                    case "RISIZE":
                        if (checkBoxTarget1.Checked)
                        {
                            listId.Add("CRZ310");
                        }
                        if (checkBoxTarget2.Checked)
                        {
                            listId.Add("CRZ991");
                        }
                        if (checkBoxTarget3.Checked)
                        {
                            listId.Add("RISIZE");
                        }
                        break;
                }

                // A new list is built on every read, so callers that read TargetEx repeatedly, as
                // OnPrintOut does inside its loop, check the boxes again each time.
                return listId;
            }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public PrintKobetsuDialog()
        {
            // PrintMode is set after InitializeComponent and marks this dialog as the
            // individual-print mode of the inherited print setting.
            InitializeComponent();
            this.PrintMode = Hand.Fendevio.Lambda.Print.PrintMode.INDIVIDUAL;
        }
        #endregion

        protected override void BeforeLoadFormSetting()
        {
            //初期サイズを変更する
            this.Size = new Size(780, 580);
            // The size is applied both before and after the base step, so the dialog ends at
            // 780x580 with a 653x483 minimum, matching the designer's minimum.
            base.BeforeLoadFormSetting();
            Utility.FormMinimumSizeChange(this, new Size(653, 483));
            Utility.FormSizeChange(this, new Size(780, 580));
        }

        /// <summary>
        /// フォームロード時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintKobetsuDialog_Load(object sender, EventArgs e)
        {
            //ツールチップを非表示にする
            MahoujinCommon2.CommonUtility.SetTooltipEnable(this.ultraToolTipManagerBase, this.comboBoxPrinters, Lambda.ConfigManager.GetInstance().Setting.IsTooltipShow);
            // Reads Document at once, so a dialog shown without a document fails here.
            this.Text = string.Format("印刷[{0}]", Document.DocumentName);

            //印刷のターゲット設定
            DrawClass dc;
            // Only the first draw class decides the target checkboxes and tab visibility; an empty
            // DrawClassList makes this index throw.
            dc = (DrawClass)Document.DrawClassList[0];
            // Each target checkbox is both enabled and ticked only when the first draw class
            // supports that target, so an unsupported target starts unticked and cannot be chosen.
            this.checkBoxTeishutsu.Enabled = this.checkBoxTeishutsu.Checked = dc.Target.提出用;
            this.checkBoxHikae.Enabled = this.checkBoxHikae.Checked = dc.Target.控用;
            // The end-page editor starts at the last page, and the range group can only be used
            // when the document has more than one page.
            this.editorMaxNo.Value = this.Document.MaxPageNo; //ページ初期設定
            this.groupBoxRange.Enabled = (this.Document.MaxPageNo > 1);
            switch (ID)                
            {
                // These list forms hide tabs 2 and 3.
                case "DATLST":
                case "LOGLST":
                    //印刷対象画面ではLSTの場合OCRタブを非表示とする
                    this.tabPrint.Tabs[2].Visible = false;
                    this.tabPrint.Tabs[3].Visible = false;
                    break;
                // For other forms, tab 3 follows the first draw class's OCR flag and tab 2 is left
                // as it is.
                default:
                    this.tabPrint.Tabs[3].Visible = dc.Target.OCR;
                    break;
            }
            
            // These run after the checkbox setup above because InitGroupBoxTarget overrides those
            // ticks for some IDs. Each Init sets the Dock of its own group from that group's
            // visibility, so only the visible groups share the width of panel3.
            InitGroupBoxTarget();
            InitGroupBoxRange();
            InitGroupBoxTargetEx();
            InitCheckBoxPrintUnitVisible();
        }

        /// <summary>
        /// 印刷範囲グループボックスの表示内容を初期化
        /// </summary>
        void InitGroupBoxRange()
        {
            // The IDs listed below hide the range group; on those forms the range radio buttons
            // keep their designer default of current page.
            switch (this.ID)
            {
                case "KZDIRS":
                case "KZDIRZ":
                case "HTOTI1": //第１表
                case "HTOTI2": //第２表
                case "HTOTI3": //造成費明細書
                case "HSYAK1": //第１表
                case "HSYAK2": //第２表
                case "HNOUTI": //納税猶予分納付税額計算書
                case "HEIGYO": //(農地等を取得した被相続人用)業務(やめた)に供した農地等に係る利子税の額の計算書
                case "HHZ0C1": //やめた特例の適用が受けられなくなった場合の納税猶予税額の再計算書
                case "HTEIKI": //定期金受取人用
                case "HHAIGU": //配偶者用
                case "S05000": //第１表
                case "S050F0": //第２表
                case "S082F1": //延納期別表（一般のもの）
                case "S082F2": //延納期別表（一般のもの）
                case "S082F3": //延納期別表（延納税額が70万円未満の場合）
                case "S08221": //特定延納期別表（特定美術品が譲渡対象）
                case "S08222": //特定延納期別表（特定美術品が譲渡対象外）
                case "S08300": //特定物納期別表（処分予定期間以外）
                case "S08301": //計算書
                case "S083S0": //物納申請書（第１号様式）
                case "S083S1": //物納手続関係
                case "CRZ310": //第１表
                case "CRZ991": //第２表
                case "RISIZE": //利子税額計算書
                case "CRZ160": //納付書（税務署→利子税情報センター宛）
                case "KSA011": //分納届出書（延納からの変更）
                case "TEA065": //代理人限定署名用紙
                case "KSB010":  //執行停止の申立書
                case "S085F1":
                   //印刷範囲を表示しない
                   this.groupBoxRange.Visible = false;
                    break;
                // Any other ID shows the range group, which then fills the space the target groups
                // leave.
                default:
                    //印刷範囲を表示する
                    this.groupBoxRange.Visible = true;
                    break;
            }

            // ドッキングスタイル
            this.groupBoxRange.Dock = (this.groupBoxRange.Visible ? DockStyle.Fill : DockStyle.None);
        }

        /// <summary>
        /// 印刷対象グループボックスの表示内容を初期化
        /// </summary>
        void InitGroupBoxTarget()
        {
            // For the IDs listed below, the group is shown with submission ticked and keep copy
            // unticked, whatever Load read from the first draw class; the Enabled state set in
            // Load is kept.
            switch (this.ID)
            {
                case "S01000": //相続税の計算１（「入力戻り」の場合は含まれます）
                case "S08800": //贈与税の計算
                case "S11F11":
                case "S11F12":
                case "S15000":
                case "S15001":
                case "KSA010": //分納誓約書（延納からの変更）
                case "KSA011": //分納届出書（延納からの変更）
                case "KSA020": //譲渡承認申請書
                    this.groupBoxTarget.Visible = true;
                    this.checkBoxTeishutsu.Checked = true;
                    this.checkBoxHikae.Checked = false;
                    this.labelTeishutsu.Text = "（カラー）";
                    break;
                // Hidden for every other ID, but the checkbox states set in Load still feed
                // Target.
                default:
                    this.groupBoxTarget.Visible = false;
                    break;
            }

            // ドッキングスタイル
            this.groupBoxTarget.Dock = (this.groupBoxTarget.Visible ? DockStyle.Right : DockStyle.None);
        }

        /// <summary>
        /// 帳票印刷対象グループボックスの表示内容を初期化
        /// </summary>
        void InitGroupBoxTargetEx()
        {
            // Visible is set first and then set again by each case; only the default case hides
            // the group.
            this.groupBoxTargetEx.Visible = true;

            switch (ID)
            {
                // In this family box 1 starts ticked, and boxes 3 and 4 stay disabled unless the
                // data row below enables them.
                case "HTOTI1":
                case "HTOTI2":
                case "HTOTI3":
                case "HTOTI4":
                    this.groupBoxTargetEx.Visible = true;
                    this.checkBoxTarget1.Visible = true;
                    this.checkBoxTarget2.Visible = true;
                    this.checkBoxTarget3.Visible = true;
                    this.checkBoxTarget4.Visible = true;
                    this.checkBoxTarget1.Text = "第１表(&D)";
                    this.checkBoxTarget2.Text = "第２表(&E)";
                    this.checkBoxTarget3.Text = "造成費(&F)";
                    this.checkBoxTarget4.Text = "区分所有補正率(&G)";
                    this.checkBoxTarget1.Checked = true;
                    this.checkBoxTarget2.Checked = false;
                    this.checkBoxTarget3.Checked = false;
                    this.checkBoxTarget3.Enabled = false;
                    this.checkBoxTarget4.Enabled = false;

                    // 表データが存在しなければ第２表印刷実施はFalse。造成費計算ボタン押下されていたら造成費印刷実施はTrue。
                    HTOTI11Row htoti11row = null;
                    // Looks at the first row of the first DataRows set of the first draw class;
                    // when that set is empty, boxes 2 to 4 keep the defaults above.
                    if (((SozokuDrawClass)Document.DrawClassList[0]).DataRows[0].Length > 0)
                    {
                        htoti11row = (HTOTI11Row)((SozokuDrawClass)Document.DrawClassList[0]).DataRows[0][0];
                    }

                    if (htoti11row != null)
                    {
                        // Box 2 is ticked only when PrintHTOTI1.HTOTI2DataExists reports data for
                        // this row.
                        this.checkBoxTarget2.Checked = PrintHTOTI1.HTOTI2DataExists(htoti11row);
                        // C211 equal to 1 enables and ticks box 3, and C481 equal to 0 enables and
                        // ticks box 4; each test is independent of the other.
                        if (htoti11row.C211 == 1)
                        {
                            this.checkBoxTarget3.Enabled = true;
                            this.checkBoxTarget3.Checked = true;
                        }
                        if (htoti11row.C481 == 0)
                        {
                            this.checkBoxTarget4.Enabled = true;
                            this.checkBoxTarget4.Checked = true;
                        }
                    }
                    break;

                // Two-box family: box 1 starts ticked, and box 2 depends on the data check below.
                case "HSYAK1":
                case "HSYAK2":
                    this.groupBoxTargetEx.Visible = true;
                    this.checkBoxTarget1.Visible = true;
                    this.checkBoxTarget2.Visible = true;
                    this.checkBoxTarget3.Visible = false;
                    this.checkBoxTarget4.Visible = false;
                    this.checkBoxTarget1.Text = "表(&D)";
                    this.checkBoxTarget2.Text = "裏(&E)";
                    this.checkBoxTarget3.Text = string.Empty;
                    this.checkBoxTarget1.Checked = true;
                    this.checkBoxTarget2.Checked = false;
                    this.checkBoxTarget4.Visible = false;
                    this.checkBoxTarget4.Checked = false;

                    //表データが存在しなければ裏印刷実施はFalse。
                    HSYAK11Row hsyak11row = null;
                    if (((SozokuDrawClass)Document.DrawClassList[0]).DataRows[0].Length > 0)
                    {
                        hsyak11row = (HSYAK11Row)((SozokuDrawClass)Document.DrawClassList[0]).DataRows[0][0];
                    }

                    if (hsyak11row != null)
                    {
                        // With no first row, box 2 stays unticked.
                        this.checkBoxTarget2.Checked = PrintHSYAK1.HSYAK2DataExists(hsyak11row);
                    }
                    break;

                // Three-box family: all three boxes start ticked, with no data check.
                case "CRZ310":
                case "CRZ991":
                case "RISIZE":
                    this.groupBoxTargetEx.Visible = true;
                    this.checkBoxTarget1.Visible = true;
                    this.checkBoxTarget2.Visible = true;
                    this.checkBoxTarget3.Visible = true;
                    this.checkBoxTarget4.Visible = false;
                    this.checkBoxTarget1.Text = "延納（表）(&D)";
                    this.checkBoxTarget2.Text = "延納（裏）(&E)";
                    this.checkBoxTarget3.Text = "利子税(&F)";
                    this.checkBoxTarget1.Checked = true;
                    this.checkBoxTarget2.Checked = true;
                    this.checkBoxTarget3.Checked = true;
                    this.checkBoxTarget4.Checked = false;
                    break;
                // Every box is unticked and the group is hidden, and OnPrintOut then takes the
                // whole-document path because it tests Visible.
                default:
                    this.checkBoxTarget1.Checked = false;
                    this.checkBoxTarget2.Checked = false;
                    this.checkBoxTarget3.Checked = false;
                    this.checkBoxTarget4.Checked = false;
                    this.groupBoxTargetEx.Visible = false;
                    break;
            }

            // ドッキングスタイル
            this.groupBoxTargetEx.Dock = (this.groupBoxTargetEx.Visible ? DockStyle.Fill : DockStyle.None);
        }

        /// <summary>
        /// Hides the unit-print option for the IDs listed. Both print paths in OnPrintOut need
        /// PrintUnitVisible and its checkbox together, so these IDs never print by unit.
        /// </summary>
        void InitCheckBoxPrintUnitVisible()
        {
            switch (this.ID)
            {
                case "KZDIRS":
                case "KZDIRZ":
                case "HNOUTI":
                case "HEIGYO":
                case "HHZ0C1":
                case "HTEIKI":
                case "HHAIGU":
                case "S05000":
                case "S050F0":
                case "S082F1":
                case "S082F2":
                case "S082F3":
                case "S08221":
                case "S08222":
                case "S08300":
                case "S08301":
                case "S083S0":
                case "S083S1":
                case "CRZ160":
                case "KSA011":
                case "TEA065":
                case "KSB010":
                case "S085F1":
                    this.userControlPrintCopiesCommon.PrintUnitVisible = false;
                    break;
                default:
                    this.userControlPrintCopiesCommon.PrintUnitVisible = true;
                    break;
            }
        }

        #region Button系イベント

        /// <summary>
        /// 印刷範囲ラジオボタンが選択された際のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButtonRange_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when the range radio button is checked and when it is
            // unchecked, so the editors and labels are enabled exactly while page range is
            // selected.
            this.labelEnd.Enabled = this.labelStart.Enabled = 
                this.editorMaxNo.Enabled = this.editorMinNo.Enabled = ((RadioButton)sender).Checked;
        }

        /// <summary>
        /// 印刷ボタンクリック時
        /// </summary>
        protected override int OnPrintOut()
        {
            //マイナンバー印刷判定
            if (this.IsMyNumberPrint())
            {
                // When IsMyNumberPrint holds, the whole job goes through the single-copy path and
                // neither branch below runs. Return codes across this method are 0 when printed,
                // -1 when aborted and -2 when nothing was sent.
                return onPrintOutNoButani();
            }

            //対象リストがあれば表示にチェックがある帳票
            if (this.groupBoxTargetEx.Visible)
            {
                // With the extra form group visible, printing happens only when at least one box
                // is ticked; otherwise control reaches the final return of -2.
                if (this.TargetEx.Count > 0)
                {
                    // The temporary document is disposed by using; it holds the same DrawClass
                    // objects as Document.
                    using (HandDocument doc = new HandDocument())
                    {
                        doc.DocumentName = Document.DocumentName;
                        foreach (DrawClass dc in Document.DrawClassList)
                        {                            
                            // Keeps, in the document's order, only the draw classes whose ID is in
                            // the ticked list.
                            if (TargetEx.Contains(dc.ID))
                            {
                                // On this path the flags are set to Target as it stands, without
                                // masking by the draw class's own Target.Target as the other paths
                                // do.
                                dc.TargetFlags = Target;
                                doc.DrawClassList.Add(dc);
                            }
                        }

                        //印刷プロパティを設定                        
                        doc.PrinterSettings = Printer.PrinterSettings;

                        doc.PrintableRect = Printer.PrintableRect;

                        // This path always prints pages 1 to the original document's MaxPageNo;
                        // the range radio buttons are not read.
                        doc.DefaultPageSettings.PrinterSettings.PrintRange = System.Drawing.Printing.PrintRange.AllPages;
                        doc.PrinterSettings.FromPage = 1;
                        doc.PrinterSettings.ToPage = Document.MaxPageNo;

                        //印刷部数単位のチェック処理(「提出」「控」は部数単位印刷しない仕様であるため
                        if (this.userControlPrintCopiesCommon.PrintUnitVisible && this.userControlPrintCopiesCommon.checkBoxUnit.Checked)
                        {
                            // Unit printing splits the job into a submission run and a keep-copy
                            // run.
                            PrintTeishutsuHikae_byUnit(doc);                             
                        }
                        else
                        {
                            // Otherwise one Print call with the repeat count from the base class.
                            doc.RepeatCount = this.RepeatCount;
                            doc.Print();
                        }

                        // -1 when the document reports an abort, 0 otherwise.
                        return (doc.IsAbort ? -1 : 0);
                    }
                }
            }
            else
            {
                // The whole-document path needs at least one target flag; when Target is 0,
                // control reaches -2.
                if (!this.Target.Equals(0))
                {
                    try
                    {
                        foreach (DrawClass dc in Document.DrawClassList)
                        {
                            // Masks with what each draw class supports; for example, Target 5 on a
                            // class supporting only 1 gives 1.
                            dc.TargetFlags = Target & dc.Target.Target;
                        }

                        //印刷プロパティを設定
                        Document.PrinterSettings = Printer.PrinterSettings;
                        Document.PrintableRect = Printer.PrintableRect;

                        //印刷プロパティを設定                        
                        this.HaniSetting(Document);
                        
                        //印刷ページが0以外の場合は印刷する
                        if (Document.PrinterSettings.FromPage != 0 && Document.PrinterSettings.ToPage != 0)
                        {
                            //印刷部数単位のチェック処理(「提出」「控」は部数単位印刷しない仕様であるため
                            if (this.userControlPrintCopiesCommon.PrintUnitVisible && this.userControlPrintCopiesCommon.checkBoxUnit.Checked)
                            {                         
                                        // The guard above skips printing when HaniSetting left
                                        // FromPage 0, which happens when no draw class in the
                                        // range has a nonzero flag.
                                        PrintTeishutsuHikae_byUnit(Document);
                            }
                            else
                            {
                                        Document.RepeatCount = this.RepeatCount;
                                        Document.Print();
                            }
                        
                        }
                    }
                    finally
                    {
                        //印刷時のプロセスを破棄する
                        Document.Dispose();
                    }
                    // -1 when aborted, otherwise 0, including the case where the page guard
                    // skipped printing.
                    return (Document.IsAbort ? -1 : 0);
                }
            }
            // Reached when the extra form group is visible with no box ticked, or when Target is
            // 0.
            return -2;
        }

        /// <summary>
        /// 印刷範囲の値を取得
        /// </summary>
        private void HaniSetting(HandDocument HandDocument_)
        {
            //印刷範囲に従って印刷を行う
            if (this.radioButtonPage.Checked)
            {   //現在のページを印刷
                // Current page: both ends of the range are CurrentPageNo.
                HandDocument_.DefaultPageSettings.PrinterSettings.PrintRange = System.Drawing.Printing.PrintRange.CurrentPage;                
                HandDocument_.PrinterSettings.FromPage = this.CurrentPageNo;
                HandDocument_.PrinterSettings.ToPage = this.CurrentPageNo;
            }
            else if (this.radioButtonRange.Checked)
            {   //ページ指定して印刷
                // PageKakutei clamps the editors first so that start is not above end and end does
                // not pass the last page.
                this.PageKakutei();
                HandDocument_.PrinterSettings.FromPage = Convert.ToInt32(this.editorMinNo.Value);
                HandDocument_.PrinterSettings.ToPage = Convert.ToInt32(this.editorMaxNo.Value);
                HandDocument_.PrinterSettings.PrintRange = System.Drawing.Printing.PrintRange.SomePages;
            }
            else
            {   //すべて印刷
                // All pages: 1 to MaxPageNo of the dialog's document, even when a different
                // document was passed in.
                HandDocument_.DefaultPageSettings.PrinterSettings.PrintRange = System.Drawing.Printing.PrintRange.AllPages;
                HandDocument_.PrinterSettings.FromPage = 1;
                HandDocument_.PrinterSettings.ToPage = this.Document.MaxPageNo;
            }

            //印刷範囲でAllページ以外の場合は印刷ページを確定する
            if (HandDocument_.DefaultPageSettings.PrinterSettings.PrintRange != System.Drawing.Printing.PrintRange.AllPages)
            {
                // Walks the draw classes in order, with iPage as each class's first page (a
                // running total of MaxPageNo starting at 1), and narrows the range to classes that
                // overlap it and have a nonzero flag. Example: classes of 3, 2 and 4 pages occupy
                // pages 1-3, 4-5 and 6-9; a range of 2 to 7 with all flagged gives start 2, and
                // end stays 7, but with the third class unflagged the end becomes 5.
                int iStartPage = 0;
                int iEndPage = 0;
                int iPage = 1;
                foreach (DrawClass draw in HandDocument_.DrawClassList)
                {
                    //開始ページから終了ページの範囲外のドキュメントの場合は印刷ページに加えない
                    if (iPage <= HandDocument_.PrinterSettings.ToPage && (iPage + draw.MaxPageNo) > HandDocument_.PrinterSettings.FromPage)
                    {
                        //対象部数が0の時は印刷ページに加えない
                        if ((draw.TargetFlags & draw.Target.Target) != 0)
                        {
                            // The start is taken once, from the first qualifying class, as the
                            // later of its first page and FromPage.
                            if (iStartPage == 0)
                            {
                                iStartPage = (iPage > HandDocument_.PrinterSettings.FromPage ? iPage : HandDocument_.PrinterSettings.FromPage);
                            }
                            // The end advances to each qualifying class's last page only while it
                            // is still below ToPage.
                            if (iEndPage < HandDocument_.PrinterSettings.ToPage)
                            {
                                iEndPage = iPage + draw.MaxPageNo - 1;
                            }
                        }
                    }
                    iPage += draw.MaxPageNo;
                }
                // With no qualifying class the start stays 0, which OnPrintOut treats as nothing
                // to print.
                HandDocument_.PrinterSettings.FromPage = iStartPage;
                // ToPage is only lowered here, never raised past the requested end.
                if (iEndPage < HandDocument_.PrinterSettings.ToPage)
                {
                    HandDocument_.PrinterSettings.ToPage = iEndPage;
                }
            }
        }

        /// <summary>
        /// Formからの印刷ページを確定する
        /// </summary>
        private void PageKakutei()
        {
            // The Leave handlers are called directly, with null event args, so the clamping runs
            // even if focus never left the editors. Any exception is swallowed and the editors
            // keep their current values.
            try
            {
                //コントロールのLeave処理を発動させて値チェックを行う
                editorMinNo_Leave(this.editorMinNo, null);
                editorMaxNo_Leave(this.editorMaxNo, null);

                int iVal;

                //入力されたページが０であれば１にしておく
                if (int.TryParse(this.editorMinNo.Text, out iVal))
                {
                    // A start of 0 becomes 1; the check reads the editor text, not Value.
                    if (iVal == 0)
                    {
                        this.editorMinNo.Value = 1;
                    }
                }
                if (int.TryParse(this.editorMaxNo.Text, out iVal))
                {
                    //入力されたページが０であれば最小値と同じ値にする
                    if (iVal == 0)
                    {
                        // An end of 0 becomes the current start, so the range is one page.
                        this.editorMaxNo.Value = this.editorMinNo.Value;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// マイナンバー対象帳票の印刷（印刷部数を1部にして印刷する）
        /// </summary>
        int onPrintOutNoButani()
        {
            // -2 is what an exception before printing returns.
            int iResult = -2;
            SozokDocument sozoDoc = new SozokDocument();
            try
            {
                sozoDoc.DocumentName = Document.DocumentName;
                // ArrayList.Clone is shallow, so the same DrawClass objects are shared with
                // Document, and the flags written below change them there too.
                sozoDoc.DrawClassList.AddRange((ArrayList)Document.DrawClassList.Clone());
                
                foreach (DrawClass dc in sozoDoc.DrawClassList)
                {
                    // Same masking as the whole-document path: the chosen targets ANDed with what
                    // each class supports.
                    dc.TargetFlags = Target & dc.Target.Target;
                }
                sozoDoc.IsMyNumberPrintHantei = true; //マイナンバー印刷しないことにする    
                // The requested copy count goes to the document's IsCopies, while the printer's
                // own Copies is forced to 1 below.
                sozoDoc.IsCopies = this.userControlPrintCopiesCommon.Copies;

                //単純印刷に変更
                Printer.PrinterSettings.Copies = (short)1;
                //印刷プロパティを設定                        
                sozoDoc.PrinterSettings = Printer.PrinterSettings;
                sozoDoc.PrintableRect = Printer.PrintableRect;
                //印刷範囲設定
                this.HaniSetting(sozoDoc);

                //印刷
                sozoDoc.Print();
                // Both returns inside try pass through finally, so the document is disposed in
                // every case.
                iResult = (sozoDoc.IsAbort ? -1 : 0);
                if (iResult == -1)
                {
                    return iResult;
                }
            }
            catch
            {
                // Any exception is swallowed and the current result is returned: -2 if it came
                // before the abort check.
                return iResult;
            }
            finally
            {
                //印刷時のプロセスを破棄する
                sozoDoc.Dispose();
            }
            return iResult;
        }

        private bool IsMyNumberPrint()
        {
            // Without a data manager, a cipher or a non-empty password, this check always says no.
            if (base.DataManager == null) return false;
            if (base.DataManager.CipherD == null) return false;
            if (base.DataManager.CipherD.GetPassword() == string.Empty) return false;
            // With more than one copy and unit printing off, S010F1 and TEZ020 return their own
            // config flags directly. Other IDs reach the final test, which holds only for KSB010
            // with more than one copy and its config flag set, whatever the unit checkbox says.
            // Example: S010F1 with 2 copies and unit on returns false.
            if (this.userControlPrintCopiesCommon.Copies > 1 && this.userControlPrintCopiesCommon.checkBoxUnit.Checked == false)
            {
                switch (ID)
                {
                    case "S010F1": //第11表の２
                        return Hand.Fendevio.Lambda.ConfigManager.GetInstance().Setting.SozokSetting.IsS010F1_T_P_2_2;
                    case "TEZ020": //第13表
                        return Hand.Fendevio.Lambda.ConfigManager.GetInstance().Setting.SozokSetting.IsTEZ020_T_P_1_2;
                }
            }
            //マイナンバー対象のFORMと印刷部数および設定を見てマイナンバーを印刷しないこと
            return (this.userControlPrintCopiesCommon.Copies > 1 && ID == "KSB010" && Hand.Fendevio.Lambda.ConfigManager.GetInstance().Setting.SozokSetting.IsKSB010_T_P_2_2);
        }

        /// <summary>
        /// 単位印刷の処理
        /// </summary>
        /// <param name="doc_"></param>
        private void PrintTeishutsuHikae_byUnit(HandDocument doc_)
        {
            //targetフラッグを保存
            int[] iTargetFlgs = new int[doc_.DrawClassList.Count];
            // Saves every flag first, because each pass below overwrites them.
            for (int i = 0; (i < doc_.DrawClassList.Count); i++)
            {
                iTargetFlgs[i] = ((DrawClass)doc_.DrawClassList[i]).TargetFlags;
            }
            
            //--------------提出部数印刷
            bool isPrint = false;
            // First pass keeps only bit 1 (submission); for example, flags [5, 1] become [1, 1].
            for (int i = 0; (i < doc_.DrawClassList.Count); i++)
            {
                ((DrawClass)doc_.DrawClassList[i]).TargetFlags = iTargetFlgs[i] & 1;
                if (((DrawClass)doc_.DrawClassList[i]).TargetFlags != 0)
                {
                    isPrint = true;
                }
            }
            // A pass is printed only when at least one class kept a nonzero flag.
            if (isPrint)
            {
                doc_.RepeatCount = this.RepeatCount;
                doc_.Print();
            }

            //--------------控部数印刷
            isPrint = false;
            // Second pass keeps only bit 4 (keep copy), computed from the saved flags; [5, 1]
            // become [4, 0]. The flags are left at these values afterwards.
            for (int i = 0; (i < doc_.DrawClassList.Count); i++)
            {
                ((DrawClass)doc_.DrawClassList[i]).TargetFlags =  iTargetFlgs[i] & 4;
                if (((DrawClass)doc_.DrawClassList[i]).TargetFlags != 0)
                {
                    isPrint = true;
                }
            }
            if (isPrint)
            {
                doc_.RepeatCount = this.RepeatCount;
                doc_.Print();
            }
        }
        #endregion Button系イベント

        private void buttonHelp_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// キーイベント処理
        /// </summary>
        private void PrintKobetsuDialog_KeyDown(object sender, KeyEventArgs e)
        {
            // Form-level keys: only F1 is handled, and it goes to the help click handler.
            switch (e.KeyCode)
            {
                case Keys.F1:
                    this.buttonHelp_Click_1(sender, null);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 印刷範囲中の最小ページ番号がフォーカスを受けて喪失したときに発生するイベントをハンドリング
        /// </summary>
        private void editorMinNo_Leave(object sender, EventArgs e)
        {
            //最小値が最大値より大きくなってしまうときは、最大値の値に設定する
            if (Convert.ToInt32(editorMinNo.Value) > Convert.ToInt32(editorMaxNo.Value))
            {
                // A start above the end is pulled down to the end; for example, start 7 and end 5
                // give 5 and 5.
                editorMinNo.Value = editorMaxNo.Value;
            }
        }

        /// <summary>
        /// 印刷範囲中の最大ページ番号がフォーカスを受けて喪失したときに発生するイベントをハンドリング
        /// </summary>
        private void editorMaxNo_Leave(object sender, EventArgs e)
        {
            //最小値が最大値より大きくなってしまうときは、最大値を最小値の値に設定する
            if (Convert.ToInt32(editorMinNo.Value) > Convert.ToInt32(editorMaxNo.Value))
            {
                // An end below the start is raised to the start, and the method returns at once,
                // so the last-page cap below is not applied in that case.
                editorMaxNo.Value = editorMinNo.Value;
                return;
            }

            //最大値が最終ページ番号より大きくなってしまうときは最終ページ番号の値に設定する
            if (Convert.ToInt32(editorMaxNo.Value) > Document.MaxPageNo)
            {
                // An end past the last page is capped; for example, 12 on a 9-page document gives
                // 9.
                editorMaxNo.Value = Document.MaxPageNo;
            }
        }

        /// <summary>
        /// ダイアログ内のコントロールインターフェース処理(Enterキーの処理）
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control and Shift+Enter to the previous one. Only
            // Shift on its own reverses the direction, so Ctrl+Shift+Enter moves forward. Handled
            // stops the key's default action.
            if (e.KeyCode == Keys.Enter)
            {
                //並び順の方向取得
                Boolean direction = (e.Modifiers != Keys.Shift ? true : false);

                //フォーカス移動
                base.SelectNextControl(base.ActiveControl, direction, true, true, true);

                //イベントハンドル済み
                e.Handled = true;
            }
        }

        protected override void SetPrinterCopiesSetting()
        {
            // Uses the same check as OnPrintOut, so the single-copy path also gets a copy and
            // repeat count of 1.
            if (IsMyNumberPrint())
            {
                this.Repeat = 1;
                this.Copies = 1;
            }
            else
            {
                this.Copies = userControlPrintCopiesCommon.Copies;
                this.Repeat = userControlPrintCopiesCommon.Repeat;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // Disposes the designer's component container, if any, before the base class
                // disposes the form.
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
