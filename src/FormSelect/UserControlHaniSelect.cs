/*
 * A header strip with a select-all button for an UltraGrid whose rows carry a boolean "C1" check
 * cell. The caller sets IsUltraGrid and then calls EventSetting, which hooks the grid's mouse and
 * key events. Left clicks flip C1 on the clicked row, and Space sets every selected row to the
 * opposite of the first selected row's value. btnSelect sets C1 on all rows and flips its own
 * caption, and IsButton lets the caller set that caption and enable the button from a row count.
 */
namespace Hand.Fendevio.Sozok37.FormSelect {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinDataSource;
    using Hand.Fendevio.Lambda;
    using Hand.Fendevio.Sozok37;

    public class UserControlHaniSelect : UserControl {

        #region コントロール

        private IContainer components;
        private Label label1;
        public Button btnSelect;

        #endregion

        #region プロパティ

        /// <summary>
        /// 対応したグリッドを設定
        /// </summary>
        public UltraGrid IsUltraGrid { get; set; }
        
        #endregion

        #region 初期処理

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserControlHaniSelect() {
            InitializeComponent();
        }

        /// <summary>
        /// 受け継ぐグリッドのイベント処理を設定する
        /// </summary>
        public void EventSetting() {
            // With no grid set, nothing is hooked. Each call adds the handlers again, so calling
            // this twice would flip C1 twice per click and leave it unchanged.
            if (this.IsUltraGrid != null) {
                this.IsUltraGrid.MouseClick += new MouseEventHandler(IsUltraGrid_MouseClick);
                this.IsUltraGrid.KeyDown += new KeyEventHandler(IsUltraGrid_KeyDown);
                this.IsUltraGrid.DisplayLayout.Bands[0].Override.HeaderClickAction = HeaderClickAction.Select;
                // Widths are rescaled only above 96 DPI and only when rows already exist. Only
                // visible columns change, and the cast truncates: a factor of 1.25 turns width 101
                // into 126.
                if (SozokCommonCls.GetDPI > 96f && this.IsUltraGrid.Rows.Count != 0) {
                    foreach (UltraGridColumn IsColumn in this.IsUltraGrid.DisplayLayout.Bands[0].Columns) {
                        if (!IsColumn.Hidden) {
                            IsColumn.Width = (int)(IsColumn.Width * SozokCommonCls.BaseDPISize);
                        }
                    }
                }
            }
        }

        #endregion

        #region 通常メソッド

        /// <summary>
        /// 全選択ボタンのテキストを切り分ける
        /// </summary>
        /// <param name="RowCount_">データの行数</param>
        /// <param name="Check_">チェック済かどうか</param>
        public void IsButton(int RowCount_, bool Check_) {
            this.btnSelect.Text = Check_ ? "選択解除" : "全選択";
            // Zero rows disables the button, so select-all is never offered on an empty grid.
            this.btnSelect.Enabled = RowCount_ != 0 ? true : false;
        }

        #endregion

        #region グリッドイベント処理

        /// <summary>
        /// グリッドの選択状態が変わった時のみの動作
        /// ※チェックボックスを動かした時の動作とは異なる
        /// </summary>
        /// <param name="sender">当該グリッド</param>
        /// <param name="e">マウスイベント</param>
        private void IsUltraGrid_MouseClick(object sender, MouseEventArgs e) {
            try {
                if (sender is UltraGrid && e.Button == MouseButtons.Left) {
                    UltraGridRow IsRow = Utility.GetMouseSelectRow(sender as UltraGrid, e.X, e.Y);
                    // A click that hits no row returns here; the finally block still runs, but
                    // OnMouseClick is skipped.
                    if (IsRow == null) { return; }
                    IsRow.Selected = true;
                    IsRow.Activated = true;
                    if (IsRow.Cells.Exists("C1")) {
                        // If the cell holds null or DBNull, the cast throws, the catch swallows
                        // it, and the row stays selected but unchecked.
                        IsRow.Cells["C1"].Value = !(bool)IsRow.Cells["C1"].Value;
                    }
                }
            } catch { //エラー拾いは必要なしという判断です。
            } finally {
                ButtonChange();
            }
            // The control raises its own MouseClick with the grid's coordinates, so handlers on
            // this control see clicks made in the grid.
            this.OnMouseClick(e);
        }

        /// <summary>
        /// グリッドのキー入力受付
        /// ・SPACE（スペースキー）
        /// </summary>
        private void IsUltraGrid_KeyDown(object sender, KeyEventArgs e) {
            bool Select = false;
            try {
                UltraGrid IsGrid = sender as UltraGrid;

                if (e.KeyCode == Keys.Space) {
                    // The first selected row decides the new value: if it is checked, every
                    // selected row becomes unchecked. With no selection, Rows[0] throws and the
                    // catch ends the key handling.
                    Select = (bool)IsGrid.Selected.Rows[0].Cells["C1"].Value;
                    foreach (UltraGridRow IsRow in IsGrid.Selected.Rows) {
                        IsRow.Cells["C1"].Value = !Select;
                    }
                    if (IsGrid.ActiveRow != null) {
                        IsGrid.ActiveRow.Selected = false;
                    }
                }
            } catch {//エラー拾いは必要なしという判断です。
            } finally {
                ButtonChange();
            }
        }

        /// <summary>
        /// チェック入れ替え後の
        /// ボタン文言が変更する
        /// </summary>
        private void ButtonChange() { 
        }

        #endregion

        #region ボタンイベント処理

        /// <summary>
        /// 全選択or選択解除
        /// のボタン押下処理
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e) {
            try {
                foreach (UltraGridRow IsRow in IsUltraGrid.Rows) {
                    // The caption decides the value. From the designer caption "選択", which matches
                    // neither caption, the first click unchecks all rows unless IsButton ran
                    // first.
                    IsRow.Cells["C1"].Value = this.btnSelect.Text == "全選択" ? true : false;
                }
            } catch { //エラー拾いは必要なしという判断です。
            } finally {
                // The caption flips even when the loop threw, for example when IsUltraGrid is
                // null.
                this.btnSelect.Text = this.btnSelect.Text == "全選択" ? "選択解除" : "全選択";
            }
        }

        #endregion

        #region デザイナ

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.label1 = new Label();
            this.btnSelect = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Left;
            this.label1.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(194, 50);
            this.label1.TabIndex = 0;
            this.label1.Text = " 受入対象を選択してください。";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSelect.AutoSize = true;
            this.btnSelect.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btnSelect.Location = new Point(538, 10);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new Size(105, 30);
            this.btnSelect.TabIndex = 1;
            this.btnSelect.Text = "選択";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            // 
            // UserControlHaniSelect
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = SystemColors.Control;
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.label1);
            this.Name = "UserControlHaniSelect";
            this.Size = new Size(655, 50);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
