/*
 * Builds the page data for the S11200 printout and hands it to its single drawing class, whose two
 * event handlers later fill individual fields. MakeDataTable takes snapshots of four DB tables.
 * SetSelectedItems walks the KSOZK11 rows matching C48=1 and C2<>0 and, for each C2 value, has
 * GetS11200Data append that key's rows to three shared lists, padded so every page has the same
 * shape. The summed page count and the three lists go to each draw class. Its handlers read
 * DataRows[0..2] by record number or by current page.
 */
using System;
using System.Collections.Generic;
using Hand.Fendevio.Lambda;
using System.Data;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37;

namespace Hand.Fendevio.Sozok37
{
	class PrintS11200 : global::Hand.Fendevio.Sozok37.Print.SozokuPrintClass
	{
		#region プライベート変数

		private DataTable _DataTableKSOZK11;
		private DataTable _DataTableS112001;
		private DataTable _DataTableS112002;
		private DataTable _DataTableS112003;

		//固定ページ
		private const int PAGE_S112001 = 6;
		/// <summary>
		/// S112001 and S112003 rows are laid out six per page, and padding keeps page n's rows at
		/// indexes (n-1)*6 to (n-1)*6+5 of each list.
		/// </summary>
		private const int PAGE_S112003 = 6;

		//運用のページ
		private const string Where_NonBrank_S112003 = "(C9<>'' OR C11<>0 OR C12<>0 OR C13<>0 OR C14<>'' OR C15<>'' OR C16<>'' OR C17<>'' OR C18<>'' OR C19<>'' OR C20<>'' OR (C21<>'0' AND C21<>'') OR C22<>'' OR C23<>0 OR C100<>0 )";

		#endregion

		#region コンストラクタ

		public PrintS11200(string id_, Hand.Fendevio.Lambda.DataManager dm_)
			: base(id_, dm_)
		{
			drawClasses.Add(new PrintS11200.DrawS11200(id_, "SozokPrn37.dll", dm_));

			DBID = "S112001";
		}

		#endregion

		#region テーブル取得

		/// <summary>
		/// テーブル取得
		/// </summary>
		protected override void MakeDataTable()
		{
			try
			{
				// Fields not yet assigned when a copy throws keep their previous values (null on
				// the first call), and a null table then makes the caller's Select throw into its
				// own catch.
				_DataTableKSOZK11 = (this.DataManager.T as DB).KSOZK11.Copy();

				_DataTableS112001 = (this.DataManager.T as DB).S112001.Copy();
				_DataTableS112002 = (this.DataManager.T as DB).S112002.Copy();
				_DataTableS112003 = (this.DataManager.T as DB).S112003.Copy();
			}
			catch
			{
			}
		}

		#endregion

		#region 印刷ページ情報の作成と、描画クラスへのセット

		/// <summary>
		/// 印刷ページ情報の作成と、描画クラスへのセット
		/// </summary>
		public override void SetSelectedItems()
		{
			try
			{
				List<DataRow> drs1 = new List<DataRow>();
				List<DataRow> drs2 = new List<DataRow>();
				List<DataRow> drs3 = new List<DataRow>();

				int ipagemax = 0;

				MakeDataTable();

				foreach (DataRow drkz in _DataTableKSOZK11.Select("C48=1 AND C2<>0", "VIEWIDX"))
				{

					// A C2 key with no non-blank S112003 row is skipped entirely, even when
					// S112001 holds rows for it.
					if (_DataTableS112003.Select("C2=" + drkz["C2"].ToString() + " AND " + Where_NonBrank_S112003, "VIEWIDX").Length == 0)
						continue;

					int MaxPageNoLocal;

					GetS11200Data((int)drkz["C2"], ref drs1, ref drs2, ref drs3, out MaxPageNoLocal);

					// Keys are appended to the same lists in VIEWIDX order, so each key's pages
					// follow the previous key's and the total is their sum.
					ipagemax += MaxPageNoLocal;

				}

				// With nothing to print, one page is still produced, holding a single new row per
				// list rather than six.
				if (ipagemax == 0)
				{
					ipagemax = 1;

					//検索結果で０件だったら、1件分の空白データをいれる
					drs1.Add(_DataTableS112001.NewRow());
					drs2.Add(_DataTableS112002.NewRow());
					drs3.Add(_DataTableS112003.NewRow());
				}

				foreach (Print.SozokuDrawClass dc in drawClasses)
				{
					dc.DataRows = new DataRow[3][];
					dc.DataRows[0] = drs1.ToArray();
					dc.DataRows[1] = drs2.ToArray();
					dc.DataRows[2] = drs3.ToArray();
					dc.MaxPageNo = ipagemax;
				}
			}
			catch
			{
			}

		}

		/// <summary>
		/// Builds pages for the one C2 key given in value_, and columnName_ is not read. No
		/// non-blank check or blank-page fallback is applied, so a key with no rows yields empty
		/// arrays and MaxPageNo 0.
		/// </summary>
		public override void SetSelectedItems(string columnName_, int value_)
		{
			try
			{
				List<DataRow> drs1 = new List<DataRow>();
				List<DataRow> drs2 = new List<DataRow>();
				List<DataRow> drs3 = new List<DataRow>();

				int ipagemax = 0;

				MakeDataTable();

				GetS11200Data(value_, ref drs1, ref drs2, ref drs3, out ipagemax);

				foreach (Print.SozokuDrawClass dc in drawClasses)
				{
					dc.DataRows = new DataRow[3][];
					dc.DataRows[0] = drs1.ToArray();
					dc.DataRows[1] = drs2.ToArray();
					dc.DataRows[2] = drs3.ToArray();
					dc.MaxPageNo = ipagemax;
				}
			}
			catch
			{
			}

		}

		private void GetS11200Data(int C2_, ref List<DataRow> dataRows1_,ref List<DataRow> dataRows2_,ref List<DataRow> dataRows3_, out int MaxPageNo_)
		{
			DataRow[] Rows1 = _DataTableS112001.Select("C2=" + C2_.ToString(), "VIEWIDX");
			DataRow[] Rows2 = _DataTableS112002.Select("C2=" + C2_.ToString(), "VIEWIDX");
			// Rows3 first holds only non-blank rows. If any exist, the re-select also keeps blank
			// rows up to the last non-blank VIEWIDX, so VIEWIDX 1 filled, 2 blank, 3 filled, 4
			// blank gives rows 1, 2 and 3.
			DataRow[] Rows3 = _DataTableS112003.Select("C2=" + C2_.ToString() + " AND " + Where_NonBrank_S112003, "VIEWIDX");

			//データがある一番最後のviewIdxに合わせる
			if (Rows3.Length != 0)
				Rows3 = _DataTableS112003.Select("C2=" + C2_.ToString() + " AND (" + Where_NonBrank_S112003 + " OR VIEWIDX<=" + Rows3[Rows3.Length - 1]["VIEWIDX"].ToString()+")", "VIEWIDX");

			// The page count is the larger ceiling of each list over six: 7 S112001 rows need 2
			// pages and 3 S112003 rows need 1, giving 2. Both lists empty gives 0, and nothing is
			// appended.
			MaxPageNo_ = Math.Max((Rows1.Length / PAGE_S112001 + ((Rows1.Length % PAGE_S112001 != 0) ? 1 : 0)),
								(Rows3.Length / PAGE_S112003 + ((Rows3.Length % PAGE_S112003 != 0) ? 1 : 0)));



			for (int i = 0; i < MaxPageNo_; i++)
			{
				// With no S112002 row, a blank row is added so that list still holds one entry
				// per page for this heir.
				if (Rows2.Length != 0)
				{
					if (i == 0)
					{
						dataRows2_.Add(Rows2[0]);
					}
					else
					{
						// Later pages get a new detached row carrying only C3, C15, C16 and C17 of
						// the first S112002 row, so the S112002 list holds exactly one row per
						// page.
						DataRow dr = _DataTableS112002.NewRow();

						dr["C3"] = Rows2[0]["C3"];
						dr["C15"] = Rows2[0]["C15"];
						dr["C16"] = Rows2[0]["C16"];
						dr["C17"] = Rows2[0]["C17"];

						dataRows2_.Add(dr);
					}
				}
				else
				{
					dataRows2_.Add(_DataTableS112002.NewRow());
				}


				for (int j = 0; j < PAGE_S112001; j++)
				{
					// Slots past the last real row are filled with new rows, so each page adds
					// exactly six entries.
					if (j + i * PAGE_S112001 < Rows1.Length)
					{
						dataRows1_.Add(Rows1[j + i * PAGE_S112001]);
					}
					else
					{
						dataRows1_.Add(_DataTableS112001.NewRow());
					}
				}


				for (int k = 0; k < PAGE_S112003; k++)
				{
					if (k + i * PAGE_S112003 < Rows3.Length)
					{
						dataRows3_.Add(Rows3[k + i * PAGE_S112003]);
					}
					else
					{
						dataRows3_.Add(_DataTableS112003.NewRow());
					}
				}
			}
		}

		#endregion

		#region 描画クラス

		private class DrawS11200 : global::Hand.Fendevio.Sozok37.Print.SozokuDrawClass
		{
			public DrawS11200(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				this.onJudgeJyoken += this.Exec_judgeJyoken;
				this.onJyokenZero += this.Exec_JyokenZero;
			}

			/// <summary>
			/// 印刷指定されたデーターの出力情報を設定します
			/// </summary>
			/// <param name="outrec_">出力情報</param>
			/// <param name="recno_"></param>
			public override void OnDataManager(ref OutRecClass outrec_, int recno_)
			{
				// On multi-page output, string fields whose 要素１ is "2" are read at the zero-based
				// page index instead of recno_ (record 2 on page 3). This lines up with the
				// one-row-per-page S112002 list.
				if (this.MaxPageNo != 1 && outrec_.FieldName._データ種類 == DataKind.文字列 && outrec_.FieldName.要素１ == "2")
				{
					//一覧データの行は後付けになっている！ので、１ページ目で計算した行数をそのまま使用する。

					base.OnDataManager(ref outrec_, CurPageNo - 1);

				}
				else
				{
					base.OnDataManager(ref outrec_, recno_);
				}
			}

			/// <summary>
			/// 印字条件「judgeJyoken」の実処理部です
			/// </summary>
			/// <param name="outrec_">出力情報</param>
			/// <param name="dm_">データマネージャ（印刷対象のデータのあるマネージャ）</param>
			/// <param name="recno_">-1( 印刷レコードに基づく実処理 )</param>
			private void Exec_judgeJyoken(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				try
				{
					switch (outrec_.FieldName.ToString())
					{
						//被相続人1 最後に分割又は遺贈した年分と税務署名
						case "S11200_D_2_C16":
							// Uses the current page's S112002 row and prints C15, then C16, then
							// 年分, or nothing when C16 is 0. A failed cast or index falls into the
							// catch and leaves the text as it was.
							DB.S112002Row dr2 = (DB.S112002Row)base.DataRows[1][CurPageNo - 1];

							if (dr2.C16 != 0)
							{
								outrec_.Text[0] = dr2.C15 + dr2.C16.ToString() + "年分";
							}
							else
							{
								outrec_.Text[0] = string.Empty;
							}
							break;
						case "S11200_D_2_C17":
							// Appends 税務署 to this field's own text, and only when that text is
							// non-empty.
							if (outrec_.Text[0] != string.Empty)
							{
								outrec_.Text[0] += "税務署";
							}
							break;

						//複数申告で最後に分割又は遺贈した年分と税務署名の後ろを埋める
						case "S11200_D_1_C11":
							// Same rule for the S112001 row at recno_, built from C9 and C11.
							DB.S112001Row dr1 = (DB.S112001Row)base.DataRows[0][recno_];
							if (dr1.C11 != 0)
							{
								outrec_.Text[0] = dr1.C9 + dr1.C11.ToString() + "年分";
							}
							else
							{
								outrec_.Text[0] = string.Empty;
							}
							break;
						case "S11200_D_1_C12":
							if (outrec_.Text[0] != string.Empty)
							{
								outrec_.Text[0] += "税務署";
							}
							break;

						//割合での後ろを埋める
						case "S11200_D_3_C21":
							// ChangeFontStretch with 15 is applied whether or not any text is
							// present.
							outrec_.Text[0] = outrec_.Text[0] != string.Empty ? SozokuUtility.StringWariai(outrec_.Text[0]) : string.Empty;


							ChangeFontStretch(ref outrec_, 15);
							break;

					}
				}
				catch
				{
				}

			}


			/// <summary>
			/// 印刷指定の条件否定時のデフォルトの表示文字を出力を行います。
			/// </summary>
			/// <param name="recno_"></param>
			/// <param name="fieldname_">チェック対象のフィールド名</param>
			/// <param name="dm_">データマネージャ</param>
			/// <returns></returns>
			private bool Exec_JyokenZero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				try
				{
					switch (fieldname_.ToString())
					{
						//最後に分割又は遺贈した年分と税務署名
						case "S11200_D_1_C14":
						case "S11200_D_1_C16":
						case "S11200_D_1_C17":
							// These fields print only when C11 of the S112001 row at recno_ is
							// non-zero. For S112002, C11 is read as decimal instead, and any other
							// field or a throwing cast returns false.
							return (int)base.DataRows[0][recno_]["C11"] != 0;
						case "S11200_D_2_C12":
							return (decimal)base.DataRows[1][recno_]["C11"] != 0;

					}
				}
				catch
				{
				}

				return false;
			}
		}
		#endregion
	}
}
