/*
 * Rebuilds the S040F01 detail table from KSOZK11 rows and fills its amounts from S010001 rows.
 * ClearUserMeisai_S040F01 saves the entered C12 per C2 and blanks every row. It then pads the
 * table to at least 15 rows and writes the KSOZK11 rows with C36=0 and C50=1 into VIEWIDX 1..n,
 * restoring C12. Calculate_S040F01 then computes C11 and C13 through C17 for each row whose C1 is
 * nonzero, with C17 scaling C11 by C12/(C15+C16).
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
  public class CalculateS040F0: ICalculate
  {
    /// <summary>
    /// Holds a row's saved C12, keyed by C2 during a rebuild.
    /// </summary>
    private struct Struct_S040FXX
    {
      public decimal C12;
    }

    public string FormName
    {
      get
      {
        return "S040F0";
      }
    }

    public void Calculate(DataManager D, EventArgs eventArgs_)
    {
      try
      {
        Calculate_S040F01(D, eventArgs_);
      }
      
      catch (Exception E)
      {
        throw E;
      }
    }

    public void Calculate_S040F01(DataManager D, EventArgs eventArgs_)
    {
      var S010001R = null as DB.S010001Row;
      
      try
      {
        // Must run first so that rows are rebuilt and C12 restored before the amounts are
        // computed.
        ClearUserMeisai_S040F01(D);
        var rows = (D.T as DB).S040F01.Select("C1<>0", "C1");
        foreach (DB.S040F01Row S040F01R in rows)
        {
          S010001R = CalculateCommon.IsS010001Row(D, S040F01R.C2);
          S040F01R.BeginEdit();

          // When no S010001 row exists, these amounts are zero.
          S040F01R.C11 = S010001R != null ? S010001R.C205 + S010001R.C206 : 0;
          S040F01R.C13 = S010001R != null ? S010001R.C101 + S010001R.C102 : 0;
          S040F01R.C14 = S010001R != null ? S010001R.C103 : 0;
          S040F01R.C15 = Utility.NegativeToZero(S040F01R.C13 - S040F01R.C14);
          S040F01R.C16 = S010001R != null ? S010001R.C105 : 0;

          // Example: C11 1,000,000, C12 2,000,000 and C15+C16 5,000,000 give 400,000. When C12 is
          // not below C15+C16, C17 is C11.
          S040F01R.C17 = S040F01R.C12 < S040F01R.C15 + S040F01R.C16 ? Utility.RoundDown(S040F01R.C11 * S040F01R.C12 / (S040F01R.C15 + S040F01R.C16), 0) : S040F01R.C11;
          
          S040F01R.EndEdit();
        }
      }
      
      catch (Exception E)
      {
        throw E;
      }
    }
    
    private void ClearUserMeisai_S040F01(DataManager D)
    {
      var obj = null as object;
      var rows = null as DataRow[];
      var KSOZK11Row = null as DB.KSOZK11Row;
      var S040F01Row = null as DB.S040F01Row;
      var Dictionary = new Dictionary<int, Struct_S040FXX>();
      var Struct = new Struct_S040FXX();
      var T = 0;
      var Viewidx = 0;
      
      try
      {
        rows = (D.T as DB).S040F01.Select(string.Empty, "C1");
        foreach (DB.S040F01Row row in rows)
        {
          if (row.C1 != 0)
          {
            Struct.C12 = row.C12;
            // Dictionary.Add throws on a duplicate C2 among rows with C1 nonzero, and that
            // exception is rethrown.
            Dictionary.Add(row.C2, Struct);
          }
        }
        
        rows = (D.T as DB).S040F01.Select(string.Empty, "C1");
        foreach (DataRow row in rows)
        {
          S040F01Row = (DB.S040F01Row)row;
          S040F01Row.BeginEdit();
          
          S040F01Row.C1 = 0;
          S040F01Row.C2 = 0;
          S040F01Row.C10 = string.Empty;
          S040F01Row.C11 = 0;
          S040F01Row.A_C12 = 1;
          S040F01Row.C12 = 0;
          S040F01Row.C13 = 0;
          S040F01Row.C14 = 0;
          S040F01Row.C15 = 0;
          S040F01Row.C16 = 0;
          S040F01Row.C17 = 0;
          
          S040F01Row.EndEdit();
        }

        obj = (D.T as DB).S040F01.Compute("COUNT(VIEWIDX)", string.Empty);
        // Example: 9 rows add 6 more, and 20 rows add none.
        T = obj is DBNull ? 15 : (int)obj < 15 ? 15 - (int)obj : 0;
        obj = (D.T as DB).S040F01.Compute("MAX(VIEWIDX)", string.Empty);
        // New rows continue after the largest VIEWIDX, or start at 1 when there is none.
        Viewidx = obj is DBNull ? 1 : (int)obj + 1;
        
        for (var i = 0; i < T; i++)
        {
          S040F01Row = (D.T as DB).S040F01.NewS040F01Row();
          S040F01Row.VIEWIDX = Viewidx;
          (D.T as DB).S040F01.Rows.Add(S040F01Row);
          Viewidx++;
        }
        
        rows = (D.T as DB).KSOZK11.Select("C36=0 AND C50=1", "C1");
        for (var i = 0; i < rows.Length; i++)
        {
          KSOZK11Row = (DB.KSOZK11Row)rows[i];
          // Fills VIEWIDX 1, 2, … in C1 order and reuses existing rows.
          S040F01Row = IsS040F01Row(D, i + 1);

          S040F01Row.BeginEdit();
          S040F01Row.C2 = KSOZK11Row.C2;
          S040F01Row.C1 = KSOZK11Row.C1;
          S040F01Row.C10 = KSOZK11Row.C11;
          // C12 comes back only when a saved C2 matches. A_C12 becomes 2 on every filled row.
          if (Dictionary.TryGetValue(KSOZK11Row.C2, out Struct))
          {
            S040F01Row.C12 = Struct.C12;
          }
          S040F01Row.A_C12 = 2;
          S040F01Row.EndEdit();
        }
      }
      
      catch (Exception E)
      {
        throw E;
      }
    }
    
    /// <summary>
    /// Returns the first row at the given VIEWIDX, or appends a new one. Returns null if anything
    /// throws.
    /// </summary>
    private DB.S040F01Row IsS040F01Row(DataManager D, int VIEWIDX_)
    {
      DataRow[] rows = null;
      DB.S040F01Row S040F01Row = null;
      
      try
      {
        rows = (D.T as DB).S040F01.Select("VIEWIDX=" + VIEWIDX_.ToString());
        
        if (rows.Length == 0)
        {
          S040F01Row = (D.T as DB).S040F01.NewS040F01Row();
          S040F01Row.VIEWIDX = VIEWIDX_;
          (D.T as DB).S040F01.AddS040F01Row(S040F01Row);
        }
        else
        {
          S040F01Row = (DB.S040F01Row)rows[0];
        }
      }
      
      catch { }
      
      return S040F01Row;
    }
  }
}
