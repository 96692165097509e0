using Infragistics.Win;
using Infragistics.Win.UltraWinToolTip;
using System.Windows.Forms;

namespace Hand.Fendevio.MahoujinCommon2
{
    /// <summary>画面の共通処理です。</summary>
    public static class CommonUtility
    {
        /// <summary>コントロールのツールチップの表示を切り替えます（ツールチップが設定されているときだけ）。</summary>
        public static void SetTooltipEnable(UltraToolTipManager manager_, Control control_, bool enable_)
        {
            // A null manager or control gives no tooltip info, so the call does nothing. Only
            // controls that already have a tooltip are switched.
            UltraToolTipInfo info = manager_ == null || control_ == null ? null : manager_.GetUltraToolTip(control_);
            if (info != null)
            {
                info.Enabled = enable_ ? DefaultableBoolean.True : DefaultableBoolean.False;
            }
        }
    }
}
