using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// データファイルの読み書き（XML）。
	/// &lt;LambdaData Product Edition Version Ban&gt; の下に、ツリー項目（Tree/Item）と DataSet（Data）を持つ。
	/// </summary>
	public class LambdaStorage
	{
		private const string ROOT = "LambdaData";
		private const string TREE = "Tree";
		private const string ITEM = "Item";
		private const string DATA = "Data";

		/// <summary>
		/// データを書く
		/// </summary>
		public virtual void Save(DataManager D, string filePath_)
		{
			string tempPath = filePath_ + ".tmp";
			// Writes UTF-8 without a byte order mark.
			XmlWriterSettings settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
			using (XmlWriter writer = XmlWriter.Create(tempPath, settings))
			{
				writer.WriteStartElement(ROOT);
				writer.WriteAttributeString("Product", D.Product.ToString());
				// Uses the invariant culture so that Load's string comparison of Edition matches.
				writer.WriteAttributeString("Edition", D.Edition.ToString(CultureInfo.InvariantCulture));
				writer.WriteAttributeString("Version", D.Version);
				writer.WriteAttributeString("Ban", D.Ban);

				writer.WriteStartElement(TREE);
				foreach (DataItem item in D.Hash.Values)
				{
					writer.WriteStartElement(ITEM);
					writer.WriteAttributeString("N", item.FieldName);
					// Normal is left out here. Load reads a missing A as Normal, so both sides
					// must agree.
					if (item.A != FieldAttribute.Normal)
					{
						writer.WriteAttributeString("A", ((byte)item.A).ToString(CultureInfo.InvariantCulture));
					}
					writer.WriteString(item.S);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();

				writer.WriteStartElement(DATA);
				// No schema is written. Load takes it from D.T.Clone, or infers it for older
				// files.
				D.T.WriteXml(writer, XmlWriteMode.IgnoreSchema);
				writer.WriteEndElement();

				writer.WriteEndElement();
			}
			// 書き終えてから置き換えるので、失敗しても元のファイルは残る
			if (File.Exists(filePath_))
			{
				// File.Move fails if the target exists, so the old file is deleted first.
				File.Delete(filePath_);
			}
			File.Move(tempPath, filePath_);
		}

		/// <summary>
		/// データファイルのツリー項目（ID → 値）だけを読む（データ一覧の表示用）。データファイルでなければ例外
		/// </summary>
		public static Dictionary<string, string> ReadTreeItems(string filePath_)
		{
			Dictionary<string, string> items = new Dictionary<string, string>();
			using (XmlReader reader = XmlReader.Create(filePath_))
			{
				reader.MoveToContent();
				if (reader.LocalName != ROOT)
				{
					throw new LambdaException("データファイルではありません。" + Environment.NewLine + filePath_);
				}
				reader.Read();
				while (!reader.EOF)
				{
					if (reader.NodeType == XmlNodeType.Element && reader.LocalName == ITEM)
					{
						string name = reader.GetAttribute("N");
						// This reads past the end of the element, so no extra Read is needed. A
						// repeated N keeps the last value.
						items[name] = reader.ReadElementContentAsString();
					}
					else if (reader.NodeType == XmlNodeType.Element && reader.LocalName == DATA)
					{
						// Stops before the DataSet so the table data is never parsed.
						break;
					}
					else
					{
						reader.Read();
					}
				}
			}
			return items;
		}

		/// <summary>
		/// データを読む。年度版・バージョンが同じなら D.T に、違えば D.OldT に読み、違うとき true を返す
		/// </summary>
		public virtual bool Load(DataManager D, string filePath_)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(filePath_);
			XmlElement root = doc.DocumentElement;
			if (root == null || root.LocalName != ROOT)
			{
				throw new LambdaException("データファイルではありません。" + Environment.NewLine + filePath_);
			}
			D.FileEdition = root.GetAttribute("Edition");
			D.FileVersion = root.GetAttribute("Version");
			bool isOld = D.FileEdition != D.Edition.ToString(CultureInfo.InvariantCulture) || D.FileVersion != D.Version;

			foreach (XmlElement item in root.SelectNodes(TREE + "/" + ITEM))
			{
				string attr = item.GetAttribute("A");
				// byte.Parse throws on non-numbers and on values above 255.
				D.LoadItem(item.GetAttribute("N"), item.InnerText, attr.Length == 0 ? FieldAttribute.Normal : (FieldAttribute)byte.Parse(attr, CultureInfo.InvariantCulture));
			}

			XmlElement data = root.SelectSingleNode(DATA + "/*") as XmlElement;
			if (data != null)
			{
				if (isOld)
				{
					DataSet old = new DataSet();
					old.ReadXml(new XmlNodeReader(data), XmlReadMode.InferSchema);
					D.OldT = old;
				}
				else
				{
					DataSet read = D.T.Clone();
					read.ReadXml(new XmlNodeReader(data), XmlReadMode.IgnoreSchema);
					foreach (DataTable table in read.Tables)
					{
						// Only tables that have rows in the file replace the current rows. Tables
						// that are empty in the file keep what D.T already holds.
						if (table.Rows.Count > 0) D.T.Tables[table.TableName].Clear();
					}
					D.T.Merge(read);
				}
			}
			return isOld;
		}
	}
}
