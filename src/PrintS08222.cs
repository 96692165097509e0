/*
 * Prints form S08222 by pointing the base print class at table S082221 in C20 order. A single
 * drawer maps rows through GetDataRowNo and rewrites the text of fields marked PERSHARE with
 * SozokuUtility.StringWariai, passing false and the output record by reference.
 */
using Hand.Fendevio.Sozok37.Print;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{

	class PrintS08222 : SozokuPrintClass
	{
		public PrintS08222(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			drawClasses.Add(new DrawS08222(id_, "SozokPrn37.dll", dm_));
			//印刷対象のテーブルを切り替える
			DBID = "S082221";
			SortCol = "C20";
		}

		/// <summary>
		/// 帳票特有のSozokuDrawClass派生クラスの実装です
		/// </summary>
		private class DrawS08222 : SozokuDrawClass
		{
			public DrawS08222(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				base.onDataRowNo += new DrawClass.DataRowNo(GetDataRowNo);
				base.onJudgeJyoken += new DrawClass.judgeJyoken(this.Exec_judgeJyoken);
			}

			/// <summary>
			/// 出力する/しない条件を判定しました。
			/// </summary>
			/// <param name="outrec_">印刷要素の構造体</param>
			/// <param name="dm_">対象のDataManagerクラス</param>
			/// <param name="recno_">カレント行</param>
			private void Exec_judgeJyoken(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				// Only fields whose 個別判定要素 is PERSHARE are rewritten, and all other fields print
				// their text unchanged.
				if (outrec_.Jyoken.個別判定要素 == "PERSHARE")
				{
					outrec_.Text[0] = SozokuUtility.StringWariai(outrec_.Text[0], false, ref outrec_);
				}


			}

		}
	}


}
