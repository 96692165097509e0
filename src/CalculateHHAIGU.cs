/*
 * Recomputes every HHAIGU1 row: it updates the matching HTOTIK1 row and derives year counts from
 * date triples. It takes the spouse's age from the first KSOZK11 row with C27 = 0 and computes a
 * 3% compound present-value factor. Two proportioned, discounted values, C112 and C141, are
 * subtracted from C58 and C64 to give C123 and C153. These results then fill or clear the card
 * fields. Calculate passes rows in VIEWIDX order to RowCalculate, which keeps each row between
 * BeginEdit and EndEdit; fields flagged 3 in their A_ companion keep their stored value.
 */
using System;
using System.Linq;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
    public class CalculateHHAIGU : ICalculate
    {
        /// <summary>
        /// 請求フォーム名を返します
        /// </summary>
        public string FormName { get { return "HHAIGU"; } }

        /// <summary>
        /// 請求フォームを計算する時呼び出されます
        /// </summary>
        /// <param name="D">管理クラス</param>

        public void Calculate(DataManager D, EventArgs eventArgs_)

        {
            try
            {
                foreach (DB.HHAIGU1Row HHAIGU1Row_ in ((DB)D.T).HHAIGU1.Select(string.Empty, "VIEWIDX"))
                {
                    this.RowCalculate(D, eventArgs_, HHAIGU1Row_);
                }
            }
            catch
            {
                throw;
            }
        }

        public void RowCalculate(DataManager D, EventArgs eventArgs_, DB.HHAIGU1Row HHAIGU1Row_)
        {
            // This is null when no KSOZK11 row has C27 = 0. Every spouse-derived field below then
            // falls back to 0 or an empty string.
            DB.KSOZK11Row Haigusya = this.IsHaigusya(D);
            try
            {
                HHAIGU1Row_.BeginEdit();

                #region 金額検討集計データの更新

                // 金額検討集計データ該当部分更新
                DataRow[] KSOZK11Rows = ((DB)D.T).HTOTIK1.Select("C3=7 AND C1=" + HHAIGU1Row_.C1.ToString());
                // Only the first HTOTIK1 row with C3 = 7 and this row's C1 is updated. Its C4
                // takes C65 + C66 + C11 + C12, the same fields later copied to C5128, C5129, C5116
                // and C5117.
                if (KSOZK11Rows.Length > 0)
                {
                    DB.HTOTIK1Row r = KSOZK11Rows[0] as DB.HTOTIK1Row;
                    r.BeginEdit();
                    r.C4 = HHAIGU1Row_.C65 + HHAIGU1Row_.C66 + HHAIGU1Row_.C11 + HHAIGU1Row_.C12;
                    r.EndEdit();
                }
                #endregion

                #region 数値計算..........................................................................................

                //配偶者居住権の残存年数( a)
                if (SozokuUtility.IsZeroHantei(new decimal[] {
                    HHAIGU1Row_.C32, HHAIGU1Row_.C33, HHAIGU1Row_.C34,
                    HHAIGU1Row_.C35, HHAIGU1Row_.C36, HHAIGU1Row_.C37
                }, 1, true)) { HHAIGU1Row_.C38 = 0; }
                else
                {
                    // GetKeikaNensu works between the C32–C34 triple and the C35–C37 triple. C38
                    // is 0 whenever SozokuUtility.IsZeroHantei reports true for the six parts. C44
                    // below follows the same rule.
                    HHAIGU1Row_.C38 = SozokCommonCls.GetKeikaNensu(
                        new int[] { HHAIGU1Row_.C32, HHAIGU1Row_.C33, HHAIGU1Row_.C34 },
                        new int[] { HHAIGU1Row_.C35, HHAIGU1Row_.C36, HHAIGU1Row_.C37 },
                        false
                    );
                }


                //配偶者居住権の存続期間年数（b)
                if (SozokuUtility.IsZeroHantei(new decimal[] {
                    HHAIGU1Row_.C35, HHAIGU1Row_.C36, HHAIGU1Row_.C37,
                    HHAIGU1Row_.C41, HHAIGU1Row_.C42, HHAIGU1Row_.C43
                }, 1, true)) { HHAIGU1Row_.C44 = 0; }
                else
                {
                    HHAIGU1Row_.C44 = SozokCommonCls.GetKeikaNensu(
                        new int[] { HHAIGU1Row_.C35, HHAIGU1Row_.C36, HHAIGU1Row_.C37 },
                        new int[] { HHAIGU1Row_.C41, HHAIGU1Row_.C42, HHAIGU1Row_.C43 },
                        false
                    );
                }


                //配偶者の生年月日
                if (HHAIGU1Row_.A_C45 != 3) {
                    // Only the year of the converted birthday is kept. A conversion failure
                    // (DateTime.MinValue) or a missing spouse row gives 0.
                    if (Haigusya != null)
                    {
                        DateTime dt = this.IsHaigusyaBirthday(Haigusya);
                        HHAIGU1Row_.C45 = (dt == DateTime.MinValue) ? 0 : dt.Year;
                    }
                    else
                    { HHAIGU1Row_.C45 = 0; }
                }

                // 配偶者の生年月日
                if (HHAIGU1Row_.A_C46 != 3) { HHAIGU1Row_.C46 = (Haigusya != null) ? Haigusya.C14 : 0; }// C14年
                if (HHAIGU1Row_.A_C47 != 3) { HHAIGU1Row_.C47 = (Haigusya != null) ? Haigusya.C15 : 0; }// C15月
                // onTryDateTime is called only so that an exception marks the C45–C47 or C35–C37
                // date as unusable, which forces C49 to 0. Later code reads C35/C36/C37 and
                // C45/C46/C47 as year, month and day.
                bool isErr = false;
                try
                {
                    SozokCommonCls.onTryDateTime(HHAIGU1Row_.C45, HHAIGU1Row_.C46, HHAIGU1Row_.C47);
                    SozokCommonCls.onTryDateTime(HHAIGU1Row_.C35, HHAIGU1Row_.C36, HHAIGU1Row_.C37);
                }
                catch { isErr = true; }
                //配偶者の平均余命
                if (isErr || SozokuUtility.IsZeroHantei(new decimal[] {
                    HHAIGU1Row_.C45, HHAIGU1Row_.C46, HHAIGU1Row_.C47,
                    HHAIGU1Row_.C35, HHAIGU1Row_.C36, HHAIGU1Row_.C37
                }, 1, true)) { HHAIGU1Row_.C49 = 0; }
                else
                {
                    // The count starts at the year difference minus one, and the branches below
                    // adjust it. E.g. born 1950-05-10 and dated 2020-03-01 stays at 69. A negative
                    // count that no branch raises becomes 0.
                    int KeikaNensu = HHAIGU1Row_.C35 - HHAIGU1Row_.C45 - 1;

                    //0歳になる誕生月の場合
                    if (HHAIGU1Row_.C36 == 12 && HHAIGU1Row_.C37 == 31 && HHAIGU1Row_.C46 == 1 && HHAIGU1Row_.C47 == 1 && KeikaNensu >= -1)
                    {
                        // A January 1 birthday dated December 31 adds two: born 1950-01-01 and
                        // dated 2020-12-31 gives 71. The >= -1 test lets a birth on January 1 of
                        // the same year give 1.
                        KeikaNensu += 2;
                    }
                    //0歳になる誕生月以前の場合
                    else if (KeikaNensu < 0)
                    {

                        KeikaNensu = 0;
                    }
                    //1歳以上になっている場合
                    else if (HHAIGU1Row_.C36 > HHAIGU1Row_.C46 || (HHAIGU1Row_.C36 == HHAIGU1Row_.C46 && HHAIGU1Row_.C37 >= (HHAIGU1Row_.C47 - 1)))
                    {
                        // A later month, or the same month from the day before the birthday on,
                        // adds one. E.g. born 1950-05-10 and dated 2020-05-09 gives 70.
                        KeikaNensu++;
                    }
                    //0歳の期間
                    else if (HHAIGU1Row_.C36 == HHAIGU1Row_.C46 - 1 && HHAIGU1Row_.C47 == 1)
                    {
                        // A birthday on the 1st also counts from the last day of the previous
                        // month. E.g. born 1950-06-01 and dated 2020-05-31 gives 70. February's
                        // last day follows the leap year of C35; a January 1 birthday never
                        // reaches here because C46 − 1 is 0.
                        switch (HHAIGU1Row_.C36)
                        {
                            //各月の最終日は"28,29"、"30"、"30"、"31"
                            case 2: if (HHAIGU1Row_.C37 == (System.DateTime.IsLeapYear(HHAIGU1Row_.C35) ? 29 : 28)) { KeikaNensu++; } break;
                            case 4: case 6: case 9: case 11: if (HHAIGU1Row_.C37 == 30) { KeikaNensu++; } break;
                            default: if (HHAIGU1Row_.C37 == 31) { KeikaNensu++; } break;
                        }
                    }
                    HHAIGU1Row_.C49 = KeikaNensu;
                }
                //分子の年と( a)の数値小さい方
                HHAIGU1Row_.C51 = HHAIGU1Row_.C44 == 0 ? HHAIGU1Row_.C50 : (int)Utility.Smallest((decimal)HHAIGU1Row_.C50, (decimal)HHAIGU1Row_.C44);
                //25.
                if (HHAIGU1Row_.A_C52 != 3) { HHAIGU1Row_.C52 = HHAIGU1Row_.C51 == 0 ? 0 : Utility.Round((decimal)(1 / Math.Pow(1.03, (double)HHAIGU1Row_.C51)),-3); }

                //55.必要生存費用額
                HHAIGU1Row_.C55 = HHAIGU1Row_.C54;
                //56.
                HHAIGU1Row_.C56 = HHAIGU1Row_.C54 != 0 ? HHAIGU1Row_.C16 : 0;
                //57.
                HHAIGU1Row_.C57 = HHAIGU1Row_.C54 != 0 ? HHAIGU1Row_.C17 : 0;
                // C51 is C50 capped by C44, or C50 alone when C44 is 0. Unless flagged 3, C52 is 1
                // / 1.03^C51 passed to Utility.Round with -3; e.g. C51 = 10 gives about 0.744094
                // before rounding. C58 is C55 × C56 / C57 rounded down, where C56 and C57 come
                // from C16 and C17 only when C54 is nonzero. A zero C57 gives 0 instead of
                // dividing.
                if (HHAIGU1Row_.A_C58 != 3) { HHAIGU1Row_.C58 = HHAIGU1Row_.C57 == 0 ? 0 : Utility.RoundDown(HHAIGU1Row_.C55 * HHAIGU1Row_.C56 / HHAIGU1Row_.C57, 0); }


                //利用権の取得時における平均余命複利の現価率
                //61
                HHAIGU1Row_.C61 = HHAIGU1Row_.C60;
                //62
                HHAIGU1Row_.C62 = HHAIGU1Row_.C60 != 0 ? HHAIGU1Row_.C22 : 0;
                //63
                HHAIGU1Row_.C63 = HHAIGU1Row_.C60 != 0 ? HHAIGU1Row_.C23 : 0;
                // This is the same proportion with C60, C22 and C23, and gives 0 when C63 is 0.
                if (HHAIGU1Row_.A_C64 != 3) { HHAIGU1Row_.C64 = HHAIGU1Row_.C63 == 0 ? 0 : Utility.RoundDown(HHAIGU1Row_.C61 * HHAIGU1Row_.C62 / HHAIGU1Row_.C63, 0); }


                //101.配偶者居住権の残存期間に応じたその時における居住建物の相続税評価額
                HHAIGU1Row_.C101 = HHAIGU1Row_.C53;
                //102.居住建物全体の面積
                HHAIGU1Row_.C102 = HHAIGU1Row_.C53 != 0 ? HHAIGU1Row_.C39 : 0;
                //103.配偶者居住権が及ぶ面積
                HHAIGU1Row_.C103 = HHAIGU1Row_.C53 != 0 ? HHAIGU1Row_.C40 : 0;
                //104.
                HHAIGU1Row_.C104 = HHAIGU1Row_.C53 != 0 ? HHAIGU1Row_.C16 : 0;
                //105.
                HHAIGU1Row_.C105 = HHAIGU1Row_.C53 != 0 ? HHAIGU1Row_.C17 : 0;
                // C106 scales C101 by C102 / C103 and then by C104 / C105, rounded to 0 places.
                // These inputs come from C39, C40, C16 and C17 only when C53 is nonzero. E.g.
                // 10,000,000 × 200 / 100 × 1 / 2 = 10,000,000. A zero C103 or C105 gives 0.
                if (HHAIGU1Row_.A_C106 != 3) { HHAIGU1Row_.C106 = HHAIGU1Row_.C103 == 0 || HHAIGU1Row_.C105 == 0 ? 0 : Utility.Round((HHAIGU1Row_.C101 * HHAIGU1Row_.C102 / HHAIGU1Row_.C103) * HHAIGU1Row_.C104 / HHAIGU1Row_.C105, 0); }


                //燃焼価値のうち残存期間に対応する価値の計算
                //107.＝①が 0でない場合＝③　上記以外の場合＝0
                HHAIGU1Row_.C107 = HHAIGU1Row_.C52 != 0 ? HHAIGU1Row_.C106 : 0;

                //108.＝③のデータがある場合＝②　③がない場合＝0
                HHAIGU1Row_.C108 = HHAIGU1Row_.C106 != 0 ? HHAIGU1Row_.C31 : 0;
                //109.配偶者居住権の取得の時における配偶者居住権の残存年数
                HHAIGU1Row_.C109 = HHAIGU1Row_.C106 != 0 ? HHAIGU1Row_.C38 : 0;
                //110.＝④が 0でない場合＝①、それ以外　＝0
                HHAIGU1Row_.C110 = HHAIGU1Row_.C106 != 0 ? HHAIGU1Row_.C51 : 0;
                //111.25=⑤が 0でない場合＝25、それ以外　＝0
                HHAIGU1Row_.C111 = HHAIGU1Row_.C106 != 0 ? HHAIGU1Row_.C52 : 0;


                //112.対応する敷地利用権の設定時期から更新後期間満了の時における価額
                if (HHAIGU1Row_.A_C112 != 3)
                {
                    // The result is 0 when IsZeroHantei reports true for C31–C37. Otherwise C107
                    // is reduced by C111 times (C108 − C109 − C110) / (C108 − C109), each
                    // difference floored at 0. When C108 − C109 is 0 the whole C107 is kept, which
                    // also avoids dividing by 0. E.g. 1,000,000 − 1,000,000 × 15 / 20 × 0.863 =
                    // 352,750.
                    HHAIGU1Row_.C112 =
                        (SozokuUtility.IsZeroHantei(new decimal[] { HHAIGU1Row_.C31, HHAIGU1Row_.C32, HHAIGU1Row_.C33, HHAIGU1Row_.C34, HHAIGU1Row_.C35, HHAIGU1Row_.C36, HHAIGU1Row_.C37 }, 1, true)) ? 0 :
                        ((Utility.NegativeToZero(HHAIGU1Row_.C108 - HHAIGU1Row_.C109))) == 0 ? Utility.Round(HHAIGU1Row_.C107, 0) :
                        Utility.Round((
                            HHAIGU1Row_.C107 - HHAIGU1Row_.C107 *
                            Utility.NegativeToZero(HHAIGU1Row_.C108 - HHAIGU1Row_.C109 - HHAIGU1Row_.C110) /
                            Utility.NegativeToZero(HHAIGU1Row_.C108 - HHAIGU1Row_.C109) *
                            HHAIGU1Row_.C111
                        ), 0);
                }
                //115.配偶者居住権の価額
                HHAIGU1Row_.C121 = HHAIGU1Row_.C58;//121.配偶者居住権取得の際における取得原因の発生した時における配偶者居住権の価額
                HHAIGU1Row_.C122 = HHAIGU1Row_.C112;//122.
                // C123 is C58 minus C112, floored at 0, so 800,000 and 352,750 give 447,250. C123
                // later becomes C7124.
                HHAIGU1Row_.C123 = Utility.NegativeToZero(HHAIGU1Row_.C121 - HHAIGU1Row_.C122);
                HHAIGU1Row_.C131 = HHAIGU1Row_.C59;//131.取得後の期間に応じたその時おける居住建物の相続税評価額(対応する部分を除いた部分の価額)
                HHAIGU1Row_.C132 = HHAIGU1Row_.C59 != 0 ? HHAIGU1Row_.C39 : 0;//居住建物の全体の面積
                HHAIGU1Row_.C133 = HHAIGU1Row_.C59 != 0 ? HHAIGU1Row_.C40 : 0;//居住建物の全体の面積
                //134.①のC16÷C17=比率
                HHAIGU1Row_.C134 = HHAIGU1Row_.C17 == 0 ? 0 : (decimal)HHAIGU1Row_.C16 / HHAIGU1Row_.C17;
                //135.④のC22÷C23=比率
                HHAIGU1Row_.C135 = HHAIGU1Row_.C23 == 0 ? 0 : (decimal)HHAIGU1Row_.C22 / HHAIGU1Row_.C23;
                //136.[①,④]のいずれか 比率が1に最も近い値の
                HHAIGU1Row_.C136 = HHAIGU1Row_.C59 != 0 ? HHAIGU1Row_.C134 <= HHAIGU1Row_.C135 ? HHAIGU1Row_.C16 : HHAIGU1Row_.C22 : 0;//分子
                //137.[①,④]のいずれか 比率が1に最も近い値の
                HHAIGU1Row_.C137 = HHAIGU1Row_.C59 != 0 ? HHAIGU1Row_.C134 <= HHAIGU1Row_.C135 ? HHAIGU1Row_.C17 : HHAIGU1Row_.C23 : 0;//分母
                // The ratios divide as decimals, so 1 / 2 gives 0.5. The pair with the smaller
                // ratio supplies C136 and C137, and C16/C17 wins a tie. A zero denominator makes
                // its ratio 0, so that pair is picked and C138 becomes 0. C138 is otherwise
                // computed like C106.
                if (HHAIGU1Row_.A_C138 != 3)
                {
                    HHAIGU1Row_.C138 = HHAIGU1Row_.C133 == 0 || HHAIGU1Row_.C137 == 0 ? 0 : Utility.Round((HHAIGU1Row_.C131 * HHAIGU1Row_.C132 / HHAIGU1Row_.C133) * HHAIGU1Row_.C136 / HHAIGU1Row_.C137, 0);
                }
                //取得後の敷地利用権の燃焼価値減額の計算
                //139.④の25＝が0でない場合＝⑥　上記以外の場合＝0
                HHAIGU1Row_.C139 = HHAIGU1Row_.C52 != 0 ? HHAIGU1Row_.C138 : 0;
                //140.④の25＝が0でない場合＝25　上記以外の場合＝0
                HHAIGU1Row_.C140 = HHAIGU1Row_.C138 != 0 ? HHAIGU1Row_.C52 : 0;
                if (HHAIGU1Row_.A_C141 != 3)
                {
                    // C141 is C139 × (1 − C140), so 5,000,000 and 0.744 give 1,280,000. C139 needs
                    // a nonzero C52 and C140 needs a nonzero C138.
                    HHAIGU1Row_.C141 = Utility.Round(HHAIGU1Row_.C139 - HHAIGU1Row_.C139 * HHAIGU1Row_.C140, 0);
                }


                //03.配偶者居住権
                HHAIGU1Row_.C151 = HHAIGU1Row_.C64;//151.配偶者居住権取得の際における消滅の原因（混同等）が発生した時における配偶者居住権の価額
                HHAIGU1Row_.C152 = HHAIGU1Row_.C141;//152.
                HHAIGU1Row_.C153 = Utility.NegativeToZero(HHAIGU1Row_.C151 - HHAIGU1Row_.C152);

                #endregion
                #region カード出力


                //計算登録
                if (HHAIGU1Row_.C5000 == 1)
                {

                    //敷地利用権課税
                    HHAIGU1Row_.A_C5128 = 1;
                    // For registered rows every card field is cleared. The flagged fields get 1,
                    // even those previously flagged 3.
                    HHAIGU1Row_.C5128 = string.Empty;//画面入力値"HHAIGU1"."相続税の申告書の番号1".ToString(),
                    HHAIGU1Row_.A_C5129 = 1;
                    HHAIGU1Row_.C5129 = string.Empty;//画面入力値"HHAIGU1"."細別番号1".ToString(),
                    HHAIGU1Row_.A_C5116 = 1;
                    HHAIGU1Row_.C5116 = string.Empty;//画面入力値"HHAIGU1"."種類1A".ToString(),
                    HHAIGU1Row_.A_C5117 = 1;
                    HHAIGU1Row_.C5117 = string.Empty;//画面入力値"HHAIGU1"."種類2A".ToString(),
                    HHAIGU1Row_.A_C7171 = 1;
                    HHAIGU1Row_.C7171 = string.Empty;//画面入力値"HHAIGU1"."C136分子1".ToString(),
                    HHAIGU1Row_.A_C7172 = 1;
                    HHAIGU1Row_.C7172 = string.Empty;//画面入力値"HHAIGU1"."C137分母1".ToString(),
                    HHAIGU1Row_.C7124 = 0m;//画面入力値"HHAIGU1"."課税価格算入価額１".ToString(),
                    HHAIGU1Row_.A_C7126 = 1;
                    HHAIGU1Row_.C7126 = string.Empty;//画面入力値"HHAIGU1"."小規模宅地等".ToString(),
                    HHAIGU1Row_.A_C7118 = 1;
                    HHAIGU1Row_.C7118 = string.Empty;//画面入力値"HHAIGU1"."敷地⾯積_35○○平⽅メートル".ToString(),


                    //配偶者居住権課税
                    HHAIGU1Row_.C6126 = string.Empty;//画面入力値"HHAIGU1"."配偶者居住権課税種類",
                    HHAIGU1Row_.A_C8124 = 1;
                    HHAIGU1Row_.C8124 = 0m;//画面入力値"HHAIGU1"."配偶者居住権1",
                    HHAIGU1Row_.C8126 = string.Empty;//画面入力値"HHAIGU1"."種類3",
                    HHAIGU1Row_.C8151 = 0;//画面入力値"HHAIGU1"."C6151",
                    HHAIGU1Row_.C8152 = 0;//画面入力値"HHAIGU1"."C6152",
                    HHAIGU1Row_.C8153 = string.Empty;//画面入力値"HHAIGU1"."C6153",
                    HHAIGU1Row_.A_C6124 = 1;
                    HHAIGU1Row_.C6124 = 0m;//画面入力値"HHAIGU1"."配偶者居住権1",
                    HHAIGU1Row_.C9124 = 0m;//画面入力値"HHAIGU1"."課税価格算入価額2"
                    HHAIGU1Row_.C9126 = string.Empty;//画面入力値"HHAIGU1"."種類4",
                    HHAIGU1Row_.C6151 = 0;//画面入力値"HHAIGU1"."C6151",
                    HHAIGU1Row_.C6152 = 0;//画面入力値"HHAIGU1"."C6152",
                    HHAIGU1Row_.C6153 = string.Empty;//画面入力値"HHAIGU1"."C6153"

                }
                else
                {
                    //敷地利用権課税
                    if (HHAIGU1Row_.A_C5128 != 3) { HHAIGU1Row_.A_C5128 = 4; HHAIGU1Row_.C5128 = HHAIGU1Row_.C65; }
                    // Each field copies its source and is flagged 4, unless its flag is 3.
                    if (HHAIGU1Row_.A_C5129 != 3) { HHAIGU1Row_.A_C5129 = 4; HHAIGU1Row_.C5129 = HHAIGU1Row_.C66; }
                    if (HHAIGU1Row_.A_C5116 != 3) { HHAIGU1Row_.A_C5116 = 4; HHAIGU1Row_.C5116 = HHAIGU1Row_.C11; }
                    if (HHAIGU1Row_.A_C5117 != 3) { HHAIGU1Row_.A_C5117 = 4; HHAIGU1Row_.C5117 = HHAIGU1Row_.C12; }

                    // C7124 always takes C123. When it is 0, C7118, C7171 and C7172 are cleared
                    // with flag 1 even if they were flagged 3.
                    HHAIGU1Row_.C7124 = HHAIGU1Row_.C123;//画面入力値"HHAIGU1"."課税価格算入価額１".ToString(),
                    HHAIGU1Row_.C7126 = HHAIGU1Row_.C7124 == 0 ? string.Empty : "居住建物";//画面入力値"HHAIGU1"."小規模宅地等".ToString(),
                    if (HHAIGU1Row_.C7124 == 0)
                    {
                        HHAIGU1Row_.A_C7118 = 1;
                        HHAIGU1Row_.C7118 = string.Empty;//画面入力値"HHAIGU1"."敷地⾯積_35○○平⽅メートル".ToString(),
                        HHAIGU1Row_.A_C7171 = 1;
                        HHAIGU1Row_.C7171 = string.Empty;//画面入力値"HHAIGU1"."C136分子1".ToString(),
                        HHAIGU1Row_.A_C7172 = 1;
                        HHAIGU1Row_.C7172 = string.Empty;//画面入力値"HHAIGU1"."C137分母1".ToString());
                    }
                    else
                    {
                        // Formats with thousands separators and two decimals, so 1234.5 becomes
                        // "1,234.50".
                        if (HHAIGU1Row_.A_C7118 != 3) { HHAIGU1Row_.A_C7118 = 4; HHAIGU1Row_.C7118 = HHAIGU1Row_.C40.ToString("###,###,###,##0.00"); }
                        // Both fraction fields stay empty unless C16 and C17 are nonzero and C16 /
                        // C17 does not evaluate to 1.
                        if (HHAIGU1Row_.A_C7171 != 3) { HHAIGU1Row_.A_C7171 = 4; HHAIGU1Row_.C7171 = (HHAIGU1Row_.C16 * HHAIGU1Row_.C17 == 0 || HHAIGU1Row_.C17 == 0 || (HHAIGU1Row_.C16 / HHAIGU1Row_.C17) == 1) ? string.Empty : HHAIGU1Row_.C16.ToString(); }
                        if (HHAIGU1Row_.A_C7172 != 3) { HHAIGU1Row_.A_C7172 = 4; HHAIGU1Row_.C7172 = (HHAIGU1Row_.C16 * HHAIGU1Row_.C17 == 0 || HHAIGU1Row_.C17 == 0 || (HHAIGU1Row_.C16 / HHAIGU1Row_.C17) == 1) ? string.Empty : HHAIGU1Row_.C17.ToString(); }
                    }


                    //配偶者居住権課税
                    if (HHAIGU1Row_.A_C6124 != 3) { HHAIGU1Row_.A_C6124 = 4; HHAIGU1Row_.C6124 = HHAIGU1Row_.C112; }
                    // The label and the spouse's C1, C2 and C11 follow whatever C6124 holds,
                    // including a stored flag-3 value. The C8124 block below works the same way.
                    HHAIGU1Row_.C6126 = HHAIGU1Row_.C6124 == 0 ? string.Empty : "配偶者居住権";//画面入力値"HHAIGU1"."配偶者居住権課税種類",
                    HHAIGU1Row_.C6151 = HHAIGU1Row_.C6124 == 0 ? 0 : Haigusya != null ? Haigusya.C1 : 0;
                    HHAIGU1Row_.C6152 = HHAIGU1Row_.C6124 == 0 ? 0 : Haigusya != null ? Haigusya.C2 : 0;
                    HHAIGU1Row_.C6153 = HHAIGU1Row_.C6124 == 0 ? string.Empty : Haigusya != null ? Haigusya.C11 : string.Empty;


                    //敷地利用権課税
                    if (HHAIGU1Row_.A_C8124 != 3) { HHAIGU1Row_.A_C8124 = 4; HHAIGU1Row_.C8124 = HHAIGU1Row_.C141; }
                    HHAIGU1Row_.C8126 = HHAIGU1Row_.C8124 == 0 ? string.Empty : "敷地利用権";//画面入力値"HHAIGU1"."種類3",
                    HHAIGU1Row_.C8151 = HHAIGU1Row_.C8124 == 0 ? 0 : Haigusya != null ? Haigusya.C1 : 0;
                    HHAIGU1Row_.C8152 = HHAIGU1Row_.C8124 == 0 ? 0 : Haigusya != null ? Haigusya.C2 : 0;
                    HHAIGU1Row_.C8153 = HHAIGU1Row_.C8124 == 0 ? string.Empty : Haigusya != null ? Haigusya.C11 : string.Empty;


                    // C9124 takes C153 with no flag check, and C9126 gets its label even when C153
                    // is 0.
                    HHAIGU1Row_.C9124 = HHAIGU1Row_.C153;//課税価格算入価額2
                    HHAIGU1Row_.C9126 = "居住建物の敷地";//画面入力値"HHAIGU1"."種類4",
                }

                #endregion
                return;
            }
            catch
            {
                throw;
            }
            finally
            {
                HHAIGU1Row_.EndEdit();
            }
        }
        #region private method
        private DB.KSOZK11Row IsHaigusya(DataManager D)
        {
            // With several C27 = 0 rows, the first one Select returns is used.
            DataRow[] Rows = ((DB)D.T).KSOZK11.Select("C27=0");
            return (Rows.Length > 0) ? Rows[0] as DB.KSOZK11Row : null;
        }

        private DateTime IsHaigusyaBirthday(DB.KSOZK11Row KSOZK11Row_)
        {
            try
            {
                // Month and day are fixed at 1 because RowCalculate keeps only the year. Any
                // exception returns DateTime.MinValue, which RowCalculate turns into 0.
                return Utility.WarekiToDateTime(KSOZK11Row_.C12, KSOZK11Row_.C13, 1, 1);//和暦変換
            }
            catch
            {
                return DateTime.MinValue;
            }
        }
        #endregion

        public CalculateHHAIGU()
        {

        }
    }
}
