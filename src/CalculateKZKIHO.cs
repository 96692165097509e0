/*
 * Keeps the combined X_ZEIRISHIADR value and its two parts, X_ZEIRISHIADR1 and X_ZEIRISHIADR2,
 * consistent in both directions. Calculate builds the combined value from the parts, and
 * PartExecute_Calculate splits the combined value back into the parts.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
  public class CalculateKZKIHO : Hand.Fendevio.Lambda.ICalculate
  {
    #region メンバ
    public string FormName { get { return "KZKIHO"; } }
    #endregion
    #region Calculate
    #region Calculate
    /// ----------------------------------------------------------
    /// <summary>
    ///     テーブル計算イベント </summary>
    /// <param name="D">
    ///     すべてのデータ参照インタフェース</param>
    /// <param name="eventArgs_">
    ///     イベント引数参照</param>
    public void Calculate(DataManager D, EventArgs eventArgs_)
    {
      try
      {
        // When X_SAIKEISAN is 1, the combined address is left unchanged.
        if (D[(object)"X_SAIKEISAN"].I == 1) return;

        // The first part goes through MojiRightSpaceAdd with width 24 and true before the second
        // part is appended.
        D[(object)"X_ZEIRISHIADR"].S = SozokuUtility.MojiRightSpaceAdd(D[(object)"X_ZEIRISHIADR1"].S, 24, true) + D[(object)"X_ZEIRISHIADR2"].S;
      }
      catch (Exception exception_)
      {
        throw exception_;
      }
    }
    #endregion
    #endregion
    #region PartExecute_Calculate
    #region PartExecute_Calculate
    /// -------------------------------------------------------------
    /// <summary>
    ///     部分書込実行計算 </summary>
    /// <param name="D">
    ///     すべてのデータ参照インタフェース</param>
    /// <param name="eventArgs_">
    ///     イベント引数参照</param>
    /// -------------------------------------------------------------
    public void PartExecute_Calculate(DataManager D, EventArgs eventArgs_)
    {
      try
      {
        string[] _Addr = SozokuUtility.Sozok_Addr(D["X_ZEIRISHIADR"].S);

        // The parts are written only when the split returns exactly two pieces; any other count
        // leaves both parts untouched.
        if (_Addr.Length == 2)
        {
          D["X_ZEIRISHIADR1"].SS = SozokuUtility.AddressTrim(_Addr[0]);
          D["X_ZEIRISHIADR2"].SS = SozokuUtility.AddressTrim(_Addr[1]);
        } // if
      }
      catch
      {
      }
    }
    #endregion
    #endregion
  }
}
