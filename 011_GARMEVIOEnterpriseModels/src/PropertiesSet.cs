/*
 * Keeps string key-value pairs in a dictionary and round-trips them through XML: a pairs root
 * whose p children each hold a k and a v element. Keys are lowercased and trimmed on every add and
 * lookup, so lookups ignore case and outer spaces; values are stored as strings. The typed getters
 * return the caller's default when a key is absent or its value is empty.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace GARMEVIO.Enterprise.Models
{
	public class PropertiesSet
	{
		/// <summary>
		/// The passed-in dictionary is used as is; keys already in it are not passed through ToKey.
		/// </summary>
		protected Dictionary<string, string> Inner { get; private set; }

		public PropertiesSet() : this(new Dictionary<string, string>())
		{
		}

		public PropertiesSet(Dictionary<string, string> initial)
		{
			Inner = initial;
		}

		//
		// Summary:
		//     Adds a key pair value
		public void Add(string key, object val)
		{
			// A null value is stored as empty, which the getters then treat as missing.
			if (val == null)
			{
				val = string.Empty;
			}
			key = ToKey(key);
			if (Inner.ContainsKey(key))
			{
				Inner[key] = val.ToString();
			}
			else
			{
				Inner.Add(key, val.ToString());
			}
		}

		public void FromXmlString(string xmlString)
		{
			// Cleared first, so an empty string gives an empty set; a null string fails inside the
			// try and is swallowed.
			Inner.Clear();
			if (xmlString == string.Empty)
			{
				return;
			}
			try
			{
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.Load(new StringReader(xmlString));
				XmlNode xmlNode = xmlDocument.SelectSingleNode("/pairs");
				if (xmlNode != null)
				{
					foreach (XmlNode childNode in xmlNode.ChildNodes)
					{
						// Child element names are not checked: any child with k and v children is
						// read. An empty k makes ToKey throw, and the catch keeps the pairs read
						// before it.
						XmlNode keyNode = childNode["k"];
						XmlNode valueNode = childNode["v"];
						if (keyNode != null && valueNode != null)
						{
							Add(keyNode.InnerText, valueNode.InnerText);
						}
					}
				}
			}
			catch
			{
			}
		}

		public DateTime GetDateTime(string key, DateTime dfault)
		{
			string text = Get(key);
			if (text == string.Empty)
			{
				return dfault;
			}
			// DateTime.Parse uses the current culture and throws on text it cannot parse.
			return DateTime.Parse(text);
		}

		public string GetString(string key, string dfault)
		{
			string text = Get(key);
			if (text == string.Empty)
			{
				return dfault;
			}
			return text;
		}

		public Guid GetGuid(string key, Guid dfault)
		{
			string text = Get(key);
			if (text == string.Empty)
			{
				return dfault;
			}
			return new Guid(text);
		}

		public string ToXmlString()
		{
			MemoryStream memoryStream = new MemoryStream();
			XmlTextWriter xmlTextWriter = new XmlTextWriter(memoryStream, null);
			xmlTextWriter.WriteStartDocument();
			xmlTextWriter.WriteStartElement("pairs");
			foreach (string key in Inner.Keys)
			{
				string text = Inner[key];
				if (text == null)
				{
					text = string.Empty;
				}
				xmlTextWriter.WriteStartElement("p");
				xmlTextWriter.WriteElementString("k", key);
				xmlTextWriter.WriteElementString("v", text);
				xmlTextWriter.WriteEndElement();
			}
			xmlTextWriter.WriteEndElement();
			xmlTextWriter.WriteEndDocument();
			xmlTextWriter.Flush();
			memoryStream.Seek(0L, SeekOrigin.Begin);
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.Load(memoryStream);
			return xmlDocument.InnerXml;
		}

		private bool Contains(string key)
		{
			return Inner.ContainsKey(ToKey(key));
		}

		/// <summary>
		/// Missing keys read as empty, so callers cannot tell a missing key from an empty value.
		/// </summary>
		private string Get(string key)
		{
			key = ToKey(key);
			if (Contains(key))
			{
				return Inner[key];
			}
			return string.Empty;
		}

		/// <summary>
		/// For example, " Color " becomes "color"; ToLower follows the current culture.
		/// </summary>
		private string ToKey(string key)
		{
			if (string.IsNullOrEmpty(key))
			{
				throw new ArgumentException("Key cannot be null or empty");
			}
			return key.ToLower().Trim();
		}
	}
}
