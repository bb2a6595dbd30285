using System;
using System.Collections.Generic;
using System.Net;

namespace DorvaVik.Api
{
    /// <summary>
    /// 这个类是可以在生成的超级任务的dll里被实现，然后引入正在更改的超级任务来改变超级任务的行为的接口。
    /// </summary>
    public interface ISuperJob : ICloneable,IDisposable
    {
        /// <summary>
        /// 定义是否使用ChangeWebRequest方法
        /// </summary>
        bool UseChangeWebRequest { get; }
        /// <summary>
        /// 可以改变httpweb的Proxy，provider，cookieContainer,headers等准备交互的属性。
        /// </summary>
        /// <param name="level">标记在第几级任务调用的这个httprequest</param>
        void ChangeWebRequest(int level, ref HttpWebRequest request);
        /// <summary>
        /// 允许改变接收的页面HTML。在提取内容前的改变。
        /// </summary>
        string ChangeHtml(int level,string originalHtml,WebHeaderCollection request, WebHeaderCollection response,string pageurl);

        /// <summary>
        /// 改变最终保存到临时表的字典
        /// </summary>
        void ChangeArticle(int level, Dictionary<String, List<String>> dic, string pageurl,string html);

        /// <summary>
        /// 定义是否使用GetPagesUrl方法
        /// </summary>
        bool UseGetPagesUrl { get; }
        /// <summary>
        /// 从列表页内容得到文章页面地址的方法
        /// </summary>
        List<String> GetPagesUrl(int level,string pageurl, string html, string pagesStyle, string pagesCombine);

        /// <summary>
        /// 定义是否使用GetMultPageUrl方法
        /// </summary>
        bool UseGetMultPageUrl { get; }
        /// <summary>
        /// 得到文章分页
        /// </summary>
        string GetMultPageUrl(string multPageName,string pageurl, string html, string multPageStyle, string multPageCombine);
    }
}
