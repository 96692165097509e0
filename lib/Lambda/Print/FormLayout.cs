using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 帳票レイアウト（印刷ID ごと）。レイアウト集 "&lt;名前&gt;.xml"（DrawClass に渡す帳票DLL名の拡張子を
    /// .xml にしたもの）を、読み込まれているアセンブリの埋め込みリソースから読みます。
    /// 形式: &lt;form id name paper target rows pitch font&gt; の本文に１行１項目
    /// 「項目名 x y 幅 高さ [j=個別判定要素] [t=固定文字] [s=明細番号] [z] [a=c|r] [f=文字高] [c=DrawCode] [k=桁数]」（mm）。
    /// rows/pitch は明細ごとの１ページの行数と行の間隔で、明細項目は行数分だけ pitch ずつ下にずらして繰り返します。
    /// </summary>
    public class FormLayout
    {
        public string ID { get; private set; }
        public string Name { get; private set; }
        /// <summary>用紙（A4 / A4L / B4）</summary>
        public string Paper { get; private set; }
        public int Target { get; private set; }
        /// <summary>項目の文字の高さの既定（mm）</summary>
        public float Font { get; private set; }
        public int[] Rows { get; private set; }
        public float[] Pitch { get; private set; }
        public List<FieldLayout> Fields { get; private set; }

        /// <summary>用紙の大きさ（mm）</summary>
        public System.Drawing.SizeF PaperSize
        {
            get
            {
                switch (this.Paper)
                {
                    // Sizes are in millimetres. A4L is A4 with width and height swapped, and any
                    // other paper value falls back to portrait A4.
                    case "B4": return new System.Drawing.SizeF(257F, 364F);
                    case "A4L": return new System.Drawing.SizeF(297F, 210F);
                    default: return new System.Drawing.SizeF(210F, 297F);
                }
            }
        }

        /// <summary>明細 n（0 起点）の１ページの行数</summary>
        public int RowsOf(int set_)
        {
            // Out-of-range detail numbers, including -1 and an empty Rows array, count as one row,
            // so such a detail prints once.
            return (set_ >= 0 && set_ < this.Rows.Length) ? this.Rows[set_] : 1;
        }

        public float PitchOf(int set_)
        {
            // Out-of-range detail numbers get pitch 0, so any extra repeats would print over the
            // first row.
            return (set_ >= 0 && set_ < this.Pitch.Length) ? this.Pitch[set_] : 0F;
        }

        /// <summary>
        /// Keyed by the resource file name, ignoring case. Only layout sets that were found are
        /// stored, so a missing resource is searched for again on every Get.
        /// </summary>
        private static readonly Dictionary<string, Dictionary<string, FormLayout>> cache =
            new Dictionary<string, Dictionary<string, FormLayout>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// 帳票DLL名と印刷ID からレイアウトを取得します。ない印刷ID は項目のない白紙になります。
        /// </summary>
        public static FormLayout Get(string printdll_, string id_)
        {
            // "Foo.dll" becomes "Foo.xml". A null DLL name gives ".xml".
            string name = Path.GetFileNameWithoutExtension(printdll_ ?? string.Empty) + ".xml";
            Dictionary<string, FormLayout> forms;
            // Loading happens inside the lock, so concurrent first calls parse the file once.
            // Cached layouts are shared by every caller.
            lock (cache)
            {
                if (!cache.TryGetValue(name, out forms))
                {
                    forms = Load(name);
                    if (forms != null)
                    {
                        cache[name] = forms;
                    }
                }
            }
            FormLayout layout;
            if (forms != null && id_ != null && forms.TryGetValue(id_, out layout))
            {
                return layout;
            }
            // An unknown or null id gets a new blank layout on each call. It is never cached and
            // uses the same defaults as Parse: A4, 3 mm text and the submission target.
            return new FormLayout { ID = id_, Name = id_, Paper = "A4", Font = 3F, Target = PrintTarget.提出用Flag, Rows = new int[0], Pitch = new float[0], Fields = new List<FieldLayout>() };
        }

        /// <summary>レイアウト集を読みます（見つからなければ null）</summary>
        private static Dictionary<string, FormLayout> Load(string name_)
        {
            Dictionary<string, FormLayout> forms = new Dictionary<string, FormLayout>();
            using (Stream s = OpenResource(name_))
            {
                if (s == null)
                {
                    return null;
                }
                XmlDocument doc = new XmlDocument();
                doc.Load(s);
                // Finds form elements at any depth. If two forms share an id, the later one
                // replaces the earlier.
                foreach (XmlElement e in doc.DocumentElement.GetElementsByTagName("form"))
                {
                    FormLayout f = Parse(e);
                    forms[f.ID] = f;
                }
            }
            return forms;
        }

        private static Stream OpenResource(string name_)
        {
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (a.IsDynamic)
                {
                    continue;
                }
                string[] names;
                // Some assemblies throw when asked for their resource names. Those assemblies are
                // skipped.
                try { names = a.GetManifestResourceNames(); }
                catch { continue; }
                foreach (string r in names)
                {
                    // Matches the bare name or any namespace-prefixed name such as "X.Y.Foo.xml".
                    // The first match in assembly load order wins.
                    if (r.Equals(name_, StringComparison.OrdinalIgnoreCase) || r.EndsWith("." + name_, StringComparison.OrdinalIgnoreCase))
                    {
                        return a.GetManifestResourceStream(r);
                    }
                }
            }
            // If no resource matches, a file of that name beside the application is used instead.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name_);
            return File.Exists(file) ? File.OpenRead(file) : null;
        }

        private static FormLayout Parse(XmlElement e_)
        {
            FormLayout f = new FormLayout();
            // A missing id attribute gives an empty string, so the form is stored under "".
            f.ID = e_.GetAttribute("id");
            f.Name = e_.HasAttribute("name") ? e_.GetAttribute("name") : f.ID;
            f.Paper = e_.HasAttribute("paper") ? e_.GetAttribute("paper") : "A4";
            // Parse errors here and below are not caught. They propagate out of Get, and nothing
            // is cached for that file.
            f.Target = e_.HasAttribute("target") ? int.Parse(e_.GetAttribute("target")) : PrintTarget.提出用Flag;
            f.Font = e_.HasAttribute("font") ? Num(e_.GetAttribute("font")) : 3F;
            // A missing rows or pitch attribute gives an empty array.
            f.Rows = Array.ConvertAll(Split(e_.GetAttribute("rows"), ','), int.Parse);
            f.Pitch = Array.ConvertAll(Split(e_.GetAttribute("pitch"), ','), Num);
            f.Fields = new List<FieldLayout>();
            // Lines that split into fewer than five tokens, such as blank lines, are skipped.
            // Split also drops '\r', so CRLF files work.
            foreach (string line in e_.InnerText.Split('\n'))
            {
                string[] t = Split(line, ' ');
                if (t.Length < 5)
                {
                    continue;
                }
                FieldLayout fl = new FieldLayout { Name = t[0], X = Num(t[1]), Y = Num(t[2]), Width = Num(t[3]), Height = Num(t[4]), Set = -1, Jyoken = string.Empty };
                for (int i = 5; i < t.Length; i++)
                {
                    // A token counts as key=value only when its second character is '='. Otherwise
                    // the whole token is the key, which is how the bare "z" flag matches. Unknown
                    // keys are ignored.
                    string key = t[i].Length > 1 && t[i][1] == '=' ? t[i].Substring(0, 1) : t[i];
                    string val = t[i].Length > 2 ? t[i].Substring(2) : string.Empty;
                    switch (key)
                    {
                        case "j": fl.Jyoken = val; break;
                        // Spaces separate tokens, so a space inside fixed text is written as
                        // U+00A0 and turned back into a space here.
                        case "t": fl.FixedText = val.Replace('\u00A0', ' '); break;
                        // Detail numbers are 1-based in the file and 0-based in memory.
                        case "s": fl.Set = int.Parse(val) - 1; break;
                        case "z": fl.ZeroPrint = true; break;
                        case "a": fl.Alignment = val; break;
                        case "f": fl.FontSize = Num(val); break;
                        // Enum.Parse is case-sensitive here and throws on an unknown name.
                        case "c": fl.Code = (DrawCode)Enum.Parse(typeof(DrawCode), val); break;
                        case "k": fl.Count = int.Parse(val); break;
                    }
                }
                f.Fields.Add(fl);
            }
            return f;
        }

        private static string[] Split(string s_, char c_)
        {
            // Runs of separators, tabs and '\r' produce no empty tokens.
            return (s_ ?? string.Empty).Trim().Split(new char[] { c_, '\r', '\t' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private static float Num(string s_)
        {
            // Invariant culture, so '.' is always the decimal point whatever the machine's locale.
            return float.Parse(s_, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// 帳票レイアウトの１項目
    /// </summary>
    public class FieldLayout
    {
        public string Name { get; set; }
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public string Jyoken { get; set; }
        /// <summary>固定文字（実体なしの項目）</summary>
        public string FixedText { get; set; }
        /// <summary>繰り返す明細（0 起点）。-1 は名前から（明細項目でなければ繰り返さない）</summary>
        public int Set { get; set; }
        /// <summary>ゼロでも印字する</summary>
        public bool ZeroPrint { get; set; }
        /// <summary>配置（c 中央、r 右）</summary>
        public string Alignment { get; set; }
        /// <summary>文字の高さ（mm、0 は既定）</summary>
        public float FontSize { get; set; }
        public DrawCode Code { get; set; }
        public int Count { get; set; }
    }
}
