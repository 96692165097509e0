/*
 * Splits debt rows (S130001) and funeral-expense rows (S130002) among the persons in KSOZK11, and
 * rolls the results into per-person rows of S130003 and into form totals in D. Calculate first
 * clears detail rows tied to persons that no longer exist and refreshes the cached person fields.
 * It then snapshots S130003 so that hand-fixed amounts survive, and runs RowCalculate on each row,
 * where SetS130004 and CalculateS130004 spread the row's amount over its S130004 share rows. The
 * eight decimal fields are running totals shared by these calls and must be zeroed before each
 * pass. CalculateS130003 then rebuilds S130003 from the remainders, and most private helpers
 * discard their exceptions.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37 {
  #region CalculateS13000
  /// <summary>
  /// CalculateS13000 の概要の説明です。
  /// </summary>
  public class CalculateS13000 : global::Hand.Fendevio.Lambda.ICalculate {
    /// <summary>
    /// Running totals: T_1_1_1 sums debt amounts (C23) and T_3_1_1 their unshared remainders (C29);
    /// T_2_1_1 and T_3_1_2 do the same for funeral rows. RowCalculate only adds to them, so they
    /// are valid only after Calculate has zeroed them and walked every row.
    /// </summary>
    private decimal S13000_T_1_1_1;
    private decimal S13000_T_2_1_1;
    private decimal S13000_T_3_1_1;
    private decimal S13000_T_3_1_2;
    /// <summary>
    /// Per-person column totals (C13, C14, C16, C17 of S130003), filled by reference in the second
    /// Set130003 overload; CalculateS130003 zeroes them before each rebuild.
    /// </summary>
    private decimal S13000_T_4_1_1;
    private decimal S13000_T_4_1_2;
    private decimal S13000_T_4_2_1;
    private decimal S13000_T_4_2_2;

    //*--------------*/
    //  FormName
    //*--------------*/
    public string FormName {
      get { return "S13000"; }
    }

    //*--------------*/
    //  Calculate
    //*--------------*/
    public void Calculate(DataManager D, System.EventArgs eventArgs_) {
      string Name="";
      DataRow[] Row=null;
      DB.S130001Row S130001Row=null;
      DB.S130002Row S130002Row=null;
      S130003[] _S130003=null;

      try {
        // Totals are zeroed first because RowCalculate only adds to them, and a second call
        // without this would double every sum. The steps that follow must keep their order:
        // ClearUserMeisai detaches rows from vanished persons and ChangeUser refreshes person
        // fields. BackUp then snapshots S130003 before ClearUserMeisai1 zeroes its amounts, since
        // only the snapshot still holds the amounts flagged 3 that CalculateS130003 restores.
        S13000_T_1_1_1=decimal.Zero;
        S13000_T_3_1_1=decimal.Zero;

        S13000_T_2_1_1=decimal.Zero;
        S13000_T_3_1_2=decimal.Zero;

        S13000_T_4_1_1=decimal.Zero;
        S13000_T_4_1_2=decimal.Zero;
        S13000_T_4_2_1=decimal.Zero;
        S13000_T_4_2_2=decimal.Zero;

        //***** 計算式外のユーザー明細テーブルのデータクリア *****
        ClearUserMeisai(D);

        //***** ユーザー明細テーブルの相続人名再設定 *****
        ChangeUser(D);

        //***** 求預貯金、その他現預金S130003残値退避 *****
        _S130003=BackUp(D);

        //***** 負担割合の残値クリア *****
        ClearUserMeisai1(D);

        //***** 債務明細 *****
        foreach(DataRow _S130001Row in (D.T as DB).S130001.Select("","VIEWIDX")) {
          S130001Row=_S130001Row as global::Hand.Fendevio.Sozok37.DB.S130001Row;
          // Each row is passed with IsS130003_ false, so S130003 is rebuilt once after both loops
          // instead of once per row.
          RowCalculate(D,S130001Row,null,false);
        }
        // Written after the loop, so D receives the complete sums over all debt rows.
        D["S13000_T_1_1_1"].C=S13000_T_1_1_1;
        D["S13000_T_3_1_1"].C=S13000_T_3_1_1;

        //***** 葬式費用 *****
        foreach(DataRow _S130002Row in (D.T as DB).S130002.Select("","C24")) {
          S130002Row=_S130002Row as global::Hand.Fendevio.Sozok37.DB.S130002Row;
          // Funeral rows are walked in C24 order, not VIEWIDX order as for debts.
          RowCalculate(D,null,S130002Row,false);
        }
        D["S13000_T_2_1_1"].C=S13000_T_2_1_1;
        D["S13000_T_3_1_2"].C=S13000_T_3_1_2;

        //***** 相続財産及び債務・葬式費用を相続人別に相続分に応じて負担する額等・・・ *****
        CalculateS130003(D,_S130003);
      }
      catch (Exception ex) {
        throw ex;
      }
    }

    //*--------------*/
    //  求預貯金、その他現預金
    //*--------------*/
    public void RowCalculate_S130003(DataManager D, System.EventArgs eventArgs_) {
      DataRow[] Row=null;
      DB.S130003Row S130003Row=null;
      decimal SUMC13=decimal.Zero;
      decimal SUMC14=decimal.Zero;
      decimal SUMC15=decimal.Zero;
      decimal SUMC16=decimal.Zero;
      decimal SUMC17=decimal.Zero;
      decimal SUMC18=decimal.Zero;
      decimal SUMC19=decimal.Zero;

      try {
        // Recomputes the derived columns of each S130003 row that has a person (C10 not zero) and
        // sums them straight into D; it redistributes nothing and leaves the class fields alone.
        // Example: C13 = 500, C14 = 200, C16 = 0 and C17 = 300 give C15 = 700, C18 = 300 and C19 =
        // 1000.
        foreach (DataRow _S130003Row in (D.T as DB).S130003.Select("C10<>0","C10")) {
          S130003Row=_S130003Row as global::Hand.Fendevio.Sozok37.DB.S130003Row;

          SUMC13+=S130003Row.C13;         //預貯金の合計
          SUMC14+=S130003Row.C14;         //その他現預金の合計
          S130003Row.C15=(S130003Row.C13+S130003Row.C14);
          SUMC15+=S130003Row.C15;         //預貯金及びその他現預金の合計

          SUMC16+=S130003Row.C16;         //葬式費用の控除
          SUMC17+=S130003Row.C17;         //葬式費用の負担額
          S130003Row.C18=(S130003Row.C16+S130003Row.C17);
          SUMC18+=S130003Row.C18;         //葬式費用の控除及び葬式費用の負担額の合計
          S130003Row.C19=(S130003Row.C15+S130003Row.C18);
          SUMC19+=S130003Row.C19;         //差し引いた金額
        }

        D["S13000_T_4_1_1"].C=SUMC13;
        D["S13000_T_4_1_2"].C=SUMC14;
        D["S13000_T_4_1_3"].C=SUMC15;

        D["S13000_T_4_2_1"].C=SUMC16;
        D["S13000_T_4_2_2"].C=SUMC17;
        D["S13000_T_4_2_3"].C=SUMC18;

        D["S13000_T_4_3_1"].C=SUMC19;
      }
      catch(Exception ex) {
        throw ex;
      }
    }

    public void RowCalculate(DataManager D, DB.S130001Row S130001Row_,DB.S130002Row S130002Row_,bool IsS130003_) {
      DB.KSOZK11Row KSOZK11Row=null;
      S130003[] _S130003=null;

      try {
        // Snapshot taken before anything changes, so that when IsS130003_ is true CalculateS130003
        // can restore amounts flagged as fixed.
        _S130003=BackUp(D);

        //***** 債務明細 *****
        if (S130001Row_!=null) {
          // C25 holds the person key. When no person matches, the lookup yields null and
          // SetS130004 blanks the share row instead of filling it.
          KSOZK11Row=CalculateCommon.IsKSOZK11Row(D,S130001Row_.C25);

          S130001Row_.C2="債務";
          S130001Row_.C35=Utility.GengoString(5);
          S130001Row_.C32=Utility.GengoNo(S130001Row_.C33);
          S130001Row_.C34=(S130001Row_.C20==0?0:5);

          // Makes sure the share row keyed by this row's C1 and label exists before
          // CalculateS130004 reads the shares with that key. The C27 passed here is still the
          // previous pass's value, because CalculateS130004 rewrites C27 afterwards.
          SetS130004(D,KSOZK11Row,S130001Row_.VIEWIDX,S130001Row_.C1,S130001Row_.C2,S130001Row_.A_C28,S130001Row_.C28,S130001Row_.C27);

          S130001Row_.C31=S130001Row_.C23;
          S13000_T_1_1_1+=S130001Row_.C23;

          // Spreads C23 over the share rows and writes C27, C28, C29 and C30 back onto this row.
          CalculateS130004(D,S130001Row_,S130001Row_.C1,S130001Row_.C2,S130001Row_.C23);

          // Reads the C27 just set by CalculateS130004: with two or more shares, the row's A_C28
          // flag goes back to 1.
          if (S130001Row_.C27=="共同負担") S130001Row_.A_C28=1;

          // C29 is the part of C23 that no share covers; CalculateS130003 later spreads these
          // remainders over the persons.
          S13000_T_3_1_1+=S130001Row_.C29;
        }

        //***** 葬式費用 *****
        if (S130002Row_!=null) {
          // Same steps as the debt branch; only the date and flag columns differ (C33, and C32
          // taken from C17).
          KSOZK11Row=CalculateCommon.IsKSOZK11Row(D,S130002Row_.C25);

          S130002Row_.C2="葬式費用";
          S130002Row_.C33=Utility.GengoString(5);
          S130002Row_.C32=(S130002Row_.C17==0?0:5);

          SetS130004(D,KSOZK11Row,S130002Row_.VIEWIDX,S130002Row_.C1,S130002Row_.C2,S130002Row_.A_C28,S130002Row_.C28,S130002Row_.C27);

          S130002Row_.C31=S130002Row_.C23;
          S13000_T_2_1_1+=S130002Row_.C23;

          CalculateS130004(D,S130002Row_,S130002Row_.C1,S130002Row_.C2,S130002Row_.C23);

          if (S130002Row_.C27=="共同負担") {
            S130002Row_.A_C28=1;
          }

          S13000_T_3_1_2+=S130002Row_.C29;
        }

        // With true, S130003 is rebuilt right after this single row, using the snapshot taken at
        // the top.
        if (IsS130003_) {
          //***** 相続財産及び債務・葬式費用を相続人別に相続分に応じて負担する額等・・・ *****
          CalculateS130003(D,_S130003);
        }
      }
      catch(Exception ex) {
        throw ex;
      }
    }

    /*--------------*/
    //	全体計算
    //*--------------*/
    private void CalculateS130003(DataManager D, S130003[] S130003_) {
      object obj=null;
      bool IsFind=false;
      int VIEWIDX=1;
      string Name="";
      decimal SUMC14=decimal.Zero, SUMC17=decimal.Zero;
      DB.KSOZK11Row KSOZK11Row=null;
      DB.S130003Row S130003Row=null;
      DataRow[] Row=null;

      try {
        //***** 金額クリア *****
        S13000_T_4_1_1=decimal.Zero;
        S13000_T_4_1_2=decimal.Zero;
        S13000_T_4_2_1=decimal.Zero;
        S13000_T_4_2_2=decimal.Zero;
					
        //***** 預貯金、その他現預金、葬式費用の行追加 *****
        if (D["S13000_T_3_1_1"].C!=decimal.Zero || D["S13000_T_3_1_2"].C!=decimal.Zero) {
          Row = (D.T as DB).KSOZK11.Select("C1<>0","C1");
          for (int cnt=0; cnt<Row.Length; cnt++) {
            IsFind=false;
            KSOZK11Row=Row[cnt] as global::Hand.Fendevio.Sozok37.DB.KSOZK11Row;
            if (KSOZK11Row.F4) {
              IsFind=true;
            }
            else {
              // COUNT over the filtered share rows; a zero or DBNull result means this person
              // holds no share.
              obj=(D.T as DB).S130004.Compute("COUNT(VIEWIDX)","C11="+KSOZK11Row.C2);
              IsFind=(obj is System.DBNull?false:(int)obj==0?false:true);
            }
            if (IsFind) {
              Set130003(D,KSOZK11Row,VIEWIDX);
              
              // VIEWIDX runs 1, 2, 3… over the listed persons, so it ends one past the last slot
              // used.
              VIEWIDX++;
            }
          }
        }
        else {
          // Distinct C10 values of S130004, so each sharing person appears once.
          obj=(D.T as DB).S130004.DefaultView.ToTable(true,new string[]{"C10"});
          Row=(obj as DataTable).Select("C10<>0","C10");
          for (int cnt=0; cnt<Row.Length; cnt++) {
            KSOZK11Row=CalculateCommon.IsKSOZK11Row(D,(int)Row[cnt]["C10"],0);
            if (KSOZK11Row!=null) {
              Set130003(D,KSOZK11Row,VIEWIDX);
              
              VIEWIDX++;
            }
          }
        }

        //***** 残行削除 *****
        Clear_Set130003(D,VIEWIDX);

        //***** 預貯金、その他現預金、葬式費用の値設定 *****
        Row=(D.T as DB).S130003.Select("C10<>0","C10 DESC");
        for (int cnt=0; cnt<Row.Length; cnt++) {
          S130003Row=Row[cnt] as global::Hand.Fendevio.Sozok37.DB.S130003Row;
          KSOZK11Row=CalculateCommon.IsKSOZK11Row(D,S130003Row.C11);

          // Example: remainder 100000 and three persons, each with C32/C33 = 1/3. The first two
          // each get Round(33333.33…), and the last gets 100000 minus those two amounts (33334 if
          // each rounds to 33333).
          Set130003(D,KSOZK11Row,S130003Row,(cnt==Row.Length-1?true:false),
                    ref S13000_T_4_1_1,ref S13000_T_4_1_2,ref S13000_T_4_2_1,ref S13000_T_4_2_2,
                    ref SUMC14,ref SUMC17,S130003_);
        }

        D["S13000_T_4_1_1"].C=S13000_T_4_1_1;
        D["S13000_T_4_1_2"].C=S13000_T_4_1_2;
        // T_4_1_3, T_4_2_3 and T_4_3_1 are sums of the field totals and are not kept as fields.
        D["S13000_T_4_1_3"].C=S13000_T_4_1_1+S13000_T_4_1_2;

        D["S13000_T_4_2_1"].C=S13000_T_4_2_1;
        D["S13000_T_4_2_2"].C=S13000_T_4_2_2;
        D["S13000_T_4_2_3"].C=S13000_T_4_2_1+S13000_T_4_2_2;

        D["S13000_T_4_3_1"].C=S13000_T_4_1_1+S13000_T_4_1_2+S13000_T_4_2_1+S13000_T_4_2_2;
      }
      catch(Exception ex) {
        throw ex;
      }
    }
    
    /*--------------*/
    //	負担額等の計算
    /*--------------*/
    private void CalculateS130004(DataManager D, DataRow _row, int C2_,string C3_, decimal C23_) {
      DataRow[] Row=null;
      DB.KSOZK11Row KSOZK11Row=null;
      DB.S130004Row S130004Row=null;
      int[] Bunsi=null, Bunbo=null;
      // Cnt numbers the kept shares from 1 and ends one past their count; SUMC15 sums their C15.
      int Cnt=1;
      decimal WK=decimal.Zero,SUMC15=decimal.Zero;

      try {
        //***** 相続分の行表示 *****
        foreach (DataRow _S130004Row in (D.T as DB).S130004.Select("C2="+C2_+" AND C3='"+C3_+"' AND C10<>0","C5")) {
          // Shares of this row are those with C2 equal to its C1, C3 equal to its label and a
          // person set (C10 not zero), taken in C5 order. Select returns an array, so removing a
          // row inside the loop does not disturb the iteration.
          S130004Row=_S130004Row as global::Hand.Fendevio.Sozok37.DB.S130004Row;

          // A share whose person no longer exists is removed, and it is neither counted nor
          // summed.
          KSOZK11Row=CalculateCommon.IsKSOZK11Row(D,S130004Row.C11);
          if (KSOZK11Row==null) {
            (D.T as DB).S130004.Rows.Remove(S130004Row);
          }
          else {
            S130004Row.C10=KSOZK11Row.C1;
            S130004Row.C11=KSOZK11Row.C2;
            S130004Row.C12=KSOZK11Row.C11;
            // Bunsi and Bunbo grow by one slot per kept share, keeping the old contents. They stay
            // null when no share is kept, and that null is what SumLcm receives.
            if (Bunsi==null) {
              Bunsi = new int[1];
              Bunbo = new int[1];
            }
            else {
              Bunsi.CopyTo(Bunsi = new int[Bunsi.Length + 1],0);
              Bunbo.CopyTo(Bunbo = new int[Bunbo.Length + 1],0);
            }

            Bunsi[Bunsi.Length-1]=S130004Row.C13;
            Bunbo[Bunsi.Length-1]=S130004Row.C14;

            // C5 is renumbered without gaps, so a removed share leaves no hole.
            S130004Row.C5=Cnt;
            S130004Row.C6=(int)_row["VIEWIDX"];

            WK=SozokuUtility.KojinWariai(S130004Row.C13,S130004Row.C14);
            // First share: flag 3 marks a hand-entered C15 and is kept; any other flag becomes 4.
            // C15 is then recomputed as C23×C13/C14 rounded to zero decimals, or set to the whole
            // C23 when WK is zero. Example: C23 = 90000, C13 = 1 and C14 = 3 give 30000.
            if (S130004Row.C5==1) {
              S130004Row.A_C15=(S130004Row.A_C15==3?(byte)3:(byte)4);
              if (WK!=decimal.Zero) { 
                if (S130004Row.A_C15!=3) 
                  S130004Row.C15=Utility.Round((C23_*S130004Row.C13)/S130004Row.C14, 0);
              }
              else {
                if (S130004Row.A_C15!=3) S130004Row.C15=C23_;
              }
              // When the detail row's A_C28 is 3, its own C28 overrides the first share. Otherwise
              // the share is copied back into C28, keeping the two in step.
              if ((byte)_row["A_C28"]==3) {
                S130004Row.C15=(decimal)_row["C28"];
              }
              else {
                _row["C28"]=S130004Row.C15;
              }
            }
            else {
              // Later shares with WK zero are flagged 2 and keep whatever C15 they already had.
              if (WK!=decimal.Zero) {
                S130004Row.A_C15=(S130004Row.A_C15==3?(byte)3:(byte)4);
                if (S130004Row.A_C15!=3) S130004Row.C15=Utility.Round((C23_*S130004Row.C13)/S130004Row.C14, 0);
              }
              else {
                S130004Row.A_C15=2;
              }
            }

            Cnt++;
            SUMC15+=S130004Row.C15;
          }
        }

        // Cnt is one past the kept count, so Cnt > 2 means two or more shares.
        _row["C27"]=(Cnt>2?"共同負担":"");
        // Remainder left for CalculateS130003; for 90000 with shares of 30000 and 30000 it is
        // 30000.
        _row["C29"]=((decimal)_row["C23"]-SUMC15);

        _row["C30"]=SozokuUtility.SumLcm(Bunsi,Bunbo);
      }
      catch(Exception ex) {
        throw ex;
      }
    }
    
    //*--------------*/
    //  Clear_Set130003   
    //*--------------*/
    private void Clear_Set130003(DataManager D, int VIEWIDX_) {
      DataRow[] Row=null;

      try {
        // Blanks each S130003 row from VIEWIDX_ on but keeps it as an empty slot; unlike
        // ClearUserMeisai1, it also resets A_C14 and A_C17 to 1.
        foreach (DataRow _S130003Row in (D.T as DB).S130003.Select("VIEWIDX>="+VIEWIDX_)) {
          DB.S130003Row S130003Row = _S130003Row as global::Hand.Fendevio.Sozok37.DB.S130003Row;
          S130003Row.C10=0;
          S130003Row.C11=0;
          S130003Row.C12=string.Empty;
          S130003Row.C13=decimal.Zero;
          S130003Row.A_C14=1;
          S130003Row.C14=decimal.Zero;
          S130003Row.C15=decimal.Zero;
          S130003Row.C16=decimal.Zero;
          S130003Row.A_C17=1;
          S130003Row.C17=decimal.Zero;
          S130003Row.C18=decimal.Zero;
          S130003Row.C19=decimal.Zero;
        }
      }
      catch {
      }
    }

    //*--------------*/
    //  Set130003    
    //*--------------*/
    private void Set130003(DataManager D, DB.KSOZK11Row KSOZK11Row_,int VIEWIDX_) {
      object obj=null;
      DataRow[] Row=null;
      DB.S130003Row S130003Row=null;

      try {
        // Reuses the row at VIEWIDX_ when there is one. A new row takes MAX(VIEWIDX)+1, or 1 on an
        // empty table, which equals VIEWIDX_ when the existing rows run from 1 without gaps.
        Row = (D.T as DB).S130003.Select("VIEWIDX="+VIEWIDX_);
        if (Row.Length!=0) S130003Row=Row[0] as global::Hand.Fendevio.Sozok37.DB.S130003Row;
        if (S130003Row==null) {
          S130003Row=(D.T as DB).S130003.NewS130003Row();
          obj=(D.T as DB).S130003.Compute("MAX(VIEWIDX)",null);
          S130003Row.VIEWIDX=(obj is System.DBNull?1:(int)obj+1);
          (D.T as DB).S130003.AddS130003Row(S130003Row);
        }

        S130003Row.C10=KSOZK11Row_.C1;
        S130003Row.C11=KSOZK11Row_.C2;
        S130003Row.C12=KSOZK11Row_.C11;

        // Flags start as 4; the value-setting overload switches them to 3 when the snapshot says
        // so.
        S130003Row.A_C14=4;
        S130003Row.A_C17=4;
      }
      catch {
      }
    }
    
    //*--------------*/
    //  Set130003    
    //*--------------*/
    private void Set130003(DataManager D,  DB.KSOZK11Row KSOZK11Row_, DB.S130003Row _S130003Row,
                            bool Last_,ref decimal S13000_T_4_1_1  ,ref decimal S13000_T_4_1_2,
                                       ref decimal S13000_T_4_2_1  ,ref decimal S13000_T_4_2_2,
                                       ref decimal SUMC14_,ref decimal SUMC17_, S130003[] S130003_) {
      // Snapshot entry for this person; a default with flags 4 comes back when none exists, so a
      // missing entry means computed amounts.
      S130003 __S130003=SearchS130003(KSOZK11Row_.C2,S130003_);

      try {
        // C13 is the sum of this person's debt shares, already stored in S130004 by
        // CalculateS130004.
        _S130003Row.C13=SozokCommonCls.IsCompute(D,"S130004","SUM(C15)","C3='債務' AND C11=" + KSOZK11Row_.C2);
        // C14 spreads the debt remainder T_3_1_1. A snapshot flagged 3 keeps its hand-entered
        // amount. Otherwise earlier rows take T_3_1_1×C32/C33 rounded (zero when C33 is zero), and
        // the last row takes T_3_1_1 minus SUMC14_.
        if (Last_) {
          if (__S130003.A_C14==3) {
            _S130003Row.A_C14=3;
            _S130003Row.C14=__S130003.C14;
          }
          else {
            _S130003Row.A_C14=4;
            _S130003Row.C14=D["S13000_T_3_1_1"].C-SUMC14_;
          }
        }
        else {
          if (__S130003.A_C14==3) {
            _S130003Row.A_C14=3;
            _S130003Row.C14=__S130003.C14;
          }
          else {
            _S130003Row.A_C14=4;
            _S130003Row.C14=Utility.Round(KSOZK11Row_.C33==0?decimal.Zero:
                                               (D["S13000_T_3_1_1"].C*KSOZK11Row_.C32)/KSOZK11Row_.C33, 0);
          }
          // Only non-last rows add to SUMC14_, so it holds everything the earlier rows took,
          // hand-entered amounts included.
          SUMC14_+=_S130003Row.C14;
        }
        _S130003Row.C15=_S130003Row.C13+_S130003Row.C14;

        // The funeral side repeats the debt logic with C16, C17, A_C17 and T_3_1_2.
        _S130003Row.C16= SozokCommonCls.IsCompute(D,"S130004","SUM(C15)","C3='葬式費用' AND C11=" + KSOZK11Row_.C2);
        if (Last_) {
          if (__S130003.A_C17==3) {
            _S130003Row.A_C17=3;
            _S130003Row.C17=__S130003.C17;
          }
          else {
            _S130003Row.A_C17=4;
            _S130003Row.C17=D["S13000_T_3_1_2"].C-SUMC17_;
          }
        }
        else {
          if (__S130003.A_C17==3) {
            _S130003Row.A_C17=3;
            _S130003Row.C17=__S130003.C17;
          }
          else {
            _S130003Row.A_C17=4;
            _S130003Row.C17=Utility.Round(KSOZK11Row_.C33==0?decimal.Zero:
                                               (D["S13000_T_3_1_2"].C*KSOZK11Row_.C32)/KSOZK11Row_.C33, 0);
          }
          SUMC17_+=_S130003Row.C17;
        }

        _S130003Row.C18=_S130003Row.C16+_S130003Row.C17;
        _S130003Row.C19=_S130003Row.C15+_S130003Row.C18;

        // Adds into the class fields passed by reference; CalculateS130003 writes them to D after
        // its loop.
        S13000_T_4_1_1=S13000_T_4_1_1+_S130003Row.C13;
        S13000_T_4_1_2=S13000_T_4_1_2+_S130003Row.C14;

        S13000_T_4_2_1=S13000_T_4_2_1+_S130003Row.C16;
        S13000_T_4_2_2=S13000_T_4_2_2+_S130003Row.C17;
      }
      catch {
      }
    }
    
    //*--------------*/
    //  SetS130004   
    //*--------------*/
    private void SetS130004(DataManager D, DB.KSOZK11Row KSOZK11Row_,int VIEWIDX_
                                         , int C2_, string C3_,byte A_C15_,
                                           decimal C15_,string C27_) {
      object obj=null;
      DB.S130004Row S130004Row=null;

      try {
        // Finds this row's share by C2_ and the label. A new share gets VIEWIDX and C1 each as
        // MAX+1, or 1 on an empty table.
        S130004Row=CalculateCommon.IsS130004Row(D,C2_,C3_);
        if (S130004Row==null) {
          S130004Row=(D.T as DB).S130004.NewS130004Row();
          obj=(D.T as DB).S130004.Compute("MAX(VIEWIDX)",null);
          S130004Row.VIEWIDX=(obj is System.DBNull?1:(int)obj+1);
          obj=(D.T as DB).S130004.Compute("MAX(C1)",null);
          S130004Row.C1=(obj is System.DBNull?1:(int)obj+1);
          (D.T as DB).S130004.AddS130004Row(S130004Row);
        }

        S130004Row.C2=C2_;              //通番;
        S130004Row.C3=C3_;              //債務or葬式費用
        // C5 = 1 makes this the first share, the one that CalculateS130004 gives the whole amount
        // when WK is zero.
        S130004Row.C5=1;                //連番
        S130004Row.C6=VIEWIDX_;             //画面表示順

        if (KSOZK11Row_!=null) {
          S130004Row.C10=KSOZK11Row_.C1;
          S130004Row.C11=KSOZK11Row_.C2;
          S130004Row.C12=KSOZK11Row_.C11;

          // For a joint-burden row the share keeps its own A_C15 instead of taking the detail
          // row's A_C28.
          if (C27_!="共同負担") S130004Row.A_C15=A_C15_;

          S130004Row.C15=C15_;
        }
        else {
          // Without a person, C10 = 0, so CalculateS130004 does not select this share.
          S130004Row.C10=0;
          S130004Row.C11=0;
          S130004Row.C12=string.Empty;
          S130004Row.C13=0;
          S130004Row.C14=0;
          S130004Row.A_C15=1;
          S130004Row.C15  =decimal.Zero;
        }
      }
      catch {
      }
    }
    
    //*--------------*/
    //  Backup       
    //*--------------*/
    private S130003[] BackUp(DataManager D) {
      S130003[] _S130003=null;
      DataRow[] Row=null;
      DB.S130003Row S130003Row=null;

      try {
        // Copies key, amounts and flags of each assigned S130003 row in VIEWIDX order, growing the
        // array by one per row. Elements are structs, so writing through the index fills the array
        // slot itself. Returns null when no row is assigned.
        foreach(DataRow _S130003Row in (D.T as DB).S130003.Select("C10<>0","VIEWIDX")) {
          S130003Row=_S130003Row as global::Hand.Fendevio.Sozok37.DB.S130003Row;

          if (_S130003==null) {
            _S130003 = new S130003[1];
          }
          else {
            _S130003.CopyTo(_S130003 = new S130003[_S130003.Length + 1],0);
          }

          _S130003[_S130003.Length-1].C11=S130003Row.C11;
          _S130003[_S130003.Length-1].C14=S130003Row.C14;
          _S130003[_S130003.Length-1].A_C14=S130003Row.A_C14;
          _S130003[_S130003.Length-1].C17=S130003Row.C17;
          _S130003[_S130003.Length-1].A_C17=S130003Row.A_C17;
        }
      }
      catch {
      }
      return _S130003;
    }
    
    //*--------------*/
    //  SearchS130003
    //*--------------*/
    private S130003 SearchS130003(int C11_,S130003[] S130003_) {
      // Default answer when C11_ is not found: zero amounts with flags 4. A null array makes the
      // foreach throw, which is caught, so the default is returned then too. With duplicate keys
      // the first match wins.
      S130003 _S130003=new S130003();

      _S130003.C11=0;
      _S130003.C14=decimal.Zero;
      _S130003.C17=decimal.Zero;
      _S130003.A_C14=4;
      _S130003.A_C17=4;

      try {
        foreach(S130003 __S130003 in S130003_) {
          if (__S130003.C11==C11_) {
            _S130003=__S130003;
            break;
          }
        }
      }
      catch {
      }
      return _S130003;
    }
    
    //*--------------*/
    //  ClearUserMeisai
    //*--------------*/
    private void ClearUserMeisai(DataManager D) {
      string SQL="", SQL1="";
      DB.KSOZK11Row KSOZK11Row=null;
      DataRow[] Row=null;

      try {
        // Builds an exclusion filter over every person key. Example: persons with C2 of 3 and 7
        // give SQL = "C25<>3 AND C25<>7 AND C25<>0", which matches rows tied to a key that no
        // longer exists. With no persons the filter is just "C25<>0".
        foreach(DataRow _KSOZK11Row in (D.T as DB).KSOZK11.Select("C1<>0")) {
          KSOZK11Row=_KSOZK11Row as global::Hand.Fendevio.Sozok37.DB.KSOZK11Row;
          SQL+=(SQL==""?"":" AND ")+"C25<>"+KSOZK11Row.C2;
          SQL1+=(SQL1==""?"":" AND ")+"C11<>"+KSOZK11Row.C2;
        }

        SQL+=(SQL!=""?" AND C25<>0":"C25<>0");
        SQL1+=(SQL1!=""?" AND C11<>0":"C11<>0");

        // Detail rows keep their amounts but lose their person fields and fall back to flag 1 with
        // C28 zero.
        foreach(DataRow _S130001Row in (D.T as DB).S130001.Select(SQL)) {
          DB.S130001Row  S130001Row = _S130001Row as global::Hand.Fendevio.Sozok37.DB.S130001Row;
          S130001Row.C24=0;
          S130001Row.C25=0;
          S130001Row.C26=string.Empty;
          S130001Row.A_C28=1;
          S130001Row.C28=decimal.Zero;
        }

        foreach(DataRow _S130002Row in (D.T as DB).S130002.Select(SQL)) {
          DB.S130002Row S130002Row = _S130002Row as global::Hand.Fendevio.Sozok37.DB.S130002Row;
          S130002Row.C24=0;
          S130002Row.C25=0;
          S130002Row.C26=string.Empty;
          S130002Row.A_C28=1;
          S130002Row.C28=decimal.Zero;
        }

        foreach(DataRow _S130003Row in (D.T as DB).S130003.Select(SQL1)) {
          DB.S130003Row S130003Row = _S130003Row as global::Hand.Fendevio.Sozok37.DB.S130003Row;
          S130003Row.C10=0;
          S130003Row.C11=0;
          S130003Row.C12=string.Empty;
          S130003Row.C13=decimal.Zero;
          S130003Row.A_C14=1;
          S130003Row.C14=decimal.Zero;
          S130003Row.C15=decimal.Zero;
          S130003Row.C16=decimal.Zero;
          S130003Row.A_C17=1;
          S130003Row.C17=decimal.Zero;
          S130003Row.C18=decimal.Zero;
          S130003Row.C19=decimal.Zero;
        }
						
        // Shares of vanished persons are removed outright; they are collected into an array first,
        // so removal does not disturb the loop.
        Row=(D.T as DB).S130004.Select(SQL1);
        for (int cnt=0; cnt<Row.Length; cnt++) {
          (D.T as DB).S130004.Rows.Remove(Row[cnt]);
        }

      }
      catch {
      }
    }
    
    //*--------------*/
    //  ClearUserMeisai1
    //*--------------*/
    private void ClearUserMeisai1(DataManager D) {
      DataRow[] Row=null;

      try {
        // Zeroes each assigned S130003 row but leaves A_C14 and A_C17, so amounts can come back
        // only from the snapshot BackUp took before this.
        foreach(DataRow _S130003Row in (D.T as DB).S130003.Select("C10<>0")) {
          DB.S130003Row  S130003Row = _S130003Row as global::Hand.Fendevio.Sozok37.DB.S130003Row;
          S130003Row.C10=0;
          S130003Row.C11=0;
          S130003Row.C12=string.Empty;
          S130003Row.C13=decimal.Zero;
          S130003Row.C14=decimal.Zero;
          S130003Row.C15=decimal.Zero;
          S130003Row.C16=decimal.Zero;
          S130003Row.C17=decimal.Zero;
          S130003Row.C18=decimal.Zero;
          S130003Row.C19=decimal.Zero;
        }
      }
      catch {
      }
    }

    //*--------------*/
    //  ChangeUser
    //*--------------*/
    private void ChangeUser(DataManager D) {
      DataRow[] Row=null;
      DB.KSOZK11Row KSOZK11Row=null;
      DB.S130001Row S130001Row=null;
      DB.S130002Row S130002Row=null;
      DB.S130003Row S130003Row=null;

      try {
        // Refreshes C24, C25 and C26 from the person matched through C25. A match sets A_C28 to 4
        // unless it is 3; no match clears the person and resets C28 to zero and A_C28 to 1.
        Row= (D.T as DB).S130001.Select("","VIEWIDX");
        foreach(DataRow _S130001Row in Row) {
          S130001Row=_S130001Row as global::Hand.Fendevio.Sozok37.DB.S130001Row;
          KSOZK11Row=CalculateCommon.IsKSOZK11Row(D,S130001Row.C25);
          if (KSOZK11Row!=null) {
            S130001Row.C24=KSOZK11Row.C1;
            S130001Row.C25=KSOZK11Row.C2;
            S130001Row.C26=KSOZK11Row.C11;
            if (S130001Row.A_C28!=3) S130001Row.A_C28=4;
          }
          else {
            S130001Row.C24=0;
            S130001Row.C25=0;
            S130001Row.C26=string.Empty;
            S130001Row.C28=decimal.Zero;
            S130001Row.A_C28=1;
          }
        }

        Row= (D.T as DB).S130002.Select("","VIEWIDX");
        foreach(DataRow _S130002Row in Row) {
          S130002Row=_S130002Row as global::Hand.Fendevio.Sozok37.DB.S130002Row;
          KSOZK11Row=CalculateCommon.IsKSOZK11Row(D,S130002Row.C25);
          if (KSOZK11Row!=null) {
            S130002Row.C24=KSOZK11Row.C1;
            S130002Row.C25=KSOZK11Row.C2;
            S130002Row.C26=KSOZK11Row.C11;
            if (S130002Row.A_C28!=3) S130002Row.A_C28=4;
          }
          else {
            S130002Row.C24=0;
            S130002Row.C25=0;
            S130002Row.C26=string.Empty;
            S130002Row.C28=decimal.Zero;
            S130002Row.A_C28=1;
          }
        }

        // S130003 rows are matched through C11, and only their person fields change.
        Row= (D.T as DB).S130003.Select("C11<>0","VIEWIDX");
        foreach(DataRow _S130003Row in Row) {
          S130003Row=_S130003Row as global::Hand.Fendevio.Sozok37.DB.S130003Row;
          KSOZK11Row=CalculateCommon.IsKSOZK11Row(D,S130003Row.C11);
          if (KSOZK11Row!=null) {
            S130003Row.C10=KSOZK11Row.C1;
            S130003Row.C11=KSOZK11Row.C2;
            S130003Row.C12=KSOZK11Row.C11;
          }
          else {
            S130003Row.C10=0;
            S130003Row.C11=0;
            S130003Row.C12=string.Empty;
          }
        }
      }
      catch {
      }
    }

    #region Structure
    //*--------------
    //  預貯金、その他現預金と葬式費用退避
    //*--------------
    private struct S130003 {
      /// <summary>
      /// Snapshot of one S130003 row as BackUp takes it. C11 is the key that SearchS130003 matches
      /// on, and an A_C14 or A_C17 of 3 marks the amount beside it as one to restore.
      /// </summary>
      public int      C11;    ///  結合キー_2
      public decimal  C14;
      public byte     A_C14;
      public decimal  C17;
      public byte     A_C17;
    }
    #endregion
  }
  #endregion
}
