/*
 * Prints form KSB010 through one DrawKSB010. Its DataRows[0] holds the selected KSB0101 rows and
 * its DataRows[1] the KZYUZO1 rows sharing their C2. Both SetSelectedItems overloads first let the
 * base class fill DataRows[0], then call SetKZYUZO1Rows, which must come second because it reads
 * that array. The list overload first turns the given filters into KTOKUT1 lookups limited to C19
 * '作成する', and passes the resulting C2 and C3 filters on. The handler then shows or hides the
 * X_ZEIRISHI, deferral, era and applicant fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using DB = Hand.Fendevio.Sozok37.DB;

using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37.Print;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
  class PrintKSB010 : SozokuPrintClass
  {
    public PrintKSB010(string id_, DataManager dm_) : base(id_, dm_)
    {
      // The only draw class; SetKZYUZO1Rows reads and replaces the DataRows of drawClasses[0].
      this.drawClasses.Add(new DrawKSB010(id_, "SozokPrn37.dll", dm_));
      // The handler casts DataRows[0] entries to KSB0101Row, matching this table.
      this.DBID = "KSB0101";
    }

    /// <summary>
    /// Where句を指定します。
    /// </summary>
    /// <param name="columnName_">カラム名</param>
    /// <param name="value_">カラム値</param>
    /// <param name="columnName1_"></param>
    /// <param name="value1_"></param>
    public override void SetSelectedItems(string columnName_, int value_, string columnName1_, int value1_)
    {
      base.SetSelectedItems(columnName_, value_, columnName1_, value1_);
      this.SetKZYUZO1Rows();
    }

    /// <summary>
    /// Where句を指定します。
    /// </summary>
    /// <param name="columnNameList_">カラム名</param>
    /// <param name="valueList_">カラム値</param>
    public override void SetSelectedItems(List<string> columnNameList_, List<int> valueList_)
    {
      List<string> NameList1 = new List<string>(),
          NameList2 = new List<string>();
      List<int> ValueList1 = new List<int>(),
        ValueList2 = new List<int>();

      /// 該当KTOKUT1.C3 に KZYUZO1Rows がありすぎて作成帳票が多すぎる場合がある。そのため「計算する」かつ「納税猶予（単担申告者）者」にチェック「チェックして印刷」かつ「納税猶予（単担申告者）」が「不要」にチェック 
      this.MakeTargetList(columnNameList_, valueList_, out NameList1, out ValueList1, out NameList2, out ValueList2);
      // When no KTOKUT1 row matched, the base selection is skipped, yet SetKZYUZO1Rows still runs
      // over whatever DataRows[0] holds.
      if (NameList1.Count > 0)
      {
        base.SetSelectedItems(NameList1, ValueList1, NameList2, ValueList2, "C4");
      }
      this.SetKZYUZO1Rows();
    }

    /// <summary>
    /// 選択された行ごとに、該当するKZYUZO1の行を2番目のデータとして設定します。
    /// </summary>
    private void SetKZYUZO1Rows()
    {
      List<DataRow> kzyuzoRows = new List<DataRow>();
      // DataRows[0] must already be set. Each selected row adds every KZYUZO1 row with its C2, in
      // selection order, so two selected rows with the same C2 add those rows twice.
      foreach (DataRow row in (this.drawClasses[0] as DrawClass).DataRows[0])
      {
        kzyuzoRows.AddRange((this.DataManager.T as DB).KZYUZO1.Select("C2=" + row["C2"].ToString()));
      }
      // A fresh two-slot array is assigned as a whole, keeping slot 0 and replacing any earlier
      // slot 1.
      DataRow[][] dataRows = new DataRow[2][];
      dataRows[0] = (this.drawClasses[0] as DrawClass).DataRows[0];
      dataRows[1] = kzyuzoRows.ToArray();
      (this.drawClasses[0] as DrawClass).DataRows = dataRows;
    }

    /// <summary>
    /// 家族登録情報から検索するためのデータを作成
    /// </summary>
    /// <param name="columnNameList_">検索情報の入っているリスト</param>
    /// <param name="valueList_"></param>
    /// <param name="NameList1_"></param>
    /// <param name="ValueList1_"></param>
    /// <param name="NameList2_"></param>
    /// <param name="ValueList2_"></param>
    private void MakeTargetList(List<string> columnNameList_, List<int> valueList_, out List<string> NameList1_, out List<int> ValueList1_, out List<string> NameList2_, out List<int> ValueList2_)
    {
      // The out lists are created before the scan, so the caller always gets lists, even empty
      // ones.
      NameList1_ = new List<string>();
      ValueList1_ = new List<int>();
      NameList2_ = new List<string>();
      ValueList2_ = new List<int>();

      // Any exception ends the scan quietly and leaves the lists with the pairs collected so far.
      try
      {
        // Each KTOKUT1 row matching the filter and C19 '作成する' adds one pair at the same index in
        // both lists: its C3 as a "C2=" filter in list 1, and its C2 as a "C3=" filter in list 2.
        for (int i = 0; i < columnNameList_.Count; i++)
        {
          // 納税猶予（単担申告者）者にチェック「チェックして印刷」かつ「納税猶予（単担申告者）」が「不要」にチェック 
          foreach (DB.KTOKUT1Row kt1 in (DB.KTOKUT1Row[])(this.DataManager.T as DB).KTOKUT1.Select(columnNameList_[i] + valueList_[i].ToString() + " AND C19='作成する'"))
          {
            NameList1_.Add("C2="); ValueList1_.Add(kt1.C3);

            NameList2_.Add("C3="); ValueList2_.Add(kt1.C2);
          }
        }
      }
      catch { } 
    }

    class DrawKSB010 : SozokuDrawClass
    {
      public DrawKSB010(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
      {
        // Registers the field handler, the record-number lookup and the shared My Number getter.
        this.onJudgeJyoken += JyokenPrint;
        this.onDataRowNo += this.GetDataRowNo;
        this.onGetMynumber += PrintSozokuCommonCls.GetMyNumber_Sozok;
      }
      private void JyokenPrint(ref Hand.Fendevio.Lambda.Print.OutRecClass outrec_, Hand.Fendevio.Lambda.DataManager dm_, int recno_)
      {
        // An exception while judging a field is swallowed, so the field keeps the IsPrint and text
        // it had at that point.
        try
        {

          switch (outrec_.FieldName.ToString())
          {
            #region 税理士欄
            case "X_ZEIRISHINM":
            case "X_ZEIRISHITYOKUSETUZYUNIN":
            case "X_ZEIRISHIKATAGAKI":
            case "X_ZEIRISHIJIMUSYONM":
              // The X_ZEIRISHI name and office fields all follow one print pattern, from
              // GetZeirishiPrintPattern_1or2or34_Zouyo.
              outrec_.IsPrint = PrintSozokuCommonCls.IsPrintZeirishi(outrec_, true, PrintSozokuCommonCls.GetZeirishiPrintPattern_1or2or34_Zouyo());
              break;
            case "X_ZEIRISHITELtel1":
            case "X_ZEIRISHITELtel2":
            case "X_ZEIRISHITELtel3":
              // Phone parts use the same rule. tel2 is also hidden when its DataManager value is
              // empty and the field is marked 実体なし.
              outrec_.IsPrint = PrintSozokuCommonCls.IsPrintZeirishi(outrec_, true, PrintSozokuCommonCls.GetZeirishiPrintPattern_1or2or34_Zouyo());
              // TELの項目が「021-1111/」みたいになるのを回避するため（単相の時はあってはならないため）

              if (outrec_.IsPrint &&
                  outrec_.FieldName.ToString() == "X_ZEIRISHITELtel2" &&
                  this.DataManager["X_ZEIRISHITELtel2"].S == string.Empty && 
                  outrec_.Jyoken.実体なし == true) { outrec_.IsPrint = false; }
              break;
            #endregion
            #region 納税猶予（申告書第１表）
            case "KSB010_D_1_C113":
              // Appends the same KSB0101 row's C114 to the C113 text.
              outrec_.Text[0] += ((DB.KSB0101Row)this.DataRows[0][recno_]).C114;
              break;
            case "KSB010_D_1_C16":
            case "KSB010_D_1_C17":
              // C16 and C17 print only when the IsTPZ1_1_2 setting is on.
              if (!ConfigManager.GetInstance().Setting.SozokSetting.IsTPZ1_1_2) { outrec_.IsPrint = false; }
              break;
            case "KSB010_D_1_C19":
              // ReiwaTaio takes the era text from C18 and the year from C19; C116 pairs C115 with
              // C116 the same way.
              outrec_.Text[0] = PrintSozokuCommonCls.ReiwaTaio(outrec_, (string)this.DataRows[0][recno_]["C18"], (int)this.DataRows[0][recno_]["C19"]);
              break;
            case "KSB010_D_1_C116":
              outrec_.Text[0] = PrintSozokuCommonCls.ReiwaTaio(outrec_, (string)this.DataRows[0][recno_]["C115"], (int)this.DataRows[0][recno_]["C116"]);
              break;
            case "KSB010_D_1_C18":
              // IsPrint is overwritten only when the rule's key equals GengoString(4). It becomes
              // true when the row's C18 is GengoString(4) or GengoString(5); other keys leave it
              // as it was.
              if (outrec_.Jyoken.個別判定要素 == Utility.GengoString(4))
                outrec_.IsPrint = ((string)this.DataRows[0][recno_]["C18"] == Utility.GengoString(4)) || ((string)this.DataRows[0][recno_]["C18"] == Utility.GengoString(5));
              break;
            #endregion
            #region 申請者（オンライン版追加項目）
            // Here recno_ indexes DataRows[1], the KZYUZO1 rows. The applicant line prints only
            // when that row's F1 is true, and C100 follows the same rule.
            case "KZYUZO_D_2_C2":
              //申請者の印刷行はKZYUZO1.F1がtrueの行のみ印刷
              outrec_.IsPrint = (bool)this.DataRows[1][recno_]["F1"];
              break;
            case "KZYUZO_D_2_C100":
              //申請者の印刷行はKZYUZO1.F1がtrueの行のみ印刷
              outrec_.IsPrint = (bool)this.DataRows[1][recno_]["F1"];
              break;
            #endregion
            default:
              break;
          }
        }
        catch (Exception)
        {
        }
      }

      protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
      {
        // Delegates to the shared setting routine, passing this form's ID and RepeatCount.
        PrintSozokuCommonCls.MyNumberPrintIsPrintSetting(this.ID
                                                        , ref outrec_
                                                        , str_
                                                        , recno_
                                                        , this.RepeatCount);
      }

    }
  }
}
