/*
 * Pulls e-mail-like addresses out of free text. Process finds each '@', grows a run of address
 * characters forward and backward from it with IsAddressChar, and joins the two runs around the
 * '@'. It keeps each distinct result once, and Join turns the kept list into CRLF-terminated
 * lines. Load and ToXmlElement carry no settings, so a saved filter is just an element named by
 * Name.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using App.Collecting;

namespace App.Filters
{
    /// <summary>
    /// 提取邮箱
    /// </summary>
    class EmailExtractFilter : Super.LabelFilter.IFilter
    {
        /// <summary>
        /// Tests only the first character of str. It returns true for '.', ASCII digits and ASCII
        /// letters (codes 46, 48–57, 65–90, 97–122), so '-', '_' and '+' end an address part.
        /// </summary>
        private bool IsAddressChar(string str)
        {
            char strchar = str.ToCharArray()[0];
            int strcode = strchar;
            if (strcode == 46)
                return true;
            else if (strcode >= 48 && strcode <= 57)
                return true;
            else if (strcode >= 65 && strcode <= 90)
                return true;
            else if (strcode >= 97 && strcode <= 122)
                return true;
            else
                return false;
        }
        #region IFilter 成员

        /// <summary>
        /// Returns "" on any exception, including a null input. For "a@b@c" the first '@' gives
        /// "a@b", and the second, whose backward run reuses the "b", gives "b@c"; the output is
        /// "a@b\r\nb@c\r\n".
        /// </summary>
        public string Process(string input, CrawlContext vars)
        {
            try
            {
                List<string> stringlist = new List<string>();
                int currindex = 0;
                // currindex always moves one past the '@' just handled, so the loop ends once no
                // '@' remains from currindex on.
                while (input.IndexOf("@", currindex) > -1)
                {
                    string address = "";
                    currindex = input.IndexOf("@", currindex);
                    string nextstr = "";
                    string preStr = "";
                    int nextIndex = currindex + 1;
                    int preIndex = currindex - 1;
                    bool nextForward = true;
                    //后面的字符
                    while (true)
                    {
                        if (nextIndex >= input.Length)
                        {
                            break;
                        }
                        string teststring = input.Substring(nextIndex, 1);
                        nextIndex = nextIndex + 1;
                        if (nextForward && (teststring == " "))
                        {
                            continue;
                        }
                        else
                        {
                            nextForward = false;
                        }
                        // The first character that is not an address character ends the forward
                        // run; reaching the end of input does the same through the length check
                        // above.
                        if (IsAddressChar(teststring))
                        {
                            nextstr = nextstr + teststring;
                        }
                        else
                        {
                            break;
                        }
                    }
                    // An '@' with nothing usable after it is dropped before the backward scan
                    // runs.
                    if (string.IsNullOrEmpty(nextstr))
                    {
                        //如果后面的字符不符合则继续查找
                        currindex = currindex + 1;
                        continue;
                    }
                    bool preForward = true;
                    while (true)
                    {
                        //循环前面的字符
                        if (preIndex <= -1)
                        {
                            break;
                        }
                        string teststring = input.Substring(preIndex, 1);
                        preIndex = preIndex - 1;
                        if ((teststring == " ") && preForward)
                        {
                            continue;
                        }
                        else
                        {
                            preForward = false;
                        }
                        if (IsAddressChar(teststring))
                        {
                            preStr = teststring + preStr;
                        }
                        else
                        {
                            break;
                        }
                    }
                    // Advancing here, before the preStr test, lets the continue below move on to
                    // the next '@' instead of finding the same one again.
                    currindex = currindex + 1;
                    if (string.IsNullOrEmpty(preStr))
                    {
                        //如果之前未获取到字符则不符合
                        continue;
                    }
                    //符合则连接字符串
                    address = preStr + "@" + nextstr;
                    // List.Contains compares with ordinal, case-sensitive equality, so "A@b" and
                    // "a@b" are both kept.
                    if (stringlist.Contains(address))
                    {
                        continue;
                    }
                    stringlist.Add(address);
                }
                return Join(stringlist);
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Each found item followed by "\r\n"; the phone filters join theirs the same way.
        /// </summary>
        internal static string Join(List<string> stringlist)
        {
            string returnstr = "";
            // Null or empty items are skipped, and an empty list gives "".
            foreach (string T in stringlist)
            {
                if (string.IsNullOrEmpty(T))
                {
                    continue;
                }
                returnstr = returnstr + T + "\r\n";
            }
            return returnstr;
        }

        public string Name
        {
            get { return "GetEmail"; }
        }

        /// <summary>
        /// 从XmlElement装载
        /// </summary>
        /// <param name="el">第一级节点</param>
        /// <returns></returns>
        public Super.LabelFilter.IFilter Load(System.Xml.XmlElement el)
        {
            // The element is ignored because the filter has no settings to restore.
            return new EmailExtractFilter();
        }

        /// <summary>
        /// 生成XML数据
        /// </summary>
        /// <returns>元素</returns>
        public System.Xml.XmlElement ToXmlElement()
        {
            XmlDocument xml = new XmlDocument();
            // The element belongs to a new private XmlDocument, so a caller must import it before
            // appending it to another document.
            XmlElement el = xml.CreateElement(Name);
            return el;
        }
        #endregion

        public override string ToString()
        {
            return "智能提取邮箱";
        }
    }
}
