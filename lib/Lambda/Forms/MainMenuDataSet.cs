using System.Data;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 帳票メニューのデータセットです。表 MainMenu の1行が1つの帳票で、
    /// ID（帳票ID 6文字）, KUBUN（区分 KIHON/HYOKA/SHINK/OTHER/ZOUYO/DENSHI/MYNUM）, MEI（表題）, SORT（並び順）, VISIBLE（メニューに出すか）を持ちます。
    /// 製品は MenuData.xml（このデータセットの XML）を ReadXml で読み込みます。
    /// </summary>
    public class MainMenuDataSet : DataSet
    {
        public MainMenuDataSet()
        {
            this.DataSetName = "MainMenuDataSet";
            DataTable table = new DataTable("MainMenu");
            table.Columns.Add("ID", typeof(string)).DefaultValue = string.Empty;
            table.Columns.Add("KUBUN", typeof(string)).DefaultValue = string.Empty;
            table.Columns.Add("MEI", typeof(string)).DefaultValue = string.Empty;
            table.Columns.Add("SORT", typeof(int)).DefaultValue = 0;
            table.Columns.Add("VISIBLE", typeof(bool)).DefaultValue = true;
            this.Tables.Add(table);
        }
    }
}
