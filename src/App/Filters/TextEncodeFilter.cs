/*
 * Filter that encodes or decodes text as CodeType selects: URL, HTML, Base64 or JavaScript string
 * forms. CharsetName matters only for the two URL cases, while Base64 always uses UTF-8 bytes.
 * Load and ToXmlElement store the type as its integer value in "codeType" and the charset in
 * "encoding".
 */
using System;
using System.Text;
using System.Xml;
using Lv;
using System.Web;
using Super.LabelFilter;

namespace App.Filters
{
	/// <summary>
	/// 字符编/解码
	/// </summary>
	public class TextEncodeFilter : IFilter
	{
		public string CharsetName = "utf-8";
		public Encode_Decode_Type CodeType;										// 编码或解码类型

		public string Process(string content, App.Collecting.CrawlContext vars)
		{
			// The encoding is looked up on every call, even for types that ignore it, so an
			// unknown CharsetName makes every type throw.
			System.Text.Encoding encoding = System.Text.Encoding.GetEncoding(this.CharsetName);
			switch (this.CodeType)
			{
				case Encode_Decode_Type.URLEncode:
					return Text.urlencode(content, encoding);
				case Encode_Decode_Type.URLDecode:
					return System.Web.HttpUtility.UrlDecode(content, encoding);
				case Encode_Decode_Type.HTMLEncode:
					return HtmlEncodeSafe(content);
				case Encode_Decode_Type.HTMLDecode:
					return System.Web.HttpUtility.HtmlDecode(content);
				case Encode_Decode_Type.ToBase64:
					return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(content));
				case Encode_Decode_Type.FromBase64:
					return System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(content));
				case Encode_Decode_Type.JSEncode:
					return Text.EncodeJSString(content);
				case Encode_Decode_Type.JSDecode:
					return Text.DecodeJSString(content);
				// An unrecognised type value returns an empty string, not the input.
				default:
					return "";
			}
		}

		public string Name
		{
			get { return "TextEncode"; }
		}

		public IFilter Load(XmlElement element)
		{
			TextEncodeFilter t = new TextEncodeFilter();
			// GetAttribute returns "" for a missing attribute, so a missing codeType makes
			// int.Parse throw.
			t.CodeType = (Encode_Decode_Type)int.Parse(element.GetAttribute("codeType"));
			t.CharsetName = element.GetAttribute("encoding");
			return t;
		}

		public XmlElement ToXmlElement()
		{
			//保存模块参数
			XmlDocument doc = new XmlDocument();
			XmlElement result = doc.CreateElement(Name);
			result.SetAttribute("codeType", ((int)this.CodeType).ToString());
			result.SetAttribute("encoding", this.CharsetName);
			return result;
		}

		public override string ToString()
		{
			return "字符编/解码";
		}

		internal static string HtmlEncodeSafe(string content)
		{
			// Null input returns null.
			if (content == null)
				return null;
			return System.Web.HttpUtility.HtmlEncode(content);
		}
	}
}
