/*
 * Recomputes the summary rows of SZASUM1 from the detail tables SZAIRI1 and SZAKYO1 and the
 * per-person rows of KSOZK11. Calculate first brings the user rows of SZASUM1 into line with
 * KSOZK11, then rebuilds the lookup dictionaries, zeroes the totals and adds detail amounts into
 * C14 and C11 through composite text keys. It then shares C14 out to each person's C12 by the
 * ratio C32/C33, rolls C12 up into the "全て" rows and the rows whose C6 is 1, sets C13 = C11 + C12
 * and numbers people with a nonzero total in SZAKYO1.C109. The dictionaries are fields rebuilt on
 * every run, so they must be built after the user rows have been added or removed.
 */
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda;
using System;
using static Hand.Fendevio.Lambda.Utility;

namespace Hand.Fendevio.Sozok37
{
  public class CalculateSZASUM:ICalculate
  {
    public string FormName
    {
      get { return "SZASUM"; }
    }

    #region "財産集計用辞書(キーは再計算でクリアするので注意)"
    /// <summary>
    /// Rows whose C4 is 0, keyed "C2,C3"; they receive the C14 totals from SZAIRI1 and are the
    /// source each person's C12 share is taken from.
    /// </summary>
    Dictionary<string, DB.SZASUM1Row> szasumDictionaryforC14= new Dictionary<string, DB.SZASUM1Row>();
    /// <summary>
    /// Every SZASUM1 row, keyed "C2,C6,C3"; unlike the C14 key it includes C6, so rows of different
    /// people in the same category stay apart.
    /// </summary>
    Dictionary<string, DB.SZASUM1Row> szasumDictionaryforC11 = new Dictionary<string, DB.SZASUM1Row>();
    /// <summary>
    /// Rows whose C4 is 1, keyed "C2,C3"; each other person's share is subtracted from the matching
    /// row here.
    /// </summary>
    Dictionary<string, DB.SZASUM1Row> szasumDictionaryforFirstMan = new Dictionary<string, DB.SZASUM1Row>();

    /// <summary>
    /// KSOZK11 rows by C2, looked up with an SZASUM1 row's C6 to get the share numerator C32 and
    /// denominator C33.
    /// </summary>
    Dictionary<int, DB.KSOZK11Row> ksozkDictionary = new Dictionary<int, DB.KSOZK11Row>();
    #endregion

    #region "財産の内容明細設定作成用辞書(キーは再計算でクリアするので注意)" 
    /// <summary>
    /// Rebuilds all four dictionaries from the current tables and zeroes C14 on rows whose C4 is
    /// not 0, so only rows with C4 0 carry a C14 total. Dictionary.Add throws on a repeated key, so
    /// two SZASUM1 rows with the same key or two KSOZK11 rows with the same C2 end the whole
    /// calculation.
    /// </summary>
    private void MakeSZASUMDictionary(DataManager D)
    {
      // 辞書再作成
      szasumDictionaryforC14.Clear();
      szasumDictionaryforC11.Clear();
      szasumDictionaryforFirstMan.Clear();
      foreach (DB.SZASUM1Row row in ((DB)D.T).SZASUM1.Rows)
      {
        // 辞書に財産の内容明細を入れる
        // キー: 本人または相続人の番号 & 財産の区分名
        // 辞書の目的は、相続割合を財産に記載する作業を効率化してすばやく入力できるようにする
        if (row.C4 != 0)
          // 本人または相続人でなければ初期化
          row.C14 = 0;
        else
          szasumDictionaryforC14.Add(row.C2.ToString() + "," + row.C3, row);  // C3=財産の名前(土地,田,畑,その他の不動産)
        // A row with C4 1 is never in the C14 dictionary, which only takes rows with C4 0.
        if (row.C4 == 1)
          // 本人であれば、後から支払った相続税を本人用に特別設定した記載行から除外する
          szasumDictionaryforFirstMan.Add(row.C2.ToString() + "," + row.C3, row);

        // 辞書に財産の内容明細を入れる
        // キー: 区分コード & 区分名    (区分コード1~8は固定、9以上はユーザーが追加した区分であり、この財産集計ステップで追加する)
        // 辞書の目的は、財産を集計して値をしやすくすること
        szasumDictionaryforC11.Add(row.C2.ToString() + "," + row.C6 + "," + row.C3, row);
      }

      // 辞書に課税価格計算書を入れる
      // キー: KSOZK1_1 の番号 (相続人の番号)
      // 辞書の目的は、最終行の支払った相続税で使うのと、課税価格按分計算で使うため
      ksozkDictionary.Clear();
      foreach (DB.KSOZK11Row row in ((DB)D.T).KSOZK11.Rows)
      {
        ksozkDictionary.Add(row.C2, row);
      }
    }
    #endregion

    /// <summary>
    /// Each step reads totals written by the one before: C14 must be complete before the shares,
    /// and the shares before the roll-ups and C13.
    /// </summary>
    public void Calculate(DataManager D, EventArgs eventArgs_)
    {
      DB.SZASUM1Row SZASUM1Row = null;
      DB.KSOZK11Row KSOZK11Row = null;

      try
      {
        #region "財産集計のユーザー明細の整理"
        // Runs before the dictionaries are built because it adds and removes SZASUM1 rows the
        // dictionaries would otherwise point at.
        ClearMakeUserMeisai(D);
        #endregion

        #region "財産の内容明細作成用辞書の作成"
        MakeSZASUMDictionary(D);
        #endregion

        #region "財産の内容明細作成処理"
        // 申告(相続人に)財産集計値のクリア
        foreach (DB.SZASUM1Row row in ((DB)D.T).SZASUM1.Rows)
        {
          // C12 is kept on rows whose A_C12 is 3, so that amount survives recalculation and is
          // still rolled up below; C11, C13 and C14 always restart from 0.
          row.C11 = 0;
          if (row.A_C12 != 3)
            row.C12 = 0;
          row.C13 = 0;
          row.C14 = 0;
        }

        // 相続人情報(SZAIRI1)から区分「全て」と特例区分(宅地,田,畑)を集計して
        // 財産の申告原本(SZASUM1)に相続人番号を添え字に設定する
        foreach (DB.SZAIRI1Row row in ((DB)D.T).SZAIRI1.Rows)
        {
          // With a blank C101 only the "全て" row gets C213; otherwise the category row named by
          // ChangeKubunName gets it as well.
          if (row.C101.Trim() != "")
            // 特例区分の合計
            if (szasumDictionaryforC14.TryGetValue(row.C2.ToString() + "," + ChangeKubunName(row.C2, row.C101), out SZASUM1Row))
              SZASUM1Row.C14 = SZASUM1Row.C14 + row.C213;
          // 区分「全て」の合計
          if (szasumDictionaryforC14.TryGetValue(row.C2.ToString() + ",全　　　　て", out SZASUM1Row))
            SZASUM1Row.C14 = SZASUM1Row.C14 + row.C213;
        }

        // 財産所(SZAKYO1)から区分ごとの合計を集計する
        foreach (DB.SZAKYO1Row row in ((DB)D.T).SZAKYO1.Rows)
        {
          // 協議終了+相続開始前3年以内の相続人に贈与+小規模宅地等の特例
          if (row.C6 != "")
            if (szasumDictionaryforC11.TryGetValue(row.C3.ToString() + "," + row.C102.ToString() + "," + ChangeKubunName(row.C3, row.C6), out SZASUM1Row))
              SZASUM1Row.C11 = SZASUM1Row.C11 + row.C219;
          // 区分「全て」の合計
          if (szasumDictionaryforC11.TryGetValue(row.C3.ToString() + "," + row.C102.ToString() + ",全　　　　て", out SZASUM1Row))
            SZASUM1Row.C11 = SZASUM1Row.C11 + row.C219;
          // 本人計の合計
          if (szasumDictionaryforC11.TryGetValue(row.C3.ToString() + ",1," + ChangeKubunName(row.C3, row.C6), out SZASUM1Row))
            SZASUM1Row.C11 = SZASUM1Row.C11 + row.C219;
          // 本人計の合計
          if (szasumDictionaryforC11.TryGetValue(row.C3.ToString() + ",1,全　　　　て", out SZASUM1Row))
            SZASUM1Row.C11 = SZASUM1Row.C11 + row.C219;
        }

        // 被相続人の明細のうち相続人未確定の明細は「1」にセットする
        foreach (DataRow row in ((DB)D.T).SZASUM1.Select("C4=0"))
          ((DB.SZASUM1Row)row).A_C12 = 1;

        // 本人・相続人に対して申告(相続人に)財産額(C12)に子の申告額をセットする
        foreach (DB.SZASUM1Row row in ((DB)D.T).SZASUM1.Select("C4>0", null))
        {
          // For categories 1, 3, 4 and 7 a person's "全て" row takes no share itself; it is filled
          // only by the roll-up of that person's category rows below. Other categories have only a
          // "全て" row, so that row takes its share directly.
          if (row.C2 == 1 || row.C2 == 3 || row.C2 == 4 || row.C2 == 7) //この4つだけC11だけでなくC12も集計対象にする
            if (row.C3 == "全　　　　て")
            {
              row.A_C12 = 1; // 申告入力モード １
              continue;
            }
          // A person's row takes a share only when a row with C4 0 exists for the same C2 and C3;
          // otherwise its C12 stays 0 or its locked value.
          if (szasumDictionaryforC14.TryGetValue(row.C2.ToString() + "," + row.C3, out SZASUM1Row))
          {
            if (row.A_C12 != 3)
              row.A_C12 = 4; // 申告入力モード ４

            if (row.C4 == 1)
            {
              if (row.A_C12 != 3)
              {
                // The C4 1 row takes the whole C14 and loses the other people's shares below, so
                // it ends with the remainder.
                row.C12 = row.C12 + SZASUM1Row.C14;
              }
            }
            else
            {
              if (row.A_C12 != 3)
              {
                // With C14 = 900,000, C32 = 1 and C33 = 3 the share is 300,000, rounded to 0
                // decimals. Without a KSOZK11 row for C6 the share stays 0.
                if (ksozkDictionary.TryGetValue(row.C6, out KSOZK11Row))
                {
                  // C33に相続人の課税割合分母が入っている、正しく入力されていない場合は課税割合分母が無限大という考えのもので0とする
                  row.C12 = Round((SZASUM1Row.C14 * KSOZK11Row.C32).CalcDivision(KSOZK11Row.C33), 0);
                }
              }
              // Rows may come in any order, since the additions and subtractions on the C4 1 row
              // commute: with C14 900,000 and two others at 300,000 each it ends at 300,000. A
              // locked C4 1 row is left untouched.
              if (szasumDictionaryforFirstMan.TryGetValue(row.C2.ToString() + "," + row.C3, out SZASUM1Row))
                if (SZASUM1Row.A_C12 != 3)
                  SZASUM1Row.C12 = SZASUM1Row.C12 - row.C12;
            }
          }
        }

        // 区分別の申告額の合計を本人行に入力する
        foreach (DB.SZASUM1Row row in ((DB)D.T).SZASUM1.Select("C3<>'全　　　　て' AND C4>0"))
        {
          // Each category row adds its C12 to the same person's "全て" row of that category and to
          // the row with C6 1 of the same category and name.
          if (szasumDictionaryforC11.TryGetValue(row.C2.ToString() + "," + row.C6.ToString() + ",全　　　　て", out SZASUM1Row))
            SZASUM1Row.C12 = SZASUM1Row.C12 + row.C12;

          if (szasumDictionaryforC11.TryGetValue(row.C2.ToString() + ",1," + row.C3, out SZASUM1Row))
            SZASUM1Row.C12 = SZASUM1Row.C12 + row.C12;
        }
        // 本人の「全て」行を再計算する
        foreach (DB.SZASUM1Row row in ((DB)D.T).SZASUM1.Select("C3='全　　　　て' AND C4>0"))
        {
          // Each person's "全て" row, now holding its category total, then adds into the "全て" row
          // with C6 1 of that category.
          if (szasumDictionaryforC11.TryGetValue(row.C2.ToString() + ",1,全　　　　て", out SZASUM1Row))
            SZASUM1Row.C12 = SZASUM1Row.C12 + row.C12;
        }

        // 財産の内容明細の申告額相続額(相続時相続額) = 申告(相続人に)財産額 + その他の額
        foreach (DB.SZASUM1Row row in ((DB)D.T).SZASUM1.Rows)
          row.C13 = row.C11 + row.C12;


        // 財産の内容明細の財産の区分ごとの申告相続額が０でない値のものに連番をふる
        Calculate_SZAKYO_D_1_C109(D);

        #endregion

      }
      catch (System.Exception err)
      {
        throw err;
      }
    }

    #region "財産の内容明細の区分の表示名を変更する"
    /// <summary>
    /// Maps a detail name C6_ to its summary row name for categories 3, 4 and 7, e.g. (3, "商品")
    /// gives "棚 卸 資 産"; other categories and names come back unchanged. Results must match the
    /// names MeisaiAdd writes, full-width spaces included, or lookups miss.
    /// </summary>
    private string ChangeKubunName(int C3_, string C6_)
    {
      switch (C3_)
      {
        case 3:

          switch (C6_)
          {
            // 減価償却資産計
            case "機械":
            case "器具":
            case "農機具":
            case "減価償却資産":
              return "減価償却資産";
            // 棚卸資産
            case "商品":
            case "製品":
            case "半製品":
            case "原材料":
            case "農産物等":
              return "棚 卸 資 産";
            // 売掛金
            case "売掛金":
              return "売　 掛　 金";
            default:
              return C6_;
          }
        case 4:
          switch (C6_)
          {
            // 公債計
            case "公債":
            case "社債":
              return "公債及び社債";
            // 受益証券計
            case "証券投資信託":
            case "貸 付 信 託":
              return "受 益 証 券";
            default:
              return C6_;
          }
        case 7:
          switch (C6_)
          {
            // 立木計
            case "立木":
              return "立　　　　木";
            // そ　の　他
            case "金地金":
            case "生命保険契約に関する権利":
            case "損害保険に係る権利":
            case "暗号資産":
            case "貸付金、預け金等(同族）":
            case "貸付金、預け金等(その他)":
            case "配当期待権":
            case "その他":
              return "そ　 の　 他";
            default:
              return C6_;
          }
        default:
          return C6_;
      }
    }
    #endregion

    #region "ユーザー明細の補正"
    /// <summary>
    /// ユーザー明細の追加、削除<br/>
    /// 課税価格計算書のユーザー明細と財産の内容明細のユーザー明細の差分変更
    /// </summary>
    /// <param name="D"></param>
    private void ClearMakeUserMeisai(DataManager D)
    {
      // Holds D.InvokeEvent so each row change can restore it in finally even when the change
      // throws.
      bool svEvent_=false;

      // The first dictionary is for lookups; the second starts as a copy and loses each key found
      // in SZASUM1, leaving the people who still need rows.
      Dictionary<int, DB.KSOZK11Row> ksozkDictionary1 = new Dictionary<int, DB.KSOZK11Row>();
      Dictionary<int, DB.KSOZK11Row> ksozkDictionary2 = new Dictionary<int, DB.KSOZK11Row>();
      List<DB.SZASUM1Row> SZASUM1Rowlist = new List<DB.SZASUM1Row>();

      DB.KSOZK11Row KSOZK11Row = null;

      try
      {
        // ユーザー項目のみの課税価格計算書
        foreach (DB.KSOZK11Row row in ((DB)D.T).KSOZK11.Select("C1<>0"))
        {
          // A repeated C2 makes Add throw; the outer catch then ends the method with SZASUM1
          // unchanged.
          ksozkDictionary1.Add(row.C2, row);
          ksozkDictionary2.Add(row.C2, row);
        }

        // 相続人IDがあるが課税価格計算書から探せなかったレコードを削除,あるいは課税価格計算書のC2で見つかったら残す
        foreach (DB.SZASUM1Row row in ((DB)D.T).SZASUM1.Select("C4<>0"))
        {
          // A matched row takes C4 from KSOZK11 C1 and C10 from its C11, so later edits there
          // reach existing rows.
          if (ksozkDictionary1.TryGetValue(row.C6, out KSOZK11Row))
          {
            if (ksozkDictionary2.ContainsKey(row.C6))
              ksozkDictionary2.Remove(row.C6);
            row.C4 = KSOZK11Row.C1;
            row.C10 = KSOZK11Row.C11;
          }
          else
            SZASUM1Rowlist.Add(row);
        }

        // Rows are removed after the scan with events off; a failed removal is ignored and the
        // next row is tried.
        foreach (DB.SZASUM1Row row in SZASUM1Rowlist)
        {
          svEvent_= D.InvokeEvent;
          try
          {
            D.InvokeEvent = false;
            ((DB)D.T).SZASUM1.Rows.Remove(row);
          }
          catch { }
          finally 
          { 
            D.InvokeEvent= svEvent_;
          }
        }

        // New rows continue after the highest VIEWIDX and C1; on an empty table Compute gives
        // DBNull and numbering starts at 1.
        object MAX = ((DB)D.T).SZASUM1.Compute("MAX(VIEWIDX)", null);
        int MAX_VIEWIDX = MAX is System.DBNull ? 1 : (int)MAX + 1;
        MAX = ((DB)D.T).SZASUM1.Compute("Max(C1)", null);
        int MAX_C1 = MAX is System.DBNull ? 1 : (int)MAX + 1;
        // The ref counters carry on from one person to the next, so numbers are not reused within
        // a run.
        foreach (KeyValuePair<int, DB.KSOZK11Row> pair in ksozkDictionary2)
        {
          svEvent_ = D.InvokeEvent;
          try
          {
            D.InvokeEvent = false;
            MeisaiAdd(D, ref MAX_VIEWIDX, ref MAX_C1, pair.Value);
          }
          catch { }
          finally
          {
            D.InvokeEvent = svEvent_;
          }
        }
      }
      catch { }
    }
    #endregion

    #region "財産の内容明細 実質表示順番作成"
    /// <summary>
    /// Numbers people in C1 order, counting only those whose "全て" rows have a nonzero C11 or C12
    /// sum; the rest get 0. Totals nonzero, zero, nonzero give 1, 0 and 2.
    /// </summary>
    private void Calculate_SZAKYO_D_1_C109(DataManager D)
    {
      int No = 1;
      foreach (DB.KSOZK11Row row in ((DB)D.T).KSOZK11.Select("C1<>0", "C1"))
      {
        decimal C11 = SozokCommonCls.IsCompute(D, "SZASUM1", "SUM(C11)",
          "C3 = '全　　　　て' AND C6=" + row.C2.ToString());
        decimal C12 = SozokCommonCls.IsCompute(D, "SZASUM1", "SUM(C12)",
          "C3 = '全　　　　て' AND C6=" + row.C2.ToString());
        if (C11 != 0 || C12 != 0)
        {
          Update_SZAKYO_D_1_C109(D, row.C2, No);
          No = No + 1;
        }
        else
        {
          Update_SZAKYO_D_1_C109(D, row.C2, 0);
        }
      }
    }

    private void Update_SZAKYO_D_1_C109(DataManager D, int C102_, int C109_)
    {
      // C102 holds the person key that Calculate matches against SZASUM1.C6.
      foreach (DataRow dr in ((DB)D.T).SZAKYO1.Select("C102=" + C102_.ToString()))
        ((DB.SZAKYO1Row)dr).C109 = C109_;
    }
    #endregion

    #region "ユーザー明細追加処理"
    /// <summary>
    /// Adds one person's rows: a "全て" row for each category 1 to 8 plus the named rows of
    /// categories 1, 3, 4 and 7, 26 rows in all, each with the next VIEWIDX and C1. An error stops
    /// adding and is swallowed, keeping rows already added.
    /// </summary>
    public static void MeisaiAdd(DataManager D, ref int viewIndex_, ref int c1_, DB.KSOZK11Row KSOZK11Row_)
    {
      DB.SZASUM1Row r = null;
      DB.SZASUM1DataTable tbl = ((DB)D.T).SZASUM1;

      try
      {
        // 新規明細をすでに存在する相続人に追加する
        for (int c3 = 1; c3 <= 8; c3++)
        {
          string[] list;

          switch (c3)
          {
            case 1:
              // Every list starts with "全て", so each category gets its total row before its detail
              // rows.
              list = ("全　　　　て,　　 田,　　 畑,宅　　　　地,山　　　　林,その他の土地").Split(',');
              break;
            case 3:
              list = ("全　　　　て,減価償却資産,棚 卸 資 産,売　 掛　 金,その他の財産").Split(',');
              break;
            case 4:
              list = ("全　　　　て,同族配当還元,同族その他,その他の株式,公債及び社債,受 益 証 券").Split(',');
              break;
            case 7:
              list = ("全　　　　て,生命保険金等,退職手当金等,立　　　　木,そ　 の　 他").Split(',');
              break;
            case 2:
            case 5:
            case 6:
            case 8:
              list = ("全　　　　て").Split(',');
              break;
            default:
              return;
          }

          foreach (string c6 in list)// 「全て」および他の項目のレコードを作成する
          {
            r = tbl.NewSZASUM1Row();
            r.BeginEdit();

            r.VIEWIDX = viewIndex_;
            r.C1 = c1_;
            r.C2 = c3;  //区分
            r.C3 = c6;  //名称
            r.C4 = KSOZK11Row_.C1;  //内外           
            r.C6 = KSOZK11Row_.C2;  //相続人キー
            r.C10 = KSOZK11Row_.C11;//相続額

            r.EndEdit();
            tbl.AddSZASUM1Row(r);

            viewIndex_ = viewIndex_ + 1;
            c1_ = c1_ + 1;
          }
        }

      }
      catch { }
    }
    #endregion
  }
}
