using System.IO;
using System.Reflection;
using System.Text;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Sozok37;

namespace Sozoku37.Tests
{
    /// <summary>
    /// The program's document built directly, behind the licence check, the way FormMain joins it
    /// (FormMain ctor and FormMain_Load): typed DataSet DB, the menu table, CalculateMain and the
    /// old-version conversion; then new data.
    /// </summary>
    public static class Data
    {
        public static DataManager New()
        {
            var D = new DataManager { Product = Hand.Fendevio.FendevioCommon2.ProductType.Sozok37, Edition = 2025, Version = "2.0", Ban = "体験" };
            D.DataSet = new DB();
            D.calculateAllExecute = CalculateMain.AllExecute;
            D.BeforeConvertProc = ConvertMain.BeforeCovertProc;
            D.afterLoadProc = ConvertMain.Open;
            new CalculateMain(D);
            var menu = new MainMenuDataSet();
            using (var sr = new StreamReader(typeof(FormMain).Assembly.GetManifestResourceStream("Hand.Fendevio.Sozok37.MenuData.xml"), Encoding.UTF8))
            {
                menu.ReadXml(sr);
            }
            D.DBChangeEventEntry();
            D.T.Tables.Add(menu.Tables["MainMenu"].Copy());
            D.DataNew();
            // the first dispatch seeds the fixed rows (DefaultCaluc), as the first edit does
            D.ForcedInvokeCalculate("KKIHON");
            return D;
        }

        public static DB Db(this DataManager D) { return (DB)D.T; }

        /// <summary>Adds a row with the given column values (name, value, name, value, ...).</summary>
        public static System.Data.DataRow Add(this System.Data.DataTable table_, params object[] values_)
        {
            System.Data.DataRow r = table_.NewRow();
            for (int i = 0; i < values_.Length; i += 2) r[(string)values_[i]] = values_[i + 1];
            table_.Rows.Add(r);
            return r;
        }

        /// <summary>An heir row of 相続人情報 (KSOZK11) as the 相続人 screen leaves it: a statutory heir (C34) with the share C30/C31.</summary>
        public static DB.KSOZK11Row Heir(this DataManager D, int no_, string name_, int share1_ = 0, int share2_ = 0)
        {
            DB.KSOZK11Row r = D.Db().KSOZK11.NewKSOZK11Row();
            r.VIEWIDX = no_ + 1;
            r.C1 = no_;
            r.C2 = no_ + 1;
            r.C11 = name_;
            r.C30 = share1_;
            r.C31 = share2_;
            r.C32 = share1_;
            r.C33 = share2_;
            r.C34 = 1;
            D.Db().KSOZK11.AddKSOZK11Row(r);
            return r;
        }
    }
}
