/*
 * Drives the MySQL, Oracle and Access settings panels. Each one runs either inside the window of
 * the program's database command or as a bare control. The tests check the message boxes shown,
 * the two lines the command prints, and that the printed XML loads back into a fresh panel. Says
 * runs every click under Run.Answering and appends each message box text to the shared said list,
 * so a test asserts the exact order of messages; Press and PressOk are the clicks built on it.
 * Start writes the settings to a temp file, runs the command while the answer callback drives the
 * window, and returns the non-empty output lines, of which the asserts read the first as saved XML
 * and the second as the connection string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml;
using OracleConfigUi;
using Xunit;

namespace App.Tests
{
    /// <summary>
    /// The database settings panels, in the window of `App.exe database KIND SETTINGS_XML`.
    /// MySQL runs against the MariaDB server on 127.0.0.1:3306 (user app/app).
    /// </summary>
    public class DatabaseTests
    {
        // The texts of the message boxes shown, in order.
        readonly List<string> said = new List<string>();

        // Runs the action while a timer of its own answers what it opens: NewDatabaseForm goes to
        // dialog, a message box is noted and closed. It has its own timer because the timer of an
        // outer Run.Answering does not tick again while its answer runs.
        void Says(Action action, Action<Form> dialog = null) {
            // A NewDatabaseForm goes to dialog only when one is given; without one, its title is
            // recorded. Any other form is read as a message box through its msgbox_text field.
            Run.Answering(action, f => {
                if (f is NewDatabaseForm && dialog != null) dialog(f);
                else said.Add(f is NewDatabaseForm ? f.Text : Run.Field<string>(f, "msgbox_text"));
            });
        }

        void Press(object owner, string button, Action<Form> dialog = null) {
            // The button is looked up by field name on owner, which may be a panel, a window or a
            // dialog, and clicked under its own answering timer so the boxes it opens are recorded
            // rather than left waiting.
            Says(Run.Field<Button>(owner, button).PerformClick, dialog);
        }

        void PressOk(Form window) {
            // The OK button is found by its caption 确定, not by field name; a refused OK adds its
            // message to said, which is why the asserts count one entry per refusal.
            Says(window.Controls.OfType<Button>().First(b => b.Text == "确定").PerformClick);
        }

        // Runs the program's `database` command on a settings file; returns its output lines.
        static string[] Start(string kind, string settings, Action<Form> answer) {
            // The command takes a file path, so the settings go through a temp file; the finally
            // deletes it even when the command or the answer callback throws.
            string file = Path.GetTempFileName();
            File.WriteAllText(file, settings);
            try {
                string output = null;
                // answer receives the forms the command opens, here the settings window; output is
                // set inside the lambda because Run.Answering takes an Action.
                Run.Answering(() => output = Run.App("database", kind, file), answer);
                // Splitting on both CR and LF with empty entries removed gives one entry per
                // printed line for CRLF output.
                return output.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            } finally {
                File.Delete(file);
            }
        }

        static XmlElement Xml(string text) {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(text);
            return doc.DocumentElement;
        }

        /// <summary>
        /// Port 0 lets the OS pick a free loopback port. With listen false the listener stops at
        /// once, leaving a port nobody accepts on, which the Oracle test uses as the unreachable
        /// server; the listener comes back through out either way so the caller can stop a
        /// listening one.
        /// </summary>
        static int FreePort(bool listen, out TcpListener listener) {
            listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            if (!listen) listener.Stop();
            return port;
        }

        [Fact]
        public void MySqlFromTheStartListsCreatesTestsAndSavesSettingsThatLoadBack() {
            // An eight-hex-digit random suffix keeps the created database name unique per run; the
            // finally drops it.
            string name = "apptest_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            List<string> listed = null, relisted = null;
            // This direct connection counts sessions and drops the test database at the end; it is
            // itself one of the sessions already counted in before.
            var server = new __n0348a9872e92c874d71d4993.MySqlConnection(__n0348a9872e92c874d71d4993.MySql.LinkStr("127.0.0.1", "app", "app", "", "utf8", "3306"));
            server.Open();
            // Counts the PROCESSLIST rows of user app, so the rise over before measures
            // connections the panel left open.
            Func<int> sessions = () => Convert.ToInt32(server.GetDataTable("SELECT COUNT(*) FROM information_schema.PROCESSLIST WHERE USER = 'app'").Rows[0][0]);
            int before = sessions();
            try {
                // The settings start with an empty Database, so the panel has to list and create a
                // database before OK can save.
                string[] output = Start("mysql", "<MySql Host=\"127.0.0.1\" Port=\"3306\" User=\"app\" Password=\"app\" Encoding=\"utf8\" Database=\"\" />", window => {
                    MySqlConfigPanel panel = window.Controls.OfType<MySqlConfigPanel>().Single();
                    // The first listing fills DatabaseList; the asserts expect mysql in it,
                    // information_schema hidden, and the new name not yet present.
                    Press(panel, "btnMysqlTestConnect");
                    listed = panel.DatabaseList.Items.Cast<string>().ToList();
                    // The dialog callback presses OK with an empty name, giving 数据库不可为空！, then
                    // types the name and presses OK again, which creates it and gives 成功创建数据库 plus
                    // the name.
                    Press(panel, "btnCreateNewMysql", dialog => {
                        Press(dialog, "btnOk");
                        Run.Field<TextBox>(dialog, "txtDatabaseName").Text = name;
                        Press(dialog, "btnOk");
                    });
                    // Refused with 请先确认数据库是否连接成功！ because no connection to one database has been
                    // tested yet.
                    PressOk(window);
                    Press(panel, "btnMysqlTestConnect");
                    relisted = panel.DatabaseList.Items.Cast<string>().ToList();
                    // After this database test succeeds, the next OK saves and adds no message,
                    // which is why said ends with six entries.
                    Press(panel, "btnTestMysqlLinkToDatabase");
                    PressOk(window);
                });
                Assert.Contains("mysql", listed);
                Assert.DoesNotContain("information_schema", listed);
                Assert.DoesNotContain(name, listed);
                Assert.Contains(name, relisted);
                // Listing twice and creating leave at most the pooled session of each connection
                // string open.
                Assert.True(sessions() - before <= 2);
                Assert.Equal(new[] { "成功连接到Mysql数据库,请选择", "数据库不可为空！", "成功创建数据库" + name,
                    "请先确认数据库是否连接成功！", "成功连接到Mysql数据库,请选择", "成功连接到" + name + "数据库" }, said);
                // Database is filled with the created name; the connection string orders Server,
                // User ID, Password, Database, Character Set, Port.
                Assert.Equal("<MySql Host=\"127.0.0.1\" Port=\"3306\" User=\"app\" Password=\"app\" Encoding=\"utf8\" Database=\"" + name + "\" />", output[0]);
                Assert.Equal("Server=127.0.0.1;User ID=app;Password=app;Database=" + name + ";Character Set=utf8;Port=3306", output[1]);

                // A fresh panel loaded from the printed XML must tick DirectInputCheck, show the
                // name in DbNameBox and rebuild exactly the printed connection string.
                MySqlConfigPanel loaded = new MySqlConfigPanel();
                loaded.LoadXmlElement(Xml(output[0]));
                Assert.True(loaded.DirectInputCheck.Checked);
                Assert.Equal(new[] { "127.0.0.1", "3306", "app", "app", "utf8", name },
                    new[] { loaded.HostBox.Text, loaded.PortBox.Text, loaded.UserBox.Text, loaded.PasswordBox.Text, loaded.EncodingCombo.Text, loaded.DbNameBox.Text });
                Assert.Equal(output[1], loaded.LinkStr);
            } finally {
                // IF EXISTS also covers a run that failed before the database was created.
                server.ExeSql("DROP DATABASE IF EXISTS `" + name + "`");
                server.Close();
            }
        }

        [Fact]
        public void MySqlRefusesToCreateBeforeListingAndToSaveWhatNoTestOpened() {
            // A bare panel outside any window; Press still records its message boxes through Says.
            MySqlConfigPanel panel = new MySqlConfigPanel();
            panel.HostBox.Text = "127.0.0.1";
            panel.UserBox.Text = "app";
            panel.PasswordBox.Text = "app";
            Press(panel, "btnCreateNewMysql");
            Assert.Equal(new[] { "请先获取数据库列表,获取成功后再使用此功能" }, said);

            // With DirectInputCheck ticked the name comes from DbNameBox; a failed test of a
            // database that does not exist leaves ValidateInput failing with the not-tested
            // message.
            panel.DirectInputCheck.Checked = true;
            panel.DbNameBox.Text = "apptest_missing";
            Press(panel, "btnTestMysqlLinkToDatabase");
            Assert.StartsWith("连接到数据库apptest_missing时发生以下错误", said[1]);
            bool passed = true;
            Says(() => passed = panel.ValidateInput());
            Assert.False(passed);
            Assert.Equal("请先确认数据库是否连接成功！", said[2]);

            // The list is the other way to name the database: an unselected list is no name.
            panel.DirectInputCheck.Checked = false;
            Says(() => passed = panel.ValidateInput());
            Assert.Equal("您没有选择或填写数据库！", said[3]);
            // Listing, selecting mysql and testing it gives two success messages, after which
            // ValidateInput passes and LinkStr names the selected database.
            Press(panel, "btnMysqlTestConnect");
            panel.DatabaseList.SelectedItem = "mysql";
            Press(panel, "btnTestMysqlLinkToDatabase");
            Says(() => passed = panel.ValidateInput());
            Assert.True(passed);
            Assert.Equal(new[] { "成功连接到Mysql数据库,请选择", "成功连接到mysql数据库" }, said.Skip(4));
            Assert.Contains("Database=mysql", panel.LinkStr);
            // An edit after the test voids it.
            panel.PasswordBox.Text = "other";
            Says(() => passed = panel.ValidateInput());
            Assert.False(passed);
            Assert.Equal("请先确认数据库是否连接成功！", said.Last());
        }

        [Fact]
        public void OracleFromTheStartTestsRemoteAndLocalAgainstALoopbackPortAndSavesSettingsThatLoadBack() {
            TcpListener server;
            // open keeps a listener accepting for the whole test; closed was free a moment ago and
            // is no longer listened on.
            int open = FreePort(true, out server);
            TcpListener none;
            int closed = FreePort(false, out none);
            bool remoteEnabled = false, localEnabled = true;
            string remoteLink = null;
            string[] output;
            try {
                output = Start("oracle", "<Oracle Host=\"127.0.0.1\" Port=\"" + closed + "\" IsLocal=\"False\" Database=\"XE\" User=\"scott\" Password=\"tiger\" />", window => {
                    OracleConfigControl panel = window.Controls.OfType<OracleConfigControl>().Single();
                    // Read inside the callback so the asserts can run after Start returns; the
                    // settings begin in remote mode (IsLocal False) aimed at the closed port.
                    remoteEnabled = panel.HostTextBox.Enabled && panel.PortTextBox.Enabled;
                    // The test against the closed port fails, so the OK after it is refused with
                    // 请先确认数据库是否连接成功！.
                    Press(panel, "btnTest");
                    PressOk(window);
                    panel.PortTextBox.Text = open.ToString();
                    // Against the merely listening port the test reports 连接数据库 XE 成功！; the remote
                    // LinkStr is then a DESCRIPTION data source with host, port and service name
                    // XE.
                    Press(panel, "btnTest");
                    remoteLink = panel.LinkStr;
                    Run.Field<CheckBox>(panel, "cbIsLocal").Checked = true;
                    localEnabled = panel.HostTextBox.Enabled || panel.PortTextBox.Enabled;
                    panel.DatabaseTextBox.Text = "127.0.0.1:" + open + "/XE";
                    Press(panel, "btnTest");
                    PressOk(window);
                });
            } finally {
                server.Stop();
            }
            Assert.True(remoteEnabled);
            Assert.False(localEnabled);
            // Four messages: the failed remote test, the refused OK and two successes.
            Assert.Equal(4, said.Count);
            Assert.DoesNotContain("成功", said[0]);
            Assert.Equal(new[] { "请先确认数据库是否连接成功！", "连接数据库 XE 成功！", "连接数据库 127.0.0.1:" + open + "/XE 成功！" }, said.Skip(1));
            Assert.Equal("Data Source=(DESCRIPTION=(ADDRESS_LIST=(ADDRESS=(PROTOCOL=TCP)(HOST=127.0.0.1) (PORT=" + open + ")))(CONNECT_DATA=(SERVICE_NAME=XE)));User ID=scott;Password=tiger;Unicode=True", remoteLink);
            // Local mode still saves the last port in the XML, while Data Source is the database
            // box text as is.
            Assert.Equal("<Oracle Host=\"127.0.0.1\" Port=\"" + open + "\" IsLocal=\"True\" Database=\"127.0.0.1:" + open + "/XE\" User=\"scott\" Password=\"tiger\" />", output[0]);
            Assert.Equal("Data Source=127.0.0.1:" + open + "/XE;User ID=scott;Password=tiger;Unicode=True", output[1]);

            OracleConfigControl loaded = new OracleConfigControl();
            // Unticked first so that the disabled host box after loading shows LoadXmlElement read
            // IsLocal True.
            Run.Field<CheckBox>(loaded, "cbIsLocal").Checked = false;
            loaded.LoadXmlElement(Xml(output[0]));
            Assert.False(loaded.HostTextBox.Enabled);
            Assert.Equal(open.ToString(), loaded.PortTextBox.Text);
            Assert.Equal(output[1], loaded.LinkStr);
        }

        [Fact]
        public void OracleShowsEveryFailedRuleButItsTestStopsAtTheFirst() {
            // A new panel starts in local mode, so ValidateInput shows one box per failed rule:
            // database, user, then the missing test.
            OracleConfigControl panel = new OracleConfigControl();
            bool passed = true;
            Says(() => passed = panel.ValidateInput());
            Assert.False(passed);
            Assert.Equal(new[] { "数据库不能为空，请填写！", "用户名不能为空，请填写", "请先确认数据库是否连接成功！" }, said);

            said.Clear();
            // Unticking cbIsLocal puts the server and port rules ahead of the others, five
            // messages in all.
            Run.Field<CheckBox>(panel, "cbIsLocal").Checked = false;
            Says(() => panel.ValidateInput());
            Assert.Equal(new[] { "服务器不能为空！", "端口不能为空！", "数据库不能为空，请填写！", "用户名不能为空，请填写", "请先确认数据库是否连接成功！" }, said);

            said.Clear();
            panel.DatabaseTextBox.Text = "XE";
            // btnTest stops at the first failing rule: with a database set, the empty server is
            // the only message.
            Press(panel, "btnTest");
            Assert.Equal(new[] { "服务器不能为空！" }, said);
        }

        [Fact]
        public void AccessFromTheStartRefusesAMissingFileTakesAnExistingOneAndSavesSettingsThatLoadBack() {
            // An empty file named .mdb passes the existence check on OK.
            string mdb = Path.Combine(Path.GetTempPath(), "apptest_" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".mdb");
            File.WriteAllText(mdb, "");
            // missing is built from the real path, so it lies in the same folder yet never exists.
            string missing = mdb + ".gone.mdb";
            string loadedPath = null;
            string[] output;
            try {
                output = Start("access", "<Access Database=\"" + missing + "\" User=\"admin\" Password=\"pw\" />", window => {
                    AccessSettingsControl panel = window.Controls.OfType<AccessSettingsControl>().Single();
                    loadedPath = panel.txtAccessDatabase.Text;
                    // OK with the missing file is refused with 文件:path不存在; after the path changes,
                    // the second OK saves.
                    PressOk(window);
                    panel.txtAccessDatabase.Text = mdb;
                    PressOk(window);
                });
            } finally {
                File.Delete(mdb);
            }
            Assert.Equal(missing, loadedPath);
            Assert.Equal(new[] { "文件:" + missing + "不存在" }, said);
            Assert.Equal("<Access Database=\"" + mdb + "\" User=\"admin\" Password=\"pw\" />", output[0]);
            // 8-byte pointers mean a 64-bit process, which expects the ACE provider; otherwise Jet
            // 4.0.
            string provider = IntPtr.Size == 8 ? "Microsoft.ACE.OLEDB.12.0" : "Microsoft.Jet.OLEDB.4.0";
            // The user goes into User ID and the password into Jet OLEDB:Database Password, while
            // Password stays empty.
            Assert.Equal("Provider=" + provider + ";Password=;User ID=admin;Data Source=" + mdb + ";Jet OLEDB:Database Password=pw", output[1]);

            AccessSettingsControl loaded = new AccessSettingsControl();
            loaded.LoadXmlElement(Xml(output[0]));
            Assert.Equal(output[1], loaded.LinkStr);
            // A password with a semicolon stays one value.
            loaded.txtAccessPassword.Text = "pa;ss";
            // DbConnectionStringBuilder parses by the standard connection string rules, so getting
            // pa;ss back whole shows LinkStr quoted the value instead of letting the semicolon cut
            // it.
            var parsed = new System.Data.Common.DbConnectionStringBuilder() { ConnectionString = loaded.LinkStr };
            Assert.Equal("pa;ss", parsed["Jet OLEDB:Database Password"]);
        }
    }
}
