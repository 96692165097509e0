namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// タブで切り替えて入力する画面の基本クラスです。F1 のヘルプは、この型の画面の選択中のタブ (IsSelectTab) のページを開きます。
    /// </summary>
    public class FormSozokReCalculateBase : FormMDIBase
    {
        /// <summary>
        /// Adds no behaviour. Both constructors forward to FormMDIBase unchanged.
        /// </summary>
        public FormSozokReCalculateBase() : base()
        {
        }

        public FormSozokReCalculateBase(DataManager D) : base(D)
        {
        }
    }
}
