#define 平次

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;


using Hand.Fendevio.Lambda;


using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDock;
using Hand.Fendevio.Sozok37.FormSub;
using Hand.Fendevio.Sozok37.FormSelectSub;
using Hand.Fendevio.Sozok37.FormSelect;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Sozok37
{
    // MDI基本フォーム
    public partial class FormMain : Hand.Fendevio.Lambda.FormMainBase
    {
        #region To Table

        /// <summary>
        /// 
        /// </summary>
        /// <param name="mdi_"></param>
        /// <param name="type_"></param>
        private void SozokDataSelectEdit(FormMDIBase mdi_, SozokCommonCls.SOZOKEditType type_)
        {
            int dataSelect = 0;
            string key = string.Empty;
            string caption = string.Empty;

            MenuEnableControl(-2);

            switch (type_)
            {
                case SozokCommonCls.SOZOKEditType.データ受入:
                    if (mdi_ is Table_SZAIRI)
                    {
                        using (FormSelect.FormUkeire frm = new FormSelect.FormUkeire(_dataManager))
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                mdi_.DBReDraw();
                                mdi_.ReDraw();
                                if ((mdi_ as Table_SZAIRI).IsActiveRowList.meisai.RowsCount != 0)
                                {
                                    (mdi_ as Table_SZAIRI).IsActiveRowList.meisai.MoveFieldNo((mdi_ as Table_SZAIRI).GetActiveFldNo(), (mdi_ as Table_SZAIRI).IsActiveCurrentRowNum);
                                }
                                DBRowEdit_Recalculation("SZAIRI");
                            }
                        }
                    }
                    else if (mdi_ is Table_S084F1)   //特例措置届出書出力
                    {
                        ConvertUkeire.MakeConvertDefultDataS084F(_dataManager);     //初期化処理

                        IsShowSubForm = true;       //相続税選択フォームの配色設定を呼び出すため必要

                        using (var subForm = MakeSubMdiBase("S084F1S", "SHINK", "特例施業対象山林の転記"))
                        {
                            if (subForm.ShowDialog() == DialogResult.OK)
                            {
                                mdi_.DBReDraw();
                                mdi_.ReDraw();
                            }
                        }

                        IsShowSubForm = false;
                    }
                    else if (mdi_ is Table_ISANBU)
                    {
                        using (var frm = new FormSelect.FormTextIN(_dataManager))
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                mdi_.DBReDraw();
                                mdi_.ReDraw();
                            }
                        }

                    }
                    else if (mdi_ is Table_CRZ310)
                    {
                        using (var frm = new FormSelect.FormUkeireQuestion())
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                Cursor = Cursors.WaitCursor;
                                CalculateMain.ExecuteUkeire(_dataManager, "CRZ310", (mdi_ as Table_CRZ310).IsCode);
                                Cursor = Cursors.Default;

                                mdi_.DBReDraw();
                                mdi_.ReDraw();
                            }
                        }
                    }
                    else if (mdi_ is Table_CRZ160)
                    {
                        using (var frm = new FormSelect.FormUkeireQuestion())
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                Cursor = Cursors.WaitCursor;
                                CalculateMain.ExecuteUkeire(_dataManager, "CRZ160", (mdi_ as Table_CRZ160).IsCode);
                                Cursor = Cursors.Default;

                                mdi_.DBReDraw();
                                mdi_.ReDraw();
                            }
                        }
                    }
                    else if (mdi_ is Table_MUL010)
                    {
                        using (var frm = new FormSelect.FormUkeireQuestion())
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                Cursor = Cursors.WaitCursor;
                                ConvertUkeire.Nijisouzoku_Ukeire(_dataManager, (mdi_ as Table_MUL010).IsKey);
                                CalculateMain.ExecuteMUL010(_dataManager, (mdi_ as Table_MUL010).IsKey);
                                Cursor = Cursors.Default;

                                mdi_.DBReDraw();
                                mdi_.ReDraw();
                                (mdi_ as Table_MUL010).ChangeCellSize(_dataManager["KKIHON_T_1_1_5"].I == 1 ? true : false);
                                (mdi_ as Table_MUL010).UkeireAfter();
                            }
                        }
                    }
                    break;
                case SozokCommonCls.SOZOKEditType.一の宅地選択:
                    if (mdi_ is Table_S11F23)
                    {
                        CalculateDefault.MakeWorkTable_WSELTB1(_dataManager, (mdi_ as Table_S11F23).IsKey, 2, false);

                        IsShowSubForm = true;       //相続税選択フォームの配色設定を呼び出すため必要
                        _FormZaisanSelect_ButtonNewClick("S11F23", 2, true);

                        mdi_.DBReDraw();
                        mdi_.ReDraw();

                        IsShowSubForm = false;

                        mdi_.MoveFieldNo("S11F23_D_1_C21");
                    }
                    else if (mdi_ is Table_S11F24)
                    {
                        //直前相殺過大分
                        CalculateDefault.MakeWorkTable_WSELTB1(_dataManager, (mdi_ as Table_S11F24).IsKey, 2, true);

                        IsShowSubForm = true;       //相続税選択フォームの配色設定を呼び出すため必要
                        _FormZaisanSelect_ButtonNewClick("S11F24", 2, true);

                        mdi_.DBReDraw();
                        mdi_.ReDraw();

                        IsShowSubForm = false;

                        mdi_.MoveFieldNo("S11F23_D_1_C21");
                    }
                    break;
                case SozokCommonCls.SOZOKEditType.特例農地選択:
                    if (mdi_ is Table_S12000)
                    {
                        dataSelect = (mdi_ as Table_S12000).IsNo;
                        CalculateDefault.MakeWorkTable_WSELTB1(_dataManager, "S12000", dataSelect, 4);     //最大４件
                        (mdi_ as Table_S12000).LeaveCell();


                        IsShowSubForm = true;       //相続税選択フォームの配色設定を呼び出すため必要

                        MenuEnableSetSub("項目の編集", false);      // この子フォームを開いているMDIは編集できません

                        SozokCommonCls._FormMDIBaseSozokSubForm = MakeSubMdiBase("S12000S", "SHINK", "特例農地等の選択");
                        if (SozokCommonCls._FormMDIBaseSozokSubForm is FormS12000Select1)
                        {
                            (SozokCommonCls._FormMDIBaseSozokSubForm as FormS12000Select1).ButtonChangeClick += FormMain_ButtonChangeClick;
                        }

                        SozokCommonCls._FormMDIBaseSozokSubForm.ShowDialog();

                        if ((SozokCommonCls._FormMDIBaseSozokSubForm as FormS12000Select1).IsChange)
                        {
                            CalculateDefaultToTable.WSELTB1_TO_SZAKYO1_POST(_dataManager, dataSelect);   //確定処理で戻す                    
                        }
                        mdi_.DBReDraw();
                        mdi_.ReDraw();

                        CalculateDefault.WSELTB1_Clear(_dataManager);

                        IsShowSubForm = false;

                        SozokCommonCls._FormMDIBaseSozokSubForm = null;

                        DBRowEdit_Recalculation("S12000");
                        (mdi_ as Table_S12000).MoveFirst();
                    }
                    break;
                case SozokCommonCls.SOZOKEditType.テキスト出力:
                    if (mdi_ is Table_ISANBU)
                    {
                        using (var frm = new FormSelect.FormTextOut(_dataManager, messageManagerKobetu))
                        {
                            frm.ShowDialog();
                        }
                    }
                    break;
                case SozokCommonCls.SOZOKEditType.判定:
                    if (PrintSozoku.IsActived)
                    {
                        break;
                    }
                    PrintSozoku.IsActived = true;
                    try
                    {
                        bool dirty = _dataManager.Modified;

                        _dataManager.Modified = dirty;
#if 平次
                    PrintSozoku oPS = new PrintSozoku(_dataManager) { IsFormMain = this, IsOption2 = GetProcessSelectToolEnable("印字設定", base.ActiveMdiChild.Name), };
                    oPS.Option2_Click += new PrintPreviewDialog.EventHandlerButtonClick(InjiSetteiDialogShow);
                    oPS.Preview("HHZ0C1", -1);
#endif

                    }
                    finally
                    {
                        PrintSozoku.IsActived = false;
                    }
                    break;
                case SozokCommonCls.SOZOKEditType.相続税の総額:
                    RowEditorLeaveCell();
                    IsShowSubForm = true;
                    SozokCommonCls._FormMDIBaseSozokSubForm = MakeSubMdiBase("S050F0S", "SHINK", "相続税の総額の計算書（第５表の付表用）");

                    //プレビュー表示
                    if (SozokCommonCls._FormMDIBaseSozokSubForm is Table_S05FHO)
                    {
                        (SozokCommonCls._FormMDIBaseSozokSubForm as Table_S05FHO).buttonPrintPreview += new EventHandler(FormMain_buttonPrintPreview);
                    }
                    SozokCommonCls._FormMDIBaseSozokSubForm.ShowDialog();

                    IsShowSubForm = false;
                    SozokCommonCls._FormMDIBaseSozokSubForm = null;
                    break;
                case SozokCommonCls.SOZOKEditType.認定承継会社:
                    try
                    {
                        _ItiranClick = true;
                        key = mdi_.Name;
                        caption = mdi_.Text;
                        IsShowSubForm = true;

                        switch (key.Substring(0, 6))
                        {
                            case "S08200":
                                this.Hantei_FormClose(6);  //判定トランザクションをクローズ

                                if (mdi_ is Table_S08200)
                                {
                                    (mdi_ as Table_S08200).LeaveCell();
                                }

                                TyouhyouShow(key.Substring(0, 6) + "S_SHINK", caption);

                                break;
                            case "S082F1":
                            case "S082F2":
                            case "S082F3":
                                this.Hantei_FormClose(6);  //判定トランザクションをクローズ
                                TyouhyouShow(key, caption);
                                break;
                            case "TEZ000":
                                if (mdi_ is Table_TEZ000)
                                {
                                    switch ((mdi_ as Table_TEZ000).IsSelectTabKey)
                                    {
                                        case "C104":

                                            this.Hantei_FormClose(6);  //判定トランザクションをクローズ

                                            if (mdi_ is Table_TEZ000)
                                            {
                                                (mdi_ as Table_TEZ000).LeaveCell();
                                            }

                                            TyouhyouShow(key.Substring(0, 6) + "S_OTHER", caption);
                                            break;
                                        case "C107":
                                            this.Hantei_FormClose(48);  //判定トランザクションをクローズ

                                            if (mdi_ is Table_TEZ000)
                                            {
                                                (mdi_ as Table_TEZ000).LeaveCell();
                                            }

                                            TyouhyouShow(key.Substring(0, 6) + "P_OTHER", caption);
                                            break;
                                    }
                                }
                                break;
                            case "S08220":
                                this.Hantei_FormClose(45);  //判定トランザクションをクローズ
                                this.Hantei_FormClose(46);  //判定トランザクションをクローズ

                                if (mdi_ is Table_S08220)
                                {
                                    (mdi_ as Table_S08220).LeaveCell();
                                }

                                TyouhyouShow(key.Substring(0, 6) + "S_SHINK", caption);
                                break;
                            case "S08221":
                            case "S08222":
                                this.Hantei_FormClose(45);  //判定トランザクションをクローズ
                                this.Hantei_FormClose(46);  //判定トランザクションをクローズ
                                TyouhyouShow(key, caption);
                                break;
                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        IsShowSubForm = false;
                        _ItiranClick = false;
                        RedrawMDIChildren();
                        if (mdi_ is FormDataSelectBase)
                        {
                            (mdi_ as FormDataSelectBase).ReDrawReflesh();
                        }
                    }
                    break;
                case SozokCommonCls.SOZOKEditType.認定医療法人:
                    try
                    {
                        _ItiranClick = true;
                        key = mdi_.Name;
                        caption = mdi_.Text;
                        this.Hantei_FormClose(38);  //判定トランザクションをクローズ
                        IsShowSubForm = true;

                        switch (key.Substring(0, 6))
                        {
                            case "S08500":
                                if (mdi_ is Table_S08500)
                                {
                                    (mdi_ as Table_S08500).LeaveCell();
                                }
                                TyouhyouShow(key.Substring(0, 6) + "S_SHINK", caption);

                                break;

                            case "S085F1":
                                this.Hantei_FormClose(39);  //判定トランザクションをクローズ
                                TyouhyouShow(key, caption);

                                break;
                            case "TEZ000":
                                this.Hantei_FormClose(41);  //判定トランザクションをクローズ
                                if (mdi_ is Table_TEZ000)
                                {
                                    (mdi_ as Table_TEZ000).LeaveCell();
                                }
                                TyouhyouShow(key.Substring(0, 6) + "R_OTHER", caption);
                                break;
                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        IsShowSubForm = false;
                        _ItiranClick = false;
                        RedrawMDIChildren();
                        if (mdi_ is FormDataSelectBase)
                        {
                            (mdi_ as FormDataSelectBase).ReDrawReflesh();
                        }
                    }
                    break;
            }
            //メニューのEnable設定
            ChangeMenuList(true);

            //画面の初期化
            if (mdi_ != null)
                mdi_.StateChange();
        }

        public void FormMain_ButtonChangeClick(string FildName_, List<String> NotDeleteItem, FormMDIBase Base_)
        {
            try
            {
                bool canDelete = ListManager.CanDelete(FildName_);
                bool canSort = ListManager.CanSort(FildName_);

                using (var frm = new FormListEdit(_dataManager, FildName_))
                {
                    frm.IsReadOnly = _dataManager.IsReadOnly;
                    frm.CanDelete = canDelete;
                    frm.CanSort = canSort;
                    frm.ListData = _dataManager[FildName_].L[(DataRow)null];             // 一覧編集子画面 ⇐ 画面表示 

                    frm.NotDeleteItems = IsNotDeleteList(FildName_, NotDeleteItem);

                    //  メッセージ管理
                    frm.MessageMan = messageManagerLambda;

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        _dataManager[FildName_].L[(DataRow)null] = frm.ListData; // 一覧編集子画面 ⇒ DataManager 
                    }
                }
            }
            catch
            {
                return;
            }
        }

        private List<string> IsNotDeleteList(string FildName_, List<String> NotDeleteItem)
        {
            List<string> NotDelete = new List<string>();
            // 一覧編集子画面 ⇐ 画面表示 
            string[,] dataTable = _dataManager[FildName_].L[(DataRow)null];

            int topNum = 1;

            try
            {
                if (ListManager.HasHeadEmpty(FildName_))
                {
                    topNum++;
                }

                int tableIndex = dataTable.Length / 2;

                for (int t = topNum; t < tableIndex; t++)
                {
                    foreach (string W in NotDeleteItem)
                    {
                        if (SozokuUtility.SuperTrim(W) == SozokuUtility.SuperTrim(dataTable[t, 0]))
                        {
                            NotDelete.Add(dataTable[t, 0]);
                        }
                    }
                }
            }
            catch
            {
            }
            return NotDelete;
        }
        #endregion

        #region デフォルト値のセット

        /// <summary>
        /// デフォルト値設定処理
        /// </summary>
        /// <param name="D"></param>
        /// <param name="newTable_"></param>
        /// <param name="oldTable_"></param>
        /// <param name="oldDataReadMode_"></param>
        public static void DefaultValueSetProc(DataManager D, DataTable newTable_, DataTable oldTable_, bool oldDataReadMode_)
        {
            try
            {
                DataRow[] newRows = newTable_.Select("VISIBLE = true");
                List<string> InitNameList = new List<string>();
                foreach (DataRow WindowRow in newRows)
                {
                    InitNameList.Add(WindowRow["ID"] + "_" + WindowRow["KUBUN"]);
                }

                List<string> exceptNameList = new List<string>();

                if (oldTable_ != null)
                {
                    DataRow[] oldRows = oldTable_.Select("VISIBLE = true");
                    foreach (DataRow exceptWindowRow in oldRows)
                    {
                        exceptNameList.Add(exceptWindowRow["ID"] + "_" + exceptWindowRow["KUBUN"]);
                    }
                }

                //データの上書きを回避する
                foreach (string w in exceptNameList)
                {
                    if (InitNameList.IndexOf(w) >= 0)
                    {
                        InitNameList.Remove(w);
                    }
                }

                if (InitNameList.IndexOf("KKIHON_KIHON") >= 0)
                {
                    D["X_Ban"].SS = D.Ban.ToString();
                    D["X_Version"].SS = D.Version.ToString();

                    D["X_TEISYUTSUDAYera"].SS = Utility.GengoString(5);
                    D["X_SOZOKUDAYera"].SS = Utility.GengoString(5);
                    D["X_SHINKOKUKUBUN"].SS = "確定";
                    D["X_SHINKOKUKBNkubunCD"].SS = "1";

                    if (D["KKIHON_T_1_1_2"].S == string.Empty)
                        D["KKIHON_T_1_1_2"].SS = "2";

                    //履歴作成　ステータスの　初期値　「新規作成時　０」で「既存 １」　今回は新規作成なので　「０」
                    D["X_STATUS"].SS = DataStatusType.EXISTING_ALONE.ToString();
                    D.InitialShinkokuKubun = "";

                    D["X_Cloud"].SS = "0";

                    if (D["KKIHON_T_1_1_3"].S == string.Empty)
                        D["KKIHON_T_1_1_3"].SS = "0";

                    if (D["KKIHON_T_1_1_4"].S == string.Empty)
                        D["KKIHON_T_1_1_4"].SS = "0";

                    D["KKIHON_T_1_1_9"].SS = "0";

                    //相続税の総額の計算書（第５表の付表用）
                    D["SFORM_T_0_S08200"].SS = "true";
                    D["SFORM_T_0_S082S0"].SS = "true";

                    D["SFORM_T_0_S08500"].SS = "true";      //認定医療法人用総額の計算書 
                    D["SFORM_T_0_S085S0"].SS = "true";

                    D["SFORM_T_0_S08220"].SS = "true";    //直接法

                    D["SFORM_T_0_S0822S"].SS = "true";    //間接法

                }


                //S02000
                if (InitNameList.IndexOf("S02000_SHINK") >= 0)
                {
                    D["S02000_T_1_2_1"].SS = "3000";
                    D["S02000_T_1_2_2"].SS = "600";
                    D["S02000_T_1_2_4"].SS = "3000";
                }

                //TEA068
                if (InitNameList.IndexOf("TEA068_DENSHI") >= 0)
                {
                    D["TEA068_T_1_2_19"].SS = "無";
                    D["TEA068_T_1_2_20"].SS = "無";
                    D["TEA068_T_1_2_21"].SS = "無";
                    D["TEA068_T_1_2_22"].SS = "無";
                    D["TEA068_T_1_3_1"].SS = "無";
                    D["TEA068_T_1_3_2"].SS = "無";
                    D["TEA068_T_1_3_3"].SS = "無";
                    D["TEA068_T_1_3_4"].SS = "無";
                    D["TEA068_T_1_3_5"].SS = "無";
                    D["TEA068_T_1_3_6"].SS = "無";
                    D["TEA068_T_1_3_7"].SS = "無";
                    D["TEA068_T_1_3_8"].SS = "無";
                    D["TEA068_T_1_3_9"].SS = "無";
                    D["TEA068_T_1_3_10"].SS = "無";
                    D["TEA068_T_1_3_11"].SS = "無";
                    D["TEA068_T_1_3_12"].SS = "無";
                    D["TEA068_T_1_3_13"].SS = "無";
                    D["TEA068_T_1_3_14"].SS = "無";
                    D["TEA068_T_1_3_15"].SS = "無";
                    D["TEA068_T_1_3_16"].SS = "無";
                    D["TEA068_T_1_3_17"].SS = "無";
                    D["TEA068_T_1_3_18"].SS = "無";
                    D["TEA068_T_1_3_19"].SS = "無";
                    D["TEA068_T_1_3_20"].SS = "無";
                    D["TEA068_T_1_3_21"].SS = "無";
                    D["TEA068_T_1_3_22"].SS = "無";
                    D["TEA068_T_1_3_23"].SS = "無";
                    D["TEA068_T_1_3_24"].SS = "無";
                    D["TEA068_T_1_3_25"].SS = "無";
                    D["TEA068_T_1_3_26"].SS = "無";
                    D["TEA068_T_1_3_27"].SS = "無";
                    D["TEA068_T_1_3_28"].SS = "無";
                    D["TEA068_T_1_3_29"].SS = "無";
                    D["TEA068_T_1_3_30"].SS = "無";
                    D["TEA068_T_1_3_31"].SS = "無";
                    D["TEA068_T_1_3_32"].SS = "無";
                }

                D["X_ZEIRISHIKBN"].SS = "0";

                if (!oldDataReadMode_)
                {
                    FormZeirishiMaster.DefaultZeirishiSet(D);
                }

                SozokCommonCls.Read15(D);

            }
            catch
            {
            }
        }

        #endregion

        #region 最近開いたデータ一覧
        /// <summary>
        /// 最近開いたデータ一覧の個別設定
        /// </summary>
        protected override void RecentDataListKobetuSetting()
        {
            try
            {
                UCDataListRecentOpen.JigyoNendo.Format = "<X_SOZOKUDAYera><X_SOZOKUDAYyy;d2>.<X_SOZOKUDAYmm;d2>.<X_SOZOKUDAYdd;d2>";
            }
            catch
            {
            }
        }
        #endregion

        #region ツールバー固有設定

        /// <summary>
        /// ツールバー初期化
        /// </summary>
        private void ToolBarInitialize()
        {
        }


#if 平次
        /// <summary>
        /// トップメニューの初期設定
        /// 
        ///  　メニューの表示・非表示、名称変更、ツールチップの上書き、ポップアップメニュー追加
        /// 
        /// </summary>
        private void TopMenuInit()
        {
            try
            {
                Toolbars.Tools["帳票メニューの設定"].SharedProps.Visible = false;			// トップメニューの帳票メニューの設定　非表示

                MenuVisibleSet("データ繰越Old", false);              // 過年度ボタンは非表示 
                MenuVisibleSet("納付書伝送ファイル作成", false);
                MenuVisibleSet("データ繰越New", false);              // 過年度ボタンは非表示

                MenuVisibleSet("データ繰越B", false);                // 過年度ボタンは非表示 
                MenuVisibleSet("データ繰越", false);                 // 過年度ボタンは非表示 
                MenuVisibleSet("データ変換", true);
                MenuVisibleSet("修正申告データ作成", true);
                MenuVisibleSet("予定申告データ作成Old", false);      // 過年度ボタンは非表示 
                MenuVisibleSet("予定申告データ作成New", false);      // 過年度ボタンは非表示 

                MenuVisibleSet("予定申告データ作成B", false);        // 過年度ボタンは非表示    
                MenuVisibleSet("予定申告データ作成", false);         // 過年度ボタンは非表示 
                MenuVisibleSet("印字設定", true);                    // 本年度から追加
                MenuVisibleSet("処理選択", false);                   // 処理選択は非表示

                ultraGroupBox1.Visible = false;

                if (!Toolbars.Toolbars["相続税個別処理ツールバー"].ShowInToolbarList)
                {
                    Toolbars.Toolbars["相続税個別処理ツールバー"].Visible = true;
                    Toolbars.Toolbars["相続税個別処理ツールバー"].ShowInToolbarList = true;
                    Toolbars.Toolbars["相続税個別処理ツールバー"].DockedColumn = 1;
                    Toolbars.Toolbars["相続税個別処理ツールバー"].DockedRow = 2;
                }

                if(!Toolbars.Toolbars["レコード選択ツールバー"].ShowInToolbarList)
                {
                    Toolbars.Toolbars["レコード選択ツールバー"].Visible = true;
                    Toolbars.Toolbars["レコード選択ツールバー"].ShowInToolbarList = true;
                    Toolbars.Toolbars["レコード選択ツールバー"].DockedColumn = 1;
                    Toolbars.Toolbars["レコード選択ツールバー"].DockedRow = 3;
                    Toolbars.Toolbars["Retu_Edit_ToolBar"].Visible = false;
                }


                ( Toolbars.Tools["データ変換"].SharedProps ).Caption = "前年度データの読込(&D)";
                Toolbars.Tools["データ変換"].SharedProps.ToolTipText = "前年度版で作成したデータを読込みます";

                ((((UltraToolbarBase)Toolbars.Toolbars["MainMenu"]).Tools["ファイル"] as PopupMenuTool).Tools["データ変換"]).InstanceProps.
                    IsFirstInGroup = true;

                //メインメニューのプロパティ
                ( Toolbars.Tools["修正申告データ作成"].SharedProps ).Caption = "修正申告データ作成（相続税）(&G)";
                Toolbars.Tools["修正申告データ作成"].SharedProps.ToolTipText = "修正申告データ（相続税）を作成します";

                Toolbars.Tools["テキストファイルの出力"].SharedProps.Visible = false;   //テキストファイルの出力非表示

                ( Toolbars.Tools["最近開いたデータ"].SharedProps ).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;

                //OCR印刷は非表示にする
                Toolbars.Tools["OCR印刷"].SharedProps.Visible = false;

                //宛名印刷は非表示にする
                Toolbars.Tools["あて名印刷"].SharedProps.Visible = false;

                //OCR印刷（相続税）は使用不可にする
                Toolbars.Tools["OCR印刷（相続税）"].SharedProps.Visible = true;
                Toolbars.Tools["OCR印刷（相続税）"].SharedProps.Enabled = false;


                //OCR印刷（贈与税）は使用不可にする
                Toolbars.Tools["OCR印刷（贈与税）"].SharedProps.Visible = true;
                Toolbars.Tools["OCR印刷（贈与税）"].SharedProps.Enabled = false;

                //遺産分割協議書印刷は使用不可にする
                Toolbars.Tools["遺産分割協議書印刷"].SharedProps.Visible = true;
                Toolbars.Tools["遺産分割協議書印刷"].SharedProps.Enabled = false;

                if( configManager.Setting.ListVersion != _dataManager.Version.ToString() )
                {
                    RemoveToolPopup_Sozok("マイナンバー");
                }

                AddToolPopup(2, "基本情報", "(&1)基本情報", true);
                AddToolPopup(3, "評価明細書", "(&2)評価明細書", true);
                AddToolPopup(4, "相続税申告書", "(&3)相続税申告書", true);
                AddToolPopup(5, "その他相続税の帳票", "(&4)その他相続税の帳票", true);
                AddToolPopup(6, "贈与税", "(&5)贈与税", true);
                AddToolPopup(7, "電子申告", "(&6)電子申告", true);
                AddToolPopup(8, "マイナンバー", "(&7)マイナンバー", true);
                MenuVisibleSet("マイナンバー状態", true);


                MenuEnableSetSub("上書き", false);		        // エディタ実装作業への対応が完了していないので inactive
                MenuEnableSetSub("項目の編集", false);		    // エディタ実装作業への対応が完了していないので inactive
                MenuEnableSetSub("切り取り", false);		    // セル編集領域でのコピーへの対応が完了していないので inactive
                MenuEnableSetSub("コピー", false);		    // セル編集領域でのコピーへの対応が完了していないので inactive
                MenuEnableSetSub("貼り付け", false);		    // セル編集領域でのコピーへの対応が完了していないので inactive
                MenuEnableSetSub("行の編集", false);		    // 相続税	
                MenuEnableSetSub("行の挿入", false);		    // 相続税
                MenuEnableSetSub("行の削除", false);		    // 相続税
                MenuEnableSetSub("行のコピー", false);		    // 相続税
                MenuEnableSetSub("行の貼付け", false);		    // 相続税
                MenuEnableSetSub("上へ移動", false);		    // 相続税
                MenuEnableSetSub("下へ移動", false);		    // 相続税
                MenuEnableSetSub("T最初", false);		    // 相続税
                MenuEnableSetSub("T前へ", false);		    // 相続税
                MenuEnableSetSub("T次へ", false);		    // 相続税
                MenuEnableSetSub("T最後", false);		    // 相続税
                MenuEnableSetSub("Tデータ一覧", false);           // 相続税
                MenuEnableSetSub("Tデータ受入", false);           // 相続税
                MenuEnableSetSub("Tテキスト出力", false);           // 相続税
                MenuEnableSetSub("Mデータ受入", false);           // 相続税
                MenuEnableSetSub("Mテキスト出力", false);           // 相続税
                MenuEnableSetSub("M最初", false);		    // 相続税
                MenuEnableSetSub("M前へ", false);		    // 相続税
                MenuEnableSetSub("M次へ", false);		    // 相続税
                MenuEnableSetSub("M最後", false);		    // 相続税
                MenuEnableSetSub("Mデータ一覧", false);           // 相続税
                MenuEnableSetSub("Mデータ受入", false);           // 相続税
                MenuEnableSetSub("Mデータ処理", false);           // 相続税
                MenuEnableSetSub("Mデータ選択", false);           // 相続税

                contextMenuStripSetting();

            }
            catch (Exception e )
            {
                MessageBox.Show( e.Message);
            }

        }

#endif

        private void RowEditorLeaveCell()
        {
            try
            {
                FormMDIBase child = this.ActiveMdiChild as FormMDIBase;
                if (child != null && child.Row != null)
                {
                    if (child.Row.Editor != null)
                    {
                        IInputCompo comp = child.Row.Editor as IInputCompo;
                        comp.LeaveCell();
                    }
                }
            }
            catch
            {
            }
        }
        #endregion
    }
}
