/*
 * Sets which fields of each S010F21 row may be entered, and clears those that may not. The flags
 * C201, C301 and C401 are treated as mutually exclusive. Each flag decides whether its own
 * dependent text fields stay enterable or are reset to empty with the 初期化 attribute. Rows are
 * walked in VIEWIDX order, and errors are swallowed.
 */
using System;
using System.Xml.Serialization;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.MyNumberAPI;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Hand.Fendevio.Sozok37;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// 計算処理クラス   9の2表の付表
    /// </summary>
    public class  CalculateS010F2:ICalculate
    {
        /// <summary>
        /// 画面名
        /// </summary>
        public string FormName
        {
            get { return "S010F2"; }
        }

        /// <summary>
        /// 計算処理
        /// </summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="eventArgs_">EventArgs 代表者クラス.</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                //--第9の2表の付表 生前贈与一覧の入力状態：　計算処理
                foreach (DB.S010F21Row S010F21Row in ((DB)D.T).S010F21.Select(string.Empty, getColumnName.VIEWIDX))
                {
                    // The flag checks run in this order, and each uses the values left by the one
                    // before. Example: with C201 = 1, C301 = 1 and C401 = 0, C201 is cleared
                    // because C301 is 1. C301 then stays enterable because C201 is now 0, and C401
                    // is locked because C301 is 1.
                    if ((S010F21Row.C301 == 1) || (S010F21Row.C401 == 1))
                    {
                        S010F21Row.A_C201 = (int)getAttr_.入力不可;
                        S010F21Row.C201 = 0;
                    }
                    else
                    {
                        S010F21Row.A_C201 = (int)getAttr_.入力可;
                    }

                    if ((S010F21Row.C201 == 1) || (S010F21Row.C401 == 1))
                    {
                        S010F21Row.A_C301 = (int)getAttr_.入力不可;
                        S010F21Row.C301 = 0;
                    }
                    else
                    {
                        S010F21Row.A_C301 = (int)getAttr_.入力可;
                    }

                    if ((S010F21Row.C201 == 1) || (S010F21Row.C301 == 1))
                    {
                        S010F21Row.A_C401 = (int)getAttr_.入力不可;
                        S010F21Row.C401 = 0;
                    }
                    else
                    {
                        S010F21Row.A_C401 = (int)getAttr_.入力可;
                    }

                    // Fields C211 to C251 stay open only while C201 is 1; otherwise they are
                    // emptied.
                    if (S010F21Row.C201 == 1)
                    {
                        S010F21Row.A_C211 = (int)getAttr_.入力可;
                        S010F21Row.A_C221 = (int)getAttr_.入力可;
                        S010F21Row.A_C231 = (int)getAttr_.入力可;
                        S010F21Row.A_C241 = (int)getAttr_.入力可;
                        S010F21Row.A_C251 = (int)getAttr_.入力可;
                    }
                    else
                    {
                        S010F21Row.A_C211 = (int)getAttr_.初期化;
                        S010F21Row.A_C221 = (int)getAttr_.初期化;
                        S010F21Row.A_C231 = (int)getAttr_.初期化;
                        S010F21Row.A_C241 = (int)getAttr_.初期化;
                        S010F21Row.A_C251 = (int)getAttr_.初期化;
                        S010F21Row.C211 = string.Empty;
                        S010F21Row.C221 = string.Empty;
                        S010F21Row.C231 = string.Empty;
                        S010F21Row.C241 = string.Empty;
                        S010F21Row.C251 = string.Empty;
                    }

                    // C252 is open only when C251 holds Def_S080_124.その他. This is tested after
                    // C251 may have been emptied above.
                    if (S010F21Row.C251 == Def_S080_124.その他)
                    {
                        S010F21Row.A_C252 = (int)getAttr_.入力可;
                    }
                    else
                    {
                        S010F21Row.A_C252 = (int)getAttr_.初期化;
                        S010F21Row.C252 = String.Empty;
                    }

                    if (S010F21Row.C201 == 1)
                    {
                        S010F21Row.A_C261 = (int)getAttr_.入力可;
                    }
                    else
                    {
                        S010F21Row.A_C261 = (int)getAttr_.初期化;
                        S010F21Row.C261 = String.Empty;
                    }

                    // C311 and C312 follow C301, and C411 follows C401, in the same open-or-clear
                    // way.
                    if (S010F21Row.C301 == 1)
                    {
                        S010F21Row.A_C311 = (int)getAttr_.入力可;
                        S010F21Row.A_C312 = (int)getAttr_.入力可;
                    }
                    else
                    {
                        S010F21Row.A_C311 = (int)getAttr_.初期化;
                        S010F21Row.A_C312 = (int)getAttr_.初期化;
                        S010F21Row.C311 = String.Empty;
                        S010F21Row.C312 = String.Empty;
                    }

                    if (S010F21Row.C401 == 1)
                    {
                        S010F21Row.A_C411 = (int)getAttr_.入力可;
                    }
                    else
                    {
                        S010F21Row.A_C411 = (int)getAttr_.初期化;
                        S010F21Row.C411 = String.Empty;
                    }
                }
            }
            catch { }
        }
    }
}
