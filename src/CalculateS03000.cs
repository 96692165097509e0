/*
 * Builds the detail table S030001 from KSOZK11 rows and from the per-code S010001 and S120001
 * rows, then writes column totals to S03000_T_1_1_1 through S03000_T_1_1_6. Before refilling,
 * ClearUserMeisai resets every detail row. When any KSOZK11 row has C39=0, it first copies each
 * populated row's C1, C2, A_C202, C202, A_C203 and C203 into the static ListS030001.
 * CalculateS03001 reads that shared list to keep values flagged 3, so this Calculate must run
 * before S03001's for the saved values to be current. Rows are refilled at VIEWIDX 1..n in C1
 * order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
  public class CalculateS03000 : ICalculate
  {
    /// <summary>
    /// Per-row snapshot kept across a recalculation. SearchS030001 in CalculateS03001 matches
    /// entries on C2.
    /// </summary>
    public struct StrS030001
    {
      public int C1;
      public int C2;
      public byte A_C202;
      public decimal C202;
      public byte A_C203;
      public decimal C203;
    }
    
    /// <summary>
    /// Set to null on each ClearUserMeisai call, then grown one element per saved row, so it stays
    /// null when nothing is saved.
    /// </summary>
    public static StrS030001[] ListS030001;
    private decimal C101 = 0;
    private decimal C102 = 0;
    private decimal C103 = 0;
    private decimal C104 = 0;
    private decimal C105 = 0;
    private decimal C106 = 0;

    public string FormName
    {
      get
      {
        return "S03000";
      }
    }

    public void Calculate(DataManager D, EventArgs eventArgs_)
    {
      try
      {
        var VIEWIDX = 0;
        object C39 = null;
        var S010001Row = null as DB.S010001Row;
        var S120001Row = null as DB.S120001Row;
        var S030001Row = null as DB.S030001Row;
        var KSOZK11Row = null as DB.KSOZK11Row;
        var views = false;
        var C101SUM = decimal.Zero;
        var C102SUM = decimal.Zero;
        var C103SUM = decimal.Zero;
        var C104SUM = decimal.Zero;
        var C105SUM = decimal.Zero;
        var C106SUM = decimal.Zero;
        
        C39 = (D.T as DB).KSOZK11.Compute("COUNT(VIEWIDX)", "C39=0");
        // True when at least one KSOZK11 row has C39=0. When false, the detail rows are only
        // blanked and all six totals are written as zero.
        views = (C39 is DBNull ? 0 : (int)C39) == 0 ? false : true;
        ClearUserMeisai(D, views);
        
        if (views)
        {
          var rows = (D.T as DB).KSOZK11.Select("C1<>0", "C1");
          foreach (var row in rows)
          {
            KSOZK11Row = (DB.KSOZK11Row)row;
            S030001Row = IsS030001Row(D, VIEWIDX + 1);

            S030001Row.BeginEdit();
            
            S030001Row.C1 = KSOZK11Row.C1;
            S030001Row.C2 = KSOZK11Row.C2;
            S030001Row.C3 = KSOZK11Row.C11;
            
            S010001Row = CalculateCommon.IsS010001Row(D, S030001Row.C2);
            S120001Row = CalculateCommon.IsS120001Row(D, S030001Row.C2);
            
            S030001Row.C101 = S120001Row != null ? S120001Row.C25 : 0;
            // C102 is zero when S010001's F1 is true; otherwise it is that row's C101 + C102.
            S030001Row.C102 = S010001Row != null ? (S010001Row.F1 == true ? 0 : S010001Row.C101 + S010001Row.C102) : 0;
            S030001Row.C103 = S010001Row != null ? S010001Row.C103 : 0;
            // Example: C101 10,000,000 + C102 2,000,000 − C103 3,000,000 = 9,000,000.
            S030001Row.C104 = Utility.NegativeToZero(S030001Row.C101 + S030001Row.C102 - S030001Row.C103);
            S030001Row.C105 = S010001Row != null ? S010001Row.C105 : 0;
            // The C106 total becomes S03000_T_1_1_6, which CalculateS03001 uses as its ratio
            // denominator and CalculateS02000 copies.
            S030001Row.C106 = Utility.RoundDown(S030001Row.C104 + S030001Row.C105, 3);
            
            S030001Row.EndEdit();
            
            C101SUM += S030001Row.C101;
            C102SUM += S030001Row.C102;
            C103SUM += S030001Row.C103;
            C104SUM += S030001Row.C104;
            C105SUM += S030001Row.C105;
            C106SUM += S030001Row.C106;
            VIEWIDX++;
          }
        }
        
        D["S03000_T_1_1_1"].C = C101SUM;
        D["S03000_T_1_1_2"].C = C102SUM;
        D["S03000_T_1_1_3"].C = C103SUM;
        D["S03000_T_1_1_4"].C = C104SUM;
        D["S03000_T_1_1_5"].C = C105SUM;
        D["S03000_T_1_1_6"].C = C106SUM;
      }
      
      catch (Exception E)
      {
        throw E;
      }
    }
    
    /// <summary>
    /// C39_ chooses between a plain reset and a snapshot followed by a reset.
    /// </summary>
    private void ClearUserMeisai(DataManager D, bool C39_)
    {
      ListS030001 = null;
      
      try
      {
        if (C39_ == false)
        {
          // An empty filter selects every row. Both flags go back to 1.
          var rows = (D.T as DB).S030001.Select(string.Empty, "VIEWIDX");
          foreach (var row in rows)
          {
            var S030001Row = (DB.S030001Row)row;
            
            S030001Row.BeginEdit();
            
            S030001Row.C1 = 0;
            S030001Row.C2 = 0;
            S030001Row.C3 = string.Empty;
            S030001Row.C101 = 0;
            S030001Row.C102 = 0;
            S030001Row.C103 = 0;
            S030001Row.C104 = 0;
            S030001Row.C105 = 0;
            S030001Row.C106 = 0;
            S030001Row.A_C202 = 1;
            S030001Row.C202 = 0;
            S030001Row.C203 = 0;
            S030001Row.A_C203 = 1;
            S030001Row.C205 = 0;
            S030001Row.C206 = 0;
            S030001Row.C207 = 0;
            
            S030001Row.EndEdit();
          }
        }
        else
        {
          var rows = (D.T as DB).S030001.Select("C2<>0");
          foreach (var row in rows)
          {
            var S030001Row = (DB.S030001Row)row;

            // Array.Resize copies the list into a new array one element longer, and the new last
            // slot is filled below.
            if (ListS030001 == null)
            {
              ListS030001 = new StrS030001[1];
            }
            else
            {
              Array.Resize<StrS030001>(ref ListS030001, ListS030001.Length + 1);
            }
            ListS030001[ListS030001.Length - 1].C1 = S030001Row.C1;
            ListS030001[ListS030001.Length - 1].C2 = S030001Row.C2;
            ListS030001[ListS030001.Length - 1].A_C202 = S030001Row.A_C202;
            ListS030001[ListS030001.Length - 1].C202 = S030001Row.C202;
            ListS030001[ListS030001.Length - 1].A_C203 = S030001Row.A_C203;
            ListS030001[ListS030001.Length - 1].C203 = S030001Row.C203;
            
            S030001Row.BeginEdit();
            
            S030001Row.C1 = 0;
            S030001Row.C2 = 0;
            S030001Row.C3 = string.Empty;
            S030001Row.C101 = 0;
            S030001Row.C102 = 0;
            S030001Row.C103 = 0;
            S030001Row.C104 = 0;
            S030001Row.C105 = 0;
            S030001Row.C106 = 0;
            // Rows that were snapshotted get flags 4.
            S030001Row.A_C202 = 4;
            S030001Row.C202 = 0;
            S030001Row.C203 = 0;
            S030001Row.A_C203 = 4;
            S030001Row.C205 = 0;
            S030001Row.C206 = 0;
            S030001Row.C207 = 0;
            
            S030001Row.EndEdit();
          }
          
          // This selection is taken after the loop above, so it sees C2 as that loop left it.
          rows = (D.T as DB).S030001.Select("C2=0", "VIEWIDX");
          foreach (var row in rows)
          {
            var S030001Row = (DB.S030001Row)row;

            S030001Row.BeginEdit();
            
            S030001Row.C1 = 0;
            S030001Row.C2 = 0;
            S030001Row.C3 = string.Empty;
            S030001Row.C101 = 0;
            S030001Row.C102 = 0;
            S030001Row.C103 = 0;
            S030001Row.C104 = 0;
            S030001Row.C105 = 0;
            S030001Row.C106 = 0;
            S030001Row.A_C202 = 1;
            S030001Row.C202 = 0;
            S030001Row.C203 = 0;
            S030001Row.A_C203 = 1;
            S030001Row.C205 = 0;
            S030001Row.C206 = 0;
            S030001Row.C207 = 0;
            
            S030001Row.EndEdit();
          }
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
    private DB.S030001Row IsS030001Row(DataManager D, int VIEWIDX_)
    {
      DataRow[] rows = null;
      DB.S030001Row S030001Row = null;
      
      try
      {
        rows = (D.T as DB).S030001.Select("VIEWIDX=" + VIEWIDX_.ToString());
        
        if (rows.Length == 0)
        {
          S030001Row = (D.T as DB).S030001.NewS030001Row();
          S030001Row.VIEWIDX = VIEWIDX_;
          (D.T as DB).S030001.AddS030001Row(S030001Row);
        }
        else
        {
          S030001Row = (DB.S030001Row)rows[0];
        }
      }
      
      catch { }
      
      return S030001Row;
    }
  }
}
