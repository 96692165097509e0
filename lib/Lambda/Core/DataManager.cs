using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 開いているデータ（文書）。DataSet T とツリー項目 D["ID"] を持ち、
	/// データの変更を計算（CalcManager）へ送り、データファイルの新規作成・読込・保存を行う。
	/// </summary>
	public class DataManager
	{
		#region スロットの型
		public delegate string GetListNameProc(DataManager D, string fieldName_, DataRow row_, ref bool isDenshi_);
		public delegate string[,] GetDenshiListProc(DataManager D, string fieldName_, DataRow row_);
		public delegate string GetDenshiListViewProc(DataManager D, string fieldName_, DataRow row_);
		public delegate List<string> NotDeleteListItemsProc(string fieldName_);
		public delegate bool ListDeleteClickAfterProc(DataManager D, string fieldName_, string deleteItem_);
		public delegate void CalculateExecuteProc(DataManager D, EventArgs eventArgs_);
		public delegate void ConvertProc(DataManager D, IDialogProgress dialog_, Hand.Fendevio.MahoujinCommon2.MessageManager messageMan_);
		public delegate void LoadProc(DataManager D);
		public delegate void ChangeRecalcStateProc(bool isRecalc_);
		public delegate void DefaultValueSetProcType(DataManager D, DataTable newTable_, DataTable oldTable_, bool oldDataReadMode_);
		#endregion

		#region スロット（製品側が登録する）
		/// <summary>項目・行から選択リストの名前を返す（isDenshi_ が立つと getDenshiListProc のリストを使う）</summary>
		public GetListNameProc getListNameProc;
		/// <summary>電子申告用の選択リスト</summary>
		public GetDenshiListProc getDenshiListProc;
		/// <summary>電子申告チェック用の表示文字列</summary>
		public GetDenshiListViewProc getDenshiListViewProc;
		/// <summary>リスト編集で削除できない項目</summary>
		public NotDeleteListItemsProc notDeleteListItems;
		/// <summary>リスト編集で削除ボタンを押した後の処理</summary>
		public ListDeleteClickAfterProc listDeleteClickAfter;
		/// <summary>全体の計算（ForcedInvokeCalculate()・別バージョンのデータを開いた後）</summary>
		public CalculateExecuteProc calculateAllExecute;
		/// <summary>一部の計算（AllCalculate が false のときの ForcedInvokeCalculate()）</summary>
		public CalculateExecuteProc calculatePartExecute;
		/// <summary>データを読み込んだ後の処理（OldT に旧バージョンのデータがあればその移行も行う）</summary>
		public LoadProc afterLoadProc;
		/// <summary>別バージョンのデータを変換する前の処理</summary>
		public ConvertProc BeforeConvertProc;
		/// <summary>別バージョンのデータを変換・計算した後の処理</summary>
		public ConvertProc AfterCalculateCheckProc;
		/// <summary>再計算の要否が変わった（データの変更で true、全体の計算で false）</summary>
		public ChangeRecalcStateProc ChangeRecalcState;
		/// <summary>新しいデータの初期値を入れる（メインメニューの表示する帳票ごと。DataNew が呼ぶ）</summary>
		public DefaultValueSetProcType defaultValueSetProc;
		#endregion

		/// <summary>行が削除された（削除のイベントを起こす状態のとき）</summary>
		public event DataRowChangeEventHandler ExecDBChangeEventDelete;

		/// <summary>データが変わり計算した後（送り主とイベントデータは変更のもの）</summary>
		public event EventHandler DataChanged;

		/// <summary>データファイルの拡張子</summary>
		public const string FileExtension = ".szk";

		private DataSet _T = new DataSet();
		/// <summary>
		/// Snapshot of the starting rows, taken on the first ResetData. Replacing the DataSet drops
		/// it, so the new set gets its own snapshot.
		/// </summary>
		private DataSet _InitT;
		private readonly Dictionary<string, DataItem> _Items = new Dictionary<string, DataItem>();
		/// <summary>削除した行（表から外れるのを待っている）</summary>
		private DataRowChangeEventArgs _Deleting;
		/// <summary>計算中（計算が書いた値の変更は計算へ送らない）</summary>
		private bool _IsCalculating;

		public DataManager()
		{
			this.OldT = new DataSet();
			this.Hash = new Dictionary<string, DataItem>();
			this.InvokeEvent = true;
			this.AllCalculate = true;
			this.Ban = "";
			this.Version = "";
			this.ProductID = "";
			this.FilePath = "";
			this.FileVersion = "";
			this.FileEdition = "";
			this.ModeSettei = "";
			this.InitialShinkokuKubun = "";
			this.CheckSaveFileDBList = new List<string>();
			this.CheckSaveFileTreeList = new List<string>();
			this.myHash = new Hashtable();
			this.ListAuthorityErr = new List<string>();
			this.ListBirthErr = new List<string>();
			this.ListNotExistMynumber = new List<string>();
		}

		#region データ
		/// <summary>データセット（製品の型付き DataSet）</summary>
		public DataSet T
		{
			get { return this._T; }
		}

		/// <summary>データセットを差し替える（製品が new DB() を登録する）</summary>
		public DataSet DataSet
		{
			get { return this._T; }
			set
			{
				// Null becomes an empty DataSet.
				this._T = value ?? new DataSet();
				this._InitT = null;
			}
		}

		/// <summary>別バージョンのデータファイルを開いたときの、そのデータ（同じバージョンなら空）</summary>
		public DataSet OldT { get; set; }

		/// <summary>値を持つツリー項目（保存されるもの）</summary>
		public Dictionary<string, DataItem> Hash { get; private set; }

		/// <summary>ツリー項目</summary>
		public DataItem this[string fieldName_]
		{
			get
			{
				DataItem item;
				// Items are made on first read, so an unknown ID reads as "". It enters Hash only
				// when something writes it.
				if (!this._Items.TryGetValue(fieldName_, out item))
				{
					item = new DataItem(this, fieldName_);
					this._Items.Add(fieldName_, item);
				}
				return item;
			}
		}

		public DataItem this[object fieldName_]
		{
			// The key is ToString() of the object; a null key throws.
			get { return this[fieldName_.ToString()]; }
		}

		/// <summary>ツリー項目を削除する</summary>
		public void DeleteField(string fieldName_)
		{
			DataItem item;
			if (this._Items.TryGetValue(fieldName_, out item))
			{
				// The item object is reset rather than removed, so references held elsewhere still
				// point to the same item.
				item.Reset();
			}
			// Removed from Hash even when no item object was ever made.
			this.Hash.Remove(fieldName_);
		}
		#endregion

		#region 状態
		/// <summary>false の間はデータの変更を計算へ送らない（Modified も立てない）</summary>
		public bool InvokeEvent { get; set; }
		/// <summary>データを開いているか（新規作成・読込で true、DataClose で false）</summary>
		public bool IsDataAlive { get; private set; }
		public bool Modified { get; set; }
		public bool IsReadOnly { get; set; }
		/// <summary>計算の振り分け（CalcManager の生成時に登録される）</summary>
		public CalcManager CalcManager { get; set; }
		/// <summary>ForcedInvokeCalculate() で全体の計算をするか（false なら一部の計算）</summary>
		public bool AllCalculate { get; set; }
		/// <summary>前回の全体の計算の後にデータが変わったか</summary>
		public bool RecalculateFlag { get; set; }
		/// <summary>true の間はデータの変更で再計算の要否を変えない</summary>
		public bool ExcludeReCalcChange { get; set; }

		public ProductType Product { get; set; }
		public string ProductID { get; set; }
		public int Edition { get; set; }
		public string Version { get; set; }
		public string Ban { get; set; }

		public string FilePath { get; set; }
		/// <summary>データファイルの名前</summary>
		public string DataFile { get; set; }
		/// <summary>開いたデータファイルのバージョン・年度版</summary>
		public string FileVersion { get; set; }
		public string FileEdition { get; set; }
		/// <summary>開いたデータファイルが別の年度版・バージョンのものか</summary>
		public bool IsOldEdition { get; set; }
		public bool IsInUse { get; set; }
		public bool IsCompress { get; set; }
		public bool EnableAutoSave { get; set; }
		public bool IsHenkanMode { get; set; }
		public string InitialShinkokuKubun { get; set; }
		public string ModeSettei { get; set; }
		public DBType LoadDBType { get; set; }
		public DBType SaveDBType { get; set; }
		public OldTSetVersionUpType OldTSetVersionUpType { get; set; }
		public FendevioOperationType Operation { get; set; }
		public CurrentDirecotryConfirmType IsSaveSameDirectory { get; set; }
		public Win32ErrorCode ReadOnlyErrorMode { get; set; }
		public IDialogProgress ProgressDialog2 { get; set; }
		/// <summary>保存時にファイル一覧へ記録するテーブル・ツリー項目</summary>
		public List<string> CheckSaveFileDBList { get; set; }
		public List<string> CheckSaveFileTreeList { get; set; }
		/// <summary>読込・保存に使う形式（null なら LambdaStorage）</summary>
		public LambdaStorage StorageForLoad { get; set; }
		public LambdaStorage StorageForSave { get; set; }

		/// <summary>フレームワークのメッセージ</summary>
		public Hand.Fendevio.MahoujinCommon2.MessageManager MessageMan { get; set; }
		/// <summary>製品のメッセージ</summary>
		public MessageManager MessageManKobetu { get; set; }

		/// <summary>マイナンバーのデータ（暗号化して別ファイルに持つ）</summary>
		public Hand.Fendevio.FendevioCipher.CipherDataManager CipherD { get; set; }
		/// <summary>マイナンバーのクラウドとの接続</summary>
		public Hand.Fendevio.MyNumberAPI.LinkDataManager LinkD { get; set; }

		public bool IsCautionAccessAuthority { get; set; }
		public bool IsCautionCloudPrint { get; set; }
		public bool IsCautionCloudPrintPreview { get; set; }
		public bool IsCautionMynumberPreview { get; set; }
		public bool IsCautionMynumberPreview2 { get; set; }
		public bool IsCautionMynumberPrint { get; set; }
		public bool IsCautionMynumberPrint2 { get; set; }
		public bool IsExistCloudData { get; set; }
		public bool IsOverUploadData { get; set; }
		public Hashtable myHash { get; set; }
		public List<string> ListAuthorityErr { get; set; }
		public List<string> ListBirthErr { get; set; }
		public List<string> ListNotExistMynumber { get; set; }
		#endregion

		#region 変更イベントと計算
		/// <summary>
		/// DataSet の各テーブルの変更（列の変更・行の追加・行の削除）を計算へつなぐ
		/// </summary>
		public void DBChangeEventEntry()
		{
			foreach (DataTable table in this._T.Tables)
			{
				// Removing first means calling this again does not attach the handlers twice.
				// Removing a handler that is not attached does nothing.
				table.ColumnChanged -= this.Table_ColumnChanged;
				table.RowChanged -= this.Table_RowChanged;
				table.RowDeleted -= this.Table_RowDeleted;
				table.ColumnChanged += this.Table_ColumnChanged;
				table.RowChanged += this.Table_RowChanged;
				table.RowDeleted += this.Table_RowDeleted;
			}
		}

		private void Table_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			// 表に加える前の行（NewRow）の値は、行の追加のときに計算へ送る
			if (this.InvokeEvent && e.Row.RowState != DataRowState.Detached)
			{
				// Column changes on rows already in a table go straight to calculation.
				this.Dispatch(sender, e);
			}
		}

		private void Table_RowChanged(object sender, DataRowChangeEventArgs e)
		{
			// 列の変更は ColumnChanged で送るので、ここは行の追加と、削除した行が表から外れたとき
			if (e.Action == DataRowAction.Add)
			{
				// A row's initial values reach calculation once, as the add.
				if (this.InvokeEvent) this.Dispatch(sender, e);
			}
			else if (e.Action == DataRowAction.Commit && this._Deleting != null && this._Deleting.Row == e.Row)
			{
				// A Deleted row leaves the table when its changes are accepted (Rows.Remove does
				// Delete and then AcceptChanges). That Commit is when the pending delete is sent.
				DataRowChangeEventArgs deleted = this._Deleting;
				this._Deleting = null;
				this.RowRemoved(sender, deleted);
			}
		}

		private void Table_RowDeleted(object sender, DataRowChangeEventArgs e)
		{
			// With events off, deletes are not tracked at all, even if they are committed later.
			if (!this.InvokeEvent)
			{
				return;
			}
			// 表に残っている行（削除の確定前）は、表から外れてから計算へ送る
			if (e.Row.RowState == DataRowState.Detached)
			{
				// A row added since the last AcceptChanges is already detached when deleted, so it
				// is sent at once. Other rows wait for the Commit in Table_RowChanged.
				this.RowRemoved(sender, e);
			}
			else
			{
				this._Deleting = e;
			}
		}

		private void RowRemoved(object sender, DataRowChangeEventArgs e)
		{
			// Read before Dispatch. Deletions made by a calculation reach calculation but are not
			// announced through ExecDBChangeEventDelete.
			bool isCalculating = this._IsCalculating;
			this.Dispatch(sender, e);
			// 計算が消した行は知らせない
			if (!isCalculating && this.ExecDBChangeEventDelete != null)
			{
				// Listeners see the deletion after calculation has run.
				this.ExecDBChangeEventDelete(sender, e);
			}
		}

		/// <summary>ツリー項目に値が入った（Hash に登録する）</summary>
		internal void ItemSet(DataItem item_)
		{
			// Only the first write registers the item. Later writes find IsSet already true.
			if (!item_.IsSet)
			{
				item_.IsSet = true;
				this.Hash[item_.FieldName] = item_;
			}
		}

		/// <summary>ツリー項目が代入された</summary>
		internal void ItemChanged(DataItem item_, bool isCalc_)
		{
			if (this.InvokeEvent)
			{
				// A forced calculation is marked by the suffix: "X01" is sent as "X01_CALC".
				this.Dispatch(item_, new DataItemEventArgs(isCalc_ ? item_.FieldName + "_CALC" : item_.FieldName));
			}
		}

		private void Dispatch(object sender_, EventArgs eventArgs_)
		{
			// Modified is set before the calculating check, so values written by a calculation
			// also mark the data changed.
			this.Modified = true;
			if (this._IsCalculating)
			{
				// A change made inside a calculation is not sent again, which keeps calculations
				// from re-entering themselves.
				return;
			}
			if (!this.ExcludeReCalcChange)
			{
				// The recalc-needed flag and its notification are skipped while
				// ExcludeReCalcChange is true.
				this.RecalculateFlag = true;
				if (this.ChangeRecalcState != null)
				{
					this.ChangeRecalcState(true);
				}
			}
			if (this.CalcManager == null)
			{
				return;
			}
			try
			{
				this.Calculate(() => this.CalcManager.Execute(sender_, eventArgs_));
			}
			catch (Exception x)
			{
				// 入力の途中で計算が失敗しても入力は残し、内容を知らせる
				if (this.MessageMan == null) throw;
				// The input stays as entered and the error is shown. Without MessageMan the
				// exception propagates and DataChanged is not raised.
				this.MessageMan.MessageShow("M64", new LambdaException("", x).GetExceptionDetailString());
			}
			if (this.DataChanged != null)
			{
				// Raised after the calculation, even when the calculation failed and its error was
				// shown.
				this.DataChanged(sender_, eventArgs_);
			}
		}

		/// <summary>
		/// 計算を行う。計算の中で変わった値は、さらに計算へ送らない
		/// </summary>
		private void Calculate(Action calculate_)
		{
			bool isCalculating = this._IsCalculating;
			try
			{
				this._IsCalculating = true;
				calculate_();
			}
			finally
			{
				// Restores the earlier value rather than false, so a nested Calculate does not end
				// the outer one.
				this._IsCalculating = isCalculating;
			}
		}

		/// <summary>
		/// 全体の計算をする（AllCalculate が false なら一部の計算）
		/// </summary>
		public void ForcedInvokeCalculate()
		{
			DataItemEventArgs e = new DataItemEventArgs("X_Calculate");
			// With AllCalculate true, CalcManager.AllExecute is preferred. calculateAllExecute is
			// called directly only when there is no CalcManager.
			if (this.AllCalculate)
			{
				if (this.CalcManager != null)
				{
					this.Calculate(() => this.CalcManager.AllExecute(e));
				}
				else if (this.calculateAllExecute != null)
				{
					this.Calculate(() => this.calculateAllExecute(this, e));
				}
			}
			else if (this.calculatePartExecute != null)
			{
				this.Calculate(() => this.calculatePartExecute(this, e));
			}
			// Cleared even when no calculation was available to run.
			this.RecalculateFlag = false;
			if (this.ChangeRecalcState != null)
			{
				this.ChangeRecalcState(false);
			}
		}

		/// <summary>
		/// 帳票（先頭6文字）の計算を、データの変更が無くても行う
		/// </summary>
		public void ForcedInvokeCalculate(string formName_)
		{
			if (this.CalcManager != null)
			{
				// The form name gets the forced suffix: "ABC123" is sent as "ABC123_CALC".
				this.Calculate(() => this.CalcManager.Execute(this, new DataItemEventArgs(formName_ + "_CALC")));
			}
		}
		#endregion

		#region 行の編集
		/// <summary>
		/// テーブルの行を指定数まで作る（VIEWIDX は最大値の次から）
		/// </summary>
		public void CreateInitDBRows(string tableName_, int rowsCount_)
		{
			DataTable table = this._T.Tables[tableName_];
			bool invokeEvent = this.InvokeEvent;
			try
			{
				// Rows made here do not reach calculation and do not set Modified.
				this.InvokeEvent = false;
				// Only adds rows. A table that already has rowsCount_ rows or more is left alone.
				while (table.Rows.Count < rowsCount_)
				{
					DataRow row = table.NewRow();
					object max = table.Compute("MAX(VIEWIDX)", null);
					// An empty table gives DBNull, so numbering starts at 1; otherwise max 5 gives
					// 6. VIEWIDX must hold int values for the cast.
					row["VIEWIDX"] = max is DBNull ? 1 : (int)max + 1;
					table.Rows.Add(row);
				}
			}
			finally
			{
				this.InvokeEvent = invokeEvent;
			}
		}

		/// <summary>
		/// 行の挿入（行の位置に新しい行）・削除・上へ・下へ。並びは VIEWIDX。変更は一度だけ計算へ送る
		/// </summary>
		public void DBRowEdit(DataRow row_, DBEditType type_)
		{
			DataTable table = row_.Table;
			// VIEWIDX must be a non-null int.
			int index = (int)row_["VIEWIDX"];
			bool invokeEvent = this.InvokeEvent;
			DataRow[] rows;
			switch (type_)
			{
				case DBEditType.Insert:
					// Rows at or after the position move down one with events off. Only the added
					// row reaches calculation: inserting at 3 makes 3,4,5 into 4,5,6 and the new
					// row 3.
					rows = table.Select("VIEWIDX >= " + index);
					DataRow newRow = table.NewRow();
					this.InvokeEvent = false;
					try
					{
						foreach (DataRow row in rows) row["VIEWIDX"] = (int)row["VIEWIDX"] + 1;
						newRow["VIEWIDX"] = index;
					}
					finally
					{
						this.InvokeEvent = invokeEvent;
					}
					table.Rows.Add(newRow);
					break;
				case DBEditType.Delete:
					// Closes the gap before removing: deleting 3 from 1 to 5 makes 4 and 5 into 3
					// and 4. The removal itself is sent as a delete.
					rows = table.Select("VIEWIDX > " + index);
					this.InvokeEvent = false;
					try
					{
						foreach (DataRow row in rows) row["VIEWIDX"] = (int)row["VIEWIDX"] - 1;
					}
					finally
					{
						this.InvokeEvent = invokeEvent;
					}
					table.Rows.Remove(row_);
					break;
				case DBEditType.Up:
				case DBEditType.Down:
					rows = type_ == DBEditType.Up ? table.Select("VIEWIDX < " + index, "VIEWIDX DESC") : table.Select("VIEWIDX > " + index, "VIEWIDX");
					// No neighbour in that direction (first row up, last row down) means nothing
					// changes.
					if (rows.Length == 0) return;
					int other = (int)rows[0]["VIEWIDX"];
					this.InvokeEvent = false;
					try
					{
						rows[0]["VIEWIDX"] = index;
					}
					finally
					{
						this.InvokeEvent = invokeEvent;
					}
					// The swap is sent once: the neighbour was changed with events off, and only
					// row_ getting its new index reaches calculation.
					row_["VIEWIDX"] = other;
					break;
			}
		}
		#endregion

		#region データファイル
		/// <summary>
		/// 新しいデータにする（初期値を入れ、最初の計算をする）
		/// </summary>
		public void DataNew()
		{
			bool invokeEvent = this.InvokeEvent;
			try
			{
				this.InvokeEvent = false;
				this.IsReadOnly = false;
				this.ResetData();
				if (this.defaultValueSetProc != null)
				{
					// The MainMenu table is passed as the new table, with no old table and not in
					// old-data mode.
					this.defaultValueSetProc(this, this._T.Tables["MainMenu"], null, false);
				}
			}
			finally
			{
				this.InvokeEvent = invokeEvent;
			}
			// 最初の計算：全体の計算の依頼（X_Calculate）を変更と同じ経路で送る。計算は既定の行もここで作る
			if (this.CalcManager != null)
			{
				// Events are on again here. Calculate marks the work as calculating, so its own
				// writes are not sent back.
				this.Calculate(() => this.CalcManager.Execute(this, new DataItemEventArgs("X_Calculate")));
			}
			this.FilePath = "";
			this.DataFile = null;
			this.FileVersion = this.Version;
			this.FileEdition = this.Edition.ToString();
			this.IsOldEdition = false;
			this.IsReadOnly = false;
			// Cleared after the first calculation, so the defaults it writes do not count as
			// edits.
			this.Modified = false;
			this.RecalculateFlag = false;
			this.IsDataAlive = true;
		}

		/// <summary>
		/// データを閉じる
		/// </summary>
		public void DataClose()
		{
			bool invokeEvent = this.InvokeEvent;
			try
			{
				this.InvokeEvent = false;
				this.ResetData();
			}
			finally
			{
				this.InvokeEvent = invokeEvent;
			}
			this.FilePath = "";
			this.DataFile = null;
			this.IsOldEdition = false;
			this.IsReadOnly = false;
			this.Modified = false;
			this.RecalculateFlag = false;
			this.IsDataAlive = false;
		}

		/// <summary>
		/// データファイルを開く。別の年度版・バージョンのデータは OldT に読み、afterLoadProc で移して全体を計算する
		/// </summary>
		public void DataOpen(string filePath_)
		{
			LambdaStorage storage = this.StorageForLoad ?? new LambdaStorage();
			bool invokeEvent = this.InvokeEvent;
			bool isOld;
			try
			{
				this.InvokeEvent = false;
				this.IsReadOnly = false;
				this.ResetData();
				// Load returns true when the file is from another edition or version.
				isOld = storage.Load(this, filePath_);
				// Loaded rows become Unchanged, so they count as the starting state for later
				// changes.
				this._T.AcceptChanges();

				if (isOld && this.BeforeConvertProc != null)
				{
					this.BeforeConvertProc(this, this.ProgressDialog2, this.MessageMan);
				}
				if (this.afterLoadProc != null)
				{
					this.afterLoadProc(this);
				}
				if (isOld)
				{
					// InvokeEvent is still false here, so values written during conversion do not
					// reach Dispatch.
					if (this.calculateAllExecute != null)
					{
						this.calculateAllExecute(this, new DataItemEventArgs("DifferentVersion"));
					}
					if (this.AfterCalculateCheckProc != null)
					{
						this.AfterCalculateCheckProc(this, this.ProgressDialog2, this.MessageMan);
					}
				}
			}
			finally
			{
				this.InvokeEvent = invokeEvent;
			}
			this.FilePath = filePath_;
			this.DataFile = Path.GetFileName(filePath_);
			this.IsOldEdition = isOld;
			// Read-only follows the file's attribute. File.GetAttributes throws if the file is
			// gone by now.
			this.IsReadOnly = (File.GetAttributes(filePath_) & FileAttributes.ReadOnly) != 0;
			// Converted data starts modified, so it still needs saving in the current version.
			this.Modified = isOld;
			this.RecalculateFlag = false;
			this.IsDataAlive = true;
		}

		/// <summary>
		/// データファイルに保存する
		/// </summary>
		public void DataSave(string filePath_)
		{
			LambdaStorage storage = this.StorageForSave ?? new LambdaStorage();
			storage.Save(this, filePath_);
			// マイナンバーは暗号化して別のファイル（データファイル名 + ".mnd"）に書く
			if (this.CipherD != null && this.CipherD.GetPassword() != "")
			{
				// Runs only after the data file saved without throwing, and only while a password
				// is set.
				this.CipherD.Save(filePath_);
			}
			this.FilePath = filePath_;
			this.DataFile = Path.GetFileName(filePath_);
			this.FileVersion = this.Version;
			this.FileEdition = this.Edition.ToString();
			this.IsOldEdition = false;
			this.Modified = false;
		}

		/// <summary>
		/// ファイルから読んだツリー項目を入れる（イベントなし）
		/// </summary>
		internal void LoadItem(string fieldName_, string value_, FieldAttribute attr_)
		{
			DataItem item = this[fieldName_];
			item.Load(value_, attr_);
			// Added to Hash directly, because Load already set IsSet and ItemSet would skip the
			// item.
			this.Hash[fieldName_] = item;
		}

		/// <summary>
		/// データを空にする。テーブルは最初の状態（製品が起動時に入れた行、メインメニューなど）に戻す
		/// </summary>
		private void ResetData()
		{
			if (this._InitT == null)
			{
				// The first reset takes the template. Rows the product added before that point are
				// restored on every later reset.
				this._InitT = this._T.Copy();
			}
			// Clear keeps the tables and columns. Only the rows are replaced by the template's.
			this._T.Clear();
			foreach (DataTable init in this._InitT.Tables)
			{
				DataTable table = this._T.Tables[init.TableName];
				foreach (DataRow row in init.Rows)
				{
					table.ImportRow(row);
				}
			}
			// Restored rows become Unchanged, so they neither set Modified nor count as additions.
			this._T.AcceptChanges();
			foreach (DataItem item in this._Items.Values)
			{
				item.Reset();
			}
			this.Hash.Clear();
			this.OldT = new DataSet();
			if (this.CipherD != null)
			{
				this.CipherD.Clear();
			}
		}
		#endregion
	}
}
