using System.Drawing;

namespace Hand.Fendevio.Lambda.Controls
{
	/// <summary>画面の解像度に合わせた大きさの調整と、セルの色。</summary>
	public class ControlsManager
	{
		private static ControlsManager instance;

		private ControlsManager()
		{
			using (Bitmap b = new Bitmap(1, 1))
			using (Graphics g = Graphics.FromImage(b))
			{
				this.DPI = g.DpiX > 0 ? g.DpiX : 96f;
			}
		}

		public static ControlsManager GetInstance()
		{
			return instance ?? (instance = new ControlsManager());
		}

		/// <summary>画面の解像度 (dpi)</summary>
		public float DPI { get; private set; }
		/// <summary>96dpi に対する横の倍率</summary>
		public float AdjustmentWidth { get { return this.DPI / 96f; } }
		/// <summary>96dpi に対する縦の倍率</summary>
		public float AdjustmentHeight { get { return this.DPI / 96f; } }

		/// <summary>LaColorIndex の色</summary>
		public static Color GetColor(LaColorIndex index_)
		{
			switch (index_)
			{
				case LaColorIndex.White: return Color.White;
				case LaColorIndex.CalcColor2: return Color.FromArgb(0xE6, 0xF5, 0xE6);
				case LaColorIndex.Gray: return Color.LightGray;
				case LaColorIndex.Line: return Color.Gainsboro;
				case LaColorIndex.関連グループ: return Color.FromArgb(0xFF, 0xF0, 0xD0);
				case LaColorIndex.Blue: return Color.FromArgb(0xD8, 0xE8, 0xFF);
				case LaColorIndex.ON_GREEN: return Color.FromArgb(0xCC, 0xFF, 0xCC);
				case LaColorIndex.select: return Color.FromArgb(0xFF, 0xFF, 0xC0);
				case LaColorIndex.BackColor: return SystemColors.Control;
				case LaColorIndex.Gold: return Color.FromArgb(0xFF, 0xEB, 0xA0);
				case LaColorIndex.AtrSection: return Color.FromArgb(0xF0, 0xE6, 0xFF);
				case LaColorIndex.牡丹_白: return Color.FromArgb(0xFF, 0xE6, 0xF0);
				case LaColorIndex.LaColor_tuka: return Color.FromArgb(0xF0, 0xF0, 0xE0);
				default: return Color.FromArgb(0xFF, 0xFF, 0xE0);
			}
		}
	}
}
