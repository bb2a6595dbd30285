/*
 * Compiles a user-written method body into an in-memory class with CodeDom and runs it on each
 * content value. Besides the content, Exec receives the page address, cookies, header text,
 * referer and user agent from the crawl context. Compile wraps the body in SourceTemplate and
 * compiles each distinct body text once. The result (instance and method, or error) goes into a
 * static cache guarded by a lock, and Process invokes Exec by reflection. Compile and run errors
 * are logged and leave the input unchanged. Cookies rebuilds the response's Set-Cookie headers
 * into the CookieCollection argument.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using App.Collecting;
using Super.LabelFilter;

namespace App.Filters
{
    /// <summary>
    /// 运行C#代码：把方法体编译进
    /// string Exec(string txt,string pageurl,CookieCollection cookie,string headerStr,string urlRefer,string userAgent)
    /// 并以当前内容为 txt 调用，返回值为结果。
    /// </summary>
    public class RunCSharpFilter : IFilter
    {
        /// <summary>The body of the Exec method.</summary>
        public string Code = "return txt;";

        /// <summary>
        /// The class source, which the label editor's syntax check (MainForm.RunCSharp.cs CompileCode)
        /// compiles too, so that a body that passes there compiles here.
        /// </summary>
        public const string SourceTemplate =
@"using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Text;
using System.IO;
using System.Data;
using System.Threading;
using System.Net;
using System.Timers;
using System.Web;
using System.Collections;
public class {classname} 
{
    public string Exec(string txt,string pageurl,System.Net.CookieCollection cookie,string headerStr,string urlRefer,string userAgent)
    {
{methodbody}
    }
}";

        /// <summary>The assemblies the editor's syntax check references.</summary>
        static readonly string[] references = {
            "System.dll", "System.Windows.Forms.dll", "System.Xml.dll", "System.Data.dll",
            "System.Configuration.Install.dll", "System.Drawing.dll", "System.Web.dll", "System.Deployment.dll"
        };

        /// <summary>
        /// This name is both written into SourceTemplate and looked up again in the compiled
        /// assembly, so both uses must agree.
        /// </summary>
        const string ClassName = "csTest";
        /// <summary>The line of SourceTemplate where {methodbody} starts.</summary>
        internal const int BodyFirstLine = 17;

        /// <summary>
        /// One cache entry. Compile sets Error on any failure, and Process uses Instance and Exec
        /// only when Error is null.
        /// </summary>
        class Compiled
        {
            public object Instance;
            public MethodInfo Exec;
            public string Error;
        }

        /// <summary>
        /// Keyed by the exact body text, so bodies that differ only in whitespace compile
        /// separately; nothing in this class removes entries.
        /// </summary>
        static readonly Dictionary<string, Compiled> cache = new Dictionary<string, Compiled>();
        /// <summary>
        /// One lock covers both the lookup and the compile, so concurrent calls to Process compile
        /// a given body at most once.
        /// </summary>
        static readonly object cacheLock = new object();

        public string Name
        {
            get { return "RunCSharp"; }
        }

        /// <summary>
        /// The value Exec returns for text; when the body does not compile or Exec throws, the
        /// error is logged and text comes back unchanged.
        /// </summary>
        public string Process(string text, CrawlContext vars)
        {
            // A null Code becomes an empty body. An empty body fails to compile, because Exec must
            // return a string.
            Compiled code = Compile(Code ?? "");
            if (code.Error != null)
            {
                // The cached error is logged again on every call, and the content passes through
                // unchanged.
                Lv.Log.Write("运行C#代码编译失败：" + code.Error, Lv.Log.MessageType.ERROR, null, typeof(RunCSharpFilter));
                return text;
            }
            // Without a crawl context, every argument except txt is null.
            string pageUrl = vars != null ? vars.Url : null;
            string header = vars != null ? vars.HeaderText : null;
            Lv.Http.HttpProc proc = vars != null ? vars.Proc : null;
            string referer = proc != null ? proc.Referer : null;
            string userAgent = proc != null ? proc.UserAgent : null;
            try
            {
                // The cookie collection is rebuilt from the response headers on each call; it is
                // not cached with the compiled code.
                object result = code.Exec.Invoke(code.Instance, new object[] { text, pageUrl, Cookies(proc, pageUrl), header, referer, userAgent });
                // A return value that is not a string becomes null here, not its ToString.
                return result as string;
            }
            catch (TargetInvocationException e)
            {
                // Only exceptions thrown inside Exec arrive wrapped in TargetInvocationException;
                // the inner one is what gets logged.
                Lv.Log.Write("运行C#代码出错", Lv.Log.MessageType.ERROR, e.InnerException ?? e, typeof(RunCSharpFilter));
                return text;
            }
        }

        /// <summary>The compiled Exec of body, compiled once for each body text.</summary>
        static Compiled Compile(string body)
        {
            lock (cacheLock)
            {
                Compiled code;
                // A cached failure is returned as it is, so a body that does not compile is never
                // retried.
                if (cache.TryGetValue(body, out code))
                    return code;
                code = new Compiled();
                try
                {
                    CompilerParameters cp = new CompilerParameters();
                    cp.GenerateExecutable = false;
                    cp.GenerateInMemory = true;
                    // Only the bare file name is added as a reference; the runtime directory is
                    // used just for the existence test.
                    string runtimeDir = RuntimeEnvironment.GetRuntimeDirectory();
                    foreach (string reference in references)
                    {
                        // Mono lacks some of them (System.Deployment); leave out what is not there.
                        if (File.Exists(Path.Combine(runtimeDir, reference)))
                            cp.ReferencedAssemblies.Add(reference);
                    }
                    // The body is inserted verbatim, so it may hold any statements but must return
                    // a string on every path.
                    string source = SourceTemplate.Replace("{classname}", ClassName).Replace("{methodbody}", body);
                    CompilerResults cr;
                    using (CodeDomProvider provider = CodeDomProvider.CreateProvider("CSharp"))
                    {
                        cr = provider.CompileAssemblyFromSource(cp, source);
                    }
                    StringBuilder errors = new StringBuilder();
                    foreach (CompilerError err in cr.Errors)
                    {
                        // Line numbers counted in the method body, as the editor's syntax check shows them.
                        if (!err.IsWarning)
                            errors.AppendLine("第 " + (err.Line >= BodyFirstLine ? err.Line - BodyFirstLine + 1 : err.Line) + " 行，第 " + err.Column + " 列：" + err.ErrorText);
                    }
                    // Only non-warning errors count as failure; warnings are dropped entirely.
                    if (errors.Length > 0)
                    {
                        code.Error = errors.ToString();
                    }
                    else
                    {
                        // The template declares a single Exec, so GetMethod by name has no
                        // overload to choose between.
                        Type type = cr.CompiledAssembly.GetType(ClassName);
                        code.Instance = Activator.CreateInstance(type);
                        code.Exec = type.GetMethod("Exec");
                    }
                }
                catch (Exception e)
                {
                    // Anything thrown while compiling or creating the instance becomes the cached
                    // error message.
                    code.Error = e.Message;
                }
                // Success and failure are both stored under the body text.
                cache[body] = code;
                return code;
            }
        }

        /// <summary>The cookies the page's response set, or null when there are none.</summary>
        static CookieCollection Cookies(Lv.Http.HttpProc proc, string pageUrl)
        {
            if (proc == null || proc.ResponseHeaders == null)
                return null;
            // Only the Set-Cookie headers of the response are read.
            string[] setCookies = proc.ResponseHeaders.GetValues("Set-Cookie");
            if (setCookies == null || setCookies.Length == 0)
                return null;
            try
            {
                // The cookies are bound to the page address, or to proc.Address when the context
                // has none, so their domain and path defaults come from that URI.
                Uri uri = new Uri(string.IsNullOrEmpty(pageUrl) ? proc.Address : pageUrl);
                CookieContainer container = new CookieContainer();
                foreach (string setCookie in setCookies)
                {
                    try
                    {
                        // A malformed Set-Cookie value is skipped on its own, without dropping the
                        // others.
                        container.SetCookies(uri, setCookie);
                    }
                    catch (CookieException)
                    {
                    }
                }
                // GetCookies returns only the cookies that apply to this URI.
                CookieCollection cookies = container.GetCookies(uri);
                return cookies.Count > 0 ? cookies : null;
            }
            catch (UriFormatException)
            {
                // A page address that is not an absolute URI yields no cookies instead of an
                // error.
                return null;
            }
        }

        public IFilter Load(XmlElement element)
        {
            // An element without a code attribute loads as an empty body, not as the default
            // "return txt;".
            return new RunCSharpFilter { Code = element.GetAttribute("code") };
        }

        public XmlElement ToXmlElement()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement element = doc.CreateElement(Name);
            element.SetAttribute("code", Code ?? "");
            return element;
        }

        public override string ToString()
        {
            return "运行C#代码";
        }
    }
}
