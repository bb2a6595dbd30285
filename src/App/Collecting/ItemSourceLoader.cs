/*
 * Expands one source line into a list of addresses. "#RSS#" lines are fetched and their item links
 * collected, and "#FILE#" lines are read as one address per line. Lines holding an angle-bracket
 * tag are expanded from a number, letter or date range, and any other text is returned as a single
 * entry. Each range expander finds its tag and returns one copy of the whole text per generated
 * value, with the tag replaced.
 */
using System;
using System.Xml;
using System.Text;
using System.IO;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Lv;
using Lv.Http;

namespace App.Collecting
{
	/// <summary>
	/// 把来源文本展开成地址列表
	/// </summary>
	public class ItemSourceLoader
	{
		HttpProc httpProc;

		public ItemSourceLoader(HttpProc http)
		{
			this.httpProc = http;
		}

		/// <summary>
		/// 判断文本类型并分发处理，返回展开后的各行
		/// </summary>
		/// <param name="txt"></param>
		/// <returns></returns>
		public List<string> ParseSource(string txt)
		{
			List<string> result = new List<string>();
			// The tests run in this order and the first match wins, so a line with several tag
			// kinds is expanded only by the first kind that matches.
			if (txt.StartsWith("#RSS#"))
			{
				result = ReadRssLinks(txt);
			}
			else if (txt.StartsWith("#FILE#"))
			{
				result = ReadFileLines(txt);
			}
			else if (Regex.IsMatch(txt, @"<(1|0),-?\d+,\d+,-?\d+,(True|False),(True|False)>"))
			{
				result = ExpandNumberRange(txt);
			}
			else if (Regex.IsMatch(txt, @"<[a-zA-Z],[a-zA-Z],(True|False)>"))
			{
				result = ExpandLetterRange(txt);
			}
			else if (Regex.IsMatch(txt, @"<[0-9-\.]*?,([^,]*?),([^,]*?)>"))
			{
				result = ExpandDateRange(txt);
			}
			else
			{
				result.Add(txt);
			}
			return result;
		}

		/// <summary>
		/// RSS形式
		/// </summary>
		/// <param name="txt"></param>
		/// <returns></returns>
		public List<string> ReadRssLinks(string txt)
		{
			List<string> result = new List<string>();

			// Removes the five-character "#RSS#" prefix; the rest is the feed address.
			string rssAddress = txt.Remove(0, 5);
			// Works on a clone so the shared HttpProc keeps its own Address.
			HttpProc hp = httpProc.Clone();
			hp.Address = rssAddress;
			hp.Proc();
			string rssContent = hp.ResHtml;
			XmlDocument doc = new XmlDocument();
			// With no resolver, the XML parser does not fetch external DTDs or entities named in
			// the feed.
			doc.XmlResolver = null;
			doc.LoadXml(rssContent);
			XmlNode root = doc.DocumentElement;
			// Expects the channel element as the first child of the root, as in <rss><channel>,
			// and only item elements directly under it are read.
			XmlNode channel = root.FirstChild;
			XmlNodeList items = channel.SelectNodes("item");
			for (int i = 0; i < items.Count; i++)
			{
				XmlNode linkNode = items[i].SelectSingleNode("link");
				if (linkNode == null) continue;
				string str = linkNode.InnerText;
				// Duplicate links are skipped, keeping the order of first appearance.
				if (!result.Contains(str))
					result.Add(str);
			}
			return result;
		}

		/// <summary>
		/// 文本文件的形式
		/// </summary>
		/// <param name="txt"></param>
		/// <returns></returns>
		public List<string> ReadFileLines(string txt)
		{
			List<string> result = new List<string>();

			// Removes the six-character "#FILE#" prefix; the rest is a local file path.
			string fileName = txt.Remove(0, 6);

			string encoding = "";
			// The file is opened twice: once to detect its charset, then again to read it as text.
			using (FileStream fs = File.OpenRead(fileName))
			{
				Lv.FileEncoding.EncodingIdentity.CharsetDetector cd = new Lv.FileEncoding.EncodingIdentity.CharsetDetector();
				cd.Feed(fs);
				cd.DataEnd();
				encoding = cd.Charset;
			}
			// An undetected charset, or windows-1252, falls back to gb2312.
			if (encoding == "") encoding = "gb2312";
			if (encoding == "windows-1252") encoding = "gb2312";

			using (System.IO.StreamReader sr = new StreamReader(fileName, Encoding.GetEncoding(encoding)))
			{
				while (sr.Peek() > -1)
				{
					// Lines are trimmed before the duplicate check. Blank lines therefore add one
					// "" entry.
					string _url = sr.ReadLine().Trim();
					if (!result.Contains(_url))
						result.Add(_url);
				}
			}
			return result;
		}

		/// <summary>
		/// 字母序列的形式
		/// </summary>
		/// <param name="txt"></param>
		/// <returns></returns>
		public List<string> ExpandLetterRange(string txt)
		{
			List<string> result = new List<string>();
			string tag = Regex.Match(txt, @"<[a-zA-Z],[a-zA-Z],(True|False)>").Value;

			string tagBody = tag.Substring(1, tag.Length - 2);
			string[] s = tagBody.Split(new char[] { ',' });
			string startLetter = s[0];
			string endLetter = s[1];
			bool reverse = Convert.ToBoolean(s[2]);
			List<string> strList = new List<string>();
			// The count comes from character codes: <a,e,False> gives 5 entries, a to e. An end
			// letter before the start letter gives no entries.
			int count = endLetter[0] - startLetter[0] + 1;
			for (int i = 1; i <= count; i++)
			{
				strList.Add(((char)(startLetter[0] + i - 1)).ToString());
			}
			if (reverse) { strList.Reverse(); }
			foreach (string str in strList)
			{
				// string.Replace changes every occurrence of the tag in the text, not just the
				// first.
				result.Add(txt.Replace(tag, str));
			}
			return result;
		}

		/// <summary>
		/// 数字序列的形式
		/// </summary>
		/// <param name="txt"></param>
		/// <returns></returns>
		public List<string> ExpandNumberRange(string txt)
		{
			List<string> result = new List<string>();

			//<类型(0等差,1等比),起始数字,数据条数,步长,是否补零,是否反转>
			string tag = Regex.Match(txt, @"<(1|0),-?\d+,\d+,-?\d+,(True|False),(True|False)>").Value;
			string tagBody = tag.Substring(1, tag.Length - 2);
			string[] s = tagBody.Split(new char[] { ',' });
			int start = Convert.ToInt32(s[1]);
			int count = Convert.ToInt32(s[2]);
			int step = Convert.ToInt32(s[3]);
			bool padZero = Convert.ToBoolean(s[4]);
			bool reverse = Convert.ToBoolean(s[5]);
			int width = 0;
			List<string> strList = new List<string>();
			if (s[0] == "0")
			{
				// Width is the digit count of the longer of the first and last terms. Start 1,
				// count 10, step 1: the last term is 10, the width is 2, and padding gives "01" to
				// "10".
				width = start + (count - 1) * step;
				width = Math.Max(start.ToString().Length, width.ToString().Length);
				for (int i = 0; i < count; i++)
				{
					strList.Add((start + step * i).ToString());
				}
			}
			else if (s[0] == "1")
			{
				// Geometric case: start 2, count 4, step 3 gives the terms 2, 6, 18 and 54. The
				// last term 54 sets the width to 2, so padding gives "02", "06", "18", "54".
				width = Convert.ToInt32(start * Math.Pow(step, (count - 1)));
				width = width.ToString().Length;
				for (int i = 0; i < count; i++)
				{
					strList.Add(Convert.ToInt32(start * Math.Pow(step, i)).ToString());
				}
			}
			if (padZero)
			{
				for (int i = 0; i < strList.Count; i++)
					strList[i] = strList[i].PadLeft(width, '0');
			}
			if (reverse)
				strList.Reverse();
			foreach (string str in strList)
			{
				result.Add(txt.Replace(tag, str));
			}
			return result;
		}

		/// <summary>
		/// 日期形式
		/// </summary>
		/// <param name="txt"></param>
		/// <returns></returns>
		public List<string> ExpandDateRange(string txt)
		{
			List<string> result = new List<string>();
			// Only tags of the form <0,format,days> are expanded; any other date-like tag yields
			// an empty list.
			if (Regex.IsMatch(txt, @"<0,([^,]*?),(\d*)>"))
			{
				Match m = Regex.Match(txt, @"<0,([^,]*?),(\d*)>");
				string tag = m.Value;
				string format = m.Groups[1].Value;
				string days = m.Groups[2].Value;

				if (days == "")
					days = "0";

				// The first entry formats with an empty time argument. Each later entry uses a
				// date one more day back, so days "3" gives 4 entries in all.
				string address = txt.Replace(tag, Text.ConvertTimeStyle("",format,false));
				result.Add(address);

				for (int i = 0; i < Int32.Parse(days); i++)
				{
					DateTime dt = DateTime.Now.AddDays(-1 - i);
					address = txt.Replace(tag, Text.ConvertTimeStyle( dt.ToString(), format,false ));
					result.Add(address);
				}
			}
			return result;
		}
	}
}
