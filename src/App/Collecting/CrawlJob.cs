/*
 * Holds the crawl settings for one page level: the rules it applies, the markers that cut out
 * content and pagination links, the HTTP request options, and further page levels kept in
 * multPages under MultPagesKey keys, forming a tree. The XmlElement constructor and
 * BuildXmlElement convert a job and its whole subtree to and from a SuperJob element. In that
 * element, true flags are written as attributes with empty values and are read back by whether
 * they are present. The tree methods walk the subtree through CollectSubJobs, which lists
 * descendants before their parents; most callers append the root last.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace App.Collecting
{
    /// <summary>
    /// 分组处理
    /// </summary>
    public class CrawlJob
    {
        /// <summary>
        /// 多层间的关系
        /// </summary>
        int level = 0;
        /// <summary>
        /// 属于此级别的命中规则
        /// </summary>
        List<CrawlRule> rules = new List<CrawlRule>();
        /// <summary>
        /// 内容开始截取处
        /// </summary>
        string pageAreaStart = "";
        /// <summary>
        /// 内容结束截取处
        /// </summary>
        string pageAreaEnd = "";
        /// <summary>
        /// 分页的区块名
        /// </summary>
        string pageName = "默认页面";
        /// <summary>
        /// 网页的编码
        /// </summary>
        string pageEncoding = "";
        /// <summary>
        /// 指示是否是完整的Url链接
        /// </summary>
        bool pagesUrlListAll = true;
        /// <summary>
        /// 获取多个链接的开始
        /// </summary>
        string pagesAreaStart = "";
        /// <summary>
        /// 获取多个链接的结尾
        /// </summary>
        string pagesAreaEnd = "";
        /// <summary>
        /// 是否自动获取所有链接
        /// </summary>
        bool getPagesUrlAuto = true;
        /// <summary>
        /// 拼引链接
        /// </summary>
        string pagesJoinCode = "";
        /// <summary>
        /// 新地址的产生方式
        /// </summary>
        string pagesStyle = "";
        /// <summary>
        /// 组合方式
        /// </summary>
        string pagesCombine = "";

        /// <summary>
        /// Read from the optional MaxPages attribute; stays 0 when the attribute is absent or
        /// empty, and is always written back on export.
        /// </summary>
        int maxPages = 0;
        /// <summary>
        /// 多页爬取
        /// </summary>
        Dictionary<MultPagesKey, CrawlJob> multPages = new Dictionary<MultPagesKey, CrawlJob>();

        //Web请求属性设置
        string plugin = "";
        /// <summary>
        /// Copied onto the request by ApplyToHttpProc even when empty, and always exported, so an
        /// empty value survives a round trip as an empty attribute.
        /// </summary>
        string userAgent = "";
        /// <summary>
        /// Together with deflate this picks AcceptEncoding in ApplyToHttpProc: both give
        /// "gzip,deflate", one alone gives its own name, and neither gives an empty string.
        /// </summary>
        bool gzip = false;
        bool deflate = false;
        bool autoDirect = true;
        bool keepAlive = false;
        /// <summary>
        /// Passed to proc.TimeOut unchanged; the XmlElement constructor requires a TimeOut
        /// attribute holding an integer.
        /// </summary>
        int timeOut = 30;
        /// <summary>
        /// Exported as one TestPageUrls child element per entry, in list order, and read back the
        /// same way.
        /// </summary>
        List<string> testPageUrls = new List<string>();
        /// <summary>
        /// Default used by the level constructor; a job read from XML gets an empty string when
        /// AcceptLanguage is absent, and BuildXmlElement puts this default back on the object.
        /// </summary>
        string acceptLanguage = "zh-cn,zh;";
        string referer = "";
        /// <summary>
        /// Belongs to the whole job rather than to single rules; GetRuleIgnoreCaseMap pairs every
        /// rule of this job with this one flag.
        /// </summary>
        bool ignoreCase = false;

        /// <summary>
        /// 指定此级别
        /// </summary>
        public CrawlJob(int level) {
            // Only the level is set; every other field keeps its initializer, so autoDirect,
            // pagesUrlListAll and getPagesUrlAuto start true and pageName starts as 默认页面.
            this.level = level;
        }
        /// <summary>
        /// 由XmlElement获取class
        /// </summary>
        public CrawlJob(XmlElement element) {
            // Level, PageEncoding and TimeOut are read through Attributes[...].Value, so they must
            // be present (a missing one gives a null reference), and Level and TimeOut must parse
            // as integers; the other string attributes fall back to empty through GetAttribute.
            level = int.Parse(element.Attributes["Level"].Value);
            pageAreaStart = element.GetAttribute("PageAreaStart");
            pageAreaEnd = element.GetAttribute("PageAreaEnd");
            // An absent PageName gives an empty string, not the 默认页面 default, and page lookups
            // such as AddRuleToPage compare against this value.
            pageName = element.GetAttribute("PageName");
            pageEncoding = element.Attributes["PageEncoding"].Value;
            // Flags are stored by presence: the attribute's value is ignored, and an absent
            // attribute gives false even for fields whose initializer is true (PagesUrlListAll,
            // GetPagesUrlAuto, AutoDirect).
            pagesUrlListAll = element.HasAttribute("PagesUrlListAll");
            pagesAreaStart = element.GetAttribute("PagesAreaStart");
            pagesAreaEnd = element.GetAttribute("PagesAreaEnd");
            getPagesUrlAuto = element.HasAttribute("GetPagesUrlAuto");
            pagesJoinCode = element.GetAttribute("PagesJoinCode");
            pagesStyle = element.GetAttribute("PagesStyle");
            pagesCombine = element.GetAttribute("PagesCombine");
            plugin = element.GetAttribute("Plugin");
            userAgent = element.GetAttribute("UserAgent");
            gzip = element.HasAttribute("Gzip");
            deflate = element.HasAttribute("Deflate");
            autoDirect = element.HasAttribute("AutoDirect");
            keepAlive = element.HasAttribute("KeepAlive");
            timeOut = int.Parse(element.Attributes["TimeOut"].Value);
            acceptLanguage = element.GetAttribute("AcceptLanguage");
            ignoreCase = element.HasAttribute("IgnoreCase");
            referer = element.GetAttribute("Referer");

            // MaxPages is optional: an empty or missing value gives 0, and any other value must
            // parse as an integer.
            string maxPagesText = element.GetAttribute("MaxPages");
            if (maxPagesText == "") maxPages = 0; else maxPages = int.Parse(maxPagesText);

            XmlElement child;
            CrawlRule rule;
            MultPagesKey key;
            CrawlJob subJob;
            // Each child node is cast to XmlElement, so the element must hold only element
            // children; element names other than the three below are skipped.
            foreach (object node in element.ChildNodes) {
                child = (XmlElement)node;
                if (child.Name == "Rule") {
                    rule = new CrawlRule(child);
                    rules.Add(rule);
                } else if (child.Name == "MultPages") {
                    // Expects a MultPage child for the key and a SuperJob child for the sub-level,
                    // which this same constructor parses, so nesting recurses to any depth.
                    key = new MultPagesKey((XmlElement)child.SelectSingleNode("MultPage"));
                    subJob = new CrawlJob((XmlElement)child.SelectSingleNode("SuperJob"));
                    // Dictionary.Add throws if an equal key is already present, so two MultPages
                    // entries in one job need distinct keys.
                    multPages.Add(key, subJob);
                } else if (child.Name == "TestPageUrls") {
                    testPageUrls.Add(child.InnerText);
                }
            }
        }
        /// <summary>
        /// 返回层级
        /// </summary>
        public int Level {
            // Read-only: the level is fixed by whichever constructor built the job.
            get {
                return level;
            }
        }
        /// <summary>
        /// 返回属于此层级的规则集
        /// </summary>
        public List<CrawlRule> Rules {
            get {
                return rules;
            }
            set {
                // Assigning replaces the list object that ClearAllRules, AddRuleToPage and the
                // rule queries read from then on.
                rules = value;
            }
        }
        /// <summary>
        /// 导出XmlElement
        /// </summary>
        public XmlElement BuildXmlElement() {
            // A new XmlDocument owns the returned element without it being appended, so callers
            // import it into their own document, as the MultPages loop below does for sub-jobs.
            XmlDocument doc = new XmlDocument();
            XmlElement element = doc.CreateElement("SuperJob");
            element.SetAttribute("Level", level.ToString());
            // Empty strings are left out; the constructor's GetAttribute turns a missing attribute
            // back into an empty string, so the value still round-trips.
            if (pageAreaStart != "") element.SetAttribute("PageAreaStart", pageAreaStart);
            if (pageAreaEnd != "") element.SetAttribute("PageAreaEnd", pageAreaEnd);
            // PageName and PageEncoding are always written, even when empty, and the constructor
            // needs PageEncoding to be present.
            element.SetAttribute("PageName", pageName);
            element.SetAttribute("PageEncoding", pageEncoding);
            // True flags become attributes with empty values and false flags are left out,
            // matching the constructor's HasAttribute checks.
            if (pagesUrlListAll) element.SetAttribute("PagesUrlListAll", "");
            if (pagesAreaStart != "") element.SetAttribute("PagesAreaStart", pagesAreaStart);
            if (pagesAreaEnd != "") element.SetAttribute("PagesAreaEnd", pagesAreaEnd);
            if (getPagesUrlAuto) element.SetAttribute("GetPagesUrlAuto", "");
            if (pagesJoinCode != "") element.SetAttribute("PagesJoinCode", pagesJoinCode);
            if (pagesStyle != "") element.SetAttribute("PagesStyle", pagesStyle);
            if (pagesCombine != "") element.SetAttribute("PagesCombine", pagesCombine);
            if (plugin != "") element.SetAttribute("Plugin", plugin);
            if (acceptLanguage != "") element.SetAttribute("AcceptLanguage", acceptLanguage);
            // After the attribute has been decided, an empty or null acceptLanguage on this object
            // is reset to the default, so exporting changes the object but not the XML just built.
            acceptLanguage = string.IsNullOrEmpty(acceptLanguage) ? "zh-cn,zh;" : acceptLanguage;
            element.SetAttribute("UserAgent", userAgent);
            if (gzip) element.SetAttribute("Gzip", "");
            if (autoDirect) element.SetAttribute("AutoDirect", "");
            if (deflate) element.SetAttribute("Deflate", "");
            if (keepAlive) element.SetAttribute("KeepAlive", "");
            // TimeOut is always written because the constructor reads it as required; MaxPages is
            // written even when 0, which reads back as 0.
            element.SetAttribute("TimeOut", timeOut.ToString());
            element.SetAttribute("MaxPages", maxPages.ToString());
            if (ignoreCase) element.SetAttribute("IgnoreCase", "");
            element.SetAttribute("Referer", referer);

            foreach (CrawlRule rule in rules) {
                // Rule and sub-job elements are owned by other documents, so they are imported
                // with a deep copy; appending a node owned by another document throws.
                element.AppendChild(doc.ImportNode(rule.Serialize(), true));
            }
            XmlElement child;
            foreach (KeyValuePair<MultPagesKey, CrawlJob> pair in multPages) {
                child = doc.CreateElement("MultPages");
                child.AppendChild(doc.ImportNode(pair.Key.ToXmlElement(), true));
                // Recursion: each sub-job exports its own rules, sub-levels and test URLs into the
                // nested SuperJob element.
                child.AppendChild(doc.ImportNode(pair.Value.BuildXmlElement(), true));
                element.AppendChild(child);
            }
            foreach (string url in testPageUrls) {
                child = doc.CreateElement("TestPageUrls");
                child.InnerText = url;
                element.AppendChild(child);
            }
            return element;
        }

        #region Props
        /// <summary>
        /// 内容开始处
        /// </summary>
        public string PageAreaStart {
            get {
                return pageAreaStart;
            }
            set {
                pageAreaStart = value;
            }
        }
        /// <summary>
        /// 内容结束处
        /// </summary>
        public string PageAreaEnd {
            get {
                return pageAreaEnd;
            }
            set {
                pageAreaEnd = value;
            }
        }
        /// <summary>
        /// 页面名字
        /// </summary>
        public string PageName {
            get {
                return pageName;
            }
            set {
                pageName = value;
            }
        }
        /// <summary>
        /// 网页编码
        /// </summary>
        public string PageEncoding {
            get {
                return pageEncoding;
            }
            set {
                pageEncoding = value;
            }
        }
        /// <summary>
        /// 链接是否完整
        /// </summary>
        public bool PagesUrlListAll {
            get {
                return pagesUrlListAll;
            }
            set {
                pagesUrlListAll = value;
            }
        }
        //当这个不是完整链接的时候，这两个属性有效
        /// <summary>
        /// 获取链接的开始位置
        /// </summary>
        public string PagesAreaStart {
            get {
                return pagesAreaStart;
            }
            set {
                pagesAreaStart = value;
            }
        }
        /// <summary>
        /// 获取链接的结束位置
        /// </summary>
        public string PagesAreaEnd {
            get {
                return pagesAreaEnd;
            }
            set {
                pagesAreaEnd = value;
            }
        }
        //这四个属性用于指示程序自动顺序获取翻页链接
        /// <summary>
        /// 自动获取分页的url
        /// </summary>
        public bool GetPagesUrlAuto {
            get {
                return getPagesUrlAuto;
            }
            set {
                getPagesUrlAuto = value;
            }
        }
        /// <summary>
        /// 直接拼接址的格式
        /// </summary>
        public string PagesJoinCode {
            get {
                return pagesJoinCode;
            }
            set {
                pagesJoinCode = value;
            }
        }
        /// <summary>
        /// 生成的链接的方式（Number Page first）
        /// </summary>
        public string PagesStyle {
            get {
                return pagesStyle;
            }
            set {
                pagesStyle = value;
            }
        }
        /// <summary>
        /// 与上一页组合时的组合方式
        /// </summary>
        public string PagesCombine {
            get {
                return pagesCombine;
            }
            set {
                pagesCombine = value;
            }
        }

        /// <summary>
        /// 最大页数
        /// </summary>
        public int MaxPages {
            get {
                return maxPages;
            }
            set {
                maxPages = value;
            }
        }
        /// <summary>
        /// 多层页面时的下层
        /// </summary>
        public Dictionary<MultPagesKey, CrawlJob> MultPages {
            get {
                return multPages;
            }
            set {
                multPages = value;
            }
        }
        /// <summary>
        /// 插件
        /// </summary>
        public string Plugin {
            get {
                return plugin;
            }
            set {
                plugin = value;
            }
        }
        #region Web属性
        /// <summary>
        /// 客户端名
        /// </summary>
        public string UserAgent {
            get {
                return userAgent;
            }
            set {
                userAgent = value;
            }
        }
        /// <summary>
        /// 是否接收Gzip
        /// </summary>
        public bool Gzip {
            get {
                return gzip;
            }
            set {
                gzip = value;
            }
        }
        /// <summary>
        /// 是否接收deflate压缩
        /// </summary>
        public bool Deflate {
            get {
                return deflate;
            }
            set {
                deflate = value;
            }
        }
        /// <summary>
        /// 是否自动跳转
        /// </summary>
        public bool AutoDirect {
            get {
                return autoDirect;
            }
            set {
                autoDirect = value;
            }
        }
        /// <summary>
        /// 是否保持连接
        /// </summary>
        public bool KeepAlive {
            get {
                return keepAlive;
            }
            set {
                keepAlive = value;
            }
        }
        /// <summary>
        /// 超时时间
        /// </summary>
        public int TimeOut {
            get {
                return timeOut;
            }
            set {
                timeOut = value;
            }
        }
        /// <summary>
        /// 测试地址
        /// </summary>
        public List<string> TestPageUrls {
            get {
                return testPageUrls;
            }
            set {
                testPageUrls = value;
            }
        }
        /// <summary>
        /// 接受语言
        /// </summary>
        public string AcceptLanguage {
            get {
                return acceptLanguage;
            }
            set {
                acceptLanguage = value;
            }
        }
        /// <summary>
        /// 前一个地址
        /// </summary>
        public string Referer {
            get {
                return referer;
            }
            set {
                referer = value;
            }
        }
        #endregion
        public bool IgnoreCase {
            get {
                return ignoreCase;
            }
            set {
                ignoreCase = value;
            }
        }
        #endregion
        /// <summary>
        /// 将属性应用于HTMLPROC父类
        /// </summary>
        /// <param name="proc"></param>
        public void ApplyToHttpProc(Lv.Http.HttpProc proc) {
            // UserAgent, TimeOut, KeepAlive and AcceptLanguage are copied even when empty, so they
            // overwrite what proc held; Referer is the one setting left untouched when empty.
            proc.UserAgent = userAgent;
            proc.TimeOut = timeOut;
            proc.KeepAlive = keepAlive;
            // Example: gzip true and deflate false gives "gzip"; both false gives an empty string.
            if (gzip && deflate) proc.AcceptEncoding = "gzip,deflate";
            else if (gzip) proc.AcceptEncoding = "gzip";
            else if (deflate) proc.AcceptEncoding = "deflate";
            else proc.AcceptEncoding = "";
            proc.AllowAutoRedirect = autoDirect;
            // The value 自动识别 is cleared on this object itself, so later exports write an empty
            // PageEncoding, and proc.Encoding is set to null below.
            if (pageEncoding == "自动识别") pageEncoding = "";
            // Encoding.GetEncoding throws ArgumentException for a name it does not know, so
            // PageEncoding must be empty, 自动识别 or a recognized encoding name.
            if (!string.IsNullOrEmpty(pageEncoding)) proc.Encoding = Encoding.GetEncoding(pageEncoding);
            else proc.Encoding = null;
            proc.AcceptLanguage = acceptLanguage;
            if (!string.IsNullOrEmpty(referer)) proc.Referer = referer;
        }

        /// <summary>
        /// 将所有规则删除
        /// </summary>
        public void ClearAllRules() {
            // The root's list is cleared first, then every descendant's list from CollectSubJobs;
            // the jobs and their MultPages keys stay in place.
            rules.Clear();
            List<CrawlJob> list = CollectSubJobs(this);
            foreach (CrawlJob job in list)
                job.rules.Clear();
        }
        /// <summary>
        /// 添加一个规则到指定页面的
        /// </summary>
        public void AddRuleToPage(string name, CrawlRule rule) {
            // Only the first job whose pageName matches gets the rule, searching descendants
            // before the root; if no job matches, nothing is added.
            List<CrawlJob> jobs = CollectSubJobs(this);
            jobs.Add(this);
            foreach (CrawlJob job in jobs) {
                if (job.pageName == name) {
                    job.rules.Add(rule);
                    break;
                }
            }
        }
        /// <summary>
        /// 获得所有规则名+页面名
        /// </summary>
        public List<KeyValuePair<CrawlRule, string>> GetAllRules() {
            // Each rule is paired with the pageName of the job that holds it, in the same
            // descendants-first order, root last.
            List<KeyValuePair<CrawlRule, string>> result = new List<KeyValuePair<CrawlRule, string>>();
            List<CrawlJob> jobs = CollectSubJobs(this);
            jobs.Add(this);
            foreach (CrawlJob job in jobs) {
                foreach (CrawlRule rule in job.rules) {
                    result.Add(new KeyValuePair<CrawlRule, string>(rule, job.pageName));
                }
            }
            return result;
        }
        /// <summary>
        /// 将所有class取出来（转成链表）
        /// </summary>
        /// <param name="job"></param>
        private List<CrawlJob> CollectSubJobs(CrawlJob job) {
            // Each child's own descendants are added before the child, and the job passed in is
            // never included. For root R with child A, and A with child B, the call on R gets [B]
            // from A's call, adds A, and returns [B, A]; callers then append R.
            List<CrawlJob> result = new List<CrawlJob>();
            foreach (CrawlJob subJob in job.multPages.Values) {
                result.AddRange(CollectSubJobs(subJob));
                result.Add(subJob);
            }
            return result;
        }
        /// <summary>
        /// 获得所有规则名+IgnoreCase
        /// </summary>
        public Dictionary<string, bool> GetRuleIgnoreCaseMap() {
            Dictionary<string, bool> result = new Dictionary<string, bool>();
            List<CrawlJob> jobs = CollectSubJobs(this);
            jobs.Add(this);
            // Every rule in one job maps to that job's single ignoreCase flag.
            foreach (CrawlJob job in jobs) {
                foreach (CrawlRule rule in job.rules) {
                    // Rule names must be unique across the whole tree, because Dictionary.Add
                    // throws on a repeated Name.
                    result.Add(rule.Name, job.ignoreCase);
                }
            }
            return result;
        }
        /// <summary>
        /// 根据名字删除指定多页链接
        /// </summary>
        /// <param name="name"></param>
        public void RemoveMultPagesByKey(string name) {
            // The job list is built before any removal, so jobs under a key removed here are still
            // visited by this loop.
            List<CrawlJob> jobs = CollectSubJobs(this);
            jobs.Add(this);
            foreach (CrawlJob job in jobs) {
                foreach (MultPagesKey key in job.multPages.Keys) {
                    if (key.Name == name) {
                        // Removing while enumerating Keys would make the next step of the
                        // enumeration throw, so the loop breaks right after; each job loses at
                        // most one key with that name, though several jobs can each lose one.
                        job.multPages.Remove(key);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 获得所有页面名字+层级
        /// </summary>
        public Dictionary<string, int> GetPageLevels() {
            Dictionary<string, int> result = new Dictionary<string, int>();
            List<CrawlJob> jobs = CollectSubJobs(this);
            jobs.Add(this);
            // Add throws on a repeated pageName, so page names must be unique across the whole
            // tree, root included.
            foreach (CrawlJob job in jobs)
                result.Add(job.pageName, job.level);
            return result;
        }
        /// <summary>
        /// 根据名字修改指定多页链接
        /// </summary>
        /// <param name="name"></param>
        public void RenameMultPagesKey(string name, MultPagesKey newKey) {
            // Keys are matched by Name in every job, so if several jobs match, each one receives
            // the same newKey instance.
            List<CrawlJob> jobs = CollectSubJobs(this);
            jobs.Add(this);
            CrawlJob subJob;
            foreach (CrawlJob job in jobs) {
                foreach (MultPagesKey key in job.multPages.Keys) {
                    if (key.Name == name) {
                        subJob = job.multPages[key];
                        // The sub-job's pageName follows the key's Name, which keeps the page-name
                        // lookups consistent with the keys.
                        subJob.pageName = newKey.Name;
                        // The key is swapped by removing it and adding newKey, and the break that
                        // follows is needed because the Keys enumeration is invalid after the
                        // change; Add throws if newKey equals a key the job already holds.
                        job.multPages.Remove(key);
                        job.multPages.Add(newKey, subJob);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 根据名字查询指定多页链接
        /// </summary>
        /// <param name="name"></param>
        public MultPagesKey FindMultPagesKey(string name) {
            // Returns the first key with that Name in descendants-first order, root last, and
            // returns null when no job has one.
            List<CrawlJob> jobs = CollectSubJobs(this);
            jobs.Add(this);
            foreach (CrawlJob job in jobs) {
                foreach (MultPagesKey key in job.multPages.Keys) {
                    if (key.Name == name) {
                        return key;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// 获取所有规则名
        /// </summary>
        public List<string> GetAllRuleNames() {
            // Names may repeat in this list, unlike in GetRuleIgnoreCaseMap, which throws on a
            // repeated name.
            List<string> result = new List<string>();
            List<CrawlJob> jobs = CollectSubJobs(this);
            jobs.Add(this);
            foreach (CrawlJob job in jobs) {
                foreach (CrawlRule rule in job.rules) {
                    result.Add(rule.Name);
                }
            }
            return result;
        }
        /// <summary>
        /// 获取包括自己的class
        /// </summary>
        public List<CrawlJob> GetSelfAndSubJobs() {
            // Returns a new list, so adding or removing entries does not change the tree, but the
            // jobs in it are the live objects.
            List<CrawlJob> result = CollectSubJobs(this);
            result.Add(this);
            return result;
        }
    }
}
