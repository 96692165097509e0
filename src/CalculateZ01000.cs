/*
 * Rebuilds and recalculates a set of tax-return tables in the DataManager's DB dataset, one
 * KZYUZO1 key (column C2) at a time. Calculate first deletes rows whose key, or whose key and
 * KTOKUT1 pair, no longer has a source row. It then creates any missing KSA0101, KSA0102, KSA0103,
 * KSA0111, KSA0201, KSA0202 and TEA0651 rows, copies header columns into them, and runs
 * RowCalculate per key in C1 order. Inside RowCalculate the order is fixed: RowCalculate_KSA0201
 * builds the totals C101SUM_ and C304SUM_ by ref, pattern 2 of RowCalculate_KSA0101 stores them in
 * C201 and C202, and pattern 3 reads them. Many assignments are skipped when the column's A_
 * attribute is 3, which keeps the stored value, and each newly added row gets VIEWIDX one above
 * its table's current maximum, or 1 for an empty table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// Z01000（R07）相続税の申告書等の作成（令和７年分）
    /// </summary>
    public class CalculateZ01000 : ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// 画面の名称を返します。
        /// </summary>
        public string FormName { get { return "Z01000"; } }

        /// <summary>
        /// 計算処理を行います。
        /// </summary>
        /// <param name="D">計算処理を行うためのデータを保持するクラスです。</param>
        /// <param name="eventArgs_">この計算処理が発生したイベントのデータを保持するクラスです。</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            DataRow[] rows_ = null;
            try
            {
                // Pruning runs before any row is created or updated, so rows left over from keys
                // or KTOKUT1 pairs that no longer exist are removed rather than recalculated.
                DeleteUserMeisai(D);

                // Creates or refreshes the dependent rows for every KZYUZO1 key before any
                // calculation, so each RowCalculate call below finds its KSA0101, KSA0111, KSA0201
                // and TEA0651 rows already in place.
                ChangeUser(D);
                // An empty filter selects every KZYUZO1 row, sorted by C1, so keys are calculated
                // in that order.
                rows_ = (D.T as DB).KZYUZO1.Select(string.Empty, "C1");
                for (int i = 0; i < rows_.Length; i++)
                {
                    // C2 holds the key that links KZYUZO1 to every other table used here, and it
                    // is read as an int.
                    RowCalculate(D, eventArgs_, (int)rows_[i]["C2"]);
                }
            }
            catch (Exception exp_)
            {
                throw exp_;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="D"></param>
        /// <param name="eventArgs_"></param>
        /// <param name="Key_"></param>
        public void RowCalculate(DataManager D, EventArgs eventArgs_, int Key_)
        {
            DB.KZYUZO1Row _KZYUZO1Row = null;

            decimal C101SUM_ = decimal.Zero;
            decimal C304SUM_ = decimal.Zero;
            try
            {
                // The lookup is by key; when it returns null, nothing is calculated for that key.
                _KZYUZO1Row = CalculateCommon.IsKZYUZO1Row(D, Key_);
                if (_KZYUZO1Row != null)
                {


                    // Both totals start at zero for each key and are filled only by the two
                    // RowCalculate_KSA0201 passes, which take them by ref.
                    C101SUM_ = decimal.Zero;
                    C304SUM_ = decimal.Zero;
                    // The same refresh that ChangeUser ran is repeated for this one key, so its
                    // copied header values and child rows are current right before calculation.
                    ChangeUser_KSA1(D, _KZYUZO1Row);
                    ChangeUser_KSA2(D, _KZYUZO1Row);
                    ChangeUser_TEA6(D, _KZYUZO1Row);
                    // KSB0101 rows are created or updated only when C31 is not "修正"; ChangeUser
                    // never calls this method.
                    if (_KZYUZO1Row.C31 != "修正")
                    {
                        ChangeUser_KSB1(D, _KZYUZO1Row);
                    }

                    // KSA0111 is recalculated first and reads only its own columns, so it does not
                    // depend on the passes below.
                    RowCalculate_KSA0111(D, Key_);   // 申告書計算表
                    // 計算処理
                    RowCalculate_KSA0101(D, _KZYUZO1Row.C91, _KZYUZO1Row.C31, C101SUM_, C304SUM_, Key_, 1);
                    // Pattern 1 sets each KSA0201 row's C101 and adds it into C101SUM_.
                    RowCalculate_KSA0201(D, _KZYUZO1Row.C91, Key_, ref C101SUM_, ref C304SUM_, 1);

                    // Pattern 2 needs the finished C101SUM_ to apportion C102 and C103, then adds
                    // each row's C304 into C304SUM_.
                    RowCalculate_KSA0201(D, _KZYUZO1Row.C91, Key_, ref C101SUM_, ref C304SUM_, 2);
                    // Copies the two totals into C201 and C202 of KSA0101, which pattern 3 reads;
                    // running it before the KSA0201 passes would copy zeros.
                    RowCalculate_KSA0101(D, _KZYUZO1Row.C91, _KZYUZO1Row.C31, C101SUM_, C304SUM_, Key_, 2);
                    // Fills the TEA0651 flags and attachment texts; it reads C31 of the key's
                    // KSA0101 row.
                    RowCalculate_TEA0651(D, Key_, _KZYUZO1Row); // 別表 相続税の総額の計算書
                    // Pattern 3 combines C101, C111, C201, C109 and C202, so it must come after
                    // both earlier KSA0101 patterns.
                    RowCalculate_KSA0101(D, _KZYUZO1Row.C91, _KZYUZO1Row.C31, C101SUM_, C304SUM_, Key_, 3);
                    // All pending row changes on D.T are accepted before CalcKZYUZO_F1 runs on
                    // this KZYUZO1 row.
                    D.T.AcceptChanges();
                    CalculateKZYUZO.CalcKZYUZO_F1(ref _KZYUZO1Row, D, _KZYUZO1Row.C2);
                }
            }
            catch (Exception exp_)
            {
                throw exp_;
            }
        }

        /// <summary>
        /// ユーザー様専用の処理記述用のメソッドです。
        /// </summary>
        /// <param name="D"></param>
        private void ChangeUser(DataManager D)
        {
            try
            {
                // Runs the three refresh steps for every KZYUZO1 row in C1 order; the KSB0101 step
                // is left to RowCalculate.
                foreach (DB.KZYUZO1Row _KZYUZO1Row in (D.T as DB).KZYUZO1.Select(string.Empty, "C1"))
                {
                    ChangeUser_KSA1(D, _KZYUZO1Row);
                    ChangeUser_KSA2(D, _KZYUZO1Row);
                    ChangeUser_TEA6(D, _KZYUZO1Row);
                }
            }
            catch (Exception exp_)
            {
                throw exp_;
            }
        }
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="D"></param>
        /// <param name="_KZYUZO1Row"></param>
        private void ChangeUser_KSA1(DataManager D, DB.KZYUZO1Row _KZYUZO1Row)
        {
            object OBJ_ = null;
            DB.KSA0101Row _KSA0101Row = null;
            DB.KSA0102Row _KSA0102Row1 = null;
            DB.KSA0103Row _KSA0103Row1 = null;
            DB.KSA0111Row _KSA0111Row = null;

            try
            {
                // Both rows are looked up by the KZYUZO1 key; a null result means the row does not
                // exist yet.
                _KSA0101Row = CalculateCommon.IsKSA0101Row(D, _KZYUZO1Row.C2);
                _KSA0111Row = CalculateCommon.IsKSA0111Row(D, _KZYUZO1Row.C2);
                if (_KSA0101Row == null)
                {
                    // A new KSA0101 row also gets exactly two KSA0102 and two KSA0103 child rows,
                    // numbered by C5 as 1 and 2.
                    _KSA0101Row = (D.T as DB).KSA0101.NewKSA0101Row();
                    OBJ_ = (D.T as DB).KSA0101.Compute("MAX(VIEWIDX)", null);
                    // VIEWIDX becomes the table's current maximum plus one, or 1 when the table
                    // has no rows and MAX returns DBNull; for example, a maximum of 7 gives 8.
                    _KSA0101Row.VIEWIDX = Convert.IsDBNull(OBJ_) ? 1 : (int)OBJ_ + 1;
                    _KSA0101Row.C2 = _KZYUZO1Row.C2;
                    (D.T as DB).KSA0101.AddKSA0101Row(_KSA0101Row);

                    for (int i = 0; i < 2; i++)
                    {
                        _KSA0102Row1 = (D.T as DB).KSA0102.NewKSA0102Row();
                        OBJ_ = (D.T as DB).KSA0102.Compute("MAX(VIEWIDX)", null);
                        _KSA0102Row1.VIEWIDX = Convert.IsDBNull(OBJ_) ? 1 : (int)OBJ_ + 1;
                        _KSA0102Row1.C2 = _KZYUZO1Row.C2;
                        _KSA0102Row1.C5 = i + 1;
                        (D.T as DB).KSA0102.AddKSA0102Row(_KSA0102Row1);
                    }
                    for (int i = 0; i < 2; i++)
                    {
                        _KSA0103Row1 = (D.T as DB).KSA0103.NewKSA0103Row();
                        OBJ_ = (D.T as DB).KSA0103.Compute("MAX(VIEWIDX)", null);
                        _KSA0103Row1.VIEWIDX = Convert.IsDBNull(OBJ_) ? 1 : (int)OBJ_ + 1;
                        _KSA0103Row1.C2 = _KZYUZO1Row.C2;
                        _KSA0103Row1.C5 = i + 1;
                        (D.T as DB).KSA0103.AddKSA0103Row(_KSA0103Row1);
                    }
                }
                // Header columns C1 and C10 through C31 are copied from KZYUZO1 on every call, so
                // edits to the KZYUZO1 row overwrite these KSA0101 columns.
                _KSA0101Row.C1 = _KZYUZO1Row.C1;
                _KSA0101Row.C10 = _KZYUZO1Row.C10;
                _KSA0101Row.C11 = _KZYUZO1Row.C11;
                _KSA0101Row.C12 = _KZYUZO1Row.C12;
                _KSA0101Row.C13 = _KZYUZO1Row.C13;
                _KSA0101Row.C14 = _KZYUZO1Row.C14;
                _KSA0101Row.C15 = _KZYUZO1Row.C15;
                _KSA0101Row.C16 = _KZYUZO1Row.C16;
                _KSA0101Row.C17 = _KZYUZO1Row.C17;
                _KSA0101Row.C18 = _KZYUZO1Row.C18;
                _KSA0101Row.C19 = _KZYUZO1Row.C19;
                _KSA0101Row.C20 = _KZYUZO1Row.C20;
                _KSA0101Row.C21 = _KZYUZO1Row.C21;
                _KSA0101Row.C22 = _KZYUZO1Row.C22;
                _KSA0101Row.C23 = _KZYUZO1Row.C23;
                _KSA0101Row.C24 = _KZYUZO1Row.C24;
                _KSA0101Row.C25 = _KZYUZO1Row.C25;
                _KSA0101Row.C26 = _KZYUZO1Row.C26;
                _KSA0101Row.C27 = _KZYUZO1Row.C27;
                _KSA0101Row.C28 = _KZYUZO1Row.C28;
                _KSA0101Row.C29 = _KZYUZO1Row.C29;
                _KSA0101Row.C30 = _KZYUZO1Row.C30;
                _KSA0101Row.C31 = _KZYUZO1Row.C31;
                
                // Tops up the KSA0102 children to two for this key, using the count of existing
                // rows as the starting point: one existing row leads to one new row with C5 = 2,
                // and two or more lead to none. Right after the block above has created the
                // children, the count is already 2.
                OBJ_ = (D.T as DB).KSA0102.Compute("COUNT(VIEWIDX)", "C2=" + _KZYUZO1Row.C2.ToString());
                for (int i = Convert.IsDBNull(OBJ_) ? 0 : (int)OBJ_; i < 2; i++)
                {
                    _KSA0102Row1 = (D.T as DB).KSA0102.NewKSA0102Row();
                    OBJ_ = (D.T as DB).KSA0102.Compute("MAX(VIEWIDX)", null);
                    _KSA0102Row1.VIEWIDX = Convert.IsDBNull(OBJ_) ? 1 : (int)OBJ_ + 1;
                    _KSA0102Row1.C2 = _KZYUZO1Row.C2;
                    _KSA0102Row1.C5 = i + 1;
                    (D.T as DB).KSA0102.AddKSA0102Row(_KSA0102Row1);
                }
                // The same top-up to two rows, for KSA0103.
                OBJ_ = (D.T as DB).KSA0103.Compute("COUNT(VIEWIDX)", "C2=" + _KZYUZO1Row.C2.ToString());
                for (int i = Convert.IsDBNull(OBJ_) ? 0 : (int)OBJ_; i < 2; i++)
                {
                    _KSA0103Row1 = (D.T as DB).KSA0103.NewKSA0103Row();
                    OBJ_ = (D.T as DB).KSA0103.Compute("MAX(VIEWIDX)", null);
                    _KSA0103Row1.VIEWIDX = Convert.IsDBNull(OBJ_) ? 1 : (int)OBJ_ + 1;
                    _KSA0103Row1.C2 = _KZYUZO1Row.C2;
                    _KSA0103Row1.C5 = i + 1;
                    (D.T as DB).KSA0103.AddKSA0103Row(_KSA0103Row1);
                }

                // KSA0111 is created without child rows and only takes C1, C6 (from KZYUZO1 C10),
                // C17 and C31.
                if (_KSA0111Row == null)
                {
                    _KSA0111Row = (D.T as DB).KSA0111.NewKSA0111Row();
                    OBJ_ = (D.T as DB).KSA0111.Compute("MAX(VIEWIDX)", null);
                    _KSA0111Row.VIEWIDX = Convert.IsDBNull(OBJ_) ? 1 : (int)OBJ_ + 1;
                    _KSA0111Row.C2 = _KZYUZO1Row.C2;
                    (D.T as DB).KSA0111.AddKSA0111Row(_KSA0111Row);
                }
                _KSA0111Row.C1 = _KZYUZO1Row.C1;
                _KSA0111Row.C6 = _KZYUZO1Row.C10;
                _KSA0111Row.C17 = _KZYUZO1Row.C17;
                _KSA0111Row.C31 = _KZYUZO1Row.C31;
            }
            catch (Exception exp_)
            {
                throw exp_;
            }
        }
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="D"></param>
        /// <param name="_KZYUZO1Row"></param>
        private void ChangeUser_KSA2(DataManager D, DB.KZYUZO1Row _KZYUZO1Row)
        {
            object OBJ_ = null;
            DataRow[] rows_ = null;
            DB.KTOKUT1Row _KTOKUT1Row = null;
            DB.KSA0201Row _KSA0201Row = null;
            DB.KSA0202Row _KSA0202Row = null;
            try
            {

                // Only KTOKUT1 rows whose C3 matches this key and whose C11 is not blank get a
                // KSA0201 row; they are processed in C4 order.
                foreach (DataRow rec_ in (D.T as DB).KTOKUT1.Select("C3=" + _KZYUZO1Row.C2.ToString() + " AND C11<>''", "C4"))
                {
                    _KTOKUT1Row = rec_ as DB.KTOKUT1Row;
                    // KSA0201 rows are identified by the pair of KTOKUT1 C3 (the KZYUZO1 key) and
                    // KTOKUT1 C2.
                    _KSA0201Row = CalculateCommon.IsKSA0201Row(D, _KTOKUT1Row.C3, _KTOKUT1Row.C2);
                    if (_KSA0201Row == null)
                    {
                        _KSA0201Row = (D.T as DB).KSA0201.NewKSA0201Row();
                        OBJ_ = (D.T as DB).KSA0201.Compute("MAX(VIEWIDX)", null);
                        _KSA0201Row.VIEWIDX = Convert.IsDBNull(OBJ_) ? 1 : (int)OBJ_ + 1;
                        _KSA0201Row.C2 = _KZYUZO1Row.C2;
                        (D.T as DB).KSA0201.AddKSA0201Row(_KSA0201Row);
                        // A new KSA0201 row gets three KSA0202 child rows with C5 = 1, 2 and 3,
                        // each carrying the KZYUZO1 key in C2 and the KTOKUT1 C2 value in C3.
                        for (int i = 0; i < 3; i++)
                        {
                            _KSA0202Row = (D.T as DB).KSA0202.NewKSA0202Row();
                            OBJ_ = (D.T as DB).KSA0202.Compute("MAX(VIEWIDX)", null);
                            _KSA0202Row.VIEWIDX = Convert.IsDBNull(OBJ_) ? 1 : (int)OBJ_ + 1;
                            _KSA0202Row.C2 = _KZYUZO1Row.C2;
                            _KSA0202Row.C3 = _KTOKUT1Row.C2;
                            _KSA0202Row.C5 = i + 1;
                            (D.T as DB).KSA0202.AddKSA0202Row(_KSA0202Row);
                        }
                    }
                    // These columns are copied on every call. C6, C7 and C8 come from KZYUZO1 C10,
                    // C17 and C31, and C8 is what pattern 2 of RowCalculate_KSA0201 tests for
                    // "修正".
                    _KSA0201Row.C1 = _KZYUZO1Row.C1;
                    _KSA0201Row.C3 = _KTOKUT1Row.C2;
                    _KSA0201Row.C4 = _KTOKUT1Row.C4;
                    _KSA0201Row.C6 = _KZYUZO1Row.C10;
                    _KSA0201Row.C7 = _KZYUZO1Row.C17;
                    _KSA0201Row.C8 = _KZYUZO1Row.C31;
                    _KSA0201Row.C10 = _KTOKUT1Row.C10;
                    _KSA0201Row.C11 = _KTOKUT1Row.C11;
                    // When C31 of the KSA0201 row is 1, C20 and C12 through C14 are cleared
                    // instead of copied. C15 through C18 are then copied only when KZYUZO1 C91 is
                    // not 0; otherwise they are cleared or zeroed.
                    if (_KSA0201Row.C31 == 1)
                    {
                        _KSA0201Row.C20 = string.Empty;
                        _KSA0201Row.C12 = string.Empty;
                        _KSA0201Row.C13 = string.Empty;
                        _KSA0201Row.C14 = string.Empty;
                        if (_KZYUZO1Row.C91 == 0)
                        {

                            _KSA0201Row.C15 = string.Empty;
                            _KSA0201Row.C16 = 0;
                            _KSA0201Row.C17 = 0;
                            _KSA0201Row.C18 = 0;
                        }
                        else
                        {
                            _KSA0201Row.C15 = _KTOKUT1Row.C15;
                            _KSA0201Row.C16 = _KTOKUT1Row.C16;
                            _KSA0201Row.C17 = _KTOKUT1Row.C17;
                            _KSA0201Row.C18 = _KTOKUT1Row.C18;
                        }
                    }
                    else
                    {
                        // In every other case C12 through C18 and C20 are copied from KTOKUT1. C12
                        // and C13 are later replaced by formatted C102 and C103 in
                        // CalcKSA020_D_1_C102_C103; C13 is replaced only when A_C103 is not 3.
                        _KSA0201Row.C20 = _KTOKUT1Row.C20;
                        _KSA0201Row.C12 = _KTOKUT1Row.C12;
                        _KSA0201Row.C13 = _KTOKUT1Row.C13;
                        _KSA0201Row.C14 = _KTOKUT1Row.C14;
                        _KSA0201Row.C15 = _KTOKUT1Row.C15;
                        _KSA0201Row.C16 = _KTOKUT1Row.C16;
                        _KSA0201Row.C17 = _KTOKUT1Row.C17;
                        _KSA0201Row.C18 = _KTOKUT1Row.C18;
                    }

                    // 再表示表の初期化
                    OBJ_ = (D.T as DB).KSA0202.Compute("COUNT(VIEWIDX)", "C2=" + _KZYUZO1Row.C2.ToString() + " AND C3=" + _KTOKUT1Row.C2.ToString());
                    // Tops up to three KSA0202 rows per pair of key and KTOKUT1 C2, counting the
                    // existing rows first; with three or more it adds nothing.
                    for (int i = Convert.IsDBNull(OBJ_) ? 0 : (int)OBJ_; i < 3; i++)
                    {
                        _KSA0202Row = (D.T as DB).KSA0202.NewKSA0202Row();
                        OBJ_ = (D.T as DB).KSA0202.Compute("MAX(VIEWIDX)", null);
                        _KSA0202Row.VIEWIDX = Convert.IsDBNull(OBJ_) ? 1 : (int)OBJ_ + 1;
                        _KSA0202Row.C2 = _KZYUZO1Row.C2;
                        _KSA0202Row.C3 = _KTOKUT1Row.C2;
                        _KSA0202Row.C5 = i + 1;
                        (D.T as DB).KSA0202.AddKSA0202Row(_KSA0202Row);
                    }
                }
            }
            catch (Exception exp_)
            {
                throw exp_;
            }
        }
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="D"></param>
        /// <param name="_KZYUZO1Row"></param>
        private void ChangeUser_TEA6(DataManager D, DB.KZYUZO1Row _KZYUZO1Row)
        {
            DB.TEA0651Row _TEA0651Row = null;
            object OBJ_ = null;
            try
            {
                // Ensures that a TEA0651 row exists for the KZYUZO1 key.
                _TEA0651Row = CalculateCommon.IsTEA0651Row(D, _KZYUZO1Row.C2);
                if (_TEA0651Row == null)
                {
                    _TEA0651Row = (D.T as DB).TEA0651.NewTEA0651Row();
                    OBJ_ = (D.T as DB).TEA0651.Compute("MAX(VIEWIDX)", null);
                    _TEA0651Row.VIEWIDX = Convert.IsDBNull(OBJ_) ? 1 : (int)OBJ_ + 1;
                    _TEA0651Row.C2 = _KZYUZO1Row.C2;
                    (D.T as DB).TEA0651.AddTEA0651Row(_TEA0651Row);
                }
                // These header columns, C90 included, are overwritten from KZYUZO1 on every call.
                _TEA0651Row.C1 = _KZYUZO1Row.C1;
                _TEA0651Row.C10 = _KZYUZO1Row.C10;
                _TEA0651Row.C11 = _KZYUZO1Row.C11;
                _TEA0651Row.C17 = _KZYUZO1Row.C17;
                _TEA0651Row.C22 = _KZYUZO1Row.C22;
                _TEA0651Row.C23 = _KZYUZO1Row.C23;
                _TEA0651Row.C24 = _KZYUZO1Row.C24;
                _TEA0651Row.C25 = _KZYUZO1Row.C25;
                _TEA0651Row.C90 = _KZYUZO1Row.C90;
            }
            catch (Exception exp_)
            {
                throw exp_;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="D"></param>
        /// <param name="_KZYUZO1Row"></param>
        private void ChangeUser_KSB1(DataManager D, DB.KZYUZO1Row _KZYUZO1Row)
        {
            object OBJ_ = null;
            DB.KTOKUT1Row _KTOKUT1Row = null;
            DB.KSB0101Row _KSB0101Row = null;
            try
            {
                // Only KTOKUT1 rows for this key whose C19 equals '作成する' get a KSB0101 row.
                foreach (DataRow rec_ in (D.T as DB).KTOKUT1.Select("C3=" + _KZYUZO1Row.C2.ToString() + " AND C19='作成する'", "C4"))
                {
                    _KTOKUT1Row = rec_ as DB.KTOKUT1Row;
                    _KSB0101Row = CalculateCommon.IsKSB0101Row(D, _KTOKUT1Row.C3, _KTOKUT1Row.C2);
                    if (_KSB0101Row == null)
                    {
                        _KSB0101Row = (D.T as DB).KSB0101.NewKSB0101Row();
                        OBJ_ = (D.T as DB).KSB0101.Compute("MAX(VIEWIDX)", null);
                        _KSB0101Row.VIEWIDX = Convert.IsDBNull(OBJ_) ? 1 : (int)OBJ_ + 1;
                        // KSB0101 stores the pair with the key in C2 and the KTOKUT1 C2 value in
                        // C3, the same layout as KSA0201.
                        _KSB0101Row.C2 = _KTOKUT1Row.C3;
                        _KSB0101Row.C3 = _KTOKUT1Row.C2;
                        (D.T as DB).KSB0101.AddKSB0101Row(_KSB0101Row);
                    }
                    // C1 and C4 are refreshed for both new and existing rows.
                    _KSB0101Row.C1 = _KTOKUT1Row.C1;
                    _KSB0101Row.C4 = _KTOKUT1Row.C4;
                }


            }
            catch
            {
            }
        }

        /// <summary>
        /// 入力明細の削除
        /// </summary>
        /// <param name="D"></param>
        private void DeleteUserMeisai(DataManager D)
        {
            string _StrKZYUZO_ = string.Empty;
            string _StrKTOKUT1_ = string.Empty;
            DataRow[] KZYUZO_ = null;
            DataRow[] KTOKUT_ = null;

            // These five tables are pruned by the KZYUZO1 key alone.
            string[] _DeletSource_ = { "KSA0101", "KSA0102", "KSA0103", "KSA0111", "TEA0651" };
            // These three tables are keyed by both the KZYUZO1 key and a KTOKUT1 C2 value held in
            // C3, so they are pruned per key against the KTOKUT1 list.
            string[] _DeletSource_Other_ = { "KSA0201", "KSA0202", "KSB0101" };

            // KSA0101    申告書計算表(1)
            // KSA0102    課税価格及び税額の計算（第1表） - 相続財産の明細と取得財産の価額
            // KSA0103    課税価格及び税額の計算（第1表） - 相続時精算課税適用財産の明細と取得財産の価額
            // KSA0111    課税価格及び税額の計算（第2表）
            // TEA0651    別表 相続税の総額の計算書
	        // KSA0201    課税価格及び税額の計算（第5表） - 受遺者の合算表
	        // KSA0202    課税価格及び税額の計算（第5表） - 相続財産に係る贈与税額控除額(F75実績)の計算

            try
            {
                // Every KZYUZO1 key is visited in C1 order to build both kinds of filter.
                KZYUZO_ = (D.T as DB).KZYUZO1.Select(string.Empty, "C1");
                for (int i = 0; i < KZYUZO_.Length; i++)
                {
                    // The KTOKUT1 exclusion list starts empty for each key.
                    _StrKTOKUT1_ = string.Empty;
                    // Builds a filter that excludes every existing key; for keys 1 and 2 it reads
                    // "C2<>1 AND C2<>2", so the later delete only hits rows whose key is gone.
                    _StrKZYUZO_ += _StrKZYUZO_ == string.Empty ? "C2<>" + KZYUZO_[i]["C2"].ToString() : " AND C2<>" + KZYUZO_[i]["C2"].ToString();
                    // Uses the same C11-not-blank condition as ChangeUser_KSA2, so the pairs kept
                    // here are the ones that method maintains.
                    KTOKUT_ = (D.T as DB).KTOKUT1.Select("C3=" + KZYUZO_[i]["C2"].ToString() + " AND C11<>''", "C1");
                    for (int j = 0; j < KTOKUT_.Length; j++)
                    {
                        // KTOKUT1 C2 values become C3 exclusions, because these tables store the
                        // KTOKUT1 C2 value in C3.
                        _StrKTOKUT1_ += _StrKTOKUT1_ == string.Empty ? "C3<>" + KTOKUT_[j]["C2"].ToString() : " AND C3<>" + KTOKUT_[j]["C2"].ToString();
                    }
                    foreach (string _DeletSource in _DeletSource_Other_)
                    {
                        // Deletes this key's rows whose C3 is not among the listed KTOKUT1 values,
                        // for example "C2=1 AND (C3<>10 AND C3<>11)". When the key has no
                        // qualifying KTOKUT1 rows, the filter is just "C2=1" and covers all of
                        // that key's rows.
                        CalculateDefault.DeleteInitDBRows(D, _DeletSource, "C2=" + KZYUZO_[i]["C2"].ToString() + (_StrKTOKUT1_ != string.Empty ? " AND (" + _StrKTOKUT1_ + ")" : string.Empty));
                    }
                }
                // Runs after the loop because the key filter is complete only once every KZYUZO1
                // row has been added to it.
                foreach (string _DeletSource in _DeletSource_)
                {
                    CalculateDefault.DeleteInitDBRows(D, _DeletSource, _StrKZYUZO_);
                }
            }
            catch (Exception exp_)
            {
                throw exp_;
            }
        }


        #region 表ごとのメソッド

        /// <summary>
        /// 申告書計算表
        /// </summary>
        /// <param name="D"></param>
        /// <param name="C2_"></param>
        private void RowCalculate_KSA0111(DataManager D, int C2_)
        {
            try
            {
                // Processes every KSA0111 row with this key, in C1 order.
                foreach (DB.KSA0111Row _KSA0111Row in (D.T as DB).KSA0111.Select("C2=" + C2_.ToString(), "C1"))
                {
                    // Four columns are set to the result of GengoString(5) on every run.
                    _KSA0111Row.C123 = Lambda.Utility.GengoString(5);
                    _KSA0111Row.C133 = Lambda.Utility.GengoString(5);
                    _KSA0111Row.C223 = Lambda.Utility.GengoString(5);
                    _KSA0111Row.C233 = Lambda.Utility.GengoString(5);

                    // Only the text "5 上記以外" gives C105 attribute 2; any other value sets
                    // attribute 1 and clears C105. The same rule applies to C205, driven by C210,
                    // below.
                    if (_KSA0111Row.C110 == "5 上記以外")
                    {
                        _KSA0111Row.A_C105 = 2;
                    }
                    else
                    {
                        _KSA0111Row.A_C105 = 1;
                        _KSA0111Row.C105 = string.Empty;
                    }
                    // C190 = C127 + C137 unless its attribute is 3; C501 below reads C190, so this
                    // step must come first.
                    if (_KSA0111Row.A_C190 != 3)
                    {
                        _KSA0111Row.C190 = _KSA0111Row.C127 + _KSA0111Row.C137;
                    }
                    if (_KSA0111Row.C210 == "5 上記以外")
                    {
                        _KSA0111Row.A_C205 = 2;
                    }
                    else
                    {
                        _KSA0111Row.A_C205 = 1;
                        _KSA0111Row.C205 = string.Empty;
                    }
                    // The same sum for the second block, C290 = C227 + C237, which C502 reads.
                    if (_KSA0111Row.A_C290 != 3)
                    {
                        _KSA0111Row.C290 = _KSA0111Row.C227 + _KSA0111Row.C237;
                    }



                    // 別表二の税額計算範囲
                    // 311: 302 - 303
                    // 331: 322 - 323

                    // 施行規則附則様式１１の２の計算範囲
                    // 490: 401 + 402
                    // 501: 190 - 401
                    // 502: 290 - 402


                    _KSA0111Row.C311 = _KSA0111Row.C302 - _KSA0111Row.C303;
                    _KSA0111Row.C331 = _KSA0111Row.C322 - _KSA0111Row.C323;
                    // Unlike C311 and C331 above, which are recalculated every time, C490, C501
                    // and C502 keep their stored value when their attribute is 3.
                    if (_KSA0111Row.A_C490 != 3)
                    {
                        _KSA0111Row.C490 = _KSA0111Row.C401 + _KSA0111Row.C402;
                    }
                    if (_KSA0111Row.A_C501 != 3)
                    {
                        _KSA0111Row.C501 = _KSA0111Row.C190 - _KSA0111Row.C401;
                    }
                    if (_KSA0111Row.A_C502 != 3)
                    {
                        _KSA0111Row.C502 = _KSA0111Row.C290 - _KSA0111Row.C402;
                    }


                    // Each pair 701/702, 711/712 and 721/722 is cross-linked: a column's attribute
                    // becomes 5 when its partner holds 1, and 2 otherwise. For example, C702 = 1
                    // and C701 = 0 give A_C701 = 5 and A_C702 = 2.
                    _KSA0111Row.A_C701 = _KSA0111Row.C702 == 1 ? (byte)5 : (byte)2;
                    _KSA0111Row.A_C702 = _KSA0111Row.C701 == 1 ? (byte)5 : (byte)2;
                    _KSA0111Row.A_C711 = _KSA0111Row.C712 == 1 ? (byte)5 : (byte)2;
                    _KSA0111Row.A_C712 = _KSA0111Row.C711 == 1 ? (byte)5 : (byte)2;
                    _KSA0111Row.A_C721 = _KSA0111Row.C722 == 1 ? (byte)5 : (byte)2;
                    _KSA0111Row.A_C722 = _KSA0111Row.C721 == 1 ? (byte)5 : (byte)2;


                }
            }
            catch (Exception exp_)
            {
                throw exp_;
            }
        }

        /// <summary>
        /// 課税価格及び税額の計算（第1表）
        /// </summary>
        /// <param name="D"></param>
        /// <param name="C91_"></param>
        /// <param name="C31_"></param>
        /// <param name="C101SUM_"></param>
        /// <param name="C304SUM_"></param>
        /// <param name="C2_"></param>
        /// <param name="Pattern_"></param>
        private void RowCalculate_KSA0101(DataManager D, byte C91_, string C31_, decimal C101SUM_, decimal C304SUM_, int C2_, int Pattern_)
        {

            DataRow[] rows_ = null;
            DB.KSA0102Row _KSA0102Row = null;
            DB.KSA0103Row _KSA0103Row = null;

            decimal _decimal1 = 0;
            decimal _decimal2 = 0;
            try
            {
                // Runs the chosen pattern for each KSA0101 row with this key, in C1 order.
                foreach (DB.KSA0101Row _KSA0101Row in (D.T as DB).KSA0101.Select("C2=" + C2_.ToString(), "C1"))
                {
                    switch (Pattern_)
                    {
                        // 申告書計算表(1)_課税価格 ＆ 相続税の総額の計算書_合計相続分＆配偶者控除
                        case 1:
                            // Pattern 1 walks the key's KSA0102 rows in C5 order, refreshing each
                            // row and summing its C128 into _decimal1.
                            foreach (DataRow rec_ in (D.T as DB).KSA0102.Select("C2=" + _KSA0101Row.C2.ToString(), "C5"))
                            {
                                _KSA0102Row = rec_ as DB.KSA0102Row;
                                _KSA0102Row.C124 = Lambda.Utility.GengoString(5);
                                // Only "5 上記以外" gives C105 attribute 2 here; the KSA0103 loop
                                // below also accepts "8 上記以外".
                                if (_KSA0102Row.C129 == "5 上記以外")
                                {
                                    _KSA0102Row.A_C105 = 2;
                                }
                                else
                                {
                                    _KSA0102Row.A_C105 = 1;
                                    _KSA0102Row.C105 = string.Empty;
                                }
                                // When C91 is 1, C500, C501 and C130 get attribute 2. Otherwise
                                // they get attributes 1, 1 and 5, and C500 and C130 are zeroed
                                // while C501 keeps its value.
                                if (C91_ == 1)
                                {
                                    _KSA0102Row.A_C500 = 2;
                                    _KSA0102Row.A_C501 = 2;
                                    _KSA0102Row.A_C130 = 2;
                                }
                                else
                                {
                                    _KSA0102Row.A_C500 = 1;
                                    _KSA0102Row.C500 = 0;
                                    _KSA0102Row.A_C501 = 1;
                                    _KSA0102Row.A_C130 = 5;
                                    _KSA0102Row.C130 = 0;
                                }
                                // C128 is kept as stored when its attribute is 3, but that stored
                                // value still counts toward _decimal1.
                                if (_KSA0102Row.A_C128 != 3)
                                {
                                    // C128 is C122 times the numeric value of the text C123,
                                    // rounded down with digit argument 0. Only when that product
                                    // is zero does it fall back to C119 times C121, both parsed
                                    // from text. For example, C122 = 1000 and C123 = "250" give
                                    // 250000, while C122 = 0 uses C119 and C121.
                                    if (_KSA0102Row.C122 * SozokuUtility.StringToDecimal(_KSA0102Row.C123) != decimal.Zero)
                                    {
                                        _KSA0102Row.C128 = Lambda.Utility.RoundDown(_KSA0102Row.C122 * SozokuUtility.StringToDecimal(_KSA0102Row.C123), 0);
                                    }
                                    else
                                    {
                                        _KSA0102Row.C128 = Lambda.Utility.RoundDown(
                                            SozokuUtility.StringToDecimal(_KSA0102Row.C119) * SozokuUtility.StringToDecimal(_KSA0102Row.C121), 0);
                                    }
                                }
                                _decimal1 = _decimal1 + _KSA0102Row.C128;
                            }
                            // The KSA0103 rows get the same treatment, and their C128 values sum
                            // into _decimal2.
                            foreach (DataRow rec_ in (D.T as DB).KSA0103.Select("C2=" + _KSA0101Row.C2.ToString(), "C5"))
                            {
                                _KSA0103Row = rec_ as DB.KSA0103Row;
                                _KSA0103Row.C124 = Lambda.Utility.GengoString(5);
                                if (_KSA0103Row.C129 == "5 上記以外" || _KSA0103Row.C129 == "8 上記以外")
                                {
                                    _KSA0103Row.A_C105 = 2;
                                }
                                else
                                {
                                    _KSA0103Row.A_C105 = 1;
                                    _KSA0103Row.C105 = string.Empty;
                                }
                                if (C91_ == 1)
                                {
                                    _KSA0103Row.A_C500 = 2;
                                    _KSA0103Row.A_C501 = 2;
                                    _KSA0103Row.A_C130 = 2;
                                }
                                else
                                {
                                    _KSA0103Row.A_C500 = 1;
                                    _KSA0103Row.C500 = 0;
                                    _KSA0103Row.A_C501 = 1;
                                    _KSA0103Row.A_C130 = 5;
                                    _KSA0103Row.C130 = 0;
                                }
                                if (_KSA0103Row.A_C128 != 3)
                                {
                                    if (_KSA0103Row.C122 * SozokuUtility.StringToDecimal(_KSA0103Row.C123) != decimal.Zero)
                                    {
                                        _KSA0103Row.C128 = Lambda.Utility.RoundDown(_KSA0103Row.C122 * SozokuUtility.StringToDecimal(_KSA0103Row.C123), 0);
                                    }
                                    else
                                    {
                                        _KSA0103Row.C128 = Lambda.Utility.RoundDown(
                                            SozokuUtility.StringToDecimal(_KSA0103Row.C119) * SozokuUtility.StringToDecimal(_KSA0103Row.C121), 0);
                                    }
                                }
                                _decimal2 = _decimal2 + _KSA0103Row.C128;
                            }

                            // C101 and C111 take the two sums unless their attribute is 3.
                            if (_KSA0101Row.A_C101 != 3)
                            {
                                _KSA0101Row.C101 = _decimal1;
                            }
                            if (_KSA0101Row.A_C111 != 3)
                            {
                                _KSA0101Row.C111 = _decimal2;
                            }
                            // C104 is C103 capped at 20,000,000, so C103 = 25,000,000 gives
                            // 20,000,000 while C103 = 5,000,000 stays 5,000,000.
                            _KSA0101Row.C104 = _KSA0101Row.C103 < new decimal(20000000) ? _KSA0101Row.C103 : new decimal(20000000);
                            // Only the part of C111 above C104 is added to C101, never a negative
                            // amount; with C101 = 3,000,000, C111 = 5,000,000 and C104 =
                            // 1,000,000, C112 = 7,000,000.
                            _KSA0101Row.C112 = _KSA0101Row.C101 + Lambda.Utility.NegativeToZero(_KSA0101Row.C111 - _KSA0101Row.C104);
                            // C105 is always the fixed 1,100,000 that C106 subtracts.
                            _KSA0101Row.C105 = new decimal(1100000);
                            // C106 is C112 less 1,100,000, floored at zero and then rounded down
                            // with digit argument 3; in the example the difference is 5,900,000
                            // before rounding.
                            _KSA0101Row.C106 = Lambda.Utility.RoundDown(Lambda.Utility.NegativeToZero(_KSA0101Row.C112 - _KSA0101Row.C105), 3);
                            // C151 comes from 税額表D of C106, but only when C101 is positive.
                            _KSA0101Row.C151 = _KSA0101Row.C101 > decimal.Zero ? SozokuUtility.税額表D(_KSA0101Row.C106) : decimal.Zero;
                            // When both C101 and the excess of C111 over C104 are positive, C152
                            // is C151 scaled by C101 / C112 and rounded down, which is C151 × 3/7
                            // in the example. Otherwise C152 takes C151 whole.
                            if (_KSA0101Row.C101 > decimal.Zero && _KSA0101Row.C111 - _KSA0101Row.C104 > decimal.Zero)
                            {
                                _KSA0101Row.C152 = _KSA0101Row.C112 == decimal.Zero ? decimal.Zero : Lambda.Utility.RoundDown(_KSA0101Row.C151 * _KSA0101Row.C101 / _KSA0101Row.C112, 0);
                            }
                            else
                            {
                                _KSA0101Row.C152 = _KSA0101Row.C151;
                            }
                            // C153 uses 税額表B of the same C106 only when that excess is positive.
                            // C154 mirrors C152 with the ratio (C111 − C104) / C112, which is C153
                            // × 4/7 in the example.
                            _KSA0101Row.C153 = _KSA0101Row.C111 - _KSA0101Row.C104 > decimal.Zero ? SozokuUtility.税額表B(_KSA0101Row.C106) : decimal.Zero;
                            if (_KSA0101Row.C101 > decimal.Zero && _KSA0101Row.C111 - _KSA0101Row.C104 > decimal.Zero)
                            {
                                _KSA0101Row.C154 = _KSA0101Row.C112 == decimal.Zero ? decimal.Zero : Lambda.Utility.RoundDown(_KSA0101Row.C153 * (_KSA0101Row.C111 - _KSA0101Row.C104) / _KSA0101Row.C112, 0);
                            }
                            else
                            {
                                _KSA0101Row.C154 = _KSA0101Row.C153;
                            }
                            // C107 adds the two scaled amounts; C109 then subtracts C108 and C110
                            // and is floored at zero.
                            _KSA0101Row.C107 = _KSA0101Row.C152 + _KSA0101Row.C154;
                            _KSA0101Row.C109 = Lambda.Utility.NegativeToZero(_KSA0101Row.C107 - _KSA0101Row.C108 - _KSA0101Row.C110);
                            break;

                        case 2:
                            // Pattern 2 only copies the key totals built by RowCalculate_KSA0201,
                            // leaving C201 and C202 alone when their attribute is 3.
                            if (_KSA0101Row.A_C201 != 3)
                            {
                                _KSA0101Row.C201 = C101SUM_;
                            }
                            if (_KSA0101Row.A_C202 != 3)
                            {
                                _KSA0101Row.C202 = C304SUM_;
                            }
                            break;

                        case 3:
                            // Pattern 3 reads C201 and C202, set by pattern 2, and C109, set by
                            // pattern 1.
                            _KSA0101Row.C301 = _KSA0101Row.C101 + _KSA0101Row.C111 + _KSA0101Row.C201;
                            // C302 is C109 plus C202, rounded down with digit argument 2; C321
                            // then subtracts C311 through C315 from it.
                            _KSA0101Row.C302 = Lambda.Utility.RoundDown(_KSA0101Row.C109 + _KSA0101Row.C202, 2);
                            _KSA0101Row.C321 = _KSA0101Row.C302 - _KSA0101Row.C311 - _KSA0101Row.C312 - _KSA0101Row.C314 - _KSA0101Row.C313 - _KSA0101Row.C315;
                            // For "修正", C333 to C335 get attribute 2; for any other C31 they get
                            // attribute 1 and are zeroed.
                            if (C31_ == "修正")
                            {
                                _KSA0101Row.A_C333 = 2;
                                _KSA0101Row.A_C334 = 2;
                                _KSA0101Row.A_C335 = 2;
                            }
                            else
                            {
                                _KSA0101Row.A_C333 = 1;
                                _KSA0101Row.C333 = 0;
                                _KSA0101Row.A_C334 = 1;
                                _KSA0101Row.C334 = 0;
                                _KSA0101Row.A_C335 = 1;
                                _KSA0101Row.C335 = 0;
                            }
                            // For "修正", C331 = C302 − C333 and C332 = C321 − C335; any other C31
                            // sets both to 0.
                            _KSA0101Row.C331 = (C31_ == "修正" ? _KSA0101Row.C302 - _KSA0101Row.C333 : 0);
                            _KSA0101Row.C332 = (C31_ == "修正" ? _KSA0101Row.C321 - _KSA0101Row.C335 : 0);
                            // C336 and C337 follow the same rule, but they are cleared to empty
                            // text rather than zeroed.
                            if (C31_ == "修正")
                            {
                                _KSA0101Row.A_C336 = 2;
                                _KSA0101Row.A_C337 = 2;
                            }
                            else
                            {
                                _KSA0101Row.A_C336 = 1;
                                _KSA0101Row.C336 = string.Empty;
                                _KSA0101Row.A_C337 = 1;
                                _KSA0101Row.C337 = string.Empty;
                            }
                            break;
                    }
                }
            }
            catch (Exception exp_)
            {
                throw exp_;
            }
        }


        /// <summary>
        /// 課税価格及び税額の計算（第5表）
        /// </summary>
        /// <param name="D"></param>
        /// <param name="C91_"></param>
        /// <param name="C2_"></param>
        /// <param name="C101SUM_"></param>
        /// <param name="C304SUM_"></param>
        /// <param name="Pattern_"></param>
        private void RowCalculate_KSA0201(DataManager D, byte C91_, int C2_, ref decimal C101SUM_, ref decimal C304SUM_, int Pattern_)
        {
            // 課税価格及び税額の計算（第5表）
            DataRow[] rows_ = null;
            DataRow[] rows2_ = null;
            DB.KSA0202Row _KSA0202Row = null;

            //初期化
            decimal amount_ = 0;
            try
            {
                // Both patterns work on the key's KSA0201 rows in C4 order.
                rows_ = (D.T as DB).KSA0201.Select("C2=" + C2_.ToString(), "C4");
                switch (Pattern_)
                {
                    // 第五表＆被相続人から相続又は遺贈により財産を取得した人の納付税額の控除
                    case 1:
                        foreach (DB.KSA0201Row _KSA0201Row in rows_)
                        {
                            // Pattern 1 gathers the row's KSA0202 children by the key and KSA0201
                            // C3, in C5 order.
                            rows2_ = (D.T as DB).KSA0202.Select("C2=" + C2_.ToString() + " AND C3=" + _KSA0201Row.C3.ToString(), "C5");

                            // amount_ restarts at zero for each KSA0201 row, so C101 holds only
                            // that row's own KSA0202 total.
                            amount_ = 0;
                            for (int i = 0; i < rows2_.Length; i++)
                            {
                                _KSA0202Row = rows2_[i] as DB.KSA0202Row;
                                _KSA0202Row.C124 = Lambda.Utility.GengoString(5);
                                // The same C91 attribute rule and C128 formula as for the KSA0102
                                // and KSA0103 details in RowCalculate_KSA0101.
                                if (C91_ == 1)
                                {
                                    _KSA0202Row.A_C500 = 2;
                                    _KSA0202Row.A_C501 = 2;
                                    _KSA0202Row.A_C130 = 2;
                                }
                                else
                                {
                                    _KSA0202Row.A_C500 = 1;
                                    _KSA0202Row.C500 = 0;
                                    _KSA0202Row.A_C501 = 1;
                                    _KSA0202Row.A_C130 = 5;
                                    _KSA0202Row.C130 = 0;
                                }
                                if (_KSA0202Row.A_C128 != 3)
                                {
                                    if (_KSA0202Row.C122 * SozokuUtility.StringToDecimal(_KSA0202Row.C123) != decimal.Zero)
                                    {
                                        _KSA0202Row.C128 = Lambda.Utility.RoundDown(_KSA0202Row.C122 * SozokuUtility.StringToDecimal(_KSA0202Row.C123), 0);
                                    }
                                    else
                                    {
                                        _KSA0202Row.C128 = Lambda.Utility.RoundDown(
                                            SozokuUtility.StringToDecimal(_KSA0202Row.C119) * SozokuUtility.StringToDecimal(_KSA0202Row.C121), 0);
                                    }
                                }
                                amount_ += _KSA0202Row.C128;
                            }
                            // C101 takes the child total unless its attribute is 3; either way,
                            // the resulting C101 is added to C101SUM_ below.
                            if (_KSA0201Row.A_C101 != 3)
                            {
                                _KSA0201Row.C101 = amount_;
                            }
                            // A C201 above 25,000,000 is reduced to 25,000,000 and left with
                            // attribute 2; values at or below that amount are untouched.
                            if (_KSA0201Row.C201 > new decimal(25000000))
                            {
                                _KSA0201Row.A_C201 = 1;
                                _KSA0201Row.C201 = new decimal(25000000);
                                _KSA0201Row.A_C201 = 2;
                            }

                            // The caller's running total collects every row's C101, which becomes
                            // KSA0101 C201 and the base for the apportioning in pattern 2.
                            C101SUM_ = C101SUM_ + _KSA0201Row.C101;
                        }
                        break;
                    case 2:
                        // C102 and C103 must be set before C104 below reads C103.
                        CalcKSA020_D_1_C102_C103(rows_, C101SUM_);    //課税価格計の按分

                        foreach (DB.KSA0201Row _KSA0201Row in rows_)
                        {
                            // C104 is what is left of C101 after C103, floored at zero.
                            _KSA0201Row.C104 = Lambda.Utility.NegativeToZero(_KSA0201Row.C101 - _KSA0201Row.C103);

                            // C202 is 25,000,000 less C201 when C104 or C201 is nonzero or C203
                            // has attribute 3, and 0 otherwise; with C201 = 0 and C104 =
                            // 30,000,000 it is 25,000,000.
                            _KSA0201Row.C202 = (_KSA0201Row.C104 != 0 || _KSA0201Row.C201 != 0 || _KSA0201Row.A_C203 == 3 ? (new decimal(25000000) - _KSA0201Row.C201): decimal.Zero);
                            // When C8, copied from KZYUZO1 C31, is "修正", C203 keeps its value with
                            // attribute 2. Otherwise, unless its attribute is 3, C203 becomes the
                            // smaller of C104 and C202 with attribute 4, which is 25,000,000 in
                            // the example.
                            if (_KSA0201Row.C8 == "修正")
                            {
                                _KSA0201Row.A_C203 = 2;
                            }
                            else if (_KSA0201Row.A_C203 != 3)
                            {
                                _KSA0201Row.A_C203 = 4;
                                _KSA0201Row.C203 = (_KSA0201Row.C104 < _KSA0201Row.C202 ? _KSA0201Row.C104 : _KSA0201Row.C202);
                            }

                            // C204 is what remains of 25,000,000 after C201 and C203, under the
                            // same condition as C202; in the example it is 0.
                            _KSA0201Row.C204 = (_KSA0201Row.C104 != 0 || _KSA0201Row.C201 != 0 || _KSA0201Row.A_C203 == 3 ? (new decimal(25000000) - _KSA0201Row.C201 - _KSA0201Row.C203): decimal.Zero);

                            // C301 is the part of C104 above C203, floored at zero and rounded
                            // down with digit argument 3; in the example it is 5,000,000.
                            _KSA0201Row.C301 = Lambda.Utility.RoundDown(Lambda.Utility.NegativeToZero(_KSA0201Row.C104 - _KSA0201Row.C203), 3);
                            // The decimal constructor with scale 1 builds 0.2, so C302 is C301 ×
                            // 0.2 rounded down: 1,000,000 in the example.
                            _KSA0201Row.C302 = Lambda.Utility.RoundDown(_KSA0201Row.C301 * (new decimal(2, 0, 0, false, 1)), 0);
                            // C304 subtracts C303 and is floored at zero before it is added to the
                            // key total that KSA0101 pattern 2 stores in C202.
                            _KSA0201Row.C304 = Lambda.Utility.NegativeToZero(_KSA0201Row.C302 - _KSA0201Row.C303);
                            C304SUM_ = C304SUM_ + _KSA0201Row.C304;
                        }
                        break;
                }
            }
            catch (Exception exp_)
            {
                throw exp_;
            }
        }

        /// <summary>
        /// 相続税計算書
        /// </summary>
        /// <param name="D"></param>
        /// <param name="C2_"></param>
        /// <param name="_KZYUZO1Row"></param>
        private void RowCalculate_TEA0651(DataManager D, int C2_, DB.KZYUZO1Row _KZYUZO1Row)
        {
            object OBJ_ = null;
            try
            {
                // Handles each TEA0651 row with this key, in C1 order.
                foreach (DB.TEA0651Row _TEA0651Row in (D.T as DB).TEA0651.Select("C2=" + C2_.ToString(), "C1"))
                {
                    // The key's KSA0101 row supplies C31, which decides how C223 and C224 are
                    // handled below.
                    DB.KSA0101Row _KSA0101Row = CalculateCommon.IsKSA0101Row(D, C2_);

                    // C103 is set to "有" unless its attribute is 3. C113 and C133 follow KZYUZO1
                    // C93 and C92, where only the value 1 gives "有".
                    if (_TEA0651Row.A_C103 != 3)
                    {
                        _TEA0651Row.C103 = "有";
                    } 
                    if (_TEA0651Row.A_C113 != 3)
                    {
                        _TEA0651Row.C113 = (_KZYUZO1Row.C93 == 1 ? "有" : "無");
                    } 
                    // These columns are overwritten regardless of their attributes.
                    _TEA0651Row.C123 = "無";
                    _TEA0651Row.C124 = "無";
                    if (_TEA0651Row.A_C133 != 3)
                    {
                        _TEA0651Row.C133 = (_KZYUZO1Row.C92 == 1 ? "有" : "無"); 
                    } 
                    _TEA0651Row.A_C143 = 1;
                    _TEA0651Row.C143 = "無";
                    _TEA0651Row.A_C144 = 1;
                    _TEA0651Row.C144 = "無";
                    _TEA0651Row.A_C153 = 1;
                    _TEA0651Row.C153 = "無";
                    _TEA0651Row.A_C154 = 1;
                    _TEA0651Row.C154 = "無";
                    // For "修正", C223 is forced to "無" with attribute 1. Otherwise, unless its
                    // attribute is 3, it gets attribute 4 and is "有" when at least one KTOKUT1 row
                    // for the key has C19 = '作成する', the same rows that ChangeUser_KSB1 turns into
                    // KSB0101 rows.
                    if (_KSA0101Row.C31 == "修正")
                    {
                        _TEA0651Row.A_C223 = 1;
                        _TEA0651Row.C223 = "無";
                    }
                    else if(_TEA0651Row.A_C223 != 3)
                    {
                        _TEA0651Row.A_C223 = 4;
                        OBJ_ = (D.T as DB).KTOKUT1.Compute("COUNT(VIEWIDX)", "C3=" + _TEA0651Row.C2.ToString() + " AND C19='作成する'");
                        if (!Convert.IsDBNull(OBJ_))
                        {
                            _TEA0651Row.C223 = ((int)OBJ_ >= 1 ? "有" : "無");
                        }
                        else
                        {
                            _TEA0651Row.C223 = "無";
                        }
                    }
                    // For "修正", C224 is forced to "無" with attribute 1; otherwise only its
                    // attribute changes, to 2.
                    if (_KSA0101Row.C31 == "修正")
                    {
                        _TEA0651Row.A_C224 = 1;
                        _TEA0651Row.C224 = "無";
                    }
                    else
                    {
                        _TEA0651Row.A_C224 = 2;
                    }

                    // 土地及び土地の上に存する権利の評価明細書（第11表）
                    OBJ_ = (D.T as DB).HTOTI11.Compute("COUNT(VIEWIDX)", "C10002=" + _TEA0651Row.C2.ToString());
                    // F21 is true when at least one HTOTI11 row has this key in C10002. F22,
                    // below, counts HTOTI11 rows with the key in C10202 and C481 = 0.
                    if (!Convert.IsDBNull(OBJ_))
                    {

                        _TEA0651Row.F21 = ((int)OBJ_ < 1 ? false : true);
                    } 
                    else
                    {
                        _TEA0651Row.F21 = false;
                    }
                    OBJ_ = (D.T as DB).HTOTI11.Compute("COUNT(VIEWIDX)", "C10202=" + _TEA0651Row.C2.ToString() + " AND C481=0");
                    if (!(Convert.IsDBNull(OBJ_)))
                    {
                        _TEA0651Row.F22 = ((int)OBJ_ < 1 ? false : true);
                    } 
                    else
                    {
                        _TEA0651Row.F22 = false;
                    }
                    // F51, F52 and F53 are true when the KZYUZO1 row for this key has '作成する' in
                    // C32, C33 and C34 respectively.
                    OBJ_ = (D.T as DB).KZYUZO1.Compute("COUNT(VIEWIDX)", "C2=" + _TEA0651Row.C2.ToString() + " AND C32='作成する'");
                    if (!Convert.IsDBNull(OBJ_))
                    {
                        _TEA0651Row.F51 = ((int)OBJ_ < 1 ? false : true);
                    } 
                    else
                    {
                        _TEA0651Row.F51 = false;
                    }
                    OBJ_ = (D.T as DB).KZYUZO1.Compute("COUNT(VIEWIDX)", "C2=" + _TEA0651Row.C2.ToString() + " AND C33='作成する'");
                    if (!Convert.IsDBNull(OBJ_))
                    {
                        _TEA0651Row.F52 = ((int)OBJ_ < 1 ? false : true);
                    }
                    else
                    {
                        _TEA0651Row.F52 = false;
                    }
                    OBJ_ = (D.T as DB).KZYUZO1.Compute("COUNT(VIEWIDX)", "C2=" + _TEA0651Row.C2.ToString() + " AND C34='作成する'");
                    if (!Convert.IsDBNull(OBJ_))
                    {
                        _TEA0651Row.F53 = ((int)OBJ_ < 1 ? false : true);
                    }
                    else
                    {
                        _TEA0651Row.F53 = false;
                    }
                    // The flags are taken in the order F21, F22, F51, F52, F53. The C80x columns
                    // name the first document, C81x the second, and C82x the rest, and each text
                    // column is left alone when its attribute is 3.
                    if (_TEA0651Row.A_C801 != 3)
                    {
                        // C801 is "評価明細書" when F21 or F22 is true, otherwise "添付書面" when any of
                        // F51 to F53 is true, and empty otherwise; the column also gets attribute
                        // 4.
                        _TEA0651Row.A_C801 = 4;
                        _TEA0651Row.C801 = (this.IsTrueHantei(new bool[] { _TEA0651Row.F21, _TEA0651Row.F22 }, 1) ? "評価明細書" : (!_TEA0651Row.F21 && !_TEA0651Row.F22 && this.IsTrueHantei(new bool[] { _TEA0651Row.F51, _TEA0651Row.F52, _TEA0651Row.F53 }, 1) ? "添付書面" : string.Empty));
                    } 
                    if (_TEA0651Row.A_C802 != 3)
                    {
                        // C802 names the document of the first true flag in the order F21, F22,
                        // F51, F52, F53, and is empty when no flag is true.
                        _TEA0651Row.C802 = ((_TEA0651Row.F21 ? "土地及び土地の上に存する権利の評価明細書" : (_TEA0651Row.F22 ? "居住用の区分所有財産の評価に係る区分所有補正率の計算明細書" : (_TEA0651Row.F51 ? "税務代理権限証書" : (_TEA0651Row.F52 ? "申告書の作成に関する計算事項等記載書面（資）" : (_TEA0651Row.F53 ? "申告書に関する審査事項等記載書面（資）" : string.Empty))))));
                    } 
                    if (_TEA0651Row.A_C803 != 3)
                    {
                        // C803 is "有" when at least one flag is true and C802 is not empty.
                        _TEA0651Row.C803 = (this.IsTrueHantei(new bool[] { _TEA0651Row.F21, _TEA0651Row.F22, _TEA0651Row.F51, _TEA0651Row.F52, _TEA0651Row.F53 }, 1) && _TEA0651Row.C802 != string.Empty ? "有" : "無");
                    } 
                    if (_TEA0651Row.A_C811 != 3)
                    {
                        // C811 is "評価明細書" when both F21 and F22 are true, otherwise "添付書面" when at
                        // least two flags are true, and empty otherwise.
                        _TEA0651Row.C811 = ((_TEA0651Row.F21 && _TEA0651Row.F22) ? "評価明細書" : (this.IsTrueHantei(new bool[] { _TEA0651Row.F21, _TEA0651Row.F22, _TEA0651Row.F51, _TEA0651Row.F52, _TEA0651Row.F53 }, 2) ? "添付書面" : string.Empty));
                    } 
                    if (_TEA0651Row.A_C812 != 3)
                    {
                        // C812 names the second true flag's document: F22's when F21 and F22 both
                        // hold, otherwise F51's when exactly one of F21 and F22 holds, and so on
                        // down the list. With F51, F52 and F53 true and F21 and F22 false, C802 is
                        // "税務代理権限証書" and C812 is "申告書の作成に関する計算事項等記載書面（資）".
                        _TEA0651Row.C812 = (_TEA0651Row.F21 && _TEA0651Row.F22 ? "居住用の区分所有財産の評価に係る区分所有補正率の計算明細書" : (_TEA0651Row.F51 && this.IsTrueHanteiEx(new bool[] { _TEA0651Row.F21, _TEA0651Row.F22 }, 1) ? "税務代理権限証書" : (_TEA0651Row.F52 && this.IsTrueHanteiEx(new bool[] { _TEA0651Row.F21, _TEA0651Row.F22, _TEA0651Row.F51 }, 1) ? "申告書の作成に関する計算事項等記載書面（資）" : (_TEA0651Row.F53 && this.IsTrueHanteiEx(new bool[] { _TEA0651Row.F21, _TEA0651Row.F22, _TEA0651Row.F51, _TEA0651Row.F52 }, 1) ? "申告書に関する審査事項等記載書面（資）" : string.Empty))));
                    } 
                    if (_TEA0651Row.A_C813 != 3)
                    {
                        // C813 needs at least two true flags and a non-empty C812.
                        _TEA0651Row.C813 = (this.IsTrueHantei(new bool[] { _TEA0651Row.F21, _TEA0651Row.F22, _TEA0651Row.F51, _TEA0651Row.F52, _TEA0651Row.F53 }, 2) && _TEA0651Row.C812 != string.Empty ? "有" : "無");
                    } 
                    if (_TEA0651Row.A_C821 != 3)
                    {
                        // C821 is "添付書面" only when at least three flags are true.
                        _TEA0651Row.C821 = (this.IsTrueHantei(new bool[] { _TEA0651Row.F21, _TEA0651Row.F22, _TEA0651Row.F51, _TEA0651Row.F52, _TEA0651Row.F53 }, 3) ? "添付書面" : string.Empty);
                    } 
                    if (_TEA0651Row.A_C822 != 3)
                    {
                        // C822 lists the documents left after the first two. In the same example,
                        // with F51, F52 and F53 true, only the last branch matches, because
                        // exactly two of F21, F22, F51 and F52 are true, giving
                        // "申告書に関する審査事項等記載書面（資）".
                        _TEA0651Row.C822 = (_TEA0651Row.F21 && _TEA0651Row.F22 && _TEA0651Row.F51 && _TEA0651Row.F52 && _TEA0651Row.F53 ? "税務代理権限証書、計算事項等記載書面（資）、審査事項等記載書面（資）" : (_TEA0651Row.F21 && _TEA0651Row.F22 && _TEA0651Row.F51 && _TEA0651Row.F52 ? "税務代理権限証書、計算事項等記載書面（資）" : (_TEA0651Row.F21 && _TEA0651Row.F22 && _TEA0651Row.F51 && _TEA0651Row.F53 ? "税務代理権限証書、審査事項等記載書面（資）" : (_TEA0651Row.F52 && _TEA0651Row.F53 && this.IsTrueHanteiEx(new bool[] { _TEA0651Row.F21, _TEA0651Row.F22, _TEA0651Row.F51 }, 2) ? "計算事項等記載書面（資）、審査事項等記載書面（資）" : (_TEA0651Row.F21 && _TEA0651Row.F22 && _TEA0651Row.F51 ? "税務代理権限証書" : (_TEA0651Row.F52 && this.IsTrueHanteiEx(new bool[] { _TEA0651Row.F21, _TEA0651Row.F22, _TEA0651Row.F51 }, 2) ? "申告書の作成に関する計算事項等記載書面（資）" : (_TEA0651Row.F53 && this.IsTrueHanteiEx(new bool[] { _TEA0651Row.F21, _TEA0651Row.F22, _TEA0651Row.F51, _TEA0651Row.F52 }, 2) ? "申告書に関する審査事項等記載書面（資）" : string.Empty)))))));
                    } 
                    if (_TEA0651Row.A_C823 != 3)
                    {
                        // C823 needs at least three true flags and a non-empty C822.
                        _TEA0651Row.C823 = (this.IsTrueHantei(new bool[] { _TEA0651Row.F21, _TEA0651Row.F22, _TEA0651Row.F51, _TEA0651Row.F52, _TEA0651Row.F53 }, 3) && _TEA0651Row.C822 != string.Empty ? "有" : "無");
                    }
                }
            }
            catch (Exception exp_)
            {
                throw exp_;
            }
        }
        #endregion

        #region KSA010の計算書の計算処理ロジック

        /// <summary>
        /// 課税価格計算の計算前処理
        /// </summary>
        /// <param name="rows_"></param>
        /// <param name="C101SUM_"></param>
        private void CalcKSA020_D_1_C102_C103(DataRow[] rows_, decimal C101SUM_)
        {
            int i = 0;

            //初期化
            decimal 按分下限 = 0;       //金額の総計
            decimal 民規定の上限額 = 1100000;    //民法規定相続人の法定相続分の上限金額
            // Rev_ holds each row's rounded-down share in row order, so index i matches rows_[i]
            // in the loops below.
            List<decimal> Rev_ = new List<decimal>();
            decimal amount_ = 0;
            decimal 端数 = 0;

            // With no KSA0201 rows there is nothing to apportion, and C102, C103, C12 and C13 stay
            // as they are.
            if (rows_.Length == 0)
            {

                return;

            }


            //金額計算ループ

            bool _NCFlg = true;
            // _NCFlg stays true only if no row has C102 locked with attribute 3; a single locked
            // row turns off the remainder distribution.
            foreach (DB.KSA0201Row _KSA0201Row in rows_)
            {
                // Unlocked rows take the key total C101SUM_ as C102, with attribute 4.
                if (_KSA0201Row.A_C102 != 3)
                {
                    _KSA0201Row.A_C102 = 4; ;
                    _KSA0201Row.C102 = C101SUM_;
                }
                else
                {
                    _NCFlg = false;
                }
                // Each share is 1,100,000 × C101 / C102, rounded down with digit argument 0, or 0
                // when C102 is 0. For C101SUM_ = 2,200,000 split as 1,100,000 and 1,100,000, both
                // shares are 550,000 and together reach 1,100,000 exactly.
                amount_ = _KSA0201Row.C102 == decimal.Zero ? decimal.Zero : Lambda.Utility.RoundDown( 民規定の上限額 * _KSA0201Row.C101 / _KSA0201Row.C102, 0);
                Rev_.Add(amount_);
                按分下限 += amount_;

                // C12 is rewritten on every run from C102, formatted with group separators and no
                // decimals, whether or not C102 is locked.
                _KSA0201Row.C12 = _KSA0201Row.C102.ToString("#,##0");
            }

            // The remainder is spread only when every C102 holds the key total and C101SUM_ is
            // positive and not 1,100,000. In all other cases each unlocked C103 simply takes its
            // rounded-down share.
            if (_NCFlg == true)
            {
                if (C101SUM_ != 民規定の上限額 && C101SUM_ > 0)
                {
                    // 端数 is the amount by which the rounded shares fall short of 1,100,000.
                    端数 = 民規定の上限額 - 按分下限;

                    for (i = 0; i < rows_.Length; i++)
                    {
                        // 受遺者の合算表
                        DB.KSA0201Row _KSA0201Row = (DB.KSA0201Row)rows_[i];

                        // Each row is visited once in order, and a row gets one extra unit only
                        // while 端数 is still positive and its share is below the exact quotient.
                        if (端数 > 0 && Rev_[i] < 民規定の上限額 * _KSA0201Row.C101 / _KSA0201Row.C102)
                        {
                            Rev_[i] = Rev_[i] + 1;
                            端数 = 端数 - 1;
                        }

                        // A C103 locked with attribute 3 is kept, and its C13 text is then not
                        // reformatted.
                        if (_KSA0201Row.A_C103 != 3)
                        {
                            _KSA0201Row.A_C103 = 4;
                            _KSA0201Row.C103 = Rev_[i];

                            _KSA0201Row.C13 = _KSA0201Row.C103.ToString("#,##0");
                        }
                    }
                }
                else
                {
                    // C101SUM_ is 1,100,000 or not positive here, so the shares are stored without
                    // any remainder step.
                    for (i = 0; i < rows_.Length; i++)
                    {
                        // 受遺者の合算表
                        DB.KSA0201Row _KSA0201Row = (DB.KSA0201Row)rows_[i];
                        if (_KSA0201Row.A_C103 != 3)
                        {
                            _KSA0201Row.A_C103 = 4;
                            _KSA0201Row.C103 = Rev_[i];

                            _KSA0201Row.C13 = _KSA0201Row.C103.ToString("#,##0");
                        }
                    }

                }
            }
            else
            {
                // At least one C102 is locked here, so the shares, which were computed against
                // each row's own C102, are stored as they are.
                for (i = 0; i < rows_.Length; i++)
                {
                    // 受遺者の合算表
                    DB.KSA0201Row _KSA0201Row = (DB.KSA0201Row)rows_[i];
                    if (_KSA0201Row.A_C103 != 3)
                    {
                        _KSA0201Row.A_C103 = 4;
                        _KSA0201Row.C103 = Rev_[i];

                        _KSA0201Row.C13 = _KSA0201Row.C103.ToString("#,##0");
                    }
                }
            }
        }
        #endregion



        #region 特殊な計算処理ロジック

        /// <summary>
        /// 複数のブール値の評価結果を求める
        /// </summary>
        /// <param name="BoolHantei_">ブール値の並び</param>
        /// <param name="Count_">ブール値パラメータで用いる論理数値</param>
        /// <returns></returns>
        private bool IsTrueHantei(bool[] BoolHantei_, int Count_)
        {
            // Returns true as soon as the number of true entries seen reaches Count_, so it
            // answers "at least Count_ true". An empty array gives false, and a Count_ of 0 or
            // less gives true once any element is read.
            bool retBool_ = false;

            int _Int = 0;
            try
            {
                foreach (bool _TEST in BoolHantei_)
                {
                    if (_TEST == true)
                    {
                        _Int += 1;
                    }
                    if (_Int >= Count_)
                    {
                        retBool_ = true;
                        break;
                    }
                }
            }
            catch
            {

            }
            return retBool_;
        }

        /// <summary>
        /// Unlike IsTrueHantei, this requires exactly TrueCount_ true entries: {true, false} with 1
        /// gives true, and {true, true} with 1 gives false.
        /// </summary>
        private bool IsTrueHanteiEx(bool[] Target_, int TrueCount_)
        {
            int trueCount_ = 0;

            for (int i = 0; i < Target_.Length; i++)
            {
                if (Target_[i])
                {
                    trueCount_ += 1;
                }
            }

            if (trueCount_ != TrueCount_)
            {
                return false;
            }
            return true;
        }

        #endregion

        #endregion
    }
}
