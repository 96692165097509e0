/*
 * Sets up and runs the main MDI window for the Sozok37 product type in its trial edition. The
 * constructor gives the shared _dataManager its product identity and plugs in CalculateMain,
 * ConvertMain and SozokMyNumberCls delegates. It also hooks toolbar, tree, close and calculation
 * events. FormMain_Load reads the embedded menu XML and XSD into the data manager's DataSet and
 * registers the tables checked on save. It then migrates the stored selection lists step by step,
 * based on the Ban and ListVersion saved in the config. The overrides route the base form's hooks
 * to product-specific helpers: my-number handling, XML output, save validation, menu enabling and
 * help pages. Many private flags here are shared state across the partial class.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabbedMdi;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.SchemaCheck;
using Hand.Fendevio.Sozok37.FormDebug;
using System.Reflection;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// FormMainのクラスです。
    /// </summary>
    public partial class FormMain : FormMainBase
    {
        /// <summary>
        /// 一覧の消去ボタン押下フラグをセットします。
        /// </summary>
        bool _ItiranClick = false;

        /// <summary>
        /// SubForm起動フラグをセットします。
        /// </summary>
        bool _ShowSubForm = false;

        /// <summary>
        /// 起動するSubFormの名称をセットします。
        /// </summary>
        string _ShowSubFormName = string.Empty;

        /// <summary>
        /// 画面終了判定フラグをセットします。
        /// </summary>
        bool _CloseHantei = false;

        /// <summary>
        /// 初回スキーマチェックフラグをセットします。
        /// </summary>
        bool _FirstSchemaCheck = false;

        /// <summary>
        /// メニュー項目一覧
        /// </summary>
        private readonly int MenuStrip_一覧 = 0;
        /// <summary>
        /// Together with MenuStrip_一覧 these readonly fields hold the consecutive numbers 0 to 4,
        /// one per menu entry named by the field.
        /// </summary>
        private readonly int MenuStrip_最初 = 1;
        private readonly int MenuStrip_前へ = 2;
        private readonly int MenuStrip_次へ = 3;
        private readonly int MenuStrip_最後 = 4;

        /// <summary>
        /// スキーマチェッククラスを取得します。
        /// </summary>
        SchemaClass _SchemaClass = null;

        /// <summary>
        /// スキーマチェック一括クラスを取得します。
        /// </summary>
        SchemaIkkatsuCheck _SchemaIkkatsuCheck = null;


        /// <summary>
        /// マイナンバーログインチェックフラグを取得・セットします。
        /// </summary>
        bool _MynumberLoginCheck = false;
        /// <summary>
        /// Write-only from outside: the stored flag is read only in GetMynumberMaskIsPrint, where
        /// it gates the KSB010 case alone.
        /// </summary>
        public bool IsMynumberLoginCheck
        {
            set { _MynumberLoginCheck = value; }
        }

        /// <summary>
        /// 是正チェック項目の不整合チェック許可フラグ
        /// </summary>
        bool isNotDeactiveMessage = false;

        /// <summary>
        /// 強制的に表示がスキーマチェックペインを表示する機能を有効にします。
        /// </summary>
        public bool IsActivatedForceForm = false;
        /// <summary>
        /// 帳票表示時であることを示すフラグです
        /// </summary>
        private bool isTyohyoShowing = false;
        /// <summary>
        /// データ選択中フラグです。
        /// </summary>
        private bool isDataSelecting = false;
        /// <summary>
        /// MDI終了中フラグです。
        /// </summary>
        private bool isMDIClosing = false;
        /// <summary>
        /// eCancel配信中フラグです。
        /// </summary>
        private bool iseCancel = false;
        /// <summary>
        /// 一覧フォームかどうかの判断フラグです。
        /// </summary>
        private bool isItiranClick = false;
        /// <summary>
        /// ツールバーの "Click" イベントがメソッドを直接呼んでいる場合にtrueを設定する
        /// </summary>
        private bool throughToolClick = false;

        /// <summary>
        /// 選択データから、SZAIRI画面を開く判定
        /// </summary>
        private bool isShowingSZAIRIfromMessage = false;

        /// <summary>
        /// 明細書起動時のメッセージ039を非表示にする判定
        /// </summary>
        private bool isNotMessage039 = false;
        /// <summary>
        /// 申告書起動時のメッセージ039を非表示にする判定
        /// </summary>
        private bool isNotMessage039_2 = false;

        /// <summary>
        /// mdiタブ化するフラグ
        /// </summary>
        private bool mdiTabGroupFlag = false;

        /// <summary>
        /// タブグループの初期化中フラグ
        /// </summary>
        private bool isTabGroupInitializing = false;

        /// <summary>
        /// タブ移動中フラグ
        /// </summary>
        private bool isTabMoving = false;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Designer-created controls; ucSchemaError1's grid settings are saved in
        /// FormMain_FormClosed when the schema check pane still exists.
        /// </summary>
        private UCSchemaError ucSchemaError1;
        private MessageButton messageButton1;
        private MessageButton messageButton2;
        private MessageButton messageButton3;
        private MessageButton messageButton4;
        private MessageButton messageButton5;
        private MessageButton messageButton6;
        private MessageButton messageButton7;
        private MessageSetting messageSetting1;
        private MessageSetting messageSetting2;
        private MessageSetting messageSetting3;
        private MessageSetting messageSetting4;
        private MessageSetting messageSetting5;
        private MessageSetting messageSetting6;
        private MessageSetting messageSetting7;
        private MessageSetting messageSetting8;
        private MessageSetting messageSetting9;
        private MessageSetting messageSetting10;
        private MessageSetting messageSetting11;
        private MessageSetting messageSetting12;
        private MessageSetting messageSetting13;
        private MessageSetting messageSetting14;
        private MessageSetting messageSetting15;
        private MessageSetting messageSetting16;
        private MessageSetting messageSetting17;
        private MessageSetting messageSetting18;
        private MessageSetting messageSetting19;
        private MessageSetting messageSetting20;
        private MessageSetting messageSetting21;
        private MessageSetting messageSetting22;
        private MessageSetting messageSetting23;
        private MessageSetting messageSetting24;
        private MessageSetting messageSetting25;
        private MessageSetting messageSetting26;
        private MessageSetting messageSetting27;
        private MessageSetting messageSetting28;
        private MessageSetting messageSetting29;
        private MessageSetting messageSetting30;
        private MessageSetting messageSetting31;
        private MessageSetting messageSetting32;
        private MessageSetting messageSetting33;
        private MessageSetting messageSetting34;
        private MessageSetting messageSetting35;
        private MessageSetting messageSetting36;
        private MessageSetting messageSetting37;
        private MessageSetting messageSetting38;
        private MessageSetting messageSetting39;
        private MessageSetting messageSetting40;
        private MessageSetting messageSetting41;
        private MessageSetting messageSetting42;
        private MessageSetting messageSetting43;
        private MessageSetting messageSetting44;
        private MessageSetting messageSetting45;
        private MessageSetting messageSetting46;
        private MessageSetting messageSetting47;
        private MessageSetting messageSetting48;
        private MessageSetting messageSetting49;
        private MessageSetting messageSetting50;
        private MessageSetting messageSetting51;
        private MessageSetting messageSetting52;
        private MessageSetting messageSetting53;
        private MessageSetting messageSetting54;
        private MessageSetting messageSetting55;
        private MessageSetting messageSetting56;
        private MessageSetting messageSetting57;
        private MessageSetting messageSetting58;
        private MessageSetting messageSetting59;
        private MessageSetting messageSetting60;
        private MessageSetting messageSetting61;
        private MessageSetting messageSetting62;
        private MessageSetting messageSetting63;
        private MessageSetting messageSetting64;
        private MessageSetting messageSetting65;
        private MessageSetting messageSetting66;
        private MessageSetting messageSetting67;
        private MessageSetting messageSetting68;
        private MessageSetting messageSetting69;
        private MessageSetting messageSetting70;
        private MessageSetting messageSetting71;
        private MessageSetting messageSetting72;
        private MessageSetting messageSetting73;
        private MessageSetting messageSetting74;
        private MessageSetting messageSetting75;
        private MessageSetting messageSetting76;
        private MessageSetting messageSetting77;
        private MessageSetting messageSetting78;
        private MessageSetting messageSetting79;
        private MessageSetting messageSetting80;
        private MessageSetting messageSetting81;
        private MessageSetting messageSetting82;
        private MessageSetting messageSetting83;
        private MessageSetting messageSetting84;
        private MessageSetting messageSetting85;
        private MessageSetting messageSetting86;
        private MessageSetting messageSetting87;
        private MessageSetting messageSetting88;
        private MessageSetting messageSetting89;
        private MessageSetting messageSetting90;
        private MessageSetting messageSetting91;
        private MessageSetting messageSetting92;
        private MessageSetting messageSetting93;
        private MessageSetting messageSetting94;

        /// <summary>
        /// デバッグ用関数
        /// </summary>
        public FormDebug.FormDebug IsFormDebug { get; set; }

        /// <summary>
        /// 税理士用 再計算ツールバー表示設定
        /// </summary>
        public bool Is再計算ボタンVisible
        {
            // Reads and writes the Visible state of the toolbar keyed "再計算ツールバー" directly, so the
            // value always reflects the live toolbar rather than a separately stored flag.
            get
            {
                return Toolbars.Toolbars["再計算ツールバー"].Visible;
            }
            set
            {
                Toolbars.Toolbars["再計算ツールバー"].Visible = value;
            }
        }

        /// <summary>
        /// SubForm起動フラグを取得・セットします。
        /// </summary>
        public bool IsShowSubForm
        {
            get { return _ShowSubForm; }
            set { _ShowSubForm = value; }
        }

        /// <summary>
        /// 起動するSubFormの名称を取得・セットします。
        /// </summary>
        public string IsShowSubFormName
        {
            get { return _ShowSubFormName; }
            set { _ShowSubFormName = value; }
        }

        /// <summary>
        /// アクティブフィールドの名称を取得・セットします。
        /// </summary>
        public static string IsActiveFieldName { get; set; }

        /// <summary>
        /// 画面終了判定のフラグを取得します。
        /// </summary>
        public bool IsCloseHantei
        {
            // Getter only, so outside code can read the close decision but cannot change it
            // through this property.
            get { return _CloseHantei; }
        }

        /// <summary>
        /// InitializeComponent must run first, because every following line reaches into Toolbars,
        /// ultraTreeTyohyoMenu or message managers that it creates.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();

            this.Text = "魔法陣 相続税 体験版";

            // Every toolbar click and dropdown opening is routed through these two handlers from
            // here on.
            Toolbars.ToolClick += new ToolClickEventHandler(ultraToolbarsManager1_ToolClick);
            Toolbars.BeforeToolDropdown += new BeforeToolDropdownEventHandler(ultraToolbarsManager1_BeforeToolDropdown);

            // 製品設定
            LambdaMainProperty.ProductType = ProductType.Sozok37;
            // The product type is set both on the static LambdaMainProperty and on _dataManager,
            // so code reading either source sees the same product.
            _dataManager.Product = ProductType.Sozok37;
            _dataManager.ProductID = "";
            _dataManager.Edition = 2025;
            // FormMain_Load writes _dataManager.Version.ToString() back to the config as
            // ListVersion, and parses the same "2.0" literal as the current list version.
            _dataManager.Version = "2.0";
            _dataManager.Ban = "体験";

            //getListNameProcスロットを登録
            _dataManager.getListNameProc = CalculateMain.GetListName;
            //電子申告用
            _dataManager.getDenshiListProc = CalculateMain.GetDenshiList;

            //電子申告用
            _dataManager.getDenshiListViewProc = CalculateMain.GetDenshiListView;

            //削除時の不可リスト
            _dataManager.notDeleteListItems = CalculateMain.NotDeleteListItems;
            //削除ボタン押下後セット
            _dataManager.listDeleteClickAfter = CalculateMain.ListDeleteClickAfter;
            //スロットを登録
            _dataManager.DataSet = new DB();
            // Full recalculation and partial recalculation are separate delegates, both supplied
            // by CalculateMain.
            _dataManager.calculateAllExecute = CalculateMain.AllExecute;
            _dataManager.calculatePartExecute = CalculateMain.ZeirishiCalcExecute;
            //イベント用のメソッドを登録
            _dataManager.ChangeRecalcState = ChangeRecalcState;
            // ConvertMain supplies three hooks: one before data conversion, one checking after
            // calculation, and one run after a file is loaded.
            _dataManager.BeforeConvertProc = ConvertMain.BeforeCovertProc;
            _dataManager.AfterCalculateCheckProc = ConvertMain.AfterCovertCalculateProc;
            _dataManager.afterLoadProc = ConvertMain.Open;
            _dataManager.defaultValueSetProc = DefaultValueSetProc;

            // The handler is attached to the data manager's delete-change event, so it runs
            // whenever the data manager raises a deletion.
            _dataManager.ExecDBChangeEventDelete += _dataManager_ExecDBChangeEventDelete;
            //電子申告前削除用
            lambdaStorage = new LambdaStorage();
            // The same LambdaStorage instance is kept in lambdaStorage and handed to the data
            // manager for saving, so both refer to one object.
            _dataManager.StorageForSave = lambdaStorage;
            //詳細メッセージ表示の初期化
            messageManagerKobetu.IsDetailMessageDisp = true;
            messageManagerLambda.IsDetailMessageDisp = true;

            //再計算ボタン
            if (Toolbars.Toolbars["再計算ツールバー"].DockedColumn != 1)
            {
                // DockedColumn and DockedRow are only assigned when they differ from 1, so a
                // layout already in that position is left untouched.
                Toolbars.Toolbars["再計算ツールバー"].DockedColumn = 1;
            }
            if(Toolbars.Toolbars["再計算ツールバー"].DockedRow != 1)
            {
                Toolbars.Toolbars["再計算ツールバー"].DockedRow = 1;
            }

            // These are static events on CalculateMain, so each FormMain instance adds its own
            // handler to them.
            CalculateMain.CloseTEZ += CalculateMain_CloseTEZ;
            CalculateMain.CloseDenshiForm += CalculateMain_CloseDenshiForm;
            // Grid settings of the schema check pane are saved when the form closes.
            FormClosed += FormMain_FormClosed;


            ((UltraTree)ultraTreeTyohyoMenu).BeforeSelect += new BeforeNodeSelectEventHandler(ultraTreeTyohyoMenu_BeforeSelect);

            //認証エラー項目
            
            SozokMyNumberCls.CationIDListSet(ref cautionIDList);

            // A FormDebug instance is created eagerly and exposed through IsFormDebug.
            this.IsFormDebug = new FormDebug.FormDebug();

            // Stores the Type object of LicenseDataManager, not an instance.
            licenseDataManagerType = typeof(LicenseDataManager);
        }

        /// <summary>
        /// Ignores the group code and calls SchemaCheckPaneForceOpenClose with an empty name and
        /// both flags false whenever CalculateMain raises CloseDenshiForm.
        /// </summary>
        private void CalculateMain_CloseDenshiForm(int GroUpCode_)
        {
            SchemaCheckPaneForceOpenClose("", false, false);
        }

        /// <summary>
        /// Saves the schema error grid settings only when the schema check pane can still be found.
        /// Any exception is caught so that closing the form is never interrupted by the save.
        /// </summary>
        void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (UtilityDockMan.GetSchemaCheckPane(ultraDockManager1) != null)
                {
                    ucSchemaError1.GridSettingSave_Sozok(ucSchemaError1.IsSozok);
                }
            }
            catch { }
        }

        /// <summary>
        /// 税額計算パスワード変更フォームのメニューの位置を取得をオーバーライドし、相続税対応を行います。
        /// </summary>
        protected override int GetPasswordDialogHelpPage(string name_)
        {
            // Help page numbers for the password dialog come from SozokHelp instead of the base
            // mapping.
            return SozokHelp.GetHelpPage(name_);
        }

        protected override void SetMyNumberKey(bool isClear_, bool isAllClear_)
        {
            // Forwards both clear flags unchanged together with the shared _dataManager.
            SozokMyNumberCls.SetMyNumberKey(isClear_, isAllClear_, _dataManager);
        }

        /// <summary>
        /// 帳票印刷したときに警告メッセージを表示するかどうかを判定します。常にtrueです。
        /// </summary>
        public override bool MessageShowCautionJyoken(string id_, string TyohyoN_, bool IsPreveiw_)
        {
           // All three parameters are ignored; the warning is shown for every form, preview or
           // print.
           return true;
        }

        /// <summary>
        /// マイナンバー照会でフォームに伏せ字を適用するかどうかを判定します。
        /// </summary>
        /// <param name="id_">フォームID</param>
        /// <returns></returns>
        public override bool GetMynumberMaskIsPrint(string id_)
        {
            // Reads one mask flag per form ID from the Sozok section of the config singleton.
            // TEZ000 falls through to TEZ020, so both use IsTEZ020_T_P_1_1. KSB010 needs its
            // setting and also _MynumberLoginCheck to be true. For example, a KSB010 setting of
            // true with the login flag false returns false. Unknown IDs, and any exception while
            // reading settings, also return false.
            try
            {
                ConfigSettingSozok settingObj = ConfigManager.GetInstance().Setting.SozokSetting;

                switch (id_)
                {
                    case "S01000":               //明細書基本情報
                        return settingObj.IsS01000_T_P_2_1;
                    case "S010F1":              //第一表
                        return settingObj.IsS010F1_T_P_2_1;
                    case "TEZ000":              //各種計算書
                    case "TEZ020":              //税額計算書
                        return settingObj.IsTEZ020_T_P_1_1;
                    case "KSA010":              //控除額試算(法定相続人の数１人）
                        return settingObj.IsKSA010_T_P_3_1;
                    case "KSB010":              //控除額試算(法定相続人の数１〜）
                        return settingObj.IsKSB010_T_P_2_1 && _MynumberLoginCheck == true;
                    default:
                        return false;
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// XML出力機能をオーバーライドし、相続税対応を行っています。
        /// </summary>
        public override bool MakeXMLDataSub(modeType mode_, string id_ = "", string tyohyoN_ = "", bool[] rangeItems_ = null, int idx_ = -1, string[] rangeItemsTeisei_ = null)
        {
            // Prepares the data manager before delegating the XML build to SozokMyNumberCls. First
            // it empties the directly entered my-number rows, then it clears the hash and
            // authority error list. Last, it makes sure X_DataID has a value.
            try
            {
                //直接入力でマイナンバー全行の場合、先に全行を削除しておく
                if (_dataManager.LinkD.mynumberT != null)
                {
                    // Clear runs only when the mynumberT table object exists, so data without that
                    // table skips this step.
                    _dataManager.LinkD.mynumberT.mynumber.Clear();
                }

                // In send-start menu mode the hash and authority error list are kept, so earlier
                // entries carry over into this output.
                if (MenuType != menuType.menuType_SoufuStart)
                {
                    _dataManager.myHash.Clear();
                    _dataManager.ListAuthorityErr.Clear();
                }

                // A new UUID is generated only when X_DataID is empty, so an existing ID is reused
                // for every later output of the same data.
                if (_dataManager["X_DataID"].S == String.Empty)
                {
                    _dataManager["X_DataID"].SS = CipherUtility.UuidCreate();
                }

                // The result of the helper is returned as is; any exception on the way makes the
                // method return false.
                return SozokMyNumberCls.MakeXmlData(mode_, MenuType, _dataManager, id_, tyohyoN_, rangeItems_, idx_);
            }
            catch { }
            return false;
        }

        /// <summary>
        /// クラウド用XMLに出力したクラウドIDをテキストボックスに設定するオーバーライドを行います。
        /// </summary>
        public override void SetCloudIdFromMyNumberDataToLambda()
        {
            // This override and the four after it only forward to the SozokMyNumberCls method of
            // the same name. They pass MenuType where that helper takes the menu mode, and always
            // pass _dataManager.
            SozokMyNumberCls.SetCloudIdFromMyNumberDataToLambda(MenuType, _dataManager);
        }

        public override void SetReturnCloudId()
        {
            SozokMyNumberCls.SetReturnCloudId(MenuType, _dataManager);
        }

        public override void SetMyNumberFromCloudToMyNumberData()
        {
            SozokMyNumberCls.SetMyNumberFromCloudToMyNumberData(_dataManager);
        }

        public override void SetDataFromLambdaToMyNumberData()
        {
            SozokMyNumberCls.SetDataFromLambdaToMyNumberData(_dataManager);
        }

        public override void DeleteMyNumberIDFromLambda(bool IsLocalDel)
        {
            SozokMyNumberCls.DeleteMyNumberIDFromLambda(_dataManager, IsLocalDel);
        }

        public override bool CheckNewMyNumberId()
        {
            // Adds no behaviour; the result is exactly that of the base implementation.
            return base.CheckNewMyNumberId();
        }

        //*************************************************************		
        // メニュー項目管理

        /// <summary>
        /// TEZのShownを呼んだ後に呼ばれます
        /// </summary>
        /// <param name="GroUpCode_"></param>
        private void CalculateMain_CloseTEZ(int GroUpCode_)
        {
            // Acts only while CalculateMain.IsCloseKoseiForm is set. It calls Hantei_FormClose
            // with 29 and rebuilds the "OTHER" menu list. It then clears the flag if the group
            // code is 0 or if the TEZ000_OTHER tool is enabled. Otherwise the flag stays set and
            // the next CloseTEZ event repeats this work. Exceptions are swallowed.
            try
            {
                if (CalculateMain.IsCloseKoseiForm)
                {
                    Hantei_FormClose(29);
                    SetMenuList("OTHER", "その他帳票");
                    if (GroUpCode_ == 0)
                    {
                        CalculateMain.IsCloseKoseiForm = false;
                    }
                    if (GetTool("TEZ000_OTHER").SharedProps.Enabled)
                    {
                        CalculateMain.IsCloseKoseiForm = false;
                    }
                }
            }
            catch { }
        }

        //*************************************************************		
        // メニュー項目管理
        /// <summary>
        /// 初回起動時処理です。
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // When the start check failed, none of the setup below runs: no calculation manager,
            // menu data or schema is loaded.
            if (!_isStartCheckOK)
            {
                return;
            }

            // 設定のバージョン番号を取得
            double versionOld = 0;
            double version = 0;
            int ban = 0;
            int product = 0;

            // The current list version comes from the literal "2.0", giving 2.0.
            double.TryParse("2.0", out version);
            int.TryParse("体験", out product);

            // The stored values are read before ProductType and Ban are overwritten below, so the
            // comparisons use what the previous run saved. OldConfigFix runs only when the stored
            // Ban is neither empty nor "体験".
            if (configManager.Setting.Ban != String.Empty)
            {
                double.TryParse(configManager.Setting.ListVersion, out versionOld);
                int.TryParse(configManager.Setting.Ban, out ban);
                if(configManager.Setting.Ban != "体験")
                configManager.Setting.OldConfigFix();
            }

            configManager.ProductType = ProductType.Sozok37;
            configManager.Ban = "体験";

            _dataManager.MessageManKobetu = messageManagerKobetu;

            // The calculation manager is created after MessageManKobetu is assigned, so it
            // receives a data manager that already has its message manager.
            InstanceOfCalcManager = new CalculateMain(_dataManager);

            TopMenuInit();

            //マスターのデータベースを参考にファイルDBを作成する

            Assembly assemble = Assembly.GetExecutingAssembly();

            // MenuData.xml is read from the assembly's embedded resources into mainMenuDataSet,
            // decoded as UTF-8.
            StreamReader sr = new StreamReader(assemble.GetManifestResourceStream("Hand.Fendevio.Sozok37.MenuData.xml"), Encoding.GetEncoding("UTF-8"));
            mainMenuDataSet.ReadXml(sr);

            // The reader is reused for the embedded XSD, which defines the table schema of
            // _dataManager.T. The DBChangeEventEntry call and the MainMenu table copy that follow
            // both depend on this schema being loaded.
            sr = new StreamReader(assemble.GetManifestResourceStream("Hand.Fendevio.Sozok37.Sozok2025.xsd"), Encoding.GetEncoding("UTF-8"));
            _dataManager.T.ReadXmlSchema(sr);

            //スキーマチェクに渡すデータのイベントを呼び出す
            _dataManager.DBChangeEventEntry();

            //メインメニューのデータセットを作成
            _dataManager.T.Tables.Add(mainMenuDataSet.Tables["MainMenu"].Copy());

            //ファイルDB作成完了

            //ヘルプを見るでしているときに表示するPDFを設定
            ShowHelp.pdfName = "Sozokdemo.pdf";

            //スキーマクラスに渡す変数
            //ファイルDBに登録されているテーブルのみ
            _dataManager.CheckSaveFileDBList = new List<string>();
            // Only the MainMenu table is listed for the file DB save check; a new list replaces
            // any earlier one.
            _dataManager.CheckSaveFileDBList.Add("MainMenu");



            _dataManager.CheckSaveFileTreeList = new List<string>();
            // X_STATUS is the only entry in the tree save-check list.
            _dataManager.CheckSaveFileTreeList.Add("X_STATUS");

            //初回のみ行われる設定
            SozokCommonCls.FirstSetting();

            //類似フィールドの読込
            SozokCommonCls.ReadRuijiFields("Hand.Fendevio.Sozok37.RuijiH37.csv");
            
            //リストのバージョンが古い場合のみ、リストを変更する
            if (ban < product || ban == product && versionOld < version)
            {
                // The "ban < N" tests below are independent, not else-if, so an old config passes
                // through every later step in order. With ban 33, the plain UpdateListInfo runs,
                // then the HZYOZY list is set, then the 36 and 37 steps. With ban 36 only the
                // plain update and the 37 step run. Because && binds tighter than ||, this whole
                // block is entered when ban is lower than product, or equal to it with an older
                // list version.
                if (ban < 31)
                {
                    // Configs older than 31 get the field list together with the four removal
                    // groups from GetRemoveList; newer ones take the argument-less update in the
                    // else branch.
                    ListManager.UpdateListInfo(new string[] { "SZAIRI_RIYO_U1", "SZAIRI_RIYO_U2", "SZAIRI_RIYO_U3", "SZAIRI_RIYO_U5", "SZAIRI_RIYO_U5", "SZAIRI_RIYO_E51"},
                        GetRemoveList(), null, null, null, null, null);
                }
                else
                {
                    ListManager.UpdateListInfo();
                }

                if (ban < 34)
                {
                    // Replaces the HZYOZY_TORIHIKIZYO list with the 12-row, 2-column master array
                    // built below.
                    string[,] MasterData = GetHZYOZY_TORIHIKIZYO_List();
                    ListManager.SetList(_dataManager, "HZYOZY_TORIHIKIZYO", string.Empty, MasterData);
                }

                if (ban < 36)
                {   //余分な選択肢削除
                    //一律、非上場国内財産評価方式_小規模
                    string[] UpdateList_E = new string[] { "SZAIRI_RIYO_E11", "SZAIRI_RIYO_E14", "SZAIRI_RIYO_E15", "SZAIRI_RIYO_E21", "SZAIRI_KINYUKUBUN"};
                    // Removal groups come from GetRemoveList_R6, and SZAIRI_RIYO_E13 gets a before
                    // and an after list of seven entries each.
                    string[][] RemoveList_E = GetRemoveList_R6();

                    //不動産_特別事情による敷地利用権等
                    string[] UpdateList_E_1 = new string[] { "SZAIRI_RIYO_E13"};
                    string[][] BeforeList = GetBeforeList_R6();
                    string[][] AfterList = GetAfterList_R6();

                    ListManager.UpdateListInfo(UpdateList_E, RemoveList_E, null, null, UpdateList_E_1, BeforeList, AfterList);
                }
                // Two calls: a plain update of HHZ_GYOSYU, then one with an empty field list and
                // no removal list. The second call passes ten-entry before and after lists for
                // SZAIRI_RIYO_E51.
                if (ban < 37)
                {   //余分な選択肢削除
                    //系統
                    ListManager.UpdateListInfo(new string[] { "HHZ_GYOSYU"});

                    //一律、現金・預貯金等
                    string[] UpdateList_E = new string[] { };
                    string[] UpdateList_E_1 = new string[] { "SZAIRI_RIYO_E51"};
                    string[][] BeforeList = GetBeforeList_R7();
                    string[][] AfterList = GetAfterList_R7();

                    ListManager.UpdateListInfo(UpdateList_E, null, null, null, UpdateList_E_1, BeforeList, AfterList);
                }
            }

            //リストのバージョンをConfigに設定
            if (configManager.Setting.ListVersion != _dataManager.Version.ToString())
            {
                // The version is written only when it differs. At the next start versionOld then
                // equals the current version, so the migration block runs only if ban is lower
                // than product.
                configManager.Setting.ListVersion = _dataManager.Version.ToString();
            }
        }

        /// <summary>
        /// Builds a 12-by-2 array. The first column holds the display values, with rows 0 and 1
        /// left empty, and the loop fills every second-column cell with an empty string.
        /// </summary>
        private string[,] GetHZYOZY_TORIHIKIZYO_List()
        {
            string[,] list = new string[12, 2];
            try
            {
                list[0, 0] = "";
                list[1, 0] = "";
                list[2, 0] = "東\u3000Ｐ";
                list[3, 0] = "東\u3000Ｓ";
                list[4, 0] = "東\u3000Ｇ";
                list[5, 0] = "名\u3000Ｐ";
                list[6, 0] = "名\u3000Ｍ";
                list[7, 0] = "名\u3000Ｎ";
                list[8, 0] = "福\u3000岡";
                list[9, 0] = "福\u3000Ｑ";
                list[10, 0] = "札\u3000幌";
                list[11, 0] = "札\u3000Ａ";
                for (int i = 0; i < 12; i++)
                {
                    list[i, 1] = "";
                }

            }
            catch { }

            return list;
        }

        /// <summary>
        /// ①　一律、地目
        /// ④　不動産、地目
        /// ④　動産、科目
        /// ④　立木、樹種
        /// を廃止としたため、リストのバージョンをアップ時に消す処理を作成
        /// </summary>
        private string[][] GetRemoveList()
        {
            string[][] list = new string[4][];
            list[0] = new string[] { "自   用   地", "自\u3000 用\u3000 地","貸   付   地","貸\u3000 付\u3000 地","賃   借   権","賃\u3000 借\u3000 権",
            "耕   作   権","耕\u3000 作\u3000 権","永 小 作 権","貸   宅   地","貸\u3000 宅\u3000 地","貸家建付地","借   地   権","借\u3000 地\u3000 権","普 通 山 林","保   安   林","保\u3000 安\u3000 林",
            "原        野","原\u3000\u3000\u3000\u3000野","牧        場","牧\u3000\u3000\u3000\u3000場","池        沼","池\u3000\u3000\u3000\u3000沼","鉱   泉   地","鉱\u3000 泉\u3000 地","雑   種   地","雑\u3000 種\u3000 地"};
            list[1] = new string[] { "自 用 家 屋", "貸        家", "貸\u3000\u3000\u3000\u3000家","駐   車   場", "駐\u3000 車\u3000 場", "養   魚   池", "養\u3000 魚\u3000 池", "広   告   塔", "広\u3000 告\u3000 塔"};
            list[2] = new string[] { "商        品","商\u3000\u3000\u3000\u3000品","製        品","製\u3000\u3000\u3000\u3000品","半   製   品","半\u3000 製\u3000 品","原   材   料","原\u3000 材\u3000 料","電話加入権","受 取 手 形"};
            list[3] = new string[] { "現        金","現\u3000\u3000\u3000\u3000金","普 通 預 金",
                "当 座 預 金","定 期 預 金","通 常 貯 金","定 額 貯 金","定 期 積 金","金 銭 信 託"};

            return list;
        }

        private string[][] GetRemoveList_R6()
        {
            // Six groups with one entry each, passed as the removal argument of the 36 migration
            // step.
            string[][] list = new string[6][];
            list[0] = new string[] { "上記以外"};
            list[1] = new string[] { "上記以外"};
            list[2] = new string[] { "上記以外"};
            list[3] = new string[] { "上記以外"};
            list[4] = new string[] { "生命"};
            list[5] = new string[] { "上記以外"};

            return list;
        }

        private string[][] GetBeforeList_R6()
        {
            string[][] list = new string[1][];
            // One group of seven entries, passed with GetAfterList_R6's seven entries for
            // SZAIRI_RIYO_E13.
            list[0] = new string[] { "敷地利用権", "居住建物の敷地", "上記以外" ,"","","",""};
            return list;
        }

        private string[][] GetAfterList_R6()
        {
            string[][] list = new string[1][];
            list[0] = new string[] { "敷地利用権(事業用)", "敷地利用権(居住用)","敷地利用権(その他)" ,"居住建物の敷地(事業用)","居住建物の敷地(居住用)","居住建物の敷地(貸付用)","居住建物の敷地(その他)"};

            return list;
        }

        private string[][] GetBeforeList_R7()
        {
            string[][] list = new string[1][];
            // One group of ten entries, paired with the ten entries of GetAfterList_R7 for
            // SZAIRI_RIYO_E51.
            list[0] = new string[] { "現金", "普通預金", "当座預金" ,"定期預金","通常貯金","定額貯金","定期積金","金銭信託","",""};
            return list;
        }

        private string[][] GetAfterList_R7()
        {
            string[][] list = new string[1][];
            list[0] = new string[] {"現金","普通預金", "普通貯金", "当座預金","定期預金", "定期貯金", "通常貯金", "定額貯金", "定期積金","金銭信託"};

            return list;
        }

        private void FormMain_Shown(object sender, EventArgs e)
        {
            // Toolbars become visible only once the form is shown. The opening page follows only
            // when the config's IsStartPageShow is set.
            Toolbars.Visible = true;
            if (configManager.Setting.IsStartPageShow)
            {
                OpeningPageShow();
            }
        }

        /// <summary>
        /// 保存前処理の必要不要を判断し、相続対応を行っています。
        /// </summary>
        protected override bool BeforeSaveValidate()
        {
            // Saving is blocked only when the active MDI child is a FormMDIBaseSozokNeedCheck that
            // reports IsNeedCheck; that child is then redrawn. With no active child, or a child of
            // any other type, the method returns true. An exception keeps whatever value save held
            // at that point.
            bool save = true;
            try
            {
                //是正Check対応(スキーマチェック画面の更新)
                if (ActiveMdiChild is FormMDIBaseSozokNeedCheck)
                {
                    save = !((FormMDIBaseSozokNeedCheck)ActiveMdiChild).IsNeedCheck();
                    if (!save)
                    {
                        ((FormMDIBaseSozokNeedCheck)ActiveMdiChild).ReDraw();
                    }
                }

            }
            catch { }

            return save;
        }

        /// <summary>
        /// ドッキング情報を読み込み後の処理
        /// </summary>
        protected override void DockSettingLoad_After()
        {
            // The dock manager's close button is turned off after every layout load. If the loaded
            // layout lacks the schema check pane, ultraDockManagerDefault.xml is loaded from the
            // application folder instead. A failure there is ignored, leaving the layout as first
            // loaded.
            if (ultraDockManager1.ShowCloseButton)
            {
                ultraDockManager1.ShowCloseButton = false;
            }
            try
            {
                //スキーマチェックペインがNullの場合は読み込み直す
                if (UtilityDockMan.GetSchemaCheckPane(ultraDockManager1) == null)
                {
                    string path = Path.Combine(Application.StartupPath, "ultraDockManagerDefault.xml");
                    ultraDockManager1.LoadFromXML(path);
                }

            }
            catch { }
        }

        /// <summary>
        /// 相続税申告書版のメニューに対応しています。
        /// </summary>
        protected override bool GetProcessSelectToolEnable(string processType_, string formName_)
        {
            // An empty or null form name returns false at once, as does any process type besides
            // the two cases. "印刷プレビュー" gives true for every form except KZKIHO_KIHON, and "印字設定"
            // ends with true.
            bool ret = false;
            try
            {
                if (string.IsNullOrEmpty(formName_))
                {
                    return ret;
                }

                switch (processType_)
                {
                    case "印字設定":

                        ret = false;

                        ret = true;
                        
                        break;

                    case "印刷プレビュー":

                        ret = true;

                        if (formName_ == "KZKIHO_KIHON")
                        {
                            ret = false;
                        }
                        else
                        {
                            ret = true;
                        }
                        break;
                }

                
            }
            catch { }
            return ret;
        }
       
        /// <summary>
        /// 親メニューの有効/無効を切り替えします。
        /// </summary>
        public override void MenuEnableSet()
        {
            try
            {
                // Every menu group is switched by whether data is loaded. Toolbars and the report
                // tree are put in update mode, and EndUpdate sits in finally, so update mode ends
                // even when a step throws.
                bool Enabled = _dataManager.IsDataAlive;

                Toolbars.BeginUpdate();

                TreeTyohyo.BeginUpdate();

                this.MenuEnableSetSub("基本情報", Enabled);
                
                this.MenuEnableSetSub("評価明細書", Enabled);

                this.MenuEnableSetSub("相続税申告書", Enabled);

                this.MenuEnableSetSub("その他相続税の帳票", Enabled);

                this.MenuEnableSetSub("贈与税", Enabled);

                this.MenuEnableSetSub("電子申告", Enabled);

                this.MenuEnableSetSub("マイナンバー", Enabled);

                // ChangeMenuList and MenuItemSet run between the group toggles, before the OCR,
                // division-agreement and print-setting groups are switched.
                ChangeMenuList(Enabled);

                MenuItemSet();

                this.MenuEnableSetSub("OCR印刷（相続税）", Enabled);

                this.MenuEnableSetSub("OCR印刷（贈与税）", Enabled);

                this.MenuEnableSetSub("遺産分割協議書印刷", Enabled);

                // Print settings are enabled only when an MDI child is active and
                // GetProcessSelectToolEnable allows "印字設定" for that child's name.
                Enabled = ActiveMdiChild != null && GetProcessSelectToolEnable("印字設定", ActiveMdiChild.Name);

                this.MenuEnableSetSub("印字設定", Enabled);

            }
            catch { }
            finally
            {
                Toolbars.EndUpdate();
                TreeTyohyo.EndUpdate();
            }

            // The base call sits outside the try, so it runs even when an exception was swallowed
            // above.
            base.MenuEnableSet();
        }
    }
}
