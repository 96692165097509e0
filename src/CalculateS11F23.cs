/*
 * Fills in one form's detail and total rows from property and land-split data held in the typed
 * DataSet reached through D.T. Calculate first removes detail rows in S11F232 that no longer match
 * a KSOZK11 entry. It then runs RowCalculate once for each header row in S11F231. For each key,
 * RowCalculate makes sure there is one S11F232 row per KSOZK11 entry and copies header data from
 * SZAIRI1. It calls RowCalculate_KOBETU and Calculate_SZAKYO for each detail row, which sum
 * SZAKYO1 values into that row and into the instance Total fields. RowCalculate then writes those
 * fields back to the header row. The Total fields are shared state, so they are valid only for the
 * key being processed when RowCalculate last reset them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;


using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37 {
  /// <summary>
  /// Any column whose matching A_ flag equals 3 is left as it is, and its value is read back where
  /// a total is needed. Any other flag value lets the calculation overwrite the column.
  /// </summary>
  public class CalculateS11F23 : ICalculate // [7]図面２［明細書付表（３）］
  {
    /// <summary>
    /// Returns the fixed form key "S11F23".
    /// </summary>
    public string FormName {
      get {
        return "S11F23";
      }
    }

    /// <summary>
    /// Each field in this group sums one value column (C21 to C27) over every S11F232 detail row of
    /// the current key. The sums are added after Calculate_SZAKYO has written each row, so a locked
    /// row adds its own stored value. RowCalculate combines them with the matching TotalC12x field
    /// to fill the header's C21 to C27.
    /// </summary>
    private decimal TotalC21;
    private decimal TotalC22;
    private decimal TotalC24;
    private decimal TotalC25;
    private decimal TotalC26;
    private decimal TotalC27;

    /// <summary>
    /// Area counterparts of the TotalC2x group. Each one sums a detail row's C31 to C37 after that
    /// row is written. RowCalculate stores these sums straight into the header row without checking
    /// any lock flag.
    /// </summary>
    private decimal TotalC31;
    private decimal TotalC32;
    private decimal TotalC34;
    private decimal TotalC35;
    private decimal TotalC36;
    private decimal TotalC37;

    /// <summary>
    /// These fields are updated only inside Calculate_SZAKYO, for SZAKYO1 rows whose C7 is one of
    /// the three 敷地利用権 values. Those amounts never reach a detail row; they go only to the header
    /// row, to C121 to C127 and, added to TotalC2x, to C21 to C27.
    /// </summary>
    private decimal TotalC121;
    private decimal TotalC122;
    private decimal TotalC124;
    private decimal TotalC125;
    private decimal TotalC126;
    private decimal TotalC127;

    /// <summary>
    /// Area sums for the same 敷地利用権 rows, keyed by the C231 letter. They are written to the
    /// header's C131 to C137, unless that column's flag is 3.
    /// </summary>
    private decimal TotalC131;
    private decimal TotalC132;
    private decimal TotalC134;
    private decimal TotalC135;
    private decimal TotalC136;
    private decimal TotalC137;

    /// <summary>
    /// Deduction amounts from 敷地利用権 rows whose C211 matches the category tied to their letter. They
    /// are subtracted from C121 to C126 when RowCalculate forms the header's C161 to C166.
    /// </summary>
    private decimal TotalC141;
    private decimal TotalC142;
    private decimal TotalC143;
    private decimal TotalC144;
    private decimal TotalC146;

    /// <summary>
    /// Deduction areas from the same matching 敷地利用権 rows. They feed the header's C151 to C156 and,
    /// through those, the subtractions for C171 to C176.
    /// </summary>
    private decimal TotalC151;
    private decimal TotalC152;
    private decimal TotalC153;
    private decimal TotalC154;
    private decimal TotalC156;

    /// <summary>
    /// Entry point. Clearing runs first so that RowCalculate never recalculates detail rows that
    /// are about to be dropped.
    /// </summary>
    public void Calculate( DataManager D, EventArgs eventArgs_ ) {
      DataRow[] S11F231Rows = null;

      try {
        this.ClearUserMeisai( D );

        // An empty filter string selects every row, so each header row is processed once.
        S11F231Rows = ( D.T as DB ).S11F231.Select( string.Empty );
        for ( int i = 0; i < S11F231Rows.Length; i++ ) {
          // The header's C1 is the key that links it to its S11F232 detail rows, through their C1,
          // and to SZAIRI1 rows, through C233.
          this.RowCalculate( D, eventArgs_, ( int )S11F231Rows[i]["C1"] );
        }
      }
      catch ( Exception e ) {
        throw e;
      }
    }

    /// <summary>
    /// Removes S11F232 detail rows whose C3 matches no C2 among the KSOZK11 rows with nonzero C1.
    /// Rows that still match keep their values and lock flags for RowCalculate.
    /// </summary>
    private void ClearUserMeisai( DataManager D ) {
      DataRow[] S11F231Rows = null;
      DataRow[] S11F232Rows = null;
      string Where = string.Empty;

      DB.KSOZK11Row KSOZK11Row = null;

      // Any exception raised while building or running the filter is caught and ignored here, and
      // Calculate goes on.
      try {
        // 合計行以外すべて削除
        foreach ( DataRow KSOZK11Row_ in ( D.T as DB ).KSOZK11.Select( "C1<>0" ) ) {
          KSOZK11Row = KSOZK11Row_ as DB.KSOZK11Row;
          // Builds a chain of inequality tests. For example, KSOZK11 C2 values 10 and 20 give
          // "C3<>10 AND C3<>20", so a detail row with C3 = 30 is selected for removal.
          Where += Where == string.Empty ? "C3<>" + KSOZK11Row.C2 : " AND " + "C3<>" + KSOZK11Row.C2;
        }

        S11F231Rows = ( D.T as DB ).S11F231.Select( string.Empty, "C1" );

        for ( int i = 0; i < S11F231Rows.Length; i++ ) {
          // Each header key is handled separately, so only that key's detail rows are tested
          // against the chain.
          S11F232Rows = ( D.T as DB ).S11F232.Select( "C1=" + S11F231Rows[i]["C1"] + " AND " + Where );
          for ( int j = 0; j < S11F232Rows.Length; j++ ) {
            ( D.T as DB ).S11F232.Rows.Remove( S11F232Rows[j] );
          }
        }
      }
      catch {
      }
    }

    /// <summary>
    /// Recalculates one header key. It resets the shared totals and adds any missing detail rows.
    /// It copies header data from the first SZAIRI1 row and clears or locks the header's 敷地利用権
    /// columns according to F1. Each detail row is then recomputed, and finally the header's totals
    /// and differences are written. Nothing past the detail-row creation happens unless exactly one
    /// S11F231 row has this key.
    /// </summary>
    public void RowCalculate( DataManager D, EventArgs eventArgs_, int Key_ ) {
      object RetObject = null;

      DataRow[] S11F231Rows = null;
      DataRow[] S11F232Rows = null;

      DataRow[] SZAIRI1Rows = null;

      DB.S11F231Row S11F231Row = null;
      DB.S11F232Row S11F232Row = null;
      DB.SZAIRI1Row SZAIRI1Row = null;
      DB.KSOZK11Row KSOZK11Row = null;
      DB.SELECT1Row SELECT1Row = null;

      int C1 = 0;

      // Holds C1 of the first SZAIRI1 row, in C211 order, whose C126 is not one of the three 敷地利用権
      // values. It stays 0 if there is none. Calculate_SZAKYO uses it to pick the SZAKYO1 rows
      // behind a detail row's C11/C12 pair.
      int ShikichiRiyouken_MinC211 = 0;

      // Per-detail-row accumulators passed by ref. Calculate_SZAKYO adds to them, and they are
      // stored in the row's C13 and C14.
      decimal C13 = decimal.Zero;
      decimal C14 = decimal.Zero;

      try {
        // 合計値の初期化
        this.TotalC21 = decimal.Zero;
        // The fields must be zeroed here because Calculate_SZAKYO only ever adds to them. Without
        // this, sums from the previous key would carry over.
        this.TotalC22 = decimal.Zero;
        this.TotalC24 = decimal.Zero;
        this.TotalC25 = decimal.Zero;
        this.TotalC26 = decimal.Zero;
        this.TotalC27 = decimal.Zero;
        this.TotalC31 = decimal.Zero;
        this.TotalC32 = decimal.Zero;
        this.TotalC34 = decimal.Zero;
        this.TotalC35 = decimal.Zero;
        this.TotalC36 = decimal.Zero;
        this.TotalC37 = decimal.Zero;
        this.TotalC121 = decimal.Zero;
        this.TotalC122 = decimal.Zero;
        this.TotalC124 = decimal.Zero;
        this.TotalC125 = decimal.Zero;
        this.TotalC126 = decimal.Zero;
        this.TotalC127 = decimal.Zero;
        this.TotalC131 = decimal.Zero;
        this.TotalC132 = decimal.Zero;
        this.TotalC134 = decimal.Zero;
        this.TotalC135 = decimal.Zero;
        this.TotalC136 = decimal.Zero;
        this.TotalC137 = decimal.Zero;
        this.TotalC141 = decimal.Zero;
        this.TotalC142 = decimal.Zero;
        this.TotalC143 = decimal.Zero;
        this.TotalC144 = decimal.Zero;
        this.TotalC146 = decimal.Zero;
        this.TotalC151 = decimal.Zero;
        this.TotalC152 = decimal.Zero;
        this.TotalC153 = decimal.Zero;
        this.TotalC154 = decimal.Zero;
        this.TotalC156 = decimal.Zero;

        // KSOZK11データを元にS11F232データを作成
        foreach ( DataRow KSOZK11Row_ in ( D.T as DB ).KSOZK11.Select( "C1<>0", "C1" ) ) {// KSOZK11テーブルをもとにS11F232テーブルを作る
          // KSOZK11 rows with C1 = 0 are skipped. Each other row needs one detail row under this
          // key, matched by C2 against the detail row's C3.
          KSOZK11Row = KSOZK11Row_ as DB.KSOZK11Row;

          S11F232Row = CalculateCommon.IsS11F232Row( D, Key_, KSOZK11Row.C2 );
          if ( S11F232Row == null ) {
            // A new row is created only when CalculateCommon.IsS11F232Row found none, so running
            // again adds no duplicates.
            S11F232Row = ( D.T as DB ).S11F232.NewS11F232Row();

            RetObject = ( D.T as DB ).S11F232.Compute( "COUNT(VIEWIDX)", null );
            // The display index is one past the current row count. For example, with 5 existing
            // rows the new row gets 6.
            S11F232Row.VIEWIDX = ( RetObject is DBNull ) ? 0 : ( int )RetObject + 1;

            S11F232Row.C1 = Key_;
            // KSOZK11.C1 becomes the sort key C2 and KSOZK11.C2 becomes the link C3. Detail rows
            // are later read in C2 order.
            S11F232Row.C2 = KSOZK11Row.C1;
            S11F232Row.C3 = KSOZK11Row.C2;
            S11F232Row.C10 = KSOZK11Row.C11;

            ( D.T as DB ).S11F232.AddS11F232Row( S11F232Row );
          }
        }

        // 2009/07/09 分割方法、分割割合を取り込む
        S11F231Rows = ( D.T as DB ).S11F231.Select( "C1=" + Key_.ToString() );
        // If the key matches zero rows, or more than one, the header and its detail values are
        // left unrecalculated.
        if ( S11F231Rows.Length == 1 ) {
          S11F231Row = S11F231Rows[0] as DB.S11F231Row;
          S11F231Row.BeginEdit();

          // 考察 -- 20100622 -- 土地・借地権複数含まれていた場合、最小の枝番の箇所より取得する
          int _I = 0;
          foreach ( DB.SZAIRI1Row SZAIRI1Row_ in ( D.T as DB ).SZAIRI1.Select( "C233=" + Key_.ToString(), "C211" ) ) {
            // The test also requires ShikichiRiyouken_MinC211 to still be 0, so it records only
            // the first qualifying row in C211 order.
            if ( SZAIRI1Row_.C126 != "敷地利用権(事業用)" && SZAIRI1Row_.C126 != "敷地利用権(居住用)" && SZAIRI1Row_.C126 != "敷地利用権(その他)" && ShikichiRiyouken_MinC211 == 0 ) {
              ShikichiRiyouken_MinC211 = SZAIRI1Row_.C1;
            }

            // S11F231にデータを取り込む
            if ( _I == 0 ) {
              // Only the first row in C211 order, counted by _I, supplies the header fields. Later
              // rows still take part in the test above.
              SZAIRI1Row = SZAIRI1Row_;
              S11F231Row.C232 = SZAIRI1Row_.C232;// 分割割合
              S11F231Row.C8 = SZAIRI1Row_.C128;// 地番
              S11F231Row.C9 = SZAIRI1Row_.C129;// 家屋番号
              S11F231Row.C10 = SZAIRI1Row_.C116; // (E)
              S11F231Row.C11 = SZAIRI1Row_.C117;// (F)
            }

            _I++;
          }

          // 2009/07/21 分割方法、分割割合をSELECT1テーブルに保存する
          SELECT1Row = CalculateCommon.IsSELECT1Row( D, 2, S11F231Row.C232, S11F231Row.F1 );
          // SZAIRI1Row is null when the key has no SZAIRI1 rows. In that case the SELECT1 row, if
          // any, is not touched.
          if ( SELECT1Row != null && SZAIRI1Row != null ) {
            SELECT1Row.C3 = SZAIRI1Row.C1;
            SELECT1Row.C116 = SZAIRI1Row.C128 + SZAIRI1Row.C129;
            SELECT1Row.C117 = SZAIRI1Row.C116 + SZAIRI1Row.C117;
          }

          if ( S11F231Row.F1 ) {
            // Finds the smallest C211 among this key's 敷地利用権 rows. If there are none, the result
            // is DBNull and C1 becomes 0.
            RetObject = ( D.T as DB ).SZAIRI1.Compute( "MIN(C211)", "C233=" + Key_.ToString() + " AND " + "(" + "C126='敷地利用権(事業用)' OR " + "C126='敷地利用権(居住用)' OR " + "C126='敷地利用権(その他)' )" );
            C1 = ( RetObject is DBNull ) ? 0 : ( int )RetObject;
            if ( C1 != 0 ) {
              // The row holding that smallest C211 supplies its C153 to the header's C110.
              SZAIRI1Rows = ( D.T as DB ).SZAIRI1.Select( "C233=" + Key_.ToString() + " AND " + "C211=" + C1.ToString() );
              if ( SZAIRI1Rows != null ) {
                SZAIRI1Row = SZAIRI1Rows[0] as DB.SZAIRI1Row;
                S11F231Row.C110 = SZAIRI1Row.C153;
              }
            }
          }

          // 土地以外の欄の初期化
          if ( S11F231Row.F1 ) {
            // With F1 set, the 敷地利用権 columns get flag 4 unless a column is locked with 3. Their
            // values are kept until the totals below overwrite the unlocked ones.
            S11F231Row.A_C110 = 1;

            if ( S11F231Row.A_C121 != 3 ) S11F231Row.A_C121 = 4;
            if ( S11F231Row.A_C122 != 3 ) S11F231Row.A_C122 = 4;
            if ( S11F231Row.A_C124 != 3 ) S11F231Row.A_C124 = 4;
            if ( S11F231Row.A_C125 != 3 ) S11F231Row.A_C125 = 4;
            if ( S11F231Row.A_C126 != 3 ) S11F231Row.A_C126 = 4;
            if ( S11F231Row.A_C127 != 3 ) S11F231Row.A_C127 = 4;
            if ( S11F231Row.A_C131 != 3 ) S11F231Row.A_C131 = 4;
            if ( S11F231Row.A_C132 != 3 ) S11F231Row.A_C132 = 4;
            if ( S11F231Row.A_C134 != 3 ) S11F231Row.A_C134 = 4;
            if ( S11F231Row.A_C135 != 3 ) S11F231Row.A_C135 = 4;
            if ( S11F231Row.A_C136 != 3 ) S11F231Row.A_C136 = 4;
            if ( S11F231Row.A_C137 != 3 ) S11F231Row.A_C137 = 4;
            if ( S11F231Row.A_C141 != 3 ) S11F231Row.A_C141 = 4;
            if ( S11F231Row.A_C142 != 3 ) S11F231Row.A_C142 = 4;
            if ( S11F231Row.A_C143 != 3 ) S11F231Row.A_C143 = 4;
            if ( S11F231Row.A_C144 != 3 ) S11F231Row.A_C144 = 4;
            if ( S11F231Row.A_C146 != 3 ) S11F231Row.A_C146 = 4;
            if ( S11F231Row.A_C151 != 3 ) S11F231Row.A_C151 = 4;
            if ( S11F231Row.A_C152 != 3 ) S11F231Row.A_C152 = 4;
            if ( S11F231Row.A_C153 != 3 ) S11F231Row.A_C153 = 4;
            if ( S11F231Row.A_C154 != 3 ) S11F231Row.A_C154 = 4;
            if ( S11F231Row.A_C156 != 3 ) S11F231Row.A_C156 = 4;
          }
          else {
            // With F1 clear, every 敷地利用権 column gets flag 6 and is emptied, including locked ones.
            // The totals below still overwrite these columns, because flag 6 is not 3.
            S11F231Row.A_C110 = 6;
            S11F231Row.C110 = string.Empty;

            S11F231Row.A_C121 = 6;
            S11F231Row.C121 = string.Empty;

            S11F231Row.A_C122 = 6;
            S11F231Row.C122 = string.Empty;

            S11F231Row.A_C124 = 6;
            S11F231Row.C124 = string.Empty;

            S11F231Row.A_C125 = 6;
            S11F231Row.C125 = string.Empty;

            S11F231Row.A_C126 = 6;
            S11F231Row.C126 = string.Empty;

            S11F231Row.A_C127 = 6;
            S11F231Row.C127 = string.Empty;

            S11F231Row.A_C131 = 6;
            S11F231Row.C131 = decimal.Zero;

            S11F231Row.A_C132 = 6;
            S11F231Row.C132 = decimal.Zero;

            S11F231Row.A_C134 = 6;
            S11F231Row.C134 = decimal.Zero;

            S11F231Row.A_C135 = 6;
            S11F231Row.C135 = decimal.Zero;

            S11F231Row.A_C136 = 6;
            S11F231Row.C136 = decimal.Zero;

            S11F231Row.A_C137 = 6;
            S11F231Row.C137 = decimal.Zero;

            S11F231Row.A_C141 = 6;
            S11F231Row.C141 = string.Empty;

            S11F231Row.A_C142 = 6;
            S11F231Row.C142 = string.Empty;

            S11F231Row.A_C143 = 6;
            S11F231Row.C143 = string.Empty;

            S11F231Row.A_C144 = 6;
            S11F231Row.C144 = string.Empty;

            S11F231Row.A_C146 = 6;
            S11F231Row.C146 = string.Empty;

            S11F231Row.A_C151 = 6;
            S11F231Row.C151 = decimal.Zero;

            S11F231Row.A_C152 = 6;
            S11F231Row.C152 = decimal.Zero;

            S11F231Row.A_C153 = 6;
            S11F231Row.C153 = decimal.Zero;

            S11F231Row.A_C154 = 6;
            S11F231Row.C154 = decimal.Zero;

            S11F231Row.A_C156 = 6;
            S11F231Row.C156 = decimal.Zero;
          }

          // Detail rows are processed in C2 order. Each one adds to the shared Total fields
          // through Calculate_SZAKYO.
          S11F232Rows = ( D.T as DB ).S11F232.Select( "C1=" + Key_.ToString(), "C2" );
          for ( int i = 0; i < S11F232Rows.Length; i++ ) {
            C13 = decimal.Zero;
            C14 = decimal.Zero;

            S11F232Row = S11F232Rows[i] as DB.S11F232Row;
            S11F232Row.BeginEdit();

            // Refreshes the sort key C2 and column C10 from the current KSOZK11 entry, if one is
            // still found for C3.
            KSOZK11Row = CalculateCommon.IsKSOZK11Row( D, S11F232Row.C3, false );
            if ( KSOZK11Row != null ) {
              S11F232Row.C2 = KSOZK11Row.C1;
              S11F232Row.C10 = KSOZK11Row.C11;
            }

            // C13 and C14 are rebuilt from scratch on every run. They have no lock flag.
            S11F232Row.C13 = string.Empty;
            S11F232Row.C14 = decimal.Zero;

            // 値の初期化
            if ( S11F232Row.A_C21 != 3 ) S11F232Row.C21 = string.Empty;// 取得財産(被相続人)の価額
            // Unlocked values must be emptied before RowCalculate_KOBETU runs. Calculate_SZAKYO
            // adds its totals to the current C21 to C27 and C41 to C46, so skipping this reset
            // would add the same sums again on each run.
            if ( S11F232Row.A_C22 != 3 ) S11F232Row.C22 = string.Empty;// 取得財産(被相続人)の価額
            if ( S11F232Row.A_C24 != 3 ) S11F232Row.C24 = string.Empty;// 取得財産(被相続人)の価額
            if ( S11F232Row.A_C25 != 3 ) S11F232Row.C25 = string.Empty;// 取得財産(被相続人)の価額
            if ( S11F232Row.A_C26 != 3 ) S11F232Row.C26 = string.Empty;// 取得財産(被相続人)の価額
            if ( S11F232Row.A_C27 != 3 ) S11F232Row.C27 = string.Empty;// 取得財産(被相続人)の価額

            if ( S11F232Row.A_C31 != 3 ) S11F232Row.C31 = decimal.Zero;// 取得財産の価額(小規模・・・)
            if ( S11F232Row.A_C32 != 3 ) S11F232Row.C32 = decimal.Zero;// 取得財産の価額(小規模・・・)
            if ( S11F232Row.A_C34 != 3 ) S11F232Row.C34 = decimal.Zero;// 取得財産の価額(小規模・・・)
            if ( S11F232Row.A_C35 != 3 ) S11F232Row.C35 = decimal.Zero;// 取得財産の価額(小規模・・・)
            if ( S11F232Row.A_C36 != 3 ) S11F232Row.C36 = decimal.Zero;// 取得財産の価額(小規模・・・)
            if ( S11F232Row.A_C37 != 3 ) S11F232Row.C37 = decimal.Zero;// 取得財産の価額(小規模・・・)

            // 取得者毎の計算
            if ( S11F232Row.A_C41 != 3 ) S11F232Row.C41 = string.Empty;// 評価減価格(被相続人)
            if ( S11F232Row.A_C42 != 3 ) S11F232Row.C42 = string.Empty;// 評価減価額(被相続人)
            if ( S11F232Row.A_C43 != 3 ) S11F232Row.C43 = string.Empty;// 評価減価額(被相続人)
            if ( S11F232Row.A_C44 != 3 ) S11F232Row.C44 = string.Empty;// 評価減価額(被相続人)
            if ( S11F232Row.A_C46 != 3 ) S11F232Row.C46 = string.Empty;// 評価減価額(被相続人)

            if ( S11F232Row.A_C51 != 3 ) S11F232Row.C51 = decimal.Zero;// 減額対象面積
            if ( S11F232Row.A_C52 != 3 ) S11F232Row.C52 = decimal.Zero;// 減額対象面積
            if ( S11F232Row.A_C53 != 3 ) S11F232Row.C53 = decimal.Zero;// 減額対象面積
            if ( S11F232Row.A_C54 != 3 ) S11F232Row.C54 = decimal.Zero;// 減額対象面積
            if ( S11F232Row.A_C56 != 3 ) S11F232Row.C56 = decimal.Zero;// 減額対象面積

            // C21 -- 考察 -- 20100621 -- 土地・借地権複数含まれていた場合、最小の枝番以外は表示しない
            RowCalculate_KOBETU( D, S11F232Row, ShikichiRiyouken_MinC211, ref C13, ref C14 );

            // Value left after deduction, formatted with grouping and 2 to 14 decimals. For
            // example, C21 "1,000.00" minus C41 "200.00" gives "800.00". C62 subtracts both C42
            // and C43, and C65 and C67 are copied because those categories have no deduction
            // column.
            S11F232Row.C61 = ( SozokuUtility.StringToDecimal( S11F232Row.C21 ) - SozokuUtility.StringToDecimal( S11F232Row.C41 ) ).ToString( "###,###,###,###,##0.00############" );
            S11F232Row.C62 = ( SozokuUtility.StringToDecimal( S11F232Row.C22 ) - SozokuUtility.StringToDecimal( S11F232Row.C42 ) - SozokuUtility.StringToDecimal( S11F232Row.C43 ) ).ToString( "###,###,###,###,##0.00############" );
            S11F232Row.C64 = ( SozokuUtility.StringToDecimal( S11F232Row.C24 ) - SozokuUtility.StringToDecimal( S11F232Row.C44 ) ).ToString( "###,###,###,###,##0.00############" );
            S11F232Row.C65 = S11F232Row.C25;
            S11F232Row.C66 = ( SozokuUtility.StringToDecimal( S11F232Row.C26 ) - SozokuUtility.StringToDecimal( S11F232Row.C46 ) ).ToString( "###,###,###,###,##0.00############" );
            S11F232Row.C67 = S11F232Row.C27;

            // Area left after deduction, the same way. For example, C31 = 150 and C51 = 100 give
            // C71 = 50.
            S11F232Row.C71 = S11F232Row.C31 - S11F232Row.C51;
            S11F232Row.C72 = S11F232Row.C32 - S11F232Row.C52 - S11F232Row.C53;
            S11F232Row.C74 = S11F232Row.C34 - S11F232Row.C54;
            S11F232Row.C75 = S11F232Row.C35;
            S11F232Row.C76 = S11F232Row.C36 - S11F232Row.C56;
            S11F232Row.C77 = S11F232Row.C37;

            S11F232Row.C13 = C13.ToString();
            S11F232Row.C14 = C14;

            // 2009/05/16 入力チェック追加
            // 土地以外入力チェック（取込分）
            S11F232Row.F1 = this.IsF1( S11F232Row );

            S11F232Row.EndEdit();
          }

          // 土地以外取得者毎の集計
          if ( S11F231Row.A_C121 != 3 ) S11F231Row.C121 = TotalC121.ToString( "###,###,###,###,##0.00############" );
          else if ( S11F231Row.A_C121 == 3 ) TotalC121 = SozokuUtility.StringToDecimal( S11F231Row.C121 );

          if ( S11F231Row.A_C122 != 3 ) S11F231Row.C122 = TotalC122.ToString( "###,###,###,###,##0.00############" );
          else if ( S11F231Row.A_C122 == 3 ) TotalC122 = SozokuUtility.StringToDecimal( S11F231Row.C122 );

          if ( S11F231Row.A_C124 != 3 ) S11F231Row.C124 = TotalC124.ToString( "###,###,###,###,##0.00############" );
          else if ( S11F231Row.A_C124 == 3 ) TotalC124 = SozokuUtility.StringToDecimal( S11F231Row.C124 );

          if ( S11F231Row.A_C125 != 3 ) S11F231Row.C125 = TotalC125.ToString( "###,###,###,###,##0.00############" );
          else if ( S11F231Row.A_C125 == 3 ) TotalC125 = SozokuUtility.StringToDecimal( S11F231Row.C125 );

          if ( S11F231Row.A_C126 != 3 ) S11F231Row.C126 = TotalC126.ToString( "###,###,###,###,##0.00############" );
          else if ( S11F231Row.A_C126 == 3 ) TotalC126 = SozokuUtility.StringToDecimal( S11F231Row.C126 );

          if ( S11F231Row.A_C127 != 3 ) S11F231Row.C127 = TotalC127.ToString( "###,###,###,###,##0.00############" );
          else if ( S11F231Row.A_C127 == 3 ) TotalC127 = SozokuUtility.StringToDecimal( S11F231Row.C127 );

          // Unlike C121 to C127, the area and deduction totals are not read back when their
          // columns are locked.
          if ( S11F231Row.A_C131 != 3 ) S11F231Row.C131 = TotalC131;
          if ( S11F231Row.A_C132 != 3 ) S11F231Row.C132 = TotalC132;
          if ( S11F231Row.A_C134 != 3 ) S11F231Row.C134 = TotalC134;
          if ( S11F231Row.A_C135 != 3 ) S11F231Row.C135 = TotalC135;
          if ( S11F231Row.A_C136 != 3 ) S11F231Row.C136 = TotalC136;
          if ( S11F231Row.A_C137 != 3 ) S11F231Row.C137 = TotalC137;

          if ( S11F231Row.A_C141 != 3 ) S11F231Row.C141 = TotalC141.ToString( "###,###,###,###,##0.00############" );
          if ( S11F231Row.A_C142 != 3 ) S11F231Row.C142 = TotalC142.ToString( "###,###,###,###,##0.00############" );
          if ( S11F231Row.A_C143 != 3 ) S11F231Row.C143 = TotalC143.ToString( "###,###,###,###,##0.00############" );
          if ( S11F231Row.A_C144 != 3 ) S11F231Row.C144 = TotalC144.ToString( "###,###,###,###,##0.00############" );
          if ( S11F231Row.A_C146 != 3 ) S11F231Row.C146 = TotalC146.ToString( "###,###,###,###,##0.00############" );

          if ( S11F231Row.A_C151 != 3 ) S11F231Row.C151 = TotalC151;
          if ( S11F231Row.A_C152 != 3 ) S11F231Row.C152 = TotalC152;
          if ( S11F231Row.A_C153 != 3 ) S11F231Row.C153 = TotalC153;
          if ( S11F231Row.A_C154 != 3 ) S11F231Row.C154 = TotalC154;
          if ( S11F231Row.A_C156 != 3 ) S11F231Row.C156 = TotalC156;

          // Header differences work like the detail-row ones but use only the 敷地利用権 columns. For
          // example, C121 "500.00" and C141 "300.00" give C161 "200.00".
          S11F231Row.C161 = ( SozokuUtility.StringToDecimal( S11F231Row.C121 ) - SozokuUtility.StringToDecimal( S11F231Row.C141 ) ).ToString( "###,###,###,###,##0.00############" );
          S11F231Row.C162 = ( SozokuUtility.StringToDecimal( S11F231Row.C122 ) - SozokuUtility.StringToDecimal( S11F231Row.C142 ) - SozokuUtility.StringToDecimal( S11F231Row.C143 ) ).ToString( "###,###,###,###,##0.00############" );
          S11F231Row.C164 = ( SozokuUtility.StringToDecimal( S11F231Row.C124 ) - SozokuUtility.StringToDecimal( S11F231Row.C144 ) ).ToString( "###,###,###,###,##0.00############" );
          S11F231Row.C165 = S11F231Row.C125;
          S11F231Row.C166 = ( SozokuUtility.StringToDecimal( S11F231Row.C126 ) - SozokuUtility.StringToDecimal( S11F231Row.C146 ) ).ToString( "###,###,###,###,##0.00############" );
          S11F231Row.C167 = S11F231Row.C127;

          S11F231Row.C171 = S11F231Row.C131 - S11F231Row.C151;
          S11F231Row.C172 = S11F231Row.C132 - S11F231Row.C152 - S11F231Row.C153;
          S11F231Row.C174 = S11F231Row.C134 - S11F231Row.C154;
          S11F231Row.C175 = S11F231Row.C135;
          S11F231Row.C176 = S11F231Row.C136 - S11F231Row.C156;
          S11F231Row.C177 = S11F231Row.C137;

          // 合計行に計算結果を渡す
          if ( S11F231Row.A_C21 != 3 ) S11F231Row.C21 = ( TotalC121 + TotalC21 ).ToString( "###,###,###,###,##0.00############" );
          if ( S11F231Row.A_C22 != 3 ) S11F231Row.C22 = ( TotalC122 + TotalC22 ).ToString( "###,###,###,###,##0.00############" );
          if ( S11F231Row.A_C24 != 3 ) S11F231Row.C24 = ( TotalC124 + TotalC24 ).ToString( "###,###,###,###,##0.00############" );
          if ( S11F231Row.A_C25 != 3 ) S11F231Row.C25 = ( TotalC125 + TotalC25 ).ToString( "###,###,###,###,##0.00############" );
          if ( S11F231Row.A_C26 != 3 ) S11F231Row.C26 = ( TotalC126 + TotalC26 ).ToString( "###,###,###,###,##0.00############" );
          if ( S11F231Row.A_C27 != 3 ) S11F231Row.C27 = ( TotalC127 + TotalC27 ).ToString( "###,###,###,###,##0.00############" );

          // The header's C41 to C47 copy the area sums C131 to C137 from the same row.
          if ( S11F231Row.A_C41 != 3 ) S11F231Row.C41 = S11F231Row.C131;
          if ( S11F231Row.A_C42 != 3 ) S11F231Row.C42 = S11F231Row.C132;
          if ( S11F231Row.A_C44 != 3 ) S11F231Row.C44 = S11F231Row.C134;
          if ( S11F231Row.A_C45 != 3 ) S11F231Row.C45 = S11F231Row.C135;
          if ( S11F231Row.A_C46 != 3 ) S11F231Row.C46 = S11F231Row.C136;
          if ( S11F231Row.A_C47 != 3 ) S11F231Row.C47 = S11F231Row.C137;

          // Written with no lock check, so these always hold the detail-row area sums.
          S11F231Row.C31 = TotalC31;
          S11F231Row.C32 = TotalC32;
          S11F231Row.C34 = TotalC34;
          S11F231Row.C35 = TotalC35;
          S11F231Row.C36 = TotalC36;
          S11F231Row.C37 = TotalC37;

          // Sum of the six header value columns C21, C22, C24, C25, C26 and C27, formatted the
          // same way.
          S11F231Row.C12 = ( SozokuUtility.StringToDecimal( S11F231Row.C21 ) + SozokuUtility.StringToDecimal( S11F231Row.C22 ) + SozokuUtility.StringToDecimal( S11F231Row.C24 ) + SozokuUtility.StringToDecimal( S11F231Row.C25 ) + SozokuUtility.StringToDecimal( S11F231Row.C26 ) + SozokuUtility.StringToDecimal( S11F231Row.C27 ) ).ToString( "###,###,###,###,##0.00############" );

          S11F231Row.EndEdit();
        }
      }
      catch ( Exception e ) {
        throw e;
      }
    }

    /// <summary>
    /// Collects the C1 of every SZAIRI1 row under this detail row's key. It joins them into an OR
    /// filter for Calculate_SZAKYO.
    /// </summary>
    private void RowCalculate_KOBETU( DataManager D, DB.S11F232Row S11F232Row_, int C1_, ref decimal C13_, ref decimal C14_ ) {
      DataRow[] SZAIRI1Rows = null;
      string Where = string.Empty;

      try {
        SZAIRI1Rows = ( D.T as DB ).SZAIRI1.Select( "C233=" + S11F232Row_.C1 );
        if ( SZAIRI1Rows != null ) {
          for ( int i = 0; i < SZAIRI1Rows.Length; i++ ) {
            // For example, SZAIRI1 C1 values 3 and 7 give "C2=3 OR C2=7".
            Where += Where == string.Empty ? "C2=" + SZAIRI1Rows[i]["C1"] : " OR " + "C2=" + SZAIRI1Rows[i]["C1"];
          }

          // Runs even when no SZAIRI1 rows matched. An empty filter makes Calculate_SZAKYO use no
          // rows for the amounts.
          this.Calculate_SZAKYO( D, Where, S11F232Row_, C1_, ref C13_, ref C14_ );
        }
      }
      catch ( Exception e ) {
        throw e;
      }
    }

    /// <summary>
    /// Sums SZAKYO1 rows linked to one detail row by C102 = C3. Rows whose C7 is not a 敷地利用権 value
    /// go into local totals that are written to the detail row. 敷地利用権 rows go into the instance
    /// TotalC12x to TotalC15x fields. At the end, the row's final C21 to C37 are added to the
    /// instance TotalC2x and TotalC3x.
    /// </summary>
    private void Calculate_SZAKYO( DataManager D, string Where_, DB.S11F232Row S11F232Row_, int C1_, ref decimal C13_, ref decimal C14_ ) {
      DataRow[] SZAKYO1Rows = null;
      DB.SZAKYO1Row SZAKYO1Row = null;

      int[] C11ArrayList = null;
      int[] C12ArrayList = null;

      // These locals hide the instance fields of the same names until the end of the method.
      // TotalC121 to TotalC156 have no locals, so writes to them change the instance fields.
      decimal TotalC21 = decimal.Zero;
      decimal TotalC22 = decimal.Zero;
      decimal TotalC24 = decimal.Zero;
      decimal TotalC25 = decimal.Zero;
      decimal TotalC26 = decimal.Zero;
      decimal TotalC27 = decimal.Zero;

      decimal TotalC31 = decimal.Zero;
      decimal TotalC32 = decimal.Zero;
      decimal TotalC34 = decimal.Zero;
      decimal TotalC35 = decimal.Zero;
      decimal TotalC36 = decimal.Zero;
      decimal TotalC37 = decimal.Zero;

      decimal TotalC41 = decimal.Zero;
      decimal TotalC42 = decimal.Zero;
      decimal TotalC43 = decimal.Zero;
      decimal TotalC44 = decimal.Zero;
      decimal TotalC46 = decimal.Zero;

      decimal TotalC51 = decimal.Zero;
      decimal TotalC52 = decimal.Zero;
      decimal TotalC53 = decimal.Zero;
      decimal TotalC54 = decimal.Zero;
      decimal TotalC56 = decimal.Zero;

      // 2009/07/21 SZAKYOの結果をS11F232に保存
      try {
        // Only the rows under C1_, the C1 picked by RowCalculate, supply the C11/C12 inputs for
        // SozokuUtility.Lcm.
        SZAKYO1Rows = ( D.T as DB ).SZAKYO1.Select( "C2=" + C1_.ToString() + " AND " + "C102=" + S11F232Row_.C3 );

        foreach ( DataRow SZAKYO1Row_ in SZAKYO1Rows ) {
          SZAKYO1Row = SZAKYO1Row_ as DB.SZAKYO1Row;

          if ( C11ArrayList == null ) {
            C11ArrayList = new int[1];
            C12ArrayList = new int[1];
          }
          else {
            // Grows each array by one while keeping earlier entries. Both arrays stay the same
            // length, one slot per matching SZAKYO1 row.
            C11ArrayList.CopyTo( C11ArrayList = new int[C11ArrayList.Length + 1], 0 );
            C12ArrayList.CopyTo( C12ArrayList = new int[C12ArrayList.Length + 1], 0 );
          }
          C11ArrayList[C11ArrayList.Length - 1] = SZAKYO1Row.C112;
          C12ArrayList[C11ArrayList.Length - 1] = SZAKYO1Row.C113;
        }

        // An empty filter would make the Select expression invalid, so an empty array is used
        // instead.
        SZAKYO1Rows = Where_ == string.Empty ? new DataRow[0] : ( D.T as DB ).SZAKYO1.Select( "(" + Where_ + ") AND " + "C102=" + S11F232Row_.C3 );

        foreach ( DataRow SZAKYO1Row_ in SZAKYO1Rows ) {
          SZAKYO1Row = SZAKYO1Row_ as DB.SZAKYO1Row;

          // 2009/05/16 入力チェック追加
          // 土地 課税価格加算額、評価対象面積
          if ( SZAKYO1Row.C7 != "敷地利用権(事業用)" && SZAKYO1Row.C7 != "敷地利用権(居住用)" && SZAKYO1Row.C7 != "敷地利用権(その他)" ) {
            // C13_ and C14_ take every non-敷地利用権 row, whatever its C231 letter.
            C13_ = C13_ + SozokuUtility.StringToDecimal( SZAKYO1Row.C214 );
            C14_ = C14_ + SZAKYO1Row.C215;
          }

          // 取得財産の価額は取得者毎に求める
          switch ( SZAKYO1Row.C231 ) {
            case "Ａ": //　Ａ　： 特定事業用宅地等（200㎡以下の部分）
              if ( SZAKYO1Row.C7 != "敷地利用権(事業用)" && SZAKYO1Row.C7 != "敷地利用権(居住用)" && SZAKYO1Row.C7 != "敷地利用権(その他)" ) {
                TotalC21 = TotalC21 + SozokuUtility.StringToDecimal( SZAKYO1Row.C214 );
                TotalC31 = TotalC31 + SZAKYO1Row.C215;
                if ( SZAKYO1Row.C211 == "特定事業用宅地等" ) {
                  TotalC41 = TotalC41 + SozokuUtility.StringToDecimal( SZAKYO1Row.C214 );
                  TotalC51 = TotalC51 + SZAKYO1Row.C215; // 減額対象面積：課税価格加算額、評価対象面積の合計
                }
              }
              else {
                TotalC121 = TotalC121 + SozokuUtility.StringToDecimal( SZAKYO1Row.C214 );
                TotalC131 = TotalC131 + SZAKYO1Row.C215;
                if ( SZAKYO1Row.C211 == "特定事業用宅地等" ) {
                  TotalC141 = TotalC141 + SozokuUtility.StringToDecimal( SZAKYO1Row.C214 );
                  TotalC151 = TotalC151 + SZAKYO1Row.C215;
                }
              }
              break;
            case "Ｂ": //　Ｂ　： 特定同族会社事業用宅地等（400㎡以下の部分）
              if ( SZAKYO1Row.C7 != "敷地利用権(事業用)" && SZAKYO1Row.C7 != "敷地利用権(居住用)" && SZAKYO1Row.C7 != "敷地利用権(その他)" ) {
                TotalC22 = TotalC22 + SozokuUtility.StringToDecimal( SZAKYO1Row.C214 );
                TotalC32 = TotalC32 + SZAKYO1Row.C215;
                // Under Ｂ, C211 chooses between two deduction columns. Any other C211 adds only to
                // C22/C32.
                switch ( SZAKYO1Row.C211 ) {
                  case "特定同族会社事業用宅地等":
                    TotalC42 = TotalC42 + SozokuUtility.StringToDecimal( SZAKYO1Row.C214 );
                    TotalC52 = TotalC52 + SZAKYO1Row.C215; // 減額対象面積：課税価格加算額、評価対象面積の合計
                    break;
                  case "貸付事業用宅地等":
                    TotalC43 = TotalC43 + SozokuUtility.StringToDecimal( SZAKYO1Row.C214 );
                    TotalC53 = TotalC53 + SZAKYO1Row.C215;
                    break;
                }
              }
              else {
                TotalC122 = TotalC122 + SozokuUtility.StringToDecimal( SZAKYO1Row.C214 );
                TotalC132 = TotalC132 + SZAKYO1Row.C215;
                switch ( SZAKYO1Row.C211 ) {
                  case "特定同族会社事業用宅地等":
                    TotalC142 = TotalC142 + SozokuUtility.StringToDecimal( SZAKYO1Row.C214 );
                    TotalC152 = TotalC152 + SZAKYO1Row.C215;
                    break;
                  case "貸付事業用宅地等":
                    TotalC143 = TotalC143 + SozokuUtility.StringToDecimal( SZAKYO1Row.C214 );
                    TotalC153 = TotalC153 + SZAKYO1Row.C215;
                    break;
                }
              }
              break;
            case "Ｃ": //　Ｃ　： 貸付事業用宅地等（200㎡以下の部分）
              if ( SZAKYO1Row.C7 != "敷地利用権(事業用)" && SZAKYO1Row.C7 != "敷地利用権(居住用)" && SZAKYO1Row.C7 != "敷地利用権(その他)" ) {
                TotalC24 = TotalC24 + SozokuUtility.StringToDecimal( SZAKYO1Row.C214 );
                TotalC34 = TotalC34 + SZAKYO1Row.C215;
                if ( SZAKYO1Row.C211 == "貸付事業用宅地等" ) {
                  TotalC44 = TotalC44 + SozokuUtility.StringToDecimal( SZAKYO1Row.C214 );
                  TotalC54 = TotalC54 + SZAKYO1Row.C215; // 減額対象面積：課税価格加算額、評価対象面積の合計
                }
              }
              else {
                TotalC124 = TotalC124 + SozokuUtility.StringToDecimal( SZAKYO1Row.C214 );
                TotalC134 = TotalC134 + SZAKYO1Row.C215;
                if ( SZAKYO1Row.C211 == "貸付事業用宅地等" ) {
                  TotalC144 = TotalC144 + SozokuUtility.StringToDecimal( SZAKYO1Row.C214 );
                  TotalC154 = TotalC154 + SZAKYO1Row.C215;
                }
              }
              break;
            // Ｄ and Ｆ have no deduction columns, so C211 is not checked for them.
            case "Ｄ": // Ｄ　： 特定同族会社事業用宅地等（400㎡を超、Ｂ以下の部分）
              if ( SZAKYO1Row.C7 != "敷地利用権(事業用)" && SZAKYO1Row.C7 != "敷地利用権(居住用)" && SZAKYO1Row.C7 != "敷地利用権(その他)" ) {
                TotalC25 = TotalC25 + SozokuUtility.StringToDecimal( SZAKYO1Row.C214 );
                TotalC35 = TotalC35 + SZAKYO1Row.C215;
              }
              else {
                TotalC125 = TotalC125 + SozokuUtility.StringToDecimal( SZAKYO1Row.C214 );
                TotalC135 = TotalC135 + SZAKYO1Row.C215;
              }
              break;
            case "Ｅ": // Ｅ　： 特定居住用宅地等（330㎡以下の部分）
              if ( SZAKYO1Row.C7 != "敷地利用権(事業用)" && SZAKYO1Row.C7 != "敷地利用権(居住用)" && SZAKYO1Row.C7 != "敷地利用権(その他)" ) {
                TotalC26 = TotalC26 + SozokuUtility.StringToDecimal( SZAKYO1Row.C214 );
                TotalC36 = TotalC36 + SZAKYO1Row.C215;
                if ( SZAKYO1Row.C211 == "特定居住用宅地等" ) {
                  TotalC46 = TotalC46 + SozokuUtility.StringToDecimal( SZAKYO1Row.C214 );
                  TotalC56 = TotalC56 + SZAKYO1Row.C215; // 減額対象面積：課税価格加算額、評価対象面積の合計
                }
              }
              else {
                TotalC126 = TotalC126 + SozokuUtility.StringToDecimal( SZAKYO1Row.C214 );
                TotalC136 = TotalC136 + SZAKYO1Row.C215;
                if ( SZAKYO1Row.C211 == "特定居住用宅地等" ) {
                  TotalC146 = TotalC146 + SozokuUtility.StringToDecimal( SZAKYO1Row.C214 );
                  TotalC156 = TotalC156 + SZAKYO1Row.C215;
                }
              }
              break;
            case "Ｆ": // Ｆ　： その他の宅地等
              if ( SZAKYO1Row.C7 != "敷地利用権(事業用)" && SZAKYO1Row.C7 != "敷地利用権(居住用)" && SZAKYO1Row.C7 != "敷地利用権(その他)" ) {
                TotalC27 = TotalC27 + SozokuUtility.StringToDecimal( SZAKYO1Row.C214 );
                TotalC37 = TotalC37 + SZAKYO1Row.C215;
              }
              else {
                TotalC127 = TotalC127 + SozokuUtility.StringToDecimal( SZAKYO1Row.C214 );
                TotalC137 = TotalC137 + SZAKYO1Row.C215;
              }
              break;
          }
        }

        // 取得財産の価額は取得者毎に求める
        if ( S11F232Row_.A_C31 != 3 ) S11F232Row_.C31 = TotalC31;
        if ( S11F232Row_.A_C32 != 3 ) S11F232Row_.C32 = TotalC32;
        if ( S11F232Row_.A_C34 != 3 ) S11F232Row_.C34 = TotalC34;
        if ( S11F232Row_.A_C35 != 3 ) S11F232Row_.C35 = TotalC35;
        if ( S11F232Row_.A_C36 != 3 ) S11F232Row_.C36 = TotalC36;
        if ( S11F232Row_.A_C37 != 3 ) S11F232Row_.C37 = TotalC37;

        // 2009/07/21
        if ( S11F232Row_.A_C11 != 3 ) S11F232Row_.C11 = SozokuUtility.Lcm( C11ArrayList, C12ArrayList )[0];
        if ( S11F232Row_.A_C12 != 3 ) S11F232Row_.C12 = SozokuUtility.Lcm( C11ArrayList, C12ArrayList )[1];

        // 減額対象面積：課税価格加算額、評価対象面積の合計
        if ( S11F232Row_.A_C51 != 3 ) S11F232Row_.C51 = TotalC51;
        if ( S11F232Row_.A_C52 != 3 ) S11F232Row_.C52 = TotalC52;
        if ( S11F232Row_.A_C53 != 3 ) S11F232Row_.C53 = TotalC53;
        if ( S11F232Row_.A_C54 != 3 ) S11F232Row_.C54 = TotalC54;
        if ( S11F232Row_.A_C56 != 3 ) S11F232Row_.C56 = TotalC56;

        // Adds to whatever C21 holds. RowCalculate has just emptied it, so the result equals
        // TotalC21 unless the column is locked.
        if ( S11F232Row_.A_C21 != 3 ) S11F232Row_.C21 = ( SozokuUtility.StringToDecimal( S11F232Row_.C21 ) + TotalC21 ).ToString( "###,###,###,###,##0.00############" );
        if ( S11F232Row_.A_C22 != 3 ) S11F232Row_.C22 = ( SozokuUtility.StringToDecimal( S11F232Row_.C22 ) + TotalC22 ).ToString( "###,###,###,###,##0.00############" );
        if ( S11F232Row_.A_C24 != 3 ) S11F232Row_.C24 = ( SozokuUtility.StringToDecimal( S11F232Row_.C24 ) + TotalC24 ).ToString( "###,###,###,###,##0.00############" );
        if ( S11F232Row_.A_C25 != 3 ) S11F232Row_.C25 = ( SozokuUtility.StringToDecimal( S11F232Row_.C25 ) + TotalC25 ).ToString( "###,###,###,###,##0.00############" );
        if ( S11F232Row_.A_C26 != 3 ) S11F232Row_.C26 = ( SozokuUtility.StringToDecimal( S11F232Row_.C26 ) + TotalC26 ).ToString( "###,###,###,###,##0.00############" );
        if ( S11F232Row_.A_C27 != 3 ) S11F232Row_.C27 = ( SozokuUtility.StringToDecimal( S11F232Row_.C27 ) + TotalC27 ).ToString( "###,###,###,###,##0.00############" );

        if ( S11F232Row_.A_C41 != 3 ) S11F232Row_.C41 = ( SozokuUtility.StringToDecimal( S11F232Row_.C41 ) + TotalC41 ).ToString( "###,###,###,###,##0.00############" );
        if ( S11F232Row_.A_C42 != 3 ) S11F232Row_.C42 = ( SozokuUtility.StringToDecimal( S11F232Row_.C42 ) + TotalC42 ).ToString( "###,###,###,###,##0.00############" );
        if ( S11F232Row_.A_C43 != 3 ) S11F232Row_.C43 = ( SozokuUtility.StringToDecimal( S11F232Row_.C43 ) + TotalC43 ).ToString( "###,###,###,###,##0.00############" );
        if ( S11F232Row_.A_C44 != 3 ) S11F232Row_.C44 = ( SozokuUtility.StringToDecimal( S11F232Row_.C44 ) + TotalC44 ).ToString( "###,###,###,###,##0.00############" );
        if ( S11F232Row_.A_C46 != 3 ) S11F232Row_.C46 = ( SozokuUtility.StringToDecimal( S11F232Row_.C46 ) + TotalC46 ).ToString( "###,###,###,###,##0.00############" );

        // Runs after the writes above so that locked columns add their stored values to the
        // instance totals.
        this.TotalC21 = this.TotalC21 + SozokuUtility.StringToDecimal( S11F232Row_.C21 );
        this.TotalC22 = this.TotalC22 + SozokuUtility.StringToDecimal( S11F232Row_.C22 );
        this.TotalC24 = this.TotalC24 + SozokuUtility.StringToDecimal( S11F232Row_.C24 );
        this.TotalC25 = this.TotalC25 + SozokuUtility.StringToDecimal( S11F232Row_.C25 );
        this.TotalC26 = this.TotalC26 + SozokuUtility.StringToDecimal( S11F232Row_.C26 );
        this.TotalC27 = this.TotalC27 + SozokuUtility.StringToDecimal( S11F232Row_.C27 );

        this.TotalC31 = this.TotalC31 + S11F232Row_.C31;
        this.TotalC32 = this.TotalC32 + S11F232Row_.C32;
        this.TotalC34 = this.TotalC34 + S11F232Row_.C34;
        this.TotalC35 = this.TotalC35 + S11F232Row_.C35;
        this.TotalC36 = this.TotalC36 + S11F232Row_.C36;
        this.TotalC37 = this.TotalC37 + S11F232Row_.C37;
      }
      catch ( Exception e ) {
        throw e;
      }
    }

    // 2009/05/16 入力チェック追加
    // 土地以外入力チェック（取込分）
    private bool IsF1( DB.S11F232Row S11F232Row_ ) {
      // Returns true when the detail row has any nonzero value, area, C13 or C14 after
      // recalculation. A row of all zeros gives false.
      bool Ret = false;

      if ( SozokuUtility.StringToDecimal( S11F232Row_.C21 ) + SozokuUtility.StringToDecimal( S11F232Row_.C22 ) + SozokuUtility.StringToDecimal( S11F232Row_.C24 ) + SozokuUtility.StringToDecimal( S11F232Row_.C25 ) + SozokuUtility.StringToDecimal( S11F232Row_.C26 ) + SozokuUtility.StringToDecimal( S11F232Row_.C27 ) != decimal.Zero ||
          S11F232Row_.C31 + S11F232Row_.C32 + S11F232Row_.C34 + S11F232Row_.C35 + S11F232Row_.C36 + S11F232Row_.C37 != decimal.Zero ||
          SozokuUtility.StringToDecimal( S11F232Row_.C13 ) != decimal.Zero ||
          S11F232Row_.C14 != decimal.Zero
      ) {
        Ret = true;
      }

      return Ret;
    }
  }
}
