using System;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 項目の属性（DataItem.A と DBの A_Cn 列に入る値）。同じ値に世代ごとの別名がある。
	/// 0,2 入力可 / 1 入力不可（表示のみ。計算が値を消して閉じる項目） / 3 手入力済み（計算で上書きしない） / 4 計算値 /
	/// 5 グレー（使用不可） / 6 該当なし / 7 非表示 / 8 強調。
	/// 1 と 2 は計算の書き方による（KZDIRS の DataActionE.ReadOnly/UseDrafting と KZDIRZ の 1/2、
	/// S010F2 の getAttr_.初期化/入力可 と TEZ020 の 1/2 が同じ処理）
	/// </summary>
	public enum FieldAttribute : byte
	{
		Normal = 0, NOMAL = 0, INIT = 0, N = 0, 通常モードに変更 = 0, 削除 = 0,
		Protect = 1, PROTECT = 1, ReadOnly = 1, RO = 1, RdOnly = 1, Rd = 1, FA_READONLY = 1, LOCK = 1, NoEdit = 1, NoEntry = 1, 属性 = 1,
		Input = 2, INPUT = 2, FA_INPUT = 2, 入力 = 2, Enable = 2, RW = 2, Edit = 2, KeyIn = 2, UNLOCK = 2,
		Skip = 3, NoChg = 3, O = 3, Uchiwake = 3, System = 3, SystemInput = 3, 上書き = 3, 上書 = 3, Upper = 3, UpdateF9 = 3, 入力モードに変更 = 3, CALCULATE_INPUT = 3,
		Calculate = 4, CALCULATE = 4, Calc = 4, Calculated = 4, Auto = 4, C = 4, M = 4, Other = 4, OtherCell = 4, NonUpdateF9 = 4,
		Disable = 5, DISABLE = 5, UNABLE = 5, Gray = 5,
		Closed = 6, ALLWAYSLOCK = 6,
		Hidden = 7, HIDDEN = 7, Invisible = 7,
		Emphasize = 8,
	}

	/// <summary>
	/// 属性（FieldAttribute と同じ値）：計算式の項目か手入力（代入）の項目か
	/// </summary>
	public enum getAttr_ : byte
	{
		初期化 = 1,
		入力可 = 2,
		入力不可 = 5,
		代入 = 3,
		計算式 = 4,
	}

	/// <summary>
	/// 属性（FieldAttribute と同じ値）：手入力・下書き（計算値）など
	/// </summary>
	public enum DataActionE : byte
	{
		ReadOnly = 1,
		UseDrafting = 2,
		Manual = 3,
		Calcu = 4,
		Disabled = 5,
	}

	/// <summary>
	/// 行編集の種類。英字名は DataManager.DBRowEdit が受ける操作、日本語名はメニューの行編集コマンド
	/// </summary>
	public enum DBEditType
	{
		Insert,
		Delete,
		Up,
		Down,
		Add = Insert,
		Del = Delete,
		DELETE = Delete,
		行挿入 = 10,
		行削除,
		行上へ移動,
		行下へ移動,
		行コピー,
		行貼付け,
	}

	/// <summary>
	/// データのステータス（X_STATUS）
	/// </summary>
	public enum DataStatusType
	{
		StatusInput,
		EXISTING_ALONE,
	}

	/// <summary>
	/// データファイルの形式
	/// </summary>
	public enum DBType
	{
		Normal,
		Lambda,
	}

	/// <summary>
	/// 旧バージョンのデータを開いたときの扱い
	/// </summary>
	public enum OldTSetVersionUpType
	{
		OverrideSave,
		相続税申告書作成用,
	}

	public enum CurrentDirecotryConfirmType
	{
		Off,
		On,
	}

	public enum FendevioOperationType
	{
		Normal,
	}

	/// <summary>
	/// メインメニューの表示種類
	/// </summary>
	public enum menuType
	{
		通常,
		menuType_SoufuStart,
		マイナンバーのみ,
	}

	/// <summary>
	/// XML データを作る目的（FormMainBase.MakeXMLDataSub）
	/// </summary>
	public enum modeType
	{
		電子申告,
		クラウド,
	}

	/// <summary>
	/// 定数
	/// </summary>
	public static class Constants
	{
		/// <summary>
		/// フラグ列（byte）の値
		/// </summary>
		public static class FLAG
		{
			public const byte OFF = 0;
			public const byte ON = 1;
		}
	}

	/// <summary>
	/// 配列の添字
	/// </summary>
	public static class INT
	{
		public const int ZERO = 0;
		public const int ONE = 1;
	}

	/// <summary>
	/// 進捗ダイアログ（データ変換の前後処理に渡される）
	/// </summary>
	public interface IDialogProgress
	{
	}
}
