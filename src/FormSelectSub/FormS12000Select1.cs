/*
 * Shows every row of the WSELTB1 table in a row list ordered by VIEWIDX, with a close button and
 * an edit button that starts hidden and is disabled when shown. When a combo-box cell is being
 * edited, the edit button raises ButtonChangeClick with the field name, the distinct values
 * already used in that column and the form, then redraws and moves back to the field. Any
 * calculated cell sets IsChange so the caller can see that something changed. The current cell is
 * left before the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37.FormSelectSub
{
  public partial class FormS12000Select1 : FormMDIBaseSozokSubForm1
  {
    /// <summary>
    /// Set to true only in FormMDIBase_CalculatedCell and never cleared in this class.
    /// </summary>
    private bool isChange = false;

    /// <summary>
    /// Handlers receive the field name, the list built by SelectName, and this form.
    /// </summary>
    public delegate void Event_ButtonChangeClick(string FildName_, List<string> NotDeleteItem, FormMDIBase Base_);
    public event Event_ButtonChangeClick ButtonChangeClick;

    #region プロパティ

    /// <summary>
    /// 項目表示順序の変更の可否
    /// </summary>
    public bool IsChange
    {
      get { return isChange; }
    }

    #endregion

    #region 内部変数
    /// <summary>
    /// 抽出条件をセットするフィールド
    /// </summary>
    string _FieldName = string.Empty;
    #endregion

    #region コンストラクタ

    public FormS12000Select1()
    {
      InitializeComponent();
    }

    public FormS12000Select1(DataManager D)
      : base(D)
    {
      InitializeComponent();

      this.D = D;

      // Keeps the floating check box in step with vertical scrolling of the list.
      rowList1.scrollArea.Scroll += new ScrollEventHandler(scrollArea_Scroll);
    }
    #endregion

    #region オーバーライド
    /// <summary>
    /// フォーム生成直後の初期処理
    /// </summary>
    protected override void BeforeLoadFormSetting()
    {
      base.BeforeLoadFormSetting();

      // Caps the form at 1200x512 but keeps it 5 px inside the work area; on a 1366x768 work area
      // this gives 1200x512.
      int w = Math.Min(1200, Screen.GetWorkingArea(this).Width - 5);
      int h = Math.Min(512, Screen.GetWorkingArea(this).Height - 5);
      Size toolSize = new Size(w, h);

      Utility.FormMinimumSizeChange(this, toolSize);
			Utility.FormSizeChange(this, toolSize);
    }

    public override void DPISizeChange()
    {
      try
      {
        rowList1.SetControlSize();
        // Adds the vertical scroll bar width plus 1 px so a full row fits beside the scroll bar.
        rowList1.Width = rowList1.meisai.GetRowSizeEx().Width + SystemInformation.VerticalScrollBarWidth + 1;
        // Scales the button strip height; for example, 50 * 1.25 = 62.5 is truncated to 62.
        panel1.Height = (int)(panel1.Height * SozokCommonCls.BaseDPISize);

        DPIButtonSizeChange(panel2);
        // Right-aligns the buttons with 8 px gaps; with a 237 px panel and 105 px buttons, close
        // sits at X=124 and edit at X=11.
        btnClose.Location = new Point(panel2.Width - (btnClose.Width + 8), btnClose.Location.Y);
        btnChange.Location = new Point(btnClose.Location.X - (btnChange.Width + 8), btnChange.Location.Y);
      }
      catch
      {
      }
    }
    #endregion

    #region Eventハンドラ
    void scrollArea_Scroll(object sender, ScrollEventArgs e)
    {
      try
      {
        //'縦スクロール時に貼付け場所を移動
        laCheckBox1.Visible = false;
        // The check box follows the scroll offset plus 10 px but is hidden both before and after
        // the move.
        laCheckBox1.Location = new Point(5, rowList1.scrollArea.VerticalScroll.Value + 10);
        laCheckBox1.Visible = false;
      }
      catch
      {
      }
    }

    protected override void Form_Shown(object sender, EventArgs e)
    {
      base.Form_Shown(sender, e);
      btnChange.Enabled = false;
      btnClose.Focus();
    }

    protected override void Form_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Ends editing of the current cell before the base closing logic runs.
      LeaveCell();
      base.Form_FormClosing(sender, e);
    }

    public override void DBReDraw()
    {
      // An empty filter selects all rows, sorted by VIEWIDX.
      rowList1.DataRows = (D.T as DB).WSELTB1.Select(string.Empty, "VIEWIDX");
    }

    /// <summary>
    /// 「閉じる」
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnClose_Click(object sender, EventArgs e)
    {
      LeaveCell();
      Close();
    }

    /// <summary>
    /// 「項目の編集」
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnChange_Click(object sender, EventArgs e)
    {
      // Acts only while the active editor is a combo box.
      if (Row.Editor is laComboBox)
      {
        LeaveCell();
        ButtonChangeClick(_FieldName, SelectName(), this);
        // After the handlers return, the list is repainted and redrawn, then focus goes back to
        // the same field.
        Refresh();
        ReDraw();
        MoveFieldNo(_FieldName);
      }
    }
    #endregion

    #region Functions

    /// <summary>
    /// コンボボックスの選択された値を重複を省いて取得する。
    /// ただし、WSELTB_1_1201、WSELTB_1_1202の場合のみ処理を追加。
    /// それ以外の場合lは空のListを返す。
    /// </summary>
    /// <returns></returns>
    private List<string> SelectName()
    {
      List<string> T = new List<string>();
      DataRow[] ROWs = null;
      try
      {
        // Only the C1201 and C1202 fields collect values; any other field returns an empty list,
        // and an exception returns whatever was gathered so far.
        string fno = GetActiveFldNo();
        switch (fno)
        {
          case "WSELTB_D_1_C1201":
            ROWs = (D.T as DB).WSELTB1.Select("C1201<>''");
            for (int i = 0; i < ROWs.Length; i++)
            {
              // Drops repeats while keeping first-seen order; for example, "A", "B", "A" yields
              // ["A","B"].
              if (T.IndexOf((string)ROWs[i]["C1201"]) < 0)
              {
                T.Add((string)ROWs[i]["C1201"]);
              }
            }
            break;
          case "WSELTB_D_1_C1202":
            ROWs = (D.T as DB).WSELTB1.Select("C1202<>''");
            for (int i = 0; i < ROWs.Length; i++)
            {
              if (T.IndexOf((string)ROWs[i]["C1202"]) < 0)
              {
                T.Add((string)ROWs[i]["C1202"]);
              }
            }
            break;
        }
      }
      catch
      {
      }
      return T;
    }

    protected override CellEditState ChangeCellEditStateEx()
    {
      return base.ChangeCellEditStateEx();
    }

    /// <summary>
    /// 計算フォーカスロスト後の処理
    /// </summary>
    /// <param name="fno_"></param>
    public override void FormMDIBase_CalculatedCell(string fno_)
    {
      base.FormMDIBase_CalculatedCell(fno_);

      //計算結果の再表示
      if (fno_ == "WSELTB_D_1_C2")
      {
        rowList1.Refresh();
      }
      isChange = true;
    }

    /// <summary>
    /// Left empty so no rows can be added from this form.
    /// </summary>
    public override void RowAdd(int index_, string tableId_, string fieldNo_)
    {
    }

    /// <summary>
    /// 摘要欄（最終行の次の行）にTab移動の場合、「閉じる」ボタンに移動する
    /// </summary>
    /// <param name="e_"></param>
    public override void FormMDIBase_MovingCell(MoveEventArgs e_)
    {
      try
      {
        //'検索区分欄:最終行の次の行へTab
        if (e_.FNo == "WSELTB_D_1_C1202" && GetIsFinalRow() == true && e_.KeyEventArgs.Shift == false)
        {
          if (Row.Editor != null)
          {
            (Row.Editor as IInputCompo).LeaveCell();
          }
          Row.Editor = null;
          laTextBox1.Visible = false;
          laCheckBox1.Visible = false;
          laComboBox1.Visible = false;
          btnClose.Focus();
          e_.Handled = true;
        }

        if (e_.Handled == false)
        {
          base.FormMDIBase_MovingCell(e_);
        }
      }
      catch
      {
        //do nothing
      }
    }
    #endregion
  }
}
