/*
 * Filter contract for label processing, plus a list of encode and decode kinds. A filter
 * transforms text, may change the crawl context in place, and round-trips through XML under its
 * Name.
 */
using System.Xml;
using App.Collecting;

namespace Super.LabelFilter
{
    /// <summary>
    /// Not a flags enum. Most members come in inverse pairs.
    /// </summary>
    public enum Encode_Decode_Type
    {
        URLEncode, URLDecode, HTMLEncode, HTMLDecode,ToBase64,FromBase64,JSEncode,JSDecode
    }
    public interface IFilter
    {
        /// <summary>
        /// 运行一个过滤器同时会修改运行变量序列而不需要从过滤器返回运行变量序列。
        /// </summary>
        string Process(string text, CrawlContext vars);
        /// <summary>
        /// 用来注册过滤器的名称,输出到xml文件的标记名称
        /// </summary>
        string Name { get; }
        /// <summary>
        /// 从xml格式文件读入过滤器到运行序列中。与下面的函数功能相反
        /// </summary>
        IFilter Load(XmlElement element);
        /// <summary>
        /// 把自身变成Xml元素
        /// </summary>
        XmlElement ToXmlElement();
    }

}
