using System;
using System.Collections.Generic;
using System.Data;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 複数のデータ（相続人・土地など）を1件ずつ切り替えて入力する画面の基本クラスです。
    /// IsTableName の表を IsWhere・IsSort で選んだ行の IsFieldName の値をキーの一覧にし、
    /// IsKey のデータを表示します。最初・前へ・次へ・最後で切り替えます。
    /// </summary>
    public class FormDataSelectBase : FormSozokReCalculateBase
    {
        /// <summary>
        /// The keys are distinct and in IsSort order. A repeated key keeps its first position.
        /// </summary>
        private readonly List<int> keyList = new List<int>();

        /// <summary>スキーマエラーから移動するときの保留（表示前に指定されたとき）</summary>
        protected bool _SchemaTableActive = false;
        /// <summary>
        /// These hold the pending schema-error target while the form is not yet active.
        /// </summary>
        protected string _FiedlNo = string.Empty;
        protected int _Key1 = 0;
        protected int _Key2 = 0;
        protected int _SortNum = 0;

        public FormDataSelectBase() : base()
        {
        }

        public FormDataSelectBase(DataManager D) : base(D)
        {
        }

        #region プロパティ
        /// <summary>表示中のデータのキー</summary>
        public int IsKey { get; set; }
        /// <summary>帳票ID</summary>
        public string IsId { get; set; } = string.Empty;
        /// <summary>キーの一覧を作る表</summary>
        public string IsTableName { get; set; } = string.Empty;
        /// <summary>キーの一覧の条件</summary>
        public string IsWhere { get; set; } = string.Empty;
        /// <summary>キーの一覧の並び順</summary>
        public string IsSort { get; set; } = string.Empty;
        /// <summary>キーの列</summary>
        public string IsFieldName { get; set; } = string.Empty;

        /// <summary>キーの一覧での位置</summary>
        public int KeyIndex
        {
            // This is -1 when the shown key is not in the list, which turns off all four moves.
            get { return this.KeyList.IndexOf(this.CurrentKey); }
        }

        /// <summary>切り替えるキーの一覧（KeyListSetting で作ります。一覧を別に持つ派生クラスが置き換えます）</summary>
        protected virtual IList<int> KeyList
        {
            get { return this.keyList; }
        }

        /// <summary>表示中のキー（一覧の中の位置を決めるもの）</summary>
        protected virtual int CurrentKey
        {
            get { return this.IsKey; }
        }

        /// <summary>最初へ移動できるか</summary>
        public bool IsFirst { get; private set; }
        /// <summary>前へ移動できるか</summary>
        public bool IsBefore { get; private set; }
        /// <summary>次へ移動できるか</summary>
        public bool IsNext { get; private set; }
        /// <summary>最後へ移動できるか</summary>
        public bool IsLast { get; private set; }
        #endregion

        #region キーの一覧
        /// <summary>キーの一覧を作ります。</summary>
        protected virtual void KeyListSetting()
        {
            // The list is cleared first. Any failure, such as a bad filter or a non-integer key,
            // leaves it partly built or empty without an error.
            this.keyList.Clear();
            try
            {
                DataTable table = this.D == null ? null : this.D.T.Tables[this.IsTableName];
                if (table == null || string.IsNullOrEmpty(this.IsFieldName))
                {
                    return;
                }
                foreach (DataRow row in table.Select(this.IsWhere, this.IsSort))
                {
                    // Rows with no key value are skipped.
                    if (!(row[this.IsFieldName] is DBNull))
                    {
                        int key = Convert.ToInt32(row[this.IsFieldName]);
                        if (!this.keyList.Contains(key))
                        {
                            this.keyList.Add(key);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>最初・前へ・次へ・最後の可否を設定します。</summary>
        public void ChangeIndex_EnableButton()
        {
            int index = this.KeyIndex;
            int count = this.KeyList.Count;
            // First and Before share one rule, and so do Next and Last. For example, with 3 keys
            // at index 0, only Next and Last are on.
            this.IsFirst = index > 0;
            this.IsBefore = index > 0;
            this.IsNext = index >= 0 && index < count - 1;
            this.IsLast = index >= 0 && index < count - 1;
        }
        #endregion

        #region 切り替え
        public void ButtonFirst()
        {
            this.MoveIndex(0);
        }

        public void ButtonBefore()
        {
            this.MoveIndex(this.KeyIndex - 1);
        }

        public void ButtonNext()
        {
            this.MoveIndex(this.KeyIndex + 1);
        }

        public void ButtonLast()
        {
            this.MoveIndex(this.KeyList.Count - 1);
        }

        private void MoveIndex(int index_)
        {
            // The list is rebuilt on every move so that keys added or removed since the last move
            // are seen.
            this.KeyListSetting();
            IList<int> keys = this.KeyList;
            // An index out of range, or one whose key is already shown, only refreshes the button
            // states. For example, Before at index 0 asks for -1.
            if (index_ < 0 || index_ >= keys.Count || keys[index_] == this.CurrentKey)
            {
                this.ChangeIndex_EnableButton();
                return;
            }
            // A false result keeps the current key.
            if (!this.Before_ChangeKey(true))
            {
                return;
            }
            this.ChangeKey(keys[index_]);
        }

        /// <summary>キーを切り替える前の確認です。false で切り替えません。</summary>
        public virtual bool Before_ChangeKey(bool IsActive_)
        {
            if (IsActive_)
            {
                this.LeaveCell();
            }
            return true;
        }

        /// <summary>表示するデータのキーを切り替えます。</summary>
        public virtual void ChangeKey(int Key_, bool SchemaMove_ = false)
        {
            this.IsKey = Key_;
            this.ChangeIndex(SchemaMove_);
        }

        /// <summary>キーを切り替えた後の表示です。</summary>
        public virtual void ChangeIndex(bool SchemaMove_ = false)
        {
            this.ReDraw();
            this.ChangeIndex_EnableButton();
            // A schema move skips the jump to the first field so that the caller can move to the
            // error field next.
            if (!SchemaMove_)
            {
                this.ChangeIndex_MoveFirstField();
            }
            this.StateChange();
        }

        /// <summary>キーを切り替えた後、最初の項目へ移動します。</summary>
        protected virtual void ChangeIndex_MoveFirstField()
        {
            this.MoveFirst();
        }

        /// <summary>
        /// スキーマエラーの箇所へ移動します。IsActive_ が false（表示前）のときは保留し、表示時に移動します。
        /// </summary>
        public virtual void Schama_MoveField(string FieldNo_, int viewidx_, int Key1_, int Key2_, int SortNum_, bool IsActive_)
        {
            this._SchemaTableActive = IsActive_;
            if (!IsActive_)
            {
                this._FiedlNo = FieldNo_;
                this._Key1 = Key1_;
                this._Key2 = Key2_;
                this._SortNum = SortNum_;
                return;
            }
            // A Key1_ of 0 keeps the current key. A key that is not in the list is ignored as
            // well.
            if (Key1_ != 0 && Key1_ != this.CurrentKey && this.KeyList.Contains(Key1_))
            {
                this.ChangeKey(Key1_, true);
            }
            // viewidx_ counts from 1 and the row index counts from 0. For example, 3 becomes 2,
            // and 0 or below becomes 0.
            this.MoveFieldNo(FieldNo_, Math.Max(0, viewidx_ - 1));
        }
        #endregion
    }
}
