/*
 * Filter that replaces words in text using a synonym dictionary loaded from "<key>.txt" in
 * RandomDictionary's data directory. Loaded dictionaries are kept in a static map keyed by name
 * and shared by every instance. Setting SynonymKey loads its dictionary at once, and Process
 * checks again before use. Load and ToXmlElement carry the key in the "value" attribute and the
 * first-only flag in "IsOnlyReplaceFirstOne".
 */
using System.Collections.Concurrent;
using System.Xml;
using Lv;
using System.Web;
using Super.LabelFilter;

namespace App.Filters
{
	/// <summary>
	/// SynonymReplaceFilter 同义词替换
	/// </summary>
	public class SynonymReplaceFilter : IFilter
	{
		// Read by crawl threads while another may add to it.
		static ConcurrentDictionary<string, RandomDictionary> dictionaries = new ConcurrentDictionary<string, RandomDictionary>();

		/// <summary>
		/// Serializes dictionary loading so each key's file is read and added only once.
		/// </summary>
		static object _lock = new object();

		string synonymKey;

		public bool OnlyReplaceFirst = true;

		public string Process(string oldstr, App.Collecting.CrawlContext vars)
		{
			// Checks outside the lock for the common case, and again inside because another thread
			// may have added the key while this one waited.
			if (!dictionaries.ContainsKey(this.SynonymKey))
			{
				lock (_lock)
				{
					if (!dictionaries.ContainsKey(this.SynonymKey))
					{
						RandomDictionary dictionary = new RandomDictionary(RandomDictionary.GetDataFileDir() + this.SynonymKey + ".txt");
						dictionaries.TryAdd(this.SynonymKey, dictionary);
					}
				}
			}

			return dictionaries[this.SynonymKey].RandomReplace(oldstr, OnlyReplaceFirst);
		}

		public string Name
		{
			get { return "SynonymReplace"; }
		}

		public IFilter Load(XmlElement element)
		{
			SynonymReplaceFilter sr = new SynonymReplaceFilter();
			
			sr.SynonymKey = element.GetAttribute("value");
			// A missing attribute means "1", first occurrence only. Any value other than "1" turns
			// the flag off.
			string onlyFirst = "1";
			if (element.HasAttribute("IsOnlyReplaceFirstOne") )
			{
				onlyFirst = element.GetAttribute("IsOnlyReplaceFirstOne");
			}
			sr.OnlyReplaceFirst = ( onlyFirst == "1" );

			return sr;
		}

		public string SynonymKey
		{
			get
			{
				return this.synonymKey;
			}
			set
			{
				this.synonymKey = value;
				lock (_lock)
				{
					if (!dictionaries.ContainsKey(this.synonymKey))
					{
						RandomDictionary dictionary = new RandomDictionary(RandomDictionary.GetDataFileDir() + this.SynonymKey + ".txt");
						dictionaries.TryAdd(this.synonymKey, dictionary);
					}
				}
			}
		}

		public XmlElement ToXmlElement()
		{
			XmlDocument doc = new XmlDocument();
			XmlElement element = doc.CreateElement(Name);
			element.SetAttribute("value", this.SynonymKey);
			element.SetAttribute("IsOnlyReplaceFirstOne", this.OnlyReplaceFirst ? "1" : "0");
			return element;
		}

		public override string ToString()
		{
			return "同义词替换 " + this.SynonymKey;
		}
	}
}
