/*
 * Keeps one S010F11 summary row, with three S010F12 detail rows, per heir and computes their
 * amounts. Calculate first runs MakeDefult, which drops rows of heirs no longer present and then
 * creates or refreshes rows from KSOZK11. It then calls RowCalculate for each summary row in C8
 * order. RowCalculate takes C201 and C202 from the heir's S010001 row, divides them over the
 * detail rows by C202 / C203, and totals detail C301. Errors in any step are swallowed, and
 * changes already made stay in place.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.MyNumberAPI;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Hand.Fendevio.Sozok37;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// 計算処理クラス   債務及び葬式費用の金額の明細書
    /// </summary>
    public class  CalculateS010F1:ICalculate
    {
        /// <summary>
        /// 画面名
        /// </summary>
        public string FormName
        {
            get { return "S010F1"; }
        }

        /// <summary>
        /// 計算処理
        /// </summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="eventArgs_">EventArgs 代表者クラス.</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Must run first so every current heir has a summary row before the rows are
                // walked.
                MakeDefult(D);

                foreach (DB.S010F11Row S010F11 in ((DB)D.T).S010F11.Select(String.Empty, getColumnName.C8))
                {
                    // Each summary row is recalculated by its own key C1.
                    RowCalculate(D, eventArgs_, S010F11.C1);
                }
            }
            catch { }
        }

        /// <summary>
        /// 各行計算処理
        /// </summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="eventArgs_">EventArgs 代表者クラス.</param>
        /// <param name="Key_">該当行レコードキー</param>
        public void RowCalculate(DataManager D, EventArgs eventArgs_, int Key_) {
            string str = string.Empty;

            DB.S010F11Row S010F11Row = null;
            DB.S010001Row S010001Row = null;

            decimal wSum = 0;

            try
            {
                S010F11Row = CalculateCommon.IsS010F11Row(D, Key_);

                if (S010F11Row != null)
                {
                    //確定報告書の場合は計算式
                    if (SozokCommonCls.IsKakutei(D))
                    {
                        // On a confirmation report, C201 and C202 copy C701 and C702 of the heir's
                        // S010001 row, or take 0 when that row is missing. Columns marked 代入 are
                        // left as they are.
                        S010001Row = CalculateCommon.IsS010001Row(D, S010F11Row.C9);

                        if (S010F11Row.A_C201 != (int)getAttr_.代入)
                        {
                            S010F11Row.C201 = (S010001Row == null) ? 0 : S010001Row.C701;
                        }
                        if (S010F11Row.A_C202 != (int)getAttr_.代入)
                        {
                            S010F11Row.C202 = (S010001Row == null) ? 0 : S010001Row.C702;
                        }
                    }
                    else
                    {
                        S010001Row = CalculateCommon.IsS010001Row(D, S010F11Row.C9);

                        // Otherwise the sign of C812 picks the column: 0 or more goes to C201, a
                        // negative value goes to C202 as its absolute value, and the other column
                        // gets 0. For example, C812 = −50,000 gives C201 = 0 and C202 = 50,000.
                        if (S010F11Row.A_C201 != (int)getAttr_.代入)
                        {
                            if (S010001Row == null)
                            {
                                S010F11Row.C201 = 0;
                            }
                            else if (S010001Row.C812 >= 0)
                            {
                                S010F11Row.C201 = S010001Row.C812;
                            }
                            else
                            {
                                S010F11Row.C201 = 0;
                            }
                        }

                        if (S010F11Row.A_C202 != (int)getAttr_.代入)
                        {
                            if (S010001Row == null)
                            {
                                S010F11Row.C202 = 0;
                            }
                            else if (S010001Row.C812 < 0)
                            {
                                S010F11Row.C202 = Math.Abs(S010001Row.C812);
                            }
                            else
                            {
                                S010F11Row.C202 = 0;
                            }
                        }
                    }

                    // Cleared first so it stays empty unless a detail row has C101 = 1. If several
                    // do, the last one in VIEWIDX order wins.
                    S010F11Row.C211 = String.Empty;

                    foreach (DB.S010F12Row S010F12Row in ((DB)D.T).S010F12.Select(getColumnName.C1 + "=" + S010F11Row.C1,getColumnName.VIEWIDX))
                    {
                        if (S010F12Row.A_C304 != (int)getAttr_.代入)
                        {
                            // C201 times the detail row's fraction C202 / C203, or 0 when C203 is
                            // 0. For example, C201 = 900,000 with 1 / 3 gives 300,000 before
                            // RoundDown with 2. C305 does the same for C202 but rounds with 0.
                            S010F12Row.C304 = (S010F12Row.C203 == 0) ? 0 : Utility.RoundDown(S010F11Row.C201 * S010F12Row.C202 / S010F12Row.C203, 2);
                        }

                        if (S010F12Row.A_C305 != (int)getAttr_.代入)
                        {
                            S010F12Row.C305 = (S010F12Row.C203 == 0) ? 0 : Utility.RoundDown(S010F11Row.C202 * S010F12Row.C202 / S010F12Row.C203, 0);
                        }

                        if (S010F12Row.C101 == 1)
                        {
                            S010F11Row.C211 = S010F12Row.C108;
                        }

                        // Detail C301 is only read here, so the summary C301 is their plain total.
                        wSum += S010F12Row.C301;
                    }

                    S010F11Row.C301 = wSum;
                }
            }
            catch { }
        }

        /// <summary>
        /// 初期作成
        /// </summary>
        /// <param name="D">データマネージャ</param>
        private void MakeDefult(DataManager D)
        {
            string str = string.Empty;
            object obj = null;
            int iC1 = 0, iVIEWIDX1 = 0, iVIEWIDX2 = 0; //MAXコード
            DB.S010F11Row S010F11Row = null;
            DB.S010F12Row S010F12Row = null;
            try
            {
                //画面の不要データ保持しない
                ClearUserMeisai(D);

                #region "V11K → F1"

                //最大コードの取得
                obj = ((DB)D.T).S010F11.Compute("MAX(C1)", null);
                // The next key is one past the largest C1, or 1 when the table is empty. The same
                // rule gives the next VIEWIDX for each table.
                iC1 = (obj is System.DBNull) ? 1 : (int)obj + 1;

                //最大コードの取得
                obj = ((DB)D.T).S010F11.Compute("MAX(VIEWIDX)", null);
                iVIEWIDX1 = (obj is System.DBNull) ? 1 : (int)obj + 1;

                obj = ((DB)D.T).S010F12.Compute("MAX(VIEWIDX)", null);
                iVIEWIDX2 = (obj is System.DBNull) ? 1 : (int)obj + 1;

                //相続人ごとに明細を作成・更新
                foreach (DB.KSOZK11Row Row in ((DB)D.T).KSOZK11.Select(getColumnName.C1 + "<>0 AND " + getColumnName.C1001 + "=0"))
                {
                    // Finds the heir's existing summary row by KSOZK11.C2.
                    S010F11Row = CalculateCommon.IsS010F11Row(D, 0, Row.C2);

                    if (S010F11Row == null)
                    {
                        // A new heir gets a summary row with copied fields and C9 set to the heir
                        // code. ClearUserMeisai and RowCalculate both rely on that C9 value.
                        S010F11Row = ((DB)D.T).S010F11.NewRow() as DB.S010F11Row;

                        S010F11Row.VIEWIDX = iVIEWIDX1;
                        S010F11Row.C1 = iC1;
                        S010F11Row.C9 = Row.C2;
                        S010F11Row.C8 = Row.C1;
                        S010F11Row.C10 = Row.C10;
                        S010F11Row.C11 = Row.C11;
                        S010F11Row.C18 = Row.C18;
                        S010F11Row.C19 = Row.C19;
                        S010F11Row.C105 = Row.C1005;
                        S010F11Row.C106 = Row.C1006;
                        S010F11Row.C107 = Row.C1007;
                        S010F11Row.C108 = Row.C1008;

                        ((DB)D.T).S010F11.Rows.Add(S010F11Row);

                        iC1++;
                        iVIEWIDX1++;

                        // Adds three detail rows numbered 1 to 3 in C2, linked by the summary
                        // row's C1 and copying its C8 and C9.
                        for (int i = 0; i < 3; i++)
                        {
                            S010F12Row = ((DB)D.T).S010F12.NewS010F12Row();

                            S010F12Row.VIEWIDX = iVIEWIDX2;
                            S010F12Row.C1 = S010F11Row.C1;
                            S010F12Row.C2 = i + 1;
                            S010F12Row.C8 = S010F11Row.C8;
                            S010F12Row.C9 = S010F11Row.C9;

                            ((DB)D.T).S010F12.AddS010F12Row(S010F12Row);
                            iVIEWIDX2++;
                        }
                    }
                    else
                    {
                        // For an existing row, only the copied fields and the C8/C9 links of its
                        // detail rows are refreshed; amounts already entered are kept.
                        S010F11Row.C8 = Row.C1;
                        S010F11Row.C10 = Row.C10;
                        S010F11Row.C11 = Row.C11;
                        S010F11Row.C18 = Row.C18;
                        S010F11Row.C19 = Row.C19;
                        S010F11Row.C105 = Row.C1005;
                        S010F11Row.C106 = Row.C1006;
                        S010F11Row.C107 = Row.C1007;
                        S010F11Row.C108 = Row.C1008;

                        foreach (DB.S010F12Row wS010F12Row in ((DB)D.T).S010F12.Select(getColumnName.C1 + "=" + S010F11Row.C1, getColumnName.VIEWIDX))
                        {
                            wS010F12Row.C8 = Row.C1;
                            wS010F12Row.C9 = Row.C2;
                        }
                    }
                }
                #endregion "V11K → F1"
            }
            catch { }
        }

        /// <summary>
        /// 不要明細の削除
        /// </summary>
        /// <param name="D">データマネージャ</param>
        private void ClearUserMeisai(DataManager D)
        {
            string str = string.Empty;
            DB.KSOZK11Row KSOZK11Row = null;
            DB.S010F11Row S010F11Row = null;

            DataRow[] dr = null;
            DataRow[] d2 = null;
            try
            {
                // Builds a list of the codes of KSOZK11 rows with C1001 = 0. For example, codes 3
                // and 5 give the column-name constant C9 followed by NOT IN(3,5).
                foreach (DataRow temp in ((DB)D.T).KSOZK11.Select(getColumnName.C1001 + "=0"))
                {
                    KSOZK11Row = temp as DB.KSOZK11Row;
                    str += string.IsNullOrEmpty(str) ? "(" + KSOZK11Row.C2.ToString() : "," + KSOZK11Row.C2.ToString();
                }
                if (!string.IsNullOrEmpty(str))
                {
                    str = getColumnName.C9 + " NOT IN" + str + ")";
                }

                // If no such heir exists, the filter stays empty and Select returns every row, so
                // all summary rows and their details are removed.
                foreach (DataRow temp in (((DB)D.T).S010F11.Select(str, getColumnName.C8)))
                {
                    S010F11Row = temp as DB.S010F11Row;
                    // A summary row's detail rows are removed before the summary row itself.
                    d2 = ((DB)D.T).S010F12.Select(getColumnName.C1 + "=" + S010F11Row.C1.ToString());
                    for (int i = 0; i < d2.Length; i++)
                    {
                        ((DB)D.T).S010F12.Rows.Remove(d2[i]);
                    }
                    ((DB)D.T).S010F11.Rows.Remove(S010F11Row);
                }
            }
            catch { }
        }
    }
}
