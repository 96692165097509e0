/*
 * Sets up printing for the form named in the class summary: one drawing class bound to
 * SozokPrn37.dll is registered, DBID is set to S083001 and SortCol to C10.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio;
using Hand.Fendevio.Sozok37.Print;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Sozok37{
    #region 様式印刷 基底クラス

    /// <summary>
    /// 印第1006号に定める残余財産等に関する申請書
    /// </summary>
    class PrintS08300 : SozokuPrintClass
    {
        public PrintS08300(string id_, DataManager dm_) : base(id_, dm_)
		{
            drawClasses.Add(new DrawS08300(id_, "SozokPrn37.dll", dm_));
			DBID = "S083001";
			SortCol = "C10";
		}

        #region DrawS08300

        private class DrawS08300 : SozokuDrawClass
        {
            public DrawS08300(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				// GetDataRowNo is inherited; only the row-number event is hooked, and no judge or
				// zero-condition handlers are attached here.
				this.onDataRowNo += new DataRowNo(GetDataRowNo);
            }
        }

        #endregion
    }

    #endregion
}
