/*
 * A form that lists the S11F301 table's rows in a RowList grid, sorted by VIEWIDX, and adds checks
 * around recalculation, delete, paste and leaving the form. DBReDraw rebinds the grid.
 * FormMDIBase_BeforeCalculate passes the text box or combo box text, plus the grid's current row,
 * to CalculateCommon.SetSozokuJyoho. EditDelete and EditPaste ask for confirmation only when
 * IsEnableInputData finds data in the active row. IsNeedCheck_Deactivate shows warnings when the
 * form is left, and uses IsMessageShowing to block a repeat call while the recalculation message
 * is open.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	public class Table_S11F30 : Hand.Fendevio.Sozok37.FormMDIBaseSozokNeedCheck1
	{
		/// <summary>
		/// Set to true while the main form's recalculation message runs, and reset in a finally
		/// block, so a nested deactivate check returns false instead of opening the message again.
		/// </summary>
		private bool IsMessageShowing = false;
		private System.ComponentModel.IContainer components;

		public Table_S11F30()
		{
			InitializeComponent();

		}

		public Table_S11F30(Hand.Fendevio.Lambda.DataManager D)
			: base(D)
		{
			InitializeComponent();

			this.D = D;
		}

		public override void DBReDraw()
		{
			try
			{
                // An empty filter selects all rows, sorted ascending by VIEWIDX; if this throws,
                // the grid keeps its previous rows.
                rowList1.DataRows = ((DB)D.T).S11F301.Select(string.Empty, "VIEWIDX");
			}
			catch
			{ 
			}
		}

		/// <summary>
		/// DPIに依存するサイズ（=フォントサイズ、文字数バサミ率、Anchorプロパティで設定して定位置に固定しているもの以外）を再計算する。
		/// 前提1）ＤＰＩ変更直後に呼ばれる事、今回対象の子供コントロールはＡｎｃｈｏｒをＴｏｐ＆Ｌｅｆｔに設定しているのでロードのタイミングで呼んでも問題なかったが
		/// TableFormの構造に対する変更でこれらのコントロールが可変になる可能性がある関係でＤＰＩ変更のみに。
		/// 前提2）最初に自身を巡るのは親から、次に子供を巡る。
		/// </summary>
		public override void DPISizeChange()
		{
			base.DPISizeChange();

			//<<<<<DesignerのＲＯＷＬＩＳＴで言う、
            ((Control)this.rowList1).Location = new System.Drawing.Point(3, 3);
			//>>>>>ＤｅｓｉｇｎｅｒのＲＯＷＬＩＳＴで言う、
		}

		private void Table_S11F30_Load(object sender, System.EventArgs e)
		{

		}
        #region CalculateCommon利用の改変

        /// <summary>
        /// 再計算ボタン押下後のFormMDIBase内での計算前　→　MDI内の各オブジェクトの計算処理(ユーザーが入力){･･･}の直前での呼出
        /// </summary>
        /// <param name="e">CalcEventArgs</param>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            // Only these two field IDs do anything. For C16 the text box text is passed with an
            // empty combo value; for C18 the combo text is passed with an empty text value.
            switch (e.FNo)
            {
                case "S11F30_D_1_C16":
                    // Indexes the grid's rows with CurrentRowNum, so a current row must exist
                    // before recalculation reaches here.
                    CalculateCommon.SetSozokuJyoho(this.D, laTextBox1.Text, string.Empty,"C16", "C17", "C18", this.rowList1.meisai.DataRows[this.rowList1.CurrentRowNum]);
                    break;
                case "S11F30_D_1_C18":
                    CalculateCommon.SetSozokuJyoho(this.D, string.Empty, this.laComboBox1.Text, "C16", "C17", "C18", this.rowList1.meisai.DataRows[this.rowList1.CurrentRowNum]);
                    break;
                default: break;
            }
        }
        #endregion


        /// <summary>
        /// 編集モード状態の切替処理
        /// </summary>
        /// <returns></returns>
        protected override RowEditState ChangeRowEditStateEx()
        {
            RowEditState res = base.ChangeRowEditStateEx();
            try
            {
                //base.ChangeRowEditStateEx()が(targetDT == null){ return ... }しか判定してないのでもう１つ判定する。
                res = base.ChangeRowEditStateEx();
                // Passes the state by reference so the paste check can change what the base method
                // returned.
                ChangeRowEditState_IsPaste(ref res);
            }
            catch { }

            return res;
        }

		public override void EditDelete(Hand.Fendevio.Lambda.DataManager D, Hand.Fendevio.Lambda.FormMDIBase mdi_)
		{
            // An empty active row is deleted without asking; for a row with data, any answer other
            // than "OK" returns before the base delete runs.
            if (IsEnableInputData(D, mdi_.GetActiveRow()))
            {
                if (D.MessageManKobetu.MessageShow("SOZOKI001") != "OK") return;
            }
            base.EditDelete(D, mdi_);
		}
        public override void EditPaste(Hand.Fendevio.Lambda.DataManager D, Hand.Fendevio.Lambda.FormMDIBase mdi_)
        {
            if (IsEnableInputData(D, mdi_.GetActiveRow()))
            {
                if (D.MessageManKobetu.MessageShow("SOZOKI006") != "OK") return;
            }
            base.EditPaste(D, mdi_);
        }

        public override bool IsEnableInputData(Hand.Fendevio.Lambda.DataManager D, DataRow ActiveRow_)
        {
            bool ret = false;
            DB.S11F301Row targetRow = null;
            try
            {
                // A null row or a row of another type leaves ret false, so no confirmation is
                // asked.
                targetRow = ActiveRow_ is DB.S11F301Row ? ActiveRow_ as DB.S11F301Row : null;
                if (targetRow != null)
                {
                    // The row has data if any numeric field is nonzero or any string field is
                    // non-empty. C26, C27 and C30 are text converted with StringToDecimal, so text
                    // that converts to zero counts as empty.
                    if (targetRow.C10 != 0 ||
                        targetRow.C11 != 0 ||
                        targetRow.C12 != 0 ||
                        targetRow.C13 != string.Empty ||
                        targetRow.C14 != string.Empty ||
                        targetRow.C15 != string.Empty ||
                        targetRow.C16 != 0 ||
                        targetRow.C18 != string.Empty ||
                        targetRow.C19 != 0 ||
                        targetRow.C20 != 0 ||
                        targetRow.C21 != 0 ||
                        targetRow.C22 != 0 ||
                        targetRow.C23 != 0 ||
                        targetRow.C24 != 0 ||
                        targetRow.C25 != string.Empty ||
                        SozokuUtility.StringToDecimal(targetRow.C26) != 0m ||
                        SozokuUtility.StringToDecimal(targetRow.C27) != 0m ||
                        targetRow.C28 != string.Empty ||
                        SozokuUtility.StringToDecimal(targetRow.C30) != 0m ||
                        targetRow.C32 != 0
                        )
                    {
                        ret = true;
                    }
                }
            }
            catch { }
            // An exception while reading the fields also returns false.
            return ret;
        }

        //ルールで再計算前の値に戻してしまうケースがあるので
        public override bool IsNeedCheck_Deactivate()
        {
            try
            {
                // Returns false early when the form is hidden, when a message is already open, or
                // when the main form turns off deactivate messages.
                if (!this.IsShow) return false;
                if (IsMessageShowing) return false;
                FormMain fm = this.Parent.Parent as FormMain;
                bool isNeedSaikeisan = fm.Is再計算ボタンVisible;
                if (fm.IsNotDeactiveMessage) return false;

                // These two warnings are independent, are shown before the recalculation check,
                // and do not change the return value.
                if (D["S11F30_T_1_2_1"].C > 1000000000)//S11F30.No２の①取得の合計（内訳書含む）
                    this.D.MessageManKobetu.MessageShow("SOZOKI025");
                if (CalculateCommon.IsS11F10_TyoseiGendoOver(this.D, fm))
                    this.D.MessageManKobetu.MessageShow("SOZOKI021");
               
                //再計算ボタン押下で必要なメッセージがあれば出す
                    try
                    {
                        IsMessageShowing = true;
                        // Only returns the main form's answer when the recalculation button is
                        // visible and the main form is not already showing a message; in every
                        // other case the method returns false.
                        if (isNeedSaikeisan && !fm.IsShowingSZAIRIfromMessage)
                            return fm.ShowMessageAfterRecalculation();
                    }
                    finally
                    {
                        IsMessageShowing = false;
                    }
            }
            catch { }

            return false;
        }

		/// <summary>
		/// リソースの解放処理
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only on an explicit dispose, not from a
			// finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナの生成したコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager runtimeResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Table_S11F30));
			this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.SuspendLayout();
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
			((Control)(this.rowList1)).Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
			((Control)(this.rowList1)).BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 20;
			((Control)(this.rowList1)).Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(runtimeResourceManager.GetObject("rowList1.FooterCells"))));
			this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(runtimeResourceManager.GetObject("rowList1.FooterCells1"))));
			this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(runtimeResourceManager.GetObject("rowList1.FooterCells2"))));
			this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(runtimeResourceManager.GetObject("rowList1.FooterCells3"))));
			this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.FooterFixedCells"))));
			this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.FooterFixedCells1"))));
			this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.FooterFixedCells2"))));
			this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.FooterFixedCells3"))));
			this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.FooterFixedCells4"))));
			this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.FooterFixedCells5"))));
			this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.FooterFixedCells6"))));
			this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.FooterFixedCells7"))));
			this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.FooterFixedCells8"))));
			this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.FooterFixedCells9"))));
			this.rowList1.FooterHeight = 41;
			this.rowList1.FooterWidth = 1044;
			this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Complex;
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.HeaderFixedCells"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.HeaderFixedCells1"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.HeaderFixedCells2"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.HeaderFixedCells3"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.HeaderFixedCells4"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.HeaderFixedCells5"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.HeaderFixedCells6"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.HeaderFixedCells7"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.HeaderFixedCells8"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.HeaderFixedCells9"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.HeaderFixedCells10"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.HeaderFixedCells11"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.HeaderFixedCells12"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.HeaderFixedCells13"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.HeaderFixedCells14"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.HeaderFixedCells15"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.HeaderFixedCells16"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.HeaderFixedCells17"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.HeaderFixedCells18"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.HeaderFixedCells19"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.HeaderFixedCells20"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.HeaderFixedCells21"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.HeaderFixedCells22"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.HeaderFixedCells23"))));
			this.rowList1.HeaderHeight = 61;
			this.rowList1.HeaderWidth = 1044;
            ((Control)(this.rowList1)).Location = new System.Drawing.Point(3, 3);
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(runtimeResourceManager.GetObject("rowList1.MeisaiCells"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(runtimeResourceManager.GetObject("rowList1.MeisaiCells1"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(runtimeResourceManager.GetObject("rowList1.MeisaiCells2"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(runtimeResourceManager.GetObject("rowList1.MeisaiCells3"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(runtimeResourceManager.GetObject("rowList1.MeisaiCells4"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(runtimeResourceManager.GetObject("rowList1.MeisaiCells5"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(runtimeResourceManager.GetObject("rowList1.MeisaiCells6"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(runtimeResourceManager.GetObject("rowList1.MeisaiCells7"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(runtimeResourceManager.GetObject("rowList1.MeisaiCells8"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(runtimeResourceManager.GetObject("rowList1.MeisaiCells9"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(runtimeResourceManager.GetObject("rowList1.MeisaiCells10"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(runtimeResourceManager.GetObject("rowList1.MeisaiCells11"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(runtimeResourceManager.GetObject("rowList1.MeisaiCells12"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(runtimeResourceManager.GetObject("rowList1.MeisaiCells13"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(runtimeResourceManager.GetObject("rowList1.MeisaiCells14"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(runtimeResourceManager.GetObject("rowList1.MeisaiCells15"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(runtimeResourceManager.GetObject("rowList1.MeisaiCells16"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(runtimeResourceManager.GetObject("rowList1.MeisaiCells17"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(runtimeResourceManager.GetObject("rowList1.MeisaiCells18"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(runtimeResourceManager.GetObject("rowList1.MeisaiCells19"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(runtimeResourceManager.GetObject("rowList1.MeisaiCells20"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(runtimeResourceManager.GetObject("rowList1.MeisaiCells21"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(runtimeResourceManager.GetObject("rowList1.MeisaiCells22"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(runtimeResourceManager.GetObject("rowList1.MeisaiCells23"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.MeisaiFixedCells"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.MeisaiFixedCells1"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.MeisaiFixedCells2"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.MeisaiFixedCells3"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.MeisaiFixedCells4"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.MeisaiFixedCells5"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.MeisaiFixedCells6"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.MeisaiFixedCells7"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.MeisaiFixedCells8"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.MeisaiFixedCells9"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.MeisaiFixedCells10"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.MeisaiFixedCells11"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.MeisaiFixedCells12"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.MeisaiFixedCells13"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.MeisaiFixedCells14"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.MeisaiFixedCells15"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(runtimeResourceManager.GetObject("rowList1.MeisaiFixedCells16"))));
			((Control)(this.rowList1)).Name = "rowList1";
			this.rowList1.RowCursorWidth = 0;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = false;
			((Control)(this.rowList1)).Size = new System.Drawing.Size(1044, 501);
			((Control)(this.rowList1)).TabIndex = 1;
			((Control)(this.rowList1)).Text = "rowList1";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			((Control)(this.laTextBox1)).Location = new System.Drawing.Point(239, 125);
			((Control)(this.laTextBox1)).Name = "laTextBox1";
			((Control)(this.laTextBox1)).Size = new System.Drawing.Size(106, 20);
			((Control)(this.laTextBox1)).TabIndex = 2;
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			((Control)(this.laComboBox1)).Location = new System.Drawing.Point(239, 151);
			((Control)(this.laComboBox1)).Name = "laComboBox1";
			((Control)(this.laComboBox1)).Size = new System.Drawing.Size(106, 21);
			((Control)(this.laComboBox1)).TabIndex = 3;
			// 
			// Table_S11F30
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(1056, 513);
			this.Controls.Add(this.laComboBox1);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.rowList1);
			this.Name = "Table_S11F30";
			this.Text = "Table_S11F30";
            this.Load += new System.EventHandler(Table_S11F30_Load);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Grid bound in DBReDraw; its current row is the one passed to the calculation and the
		/// edit checks.
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.RowList rowList1;
		/// <summary>
		/// Its text is passed as the C16 input on recalculation.
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
		/// <summary>
		/// Its text is passed as the C18 input on recalculation.
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
	}
}
