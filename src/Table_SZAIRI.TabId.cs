using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Sozok37;
using static Hand.Fendevio.Sozok37.CalculateCommon;
using Infragistics.Win.UltraWinTabControl;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 相続人の財産　目録入力画面
	/// </summary>
	public partial class Table_SZAIRI : FormMDIBaseSozokNeedCheck1
	{
        /// <summary>
        /// Member order sets each tab's integer value, counting from zero at 土地.
        /// </summary>
        private enum TabId
		{
			土地,
			家屋等,
			有価証券,
			現金預貯金等,
			事業用財産,
			家庭用財産,
			その他の財産,
			代償財産,
			// Named only in Table_SZAIRI.RowEdit.cs; no tab of ultraTabControl1 stands at these values.
			ソ = -1, 二書 = -2, _七十百 = -3, 一 = -4, 二 = -5, 二分 = -6, 一百 = -7
		}
    }
}
