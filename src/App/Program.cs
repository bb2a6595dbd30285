/*
 * Dispatches on the first command-line argument. "crawl" loads a task XML file and collects pages
 * without opening a window. "addresses" and "database" open the start-address and
 * database-settings dialogs, and any other input opens the label editor on the named task file, or
 * on a new job when there are no arguments. Results go to standard output for the calling process
 * to read, while progress and download errors go to standard error. Crawl finds its plugin
 * assembly beside the task file and gives each expanded address to a new PageCollector. Download
 * rewrites the values of rules that have a file option set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using App.Collecting;
using DorvaVik.Api;
using Lv;
using Lv.Http;
using Super.DatabaseUI;

namespace App
{
    /// <summary>
    /// 程序入口：代替缺失的任务编辑器，按命令行打开标签编辑、开始地址、数据库设置，或按任务采集
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args) {
            string command = args.Length > 0 ? args[0] : "";
            // Crawl needs a task path; arguments from index 2 on are address sources. It returns
            // before visual styles are enabled because it shows no form.
            if (command == "crawl" && args.Length > 1) {
                Crawl(LoadTask(args[1]), Path.GetDirectoryName(Path.GetFullPath(args[1])), args, 2);
                return;
            }
            Application.EnableVisualStyles();
            if (command == "addresses")
                EditAddresses(args.Length > 1 ? args[1] : null);
            else if (command == "database" && args.Length > 1)
                EditDatabase(args[1], args.Length > 2 ? args[2] : null);
            else
                EditLabel(args.Length > 0 ? LoadTask(args[0]) : new CrawlJob(0), args.Length > 1 ? args[1] : null);
        }

        static CrawlJob LoadTask(string path) {
            XmlDocument doc = new XmlDocument();
            // XmlDocument.Load throws on a missing file or malformed XML, and nothing here catches
            // it, so the program ends with that exception.
            doc.Load(path);
            return new CrawlJob(doc.DocumentElement);
        }

        /// <summary>
        /// 新建或修改任务的一个标签，确定后把标签放入所选页面并输出任务的XML
        /// </summary>
        static void EditLabel(CrawlJob task, string labelName) {
            CrawlRule old = null;
            string page = task.PageName;
            // When several rules share labelName, the last one found wins. With no match (a new
            // label, or labelName null), the form opens on the task's own page.
            foreach (KeyValuePair<CrawlRule, string> pair in task.GetAllRules()) {
                if (pair.Key.Name == labelName) {
                    old = pair.Key;
                    page = pair.Value;
                }
            }
            // The form gets every other rule name; List.Remove drops only the first entry equal to
            // labelName.
            List<string> others = task.GetAllRuleNames();
            others.Remove(labelName);
            MainForm form = old == null ? new MainForm(others) : new MainForm(others, old);
            form.ShowLabelList(task.GetPageLevels(), page);
            // Fetches the first test URL with the task's request settings before the dialog opens,
            // so the form has that page's HTML to work with.
            if (task.TestPageUrls.Count > 0) {
                HttpProc proc = new HttpProc(task.TestPageUrls[0]);
                task.ApplyToHttpProc(proc);
                proc.Proc();
                form.SetXpathSource(proc.ResHtml);
            }
            if (form.ShowDialog() != DialogResult.OK)
                return;
            // Each job that holds the old rule either gets the edited rule in its place (when it
            // is the chosen page) or loses it, so choosing another page moves the label. A new or
            // moved label is added to the chosen page, and the whole task XML is printed, not only
            // the label.
            bool placed = false;
            foreach (CrawlJob job in task.GetSelfAndSubJobs()) {
                int index = job.Rules.IndexOf(old);
                if (index < 0) continue;
                if (job.PageName == form.SelectedLabel) {
                    job.Rules[index] = form.SaveConfig;
                    placed = true;
                } else {
                    job.Rules.RemoveAt(index);
                }
            }
            if (!placed)
                task.AddRuleToPage(form.SelectedLabel, form.SaveConfig);
            Console.WriteLine(task.BuildXmlElement().OuterXml);
        }

        static void EditAddresses(string entry) {
            UrlExpansion.StartAddressForm form = entry == null ? new UrlExpansion.StartAddressForm(true) : new UrlExpansion.StartAddressForm(entry, true);
            if (form.ShowDialog() != DialogResult.OK)
                return;
            // Writes each start address on its own line, using the item's ToString.
            foreach (object item in form.startList.Items)
                Console.WriteLine(item);
        }

        /// <summary>
        /// 数据库设置窗口：放入所选的设置面板，确定时验证通过才输出设置与连接字符串
        /// </summary>
        static void EditDatabase(string kind, string settingsPath) {
            UserControl panel;
            // "mysql" and "oracle" pick their panels, and any other kind gets the Access panel.
            // The cast below relies on each panel also being a Config.
            if (kind == "mysql") panel = new OracleConfigUi.MySqlConfigPanel();
            else if (kind == "oracle") panel = new OracleConfigUi.OracleConfigControl();
            else panel = new OracleConfigUi.AccessSettingsControl();
            Config config = (Config)panel;
            if (settingsPath != null) {
                XmlDocument doc = new XmlDocument();
                doc.Load(settingsPath);
                config.LoadXmlElement(doc.DocumentElement);
            }
            Form form = new Form();
            form.Text = "数据库设置";
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            // The dialog is sized from the panel's right and bottom edges, with a 12 px margin on
            // the right and 44 px below for the buttons. For example, a panel ending at x=400
            // gives a width of 412, with OK at x=242 and Cancel at x=327.
            form.ClientSize = new System.Drawing.Size(panel.Right + 12, panel.Bottom + 44);
            Button ok = new Button() { Text = "确定", Location = new System.Drawing.Point(form.ClientSize.Width - 170, panel.Bottom + 12) };
            Button cancel = new Button() { Text = "取消", Location = new System.Drawing.Point(form.ClientSize.Width - 85, panel.Bottom + 12), DialogResult = DialogResult.Cancel };
            // OK has no DialogResult of its own, so failed validation keeps the dialog open. Only
            // a valid input prints the settings XML and then the connection string, and closes the
            // dialog.
            ok.Click += delegate {
                if (!config.ValidateInput()) return;
                Console.WriteLine(config.ToXmlElement().OuterXml);
                Console.WriteLine(config.LinkStr);
                form.DialogResult = DialogResult.OK;
            };
            form.Controls.AddRange(new Control[] { panel, ok, cancel });
            form.CancelButton = cancel;
            // The result is not checked because output was already written in the OK handler.
            // Cancel or Escape closes the dialog without output.
            form.ShowDialog();
        }

        /// <summary>
        /// 按任务采集每个开始地址展开后的网址，输出每个标签的值，并下载设置了文件下载的标签所指的文件
        /// </summary>
        static void Crawl(CrawlJob task, string taskDir, string[] args, int first) {
            // One HttpProc is shared by address loading and every collector.
            HttpProc proc = new HttpProc();
            ISuperJob plugin = null;
            // An empty Plugin means no plugin. Otherwise every concrete ISuperJob type in the
            // assembly is created, and the last one found is kept.
            if (task.Plugin != "") {
                foreach (Type type in Assembly.LoadFrom(Path.Combine(taskDir, task.Plugin)).GetTypes()) {
                    if (typeof(ISuperJob).IsAssignableFrom(type) && !type.IsAbstract)
                        plugin = (ISuperJob)Activator.CreateInstance(type);
                }
            }
            for (int i = first; i < args.Length; i++) {
                // An argument containing text such as "{1<" is expanded as an address pattern; any
                // other argument is handed to ItemSourceLoader.ParseSource.
                List<string> urls = Regex.IsMatch(args[i], @"\{\d+<") ? new UrlExpansion.UrlExpander().Expand(args[i]) : new ItemSourceLoader(proc).ParseSource(args[i]);
                foreach (string url in urls) {
                    // Each address gets a new collector, disposed once its values are printed.
                    // Progress text goes to standard error, so standard output holds only "[url]"
                    // lines followed by "name: value" lines.
                    using (PageCollector collector = new PageCollector(task, plugin, proc)) {
                        collector.TextChanged += Console.Error.WriteLine;
                        collector.Run(url);
                        Console.WriteLine("[" + url + "]");
                        foreach (KeyValuePair<CrawlRule, List<KeyValuePair<string, ParseHtml>>> article in collector.Articles) {
                            // Rules can yield different numbers of rows, so each rule prints its
                            // own count.
                            for (int row = 0; row < article.Value.Count; row++)
                                Console.WriteLine(article.Key.Name + ": " + Download(task, collector.Articles, article.Key, row));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 下载值中的文件（图片，或地址含有指定文字的文件），保存到 FileNameBuilder 生成的路径，并把值中的地址换成该路径
        /// </summary>
        static string Download(CrawlJob task, Dictionary<CrawlRule, List<KeyValuePair<string, ParseHtml>>> articles, CrawlRule rule, int row) {
            string value = articles[rule][row].Key;
            // Values of rules with none of the three file options come back unchanged.
            if (!rule.MonitorEnabled && !rule.MonitorAlert && !rule.MonitorSound)
                return value;
            CrawlContext page = articles[rule][row].Value.Page;
            // Holds this row's value of every rule by name, or "" where a rule has fewer rows;
            // FileNameBuilder uses it to build the save path.
            KeyedList fields = new KeyedList();
            foreach (KeyValuePair<CrawlRule, List<KeyValuePair<string, ParseHtml>>> article in articles)
                fields.Add(article.Key.Name, row < article.Value.Count ? article.Value[row].Key : "");
            UrlAnalyser filler = PageAnalyser.UrlFiller(page);
            List<string> files = new List<string>();
            // A value without '<' is taken as one bare address, and it matches nothing if it
            // contains inner white space. With markup, MonitorEnabled or MonitorSound take every
            // src and href value, while MonitorAlert alone takes only img src. For example, with
            // MonitorAlert alone, <a href="a.zip"><img src='b.jpg'> yields only b.jpg.
            string pattern = value.IndexOf('<') < 0 ? @"^\s*(\S+)\s*$" : rule.MonitorEnabled || rule.MonitorSound
                ? @"\b(?:src|href)\s*=\s*[""']?([^""'\s>]+)" : @"<img\b[^>]*?\bsrc\s*=\s*[""']?([^""'\s>]+)";
            foreach (Match m in Regex.Matches(value, pattern, RegexOptions.IgnoreCase)) {
                string address = m.Groups[1].Value;
                // An empty MonitorText accepts every address. Otherwise any non-empty
                // '|'-separated wildcard part that matches accepts it, and repeated addresses are
                // kept once.
                bool wanted = rule.MonitorText == "";
                foreach (string part in rule.MonitorText.Split('|'))
                    wanted |= part != "" && Regex.IsMatch(address, Spider.WildcardPattern(part));
                if (wanted && !files.Contains(address))
                    files.Add(address);
            }
            foreach (string address in files) {
                try {
                    // The address is made absolute against the page. MonitorSound only swaps the
                    // absolute URL into the value, and every occurrence of the address is
                    // replaced.
                    FileDetect file = new FileDetect(filler.FillUrl(address));
                    if (rule.MonitorSound) {
                        value = value.Replace(address, file.Url);
                        continue;
                    }
                    string saved = value;
                    // Row numbers passed to FileNameBuilder start at 1. The value takes
                    // BuildFilePath's rewrite only after Save succeeds, so a failed file leaves it
                    // as it was and the loop goes on with the next address.
                    string path = new FileNameBuilder((row + 1).ToString(), "", task.PageName, "0", fields).BuildFilePath(address, file, rule, ref saved, null);
                    // GetDirectoryName gives "" for a bare file name, and
                    // Directory.CreateDirectory("") would throw.
                    if (Path.GetDirectoryName(path) != "")
                        Directory.CreateDirectory(Path.GetDirectoryName(path));
                    file.Save(path);
                    value = saved;
                } catch (Exception e) {
                    Console.Error.WriteLine(address + ": " + e.Message);
                }
            }
            return value;
        }
    }
}
