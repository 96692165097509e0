using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 設定ファイル（ユーザーのアプリケーションデータフォルダ）。起動時に読み、終了時に書き戻す
	/// </summary>
	public class ConfigManager
	{
		private static ConfigManager _Instance;

		private ConfigManager()
		{
			// A missing file, or one that fails to deserialize, gives the defaults.
			this.Setting = Load(ConfigFilePath) ?? new ConfigSetting();
			// Ban is copied out. Whatever the running product sets here replaces the stored one at
			// Save.
			this.Ban = this.Setting.Ban;
			// Settings changed in memory reach the file only when the application exits.
			Application.ApplicationExit += (s, e) => this.Save();
		}

		public static ConfigManager GetInstance()
		{
			// Created on the first call. The file is read and the exit handler hooked only once.
			if (_Instance == null)
			{
				_Instance = new ConfigManager();
			}
			return _Instance;
		}

		/// <summary>設定</summary>
		public ConfigSetting Setting { get; private set; }

		/// <summary>動いている製品</summary>
		public ProductType ProductType { get; set; }

		/// <summary>動いている製品の版。保存時に設定の Ban になる</summary>
		public string Ban { get; set; }

		/// <summary>製品ごとのフォルダ（アプリケーションデータ\Hand\Fendevio\実行ファイル名）</summary>
		public static string UserFolder
		{
			get
			{
				Assembly entry = Assembly.GetEntryAssembly();
				// Falls back to "Lambda" when there is no entry assembly.
				string name = entry != null ? entry.GetName().Name : "Lambda";
				return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Hand", "Fendevio", name);
			}
		}

		public static string ConfigFilePath
		{
			get { return Path.Combine(UserFolder, "LambdaConfig.xml"); }
		}

		/// <summary>設定を書く</summary>
		public void Save()
		{
			// A null Ban is written as "".
			this.Setting.Ban = this.Ban ?? "";
			// Needed on the first save. It does nothing if the folder already exists.
			Directory.CreateDirectory(UserFolder);
			XmlSerializer serializer = new XmlSerializer(typeof(ConfigSetting));
			// StreamWriter overwrites the file, so the whole setting is rewritten each time.
			using (StreamWriter writer = new StreamWriter(ConfigFilePath))
			{
				serializer.Serialize(writer, this.Setting);
			}
		}

		private static ConfigSetting Load(string path_)
		{
			if (!File.Exists(path_)) return null;
			try
			{
				XmlSerializer serializer = new XmlSerializer(typeof(ConfigSetting));
				using (StreamReader reader = new StreamReader(path_))
				{
					return (ConfigSetting)serializer.Deserialize(reader);
				}
			}
			catch
			{
				// 壊れた設定ファイルは既定値で置き換える
				return null;
			}
		}
	}

	/// <summary>
	/// 設定の内容
	/// </summary>
	public class ConfigSetting
	{
		/// <summary>設定を書いた製品の版（"体験" または版の番号）</summary>
		public string Ban { get; set; } = "";
		/// <summary>リストファイルのバージョン</summary>
		public string ListVersion { get; set; } = "";
		/// <summary>
		/// XmlSerializer builds the object with these initial values and sets only the elements
		/// present. Settings missing from an older file keep these defaults.
		/// </summary>
		public bool IsTooltipShow { get; set; } = true;
		public bool IsStartPageShow { get; set; } = true;
		public bool IsDebugMode { get; set; }
		/// <summary>計算項目の色</summary>
		public Hand.Fendevio.Lambda.Controls.LaColorIndex ColorIndex { get; set; } = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calc;
		/// <summary>データを選んだフォルダ</summary>
		public string SelectDirectory { get; set; } = "";
		/// <summary>最近開いたデータ（新しい順）</summary>
		public List<string> RecentFiles { get; set; } = new List<string>();
		/// <summary>子ウィンドウをタブで表示する</summary>
		public bool IsTabDisplay { get; set; } = true;
		/// <summary>相続税の設定</summary>
		public ConfigSettingSozok SozokSetting { get; set; } = new ConfigSettingSozok();

		/// <summary>
		/// 製品版の古い設定を直す（製品ごとの設定を既定値に戻す）
		/// </summary>
		public void OldConfigFix()
		{
			// Replaces the whole inheritance-tax setting, so every print choice returns to its
			// default.
			this.SozokSetting = new ConfigSettingSozok();
		}
	}

	/// <summary>
	/// 相続税の設定（印刷の設定など）
	/// </summary>
	public class ConfigSettingSozok
	{
		/// <summary>
		/// The per-form print flags start true. The sort and exclude flags below start false.
		/// </summary>
		public bool IsTP1_1_1 { get; set; } = true;
		public bool IsTP1_1_2 { get; set; } = true;
		public bool IsTP1_F_1 { get; set; } = true;
		public bool IsTP3_1_1 { get; set; } = true;
		public bool IsTP11_1_1 { get; set; } = true;
		public bool IsTP15_1_1 { get; set; } = true;
		public bool IsTPZ1_1_1 { get; set; } = true;
		public bool IsTPZ1_1_2 { get; set; } = true;
		public bool IsS01000_T_P_2_1 { get; set; } = true;
		public bool IsS010F1_T_P_2_1 { get; set; } = true;
		public bool IsS010F1_T_P_2_2 { get; set; } = true;
		public bool IsTEZ020_T_P_1_1 { get; set; } = true;
		public bool IsTEZ020_T_P_1_2 { get; set; } = true;
		public bool IsKSA010_T_P_3_1 { get; set; } = true;
		public bool IsKSB010_T_P_2_1 { get; set; } = true;
		public bool IsKSB010_T_P_2_2 { get; set; } = true;
		public bool IsPrintZeirishiSortByIraisha { get; set; }
		public bool IsPrintZouyoSortByZyuzosha { get; set; }
		public bool IsPrintSinExceptZaisan { get; set; }
		public bool IsPrintSinExceptHikae { get; set; }
		public bool IsPrintIsanbuTitleLeft { get; set; }
		/// <summary>プレビューで選んだ表示（"財産リスト" など）</summary>
		public string PreviewComboBoxSelectedValue { get; set; } = "";
	}
}
