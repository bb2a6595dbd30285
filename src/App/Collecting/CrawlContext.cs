using Lv.Http;

namespace App.Collecting
{
    /// <summary>
    /// 过滤器运行时得到的当前页面信息
    /// </summary>
    public class CrawlContext
    {
        /// <summary>
        /// 页面源代码
        /// </summary>
        public string Html;
        /// <summary>
        /// 页面地址
        /// </summary>
        public string Url;
        /// <summary>
        /// 返回的http头信息
        /// </summary>
        public string HeaderText;
        /// <summary>
        /// 请求此页面的HttpProc
        /// </summary>
        public HttpProc Proc;

        public CrawlContext(string html, string url, string headerText, HttpProc proc) {
            Html = html;
            Url = url;
            HeaderText = headerText;
            Proc = proc;
        }
    }
}
