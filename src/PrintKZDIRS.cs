/*
 * Prints form KZDIRS from table KZDIRS1, sorted by C1, through one DrawKZDIRS. Its handler first
 * sets visibility from the tax category in C280: year-based, month-based, or day-based when
 * neither matches. It then handles the delegated-act text in C307, split over two lines of 40, and
 * the C317 flag, which decides whether that text or the C317 field prints.
 */
using Hand.Fendevio.Sozok37.Print;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;


namespace Hand.Fendevio.Sozok37
{
  class PrintKZDIRS : SozokuPrintClass
  {
    /// <summary>
    /// コンストラクタです。
    /// </summary>
    /// <param name="dm_"></param>
    public PrintKZDIRS(string id_, DataManager dm_)
      : base(id_, dm_)
    {
      // The single draw class; its handler reads rows from DataRows[0] only.
      drawClasses.Add(new DrawKZDIRS(id_, "SozokPrn37.dll", dm_));
      this.DBID = "KZDIRS1";
      this.SortCol = "C1";
    }

    #region 継承クラス

    class DrawKZDIRS : SozokuDrawClass
    {
      /// <summary>
      /// コンストラクタです。
      /// </summary>
      /// <param name="printdll_">印刷用DLLファイルパス</param>
      /// <param name="dm_">データマネージャ</param>
      public DrawKZDIRS(string id_, string printdll_, DataManager dm_)
        : base(id_, printdll_, dm_)
      {
        this.onDataRowNo += this.GetDataRowNo;
        this.onJudgeJyoken += JyokenPrint;
      }

      /// <summary>
      /// 印刷条件で指定したソースコードを記述します。
      /// （印刷制御を制御するコードを記述しています）
      /// </summary>
      /// <param name="outrec_"></param>
      /// <param name="dm_"></param>
      /// <param name="recno_"></param>
      private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
      {
        // The three period rules set IsPrint from C280. For any field other than C282, the value
        // in the field's own column must also be a non-zero int.
        switch (outrec_.Jyoken.個別判定要素)
        {
          case "追加税目1_年分":

            outrec_.IsPrint = this.IsNenbun((string)this.DataRows[0][recno_]["C280"]);

            if (outrec_.FieldName.Column != "C282") { outrec_.IsPrint &= ((int)this.DataRows[0][recno_][outrec_.FieldName.Column] != 0); }
            break;
          case "追加税目1_月分":
            outrec_.IsPrint = this.IsTsukibun((string)this.DataRows[0][recno_]["C280"]);

            if (outrec_.FieldName.Column != "C282") { outrec_.IsPrint &= ((int)this.DataRows[0][recno_][outrec_.FieldName.Column] != 0); }
            break;
          case "追加税目1_日分":
            // Day-based means C280 is in neither list, so any other text, empty included, lands
            // here.
            outrec_.IsPrint = this.IsNenbun((string)this.DataRows[0][recno_]["C280"]) == false &&
                               this.IsTsukibun((string)this.DataRows[0][recno_]["C280"]) == false;

            if (outrec_.FieldName.Column != "C282") { outrec_.IsPrint &= ((int)this.DataRows[0][recno_][outrec_.FieldName.Column] != 0); }
            break;
        }

        switch (outrec_.FieldName.ToString())
        {
          case "KZDIRS_D_1_C307":
            // When C317 is 1, the C307 text is hidden and the rest of the handler is skipped.
            if ((byte)this.DataRows[0][recno_]["C317"] == 1) { outrec_.IsPrint = false; return; }
            int LengthMax = 40;
            switch (outrec_.Jyoken.個別判定要素)
            { // 文字数をカウントする
              case "代理人に委任する行為の内容1":
                outrec_.Text[0] = SozokuUtility.MojiCutString((string)this.DataRows[0][recno_]["C307"], LengthMax);
                break;
              case "代理人に委任する行為の内容2":

                int Length1_1 = SozokuUtility.MojiCutString((string)this.DataRows[0][recno_]["C307"], LengthMax).Length;
                outrec_.Text[0] = ((string)this.DataRows[0][recno_]["C307"]).Substring(Length1_1);
                break;
              default:
                break;
            }
            break;
          case "KZDIRS_D_1_C317":
            // The C317 field prints only when C317 is 1, the opposite of the C307 text.
            outrec_.IsPrint = ((byte)this.DataRows[0][recno_]["C317"] == 1); break;
        }

      }


      /// <summary>
      /// Exact match on C280 against the two year-based categories; any other value gives false.
      /// </summary>
      private bool IsNenbun(string _C280)
      {
        if (_C280 == "贈与税" || _C280 == "法定調書")
          return true;

        return false;
      }

      /// <summary>
      /// Exact match on C280 against the six month-based categories listed; any other value gives
      /// false.
      /// </summary>
      private bool IsTsukibun(string _C280)
      {
        if (_C280 == "酒税(月分申告用)" ||
            _C280 == "揮発油税及び地方揮発油税(月分申告)" ||
            _C280 == "石油ガス税" ||
            _C280 == "たばこ税及びたばこ特別税(月分申告)" ||
            _C280 == "石油石炭税" ||
            _C280 == "航空機燃料税")
          return true;

        return false;
      }


    }
    #endregion
  }
}
