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
		static ConcurrentDictionary<string, RandomDictionary> dictDictionary = new ConcurrentDictionary<string, RandomDictionary>();

		static object _lock = new object();

		string synonymKey;

		public bool OnlyReplaceFirst = true;

		public string Process(string oldstr, App.Collecting.CrawlContext args)
		{
			if (!dictDictionary.ContainsKey(this.SynonymKey))
			{
				lock (_lock)
				{
					if (!dictDictionary.ContainsKey(this.SynonymKey))
					{
						RandomDictionary ss = new RandomDictionary(RandomDictionary.GetDataFileDir() + this.SynonymKey + ".txt");
						dictDictionary.TryAdd(this.SynonymKey, ss);
					}
				}
			}

			return dictDictionary[this.SynonymKey].RandomReplace(oldstr, OnlyReplaceFirst);
		}

		public string Name
		{
			get { return "SynonymReplace"; }
		}

		public IFilter Load(XmlElement element)
		{
			SynonymReplaceFilter sr = new SynonymReplaceFilter();
			
			sr.SynonymKey = element.GetAttribute("value");
			string IsOnlyReplaceFirstOne = "1";
			if (element.HasAttribute("IsOnlyReplaceFirstOne") )
			{
				IsOnlyReplaceFirstOne = element.GetAttribute("IsOnlyReplaceFirstOne");
			}
			sr.OnlyReplaceFirst = ( IsOnlyReplaceFirstOne == "1" );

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
					if (!dictDictionary.ContainsKey(this.synonymKey))
					{
						RandomDictionary ss = new RandomDictionary(RandomDictionary.GetDataFileDir() + this.SynonymKey + ".txt");
						dictDictionary.TryAdd(this.synonymKey, ss);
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
