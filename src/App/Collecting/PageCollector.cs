/*
 * Crawls one configured job tree from a start URL. Run clears the shared article dictionary and
 * calls Proc, which fetches the page through FetchPage, follows its pagination links, passes all
 * fetched pages to PageAnalyser and merges the articles found into Articles. Proc then recurses
 * into each child job in MultPages, using a URL taken from the plugin, from the page content or
 * from a regex rewrite of the current URL. FetchPage clones the shared HttpProc for each request,
 * picks the encoding, retries failed requests and caches each successful HttpProc by URL for Proc
 * to read back. Proc and FetchPage check the pause and stop flags between steps.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.Web;
using System.Text.RegularExpressions;
using System.Threading;
using Lv;
using Lv.Http;
using Super.LabelFilter;
using DorvaVik.Api;

namespace App.Collecting
{
	/// <summary>
	/// 采集具体实现
	/// </summary>
	public class PageCollector : IDisposable
	{
		private int delay = 100; //两个网址的采集 间隔
		
		/// <summary>
		/// 两个网址的采集 间隔,以毫秒为单位,不得小于50
		/// </summary>
		public int Delay {
			set {
				// Values below 50 are raised to 50, so setting 20 stores 50. FetchPage sleeps for
				// this value after each successful fetch.
				if (value < 50) delay = 50;
				else delay = value;
			}
			get {
				return delay;
			}
		}
			
		
		//读取要采集的网页配置
		private CrawlJob job;

		//第三方采集规则|插件 用户自己实现具体功能
		public ISuperJob SuperJob = null;
		
		private HttpProc httpProc;//网页请求
		/// <summary>
		/// Set only while a level-0 job is processed, so it holds the HTML of the start page and
		/// not of pagination pages or child jobs.
		/// </summary>
		private string firstPageHtml = ""; //第一页的源代码
		
		public PageCollector(CrawlJob job, ISuperJob superJob, HttpProc httpProc)
		{
			this.job = job;
			this.SuperJob = superJob;
			this.httpProc = httpProc;
		}
		
		/// <summary>
		/// 第一页的源代码
		/// </summary>
		public string LastResult {
			get {
				return firstPageHtml;
			}
		}
		
		/// <summary>
		/// 采集到的内容列表,key为网页的具体位置,value为下一级网页集合
		/// </summary>
		private Dictionary<CrawlRule,List<KeyValuePair<string,ParseHtml>>> articles = new Dictionary<CrawlRule, List<KeyValuePair<string,ParseHtml>>>();
		
		/// <summary>
		/// 采集到的内容列表,key为网页的具体位置,value为下一级网页集合
		/// </summary>
		public Dictionary<CrawlRule,List<KeyValuePair<string,ParseHtml>>> Articles{
			get{
				return articles;
			}
		}	

		private bool paused = false;
		private bool stopped = false;
		private ManualResetEvent pauseEvent = null;
		
		//读取要采集的网页页面
		public void Run(object url)
		{
			// Articles collects results across the recursive Proc calls, so it is cleared only
			// here, once per run.
			articles.Clear();
			this.Proc(this.job,url.ToString(),null,null);
		}
		
		/// <summary>
		/// 设置暂停或停止线程
		/// </summary>
		/// <param name="pause">暂停线程</param>
		/// <param name="stop">停止线程</param>
		/// <param name="calcEvent">线程暂停信号</param>
		public void ConfigureControl(bool pause,bool stop,ManualResetEvent calcEvent)
		{
			// The event is kept from the first call only, and later calls change just the flags. A
			// pause blocks on this event, so it must be set here before paused becomes true.
			if(pauseEvent == null)
				pauseEvent = calcEvent;
			paused = pause;
			stopped = stop;

		}
		
		//下载分析的次数
		private int retries = 1;
		

		/// <summary>
		/// 下载解析次数,范围[0,5],默认为1
		/// </summary>
		public int MaxRetries {
			set {
				// The value is clamped to [0,5], so 9 becomes 5 and -1 becomes 0. It is the number
				// of extra attempts FetchPage makes after a failed request.
				if(value > 5)
					retries = 5;
				else if(value < 0)
					retries = 0;
				else
					retries = value;
			}
		}

		/// <summary>
		/// Keyed by URL, this holds the HttpProc that last fetched each URL successfully. Proc
		/// reads it for the encoding and base href of fetched pages.
		/// </summary>
		Dictionary<string,HttpProc> httpProcs = new Dictionary<string,HttpProc>();
		
		
		/// <summary>
		/// 解析页面方法
		/// </summary>
		/// <param name="rule"></param>
		/// <param name="url">解析的网页,一般是列表页面</param>
		/// <param name="encoding"></param>
		/// <param name="referer"></param>
		private void Proc(CrawlJob rule, string url,Encoding encoding,string referer)
		{
			// Processes one job level in order: fetch, paginate, analyse, merge articles, then
			// recurse into child jobs. A stop returns at the next checkpoint, and a pause blocks
			// until the event is signalled.
			PageState state = new PageState();
			state.Content = "";
			string headerText="";
			if(stopped)				
				return;
			
			if(paused)
				pauseEvent.WaitOne();
			// On failure FetchPage puts the error text into Content, which is reported here.
			// Nothing else of this job or its children is processed.
			if (!FetchPage(rule,url,ref state.Content, ref headerText,0,encoding,referer)) {
				this.OnSetText("请求 "+ rule.PageName +" 当前页出现错误:"+state.Content);
			} else {
				if(string.IsNullOrEmpty(state.Content))
				{
					this.OnSetText("请求 "+ rule.PageName +" 没有获取到任何返回代码");
				}
				if (rule.Level == 0)
					firstPageHtml = state.Content;
				
				// FetchPage stores analyser entry under this URL whenever it returns true, so the lookup
				// finds one here.
				HttpProc pageProc = httpProcs[url];
				
				//第一个即是下一级网页包含的内容
				List<CrawlContext> contexts = new List<CrawlContext>();
				// The current page goes first, and pagination pages follow in the order they were
				// fetched.
				contexts.Add(new CrawlContext(state.Content,url,headerText,pageProc));
				
				PageAnalyser analyser = new PageAnalyser(rule);

				//有分页了,分页了再处理内容
				if (!string.IsNullOrEmpty(rule.PagesAreaStart) && !string.IsNullOrEmpty(rule.PagesAreaEnd)||(SuperJob!=null && SuperJob.UseGetPagesUrl)) {
					
					if(stopped)				
						return;
					
					if(paused)
						pauseEvent.WaitOne();
					
					this.OnSetText("正在分析 "+ rule.PageName +" 的分页中");
					List<string> pages = new List<string>();
					if(SuperJob == null || !SuperJob.UseGetPagesUrl)
						pages = analyser.GetPagesUrl(state.Content,url,pageProc.Encoding);
					else
						pages = SuperJob.GetPagesUrl(rule.Level,url,state.Content,rule.PagesStyle,rule.PagesCombine);
					
					// The current page is already in contexts, so it is removed to avoid fetching
					// it again.
					pages.Remove(url);

					// pages can grow inside the loop as new links are appended, so Count is read
					// again on each pass.
					for (int i=0 ;i<pages.Count;i++) {
						string page = pages[i];
						string pageHtml = "";
						if(stopped)				
							return;
					
						if(paused)
							pauseEvent.WaitOne();
						// i+1 numbers pagination pages from 1 in progress text, and the current
						// page is sent as referer. The first failed fetch ends pagination, but
						// pages already fetched are still analysed.
						if (!FetchPage(rule,page,ref pageHtml, ref headerText,i+1,pageProc.Encoding,url)) {
							this.OnSetText("请求下载 "+ rule.PageName +" 分页 "+page+" 时出错，中止分页采集");
							break;
						} else {
							contexts.Add(new CrawlContext(pageHtml,page,headerText,httpProcs[page]));
							
							//一般来说每页的分页链接都是一样的,所以只分析第一次就够用了
							if(!rule.PagesUrlListAll)
							{
								// Links not yet listed and not equal to the start URL are
								// appended, so pagination that shows only a window of page numbers
								// is followed onward.
								List<string> newPages = analyser.GetPagesUrl(pageHtml,page,pageProc.Encoding);
								foreach(string newPage in newPages)
								{
									if(!pages.Contains(newPage) && newPage != url)
										pages.Add(newPage);
								}
							}
						}
						// MaxPages counts pages beyond the current one. With MaxPages 3 the loop
						// breaks after i=2, so at most three extra pages are fetched; 0 or less
						// sets no limit.
						if(rule.MaxPages > 0 && i>=rule.MaxPages-1)
						{
							break;
						}
					}

				}
				if(stopped)				
					return;
					
				if(paused)
					pauseEvent.WaitOne();

				// Analyse fills analyser.Articles from all contexts, keyed by rule.
				analyser.Analyse(contexts);
				if(SuperJob!=null)
				{
					//先用插件处理所有当前页的所有分页
					Dictionary<string,List<string>> urlsByRule = new Dictionary<string, List<string>>();
					// Maps each rule name back to its CrawlRule for the rebuild after the plugin
					// runs.
					Dictionary<string,CrawlRule> articleKeys = new Dictionary<string, CrawlRule>();
					foreach(KeyValuePair<CrawlRule,List<KeyValuePair<string,ParseHtml>>> kv in analyser.Articles)
					{
						List<string> urls = new List<string>();
						if(kv.Value!=null)
						{
							foreach(KeyValuePair<string,ParseHtml> pair in kv.Value)
							{
								urls.Add(pair.Key);
							}
						}
						// Rule names are used as keys, so each rule name must be unique within
						// analyser.Articles.
						urlsByRule.Add(kv.Key.Name,urls);
						articleKeys.Add(kv.Key.Name,kv.Key);
					}
					// The plugin receives the URL lists by rule name and may change the list
					// contents before they are read back.
					SuperJob.ChangeArticle(rule.Level,urlsByRule,url,state.Content);

					//做个处理,用于传递到下一个方法
					foreach(KeyValuePair<CrawlRule,List<KeyValuePair<string,ParseHtml>>> kv in analyser.Articles)
					{
						List<KeyValuePair<string,ParseHtml>> pairs = new List<KeyValuePair<string, ParseHtml>>();
						// Each URL is paired by position with the ParseHtml at the same index in
						// the analyser's list.
						for(int i=0;i<urlsByRule[kv.Key.Name].Count;i++)
						{
							string articleUrl = urlsByRule[kv.Key.Name][i];
							pairs.Add(new KeyValuePair<string, ParseHtml>(articleUrl,analyser.Articles[articleKeys[kv.Key.Name]][i].Value));
						}
						articles.Add(kv.Key,pairs);
					}
				}
				else
				{
					//加到集合
					foreach(KeyValuePair<CrawlRule,List<KeyValuePair<string,ParseHtml>>> kv in analyser.Articles)
						articles.Add(kv.Key, kv.Value);

				}
				
				// Each child job that has rules or deeper children gets a URL resolved from this
				// page. It is then processed by a recursive Proc call, finishing before the next
				// child starts.
				foreach (KeyValuePair<MultPagesKey, CrawlJob> multPage in rule.MultPages) {
					
					if (multPage.Value.Rules.Count > 0||multPage.Value.MultPages.Count>0) {
						MultiPageJob multJob = new MultiPageJob();
						multJob.State = state;
						multJob.Key = multPage.Key;
						multJob.ResolvedUrl = "";
						//触发获取多页网址
						if(SuperJob!=null && SuperJob.UseGetMultPageUrl)
						{
							if(stopped)				
								return;
					
							if(paused)
								pauseEvent.WaitOne();
													
							multJob.ResolvedUrl = SuperJob.GetMultPageUrl(multJob.Key.Name,url,state.Content,multJob.Key.ContentStart,multJob.Key.ContentEnd);
						}
						else
						{
							UrlAnalyser urlFiller = new UrlAnalyser(url,pageProc.GetBaseHref());
							if (multJob.Key.FromContent) {
								if (!string.IsNullOrEmpty(state.Content)){																		
									object obj;
									ProgressCallback worker = new ProgressCallback(multJob.ResolveUrl);
									// The content scan runs under a 10-second limit. On timeout
									// only a warning is reported and FillUrl is skipped.
									if(!PageAnalyser.RunWithTimeout(worker, null, 10000, out obj))
									{
										this.OnSetText("多页 "+ multJob.Key.Name + " 执行超过10秒，参数设置可能存在问题，请检查");
									}
									else if(!string.IsNullOrEmpty(multJob.ResolvedUrl)){
										multJob.ResolvedUrl = urlFiller.FillUrl(multJob.ResolvedUrl);
									}
									
								}else
								{
									this.OnSetText("多页 "+ multJob.Key.Name +" 没有获取到任何数据，无法再获取多页 "+ multJob.Key.Name +"，请检查");
								}

							} else {
								// Without FromContent the child URL comes from regex replacement
								// on the current URL and is then made absolute against the page
								// and its base href.
								multJob.ResolvedUrl = Regex.Replace(url,multJob.Key.UrlPattern,multJob.Key.UrlReplacement);
								multJob.ResolvedUrl=urlFiller.FillUrl(multJob.ResolvedUrl);
							}
						}
						if(!string.IsNullOrEmpty(multJob.ResolvedUrl))
						{
							// Entity-encoded URLs taken from HTML, such as &amp; in query strings,
							// are decoded before the request is made.
							multJob.ResolvedUrl = HttpUtility.HtmlDecode(multJob.ResolvedUrl);
							//对于不同域名的跳转,则不继承编码
							int n = multJob.ResolvedUrl.IndexOf('/', 9);
							if (n > 0 && url.IndexOf('/', 9) == n && multJob.ResolvedUrl.Substring(0, n).Equals(url.Substring(0, n), StringComparison.OrdinalIgnoreCase)) {
								// On the same host the child job takes the parent's user agent. It
								// inherits the parent's detected encoding only when its own
								// encoding is empty or set to auto-detect.
								multPage.Value.UserAgent = rule.UserAgent;
								if(multPage.Value.PageEncoding=="自动识别" || multPage.Value.PageEncoding==""){
									this.Proc(multPage.Value, multJob.ResolvedUrl, pageProc.Encoding, url);
								}else
								{
									this.Proc(multPage.Value, multJob.ResolvedUrl, null, url);
								}
							} else {
								this.Proc(multPage.Value, multJob.ResolvedUrl, null, url);
							}
						}else
						{
							this.OnSetText("多页 "+ multJob.Key.Name+" 获取网址为空，请检查");
						}
					}
				}
			}
		}
		
		///<summary>
		///发送请求,请求失败后自动再尝试,尝试次数为 retries
		///</summary>
		///<param name="url">要请求的UR地址</param>
		///<param name="html">请求成功后返回的网页代码</param>
		///<param name="pageIndex">分页序号,0为当前页</param>
		///<param name="encoding">要请求网页的编码</param>
		///<param name="referer">指定要请求 url 的当前页面(即哪个页面请求了 url 这个页面)</param>
		///<returns>请求是否成功</returns>
		public bool FetchPage(CrawlJob rule,string url, ref string html,ref string headerText, int pageIndex,Encoding encoding,string referer)
		{
			try
			{
				// URLs that do not start with http (in any case) or are shorter than 8 characters
				// fail at once, with the error text returned in html.
				if(url.StartsWith("http", StringComparison.OrdinalIgnoreCase) == false || url.Length < 8){
					html = "错误的网址:"+url;
					return false;
				}
					
					
				// Each request works on a clone, so the address and encoding set below stay with
				// this URL's HttpProc.
				HttpProc hp = httpProc.Clone();
				
				hp.Address = url;
				
				rule.ApplyToHttpProc(hp);
				if(!string.IsNullOrEmpty(referer) && string.IsNullOrEmpty(hp.Referer))
					hp.Referer = referer;

				//没有设编码的时候，则继承主编码。即配置里面选择的编码
				if(encoding!=null && (string.IsNullOrEmpty(rule.PageEncoding) || rule.PageEncoding=="自动识别"))
				{
					hp.Encoding = encoding;
				}
				else if(!string.IsNullOrEmpty(rule.PageEncoding) && rule.PageEncoding!="自动识别")
				{
					// An explicit encoding name in the rule wins over the inherited encoding. If
					// GetEncoding throws on the name, the outer catch turns it into a false
					// result.
					hp.Encoding = System.Text.Encoding.GetEncoding(rule.PageEncoding);
				}
				// When there is still no encoding, the first cached site prefix that matches the
				// URL decides. A null cached value leaves detection to HttpProc.
				if(hp.Encoding == null && siteEncodings.Count > 0)
				{
					foreach(KeyValuePair<string,Encoding> item in siteEncodings)
					{
						if(url.StartsWith(item.Key, StringComparison.OrdinalIgnoreCase))
						{
							if(item.Value != null)
								hp.Encoding = item.Value;
							break;
						}
					}
					
				}
				
				if(paused)
					pauseEvent.WaitOne();
				
				string msg = "请求页面 "+ rule.PageName +" "+url;
				if (pageIndex > 0)
					msg = "下载分析 "+ rule.PageName +" 的分页 " + pageIndex.ToString().PadRight(4) + url;

				HttpWebRequest request = null;
				try
				{
					request = hp.CreateRequest();
				}
				catch(Exception)
				{
					// When building the request fails and no encoding is known, the site home page
					// is probed. The encoding found is cached by prefix for later URLs; else the
					// error stands.
					if(hp.Encoding == null)
					{
						string homeUrl = "";
						Encoding homeEncoding = HttpProc.TestHomeEncoding(url,ref homeUrl);
						if(homeEncoding!=null)
						{
							hp.Encoding = homeEncoding;
							request = hp.CreateRequest();
							if(!siteEncodings.ContainsKey(homeUrl))
								siteEncodings.Add(homeUrl, homeEncoding);
						}
					}
					// If no encoding could be found, the original exception is rethrown to the
					// outer catch.
					if(request == null) throw;
				}

				if(SuperJob!=null && SuperJob.UseChangeWebRequest)
				{
					SuperJob.ChangeWebRequest(rule.Level,ref request);
					// The message is rewritten only when the plugin changed the target URL.
					if(request.Address.AbsoluteUri != hp.Address) msg = "插件更改了请求地址为:"+request.Address.AbsoluteUri;
					this.OnSetText("插件"+msg);
				}else
					this.OnSetText(msg);
				hp.Proc(request);
				
				int tries = retries;
				// Retries while there is no status code, a status whose decimal text starts with 5
				// such as 503, or a non-empty error. With retries at 1 there are at most two
				// attempts, 200 ms apart.
				while((hp.StatusCode == 0 || (hp.StatusCode.ToString().StartsWith("5") || !string.IsNullOrEmpty(hp.Error))) && tries > 0)
				{
					this.OnSetText("获取网页内容失败，重试中"+msg+hp.Error);
					if(paused)
						pauseEvent.WaitOne();
					Thread.Sleep(200);
					request = hp.CreateRequest();
					if(SuperJob!=null && SuperJob.UseChangeWebRequest)
						SuperJob.ChangeWebRequest(rule.Level,ref request);
					hp.Proc(request);
					tries--;
				}

				if(SuperJob!=null)
				{
					// With a plugin present, the HTML always passes through ChangeHtml, and the
					// empty-result failure below does not apply.
					html = SuperJob.ChangeHtml(rule.Level, hp.ResHtml,hp.RequestHeaders,hp.ResponseHeaders,url);
				}
				else
					html = hp.ResHtml;
				headerText = hp.ResponseHeaderStr;
				if(html == "" && SuperJob==null && hp.Error!="")
				{
					html = hp.Error;
					return false;
				}
				
				//搞多个HttpProc的好处就是，便于统一编码等
				if(httpProcs.ContainsKey(url))
					httpProcs[url] = hp;
				else
					httpProcs.Add(url,hp);
				
				Thread.Sleep(delay);
			}
			catch(Exception e)
			{
				// Any exception, including a rethrown request error, becomes the message plus the
				// failing method in html and a false result.
				html = e.Message + e.TargetSite;
				return false;
			}
			return true;
		}

		/// <summary>
		/// 用来记录几种网站的编码格式
		/// key	网址的前面一部分，只要网址以它开头则使用value格式
		/// value	如果为null，则使用自动识别
		/// </summary>
		Dictionary<string,Encoding> siteEncodings = new Dictionary<string, Encoding>();
		
		private string message = "";
		
		public string Message {
			get { return message; }
			set { message = value; }
		}

		public event SetTextDelegate TextChanged;

		public delegate void SetTextDelegate(string text);

		public void Dispose()
		{
			httpProcs.Clear();
			siteEncodings.Clear();
		}
		
		private void OnSetText(string s)
		{
			// The latest text is kept in Message even when no handler is attached.
			message = s;
			
			if (TextChanged != null)
			{
				TextChanged(s);
			}
		}
		
		/// <summary>
		/// Wraps the page HTML so FetchPage can fill Content by ref while MultiPageJob reads the
		/// same object.
		/// </summary>
		private sealed class PageState
		{
			public string Content;
		}
		
		private sealed class MultiPageJob
		{
			public PageState State;
			public MultPagesKey Key;
			public string ResolvedUrl;
			
			//处理获取多页网页,从当前页数据中取出网址
			public void ResolveUrl(object arg)
			{
				// Called through RunWithTimeout. The argument is ignored, and the result is left
				// in ResolvedUrl for Proc to read.
				ResolvedUrl = Spider.GetRegexContent(State.Content, Key.ContentStart, Key.ContentEnd);
			}
		}
	}

}
