using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 入力画面（MDI子フォーム）の基本クラスです。
    /// 画面上の Row / RowList に DataManager と自身を渡し、セルの移動・計算の通知を受けて、
    /// 行・セル編集の可否などをメイン画面へ通知します。
    /// </summary>
    public class FormMDIBase : Form
    {
        #region デリゲート・イベント
        public delegate void InvokeChangeState(bool state_);
        public delegate void InvokeChangeRowsEditState(RowEditState rowEditState_);
        public delegate void InvokeChangeCellEditState(CellEditState cellEditState_);
        public delegate void InvokeChangeSaveState();
        public delegate void InvokeChangePageState(PageState pageState_);

        /// <summary>上書き可否が変わったとき</summary>
        public event InvokeChangeState ChangeOverWriteState;
        /// <summary>入力補助（項目の編集）の可否が変わったとき</summary>
        public event InvokeChangeState ChangeSelectComboBox;
        /// <summary>行編集の可否が変わったとき</summary>
        public event InvokeChangeRowsEditState ChangeRowEditState;
        /// <summary>セル編集の可否が変わったとき</summary>
        public event InvokeChangeCellEditState ChangeCellEditState;
        /// <summary>保存可否が変わったとき</summary>
        public event InvokeChangeSaveState ChangeSaveState;
        /// <summary>明細のページが変わったとき</summary>
        public event InvokeChangePageState ChangePageState;
        #endregion

        private DataManager _D;
        private Row _Row;
        private LaColorIndex _CalcColor;

        /// <summary>スクロール領域を確保するためのダミーコントロール</summary>
        protected Label DummyScrollControl;

        public FormMDIBase()
        {
            // ControlScroll places this 1x1 label at the far corner of AutoScrollMinSize, which
            // makes AutoScroll reserve the whole area.
            this.DummyScrollControl = new Label();
            this.DummyScrollControl.Size = new Size(1, 1);
            this.DummyScrollControl.Text = string.Empty;
            this.DummyScrollControl.Name = "DummyScrollControl";
            this.Controls.Add(this.DummyScrollControl);
            this.AutoScroll = true;
            // This lets the form see key presses before the focused control does.
            this.KeyPreview = true;
            // Handlers are wired here rather than through overrides. Derived forms override
            // Form_Load and the other handlers.
            this.Load += new EventHandler(this.Form_Load);
            this.Shown += new EventHandler(this.Form_Shown);
            this.FormClosing += new FormClosingEventHandler(this.Form_FormClosing);
            this.Activated += new EventHandler(this.FormMDIBase_Activated);
        }

        public FormMDIBase(DataManager D) : this()
        {
            // This chains to this() so that the scroll label and the handlers are always set up.
            this._D = D;
        }

        #region プロパティ
        /// <summary>データマネージャー</summary>
        public DataManager D
        {
            get { return this._D; }
            set { this._D = value; }
        }

        /// <summary>メッセージマネージャー</summary>
        public MessageManager MessageMan { get; set; }

        /// <summary>ダイアログとして表示したときのメイン画面</summary>
        public FormMainBase DialogFormMainBase { get; set; }

        /// <summary>親のメイン画面</summary>
        public FormMainBase MdiParentForm
        {
            // The MDI parent takes priority. Outside MDI the dialog's main form is used, and the
            // result is null if neither is set.
            get { return (this.MdiParent as FormMainBase) ?? this.DialogFormMainBase; }
        }

        /// <summary>計算項目の色区分</summary>
        public LaColorIndex CalcColor
        {
            get { return this._CalcColor; }
            set
            {
                this._CalcColor = value;
                // Only rows that exist now receive the color.
                foreach (Row r in this.GetRows(this))
                {
                    r.CalcColor = value;
                }
                // Refresh is skipped until the window handle exists.
                if (this.IsHandleCreated)
                {
                    this.Refresh();
                }
            }
        }

        /// <summary>セルに入ったとき、明細の外側のスクロール領域（画面まで）もそのセルが見えるように送るか</summary>
        public bool IsAdjustMoveCell { get; set; }

        /// <summary>ウィンドウ位置を記憶するか</summary>
        public bool IsLocationMemory { get; set; }

        /// <summary>選択中のタブの番号</summary>
        public int IsSelectTab { get; set; }

        /// <summary>選択中のタブのキー</summary>
        public string IsSelectTabKey { get; set; }

        /// <summary>現在入力中の行（セルの入力を受けている Row / Rows）</summary>
        public Row Row
        {
            get { return this._Row; }
            set { this._Row = value; }
        }
        #endregion

        #region 初期化・表示
        /// <summary>
        /// 画面のロード前に行う個別設定です。
        /// </summary>
        protected virtual void BeforeLoadFormSetting()
        {
        }

        protected virtual void Form_Load(object sender, EventArgs e)
        {
            try
            {
                // The order matters. Derived settings come first, then the rows receive this form
                // and D before DBReDraw reads data through them.
                this.BeforeLoadFormSetting();
                this.SetRowsManager(this);
                this.DPISizeChange();
                this.ControlScroll();
                // Without a DataManager the form still loads but draws no data.
                if (this.D != null)
                {
                    this.DBReDraw();
                    this.ReDrawReflesh();
                }
            }
            catch (Exception ex)
            {
                // Load errors are only written to debug output, and the form still opens.
                System.Diagnostics.Debug.WriteLine(ex);
            }
        }

        protected virtual void Form_Shown(object sender, EventArgs e)
        {
            try
            {
                // This runs after the form is visible so that focus can land on the first input
                // field.
                this.MoveFirst();
                this.StateChange();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex);
            }
        }

        protected virtual void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This commits the cell being edited. Closing is never cancelled here.
            this.LeaveCell();
        }

        /// <summary>
        /// Row / RowList に自身と DataManager を渡します。
        /// </summary>
        private void SetRowsManager(Control parent_)
        {
            // D is copied into the rows only here, so assigning D after load does not reach them.
            foreach (Control c in parent_.Controls)
            {
                if (c is RowList)
                {
                    (c as RowList).MDI = this;
                    (c as RowList).DataManager = this.D;
                }
                else if (c is Row)
                {
                    (c as Row).MDI = this;
                    (c as Row).DataManager = this.D;
                }
                // A RowList is also descended into, so its inner rows receive the same values.
                if (c.HasChildren)
                {
                    this.SetRowsManager(c);
                }
            }
        }

        /// <summary>画面上の Row（RowList の見出し・明細・合計も含む）をタブ順に返します。</summary>
        protected IEnumerable<Row> GetRows(Control parent_)
        {
            return Row.FindRows(parent_);
        }

        /// <summary>画面上の Row（RowList の見出し・明細・合計も含む）</summary>
        public List<Row> RowList
        {
            get { return Row.FindRows(this); }
        }

        /// <summary>DPIに応じたサイズ変更です。</summary>
        public virtual void DPISizeChange()
        {
        }

        /// <summary>DPIに応じたボタンパネルのサイズ変更です。</summary>
        protected void DPIButtonSizeChange(Panel panel_)
        {
        }

        /// <summary>スクロール領域を設定します。</summary>
        protected virtual void MDIScrollControl()
        {
        }

        /// <summary>スクロール領域を整えます。</summary>
        public void ControlScroll()
        {
            this.MDIScrollControl();
            if (this.AutoScrollMinSize.Width > 0 || this.AutoScrollMinSize.Height > 0)
            {
                // The label's far edge ends exactly at the minimum size. For example, 800x600 puts
                // it at 799,599.
                this.DummyScrollControl.Location = new Point(Math.Max(0, this.AutoScrollMinSize.Width - 1), Math.Max(0, this.AutoScrollMinSize.Height - 1));
            }
        }

        /// <summary>右クリックメニューを設定します。</summary>
        public void SetContextMenuStrip(ContextMenuStrip contextMenuStrip_)
        {
            this.ContextMenuStrip = contextMenuStrip_;
            foreach (Row r in this.GetRows(this))
            {
                r.ContextMenuStrip = contextMenuStrip_;
            }
        }

        /// <summary>最初の入力項目へ移動します。</summary>
        public virtual void MoveFirst()
        {
            foreach (Row r in this.GetRows(this))
            {
                // The first visible row that accepts focus becomes current. If none does, Row is
                // left as it was.
                if (r.Visible && r.MoveFirst())
                {
                    this.Row = r;
                    break;
                }
            }
        }
        #endregion

        #region 描画
        /// <summary>データベースから表示対象の行（DataRows）を設定します。</summary>
        public virtual void DBReDraw()
        {
        }

        /// <summary>表示行を取り直して再描画します。</summary>
        public virtual void ReDraw()
        {
            // The rows are fetched again before the values are drawn.
            this.DBReDraw();
            this.ReDrawReflesh();
        }

        /// <summary>データの値で再描画します。</summary>
        public virtual void ReDrawReflesh()
        {
            foreach (Row r in this.GetRows(this))
            {
                r.ReDraw();
            }
            // This runs after every row has redrawn.
            this.TargetReflesh();
        }

        /// <summary>合計（RowList の footer）を再描画します。</summary>
        public void FooterReDraw()
        {
            foreach (Control c in this.GetAllControls(this))
            {
                if (c is RowList)
                {
                    ((RowList)c).footer.ReDraw();
                }
            }
        }

        private IEnumerable<Control> GetAllControls(Control parent_)
        {
            foreach (Control c in parent_.Controls)
            {
                // The walk is depth-first, so each control comes before its children.
                yield return c;
                foreach (Control child in this.GetAllControls(c))
                {
                    yield return child;
                }
            }
        }

        /// <summary>個別の再描画です。</summary>
        protected virtual void TargetReflesh()
        {
        }

        /// <summary>画面の色を変えます。</summary>
        protected virtual void ColorChange(Color color_)
        {
            this.BackColor = color_;
        }

        /// <summary>項目の入力に複数行の入力コントロールを使うか（Row が問い合わせます）</summary>
        protected internal virtual bool IsReplaceMultiLineInputControl(string fieldName)
        {
            return false;
        }
        #endregion

        #region Row から呼ばれる通知
        /// <summary>Activated 時の処理です。</summary>
        public virtual void FormMDIBase_Activated(object sender, EventArgs e)
        {
            // Activation sends every state again so that the main menus match this form.
            this.Table_Activated(sender, e);
            this.StateChange();
        }

        protected virtual void Table_Activated(object sender, EventArgs e)
        {
        }

        protected virtual void Table_Deactivate(object sender, EventArgs e)
        {
        }

        /// <summary>セルに入ったときの通知です（sender は Row）。</summary>
        public virtual void FormMDIBase_EnterCell(object sender)
        {
            if (sender is Row)
            {
                // Other senders still trigger the state update but leave Row unchanged.
                this.Row = (Row)sender;
            }
            this.StateChange();
        }

        /// <summary>キーでセルを移動する前の通知です。e_.Handled を true にすると Row は移動しません。</summary>
        public virtual void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
        }

        /// <summary>入力値を書き込む前の通知です。</summary>
        public virtual void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
        }

        /// <summary>入力値を書き込み、計算が終わった後の通知です。</summary>
        public virtual void FormMDIBase_CalculatedCell(string fno_)
        {
            // 計算が表を作り直した（表示中のレコードが表から外れた）ときは、表示行を取り直します
            foreach (Row r in this.GetRows(this))
            {
                // A detached row is no longer in its table, so the rows are fetched again, once,
                // before redrawing.
                if (r.DataRows != null && Array.Exists(r.DataRows, x => x != null && x.RowState == DataRowState.Detached))
                {
                    this.DBReDraw();
                    break;
                }
            }
            this.ReDrawReflesh();
            this.StateChange();
        }

        /// <summary>固定セルがクリックされたときの通知です。</summary>
        protected internal virtual void FormMDIBase_ChangeFixedCell(Rows _row, FixedCell _fixedCell, int rowNum_)
        {
        }

        /// <summary>
        /// 明細の最終行より下へ移動しようとしたときの行追加です。表に1行（VIEWIDX は最大値の次）を足します。
        /// </summary>
        public virtual void RowAdd(int index_, string tableId_, string fieldNo_)
        {
            // Read-only data never gets a new row.
            if (this.D == null || this.IsReadOnlyData())
            {
                return;
            }
            DataTable table = this.D.T.Tables[tableId_];
            if (table == null)
            {
                return;
            }
            // 1 行を足します（VIEWIDX は最大値の次になります）
            this.D.CreateInitDBRows(tableId_, table.Rows.Count + 1);
            this.ReDraw();
            // After the redraw, focus moves to the given field on row index_.
            this.MoveFieldNo(fieldNo_, index_);
        }

        private bool IsReadOnlyData()
        {
            return this.D != null && this.D.IsReadOnly;
        }
        #endregion

        #region 状態通知
        /// <summary>行編集の可否を返します。</summary>
        protected virtual RowEditState ChangeRowEditStateEx()
        {
            RowEditState state = new RowEditState();
            Rows rows = this.Row as Rows;
            // Row commands need a detail row, an active data row and writable data. Otherwise
            // every flag stays false. IsSide and IsPaste are never set here.
            if (rows != null && !this.IsReadOnlyData() && this.GetActiveRow() != null)
            {
                state.IsLength = true;
                state.IsInsert = true;
                state.IsDelete = true;
                state.IsCopy = true;
                state.IsTop = !this.GetIsFirstRow();
                state.IsBottom = !this.GetIsFinalRow();
            }
            return state;
        }

        /// <summary>セル編集の可否を返します。</summary>
        protected virtual CellEditState ChangeCellEditStateEx()
        {
            CellEditState state = new CellEditState();
            // Copy needs only an editor. Cut and paste also need writable data, and paste also
            // needs text on the clipboard.
            bool input = this.Row != null && this.Row.Editor != null;
            state.IsCopy = input;
            state.IsCut = input && !this.IsReadOnlyData();
            state.IsPaste = input && !this.IsReadOnlyData() && Clipboard.ContainsText();
            return state;
        }

        /// <summary>現在の状態をメイン画面へ通知します。</summary>
        public void StateChange()
        {
            // The overwrite, input-aid and page events are null-checked inside their own methods.
            this.ExecuteChangeOverWriteState();
            this.ExecuteChangeSelectComboBox();
            if (this.ChangeRowEditState != null)
            {
                this.ChangeRowEditState(this.ChangeRowEditStateEx());
            }
            if (this.ChangeCellEditState != null)
            {
                this.ChangeCellEditState(this.ChangeCellEditStateEx());
            }
            if (this.ChangeSaveState != null)
            {
                this.ChangeSaveState();
            }
            this.ExecuteChangePageState();
        }

        /// <summary>上書き可否を通知します（アクティブ項目が計算項目のとき可）。</summary>
        protected void ExecuteChangeOverWriteState()
        {
            if (this.ChangeOverWriteState == null)
            {
                return;
            }
            bool can = false;
            try
            {
                string fno = this.GetActiveFldNo();
                // Only field numbers containing "_T_" can be overwritten. A failed attribute
                // lookup counts as not overwritable.
                if (!string.IsNullOrEmpty(fno) && fno.Contains("_T_") && !this.IsReadOnlyData())
                {
                    FieldAttribute a = this.D[fno].A;
                    can = a == FieldAttribute.上書き || a == FieldAttribute.CALCULATE || a == FieldAttribute.Calculate;
                }
            }
            catch
            {
            }
            // The state is sent even when false, so the main form can turn overwrite off.
            this.ChangeOverWriteState(can);
        }

        /// <summary>入力補助の可否を通知します（アクティブ項目がリスト項目のとき可）。</summary>
        protected void ExecuteChangeSelectComboBox()
        {
            if (this.ChangeSelectComboBox != null)
            {
                this.ChangeSelectComboBox(this.Row != null && this.Row.Editor is laComboBox);
            }
        }

        /// <summary>明細のページ状態を通知します。</summary>
        protected void ExecuteChangePageState()
        {
            if (this.ChangePageState == null)
            {
                return;
            }
            Rows rows = this.Row as Rows;
            PageState state = new PageState();
            // Outside a detail, the default PageState is sent.
            if (rows != null)
            {
                state.IsPageChange = rows.IsPageChange;
                state.CurrentPage = rows.CurrentPage;
                state.MaxPage = rows.MaxPage;
                state.MaxMeisaiCount = rows.MaxMeisaiCount;
            }
            this.ChangePageState(state);
        }
        #endregion

        #region アクティブ項目
        /// <summary>アクティブな行の DataRow です（明細でないときは null）。</summary>
        public virtual DataRow GetActiveRow()
        {
            Rows rows = this.Row as Rows;
            // This returns null for a non-detail row or for a row number outside DataRows.
            if (rows == null || rows.DataRows == null || rows.CurrentRowNum < 0 || rows.CurrentRowNum >= rows.DataRows.Length)
            {
                return null;
            }
            return rows.DataRows[rows.CurrentRowNum];
        }

        /// <summary>アクティブな明細行の番号です。</summary>
        public virtual int GetActiveRowIndex()
        {
            Rows rows = this.Row as Rows;
            // A non-detail row gives 0. A negative row number is returned as it is.
            return rows == null ? 0 : rows.CurrentRowNum;
        }

        /// <summary>アクティブな項目のフィールド番号です。</summary>
        public virtual string GetActiveFldNo()
        {
            return this.Row == null ? string.Empty : this.Row.ActiveFieldNo;
        }

        /// <summary>アクティブな行が先頭行か</summary>
        public bool GetIsFirstRow()
        {
            // Non-detail rows and negative row numbers both count as the first row.
            return this.GetActiveRowIndex() <= 0;
        }

        /// <summary>アクティブな行が最終行か</summary>
        public bool GetIsFinalRow()
        {
            Rows rows = this.Row as Rows;
            // Non-detail rows count as final. For example, with 5 data rows, row number 4 is
            // final.
            return rows == null || rows.DataRows == null || rows.CurrentRowNum >= rows.DataRows.Length - 1;
        }

        /// <summary>明細がページ切替か</summary>
        public bool GetIsPageChange()
        {
            Rows rows = this.Row as Rows;
            return rows != null && rows.IsPageChange;
        }

        /// <summary>次のページを表示します。</summary>
        public void NextPageChange()
        {
            Rows rows = this.Row as Rows;
            if (rows != null)
            {
                rows.NextPageChange();
                this.ExecuteChangePageState();
            }
        }

        /// <summary>前のページを表示します。</summary>
        public void PrevPageChange()
        {
            Rows rows = this.Row as Rows;
            if (rows != null)
            {
                rows.PrevPageChange(0);
                this.ExecuteChangePageState();
            }
        }

        /// <summary>指定のフィールドへ移動します（アクティブな明細では同じ行）。</summary>
        public void MoveFieldNo(string fieldNo_)
        {
            // Inside the current detail, the row number is kept.
            if (this.Row is Rows && this.Row.HasField(fieldNo_))
            {
                this.MoveFieldNo(fieldNo_, this.GetActiveRowIndex());
                return;
            }
            // Otherwise, the first row in tab order that has the field gets it.
            foreach (Row r in this.GetRows(this))
            {
                if (r.HasField(fieldNo_))
                {
                    this.Row = r;
                    r.MoveFieldNo(fieldNo_);
                    return;
                }
            }
        }

        /// <summary>指定のフィールドの指定行へ移動します。</summary>
        public void MoveFieldNo(string fieldNo_, int index_)
        {
            // 同じフィールドを持つ明細が複数あれば、見えている（選ばれたタブの）明細へ
            foreach (Row r in this.GetRows(this).OrderBy(x => x.Visible ? 0 : 1))
            {
                if (r is Rows && r.HasField(fieldNo_))
                {
                    this.Row = r;
                    ((Rows)r).MoveFieldNo(fieldNo_, index_);
                    return;
                }
            }
            // No detail has the field, so a plain row is tried without a row index.
            this.MoveFieldNo(fieldNo_);
        }

        /// <summary>指定の RowList のフィールドへ移動します。</summary>
        public void MoveFieldNo(RowList rowList_, string fieldNo_, bool isFirstRow_)
        {
            if (rowList_ == null || rowList_.meisai == null)
            {
                return;
            }
            this.Row = rowList_.meisai;
            // Row 0 is used when isFirstRow_ is set.
            if (isFirstRow_)
            {
                rowList_.meisai.MoveFieldNo(fieldNo_, 0);
            }
            else
            {
                rowList_.meisai.MoveFieldNo(fieldNo_);
            }
        }

        /// <summary>入力中のセルを確定します。</summary>
        public void LeaveCell()
        {
            try
            {
                // Errors from committing the cell are swallowed so that closing or switching keys
                // carries on.
                if (this.Row != null && this.Row.Editor is IInputCompo)
                {
                    ((IInputCompo)this.Row.Editor).LeaveCell();
                }
            }
            catch
            {
            }
        }
        #endregion
    }
}
