/*
 * Sorts allocation list entries and maps screen identifiers to page numbers of a PDF help manual.
 * ListComparer orders SozokCommonCls.AnbunLst items by YukoSuMinus1 from high to low, then by No_
 * from low to high. SozokHelp has two HelpMain entry points: one looks up a page by form name, the
 * other by group, screen ID and selected tab. Each passes the page to ShowHelp.ShowPDFHelp unless
 * it is -1, and swallows any exception so a help request never propagates an error to the caller.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDock;

using Hand.Fendevio.Lambda;
using System.Collections.Generic;

namespace Hand.Fendevio.Sozok37
{
  /// <summary>
  /// Passing this to a List&lt;AnbunLst&gt;.Sort call puts larger YukoSuMinus1 values first and
  /// breaks ties with the smaller No_ first.
  /// </summary>
  public class ListComparer : IComparer<SozokCommonCls.AnbunLst>
  {
    /// <summary>
    /// For x(YukoSuMinus1=2, No_=5) and y(3, 1), 2 &lt; 3 returns 1, so y sorts before x. For x(3,
    /// 4) and y(3, 7), the tie falls to No_ and 4 &lt; 7 returns -1, so x comes first.
    /// </summary>
    public Int32 Compare(SozokCommonCls.AnbunLst x, SozokCommonCls.AnbunLst y)
    {
      // Any exception raised while reading the two items is swallowed, and the pair then falls
      // through to the final return and counts as equal.
      try
      {
        // A smaller YukoSuMinus1 returns a positive result, which makes the ordering descending on
        // this field.
        if (x.YukoSuMinus1 < y.YukoSuMinus1)
        {
          return (1);
        }
        else if (x.YukoSuMinus1 == y.YukoSuMinus1)
        {
          // Only reached when YukoSuMinus1 ties; here the sign follows the usual direction, so No_
          // is ascending.
          if (x.No_ > y.No_)
          {
            return (1);
          }
          else if (x.No_ == y.No_)
          {
            return (0);
          }
          else
          {
            return (-1);
          }
        }
        else
        {
          return (-1);
        }
      }
      catch { }

      // Only reached after a swallowed exception.
      return (0);
    }
  }

  /// <summary>
  /// Holds no state; both lookups are pure switch tables, and the HelpMain overloads only add the
  /// display call and exception suppression.
  /// </summary>
  class SozokHelp
  {
    /// <summary>
    /// Used by screens that need a group, a screen ID and, for tabbed screens, the selected tab
    /// index to pick a page.
    /// </summary>
    public static void HelpMain(String ID_, String KUBUN_, Int32 SELECTTAB_)
    {
      try
      {
        // Unrecognised combinations come back as 0, not -1, so they still reach ShowPDFHelp with
        // page 0.
        Int32 PdfPageIndx_ = GetHelpPage(ID_, KUBUN_, SELECTTAB_);

        // Only a result of -1 suppresses the help display.
        if (PdfPageIndx_ != (-1))
        {
          ShowHelp.ShowPDFHelp(PdfPageIndx_);
        }
      }
      catch { }
    }

    /// <summary>
    /// Form-name variant for dialogs and forms; it follows the same flow as the overload above but
    /// uses the public lookup.
    /// </summary>
    public static void HelpMain(String FormName_)
    {
      try
      {
        Int32 PdfPageIndx_ = GetHelpPage(FormName_);

        if (PdfPageIndx_ != (-1))
        {
          ShowHelp.ShowPDFHelp(PdfPageIndx_);
        }
      }
      catch { }
    }

    /// <summary>
    /// Matching is exact and case-sensitive. A null or unknown name falls to the default case and
    /// yields 0.
    /// </summary>
    public static Int32 GetHelpPage(String FormName_)
    {
      switch (FormName_)
      {
        case "FormOpen":
          return 33;

        case "FormConvert0":
          return 43;

        case "FormConvert3":
          return 44;

        case "PrintHakushiDialog":
          return 45;

        case "PrintOCRDialog0":
          return 47;

        case "PrintOCRDialog1":
          return 49;

        case "PrintIsanbuDialog":
          return 50;

        case "DialogInjiSettei":
          return 27;

        case "Table_SZAIKA":
          return 198;

        case "Table_SKYIKA":
          return 301;

        case "FormSyokeKaisyaSelect":
          return 234;

        case "FormTokureiSyokeKaisyaSelect":
          return 245;

        case "FormNinteiIryoHojinSelect":
          return 259;

        case "SOZOKI028":
          return 124;

        case "DialogPasswordChange":
        case "DialogPasswordInputSozok":
        case "DialogPasswordSetting":
          // All three password dialogs share one page.
          return 64;

        case "MyNumberInputDialog1":
          return 63;

        // 0 serves as the "no specific page" result rather than -1.
        default:
          return 0;
      }
    }

    /// <summary>
    /// Resolves in two levels: KUBUN_ chooses a group, and ID_ chooses a screen within it. A few
    /// screens also branch on SELECTTAB_. Any combination that matches nothing leaves PN at 0.
    /// </summary>
    private static Int32 GetHelpPage(String ID_, String KUBUN_, Int32 SELECTTAB_)
    {
      // Stays 0 whenever a group, screen or tab case does not match, including a null KUBUN_ or
      // ID_.
      Int32 PN = 0;

      // The same ID can map to different pages in different groups: S11F21 gives 278 under SHINK
      // but 281 under SUBFM.
      switch (KUBUN_)
      {
        case "KIHON":
          switch (ID_)
          {
            case "KKIHON":
              PN = 80;
              break;

            case "KSOZK1":
              // Tab 0 gives 82, and every other tab value, including negatives, gives 86.
              PN = (SELECTTAB_ == 0) ? 82 : 86;
              break;

            case "KZYUZO":
              PN = 88;
              break;

            case "KZKIHO":
              PN = 91;
              break;

            case "KZDIRS":
              PN = 93;
              break;

            case "KZTPS1":
              PN = 96;
              break;

            case "KZTPS2":
              PN = 104;
              break;

            case "KZDIRZ":
              PN = 112;
              break;

            case "KZTPZ1":
              PN = 115;
              break;

            case "KZTPZ2":
              PN = 117;
              break;
          }
          break;

        case "HYOKA":
          switch (ID_)
          {
            case "HTOTI1":
              PN = 120;
              break;

            case "HSYAK1":
              PN = 133;
              break;

            case "HNOUTI":
              PN = 138;
              break;

            case "HEIGYO":
              PN = 142;
              break;

            case "HZYOZY":
              PN = 144;
              break;

            case "HTENTO":
              PN = 146;
              break;

            case "HHZ000":
              // Tabs 0 through 8 each have their own page. Any other tab index leaves PN at 0 even
              // though the screen ID matched.
              switch (SELECTTAB_)
              {
                case 0:
                  PN = 148;
                  break;

                case 1:
                  PN = 152;
                  break;

                case 2:
                  PN = 154;
                  break;

                case 3:
                  PN = 156;
                  break;

                case 4:
                  PN = 160;
                  break;

                case 5:
                  PN = 165;
                  break;

                case 6:
                  PN = 167;
                  break;

                case 7:
                  PN = 171;
                  break;

                case 8:
                  PN = 174;
                  break;
              }
              break;

            case "HTEIKI":
              PN = 176;
              break;

            case "HYOKIN":
              PN = 180;
              break;

            case "HSANRI":
              PN = 182;
              break;

            case "HHAIGU":
              PN = 186;
              break;
          }
          break;

        case "SHINK":
          switch (ID_)
          {
            case "SZAIRI":
              PN = 192;
              break;

            case "S01000":
              PN = 202;
              break;

            case "S010F1":
              PN = 205;
              break;

            case "S010F2":
              PN = 208;
              break;

            case "S02000":
              PN = 210;
              break;

            case "S03000":
              PN = 212;
              break;

            case "S04000":
              PN = 214;
              break;

            case "S040F0":
              PN = 216;
              break;

            case "S04020":
              PN = 218;
              break;

            case "S05000":
              PN = 220;
              break;

            // Case labels with and without the trailing S share a page here, as they do for
            // several later IDs.
            case "S050F0":
            case "S050F0S":
              PN = 222;
              break;

            case "S06000":
              PN = 224;
              break;

            case "S07000":
              PN = 226;
              break;

            case "S08000":
              PN = 228;
              break;

            case "S080S0":
              PN = 228;
              break;

            case "S08200":
              PN = 230;
              break;

            case "S082A0":
              PN = 234;
              break;

            case "S082F1":
              PN = 232;
              break;

            case "S082F2":
              PN = 236;
              break;

            case "S082F3":
              PN = 239;
              break;

            case "S08220":
              PN = 241;
              break;

            case "S0822A":
              PN = 245;
              break;

            case "S08221":
              PN = 243;
              break;

            case "S08222":
              PN = 248;
              break;

            case "S08400":
              PN = 250;
              break;

            case "S084F1":
            case "S084F1S":
              PN = 252;
              break;

            case "S08500":
              PN = 255;
              break;

            case "S085A0":
              PN = 259;
              break;

            case "S085F1":
              PN = 257;
              break;

            case "S08300":
              PN = 261;
              break;

            case "S08800":
              PN = 263;
              break;

            case "S09000":
              PN = 265;
              break;

            case "S10000":
              PN = 267;
              break;

            case "S11000":
              PN = 269;
              break;

            case "S11200":
            case "S11200S":
              PN = 275;
              break;

            case "S11F21":
            case "S11F20S":
              PN = 278;
              break;

            case "S11F23":
            case "S11F23S":
            case "S11F23R":
              PN = 282;
              break;

            case "S11F24":
            case "S11F24S":
            case "S11F24R":
              PN = 285;
              break;

            case "S11F20":
              PN = 287;
              break;

            case "S11F10":
              PN = 289;
              break;

            case "S11F30":
              PN = 291;
              break;

            case "S11F40":
            case "S11F40S":
              PN = 293;
              break;
            case "S11F41":
              PN = 293;
              break;
            case "S12000":
            case "S12000S":
              PN = 297;
              break;

            case "S13000":
              PN = 299;
              break;

            case "S14000":
              PN = 302;
              break;

            case "S15000":
              PN = 304;
              break;

            // Several property-related IDs point to the same page 192 as SZAIRI. SZAIKA is the
            // exception and goes to 198, the same page the form-name lookup gives Table_SZAIKA.
            case "SZAHIS":
            case "SZAHST":
              PN = 192;
              break;

            case "SZAKYO":
              PN = 192;
              break;

            case "SZAIKA":
              PN = 198;
              break;

            case "SZASUM":
              PN = 192;
              break;

            case "SZAKIN":
              PN = 192;
              break;

            case "S06000S":
            case "S06001S":
              PN = 224;
              break;

            case "SKYOFU":
              PN = 299;
              break;

            case "SKYIKA":
              PN = 301;
              break;
          }
          break;

        case "OTHER":
          switch (ID_)
          {
            case "ISANBU":
              PN = 307;
              break;

            case "CRZ310":
              PN = 311;
              break;

            case "CRZ160":
              PN = 317;
              break;

            case "TEZ000":
              // Tabs 0 to 7 all share page 319; a tab outside that range yields 0.
              switch (SELECTTAB_)
              {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                  PN = 319;
                  break;
              }
              break;

            case "MUL010":
              PN = 329;
              break;
          }
          break;

        case "ZOUYO":
          switch (ID_)
          {
            case "Z00000":
              // Each of tabs 0 to 3 has its own page. KSA000 below reuses 334, the page for tab 0.
              switch (SELECTTAB_)
              {
                case 0:
                  PN = 334;
                  break;

                case 1:
                  PN = 338;
                  break;

                case 2:
                  PN = 340;
                  break;

                case 3:
                  PN = 343;
                  break;
              }
              break;

            case "KSA000":
              PN = 334;
              break;

            case "KSB010":
              PN = 345;
              break;
          }
          break;

        // The group has one screen, checked with a plain comparison instead of a switch.
        case "DENSHI":
          if (ID_ == "TEA068") PN = 348;
          break;

        // This group covers sub-forms of SHINK screens and points to pages near theirs, for
        // example S11F40 to 296 next to the 293 used under SHINK.
        case "SUBFM":
          switch (ID_)
          {
            case "S11F21":
              PN = 281;
              break;

            case "S11F23":
            case "S11F24":
              PN = 284;
              break;
            case "S11F40":
              PN = 296;
              break;
          }
          break;
      }

      // The result is 0 for any unmatched input, so this method itself never returns -1.
      return (PN);
    }
  }
}
