/*
 * Fills the S11F401 and S11F411 detail tables and the S11F40/S11F41 total cells from KSOZK11,
 * SZAKYO1 and SZAIRI1. A separate overload copies five S11F40 cells onto one SZAIRI1 row. The
 * EventArgs overload runs a fixed sequence: accept SZAKYO1 changes, zero the totals, drop detail
 * rows whose owning key no longer qualifies, copy SZAIRI1 text into SELECT1, rebuild S11F411 for
 * each KSOZK11 row with C48=1, rebuild S11F401, then total S11F401. S11F411 is refreshed before
 * S11F401 because RowCalc_S11F401 sums the C29 and C30 values RowCalc_S11F411 derives, and
 * Calc_Total reads only S11F401.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Sozok37
{
    // S11F41 用計算クラス
    public class CalculateS11F41 : Lambda.ICalculate
    {
        // 固定情報
        private const int DefaultRowCnt_S11F411 = 20;

        // フォーム名
        public string FormName
        {
            get
            {
                return "S11F41";
            }
        }

        // 計算処理（メインフォーム:S110000用）
        public void Calculate(Hand.Fendevio.Lambda.DataManager D, int IsKey_)
        {
            // 変数:SZAIRI1Row
            DB.SZAIRI1Row _SZAIRI1Row = CalculateCommon.IsSZAIRI1Row(D, IsKey_);

            // When no SZAIRI1 row is found for IsKey_, nothing is written and the method simply
            // returns.
            try
            {
                if (_SZAIRI1Row != null)
                {
                    // 軽減項目のみ転記する
                    _SZAIRI1Row.A_C412 = 1;
                    // The A_C412–A_C416 flags are set to 1 before the five columns are assigned
                    // and to 2 afterwards, so the assignments sit between the two flag blocks.
                    _SZAIRI1Row.A_C413 = 1;
                    _SZAIRI1Row.A_C414 = 1;
                    _SZAIRI1Row.A_C415 = 1;
                    _SZAIRI1Row.A_C416 = 1;

                    // C412 and C416 take the cells' string form (.S), while C413–C415 take their
                    // integer form (.I).
                    _SZAIRI1Row.C412 = D["S11F40_T_4_1_1"].S; // 軽減の有無
                    _SZAIRI1Row.C413 = D["S11F40_T_4_1_2"].I; // 制度1
                    _SZAIRI1Row.C414 = D["S11F40_T_4_1_3"].I; // 制度2
                    _SZAIRI1Row.C415 = D["S11F40_T_4_1_4"].I; // 制度3
                    _SZAIRI1Row.C416 = D["S11F40_T_4_1_5"].S; // 制度4

                    _SZAIRI1Row.A_C412 = 2;
                    _SZAIRI1Row.A_C413 = 2;
                    _SZAIRI1Row.A_C414 = 2;
                    _SZAIRI1Row.A_C415 = 2;
                    _SZAIRI1Row.A_C416 = 2;
                }
            }
            catch (Exception _)
            {
                throw _;
            }
        }

        // 計算処理（メインフォーム:CalculateCommon用）
        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            // Clear runs before Calc_Total rewrites the totals. ClearUserMeisai runs before the
            // row loops so removed S11F411 and S11F401 rows are neither recalculated nor summed.
            try
            {
                // 要注意!
                // 「他の分割評価方法」の判定欄に付加記号"✔が付与されていることが判明
                // → 読込でAcceptChangesすると、"✔"記号消す
                // 　→ 表示より前に実行するとnothingになる
                // したがって、こういった記述となる
                ((DB)D.T).SZAKYO1.AcceptChanges();

                // 集計値のクリア
                Clear(D);

                // ユーザー入力明細のクリア
                // ・一覧にデータが存在しない場合，変数に記録されている情報は削除する
                ClearUserMeisai(D);

                // 計算-S11F40
                Calc_S11F40(D, eventArgs_);

                // 相続人数で回る
                foreach (DB.KSOZK11Row KSOZK11Row_ in ((DB)D.T).KSOZK11.Select("C48=1", "VIEWIDX"))
                {
                    // 計算-S11F411 加算
                    Calc_S11F411(D, KSOZK11Row_);
                }
                // 月額薬館のループ
                string strW = Where_S11F401_SZAKYOCond(D, "C2");
                // Example: if SZAKYO1 yields C102 values 4 and 9, strW becomes "C2=4 OR C2=9 OR
                // C48=1"; with none it is just "C48=1". The S11F401 loop can therefore include
                // KSOZK11 rows outside C48=1 whose C2 appears in SZAKYO1.
                strW = strW + (strW == string.Empty ? string.Empty : " OR ") + "C48=1";
                foreach (DB.KSOZK11Row KSOZK11Row_ in ((DB)D.T).KSOZK11.Select(strW, "VIEWIDX"))
                {
                    // 計算-S11F401
                    Calc_S11F401(D, KSOZK11Row_);
                }
                // 計算-合計
                Calc_Total(D);
            }
            catch (Exception _)
            {
                throw _;
            }
        }

        // 計算-S11F411（相続人ごと）
        private void Calc_S11F411(Lambda.DataManager D, DB.KSOZK11Row KSOZK11Row_)
        {
            // 変数:DataRow[]
            System.Data.DataRow[] drS11F411s = null;
            // 変数:S11F411Row
            DB.S11F411Row _S11F411Row = null;

            // S11F411 rows belong to a KSOZK11 row through C16 = its C2. If any exist they are
            // recalculated in place and the method returns. Only when none exist are
            // DefaultRowCnt_S11F411 (20) new rows created, so an existing set is never topped up
            // to 20.
            drS11F411s = ((DB)D.T).S11F411.Select("C16=" + KSOZK11Row_.C2.ToString());
            if (drS11F411s.Length != 0)
            {
                // 既存行を再計算する
                foreach (System.Data.DataRow row in drS11F411s)
                {
                    _S11F411Row = (DB.S11F411Row)row;
                    RowCalc_S11F411(D, KSOZK11Row_, ref _S11F411Row);
                }
                return;
            }

            // 既定の行数を追加する
            for (int i = 0; i < DefaultRowCnt_S11F411; i++)
            {
                _S11F411Row = ((DB)D.T).S11F411.NewS11F411Row();
                // New rows get VIEWIDX 1 to 20 and are filled by RowCalc_S11F411 before
                // AddS11F411Row attaches them to the table.
                _S11F411Row.VIEWIDX = i + 1;
                RowCalc_S11F411(D, KSOZK11Row_, ref _S11F411Row);
                ((DB)D.T).S11F411.AddS11F411Row(_S11F411Row);
            }
        }

        // 計算-S11F401（相続人ごと）
        private void Calc_S11F401(Lambda.DataManager D, DB.KSOZK11Row KSOZK11Row_)
        {
            // 変数:DataRow[]
            System.Data.DataRow[] drS11F401s = null;
            // 変数:S11F401Row
            DB.S11F401Row _S11F401Row = null;

            // S11F401 is handled as one row per C2: only the first matching row is recalculated,
            // and a new row is added only when there is no match.
            drS11F401s = ((DB)D.T).S11F401.Select("C2=" + KSOZK11Row_.C2.ToString());
            if (drS11F401s.Length != 0)
            {
                // 既存行を再計算する
                _S11F401Row = (DB.S11F401Row)drS11F401s[0];
                RowCalc_S11F401(D, KSOZK11Row_, ref _S11F401Row);
                return;
            }

            // 行を追加する
            _S11F401Row = ((DB)D.T).S11F401.NewS11F401Row();
            RowCalc_S11F401(D, KSOZK11Row_, ref _S11F401Row);
            ((DB)D.T).S11F401.AddS11F401Row(_S11F401Row);
        }

        // 計算-S11F40
        private void Calc_S11F40(Lambda.DataManager D, EventArgs eventArgs_)
        {
            // 変数:SELECT1Row
            DB.SELECT1Row _SELECT1Row = null;
            // 変数:DataRow[]
            System.Data.DataRow[] drSZAIRI1s = null;

            try
            {
                // Each SZAIRI1 row with C401=1, taken in C3 order, is matched to a SELECT1 row by
                // its C1. That row receives two concatenations: C116 = C128 + C129 and C117 = C116
                // + C117 of the SZAIRI1 row.
                drSZAIRI1s = ((DB)D.T).SZAIRI1.Select("C401=1", "C3");
                for (int i = 0; i < drSZAIRI1s.Length; i++)
                {
                    _SELECT1Row = CalculateCommon.IsSELECT1Row(D, (int)drSZAIRI1s[i]["C1"]);
                    // SZAIRI1 rows with no matching SELECT1 row are skipped.
                    if (_SELECT1Row != null)
                    {
                        _SELECT1Row.C116 = (string)drSZAIRI1s[i]["C128"] + (string)drSZAIRI1s[i]["C129"];
                        _SELECT1Row.C117 = (string)drSZAIRI1s[i]["C116"] + (string)drSZAIRI1s[i]["C117"];
                    }
                }
            }
            catch (Exception _)
            {
                throw _;
            }
        }

        // 集計値のクリア
        private void Clear(Lambda.DataManager D)
        {
            // Zeroes the S11F40 total cells and two S11F41 cells before recalculation. Any
            // exception here is swallowed, so the later steps still run.
            try
            {
                D["S11F40_T_1_1_1"].C = decimal.Zero;
                D["S11F40_T_2_1_1"].C = decimal.Zero;
                D["S11F40_T_2_1_2"].C = decimal.Zero;
                D["S11F40_T_2_2_1"].C = decimal.Zero;
                D["S11F40_T_2_2_2"].C = decimal.Zero;
                D["S11F40_T_2_2_3"].C = decimal.Zero;
                D["S11F40_T_2_3_1"].C = decimal.Zero;
                D["S11F40_T_2_3_2"].C = decimal.Zero;
                D["S11F40_T_2_3_3"].C = decimal.Zero;
                D["S11F40_T_2_4_1"].C = decimal.Zero;
                D["S11F40_T_2_4_2"].C = decimal.Zero;
                D["S11F40_T_2_4_3"].C = decimal.Zero;
                D["S11F40_T_2_5_1"].C = decimal.Zero;
                D["S11F40_T_2_5_2"].C = decimal.Zero;
                D["S11F40_T_2_5_3"].C = decimal.Zero;
                D["S11F41_T_1_1_1"].C = decimal.Zero;
                D["S11F41_T_2_3_3"].C = decimal.Zero;
            }
            catch { }
        }

        // ユーザー入力明細のクリア
        private void ClearUserMeisai(Lambda.DataManager D)
        {
            string strW_S11F411 = string.Empty;
            string strW_S11F401 = string.Empty;

            // S11F401，S11F411がKSOZK11(7F)=0の場合，変数に記録されている情報を削除する
            // 条件:デフォルトフラグのレコードを除く
            // 　　 区分変更がない

            // 変数:KSOZK11Row
            DB.KSOZK11Row _KSOZK11Row = null;
            // 変数:DataRow[]
            System.Data.DataRow[] drS11Fs = null;

            try
            {
                // Both filters list the C2 of every KSOZK11 row with C1<>0 and C48=1: S11F411 rows
                // are compared by C16 and S11F401 rows by C2. Example: C2 values 2 and 3 give
                // "C16<>2 AND C16<>3" and "C2<>2 AND C2<>3".
                foreach (System.Data.DataRow row in ((DB)D.T).KSOZK11.Select("C1<>0 AND C48=1"))
                {
                    _KSOZK11Row = (DB.KSOZK11Row)row;
                    strW_S11F411 += (strW_S11F411 == string.Empty ? "C16<>" + _KSOZK11Row.C2.ToString() : " AND C16<>" + _KSOZK11Row.C2.ToString());
                    strW_S11F401 += (strW_S11F401 == string.Empty ? "C2<>" + _KSOZK11Row.C2.ToString() : " AND C2<>" + _KSOZK11Row.C2.ToString());
                }

                {
                    // The S11F401 filter also spares C2 values listed by SZAKYO1. With SZAKYO1
                    // C102 = 7 it becomes "C2<>2 AND C2<>3 AND  NOT (C2=7)", or just " NOT (C2=7)"
                    // when no KSOZK11 row qualified.
                    string strW_SZAKYO1_S11F401 = Where_S11F401_SZAKYOCond(D, "C2");
                    if (strW_SZAKYO1_S11F401 != string.Empty)
                        strW_S11F401 += (strW_S11F401 == string.Empty ? string.Empty : " AND ") + " NOT (" + strW_SZAKYO1_S11F401 + ")";

                    // With no qualifying KSOZK11 row the S11F411 filter is empty. DataTable.Select
                    // with an empty filter returns every row, so all S11F411 rows are then
                    // removed.
                    System.Data.DataRow[] drDelS11F411 = ((DB)D.T).S11F411.Select(strW_S11F411);

                    // Rows.Remove takes the rows out of the table instead of marking them Deleted.
                    // Any exception in this method is swallowed.
                    for (int i = 0; i < drDelS11F411.Length; i++)
                        ((DB)D.T).S11F411.Rows.Remove(drDelS11F411[i]);

                    // Every S11F401 row is removed when both the KSOZK11 list and the SZAKYO1 list
                    // are empty, for the same empty-filter reason.
                    System.Data.DataRow[] drDelS11F401 = ((DB)D.T).S11F401.Select(strW_S11F401);

                    for (int i = 0; i < drDelS11F401.Length; i++)
                        ((DB)D.T).S11F401.Rows.Remove(drDelS11F401[i]);
                }
            }
            catch { }
        }

        // S11F401の月額薬館リストの取得
        private string Where_S11F401_SZAKYOCond(Lambda.DataManager D, string fieldNm_)
        {
            string strW = string.Empty;

            // ﾒﾓ)SZAKYO1の区分ありのレコードが存在するSZAKYOの一覧
            ((DB)D.T).SZAKYO1.DefaultView.RowFilter = "C411='有'";
            // The distinct C102 values of SZAKYO1 rows with C411='有' are taken by filtering the
            // shared DefaultView and copying it with ToTable(true, "C102"). RowFilter is then
            // cleared so later use of DefaultView sees every row again.
            System.Data.DataTable dtSZAKOの可能 = ((DB)D.T).SZAKYO1.DefaultView.ToTable(true, new string[] { "C102" });
            ((DB)D.T).SZAKYO1.DefaultView.RowFilter = "";

            // 検索条件を整える
            foreach (System.Data.DataRow drSZAKYO in dtSZAKOの可能.Rows)
            {
                // Example: C102 values 4 and 9 with fieldNm_ "C2" give "C2=4 OR C2=9". No matching
                // rows give an empty string, which both callers test for before using it.
                strW += strW == string.Empty ? fieldNm_ + "=" + drSZAKYO["C102"].ToString() : " OR " + fieldNm_ + "=" + drSZAKYO["C102"].ToString();
            }

            return strW;
        }

        // 明細行計算-西暦2013年以降による税率特例の行追加 （ 行単位 ）
        private void RowCalc_S11F411(Lambda.DataManager D, DB.KSOZK11Row KSOZK11Row_, ref DB.S11F411Row S11F411Row_)
        {
            // Stamps the owning KSOZK11 row's C1, C2 and C11 onto C15–C17, then derives C29 before
            // C30 because C30 subtracts it. Example: C27 5,000,000, C28 3,000,000 and C31
            // 1,000,000 give C29 = 5% of 2,000,000 = 100,000, and C30 = 5,000,000 − 1,000,000 −
            // 100,000 = 3,900,000.
            S11F411Row_.C15 = KSOZK11Row_.C1;
            S11F411Row_.C16 = KSOZK11Row_.C2;
            S11F411Row_.C17 = KSOZK11Row_.C11;

            // 減額控除額
            S11F411Row_.C29 = Lambda.Utility.NegativeToZero(
                Lambda.Utility.RoundDown((S11F411Row_.C28 - S11F411Row_.C31) * 0.05m, 0)
                );

            // 軽減対象額
            S11F411Row_.C30 = Lambda.Utility.NegativeToZero(
                S11F411Row_.C27 - S11F411Row_.C31 - S11F411Row_.C29
                );
        }

        //　明細行計算-西暦2013年以降による税率特例 [月額薬館ごと]
        private void RowCalc_S11F401(Lambda.DataManager D, DB.KSOZK11Row KSOZK11Row_, ref DB.S11F401Row S11F401Row_)
        {
            decimal nC11 = 0m;
            decimal nC12 = 0m;
            decimal nC21 = 0m;
            decimal nC22 = 0m;
            decimal nC23 = 0m;
            decimal nC31 = 0m;
            decimal nC32 = 0m;
            decimal nC33 = 0m;
            decimal nC41 = 0m;
            decimal nC42 = 0m;
            decimal nC43 = 0m;
            decimal nC51 = 0m;
            decimal nC52 = 0m;
            decimal nC53 = 0m;
            decimal nC111 = 0m;
            decimal nC112 = 0m;
            decimal nC121 = 0m;
            decimal nC122 = 0m;
            decimal nC123 = 0m;
            decimal nC131 = 0m;
            decimal nC132 = 0m;
            decimal nC133 = 0m;
            decimal nC141 = 0m;
            decimal nC142 = 0m;
            decimal nC143 = 0m;
            decimal nC151 = 0m;
            decimal nC152 = 0m;
            decimal nC153 = 0m;
            decimal nC161 = 0m;
            decimal nC162 = 0m;
            decimal nC163 = 0m;


            // [相続財産の内容] ミニ表
            System.Data.DataRow[] drSZAKYO1s = ((DB)D.T).SZAKYO1.Select(
                "C411='有' AND C102=" + KSOZK11Row_.C2.ToString()
                );

            // Sums SZAKYO1 rows for this C2 with C411='有' into two columns by C3: 7 feeds the
            // accumulators ending in 1, 1 feeds those ending in 2, and any other C3 is ignored.
            // C214 is text and is parsed before adding; C215, C217, C218 and C219 are added
            // directly.
            for (int i = 0; i < drSZAKYO1s.Length; i++)
            {
                DB.SZAKYO1Row tmp = (DB.SZAKYO1Row)drSZAKYO1s[i];
                switch (tmp.C3)
                {
                    case 7: // 07:立木
                        nC11 += SozokuUtility.StringToDecimal(tmp.C214);
                        nC21 += tmp.C215;
                        nC31 += tmp.C217;
                        nC41 += tmp.C218;
                        nC51 += tmp.C219;
                        break;

                    case 1: // 01:土地
                        nC12 += SozokuUtility.StringToDecimal(tmp.C214);
                        nC22 += tmp.C215;
                        nC32 += tmp.C217;
                        nC42 += tmp.C218;
                        nC52 += tmp.C219;
                        break;

                    default:
                        break;
                }
            }
            // Each third column is the sum of the first two, e.g. nC21 400 and nC22 600 give nC23T
            // 1,000.
            decimal nC23T = nC21 + nC22;
            decimal nC33T = nC31 + nC32;
            decimal nC43T = nC41 + nC42;
            decimal nC53T = nC51 + nC52;

            // [相続財産の内容(うち課税対象のもの)] ミニ表
            System.Data.DataRow[] drS11F411s = ((DB)D.T).S11F411.Select("C16=" + KSOZK11Row_.C2.ToString());

            // S11F411 rows owned by this C2 are split by C25 after SuperTrim, matched against the
            // literal texts 立木 and 土地等. Rows with any other C25 add nothing. Sources map as
            // C27→12x, C28→13x, C31→14x, C29→15x and C30→16x.
            for (int i = 0; i < drS11F411s.Length; i++)
            {
                DB.S11F411Row tmp = (DB.S11F411Row)drS11F411s[i];
                switch (SozokuUtility.SuperTrim(tmp.C25))
                {
                    case "立木":
                        nC111 += SozokuUtility.StringToDecimal(tmp.C26);
                        nC121 += tmp.C27;
                        nC131 += tmp.C28;
                        nC141 += tmp.C31;
                        nC151 += tmp.C29;
                        nC161 += tmp.C30;
                        break;

                    case "土地等":
                        nC112 += SozokuUtility.StringToDecimal(tmp.C26);
                        nC122 += tmp.C27;
                        nC132 += tmp.C28;
                        nC142 += tmp.C31;
                        nC152 += tmp.C29;
                        nC162 += tmp.C30;
                        break;

                    default:
                        break;
                }
            }

            decimal nC123T = nC121 + nC122;
            decimal nC133T = nC131 + nC132;
            decimal nC143T = nC141 + nC142;
            decimal nC153T = nC151 + nC152;
            decimal nC163T = nC161 + nC162;

            // 計算結果を設定する
            S11F401Row_.C1 = KSOZK11Row_.C1;
            // C1–C3 are rewritten on every pass, so a recalculated row always carries the KSOZK11
            // row's current C1, C2 and C11.
            S11F401Row_.C2 = KSOZK11Row_.C2;
            S11F401Row_.C3 = KSOZK11Row_.C11;
            // Quantity columns are stored as text in a format that keeps at least two and at most
            // fourteen decimals: 12.5 becomes "12.50", 3 becomes "3.00" and 1.23456 stays
            // "1.23456".
            S11F401Row_.C11 = nC11.ToString("##############0.00############");
            S11F401Row_.C12 = nC12.ToString("##############0.00############");
            S11F401Row_.C21 = nC21;
            S11F401Row_.C22 = nC22;
            S11F401Row_.C23 = nC23T;
            S11F401Row_.C31 = nC31;
            S11F401Row_.C32 = nC32;
            S11F401Row_.C33 = nC33T;
            S11F401Row_.C41 = nC41;
            S11F401Row_.C42 = nC42;
            S11F401Row_.C43 = nC43T;
            S11F401Row_.C51 = nC51;
            S11F401Row_.C52 = nC52;
            S11F401Row_.C53 = nC53T;
            S11F401Row_.C111 = nC111.ToString("##############0.00############");
            S11F401Row_.C112 = nC112.ToString("##############0.00############");
            S11F401Row_.C121 = nC121;
            S11F401Row_.C122 = nC122;
            S11F401Row_.C123 = nC123T;
            S11F401Row_.C131 = nC131;
            S11F401Row_.C132 = nC132;
            S11F401Row_.C133 = nC133T;
            S11F401Row_.C141 = nC141;
            S11F401Row_.C142 = nC142;
            S11F401Row_.C143 = nC143T;
            S11F401Row_.C151 = nC151;
            S11F401Row_.C152 = nC152;
            S11F401Row_.C153 = nC153T;
            S11F401Row_.C161 = nC161;
            S11F401Row_.C162 = nC162;
            S11F401Row_.C163 = nC163T;
        }

        // 合計計算
        private void Calc_Total(Lambda.DataManager D)
        {
            // 集計変数
            decimal nC11 = 0m;
            decimal nC12 = 0m;
            decimal nC21 = 0m;
            decimal nC22 = 0m;
            decimal nC23 = 0m;
            decimal nC31 = 0m;
            decimal nC32 = 0m;
            decimal nC33 = 0m;
            decimal nC41 = 0m;
            decimal nC42 = 0m;
            decimal nC43 = 0m;
            decimal nC51 = 0m;
            decimal nC52 = 0m;
            decimal nC53 = 0m;
            decimal nC123 = 0m;
            decimal nC133 = 0m;
            decimal nC153 = 0m;

            // 集計画面値変数
            decimal nS11F411_T_1_1_1 = 0m;
            decimal nS11F411_T_1_2_1 = 0m;

            // S11F401の全レコード 集計
            foreach (System.Data.DataRow row in ((DB)D.T).S11F401.Select())
            {
                // Every row in S11F401 is summed. C11 and C12 are parsed back from text and
                // written out again in the same number format.
                DB.S11F401Row S11F401Row_ = (DB.S11F401Row)row;
                nC11 += SozokuUtility.StringToDecimal(S11F401Row_.C11);
                nC12 += SozokuUtility.StringToDecimal(S11F401Row_.C12);
                nC21 += S11F401Row_.C21;
                nC22 += S11F401Row_.C22;
                nC23 += S11F401Row_.C23;
                nC31 += S11F401Row_.C31;
                nC32 += S11F401Row_.C32;
                nC33 += S11F401Row_.C33;
                nC41 += S11F401Row_.C41;
                nC42 += S11F401Row_.C42;
                nC43 += S11F401Row_.C43;
                nC51 += S11F401Row_.C51;
                nC52 += S11F401Row_.C52;
                nC53 += S11F401Row_.C53;
                nC123 += S11F401Row_.C123;
                nC133 += S11F401Row_.C133;
                nC153 += S11F401Row_.C153;
            }

            // S11F40_T_1_1_1 and S11F41_T_1_1_1 both receive nC33 + nC133. For example, a C33 sum
            // of 8,000,000 and a C133 sum of 3,000,000 put 11,000,000 in each.
            nS11F411_T_1_1_1 = nC33 + nC133;
            nS11F411_T_1_2_1 = nC33 + nC133;

            // 相続財産の内容 - 集計書き戻し
            D["S11F40_T_2_1_1"].S = nC11.ToString("##############0.00############");
            D["S11F40_T_2_1_2"].S = nC12.ToString("##############0.00############");
            D["S11F40_T_2_2_1"].C = nC21;
            D["S11F40_T_2_2_2"].C = nC22;
            D["S11F40_T_2_2_3"].C = nC23;
            D["S11F40_T_2_3_1"].C = nC31;
            D["S11F40_T_2_3_2"].C = nC32;
            D["S11F40_T_2_3_3"].C = nC33;
            D["S11F40_T_2_4_1"].C = nC41;
            D["S11F40_T_2_4_2"].C = nC42;
            D["S11F40_T_2_4_3"].C = nC43;
            D["S11F40_T_2_5_1"].C = nC51;
            D["S11F40_T_2_5_2"].C = nC52;
            D["S11F40_T_2_5_3"].C = nC53;
            D["S11F40_T_1_1_1"].C = nS11F411_T_1_1_1;

            // 相続財産の内容(うち課税対象のもの) - 集計書き戻し
            D["S11F41_T_2_2_3"].C = nC123;
            // Only the combined third columns of the second group (C123, C133, C153) are written
            // back; their per-column parts stay on the S11F401 rows.
            D["S11F41_T_2_3_3"].C = nC133;
            D["S11F41_T_2_4_3"].C = nC153;
            D["S11F41_T_1_1_1"].C = nS11F411_T_1_2_1;
        }
    }
}
