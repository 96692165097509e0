/*
 * Spreads the rows selected from one table over the draw classes of a multi-page print. The first
 * draw class gets every row, and the rows after the first can fill an eight-row block on
 * drawClasses[2], then a follow-on page laid out as two 12-row columns per sheet. Subclasses steer
 * the layout through the virtual hooks: the two empty checks pick which parts are used, and
 * AddDrawClasses adds the pages for the given print ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Management;

using System.Data;

using Hand.Fendevio;
using Hand.Fendevio.Lambda;


namespace Hand.Fendevio.Sozok37
{
    class PrintKZTPSX : Print.SozokuPrintClass
    {

        public PrintKZTPSX(string id_, DataManager dm_)
            : base(id_, dm_)
        {
        }

#region Printinfo

        /// <summary>
        /// Print IDs passed to AddDrawClasses, one for the follow-on page and one for the No4 part.
        /// </summary>
        protected string IraishaJiyoID { get; set; }
        protected string No4ID { get; set; }

#endregion

        public override void SetSelectedItems(List<string> columnNameList_, List<int> valueList_)
        {
            string condition = MakeConditionStringFromList(columnNameList_, valueList_);
            DataRow[] drs = DataManager.T.Tables[DBID].Select(condition, SortCol);
            //最初の1ページ
            Print.SozokuDrawClass drawFirst = (Print.SozokuDrawClass)drawClasses[0];
            // The first page gets all matching rows as a single group, including the rows that are
            // also placed on later pages.
            drawFirst.DataRows = new DataRow[1][];
            drawFirst.DataRows[0] = drs;
            Print.SozokuDrawClass drawSecond = (Print.SozokuDrawClass)drawClasses[2];
            drawSecond.DataRows = new DataRow[1][];
            // drawClasses[2] starts empty, so it still has a valid group when there are fewer than
            // two rows.
            drawSecond.DataRows[0] = new List<DataRow>().ToArray();
            if (drs.Length >= 2)
            {
                List<DataRow> drList = new List<DataRow>(drs);
                // The first row is left out of the later pages.
                drList.RemoveAt(0);
                //2枚目以降
                //定数
                int hokaKosu = 8;
                int bickeLineCntPerPage = 12;
                int tomatteKa = 0;
                // When this is true, the first 8 of the remaining rows go to drawClasses[2] and
                // are skipped for the follow-on page.
                if ( IsEmpty_No3_Sonota() )
                {
                    tomatteKa = hokaKosu;
                    Print.SozokuDrawClass second = (Print.SozokuDrawClass)drawClasses[2];
                    second.DataRows = new DataRow[1][];
                    second.DataRows[0] = drList.GetRange(0, Math.Min(hokaKosu, drList.Count)).ToArray();
                }
                //その後の1枚
                if (drList.Count - tomatteKa > 0)
                {
                    drList = drList.GetRange(tomatteKa, drList.Count - tomatteKa);
                    // Rounds up to whole sheets of 24 rows, for example 21 rows give (21+23)/24 =
                    // 1 sheet.
                    int pageCount = (drList.Count + (bickeLineCntPerPage * 2 - 1)) / (bickeLineCntPerPage * 2);
                    List<DataRow> firstList = new List<DataRow>();
                    List<DataRow> secondList = new List<DataRow>();
                    for (int i = 0; i < pageCount; i++)
                    {
                        // Within each sheet, rows 0 to 11 fill the first column and rows 12 to 23
                        // fill the second, so 21 rows split into 12 and 9.
                        int pageOffset = i * bickeLineCntPerPage * 2;
                        for (int j = 0; j < bickeLineCntPerPage; j++)
                        {
                            if (pageOffset + j >= drList.Count)
                            {
                                break;
                            }
                            firstList.Add(drList[pageOffset + j]);
                        }
                        for (int j = bickeLineCntPerPage; j < bickeLineCntPerPage * 2; j++)
                        {
                            if (pageOffset + j >= drList.Count)
                            {
                                break;
                            }
                            secondList.Add(drList[pageOffset + j]);
                        }
                    }

                    // drawClasses[3] is read right after this call, so an override must make sure
                    // that index exists.
                    AddDrawClasses(IraishaJiyoID);

                    Print.SozokuDrawClass totePage = (Print.SozokuDrawClass)drawClasses[3];
                    totePage.DataRows = new DataRow[2][];
                    totePage.DataRows[0] = firstList.ToArray();
                    totePage.DataRows[1] = secondList.ToArray();
                    // Gets the count of rows on the follow-on page, not the count of sheets.
                    totePage.SetMaxPageNo( drList.Count );
                }

            }
            if (IsEmpty_No4() == false)
            {
                AddDrawClasses(No4ID);
            }


        }

        /// <summary>
        /// Does nothing in this class, so a subclass must override it for the extra pages to be
        /// added.
        /// </summary>
        protected virtual void AddDrawClasses( string printID_ )
        {

        }

        protected virtual bool IsEmpty_No3_Sonota()
        {
            return false;
        }

        protected virtual bool IsEmpty_No4()
        {
            return false;
        }
    }
}
