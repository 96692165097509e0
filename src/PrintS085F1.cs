using System.Linq.Expressions;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37.Print;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// 斬新なレイアウト試す用
    /// </summary>
	internal class PrintS085F1 : SozokuPrintClass
	{
		/// <summary>
        ///コンストラクタ
        /// </summary>
        /// <param name="id_">id</param>
        /// <param name="dm_">data manager</param>
        public PrintS085F1(string id_, DataManager dm_)
            : base(id_,dm_)
        {
            // The base class does the loading, through DBID and SortCol.
            drawClasses.Add(new DrawS085F1(id_, "SozokPrn37.dll", dm_));
            // DBID names the table to load; SortCol orders the rows by C10 and then C20.
            DBID = "S085F11";
            SortCol = "C10,C20";
        }

		/// <summary>
        ///印刷を描画するクラス
        /// </summary>
		private class DrawS085F1: SozokuDrawClass
		{
			#region コンストラクタ
            /// <summary>
            ///コンストラクタ
            /// </summary>
            /// <param name="id_">id</param>
            /// <param name="printdll_">印刷する帳票の情報が記載されているdll</param>
            /// <param name="dm_">データマネージャー</param>
		    public DrawS085F1(string id_, string printdll_, DataManager dm_)
                : base(id_,printdll_,dm_)
			{
				// Row numbers come from the base GetDataRowNo.
				onDataRowNo += new DrawClass.DataRowNo(GetDataRowNo);
			}
			#endregion
		}	
	}	
}
