/*
 * Wraps a value in a configurable prefix and suffix, optionally leaving empty values empty. It
 * saves and loads those settings as an XML element with Start, End and EmptyNotFill attributes.
 */
using System.Xml;
using Lv.Http;
using Super.LabelFilter;

namespace App.Filters
{
	/// <summary>
	/// Description of FillBothEnd.
	/// </summary>
	internal class FillBothEndFilter : IFilter
	{
		public bool SkipEmpty = true;
		public string Prefix = "";
		public string Suffix = "";
		
		#region IFilter Members

		public string Process(string str, App.Collecting.CrawlContext vars)
		{
			// Null or empty input returns "" when SkipEmpty is set. Otherwise, with prefix "[" and
			// suffix "]", an empty input becomes "[]".
			if(string.IsNullOrEmpty(str) && this.SkipEmpty) return "";
			return this.Prefix + str + this.Suffix;
		}

		public string Name
		{
			get { return "FillBothEnd";}
		}

		public IFilter Load(XmlElement ele)
		{
			// EmptyNotFill counts by presence whatever its value. Missing Start or End attributes
			// read as empty strings.
			return new FillBothEndFilter{Prefix=ele.GetAttribute("Start"), Suffix = ele.GetAttribute("End"), SkipEmpty = ele.HasAttribute("EmptyNotFill")};
		}

		public XmlElement ToXmlElement()
		{
			// The element belongs to a new XmlDocument, so a caller must import it before
			// appending it to another document.
			XmlDocument doc = new XmlDocument();
			XmlElement ele = doc.CreateElement(Name);
			ele.SetAttribute("Start",this.Prefix);
			ele.SetAttribute("End",this.Suffix);
			if(this.SkipEmpty)
				ele.SetAttribute("EmptyNotFill","");
			return ele;
		}

		#endregion
		
		public override string ToString()
		{
			return "内容添加前后缀";
		}
	}
}
