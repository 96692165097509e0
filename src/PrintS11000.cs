/*
 * Prepares one print job: it filters and sorts the main table's rows for the first form, and
 * creates drawing objects for up to four follow-on forms. The main form's rows are split into
 * alternating blocks of five, and a follow-on form is added only when its row set is non-empty.
 * The constructor registers DrawS11000 at index 0 of drawClasses. SetSelectedItems then fills that
 * object and appends the follow-on objects in index order 1 to 4. Each drawing class subscribes a
 * per-field handler that rewrites a field's text, visibility, font or stretch by matching the
 * field name.
 */
namespace Hand.Fendevio.Sozok37
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using Hand.Fendevio.Lambda;
    using Hand.Fendevio.Lambda.Print;
    using Hand.Fendevio.Sozok37.Print;

    /// <summary>
    /// The order of drawClasses is fixed. Index 0 is always DrawS11000, and any follow-on drawing
    /// objects come after it in the order 1, 2, 3, 4, with each empty index skipped.
    /// </summary>
    internal class PrintS11000 : PrintS110X0
    {
        /// <summary>
        /// DrawS11000 is added here, before anything else, because SetSelectedItem_S11000 reads it
        /// back as drawClasses[0].
        /// </summary>
        public PrintS11000(string id_, DataManager dm_) : base(id_, dm_)
        {
            this.drawClasses.Add(new DrawS11000(id_, "SozokPrn37.dll", dm_));
            this.DBID = "S110001";
        }

        /// <summary>
        /// MakeDataTable runs before the S110001 table is queried, and the main form is filled
        /// before the follow-on forms are appended.
        /// </summary>
        public override void SetSelectedItems()
        {
            this.MakeDataTable();
            this.SetSelectedItem_S11000();
            for (int i = 1; i <= 4; i++)
            {
                this.SetSelectedItem_S110X0(i);
            }
        }

        private void SetSelectedItem_S11000()
        {
            // The filter keeps rows whose C2 is non-zero and whose C11 or C12 is non-zero, and the
            // rows are sorted by C1.
            DataRow[] rows = (base.DataManager.T as DB).S110001.Select("C2<>0 AND (C11<>0 OR C12<>0)", "C1");
            List<DataRow> firstRows = new List<DataRow>();
            List<DataRow> secondRows = new List<DataRow>();
            for (int i = 0; i < rows.Length; i++)
            {
                // Rows are grouped in blocks of five by the even or odd value of floor(i/5). With
                // 12 rows, indices 0-4 and 10-11 go to firstRows (7 rows) and indices 5-9 go to
                // secondRows (5 rows). This matches the 10 rows per page used in SetMaxPageNo, so
                // on each page the first five rows are in one list and the next five are in the
                // other.
                if ((Math.Floor(((decimal) i) / 5M) % 2M) == 0M)
                {
                    firstRows.Add(rows[i]);
                }
                else
                {
                    secondRows.Add(rows[i]);
                }
            }
            DrawS11000 draw = this.drawClasses[0] as DrawS11000;
            // Slots 0 and 1 hold the two halves and slot 2 holds the full sorted list.
            // Exec_JyokenZero indexes slot 2 with recno_, so in that handler recno_ is a position
            // in the full list.
            draw.DataRows = new DataRow[3][];
            draw.DataRows[0] = firstRows.ToArray();
            draw.DataRows[1] = secondRows.ToArray();
            draw.DataRows[2] = rows;
            // The page count comes from the total row count, not from the size of either half.
            draw.SetMaxPageNo(rows.Length);
        }

        private void SetSelectedItem_S110X0(int idx_)
        {
            // koban_ is passed by ref to GetS110X0Rows, and whatever it holds afterwards is given
            // to the new drawing object as Koban.
            Dictionary<int, int> koban_ = new Dictionary<int, int>();
            DataRow[][] s110X0Rows = base.GetS110X0Rows(idx_, ref koban_);
            // A drawing object is created only when the first row array has rows; otherwise this
            // index produces no form. The statements after the switch act on the last entry of
            // drawClasses, so each one needs the object that the switch has just added.
            if (s110X0Rows[0].Length != 0)
            {
                switch (idx_)
                {
                    case 1:
                        this.drawClasses.Add(new DrawS11010("S11010", "SozokPrn37.dll", base.DataManager));
                        break;

                    case 2:
                        this.drawClasses.Add(new DrawS11020("S11020", "SozokPrn37.dll", base.DataManager));
                        break;

                    case 3:
                        this.drawClasses.Add(new DrawS11030("S11030", "SozokPrn37.dll", base.DataManager));
                        break;

                    case 4:
                        this.drawClasses.Add(new DrawS11040("S11040", "SozokPrn37.dll", base.DataManager));
                        break;
                }
                (this.drawClasses[this.drawClasses.Count - 1] as DrawS110X0).SetMaxPageNo(s110X0Rows[0].Length);
                (this.drawClasses[this.drawClasses.Count - 1] as DrawS110X0).DataRows = s110X0Rows;
                (this.drawClasses[this.drawClasses.Count - 1] as DrawS110X0).Koban = koban_;
            }
        }

        /// <summary>
        /// Draws the main form. It uses the three-slot DataRows set up by SetSelectedItem_S11000
        /// and prints 10 rows per page.
        /// </summary>
        private class DrawS11000 : SozokuDrawClass
        {
            public DrawS11000(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                // Both handlers are attached in the constructor, so every instance carries them.
                this.onJyokenZero += new JyokenZero(this.Exec_JyokenZero);
                this.onJudgeJyoken += new judgeJyoken(this.Exec_judgeJyoken);
            }

            private void Exec_judgeJyoken(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    // Prints the full-width digit of the first flag that equals 1, checked in the
                    // order T_1_1_1, T_1_2_1, T_1_3_1. For example, if the first flag is 0 and the
                    // second is 1, the text is "２". If no flag equals 1, the text is empty.
                    case "S11000_T_1_1_1":
                        outrec_.Text[0] = (dm_["S11000_T_1_1_1"].I != 1) ? ((dm_["S11000_T_1_2_1"].I != 1) ? ((dm_["S11000_T_1_3_1"].I != 1) ? string.Empty : "３") : "２") : "１";
                        return;

                    // These two fields use their own field name as the DataManager key, and they
                    // print only when that value is non-zero.
                    case "S11000_T_1_1_2":
                    case "S11000_T_1_2_2":
                        outrec_.IsPrint = dm_[outrec_.FieldName.ToString()].I != 0;
                        return;
                }
            }

            /// <summary>
            /// Returns true only for fields D_3_C12 and D_3_C13, and only when the record's C10 in
            /// the full list is non-empty. For every other field it returns false. A DBNull C10
            /// gives an empty string from ToString, so it counts as empty.
            /// </summary>
            private bool Exec_JyokenZero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                string str = fieldname_.ToString();
                return ((str == "S11000_D_3_C12") || (str == "S11000_D_3_C13")) && (base.DataRows[2][recno_]["C10"].ToString() != string.Empty);
            }

            /// <summary>
            /// Divides by 10 and rounds up: 1 to 10 rows give 1 page, and 11 rows give 2. A count
            /// of zero or less leaves MaxPageNo unchanged.
            /// </summary>
            public override void SetMaxPageNo(int dataCount_)
            {
                int num = 10;
                if (dataCount_ > 0)
                {
                    base.MaxPageNo = (dataCount_ + (num - 1)) / num;
                }
            }
        }

        /// <summary>
        /// Drawing object for follow-on index 1. Its handler reads values from slot 0 of DataRows,
        /// which GetS110X0Rows supplies.
        /// </summary>
        private class DrawS11010 : PrintS110X0.DrawS110X0
        {
            public DrawS11010(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += new judgeJyoken(this.Exec_judgeJyoken);
            }

            private void Exec_judgeJyoken(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "SZAIRI_D_1_C171":
                    case "SZAIRI_D_1_C172":
                        // ConfigSet is called while the first page is printed so that
                        // _IsTP11_1 is set before it is read below.
                        if (base.CurPageNo == 1)
                        {
                            base.ConfigSet();
                        }
                        // Fields C171 and C172 share one visibility test, and their text is left
                        // as it is. TryParse leaves 0 on bad input, so the field prints only when
                        // both columns parse to non-zero values.
                        if (this._IsTP11_1)
                        {
                            decimal share = 0M;
                            decimal total = 0M;
                            decimal.TryParse(base.DataRows[0][recno_]["C171"].ToString(), out share);
                            decimal.TryParse(base.DataRows[0][recno_]["C172"].ToString(), out total);
                            outrec_.IsPrint = (share * total) != 0M;
                            return;
                        }
                        outrec_.IsPrint = false;
                        return;

                    // C120 takes precedence when it is non-zero. Otherwise C122 and C123 are
                    // joined with " × " if both are non-zero, or C122 is shown alone if only it is
                    // non-zero. In every other case C123 is formatted. For example, C120=0,
                    // C122=0.5 and C123=0.3 gives the formatted 0.5, " × ", then the formatted
                    // 0.3.
                    case "SZAIRI_D_1_C120":
                        decimal rate = 0M;
                        decimal rate1 = 0M;
                        decimal rate2 = 0M;
                        decimal.TryParse(base.DataRows[0][recno_]["C120"].ToString(), out rate);
                        decimal.TryParse(base.DataRows[0][recno_]["C122"].ToString(), out rate1);
                        decimal.TryParse(base.DataRows[0][recno_]["C123"].ToString(), out rate2);
                        if (rate != 0M)
                        {
                            outrec_.Text[0] = SozokuUtility.StringWariai(rate.ToString(), false, ref outrec_);
                        }
                        else if ((rate1 != 0M) && (rate2 != 0M))
                        {
                            outrec_.Text[0] = SozokuUtility.StringWariai(rate1.ToString(), false, ref outrec_) + " × " + SozokuUtility.StringWariai(rate2.ToString(), false, ref outrec_);
                        }
                        else if ((rate1 != 0M) && (rate2 == 0M))
                        {
                            outrec_.Text[0] = SozokuUtility.StringWariai(rate1.ToString(), false, ref outrec_);
                        }
                        else
                        {
                            outrec_.Text[0] = SozokuUtility.StringWariai(rate2.ToString(), false, ref outrec_);
                        }
                        return;

                    case "SZAIRI_D_1_C126":
                        // The smaller font keeps the current family and is used only for the
                        // two-line replacements below.
                        Font font = new Font(outrec_.Font.FontFamily, 1.55f);
                        // Seven specific labels are each replaced by a two-line text, drawn with
                        // the 1.55 font and a stretch of 1.6. Any other text is passed to
                        // ProcKaigyo with 14.
                        switch (outrec_.Text[0])
                        {
                            case "敷地利用権(事業用)":
                                outrec_.Text = new string[] { "配偶者居住権に基づく", "敷地利用権(事業用)" };
                                outrec_.Font = font;
                                outrec_.Stretch = 1.6f;
                                break;

                            case "敷地利用権(居住用)":
                                outrec_.Text = new string[] { "配偶者居住権に基づく", "敷地利用権(居住用)" };
                                outrec_.Font = font;
                                outrec_.Stretch = 1.6f;
                                break;

                            case "敷地利用権(その他)":
                                outrec_.Text = new string[] { "配偶者居住権に基づく", "敷地利用権(その他)" };
                                outrec_.Font = font;
                                outrec_.Stretch = 1.6f;
                                break;

                            case "居住建物の敷地(事業用)":
                                outrec_.Text = new string[] { "居住建物の敷地の用に", "供される土地(事業用)" };
                                outrec_.Font = font;
                                outrec_.Stretch = 1.6f;
                                break;

                            case "居住建物の敷地(居住用)":
                                outrec_.Text = new string[] { "居住建物の敷地の用に", "供される土地(居住用)" };
                                outrec_.Font = font;
                                outrec_.Stretch = 1.6f;
                                break;

                            case "居住建物の敷地(貸付用)":
                                outrec_.Text = new string[] { "居住建物の敷地の用に", "供される土地(貸付用)" };
                                outrec_.Font = font;
                                outrec_.Stretch = 1.6f;
                                break;

                            case "居住建物の敷地(その他)":
                                outrec_.Text = new string[] { "居住建物の敷地の用に", "供される土地(その他)" };
                                outrec_.Font = font;
                                outrec_.Stretch = 1.6f;
                                break;

                            default:
                                base.ProcKaigyo(ref outrec_, 14);
                                break;
                        }
                        return;

                    case "SZAIRI_D_1_C137":
                        // A value of exactly "1" becomes the full-width "１", and any other value
                        // becomes blank.
                        outrec_.Text[0] = (outrec_.Text[0] != "1") ? string.Empty : "１";
                        return;

                    case "SZAIRI_D_1_C139":
                        // C139 goes through ProcKaigyo with 14, while C129 below uses 10.
                        base.ProcKaigyo(ref outrec_, 14);
                        return;

                    case "SZAIRI_D_1_C129":
                        base.ProcKaigyo(ref outrec_, 10);
                        return;

                    case "SZAIRI_D_1_C138":
                        // C138 is formatted by the base FormatTokurei.
                        base.FormatTokurei(ref outrec_);
                        return;
                }
            }
        }

        /// <summary>
        /// Drawing object for follow-on index 2. Its handler casts rows in slot 0 to DB.SZAIRI1Row,
        /// and a direct cast of any other row type throws.
        /// </summary>
        private class DrawS11020 : PrintS110X0.DrawS110X0
        {
            public DrawS11020(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += new judgeJyoken(this.Exec_judgeJyoken);
            }

            private void Exec_judgeJyoken(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                string suffix;
                string text;
                switch (outrec_.FieldName.ToString())
                {
                    case "SZAIRI_D_1_C101":
                        // For the first three labels, the replacement depends on the row's C140.
                        // If C140 matches neither case, the text stays as it is. The last two
                        // labels always become a single-line text, and labels not listed are left
                        // unchanged.
                        switch (outrec_.Text[0])
                        {
                            case "同族配当還元":
                                switch (((DB.SZAIRI1Row) base.DataRows[0][recno_]).C140)
                                {
                                    case "株式":
                                        outrec_.Text = new string[] { "特定同族会社の株式", "（配当還元方式）" };
                                        break;

                                    case "出資":
                                        outrec_.Text = new string[] { "特定同族会社の出資", "（配当還元方式）" };
                                        break;
                                }
                                break;

                            case "同族その他":
                                switch (((DB.SZAIRI1Row) base.DataRows[0][recno_]).C140)
                                {
                                    case "株式":
                                        outrec_.Text = new string[] { "特定同族会社の株式", "（その他の方式）" };
                                        break;

                                    case "出資":
                                        outrec_.Text = new string[] { "特定同族会社の出資", "（その他の方式）" };
                                        break;
                                }
                                break;

                            case "その他の株式":
                                switch (((DB.SZAIRI1Row) base.DataRows[0][recno_]).C140)
                                {
                                    case "株式":
                                        outrec_.Text = new string[] { "上記以外の株式" };
                                        break;

                                    case "出資":
                                        outrec_.Text = new string[] { "上記以外の出資" };
                                        break;
                                }
                                break;

                            case "証券投資信託":
                                outrec_.Text = new string[] { "証券投資信託の受益証券" };
                                break;

                            case "貸 付 信 託":
                                outrec_.Text = new string[] { "貸付信託の受益証券" };
                                break;
                        }
                        return;

                    case "SZAIRI_D_1_C132":
                    case "SZAIRI_D_1_C134":
                        // C132 gets the row's C133 appended, and C134 gets C135 appended.
                        suffix = (outrec_.FieldName.ToString() != "SZAIRI_D_1_C132") ? ((DB.SZAIRI1Row) base.DataRows[0][recno_]).C135 : ((DB.SZAIRI1Row) base.DataRows[0][recno_]).C133;
                        text = outrec_.Text[0] + suffix;
                        outrec_.Text[0] = text;
                        // If cutting the joined text at 0x1c with MojiCutString gives a shorter
                        // string, the field is drawn with size 2 and a stretch of 1.25.
                        if (SozokuUtility.MojiCutString(text, 0x1c).Length < text.Length)
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2f);
                            outrec_.Stretch = 1.25f;
                        }
                        return;

                    case "SZAIRI_D_1_C137":
                        outrec_.Text[0] = (outrec_.Text[0] != "1") ? string.Empty : "１";
                        return;

                    case "SZAIRI_D_1_C139":
                        base.ProcKaigyo(ref outrec_, 14);
                        return;

                    case "SZAIRI_D_1_C138":
                        base.FormatTokurei(ref outrec_);
                        return;
                }
            }
        }

        /// <summary>
        /// Drawing object for follow-on index 3. C126 here is passed to ChangeFontStretch with 20
        /// instead of being relabelled.
        /// </summary>
        private class DrawS11030 : PrintS110X0.DrawS110X0
        {
            public DrawS11030(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += new judgeJyoken(this.Exec_judgeJyoken);
            }

            private void Exec_judgeJyoken(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                string suffix;
                string text;
                switch (outrec_.FieldName.ToString())
                {
                    case "SZAIRI_D_1_C126":
                        base.ChangeFontStretch(ref outrec_, 20);
                        return;

                    case "SZAIRI_D_1_C132":
                    case "SZAIRI_D_1_C134":
                        // Uses the same suffix and shrink rule as DrawS11020: C133 or C135 is
                        // appended, and the field shrinks when the text exceeds the 0x1c cut.
                        suffix = (outrec_.FieldName.ToString() != "SZAIRI_D_1_C132") ? ((DB.SZAIRI1Row) base.DataRows[0][recno_]).C135 : ((DB.SZAIRI1Row) base.DataRows[0][recno_]).C133;
                        text = outrec_.Text[0] + suffix;
                        outrec_.Text[0] = text;
                        if (SozokuUtility.MojiCutString(text, 0x1c).Length < text.Length)
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2f);
                            outrec_.Stretch = 1.25f;
                        }
                        return;

                    case "SZAIRI_D_1_C136":
                        // Here C136 is the field sent to ProcKaigyo with 14.
                        base.ProcKaigyo(ref outrec_, 14);
                        return;

                    case "SZAIRI_D_1_C137":
                        outrec_.Text[0] = (outrec_.Text[0] != "1") ? string.Empty : "１";
                        return;

                    case "SZAIRI_D_1_C139":
                        // C139 shrinks to size 2 with a stretch of 1.25 when MojiCutString at 0x16
                        // returns fewer characters than the text has.
                        if (SozokuUtility.MojiCutString(outrec_.Text[0], 0x16).Length < outrec_.Text[0].Length)
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2f);
                            outrec_.Stretch = 1.25f;
                        }
                        return;
                }
            }
        }

        /// <summary>
        /// Drawing object for follow-on index 4. Unlike DrawS11010, it formats the C171 text itself
        /// and leaves C172 unhandled.
        /// </summary>
        private class DrawS11040 : PrintS110X0.DrawS110X0
        {
            public DrawS11040(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += new judgeJyoken(this.Exec_judgeJyoken);
            }

            private void Exec_judgeJyoken(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                decimal rate1;
                decimal rate2;
                switch (outrec_.FieldName.ToString())
                {
                    case "SZAIRI_D_1_C101":
                        // Four labels are mapped to fixed texts, and two of them map to the same
                        // text. Only labels that are not in the list go through the 0x16 shrink
                        // check.
                        switch (outrec_.Text[0])
                        {
                            case "減価償却資産":
                                outrec_.Text[0] = "その他の減価償却資産";
                                break;

                            case "その他の財産":
                                outrec_.Text[0] = "その他の事業用財産";
                                break;

                            case "貸付金、預け金等(同族）":
                            case "貸付金、預け金等(その他)":
                                outrec_.Text[0] = "貸付金、預け金等";
                                break;

                            default:
                                if (SozokuUtility.MojiCutString(outrec_.Text[0], 0x16).Length < outrec_.Text[0].Length)
                                {
                                    outrec_.Font = new Font(outrec_.Font.FontFamily, 2f);
                                    outrec_.Stretch = 1.25f;
                                }
                                break;
                        }
                        return;

                    case "SZAIRI_D_1_C171":
                        if (base.CurPageNo == 1)
                        {
                            base.ConfigSet();
                        }
                        if (this._IsTP11_1)
                        {
                            decimal share;
                            decimal total;
                            share = 0M;
                            total = 0M;
                            decimal.TryParse(base.DataRows[0][recno_]["C171"].ToString(), out share);
                            decimal.TryParse(base.DataRows[0][recno_]["C172"].ToString(), out total);
                            // This is the C171 field only. When both parts are non-zero it prints
                            // as 持分 share/total; otherwise it is hidden, and it is also hidden
                            // whenever _IsTP11_1 is false.
                            if ((share * total) != 0M)
                            {
                                // With share 1 and total 3, the text is "持分" followed by the
                                // formatted 1, "/" and the formatted 3.
                                outrec_.Text[0] = "持分" + SozokuUtility.StringWariai(share.ToString(), false, ref outrec_) + "/" + SozokuUtility.StringWariai(total.ToString(), false, ref outrec_);
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                            return;
                        }
                        outrec_.IsPrint = false;
                        return;

                    // Follows the same order as the C120 rule in DrawS11010 but without the C120
                    // step. If both values are 0, the last branch formats C123's 0.
                    case "SZAIRI_D_1_C122":
                        rate1 = 0M;
                        rate2 = 0M;
                        decimal.TryParse(base.DataRows[0][recno_]["C122"].ToString(), out rate1);
                        decimal.TryParse(base.DataRows[0][recno_]["C123"].ToString(), out rate2);
                        if ((rate1 != 0M) && (rate2 != 0M))
                        {
                            outrec_.Text[0] = SozokuUtility.StringWariai(rate1.ToString(), false, ref outrec_) + " × " + SozokuUtility.StringWariai(rate2.ToString(), false, ref outrec_);
                        }
                        else if ((rate1 != 0M) && (rate2 == 0M))
                        {
                            outrec_.Text[0] = SozokuUtility.StringWariai(rate1.ToString(), false, ref outrec_);
                        }
                        else
                        {
                            outrec_.Text[0] = SozokuUtility.StringWariai(rate2.ToString(), false, ref outrec_);
                        }
                        return;

                    case "SZAIRI_D_1_C137":
                        outrec_.Text[0] = (outrec_.Text[0] != "1") ? string.Empty : "１";
                        return;

                    case "SZAIRI_D_1_C138":
                        // C138 here goes to ProcKaigyo with 14, whereas DrawS11010 and DrawS11020
                        // use FormatTokurei for it.
                        base.ProcKaigyo(ref outrec_, 14);
                        return;

                    case "SZAIRI_D_1_C139":
                        // C139 uses the same 0x16 shrink rule as in DrawS11030.
                        if (SozokuUtility.MojiCutString(outrec_.Text[0], 0x16).Length < outrec_.Text[0].Length)
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2f);
                            outrec_.Stretch = 1.25f;
                        }
                        return;
                }
            }
        }
    }
}
