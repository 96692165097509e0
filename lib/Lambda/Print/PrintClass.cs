using System.Collections;
using System.Data;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 帳票（１つ以上の様式）の印刷クラス。派生クラスがコンストラクタで描画クラス（DrawClass）を drawClasses に加え、
    /// 印刷するデータ行を描画クラスの DataRows にセットします。
    /// </summary>
    public class PrintClass
    {
        /// <summary>描画クラス（DrawClass）の一覧</summary>
        protected ArrayList drawClasses;

        /// <summary>
        /// Chains to the DataSet constructor with dm_.T, or null when dm_ is null, then records the
        /// manager. The DataSet constructor leaves DataManager null.
        /// </summary>
        public PrintClass(string id_, DataManager dm_)
            : this(id_, dm_ == null ? null : dm_.T)
        {
            this.DataManager = dm_;
        }

        public PrintClass(string id_, DataSet ds_)
        {
            this.ID = id_;
            this.DataSet = ds_;
            this.drawClasses = new ArrayList();
        }

        public string ID { get; set; }

        public DataManager DataManager { get; private set; }

        /// <summary>印刷するデータ（DataManager のないときはコンストラクタで渡した DataSet）</summary>
        public DataSet DataSet { get; private set; }

        public ArrayList DrawClasses
        {
            get { return this.drawClasses; }
        }

        /// <summary>帳票名（先頭の描画クラスの帳票名）</summary>
        public string DocumentName
        {
            // Falls back to ID when no draw class is registered. Every entry must be a DrawClass,
            // or the cast throws.
            get { return this.drawClasses.Count > 0 ? ((DrawClass)this.drawClasses[0]).DocumentName : this.ID; }
        }
    }
}
