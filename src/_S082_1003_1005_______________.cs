/*
 * Defines three print classes for related summary forms, all built the same way. Each constructor
 * registers one drawing class bound to SozokPrn37.dll and sets DBID (S082F11, S082F21 or S082F31)
 * and SortCol C20. Each drawer hooks the inherited GetDataRowNo to the row-number event and adds a
 * judge handler. That handler rewrites the first text entry through StringWariai when the
 * element's 個別判定要素 is PERSHARE. All other elements pass through unchanged.
 */
using Hand.Fendevio;
using Hand.Fendevio.Sozok37.Print;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Sozok37 {
///1003号
    /// <summary>  
    /// 印第1003号に定める分割代理申請書総括表（資産）
    /// </summary>
    class	PrintS082F1		: SozokuPrintClass
    {
		public	PrintS082F1( string id_ , DataManager dm_ ) : base( id_ , dm_ )
		{
            drawClasses.Add(new DrawS082F1(id_, "SozokPrn37.dll", dm_));
            DBID = "S082F11";
            SortCol = "C20";
		}

        private class DrawS082F1 : SozokuDrawClass
        {
            public DrawS082F1(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onDataRowNo += new DataRowNo(GetDataRowNo);
                this.onJudgeJyoken += new judgeJyoken(Exec_judgeJyoken);
            }

            #region 条件判定

            /// <summary>
            /// There is no try/catch here, so any exception from StringWariai propagates to whoever
            /// raised the event.
            /// </summary>
            private void Exec_judgeJyoken(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // 共通
                if (outrec_.Jyoken.個別判定要素 == "PERSHARE")
                {
                    // Text[0] is replaced by the StringWariai result, with false and a reference
                    // to outrec_ passed just as in PrintS084F1's C111 and C211 handling.
                    outrec_.Text[0] = SozokuUtility.StringWariai(outrec_.Text[0], false, ref outrec_);
                }
            }

            #endregion
        }
    }

///1004号
    /// <summary>  
    /// 印第1004号に定める分割代理申請書総括表（債務及び葬式費用）
    /// </summary>
    class	PrintS082F2		: SozokuPrintClass
    {
		public	PrintS082F2( string id_ , DataManager dm_ ) : base( id_ , dm_ )
		{
            drawClasses.Add(new DrawS082F2(id_, "SozokPrn37.dll", dm_));
            DBID = "S082F21";
            SortCol = "C20";
		}

        /// <summary>
        /// The drawer for S082F21 is identical to DrawS082F1, including the PERSHARE rewrite.
        /// </summary>
        private class DrawS082F2 : SozokuDrawClass
        {
            public DrawS082F2(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onDataRowNo += new DataRowNo(GetDataRowNo);
                this.onJudgeJyoken += new judgeJyoken(Exec_judgeJyoken);
            }

            #region 条件判定

            /// <summary>
            /// Elements without the PERSHARE key are left exactly as the caller passed them.
            /// </summary>
            private void Exec_judgeJyoken(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // 共通
                if (outrec_.Jyoken.個別判定要素 == "PERSHARE")
                {
                    outrec_.Text[0] = SozokuUtility.StringWariai(outrec_.Text[0], false, ref outrec_);
                }
            }

            #endregion
        }
    }

///1005号
    /// <summary>  
    /// 印第1005号に定める分割代理申請書総括表（合計）
    /// </summary>
    class	PrintS082F3		: SozokuPrintClass
    {
		public	PrintS082F3( string id_ , DataManager dm_ ) : base( id_ , dm_ )
		{
            drawClasses.Add(new DrawS082F3(id_, "SozokPrn37.dll", dm_));
            DBID = "S082F31";
            SortCol = "C20";
		}

        /// <summary>
        /// The drawer for S082F31 is identical to DrawS082F1 and DrawS082F2, so a change to the
        /// PERSHARE handling usually belongs in all three.
        /// </summary>
        private class DrawS082F3 : SozokuDrawClass
        {
            public DrawS082F3(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onDataRowNo += new DataRowNo(GetDataRowNo);
                this.onJudgeJyoken += new judgeJyoken(Exec_judgeJyoken);
            }
            #region 条件判定

            /// <summary>
            /// The handler uses neither dm_ nor recno_, so the result depends only on the element
            /// itself.
            /// </summary>
            private void Exec_judgeJyoken(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // 共通
                if (outrec_.Jyoken.個別判定要素 == "PERSHARE")
                {
                    outrec_.Text[0] = SozokuUtility.StringWariai(outrec_.Text[0], false, ref outrec_);
                }
            }

            #endregion
        }
    }
}
