/*
 * Keeps the KZDIRZ1 table in step with the KZYUZO1 table and fills each KZDIRZ1 row from its
 * matching KZYUZO1 row and from single values read through D. Calculate first calls
 * ClearMakeUserMeisai, which adds a row for each source C2 that lacks one and deletes rows whose
 * C2 is no longer present. It then runs RowCalculate once per remaining row. RowCalculate copies a
 * field only when that field's attribute is not ReadOnly. It recomputes derived fields after their
 * inputs and sets attribute bytes that open or clear dependent fields.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
  public class CalculateKZDIRZ : Hand.Fendevio.Lambda.ICalculate
  {
    #region メンバ
    /// <summary>
    /// Returns the form key, which is the same string as the name of the KZDIRZ1 table this class
    /// fills.
    /// </summary>
    public string FormName { get { return "KZDIRZ1"; } }
    #endregion
    #region Calculate
    /// <summary>
    /// Synchronization runs first, so the loop below only visits KZDIRZ1 rows whose C2 still exists
    /// in KZYUZO1; if KZYUZO1 is empty, no rows remain and the loop does nothing.
    /// </summary>
    public void Calculate(DataManager D, EventArgs eventArgs_)
    {
      try
      {
        ClearMakeUserMeisai(D);
        // An empty filter selects every row; each row is passed by its C2 value, so RowCalculate
        // looks the row up again.
        foreach (DB.KZDIRZ1Row _Row in ((DB)D.T).KZDIRZ1.Select(string.Empty))
          RowCalculate(D, eventArgs_, _Row.C2);
      }
      catch (Exception exception_)
      {
        throw exception_;
      }
    }
    #endregion
    #region ClearMakeUserMeisai
    /// -------------------------------------------------------------
    /// <summary>
    ///     利用者明細制作クリアー </summary>
    /// <param name="D">
    ///     すべてのデータ参照インタフェース</param>
    /// -------------------------------------------------------------
    private void ClearMakeUserMeisai(DataManager D)
    {
      // _Filter collects one C2<>value term per source row, and the removal step at the end uses
      // it.
      object _MaxValue = null;
      DataRow[] _Rows = null;
      DB.KZDIRZ1Row _KZDIRZ1Row = null;
      string _Filter = string.Empty;

      try
      {
        // Source rows are read in C1 order, so rows added for missing C2 values receive VIEWIDX
        // values that increase in that order.
        _Rows = ((DB)D.T).KZYUZO1.Select(string.Empty, "C1");
        foreach(DB.KZYUZO1Row _Row in _Rows)
        {
          // An existing KZDIRZ1 row for this C2 is left as it is; only a missing row is created
          // and seeded.
          _KZDIRZ1Row = CalculateCommon.IsKZDIRZ1Row(D, _Row.C2);
          if(_KZDIRZ1Row == null)
          {
            _KZDIRZ1Row = ((DB)D.T).KZDIRZ1.NewKZDIRZ1Row();
            // MAX over an empty table yields DBNull, so the first row gets VIEWIDX 1; otherwise
            // the current maximum plus one is used, e.g. 3 becomes 4.
            _MaxValue = ((DB)D.T).KZDIRZ1.Compute("MAX(VIEWIDX)", string.Empty);
            _KZDIRZ1Row.VIEWIDX = _MaxValue is System.DBNull ? 1 : (int)_MaxValue + 1;
            _KZDIRZ1Row.C1 = _Row.C1;
            _KZDIRZ1Row.C2 = _Row.C2;
            // C3 is seeded from C11 here, but RowCalculate overwrites it from C17 when Calculate
            // runs it for this row.
            _KZDIRZ1Row.C3 = _Row.C11;
            ((DB)D.T).KZDIRZ1.AddKZDIRZ1Row(_KZDIRZ1Row);
          }
          // For source C2 values 4 and 7 this builds C2<>4 AND C2<>7, which matches every KZDIRZ1
          // row whose C2 is neither value.
          if(_Filter == string.Empty)
            _Filter = "C2<>" + _Row.C2;
          else
            _Filter += " AND C2<>" + _Row.C2;
        }
        // When KZYUZO1 has no rows, the filter stays empty, which selects every KZDIRZ1 row, so
        // the whole table is emptied.
        _Rows = ((DB)D.T).KZDIRZ1.Select(_Filter);
        // Rows are removed through the array returned by Select, not while enumerating the table's
        // Rows collection.
        for(int _This = 0 ; _This < _Rows.Length ; _This++)
          ((DB)D.T).KZDIRZ1.Rows.Remove(_Rows[_This]);
      }
      catch (Exception exception_)
      {
        throw exception_;
      }
    }
    #endregion
    #region RowCalculate
    //==============================================================
    #region RowCalculate
    /// -------------------------------------------------------------
    /// <summary>
    ///     行計算 </summary>
    /// <param name="D">
    ///     すべてのデータ参照インタフェース</param>
    /// <param name="eventArgs_">
    ///     イベント引数参照</param>
    /// <param name="C2_">
    ///     遺産参照</param>
    /// -------------------------------------------------------------
    public void RowCalculate(DataManager D, EventArgs eventArgs_, int C2_)
    {
      try
      {
        // Both rows are found by C2; if either is missing, the method returns and the KZDIRZ1 row
        // keeps its values.
        DB.KZDIRZ1Row _KZDIRZ1Row = CalculateCommon.IsKZDIRZ1Row(D, C2_);
        DB.KZYUZO1Row _KZYUZO1Row = CalculateCommon.IsKZYUZO1Row(D, C2_);
        if(_KZDIRZ1Row == null || _KZYUZO1Row == null)
          return;


        _KZDIRZ1Row.C1 = _KZYUZO1Row.C1;
        _KZDIRZ1Row.C3 = _KZYUZO1Row.C17;
        // Each guarded assignment leaves a field alone when its attribute is ReadOnly, so a value
        // held that way survives recalculation.
        if(_KZDIRZ1Row.A_C11 != (byte)FieldAttribute.ReadOnly)
          _KZDIRZ1Row.C11 = _KZYUZO1Row.C13;

        _KZDIRZ1Row.C9 = _KZYUZO1Row.C12;
        // This runs after C11 has been refreshed, so it follows the new value: 5 when C11 is
        // nonzero, 0 otherwise.
        _KZDIRZ1Row.C10 = (_KZDIRZ1Row.C11 != 0 ? 5 : 0);
        if(_KZDIRZ1Row.A_C12 != (byte)FieldAttribute.ReadOnly)
          _KZDIRZ1Row.C12 = _KZYUZO1Row.C14;
        if(_KZDIRZ1Row.A_C13 != (byte)FieldAttribute.ReadOnly)
          _KZDIRZ1Row.C13 = _KZYUZO1Row.C15;
        if(_KZDIRZ1Row.A_C14 != (byte)FieldAttribute.ReadOnly)
          _KZDIRZ1Row.C14 = _KZYUZO1Row.C11 + "税務署長";

        if(_KZDIRZ1Row.A_C15 != (byte)FieldAttribute.ReadOnly)
          _KZDIRZ1Row.C15 = (D["X_ZEIRISHIKBN"].I == 0 ? D["X_ZEIRISHINM"].S : D["X_ZEIRISHIJIMUSYONM"].S);
        if(_KZDIRZ1Row.A_C16 != (byte)FieldAttribute.ReadOnly)
          _KZDIRZ1Row.C16 = D["X_ZEIRISHIJIMUSYONM"].S;
        if(_KZDIRZ1Row.A_C17 != (byte)FieldAttribute.ReadOnly)
          _KZDIRZ1Row.C17 = D["X_ZEIRISHIADR1"].S + D["X_ZEIRISHIADR2"].S;
        if(_KZDIRZ1Row.A_C18 != (byte)FieldAttribute.ReadOnly)
          _KZDIRZ1Row.C18 = D["X_ZEIRISHITELtel1"].S;
        if(_KZDIRZ1Row.A_C19 != (byte)FieldAttribute.ReadOnly)
          _KZDIRZ1Row.C19 = D["X_ZEIRISHITELtel2"].S;
        if(_KZDIRZ1Row.A_C20 != (byte)FieldAttribute.ReadOnly)
          _KZDIRZ1Row.C20 = D["X_ZEIRISHITELtel3"].S;
        if(_KZDIRZ1Row.A_C25 != (byte)FieldAttribute.ReadOnly)
          _KZDIRZ1Row.C25 = D["X_ZEIRISHISYOZOKU"].S;
        if(_KZDIRZ1Row.A_C26 != (byte)FieldAttribute.ReadOnly)
          _KZDIRZ1Row.C26 = D["X_ZEIRISHISHIBU"].S;
        // This uses the same X_ZEIRISHIKBN switch as C15: 0 takes X_ZEIRISHINumber, and any other
        // value takes X_ZEIRISHIHOJINNumber.
        if(_KZDIRZ1Row.A_C27 != (byte)FieldAttribute.ReadOnly)
          _KZDIRZ1Row.C27 = D["X_ZEIRISHIKBN"].I == 0 ? D["X_ZEIRISHINumber"].S : D["X_ZEIRISHIHOJINNumber"].S;
        // C8 and C29 are rewritten on every call; C29 depends on C30, which this method never
        // sets.
        _KZDIRZ1Row.C8 = Fendevio.Lambda.Utility.GengoString(5);
        _KZDIRZ1Row.C29 = (_KZDIRZ1Row.C30 != 0 ? 5 : 0);
        if(_KZDIRZ1Row.A_C33 != (byte)FieldAttribute.ReadOnly)
          _KZDIRZ1Row.C33 = _KZYUZO1Row.C17;
        if(_KZDIRZ1Row.A_C34 != (byte)FieldAttribute.ReadOnly)
          _KZDIRZ1Row.C34 = _KZYUZO1Row.C24 + _KZYUZO1Row.C25;
        if(_KZDIRZ1Row.A_C35 != (byte)FieldAttribute.ReadOnly)
          _KZDIRZ1Row.C35 = _KZYUZO1Row.C26;
        if(_KZDIRZ1Row.A_C36 != (byte)FieldAttribute.ReadOnly)
          _KZDIRZ1Row.C36 = _KZYUZO1Row.C27;
        if(_KZDIRZ1Row.A_C37 != (byte)FieldAttribute.ReadOnly)
          _KZDIRZ1Row.C37 = _KZYUZO1Row.C28;
        // These seven fields are recomputed from C111 to C117 on each call, with no attribute
        // check.
        _KZDIRZ1Row.C102 = Fendevio.Lambda.Utility.GengoNo(_KZDIRZ1Row.C111);
        _KZDIRZ1Row.C122 = Fendevio.Lambda.Utility.GengoNo(_KZDIRZ1Row.C112);
        _KZDIRZ1Row.C126 = Fendevio.Lambda.Utility.GengoNo(_KZDIRZ1Row.C113);
        _KZDIRZ1Row.C142 = Fendevio.Lambda.Utility.GengoNo(_KZDIRZ1Row.C114);
        _KZDIRZ1Row.C146 = Fendevio.Lambda.Utility.GengoNo(_KZDIRZ1Row.C115);
        _KZDIRZ1Row.C162 = Fendevio.Lambda.Utility.GengoNo(_KZDIRZ1Row.C116);
        _KZDIRZ1Row.C166 = Fendevio.Lambda.Utility.GengoNo(_KZDIRZ1Row.C117);

        if(_KZDIRZ1Row.A_C271 != (byte)FieldAttribute.ReadOnly)
          _KZDIRZ1Row.C271 = _KZYUZO1Row.C9;
        // This must follow the C271 assignment, so that C272 is derived from the refreshed value.
        _KZDIRZ1Row.C272 = Fendevio.Lambda.Utility.GengoNo(_KZDIRZ1Row.C271);
        if(_KZDIRZ1Row.A_C273 != (byte)FieldAttribute.ReadOnly)
          _KZDIRZ1Row.C273 = _KZYUZO1Row.C10;

        // The attribute becomes 1 when C280 is null, empty or the literal 納税証明書の交付請求, and 2 for
        // any other text; A_C284 below repeats the same rule.
        _KZDIRZ1Row.A_C282 = _KZDIRZ1Row.IsC280Null() ? (byte)1 : _KZDIRZ1Row.C280 != string.Empty && _KZDIRZ1Row.C280 != "納税証明書の交付請求" ? (byte)2 : (byte)1;
        // The field is cleared before C283 is derived, so with attribute 1, C283 is computed from
        // the empty string.
        if(_KZDIRZ1Row.A_C282 == (byte)1) _KZDIRZ1Row.C282 = string.Empty;
        _KZDIRZ1Row.C283 = Fendevio.Lambda.Utility.GengoNo(_KZDIRZ1Row.C282);

        _KZDIRZ1Row.A_C284 = _KZDIRZ1Row.IsC280Null() ? (byte)1 : _KZDIRZ1Row.C280 != string.Empty && _KZDIRZ1Row.C280 != "納税証明書の交付請求" ? (byte)2 : (byte)1;
        if(_KZDIRZ1Row.A_C284 == (byte)1) _KZDIRZ1Row.C284 = 0;
        // This rule is stricter than the two above: 贈与税 and 法定調書 also give 1, so C285 is zeroed
        // for them while C282 and C284 stay at 2.
        _KZDIRZ1Row.A_C285 = _KZDIRZ1Row.IsC280Null() ? (byte)1 : _KZDIRZ1Row.C280 != string.Empty && _KZDIRZ1Row.C280 != "納税証明書の交付請求" && _KZDIRZ1Row.C280 != "贈与税" && _KZDIRZ1Row.C280 != "法定調書" ? (byte)2 : (byte)1;
        if(_KZDIRZ1Row.A_C285 == (byte)1) _KZDIRZ1Row.C285 = 0;
        // This rule works the other way: only the three listed C280 values give 2, and every other
        // value, including null, gives 1 and zeroes C286.
        _KZDIRZ1Row.A_C286 = _KZDIRZ1Row.IsC280Null() ? (byte)1 : _KZDIRZ1Row.C280 == "酒税(その他)" || _KZDIRZ1Row.C280 == "揮発油税及び地方揮発油税(用途外消費)" || _KZDIRZ1Row.C280 == "たばこ税及びたばこ特別税(手持品課税)" ? (byte)2 : (byte)1;
        if(_KZDIRZ1Row.A_C286 == (byte)1) _KZDIRZ1Row.C286 = 0;

        // A C94 of 1 gives 有; any other value gives 無.
        if(_KZDIRZ1Row.A_C312 != (byte)FieldAttribute.ReadOnly)
        _KZDIRZ1Row.C312 = _KZYUZO1Row.C94 == 1 ? "有" : "無";

        _KZDIRZ1Row.C301 = Fendevio.Lambda.Utility.GengoString(5);
        // C302 is derived from C301 only while C303 is nonzero; otherwise it is 0.
        _KZDIRZ1Row.C302 = _KZDIRZ1Row.C303 != 0 ? Fendevio.Lambda.Utility.GengoNo(_KZDIRZ1Row.C301) : 0;
        // This keeps C317 and C318 from both staying 1. When both are 1, the flag whose attribute
        // is 5 wins. For example, if an earlier call with only C318 set gave A_C317 the value 5,
        // setting C317 leaves C317 at 1, C318 at 0 and A_C318 at 5. If neither attribute is 5,
        // both flags stay 1.
        if(_KZDIRZ1Row.C317 == 1 && _KZDIRZ1Row.C318 == 1)
        {
          if(_KZDIRZ1Row.A_C317 == 5)
          {
            _KZDIRZ1Row.A_C317 = 2;
            _KZDIRZ1Row.C318 = 0;
            _KZDIRZ1Row.A_C318 = 5;
          }
          else if (_KZDIRZ1Row.A_C318 == 5)
          {
            _KZDIRZ1Row.A_C318 = 2;
            _KZDIRZ1Row.C317 = 0;
            _KZDIRZ1Row.A_C317 = 5;
          } // if
        }
        else if (_KZDIRZ1Row.C317 == 1)
          _KZDIRZ1Row.A_C318 = 5;
        else if (_KZDIRZ1Row.C318 == 1)
          _KZDIRZ1Row.A_C317 = 5;
        else
        {
          // With neither flag set, both attributes are reset to 2.
          _KZDIRZ1Row.A_C317 = 2;
          _KZDIRZ1Row.A_C318 = 2;
        } // if
        // C316 is 1 when C317 is 1, 2 when only C318 is 1, and 0 otherwise; C317 is checked first,
        // so it wins if both are still 1.
        _KZDIRZ1Row.C316 = _KZDIRZ1Row.C317 == 1 ? 1: _KZDIRZ1Row.C318 == 1 ? 2 : 0;

        // While C317 is 1, C307 is emptied and given attribute 1; otherwise its attribute is set
        // to 2 and its value is kept.
        if(_KZDIRZ1Row.C317 == 1)
        {
          _KZDIRZ1Row.A_C307 = 1;
          _KZDIRZ1Row.C307 = string.Empty;
        }
        else
          _KZDIRZ1Row.A_C307 = 2;

        // This reads C33 as set earlier in this call, so it must stay after that assignment; a
        // C303 of 0 gives an empty string.
        if(_KZDIRZ1Row.A_C308 != (byte)FieldAttribute.ReadOnly)
          _KZDIRZ1Row.C308 = _KZDIRZ1Row.C303 != 0 ? _KZDIRZ1Row.C33 : "";
      }
      catch (Exception exception_)
      {
        throw exception_;
      }
    }
    #endregion
    //==============================================================
    #endregion
  }
}
