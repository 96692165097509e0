using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 取引相場のない株式の評価 (HHZ000): 評価明細書の一覧 (HTOTIK1 の種類 C3=5) で選んだキー (C1) の各表を、
	/// HHZ010～HHZ080 のタブに表示します。
	/// </summary>
	public partial class Table_HHZ000
	{
		public Table_HHZ000()
		{
			InitializeComponent();
		}

		public Table_HHZ000(DataManager D, int C1_)
			: base(D)
		{
			InitializeComponent();
			// Only this constructor attaches the tab-change handler. The parameterless one leaves
			// it unattached.
			this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);

			this.D = D;
			this.IsKey = C1_;
			this.IsId = "HHZ000";
			this.IsTableName = "HTOTIK1";
			this.IsWhere = "C3=5";
			this.IsSort = "C2";
			this.IsFieldName = "C1";

			// 明細の行数は計算が作る行数 (HHZ0102 は 5 行、HHZ0502・HHZ0503 は 20 行)
			this._MaxData_HHZ0102 = 5;
			this._MaxData_HHZ050x = 20;
			// _MaxData starts at the HHZ0102 limit of 5, because HHZ0102 (rowList2) is on the
			// first tab.
			this._MaxData = this._MaxData_HHZ0102;

			this.KeyListSetting();
			this.ChangeIndex_EnableButton();
			// RowDataSet reads IsKey, so it runs after the key is set. ChangeIndex runs it again
			// on every key change.
			this.RowDataSet();
		}

		/// <summary>
		/// 計算がキーを読む HHZ010_T_0_0_0 と、HHZ0101・HHZ0501 の列を受ける画面の項目 (値と属性) を、キーの行から書きます。
		/// 画面で入れた値は計算 (CalculateHHZ000.Calculate_NODATABASE_*) が行へ書き戻します。
		/// </summary>
		private void RowDataSet()
		{
			// Each write with events on would start processing. The old setting is restored in
			// finally even if an error is swallowed.
			bool invokeEvent = this.D.InvokeEvent;
			try
			{
				this.D.InvokeEvent = false;
				D["HHZ010_T_0_0_0"].ESS = this.IsKey.ToString();
				// If the key has no HHZ0101 or HHZ0501 row, these items keep the values of the
				// previous key.
				foreach (DB.HHZ0101Row r in ((DB)D.T).HHZ0101.Select("C1=" + this.IsKey.ToString()))
				{
					D["HHZ010_T_1_1_1"].ESS = r.C71;
					D["HHZ010_T_1_1_2"].ESS = r.C81.ToString();
					this.SetItem("HHZ010_T_1_1_3", r.C101.ToString(), r.A_C101);
					this.SetItem("HHZ010_T_1_1_5", r.C103.ToString(), r.A_C103);
					this.SetItem("HHZ010_T_1_1_6", r.C104.ToString(), r.A_C104);
				}
				foreach (DB.HHZ0501Row r in ((DB)D.T).HHZ0501.Select("C1=" + this.IsKey.ToString()))
				{
					this.SetItem("HHZ050_T_1_1_1", r.C102.ToString(), r.A_C102);
					this.SetItem("HHZ050_T_1_1_2", r.C103.ToString(), r.A_C103);
					this.SetItem("HHZ050_T_1_1_3", r.C104, r.A_C104);
					this.SetItem("HHZ050_T_1_1_4", r.C302.ToString(), r.A_C302);
					this.SetItem("HHZ050_T_1_1_5", r.C303.ToString(), r.A_C303);
					this.SetItem("HHZ050_T_1_1_6", r.C304, r.A_C304);
					this.SetItem("HHZ050_T_1_1_7", r.C312.ToString(), r.A_C312);
					this.SetItem("HHZ050_T_1_1_8", r.C314, r.A_C314);
					this.SetItem("HHZ050_T_1_1_9", r.C322.ToString(), r.A_C322);
					this.SetItem("HHZ050_T_1_1_10", r.C323.ToString(), r.A_C323);
					this.SetItem("HHZ050_T_1_1_11", r.C324, r.A_C324);
					this.SetItem("HHZ050_T_2_1_1", r.C202.ToString(), r.A_C202);
					this.SetItem("HHZ050_T_2_1_2", r.C203.ToString(), r.A_C203);
					this.SetItem("HHZ050_T_2_1_3", r.C204, r.A_C204);
				}
			}
			catch
			{
			}
			finally
			{
				this.D.InvokeEvent = invokeEvent;
			}
		}

		private void SetItem(string fno_, string value_, byte attr_)
		{
			D[fno_].ESS = value_;
			D[fno_].EAA = attr_;
		}

		public override void DBReDraw()
		{
			// HHZ0101 and HHZ0501 each feed several lists. The multi-row tables are sorted by C3
			// so they show their group order.
			string key = "C1=" + this.IsKey.ToString();
			DB db = (DB)D.T;
			this.rowList1.DataRows = db.HHZ0101.Select(key);
			this.rowList2.DataRows = db.HHZ0102.Select(key, "C3");
			this.rowList3.DataRows = db.HHZ0101.Select(key);
			this.rowList4.DataRows = db.HHZ0101.Select(key);
			this.rowList5.DataRows = db.HHZ0121.Select(key);
			this.rowList6.DataRows = db.HHZ0201.Select(key);
			this.rowList7.DataRows = db.HHZ0301.Select(key);
			this.rowList8.DataRows = db.HHZ0401.Select(key);
			this.rowList9.DataRows = db.HHZ0502.Select(key, "C3");
			this.rowList10.DataRows = db.HHZ0503.Select(key, "C3");
			this.rowList11.DataRows = db.HHZ0501.Select(key);
			this.rowList12.DataRows = db.HHZ0501.Select(key);
			this.rowList13.DataRows = db.HHZ0601.Select(key);
			this.rowList14.DataRows = db.HHZ0701.Select(key);
			this.rowList15.DataRows = db.HHZ0801.Select(key);
		}

		public override void ChangeIndex(bool SchemaMove_ = false)
		{
			// RowDataSet runs before the base handling, so the items already hold the new key's
			// values when the base runs.
			this.RowDataSet();
			base.ChangeIndex(SchemaMove_);
		}
	}
}
