/*
 * Builds the per-heir breakdown table S150001 and its form totals from other forms' tables. Each
 * KSOZK11 row with non-zero C1 is taken in C1 order and assigned the S150001 row at VIEWIDX 1, 2
 * and so on. That row is filled with amounts looked up by the heir's key C2: fixed-label items
 * from SZASUM1, sums from SZAKYO1, deferral amounts from the S082 tables, and single values from
 * rows found through CalculateCommon. Subtotals and later lines are derived from earlier ones in
 * the same row, so their order inside the loop matters. Each row's values are also added into
 * local accumulators, which are written to the S15000_T_* form fields after the loop.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
    public class CalculateS15000 : ICalculate
    {
        public string FormName
        {
            // Returns the fixed form code, which is also the prefix of the form field names
            // written below.
            get { return "S15000"; }
        }

        /// <summary>
        /// 遺産の取得状況の計算
        /// </summary>
        /// <param name="D">データマネージャ</param>
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            object objMAX_C1 = null;
            string strWhere = string.Empty;
            
            // One accumulator per form total, each starting at zero for this run.
            decimal S15000_C101 = Decimal.Zero;
            decimal S15000_C102 = Decimal.Zero;
            decimal S15000_C103 = Decimal.Zero;
            decimal S15000_C104 = Decimal.Zero;
            decimal S15000_C105 = Decimal.Zero;
            decimal S15000_C111 = Decimal.Zero;
            decimal S15000_C2001 = Decimal.Zero;
            decimal S15000_C2002 = Decimal.Zero;
            decimal S15000_C211 = Decimal.Zero;
            decimal S15000_C301 = Decimal.Zero;
            decimal S15000_C302 = Decimal.Zero;
            decimal S15000_C303 = Decimal.Zero;
            decimal S15000_C304 = Decimal.Zero;
            decimal S15000_C311 = Decimal.Zero;
            decimal S15000_C401 = Decimal.Zero;
            decimal S15000_C402 = Decimal.Zero;
            decimal S15000_C403 = Decimal.Zero;
            decimal S15000_C404 = Decimal.Zero;
            decimal S15000_C405 = Decimal.Zero;
            decimal S15000_C411 = Decimal.Zero;
            decimal S15000_C511 = Decimal.Zero;
            decimal S15000_C611 = Decimal.Zero;
            decimal S15000_C701 = Decimal.Zero;
            decimal S15000_C702 = Decimal.Zero;
            decimal S15000_C703 = Decimal.Zero;
            decimal S15000_C704 = Decimal.Zero;
            decimal S15000_C711 = Decimal.Zero;
            decimal S15000_C1011 = Decimal.Zero;
            decimal S15000_C3001 = Decimal.Zero;
            decimal S15000_C4001 = Decimal.Zero;
            decimal S15000_C5001 = Decimal.Zero;
            decimal S15000_C5002 = Decimal.Zero;
            decimal S15000_C5011 = Decimal.Zero;
            decimal S15000_C6011 = Decimal.Zero;
            decimal S15000_C7011 = Decimal.Zero;
            decimal S15000_C8011 = Decimal.Zero;
            decimal S15000_C2003 = Decimal.Zero;
            decimal S15000_C2101 = Decimal.Zero;

            DataRow[] DataRows = null;
            DB.KSOZK11Row KSOZK11Row = null;
            DB.S112002Row S112002Row = null;
            DB.S120001Row S120001Row = null;
            DB.S130003Row S130003Row = null;
            DB.S140002Row S140002Row = null;
            DB.S150001Row S150001Row = null;
            DB.S088001Row S088001Row = null;

            try
            {
                // MAX(C1) over all KSOZK11 rows decides which S150001 rows are stale. With a
                // maximum of 3 the filter is C1>3; with an empty table the result is DBNull and
                // the filter is C1>0, which clears every linked row.
                objMAX_C1 = (D.T as DB).KSOZK11.Compute("MAX(C1)", null);

                strWhere = System.Convert.IsDBNull(objMAX_C1) ? "C1>0" : "C1>" + objMAX_C1.ToString();

                ClearUserMeisai(D, strWhere);

                // Heirs are taken in ascending C1, and index i maps to S150001 VIEWIDX i+1, so a
                // row's table position depends on its rank, not on the C1 value itself.
                DataRows = (D.T as DB).KSOZK11.Select("C1<>0", "C1");

                for (int i = 0; i < DataRows.Length; i++)
                {
                    KSOZK11Row = DataRows[i] as DB.KSOZK11Row;

                    // The row is found or created by IsS150001Row; a found row is not cleared
                    // first but overwritten field by field below.
                    S150001Row = IsS150001Row(D, i + 1);
                    //被相続人、救済高額療養費内訳表 → 葬式費用、回収不能又は控除未済の債権金額
                    CalculateCommon.IsS010001Row(D, KSOZK11Row.C2);
                    //土地家屋等の固定資産税路線価等の明細書
                    S112002Row = CalculateCommon.IsS112002Row(D, KSOZK11Row.C2);
                    //条件を満たす贈与税の明細（暦年）
                    S130003Row = CalculateCommon.IsS130003Row(D, KSOZK11Row.C2);
                    //被相続人名義の金融資産の明細書 → 現金、家庭用財産及びその他の財産
                    S120001Row = CalculateCommon.IsS120001Row(D, KSOZK11Row.C2);
                    //被相続人、救済高額療養費内訳表の相続人別表
                    S140002Row = CalculateCommon.IsS140002Row(D, KSOZK11Row.C2);
                    //特例納税猶予を受ける非上場株式等についての納税猶予税額（相続税分）の計算書
                    S088001Row = CalculateCommon.IsS088001Row(D, KSOZK11Row.C2);


                    // The link columns come straight from the heir row, so C2 is the key used by
                    // every lookup that follows.
                    S150001Row.C1 = KSOZK11Row.C1;
                    S150001Row.C2 = KSOZK11Row.C2;
                    S150001Row.C3 = KSOZK11Row.C11;


                    // １　相続、遺贈又は死因贈与により取得した財産の明細
                    //'①１　土　地

                    S150001Row.C101 = IsSZASUM1(D, S150001Row.C2, 1, "　　 田", "C13");
                    // IsSZASUM1 matches C3 by exact text, so each label literal, including its
                    // full-width spaces, must equal the SZASUM1 entry; a missing entry yields
                    // zero.
                    S150001Row.C102 = IsSZASUM1(D, S150001Row.C2, 1, "　　 畑", "C13");
                    S150001Row.C103 = IsSZASUM1(D, S150001Row.C2, 1, "宅　　　　地", "C13");
                    S150001Row.C104 = IsSZASUM1(D, S150001Row.C2, 1, "山　　　　林", "C13");
                    S150001Row.C105 = IsSZASUM1(D, S150001Row.C2, 1, "その他の土地", "C13");
                    // Subtotal of the five land items, so it must follow them; for example
                    // 1,000,000 + 0 + 5,000,000 + 0 + 0 gives 6,000,000.
                    S150001Row.C111 = S150001Row.C101 + S150001Row.C102 + S150001Row.C103 + S150001Row.C104 + S150001Row.C105;
                    

                    //①２　家　屋
                    S150001Row.C2003 = IsC2003(D, S150001Row.C2);

                    // C2001 and C2002 come from C21 and C22 of the heir's S120001 row, or are zero
                    // when there is no row.
                    if (S120001Row == null)
                    {
                        S150001Row.C2001 = Decimal.Zero;
                        S150001Row.C2002 = Decimal.Zero;
                    }
                    else
                    {
                        S150001Row.C2001 = S120001Row.C21;
                        S150001Row.C2002 = S120001Row.C22;
                    }

                    //①３　その他の財産
                    S150001Row.C211 = IsSZASUM1(D, S150001Row.C2, 2, "全　　　　て", "C13");
                    //「②１　配偶者居住権」
                    S150001Row.C2101 = IsC2101(D, S150001Row.C2);
                    

                    //①４　事業用財産
                    S150001Row.C301 = IsSZASUM1(D, S150001Row.C2, 3, "減価償却資産", "C13");
                    S150001Row.C302 = IsSZASUM1(D, S150001Row.C2, 3, "棚 卸 資 産", "C13");
                    S150001Row.C303 = IsSZASUM1(D, S150001Row.C2, 3, "売　 掛　 金", "C13");
                    S150001Row.C304 = IsSZASUM1(D, S150001Row.C2, 3, "その他の財産", "C13");
                    // Subtotal of the four group 3 items, computed after all of them.
                    S150001Row.C311 = S150001Row.C301 + S150001Row.C302 + S150001Row.C303 + S150001Row.C304;

                    //①５　取引相場のない株式等
                    S150001Row.C401 = IsSZASUM1(D, S150001Row.C2, 4, "同族配当還元", "C13");
                    S150001Row.C402 = IsSZASUM1(D, S150001Row.C2, 4, "同族その他", "C13");
                    S150001Row.C403 = IsSZASUM1(D, S150001Row.C2, 4, "その他の株式", "C13");
                    S150001Row.C404 = IsSZASUM1(D, S150001Row.C2, 4, "公債及び社債", "C13");
                    S150001Row.C405 = IsSZASUM1(D, S150001Row.C2, 4, "受 益 証 券", "C13");
                    // Subtotal of the five group 4 items.
                    S150001Row.C411 = S150001Row.C401 + S150001Row.C402 + S150001Row.C403 + S150001Row.C404 + S150001Row.C405;

                    //①６　ゴルフ会員権等
                    S150001Row.C511 = IsSZASUM1(D, S150001Row.C2, 5, "全　　　　て", "C13");

                    //①７　立木以外の定期金に関する権利
                    S150001Row.C611 = IsSZASUM1(D, S150001Row.C2, 6, "全　　　　て", "C13");

                    //①８　立木以外の定期金に関する権利
                    S150001Row.C701 = IsSZASUM1(D, S150001Row.C2, 7, "生命保険金等", "C13");
                    S150001Row.C702 = IsSZASUM1(D, S150001Row.C2, 7, "退職手当金等", "C13");

                    //①９　立　木
                    S150001Row.C703 = IsSZASUM1(D, S150001Row.C2, 7, "立　　　　木", "C13");
                    S150001Row.C801 = IsSZASUM1(D, S150001Row.C2, 8, "全　　　　て", "C13");

                    //①１０　その他財産
                    S150001Row.C704 = IsSZASUM1(D, S150001Row.C2, 7, "そ　 の　 他", "C13");
                    // For example, 3,000,000 + 0 + 500,000 + 0 + 200,000 gives 3,700,000.
                    S150001Row.C711 = S150001Row.C701 + S150001Row.C702 + S150001Row.C703 + S150001Row.C704 + S150001Row.C801;

                    //①１１　計
                    S150001Row.C1011 = S150001Row.C111 + S150001Row.C211 + S150001Row.C311 + S150001Row.C411 + S150001Row.C511 + S150001Row.C611 + S150001Row.C711;

                    //①１２　債務及び葬式費用

                    //葬式費用、回収不能又は控除未済の債権金額（計）
                    S150001Row.C3001 = (S112002Row == null) ? Decimal.Zero : S112002Row.C11;

                    // ①１３　課税財産価額合計

                    S150001Row.C4001 = S150001Row.C111 + S150001Row.C211 + S150001Row.C301 + S150001Row.C401 + S150001Row.C402 + S150001Row.C703;
                    

                    // ①１４　相続税の非課税財産とされる金額

                    //同じ行コード相当が 0 の場合は、0を設定するように制御しています。
                    if (S088001Row == null)
                    {
                        // Without an S088001 row for this heir, both C4101 and C4201 are zero.
                        S150001Row.C4101 = Decimal.Zero;
                        S150001Row.C4201 = Decimal.Zero;
                    }
                    else
                    {
                        // C4101 is computed only when S088001 C102 is non-zero, and C4201 only
                        // when C105 is non-zero; both read rows labelled 同族その他.
                        S150001Row.C4101 = S088001Row.C102 != Decimal.Zero ? IsC410X(D, S150001Row.C2, "同族その他") : Decimal.Zero;
                        S150001Row.C4201 = S088001Row.C105 != Decimal.Zero ? IsC420X(D, S150001Row.C2, "同族その他") : Decimal.Zero;
                    }


                    // ①１５　抵当権に担保された債務の金額

                    if (S088001Row == null)
                    {
                        S150001Row.C4102 = Decimal.Zero;
                        S150001Row.C4202 = Decimal.Zero;
                    }
                    else
                    {
                        // 特例　１０２　１０５
                        S150001Row.C4102 = S088001Row.C102 != Decimal.Zero ? IsC410X(D, S150001Row.C2, "その他の株式") : Decimal.Zero;
                        // Same gating on C102 and C105 as above, here for rows labelled その他の株式.
                        S150001Row.C4202 = S088001Row.C105 != Decimal.Zero ? IsC420X(D, S150001Row.C2, "その他の株式") : Decimal.Zero;
                    }


                    // ①１７　課税価格の加算

                    //贈与税の課税価格
                    S150001Row.C5001 = (S130003Row == null) ? Decimal.Zero : S130003Row.C15;
                    //相続税額の２割加算が行われる場合がある財産の価額
                    S150001Row.C5002 = (S130003Row == null) ? Decimal.Zero : S130003Row.C18;
                    //計
                    S150001Row.C5011 = S150001Row.C5001 + S150001Row.C5002;


                    // ①１８　課税価格

                    //マイナスの場合は、ゼロを設定する。
                    S150001Row.C6011 = Utility.NegativeToZero(S150001Row.C1011 + S150001Row.C3001 - S150001Row.C5011);


                    // ①１９　被相続人から相続時精算課税に係る贈与によって取得した財産の価額

                    S150001Row.C7011 = (S140002Row == null) ? Decimal.Zero : S140002Row.C11;



                    // ①２０　課税価格

                    //１，０００円未満の端数切捨て
                    S150001Row.C8011 = Utility.RoundDown(S150001Row.C6011 + S150001Row.C7011, 3);

                    // 相続人の明細データに表示するために集計
                    S15000_C101 += S150001Row.C101;
                    // Each accumulator receives this heir's value only after all of that heir's
                    // lines are final.
                    S15000_C102 += S150001Row.C102;
                    S15000_C103 += S150001Row.C103;
                    S15000_C104 += S150001Row.C104;
                    S15000_C105 += S150001Row.C105;
                    S15000_C111 += S150001Row.C111;

                    S15000_C2001 += S150001Row.C2001;
                    S15000_C2002 += S150001Row.C2002;

                    S15000_C211 += S150001Row.C211;

                    S15000_C301 += S150001Row.C301;
                    S15000_C302 += S150001Row.C302;
                    S15000_C303 += S150001Row.C303;
                    S15000_C304 += S150001Row.C304;
                    S15000_C311 += S150001Row.C311;

                    S15000_C401 += S150001Row.C401;
                    S15000_C402 += S150001Row.C402;
                    S15000_C403 += S150001Row.C403;
                    S15000_C404 += S150001Row.C404;
                    S15000_C405 += S150001Row.C405;
                    S15000_C411 += S150001Row.C411;

                    S15000_C511 += S150001Row.C511;
                    S15000_C611 += S150001Row.C611;

                    S15000_C701 += S150001Row.C701;
                    S15000_C702 += S150001Row.C702;
                    S15000_C703 += S150001Row.C703;
                    S15000_C704 += S150001Row.C704;
                    // C801 is also added into the C704 accumulator, so the form field
                    // S15000_T_1_7_4 carries both amounts.
                    S15000_C704 += S150001Row.C801;
                    S15000_C711 += S150001Row.C711;

                    S15000_C1011 += S150001Row.C1011;
                    S15000_C3001 += S150001Row.C3001;
                    S15000_C4001 += S150001Row.C4001;

                    S15000_C5001 += S150001Row.C5001;
                    S15000_C5002 += S150001Row.C5002;
                    S15000_C5011 += S150001Row.C5011;
                    S15000_C6011 += S150001Row.C6011;
                    S15000_C7011 += S150001Row.C7011;
                    S15000_C8011 += S150001Row.C8011;

                    S15000_C2003 += S150001Row.C2003;
                    S15000_C2101 += S150001Row.C2101;
                }

                // 集計（相続人の明細データに表示）
                D["S15000_T_1_1_1"].C = S15000_C101;
                // Totals are written only after the loop completes. An exception inside the loop
                // goes to the catch, which rethrows it, and none of these fields is set.
                D["S15000_T_1_1_2"].C = S15000_C102;
                D["S15000_T_1_1_3"].C = S15000_C103;
                D["S15000_T_1_1_4"].C = S15000_C104;
                D["S15000_T_1_1_5"].C = S15000_C105;
                D["S15000_T_1_1_11"].C = S15000_C111;

                D["S15000_T_1_20_1"].C = S15000_C2001;
                D["S15000_T_1_20_2"].C = S15000_C2002;

                D["S15000_T_1_2_11"].C = S15000_C211;

                D["S15000_T_1_3_1"].C = S15000_C301;
                D["S15000_T_1_3_2"].C = S15000_C302;
                D["S15000_T_1_3_3"].C = S15000_C303;
                D["S15000_T_1_3_4"].C = S15000_C304;
                D["S15000_T_1_3_11"].C = S15000_C311;

                D["S15000_T_1_4_1"].C = S15000_C401;
                D["S15000_T_1_4_2"].C = S15000_C402;
                D["S15000_T_1_4_3"].C = S15000_C403;
                D["S15000_T_1_4_4"].C = S15000_C404;
                D["S15000_T_1_4_5"].C = S15000_C405;
                D["S15000_T_1_4_11"].C = S15000_C411;

                D["S15000_T_1_5_11"].C = S15000_C511;
                D["S15000_T_1_6_11"].C = S15000_C611;

                D["S15000_T_1_7_1"].C = S15000_C701;
                D["S15000_T_1_7_2"].C = S15000_C702;
                D["S15000_T_1_7_3"].C = S15000_C703;
                D["S15000_T_1_7_4"].C = S15000_C704;

                D["S15000_T_1_7_11"].C = S15000_C711;

                D["S15000_T_1_10_11"].C = S15000_C1011;
                D["S15000_T_1_30_1"].C = S15000_C3001;
                D["S15000_T_1_40_1"].C = S15000_C4001;

                D["S15000_T_1_50_1"].C = S15000_C5001;
                D["S15000_T_1_50_2"].C = S15000_C5002;
                D["S15000_T_1_50_11"].C = S15000_C5011;
                D["S15000_T_1_60_11"].C = S15000_C6011;
                D["S15000_T_1_70_11"].C = S15000_C7011;
                D["S15000_T_1_80_11"].C = S15000_C8011;

                D["S15000_T_1_20_3"].C = S15000_C2003;
                D["S15000_T_1_21_1"].C = S15000_C2101;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 相続人の明細のデータを特定して返す
        /// </summary>
        /// <param name="D">データマネージャ</param>
        private DB.S150001Row IsS150001Row(DataManager D, int VIEWIDX_)
        {
            object objC1 = null;
            DataRow[] DataRows = null;
            DB.S150001Row S150001Row = null;

            try
            {
                // Only the first row with the requested VIEWIDX is used.
                DataRows = (D.T as DB).S150001.Select("VIEWIDX=" + VIEWIDX_.ToString());

                if (DataRows.Length != 0)
                {
                    S150001Row = DataRows[0] as DB.S150001Row;
                }
                else
                {
                    // When the slot is missing, a new row is appended one past the current maximum
                    // VIEWIDX, or at 1 for an empty table. Called in ascending order with rows 1
                    // and 2 present, a request for 3 creates 3.
                    S150001Row = (D.T as DB).S150001.NewS150001Row();

                    objC1 = (D.T as DB).S150001.Compute("MAX(VIEWIDX)", null);
                    S150001Row.VIEWIDX = System.Convert.IsDBNull(objC1) ? 1 : (int)objC1 + 1;

                    (D.T as DB).S150001.AddS150001Row(S150001Row);
                }
            }
            catch
            {
            }

            return S150001Row;
        }

        /// <summary>
        /// 土地等の明細(第11・11の2表附表)からデータを集計して返す
        /// </summary>
        /// <param name="D">データマネージャ</param>
        private decimal IsSZASUM1(DataManager D, int C6_, int C2_, string C3_, string FieldName_)
        {
            decimal C211_213 = Decimal.Zero;

            DataRow[] DataRows = null;

            try
            {
                DataRows = (D.T as DB).SZASUM1.Select("C6=" + C6_.ToString() + " AND C2=" + C2_.ToString() + " AND C3='" + C3_ + "'");

                if (DataRows.Length != 0)
                {
                    // Only the first match is read, and the named column (C13 at every call here)
                    // is cast to decimal. A DBNull value, or any other failure, lands in the empty
                    // catch, and the method returns zero.
                    C211_213 = (decimal)DataRows[0][FieldName_];
                }
            }
            catch
            {
            }

            return C211_213;
        }

        /// <summary>
        /// 特例納税猶予を受ける非上場株式等についての納税猶予税額（相続税分）の計算書から対象行を取得
        /// （連動できない分を取得する）
        /// </summary>
        /// <param name="D">データマネージャ</param>
        private Decimal IsC410X(DataManager D, int C2_, string C58_)
        {
            Decimal s = Decimal.Zero;
            Decimal soshikishe = Decimal.Zero;
            Decimal tokureisakijyunwarihikigakuwoETC = Decimal.Zero;

            DataRow[] DataRows = null;

            try
            {
                // Three tables are read with the same filter: heir key in C11 and label in C58.
                // Each row's C206 is multiplied by new Decimal(8,0,0,false,1), which is 0.8, and
                // passed to Utility.RoundUp with 0 before being added, so rounding applies row by
                // row.
                DataRows = (D.T as DB).S082F11.Select("C11=" + C2_.ToString() + " AND C58='" + C58_ + "'");

                for (int i = 0; i < DataRows.Length; i++)
                {
                    s += Utility.RoundUp((Decimal)DataRows[i]["C206"] * new System.Decimal(8, 0, 0, false, 1), 0);
                }

                DataRows = (D.T as DB).S082F21.Select("C11=" + C2_.ToString() + " AND C58='" + C58_ + "'");

                for (int i = 0; i < DataRows.Length; i++)
                {
                    soshikishe += Utility.RoundUp((Decimal)DataRows[i]["C206"] * new System.Decimal(8, 0, 0, false, 1), 0);
                }

                DataRows = (D.T as DB).S082F31.Select("C11=" + C2_.ToString() + " AND C58='" + C58_ + "'");

                for (int i = 0; i < DataRows.Length; i++)
                {
                    tokureisakijyunwarihikigakuwoETC += Utility.RoundUp((Decimal)DataRows[i]["C206"] * new System.Decimal(8, 0, 0, false, 1), 0);
                }
            }
            catch
            {
            }

            // If one table throws, the sums gathered up to that point are still returned.
            return s + soshikishe + tokureisakijyunwarihikigakuwoETC;
        }

        /// <summary>
        /// 特例納税猶予を受ける非上場株式等についての納税猶予税額（相続税分）の計算書から対象行を取得
        /// （連動できない分を取得する）
        /// </summary>
        /// <param name="D">データマネージャ</param>
        private Decimal IsC420X(DataManager D, int C2_, string C58_)
        {
            Decimal s = Decimal.Zero;
            Decimal soshikishe = Decimal.Zero;

            DataRow[] DataRows = null;

            try
            {
                // Same filter on two tables, but here C206 is added unscaled and without rounding.
                DataRows = (D.T as DB).S082211.Select("C11=" + C2_.ToString() + " AND C58='" + C58_ + "'");

                for (int i = 0; i < DataRows.Length; i++)
                {
                    s += (Decimal)DataRows[i]["C206"];
                }

                DataRows = (D.T as DB).S082221.Select("C11=" + C2_.ToString() + " AND C58='" + C58_ + "'");

                for (int i = 0; i < DataRows.Length; i++)
                {
                    soshikishe += (Decimal)DataRows[i]["C206"];
                }
            }
            catch
            {
            }

            return s + soshikishe;
        }

        /// <summary>
        /// 遺産の分割状況の内訳（第11・11の2表使用）から対象行を取得
        /// </summary>
        /// <param name="D">データマネージャ</param>
        private decimal IsC2003(DataManager D, int C2_)
        {
            object o = (D.T as DB).SZAKYO1.Compute("SUM(C219)", "C102=" + C2_.ToString() + " AND C3=1 AND C6='宅　　　　地' AND (C7='敷地利用権(事業用)' OR C7='敷地利用権(居住用)' OR C7='敷地利用権(その他)' )");

            if (o is DBNull)
            {
                return Decimal.Zero;
            }
            else
            {
                return (Decimal)o;
            }
        }

        /// <summary>
        /// 遺産の分割状況の内訳（第11・11の2表使用）から対象行を取得
        /// </summary>
        /// <param name="D">データマネージャ</param>
        private decimal IsC2101(DataManager D, int C2_)
        {
            // Same pattern, with C3 equal to 2 and the single C7 label 配偶者居住権.
            object o = (D.T as DB).SZAKYO1.Compute("SUM(C219)", "C102=" + C2_.ToString() + " AND C3=2 AND C7='配偶者居住権'");

            if (o is DBNull)
            {
                return Decimal.Zero;
            }
            else
            {
                return (Decimal)o;
            }
        }

        /// <summary>
        /// 条件に該当する相続人の明細をクリアする
        /// </summary>
        private void ClearUserMeisai(DataManager D, string Where_)
        {
            DataRow[] DataRows = null;

            try
            {
                // Where_ must be a complete condition, because AND C1<>0 is appended to it. From
                // Calculate it is C1>max or C1>0, so only rows linked beyond the current highest
                // heir number are zeroed.
                foreach (DataRow S150001DataRow in (D.T as DB).S150001.Select(Where_ + " AND C1<>0"))
                {
                    DB.S150001Row S150001Row = (DB.S150001Row)S150001DataRow;

                    // The link columns and the listed amounts are set to zero; rows still in range
                    // are instead overwritten by the main loop.
                    S150001Row.C1 = 0;
                    S150001Row.C2 = 0;
                    S150001Row.C3 = string.Empty;

                    S150001Row.C101 = Decimal.Zero;
                    S150001Row.C102 = Decimal.Zero;
                    S150001Row.C103 = Decimal.Zero;
                    S150001Row.C104 = Decimal.Zero;
                    S150001Row.C105 = Decimal.Zero;
                    S150001Row.C111 = Decimal.Zero;

                    S150001Row.C211 = Decimal.Zero;

                    S150001Row.C301 = Decimal.Zero;
                    S150001Row.C302 = Decimal.Zero;
                    S150001Row.C303 = Decimal.Zero;
                    S150001Row.C304 = Decimal.Zero;
                    S150001Row.C311 = Decimal.Zero;

                    S150001Row.C401 = Decimal.Zero;
                    S150001Row.C402 = Decimal.Zero;
                    S150001Row.C403 = Decimal.Zero;
                    S150001Row.C404 = Decimal.Zero;
                    S150001Row.C405 = Decimal.Zero;
                    S150001Row.C411 = Decimal.Zero;

                    S150001Row.C511 = Decimal.Zero;
                    S150001Row.C611 = Decimal.Zero;

                    S150001Row.C701 = Decimal.Zero;
                    S150001Row.C702 = Decimal.Zero;
                    S150001Row.C703 = Decimal.Zero;
                    S150001Row.C704 = Decimal.Zero;
                    S150001Row.C711 = Decimal.Zero;
                    S150001Row.C801 = Decimal.Zero;

                    S150001Row.C1011 = Decimal.Zero;

                    S150001Row.C2001 = Decimal.Zero;
                    S150001Row.C2002 = Decimal.Zero;

                    S150001Row.C3001 = Decimal.Zero;

                    S150001Row.C4001 = Decimal.Zero;
                    S150001Row.C4101 = Decimal.Zero;
                    S150001Row.C4102 = Decimal.Zero;

                    S150001Row.C5001 = Decimal.Zero;
                    S150001Row.C5002 = Decimal.Zero;
                    S150001Row.C5011 = Decimal.Zero;
                    S150001Row.C6011 = Decimal.Zero;
                    S150001Row.C7011 = Decimal.Zero;
                    S150001Row.C8011 = Decimal.Zero;
                }
            }
            catch
            {
            }
        }
    }
}
