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

			string rssAdd = txt.Remove(0, 5);
			HttpProc hp = httpProc.Clone();
			hp.Address = rssAdd;
			hp.Proc();
			string rssContent = hp.ResHtml;
			XmlDocument xdd = new XmlDocument();
			xdd.XmlResolver = null;
			xdd.LoadXml(rssContent);
			XmlNode rssss = xdd.DocumentElement;
			XmlNode rss = rssss.FirstChild;
			XmlNodeList items = rss.SelectNodes("item");
			for (int i = 0; i < items.Count; i++)
			{
				XmlNode item = items[i].SelectSingleNode("link");
				if (item == null) continue;
				string str = item.InnerText;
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

			string fileName = txt.Remove(0, 6);

			string encoding = "";
			using (FileStream fs = File.OpenRead(fileName))
			{
				Lv.FileEncoding.EncodingIdentity.CharsetDetector cd = new Lv.FileEncoding.EncodingIdentity.CharsetDetector();
				cd.Feed(fs);
				cd.DataEnd();
				encoding = cd.Charset;
			}
			if (encoding == "") encoding = "gb2312";
			if (encoding == "windows-1252") encoding = "gb2312";

			using (System.IO.StreamReader sr = new StreamReader(fileName, Encoding.GetEncoding(encoding)))
			{
				while (sr.Peek() > -1)
				{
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
			string reproducePortrait = Regex.Match(txt, @"<[a-zA-Z],[a-zA-Z],(True|False)>").Value;

			string DateTimeString = reproducePortrait.Substring(1, reproducePortrait.Length - 2);
			string[] s = DateTimeString.Split(new char[] { ',' });
			string ar1 = s[0];
			string ar2 = s[1];
			bool ar3 = Convert.ToBoolean(s[2]);
			List<string> strList = new List<string>();
			int num = ar2[0] - ar1[0] + 1;
			for (int i = 1; i <= num; i++)
			{
				char c = (char)(ar1[0] + i - 1);
				string str = c.ToString();
				strList.Add(str);
			}
			if (ar3) { strList.Reverse(); }
			foreach (string str in strList)
			{
				result.Add(txt.Replace(reproducePortrait, str));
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
			string reproducePortrait = Regex.Match(txt, @"<(1|0),-?\d+,\d+,-?\d+,(True|False),(True|False)>").Value;
			string reproduceString = reproducePortrait.Substring(1, reproducePortrait.Length - 2);
			string[] s = reproduceString.Split(new char[] { ',' });
			int ar1 = Convert.ToInt32(s[1]);
			int ar2 = Convert.ToInt32(s[2]);
			int ar3 = Convert.ToInt32(s[3]);
			bool ar4 = Convert.ToBoolean(s[4]);
			bool ar5 = Convert.ToBoolean(s[5]);
			int num = 0;
			List<string> strList = new List<string>();
			if (s[0] == "0")
			{
				num = ar1 + (ar2 - 1) * ar3;
				num = Math.Max(ar1.ToString().Length, num.ToString().Length);
				for (int i = 0; i < ar2; i++)
				{
					strList.Add((ar1 + ar3 * i).ToString());
				}
			}
			else if (s[0] == "1")
			{
				num = Convert.ToInt32(ar1 * Math.Pow((double)ar3, (ar2 - 1)));
				num = num.ToString().Length;
				for (int i = 0; i < ar2; i++)
				{
					strList.Add(Convert.ToInt32(ar1 * Math.Pow((double)ar3, i)).ToString());
				}
			}
			if (ar4)
			{
				for (int i = 0; i < strList.Count; i++)
					strList[i] = strList[i].PadLeft(num, '0');
			}
			if (ar5)
				strList.Reverse();
			foreach (string str in strList)
			{
				result.Add(txt.Replace(reproducePortrait, str));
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
			if (Regex.IsMatch(txt, @"<0,([^,]*?),(\d*)>"))
			{
				Match m = Regex.Match(txt, @"<0,([^,]*?),(\d*)>");
				string reproducePortrait = m.Value;
				string reproduceString = m.Groups[1].Value;
				string date = m.Groups[2].Value;

				if (date == "")
					date = "0";

				string dateReproduce = txt.Replace(reproducePortrait, Text.ConvertTimeStyle("",reproduceString,false));
				result.Add(dateReproduce);

				for (int i = 0; i < Int32.Parse(date); i++)
				{
					DateTime dt = DateTime.Now.AddDays(-1 - i);
					dateReproduce = txt.Replace(reproducePortrait, Text.ConvertTimeStyle( dt.ToString(), reproduceString,false ));
					result.Add(dateReproduce);
				}
			}
			return result;
		}
	}
}
