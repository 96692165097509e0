using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	public class CalculateCRZ160 : ICalculate
	{
		public String FormName
		{
			get { return "CRZ160"; }
		}

		/// <summary>
		/// クリア
		/// </summary>
		public void Calculate(Hand.Fendevio.Lambda.DataManager D, EventArgs eventArgs_)
		{
			try
			{
				MakeDefult(D);

				// Rows are processed in C1 order.
				foreach (DB.CRZ1601Row row in (D.T as DB).CRZ1601.Select(String.Empty, "C1"))
				{
					RowCalculate(D, eventArgs_, row);
				}
			}
			catch (System.Exception wex_)
			{
				throw wex_;
			}
		}

		/// <summary>
		/// 入力
		/// </summary>
		public void Ukeire(DataManager D, int Key_)
		{
			bool wInsideEvent = D.InvokeEvent;
			DB.KSOZK11Row wKSOZK11Row = null;			//集計テーブル
			DB.CRZ1601Row wCRZ1601Row = null;			//目録明細テーブル
			DB.S010001Row wS0100Row = null;				//目録情報テーブル

			try
			{
				// Events are switched off while the row is edited and restored in finally, even
				// when the method returns early or an exception is swallowed.
				D.InvokeEvent = false;

				wCRZ1601Row = CalculateCommon.IsCRZ1601Row(D, Key_);
				wKSOZK11Row = CalculateCommon.IsKSOZK11Row(D, Key_);
				wS0100Row = CalculateCommon.IsS010001Row(D, Key_);

				if (wCRZ1601Row == null || wKSOZK11Row == null)
				{
					return;
				}

				wCRZ1601Row.BeginEdit();

				// The A_ flags are set to 1 before the values are written and to 2 after them.
				wCRZ1601Row.A_C101 = 1;
				wCRZ1601Row.A_C104 = 1;
				wCRZ1601Row.A_C801 = 1;
				wCRZ1601Row.A_C811 = 1;

				// When the S010001 row is missing, the totals fall back to 0. The source column
				// depends on IsKakutei.
				wCRZ1601Row.C101 = (wS0100Row != null ? (SozokCommonCls.IsKakutei(D) ? wS0100Row.C511 : wS0100Row.C811) : 0);
				// Outside the IsKakutei case, C802 is subtracted from C611.
				wCRZ1601Row.C104 = (wS0100Row != null ? (SozokCommonCls.IsKakutei(D) ? wS0100Row.C611 : wS0100Row.C611 - wS0100Row.C802) : 0);

				// The product is nonzero only when both C32 and C33 are nonzero.
				if (wKSOZK11Row.C28 == 1 || (wKSOZK11Row.C48 == 1 &&
				(wKSOZK11Row.C32 * wKSOZK11Row.C33) != 0))
				{
					wCRZ1601Row.C801 = "被相続人";
					wCRZ1601Row.C811 = "相続";
				}
				else if (wKSOZK11Row.C28 == 0 && wKSOZK11Row.C29 == 0 &&
				wKSOZK11Row.C48 == 0)
				{
					wCRZ1601Row.C801 = String.Empty;
					wCRZ1601Row.C811 = String.Empty;
				}
				else
				{
					wCRZ1601Row.C801 = "遺 贈 者";
					wCRZ1601Row.C811 = "遺贈";
				}

				wCRZ1601Row.A_C101 = 2;
				wCRZ1601Row.A_C104 = 2;
				wCRZ1601Row.A_C801 = 2;
				wCRZ1601Row.A_C811 = 2;

				wCRZ1601Row.EndEdit();

				// This runs after the values above are written, so the net amount uses the new
				// C101 and C104.
				RowCalculate(D, null, wCRZ1601Row);
			}
			catch
			{
			}
			finally
			{
				D.InvokeEvent = wInsideEvent;

				// The data is marked modified even when nothing was written.
				if (D.Modified == false)
				{
					D.Modified = true;
				}
			}

		}

		private void RowCalculate(Hand.Fendevio.Lambda.DataManager D, System.EventArgs eventArgs_, DB.CRZ1601Row CRZ1601Row_)
		{
			DB.KSOZK11Row wKSOZK11Row = null;

			try
			{
				wKSOZK11Row = CalculateCommon.IsKSOZK11Row(D, CRZ1601Row_.C2);
				if (wKSOZK11Row == null) { return; }

				CRZ1601Row_.BeginEdit();

				CRZ1601Row_.C1 = wKSOZK11Row.C1;
				CRZ1601Row_.C2 = wKSOZK11Row.C2;
				CRZ1601Row_.C10 = wKSOZK11Row.C10;
				CRZ1601Row_.C11 = wKSOZK11Row.C11;
				CRZ1601Row_.C16 = wKSOZK11Row.C16;
				CRZ1601Row_.C17 = wKSOZK11Row.C17;
				CRZ1601Row_.C18 = wKSOZK11Row.C18;
				CRZ1601Row_.C19 = wKSOZK11Row.C19;
				CRZ1601Row_.C23 = wKSOZK11Row.C23;
				CRZ1601Row_.C24 = wKSOZK11Row.C24;
				CRZ1601Row_.C20 = wKSOZK11Row.C20;
				CRZ1601Row_.C21 = wKSOZK11Row.C21;
				CRZ1601Row_.C22 = wKSOZK11Row.C22;

				CRZ1601Row_.C32 = Utility.GengoString(5);

				// The net is C101 minus C102, C104 and C105, e.g. 1000 - 0 - 300 - 0 = 700.
				CRZ1601Row_.C103 = CRZ1601Row_.C101 - CRZ1601Row_.C102 - CRZ1601Row_.C104 - CRZ1601Row_.C105;

				CRZ1601Row_.C802 = D["X_HISOZOKUNINADR1"].S;
				CRZ1601Row_.C803 = D["X_HISOZOKUNINADR2"].S;
				CRZ1601Row_.C804 = D["X_HISOZOKUNINNM"].S;

				CRZ1601Row_.C812 = D["X_SOZOKUDAYera"].S;
				CRZ1601Row_.C813 = D["X_SOZOKUDAYyy"].I;
				CRZ1601Row_.C814 = D["X_SOZOKUDAYmm"].I;
				CRZ1601Row_.C815 = D["X_SOZOKUDAYdd"].I;

				CRZ1601Row_.C822 = Utility.GengoString(5);
				CRZ1601Row_.C852 = Utility.GengoString(5);
				CRZ1601Row_.C832 = Utility.GengoString(5);
				CRZ1601Row_.EndEdit();
			}
			catch (System.Exception wex_)
			{
				throw wex_;
			}
		}

		/// <summary>
		/// デフォルト値作成
		/// </summary>
		private void MakeDefult(DataManager D)
		{
			object wObj = null;
			DB.CRZ1601DataTable wCRZ1601Table = null;
			DB.CRZ1601Row wCRZ1601Row = null;

			try
			{
				wCRZ1601Table = (D.T as DB).CRZ1601;
				// Rows are deleted before new ones are added, so rows whose heir no longer passes
				// the filter are removed rather than kept.
				ClearUserMeisai(D);

				// This filter must stay the same as the one in ClearUserMeisai, or rows could be
				// deleted and never recreated, or kept for heirs no longer listed.
				foreach (DB.KSOZK11Row wKSOZK11Row in (D.T as DB).KSOZK11.Select("C1<>0 AND C42=0","C1"))
				{
					wCRZ1601Row = CalculateCommon.IsCRZ1601Row(D, wKSOZK11Row.C2);
					if (wCRZ1601Row == null)
					{
						wCRZ1601Row = wCRZ1601Table.NewCRZ1601Row();

						wCRZ1601Row.BeginEdit();
						wObj = wCRZ1601Table.Compute("MAX(VIEWIDX)", String.Empty);
						// An empty table makes MAX return DBNull, so numbering starts at 1;
						// otherwise it continues from the highest index, e.g. a max of 4 gives 5.
						wCRZ1601Row.VIEWIDX = (wObj is System.DBNull) ? 1 : (int)wObj + 1;
						wCRZ1601Row.C1 = wKSOZK11Row.C1;
						wCRZ1601Row.C2 = wKSOZK11Row.C2;
						wCRZ1601Row.C10 = wKSOZK11Row.C10;
						wCRZ1601Row.C11 = wKSOZK11Row.C11;
						wCRZ1601Row.C16 = wKSOZK11Row.C16;
						wCRZ1601Row.C17 = wKSOZK11Row.C17;
						wCRZ1601Row.C18 = wKSOZK11Row.C18;
						wCRZ1601Row.C19 = wKSOZK11Row.C19;
						wCRZ1601Row.C20 = wKSOZK11Row.C20;
						wCRZ1601Row.C21 = wKSOZK11Row.C21;
						wCRZ1601Row.C22 = wKSOZK11Row.C22;
						wCRZ1601Row.C23 = wKSOZK11Row.C23;
						wCRZ1601Row.C24 = wKSOZK11Row.C24;
						wCRZ1601Row.C33 = 0;
						wCRZ1601Row.C34 = 0;
						wCRZ1601Row.C35 = 0;
						wCRZ1601Row.EndEdit();
						wCRZ1601Table.AddCRZ1601Row(wCRZ1601Row);
					}
				}
			}
			catch
			{
			}

		}

		private void ClearUserMeisai(DataManager D)
		{
			String wWhere = String.Empty;

			try
			{
				foreach (DB.KSOZK11Row wKSOZK11Row in (D.T as DB).KSOZK11.Select("C1<>0 AND C42=0","C1"))
				{
					// The filter keeps every selected heir by chaining "C2<>key" terms, e.g.
					// "C2<>3 AND C2<>7".
					wWhere += (wWhere == String.Empty) ? ("C2<>" + wKSOZK11Row.C2.ToString()) :
						(" AND C2<>" + wKSOZK11Row.C2.ToString());
				}

				CalculateDefault.DeleteInitDBRows(D, "CRZ1601", wWhere);
			}
			catch
			{
			}
		}

    }
}
