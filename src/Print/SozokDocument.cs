using System;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Sozok37.Print
{
    /// <summary>
    /// 部数を１部ずつ印刷する印刷ドキュメント（個人番号を印字する帳票の印刷で使います）。
    /// IsMyNumberPrintHantei なら何部目か（0 起点）を描画クラスの RepeatCount に渡し、
    /// 「２部目以降は個人番号を印刷しない」の判定（PrintSozokuCommonCls.MyNumberPrintIsPrintSetting）に使わせます。
    /// </summary>
    public class SozokDocument : HandDocument
    {
        /// <summary>部ごとに個人番号の印字を判定するなら true</summary>
        public bool IsMyNumberPrintHantei { get; set; }

        /// <summary>印刷部数</summary>
        public int IsCopies { get; set; }

        public SozokDocument()
        {
            this.IsCopies = 1;
        }

        /// <summary>IsCopies 部を１部ずつ印刷します。中断されたらそこで止めます</summary>
        public new void Print()
        {
            // The caller's RepeatCount is saved and restored after the loop, so the per-copy index
            // is not left behind.
            int repeat = this.RepeatCount;
            // An IsCopies of zero or less still prints one copy.
            for (int i = 0; i < Math.Max(1, this.IsCopies); i++)
            {
                // With IsCopies 3, the passes get RepeatCount 0, 1 and 2. Otherwise every pass
                // keeps the caller's value.
                this.RepeatCount = this.IsMyNumberPrintHantei ? i : repeat;
                base.Print();
                if (this.IsAbort)
                {
                    break;
                }
            }
            this.RepeatCount = repeat;
        }
    }
}
