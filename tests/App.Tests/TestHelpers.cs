using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The tests share the console, the current folder and the forms' message loop.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace App.Tests
{
    /// <summary>
    /// A small web site on 127.0.0.1: path (with query) to content.
    /// </summary>
    public sealed class TestSite : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public readonly Dictionary<string, byte[]> Pages = new Dictionary<string, byte[]>();
        public readonly Dictionary<string, string> Types = new Dictionary<string, string>();
        public readonly int Port;

        public TestSite() {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string Url(string path) {
            return "http://127.0.0.1:" + Port + "/" + path;
        }

        public void Add(string path, string html, string type = "text/html; charset=utf-8") {
            Add(path, Encoding.UTF8.GetBytes(html), type);
        }

        public void Add(string path, byte[] body, string type) {
            Pages[path] = body;
            Types[path] = type;
        }

        void Serve() {
            while (listener.IsListening) {
                HttpListenerContext context;
                try { context = listener.GetContext(); } catch (Exception) { return; }
                string path = context.Request.Url.PathAndQuery.TrimStart('/');
                byte[] body;
                if (Pages.TryGetValue(path, out body)) {
                    context.Response.ContentType = Types[path];
                } else {
                    context.Response.StatusCode = 404;
                    body = new byte[0];
                }
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        public void Dispose() {
            listener.Close();
        }
    }

    public static class Run
    {
        /// <summary>
        /// Runs the program's start with these arguments and returns what it wrote to standard output.
        /// </summary>
        public static string App(params string[] args) {
            TextWriter old = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try {
                typeof(global::App.MainForm).Assembly.GetType("App.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
            } finally {
                Console.SetOut(old);
            }
            return output.ToString();
        }

        /// <summary>
        /// Runs the action while a timer answers each window that opens (a message box, a modal
        /// dialog): answer gets the window and closes it. Returns the titles of the windows seen.
        /// </summary>
        public static List<string> Answering(Action action, Action<Form> answer = null) {
            List<string> seen = new List<string>();
            HashSet<Form> before = new HashSet<Form>();
            foreach (Form f in Application.OpenForms) before.Add(f);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 100 };
            timer.Tick += delegate {
                foreach (Form f in new List<Form>(OpenForms())) {
                    if (before.Contains(f) || !f.Visible) continue;
                    before.Add(f);
                    seen.Add(f.Text);
                    if (answer != null) answer(f);
                    if (f.Visible) f.Close();
                }
            };
            timer.Start();
            try { action(); } finally { timer.Stop(); }
            return seen;
        }

        static IEnumerable<Form> OpenForms() {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        /// <summary>
        /// A private field (a control) of a form or object.
        /// </summary>
        public static T Field<T>(object owner, string name) {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Calls a private event handler of a form.
        /// </summary>
        public static void Handler(object owner, string name, EventArgs e = null) {
            owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(owner, new object[] { owner, e ?? EventArgs.Empty });
        }
    }
}
