using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 印刷に使うプリンタ。この環境にプリンタが１台もなければ「画像ファイルへ出力」だけを選べ、
    /// HandDocument.Print はページを画像ファイルに出力します。
    /// </summary>
    public class PrinterManager
    {
        /// <summary>プリンタのない環境で選べる出力先</summary>
        public const string FilePrinterName = "画像ファイルへ出力";

        private string printerName;

        public PrinterManager()
            : this(PrintMode.スクロールモード)
        {
        }

        public PrinterManager(PrintMode printMode_)
        {
            this.PrintMode = printMode_;
            this.PrinterSettings = new PrinterSettings();
            // With no installed printer, printerName holds FilePrinterName as a marker instead of
            // a printer name.
            this.printerName = HasPrinter ? this.PrinterSettings.PrinterName : FilePrinterName;
        }

        public PrintMode PrintMode { get; set; }

        public PrinterSettings PrinterSettings { get; private set; }

        /// <summary>選んでいるプリンタ名（画像ファイル出力のときはプリンタ設定の名前のまま）</summary>
        public string PrinterName
        {
            // For the image-file marker, this returns the settings' own printer name, while
            // DisplayName returns the marker text.
            get { return this.printerName == FilePrinterName ? this.PrinterSettings.PrinterName : this.printerName; }
            set
            {
                // Names that fail IsValid are ignored without error, and the current selection is
                // kept.
                if (!this.IsValid(value))
                {
                    return;
                }
                // HasPrinter queries the installed printers on every access, so the outcome
                // follows the printers present now, not at construction.
                this.printerName = HasPrinter ? value : FilePrinterName;
                if (HasPrinter)
                {
                    this.PrinterSettings.PrinterName = value;
                }
            }
        }

        /// <summary>選択肢に出す名前（選んでいるものの表示名）</summary>
        public string DisplayName
        {
            get { return this.printerName; }
        }

        /// <summary>プリンタの印刷可能領域（1/100 インチ。画像ファイル出力は空）</summary>
        public RectangleF PrintableRect
        {
            get { return HasPrinter ? this.PrinterSettings.DefaultPageSettings.PrintableArea : RectangleF.Empty; }
        }

        /// <summary>使えるプリンタ名か（プリンタのない環境では画像ファイル出力か空の名前）</summary>
        public bool IsValid(string name_)
        {
            // Without printers, null and the empty string are also accepted.
            return HasPrinter ? IsPrinter(name_) : (string.IsNullOrEmpty(name_) || name_ == FilePrinterName);
        }

        /// <summary>選択肢</summary>
        public static List<string> Printers
        {
            get
            {
                List<string> list = new List<string>();
                foreach (string p in PrinterSettings.InstalledPrinters)
                {
                    list.Add(p);
                }
                // The list is never empty. Without printers it holds only the image-file entry.
                if (list.Count == 0)
                {
                    list.Add(FilePrinterName);
                }
                return list;
            }
        }

        public static bool HasPrinter
        {
            get { return PrinterSettings.InstalledPrinters.Count > 0; }
        }

        /// <summary>インストールされているプリンタの名前か</summary>
        public static bool IsPrinter(string name_)
        {
            foreach (string p in PrinterSettings.InstalledPrinters)
            {
                // An exact, case-sensitive match against installed names.
                if (p == name_)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
