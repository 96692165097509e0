using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37.Print;
using System.Data;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    ///みなし相続財産の明細印刷
    /// </summary>
	internal class PrintS08800 : SozokuPrintClass
	{
        /// <summary>
        ///ページあたりの行数
        /// </summary>
        private const int ROWNUM_PERPAGE = 2;
        
        
		/// <summary>
        ///コンストラクタ
        /// </summary>
        /// <param name="id_">id</param>
        /// <param name="dm_">data manager</param>
        public PrintS08800(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // A single draw class, so drawClasses[0] below is that one.
            drawClasses.Add(new DrawS08800(id_, "SozokPrn37.dll", dm_));
        }

		/// <summary>
        ///選択されたデータ行をセットする
        /// </summary>
		public override void SetSelectedItems()
        {
            //取得順番
            DataRow[] dtRow1;
            DataRow[] dtRow2;

            try
            {
                //データを相続分割,ページ順に取得
                dtRow1 = (DataManager.T as DB).S088001.Select("C1 > =1", "C1");
                // Both lists are ordered by C1 and take only rows with C1 of 1 or more.
                dtRow2 = (DataManager.T as DB).S088002.Select("C1 > =1", "C1");

                // Two rows per page; the longer list sets the page count. For example, 3 rows and
                // 1 row give 2 pages.
                int pg = Math.Max(PrintSozokuCommonCls.PageHantei(2, dtRow1.Length),PrintSozokuCommonCls.PageHantei(2, dtRow2.Length));

                SozokuDrawClass sdc = (SozokuDrawClass)drawClasses[0];
                sdc.DataRows = new DataRow[2][];
                sdc.DataRows[0] = dtRow1;
                sdc.DataRows[1] = dtRow2;

                //ページ数を等しくしているので1ページ目だけ設定すればいい
                sdc.SetMaxPageNo(pg);
            }
            catch
            {
            }
        }

		/// <summary>
        ///印刷を描画するクラス
        /// </summary>
		private class DrawS08800 : SozokuDrawClass
		{
			#region インスタンス変数
			/// <summary>
            ///条件式に使われる項目番号
            /// </summary>
            private List<int> _j1 = new List<int>();
			
			#endregion

			#region コンストラクタ
            /// <summary>
            ///コンストラクタ
            /// </summary>
            /// <param name="id_">id</param>
            /// <param name="printdll_">印刷する帳票の情報が記載されているdll</param>
            /// <param name="dm_">データマネージャー</param>
		    public DrawS08800(string id_, string printdll_, DataManager dm_)
                : base(id_,printdll_,dm_)
			{
				// The item numbers must be loaded before the zero check runs.
				JyokenSetting();
			
				onJyokenZero += new DrawClass.JyokenZero(Exec_JyokenZero);
			}
			#endregion
		
			#region プライベートメソッド
			/// <summary>
            ///条件式に使われる項目のセッティング
            /// </summary>
			private void JyokenSetting()
			{
				// Item numbers checked for zero. Each maps to column C(n-1000), for example 2101
				// to C1101.
				_j1.AddRange(new int[]{2101 , 2102 , 2103 , 2104 , 2105 , 2106 , 2107 ,2111});
			}
			#endregion
		
			#region イベント
			/// <summary>
            ///ゼロならば印字しない
            /// </summary>
            /// <param name="fieldname_">フィールド情報</param>
            /// <param name="dm_">データマネージャー</param>
            /// <param name="recno_">現在のrecno_</param>
            /// <returns>印字するならtrue</returns>
			private bool Exec_JyokenZero(FieldNameClass fieldname_, DataManager dm_, Int32 recno_)
			{
				int ZimuNo = 0;
				try
				{
					// A field whose 要素３ is not numeric, or is not in the list, is not printed.
					if (!int.TryParse(fieldname_.要素３, out ZimuNo)) return false;
					if (_j1.IndexOf(ZimuNo) < 0) return false;
					
					// Reads the summary row by page index, so the S088001 rows line up one per
					// page.
					return ((decimal)DataRows[0][CurPageNo - 1]["C" + (ZimuNo - 1000).ToString()] != 0);
				}
				catch
				{
				}
				return false;
			}	
			#endregion
		}
	}
}
