/*
 * Prints form S08000 through a single DrawS08000 drawer. SetSelectedItems fills two row lists:
 * S080001 rows up to a VIEWIDX cutoff from HanteiVIEWIDX, ordered by VIEWIDX, and S080002 rows
 * with nonzero C2, ordered by C1. Their page counts at 6 and 3 rows per page are combined by
 * SozokuUtility.Biggest into the drawer's total. DataManager.InvokeEvent is turned off while rows
 * are selected and restored afterwards. While drawing, the drawer answers the zero-value check for
 * two fields from C101 of the matching S080002 row, and it reformats C18 and C20 text in group 1
 * with StringWariai.
 */
using Hand.Fendevio.Sozok37.Print;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;

using System.Data;


namespace Hand.Fendevio.Sozok37
{
	class PrintS08000 : SozokuPrintClass
	{

		/// <summary>
		/// An empty copy of the S080002 schema made by MakeDataTable; its rows are cleared so only
		/// the column layout is kept.
		/// </summary>
		private System.Data.DataTable _DataTablePrintS080002;

		//ページ毎の最大表示人数
		private const int PAGE_S080001 = 6;
		private const int PAGE_S080002 = 3;

		public PrintS08000(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			// 帳票特有のSozokuDrawClass派生クラスを追加
			drawClasses.Add(new DrawS08000(id_, "SozokPrn37.dll", dm_));
		}

		protected override void MakeDataTable()
		{
			try
			{
				_DataTablePrintS080002=((DB)DataManager.T).S080002.Copy();
				_DataTablePrintS080002.Rows.Clear();
			}
			catch
			{
			}
		}
		/// <summary>
		/// 出力対象の情報を準備して保持するメソッド
		/// </summary>
		public override void SetSelectedItems()
		{
			int RecordCount = 0;
			int[] MaxPage = new int[2];
			// The old flag is saved so that the finally block restores it even when selection
			// throws.
			bool RecNoOnFlag = DataManager.InvokeEvent;
			try
			{
				DataManager.InvokeEvent = false;
				foreach (SozokuDrawClass dc in drawClasses)
				{
					dc.DataRows = new DataRow[2][];
					// HanteiVIEWIDX works out a cutoff from column C28, and only rows with VIEWIDX
					// at or below it are selected.
					RecordCount = HanteiVIEWIDX("S080001", new string[] { "C28" });
					dc.DataRows[0] = ((DB)DataManager.T).S080001.Select("VIEWIDX<=" + RecordCount.ToString(), "VIEWIDX");

					MaxPage[0] = PrintSozokuCommonCls.PageHantei(PAGE_S080001, dc.DataRows[0].Length);

					// Only S080002 rows with a nonzero C2 are printed, in C1 order.
					dc.DataRows[1] = ((DB)DataManager.T).S080002.Select("C2<>0", "C1");
					MaxPage[1] = PrintSozokuCommonCls.PageHantei(PAGE_S080002, dc.DataRows[1].Length);

					// The two per-list page counts are combined into this drawer's page total.
					dc.SetMaxPageNo(SozokuUtility.Biggest(MaxPage));
				}
			}
			catch
			{
			}
			finally
			{
				DataManager.InvokeEvent = RecNoOnFlag;
			}

		}


		/// <summary>
		/// 帳票特有のSozokuDrawClass派生クラスの実装です
		/// </summary>
		private class DrawS08000 : SozokuDrawClass
		{
			public DrawS08000(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				base.onJyokenZero += new DrawClass.JyokenZero(this.Exec_JyokenZero);
				base.onJudgeJyoken += new DrawClass.judgeJyoken(this.Exec_judgeJyoken);
			}

			/// <summary>
			/// 判定要素が実体なしで0の時の判定
			/// </summary>
			/// <param name="fieldname_">判定要素</param>
			public bool Exec_JyokenZero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				try
				{
					switch (((FieldNameClass)(fieldname_)).ToString())
					{
						case "S08000_D_2_C204":
						case "S08000_D_2_C301":
							// Returns true only when row recno_ of the second list exists and its
							// C101 is nonzero. A null list, an index past the end or a failed cast
							// all give false.
							if (this.DataRows[1] != null)
							{
								if (this.DataRows[1].Length > recno_)
								{ //添字範囲チェック
									if ((decimal)this.DataRows[1][recno_]["C101"] != 0)
									{
										return true;
									}
								}
								else
								{
									return false;
								}
							}
							else
							{
								return false;
							}
							break;
					}

				}
				catch
				{
				}

				return false;
			}



			/// <summary>
			/// 出力する/しない条件を判定しました。
			/// </summary>
			/// <param name="outrec_">印刷要素の構造体</param>
			/// <param name="dm_">対象のDataManagerクラス</param>
			/// <param name="recno_">カレント行</param>
			private void Exec_judgeJyoken(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				// Only group 1 fields (要素１ equal to "1") are reformatted, and empty text is left
				// unchanged.
				if (outrec_.FieldName.要素１ == "1")
				{
					switch (((FieldNameClass)(outrec_.FieldName)).ToString())
					{
						case "S08000_D_1_C18":
						case "S08000_D_1_C20":
							if (outrec_.Text[0] != string.Empty)
							{
								outrec_.Text[0] = SozokuUtility.StringWariai(outrec_.Text[0]);
							}
							break;
					}
				}
			}
		}
	}

}
