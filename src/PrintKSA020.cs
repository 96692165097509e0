/*
 * Builds the pages for form KSA020. The constructor records the C2 values of KZYUZO1 rows with
 * C92=1 and F1 false, and the list overload of SetSelectedItems passes on only values found in
 * that list. The single-value overload creates one DrawKSA020 for each matching KSA0201 row. Each
 * one holds that row as DataRows[0] and the KSA0202 rows sharing its C3 as DataRows[1], and gets a
 * page count from the non-empty detail rows. DrawKSA020's handlers then decide field by field
 * whether and what to print, and fill sample text in test printing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DB = Hand.Fendevio.Sozok37.DB;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37.Print;

namespace Hand.Fendevio.Sozok37
{
  class PrintKSA020 : SozokuPrintClass
  {
    /// <summary>
    /// Divisor for the rounded-up page count worked out in SetSelectedItems.
    /// </summary>
    int ROWNUM_PERPAGE = 3; // 「被相続人の氏名」は１ページ固定なので、１ページに印字する行数が下がった。by H29-0301_1
    /// <summary>
    /// Columns handed to TrimEmptyRow together with each form's KSA0202 rows.
    /// </summary>
    string[] KSA0202_EXCLUSION_COLS = { "C2", "C3", "C5", "C124" }; // 「被相続人の氏名」は１ページ固定

    /// <summary>
    /// C2 values let through by the list overload of SetSelectedItems; filled once, in the
    /// constructor.
    /// </summary>
    List<int> KZYUZO1_OK_C2_List = new List<int>();

    public PrintKSA020(string id_, DataManager dm_) : base(id_, dm_) 
    {
      // Keeps KZYUZO1 rows with C92 equal to 1 and F1 false; only their C2 values are stored.
      foreach (DB.KZYUZO1Row row in (DB.KZYUZO1Row[])(this.DataManager.T as DB).KZYUZO1.Select("C92=1 AND F1=false"))
      {
        this.KZYUZO1_OK_C2_List.Add(row.C2);
      }

    }

    /// <summary>
    /// Where句を指定します。
    /// </summary>
    /// <param name="columnName_">カラム名</param>
    /// <param name="value_">カラム値</param>
    public override void SetSelectedItems(string columnName_, int value_)
    {
      // The filter is plain concatenation, so columnName_ must carry its own operator: "C2=" with
      // 5 gives "C2=5". Header rows come back ordered by C1, then C4.
      DB.KSA0201Row[] ksa0201Datas
        = (DB.KSA0201Row[])(this.DataManager.T as DB).KSA0201.Select(columnName_ + value_.ToString(), "C1, C4");

      // Detail rows use the same filter, unordered; they are split per header row inside the loop.
      DB.KSA0202Row[] ksa0202Datas
        = (DB.KSA0202Row[])(this.DataManager.T as DB).KSA0202.Select(columnName_ + value_.ToString());
      
      for (int i = 0; i < ksa0201Datas.Length; i++)
      {
        DB.KSA0201Row ksa0201Data = ksa0201Datas[i];

        // Each header row gets its own draw class and so its own KSA020 form; number is that draw
        // class's index in drawClasses.
        int number = drawClasses.Add(new DrawKSA020("KSA020", "SozokPrn37.dll", this.DataManager));

        (drawClasses[number] as SozokuDrawClass).DataRows = new DataRow[2][];
        (drawClasses[number] as SozokuDrawClass).DataRows[0] = new DataRow[1];
        (drawClasses[number] as SozokuDrawClass).DataRows[0][0] = ksa0201Datas[i];

        List<DB.KSA0202Row> newKSA0202Datas = new List<DB.KSA0202Row>();
        // Keeps only the detail rows whose C3 equals this header row's C3.
        foreach (var dt in ksa0202Datas) { if (dt.C3 == ksa0201Data.C3) { newKSA0202Datas.Add(dt); } }
        // Sorts ascending by C5, so C5 values 3, 1, 2 end up as 1, 2, 3.
        newKSA0202Datas.Sort(delegate (DB.KSA0202Row ksa0202_1, DB.KSA0202Row ksa0202_2) { return ksa0202_1.C5 - ksa0202_2.C5; });
        (drawClasses[number] as SozokuDrawClass).DataRows[1] = new DataRow[newKSA0202Datas.Count];
        (drawClasses[number] as SozokuDrawClass).DataRows[1] = newKSA0202Datas.ToArray();

        int maxRowNum = 0;
        // TrimEmptyRow gets the detail array by ref with the KSA0202 table and the excluded
        // columns, and its return value is taken as the row count. Pages round up: 7 rows at 3 per
        // page gives (7+2)/3 = 3, 3 rows gives 1, and 0 rows still gives 1.
        maxRowNum = PrintSozokuCommonCls.TrimEmptyRow(ref (drawClasses[number] as Hand.Fendevio.Lambda.Print.DrawClass).DataRows[1], this.DataManager.T.Tables["KSA0202"], this.KSA0202_EXCLUSION_COLS);

        (drawClasses[number] as PrintKSA020.DrawKSA020).MaxPageNo = (maxRowNum > 0) ? (maxRowNum + (ROWNUM_PERPAGE-1)) / ROWNUM_PERPAGE : 1;
      }

    }
    /// <summary>
    /// Where句を指定します。
    /// </summary>
    /// <param name="columnNameList_">カラム名</param>
    /// <param name="valueList_">カラム値</param>
    public override void SetSelectedItems(List<string> columnNameList_, List<int> valueList_)
    {
      for (int i = 0; i < columnNameList_.Count; i++)
      {
        // Pairs whose value is not in the allowed C2 list produce no form. Both lists are read by
        // the same index, so valueList_ must be at least as long as columnNameList_.
        if (this.KZYUZO1_OK_C2_List.IndexOf(valueList_[i]) >= 0)
        {
          this.SetSelectedItems(columnNameList_[i], valueList_[i]);
        }
      }
    }

    /// <summary>
    /// 空別表のみ用のDrawClassを作成します。
    /// </summary>
    /// <returns></returns>
    public DrawClass CreateEmptyDrawClass()
    {
      // The added draw class has no DataRows set. The method returns drawClasses[0], which is the
      // new one only when the list was empty beforehand.
      drawClasses.Add(new DrawKSA020("KSA020", "SozokPrn37.dll", this.DataManager));
      return (drawClasses[0] as DrawClass);
    }

    class DrawKSA020 : SozokuDrawClass
    {
      public DrawKSA020(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_) 
      {
        // onJudgeJyoken adjusts each field's visibility and text; onJyokenZero is answered by
        // Zero.
        this.onJudgeJyoken += JyokenPrint;
        this.onJyokenZero += Zero;
      }
      private void JyokenPrint(ref Hand.Fendevio.Lambda.Print.OutRecClass outrec_, Hand.Fendevio.Lambda.DataManager dm_, int recno_)
      {
        switch (outrec_.FieldName.ToString()) 
        {
          #region 修正印刷
          case "PRINT_SYUSEI":
            if (this.DataRows.Length > 0)
            {
              // Looks up KZYUZO1 by the C2 of the header row at recno_ and prints the mark only
              // when C31 is "修正". At least one such row is expected, because index 0 is read
              // directly.
              DB.KZYUZO1Row[] kzyuzoDatas = (DB.KZYUZO1Row[])this.DataManager.T.Tables["KZYUZO1"].Select("C2=" + ((DB.KSA0201Row)this.DataRows[0][recno_]).C2.ToString());
              string shubetsu = kzyuzoDatas[0].C31;
              outrec_.IsPrint = (shubetsu == "修正");
            }
            else
            {
              outrec_.IsPrint = false;
            }
            break;
          #endregion
          #region 続柄表示用の続柄チェック
          case "KSA020_D_1_C20":
            outrec_.Text[0] = PrintSozokuCommonCls.Convert_ZokugaraNum(outrec_.Text[0], outrec_.FieldName.ToString());
            break;
          #endregion
          #region 年号番号
          case "KSA020_D_1_C15":
            // GengoNo turns the era text into a number; zero or below prints as blank.
            int retG = Utility.GengoNo(outrec_.Text[0]);
            outrec_.Text[0] = (retG > 0) ? retG.ToString() : "";
            break;
          #endregion
          #region generalNumberPrint項目判定
          case "KSA020_D_1_C16":
          case "KSA020_D_1_C17":
          case "KSA020_D_1_C18":
            int result = 0;
            // C16 to C18 are hidden when the text is not an integer, such as "abc", or is 0. Any
            // other integer leaves IsPrint as it came in.
            if(int.TryParse(outrec_.Text[0], out result))
            {
              if (result == 0) { outrec_.IsPrint = false; }
            }
            else
            {
              outrec_.IsPrint = false;
            }
            break;
          #endregion
          #region 割合比較判定
          case "KSA020_D_2_C118":
            // Only a printed, non-empty value is wrapped, so "25" becomes "(25)".
            if (outrec_.IsPrint && outrec_.Text[0] != string.Empty)
            {
              outrec_.Text[0] = "(" + outrec_.Text[0] + ")";
            }
            break;
          case "KSA020_D_2_C119":
          case "KSA020_D_2_C121":
          case "KSA020_D_2_C123":
            // outrec_ itself goes to StringWariai by ref, so it may change there; the returned
            // string replaces the text.
            if (outrec_.IsPrint && outrec_.Text[0] != string.Empty)
            {
              outrec_.Text[0] = SozokuUtility.StringWariai(outrec_.Text[0], false, ref outrec_);
            }
            break;
            #endregion
        }
      }
      /// <summary>
      /// C128 answers true when the detail row at recno_ has a non-empty C110. Any field not listed
      /// answers false.
      /// </summary>
      private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
      {
        switch (fieldname_.ToString())
        {
          case "KSA020_D_2_C128":
            return (string)this.DataRows[1][recno_]["C110"] != string.Empty;
          case "KSA020_D_1_C101": // 法定相続分
          case "KSA020_D_1_C201":
          case "KSA020_D_1_C202":
          case "KSA020_D_1_C203":
          case "KSA020_D_1_C204":
          case "KSA020_D_1_C304":// 「法定相続分」
            // For C201 to C304, a non-zero C101 in the header row gives true at once. Otherwise,
            // and always for C101 itself, true needs a first detail row with non-empty C110 and a
            // KSA0111 row with the header's C2 whose C190 is non-zero.
            if(fieldname_.ToString() != "KSA020_D_1_C101" && ((decimal)this.DataRows[0][0]["C101"] != 0))
            {
              return true;
            }
            else if (this.DataRows.Length >= 2 && this.DataRows[1].Length > 0) 
            {
              if ((string)this.DataRows[1][0]["C110"] != string.Empty) // 空の場合は、刷らないようにする。
              {
                DB.KSA0111Row[] ksa0111Datas = (DB.KSA0111Row[])dm_.T.Tables["KSA0111"].Select("C2=" + this.DataRows[0][0]["C2"]);
                if (ksa0111Datas.Length > 0)
                {
                  if (ksa0111Datas[0].C190 != 0)// 「同上(Ａ)」 2
                  {
                    return true;
                  }
                }
              }
            }
            return false;
          default:
            return false;
        }
      }
      /// <summary>
      /// テスト印刷用の表示データを設定します。
      /// </summary>
      /// <param name="outrec_"></param>
      public override void OnEditData(ref OutRecClass outrec_)
      {
        // Sample values are filled only in test printing; normal printing leaves outrec_ unchanged
        // here.
        if (this.IsTest)
        {
          switch (outrec_.FieldName.ToString())
          {
            case "KSA020_D_2_C119":
            case "KSA020_D_2_C121":
            case "KSA020_D_2_C122":
              outrec_.Text[0] = "999,999,999";
              break;
            case "KSA020_D_2_C123":
              outrec_.Text[0] = "999,999";
              break;
            case "KSA020_D_1_C6":
              outrec_.Text[0] = " 9";
              break;
            case "KSA020_D_1_C10":
              // Moves the C10 area 0.7 left and widens it by 1.5 so the 15 box characters fit; its
              // height is set to 0.
              outrec_.Range = new System.Drawing.RectangleF(outrec_.Range.Location.X - 0.7f, outrec_.Range.Location.Y , outrec_.Range.Width + 1.5f, 0.0f);
              outrec_.Text[0] = "□□□□□□□□□□□□□□□";
              break;
          }
        }
      }

    }
  }
}
