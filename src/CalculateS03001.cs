/*
 * Computes each S030001 row's ratio C202, its share C203 of S03000_T_1_2_1, its share C206 of
 * S03000_T_1_2_4 weighted by C205, C207, and the totals. SearchS030001 and UwagakiC202 read the
 * ListS030001 saved by CalculateS03000, and any saved row flagged 3 keeps its saved C202 or C203.
 * When KKIHON_T_1_1_5 is 1, the ratio is C106 over the C106 total. Otherwise CalcAnbunWariai
 * collects the rounded-down ratios in a list and keeps their shortfall from 1 in Amari, and Anbun
 * rounds entries up until that shortfall is used, then recomputes C203, C206, C207 and the sums.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
  public class CalculateS03001 : ICalculate
  {
    /// <summary>
    /// Format string used in CalcAnbunWariai to read one digit of a scaled ratio.
    /// </summary>
    private string _AnbunFormat;

    public string FormName
    {
      get
      {
        return "S03001";
      }
    }
    
    public void Calculate(DataManager D, EventArgs eventArgs_)
    {
      _AnbunFormat = SozokCommonCls.AnbunWariaiStringFormat(D);
      
      try
      {
        var Viewidx = string.Empty;
        var Structs030001 = new CalculateS03000.StrS030001();
        var S030001Rows = null as DataRow[];
        var List = new List<SozokCommonCls.AnbunLst>();
        var anbunflg = false;
        var Amari = decimal.One;
        var _anbun = decimal.Zero;
        var _AnbunWariai = decimal.Zero;
        var _Sabun1 = decimal.Zero;
        var C203SUM = decimal.Zero;
        var C206SUM = decimal.Zero;
        var C207SUM = decimal.Zero;
        var C205SUM = decimal.Zero;

        D["S03000_T_1_2_1"].C = D["S02000_T_2_1_2"].C;
        
        D["S03000_T_2_1_1"].C = D["S02000_T_2_1_1"].C;
        D["S03000_T_2_1_2"].C = D["S02000_T_2_1_2"].C;
        // The difference of the two S02000 totals, which C206 later distributes by C205.
        D["S03000_T_1_2_4"].C = D["S03000_T_2_1_1"].C - D["S03000_T_2_1_2"].C;
        
        // True when any saved row had A_C202 of 3. That sends C203 through the C202 formula and
        // makes T_1_2_2 the C202 sum.
        anbunflg = UwagakiC202();
        
        S030001Rows = (D.T as DB).S030001.Select("C1<>0", "C1");
        foreach (DB.S030001Row S030001Row in S030001Rows)
        {
          // When no saved entry has this C2, the result is an all-zero struct, so neither flag is
          // 3 and fresh values are used.
          Structs030001 = SearchS030001(S030001Row.C2);

          if (D["KKIHON_T_1_1_5"].I == 1)
          {
            _anbun = D["S03000_T_1_1_6"].C == 0 ? 0 : Utility.RoundDown(S030001Row.C106 / D["S03000_T_1_1_6"].C, -10);
          }
          else
          {
            // CalcAnbunWariai always returns 0, so on this branch C202 and C203 here are
            // provisional, and Anbun overwrites them.
            _anbun = CalcAnbunWariai(ref List, ref Amari, D, S030001Row);
          }
          
          if (Structs030001.A_C202 != 3)
          {
            S030001Row.A_C202 = 4;
            S030001Row.C202 = _anbun;
          }
          else
          {
            S030001Row.A_C202 = 3;
            S030001Row.C202 = Structs030001.C202;
          }
          
          if (D["KKIHON_T_1_1_5"].I == 1 && anbunflg == false)
          {
            // Example: T_1_2_1 of 9,000,000 × C106 3 / total 10 gives 2,700,000 before
            // Utility.RoundDown with 0.
            _AnbunWariai = D["S03000_T_1_1_6"].C == 0 ? 0 : Utility.RoundDown(D["S03000_T_1_2_1"].C * S030001Row.C106 / D["S03000_T_1_1_6"].C, 0);
          }
          else
          {
            _AnbunWariai = Utility.RoundDown(D["S03000_T_1_2_1"].C * S030001Row.C202, 0);
          }
          
          S030001Row.A_C203 = Structs030001.A_C203;
          if (Structs030001.A_C203 != 3)
          {
            S030001Row.A_C203 = 4;
            S030001Row.C203 = _AnbunWariai;
          }
          else
          {
            S030001Row.A_C203 = 3;
            S030001Row.C203 = Structs030001.C203;
          }
          
          S030001Row.C205 = CalculateCommon.IsS120001Row(D, S030001Row.C2) != null ? CalculateCommon.IsS120001Row(D, S030001Row.C2).C23 : 0;
          // S03000_T_1_2_5 still holds its value from before this pass, because it is only set
          // after the loop. Anbun recomputes C206 afterwards.
          S030001Row.C206 = SozokuUtility.IsZeroHantei(S030001Row.C205, D["S03000_T_1_2_5"].C) ? decimal.Zero : Utility.RoundDown(D["S03000_T_1_2_4"].C * S030001Row.C205 / D["S03000_T_1_2_5"].C, 0);
          S030001Row.C207 = S030001Row.C203 + S030001Row.C206;

          C205SUM += S030001Row.C205;
        }
        
        D["S03000_T_1_2_5"].C = C205SUM;

        Anbun(D
        , List
        , S030001Rows
        , Amari
        , ref _Sabun1
        , ref C203SUM
        , ref C206SUM
        , ref C207SUM
        , C205SUM);
        
        // _Sabun1 receives the sum of C202 from Anbun. The bitwise `|` evaluates both conditions.
        D["S03000_T_1_2_2"].C = D["KKIHON_T_1_1_5"].I == 0 | anbunflg ? _Sabun1 : decimal.One;
        D["S03000_T_1_2_3"].C = C203SUM;
        D["S03000_T_1_2_6"].C = C206SUM;
        D["S03000_T_1_2_7"].C = C207SUM;
      }
      
      catch (Exception E)
      {
        throw E;
      }
    }
    
    /// <summary>
    /// 按分割合　按分割合計算
    /// </summary>
    private decimal CalcAnbunWariai(ref List<SozokCommonCls.AnbunLst> AnbunList_, ref decimal Amari_, DataManager D, DB.S030001Row S030001Row_)
    {
      try
      {
        // One list entry per row. AnbunWariai uses the precision argument −KKIHON_T_1_1_2, and
        // AnbunWariai1 uses the next one, −(KKIHON_T_1_1_2 + 1).
        var AnbunList = new SozokCommonCls.AnbunLst();
        AnbunList.No_              = S030001Row_.C1;
        AnbunList.Code_            = S030001Row_.C2;
        
        // When SozokuUtility.IsZeroHantei holds for C106 and the total, both ratios are zero
        // instead of a division.
        if (SozokuUtility.IsZeroHantei(S030001Row_.C106, D["S03000_T_1_1_6"].C))
        {
          AnbunList.AnbunWariai      = Utility.RoundDown(decimal.Zero, D["KKIHON_T_1_1_2"].I * -1);
          AnbunList.AnbunWariai1     = Utility.RoundDown(decimal.Zero, (D["KKIHON_T_1_1_2"].I + 1) * -1);
        }
        else
        {
          AnbunList.AnbunWariai      = Utility.RoundDown(S030001Row_.C106 / D["S03000_T_1_1_6"].C, D["KKIHON_T_1_1_2"].I * -1);
          AnbunList.AnbunWariai1     = Utility.RoundDown(S030001Row_.C106 / D["S03000_T_1_1_6"].C, (D["KKIHON_T_1_1_2"].I + 1) * -1);
        }
        
        // Scales AnbunWariai1 by 10^(KKIHON_T_1_1_2+1), rounds it, formats it with _AnbunFormat,
        // takes the character at index KKIHON_T_1_1_2, and converts it to int.
        AnbunList.YukoSuMinus1     = Convert.ToInt32(Utility.Round(AnbunList.AnbunWariai1 * (decimal)Math.Pow(10, D["KKIHON_T_1_1_2"].I + 1), 0).ToString(_AnbunFormat).Substring(D["KKIHON_T_1_1_2"].I, 1));

        // Example: three entries of 0.33 leave Amari at 1 − 0.99 = 0.01.
        Amari_                    = Amari_ - AnbunList.AnbunWariai;
        AnbunList_.Add(AnbunList);
      }
      
      catch { }
      
      return 0;
    }
    
    /// <summary>
    /// 按分割合　按分残余的处理
    /// </summary>
    private void Anbun
    (
      DataManager D
    , List<SozokCommonCls.AnbunLst> AList_
    , DataRow[] rows_
    , decimal Amari_
    , ref decimal C202SUM_
    , ref decimal C203SUM_
    , ref decimal C206SUM_
    , ref decimal C207SUM_
    , decimal C205SUM_
    )
    {
      var Comparer = new ListComparer();
      var S030001Row = null as DB.S030001Row;
      var Struct = new CalculateS03000.StrS030001();
      var _AnbunWariai = decimal.Zero;

      try
      {
        // Only the KKIHON_T_1_1_5 = 0 path redistributes the remainder, in the order set by
        // ListComparer.
        if (D["KKIHON_T_1_1_5"].I == 0)
        {
          AList_.Sort(Comparer);
          
          for (var i = 0; i < AList_.Count; i++)
          {
            S030001Row = CalculateCommon.IsS030001Row(D, AList_[i].Code_);
            Struct = SearchS030001(S030001Row.C2);

            // While Amari is nonzero, the entry's AnbunWariai1 is rounded up at the KKIHON_T_1_1_2
            // precision, and the increase is taken from Amari. Example: 0.333 becomes 0.34, Amari
            // goes from 0.01 to 0, and later entries keep 0.33.
            if (Amari_ != decimal.Zero)
            {
              _AnbunWariai = Utility.RoundUp(AList_[i].AnbunWariai1, D["KKIHON_T_1_1_2"].I * -1);
              // A row flagged 3 keeps its saved ratio, but Amari is still reduced for it.
              if (S030001Row.A_C202 != 3)
              {
                S030001Row.C202 = _AnbunWariai;
              }
              Amari_ -= (_AnbunWariai - AList_[i].AnbunWariai);
            }
            else
            {
              _AnbunWariai = AList_[i].AnbunWariai;
              if (S030001Row.A_C202 != 3)
              {
                S030001Row.C202 = _AnbunWariai;
              }
            }
            
            if (Struct.A_C203 != 3)
            {
              S030001Row.A_C203 = 4;
              S030001Row.C203 = Utility.RoundDown(D["S03000_T_1_2_1"].C * S030001Row.C202, 0);
            }
            else
            {
              S030001Row.A_C203 = 3;
              S030001Row.C203 = Struct.C203;
            }
            
            // By now S03000_T_1_2_5 holds this pass's C205 total.
            S030001Row.C206 = SozokuUtility.IsZeroHantei(S030001Row.C205, D["S03000_T_1_2_5"].C) ? decimal.Zero : Utility.RoundDown(D["S03000_T_1_2_4"].C * S030001Row.C205 / D["S03000_T_1_2_5"].C, 0);
            S030001Row.C207 = S030001Row.C203 + S030001Row.C206;
            
            C202SUM_ = C202SUM_ + S030001Row.C202;
            C203SUM_ = C203SUM_ + S030001Row.C203;
            C206SUM_ = C206SUM_ + S030001Row.C206;
            C207SUM_ = C207SUM_ + S030001Row.C207;
          }
        }
        else
        {
          // C202 and C203 from the first loop are kept. Only C206 and C207 are recomputed, using
          // the passed C205 total, and all sums are gathered.
          for (var i = 0; i < rows_.Length; i++)
          {
            S030001Row = (DB.S030001Row)rows_[i];

            S030001Row.C206 = SozokuUtility.IsZeroHantei(S030001Row.C205, C205SUM_) ? decimal.Zero : Utility.RoundDown(D["S03000_T_1_2_4"].C * S030001Row.C205 / C205SUM_, 0);
            S030001Row.C207 = S030001Row.C203 + S030001Row.C206;
            
            C202SUM_ = C202SUM_ + S030001Row.C202;
            C203SUM_ = C203SUM_ + S030001Row.C203;
            C206SUM_ = C206SUM_ + S030001Row.C206;
            C207SUM_ = C207SUM_ + S030001Row.C207;
          }
        }
      }
      
      catch (Exception E)
      {
        throw E;
      }
    }
    
    /// <summary>
    /// Linear search on C2. If the list is null, the foreach throws, the exception is caught, and
    /// the zeroed struct is returned.
    /// </summary>
    private CalculateS03000.StrS030001 SearchS030001(int C2_)
    {
      var Struct = new CalculateS03000.StrS030001();
      Struct.C1 = 0;
      Struct.C2 = 0;
      Struct.A_C202 = 0;
      Struct.C202 = 0;
      Struct.A_C203 = 0;
      Struct.C203 = 0;
      
      try
      {
        foreach (CalculateS03000.StrS030001 Struct_ in CalculateS03000.ListS030001)
        {
          if (Struct_.C2 == C2_)
          {
            Struct = Struct_;
            break;
          }
        }
      }
      
      catch { }
      
      return Struct;
    }
    
    /// <summary>
    /// Returns true at the first saved entry with A_C202 of 3, and false when the list is null.
    /// </summary>
    private bool UwagakiC202()
    {
      if (CalculateS03000.ListS030001 != null)
      {
        foreach (CalculateS03000.StrS030001 Struct in CalculateS03000.ListS030001)
        {
          if (Struct.A_C202 == 3)
          {
            return true;
          }
        }
      }
      
      return false;
    }
  }
}
