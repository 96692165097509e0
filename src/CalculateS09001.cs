/*
 * Posts the C15 amounts of S090002 and S100002 rows into SZAIRI1 and SZAKYO1 as category-7
 * entries. DeleteUserMeisai first blanks every SZAIRI1 row marked F2 and removes its SZAKYO1 rows
 * marked F4, so a rerun replaces earlier entries rather than adding to them. For each source row
 * with nonzero C10 and C15, IsSZAIRI1Row supplies either an existing category-7 row or a new one.
 * That row then receives a label, the recipient's number and name, the amount and its A_ attribute
 * values. CalculateCommon.IsSZAKYO1Row returns the linked SZAKYO1 row, which receives the same
 * recipient and amount.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	public class CalculateS09001 : ICalculate
	{
        public string FormName
        {
            get
            {
                return "S09001";
            }
        }

		public void Calculate( DataManager D, EventArgs eventArgs_ )
        {
            bool bSakujo = false;

            DataRow[] aRow_ALL = null;
            DB.SZAIRI1Row szairi1_Row = null;
            DB.S090002Row s090002_Row = null;
            DB.S100002Row s100002_Row = null;

            try
            {
                // ***** ***** 生命保険金等 ***** *****
                DeleteUserMeisai(D);

                // Only rows with a recipient (C10) and a nonzero C15 are posted; rows whose whole
                // amount went into C14 are skipped.
                foreach (DataRow row in (D.T as DB).S090002.Select("C10<>0 AND C15<>0"))
                {
                    s090002_Row = row as DB.S090002Row;

                    // Each source row gets its own SZAIRI1 row. The same row may be returned again
                    // only after DeleteUserMeisai has blanked it.
                    szairi1_Row = IsSZAIRI1Row(D);

                    szairi1_Row.C101 = "生命保険金等";
                    // The sort code depends on the label, so it is computed only after C101 is
                    // set.
                    szairi1_Row.C100 = CalculateCommon.SortCode15Kubun(D, szairi1_Row.C2, szairi1_Row.C101);

                    // C138 is emptied, and the recipient's numbers and name go into C151–C153
                    // instead.
                    szairi1_Row.C138 = string.Empty;    // 受取人の氏名

                    szairi1_Row.C151 = s090002_Row.C10; // 受取人の相続人番号
                    szairi1_Row.C152 = s090002_Row.C11; // 受取人の法定相続人番号
                    szairi1_Row.C153 = s090002_Row.C12; // 受取人の氏名

                    // The single C15 amount fills all four amount columns of the SZAIRI1 row.
                    szairi1_Row.C124 = s090002_Row.C15; // 相続開始のときの現況による評価
                    szairi1_Row.C155 = s090002_Row.C15; // 取得金額
                    szairi1_Row.C216 = s090002_Row.C15; // 課税価額
                    szairi1_Row.C220 = s090002_Row.C15; // 取得金額

                    // F2 is the mark DeleteUserMeisai looks for, so every row written here is
                    // cleaned up on the next run.
                    szairi1_Row.F2 = true;  // 生命保険金等

                    // These A_ columns are set to 1 here. DeleteUserMeisai sets them back to 2, or
                    // to 4 for A_C124 and A_C138, when it blanks the row.
                    szairi1_Row.A_C101 = 1; // 所在場所及び財産の名称
                    szairi1_Row.A_C138 = 1;
                    szairi1_Row.A_C137 = 1;
                    szairi1_Row.A_C139 = 1;

                    szairi1_Row.A_C113 = 1;
                    szairi1_Row.A_C114 = 1;
                    szairi1_Row.A_C116 = 1;
                    szairi1_Row.A_C117 = 1;
                    szairi1_Row.A_C118 = 1;
                    szairi1_Row.A_C119 = 1;
                    szairi1_Row.A_C120 = 1;

                    szairi1_Row.A_C151 = 1;
                    szairi1_Row.A_C153 = 1;

                    szairi1_Row.A_C122 = 1;
                    szairi1_Row.A_C123 = 1;
                    szairi1_Row.A_C124 = 1; // 評価額
                    szairi1_Row.A_C155 = 1;
                    szairi1_Row.A_C216 = 1;
                    szairi1_Row.A_C220 = 1;

                    // ***** ***** 相続財産の各別の記載 ***** *****

                    DB.SZAKYO1Row szakyo1_Row = CalculateCommon.IsSZAKYO1Row(D, szairi1_Row.C1, szairi1_Row.C2, szairi1_Row.C3, 1, szairi1_Row.C101, ref bSakujo);

                    szakyo1_Row.C3 = 7; // 生命保険金等

                    szakyo1_Row.C215 = s090002_Row.C15; // 課税価額
                    szakyo1_Row.C219 = s090002_Row.C15; // 取得金額

                    szakyo1_Row.C101 = s090002_Row.C10; // 受取人の相続人番号
                    szakyo1_Row.C102 = s090002_Row.C11; // 受取人の法定相続人番号
                    szakyo1_Row.C111 = s090002_Row.C12; // 受取人の氏名

                    // F4 marks the SZAKYO1 rows written here, and DeleteUserMeisai removes exactly
                    // those rows.
                    szakyo1_Row.F4 = true;  // 生命保険金等

                    szakyo1_Row.A_C215 = 1; // 課税価額
                    szakyo1_Row.A_C219 = 1; // 取得金額
                    szakyo1_Row.A_C101 = 1; // 受取人の相続人番号
                    szakyo1_Row.A_C111 = 1; // 受取人の氏名
                }

                // ***** ***** 退職手当金等 ***** *****
                foreach (DataRow row in (D.T as DB).S100002.Select("C10<>0 AND C15<>0"))
                {
                    s100002_Row = row as DB.S100002Row;

                    szairi1_Row = IsSZAIRI1Row(D);

                    szairi1_Row.C101 = "退職手当金等";
                    szairi1_Row.C100 = CalculateCommon.SortCode15Kubun(D, szairi1_Row.C2, szairi1_Row.C101);

                    szairi1_Row.C138 = string.Empty;    // 受取人の氏名

                    szairi1_Row.C151 = s100002_Row.C10; // 受取人の相続人番号
                    szairi1_Row.C152 = s100002_Row.C11; // 受取人の法定相続人番号
                    szairi1_Row.C153 = s100002_Row.C12; // 受取人の氏名

                    szairi1_Row.C124 = s100002_Row.C15; // 相続開始のときの現況による評価
                    szairi1_Row.C155 = s100002_Row.C15; // 取得金額
                    szairi1_Row.C216 = s100002_Row.C15; // 課税価額
                    szairi1_Row.C220 = s100002_Row.C15; // 取得金額

                    szairi1_Row.F2 = true;  // 生命保険金等

                    szairi1_Row.A_C101 = 1; // 所在場所及び財産の名称
                    szairi1_Row.A_C138 = 1;
                    szairi1_Row.A_C137 = 1;
                    szairi1_Row.A_C139 = 1;

                    szairi1_Row.A_C113 = 1;
                    szairi1_Row.A_C114 = 1;
                    szairi1_Row.A_C116 = 1;
                    szairi1_Row.A_C117 = 1;
                    szairi1_Row.A_C118 = 1;
                    szairi1_Row.A_C119 = 1;
                    szairi1_Row.A_C120 = 1;

                    szairi1_Row.A_C151 = 1;
                    szairi1_Row.A_C153 = 1;

                    szairi1_Row.A_C122 = 1;
                    szairi1_Row.A_C123 = 1;
                    szairi1_Row.A_C124 = 1; // 評価額
                    szairi1_Row.A_C155 = 1;
                    szairi1_Row.A_C216 = 1;
                    szairi1_Row.A_C220 = 1;

                    // ***** ***** 相続財産の各別の記載 ***** *****

                    DB.SZAKYO1Row szakyo1_Row = CalculateCommon.IsSZAKYO1Row(D, szairi1_Row.C1, szairi1_Row.C2, szairi1_Row.C3, 1, szairi1_Row.C101, ref bSakujo);

                    szakyo1_Row.C3 = 7; // 退職手当金等

                    szakyo1_Row.C215 = s100002_Row.C15; // 課税価額
                    szakyo1_Row.C219 = s100002_Row.C15; // 取得金額

                    szakyo1_Row.C101 = s100002_Row.C10; // 受取人の相続人番号
                    szakyo1_Row.C102 = s100002_Row.C11; // 受取人の法定相続人番号
                    szakyo1_Row.C111 = s100002_Row.C12; // 受取人の氏名

                    szakyo1_Row.F4 = true;  // 生命保険金等

                    szakyo1_Row.A_C215 = 1; // 課税価額
                    szakyo1_Row.A_C219 = 1; // 取得金額
                    szakyo1_Row.A_C101 = 1; // 受取人の相続人番号
                    szakyo1_Row.A_C111 = 1; // 受取人の氏名
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Undoes the previous run. For each SZAIRI1 row marked F2, it removes the linked F4 rows
        /// in SZAKYO1 and resets the row's content columns and A_ attributes. VIEWIDX, C1, C2 and
        /// C3 are left as they were, so the row stays in the table.
        /// </summary>
        private void DeleteUserMeisai(DataManager D)
        {
            DataRow[] aRow_ALL = null;

            DataRow[] aRow_SZAKYO1 = null;

            DB.SZAIRI1Row szairi1_Row = null;

            try
            {
                // DataTable.Select returns an array, so clearing F2 inside this loop does not
                // change which rows are visited.
                foreach (DataRow row in (D.T as DB).SZAIRI1.Select("F2=true"))
                {
                    szairi1_Row = row as DB.SZAIRI1Row;

                    // 各別用の削除
                    aRow_SZAKYO1 = (D.T as DB).SZAKYO1.Select("C2=" + szairi1_Row.C1.ToString() + " AND F4=true");
                    // Removing rows from the table does not disturb the loop, because it walks the
                    // array Select returned.
                    for (int i = 0; i < aRow_SZAKYO1.Length; i++)
                    {
                        (D.T as DB).SZAKYO1.Rows.Remove(aRow_SZAKYO1[i]);
                    }

                    // 初期化
                    szairi1_Row.C100 = CalculateCommon.SortCode15Kubun(D, szairi1_Row.C2, string.Empty);

                    szairi1_Row.C101 = string.Empty;
                    szairi1_Row.C102 = 0;
                    szairi1_Row.C103 = 0;
                    szairi1_Row.C104 = 0;

                    szairi1_Row.C113 = string.Empty;
                    szairi1_Row.C114 = string.Empty;
                    szairi1_Row.C115 = string.Empty;
                    szairi1_Row.C116 = string.Empty;
                    szairi1_Row.C117 = string.Empty;
                    szairi1_Row.C118 = string.Empty;
                    szairi1_Row.C119 = string.Empty;
                    szairi1_Row.C120 = string.Empty;
                    szairi1_Row.C121 = 0;
                    szairi1_Row.C122 = string.Empty;
                    szairi1_Row.C123 = string.Empty;
                    szairi1_Row.C124 = 0;
                    szairi1_Row.C125 = string.Empty;

                    szairi1_Row.C137 = 0;
                    szairi1_Row.C138 = string.Empty;
                    szairi1_Row.C139 = string.Empty;

                    szairi1_Row.C151 = 0;
                    szairi1_Row.C152 = 0;
                    szairi1_Row.C153 = string.Empty;
                    szairi1_Row.C154 = string.Empty;
                    szairi1_Row.C155 = 0;
                    szairi1_Row.C161 = 0;

                    szairi1_Row.C171 = string.Empty;
                    szairi1_Row.C172 = string.Empty;
                    szairi1_Row.C173 = string.Empty;
                    szairi1_Row.C174 = string.Empty;

                    szairi1_Row.C201 = 0;
                    szairi1_Row.C202 = string.Empty;
                    szairi1_Row.C203 = 0; // 不動産番号
                    szairi1_Row.C204 = 0;

                    szairi1_Row.C211 = 0;
                    szairi1_Row.C212 = string.Empty;
                    szairi1_Row.C213 = 0;
                    szairi1_Row.C214 = 0;

                    szairi1_Row.C215 = string.Empty;
                    szairi1_Row.C216 = 0;

                    szairi1_Row.C217 = string.Empty;
                    szairi1_Row.C218 = 0;

                    szairi1_Row.C219 = 0;
                    szairi1_Row.C220 = 0;

                    szairi1_Row.C231 = 0;
                    szairi1_Row.C232 = 0; // 共有分母
                    szairi1_Row.C233 = 0;

                    szairi1_Row.C401 = 0;

                    // ***** 分割、不均分 *****
                    szairi1_Row.C411 = 0;
                    szairi1_Row.C412 = string.Empty;
                    szairi1_Row.C413 = 0;
                    szairi1_Row.C414 = 0;
                    szairi1_Row.C415 = 0;
                    szairi1_Row.C416 = string.Empty;

                    // With F1 and F2 cleared, this row is no longer picked up as an earlier entry
                    // on the next run.
                    szairi1_Row.F1 = false;
                    szairi1_Row.F2 = false;

                    // 画面の色処理
                    szairi1_Row.A_C101 = 2; // 所在場所及び財産の名称
                    szairi1_Row.A_C151 = 2;
                    szairi1_Row.A_C153 = 2;

                    szairi1_Row.A_C122 = 2;
                    szairi1_Row.A_C123 = 2;
                    szairi1_Row.A_C124 = 4; // 評価額
                    szairi1_Row.A_C138 = 4;

                    szairi1_Row.A_C137 = 2;
                    szairi1_Row.A_C139 = 2;
                    szairi1_Row.A_C113 = 2;
                    szairi1_Row.A_C114 = 2;
                    szairi1_Row.A_C116 = 2;
                    szairi1_Row.A_C117 = 2;
                    szairi1_Row.A_C118 = 2;
                    szairi1_Row.A_C119 = 2;
                    szairi1_Row.A_C120 = 2;

                    szairi1_Row.A_C155 = 1;
                }
            }
            catch { }
        }

        /// <summary>
        /// Chooses the SZAIRI1 row for the next entry among category-7 rows (C2=7) that meet
        /// SozokCommonCls.SZAIRI1_Where1. id is the lowest C3 among those rows, and the count
        /// tracks how many match. If none match, a new row is appended with the table's maximum
        /// VIEWIDX and C1 plus one, and the category's maximum C3 plus one. For example, maxima of
        /// 12, 40 and 3 give 13, 41 and 4.
        /// </summary>
        private DB.SZAIRI1Row IsSZAIRI1Row(DataManager D)
        {
            object aaa = null;

            int id = 0;
            int MaxC1_ = 0;
            int MaxC3_ = 0;
            int MaxVIEWIEX_ = 0;
            int C7_Count_ = 0;  // 複数行対策

            DataRow[] aRow_ALL = null;

            DB.SZAIRI1Row szairi1_Row = null;

            try
            {
                aaa = (D.T as DB).SZAIRI1.Compute("MIN(C3)", SozokCommonCls.SZAIRI1_Where1 + " AND C2=7");
                id = (aaa is System.DBNull ? 0 : (int)aaa);

                aaa = (D.T as DB).SZAIRI1.Compute("COUNT(VIEWIDX)", SozokCommonCls.SZAIRI1_Where1 + " AND C2=7");
                C7_Count_ = (aaa is System.DBNull ? 0 : (int)aaa);

                aaa = (D.T as DB).SZAIRI1.Compute("MAX(VIEWIDX)", null);
                MaxVIEWIEX_ = (aaa is System.DBNull ? 0 : (int)aaa);

                aaa = (D.T as DB).SZAIRI1.Compute("MAX(C1)", null);
                MaxC1_ = (aaa is System.DBNull ? 0 : (int)aaa);

                aaa = (D.T as DB).SZAIRI1.Compute("MAX(C3)", "C2=7");
                MaxC3_ = (aaa is System.DBNull ? 0 : (int)aaa);

                if (id == 0)    // 新規
                {
                    szairi1_Row = (D.T as DB).SZAIRI1.NewSZAIRI1Row();
                    szairi1_Row.VIEWIDX = MaxVIEWIEX_ + 1;
                    szairi1_Row.C1 = MaxC1_ + 1;
                    szairi1_Row.C2 = 7; // 生命保険金等
                    szairi1_Row.C3 = MaxC3_ + 1;
                    (D.T as DB).SZAIRI1.AddSZAIRI1Row(szairi1_Row);
                }
                else
                {
                    aRow_ALL = (D.T as DB).SZAIRI1.Select(SozokCommonCls.SZAIRI1_Where1 + " AND C2=7 AND C3=" + id.ToString());
                    if (aRow_ALL.Length >= 1)
                    {
                        szairi1_Row = aRow_ALL[0] as DB.SZAIRI1Row;
                        // When the chosen row was the only one matching the filter, InsertNew
                        // appends another category-7 row after it. The maxima used were read
                        // before this call, so the new numbers do not collide with the chosen row.
                        if (C7_Count_ == 1)
                        {
                            InsertNew(D, MaxVIEWIEX_, MaxC1_, MaxC3_);
                        }
                    }
                }
            }
            catch { throw; }

            return szairi1_Row;
        }

        /// <summary>
        /// Appends a category-7 row numbered one past the given maxima, with C100 = 99 and A_C155 =
        /// 1. Every other column keeps its default value.
        /// </summary>
        private void InsertNew(DataManager D, int MaxVIEWIEX_, int MaxC1_, int MaxC3_)
        {
            DB.SZAIRI1Row szairi1_Row = null;

            try
            {
                szairi1_Row = (D.T as DB).SZAIRI1.NewSZAIRI1Row();

                szairi1_Row.VIEWIDX = MaxVIEWIEX_ + 1;
                szairi1_Row.C1 = MaxC1_ + 1;
                szairi1_Row.C2 = 7;
                szairi1_Row.C3 = MaxC3_ + 1;
                szairi1_Row.C100 = 99;  // 合計欄

                // ***** 取得金額 *****
                szairi1_Row.A_C155 = 1;

                (D.T as DB).SZAIRI1.AddSZAIRI1Row(szairi1_Row);
            }
            catch { }
        }
	}
}
