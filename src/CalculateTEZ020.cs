/*
 * Builds and recalculates a set of per-heir form tables inside the typed DataSet reached through
 * DataManager D. Every KSOZK11 person with a nonzero C1 gets one TEZ02K1 index row. Through its C3
 * key, that row points to one header in each of eight form tables, and four of those headers are
 * created with fifteen detail rows keyed by their own C4. Calculate first runs CreateDefault,
 * which adds any missing index, header and detail rows, and then calls RowCalculate for every
 * index row in C1 order. RowCalculate refreshes flags on the index row and, only when the person's
 * C43 matches the literal 作成する, runs the eight per-form fillers with the index row's C3 as key.
 * Most fillers copy values from source rows or D entries unless the header's C62 is 1, in which
 * case they only set their A_ markers to 2 and keep the stored values. The detail fillers also
 * zero old detail rows, split header totals among F2-flagged persons, and rebuild list rows from a
 * snapshot taken by ItemClear.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// Implements ICalculate for the TEZ020 form set. It holds no fields, so each call works only
    /// on the tables reached through the DataManager it is given. Repeating Calculate on the same
    /// data finds the rows made earlier instead of adding new ones.
    /// </summary>
    public class CalculateTEZ020 : ICalculate
    {
                #region "公開プロパティ"
        /// <summary>
        /// Returns the fixed identifier TEZ020; the value does not depend on any data.
        /// </summary>
        public string FormName
        {
            get
            {
                return "TEZ020";
            }
        }
        
        #endregion

        #region "公開メソッド"
        /// <summary>
        /// Entry point for the whole form set: first makes sure the rows exist, then recalculates
        /// each index row. The eventArgs_ value is only passed through to RowCalculate, which does
        /// not read it.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Must run before the loop. RowCalculate returns early when an index row is
                // absent, and each filler returns early when its header is absent, so skipping
                // this step would leave new persons without any form data.
                CreateDefault(D);
                // Select with an empty filter returns every TEZ02K1 row, sorted by C1. Each row is
                // then looked up again by its C2, the person key shared with KSOZK11. Rows whose
                // C2 matches no KSOZK11 row are skipped inside RowCalculate.
                foreach (DB.TEZ02K1Row r_ in ((DB)D.T).TEZ02K1.Select(string.Empty, "C1"))
                {
                    RowCalculate(D, eventArgs_, r_.C2);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Recalculates one index row. Key_ is the person key C2, used to find both the TEZ02K1 row
        /// and the KSOZK11 row. The index flags are refreshed whenever both rows exist. The eight
        /// form fillers run only for persons whose C43 holds the literal 作成する, and each filler
        /// finds its own header by the index row's C3.
        /// </summary>
        public void RowCalculate(DataManager D,EventArgs eventArgs_,int Key_)
        {
            object obj;
            int cnt;
            DB.TEZ02K1Row T2;
            DB.KSOZK11Row K1;
            try
            {
                // Returns null when no TEZ02K1 row has this key, and nothing is changed in that
                // case.
                T2 = CalculateCommon.IsTEZ02K1Row(D, Key_);
                if (T2 == null)
                    return;
                //法定相続人情報
                K1 = CalculateCommon.IsKSOZK11Row(D, Key_);
                // The KSOZK11 row must exist too. When no person row has this key, the index row
                // keeps the flags it had.
                if (K1 == null)
                    return;
                // Counts KSOZK11 rows whose C39 is 0 across the whole table, not just this person,
                // so C103 below is the same for every index row. The DBNull check maps a missing
                // result to 0.
                obj = ((DB)D.T).KSOZK11.Compute("COUNT(VIEWIDX)", "C39=0");
                cnt = obj is DBNull ? 0 : (int)obj;
                // Copies the person's C2, C1 and C11 into the index row so it stays in step with
                // KSOZK11. C101 and C102 are then set to 1 unconditionally.
                T2.C2 = K1.C2 ;
                T2.C1 = K1.C1 ;
                T2.C11 = K1.C11 ;
                T2.C101 = 1 ;
                T2.C102 = 1 ;
                // Becomes 1 when at least one KSOZK11 row has C39 equal to 0. For example, three
                // such rows give 1 and none give 0. The four byte flags below follow the same
                // pattern: each is 1 exactly when the person's C40, C47, C49 or C51 is 0.
                T2.C103 = (byte)(cnt != 0 ? 1 : 0 );
                //国籍
                T2.C104 = (byte)(K1.C40 == 0 ? 1 : 0);
                //１５条の背景に基づく続柄
                T2.C105 = (byte)(K1.C47 == 0 ? 1 : 0);
                //代襲に基づく続柄
                T2.C106 = (byte)(K1.C49 == 0 ? 1 : 0);
                //法定相続分
                T2.C107 = (byte)(K1.C51 == 0 ? 1 : 0);
                //血族法定相続人
                T2.C108 = (byte)(K1.F12 || K1.F13 ? 1 : 0);
                // Only persons whose C43 equals the literal 作成する get their form rows recalculated.
                // For anyone else, the headers made by CreateDefault keep their values, while the
                // index flags above are still updated.
                if (K1.C43 != "作成する")
                    return;
                //相続人　　　 　
                RowCalculate_TEZ020(D, K1, T2.C3);
                // Each filler looks up its own header by C3 and returns without changes if it is
                // absent. Each writes only to its own form tables, so a failure to find one header
                // does not affect the others.
                RowCalculate_TEZ021(D, K1, T2.C3);
                // Fills the TEZ0221 header from the person's S030001 row and from S02000/S03000
                // entries of D.
                RowCalculate_TEZ022(D, K1, T2.C3);
                // Fills the TEZ0281 header, recomputes its TEZ0282 detail positions and rebuilds
                // its TEZ0283 list rows.
                RowCalculate_TEZ028(D, K1, T2.C3);
                // Fills the TEZ0901 header from S08400 entries of D and recomputes its TEZ0902
                // detail positions.
                RowCalculate_TEZ090(D, K1, T2.C3);
                // Fills the TEZ0911 header from S085001, with single-amount TEZ0912 details and
                // TEZ0913 list rows.
                RowCalculate_TEZ091(D, K1, T2.C3);
                // Fills the TEZ0921 header from S082201, with single-amount TEZ0922 details and
                // TEZ0923 list rows.
                RowCalculate_TEZ092(D, K1, T2.C3);
                // Fills the TEZ0961 header from the optional S088001 and S088002 rows.
                RowCalculate_TEZ096(D, K1, T2.C3);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #region "相続人更正の請求書"
        /// <summary>
        /// Fills the TEZ0201 header for one person. It copies identity fields from the KSOZK11 row
        /// and sets three text fields through Utility.GengoString(5). It then makes the checkboxes
        /// C201, C301 and C401 mutually exclusive and enables or clears their dependent text
        /// fields. Unlike the other fillers, it never looks at C62.
        /// </summary>
        private void RowCalculate_TEZ020(DataManager D,DB.KSOZK11Row KSOZK11Row_,int C3_)
        {
            DB.TEZ0201Row TEZ0201Row1 = null;

            try
            {
                //相続人更正の請求書
                TEZ0201Row1 = CalculateCommon.IsTEZ0201Row(D,C3_);
                // CreateDefault normally adds this header, so a null here means no TEZ0201 row
                // carries this C3. The method then changes nothing.
                if (TEZ0201Row1 == null)
                    return;
                // The KSOZK11 columns C1, C10, C11 and C16 to C24 are copied into the same-named
                // header columns on every run, overwriting whatever the header held.
                TEZ0201Row1.C1 = KSOZK11Row_.C1;
                TEZ0201Row1.C10 = KSOZK11Row_.C10;
                TEZ0201Row1.C11 = KSOZK11Row_.C11;
                TEZ0201Row1.C16 = KSOZK11Row_.C16;
                TEZ0201Row1.C17 = KSOZK11Row_.C17;
                TEZ0201Row1.C18 = KSOZK11Row_.C18;
                TEZ0201Row1.C19 = KSOZK11Row_.C19;
                TEZ0201Row1.C20 = KSOZK11Row_.C20;
                TEZ0201Row1.C21 = KSOZK11Row_.C21;
                TEZ0201Row1.C22 = KSOZK11Row_.C22;
                TEZ0201Row1.C23 = KSOZK11Row_.C23;
                TEZ0201Row1.C24 = KSOZK11Row_.C24;
                //請求書
                TEZ0201Row1.C32 = Utility.GengoString(5);
                //税務署長殿
                TEZ0201Row1.C101 = Utility.GengoString(5);
                //相続人
                TEZ0201Row1.C104 = Utility.GengoString(5);
                //　　　胎児がいる場合
                if (TEZ0201Row1.C301 == 1 | TEZ0201Row1.C401 == 1)
                {
                    // One of the other boxes is set, so C201 is cleared and its marker becomes 5.
                    // The three blocks run in order and each sees what the earlier ones left, so
                    // the highest-numbered box that was set survives. For example, with C201=1,
                    // C301=1 and C401=0, C201 is cleared here, C301 stays 1 with marker 2, and
                    // C401 gets marker 5.
                    TEZ0201Row1.A_C201 = 5;
                    TEZ0201Row1.C201 = 0;
                }
                else
                {
                    // No rival box is set, so C201 keeps its value and gets marker 2.
                    TEZ0201Row1.A_C201 = 2;
                }
                //　　　養子がいる場合
                if (TEZ0201Row1.C201 == 1 | TEZ0201Row1.C401 == 1)
                {
                    // Reads the C201 value that the previous block may just have cleared. When all
                    // three boxes are 1, C201 is cleared first, this block then clears C301
                    // because C401 is still 1, and only C401 survives.
                    TEZ0201Row1.A_C301 = 5;
                    TEZ0201Row1.C301 = 0;
                }
                else
                {
                    TEZ0201Row1.A_C301 = 2;
                }
                //　　　直系半血兄弟姉妹がいる場合
                if (TEZ0201Row1.C201 == 1 | TEZ0201Row1.C301 == 1)
                {
                    // If C401 was 1, both earlier blocks cleared their boxes, so this branch is
                    // reached only when C401 was already 0. Here it just sets the marker to 5.
                    TEZ0201Row1.A_C401 = 5;
                    TEZ0201Row1.C401 = 0;
                }
                else
                {
                    // C401 survived or nothing was set; the marker becomes 2 and C401 keeps its
                    // value.
                    TEZ0201Row1.A_C401 = 2;
                }
                //　　　兄弟姉妹数名の相続人がいて相続分が異なる場合（手紙）
                if (TEZ0201Row1.C201 == 1)
                {
                    // C201 survived, so its ten dependent text fields are enabled with marker 2
                    // and their contents are kept.
                    TEZ0201Row1.A_C211 = 2;
                    TEZ0201Row1.A_C212 = 2;
                    TEZ0201Row1.A_C213 = 2;
                    //　　　胎児がいる場合（手紙）
                    TEZ0201Row1.A_C221 = 2;
                    //　　　養子がいる場合（手紙）
                    TEZ0201Row1.A_C231 = 2;
                    TEZ0201Row1.A_C232 = 2;
                    TEZ0201Row1.A_C233 = 2;
                    //　　　直系半血兄弟姉妹がいる場合（手紙）
                    TEZ0201Row1.A_C241 = 2;
                    //　　　養子と実子と相続分が異なる相続人がいる場合（手紙）
                    TEZ0201Row1.A_C251 = 2;
                    //　　　先妻の子と後妻と相続分が異なる相続人がいる場合（手紙）
                    TEZ0201Row1.A_C261 = 2;
                }
                else
                {
                    // C201 is off, so every dependent field gets marker 1 and its text is emptied.
                    // Turning the box back on later therefore starts from blank fields.
                    TEZ0201Row1.A_C211 = 1;
                    TEZ0201Row1.C211 = string.Empty;
                    TEZ0201Row1.A_C212 = 1;
                    TEZ0201Row1.C212 = string.Empty;
                    TEZ0201Row1.A_C213 = 1;
                    TEZ0201Row1.C213 = string.Empty;
                    TEZ0201Row1.A_C221 = 1;
                    TEZ0201Row1.C221 = string.Empty;
                    TEZ0201Row1.A_C231 = 1;
                    TEZ0201Row1.C231 = string.Empty;
                    TEZ0201Row1.A_C232 = 1;
                    TEZ0201Row1.C232 = string.Empty;
                    TEZ0201Row1.A_C233 = 1;
                    TEZ0201Row1.C233 = string.Empty;
                    TEZ0201Row1.A_C241 = 1;
                    TEZ0201Row1.C241 = string.Empty;
                    TEZ0201Row1.A_C251 = 1;
                    TEZ0201Row1.C251 = string.Empty;
                    TEZ0201Row1.A_C261 = 1;
                    TEZ0201Row1.C261 = string.Empty;
                }
                //　　　養子と実子と相続分が異なる相続人がいる場合
                if (TEZ0201Row1.C301 == 1)
                {
                    // C301 survived, so its two text fields keep their content and get marker 2.
                    TEZ0201Row1.A_C311 = 2;
                    TEZ0201Row1.A_C312 = 2;
                }
                else
                {
                    // C301 is off, so both fields get marker 1 and are emptied.
                    TEZ0201Row1.A_C311 = 1;
                    TEZ0201Row1.C311 = string.Empty;
                    TEZ0201Row1.A_C312 = 1;
                    TEZ0201Row1.C312 = string.Empty;
                }
                //　　　先妻の子と後妻と相続分が異なる相続人がいる場合
                if (TEZ0201Row1.C401 == 1)
                {
                    // C401 survived, so its single text field keeps its content with marker 2.
                    TEZ0201Row1.A_C411 = 2;
                }
                else
                {
                    // C401 is off, so the field gets marker 1 and is emptied.
                    TEZ0201Row1.A_C411 = 1;
                    TEZ0201Row1.C411 = string.Empty;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region "相続人の異動届出書"
        /// <summary>
        /// Fills the TEZ0211 header for one person from the person's S010001 row and from named D
        /// entries. Both the header and the S010001 row must exist. When the header's C62 is 1,
        /// only the A_ markers are set, to 2, and the stored values are kept. Otherwise the markers
        /// are set to 1 and every value is overwritten.
        /// </summary>
        private void RowCalculate_TEZ021(DataManager D,DB.KSOZK11Row KSOZK11Row_,int C3_)
        {
            DB.TEZ0211Row TEZ0211Row1 = null;
            DB.S010001Row S010001Row1 = null;

            try
            {
                TEZ0211Row1 = CalculateCommon.IsTEZ0211Row(D,C3_);
                // Source rows are keyed by the person key C2, while the header is keyed by the
                // form-set key C3_.
                S010001Row1 = CalculateCommon.IsS010001Row(D,KSOZK11Row_.C2);
                CalculateCommon.IsS088001Row(D,KSOZK11Row_.C2);
                // The non-short-circuit | evaluates both comparisons. If either row is absent, the
                // header is left untouched, including its C1 and C11.
                if ((TEZ0211Row1 == null) | (S010001Row1 == null))
                    return;
                //続柄
                TEZ0211Row1.C1 = KSOZK11Row_.C1;
                //相続開始日
                TEZ0211Row1.C11 = KSOZK11Row_.C11;
                // The 36 markers set here are the same 36 the else branch sets to 1. The else
                // branch then overwrites the matching values, while this branch leaves them as
                // they are.
                if (TEZ0211Row1.C62 == 1u)
                {
                    TEZ0211Row1.A_C101 = 2;
                    TEZ0211Row1.A_C102 = 2;
                    TEZ0211Row1.A_C103 = 2;
                    TEZ0211Row1.A_C104 = 2;
                    TEZ0211Row1.A_C105 = 2;
                    TEZ0211Row1.A_C106 = 2;
                    TEZ0211Row1.A_C203 = 2;
                    TEZ0211Row1.A_C204 = 2;
                    TEZ0211Row1.A_C205 = 2;
                    TEZ0211Row1.A_C206 = 2;
                    TEZ0211Row1.A_C211 = 2;
                    TEZ0211Row1.A_C301 = 2;
                    TEZ0211Row1.A_C302 = 2;
                    TEZ0211Row1.A_C310 = 2;
                    TEZ0211Row1.A_C311 = 2;
                    TEZ0211Row1.A_C401 = 2;
                    TEZ0211Row1.A_C501 = 2;
                    TEZ0211Row1.A_C502 = 2;
                    TEZ0211Row1.A_C511 = 2;
                    TEZ0211Row1.A_C611 = 2;
                    TEZ0211Row1.A_C701 = 2;
                    TEZ0211Row1.A_C702 = 2;
                    TEZ0211Row1.A_C801 = 2;
                    TEZ0211Row1.A_C802 = 2;
                    TEZ0211Row1.A_C803 = 2;
                    TEZ0211Row1.A_C811 = 2;
                    TEZ0211Row1.A_C812 = 2;
                    TEZ0211Row1.A_C3101 = 2;
                    TEZ0211Row1.A_C3102 = 2;
                    TEZ0211Row1.A_C3103 = 2;
                    TEZ0211Row1.A_C3105 = 2;
                    TEZ0211Row1.A_C3106 = 2;
                    TEZ0211Row1.A_C3201 = 2;
                    TEZ0211Row1.A_C3202 = 2;
                    TEZ0211Row1.A_C3291 = 2;
                    TEZ0211Row1.A_C3203 = 2;
                }
                else
                {
                    TEZ0211Row1.A_C101 = 1;
                    TEZ0211Row1.A_C102 = 1;
                    TEZ0211Row1.A_C103 = 1;
                    TEZ0211Row1.A_C104 = 1;
                    TEZ0211Row1.A_C105 = 1;
                    TEZ0211Row1.A_C106 = 1;
                    TEZ0211Row1.A_C203 = 1;
                    TEZ0211Row1.A_C204 = 1;
                    TEZ0211Row1.A_C205 = 1;
                    TEZ0211Row1.A_C206 = 1;
                    TEZ0211Row1.A_C211 = 1;
                    TEZ0211Row1.A_C301 = 1;
                    TEZ0211Row1.A_C302 = 1;
                    TEZ0211Row1.A_C310 = 1;
                    TEZ0211Row1.A_C311 = 1;
                    TEZ0211Row1.A_C401 = 1;
                    TEZ0211Row1.A_C501 = 1;
                    TEZ0211Row1.A_C502 = 1;
                    TEZ0211Row1.A_C511 = 1;
                    TEZ0211Row1.A_C611 = 1;
                    TEZ0211Row1.A_C701 = 1;
                    TEZ0211Row1.A_C702 = 1;
                    TEZ0211Row1.A_C801 = 1;
                    TEZ0211Row1.A_C802 = 1;
                    TEZ0211Row1.A_C803 = 1;
                    TEZ0211Row1.A_C811 = 1;
                    TEZ0211Row1.A_C812 = 1;
                    TEZ0211Row1.A_C3101 = 1;
                    TEZ0211Row1.A_C3102 = 1;
                    TEZ0211Row1.A_C3103 = 1;
                    TEZ0211Row1.A_C3105 = 1;
                    TEZ0211Row1.A_C3106 = 1;
                    TEZ0211Row1.A_C3201 = 1;
                    TEZ0211Row1.A_C3202 = 1;
                    TEZ0211Row1.A_C3291 = 1;
                    TEZ0211Row1.A_C3203 = 1;
                    // Flips the sign of S010001.C811 and floors the result at 0. For example,
                    // -30000 becomes 30000, while 50000 becomes -50000 and then 0.
                    TEZ0211Row1.C811 = Math.Max(S010001Row1.C811 *  - 1,0);
                    TEZ0211Row1.C101 = S010001Row1.C101;
                    TEZ0211Row1.C102 = S010001Row1.C102;
                    TEZ0211Row1.C103 = S010001Row1.C103;
                    TEZ0211Row1.C104 = S010001Row1.C104;
                    TEZ0211Row1.C105 = S010001Row1.C105;
                    TEZ0211Row1.C106 = S010001Row1.C106;
                    // C203 here and C3203 at the end of this branch both read D entry
                    // S02000_T_2_1_1, so they hold the same value after this branch.
                    TEZ0211Row1.C203 = D["S02000_T_2_1_1"].C;
                    // Scaled by 100, so a stored 0.35 becomes 35 and a stored 2 becomes 200.
                    TEZ0211Row1.C204 = S010001Row1.C204 * 100;
                    TEZ0211Row1.C205 = S010001Row1.C205 ;
                    TEZ0211Row1.C206 = S010001Row1.C206 ;
                    TEZ0211Row1.C211 = S010001Row1.C211 ;
                    TEZ0211Row1.C301 = S010001Row1.C301 ;
                    TEZ0211Row1.C302 = S010001Row1.C302 ;
                    TEZ0211Row1.C310 = S010001Row1.C310 ;
                    TEZ0211Row1.C311 = S010001Row1.C311 ;
                    TEZ0211Row1.C401 = S010001Row1.C401 ;
                    TEZ0211Row1.C501 = S010001Row1.C501 ;
                    TEZ0211Row1.C502 = S010001Row1.C502 ;
                    TEZ0211Row1.C511 = S010001Row1.C511 ;
                    TEZ0211Row1.C611 = S010001Row1.C611 ;
                    TEZ0211Row1.C701 = S010001Row1.C701 ;
                    TEZ0211Row1.C702 = S010001Row1.C702 ;
                    TEZ0211Row1.C801 = S010001Row1.C801 ;
                    TEZ0211Row1.C802 = S010001Row1.C802 ;
                    TEZ0211Row1.C803 = S010001Row1.C803 ;
                    TEZ0211Row1.C812 = S010001Row1.C812 ;
                    TEZ0211Row1.C3101 = D["S01000_T_1_1_1"].C;
                    TEZ0211Row1.C3102 = D["S01000_T_1_1_2"].C;
                    TEZ0211Row1.C3103 = D["S01000_T_1_1_3"].C;
                    TEZ0211Row1.C3105 = D["S01000_T_1_1_5"].C;
                    TEZ0211Row1.C3106 = D["S01000_T_1_1_6"].C;
                    TEZ0211Row1.C3201 = D["S02000_T_1_2_3"].I;
                    //金額へ単位変更　2019/10/22
                    TEZ0211Row1.C3202 = D["S02000_T_1_2_4"].C * 10000;
                    // C3202 has just been multiplied by 10000, so a 3 became 30000. The difference
                    // uses values already written to this row, so this line must stay after both
                    // assignments. For C3106 = 50000 and C3202 = 30000, the difference 20000 is
                    // passed to Utility.NegativeToZero.
                    TEZ0211Row1.C3291 = Utility.NegativeToZero(TEZ0211Row1.C3106 - TEZ0211Row1.C3202);
                    TEZ0211Row1.C3203 = D["S02000_T_2_1_1"].C;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region "２割加算"
        /// <summary>
        /// Fills the TEZ0221 header in the same way as TEZ021, but from S030001 and the S03000
        /// entries of D. It returns without changes unless the header, the S010001 row and the
        /// S030001 row all exist.
        /// </summary>
        private void RowCalculate_TEZ022(DataManager D,DB.KSOZK11Row KSOZK11Row_,int C3_)
        {
            DB.TEZ0221Row TEZ0221Row1 = null;
            DB.S010001Row S010001Row1 = null;
            DB.S030001Row S030001Row1 = null;

            try
            {
                TEZ0221Row1 = CalculateCommon.IsTEZ0221Row(D,C3_);
                S010001Row1 = CalculateCommon.IsS010001Row(D,KSOZK11Row_.C2);
                S030001Row1 = CalculateCommon.IsS030001Row(D,KSOZK11Row_.C2);
                if ((TEZ0221Row1 == null) | (S010001Row1 == null) | (S030001Row1 == null))
                    return;
                //続柄
                TEZ0221Row1.C1 = KSOZK11Row_.C1;
                //相続開始日
                TEZ0221Row1.C11 = KSOZK11Row_.C11;
                // The same C62 rule as in TEZ021, applied to this form's 23 markers.
                if (TEZ0221Row1.C62 == 1u)
                {
                    TEZ0221Row1.A_C101 = 2;
                    TEZ0221Row1.A_C102 = 2;
                    TEZ0221Row1.A_C103 = 2;
                    TEZ0221Row1.A_C104 = 2;
                    TEZ0221Row1.A_C105 = 2;
                    TEZ0221Row1.A_C106 = 2;
                    TEZ0221Row1.A_C201 = 2;
                    TEZ0221Row1.A_C202 = 2;
                    TEZ0221Row1.A_C203 = 2;
                    TEZ0221Row1.A_C204 = 2;
                    TEZ0221Row1.A_C3205 = 2;
                    TEZ0221Row1.A_C205 = 2;
                    TEZ0221Row1.A_C206 = 2;
                    TEZ0221Row1.A_C207 = 2;
                    TEZ0221Row1.A_C3101 = 2;
                    TEZ0221Row1.A_C3102 = 2;
                    TEZ0221Row1.A_C3103 = 2;
                    TEZ0221Row1.A_C3105 = 2;
                    TEZ0221Row1.A_C3106 = 2;
                    TEZ0221Row1.A_C3281 = 2;
                    TEZ0221Row1.A_C3282 = 2;
                    TEZ0221Row1.A_C3291 = 2;
                    TEZ0221Row1.A_C3201 = 2;
                }
                else
                {
                    TEZ0221Row1.A_C101 = 1;
                    TEZ0221Row1.A_C102 = 1;
                    TEZ0221Row1.A_C103 = 1;
                    TEZ0221Row1.A_C104 = 1;
                    TEZ0221Row1.A_C105 = 1;
                    TEZ0221Row1.A_C106 = 1;
                    TEZ0221Row1.A_C201 = 1;
                    TEZ0221Row1.A_C202 = 1;
                    TEZ0221Row1.A_C203 = 1;
                    TEZ0221Row1.A_C204 = 1;
                    TEZ0221Row1.A_C3205 = 1;
                    TEZ0221Row1.A_C205 = 1;
                    TEZ0221Row1.A_C206 = 1;
                    TEZ0221Row1.A_C207 = 1;
                    TEZ0221Row1.A_C3101 = 1;
                    TEZ0221Row1.A_C3102 = 1;
                    TEZ0221Row1.A_C3103 = 1;
                    TEZ0221Row1.A_C3105 = 1;
                    TEZ0221Row1.A_C3106 = 1;
                    TEZ0221Row1.A_C3281 = 1;
                    TEZ0221Row1.A_C3282 = 1;
                    TEZ0221Row1.A_C3291 = 1;
                    TEZ0221Row1.A_C3201 = 1;
                    TEZ0221Row1.C101 = S030001Row1.C101;
                    TEZ0221Row1.C102 = S030001Row1.C102;
                    TEZ0221Row1.C103 = S030001Row1.C103;
                    TEZ0221Row1.C104 = S030001Row1.C104;
                    TEZ0221Row1.C105 = S030001Row1.C105;
                    TEZ0221Row1.C106 = S030001Row1.C106;
                    TEZ0221Row1.C201 = D["S02000_T_2_1_2"].C;
                    // Scaled by 100 as in TEZ021, so 0.2 becomes 20.
                    TEZ0221Row1.C202 = S030001Row1.C202 * 100;
                    TEZ0221Row1.C203 = S030001Row1.C203 ;
                    // The difference of two D entries. With S02000_T_2_1_1 = 1,000,000 and
                    // S02000_T_2_1_2 = 200,000, C204 becomes 800,000, while C201 and C3201 hold
                    // the subtracted 200,000.
                    TEZ0221Row1.C204 = D["S02000_T_2_1_1"].C - D["S02000_T_2_1_2"].C;
                    TEZ0221Row1.C3205 = D["S03000_T_1_2_5"].C;
                    TEZ0221Row1.C205 = S030001Row1.C205 ;
                    TEZ0221Row1.C206 = S030001Row1.C206 ;
                    TEZ0221Row1.C207 = S030001Row1.C207 ;
                    TEZ0221Row1.C3101 = D["S03000_T_1_1_1"].C;
                    TEZ0221Row1.C3102 = D["S03000_T_1_1_2"].C;
                    TEZ0221Row1.C3103 = D["S03000_T_1_1_3"].C;
                    TEZ0221Row1.C3105 = D["S03000_T_1_1_5"].C;
                    TEZ0221Row1.C3106 = D["S03000_T_1_1_6"].C;
                    TEZ0221Row1.C3281 = D["S02000_T_1_2_3"].I;
                    //金額へ単位変更　2019/10/22
                    TEZ0221Row1.C3282 = D["S02000_T_1_2_4"].C * 10000;
                    // Uses C3106 and the just-scaled C3282, as in TEZ021, so this line must stay
                    // after those two assignments.
                    TEZ0221Row1.C3291 = Utility.NegativeToZero(TEZ0221Row1.C3106 - TEZ0221Row1.C3282);
                    TEZ0221Row1.C3201 = D["S02000_T_2_1_2"].C;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region "　７　遺言"
        /// <summary>
        /// Fills the TEZ0281 header and its detail rows for one person. The header sections are
        /// copied from the person's S082001 row unless C62 is 1. The TEZ0282 detail positions are
        /// recomputed on every run from the header's C131 and C132, whatever C62 is. The TEZ0283
        /// list rows are rebuilt from S082A01, and when C62 is 1 they carry over old C101 values.
        /// </summary>
        private void RowCalculate_TEZ028(DataManager D,DB.KSOZK11Row KSOZK11Row_,int C3_)
        {
            // C5 counts the detail positions written so far; toku_kojo and toku_kojo1 sum the C114
            // and C116 results over those positions.
            int C5 = 0;
            decimal toku_kojo = 0m;
            decimal toku_kojo1 = 0m;
            // Filled by ItemClear with a snapshot of the old TEZ0283 rows; stays null when there
            // were none.
            TEZ0XXX[] StrTEZ0XXX1_ = null;
            DataRow[] drs;
            DB.TEZ0281Row TEZ0281Row1 = null;
            DB.TEZ0282Row TEZ0282Row1 = null;
            DB.S082001Row S082001Row1 = null;

            try
            {
                //遺言
                TEZ0281Row1 = CalculateCommon.IsTEZ0281Row(D,C3_);
                S082001Row1 = CalculateCommon.IsS082001Row(D,KSOZK11Row_.C2);
                // Both the header and the person's S082001 row are needed; otherwise nothing is
                // changed.
                if ((TEZ0281Row1 == null) | (S082001Row1 == null))
                    return;
                //続柄
                TEZ0281Row1.C1 = KSOZK11Row_.C1;
                //相続開始日
                TEZ0281Row1.C11 = KSOZK11Row_.C11;
                // C62 of 1 keeps the ten first-section values and sets their markers to 2.
                // Otherwise the markers become 1 and the values are copied from S082001.
                if (TEZ0281Row1.C62 == 1u)
                {
                    TEZ0281Row1.A_C101 = 2;
                    TEZ0281Row1.A_C102 = 2;
                    TEZ0281Row1.A_C103 = 2;
                    TEZ0281Row1.A_C104 = 2;
                    TEZ0281Row1.A_C111 = 2;
                    TEZ0281Row1.A_C112 = 2;
                    TEZ0281Row1.A_C121 = 2;
                    TEZ0281Row1.A_C122 = 2;
                    TEZ0281Row1.A_C131 = 2;
                    TEZ0281Row1.A_C132 = 2;
                }
                else
                {
                    TEZ0281Row1.A_C101 = 1;
                    TEZ0281Row1.A_C102 = 1;
                    TEZ0281Row1.A_C103 = 1;
                    TEZ0281Row1.A_C104 = 1;
                    TEZ0281Row1.A_C111 = 1;
                    TEZ0281Row1.A_C112 = 1;
                    TEZ0281Row1.A_C121 = 1;
                    TEZ0281Row1.A_C122 = 1;
                    TEZ0281Row1.A_C131 = 1;
                    TEZ0281Row1.A_C132 = 1;
                    TEZ0281Row1.C101 = S082001Row1.C101;
                    TEZ0281Row1.C102 = S082001Row1.C102;
                    TEZ0281Row1.C103 = S082001Row1.C103;
                    TEZ0281Row1.C104 = S082001Row1.C104;
                    TEZ0281Row1.C111 = S082001Row1.C111;
                    TEZ0281Row1.C112 = S082001Row1.C112;
                    TEZ0281Row1.C121 = S082001Row1.C121;
                    TEZ0281Row1.C122 = S082001Row1.C122;
                    TEZ0281Row1.C131 = S082001Row1.C131;
                    TEZ0281Row1.C132 = S082001Row1.C132;
                }
                // Zeroes the amount and person columns of every TEZ0282 row under this header's C4
                // before refilling. Positions not written this run, such as positions 4 to 15 when
                // only three persons qualify, then end with zeros instead of old shares.
                itemClear_TEZ0XX2(D,"TEZ0282",TEZ0281Row1.C4);
                // Selects every KSOZK11 person with a nonzero C1 and F2 set, in C1 order, from the
                // whole table. Every header therefore gets the same list of persons, whichever
                // person it belongs to.
                drs = ((DB)D.T).KSOZK11.Select("C1<>0 AND F2=true","C1");
                // With no such person, position 1 alone receives the whole C131 and C132, and the
                // header totals equal that one position's results.
                if (drs.Length == 0)
                {
                    // Position 1 is found or created by header key C4 and position 1. No person
                    // columns are filled in this case.
                    TEZ0282Row1 = IsTEZ0282Row(D,TEZ0281Row1.C4,1);
                    TEZ0282Row1.C113 = Utility.RoundDown(TEZ0281Row1.C131,3);
                    // Base tax for the rounded amount, using the year from D entry X_SOZOKUDAYyy.
                    // C116 below is the same computation applied to C115.
                    TEZ0282Row1.C114 = SozokCommonCls.基となる税額一般(TEZ0282Row1.C113,D["X_SOZOKUDAYyy"].I);
                    TEZ0282Row1.C115 = Utility.RoundDown(TEZ0281Row1.C132,3);
                    TEZ0282Row1.C116 = SozokCommonCls.基となる税額一般(TEZ0282Row1.C115,D["X_SOZOKUDAYyy"].I);
                    toku_kojo = TEZ0282Row1.C114;
                    toku_kojo1 = TEZ0282Row1.C116;
                }
                else
                {
                    foreach (DataRow dr_ in drs)
                    {
                        DB.KSOZK11Row KSOZK11Row1 = (DB.KSOZK11Row)dr_;
                        // Positions are numbered 1, 2, 3 and so on in C1 order. IsTEZ0282Row
                        // reuses the position row made by CreateTEZ028 or appends one, so a
                        // sixteenth person gets a new row.
                        TEZ0282Row1 = IsTEZ0282Row(D,TEZ0281Row1.C4,C5 + 1);
                        TEZ0282Row1.C102 = KSOZK11Row1.C2 ;
                        TEZ0282Row1.C101 = KSOZK11Row1.C1 ;
                        TEZ0282Row1.C103 = KSOZK11Row1.C11 ;
                        TEZ0282Row1.C5 = C5 + 1;
                        // The person's C30 and C31 become the numerator and denominator of the
                        // share computed below.
                        TEZ0282Row1.C111 = KSOZK11Row1.C30 ;
                        TEZ0282Row1.C112 = KSOZK11Row1.C31 ;
                        // The share of C131 is C131 × C30 / C31 in decimal. With C131 =
                        // 90,000,000, C30 = 1 and C31 = 3, the share is 30,000,000 before
                        // Utility.RoundDown(…,3). A C31 of 0 gives 0 instead of a division error.
                        TEZ0282Row1.C113 = Utility.RoundDown((TEZ0282Row1.C112 != 0 ? TEZ0281Row1.C131 * ((decimal)TEZ0282Row1.C111) / ((decimal)TEZ0282Row1.C112) : decimal.Zero) ,3);
                        TEZ0282Row1.C114 = SozokCommonCls.基となる税額一般(TEZ0282Row1.C113,D["X_SOZOKUDAYyy"].I);
                        TEZ0282Row1.C115 = Utility.RoundDown((TEZ0282Row1.C112 != 0 ? TEZ0281Row1.C132 * ((decimal)TEZ0282Row1.C111) / ((decimal)TEZ0282Row1.C112) : decimal.Zero) ,3);
                        TEZ0282Row1.C116 = SozokCommonCls.基となる税額一般(TEZ0282Row1.C115,D["X_SOZOKUDAYyy"].I);
                        // The totals add up each position's tax results, so rounding happens per
                        // person first and then once more on the sum.
                        toku_kojo += TEZ0282Row1.C114;
                        toku_kojo1 += TEZ0282Row1.C116;
                        C5++;
                    }
                }
                // The summed base taxes are stored in C201 and C202 after Utility.RoundDown with
                // 2.
                TEZ0281Row1.C201 = Utility.RoundDown(toku_kojo, 2);
                TEZ0281Row1.C202 = Utility.RoundDown(toku_kojo1, 2);
                // The second header section follows the same C62 rule as the first, with its
                // values taken from S082001.
                if (TEZ0281Row1.C62 == 1u)
                {
                    TEZ0281Row1.A_C301 = 2;
                    TEZ0281Row1.A_C311 = 2;
                    TEZ0281Row1.A_C312 = 2;
                    TEZ0281Row1.A_C313 = 2;
                    TEZ0281Row1.A_C321 = 2;
                    TEZ0281Row1.A_C322 = 2;
                    TEZ0281Row1.A_C323 = 2;
                    TEZ0281Row1.A_C331 = 2;
                    TEZ0281Row1.A_C332 = 2;
                    TEZ0281Row1.A_C341 = 2;
                }
                else
                {
                    TEZ0281Row1.A_C301 = 1;
                    TEZ0281Row1.A_C311 = 1;
                    TEZ0281Row1.A_C312 = 1;
                    TEZ0281Row1.A_C313 = 1;
                    TEZ0281Row1.A_C321 = 1;
                    TEZ0281Row1.A_C322 = 1;
                    TEZ0281Row1.A_C323 = 1;
                    TEZ0281Row1.A_C331 = 1;
                    TEZ0281Row1.A_C332 = 1;
                    TEZ0281Row1.A_C341 = 1;
                    TEZ0281Row1.C301 = S082001Row1.C301;
                    TEZ0281Row1.C311 = S082001Row1.C311;
                    TEZ0281Row1.C312 = S082001Row1.C312;
                    TEZ0281Row1.C313 = S082001Row1.C313;
                    TEZ0281Row1.C321 = S082001Row1.C321;
                    TEZ0281Row1.C322 = S082001Row1.C322;
                    TEZ0281Row1.C323 = S082001Row1.C323;
                    TEZ0281Row1.C331 = S082001Row1.C331;
                    TEZ0281Row1.C332 = S082001Row1.C332;
                    TEZ0281Row1.C341 = S082001Row1.C341;
                }
                // Snapshots the current TEZ0283 rows for this C4 into StrTEZ0XXX1_, then passes
                // the same filter to CalculateDefault.DeleteInitDBRows. Set_TEZ0283Row later reads
                // C101 back from this snapshot by C21.
                ItemClear(D, TEZ0281Row1.C4, "TEZ0283", ref StrTEZ0XXX1_);
                //******************　暦年贈与の定めによる相続開始前３年以内の贈与財産  ************************
                object rtn = ((DB)D.T).S082A01.Compute("COUNT(VIEWIDX)", "C11=" + KSOZK11Row_.C2);
                // List rows are rebuilt only when the person has at least two S082A01 rows. With
                // zero or one, no TEZ0283 row is added after the snapshot step.
                if (!(rtn is DBNull) && 2 <= (int)rtn)
                {
                    // Source rows are taken in C20 order, and each one produces one TEZ0283 row
                    // under this header's C4, so list order follows C20.
                    drs = ((DB)D.T).S082A01.Select("C11=" + KSOZK11Row_.C2
                                        , "C20");
                    foreach (DB.S082A01Row dr_ in drs)
                    {
                        DB.S082A01Row S082A01Row1 = (DB.S082A01Row)dr_;
                        Set_TEZ0283Row(D,TEZ0281Row1.C4,TEZ0281Row1.C62,S082A01Row1,StrTEZ0XXX1_);
                    }
                }
                // The last field, C351, follows the C62 rule on its own, after the list rows.
                if (TEZ0281Row1.C62 == 1u)
                {
                    TEZ0281Row1.A_C351 = 2;
                }
                else
                {
                    TEZ0281Row1.A_C351 = 1;
                    //暦年贈与財産の贈与した年分贈与税流用
                    TEZ0281Row1.C351 = S082001Row1.C351;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Zeroes the person and amount columns of every detail row in TableName_ whose C4 equals
        /// Key_, leaving C4 and C5 so each position keeps its slot. Columns are addressed by name,
        /// so the same code serves TEZ0282, TEZ0902, TEZ0912 and TEZ0922. An exception ends the
        /// method without rethrowing, and rows processed before it stay cleared.
        /// </summary>
        private
        void itemClear_TEZ0XX2(DataManager D,string TableName_,int Key_)
        {
            DataRow[] drs;

            try
            {
                // Rows are taken in C5 order; every row gets the same values, so the order does
                // not change the result.
                drs = D.T.Tables[TableName_].Select("C4=" + Key_,"C5");
                for (int j = 0; j < drs.Length; j++)
                {
                    // The fillers write the person's C1 into C101 and C2 into C102, so both are
                    // reset to 0 here along with the amounts.
                    drs[j]["C101"] = 0;
                    //控除対象財産の価額合計額
                    drs[j]["C102"] = 0;
                    //被相続人との続柄粉飾金
                    drs[j]["C103"] = string.Empty;
                    //相続を放棄した人の数
                    drs[j]["C111"] = 0;
                    //税額控除前の算出税額
                    drs[j]["C112"] = 0;
                    //算出税額
                    drs[j]["C113"] = (decimal)0;
                    //1万円未満切捨
                    drs[j]["C114"] = (decimal)0;
                    // The fillers for TEZ0912 and TEZ0922 never write C115 and C116, so those two
                    // columns are reset only for the other two tables.
                    if (TableName_ != "TEZ0912" & TableName_ !="TEZ0922")
                    {
                        drs[j]["C115"] = (decimal)0;
                        drs[j]["C116"] = (decimal)0;
                    }
                }
            }
            catch
            {
            }
        }
        #endregion

        #region "　９　遺産分割"
        /// <summary>
        /// Works like TEZ028, but the header values come from the named D entries S08400_T_1_1_xxx,
        /// and each value is 0 when the person's C47 is not 0. Only the TEZ0901 header has to
        /// exist; no per-person source row is needed. There is no list section.
        /// </summary>
        private void RowCalculate_TEZ090(DataManager D,DB.KSOZK11Row KSOZK11Row_,int C3_)
        {
            int C5 = 0;
            decimal toku_kojo = 0m;
            decimal toku_kojo1 = 0m;
            DataRow[] drs;
            DB.TEZ0901Row TEZ0901Row1 = null;
            DB.TEZ0902Row TEZ0902Row1 = null;

            try
            {
                TEZ0901Row1 = CalculateCommon.IsTEZ0901Row(D,C3_);
                if (TEZ0901Row1 == null)
                    return;

                //続柄
                TEZ0901Row1.C1 = KSOZK11Row_.C1;
                //相続開始日
                TEZ0901Row1.C11 = KSOZK11Row_.C11;
                if (TEZ0901Row1.C62 == 1u)
                {
                    TEZ0901Row1.A_C101 = 2;
                    TEZ0901Row1.A_C102 = 2;
                    TEZ0901Row1.A_C103 = 2;
                    TEZ0901Row1.A_C104 = 2;
                    TEZ0901Row1.A_C111 = 2;
                    TEZ0901Row1.A_C112 = 2;
                    TEZ0901Row1.A_C121 = 2;
                    TEZ0901Row1.A_C122 = 2;
                    TEZ0901Row1.A_C131 = 2;
                    TEZ0901Row1.A_C132 = 2;
                }
                else
                {
                    TEZ0901Row1.A_C101 = 1;
                    TEZ0901Row1.A_C102 = 1;
                    TEZ0901Row1.A_C103 = 1;
                    TEZ0901Row1.A_C104 = 1;
                    TEZ0901Row1.A_C111 = 1;
                    TEZ0901Row1.A_C112 = 1;
                    TEZ0901Row1.A_C121 = 1;
                    TEZ0901Row1.A_C122 = 1;
                    TEZ0901Row1.A_C131 = 1;
                    TEZ0901Row1.A_C132 = 1;
                    // A C47 of 0 takes the D entry. Any other C47 stores 0, so C47 = 1 gives C101
                    // = 0 while the markers are still 1.
                    TEZ0901Row1.C101 = KSOZK11Row_.C47 == 0 ? D["S08400_T_1_1_101"].C : 0;
                    TEZ0901Row1.C102 = KSOZK11Row_.C47 == 0 ? D["S08400_T_1_1_102"].C : 0;
                    TEZ0901Row1.C103 = KSOZK11Row_.C47 == 0 ? D["S08400_T_1_1_103"].C : 0;
                    TEZ0901Row1.C104 = KSOZK11Row_.C47 == 0 ? D["S08400_T_1_1_104"].C : 0;
                    TEZ0901Row1.C111 = KSOZK11Row_.C47 == 0 ? D["S08400_T_1_1_111"].C : 0;
                    TEZ0901Row1.C112 = KSOZK11Row_.C47 == 0 ? D["S08400_T_1_1_112"].C : 0;
                    TEZ0901Row1.C121 = KSOZK11Row_.C47 == 0 ? D["S08400_T_1_1_121"].C : 0;
                    TEZ0901Row1.C122 = KSOZK11Row_.C47 == 0 ? D["S08400_T_1_1_122"].C : 0;
                    TEZ0901Row1.C131 = KSOZK11Row_.C47 == 0 ? D["S08400_T_1_1_131"].C : 0;
                    TEZ0901Row1.C132 = KSOZK11Row_.C47 == 0 ? D["S08400_T_1_1_132"].C : 0;
                }
                // The same detail computation as in TEZ028: clear, select F2 persons, split C131
                // and C132 by C30/C31, and sum the two tax results, this time on TEZ0902 rows
                // under this header's C4.
                itemClear_TEZ0XX2(D,"TEZ0902",TEZ0901Row1.C4);
                drs = ((DB)D.T).KSOZK11.Select("C1<>0 AND F2=true","C1");
                if (drs.Length == 0)
                {
                    TEZ0902Row1 = IsTEZ0902Row(D,TEZ0901Row1.C4,1);
                    TEZ0902Row1.C113 = Utility.RoundDown(TEZ0901Row1.C131,3);
                    TEZ0902Row1.C114 = SozokCommonCls.基となる税額一般(TEZ0902Row1.C113,D["X_SOZOKUDAYyy"].I);
                    TEZ0902Row1.C115 = Utility.RoundDown(TEZ0901Row1.C132,3);
                    TEZ0902Row1.C116 = SozokCommonCls.基となる税額一般(TEZ0902Row1.C115,D["X_SOZOKUDAYyy"].I);
                    toku_kojo = TEZ0902Row1.C114;
                    toku_kojo1 = TEZ0902Row1.C116;
                }
                else
                {
                    foreach (DataRow dr_ in drs)
                    {
                        DB.KSOZK11Row KSOZK11Row1 = (DB.KSOZK11Row)dr_;
                        TEZ0902Row1 = IsTEZ0902Row(D,TEZ0901Row1.C4,C5 + 1);
                        TEZ0902Row1.C102 = KSOZK11Row1.C2 ;
                        TEZ0902Row1.C101 = KSOZK11Row1.C1 ;
                        TEZ0902Row1.C103 = KSOZK11Row1.C11 ;
                        TEZ0902Row1.C5 = C5 + 1;
                        TEZ0902Row1.C111 = KSOZK11Row1.C30 ;
                        TEZ0902Row1.C112 = KSOZK11Row1.C31 ;
                        // The share is C131 × C30 / C31. For example, 40,000,000 × 1 / 4 =
                        // 10,000,000 before Utility.RoundDown(…,3), and a C31 of 0 gives 0.
                        TEZ0902Row1.C113 = Utility.RoundDown((TEZ0902Row1.C112 != 0 ? TEZ0901Row1.C131 * ((decimal)TEZ0902Row1.C111) / ((decimal)TEZ0902Row1.C112) : decimal.Zero),3) ;
                        TEZ0902Row1.C114 = SozokCommonCls.基となる税額一般(TEZ0902Row1.C113,D["X_SOZOKUDAYyy"].I);
                        TEZ0902Row1.C115 = Utility.RoundDown((TEZ0902Row1.C112 != 0 ? TEZ0901Row1.C132 * ((decimal)TEZ0902Row1.C111) / ((decimal)TEZ0902Row1.C112) : decimal.Zero),3) ;
                        TEZ0902Row1.C116 = SozokCommonCls.基となる税額一般(TEZ0902Row1.C115,D["X_SOZOKUDAYyy"].I);
                        toku_kojo += TEZ0902Row1.C114;
                        toku_kojo1 += TEZ0902Row1.C116;
                        C5++;
                    }
                }
                // C201 and C202 receive the sums after Utility.RoundDown with 2, as in TEZ028.
                TEZ0901Row1.C201 = Utility.RoundDown(toku_kojo,2);
                TEZ0901Row1.C202 = Utility.RoundDown(toku_kojo1,2);
                if (TEZ0901Row1.C62 == 1u)
                {
                    TEZ0901Row1.A_C301 = 2;
                    TEZ0901Row1.A_C311 = 2;
                    TEZ0901Row1.A_C312 = 2;
                    TEZ0901Row1.A_C313 = 2;
                    TEZ0901Row1.A_C321 = 2;
                    TEZ0901Row1.A_C322 = 2;
                    TEZ0901Row1.A_C323 = 2;
                    TEZ0901Row1.A_C331 = 2;
                    TEZ0901Row1.A_C332 = 2;
                    TEZ0901Row1.A_C341 = 2;
                }
                else
                {
                    TEZ0901Row1.A_C301 = 1;
                    TEZ0901Row1.A_C311 = 1;
                    TEZ0901Row1.A_C312 = 1;
                    TEZ0901Row1.A_C313 = 1;
                    TEZ0901Row1.A_C321 = 1;
                    TEZ0901Row1.A_C322 = 1;
                    TEZ0901Row1.A_C323 = 1;
                    TEZ0901Row1.A_C331 = 1;
                    TEZ0901Row1.A_C332 = 1;
                    TEZ0901Row1.A_C341 = 1;
                    // The same C47 rule for the second section: the D entry when C47 is 0,
                    // otherwise 0.
                    TEZ0901Row1.C301 = KSOZK11Row_.C47 == 0 ? D["S08400_T_1_1_301"].C : 0;
                    TEZ0901Row1.C311 = KSOZK11Row_.C47 == 0 ? D["S08400_T_1_1_311"].C : 0;
                    TEZ0901Row1.C312 = KSOZK11Row_.C47 == 0 ? D["S08400_T_1_1_312"].C : 0;
                    TEZ0901Row1.C313 = KSOZK11Row_.C47 == 0 ? D["S08400_T_1_1_313"].C : 0;
                    TEZ0901Row1.C321 = KSOZK11Row_.C47 == 0 ? D["S08400_T_1_1_321"].C : 0;
                    TEZ0901Row1.C322 = KSOZK11Row_.C47 == 0 ? D["S08400_T_1_1_322"].C : 0;
                    TEZ0901Row1.C323 = KSOZK11Row_.C47 == 0 ? D["S08400_T_1_1_323"].C : 0;
                    TEZ0901Row1.C331 = KSOZK11Row_.C47 == 0 ? D["S08400_T_1_1_331"].C : 0;
                    TEZ0901Row1.C332 = KSOZK11Row_.C47 == 0 ? D["S08400_T_1_1_332"].C : 0;
                    TEZ0901Row1.C341 = KSOZK11Row_.C47 == 0 ? D["S08400_T_1_1_341"].C : 0;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region "    　　法定相続分により申告立の場合　９　A遺産が未分割の場合"
        /// <summary>
        /// Works like TEZ028 with S085001 as the source, but each detail position carries one
        /// amount. C113 comes from the header's C131 and its base tax goes into C114, which is
        /// summed into C201. List rows go to TEZ0913, built from S085A01 with old values from
        /// S085003.
        /// </summary>
        private void RowCalculate_TEZ091(DataManager D,DB.KSOZK11Row KSOZK11Row_,int C3_)
        {
            int C5 = 0;
            decimal toku_kojo = 0m;
            TEZ0XXX[] StrTEZ0XXX1_ = null;
            DataRow[] drs;
            DB.TEZ0911Row TEZ0911Row1 = null;
            DB.TEZ0912Row TEZ0912Row1 = null;
            DB.S085001Row S085001Row1 = null;

            try
            {
                //遺産が未分割の場合
                TEZ0911Row1 = CalculateCommon.IsTEZ0911Row(D,C3_);
                S085001Row1 = CalculateCommon.IsS085001Row(D,KSOZK11Row_.C2);
                if ((TEZ0911Row1 == null) | (S085001Row1 == null))
                    return;
                //続柄
                TEZ0911Row1.C1 = KSOZK11Row_.C1;
                //相続開始日
                TEZ0911Row1.C11 = KSOZK11Row_.C11;
                // C62 of 1 keeps the eight first-section values and sets their markers to 2.
                // Otherwise the values are copied from S085001.
                if (TEZ0911Row1.C62 == 1u)
                {
                    TEZ0911Row1.A_C101 = 2;
                    TEZ0911Row1.A_C102 = 2;
                    TEZ0911Row1.A_C103 = 2;
                    TEZ0911Row1.A_C104 = 2;
                    TEZ0911Row1.A_C111 = 2;
                    TEZ0911Row1.A_C121 = 2;
                    TEZ0911Row1.A_C122 = 2;
                    TEZ0911Row1.A_C131 = 2;
                }
                else
                {
                    TEZ0911Row1.A_C101 = 1;
                    TEZ0911Row1.A_C102 = 1;
                    TEZ0911Row1.A_C103 = 1;
                    TEZ0911Row1.A_C104 = 1;
                    TEZ0911Row1.A_C111 = 1;
                    TEZ0911Row1.A_C121 = 1;
                    TEZ0911Row1.A_C122 = 1;
                    TEZ0911Row1.A_C131 = 1;
                    TEZ0911Row1.C101 = S085001Row1.C101;
                    TEZ0911Row1.C102 = S085001Row1.C102;
                    TEZ0911Row1.C103 = S085001Row1.C103;
                    //人数を該当者全員に修正　2016/2/5
                    TEZ0911Row1.C104 = S085001Row1.C104;
                    TEZ0911Row1.C111 = S085001Row1.C111;
                    TEZ0911Row1.C121 = S085001Row1.C121;
                    TEZ0911Row1.C122 = S085001Row1.C122;
                    TEZ0911Row1.C131 = S085001Row1.C131;
                }
                // The clear skips C115 and C116 for this table, which matches the single-amount
                // computation below.
                itemClear_TEZ0XX2(D,"TEZ0912",TEZ0911Row1.C4);
                drs = ((DB)D.T).KSOZK11.Select("C1<>0 AND F2=true","C1");
                // With no F2 person, position 1 receives the whole C131.
                if (drs.Length == 0)
                {
                    TEZ0912Row1 = IsTEZ0912Row(D,TEZ0911Row1.C4,1);
                    TEZ0912Row1.C113 = Utility.RoundDown(TEZ0911Row1.C131,3);
                    TEZ0912Row1.C114 = SozokCommonCls.基となる税額一般(TEZ0912Row1.C113,D["X_SOZOKUDAYyy"].I);
                    toku_kojo = TEZ0912Row1.C114;
                }
                else
                {
                    foreach (DataRow dr_ in drs)
                    {
                        DB.KSOZK11Row KSOZK11Row1 = (DB.KSOZK11Row)dr_;
                        TEZ0912Row1 = IsTEZ0912Row(D,TEZ0911Row1.C4,C5 + 1);
                        TEZ0912Row1.C102 = KSOZK11Row1.C2 ;
                        TEZ0912Row1.C101 = KSOZK11Row1.C1 ;
                        TEZ0912Row1.C103 = KSOZK11Row1.C11 ;
                        TEZ0912Row1.C5 = C5 + 1;
                        TEZ0912Row1.C111 = KSOZK11Row1.C30 ;
                        TEZ0912Row1.C112 = KSOZK11Row1.C31 ;
                        // With C131 = 60,000,000, C30 = 1 and C31 = 2, the share is 30,000,000
                        // before rounding; a C31 of 0 gives 0.
                        TEZ0912Row1.C113 = Utility.RoundDown((TEZ0912Row1.C112 != 0 ? TEZ0911Row1.C131 * ((decimal)TEZ0912Row1.C111) / ((decimal)TEZ0912Row1.C112) : decimal.Zero) ,3);
                        TEZ0912Row1.C114 = SozokCommonCls.基となる税額一般(TEZ0912Row1.C113,D["X_SOZOKUDAYyy"].I);
                        toku_kojo += TEZ0912Row1.C114;
                        C5++;
                    }
                }
                // C201 is the sum of the per-position C114 results after Utility.RoundDown with 2.
                TEZ0911Row1.C201 = Utility.RoundDown(toku_kojo,2);
                if (TEZ0911Row1.C62 == 1u)
                {
                    TEZ0911Row1.A_C301 = 2;
                    TEZ0911Row1.A_C311 = 2;
                    TEZ0911Row1.A_C312 = 2;
                    TEZ0911Row1.A_C313 = 2;
                    TEZ0911Row1.A_C331 = 2;
                    TEZ0911Row1.A_C332 = 2;
                    TEZ0911Row1.A_C341 = 2;
                }
                else
                {
                    TEZ0911Row1.A_C301 = 1;
                    TEZ0911Row1.A_C311 = 1;
                    TEZ0911Row1.A_C312 = 1;
                    TEZ0911Row1.A_C313 = 1;
                    TEZ0911Row1.A_C331 = 1;
                    TEZ0911Row1.A_C332 = 1;
                    TEZ0911Row1.A_C341 = 1;
                    TEZ0911Row1.C301 = S085001Row1.C301;
                    TEZ0911Row1.C311 = S085001Row1.C311;
                    TEZ0911Row1.C312 = S085001Row1.C312;
                    TEZ0911Row1.C313 = S085001Row1.C313;
                    TEZ0911Row1.C331 = S085001Row1.C331;
                    TEZ0911Row1.C332 = S085001Row1.C332;
                    TEZ0911Row1.C341 = S085001Row1.C341;
                }
                // Snapshots the TEZ0913 rows for this C4 before they are rebuilt below.
                ItemClear(D,TEZ0911Row1.C4,"TEZ0913",ref StrTEZ0XXX1_);
                //******************　条件付取得財産  ***********
                object rtn = ((DB)D.T).S085A01.Compute("COUNT(VIEWIDX)", "C11=" + KSOZK11Row_.C2);
                // Rebuilds the list only when the person has at least two S085A01 rows, in C20
                // order.
                if (!(rtn is DBNull) && 2 <= (int)rtn)
                {
                    drs = ((DB)D.T).S085A01.Select("C11=" + KSOZK11Row_.C2
                                        , "C20");
                    foreach (DB.S085A01Row dr_ in drs)
                    {
                        DB.S085A01Row S085A01Row1 = (DB.S085A01Row)dr_;
                        Set_TEZ0913Row(D,TEZ0911Row1.C4,TEZ0911Row1.C62,S085A01Row1,StrTEZ0XXX1_);
                    }
                }
                // The final four fields, C350 to C362, follow the C62 rule after the list rows.
                if (TEZ0911Row1.C62 == 1u)
                {
                    TEZ0911Row1.A_C350 = 2;
                    TEZ0911Row1.A_C351 = 2;
                    TEZ0911Row1.A_C361 = 2;
                    TEZ0911Row1.A_C362 = 2;
                }
                else
                {
                    TEZ0911Row1.A_C350 = 1;
                    TEZ0911Row1.A_C351 = 1;
                    TEZ0911Row1.A_C361 = 1;
                    TEZ0911Row1.A_C362 = 1;
                    TEZ0911Row1.C350 = S085001Row1.C350;
                    TEZ0911Row1.C351 = S085001Row1.C351;
                    TEZ0911Row1.C361 = S085001Row1.C361;
                    TEZ0911Row1.C362 = S085001Row1.C362;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region "法定相続分により申告立の場合(２次相続以降)"
        /// <summary>
        /// Has the same shape as TEZ091. S082201 is the header source, TEZ0922 holds the details,
        /// and TEZ0923 rows are built from S0822A1 with old values from S082203. Nothing follows
        /// the list rows.
        /// </summary>
        private void RowCalculate_TEZ092(DataManager D,DB.KSOZK11Row KSOZK11Row_,int C3_)
        {
            int C5 = 0;
            decimal toku_kojo = 0m;
            TEZ0XXX[] StrTEZ0XXX1_ = null;
            DataRow[] drs;
            DB.TEZ0921Row TEZ0921Row1 = null;
            DB.TEZ0922Row TEZ0922Row1 = null;
            DB.S082201Row S082201Row1 = null;

            try
            {
                //遺産が未分割の場合(２次相続以降)
                TEZ0921Row1 = CalculateCommon.IsTEZ0921Row(D,C3_);
                S082201Row1 = CalculateCommon.IsS082201Row(D,KSOZK11Row_.C2);
                if ((TEZ0921Row1 == null) | (S082201Row1 == null))
                    return;
                //続柄
                TEZ0921Row1.C1 = KSOZK11Row_.C1;
                //相続開始日
                TEZ0921Row1.C11 = KSOZK11Row_.C11;
                // C62 of 1 keeps the eight first-section values with markers 2. Otherwise the
                // values are copied from S082201.
                if (TEZ0921Row1.C62 == 1u)
                {
                    TEZ0921Row1.A_C101 = 2;
                    TEZ0921Row1.A_C102 = 2;
                    TEZ0921Row1.A_C103 = 2;
                    TEZ0921Row1.A_C104 = 2;
                    TEZ0921Row1.A_C111 = 2;
                    TEZ0921Row1.A_C121 = 2;
                    TEZ0921Row1.A_C122 = 2;
                    TEZ0921Row1.A_C131 = 2;
                }
                else
                {
                    TEZ0921Row1.A_C101 = 1;
                    TEZ0921Row1.A_C102 = 1;
                    TEZ0921Row1.A_C103 = 1;
                    TEZ0921Row1.A_C104 = 1;
                    TEZ0921Row1.A_C111 = 1;
                    TEZ0921Row1.A_C121 = 1;
                    TEZ0921Row1.A_C122 = 1;
                    TEZ0921Row1.A_C131 = 1;
                    TEZ0921Row1.C101 = S082201Row1.C101;
                    TEZ0921Row1.C102 = S082201Row1.C102;
                    TEZ0921Row1.C103 = S082201Row1.C103;
                    TEZ0921Row1.C104 = S082201Row1.C104;
                    TEZ0921Row1.C111 = S082201Row1.C111;
                    TEZ0921Row1.C121 = S082201Row1.C121;
                    TEZ0921Row1.C122 = S082201Row1.C122;
                    TEZ0921Row1.C131 = S082201Row1.C131;
                }
                // As with TEZ0912, the clear leaves C115 and C116 of TEZ0922 untouched.
                itemClear_TEZ0XX2(D,"TEZ0922",TEZ0921Row1.C4);
                drs = ((DB)D.T).KSOZK11.Select("C1<>0 AND F2=true","C1");
                if (drs.Length == 0)
                {
                    TEZ0922Row1 = IsTEZ0922Row(D,TEZ0921Row1.C4,1);
                    TEZ0922Row1.C113 = Utility.RoundDown(TEZ0921Row1.C131,3);
                    TEZ0922Row1.C114 = SozokCommonCls.基となる税額一般(TEZ0922Row1.C113,D["X_SOZOKUDAYyy"].I);
                    toku_kojo = TEZ0922Row1.C114;
                }
                else
                {
                    foreach (DataRow dr_ in drs)
                    {
                        DB.KSOZK11Row KSOZK11Row1 = (DB.KSOZK11Row)dr_;
                        TEZ0922Row1 = IsTEZ0922Row(D,TEZ0921Row1.C4,C5 + 1);
                        TEZ0922Row1.C102 = KSOZK11Row1.C2 ;
                        TEZ0922Row1.C101 = KSOZK11Row1.C1 ;
                        TEZ0922Row1.C103 = KSOZK11Row1.C11 ;
                        TEZ0922Row1.C5 = C5 + 1;
                        TEZ0922Row1.C111 = KSOZK11Row1.C30 ;
                        TEZ0922Row1.C112 = KSOZK11Row1.C31 ;
                        // The share is C131 × C30 / C31 rounded by Utility.RoundDown(…,3); a C31
                        // of 0 gives 0.
                        TEZ0922Row1.C113 = Utility.RoundDown((TEZ0922Row1.C112 != 0 ? TEZ0921Row1.C131 * ((decimal)TEZ0922Row1.C111) / ((decimal)TEZ0922Row1.C112) : decimal.Zero) ,3);
                        TEZ0922Row1.C114 = SozokCommonCls.基となる税額一般(TEZ0922Row1.C113,D["X_SOZOKUDAYyy"].I);
                        toku_kojo += TEZ0922Row1.C114;
                        C5++;
                    }
                }
                // C201 is the sum of the per-position C114 results after Utility.RoundDown with 2.
                TEZ0921Row1.C201 = Utility.RoundDown(toku_kojo,2);
                if (TEZ0921Row1.C62 == 1u)
                {
                    TEZ0921Row1.A_C301 = 2;
                    TEZ0921Row1.A_C311 = 2;
                    TEZ0921Row1.A_C312 = 2;
                    TEZ0921Row1.A_C313 = 2;
                    TEZ0921Row1.A_C331 = 2;
                    TEZ0921Row1.A_C332 = 2;
                    TEZ0921Row1.A_C341 = 2;
                    TEZ0921Row1.A_C351 = 2;
                }
                else
                {
                    TEZ0921Row1.A_C301 = 1;
                    TEZ0921Row1.A_C311 = 1;
                    TEZ0921Row1.A_C312 = 1;
                    TEZ0921Row1.A_C313 = 1;
                    TEZ0921Row1.A_C331 = 1;
                    TEZ0921Row1.A_C332 = 1;
                    TEZ0921Row1.A_C341 = 1;
                    TEZ0921Row1.A_C351 = 1;
                    TEZ0921Row1.C301 = S082201Row1.C301;
                    TEZ0921Row1.C311 = S082201Row1.C311;
                    TEZ0921Row1.C312 = S082201Row1.C312;
                    TEZ0921Row1.C313 = S082201Row1.C313;
                    TEZ0921Row1.C331 = S082201Row1.C331;
                    TEZ0921Row1.C332 = S082201Row1.C332;
                    TEZ0921Row1.C341 = S082201Row1.C341;
                    TEZ0921Row1.C351 = S082201Row1.C351;
                }
                // Snapshots the TEZ0923 rows for this C4 before they are rebuilt below.
                ItemClear(D,TEZ0921Row1.C4,"TEZ0923",ref StrTEZ0XXX1_);
                //******************　６　条件付等の権利の取得の有無及びその担保となる土地の状況  ************************
                object rtn = ((DB)D.T).S0822A1.Compute("COUNT(VIEWIDX)", "C11=" + KSOZK11Row_.C2);
                // Rebuilds the list only when the person has at least two S0822A1 rows, in C20
                // order.
                if (!(rtn is DBNull) && 2 <= (int)rtn)
                {
                    drs = ((DB)D.T).S0822A1.Select("C11=" + KSOZK11Row_.C2
                                        , "C20");
                    foreach (DB.S0822A1Row dr_ in drs)
                    {
                        DB.S0822A1Row S0822A11Row1 = (DB.S0822A1Row)dr_;
                        Set_TEZ0923Row(D,TEZ0921Row1.C4,TEZ0921Row1.C62,S0822A11Row1,StrTEZ0XXX1_);
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region "２３　書類作成"
        /// <summary>
        /// Fills the TEZ0961 header from the person's S088002 and S088001 rows. Only the header
        /// must exist: an absent source row makes every field it feeds 0. When C62 is 1, the stored
        /// values are kept and the 13 markers are set to 2.
        /// </summary>
        private void RowCalculate_TEZ096(DataManager D,DB.KSOZK11Row KSOZK11Row_,int C3_)
        {
            DB.TEZ0961Row TEZ0961Row1 = null;
            DB.S088001Row S088001Row1 = null;
            DB.S088002Row S088002Row1 = null;

            try
            {
                TEZ0961Row1 = CalculateCommon.IsTEZ0961Row(D,C3_);
                S088001Row1 = CalculateCommon.IsS088001Row(D,KSOZK11Row_.C2);
                S088002Row1 = CalculateCommon.IsS088002Row(D,KSOZK11Row_.C2);
                // The source rows are looked up before this check, but the method only returns
                // here when the header is absent.
                if (TEZ0961Row1 == null)
                    return;
                //続柄
                TEZ0961Row1.C1 = KSOZK11Row_.C1;
                //相続開始日
                TEZ0961Row1.C11 = KSOZK11Row_.C11;
                if (TEZ0961Row1.C62 == 1u)
                {
                    TEZ0961Row1.A_C81 = 2;
                    TEZ0961Row1.A_C82 = 2;
                    TEZ0961Row1.A_C83 = 2;
                    TEZ0961Row1.A_C84 = 2;
                    TEZ0961Row1.A_C91 = 2;
                    TEZ0961Row1.A_C101 = 2;
                    TEZ0961Row1.A_C102 = 2;
                    TEZ0961Row1.A_C105 = 2;
                    TEZ0961Row1.A_C103 = 2;
                    TEZ0961Row1.A_C104 = 2;
                    TEZ0961Row1.A_C106 = 2;
                    TEZ0961Row1.A_C107 = 2;
                    TEZ0961Row1.A_C111 = 2;
                }
                else
                {
                    TEZ0961Row1.A_C81 = 1;
                    TEZ0961Row1.A_C82 = 1;
                    TEZ0961Row1.A_C83 = 1;
                    TEZ0961Row1.A_C84 = 1;
                    TEZ0961Row1.A_C91 = 1;
                    TEZ0961Row1.A_C101 = 1;
                    TEZ0961Row1.A_C102 = 1;
                    TEZ0961Row1.A_C105 = 1;
                    TEZ0961Row1.A_C103 = 1;
                    TEZ0961Row1.A_C104 = 1;
                    TEZ0961Row1.A_C106 = 1;
                    TEZ0961Row1.A_C107 = 1;
                    TEZ0961Row1.A_C111 = 1;
                    // C81 to C84 and C91 take S088002's C101 to C104 and C111, so the column
                    // numbers differ between the two tables.
                    TEZ0961Row1.C81 = S088002Row1 == null ? 0m : S088002Row1.C101;
                    TEZ0961Row1.C82 = S088002Row1 == null ? 0m : S088002Row1.C102;
                    TEZ0961Row1.C83 = S088002Row1 == null ? 0m : S088002Row1.C103;
                    TEZ0961Row1.C84 = S088002Row1 == null ? 0m : S088002Row1.C104;
                    TEZ0961Row1.C91 = S088002Row1 == null ? 0m : S088002Row1.C111;
                    //申告書の提出の手続きと申告書の作成を自らされた方はどなたですか
                    TEZ0961Row1.C101 = S088001Row1 == null ? 0m : S088001Row1.C101;
                    //申告書の作成を誰に依頼されましたか。
                    TEZ0961Row1.C102 = S088001Row1 == null ? 0m : S088001Row1.C102;
                    //税務署に提出された申告書
                    TEZ0961Row1.C105 = S088001Row1 == null ? 0m : S088001Row1.C105;
                    //依頼した相続専門家
                    TEZ0961Row1.C103 = S088001Row1 == null ? 0m : (KSOZK11Row_.C47 == 0 ? S088001Row1.C103 : 0m);
                    //相続専門家とはなに相談されましたか
                    TEZ0961Row1.C104 = S088001Row1 == null ? 0m : S088001Row1.C104;
                    //相続専門家に支払った報酬
                    TEZ0961Row1.C106 = S088001Row1 == null ? 0m : S088001Row1.C106;
                    //消費税
                    TEZ0961Row1.C107 = S088001Row1 == null ? 0m : S088001Row1.C107;
                    //ご自分で申告書等を作成された主な理由
                    TEZ0961Row1.C111 = S088001Row1 == null ? 0m : S088001Row1.C111;
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion


        #region "TEZ0XXX_の項目クリア"
        /// <summary>
        /// Takes a snapshot of the rows in TableName_ whose C4 equals C4_, appending each row's
        /// C21, C101 and C1101 to the array passed by ref. It then hands the same table and filter
        /// to CalculateDefault.DeleteInitDBRows. The array starts null in every caller and stays
        /// null when no row matches. Any exception, for example a DBNull in C21 failing the int
        /// cast, skips the remaining steps without rethrowing.
        /// </summary>
        private void ItemClear(DataManager D,int C4_,string TableName_,
            ref TEZ0XXX[] StrTEZ0XXX_)
        {
            DataRow[] drs;

            try
            {
                // The rows are not sorted, so snapshot entries follow the table's own order.
                // Lookups later go by C21, so this order matters only when C21 values repeat.
                drs = D.T.Tables[TableName_].Select("C4=" + C4_);
                for (int j = 0; j < drs.Length; j++)
                {
                    if (StrTEZ0XXX_ == null)
                    {
                        // For the first matching row, the array starts with one element.
                        StrTEZ0XXX_ = new TEZ0XXX[1];
                    }
                    else
                    {
                        // Grows the array by one. The receiver is evaluated before the argument,
                        // so the old array is copied into the new one, which has just been
                        // assigned to the ref parameter. Three matching rows give lengths 1, 2 and
                        // 3, each step keeping the earlier entries.
                        StrTEZ0XXX_.CopyTo(StrTEZ0XXX_ = new TEZ0XXX[StrTEZ0XXX_.Length + 1], 0);
                    }
                    // TEZ0XXX is a struct, so the slot already holds a zeroed value; assigning a
                    // new one makes that explicit before the fields are set.
                    StrTEZ0XXX_[StrTEZ0XXX_.Length - 1] = new TEZ0XXX();
                    //合計行かどうか
                    StrTEZ0XXX_[StrTEZ0XXX_.Length - 1].C21 = (int)drs[j]["C21"];
                    //以下の金額を、贈与税以降は個人番号で参照するよう変更
                    //一般贈与財産（曜日のみ）
                    StrTEZ0XXX_[StrTEZ0XXX_.Length - 1].C101 = (decimal)drs[j]["C101"];
                    //一般贈与財産のうち小規模宅地
                    StrTEZ0XXX_[StrTEZ0XXX_.Length - 1].C1101 = (decimal)drs[j]["C1101"];
                }
                // Runs only after the snapshot is complete, so the saved values are already held
                // in the array whatever this call does to the rows.
                CalculateDefault.DeleteInitDBRows(D,TableName_,"C4=" + C4_);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the first snapshot entry whose C21 equals C21_, or a default entry with every
        /// field 0 when none matches. A null array makes the foreach throw; the exception is caught
        /// and the default entry is returned. Callers therefore detect that nothing was found by
        /// C21 being 0.
        /// </summary>
        private TEZ0XXX SearchTEZ0XXX(int C21_,TEZ0XXX[] StrTEZ0XXX_)
        {
            bool blnRtn = false;
            TEZ0XXX TEZ0XXX1 = new TEZ0XXX();
            try
            {
                foreach (TEZ0XXX S_ in StrTEZ0XXX_)
                {
                    if (S_.C21 == C21_)
                    {
                        TEZ0XXX1 = S_;
                        blnRtn = true;
                    }
                    // Stops at the first match, so duplicate C21 values resolve to the earliest
                    // snapshot entry.
                    if (blnRtn)
                        break;
                }
            }
            catch
            {
            }
            return TEZ0XXX1;
        }
        #endregion

        #region "Is_TEZ0XXXX"
        /// <summary>
        /// Finds or creates the TEZ0282 detail row keyed by header key C4_ and position C5_. An
        /// existing row is returned as it is. Otherwise a new row gets a VIEWIDX one above the
        /// table's current maximum, gets C4 and C5 set, and is added to the table before being
        /// returned. If an exception occurs, whatever the variable holds at that point is returned.
        /// </summary>
        private DB.TEZ0282Row IsTEZ0282Row(DataManager D,int C4_,int C5_)
        {
            object rtn;
            DataRow[] drs;
            DB.TEZ0282Row TEZ0282Row1 = null;

            try
            {
                // When several rows share the same C4 and C5, the first one returned by Select is
                // used.
                drs = ((DB)D.T).TEZ0282.Select("C4= " + C4_ + " AND C5=" + C5_);
                if (drs.Length != 0)
                {
                    TEZ0282Row1 = (DB.TEZ0282Row)drs[0];
                }
                else
                {
                    TEZ0282Row1 = ((DB)D.T).TEZ0282.NewTEZ0282Row();
                    // MAX over an empty table gives DBNull, so the first row gets VIEWIDX 1. When
                    // the current maximum is 7, the new row gets 8.
                    rtn = ((DB)D.T).TEZ0282.Compute("MAX(VIEWIDX)", null);
                    TEZ0282Row1.VIEWIDX = rtn is DBNull ? 1 : ((int)rtn) + 1;
                    TEZ0282Row1.C4 = C4_;
                    TEZ0282Row1.C5 = C5_;
                    ((DB)D.T).TEZ0282.AddTEZ0282Row(TEZ0282Row1);
                }
            }
            catch
            {
            }
            return TEZ0282Row1;
        }

        /// <summary>
        /// The same find-or-create logic as IsTEZ0282Row, applied to TEZ0902 and used by the TEZ090
        /// filler.
        /// </summary>
        private DB.TEZ0902Row IsTEZ0902Row(DataManager D,int C4_,int C5_)
        {
            object rtn;
            DataRow[] drs;
            DB.TEZ0902Row TEZ0902Row1 = null;

            try
            {
                drs = ((DB)D.T).TEZ0902.Select("C4= " + C4_ + " AND C5=" + C5_);
                if (drs.Length != 0)
                {
                    TEZ0902Row1 = (DB.TEZ0902Row)drs[0];
                }
                else
                {
                    TEZ0902Row1 = ((DB)D.T).TEZ0902.NewTEZ0902Row();
                    rtn = ((DB)D.T).TEZ0902.Compute("MAX(VIEWIDX)", null);
                    TEZ0902Row1.VIEWIDX = rtn is DBNull ? 1 : ((int)rtn) + 1;
                    TEZ0902Row1.C4 = C4_;
                    TEZ0902Row1.C5 = C5_;
                    ((DB)D.T).TEZ0902.AddTEZ0902Row(TEZ0902Row1);
                }
            }
            catch
            {
            }
            return TEZ0902Row1;
        }

        /// <summary>
        /// The same find-or-create logic as IsTEZ0282Row, applied to TEZ0912 and used by the TEZ091
        /// filler.
        /// </summary>
        private DB.TEZ0912Row IsTEZ0912Row(DataManager D,int C4_,int C5_)
        {
            object rtn;
            DataRow[] drs;
            DB.TEZ0912Row TEZ0912Row1 = null;

            try
            {
                drs = ((DB)D.T).TEZ0912.Select("C4= " + C4_ + " AND C5=" + C5_);
                if (drs.Length != 0)
                {
                    TEZ0912Row1 = (DB.TEZ0912Row)drs[0];
                }
                else
                {
                    TEZ0912Row1 = ((DB)D.T).TEZ0912.NewTEZ0912Row();
                    rtn = ((DB)D.T).TEZ0912.Compute("MAX(VIEWIDX)", null);
                    TEZ0912Row1.VIEWIDX = rtn is DBNull ? 1 : ((int)rtn) + 1;
                    TEZ0912Row1.C4 = C4_;
                    TEZ0912Row1.C5 = C5_;
                    ((DB)D.T).TEZ0912.AddTEZ0912Row(TEZ0912Row1);
                }
            }
            catch
            {
            }
            return TEZ0912Row1;
        }

        /// <summary>
        /// The same find-or-create logic as IsTEZ0282Row, applied to TEZ0922 and used by the TEZ092
        /// filler.
        /// </summary>
        private DB.TEZ0922Row IsTEZ0922Row(DataManager D,int C4_,int C5_)
        {
            object rtn;
            DataRow[] drs;
            DB.TEZ0922Row TEZ0922Row1 = null;

            try
            {
                drs = ((DB)D.T).TEZ0922.Select("C4= " + C4_ + " AND C5=" + C5_);
                if (drs.Length != 0)
                {
                    TEZ0922Row1 = (DB.TEZ0922Row)drs[0];
                }
                else
                {
                    TEZ0922Row1 = ((DB)D.T).TEZ0922.NewTEZ0922Row();
                    rtn = ((DB)D.T).TEZ0922.Compute("MAX(VIEWIDX)", null);
                    TEZ0922Row1.VIEWIDX = rtn is DBNull ? 1 : ((int)rtn) + 1;
                    TEZ0922Row1.C4 = C4_;
                    TEZ0922Row1.C5 = C5_;
                    ((DB)D.T).TEZ0922.AddTEZ0922Row(TEZ0922Row1);
                }
            }
            catch
            {
            }
            return TEZ0922Row1;
        }


        #region "贈与税"
        /// <summary>
        /// Returns the first S082003 row whose C21 equals C21_, or null when there is none.
        /// Set_TEZ0283Row uses it to fetch the current C101 amount.
        /// </summary>
        private DB.S082003Row IsS082003Row(DataManager D,int C21_)
        {
            DataRow[] drs;
            DB.S082003Row S082003Row1 = null;

            try
            {
                drs = ((DB)D.T).S082003.Select("C21=" + C21_);
                if (drs.Length != 0)
                {
                    S082003Row1 = (DB.S082003Row)drs[0];
                }
            }
            catch
            {
            }
            return S082003Row1;
        }

        /// <summary>
        /// Returns the first S085003 row whose C21 equals C21_, or null; Set_TEZ0913Row reads C101
        /// from it.
        /// </summary>
        private DB.S085003Row IsS085003Row(DataManager D,int C21_)
        {
            DataRow[] drs;
            DB.S085003Row S085003Row1 = null;

            try
            {
                drs = ((DB)D.T).S085003.Select("C21=" + C21_);
                if (drs.Length != 0)
                {
                    S085003Row1 = (DB.S085003Row)drs[0];
                }
            }
            catch
            {
            }
            return S085003Row1;
        }

        /// <summary>
        /// Returns the first S082203 row whose C21 equals C21_, or null; Set_TEZ0923Row reads C101
        /// from it.
        /// </summary>
        private DB.S082203Row IsS082203Row(DataManager D,int C21_)
        {
            DataRow[] drs;
            DB.S082203Row S082203Row1 = null;

            try
            {
                drs = ((DB)D.T).S082203.Select("C21=" + C21_);
                if (drs.Length != 0)
                {
                    S082203Row1 = (DB.S082203Row)drs[0];
                }
            }
            catch
            {
            }
            return S082203Row1;
        }
        #endregion

        /// <summary>
        /// Appends one TEZ0283 list row under header key C4_, copying C20 to C22 from the S082A01
        /// source row. When C62_ is 1, the C101 saved in the snapshot for the same C21 is restored
        /// if one was found, and the marker is set to 2. Otherwise the marker is 1 and C101 comes
        /// from the S082003 row with that C21, or 0 when none exists.
        /// </summary>
        private void Set_TEZ0283Row(DataManager D,int C4_,byte C62_,DB.S082A01Row S082A01Row_,TEZ0XXX[] TEZ0283_)
        {
            object rtn;
            TEZ0XXX TEZ0XXX1 = new TEZ0XXX();
            DB.S082003Row S082003Row1 = null;
            DB.TEZ0283Row TEZ0283Row1 = null;

            try
            {
                TEZ0283Row1 = ((DB)D.T).TEZ0283.NewTEZ0283Row();
                rtn = ((DB)D.T).TEZ0283.Compute("MAX(VIEWIDX)", null);
                // VIEWIDX is numbered after the table's current maximum, and the maximum is
                // recomputed for every call. Rows added one after another therefore get
                // consecutive numbers.
                TEZ0283Row1.VIEWIDX = rtn is DBNull ? 1 : ((int)rtn) + 1;
                TEZ0283Row1.C4 = C4_;
                TEZ0283Row1.C20 = S082A01Row_.C20 ;
                TEZ0283Row1.C21 = S082A01Row_.C21 ;
                TEZ0283Row1.C22 = S082A01Row_.C22 ;
                // Both lookups use the C21 just copied from the source row, so old and new values
                // are matched by C21 rather than by list position.
                TEZ0XXX1 = SearchTEZ0XXX(TEZ0283Row1.C21,TEZ0283_);
                S082003Row1 = IsS082003Row(D,TEZ0283Row1.C21);
                if (C62_ == 1u)
                {
                    // A found entry has a nonzero C21. A default entry from SearchTEZ0XXX has C21
                    // of 0, and C101 then keeps the new row's default.
                    if (TEZ0XXX1.C21 != 0)
                    {
                        TEZ0283Row1.C101 = TEZ0XXX1.C101;
                    }
                    TEZ0283Row1.A_C101 = 2;
                }
                else
                {
                    TEZ0283Row1.A_C101 = 1;
                    // For example, an S082003 row with C21 = 4 and C101 = 1,200,000 gives this
                    // list row C101 = 1,200,000; with no such row, C101 is 0.
                    TEZ0283Row1.C101 = S082003Row1 != null ? S082003Row1.C101 : 0m;
                }
                ((DB)D.T).TEZ0283.AddTEZ0283Row(TEZ0283Row1);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The same construction as Set_TEZ0283Row, building TEZ0913 rows from S085A01 and taking
        /// fresh C101 values from S085003.
        /// </summary>
        private void Set_TEZ0913Row(DataManager D,int C4_,byte C62_,DB.S085A01Row S085A01Row_,TEZ0XXX[] TEZ0913_)
        {
            object rtn;
            TEZ0XXX TEZ0XXX1 = new TEZ0XXX();
            DB.S085003Row S085003Row1 = null;
            DB.TEZ0913Row TEZ0913Row1 = null;

            try
            {
                TEZ0913Row1 = ((DB)D.T).TEZ0913.NewTEZ0913Row();
                rtn = ((DB)D.T).TEZ0913.Compute("MAX(VIEWIDX)", null);
                TEZ0913Row1.VIEWIDX = rtn is DBNull ? 1 : ((int)rtn) + 1;
                TEZ0913Row1.C4 = C4_;
                TEZ0913Row1.C20 = S085A01Row_.C20 ;
                TEZ0913Row1.C21 = S085A01Row_.C21 ;
                TEZ0913Row1.C22 = S085A01Row_.C22 ;
                TEZ0XXX1 = SearchTEZ0XXX(TEZ0913Row1.C21,TEZ0913_);
                S085003Row1 = IsS085003Row(D,TEZ0913Row1.C21);
                // C62_ of 1 restores the snapshot C101 for this C21, if one was found. Otherwise
                // C101 is read from S085003, or set to 0 when no row matches.
                if (C62_ == 1u)
                {
                    if (TEZ0XXX1.C21 != 0)
                    {
                        TEZ0913Row1.C101 = TEZ0XXX1.C101;
                    }
                    TEZ0913Row1.A_C101 = 2;
                }
                else
                {
                    TEZ0913Row1.A_C101 = 1;
                    TEZ0913Row1.C101 = S085003Row1 != null ? S085003Row1.C101 : 0m;
                }
                ((DB)D.T).TEZ0913.AddTEZ0913Row(TEZ0913Row1);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The same construction as Set_TEZ0283Row, building TEZ0923 rows from S0822A1 and taking
        /// fresh C101 values from S082203.
        /// </summary>
        private void Set_TEZ0923Row(DataManager D,int C4_,byte C62_,DB.S0822A1Row S0822A1Row_,TEZ0XXX[] TEZ0923_)
        {
            object rtn;
            TEZ0XXX TEZ0XXX1 = new TEZ0XXX();
            DB.S082203Row S082203Row1 = null;
            DB.TEZ0923Row TEZ0923Row1 = null;

            try
            {
                TEZ0923Row1 = ((DB)D.T).TEZ0923.NewTEZ0923Row();
                rtn = ((DB)D.T).TEZ0923.Compute("MAX(VIEWIDX)", null);
                TEZ0923Row1.VIEWIDX = rtn is DBNull ? 1 : ((int)rtn) + 1;
                TEZ0923Row1.C4 = C4_;
                TEZ0923Row1.C20 = S0822A1Row_.C20 ;
                TEZ0923Row1.C21 = S0822A1Row_.C21 ;
                TEZ0923Row1.C22 = S0822A1Row_.C22 ;
                TEZ0XXX1 = SearchTEZ0XXX(TEZ0923Row1.C21,TEZ0923_);
                S082203Row1 = IsS082203Row(D,TEZ0923Row1.C21);
                // C62_ of 1 restores the snapshot C101 for this C21, if one was found. Otherwise
                // C101 is read from S082203, or set to 0 when no row matches.
                if (C62_ == 1u)
                {
                    if (TEZ0XXX1.C21 != 0)
                    {
                        TEZ0923Row1.C101 = TEZ0XXX1.C101;
                    }
                    TEZ0923Row1.A_C101 = 2;
                }
                else
                {
                    TEZ0923Row1.A_C101 = 1;
                    TEZ0923Row1.C101 = S082203Row1 != null ? S082203Row1.C101 : 0m;
                }
                ((DB)D.T).TEZ0923.AddTEZ0923Row(TEZ0923Row1);
            }
            catch
            {
            }
        }
        #endregion

        #region "CreateDefault"
        /// <summary>
        /// Makes sure every KSOZK11 person with a nonzero C1 has a TEZ02K1 index row and one header
        /// in each of the eight form tables. A new index row gets the next VIEWIDX and the next C3,
        /// and stores the C4 keys returned by the header creators in C4 to C8. An existing index
        /// row has its C1 and C11 refreshed, and only its absent headers are created. Persons with
        /// a C1 of 0 get nothing here. An exception ends the whole pass without rethrowing.
        /// </summary>
        private void CreateDefault(DataManager D)
        {
            object rtn;
            DB.TEZ02K1Row TEZ02K1Row1 = null;
            try
            {
                foreach (DB.KSOZK11Row KSOZK11Row1 in ((DB)D.T).KSOZK11.Select("C1<>0"))
                {
                    // Index rows are matched to persons by C2, the same key RowCalculate uses.
                    TEZ02K1Row1 = CalculateCommon.IsTEZ02K1Row(D,KSOZK11Row1.C2);
                    if (TEZ02K1Row1 == null)
                    {
                        //新規
                        TEZ02K1Row1 = ((DB)D.T).TEZ02K1.NewTEZ02K1Row();
                        rtn = ((DB)D.T).TEZ02K1.Compute("MAX(VIEWIDX)", null);
                        TEZ02K1Row1.VIEWIDX = rtn is DBNull ? 1 : ((int)rtn) + 1;
                        TEZ02K1Row1.C1 = KSOZK11Row1.C1 ;
                        TEZ02K1Row1.C2 = KSOZK11Row1.C2 ;
                        // C3 is a running key across all index rows: with existing C3 values 1, 2
                        // and 5, the new row gets 6. Every header for this person stores it, and
                        // RowCalculate finds the headers by it.
                        rtn = ((DB)D.T).TEZ02K1.Compute("MAX(C3)", null);
                        TEZ02K1Row1.C3 = rtn is DBNull ? 1 : ((int)rtn) + 1;
                        TEZ02K1Row1.C11 = KSOZK11Row1.C11 ;
                        // The headers are created before the index row is added to its table. Each
                        // creator reads only C1, C2, C3 and C11 from it, and those are already
                        // set.
                        CreateTEZ020(D,TEZ02K1Row1);
                        CreateTEZ021(D,TEZ02K1Row1);
                        CreateTEZ022(D,TEZ02K1Row1);
                        // The creators for TEZ028, TEZ092, TEZ090 and TEZ091 return the header's
                        // C4, stored here in C4, C7, C5 and C6. Each creator numbers C4 within its
                        // own table, so the order of these calls does not change the keys.
                        TEZ02K1Row1.C4 = CreateTEZ028(D,TEZ02K1Row1);
                        //遺言
                        TEZ02K1Row1.C7 = CreateTEZ092(D,TEZ02K1Row1);
                        //遺産分割の協議
                        TEZ02K1Row1.C5 = CreateTEZ090(D,TEZ02K1Row1);
                        TEZ02K1Row1.C6 = CreateTEZ091(D,TEZ02K1Row1);
                        // The TEZ096 header's C4 is stored in C8; this creator adds no detail
                        // rows.
                        TEZ02K1Row1.C8 = CreateTEZ096(D,TEZ02K1Row1);
                        ((DB)D.T).TEZ02K1.AddTEZ02K1Row(TEZ02K1Row1);
                    }
                    else
                    {
                        // BeginEdit and EndEdit group the updates below into one edit of the
                        // existing row.
                        TEZ02K1Row1.BeginEdit();
                        TEZ02K1Row1.C1 = KSOZK11Row1.C1 ;
                        TEZ02K1Row1.C11 = KSOZK11Row1.C11 ;
                        // Each header is checked by C3 and created only when absent, so repeated
                        // Calculate calls do not add duplicate headers.
                        if (CalculateCommon.IsTEZ0201Row(D,TEZ02K1Row1.C3) == null)
                        {
                            CreateTEZ020(D,TEZ02K1Row1);
                        }
                        if (CalculateCommon.IsTEZ0211Row(D,TEZ02K1Row1.C3) == null)
                        {
                            CreateTEZ021(D,TEZ02K1Row1);
                        }
                        if (CalculateCommon.IsTEZ0221Row(D,TEZ02K1Row1.C3) == null)
                        {
                            CreateTEZ022(D,TEZ02K1Row1);
                        }
                        if (CalculateCommon.IsTEZ0281Row(D,TEZ02K1Row1.C3) == null)
                        {
                            // Creating a new TEZ0281 header also replaces the key stored in C4
                            // with the new header's C4. The same holds for C7, C5, C6 and C8
                            // below.
                            TEZ02K1Row1.C4 = CreateTEZ028(D,TEZ02K1Row1);
                            //遺言
                        }
                        if (CalculateCommon.IsTEZ0921Row(D,TEZ02K1Row1.C3) == null)
                        {
                            TEZ02K1Row1.C7 = CreateTEZ092(D,TEZ02K1Row1);
                        }
                        if (CalculateCommon.IsTEZ0901Row(D,TEZ02K1Row1.C3) == null)
                        {
                            TEZ02K1Row1.C5 = CreateTEZ090(D,TEZ02K1Row1);
                            //遺産分割の協議
                        }
                        if (CalculateCommon.IsTEZ0911Row(D,TEZ02K1Row1.C3) == null)
                        {
                            TEZ02K1Row1.C6 = CreateTEZ091(D,TEZ02K1Row1);
                        }
                        if (CalculateCommon.IsTEZ0961Row(D,TEZ02K1Row1.C3) == null)
                        {
                            TEZ02K1Row1.C8 = CreateTEZ096(D,TEZ02K1Row1);
                        }
                        TEZ02K1Row1.EndEdit();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds a TEZ0201 header for the index row, copying its C1, C2, C3 and C11 and numbering
        /// VIEWIDX after the current maximum. It sets no C4 and adds no detail rows.
        /// </summary>
        private void CreateTEZ020(DataManager D,DB.TEZ02K1Row TEZ02K1Row_)
        {
            object rtn;
            DB.TEZ0201Row TEZ0201Row1 = null;

            try
            {
                //相続人更正の請求書
                TEZ0201Row1 = ((DB)D.T).TEZ0201.NewTEZ0201Row();
                rtn = ((DB)D.T).TEZ0201.Compute("MAX(VIEWIDX)", null);
                TEZ0201Row1.VIEWIDX = rtn is DBNull ? 1 : ((int)rtn) + 1;
                TEZ0201Row1.C1 = TEZ02K1Row_.C1 ;
                TEZ0201Row1.C2 = TEZ02K1Row_.C2 ;
                TEZ0201Row1.C3 = TEZ02K1Row_.C3 ;
                TEZ0201Row1.C11 = TEZ02K1Row_.C11 ;
                ((DB)D.T).TEZ0201.AddTEZ0201Row(TEZ0201Row1);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds a TEZ0211 header in the same way as CreateTEZ020, with no C4 and no detail rows.
        /// </summary>
        private void CreateTEZ021(DataManager D,DB.TEZ02K1Row TEZ02K1Row_)
        {
            object rtn;
            DB.TEZ0211Row TEZ0211Row1 = null;

            try
            {
                //相続人の異動届出書
                TEZ0211Row1 = ((DB)D.T).TEZ0211.NewTEZ0211Row();
                rtn = ((DB)D.T).TEZ0211.Compute("MAX(VIEWIDX)", null);
                TEZ0211Row1.VIEWIDX = rtn is DBNull ? 1 : ((int)rtn) + 1;
                TEZ0211Row1.C1 = TEZ02K1Row_.C1 ;
                TEZ0211Row1.C2 = TEZ02K1Row_.C2 ;
                TEZ0211Row1.C3 = TEZ02K1Row_.C3 ;
                TEZ0211Row1.C11 = TEZ02K1Row_.C11 ;
                ((DB)D.T).TEZ0211.AddTEZ0211Row(TEZ0211Row1);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds a TEZ0221 header in the same way as CreateTEZ020, with no C4 and no detail rows.
        /// </summary>
        private void CreateTEZ022(DataManager D,DB.TEZ02K1Row TEZ02K1Row_)
        {
            object rtn;
            DB.TEZ0221Row TEZ0221Row1 = null;

            try
            {
                //２割加算の請求書
                TEZ0221Row1 = ((DB)D.T).TEZ0221.NewTEZ0221Row();
                rtn = ((DB)D.T).TEZ0221.Compute("MAX(VIEWIDX)", null);
                TEZ0221Row1.VIEWIDX = rtn is DBNull ? 1 : ((int)rtn) + 1;
                TEZ0221Row1.C1 = TEZ02K1Row_.C1 ;
                TEZ0221Row1.C2 = TEZ02K1Row_.C2 ;
                TEZ0221Row1.C3 = TEZ02K1Row_.C3 ;
                TEZ0221Row1.C11 = TEZ02K1Row_.C11 ;
                ((DB)D.T).TEZ0221.AddTEZ0221Row(TEZ0221Row1);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds a TEZ0281 header with C4 one above the table's current maximum (1 when the table is
        /// empty), plus fifteen TEZ0282 detail rows under that C4 with C5 from 1 to 15. Returns the
        /// header's C4, or 0 if the header object was never created. An exception while adding
        /// detail rows still returns the C4; the absent positions are then created on demand by
        /// IsTEZ0282Row.
        /// </summary>
        private int CreateTEZ028(DataManager D,DB.TEZ02K1Row TEZ02K1Row_)
        {
            object rtn;
            DB.TEZ0281Row TEZ0281Row1 = null;
            DB.TEZ0282Row TEZ0282Row1 = null;
            int i;

            try
            {
                //遺言
                TEZ0281Row1 = ((DB)D.T).TEZ0281.NewTEZ0281Row();
                rtn = ((DB)D.T).TEZ0281.Compute("MAX(VIEWIDX)", null);
                TEZ0281Row1.VIEWIDX = rtn is DBNull ? 1 : ((int)rtn) + 1;
                TEZ0281Row1.C1 = TEZ02K1Row_.C1 ;
                TEZ0281Row1.C2 = TEZ02K1Row_.C2 ;
                TEZ0281Row1.C3 = TEZ02K1Row_.C3 ;
                rtn = ((DB)D.T).TEZ0281.Compute("MAX(C4)", null);
                // C4 links the header to its detail rows. For example, with existing C4 values 1
                // to 3, this header and its fifteen details get 4.
                TEZ0281Row1.C4 = rtn is DBNull ? 1 : ((int)rtn) + 1;
                TEZ0281Row1.C11 = TEZ02K1Row_.C11 ;
                ((DB)D.T).TEZ0281.AddTEZ0281Row(TEZ0281Row1);
                // Each pass recomputes MAX(VIEWIDX) after the previous Add, so the fifteen rows
                // get consecutive VIEWIDX values, for example 21 to 35 when the maximum was 20.
                for (i = 0; i < 15; i++)
                {
                    TEZ0282Row1 = ((DB)D.T).TEZ0282.NewTEZ0282Row();
                    rtn = ((DB)D.T).TEZ0282.Compute("MAX(VIEWIDX)", null);
                    TEZ0282Row1.VIEWIDX = rtn is DBNull ? 1 : ((int)rtn) + 1;
                    TEZ0282Row1.C4 = TEZ0281Row1.C4 ;
                    TEZ0282Row1.C5 = i + 1;
                    ((DB)D.T).TEZ0282.AddTEZ0282Row(TEZ0282Row1);
                }
            }
            catch
            {
            }
            if (TEZ0281Row1 != null)
            {
                return TEZ0281Row1.C4;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// The same as CreateTEZ028 for the TEZ0921 header and its fifteen TEZ0922 positions;
        /// returns the header's C4, or 0.
        /// </summary>
        private int CreateTEZ092(DataManager D,DB.TEZ02K1Row TEZ02K1Row_)
        {
            object rtn;
            DB.TEZ0921Row TEZ0921Row1 = null;
            DB.TEZ0922Row TEZ0922Row1 = null;
            int i;

            try
            {
                TEZ0921Row1 = ((DB)D.T).TEZ0921.NewTEZ0921Row();
                rtn = ((DB)D.T).TEZ0921.Compute("MAX(VIEWIDX)", null);
                TEZ0921Row1.VIEWIDX = rtn is DBNull ? 1 : ((int)rtn) + 1;
                TEZ0921Row1.C1 = TEZ02K1Row_.C1 ;
                TEZ0921Row1.C2 = TEZ02K1Row_.C2 ;
                TEZ0921Row1.C3 = TEZ02K1Row_.C3 ;
                rtn = ((DB)D.T).TEZ0921.Compute("MAX(C4)", null);
                TEZ0921Row1.C4 = rtn is DBNull ? 1 : ((int)rtn) + 1;
                TEZ0921Row1.C11 = TEZ02K1Row_.C11 ;
                ((DB)D.T).TEZ0921.AddTEZ0921Row(TEZ0921Row1);
                for (i = 0; i < 15; i++)
                {
                    TEZ0922Row1 = ((DB)D.T).TEZ0922.NewTEZ0922Row();
                    rtn = ((DB)D.T).TEZ0922.Compute("MAX(VIEWIDX)", null);
                    TEZ0922Row1.VIEWIDX = rtn is DBNull ? 1 : ((int)rtn) + 1;
                    TEZ0922Row1.C4 = TEZ0921Row1.C4 ;
                    TEZ0922Row1.C5 = i + 1;
                    ((DB)D.T).TEZ0922.AddTEZ0922Row(TEZ0922Row1);
                }
            }
            catch
            {
            }
            if (TEZ0921Row1 != null)
            {
                return TEZ0921Row1.C4;
            }
            else
            {
                return 0;
            }
        }

        //遺産分割の協議
        private int CreateTEZ090(DataManager D,DB.TEZ02K1Row TEZ02K1Row_)
        {
            object rtn;
            DB.TEZ0901Row TEZ0901Row1 = null;
            DB.TEZ0902Row TEZ0902Row1 = null;
            int i;

            try
            {
                // Creates the TEZ0901 header with its own C4 sequence and fifteen TEZ0902
                // positions under it, then returns that C4, or 0.
                TEZ0901Row1 = ((DB)D.T).TEZ0901.NewTEZ0901Row();
                rtn = ((DB)D.T).TEZ0901.Compute("MAX(VIEWIDX)", null);
                TEZ0901Row1.VIEWIDX = rtn is DBNull ? 1 : ((int)rtn) + 1;
                TEZ0901Row1.C1 = TEZ02K1Row_.C1 ;
                TEZ0901Row1.C2 = TEZ02K1Row_.C2 ;
                TEZ0901Row1.C3 = TEZ02K1Row_.C3 ;
                rtn = ((DB)D.T).TEZ0901.Compute("MAX(C4)", null);
                TEZ0901Row1.C4 = rtn is DBNull ? 1 : ((int)rtn) + 1;
                TEZ0901Row1.C11 = TEZ02K1Row_.C11 ;
                ((DB)D.T).TEZ0901.AddTEZ0901Row(TEZ0901Row1);
                for (i = 0; i < 15; i++)
                {
                    TEZ0902Row1 = ((DB)D.T).TEZ0902.NewTEZ0902Row();
                    rtn = ((DB)D.T).TEZ0902.Compute("MAX(VIEWIDX)", null);
                    TEZ0902Row1.VIEWIDX = rtn is DBNull ? 1 : ((int)rtn) + 1;
                    TEZ0902Row1.C4 = TEZ0901Row1.C4 ;
                    TEZ0902Row1.C5 = i + 1;
                    ((DB)D.T).TEZ0902.AddTEZ0902Row(TEZ0902Row1);
                }
            }
            catch
            {
            }
            if (TEZ0901Row1 != null)
            {
                return TEZ0901Row1.C4;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// The same as CreateTEZ028 for the TEZ0911 header and its fifteen TEZ0912 positions;
        /// returns the header's C4, or 0.
        /// </summary>
        private int CreateTEZ091(DataManager D,DB.TEZ02K1Row TEZ02K1Row_)
        {
            object rtn;
            DB.TEZ0911Row TEZ0911Row1 = null;
            DB.TEZ0912Row TEZ0912Row1 = null;
            int i;

            try
            {
                TEZ0911Row1 = ((DB)D.T).TEZ0911.NewTEZ0911Row();
                rtn = ((DB)D.T).TEZ0911.Compute("MAX(VIEWIDX)", null);
                TEZ0911Row1.VIEWIDX = rtn is DBNull ? 1 : ((int)rtn) + 1;
                TEZ0911Row1.C1 = TEZ02K1Row_.C1 ;
                TEZ0911Row1.C2 = TEZ02K1Row_.C2 ;
                TEZ0911Row1.C3 = TEZ02K1Row_.C3 ;
                rtn = ((DB)D.T).TEZ0911.Compute("MAX(C4)", null);
                TEZ0911Row1.C4 = rtn is DBNull ? 1 : ((int)rtn) + 1;
                TEZ0911Row1.C11 = TEZ02K1Row_.C11 ;
                ((DB)D.T).TEZ0911.AddTEZ0911Row(TEZ0911Row1);
                for (i = 0; i < 15; i++)
                {
                    TEZ0912Row1 = ((DB)D.T).TEZ0912.NewTEZ0912Row();
                    rtn = ((DB)D.T).TEZ0912.Compute("MAX(VIEWIDX)", null);
                    TEZ0912Row1.VIEWIDX = rtn is DBNull ? 1 : ((int)rtn) + 1;
                    TEZ0912Row1.C4 = TEZ0911Row1.C4 ;
                    TEZ0912Row1.C5 = i + 1;
                    ((DB)D.T).TEZ0912.AddTEZ0912Row(TEZ0912Row1);
                }
            }
            catch
            {
            }
            if (TEZ0911Row1 != null)
            {
                return TEZ0911Row1.C4;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Adds only a TEZ0961 header, with C4 numbered after the table's maximum, and returns that
        /// C4, or 0.
        /// </summary>
        private int CreateTEZ096(DataManager D,DB.TEZ02K1Row TEZ02K1Row_)
        {
            object rtn;
            DB.TEZ0961Row TEZ0961Row1 = null;

            try
            {
                TEZ0961Row1 = ((DB)D.T).TEZ0961.NewTEZ0961Row();
                rtn = ((DB)D.T).TEZ0961.Compute("MAX(VIEWIDX)", null);
                TEZ0961Row1.VIEWIDX = rtn is DBNull ? 1 : ((int)rtn) + 1;
                TEZ0961Row1.C1 = TEZ02K1Row_.C1 ;
                TEZ0961Row1.C2 = TEZ02K1Row_.C2 ;
                TEZ0961Row1.C3 = TEZ02K1Row_.C3 ;
                rtn = ((DB)D.T).TEZ0961.Compute("MAX(C4)", null);
                TEZ0961Row1.C4 = rtn is DBNull ? 1 : ((int)rtn) + 1;
                TEZ0961Row1.C11 = TEZ02K1Row_.C11 ;
                ((DB)D.T).TEZ0961.AddTEZ0961Row(TEZ0961Row1);
            }
            catch
            {
            }
            if (TEZ0961Row1 != null)
            {
                return TEZ0961Row1.C4;
            }
            else
            {
                return 0;
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// A snapshot entry made by ItemClear. C21 is the key matched by SearchTEZ0XXX, and C101 is
        /// the amount the Set_ methods restore. Because this is a struct, a new or default entry
        /// has every field 0, and that is what SearchTEZ0XXX returns when nothing matches.
        /// </summary>
        struct TEZ0XXX
        {
            //合計行かどうか
            public int C21;
            //以下の金額を、贈与税以降は個人番号で参照するよう変更
            //一般贈与財産（曜日のみ）
            public decimal C101;
            //一般贈与財産のうち小規模宅地
            public decimal C1101;
        }
    }
}
