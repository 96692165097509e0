using System;
using System.ComponentModel;

namespace Hand.Fendevio.MahoujinCommon2
{
	/// <summary>
	/// メッセージのアイコン（FendevioCommon2.MessageIconType と同じ並び）
	/// </summary>
	public enum MessageIconType
	{
		None,
		Ok,
		/// <summary>
		/// OK is only an alias with the same value as Ok.
		/// </summary>
		OK = Ok,
		Information,
		Question,
		Warning,
		Error,
	}

	/// <summary>
	/// フレームワークのメッセージボックス（DataManager.MessageMan、各ダイアログの MessageMan）
	/// </summary>
	public class MessageManager : Hand.Fendevio.FendevioCommon2.MessageManager
	{
		public MessageManager()
		{
		}

		public MessageManager(IContainer container_) : base(container_)
		{
		}

		public static string SimpleMessageShow(string title_, string main_, string detail_, string caption_, MessageIconType icon_)
		{
			// The cast goes through the numeric value, so both enums must keep the same member
			// order; reordering either one silently changes the icon.
			return Hand.Fendevio.FendevioCommon2.MessageManager.SimpleMessageShow(title_, main_, detail_, caption_, (Hand.Fendevio.FendevioCommon2.MessageIconType)(int)icon_);
		}
	}
}
