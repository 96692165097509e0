/*
 * Fills a two-column list for the S11F20 printout from KSOZK11 rows matching C37=0 and C1<>0,
 * ordered by C1, and attaches field rules to its drawing class. An emptied copy of S11F201 serves
 * only to create rows. IsSetRow_S11F201 builds the rows and page count once per draw class. The
 * draw class then decides per field whether to print, runs texts through StringCut with 15, and
 * hides zero amounts.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Data;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 印刷クラス
	/// </summary>
	class PrintS11F20 : global::Hand.Fendevio.Sozok37.Print.SozokuPrintClass
	{
		#region プライベート変数

		//テーブル（コピーして下さい）
		private DataTable _DataTableS11F201;

		private const int PAGE_S11F201 = 6;//1ページ目にいるレコード数

		#endregion

		#region コンストラクタ

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="id_"></param>
		/// <param name="dm_"></param>
		public PrintS11F20(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			drawClasses.Add(new PrintS11F20.DrawS11F20(id_, "SozokPrn37.dll", dm_));

			DBID = "S11F201";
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
				_DataTableS11F201 = (base.DataManager.T as DB).S11F201.Copy();
				// Clearing the rows leaves the copy as a schema for NewRow only.
				_DataTableS11F201.Rows.Clear();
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

			int MaxPage = 1;


			try
			{
				MakeDataTable();

				foreach (Print.SozokuDrawClass dc in drawClasses)
				{
					dc.DataRows = IsSetRow_S11F201(ref MaxPage);

					// MaxPage carries the page count set by IsSetRow_S11F201 and stays 1 if that
					// method never assigns it.
					dc.SetMaxPageNo(MaxPage);

				}
			}
			catch
			{
			}

		}

		/// <summary>
		/// データが有る場合
		/// </summary>
		/// <returns></returns>
		private DataRow[][] IsSetRow_S11F201(ref int Page_)
		{


			DataRow[][] dataRow = new DataRow[2][];
			DataRow[] drs = null;

			int iIdx1 = 0;
			int iIdx2 = 0;

			bool bInvokeEvent = this.DataManager.InvokeEvent;
			bool bCreateData = false;

			try
			{

				// Events are disabled while fields are read, and the saved setting comes back in
				// finally.
				this.DataManager.InvokeEvent = false;

				drs = (this.DataManager.T as DB).KSOZK11.Select("C37=0 AND C1<>0", "C1");

				// A value other than 1 builds a single page of rows with empty C10.
				bCreateData = this.DataManager["S11F20_T_3_1_1"].I == 1;

				Page_ = PrintSozokuCommonCls.PageHantei(PAGE_S11F201, drs.Length);

				if (bCreateData)
				{
					// Half of Page_ times six per column, so one page gives three rows on each
					// side.
					dataRow[0] = new DataRow[Page_ * PAGE_S11F201 / 2];
					dataRow[1] = new DataRow[Page_ * PAGE_S11F201 / 2];
				}
				else
				{
					dataRow[0] = new DataRow[PAGE_S11F201 / 2];
					dataRow[1] = new DataRow[PAGE_S11F201 / 2];

					Page_ = 1;
				}


				// Slot iIdx takes drs[iIdx] whichever column it lands in, so the left holds source
				// rows 0, 2, 4 and the right holds 1, 3, 5. Slots past the end of drs get an empty
				// C10.
				for (int iIdx = 0; iIdx < Page_ * PAGE_S11F201; iIdx++)
				{

					if (iIdx != 0)
					{
						if (iIdx % 2 == 0)
						{
							dataRow[0][iIdx1] = _DataTableS11F201.NewRow();
							dataRow[0][iIdx1]["C10"] = !bCreateData ? string.Empty : drs.Length > iIdx ? drs[iIdx]["C11"] : string.Empty;

							//←印刷
							iIdx1++;
						}
						else
						{

							dataRow[1][iIdx2] = _DataTableS11F201.NewRow();
							dataRow[1][iIdx2]["C10"] = !bCreateData ? string.Empty : drs.Length > iIdx ? drs[iIdx]["C11"] : string.Empty;

							//印刷→
							iIdx2++;
						}
					}
					else
					{
						dataRow[0][iIdx1] = _DataTableS11F201.NewRow();
						dataRow[0][iIdx1]["C10"] = !bCreateData ? string.Empty : drs.Length > iIdx ? drs[iIdx]["C11"] : string.Empty;

						//印刷
						iIdx1++;
					}
				}
			}
			catch
			{
			}
			finally
			{
				this.DataManager.InvokeEvent = bInvokeEvent;

			}

			return dataRow;
		}

		#endregion


		#region 描画クラス

		private class DrawS11F20 : global::Hand.Fendevio.Sozok37.Print.SozokuDrawClass
		{

			#region コンストラクタ

			public DrawS11F20(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				// Only the print-judgement handler is attached here, with no zero-condition
				// handler.
				this.onJudgeJyoken += this.Exec_judgeJyoken;
			}

			#endregion

			#region 印字条件

			private void Exec_judgeJyoken(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				try
				{
					decimal d = decimal.Zero;

					switch (outrec_.FieldName.ToString())
					{
						//一括にせず個別対応
						case "S11F20_T_1_1_1":
						case "S11F20_T_1_1_2":
						case "S11F20_T_1_1_3":
							// Printed only when the data manager marks the field as Edit.
							outrec_.IsPrint = dm_[outrec_.FieldName.ToString()].A == FieldAttribute.Edit;
							break;

						//改行区切り文字列
						case "S11F20_T_2_1_1":
							//１行しかない事が前提…
							outrec_.Text[0] = SozokuUtility.StringCut(this.DataManager["S11F20_T_2_1_1"].S, 15, false, ref outrec_);
							break;

						case "S11F20_T_2_1_2":
							// Text that parses as decimal zero, such as "0", is not printed.
							outrec_.Text[0] = SozokuUtility.StringCut(this.DataManager["S11F20_T_2_1_2"].S, 15, true, ref outrec_);

							//額0なら消す
							if (decimal.TryParse(outrec_.Text[0], out d) && d == decimal.Zero)
							{
								outrec_.IsPrint = false;
							}
							break;

						case "S11F20_T_2_1_3":
							// Passes false to StringCut, like T_2_1_1, with the same width of 15.
							outrec_.Text[0] = SozokuUtility.StringCut(this.DataManager["S11F20_T_2_1_3"].S, 15, false, ref outrec_);
							break;
					}
				}
				catch
				{
				}
			}

			#endregion
		}
		#endregion
	}
}
