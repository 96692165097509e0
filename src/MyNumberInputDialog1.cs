/*
 * Edits the mynumber values of the rows of table WSOZO1 through three grid tabs that all show one
 * shared UltraDataSource, uds1. The constructor fills uds1 with one row per WSOZO1 row, joined
 * through C100 to a row of the cipher table NUMBER1. It also builds one VIEWIDX-keyed dictionary
 * per tab. Load uses those dictionaries to hide rows that do not belong to each tab and to set
 * their SORT position. Shown picks the first tab and clears IsFirstSetting, which until then mutes
 * the tab events. On save, MynumberTableSave writes uds1 back into NUMBER1 and copies each visible
 * row's key into KSOZK11, S010F12 and KZYUZO1 rows that match by name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.MyNumberInput;

using DB = Hand.Fendevio.Sozok37.DB;
using Hand.Fendevio.FendevioCommon2;

using SozokMyNumberCls = Hand.Fendevio.Sozok37.SozokMyNumberCls;
using SozokCommonCls = Hand.Fendevio.Sozok37.SozokCommonCls;
using Hand.Fendevio.FendevioCipher;

namespace Hand.Fendevio.Sozok37
{
  /// <summary>
  /// The three grids bind to the same uds1, so an edit made on one tab is seen by every tab that
  /// shows that row; tabs differ only in which rows are hidden and how columns are laid out.
  /// </summary>
  public class MyNumberInputDialog1 : FormMyNumberBase
  {
    #region メンバ
    //---------------------------------------------------------------------

    protected class SortComparer:
      IComparer
    {
      /// <summary>
      /// Column this comparer is attached to; only its Key is read, to choose between numeric and
      /// text comparison.
      /// </summary>
      private UltraGridColumn sortColumn ;

      internal SortComparer(
        UltraGridColumn column_)
      {
        this.sortColumn = column_;
      }

      /// <summary>
      /// Orders C1 cells by number and any other column by plain string comparison. Example: "10"
      /// against "9" gives 1 here, where a string comparison would put "10" first. Text that does
      /// not parse as an int counts as 0, so blank cells sort with zeros.
      /// </summary>
      public int Compare(
        object x_,
        object y_)
      {
        int index = 0;
        int _x = 0;
        int _y = 0;
        string textX ;
        string textY ;

        textX = (x_ as UltraGridCell).Text ;
        textY = (y_ as UltraGridCell).Text ;

        if (this.sortColumn.Key == "C1")
        {
          int.TryParse(textX,out _x);
          int.TryParse(textY,out _y);
        }
        else
        {
          //文字列としてのソート
          return string.Compare(textX, textY);
        }

        if (_x < _y)
        {
          index = -1;
        }
        else
        {
          if (_x == _y)
          {
            index = 0;
          }
          else
          {
            index = 1;
          }
        }

        return index;
      }
    }

    //----
    Hand.Fendevio.FendevioCommon2.MessageManager messageManagerKobetu;
    /// <summary>
    /// Grid of the selected tab; set by ActiveTabSetting and used by the key, closing, tab-change
    /// and save handlers.
    /// </summary>
    MynumberGridSozok1 activeGrid;
    /// <summary>
    /// When true, SozokInit keeps internal columns visible and shows the key column.
    /// </summary>
    bool IsDebug = false;
    /// <summary>
    /// Set while rows are loaded or compared against the cipher data, then pushed into
    /// D.CipherD.Modified when the form is shown.
    /// </summary>
    bool IsModified = false;

    /// <summary>
    /// True from construction until MyNumberInputDialog_Shown finishes, and briefly while a
    /// rejected tab change is reverted; while true, both tab handlers return at once.
    /// </summary>
    bool IsFirstSetting = true;

    /// <summary>
    /// Result of AllMyNumberNullCheck2 from the last input check; it decides which rows
    /// MynumberTableSave skips and whether Save shows message M179.
    /// </summary>
    bool IsDeleteMessage = false;

    /// <summary>
    /// VIEWIDX to WSOZO1 row for tab 0, in TargetRows(0) order; DicKeisyo and DicJyuzou hold the
    /// same for tabs 1 and 2.
    /// </summary>
    private Dictionary<int, DB.WSOZO1Row> DicSozoku = new Dictionary<int, DB.WSOZO1Row>();
    private Dictionary<int, DB.WSOZO1Row> DicKeisyo = new Dictionary<int, DB.WSOZO1Row>();
    private Dictionary<int, DB.WSOZO1Row> DicJyuzou = new Dictionary<int, DB.WSOZO1Row>();

    /// <summary>
    /// Last tab accepted by ActiveTabSetting; a rejected tab change returns the selection to this
    /// index.
    /// </summary>
    int SelectTabIndex = 0;

    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Shared data source behind all three grids; its rows are in WSOZO1 VIEWIDX order.
    /// </summary>
    private Infragistics.Win.UltraWinDataSource.UltraDataSource uds1;
    private Hand.Fendevio.Lambda.MyNumberInput.MynumberGridSozok1 mynumberGrid2;
    private Hand.Fendevio.Lambda.MyNumberInput.MynumberGridSozok1 mynumberGrid3;
    private Hand.Fendevio.Lambda.MyNumberInput.MynumberGridSozok1 mynumberGrid4;
    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage tabPage2;
    private System.Windows.Forms.TabPage tabPage3;
    private System.Windows.Forms.TabPage tabPage4;
    //---------------------------------------------------------------------
    #endregion

    #region コンストラクタ
    //---------------------------------------------------------------------

    public MyNumberInputDialog1(
      DataManager D,
      Hand.Fendevio.FendevioCommon2.MessageManager M,
      bool   Debug_)
      : base(D)
    {
      // Must run before FirstSetting, which reads the grids and uds1 created here.
      InitializeComponent();

      messageManagerKobetu = M;
      IsDebug = Debug_;
      FirstSetting();

      this.ImeMode = ImeMode.Off;

      //ボタンイベント設定

      this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);

      // F1 is routed to the same help handler as the help button.
      this.KeyDown += new KeyEventHandler(MyNumberInputDialog_KeyDown);
      // InitializeComponent has already subscribed MyNumberInputDialog_Shown, so that handler runs
      // before this one when the form is shown.
      Shown += new EventHandler(MyNumberInputDialog1_Shown);

      tabControl1.Selected += new TabControlEventHandler( tabControl1_Selected );
      tabControl1.Deselecting += new TabControlCancelEventHandler( tabControl1_Deselecting );
    }

    /// <summary>
    /// Display scale against 96 DPI. Example: 144 DPI gives 1.5. Any failure to read the DPI falls
    /// back to 1.0, which leaves the layout unscaled.
    /// </summary>
    private float BaseDPISize
    {
      get
      {
        try
        {
          return (float)Hand.Fendevio.Lambda.Controls.ControlsManager.GetInstance().DPI / 96.0f;
        }
        catch
        {
          return 1.0f;
        }
      }
    }

    private void MyNumberInputDialog1_Shown(object sender, EventArgs e)
    {
      // Moves any change found while loading into the cipher data's flag, so the save state shows
      // it; read-only data is left untouched.
      if ( IsModified && !D.CipherD.IsReadOnly )
      {
        D.CipherD.Modified = IsModified;
        ChangeSaveState();
      }
    }

    /// <summary>
    /// Right-aligns the bottom buttons inside ultraGroupBox1. Example: a group width of 734 and a
    /// close button 100 wide give close X = 624, and save X = 624 - 110 = 514. The save button's
    /// position is computed from the close button's width, not its own.
    /// </summary>
    protected override void BeforeLoadFormSetting()
    {
      base.BeforeLoadFormSetting();
      try
      {
        //ボタン配置位置の修正
        this.buttonClose.Location = new System.Drawing.Point(this.ultraGroupBox1.Width - (this.buttonClose.Width + 10), this.buttonClose.Location.Y);
        this.buttonSave.Location = new System.Drawing.Point(this.buttonClose.Location.X - (this.buttonClose.Width + 10), this.buttonSave.Location.Y);
        this.labelReadOnly.Location = new System.Drawing.Point(this.buttonSave.Location.X - (this.labelReadOnly.Width + 25), this.buttonClose.Location.Y);

        // Above 100% scaling the group box is made taller. Example: 61 × 1.5 gives 91. The
        // buttons, label and help button are then centred on 91 / 2 minus half the close button's
        // height.
        if (this.BaseDPISize > 1.0f)
        {
          this.ultraGroupBox1.Height = (int)((float)this.ultraGroupBox1.Height * this.BaseDPISize);

          this.buttonClose.Location =
            new System.Drawing.Point(
              this.buttonClose.Location.X,
              (this.ultraGroupBox1.Height / 2) - (this.buttonClose.Height / 2));

          this.buttonSave.Location =
            new System.Drawing.Point(
              this.buttonSave.Location.X,
              this.buttonClose.Location.Y);

          this.labelReadOnly.Location =
            new System.Drawing.Point(
              this.labelReadOnly.Location.X,
              this.buttonClose.Location.Y);

          this.buttonHelp.Location =
            new System.Drawing.Point(
              this.buttonHelp.Location.X,
              this.buttonClose.Location.Y);
        }
      }
      catch
      {
      }
    }

    //
    private void tabControl1_Deselecting(object sender, System.Windows.Forms.TabControlCancelEventArgs e)
    {
      // During setup and while a change is being reverted, tab changes are never blocked.
      if ( IsFirstSetting )
      {
        return;
      }

      // Leaving the current tab is refused while its grid reports an input error.
      e.Cancel = activeGrid.IsErr;
    }

    //
    private void tabControl1_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
    {
      try
      {
        if ( IsFirstSetting )
        {
          return;
        }

        if ( activeGrid != null )
        {
          // A tab with no visible rows is rejected. IsFirstSetting is raised while the selection
          // is set back so the handlers do not react to that change, then lowered again.
          if(TabSelectCheck(e.TabPageIndex))
          {
            this.IsFirstSetting = true;
            this.tabControl1.SelectedIndex = this.SelectTabIndex;
            this.ActiveTabSetting(this.SelectTabIndex);
            this.IsFirstSetting = false;

            return;
          }
        }

        this.ActiveTabSetting(e.TabPageIndex);
      }
      catch
      {
      }
    }

    //
    private void FirstSetting()
    {
      // All grids share uds1, so filling it once through mynumberGrid2 fills all three.
      this.mynumberGrid2.Uds = this.uds1;
      this.mynumberGrid3.Uds = this.uds1;
      this.mynumberGrid4.Uds = this.uds1;

      this.mynumberGrid2.Init_DataSource();
      this.UltraGridSozokSetting();

      // Runs after UltraGridSozokSetting, because SetGridSub may already have set IsModified, and
      // this check only compares names and numbers when it has not.
      this.SaveButtonCheck();

      this.DicSozoku = SettingDictionary(0);
      this.DicKeisyo = SettingDictionary(1);
      this.DicJyuzou = SettingDictionary(2);
    }

    //
    private void SaveButtonCheck()
    {
      try
      {
        // Only writable data with a non-empty password is compared. A differing name or number
        // between D and the cipher data marks the form as modified.
        if (!this.D.CipherD.IsReadOnly)
        {
          if (this.D.CipherD.GetPassword() != string.Empty)
          {
            if (!this.IsModified)
            {
              IsModified = this.D["X_DATANM"].S != this.D.CipherD["X_NOZEISHANM"].S;
            }

            if (!this.IsModified)
            {
              IsModified = this.D["X_Number"].S != this.D.CipherD["X_Number"].S;
            }
          }
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// パラメータで受け取ったグリッド表示用のタブを選択状態にする
    /// </summary>
    /// <param name="TabIndex_">指定するタブ(0から順方向にセットする)</param>
    private void ActiveTabSetting(
      int TabIndex_)
    {
      // An index outside 0 to 2 keeps the previous grid, but SelectTabIndex still records the new
      // index.
      try
      {
        switch (TabIndex_)
        {
          case 0:
            this.activeGrid = this.mynumberGrid2;
            break;

          case 1:
            this.activeGrid = this.mynumberGrid3;
            break;

          case 2:
            this.activeGrid = this.mynumberGrid4;
            break;
        }

        this.activeGrid.SetDoubleCheck();
        this.activeGrid.Select();
        this.activeGrid.SetFocus();
        this.SelectTabIndex = TabIndex_;
      }
      catch
      {
      }
    }

    //
    private bool TabSelectCheck(int Tab_)
    {
      // Returns true (error) when the chosen tab's grid has no visible row, after showing that
      // tab's message; for any other index it returns false.
      bool Err = false;

      try
      {
        switch(Tab_)
        {
          case 0:
            //相続人情報グリッドが存在しないとき
            if(!IsHiddenCheck(this.mynumberGrid2))
            {
              this.messageManagerKobetu.MessageShow("SOZOKI080");
              Err = true;
            }
            break;

          case 1:
            if(!IsHiddenCheck(this.mynumberGrid3))
            {
              this.messageManagerKobetu.MessageShow("SOZOKI081");
              Err = true;
            }
            break;

          case 2:
            if(!IsHiddenCheck(this.mynumberGrid4))
            {
              this.messageManagerKobetu.MessageShow("SOZOKI082");
              Err = true;
            }
            break;
        }
      }
      catch
      {
      }

      return Err;
    }


    /// <summary>
    /// タブごとの表示レコード有無を確認する
    /// </summary>
    /// <param name="ug_">対象グリッド</param>
    /// <returns></returns>
    private bool IsHiddenCheck(UltraGrid ug_)
    {

      //紐づくレコードは全て非表示かどうかを判定するフラグ

      foreach(UltraGridRow Row in ug_.Rows)
      {
        // Returns true as soon as any row is visible; an empty grid or one where every row is
        // hidden gives false.
        if(!Row.Hidden)
        {
          return true;
        }
      }

      return false;
    }

    //
    private void MyNumberInputDialog_KeyDown(object sender, KeyEventArgs e)
    {
      if ( e.KeyCode == Keys.F1 )
      {
        this.buttonHelp_Click(sender, null);
      }
    }

    //
    private void buttonHelp_Click(object sender, System.EventArgs e)
    {
      SozokHelp.HelpMain(this.Name);
    }

    //
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      bool MsgOut = false;
      bool Save = false;

      // Splits the key into its key code and its modifiers, so Alt+S is matched as Alt with S.
      Keys KeyCode = (keyData & Keys.KeyCode);
      Keys Modifiers = (keyData & Keys.Modifiers);

      try
      {
        if (Modifiers != Keys.None)
        {
          // Alt+S asks for a save only when the save button is enabled; Alt+C, Alt+F4 and Escape
          // are treated as closing keys. All other keys go to the base unchanged.
          if (Modifiers == Keys.Alt)
          {
            switch (KeyCode)
            {
              case Keys.S:
                MsgOut = this.buttonSave.Enabled;
                Save = true;
                break;

              case Keys.C:
              case Keys.F4:
                MsgOut = true;
                break;
            }
          }
        }
        else
        {
          if (KeyCode == Keys.Escape)
          {
            MsgOut = true;
          }
        }

        if (MsgOut)
        {
          // On save the active grid validates first. A failed check leaves MsgOut false, and the
          // return below then swallows the key so the base never sees the save shortcut.
          if (Save)
          {
            MsgOut = this.activeGrid.CheckInputData();
            this.activeGrid.SetKey();
          }
          else
          {
            this.activeGrid.SetKey();
          }
        }
      }
      catch
      {
      }

      // Example: Alt+S with the save button disabled gives Save = true and MsgOut = false, so the
      // key is consumed and nothing happens. Closing keys always reach the base after SetKey.
      return (Save && !MsgOut) ? true : base.ProcessCmdKey(ref msg, keyData);
    }

    protected override void FormMyNumberBase_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
      // Closing is blocked while the active grid has rows that fail CheckInputData; an empty grid
      // never blocks it.
      if(this.activeGrid.Rows.Count > 0 && !this.activeGrid.CheckInputData())
      {
        e.Cancel = true;
        return;
      }

      base.FormMyNumberBase_FormClosing(sender, e);
    }

    //
    private void MyNumberInputDialog_Load(object sender, EventArgs e)
    {
      bool oldModified = false;

      try
      {
        // IsCheckNow is held true on every grid while they are set up and is reset in finally even
        // if setup fails.
        this.mynumberGrid2.IsCheckNow = true;
        this.mynumberGrid3.IsCheckNow = true;
        this.mynumberGrid4.IsCheckNow = true;

        this.mynumberGrid2.Init(this.D, false, this);
        this.mynumberGrid3.Init(this.D, false, this);
        this.mynumberGrid4.Init(this.D, false, this);

        // Hiding rows and writing SORT in SozokInit can change D.Modified, so the flag is saved
        // here and put back below. Loading therefore never counts as an edit.
        oldModified = this.D.Modified;

        SozokInit(this.mynumberGrid2,0);
        SozokInit(this.mynumberGrid3,1);
        SozokInit(this.mynumberGrid4,2);

        // This test reads SozokCommonCls.BaseDPISize, not this form's BaseDPISize property.
        if (SozokCommonCls.BaseDPISize != 1.0f)
        {
          //相続人の他タブの列幅を調整する
          DpiSizeChange(this.mynumberGrid2);
          DpiSizeChange(this.mynumberGrid3);
          DpiSizeChange(this.mynumberGrid4);
        }

        this.D.Modified = oldModified;
      }
      catch
      {
      }
      finally
      {
        this.mynumberGrid2.IsCheckNow = false;
        this.mynumberGrid3.IsCheckNow = false;
        this.mynumberGrid4.IsCheckNow = false;
      }
    }
    //
    private void Show_ActiveTab()
    {
      object SelectCnt = null;

      int tabSelectedIndex = 0;

      try
      {
        // Counts KSOZK11 rows whose C1 is not 0. Tab 2 is chosen only when KZYUZO1 has rows and
        // that count is empty or below 1; otherwise tab 0 is chosen.
        SelectCnt = (this.D.T as DB).KSOZK11.Compute("COUNT(VIEWIDX)", "C1<>0");//非表示相続人数を除いた人数
        if (this.D.T.Tables["KZYUZO1"].Rows.Count!= 0)
        {
          if (SelectCnt is System.DBNull || (int)SelectCnt < 1)
          {
            tabSelectedIndex = 2;
          }
        }

        this.tabControl1.SelectedIndex = tabSelectedIndex;

        this.ActiveTabSetting(tabSelectedIndex);
      }
      catch
      {
      }
    }

    /// <summary>
    /// グリッドセット
    /// </summary>
    private void UltraGridSozokSetting()
    {
      DataRow MasterRow = null;
      UltraDataRow Row = null;

      try
      {
        //ultragrid共通列の表示処理
        foreach (DataRow SetRow in TargetRows(-1))
        {
          MasterRow = null;

          // Single quotes in C100 are doubled so the value stays inside the quoted filter literal.
          string LinkFilter = "mynumber_id = '" + ((string)SetRow["C100"]).Replace("'", "''") + "'";

          Row = uds1.Rows.Add();

          // A NUMBER1 row is joined only when the table exists, C100 is non-empty and at least one
          // NUMBER1 row has that mynumber_id. If several match, the first one is used. Otherwise
          // the grid row gets no number or delete date.
          if (this.IsNUMBER1Table && ((string)SetRow["C100"]) != "" && this.D.CipherD.T.Tables["NUMBER1"].Select(LinkFilter, "").Length != 0)
          {
            //Idが入力されている場合はビューから行を取得てセット
            //Idが未入力の場合は番号情報テーブルから番号の値だけを取得する
            MasterRow = this.D.CipherD.T.Tables["NUMBER1"].Select(LinkFilter, string.Empty)[0];
          }

          SetGridSub(Row,MasterRow,SetRow);
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// グリッド表示データに対する並び順を設定する
    /// </summary>
    private Dictionary<int, DB.WSOZO1Row> SettingDictionary(int Tab_)
    {
      // Builds VIEWIDX to row for the given tab in TargetRows order. A repeated VIEWIDX makes Add
      // throw, which is caught, so the dictionary keeps only the entries added before the repeat.
      // A null row array gives an empty dictionary.
      DataRow[] SettingRows = null;
      DB.WSOZO1Row SetRow = null;

      Dictionary<int, DB.WSOZO1Row> DataS = new Dictionary<int, DB.WSOZO1Row>();

      try
      {
        foreach (DataRow Row in TargetRows(Tab_))
        {
          SetRow = Row as DB.WSOZO1Row;
          DataS.Add(SetRow.VIEWIDX, SetRow);
        }
      }
      catch
      {
      }

      return DataS;
    }

    /// <summary>
    /// 相続集計表専用のグリッド
    /// </summary>
    /// <param name="ug_"></param>
    private void SozokInit(UltraGrid ug_,int Tab_)
    {
      // Example: at scale 1.5, C1 and C2 become 112 wide and C11 becomes 225.
      int intKey0Width = (int)(75f * SozokCommonCls.BaseDPISize);
      int intKey1Width = (int)(150f * SozokCommonCls.BaseDPISize);
      Dictionary<int, DB.WSOZO1Row>  DataS = GetTabDictionary(Tab_);//ディクショナリ取得

      UltraGridRow Row = null;
      int Pos = 0;

      try
      {
        //表示業のポジションを修正
        for(int i = 0 ; i < ug_.Rows.Count ; i++)
        {
          Row = ug_.Rows[i];

          // Rows whose VIEWIDX is not in this tab's dictionary get Hidden and SORT = -1. The
          // others get their 1-based position in the tab.
          Pos = this.SearchVisiblePosition(Row, DataS);

          if (Pos == -1)
          {//非表示相続人のレコードは非表示設定し行挿入していく
            Row.Hidden = true;
          }
          else
          {
            Row.Hidden = false;
          }

          Row.Cells["SORT"].Value = Pos;
        }

        // 固定行の設定
        ug_.DisplayLayout.Bands[0].Columns["C1"].Width = intKey0Width;
        ug_.DisplayLayout.Bands[0].Columns["C1"].CellAppearance.BackColor = Color.LightGray;
        ug_.DisplayLayout.Bands[0].Columns["C1"].CellAppearance.ForeColor = Color.Black;
        ug_.DisplayLayout.Bands[0].Columns["C1"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
        ug_.DisplayLayout.Bands[0].Columns["C1"].CellActivation = Activation.NoEdit;
        //SortComparerの生成
        ug_.DisplayLayout.Bands[0].Columns["C1"].SortComparer = new SortComparer(ug_.DisplayLayout.Bands[0].Columns["C1"]);



        ug_.DisplayLayout.Bands[0].Columns["C11"].Width = intKey1Width;
        ug_.DisplayLayout.Bands[0].Columns["C11"].CellAppearance.BackColor = Color.LightGray;
        ug_.DisplayLayout.Bands[0].Columns["C11"].CellAppearance.ForeColor = Color.Black;
        ug_.DisplayLayout.Bands[0].Columns["C11"].CellActivation = Activation.NoEdit;

        ug_.DisplayLayout.Bands[0].Columns["C1"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
        ug_.DisplayLayout.Bands[0].Columns["C11"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;

        ug_.DisplayLayout.Bands[0].Columns["VIEWIDX"].Width = 100;
        ug_.DisplayLayout.Bands[0].Columns["VIEWIDX"].CellAppearance.BackColor = Color.LightGray;
        ug_.DisplayLayout.Bands[0].Columns["VIEWIDX"].CellAppearance.ForeColor = Color.Black;
        ug_.DisplayLayout.Bands[0].Columns["VIEWIDX"].CellActivation = Activation.NoEdit;

        ug_.DisplayLayout.Bands[0].Columns["SORT"].Width = 100;
        ug_.DisplayLayout.Bands[0].Columns["SORT"].CellAppearance.BackColor = Color.LightGray;
        ug_.DisplayLayout.Bands[0].Columns["SORT"].CellAppearance.ForeColor = Color.Black;
        ug_.DisplayLayout.Bands[0].Columns["SORT"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
        ug_.DisplayLayout.Bands[0].Columns["SORT"].CellActivation = Activation.NoEdit;

        ug_.DisplayLayout.Bands[0].Columns["tablename_id"].Width = 100;
        ug_.DisplayLayout.Bands[0].Columns["tablename_id"].CellAppearance.BackColor = Color.LightGray;
        ug_.DisplayLayout.Bands[0].Columns["tablename_id"].CellAppearance.ForeColor = Color.Black;
        ug_.DisplayLayout.Bands[0].Columns["tablename_id"].CellActivation = Activation.NoEdit;

        ug_.DisplayLayout.Bands[0].Columns["C997"].Width = 100;
        ug_.DisplayLayout.Bands[0].Columns["C997"].CellAppearance.BackColor = Color.LightGray;
        ug_.DisplayLayout.Bands[0].Columns["C997"].CellAppearance.ForeColor = Color.Black;
        ug_.DisplayLayout.Bands[0].Columns["C997"].CellActivation = Activation.NoEdit;

        ug_.DisplayLayout.Bands[0].Columns["tempid"].Width = 300;
        ug_.DisplayLayout.Bands[0].Columns["tempid"].CellAppearance.BackColor = Color.LightGray;
        ug_.DisplayLayout.Bands[0].Columns["tempid"].CellAppearance.ForeColor = Color.Black;
        ug_.DisplayLayout.Bands[0].Columns["tempid"].CellActivation = Activation.NoEdit;

        ug_.DisplayLayout.Bands[0].Columns["tempnumber"].Width = 200;
        ug_.DisplayLayout.Bands[0].Columns["tempnumber"].CellAppearance.BackColor = Color.LightGray;
        ug_.DisplayLayout.Bands[0].Columns["tempnumber"].CellAppearance.ForeColor = Color.Black;
        ug_.DisplayLayout.Bands[0].Columns["tempnumber"].CellActivation = Activation.NoEdit;

        ug_.DisplayLayout.Bands[0].Columns["C2"].Width = intKey0Width;
        ug_.DisplayLayout.Bands[0].Columns["C2"].CellAppearance.BackColor = Color.LightGray;
        ug_.DisplayLayout.Bands[0].Columns["C2"].CellAppearance.ForeColor = Color.Black;
        ug_.DisplayLayout.Bands[0].Columns["C2"].CellActivation = Activation.NoEdit;

        // Outside debug mode the internal columns are hidden. Tabs 1 and 2 also hide C1, so only
        // name and number fields stay visible there.
        if ( !IsDebug )
        {
          //隠し列
          ug_.DisplayLayout.Bands[0].Columns["VIEWIDX"].Hidden = true;
          ug_.DisplayLayout.Bands[0].Columns["SORT"].Hidden = true;
          ug_.DisplayLayout.Bands[0].Columns["tablename_id"].Hidden = true;
          ug_.DisplayLayout.Bands[0].Columns["C997"].Hidden = true;
          ug_.DisplayLayout.Bands[0].Columns["tempid"].Hidden = true;
          ug_.DisplayLayout.Bands[0].Columns["tempnumber"].Hidden = true;
          //相続人№,承継相続人での複合指定が可能だが
          //相続人との紐づきがわかる様にするためにこの隠し列化を有効にする。
          ug_.DisplayLayout.Bands[0].Columns["C2"].Hidden = true;

          if(Tab_ == 1 || Tab_ == 2)
          {//承継相続人と受贈者情報の場合
            ug_.DisplayLayout.Bands[0].Columns["C1"].Hidden = true;
          }
        }
        else
        {
          // In debug mode the key column is shown read-only instead, so links can be checked.
          ug_.DisplayLayout.Bands[0].Columns["key"].Width = 300;
          ug_.DisplayLayout.Bands[0].Columns["key"].CellAppearance.BackColor = Color.LightGray;
          ug_.DisplayLayout.Bands[0].Columns["key"].CellAppearance.ForeColor = Color.Black;
          ug_.DisplayLayout.Bands[0].Columns["key"].CellActivation = Activation.NoEdit;
          ug_.DisplayLayout.Bands[0].Columns["key"].Hidden = false;
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// 拡張DPIの場合、相続人以外の列幅を拡張させる
    /// </summary>
    /// <param name="ug_"></param>
    private void DpiSizeChange(UltraGrid ug_)
    {
      try
      {
        // Only the Number and DeleteDay columns are scaled here; the other widths were already
        // scaled in SozokInit.
        ug_.DisplayLayout.Bands[0].Columns["Number"].Width = (int)((float)ug_.DisplayLayout.Bands[0].Columns["Number"].Width * SozokCommonCls.BaseDPISize);
        ug_.DisplayLayout.Bands[0].Columns["DeleteDay"].Width = (int)((float)ug_.DisplayLayout.Bands[0].Columns["DeleteDay"].Width * SozokCommonCls.BaseDPISize);
      }
      catch
      {
      }
    }

    //
    private int SearchVisiblePosition(
      UltraGridRow UgRow_,
      Dictionary<int, DB.WSOZO1Row> Dictionary_)
    {
      // Returns -1 for a DBNull VIEWIDX or a key missing from the dictionary. Otherwise it returns
      // the key's 1-based place in the order Keys enumerates them. Example: for keys enumerated 5,
      // 2, 9, VIEWIDX 2 gives 2.
      int Position = -1;
      int ViewIdx = 1;
      object PrimaryValue = UgRow_.GetCellValue("VIEWIDX");

      try
      {
        if (PrimaryValue is System.DBNull)
        {
          return Position;
        }

        if (Dictionary_.Count > 0 && Dictionary_.ContainsKey((int)PrimaryValue))
        {
          foreach (int Key in Dictionary_.Keys)
          {
            if ((int)PrimaryValue == Key)
            {
              Position = ViewIdx;
              break;
            }
            ViewIdx++;
          }
        }
      }
      catch
      {
      }

      return Position;
    }

    //
    private Dictionary<int, DB.WSOZO1Row> GetTabDictionary(int Tab_)
    {
      // Indexes other than 0 to 2 give null.
      switch (Tab_)
      {
        case 0:
          return this.DicSozoku;
        case 1:
          return this.DicKeisyo;
        case 2:
          return this.DicJyuzou;
      }

      return null;
    }

    /// <summary>
    /// タブごとに対象となる相続人情報の行を返却する
    /// </summary>
    /// <param name="Tab_">対象タブ(-1は全件)</param>
    /// <returns></returns>
    private DataRow[] TargetRows(int Tab_)
    {
      string FilterCol = string.Empty;
      string SortCol = string.Empty;

      DataRow[] TargetRows = null;

      try
      {
        // Tab -1 returns every WSOZO1 row sorted by VIEWIDX. Tabs filter on C999, and the sets
        // overlap: C999 = 8 falls in tabs 0 and 1, 9 in tabs 0 and 2, 10 in tabs 1 and 2, and 14
        // in all three. If Select fails, the result is null.
        switch(Tab_)
        {
          case -1:
            SortCol = "VIEWIDX";
            break;

          case 0:
            FilterCol = "C999 IN(2,8,9,14)";
            SortCol = "C1";
            break;

          case 1:
            FilterCol = "C999 IN(3,8,10,14)";
            SortCol = "C1,C2";
            break;

          case 2:
            FilterCol = "C999 IN(4,9,10,14)";
            SortCol = "C1,C2";
            break;
        }

        TargetRows = D.T.Tables["WSOZO1"].Select(FilterCol, SortCol);
      }
      catch
      {
      }

      return TargetRows;
    }

    //
    private void SetGridSub(
      UltraDataRow gridRow_,
      DataRow masterRow_,
      DataRow targetRow_)
    {
      string strData = string.Empty;

      try
      {
        gridRow_["VIEWIDX"] = targetRow_["VIEWIDX"];
        gridRow_["tablename_id"] = targetRow_["C999"];
        gridRow_["C1"] = targetRow_["C1"];
        gridRow_["C2"] = targetRow_["C2"];
        gridRow_["C11"] = targetRow_["C11"];
        gridRow_["C997"] = targetRow_["C997"];

        // The C102 flag is read only from typed WSOZO1 rows; any other row takes the default
        // branch. A DBNull flag makes the cast throw, which is caught, leaving the remaining
        // fields of the grid row unset.
        string crypflg = (targetRow_ is DB.WSOZO1Row) ? (string)targetRow_["C102"] : string.Empty;

        // Flag "A" keeps C101 as tempid with no key. "C" uses C101 as both tempid and key and
        // marks the form modified. "B" and "D" use C100 for both. "E" uses C101 as tempid and C100
        // as key. An unknown flag clears both.
        switch (crypflg)
        {
          case "A":
            gridRow_["tempid"] = targetRow_["C101"];
            gridRow_["Key"] = string.Empty;
            break;
          case "C":
            gridRow_["tempid"] = targetRow_["C101"];
            gridRow_["Key"] = gridRow_["tempid"];
            this.IsModified = true;
            break;
          case "B":
          case "D":
            gridRow_["tempid"] = targetRow_["C100"];
            gridRow_["Key"] = gridRow_["tempid"];
            break;
          case "E":
            gridRow_["tempid"] = targetRow_["C101"];
            gridRow_["Key"] = targetRow_["C100"];
            break;
          default:
            gridRow_["Key"] = string.Empty;
            gridRow_["tempid"] = string.Empty;
            break;
        }

        // Number and tempnumber start equal, so a later difference between them shows the number
        // was edited.
        gridRow_["Number"] = masterRow_ == null ? string.Empty : masterRow_["mynumber"];
        gridRow_["tempnumber"] = gridRow_["Number"];

        if(masterRow_ == null)
        {
          gridRow_["DeleteDay"] = null;
        }
        else
        {
          DateTime convetDate;

          // A delete_date that does not parse leaves DeleteDay null, the same as when no NUMBER1
          // row is joined.
          if( DateTime.TryParse(masterRow_["delete_date"].ToString() , out convetDate ))
          {
            gridRow_["DeleteDay"] = convetDate;
          }
          else
          {
            gridRow_["DeleteDay"] = null;
          }
        }

        gridRow_["Bikou"] = masterRow_ == null ? string.Empty : masterRow_["bikou"];
      }
      catch
      {
      }

    }

    /// <summary>被相続人情報保存
    /// </summary>
    /// <returns></returns>
    protected override void MynumberTableSave()
    {
      DateTime convetDate ;

      UltraDataRow TempRow = null;
      DataRow MasterRow = null;
      DataRow TempTargetRow = null;
      string strData = string.Empty;

      int MaxView = 1;
      bool IsAdd = true;
      bool IsDupe = false;
      object DescripMax = null;

      try
      {
        // The ja-JP culture with a Gregorian calendar is the format used below to parse
        // delete_date and the dates written back.
        System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("ja-JP", false);

        //日付のフォーマットの定義
        ci.DateTimeFormat.Calendar = new System.Globalization.GregorianCalendar();
        DescripMax = this.D.CipherD.T.Tables["NUMBER1"].Compute("MAX(VIEWIDX)", string.Empty);

        // New NUMBER1 rows are numbered after the current largest VIEWIDX. Example: a maximum of 7
        // gives 8, 9, and so on; an empty table starts at 1.
        MaxView = (DescripMax is System.DBNull) ? 1 : (int)DescripMax + 1;

        //--- 番号情報にない名前の人間は番号情報の情報を引っ張ってくる　----------------------------------
        for (int i = 0; i < uds1.Rows.Count; i++)
        {
          TempTargetRow = null;
          IsAdd = true;
          IsDupe = false;
          TempRow = uds1.Rows[i];

          // A row with no key is never written, but it still goes through the lookup by its empty
          // key below.
          if ((string)TempRow["key"] == string.Empty) { IsAdd = false; }
          else
          {
            // Looks for another NUMBER1 row, under a different id, with the same number and name.
            // If that row has no id, it gets a new UUID, and the grid row takes it over as its own
            // key (IsDupe). Otherwise the grid row simply adopts that row's id.
            if (SozokMyNumberCls.IsNUMBEREnableName(
                  "mynumber_id<>'" + ((string)TempRow["key"]).Replace("'", "''") + "' " +
                  "AND " +
                  "mynumber='" + ((string)TempRow["Number"]).Replace("'", "''") + "'",
                  (string)TempRow["C11"],
                  this.D,
                  ref MasterRow) == 1)
            {//番号が共通かつリンクがとぎれてしまっている人物
              if (MasterRow["mynumber_id"] is System.DBNull
                  || (string)MasterRow["mynumber_id"] == string.Empty)
              {
                IsDupe = true;

                TempTargetRow = MasterRow;

                TempTargetRow["mynumber_id"] = Hand.Fendevio.FendevioCipher.CipherUtility.UuidCreate();
                TempRow["key"] = TempTargetRow["mynumber_id"];

                TempRow["tempid"] = TempTargetRow["mynumber_id"];

                // A delete date is copied from the matched NUMBER1 row only when the grid row has
                // none of its own.
                if (TempRow["DeleteDay"] == System.DBNull.Value)
                {
                  if(DateTime.TryParse(TempTargetRow["delete_date"].ToString() , ci , System.Globalization.DateTimeStyles.None, out convetDate))
                  {
                    TempRow["DeleteDay"] = convetDate;
                  }
                }
              }
              else
              {
                //番号情報にリンクしている場合はリンクIDを書き出す
                TempRow["key"] = MasterRow["mynumber_id"];
                TempRow["tempid"] = MasterRow["mynumber_id"];

                if (TempRow["DeleteDay"] == System.DBNull.Value)
                {
                  if(DateTime.TryParse(MasterRow["delete_date"].ToString() , ci , System.Globalization.DateTimeStyles.None , out convetDate))
                  {
                    TempRow["DeleteDay"] = convetDate;
                  }
                }
              }
            }
          }

          // The row found under the grid row's own key becomes the write target, unless a
          // duplicate was already taken over above. MasterRow is replaced by this second lookup
          // either way.
          if (SozokMyNumberCls.IsNUMBEREnableName(
                "mynumber_id='" + ((string)TempRow["key"]).Replace("'", "''") + "'",
                (string)TempRow["C11"],
                this.D,
                ref MasterRow) == 1
              && !IsDupe)
          {//再退避の為にマスタデータが変更していれば一番新しい座標を残しておく
            TempTargetRow = MasterRow;
          }

          // With no matching row, a NUMBER1 row is created, but only for a row that has a number;
          // rows without a number are skipped entirely.
          if (TempTargetRow == null && IsAdd)
          {
            //新規追加
            if ((string)TempRow["Number"] == string.Empty) { continue; }

            TempTargetRow = (DataRow)this.D.CipherD.T.Tables["NUMBER1"].NewRow();

            TempTargetRow["VIEWIDX"] = MaxView;
            MaxView++;
            this.D.CipherD.T.Tables["NUMBER1"].Rows.Add(TempTargetRow);
          }

          // When a deletion is pending, rows with an empty number and a delete date are left as
          // stored. Otherwise rows with neither a number nor a key are skipped.
          if (this.IsDeleteMessage)
          {
            if ((string)TempRow["Number"] == string.Empty && TempRow["DeleteDay"] != System.DBNull.Value)
            {
              IsAdd = false;
            }
          }
          else
          {
            if ((string)TempRow["Number"] == string.Empty && (string)TempRow["key"] == string.Empty)
            {
              IsAdd = false;
            }
          }

          if (IsAdd)
          {
            TempTargetRow["mynumber_id"] = (string)TempRow["key"];
            TempTargetRow["link_tablename_id"] = string.Empty;
            TempTargetRow["data_id"] = this.D["X_DataID"].S;
            TempTargetRow["number"] = (string)TempRow["C1"];
            TempTargetRow["code"] = (string)TempRow["C2"];
            TempTargetRow["name"] = (string)TempRow["C11"];
            TempTargetRow["tablename"] = (string)TempRow["C997"];
            TempTargetRow["mynumber"] = (string)TempRow["Number"];
            TempTargetRow["bikou"] = (string)TempRow["Bikou"];

            if (TempRow["DeleteDay"] != System.DBNull.Value)
            {
              // DeleteDay is stored as a four-digit year and two-digit month and day joined with
              // 年, 月 and 日. It is parsed back with the same culture before being kept; failure
              // stores an empty string.
              string FormatDate = string.Format("{0:D4}年{1:D2}月{2:D2}日", Convert.ToDateTime(TempRow["DeleteDay"]).Year, Convert.ToDateTime(TempRow["DeleteDay"]).Month, Convert.ToDateTime(TempRow["DeleteDay"]).Day);

              if (DateTime.TryParse(FormatDate, ci, System.Globalization.DateTimeStyles.None, out convetDate))
              {
                TempTargetRow["delete_date"] = FormatDate;
              }
              else
              {
                TempTargetRow["delete_date"] = string.Empty;
              }
            }
            else
            {
              TempTargetRow["delete_date"] = string.Empty;
            }

            TempTargetRow.EndEdit();
          }
        }

        //番号情報の挿入の後に被相続人の番号情報により相続人と承継相続人の番号を作る
        bool iret = this.dataManager.InvokeEvent;	//ｱｯﾌﾟﾃﾞｰﾄﾚｺｰﾄﾞﾊﾟｰﾐｯﾃｨﾝｸﾞの稼動を抑止。

        // The three propagation steps below run with dataManager.InvokeEvent switched off, and the
        // earlier value is put back afterwards.
        this.dataManager.InvokeEvent = false;

        MynumberTableSave_Sozoku();
        MynumberTableSave_KeisyoSozoku();
        MynumberTableSave_Jyuzousya();

        this.dataManager.InvokeEvent = iret;

      }
      catch(Exception E_)
      {
        // The exception is rethrown unchanged, so the caller sees the failure.
        string ERROR = E_.Message ;
        throw;
      }
    }

    /// <summary>相続人の番号情報保存
    /// </summary>
    /// <returns></returns>
    private void MynumberTableSave_Sozoku()
    {
      DataRow[] TempRows = null;

      try
      {
        // Only visible rows are copied; a name that matches several KSOZK11 rows in C11 writes the
        // same key into each of them.
        foreach (UltraGridRow GridRow in mynumberGrid2.Rows)
        {
          if (!GridRow.Hidden)
          {
            //各相続人情報グリッド内に重複した文字列が存在しているか確認
            if (this.IsEnableSameName(
                  "KSOZK11",
                  GridRow.Cells["C11"].Text,
                  "C11",
                  ref TempRows))
            {
                for (int i = 0; i < TempRows.Length; i++)
                {
                  TempRows[i].BeginEdit();
                  TempRows[i]["C100"] = GridRow.Cells["key"].Text;
                  TempRows[i].EndEdit();
                }
            }
          }
        }
      }
      catch
      {
      }
    }

    /// <summary>承継相続人の番号情報保存
    /// </summary>
    /// <returns></returns>
    private void MynumberTableSave_KeisyoSozoku()
    {
      DataRow[] TempRows = null;

      try
      {
        foreach (UltraGridRow GridRow in mynumberGrid3.Rows)
        {
          if (!GridRow.Hidden)
          {
            // One row on this tab updates two tables: KSOZK11 rows matched on C1014 get the key in
            // C1100, and S010F12 rows matched on C108 get it in C100.
            if (this.IsEnableSameName(
                  "KSOZK11",
                  GridRow.Cells["C11"].Text,
                  "C1014",
                  ref TempRows))
            {
              for (int i = 0; i < TempRows.Length; i++)
              {
                TempRows[i].BeginEdit();
                TempRows[i]["C1100"] = GridRow.Cells["key"].Text;
                TempRows[i].EndEdit();
              }
            }

            if (this.IsEnableSameName(
                "S010F12",
                GridRow.Cells["C11"].Text,
                "C108",
                ref TempRows))
            {
              for (int i = 0; i < TempRows.Length; i++)
              {
                TempRows[i].BeginEdit();
                TempRows[i]["C100"] = GridRow.Cells["key"].Text;
                TempRows[i].EndEdit();
              }
            }
          }
        }
      }
      catch
      {
      }
    }

    /// <summary>受遺贈者の番号情報保存
    /// </summary>
    /// <returns></returns>
    private void MynumberTableSave_Jyuzousya()
    {
      DataRow[] TempRows = null;

      try
      {
        foreach (UltraGridRow GridRow in mynumberGrid4.Rows)
        {
          if (!GridRow.Hidden)
          {

            // KZYUZO1 rows whose C17 equals the grid name receive the key in C100.
            if (this.IsEnableSameName(
                  "KZYUZO1",
                  GridRow.Cells["C11"].Text,
                  "C17",
                  ref TempRows))
            {
              for (int i = 0; i < TempRows.Length; i++)
              {
                TempRows[i].BeginEdit();
                TempRows[i]["C100"] = GridRow.Cells["key"].Text;
                TempRows[i].EndEdit();
              }
            }
          }
        }
      }
      catch
      {
      }
    }

    /// <summary>ヒットしたレコードから同姓同名のレコードを全て返却する
    /// </summary>
    /// <param name="findTableName_">配列内に代入するデータテーブル名</param>
    /// <param name="targetName_">検索する行カラムの文字列</param>
    /// <param name="columnName_">検索する行カラムの文字列カラム名</param>
    /// <param name="TargetRow_">検索基準のデータ列</param>
    private bool IsEnableSameName(
      string findTableName_,
      string targetName_,
      string columnName_,
      ref DataRow[] TargetRow_)
    {
      bool returnValue = false;
      DataRow[] Rows = null;

      try
      {
        // Clears the output first, so a call with no match returns false with a null array. The
        // array grows by one for each match, in VIEWIDX order. A DBNull in the compared column
        // throws, which is caught, and the matches gathered up to then are kept.
        TargetRow_ = null;
        Rows = D.T.Tables[findTableName_].Select(string.Empty, "VIEWIDX");

        for (int i = 0; i < Rows.Length; i++)
        {
          // CompareTo uses the current culture's string comparison, not an ordinal one.
          if (targetName_.CompareTo((string)Rows[i][columnName_]) == 0)
          {
            if (TargetRow_ == null)
            {
              TargetRow_ = new DataRow[1];
            }
            else
            {
              TargetRow_.CopyTo(TargetRow_ = new DataRow[TargetRow_.Length + 1], 0);
            }

            TargetRow_[TargetRow_.Length - 1] = Rows[i];

            if (!returnValue)
            {
              returnValue = true;
            }
          }
        }
      }
      catch
      {
      }

      return returnValue;
    }

    //
    private void MyNumberInputDialog_Shown(object sender, System.EventArgs e)
    {
      try
      {
        // Chooses the first tab before IsFirstSetting is cleared in finally, so this selection
        // skips the tab checks.
        Show_ActiveTab();

        if (D.CipherD.Modified)
        {
          this.ChangeSaveState();
        }
      }
      catch
      {
      }
      finally
      {
        this.IsFirstSetting = false;
      }
    }

    //
    private void buttonSave_Click(object sender, System.EventArgs e)
    {
      // The button itself only shows message M95.
      this.D.MessageMan.MessageShow("M95");
    }

    protected override bool Save()
    {
      bool ret = false;

      // If the user declines the duplicate delete-date question, nothing is saved and false is
      // returned.
      if(this.AllMyNumberNullCheck6())
      {
        // Gives the active row a key before the base save, when it has a number but no key yet.
        this.BeforeDataCheck();

        ret = base.Save();

        if (this.IsDeleteMessage)
        {
          this.D.MessageMan.MessageShow("M179");//削除のメッセージ
        }

        // AfterSave runs on the active grid whether base.Save succeeded or not.
        this.activeGrid.AfterSave();
      }

      return ret;
    }

    private void BeforeDataCheck()
    {
      // Only the active row is checked; other keyless rows are left as they are.
      if( activeGrid != null
          && activeGrid.ActiveRow != null
          && activeGrid.ActiveRow.Cells["Number"].Text != string.Empty
          && activeGrid.ActiveRow.Cells["Key"].Text == string.Empty)
      {
        activeGrid.SetKey();
      }
    }

    //
    protected override bool CheckMynumberInput()
    {
      return this.InputCheckSozok(false);//メッセージを表示しない保存確認OK
    }

    private bool InputCheckSozok(bool ShowMsg_)
    {
      try
      {
        // At least one number is required only when there is no cipher data or it has no file
        // path. In every successful case the pending-deletion flag is refreshed; any exception
        // reports the input as not savable.
        if (this.D.CipherD == null)
        {
          if (!AllMyNumberNullCheck1(ShowMsg_))
          { //１件も番号情報が入力されていない為、保存不可
            return false;
          }
        }
        else
        {
          if (this.D.CipherD.FilePath == string.Empty)
          {//パスが空文字
            if (!AllMyNumberNullCheck1(ShowMsg_))
            {
              return false;
            }
          }
        }

        this.IsDeleteMessage = AllMyNumberNullCheck2();
      }
      catch
      {
        return false;
      }

      return true;
    }

    //
    private bool AllMyNumberNullCheck1(bool ShowMsg_)
    {
      // True as soon as one row has a non-empty number. When none has one and ShowMsg_ is set,
      // message M178 is shown. An exception returns the result found so far.
      bool ret = false;

      try
      {
        foreach (UltraDataRow Row in this.uds1.Rows)
        {
          if( (string)Row["Number"] != string.Empty)
          {
            ret = true;
            break;
          }
        }
      }
      catch
      {
        return ret;
      }

      if (!ret & ShowMsg_)
      {//１件も番号情報が入力されていないので保存不可
        this.D.MessageMan.MessageShow("M178");
      }

      return ret;
    }

    private bool AllMyNumberNullCheck2()
    {
      // True when some row has an empty number but a delete date, meaning a stored number is being
      // removed; this drives IsDeleteMessage.
      bool ret = false;

      try
      {
        foreach (UltraDataRow Row in this.uds1.Rows)
        {
          if( (string)Row["Number"] == string.Empty && Row["DeleteDay"] != System.DBNull.Value)
          {
            ret = true;
            break;
          }
        }
      }
      catch
      {
        return ret;
      }

      return ret;
    }

    private bool AllMyNumberNullCheck6()
    {
      string returnValue = string.Empty;
      bool returnBool = true;

      try
      {
        // Stops at the first row with a delete date whose number and name match another NUMBER1
        // row that also has a delete date. That row's question decides the result; no later row is
        // asked about.
        foreach (UltraDataRow Row in this.uds1.Rows)
        {
          if( Row["DeleteDay"] != System.DBNull.Value &&
              SozokMyNumberCls.IsNUMBEREnableName(
                  "mynumber_id<>'" + ((string)Row["key"]).Replace("'", "''") + "' " +
                  "AND " +
                  "mynumber='" + ((string)Row["Number"]).Replace("'", "''") + "' " +
                  "AND delete_date<>''",
                  (string)Row["C11"],
                  this.D) == 1)
          {
              returnBool = (this.D.MessageManKobetu.MessageShow("SOZOKI075") == "OK");
              break;
          }
        }
      }
      catch
      {
        return returnBool;
      }

      return returnBool;
    }
    //---------------------------------------------------------------------
    #endregion

    #region コンストラクタ, デストラクタ
    //---------------------------------------------------------------------
    protected override void Dispose(bool disposing)
    {
      // Components are disposed only on an explicit Dispose, not from a finalizer; the base is
      // disposed in both cases.
      if (disposing)
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    #region Component Designer generated code
    /// <summary>
    /// Designer サポートに必要なメソッドです。
    /// このメソッドの内容をコード エディタで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("VIEWIDX");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tablename_id");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tempid");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tempnumber");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("C1");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("C2");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("C11");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("C997");
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("バンド 0", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VIEWIDX");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tablename_id");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tempid");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tempnumber");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("C1");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("C2");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("C11");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("C997");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SORT", 0);
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("バンド 0", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VIEWIDX");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tablename_id");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tempid");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tempnumber");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("C1");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("C2");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("C11");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("C997");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SORT", 0);
      Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("バンド 0", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VIEWIDX");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tablename_id");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tempid");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tempnumber");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("C1");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("C2");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("C11");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("C997");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SORT", 0);
      Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
      this.uds1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
      this.mynumberGrid2 = new Hand.Fendevio.Lambda.MyNumberInput.MynumberGridSozok1(this.components);
      this.mynumberGrid3 = new Hand.Fendevio.Lambda.MyNumberInput.MynumberGridSozok1(this.components);
      this.mynumberGrid4 = new Hand.Fendevio.Lambda.MyNumberInput.MynumberGridSozok1(this.components);
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.tabPage2 = new System.Windows.Forms.TabPage();
      this.tabPage3 = new System.Windows.Forms.TabPage();
      this.tabPage4 = new System.Windows.Forms.TabPage();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
      this.ultraGroupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.uds1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mynumberGrid2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mynumberGrid3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mynumberGrid4)).BeginInit();
      this.tabControl1.SuspendLayout();
      this.tabPage2.SuspendLayout();
      this.tabPage3.SuspendLayout();
      this.tabPage4.SuspendLayout();
      this.SuspendLayout();
      // 
      // buttonHelp
      // 
      this.buttonHelp.Location = new System.Drawing.Point(12, 12);
      this.buttonHelp.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
      this.buttonHelp.TabIndex = 2;
      // 
      // buttonClose
      // 
      this.buttonClose.Location = new System.Drawing.Point(659, 16);
      this.buttonClose.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
      this.buttonClose.TabIndex = 1;
      // 
      // buttonSave
      // 
      this.buttonSave.Location = new System.Drawing.Point(546, 16);
      this.buttonSave.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
      this.buttonSave.TabIndex = 0;
      this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
      // 
      // ultraGroupBox1
      // 
      this.ultraGroupBox1.Location = new System.Drawing.Point(0, 369);
      this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
      this.ultraGroupBox1.Size = new System.Drawing.Size(734, 61);
      // 
      // dateTimePicker1
      // 
      this.dateTimePicker1.Location = new System.Drawing.Point(495, 348);
      this.dateTimePicker1.Margin = new System.Windows.Forms.Padding(4);
      // 
      // labelReadOnly
      // 
      this.labelReadOnly.Location = new System.Drawing.Point(386, 18);
      this.labelReadOnly.Margin = new System.Windows.Forms.Padding(4);
      // 
      // buttonPrint
      // 
      this.buttonPrint.Location = new System.Drawing.Point(68, 16);
      this.buttonPrint.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
      // 
      // uds1
      // 
      ultraDataColumn1.DataType = typeof(int);
      ultraDataColumn2.DataType = typeof(int);
      this.uds1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8});
      this.uds1.Band.Key = "バンド 0";
      // 
      // mynumberGrid2
      // 
      this.mynumberGrid2.D = null;
      this.mynumberGrid2.DataSource = this.uds1;
      appearance1.BackColor = System.Drawing.SystemColors.Window;
      appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.mynumberGrid2.DisplayLayout.Appearance = appearance1;
      this.mynumberGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mynumberGrid2.IsDoubleCheck = true;
      this.mynumberGrid2.Location = new System.Drawing.Point(3, 3);
      this.mynumberGrid2.Name = "mynumberGrid2";
      this.mynumberGrid2.Size = new System.Drawing.Size(720, 330);
      this.mynumberGrid2.TabIndex = 1;
      this.mynumberGrid2.Text = "mynumberGridSozok11";
      ultraGridColumn1.Header.VisiblePosition = 0;
      ultraGridColumn2.Header.VisiblePosition = 2;
      ultraGridColumn3.Header.VisiblePosition = 4;
      ultraGridColumn4.Header.VisiblePosition = 5;
      ultraGridColumn5.Header.Caption = "相続人№";
      ultraGridColumn5.Header.VisiblePosition = 6;
      ultraGridColumn6.Header.Caption = "相続人内部コード";
      ultraGridColumn6.Header.VisiblePosition = 7;
      ultraGridColumn7.Header.Caption = "氏名";
      ultraGridColumn7.Header.VisiblePosition = 8;
      ultraGridColumn8.Header.Caption = "tablename";
      ultraGridColumn8.Header.VisiblePosition = 3;
      ultraGridColumn9.DataType = typeof(int);
      ultraGridColumn9.Header.VisiblePosition = 1;
      ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
      this.mynumberGrid2.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
      this.mynumberGrid2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.mynumberGrid2.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance6.BorderColor = System.Drawing.SystemColors.Window;
      this.mynumberGrid2.DisplayLayout.GroupByBox.Appearance = appearance6;
      appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
      this.mynumberGrid2.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
      this.mynumberGrid2.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance8.BackColor2 = System.Drawing.SystemColors.Control;
      appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
      this.mynumberGrid2.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
      this.mynumberGrid2.DisplayLayout.MaxColScrollRegions = 1;
      this.mynumberGrid2.DisplayLayout.MaxRowScrollRegions = 1;
      appearance9.BackColor = System.Drawing.SystemColors.Window;
      appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
      this.mynumberGrid2.DisplayLayout.Override.ActiveCellAppearance = appearance9;
      appearance10.BackColor = System.Drawing.SystemColors.Highlight;
      appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.mynumberGrid2.DisplayLayout.Override.ActiveRowAppearance = appearance10;
      this.mynumberGrid2.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.mynumberGrid2.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance11.BackColor = System.Drawing.SystemColors.Window;
      this.mynumberGrid2.DisplayLayout.Override.CardAreaAppearance = appearance11;
      appearance12.BorderColor = System.Drawing.Color.Silver;
      appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.mynumberGrid2.DisplayLayout.Override.CellAppearance = appearance12;
      this.mynumberGrid2.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.mynumberGrid2.DisplayLayout.Override.CellPadding = 0;
      appearance13.BackColor = System.Drawing.SystemColors.Control;
      appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance13.BorderColor = System.Drawing.SystemColors.Window;
      this.mynumberGrid2.DisplayLayout.Override.GroupByRowAppearance = appearance13;
      appearance14.TextHAlignAsString = "Left";
      this.mynumberGrid2.DisplayLayout.Override.HeaderAppearance = appearance14;
      this.mynumberGrid2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.mynumberGrid2.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance15.BackColor = System.Drawing.SystemColors.Window;
      appearance15.BorderColor = System.Drawing.Color.Silver;
      this.mynumberGrid2.DisplayLayout.Override.RowAppearance = appearance15;
      this.mynumberGrid2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
      this.mynumberGrid2.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
      this.mynumberGrid2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.mynumberGrid2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.mynumberGrid2.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      // 
      // mynumberGrid3
      // 
      this.mynumberGrid3.D = null;
      this.mynumberGrid3.DataSource = this.uds1;
      appearance17.BackColor = System.Drawing.SystemColors.Window;
      appearance17.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.mynumberGrid3.DisplayLayout.Appearance = appearance17;
      this.mynumberGrid3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mynumberGrid3.IsDoubleCheck = true;
      this.mynumberGrid3.Location = new System.Drawing.Point(0, 0);
      this.mynumberGrid3.Name = "mynumberGrid3";
      this.mynumberGrid3.Size = new System.Drawing.Size(726, 336);
      this.mynumberGrid3.TabIndex = 2;
      this.mynumberGrid3.Text = "mynumberGridSozok11";
      ultraGridColumn10.Header.VisiblePosition = 0;
      ultraGridColumn11.Header.VisiblePosition = 2;
      ultraGridColumn12.Header.VisiblePosition = 4;
      ultraGridColumn13.Header.VisiblePosition = 5;
      ultraGridColumn14.Header.Caption = "相続人№";
      ultraGridColumn14.Header.VisiblePosition = 6;
      ultraGridColumn15.Header.Caption = "相続人内部コード";
      ultraGridColumn15.Header.VisiblePosition = 7;
      ultraGridColumn16.Header.Caption = "氏名";
      ultraGridColumn16.Header.VisiblePosition = 8;
      ultraGridColumn17.Header.Caption = "tablename";
      ultraGridColumn17.Header.VisiblePosition = 3;
      ultraGridColumn18.DataType = typeof(int);
      ultraGridColumn18.Header.VisiblePosition = 1;
      ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18});
      this.mynumberGrid3.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
      this.mynumberGrid3.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.mynumberGrid3.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance25.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance25.BorderColor = System.Drawing.SystemColors.Window;
      this.mynumberGrid3.DisplayLayout.GroupByBox.Appearance = appearance25;
      appearance26.ForeColor = System.Drawing.SystemColors.GrayText;
      this.mynumberGrid3.DisplayLayout.GroupByBox.BandLabelAppearance = appearance26;
      this.mynumberGrid3.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance27.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance27.BackColor2 = System.Drawing.SystemColors.Control;
      appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
      this.mynumberGrid3.DisplayLayout.GroupByBox.PromptAppearance = appearance27;
      this.mynumberGrid3.DisplayLayout.MaxColScrollRegions = 1;
      this.mynumberGrid3.DisplayLayout.MaxRowScrollRegions = 1;
      appearance28.BackColor = System.Drawing.SystemColors.Window;
      appearance28.ForeColor = System.Drawing.SystemColors.ControlText;
      this.mynumberGrid3.DisplayLayout.Override.ActiveCellAppearance = appearance28;
      appearance29.BackColor = System.Drawing.SystemColors.Highlight;
      appearance29.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.mynumberGrid3.DisplayLayout.Override.ActiveRowAppearance = appearance29;
      this.mynumberGrid3.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.mynumberGrid3.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance30.BackColor = System.Drawing.SystemColors.Window;
      this.mynumberGrid3.DisplayLayout.Override.CardAreaAppearance = appearance30;
      appearance31.BorderColor = System.Drawing.Color.Silver;
      appearance31.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.mynumberGrid3.DisplayLayout.Override.CellAppearance = appearance31;
      this.mynumberGrid3.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.mynumberGrid3.DisplayLayout.Override.CellPadding = 0;
      appearance32.BackColor = System.Drawing.SystemColors.Control;
      appearance32.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance32.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance32.BorderColor = System.Drawing.SystemColors.Window;
      this.mynumberGrid3.DisplayLayout.Override.GroupByRowAppearance = appearance32;
      appearance33.TextHAlignAsString = "Left";
      this.mynumberGrid3.DisplayLayout.Override.HeaderAppearance = appearance33;
      this.mynumberGrid3.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.mynumberGrid3.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance34.BackColor = System.Drawing.SystemColors.Window;
      appearance34.BorderColor = System.Drawing.Color.Silver;
      this.mynumberGrid3.DisplayLayout.Override.RowAppearance = appearance34;
      this.mynumberGrid3.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance35.BackColor = System.Drawing.SystemColors.ControlLight;
      this.mynumberGrid3.DisplayLayout.Override.TemplateAddRowAppearance = appearance35;
      this.mynumberGrid3.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.mynumberGrid3.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.mynumberGrid3.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      // 
      // mynumberGrid4
      // 
      this.mynumberGrid4.D = null;
      this.mynumberGrid4.DataSource = this.uds1;
      appearance36.BackColor = System.Drawing.SystemColors.Window;
      appearance36.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.mynumberGrid4.DisplayLayout.Appearance = appearance36;
      this.mynumberGrid4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mynumberGrid4.IsDoubleCheck = true;
      this.mynumberGrid4.Location = new System.Drawing.Point(0, 0);
      this.mynumberGrid4.Name = "mynumberGrid4";
      this.mynumberGrid4.Size = new System.Drawing.Size(726, 336);
      this.mynumberGrid4.TabIndex = 3;
      this.mynumberGrid4.Text = "mynumberGridSozok11";
      ultraGridColumn19.Header.VisiblePosition = 0;
      ultraGridColumn20.Header.VisiblePosition = 2;
      ultraGridColumn21.Header.VisiblePosition = 4;
      ultraGridColumn22.Header.VisiblePosition = 5;
      ultraGridColumn23.Header.Caption = "相続人№";
      ultraGridColumn23.Header.VisiblePosition = 6;
      ultraGridColumn24.Header.Caption = "相続人内部コード";
      ultraGridColumn24.Header.VisiblePosition = 7;
      ultraGridColumn25.Header.Caption = "氏名";
      ultraGridColumn25.Header.VisiblePosition = 8;
      ultraGridColumn26.Header.Caption = "tablename";
      ultraGridColumn26.Header.VisiblePosition = 3;
      ultraGridColumn27.DataType = typeof(int);
      ultraGridColumn27.Header.VisiblePosition = 1;
      ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27});
      this.mynumberGrid4.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
      this.mynumberGrid4.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.mynumberGrid4.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance44.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance44.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance44.BorderColor = System.Drawing.SystemColors.Window;
      this.mynumberGrid4.DisplayLayout.GroupByBox.Appearance = appearance44;
      appearance45.ForeColor = System.Drawing.SystemColors.GrayText;
      this.mynumberGrid4.DisplayLayout.GroupByBox.BandLabelAppearance = appearance45;
      this.mynumberGrid4.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance46.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance46.BackColor2 = System.Drawing.SystemColors.Control;
      appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance46.ForeColor = System.Drawing.SystemColors.GrayText;
      this.mynumberGrid4.DisplayLayout.GroupByBox.PromptAppearance = appearance46;
      this.mynumberGrid4.DisplayLayout.MaxColScrollRegions = 1;
      this.mynumberGrid4.DisplayLayout.MaxRowScrollRegions = 1;
      appearance47.BackColor = System.Drawing.SystemColors.Window;
      appearance47.ForeColor = System.Drawing.SystemColors.ControlText;
      this.mynumberGrid4.DisplayLayout.Override.ActiveCellAppearance = appearance47;
      appearance48.BackColor = System.Drawing.SystemColors.Highlight;
      appearance48.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.mynumberGrid4.DisplayLayout.Override.ActiveRowAppearance = appearance48;
      this.mynumberGrid4.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.mynumberGrid4.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance49.BackColor = System.Drawing.SystemColors.Window;
      this.mynumberGrid4.DisplayLayout.Override.CardAreaAppearance = appearance49;
      appearance50.BorderColor = System.Drawing.Color.Silver;
      appearance50.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.mynumberGrid4.DisplayLayout.Override.CellAppearance = appearance50;
      this.mynumberGrid4.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.mynumberGrid4.DisplayLayout.Override.CellPadding = 0;
      appearance51.BackColor = System.Drawing.SystemColors.Control;
      appearance51.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance51.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance51.BorderColor = System.Drawing.SystemColors.Window;
      this.mynumberGrid4.DisplayLayout.Override.GroupByRowAppearance = appearance51;
      appearance52.TextHAlignAsString = "Left";
      this.mynumberGrid4.DisplayLayout.Override.HeaderAppearance = appearance52;
      this.mynumberGrid4.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.mynumberGrid4.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance53.BackColor = System.Drawing.SystemColors.Window;
      appearance53.BorderColor = System.Drawing.Color.Silver;
      this.mynumberGrid4.DisplayLayout.Override.RowAppearance = appearance53;
      this.mynumberGrid4.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance54.BackColor = System.Drawing.SystemColors.ControlLight;
      this.mynumberGrid4.DisplayLayout.Override.TemplateAddRowAppearance = appearance54;
      this.mynumberGrid4.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.mynumberGrid4.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.mynumberGrid4.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      // 
      // tabControl1
      // 
      this.tabControl1.Controls.Add(this.tabPage2);
      this.tabControl1.Controls.Add(this.tabPage3);
      this.tabControl1.Controls.Add(this.tabPage4);
      this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabControl1.Location = new System.Drawing.Point(0, 0);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new System.Drawing.Size(734, 369);
      this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
      this.tabControl1.TabIndex = 7;
      // 
      // tabPage2
      // 
      this.tabPage2.Controls.Add(this.mynumberGrid2);
      this.tabPage2.Location = new System.Drawing.Point(4, 29);
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage2.Size = new System.Drawing.Size(726, 336);
      this.tabPage2.TabIndex = 1;
      this.tabPage2.Text = "相続人情報";
      this.tabPage2.UseVisualStyleBackColor = true;
      // 
      // tabPage3
      // 
      this.tabPage3.Controls.Add(this.mynumberGrid3);
      this.tabPage3.Location = new System.Drawing.Point(4, 29);
      this.tabPage3.Name = "tabPage3";
      this.tabPage3.Size = new System.Drawing.Size(726, 336);
      this.tabPage3.TabIndex = 2;
      this.tabPage3.Text = "承継相続人";
      this.tabPage3.UseVisualStyleBackColor = true;
      // 
      // tabPage4
      // 
      this.tabPage4.Controls.Add(this.mynumberGrid4);
      this.tabPage4.Location = new System.Drawing.Point(4, 29);
      this.tabPage4.Name = "tabPage4";
      this.tabPage4.Size = new System.Drawing.Size(726, 336);
      this.tabPage4.TabIndex = 3;
      this.tabPage4.Text = "受贈者情報";
      this.tabPage4.UseVisualStyleBackColor = true;
      // 
      // MyNumberInputDialog1
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(734, 430);
      this.Controls.Add(this.tabControl1);
      this.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
      this.Name = "MyNumberInputDialog1";
      this.Load += new System.EventHandler(this.MyNumberInputDialog_Load);
      this.Shown += new System.EventHandler(this.MyNumberInputDialog_Shown);
      this.Controls.SetChildIndex(this.dateTimePicker1, 0);
      this.Controls.SetChildIndex(this.ultraGroupBox1, 0);
      this.Controls.SetChildIndex(this.tabControl1, 0);
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
      this.ultraGroupBox1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uds1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mynumberGrid2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mynumberGrid3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mynumberGrid4)).EndInit();
      this.tabControl1.ResumeLayout(false);
      this.tabPage2.ResumeLayout(false);
      this.tabPage3.ResumeLayout(false);
      this.tabPage4.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
    //---------------------------------------------------------------------
    #endregion
  }
}
