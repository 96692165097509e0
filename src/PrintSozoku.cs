/*
 * Builds print previews and related print dialogs for report IDs. A static Load maps each ID
 * string to a report object built from a DataManager or, for a small separate set, from a DataSet.
 * Preview resolves the ID, builds the report, and fills its selection filter from keys read off
 * the main form's active MDI child. It then wraps the report's draw classes in a HandDocument and
 * shows it in a PrintPreviewDialog. Callers must first set the instance's shared state: the data
 * manager, message manager, main form, and the Option2 flag and event that are passed on to each
 * dialog. Any exception while previewing or showing a dialog is caught and reported through the
 * message manager, not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.MahoujinCommon2;

namespace Hand.Fendevio.Sozok37
{
    class PrintSozoku
    {
        /// <summary>
        /// Each preview dialog gets the handlers subscribed here as it is opened. The dialog's +=
        /// takes this delegate's value at that moment, so handlers added later never reach a dialog
        /// that is already open. When nothing is subscribed, the += adds null and has no effect.
        /// </summary>
        public event PrintPreviewDialog.EventHandlerButtonClick Option2_Click;

        public static bool IsActived { get; set; }

        /// <summary>
        /// Passed to every preview dialog as its Option2 setting; the preview methods always set
        /// Option1 and Option3 to false.
        /// </summary>
        public bool IsOption2 { get; set; }

        public Hand.Fendevio.Lambda.DataManager IsDataManager { get; set; }
        public System.Data.DataSet IsDataSet { get; set; }
        public Hand.Fendevio.MahoujinCommon2.MessageManager IsMessageManager { get; set; }
        /// <summary>
        /// No constructor sets this. It must be assigned before any Preview that builds selection
        /// keys or runs the data count check, because both read the active MDI child or call
        /// methods on this form.
        /// </summary>
        public FormMain IsFormMain { get; set; }

        public PrintSozoku()
        { }

        /// <summary>
        /// Leaves IsDataSet null and takes the message manager from the data manager, so errors are
        /// reported through the manager the data manager carries.
        /// </summary>
        public PrintSozoku(Hand.Fendevio.Lambda.DataManager dataManager_)
        {
            IsDataManager = dataManager_;
            IsMessageManager = dataManager_.MessageMan;
        }
        /// <summary>
        /// Leaves IsDataManager null. Preview(string, int) therefore skips the data count check,
        /// and reports loaded through Load(string) receive a null DataManager. This constructor
        /// fits the single-argument Preview, which loads from the DataSet.
        /// </summary>
        public PrintSozoku(System.Data.DataSet datasetManager_, Hand.Fendevio.MahoujinCommon2.MessageManager messageManager_)
        {
            IsDataSet = datasetManager_;
            IsMessageManager = messageManager_;
        }

        /// <summary>
        /// Resolves to the static DataManager overload of Load with the instance's data manager, so
        /// an unknown ID shows that overload's message box and throws from there.
        /// </summary>
        private Hand.Fendevio.Sozok37.Print.SozokuPrintClass Load(string id_)
        {
            return Load(id_, IsDataManager);
        }
        /// <summary>
        /// 大項目のみの帳票用のキーの生成
        /// </summary>
        private void MakePreviewKey(string id_, ref string columnName, ref int value_)
        {
            // Each case writes a condition string and the key read from the main form's active MDI
            // child, cast to the form type used for that report. An ID that is not listed leaves
            // both ref arguments as the caller set them. The caller's switch only sends IDs that
            // appear here.
            switch (id_)
            {
                case "S010F1":
                    columnName = "C8=";
                    value_ = (IsFormMain.ActiveMdiChild as FormMDIBaseSozok6).IsNo;
                    break;

                case "S08200":
                case "S082S0":
                case "S08220":
                case "S0822S":
                case "S08500":
                case "S085S0":
                    columnName = "C11=";
                    value_ = (IsFormMain.ActiveMdiChild as FormMDIBaseSozokBase).IsCode;
                    break;

                case "TEZ000":
                    columnName = "C2=";
                    value_ = (IsFormMain.ActiveMdiChild as FormMDIBaseSozokBase).IsCode;
                    break;

                case "S12000":
                    columnName = "C102=";
                    value_ = (IsFormMain.ActiveMdiChild as FormMDIBaseSozokBase).IsCode;
                    break;

                case "S11200":
                    columnName = "C2=";
                    value_ = (IsFormMain.ActiveMdiChild as FormMDIBaseSozok7).IsCode;
                    break;

                case "S11F23":
                case "S11F24":
                    // S11F23 and S11F24 are loaded as the S11F13 and S11F14 reports, but the key
                    // is still chosen by the ID the caller passed in.
                    columnName = "C233=";
                    value_ = (IsFormMain.ActiveMdiChild as FormDataSelectBase).IsKey;
                    break;

                case "MUL010":
                case "KSA010":
                case "KSA020":
                case "TEA065":
                    columnName = "C2=";
                    value_ = (IsFormMain.ActiveMdiChild as FormDataSelectBase).IsKey;
                    break;
            }
        }
        /// <summary>
        /// 小項目が必要な帳票用のキーの生成
        /// </summary>
        private void MakePreviewKey(string id_, ref string columnName, ref int value_ ,ref string columnName1, ref int value1_)
        {
            // Fills two condition/value pairs for reports that need a second key. For S085F1,
            // values are read only when the active child really is a Table_S085F1. Otherwise both
            // names stay empty and both values stay 0, as the caller initialised them, and these
            // reach SetSelectedItems unchanged.
            switch (id_)
            {
                case "KSB010":
                    columnName = "C2=";
                    value_ = (IsFormMain.ActiveMdiChild as FormMDIBaseSozok4).IsKey;
                    columnName1 = "C3=";
                    value1_ = (IsFormMain.ActiveMdiChild as FormMDIBaseSozok4).IsCode;
                    break;

                case "S085F1":
                    if (IsFormMain.ActiveMdiChild is Table_S085F1)
                    {
                        columnName = "C11=";
                        value_ = (IsFormMain.ActiveMdiChild as Table_S085F1).IsSelectKeyC11;
                        columnName1 = "C21=";
                        value1_ = (IsFormMain.ActiveMdiChild as Table_S085F1).IsSelectKeyC21;
                    }
                    break;
            }
        }

        /// <summary>
        /// 複数引き渡しの帳票
        /// </summary>
        private void MakePreviewKeys(string id_, List<string> columnNameList_, List<int> valueList_)
        {
            // The two lists are filled in step, so the string at index i goes with the value at
            // index i. If either list is null, the method returns without adding anything.
            if (columnNameList_ is null)
                return;
            if (valueList_ is null)
                return;

			// An ID with no case here, or a case that adds nothing, leaves both lists empty; the
			// caller then calls the parameterless SetSelectedItems.
			switch (id_)
			{
				case "KKIHON":
				case "KSOZK1":
				case "KSOZK2":
					// The only entry that uses <> instead of = and pairs it with the constant 1
					// rather than a value from the active form.
					columnNameList_.Add("VIEWIDX<>");
					valueList_.Add(1);
					break;

				case "KZYUZO":
					break;

				case "KZDIRS":
				case "KZDIRZ":
				case "KZTPZ1":
				case "KZTZ12":
				case "KZTZ13":
				case "KZTZ14":
				case "KZTPZ2":
				case "KZTZ22":
				case "KZTZ23":
				case "KZTZ24":
					columnNameList_.Add("C2=");
					valueList_.Add((IsFormMain.ActiveMdiChild as FormDataSelectBase).IsKey);
					break;

				case "KZTPS1":
				case "KZTS12":
				case "KZTS13":
				case "KZTS14":
				case "KZTPS2":
				case "KZTS22":
				case "KZTS23":
				case "KZTS24":
					// This group adds its pairs through a shared helper, which is given the data
					// manager, the ID and both lists.
					PrintSozokuCommonCls.GetSozokninItemList_KZTPS(IsDataManager, id_, ref columnNameList_, ref valueList_);
					break;

				case "HTOTI1":
				case "HTOTI2":
				case "HTOTI3":
				case "HTOTI4":
				case "HSYAK1":
				case "HSYAK2":
				case "HNOUTI":
				case "HEIGYO":
				case "HHZ010":
				case "HHZ012":
				case "HHZ020":
				case "HHZ030":
				case "HHZ040":
				case "HHZ050":
				case "HHZ060":
				case "HHZ070":
				case "HHZ080":
				case "HHZ0C1":
				case "HTEIKI":
				case "HHAIGU":
					// These reports filter on C1 with the key from a FormDataSelectBase child;
					// each of them loads its own report class in Load.
					columnNameList_.Add("C1=");
					valueList_.Add((IsFormMain.ActiveMdiChild as FormDataSelectBase).IsKey);
					break;

				case "S08200":
				case "S082S0":
				case "S08220":
                case "S0822S":
				case "S08500":
				case "S085S0":
                case "S08300":
				case "S083S0":
					columnNameList_.Add("C11=");
					valueList_.Add((IsFormMain.ActiveMdiChild as FormMDIBaseSozokBase).IsCode);
					break;

                case "S082F1":
                case "S082F2":
                case "S082F3":
                case "S08221":
                case "S08222":
					columnNameList_.Add("C21=");
					valueList_.Add((IsFormMain.ActiveMdiChild as FormMDIBaseSozokBase).IsCode);
					break;

				// These IDs add no condition, so their reports get the parameterless
				// SetSelectedItems call.
				case "S11F21":
				case "S11F22":
				case "S11F2X":
				case "S11F30":
					break;

				case "S12000":
					columnNameList_.Add("C102=");
					valueList_.Add((IsFormMain.ActiveMdiChild as FormMDIBaseSozokBase).IsCode);
					break;

				case "CRZ310":
				case "CRZ991":
				case "RISIZE":
				case "CRZ160":
				case "TEZ000":
				case "TEZ020":
					columnNameList_.Add("C2=");
					valueList_.Add((IsFormMain.ActiveMdiChild as FormMDIBaseSozokBase).IsCode);
					break;

				case "KSA010":
				case "KSA011":
                case "KSA020":
				case "TEA065":
					columnNameList_.Add("C2=");
					valueList_.Add((IsFormMain.ActiveMdiChild as FormDataSelectBase).IsKey);
					break;
            }
        }

        /// <summary>
        /// 帳票プレビューを表示します。
        /// </summary>
        public void Preview(string id_)
        {
            // Unlike the row-index overload, this one loads through the DataSet overload of Load,
            // so only DataSet report IDs are accepted. It also sets no selection keys, runs no
            // data count check and sets no starting page.
            Hand.Fendevio.Lambda.Print.PrintClass PC = null;
            Hand.Fendevio.Lambda.Print.HandDocument HD = null;

            try
            {
                // Resolves to the static DataSet overload because IsDataSet is typed as DataSet.
                // An ID outside that overload throws FormatException, which ends in the catch
                // below.
                PC = Load(id_, IsDataSet);
                HD = new Hand.Fendevio.Lambda.Print.HandDocument();

                HD.PrintMode = Hand.Fendevio.Lambda.Print.PrintMode.スクロールモード;
                HD.DocumentName = PC.DocumentName;
                // The dialog receives only this document, built from the report's name and draw
                // classes; the report object itself is not passed on.
                HD.DrawClassList.AddRange(PC.DrawClasses);

                // The using block disposes the dialog once ShowDialog returns, and also when
                // something inside the block throws.
                using (PrintPreviewDialog p = new PrintPreviewDialog(id_))
                {
                    p.ID = id_;
                    p.Document = HD;
                    p.IsDataManager = IsDataManager;
                    p.MessageMan = IsMessageManager;
                    p.FormMainBase = IsFormMain;
                    p.Option1 = false;
                    p.Option2 = IsOption2;
                    p.Option3 = false;

                    p.Option2_Click += Option2_Click;
                    p.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including an unknown ID from Load, becomes message M64 with the
                // exception details. Nothing is rethrown, so the caller sees no failure other than
                // that message.
                LambdaException msgEx = new LambdaException("", ex);
                IsMessageManager.MessageShow("M64", msgEx.GetExceptionDetailString());
            }
            finally
            { }
        }

		/// <summary>
		/// 帳票プレビューを表示します。（手書き文字認識結果確認対応）
		/// </summary>
		public void Preview(string id_, int rowIndex_, bool IsOcr_)
		{
			// 遺産分割協議書の時は、IDを置き換える
			if (IsOcr_ == true)
			{
				// Only S01001 is replaced, with S01000; every other ID, and every ID when IsOcr_
				// is false, goes to the row-index overload unchanged. Both IDs map to PrintS01000
				// in Load. After the swap, that class is built with S01000 as its ID, and the
				// dialog and the data count check also receive S01000.
				string id2_ = id_;
				switch (id_)
				{
					case "S01001":
						id2_ = "S01000";
						break;

					default:
						break;
				}
				Preview(id2_, rowIndex_);
			}
			else
			{
				Preview(id_, rowIndex_);
			}
		}

		/// <summary>
		/// 帳票プレビューを表示します。
		/// </summary>
		public void Preview(string id_, int rowIndex_)
        {
            // Loads a DataManager report, sets its selection keys, runs the data count check and
            // shows the preview. A rowIndex_ of -1 means no starting page; any other value opens
            // page rowIndex_ + 1.
            Hand.Fendevio.Lambda.Print.PrintClass PC = null;
            Hand.Fendevio.Lambda.Print.HandDocument HD = null;
            List<string> columnNameList=null;
            List<int> valueList=null;
            string columnName = string.Empty;
            string columnName1 = string.Empty;
            int value_ = 0;
            int value1_ = 0;

            try
            {
                // PrevID_ chooses the report, its keys and the print-out button rule, while the
                // unchanged id_ goes to the count check and the dialog. The two differ only when
                // SZAIRI is swapped for S11000.
                string PrevID_ = id_;
                //相続税ブロックの表示は設定により、表示を切り替える
                if (id_ == "SZAIRI")
                {
					ConfigManager cm = ConfigManager.GetInstance();
					// For SZAIRI, the configured preview choice decides the report: when it equals
					// the compared string, the SZAIRI report is kept; otherwise the S11000 report
					// is loaded.
					if (cm.Setting.SozokSetting.PreviewComboBoxSelectedValue == "財産リスト")
					{
						PrevID_ = "SZAIRI";
					}
					else
					{
						PrevID_ = "S11000";
					}
                }
				//ロード条件を決定
				Hand.Fendevio.Sozok37.Print.SozokuPrintClass SPC = Load(PrevID_);
				// SPC and PC refer to the same object. PC feeds the document-building steps below,
				// while SPC gives access to the selection and PrintBy members.
				PC = SPC;
				SPC.PrintBy = Hand.Fendevio.Sozok37.Print.PrintByFormType.印刷プレビュー;
				// Load builds a PrintISANBU for ISANBU, so the cast below holds. The title
				// placement is copied from the SozokSetting section of the configuration.
				if (PrevID_ == "ISANBU")
				{
					ConfigSettingSozok sozokSetting = ConfigManager.GetInstance().Setting.SozokSetting;
					((PrintISANBU)SPC).IsTitleLeft = sozokSetting.IsPrintIsanbuTitleLeft;
				}
				columnNameList = new List<string>();
                valueList = new List<int>();

				// Routes each report ID to the key builder that matches its conditions: one fixed
				// pair, two fixed pairs, or a list of any length.
				switch (PrevID_)
                {
                    case "S08200":
                    case "S082S0":
                    case "S08220":
                    case "S0822S":
                    case "TEZ000":
                    case "S12000":
                    case "S11200":
                    case "S11F23":
                    case "S11F24":
                    case "S08500":
                    case "S085S0":
                    case "MUL010":
                    case "S010F1":
                    case "KSA010":
                    case "KSA020":
                    case "TEA065":
                        MakePreviewKey(PrevID_, ref columnName, ref value_);
                        SPC.SetSelectedItems(columnName, value_);
                        break;

                    case "KSB010":
                    case "S085F1":
                        MakePreviewKey(PrevID_, ref columnName, ref value_, ref columnName1, ref value1_);
                        SPC.SetSelectedItems(columnName, value_, columnName1, value1_);
                        break;
                    default:
						MakePreviewKeys(PrevID_, columnNameList, valueList);
                        // An empty list means the ID has no conditions, so the parameterless
                        // SetSelectedItems is used instead of passing empty lists.
                        if (columnNameList.Count == 0)
                        {
                            SPC.SetSelectedItems();
                        }
                        else
                        {
                            SPC.SetSelectedItems(columnNameList, valueList);
                        }
                        break;
                }

                HD = new Hand.Fendevio.Lambda.Print.HandDocument();

                HD.PrintMode = Hand.Fendevio.Lambda.Print.PrintMode.スクロールモード;
                HD.DocumentName = PC.DocumentName;
                HD.DrawClassList.AddRange(PC.DrawClasses);
                //データ件数チェック
                if (IsDataManager is object)
                {
                    // The three collections on the data manager are emptied before each check, so
                    // entries from earlier calls are gone when the check runs. If the main form's
                    // check returns false, the method returns before any dialog is created.
                    IsDataManager.myHash.Clear();
                    IsDataManager.ListAuthorityErr.Clear();
                    IsDataManager.ListNotExistMynumber.Clear();
					//データ件数チェック処理
					if (IsFormMain.MessageShowCautionPrintPreview(id_, HD.DocumentName, rowIndex_, true, true) == false)
						return;
                }
                using (PrintPreviewDialog p = new PrintPreviewDialog(id_))
                {
                    p.ID = id_;
					// Tests id_ rather than PrevID_; the two hold the same value for ISANBU. The
					// dialog then takes its ID from the report object instead of the requested ID.
					if (id_ == "ISANBU")
                    {
                        p.ID = PC.ID;
                        // Replaces the scroll mode set above, so only ISANBU previews use 払出印刷モード.
                        HD.PrintMode = Hand.Fendevio.Lambda.Print.PrintMode.払出印刷モード;
                    }

                    p.Document = HD;
                    p.IsDataManager = IsDataManager;
                    p.MessageMan = IsMessageManager;
                    p.FormMainBase = IsFormMain;

                    p.IsRowIndex = rowIndex_;

                    p.Option1 = false;
                    p.Option2 = IsOption2;
                    p.Option3 = false;

                    p.Option2_Click += Option2_Click;

                    //プレビュー呼び出し時の表示ページ番号指定
                    if (rowIndex_ != -1)
                    {
                        // Page numbers start at 1 while row indexes start at 0: row 0 opens page
                        // 1, and row 4 opens page 5.
                        p.IsDefPageNo = rowIndex_ + 1;
                        // These reports have the print-out button disabled only when they are
                        // opened at a specific row; with rowIndex_ -1 they keep it enabled.
                        switch (PrevID_)
                        {
                            case "S01000":
                            case "S01001":
                            case "S08800":
                            case "S11F21":
                            case "S11F22":
                            case "S15000":
                            case "S15001":
                                p.EnableButtonPrintOut = false;
                                break;
                        }
                    }
                    p.ShowDialog();
                }
			}
            catch (Exception ex)
            {
                LambdaException msgEx = new LambdaException("", ex);
                IsMessageManager.MessageShow("M64", msgEx.GetExceptionDetailString());
            }
            finally
            { }
        }

		/// <summary>
		/// 帳票プレビューを表示します。
		/// </summary>
		public void PreviewOCRZouyo(string id_, int rowIndex_, Lambda.Print.HandDocument Document_)
		{
			// Shows a document the caller has already built, so no report is loaded and no
			// selection keys are set. The same data count check still runs first, and the
			// print-out button is disabled whatever the row index.
			try
			{
				//データ件数チェック
				if (IsDataManager is object)
				{
					IsDataManager.myHash.Clear();
					IsDataManager.ListAuthorityErr.Clear();
					IsDataManager.ListNotExistMynumber.Clear();
					//データ件数チェック処理
					if (IsFormMain.MessageShowCautionPrintPreview(id_, Document_.DocumentName, rowIndex_, true, true) == false)
						return;
				}
				using (PrintPreviewDialog p = new PrintPreviewDialog(id_))
				{
					p.ID = id_;
					// This method sets neither the print mode nor the name of the document; it
					// uses them as the caller built them.
					p.Document = Document_;
					p.IsDataManager = IsDataManager;
					p.MessageMan = IsMessageManager;
					p.FormMainBase = IsFormMain;
					p.EnableButtonPrintOut = false;

					p.Option1 = false;
					p.Option2 = IsOption2;
					p.Option3 = false;

					p.Option2_Click += Option2_Click;

					//プレビュー呼び出し時の表示ページ番号指定
					if (rowIndex_ != -1)
					{
						p.IsDefPageNo = rowIndex_ + 1;
					}
					p.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				LambdaException msgEx = new LambdaException("", ex);
				IsMessageManager.MessageShow("M64", msgEx.GetExceptionDetailString());
			}
			finally
			{ }
		}

		/// <summary>
		/// 白紙印刷を行うダイアログを表示します。
		/// </summary>
		public void Hakushi()
        {
            // Declared outside try so that finally can dispose it; the ?. covers a constructor
            // that throws and leaves ph null.
            PrintHakushiDialog ph = null;

            try
            {
                ph = new PrintHakushiDialog();
                ph.DataManager = IsDataManager;
                ph.FormMainBase = IsFormMain;
                ph.ShowDialog();
            }
            catch (Exception ex)
            {
                LambdaException msgEx = new LambdaException("", ex);
                IsMessageManager.MessageShow("M64", msgEx.GetExceptionDetailString());
            }
            finally
            {
                ph?.Dispose();
            }
        }
        /// <summary>
        /// 手書き文字認識ダイアログの表示を表示します。
        /// </summary>
		public void OCR(string Type_)
        {
            // Follows the same pattern as Hakushi, with the type string passed to the dialog's
            // constructor.
            PrintOCRDialog po = null;
            try
            {
                po = new PrintOCRDialog(Type_);
                po.DataManager = IsDataManager;
                po.FormMainBase = IsFormMain;
                po.ShowDialog();
            }
            catch (Exception ex)
            {
                LambdaException msgEx = new LambdaException("", ex);
                IsMessageManager.MessageShow("M64", msgEx.GetExceptionDetailString());
            }
            finally
            {
                po?.Dispose();
            }
        }
        /// <summary>
        /// 遺産分割再印刷ダイアログの表示を表示します。
        /// </summary>
        public void Isanbu()
        {
            // Unlike the other two dialogs, this one is given only the data manager, not the main
            // form.
            PrintIsanbuDialog pi = null;
            try
            {
                pi = new PrintIsanbuDialog();
                pi.DataManager = IsDataManager;
                pi.ShowDialog();
            }
            catch (Exception ex)
            {
                LambdaException msgEx = new LambdaException("", ex);
                IsMessageManager.MessageShow("M64", msgEx.GetExceptionDetailString());
            }
            finally
            {
                pi?.Dispose();
            }
        }

        public static Hand.Fendevio.Sozok37.Print.SozokuPrintClass Load(string id_, DataManager D)
        {
            // Maps each report ID to the class that builds it. Most cases pass id_ through, so IDs
            // that share a class still give it their own ID. Some cases pass a fixed ID instead;
            // for example, S11F12 and S11F21 both build PrintS11F11 with S11F11, and S11F24 builds
            // PrintS11F13 with S11F14.
            switch (id_)
            {
                //----------
                // ここから本体
                //----------

                case "KKIHON":
                case "KSOZK1":
                case "KSOZK2":
                    return new PrintKKIHON(id_, D);

                case "KZYUZO":
                    return new PrintKZYUZO(id_, D);

                case "KZDIRS":
                    return new PrintKZDIRS(id_, D);

                case "KZTPS1":
                case "KZTS12":
                case "KZTS13":
                case "KZTS14":
                    return new PrintKZTPS1(id_, D);

                case "KZTPS2":
                case "KZTS22":
                case "KZTS23":
                case "KZTS24":
                    return new PrintKZTPS2(id_, D);

                case "KZDIRZ":
                    return new PrintKZDIRZ(id_, D);

                case "KZTPZ1":
                case "KZTZ12":
                case "KZTZ13":
                case "KZTZ14":
                    return new PrintKZTPZ1(id_, D);

                case "KZTPZ2":
                case "KZTZ22":
                case "KZTZ23":
                case "KZTZ24":
                    return new PrintKZTPZ2(id_, D);

                case "HTOTI1":
                case "HTOTI2":
                case "HTOTI3":
				case "HTOTI4":
					return new PrintHTOTI1(id_, D);

                case "HSYAK1":
                case "HSYAK2":
                    return new PrintHSYAK1(id_, D);

                case "HNOUTI":
                    return new PrintHNOUTI(id_, D);

                case "HEIGYO":
                    return new PrintHEIGYO(id_, D);

                case "HZYOZY":
                    return new PrintHZYOZY(id_, D);

                case "HTENTO":
                    return new PrintHTENTO(id_, D);

                case "HHZ010":
                case "HHZ012":
                case "HHZ020":
                case "HHZ030":
                case "HHZ040":
                case "HHZ050":
                case "HHZ060":
                case "HHZ070":
                case "HHZ080":
                    return new PrintHHZ0KN(id_, D);

                case "HHZ0C1":
                    return new PrintHHZ0C1(id_, D);

                case "HTEIKI":
                    return new PrintHTEIKI(id_, D);

                case "HYOKIN":
                    return new PrintHYOKIN(id_, D);

				case "HSANRI":
					return new PrintHSANRI(id_, D);

				case "HHAIGU":
					return new PrintHHAIGU(id_, D);

				case "SZAIRI":
					return new PrintSZAIRI(id_, D);

				case "S01000":
                case "S01001":
                    return new PrintS01000(id_, D);

                case "S010F1":
                    return new PrintClassS010F1(id_, D);

                case "S010F2":
                    return new PrintClassS010F2(id_, D);

                case "S02000":
                    return new PrintS02000(id_, D);

                case "S03000":
                    return new PrintS03000(id_, D);

                case "S04000":
                    return new PrintS04000(id_, D);

                case "S040F0":
                    // S040F0 has no class of its own and is built as PrintS040F1 with the ID
                    // S040F1.
                    return new PrintS040F1("S040F1", D);

                case "S040F1":
                    return new PrintS040F1(id_, D);

                case "S08800":
                    return new PrintS08800(id_, D);

                case "S11F20":
                    return new PrintS11F20(id_, D);

                case "TEA068":
                    return new PrintTEA068("TEA068", D);

                case "S04020":
                    return new PrintS04020(id_, D);

                case "S05000":
                    return new PrintS05000(id_, D);

                case "S050F0":
                    return new PrintS050F0(id_, D);

                case "S050F1":
                    return new PrintS050F1(id_, D);

                case "S06000":
                    return new PrintS06000(id_, D);

                case "S07000":
                    return new PrintS07000(id_, D);

                case "S08000":
                case "S080S0":
                    return new PrintS08000("S08000", D);


                case "S08200":
                    return new PrintS08200(id_, D);

                case "S082F1":
                    return new PrintS082F1(id_, D);

                case "S082F2":
                    return new PrintS082F2(id_, D);

                case "S082F3":
                    return new PrintS082F3(id_, D);

                case "S08220":
                    return new PrintS08220(id_, D);

                case "S08221":
                    return new PrintS08221(id_, D);

                case "S08222":
                    return new PrintS08222(id_, D);

                case "S08400":
                    return new PrintS08400(id_, D);

                case "S084F1":
                    return new PrintS084F1(id_, D);

                case "S08300":
                    return new PrintS08300(id_, D);

                case "S08500":
                    return new PrintS08500(id_, D);

                case "S085F1":
                    return new PrintS085F1(id_, D);

                case "S09000":
                    return new PrintS09000(id_, D);

                case "S10000":
                    return new PrintS10000(id_, D);

                case "S11000":
                    return new PrintS11000(id_, D);

                case "S11200":
                    return new PrintS11200(id_, D);

                case "S11F10":
                    return new PrintS11F10(id_, D);

                case "S11F11":
                case "S11F12":
                case "S11F21":
                    return new PrintS11F11("S11F11", D);

                case "S11F2X":
                    return new PrintS11F2X(id_, D);

                case "S11F23":
                case "S11F13":
                    return new PrintS11F13("S11F13", D);

                case "S11F24":
                case "S11F14":
                    return new PrintS11F13("S11F14", D);

                case "S11F30":
                    return new PrintS11F30(id_, D);

                case "S11F40":
                case "S11F41":
                    return new PrintS11F40("S11F40", D);

                case "S12000":
                    return new PrintS12000(id_, D);

                case "S13000":
                    return new PrintS13000(id_, D);

                case "S14000":
                    return new PrintS14000(id_, D);

                case "S15000":
                case "S15001":
                    return new PrintS15000("S15000", D);

                // IDs ending in _C build the same class as their base ID, with the suffix dropped
                // from the ID passed in.
                case "S01000_C":
                    return new PrintS01000("S01000", D);

                case "S08800_C":
                    return new PrintS08800("S08800", D);

                case "S11F11_C":
                    return new PrintS11F11("S11F11", D);

                case "S15000_C":
                    return new PrintS15000("S15000", D);

				case "ISANBU":
				case "ISANCL":
				case "ISANCR":
					return new PrintISANBU(id_, D);

				case "CRZ310_H":
				case "CRZ310":
				case "CRZ991":
				case "RISIZE":
					return new PrintCRZ310(id_, D);

                case "CRZ160":
                    return new PrintCRZ160(id_, D);

				case "MUL010":
					return new PrintMUL010(id_, D);

				case "TEZ000":
				case "TEZ020":
					return new PrintTEZ020(id_, D);

				case "KSA010":
					return new PrintKSA010(id_, D);
				case "KSA011":
					return new PrintKSA011(id_, D);

				case "KSA020":
					return new PrintKSA020(id_, D);

				case "TEA065":
					return new PrintTEA065(id_, D);

				case "KSB010":
					return new PrintKSB010(id_, D);

				//----------
				// ここから手書き用
				//----------
				case "KSA010_T":
					// The _T and _H IDs keep their suffix in the ID passed to the class, unlike
					// the _C cases above.
					return new PrintKSA010(id_, D);
				case "KSA011_T":
					return new PrintKSA011(id_, D);

				case "KSA020_T":
					return new PrintKSA020(id_, D);



				//----------
				// ここから補完用
				//----------
				case "KSA010_H":
					return new PrintKSA010(id_, D);
				case "KSA011_H":
					return new PrintKSA011(id_, D);

				case "KSA020_H":
					return new PrintKSA020(id_, D);


				default:
                    // An unknown ID shows a message box with the ID as its caption and then
                    // throws. The row-index Preview catches this and also shows M64, so the user
                    // sees two messages.
                    System.Windows.Forms.MessageBox.Show("帳票が存在しません。", id_, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    throw new FormatException();
            }
        }

        public static Hand.Fendevio.Lambda.Print.PrintClass Load(string id_, DataSet ds_)
        {
            // Accepts only the two IDs built from a DataSet. Any other ID throws FormatException
            // without the message box that the DataManager overload shows.
            switch (id_)
            {
                case "DATLST":
                    return new PrintClassKanri.PrintDATLST(id_, ds_);

                case "LOGLST":
                    return new PrintClassKanri.PrintLOGLST(id_, ds_);

                default:
                    throw new FormatException();
            }
        }
    }
}
