/*
 * Builds the relative save path for one downloaded file from two templates in the crawl rule:
 * MonitorAccentText for the directory and MonitorBarText for the file name. Both templates pass
 * through ReplacePlaceholders, which fills in the record id, field values, time tokens, the
 * original name and extension, a random name, the task name and id, and a counter. Directory
 * segments are cleaned one at a time and joined with '/'. The file name's extension may be swapped
 * for the watermark save format, and the detected extension is then appended. The same path,
 * prefixed with the site name, replaces the source url inside replacedText.
 */
using System;
using System.IO;
using System.Text;
using Lv.Http;
using System.Collections.Generic;
using System.Collections;
using Lv;
using Lv.ImageWater;

namespace App.Collecting
{
	/// <summary>
	/// FileNameBuilder 生成下载文件的保存路径
	/// </summary>
	public class FileNameBuilder
	{
		string idStr = "0";
		string webName = "";
		string rulename = "";
		string taskId = "0";
		KeyedList fieldList = new KeyedList();
		List<string> imageExtensions = new List<string>();
		/// <summary>
		/// 构造FileNameBuilder 类实例
		/// </summary>
		/// <param name="id">数据Id</param>
		/// <param name="web">站点名</param>
		/// <param name="rule">规则名</param>
		/// <param name="taskId">任务Id</param>
		/// <param name="fieldList">字段</param>
		public FileNameBuilder(string id, string web, string rule, string taskId, KeyedList fieldList)
		{
			webName = web;
			rulename = rule;
			idStr = id;
			this.fieldList = fieldList;
			this.taskId = taskId;
			imageExtensions.Add(".bmp");
			imageExtensions.Add(".jpg");
			imageExtensions.Add(".png");
			imageExtensions.Add(".jpeg");
			imageExtensions.Add(".gif");
		}

		/// <summary>
		/// 获取文件保存地址
		/// </summary>
		/// <param name="url">要保存的文件地址</param>
		/// <param name="fileDetect">文件信息</param>
		/// <param name="rule">保存目录与文件名规则</param>
		/// <param name="replacedText">要替换其中地址的文本</param>
		/// <param name="imageWater">水印设置</param>
		/// <returns></returns>
		public string BuildFilePath(string url, FileDetect fileDetect, CrawlRule rule, ref string replacedText, ImageWater imageWater)
		{
			string dirPath = rule.MonitorAccentText;
			//先处理文件目录
			if (dirPath != "")
			{
				dirPath = ReplacePlaceholders(dirPath, fileDetect);
				// Surrounding separators are trimmed and both kinds of slash split, so "/a\\b/"
				// gives the segments "a" and "b".
				string[] dirParts = dirPath.Trim('/', '\\').Split('/', '\\');
				StringBuilder sb = new StringBuilder();
				foreach (string part in dirParts)
				{
					string d = part;
					//去掉文件名禁止字符（每段目录名都是一个名字）
					foreach (char s in Path.GetInvalidFileNameChars())
					{
						d = d.Replace(s.ToString(), "");
					}
					//截断过长的目录名，跳过空目录名和只由点、空格组成的目录名
					if (d.Length > 200)
						d = d.Substring(0, 200);
					// Empty segments and segments made only of dots and spaces, such as "." or
					// "..", are dropped rather than written into the path.
					if (d.Length < 1 || d.Trim(' ', '.').Length < 1)
						continue;
					sb.Append(d).Append('/');
				}
				// A non-empty result always ends in '/', for example "a/b/", so the file name can
				// be appended directly. If every segment was dropped, the result is "".
				dirPath = sb.ToString();
			}
			//然后文件名也判断一下
			string fileName = rule.MonitorBarText;
			if (fileName == "")
				fileName = "[原文件名]";
			fileName = ReplacePlaceholders(fileName, fileDetect);
			fileName = IO.RemoveInvalidFileNameChars(fileName);
			
			// Only the five extensions listed in the constructor are swapped. For example, "a.jpg"
			// becomes "a." followed by the name of the configured format enum value.
			if (imageWater != null && imageWater.WaterConfig.SaveImageFormat != MyImageFormat.Default)
			{
				string ext = Path.GetExtension(fileName).ToLower();
				if (imageExtensions.Contains(ext))
				{
					fileName = fileName.Substring(0, fileName.Length - ext.Length) + "." + imageWater.WaterConfig.SaveImageFormat.ToString();
				}
			}

			// The comparison ignores case, so "x.JPG" already satisfies "jpg". "photo" and
			// "photo." both become "photo.jpg".
			if (fileDetect.Extension != "" && !fileName.EndsWith("."+fileDetect.Extension, StringComparison.OrdinalIgnoreCase))
			{
				fileName = fileName.TrimEnd('.') + "." + fileDetect.Extension;
			}
			// The start of the name is cut rather than the end, so the extension survives
			// truncation.
			if (fileName.Length > 200)
				fileName = fileName.Substring(fileName.Length - 200);

			// Only the text written into replacedText carries the site-name prefix; the returned
			// path does not.
			string fn = webName != "" ? webName.TrimEnd('/') + "/" : "";
			string newfileName = fn + dirPath + fileName;
			if (replacedText != "") replacedText = replacedText.Replace(url, newfileName);
			
			return dirPath + fileName;
		}

		/// <summary>
		/// Field values are swapped for "○n○" tokens before ConvertTimeStyle runs and restored
		/// afterwards, so the time conversion never sees the field values themselves.
		/// </summary>
		private string ReplacePlaceholders(string str, FileDetect fileDetect)
		{
			KeyedList placeholders = new KeyedList();
			if (!string.IsNullOrEmpty(str)) str = str.Replace("[标签:Id]", idStr);
			if (!string.IsNullOrEmpty(str)) str = str.Replace("[标签:ID]", idStr);
			foreach (DictionaryEntry de in fieldList)
			{
				if (!string.IsNullOrEmpty(str) && str.Contains("[标签:" + de.Key.ToString() + "]"))
				{
					str = str.Replace("[标签:" + de.Key.ToString() + "]",
									  "○" + placeholders.Count.ToString() + "○");
					placeholders.Add("○" + placeholders.Count.ToString() + "○", de.Value.ToString());
				}
			}
			str = Text.ConvertTimeStyle("",str, false);
			foreach (DictionaryEntry de in placeholders)
			{
				if (str != "")
					str = str.Replace(de.Key.ToString(), de.Value.ToString());
			}
			if (str != "") str = str.Replace("[原文件名]", fileDetect.Filename);
			if (str != "") str = str.Replace("[文件扩展名]", fileDetect.Extension);
			// The dot that GetRandomFileName puts in its result is removed, so the random part
			// adds no extension of its own.
			if (str.Contains("[随机文件名]")) str = str.Replace("[随机文件名]", System.IO.Path.GetRandomFileName().Replace(".", ""));
			if (str != "") str = str.Replace("[任务名]", rulename);
			if (str != "") str = str.Replace("[任务Id]", taskId);

			// The counter advances only when the token is present, once per call.
			if (str.Contains("[自增ID]")) str = str.Replace("[自增ID]", ( ++autoIncrementId ).ToString() );

			return str;
		}

		/// <summary>
		/// Static, so all builders in the process share one counter. It starts at 0, so the first
		/// value written is 1.
		/// </summary>
		static int autoIncrementId = 0;
	}
}
