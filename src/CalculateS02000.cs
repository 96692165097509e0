/*
 * Fills the S02000 totals and its detail table S020001 from KSOZK11 rows and from values left by
 * the S01000 and S03000 calculations. Calculate works out a deduction of 3000 plus 600 per F1 row,
 * scaled by 10000, and takes it off two amounts. ClearUserMeisai blanks the old detail rows, and
 * IsS020001Row refills them by VIEWIDX. Each row takes a C11/C12 share of both remainders and
 * passes it through SozokCommonCls.基となる税額一般, and the summed results go to S02000_T_2_1_1 and
 * S02000_T_2_1_2.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
  public class CalculateS02000 : ICalculate
  {
    public string FormName
    {
      get
      {
        return "S02000";
      }
    }

    public void Calculate(DataManager D, EventArgs eventArgs_)
    {
      object C39 = null;
      int viewidx = 0;
      int literal1 = 0;
      decimal C14SUM = 0;
      decimal C16SUM = 0;
      
      DB.S020001Row S020001Row = null;
      DataRow[] rows = null;
      
      try
      {
        // Counts the KSOZK11 rows with C39=0. When the count is zero, T_1_1_2 is set to 0 rather
        // than copied from S03000_T_1_1_6.
        C39 = (D.T as DB).KSOZK11.Compute("COUNT(VIEWIDX)", "C39=0");
        viewidx = C39 is DBNull ? 0 : (int)C39;
        
        D["S02000_T_1_1_1"].C = D["S01000_T_1_1_6"].C;
        D["S02000_T_1_1_2"].C = viewidx != 0 ? D["S03000_T_1_1_6"].C : 0;
        
        D["S02000_T_1_2_1"].C = 3000;
        D["S02000_T_1_2_2"].C = 600;
        C39 = (D.T as DB).KSOZK11.Compute("COUNT(VIEWIDX)", "F1=true");
        D["S02000_T_1_2_3"].I = C39 is DBNull ? 0 : (int)C39;
        // Example: with two rows flagged F1, this is 3000 + 600 × 2 = 4200.
        D["S02000_T_1_2_4"].C = D["S02000_T_1_2_1"].C + (D["S02000_T_1_2_2"].C * D["S02000_T_1_2_3"].C);
        
        // Example: with T_1_1_2_4 at 4200, 42,000,000 is subtracted, so a T_1_1_1 of 50,000,000
        // gives 8,000,000 before Utility.NegativeToZero.
        D["S02000_T_1_3_1"].C = Utility.NegativeToZero(D["S02000_T_1_1_1"].C - (D["S02000_T_1_2_4"].C * 10000));
        D["S02000_T_1_3_2"].C = Utility.NegativeToZero(D["S02000_T_1_1_2"].C - (D["S02000_T_1_2_4"].C * 10000));
        
        // Rows not rewritten below keep the blank values set here.
        ClearUserMeisai(D);
        
        rows = (D.T as DB).KSOZK11.Select("C1<>0 AND F2=true", "C1");
        // With no matching rows, one row at VIEWIDX 1 takes the whole T_1_3_1 amount. C15 and C16
        // stay zero, so C16SUM also stays zero.
        if (rows.Length == 0)
        {
          S020001Row = IsS020001Row(D, 1);
          
          S020001Row.BeginEdit();
          
          S020001Row.C1 = 0;
          S020001Row.C2 = 0;
          S020001Row.C3 = string.Empty;
          S020001Row.C10 = string.Empty;
          S020001Row.C11 = 0;
          S020001Row.C12 = 0;
          S020001Row.C13 = D["S02000_T_1_3_1"].C;
          S020001Row.C14 = SozokCommonCls.基となる税額一般(S020001Row.C13, D["X_SOZOKUDAYyy"].I);
          C14SUM = S020001Row.C14;
          S020001Row.C15 = 0;
          S020001Row.C16 = 0;
          
          S020001Row.EndEdit();
        }
        else
        {
          foreach (DB.KSOZK11Row KSOZK11Row in rows)
          {
            // literal1 numbers the rows 1, 2, … in C1 order and reuses any existing row at that
            // VIEWIDX.
            S020001Row = IsS020001Row(D, literal1 + 1);
            
            S020001Row.BeginEdit();
            
            S020001Row.C1 = KSOZK11Row.C1;
            S020001Row.C2 = KSOZK11Row.C2;
            S020001Row.C3 = KSOZK11Row.C11;
            S020001Row.C10 = KSOZK11Row.C26;
            S020001Row.C11 = KSOZK11Row.C30;
            S020001Row.C12 = KSOZK11Row.C31;
            // The share is T_1_3_1 × C11 / C12, or 0 when C12 is zero. Example: 8,000,000 × 1 / 3
            // = 2,666,666.66… before Utility.RoundDown with 3.
            S020001Row.C13 = S020001Row.C12 != 0 ? Utility.RoundDown(D["S02000_T_1_3_1"].C * S020001Row.C11 / S020001Row.C12, 3) : 0;
            S020001Row.C14 = SozokCommonCls.基となる税額一般(S020001Row.C13, D["X_SOZOKUDAYyy"].I);
            // Applies the same C11/C12 ratio to the second remainder, T_1_3_2.
            S020001Row.C15 = S020001Row.C12 != 0 ? Utility.RoundDown(D["S02000_T_1_3_2"].C * S020001Row.C11 / S020001Row.C12, 3) : 0;
            S020001Row.C16 = SozokCommonCls.基となる税額一般(S020001Row.C15, D["X_SOZOKUDAYyy"].I);
            
            S020001Row.EndEdit();
            C14SUM = C14SUM + S020001Row.C14;
            C16SUM = C16SUM + S020001Row.C16;
            
            literal1++;
          }
        }
        
        // Both sums pass through Utility.RoundDown with 2 before they are stored.
        D["S02000_T_2_1_1"].C = Utility.RoundDown(C14SUM, 2);
        D["S02000_T_2_1_2"].C = Utility.RoundDown(C16SUM, 2);
      }
      
      catch (Exception E)
      {
        throw E;
      }
    }
    
    /// <summary>
    /// Blanks only the rows whose C2 is nonzero. Any exception is ignored.
    /// </summary>
    private void ClearUserMeisai(DataManager D)
    {
      DataRow[] rows = null;
      DB.S020001Row S020001Row = null;
      
      try
      {
        rows = (D.T as DB).S020001.Select("C2<>0");
        
        foreach (DataRow row in rows)
        {
          S020001Row = (DB.S020001Row)row;
          
          S020001Row.BeginEdit();
          
          S020001Row.C1 = 0;
          S020001Row.C2 = 0;
          S020001Row.C3 = string.Empty;
          S020001Row.C10 = string.Empty;
          S020001Row.C11 = 0;
          S020001Row.C12 = 0;
          S020001Row.C13 = 0;
          S020001Row.C14 = 0;
          S020001Row.C15 = 0;
          S020001Row.C16 = 0;
          
          S020001Row.EndEdit();
        }
      }
      
      catch { }
    }
    
    /// <summary>
    /// Returns the first row at the given VIEWIDX, or appends a new one. Returns null if the lookup
    /// or add throws.
    /// </summary>
    private DB.S020001Row IsS020001Row(DataManager D, int VIEWIDX_)
    {
      DataRow[] rows = null;
      DB.S020001Row S020001Row = null;
      
      try
      {
        rows = (D.T as DB).S020001.Select("VIEWIDX=" + VIEWIDX_.ToString());
        
        if (rows.Length == 0)
        {
          S020001Row = (D.T as DB).S020001.NewS020001Row();
          S020001Row.VIEWIDX = VIEWIDX_;
          (D.T as DB).S020001.AddS020001Row(S020001Row);
        }
        else
        {
          S020001Row = (DB.S020001Row)rows[0];
        }
      }
      
      catch { }
      
      return S020001Row;
    }
  }
}
