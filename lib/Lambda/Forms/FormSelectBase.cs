using System;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 入力するデータ（相続人・財産など）を選ぶダイアログの基本クラスです。
    /// 新規・変更・削除・上下移動などの処理はメイン画面がイベントで受け取ります。
    /// 選ばれたデータは IsIndex（一覧の位置）と IsC1・IsC2・IsC11 で返します。
    /// </summary>
    public class FormSelectBase : Form
    {
        public delegate void Event_Hantei_FormClose(int Case_);
        public delegate void Event_RecalculationProc();
        public delegate void Event_RecalculationProcs(bool isLastMessageShow_);
        public delegate void Event_DBRowEditRecalculation(string IsID_);
        public delegate void Event_Before_Delete(string IsID_, string[] values_);
        public delegate void Event_After_Delete(string IsID_, string[] values_);
        public delegate void Event_After_Delete_Zuzo();
        public delegate void Event_Before_UpDown(string IsID_);
        public delegate void Event_TyouhyouShow(string name_, string text_);
        public delegate void Event_SchemaCheckPaneForceOpenClose(string FormName_, bool Open_, bool Try_);
        public delegate void Event_ButtonNewClick(string FormName_);
        public delegate void Event_ButtonChangeClick(string FormName_, int C21_, int C20_);
        public delegate void Event_ButtonDeleteClick(string FormName_, int C21_, int C20_);
        public delegate void Event_ButtonUpClick(string FormName_, int C21_, int C20_);
        public delegate void Event_ButtonDownClick(string FormName_, int C21_, int C20_);
        /// <summary>
        /// ExecCopy and ExecPaste are held as single delegates in EventCopy and EventPaste, not as
        /// events, and this class never calls them.
        /// </summary>
        public delegate bool ExecCopy(DataManager D, int C2_, string TableName_);
        public delegate int ExecPaste(DataManager D, int C2_, string TableName_, string FormName_, MessageManager message_);

        /// <summary>
        /// These events can be raised only inside this class, so derived forms must go through the
        /// protected On methods below.
        /// </summary>
        public event Event_Hantei_FormClose Hantei_FormClose;
        public event Event_RecalculationProc RecalculationProc;
        public event Event_RecalculationProcs RecalculationProcs;
        public event Event_DBRowEditRecalculation DBRowEdit_Recalculation;
        public event Event_Before_Delete Before_Delete;
        public event Event_After_Delete After_Delete;
        public event Event_After_Delete_Zuzo After_Delete_Zuzo;
        public event Event_Before_UpDown Before_UpDown;
        public event Event_TyouhyouShow TyouhyouShow;
        public event Event_SchemaCheckPaneForceOpenClose SchemaCheckPaneForceOpenClose;
        public event Event_ButtonNewClick ButtonNewClick;
        public event Event_ButtonChangeClick ButtonChangeClick;
        public event Event_ButtonDeleteClick ButtonDeleteClick;
        public event Event_ButtonUpClick ButtonUpClick;
        public event Event_ButtonDownClick ButtonDownClick;

        public FormSelectBase()
        {
            // Shared dialog settings: centred on the owner, kept out of the taskbar, and without a
            // minimize box.
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.MinimizeBox = false;
        }

        /// <summary>
        /// Chains to the parameterless constructor so the dialog window settings apply either way.
        /// D stays null when only the parameterless constructor is used.
        /// </summary>
        public FormSelectBase(DataManager D) : this()
        {
            this.D = D;
        }

        /// <summary>データマネージャー</summary>
        public DataManager D { get; set; }
        /// <summary>コピー</summary>
        public ExecCopy EventCopy { get; set; }
        /// <summary>貼付け</summary>
        public ExecPaste EventPaste { get; set; }
        /// <summary>選ばれた行の位置</summary>
        public int IsIndex { get; set; }
        /// <summary>選ばれたデータの番号</summary>
        public int IsC1 { get; set; }
        /// <summary>選ばれたデータのキー</summary>
        public int IsC2 { get; set; }
        /// <summary>選ばれたデータの名称</summary>
        public string IsC11 { get; set; } = string.Empty;

        #region イベントの発行（派生クラスから）
        /// <summary>
        /// Each raiser checks for subscribers first, so derived forms can call it unconditionally;
        /// with no handler the call does nothing.
        /// </summary>
        protected void OnHantei_FormClose(int case_) { if (this.Hantei_FormClose != null) this.Hantei_FormClose(case_); }
        protected void OnRecalculationProc() { if (this.RecalculationProc != null) this.RecalculationProc(); }
        protected void OnRecalculationProcs(bool isLastMessageShow_) { if (this.RecalculationProcs != null) this.RecalculationProcs(isLastMessageShow_); }
        protected void OnDBRowEdit_Recalculation(string id_) { if (this.DBRowEdit_Recalculation != null) this.DBRowEdit_Recalculation(id_); }
        protected void OnBefore_Delete(string id_, string[] values_) { if (this.Before_Delete != null) this.Before_Delete(id_, values_); }
        protected void OnAfter_Delete(string id_, string[] values_) { if (this.After_Delete != null) this.After_Delete(id_, values_); }
        protected void OnAfter_Delete_Zuzo() { if (this.After_Delete_Zuzo != null) this.After_Delete_Zuzo(); }
        protected void OnBefore_UpDown(string id_) { if (this.Before_UpDown != null) this.Before_UpDown(id_); }
        protected void OnTyouhyouShow(string name_, string text_) { if (this.TyouhyouShow != null) this.TyouhyouShow(name_, text_); }
        protected void OnSchemaCheckPaneForceOpenClose(string formName_, bool open_, bool try_) { if (this.SchemaCheckPaneForceOpenClose != null) this.SchemaCheckPaneForceOpenClose(formName_, open_, try_); }
        protected void OnButtonNewClick(string formName_) { if (this.ButtonNewClick != null) this.ButtonNewClick(formName_); }
        protected void OnButtonChangeClick(string formName_, int c21_, int c20_) { if (this.ButtonChangeClick != null) this.ButtonChangeClick(formName_, c21_, c20_); }
        protected void OnButtonDeleteClick(string formName_, int c21_, int c20_) { if (this.ButtonDeleteClick != null) this.ButtonDeleteClick(formName_, c21_, c20_); }
        protected void OnButtonUpClick(string formName_, int c21_, int c20_) { if (this.ButtonUpClick != null) this.ButtonUpClick(formName_, c21_, c20_); }
        protected void OnButtonDownClick(string formName_, int c21_, int c20_) { if (this.ButtonDownClick != null) this.ButtonDownClick(formName_, c21_, c20_); }
        #endregion
    }
}
