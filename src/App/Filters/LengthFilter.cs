/*
 * Passes a string through unchanged or replaces it with "", depending on how its length compares
 * with LengthValue. OperatorType chooses the comparison, and both settings round-trip through the
 * Oper and LenNum attributes of an element named StrLen.
 */
using System.Xml;
using App.Collecting;

namespace App.Filters
{
    /// <summary>
    /// 字符串长度处理
    /// </summary>
    public class LengthFilter : Super.LabelFilter.IFilter
    {
        /// <summary>
        /// 0 drops longer strings, 1 drops shorter ones, 2 drops strings of equal length and 3
        /// drops every other length; any other value passes everything.
        /// </summary>
        public int OperatorType = 0;
        public int LengthValue = 100;

        #region IFilter 成员

        /// <summary>
        /// 字符处理
        /// </summary>
        /// <param name="input">输入字符串</param>
        /// <param name="vars">字典数据</param>
        /// <returns>返回处理后的字符串</returns>
        public string Process(string input, CrawlContext vars)
        {
            // Example with LengthValue 100: a 120-character input returns "" under 0 and comes
            // back unchanged under 1. A null input throws for codes 0 to 3 and is returned as null
            // otherwise.
            switch (OperatorType)
            {
                case 0:
                    if (input.Length > LengthValue)
                        return "";
                    break;
                case 1:
                    if (input.Length < LengthValue)
                        return "";
                    break;
                case 2:
                    if (input.Length == LengthValue)
                        return "";
                    break;
                case 3:
                    if (input.Length != LengthValue)
                        return "";
                    break;
                default:
                    break;
            }
            return input;
        }

        /// <summary>
        /// 过滤器名
        /// </summary>
        public string Name
        {
            get { return "StrLen"; }
        }

        /// <summary>
        /// 从XmlElement装载
        /// </summary>
        /// <param name="el">第一级节点</param>
        /// <returns></returns>
        public Super.LabelFilter.IFilter Load(System.Xml.XmlElement el)
        {
            // int.Parse throws when either attribute is missing or is not a whole number, so a bad
            // element fails the load rather than falling back to the defaults.
            return new LengthFilter()
            {
                OperatorType = int.Parse(el.GetAttribute("Oper")),
                LengthValue = int.Parse(el.GetAttribute("LenNum"))
            };
        }

        /// <summary>
        /// 生成XML数据
        /// </summary>
        /// <returns>元素</returns>
        public System.Xml.XmlElement ToXmlElement()
        {
            XmlDocument xml = new XmlDocument();
            XmlElement el = xml.CreateElement(Name);
            el.SetAttribute("Oper", OperatorType.ToString());
            el.SetAttribute("LenNum", LengthValue.ToString());
            return el;
        }
        #endregion

        public override string ToString()
        {
            return "字符长度处理";
        }

    }
}
