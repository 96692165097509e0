/*
 * Brings each WSELTB1 row in line with the SZAIRI1 row named by its C1; Calculate walks every row
 * and hands each one to RowCalculate. For a C5 of 1, the text in C202 picks a rate code for C203
 * and a factor for C204, and all three are copied onto the SZAIRI1 row. For a C5 of 4, C2 decides
 * whether the C1201/C1202 pair is kept or emptied. Rows with no SZAIRI1 match, and rows with other
 * C5 values, are left as they are.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
    /***********************************************************************************************/
    /// <summary>W選択計算ページ計算クラス</summary>
    /// <remarks></remarks>
    /***********************************************************************************************/
    public class CalculateWSELTB : ICalculate
    {
        #region |    フォーム名     |

        /*******************************************************************************************/
        /// <summary>フオーム名を取得する</summary>
        /// <remarks>IFendevio準拠</remarks>
        /*******************************************************************************************/

        public string FormName
        {
            // フォーム名取得
            get { return "WSELTB"; }
        }

        #endregion

        #region ●計算処理

        /*******************************************************************************************/
        /// <summary>計算処理を実行する</summary>
        /// <remarks>IFendevio準拠</remarks>
        /*******************************************************************************************/

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {

            DataRow[] _DataRows = null;
            try
            {
                // Select() with no arguments returns every row; each row is handled on its own, so
                // their order does not change the results.
                _DataRows = (D.T as DB).WSELTB1.Select();
                for (int ii = 0; ii < _DataRows.Length; ii++)
                {
                    RowCalculate(D, _DataRows[ii] as DB.WSELTB1Row);
                }
            }
            catch (Exception error_)
            {
                throw error_;
            }
            finally
            {
            }
        }

        /*******************************************************************************************/
        /// <summary>行計算処理</summary>
        /// <remarks></remarks>
        /*******************************************************************************************/

        public void RowCalculate(DataManager D, DB.WSELTB1Row WSELTB1Row_)
        {
            DB.SZAIRI1Row _SZAIRI1Row = null;

            try
            {
                // C1 is the key to the SZAIRI1 row; when none is found the row is skipped
                // untouched.
                _SZAIRI1Row = CalculateCommon.IsSZAIRI1Row(D, WSELTB1Row_.C1);
                if (_SZAIRI1Row == null)
                {
                    return;
                }
                switch (WSELTB1Row_.C5)
                {
                    // 遺産額
                    case 1:
                        int wkWariai;             //減額割合
                        decimal wkGensya;           //減額金額
                        // C173 is held as text and converted here; the zero tests below use this
                        // value so the divisions never divide by zero.
                        decimal wkChihoHyoka = SozokuUtility.StringToDecimal(_SZAIRI1Row.C173);
                        wkWariai = 0;
                        wkGensya = 0;
                        // Any other text in C202, empty included, leaves wkWariai at 0, so C203
                        // becomes 0 and the second switch also leaves wkGensya at 0.
                        switch (WSELTB1Row_.C202)
                        {
                            case "80％特定事業用宅地等":
                            case "80％特定同族会社事業用宅地等":
                                wkWariai = 400;
                                break;
                            case "80％特定居住用宅地等":
                                wkWariai = 330;
                                break;
                            case "50％貸付事業用宅地等":
                                wkWariai = 200;
                                break;
                        }
                        WSELTB1Row_.C203 = wkWariai;
                        // The second switch tests the same texts as the first, so the two must be
                        // kept matching; a text added to only one would give a code with no
                        // factor, or the other way round.
                        switch (WSELTB1Row_.C202)
                        {
                            case "80％特定事業用宅地等":
                            case "80％特定居住用宅地等":
                            case "80％特定同族会社事業用宅地等":
                                // Example for 80％特定居住用宅地等: C216 of 100 over C173 of 200 gives 0.5,
                                // times 0.8 gives 0.4, times C203 of 330 over 200 gives 0.66 in
                                // C204.
                                wkGensya = (wkChihoHyoka == 0) ? 0 :
                                    (WSELTB1Row_.C216 / wkChihoHyoka) * 0.8M * (decimal)WSELTB1Row_.C203 / 200;
                                break;
                            case "50％貸付事業用宅地等":
                                wkGensya = (wkChihoHyoka == 0) ? 0 :
                                    (WSELTB1Row_.C216 / wkChihoHyoka) * 0.5M * (decimal)WSELTB1Row_.C203 / 200;
                                break;
                        }
                        WSELTB1Row_.C204 = wkGensya;
                        // The SZAIRI1 row receives C202 to C204 only in this case, so after the
                        // pass both rows hold the same text, code and factor.
                        _SZAIRI1Row.C202 = WSELTB1Row_.C202;
                        _SZAIRI1Row.C203 = WSELTB1Row_.C203;
                        _SZAIRI1Row.C204 = WSELTB1Row_.C204;
                        break;
                    case 4:
                        // A C2 of 1 marks both fields 2 and keeps their text; any other value
                        // empties both and marks them 1.
                        if (WSELTB1Row_.C2 == 1)
                        {
                            WSELTB1Row_.A_C1201 = 2;
                            WSELTB1Row_.A_C1202 = 2;
                        }
                        else
                        {
                            WSELTB1Row_.C1201 = string.Empty;
                            WSELTB1Row_.C1202 = string.Empty;
                            WSELTB1Row_.A_C1201 = 1;
                            WSELTB1Row_.A_C1202 = 1;
                        }
                        break;
                }
            }
            catch (Exception error_)
            {
                throw error_;
            }
            finally
            {
            }
        }

        #endregion
    }
}
