/*
 * Builds page data for the S11F13 and S11F14 report: one header row per page from S11F231 and two
 * detail slots per page from S11F232, then hands both arrays and the page count to one draw class.
 * SetSelectedItems first calls MakeDataTable to get empty copies of both tables, whose NewRow
 * calls give the rows. It then runs one IsSetRow_S11F232 overload, either over every selected
 * SELECT1 record or for a single key. DrawS11F13 reads the arrays page by page: header fields
 * follow the current page, some texts are cut, the name is rebuilt from C8 to C11, and two fields
 * are tested against C32 and C34.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Sozok37
{
    class PrintS11F13 : Print.SozokuPrintClass
    {
        /// <summary>
        /// Empty copy of S11F231's columns, set by MakeDataTable and used only as the factory for
        /// header rows; the shown code never adds rows to it.
        /// </summary>
        DataTable _DataTableS11F231 = null;
        DataTable _DataTableS11F232 = null;//２行で１客様分になります
        private const int PAGE_S11F232 = 2;

        public PrintS11F13(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // The single draw class registered here receives the arrays built below, with
            // "SozokPrn37.dll" passed to its base constructor.
            drawClasses.Add(new DrawS11F13(id_, "SozokPrn37.dll", dm_));
            DBID = "S11F231";
        }

        //S11F13 S11F14                     
        protected override void MakeDataTable()
        {
            try
            {
                // Copy followed by Rows.Clear keeps the columns but drops the data, so later
                // NewRow calls give rows shaped like the live tables without touching them. Any
                // exception is swallowed and can leave a field null, which then makes NewRow throw
                // inside the row builder's own catch.
                _DataTableS11F231 = ((DB)DataManager.T).S11F231.Copy();
                _DataTableS11F231.Rows.Clear();
                _DataTableS11F232 = (((DB)DataManager.T).S11F232).Copy();
                _DataTableS11F232.Rows.Clear();
            }
            catch { }
        }

        public override void SetSelectedItems()
        {
            int max_ = 0;
            try
            {
                // MakeDataTable must run before the row builder, which creates every row from
                // these empty copies.
                MakeDataTable();

                foreach (Print.SozokuDrawClass i in drawClasses)
                {
                    // The builder fills max_ through ref and returns the header array at index 0
                    // and the detail array at index 1.
                    i.DataRows = IsSetRow_S11F232(ref max_);
                    i.SetMaxPageNo(max_);
                }
            }
            catch { }

        }

        public override void SetSelectedItems(string columnName_, int value_)
        {
            int max_ = 0;
            try
            {
                MakeDataTable();

                foreach (Print.SozokuDrawClass i in drawClasses)
                {
                    // Same flow as the parameterless overload, except that value_ alone picks the
                    // record, passed to the builder as the S11F231 key.
                    i.DataRows = IsSetRow_S11F232(ref max_, value_);
                    i.SetMaxPageNo(max_);
                }
            }
            catch { }
        }

        /// <summary>ひとつのモジュールの必要情報をセットアップする</summary>
        DataRow[][] IsSetRow_S11F232(ref int MaxPage_)
        {
            DB.SELECT1Row tableRow_ = null;
            DB.S11F231Row S11F231row_ = null;
            DataRow[] dr_S11F232 = null;
            DataRow[] d1_ = null;

            // Index 0 collects header rows, one per page, and index 1 detail rows, two per page,
            // for all records in order; both arrays grow record by record.
            DataRow[][] retDataRows = new DataRow[2][];

            int rowsCnt_ = 0;
            int rowCnt_ = 0;
            int iCnt_ = 0;

            // InvokeEvent is off while rows are built, and the saved value is put back in finally
            // even when an exception is swallowed.
            bool invokeEvent_ = DataManager.InvokeEvent; 
            try
            {
                DataManager.InvokeEvent = false;

                // Only SELECT1 rows with C1=2 are taken, and F1 splits them between the two report
                // IDs: true for S11F14, false otherwise. Sorting on C2 fixes the order of records,
                // and so of pages.
                string select_ = "C1=2 AND " + (ID == "S11F14" ? "F1=True" : "F1=False");
                foreach (DataRow dr_SELECT1 in ((DB)DataManager.T).SELECT1.Select(select_, "C2"))
                {
                    tableRow_ = dr_SELECT1 as DB.SELECT1Row;

                    // When this returns null, the record adds no header rows, detail slots or
                    // pages.
                    S11F231row_ = CalculateCommon.IsS11F231Row(DataManager, tableRow_.C233);
                    if (S11F231row_ == null)
                    {
                        continue;
                    }

                    // Only detail rows with F1 true belong to this record, ordered by C2. The
                    // value PageHantei returns for 2 and that row count is used as the record's
                    // page count, and each page gets one header row and two detail slots.
                    d1_ = ((DB)DataManager.T).S11F232.Select("C1=" + tableRow_.C233.ToString() + " AND F1=true", "C2");
                    rowsCnt_ = PrintSozokuCommonCls.PageHantei(2, d1_.Length);
                    //2行で客1人

                    if (S11F231row_ != null)
                    {
                        if (retDataRows[0] == null)
                        {
                            retDataRows[0] = new DataRow[rowsCnt_];
                        }
                        else
                        {
                            // The receiver is evaluated before the argument, so the old array is
                            // copied into the start of the newly assigned longer one, and rowCnt_
                            // still points just past the old rows.
                            retDataRows[0].CopyTo(retDataRows[0] = new DataRow[retDataRows[0].Length + rowsCnt_], 0);
                        }
                        for (int iii_ = 0; iii_ < rowsCnt_; iii_++)
                        {
                            // Only the first page gets the full header; later pages carry just C8
                            // to C11, which the draw class joins into the name on every page.
                            // Example: rowsCnt_ of 3 adds one full row and two rows holding only
                            // those four columns.
                            if (iii_ == 0)
                            {
                                retDataRows[0][rowCnt_] = _DataTableS11F231.NewRow();
                                retDataRows[0][rowCnt_].ItemArray = (object[])S11F231row_.ItemArray.Clone();
                            }
                            else
                            {
                                retDataRows[0][rowCnt_] = _DataTableS11F231.NewRow();
                                retDataRows[0][rowCnt_]["C8"] = S11F231row_.C8;
                                retDataRows[0][rowCnt_]["C9"] = S11F231row_.C9;
                                retDataRows[0][rowCnt_]["C10"] = S11F231row_.C10;
                                retDataRows[0][rowCnt_]["C11"] = S11F231row_.C11;
                            }
                            rowCnt_++;
                        }
                    }

                    if (retDataRows[1] == null)
                    {
                        retDataRows[1] = new DataRow[rowsCnt_ * 2];
                    }
                    else
                    {
                        retDataRows[1].CopyTo(retDataRows[1] = new DataRow[retDataRows[1].Length + rowsCnt_ * 2], 0);
                    }
                    // Detail slots are filled from d1_ in order, and a slot past its end is a
                    // blank row, so each page keeps exactly two entries; rows beyond rowsCnt_ * 2
                    // are not copied. Example: rowsCnt_ 3 with five detail rows fills slots 0 to 4
                    // and leaves slot 5 blank.
                    for (int iii_ = 0; iii_ < rowsCnt_ * 2; iii_++)
                    {
                        if (d1_.Length > iii_)
                        {
                            retDataRows[1][iCnt_] = _DataTableS11F232.NewRow();
                            retDataRows[1][iCnt_].ItemArray = (object[])d1_[iii_].ItemArray.Clone();
                        }
                        else
                        {
                            retDataRows[1][iCnt_] = _DataTableS11F232.NewRow();
                        }
                        iCnt_++;
                    }

                    // Pages add up across records, so MaxPage_ equals the header array's length,
                    // which the draw class indexes by CurPageNo - 1.
                    MaxPage_ = MaxPage_ + rowsCnt_;
                }

                // With no matching records both arrays become empty instead of null. An exception
                // thrown earlier skips these steps and can leave null entries.
                if (retDataRows[0] == null)
                {
                    retDataRows[0] = new DataRow[0];
                }

                if (retDataRows[1] == null)
                {
                    retDataRows[1] = new DataRow[0];
                }
                
                // An empty report still reports one page.
                MaxPage_ = (MaxPage_ == 0 ? 1 : MaxPage_); 

            }
            catch { }
            finally
            {
                DataManager.InvokeEvent = invokeEvent_;
            }

            return retDataRows;
        }

        /// <summary>ひとつのモジュールの必要情報をセットアップする</summary>
        DataRow[][] IsSetRow_S11F232(ref int MaxPage_, int Key_)
        {
            DB.S11F231Row S11F231row_ = null ;
            DataRow[] d1_ = null;

            // Builds the same two arrays for the single record Key_. A missing header row is not
            // skipped here: detail slots and pages are still produced, retDataRows[0] stays null,
            // and MaxPage_ gets no floor of one.
            DataRow[][] retDataRows = new DataRow[2][];

            int rowsCnt_ = 0;
            int rowCnt_ = 0;
            int iCnt_ = 0;

            bool invokeEvent_ = DataManager.InvokeEvent; 
            try
            {
                DataManager.InvokeEvent = false;

                S11F231row_ = CalculateCommon.IsS11F231Row(DataManager, Key_);

                d1_ = ((DB)DataManager.T).S11F232.Select("C1=" + Key_.ToString() + " AND F1=true", "C2");
                rowsCnt_ = PrintSozokuCommonCls.PageHantei(2, d1_.Length);
                //2行で客1人

                if (S11F231row_ != null)
                {
                    if (retDataRows[0] == null)
                    {
                        retDataRows[0] = new DataRow[rowsCnt_];
                    }
                    else
                    {
                        retDataRows[0].CopyTo(retDataRows[0] = new DataRow[retDataRows[0].Length + rowsCnt_], 0);
                    }
                    for (int iii_ = 0; iii_ < rowsCnt_; iii_++)
                    {
                        if (iii_ == 0)
                        {
                            retDataRows[0][rowCnt_] = _DataTableS11F231.NewRow();
                            retDataRows[0][rowCnt_].ItemArray = (object[])S11F231row_.ItemArray.Clone();
                        }
                        else
                        {
                            retDataRows[0][rowCnt_] = _DataTableS11F231.NewRow();
                            retDataRows[0][rowCnt_]["C8"] = S11F231row_.C8;
                            retDataRows[0][rowCnt_]["C9"] = S11F231row_.C9;
                            retDataRows[0][rowCnt_]["C10"] = S11F231row_.C10;
                            retDataRows[0][rowCnt_]["C11"] = S11F231row_.C11;
                        }
                        rowCnt_++;
                    }
                }

                if (retDataRows[1] == null)
                {
                    retDataRows[1] = new DataRow[rowsCnt_ * 2];
                }
                else
                {
                    retDataRows[1].CopyTo(retDataRows[1] = new DataRow[retDataRows[1].Length + rowsCnt_ * 2], 0);
                }
                for (int iii_ = 0; iii_ < rowsCnt_ * 2; iii_++)
                {
                    if (d1_.Length > iii_)
                    {
                        retDataRows[1][iCnt_] = _DataTableS11F232.NewRow();
                        retDataRows[1][iCnt_].ItemArray = (object[])d1_[iii_].ItemArray.Clone();
                    }
                    else
                    {
                        retDataRows[1][iCnt_] = _DataTableS11F232.NewRow();
                    }
                    iCnt_++;
                }

                // MaxPage_ arrives as 0 from SetSelectedItems, so it becomes this record's page
                // count.
                MaxPage_ = MaxPage_ + rowsCnt_;

            }
            catch { }
            finally
            {
                DataManager.InvokeEvent = invokeEvent_;
            }

            return retDataRows;
        }

        /// <summary>
        /// Draws one page at a time from the arrays set by SetSelectedItems; the constructor hooks
        /// both condition handlers into the base class's events.
        /// </summary>
        private class DrawS11F13 : Print.SozokuDrawClass
        {
            public DrawS11F13(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJudgeJyoken += new Hand.Fendevio.Lambda.Print.DrawClass.judgeJyoken(Exec_judgeJyoken);
                onJyokenZero += new Hand.Fendevio.Lambda.Print.DrawClass.JyokenZero(Exec_JyokenZero);
            }

            public override void  OnDataManager(ref OutRecClass outrec_, int recno_)
            {
                // With more than one page, fields whose data kind is 要素 and whose 要素１ is "1" read
                // the record at CurPageNo - 1 instead of recno_, so page 3 shows header row 2. A
                // single-page report passes recno_ unchanged.
                if (MaxPageNo != 1 && outrec_.FieldName._データ種類 == DataKind.要素 && outrec_.FieldName.要素１ == "1")
                {
                    base.OnDataManager(ref outrec_, CurPageNo - 1);
                }
                else
                {
                    base.OnDataManager(ref outrec_, recno_);
                }
            }


            private void Exec_judgeJyoken(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                try
                {
                    // Exceptions below are swallowed, leaving outrec_ changed only as far as the
                    // handler got.
                    switch (outrec_.FieldName.ToString())
                    {
                        case "S11F23_D_1_C12":
                        case "S11F23_D_1_C21":
                        case "S11F23_D_1_C22":
                        case "S11F23_D_1_C24":
                        case "S11F23_D_1_C25":
                        case "S11F23_D_1_C26":
                        case "S11F23_D_1_C27":
                        case "S11F23_D_1_C121":
                        case "S11F23_D_1_C122":
                        case "S11F23_D_1_C124":
                        case "S11F23_D_1_C125":
                        case "S11F23_D_1_C126":
                        case "S11F23_D_1_C127":
                        case "S11F23_D_1_C141":
                        case "S11F23_D_1_C142":
                        case "S11F23_D_1_C143":
                        case "S11F23_D_1_C144":
                        case "S11F23_D_1_C146":
                        case "S11F23_D_1_C161":
                        case "S11F23_D_1_C162":
                        case "S11F23_D_1_C164":
                        case "S11F23_D_1_C165":
                        case "S11F23_D_1_C166":
                        case "S11F23_D_1_C167":
                        case "S11F23_D_2_C21":
                        case "S11F23_D_2_C22":
                        case "S11F23_D_2_C24":
                        case "S11F23_D_2_C25":
                        case "S11F23_D_2_C26":
                        case "S11F23_D_2_C27":
                        case "S11F23_D_2_C41":
                        case "S11F23_D_2_C42":
                        case "S11F23_D_2_C43":
                        case "S11F23_D_2_C44":
                        case "S11F23_D_2_C46":
                        case "S11F23_D_2_C61":
                        case "S11F23_D_2_C62":
                        case "S11F23_D_2_C64":
                        case "S11F23_D_2_C65":
                        case "S11F23_D_2_C66":
                        case "S11F23_D_2_C67":

                            // These fields have their text passed through SozokuUtility.StringCut
                            // with 15 and false.
                            outrec_.Text[0] = SozokuUtility.StringCut(outrec_.Text[0], 15, false, ref outrec_);

                            break;
                        case "S11F23_D_1_C10":
                            // The name is rebuilt from C8 to C11 of the current page's header row,
                            // which is why later-page header rows copy those four columns. The
                            // stretch then depends on which report ID the condition names.
                            outrec_.Text[0] = ((DB.S11F231Row)base.DataRows[0][CurPageNo - 1]).C8 +
                                              ((DB.S11F231Row)base.DataRows[0][CurPageNo - 1]).C9 +
                                              ((DB.S11F231Row)base.DataRows[0][CurPageNo - 1]).C10 +
                                              ((DB.S11F231Row)base.DataRows[0][CurPageNo - 1]).C11;
                            switch (outrec_.Jyoken.個別判定要素)
                            {
                                case "S11F13":
                                    ChangeFontStretch(ref outrec_, 48);
                                    break;
                                case "S11F14":
                                    ChangeFontStretch(ref outrec_, 55);
                                    break;
                            }

                        break;
                    }
                }
                catch { }
            }

            private bool Exec_JyokenZero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                try
                {
                    switch (fieldname_.ToString())
                    {
                        //割合(S11F23_D_1_C42)
                        case "S11F23_D_1_C42":
                            // Returns true only when the header row at recno_ has a non-null C32
                            // above zero for the C42 field, or C34 above zero for C44. Any other
                            // field, a null value, or any exception such as a failed decimal cast
                            // gives false.
                            if (!((DataRows[0][recno_]["C32"]) is System.DBNull) &&
                                (decimal)DataRows[0][recno_]["C32"] > 0) { return true; }
                            break;
                        //備考(S11F23_D_1_C44)
                        case "S11F23_D_1_C44":
                            if (!((DataRows[0][recno_]["C34"]) is System.DBNull) &&
                                (decimal)DataRows[0][recno_]["C34"] > 0) { return true; }
                            break;
                    }
                }
                catch { }

                return false;
            }
        }
    }
}
