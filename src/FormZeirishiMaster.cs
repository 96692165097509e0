using System;
using System.IO;
using System.Xml;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 税理士情報マスターです。新規データに、マスターに登録された税理士の基本情報（X_ZEIRISHI～）を入れます。
	/// マスターはユーザーフォルダーの ZeirishiMaster.xml（ルートの下に項目名の要素と値）です。
	/// </summary>
	public class FormZeirishiMaster
	{
		/// <summary>マスターのファイル</summary>
		public static string MasterFilePath
		{
			get { return Path.Combine(ConfigManager.UserFolder, "ZeirishiMaster.xml"); }
		}

		/// <summary>マスターの税理士情報を新規データに入れます（マスターがなければ何もしません）。</summary>
		public static void DefaultZeirishiSet(DataManager D)
		{
			// Any load or parse error is swallowed. Items copied before the failure stay set.
			try
			{
				if (!File.Exists(MasterFilePath))
				{
					return;
				}
				XmlDocument document = new XmlDocument();
				document.Load(MasterFilePath);
				foreach (XmlNode node in document.DocumentElement.ChildNodes)
				{
					// Only element children whose names start with X_ZEIRISHI are copied. Each
					// name is used directly as the DataManager item key.
					if (node.NodeType == XmlNodeType.Element && node.Name.StartsWith("X_ZEIRISHI", StringComparison.Ordinal))
					{
						D[node.Name].SS = node.InnerText;
					}
				}
			}
			catch
			{
			}
		}
	}
}
