/*
 * Fills SOZ052 values in D from X_ values and keeps the SOZ0521 table in step with the KSOZK11
 * table. Calculate writes the first header values, then calls ClearMakeUserMeisai to add or remove
 * SOZ0521 rows and runs RowCalculate for each row. After that it writes the remaining values and
 * picks the column headings for sections 3 and 4 from their selected titles. Most assignments skip
 * a value whose attribute is ReadOnly, while some derived and fixed values are written every time.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
  public class CalculateKZTPS1 : Hand.Fendevio.Lambda.ICalculate
  {
    #region メンバ

    public string FormName { get { return "KZTPS11"; } }
    
    #endregion
    #region Calculate

    public void Calculate(DataManager D, EventArgs eventArgs_)
    {
      // These three heading slots are reused by both switches below; every case assigns all three,
      // so nothing carries over from section 3 to section 4.
      string[] _Koumoku = new string[3];

      try
      {
        // T_1_1_1 is always set to 相続, with no attribute check.
        D["SOZ052_T_1_1_1"].S = "相続";
        if (D["SOZ052_T_1_1_3"].A != FieldAttribute.ReadOnly)
          D["SOZ052_T_1_1_3"].S = Fendevio.Lambda.Utility.GengoString(5); 
        if (D["SOZ052_T_1_1_5"].A != FieldAttribute.ReadOnly)
          D["SOZ052_T_1_1_5"].I = D["X_SOZOKUDAYyy"].I;
        // This is derived after T_1_1_3 may have been refreshed, so it follows the current string
        // even when T_1_1_3 is ReadOnly.
        D["SOZ052_T_1_1_4"].I = Fendevio.Lambda.Utility.GengoNo(D["SOZ052_T_1_1_3"].S);
        if (D["SOZ052_T_1_1_6"].A != FieldAttribute.ReadOnly)
          D["SOZ052_T_1_1_6"].I = D["X_SOZOKUDAYmm"].I;
        if (D["SOZ052_T_1_1_7"].A != FieldAttribute.ReadOnly)
          D["SOZ052_T_1_1_7"].I = D["X_SOZOKUDAYdd"].I;

        // The X_TEISYUTSUDAYera text is copied with no attribute check, so it cannot be held.
        D["SOZ052_T_1_2_1"].S = D["X_TEISYUTSUDAYera"].S;
        if (D["SOZ052_T_1_2_3"].A != FieldAttribute.ReadOnly)
          D["SOZ052_T_1_2_3"].I = D["X_TEISYUTSUDAYyy"].I;
        // This reads T_1_2_3 after it is set, so it follows the refreshed year: 5 when nonzero, 0
        // when the year is 0.
        D["SOZ052_T_1_2_2"].I = D["SOZ052_T_1_2_3"].I != 0 ? 5: 0;
        if (D["SOZ052_T_1_2_4"].A != FieldAttribute.ReadOnly)
          D["SOZ052_T_1_2_4"].I = D["X_TEISYUTSUDAYmm"].I;
        if (D["SOZ052_T_1_2_5"].A != FieldAttribute.ReadOnly)
          D["SOZ052_T_1_2_5"].I = D["X_TEISYUTSUDAYdd"].I;
        if (D["SOZ052_T_1_2_6"].A != FieldAttribute.ReadOnly)
          D["SOZ052_T_1_2_6"].S = D["X_ZEIMUSHOzeimushoNM"].S + "税務署長";

        // An X_ZEIRISHIKBN of 0 selects X_ZEIRISHINM; any other value selects X_ZEIRISHIJIMUSYONM.
        if (D["SOZ052_T_1_3_1"].A != FieldAttribute.ReadOnly)
          D["SOZ052_T_1_3_1"].S = D["X_ZEIRISHIKBN"].I == 0 ? D["X_ZEIRISHINM"].S : D["X_ZEIRISHIJIMUSYONM"].S;
        if (D["SOZ052_T_1_3_2"].A != FieldAttribute.ReadOnly)
          D["SOZ052_T_1_3_2"].S = D["X_ZEIRISHIJIMUSYONM"].S;
        // The two address parts are joined directly, unlike the padded join that builds
        // X_ZEIRISHIADR.
        if (D["SOZ052_T_1_3_3"].A != FieldAttribute.ReadOnly)
          D["SOZ052_T_1_3_3"].S = D["X_ZEIRISHIADR1"].S + D["X_ZEIRISHIADR2"].S;
        if (D["SOZ052_T_1_3_4"].A != FieldAttribute.ReadOnly)
          D["SOZ052_T_1_3_4"].S = D["X_ZEIRISHITELtel1"].S;
        if (D["SOZ052_T_1_3_5"].A != FieldAttribute.ReadOnly)
          D["SOZ052_T_1_3_5"].S = D["X_ZEIRISHITELtel2"].S;
        if (D["SOZ052_T_1_3_6"].A != FieldAttribute.ReadOnly)
          D["SOZ052_T_1_3_6"].S = D["X_ZEIRISHITELtel3"].S;

        if (D["SOZ052_T_1_4_1"].A != FieldAttribute.ReadOnly)
          D["SOZ052_T_1_4_1"].S = D["X_ZEIRISHINM"].S;
        if (D["SOZ052_T_1_4_2"].A != FieldAttribute.ReadOnly)
          D["SOZ052_T_1_4_2"].S = D["X_ZEIRISHIADR1"].S + D["X_ZEIRISHIADR2"].S;
        if (D["SOZ052_T_1_4_3"].A != FieldAttribute.ReadOnly)
          D["SOZ052_T_1_4_3"].S = D["X_ZEIRISHITELtel1"].S;       
        if (D["SOZ052_T_1_4_4"].A != FieldAttribute.ReadOnly)
          D["SOZ052_T_1_4_4"].S = D["X_ZEIRISHITELtel2"].S;
        if (D["SOZ052_T_1_4_5"].A != FieldAttribute.ReadOnly)
          D["SOZ052_T_1_4_5"].S = D["X_ZEIRISHITELtel3"].S;
        if (D["SOZ052_T_1_4_6"].A != FieldAttribute.ReadOnly)
          D["SOZ052_T_1_4_6"].S = D["X_ZEIRISHISYOZOKU"].S;
        if (D["SOZ052_T_1_4_7"].A != FieldAttribute.ReadOnly)
          D["SOZ052_T_1_4_7"].S = D["X_ZEIRISHISHIBU"].S;
        // Section 4 always takes X_ZEIRISHINumber, without the X_ZEIRISHIKBN switch that the
        // KZDIRZ1 C27 field applies.
        if (D["SOZ052_T_1_4_8"].A != FieldAttribute.ReadOnly)
          D["SOZ052_T_1_4_8"].S = D["X_ZEIRISHINumber"].S;

        if(D["SOZ052_T_1_4_10"].A != FieldAttribute.ReadOnly)
          D["SOZ052_T_1_4_10"].S = D["SOZ052_T_1_4_9"].S =="有"? "相　続　税": string.Empty;

        // Rows are synchronized before the loop, so RowCalculate only meets SOZ0521 rows whose C2
        // is still present among KSOZK11 rows with a C1 other than 0.
        ClearMakeUserMeisai(D);
        foreach (DB.SOZ0521Row _Row in ((DB)D.T).SOZ0521.Select(string.Empty))
          RowCalculate(D, eventArgs_, _Row.C2);

        // The T_1_5 values come after the row pass but read only values from D, not the table.
        if (D["SOZ052_T_1_5_1"].A != FieldAttribute.ReadOnly)
          D["SOZ052_T_1_5_1"].S = D["X_HISOZOKUNINNM"].S;
        if (D["SOZ052_T_1_5_2"].A != FieldAttribute.ReadOnly)
          D["SOZ052_T_1_5_2"].S = D["X_HISOZOKUNINADR1"].S + D["X_HISOZOKUNINADR2"].S;
        // The headings depend only on the title string; a title that matches no case, including an
        // empty one, clears all three headings.
        switch (D["SOZ052_T_3_1_1"].S)
        {
          case "１　提示を受けた書類等に関する事項":
            _Koumoku[0] = "書類等の名称";
            _Koumoku[1] = "左記の書類等以外の書類等";
            _Koumoku[2] = string.Empty;
            break;
          case "２　自ら作成記入した書類等に関する事項":
            _Koumoku[0] = "書類等の名称";
            _Koumoku[1] = "作成記入の基礎となった書類等";
            _Koumoku[2] = string.Empty;
            break;
          case "３　計算し、整理した主な事項(1)":
            _Koumoku[0] = "区分";
            _Koumoku[1] = "事項";
            _Koumoku[2] = "備考";
            break;
          case "３　計算し、整理した主な事項(2)":
            // This heading contains Environment.NewLine, so its text holds a line break.
            _Koumoku[0] = "(1)のうち個別的・特徴" + Environment.NewLine + "的な事項";
            _Koumoku[1] = "備考";
            _Koumoku[2] = string.Empty;
            break;
          case "４　相談に応じた事項":
            _Koumoku[0] = "事項";
            _Koumoku[1] = "相談の要旨";
            _Koumoku[2] = string.Empty;
            break;
          case "５　総合所見":
            _Koumoku[0] = string.Empty;
            _Koumoku[1] = "総合所見";
            _Koumoku[2] = string.Empty;
            break;
          case "６　その他":
            _Koumoku[0] = string.Empty;
            _Koumoku[1] = "その他";
            _Koumoku[2] = string.Empty;
            break;
          default:
            _Koumoku[0] = string.Empty;
            _Koumoku[1] = string.Empty;
            _Koumoku[2] = string.Empty;
            break;
        } // switch
        // All three targets are overwritten on every run, so a stale heading never survives a
        // change of title.
        D["SOZ052_T_3_1_2"].S = _Koumoku[0];
        D["SOZ052_T_3_1_4"].S = _Koumoku[1];
        D["SOZ052_T_3_1_6"].S = _Koumoku[2];

        // This is the same title-to-heading table as section 3, applied to T_4_1_1; any edit to
        // one switch needs the same edit in the other to keep the two sections alike.
        switch (D["SOZ052_T_4_1_1"].S)
        {
          case "１　提示を受けた書類等に関する事項":
            _Koumoku[0] = "書類等の名称";
            _Koumoku[1] = "左記の書類等以外の書類等";
            _Koumoku[2] = string.Empty;
            break;
          case "２　自ら作成記入した書類等に関する事項":
            _Koumoku[0] = "書類等の名称";
            _Koumoku[1] = "作成記入の基礎となった書類等";
            _Koumoku[2] = string.Empty;
            break;
          case "３　計算し、整理した主な事項(1)":
            _Koumoku[0] = "区分";
            _Koumoku[1] = "事項";
            _Koumoku[2] = "備考";
            break;
          case "３　計算し、整理した主な事項(2)":
            _Koumoku[0] = "(1)のうち個別的・特徴" + Environment.NewLine + "的な事項";
            _Koumoku[1] = "備考";
            _Koumoku[2] = string.Empty;
            break;
          case "４　相談に応じた事項":
            _Koumoku[0] = "事項";
            _Koumoku[1] = "相談の要旨";
            _Koumoku[2] = string.Empty;
            break;
          case "５　総合所見":
            _Koumoku[0] = string.Empty;
            _Koumoku[1] = "総合所見";
            _Koumoku[2] = string.Empty;
            break;
          case "６　その他":
            _Koumoku[0] = string.Empty;
            _Koumoku[1] = "その他";
            _Koumoku[2] = string.Empty;
            break;
          default:
            _Koumoku[0] = string.Empty;
            _Koumoku[1] = string.Empty;
            _Koumoku[2] = string.Empty;
            break;
        } // switch
        D["SOZ052_T_4_1_2"].S = _Koumoku[0];
        D["SOZ052_T_4_1_4"].S = _Koumoku[1];
        D["SOZ052_T_4_1_6"].S = _Koumoku[2];


      }
      catch (Exception exception_)
      {
        throw exception_;
      } // try
    }
   

    #endregion
    #region ClearMakeUserMeisai

    /// <summary>
    /// Works like the KZDIRZ1 version, except that KSOZK11 rows with a C1 of 0 are skipped. Their
    /// C2 never enters the filter, so a SOZ0521 row with that C2 is removed unless a kept row
    /// shares it.
    /// </summary>
    private void ClearMakeUserMeisai(DataManager D)
    {
      object _MaxValue = null;
      DataRow[] _Rows = null;
      DB.SOZ0521Row _SOZ0521Row = null;
      string _Filter = string.Empty;


      try
      {
        // Rows are ordered by C1, so new rows take increasing VIEWIDX values in that order.
        _Rows = ((DB)D.T).KSOZK11.Select("C1<>0", "C1");
        foreach(DB.KSOZK11Row _Row in _Rows)
        {
          _SOZ0521Row = CalculateCommon.IsSOZ0521Row(D, _Row.C2);
          if(_SOZ0521Row == null)
          {
            _SOZ0521Row = ((DB)D.T).SOZ0521.NewSOZ0521Row();
            _MaxValue = ((DB)D.T).SOZ0521.Compute("MAX(VIEWIDX)", string.Empty);
            // MAX on an empty table yields DBNull, which starts numbering at 1; otherwise the
            // maximum plus one is used, e.g. 2 becomes 3.
            _SOZ0521Row.VIEWIDX = _MaxValue is System.DBNull ? 1 : (int)_MaxValue + 1;
            _SOZ0521Row.C1 = _Row.C1;
            _SOZ0521Row.C2 = _Row.C2;
            _SOZ0521Row.C3 = _Row.C11;
            ((DB)D.T).SOZ0521.AddSOZ0521Row(_SOZ0521Row);
          }
          // For kept C2 values a and b this builds C2<>a AND C2<>b.
          if(_Filter == string.Empty)
            _Filter = "C2<>" + _Row.C2;
          else
            _Filter += " AND C2<>" + _Row.C2;
        }
        // If no KSOZK11 row has a C1 other than 0, the filter is empty and every SOZ0521 row is
        // removed.
        _Rows = ((DB)D.T).SOZ0521.Select(_Filter);
        for(int _This = 0 ; _This < _Rows.Length ; _This++)
          ((DB)D.T).SOZ0521.Rows.Remove(_Rows[_This]);
      }
      catch (Exception exception_)
      {
        throw exception_;
      }
    }
    #endregion
    #region RowCalculate
    /// <summary>
    /// Refreshes one SOZ0521 row from the KSOZK11 row with the same C2, and returns without changes
    /// if either row is missing.
    /// </summary>
    public void RowCalculate(DataManager D, EventArgs eventArgs_, int C2_)
    {
      try
      {
        DB.SOZ0521Row _SOZ0521Row = CalculateCommon.IsSOZ0521Row(D, C2_);
        DB.KSOZK11Row _KSOZK11Row = CalculateCommon.IsKSOZK11Row(D, C2_, false);
        if(_SOZ0521Row == null || _KSOZK11Row == null)
          return;
        // C1 to C3 are always overwritten; C3 and the guarded C4 both come from C11.
        _SOZ0521Row.C1 = _KSOZK11Row.C1;
        _SOZ0521Row.C2 = _KSOZK11Row.C2;
        _SOZ0521Row.C3 = _KSOZK11Row.C11;

        // The remaining fields are copied only when their attribute is not ReadOnly, so held
        // values survive each run.
        if(_SOZ0521Row.A_C6 != (byte)FieldAttribute.ReadOnly)
          _SOZ0521Row.C6 = _KSOZK11Row.C20;
        if(_SOZ0521Row.A_C7 != (byte)FieldAttribute.ReadOnly)
          _SOZ0521Row.C7 = _KSOZK11Row.C21;
        if(_SOZ0521Row.A_C8 != (byte)FieldAttribute.ReadOnly)
          _SOZ0521Row.C8 = _KSOZK11Row.C22;
        if(_SOZ0521Row.A_C4 != (byte)FieldAttribute.ReadOnly)
          _SOZ0521Row.C4 = _KSOZK11Row.C11;
        // C5 receives C18 + C19, combined by + in that order.
        if(_SOZ0521Row.A_C5 != (byte)FieldAttribute.ReadOnly)
          _SOZ0521Row.C5 = _KSOZK11Row.C18 + _KSOZK11Row.C19;
      }
      catch (Exception exception_)
      {
        throw exception_;
      }
    }
    #endregion

    
  }
}
