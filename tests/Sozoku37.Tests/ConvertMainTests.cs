using System;
using System.Data;
using System.IO;
using System.Linq;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Sozok37;
using Xunit;

namespace Sozoku37.Tests
{
    /// <summary>ConvertMain.Open: the data of an older version, opened as the program opens it (afterLoadProc).</summary>
    public class ConvertMainTests
    {
        [Fact]
        public void OlderVersionData_IsMovedIntoTheNewTablesAndItsMinorUpgradesApplied()
        {
            string path = Path.Combine(Path.GetTempPath(), "sozoku37-convert-" + Guid.NewGuid().ToString("N") + ".szk");
            try
            {
                // data written by version 1.0 of the 36th edition
                DataManager old = Data.New();
                old.Version = "1.0";
                old["X_Version"].SS = "1.0";
                old["X_Ban"].SS = "36";
                old["TEA068_T_1_3_26"].SS = "有";
                old.Heir(1, "配偶者", 1, 2);
                old.DataSave(path);

                DataManager D = Data.New();
                D.DataOpen(path);

                Assert.True(D.IsOldEdition);
                Assert.True(D.Modified);
                // the rows come over into the typed tables
                DB.KSOZK11Row heir = D.Db().KSOZK11.Select("C1=1").Cast<DB.KSOZK11Row>().Single();
                Assert.Equal("配偶者", heir.C11);
                Assert.Equal(1, heir.C30);
                Assert.Equal(2, heir.C31);
                // 1.0 of the 36th: the 送信票 items added since get their default, the ones it had stay
                Assert.Equal("無", D["TEA068_T_1_3_27"].S);
                Assert.Equal("有", D["TEA068_T_1_3_26"].S);
                // the menu is this version's
                Assert.Equal(79, D.T.Tables["MainMenu"].Rows.Count);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
