using System.Drawing;
using System.IO;

namespace Hand.Fendevio.Sozok37.Properties
{
    /// <summary>
    /// 画面のアイコン・画像（絵柄のない透明な画像。呼び出すたびに新しいものを返します）
    /// </summary>
    internal static class Resources
    {
        /// <summary>基本情報の帳票のアイコン</summary>
        internal static Icon Kihon
        {
            // Each get builds a new Icon or Bitmap, so the caller owns the returned object and
            // disposes of it.
            get { return BlankIcon(); }
        }

        /// <summary>評価明細書の帳票のアイコン</summary>
        internal static Icon Hojinzei
        {
            get { return BlankIcon(); }
        }

        /// <summary>相続税申告書の帳票のアイコン</summary>
        internal static Icon Tihouzei
        {
            get { return BlankIcon(); }
        }

        /// <summary>その他の帳票のアイコン</summary>
        internal static Icon Itiran
        {
            get { return BlankIcon(); }
        }

        /// <summary>ヘルプボタンの画像</summary>
        internal static Bitmap help2
        {
            get { return new Bitmap(37, 37); }
        }

        /// <summary>ヘルプボタンの画像（マウスが上にあるとき）</summary>
        internal static Bitmap helpHot
        {
            get { return new Bitmap(37, 37); }
        }

        /// <summary>遺産分割協議書印刷の見出しの画像（左）</summary>
        internal static Bitmap isanbu_left
        {
            get { return new Bitmap(151, 97); }
        }

        /// <summary>遺産分割協議書印刷の見出しの画像（右）</summary>
        internal static Bitmap isanbu_right
        {
            get { return new Bitmap(151, 97); }
        }

        /// <summary>16×16、32ビットの透明なアイコン（ICO 形式のデータから作ります）</summary>
        private static Icon BlankIcon()
        {
            const int size = 16;
            // 32-bit colour uses 4 bytes per pixel: 16×16×4 = 1024 bytes.
            int pixels = size * size * 4;
            // The AND mask has 1 bit per pixel with rows padded to 4 bytes. A 16-pixel row is 2
            // bytes padded to 4, so 16 rows × 4 = 64 bytes.
            int mask = size * 4;
            // Image size is the 40-byte header plus the pixels plus the mask: 40 + 1024 + 64 =
            // 1128 bytes.
            int image = 40 + pixels + mask;
            using (MemoryStream ms = new MemoryStream())
            using (BinaryWriter w = new BinaryWriter(ms))
            {
                // ICONDIR
                w.Write((short)0);
                // Type 1 means icon (2 would be cursor), and the file holds one image.
                w.Write((short)1);
                w.Write((short)1);
                // ICONDIRENTRY
                w.Write((byte)size);
                w.Write((byte)size);
                // A colour count of 0 means no palette. The next byte is reserved and must be 0.
                w.Write((byte)0);
                w.Write((byte)0);
                w.Write((short)1);
                w.Write((short)32);
                w.Write(image);
                // Image data starts after the 6-byte ICONDIR and the one 16-byte entry, at offset
                // 22.
                w.Write(6 + 16);
                // BITMAPINFOHEADER（高さは XOR と AND の２枚分）
                w.Write(40);
                w.Write(size);
                w.Write(size * 2);
                w.Write((short)1);
                w.Write((short)32);
                w.Write(0);
                w.Write(pixels + mask);
                w.Write(0);
                w.Write(0);
                w.Write(0);
                w.Write(0);
                // 色（すべて透明）とマスク（すべて透過）
                w.Write(new byte[pixels]);
                byte[] and = new byte[mask];
                for (int i = 0; i < and.Length; i++)
                {
                    // Every mask bit is set, so each pixel is transparent whatever its colour
                    // bytes are.
                    and[i] = 0xFF;
                }
                w.Write(and);
                w.Flush();
                // The Icon constructor reads from the current position, so the stream is rewound
                // first.
                ms.Position = 0;
                return new Icon(ms);
            }
        }
    }
}
