using System;

namespace Hand.Fendevio.FendevioCommon2
{
	/// <summary>
	/// 製品の種類
	/// </summary>
	public enum ProductType
	{
		Misc,
		SZK,
		Sozok37,
	}

	/// <summary>
	/// Win32 のエラーコード（データファイルを開けなかった理由）
	/// </summary>
	public enum Win32ErrorCode
	{
		Success = 0,
		AccessDenied = 5,
		SharingViolation = 32,
	}
}
