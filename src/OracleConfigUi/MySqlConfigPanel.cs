/*
 * Collects MySQL connection settings in a WinForms panel and gates the hand-off on a live test.
 * ValidateInput passes only after btnTestMysqlLinkToDatabase_Click has opened a connection to the
 * chosen database. Any later edit to host, port, user, password, database choice or the
 * direct-input box clears that result through ConnectionSetting_Changed. btnMysqlTestConnect_Click
 * fills DatabaseList from the server and sets testConnect, which btnCreateNewMysql_Click requires
 * before it runs CREATE DATABASE. ToXmlElement and LoadXmlElement save and restore the fields as
 * attributes of a MySql element.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Text;
using System.Xml;
using __n0348a9872e92c874d71d4993;
using Super.LabelFilter;

namespace OracleConfigUi
{
	/// <summary>
	/// Mysql数据库配置界面
	/// </summary>
	public class MySqlConfigPanel : System.Windows.Forms.UserControl, Super.DatabaseUI.Config
	{
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button btnCreateNewMysql;
        private System.Windows.Forms.Label label26;
        public System.Windows.Forms.TextBox PortBox;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button btnTestMysqlLinkToDatabase;
        public System.Windows.Forms.ComboBox DatabaseList;
        private System.Windows.Forms.Label lblSelectMysqlDatabase;
        public System.Windows.Forms.CheckBox DirectInputCheck;
        private System.Windows.Forms.Button btnMysqlTestConnect;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.ComboBox EncodingCombo;
        private System.Windows.Forms.Label labeldatabaseEncoding;
        public System.Windows.Forms.TextBox PasswordBox;
        public System.Windows.Forms.TextBox HostBox;
        public System.Windows.Forms.TextBox UserBox;
        public System.Windows.Forms.Panel DbNamePanel;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox DbNameBox;
        /// <summary>
        /// Set by btnMysqlTestConnect_Click once SHOW DATABASES returns rows. Nothing in this class
        /// resets it, so later edits of the settings do not block btnCreateNewMysql_Click again.
        /// </summary>
        private bool testConnect = false;

		/// <summary>
		/// Set to true only by btnTestMysqlLinkToDatabase_Click, after a connection to the chosen database opens, and
		/// cleared by an edit of the connection settings. ValidateInput refuses to pass until it
		/// is true.
		/// </summary>
		public bool connectionVerified = false;
		public MySqlConfigPanel()
		{
			InitializeComponent();
			// Selects the first encoding, gb2312, so ValidateInput's encoding check passes without
			// a user choice.
			EncodingCombo.SelectedIndex = 0;
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the encoding and then disables the box so the user cannot change it. EncodingCombo
        /// has no ConnectionSetting_Changed handler, so this change leaves connectionVerified as it
        /// is.
        /// </summary>
        public void SetEncoding(string encoding)
        {
            EncodingCombo.Text = encoding;
            EncodingCombo.Enabled = false;
        }

        /// <summary>
        /// DbNamePanel starts hidden and sits over the database-list row, so
        /// ckMysqlDirectInput_CheckedChanged can swap one for the other. Every connection input
        /// except EncodingCombo is wired to ConnectionSetting_Changed, and DirectInputCheck carries
        /// both handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCreateNewMysql = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.PortBox = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.btnTestMysqlLinkToDatabase = new System.Windows.Forms.Button();
            this.DatabaseList = new System.Windows.Forms.ComboBox();
            this.lblSelectMysqlDatabase = new System.Windows.Forms.Label();
            this.DirectInputCheck = new System.Windows.Forms.CheckBox();
            this.btnMysqlTestConnect = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.EncodingCombo = new System.Windows.Forms.ComboBox();
            this.labeldatabaseEncoding = new System.Windows.Forms.Label();
            this.PasswordBox = new System.Windows.Forms.TextBox();
            this.HostBox = new System.Windows.Forms.TextBox();
            this.UserBox = new System.Windows.Forms.TextBox();
            this.DbNamePanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.DbNameBox = new System.Windows.Forms.TextBox();
            this.DbNamePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCreateNewMysql
            // 
            this.btnCreateNewMysql.Location = new System.Drawing.Point(226, 98);
            this.btnCreateNewMysql.Name = "btnCreateNewMysql";
            this.btnCreateNewMysql.Size = new System.Drawing.Size(99, 23);
            this.btnCreateNewMysql.TabIndex = 65;
            this.btnCreateNewMysql.Text = "创建新数据库";
            this.btnCreateNewMysql.UseVisualStyleBackColor = true;
            this.btnCreateNewMysql.Click += new System.EventHandler(this.btnCreateNewMysql_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label26.Location = new System.Drawing.Point(141, 33);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(156, 13);
            this.label26.TabIndex = 63;
            this.label26.Text = "(MySQL默认安装端口为3306)";
            // 
            // mysqlPort
            // 
            this.PortBox.Location = new System.Drawing.Point(94, 30);
            this.PortBox.MaxLength = 5;
            this.PortBox.Name = "mysqlPort";
            this.PortBox.Size = new System.Drawing.Size(42, 21);
            this.PortBox.TabIndex = 62;
            this.PortBox.Text = "3306";
            this.PortBox.TextChanged += new System.EventHandler(this.ConnectionSetting_Changed);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label27.Location = new System.Drawing.Point(47, 32);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(43, 13);
            this.label27.TabIndex = 61;
            this.label27.Text = "端口：";
            // 
            // btnTestMysqlLinkToDatabase
            // 
            this.btnTestMysqlLinkToDatabase.Location = new System.Drawing.Point(116, 174);
            this.btnTestMysqlLinkToDatabase.Name = "btnTestMysqlLinkToDatabase";
            this.btnTestMysqlLinkToDatabase.Size = new System.Drawing.Size(108, 23);
            this.btnTestMysqlLinkToDatabase.TabIndex = 60;
            this.btnTestMysqlLinkToDatabase.Text = "测试连接数据库";
            this.btnTestMysqlLinkToDatabase.UseVisualStyleBackColor = true;
            // The "test connect to database" button is handled by btnTestMysqlLinkToDatabase_Click.
            this.btnTestMysqlLinkToDatabase.Click += new System.EventHandler(this.btnTestMysqlLinkToDatabase_Click);
            // 
            // cbxMysqldatabaseList
            // 
            this.DatabaseList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DatabaseList.FormattingEnabled = true;
            this.DatabaseList.Location = new System.Drawing.Point(94, 145);
            this.DatabaseList.Name = "cbxMysqldatabaseList";
            this.DatabaseList.Size = new System.Drawing.Size(122, 20);
            this.DatabaseList.TabIndex = 56;
            this.DatabaseList.SelectedIndexChanged += new System.EventHandler(this.ConnectionSetting_Changed);
            // 
            // lblSelectMysqlDatabase
            // 
            this.lblSelectMysqlDatabase.AutoSize = true;
            this.lblSelectMysqlDatabase.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblSelectMysqlDatabase.Location = new System.Drawing.Point(12, 148);
            this.lblSelectMysqlDatabase.Name = "lblSelectMysqlDatabase";
            this.lblSelectMysqlDatabase.Size = new System.Drawing.Size(79, 13);
            this.lblSelectMysqlDatabase.TabIndex = 55;
            this.lblSelectMysqlDatabase.Text = "选择数据库：";
            // 
            // ckMysqlDirectInput
            // 
            this.DirectInputCheck.AutoSize = true;
            this.DirectInputCheck.Location = new System.Drawing.Point(94, 123);
            this.DirectInputCheck.Name = "ckMysqlDirectInput";
            this.DirectInputCheck.Size = new System.Drawing.Size(120, 16);
            this.DirectInputCheck.TabIndex = 57;
            this.DirectInputCheck.Text = "直接填写数据库名";
            this.DirectInputCheck.UseVisualStyleBackColor = true;
            this.DirectInputCheck.CheckedChanged += new System.EventHandler(this.ckMysqlDirectInput_CheckedChanged);
            this.DirectInputCheck.CheckedChanged += new System.EventHandler(this.ConnectionSetting_Changed);
            // 
            // btnMysqlTestConnect
            // 
            this.btnMysqlTestConnect.Location = new System.Drawing.Point(226, 142);
            this.btnMysqlTestConnect.Name = "btnMysqlTestConnect";
            this.btnMysqlTestConnect.Size = new System.Drawing.Size(99, 23);
            this.btnMysqlTestConnect.TabIndex = 59;
            this.btnMysqlTestConnect.Text = "获取数据库列表";
            this.btnMysqlTestConnect.UseVisualStyleBackColor = true;
            this.btnMysqlTestConnect.Click += new System.EventHandler(this.btnMysqlTestConnect_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label6.Location = new System.Drawing.Point(35, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 47;
            this.label6.Text = "服务器：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label8.Location = new System.Drawing.Point(35, 56);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 13);
            this.label8.TabIndex = 48;
            this.label8.Text = "用户名：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label9.Location = new System.Drawing.Point(47, 78);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(43, 13);
            this.label9.TabIndex = 49;
            this.label9.Text = "密码：";
            // 
            // cbxDataBaseEncoding
            // 
            this.EncodingCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EncodingCombo.FormattingEnabled = true;
            this.EncodingCombo.Items.AddRange(new object[] {
            "gb2312",
            "gbk",
            "utf8",
            "unicode",
            "latin1",
            "default"});
            this.EncodingCombo.Location = new System.Drawing.Point(94, 99);
            this.EncodingCombo.Name = "cbxDataBaseEncoding";
            this.EncodingCombo.Size = new System.Drawing.Size(122, 20);
            this.EncodingCombo.TabIndex = 54;
            // 
            // labeldatabaseEncoding
            // 
            this.labeldatabaseEncoding.AutoSize = true;
            this.labeldatabaseEncoding.Font = new System.Drawing.Font("Tahoma", 8F);
            this.labeldatabaseEncoding.Location = new System.Drawing.Point(11, 100);
            this.labeldatabaseEncoding.Name = "labeldatabaseEncoding";
            this.labeldatabaseEncoding.Size = new System.Drawing.Size(79, 13);
            this.labeldatabaseEncoding.TabIndex = 50;
            this.labeldatabaseEncoding.Text = "数据库编码：";
            // 
            // mysqlPassword
            // 
            this.PasswordBox.Location = new System.Drawing.Point(94, 76);
            this.PasswordBox.Name = "mysqlPassword";
            this.PasswordBox.PasswordChar = '*';
            this.PasswordBox.Size = new System.Drawing.Size(122, 21);
            this.PasswordBox.TabIndex = 53;
            this.PasswordBox.TextChanged += new System.EventHandler(this.ConnectionSetting_Changed);
            // 
            // mysqlHost
            // 
            this.HostBox.Location = new System.Drawing.Point(94, 7);
            this.HostBox.Name = "mysqlHost";
            this.HostBox.Size = new System.Drawing.Size(122, 21);
            this.HostBox.TabIndex = 51;
            this.HostBox.Text = "localhost";
            this.HostBox.TextChanged += new System.EventHandler(this.ConnectionSetting_Changed);
            // 
            // mysqlUser
            // 
            this.UserBox.Location = new System.Drawing.Point(94, 53);
            this.UserBox.Name = "mysqlUser";
            this.UserBox.Size = new System.Drawing.Size(122, 21);
            this.UserBox.TabIndex = 52;
            this.UserBox.Text = "root";
            this.UserBox.TextChanged += new System.EventHandler(this.ConnectionSetting_Changed);
            // 
            // panelMysqlDatabaseName
            // 
            this.DbNamePanel.Controls.Add(this.label1);
            this.DbNamePanel.Controls.Add(this.DbNameBox);
            this.DbNamePanel.Location = new System.Drawing.Point(10, 141);
            this.DbNamePanel.Name = "panelMysqlDatabaseName";
            this.DbNamePanel.Size = new System.Drawing.Size(214, 29);
            this.DbNamePanel.TabIndex = 58;
            this.DbNamePanel.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label1.Location = new System.Drawing.Point(3, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "数据库名称：";
            // 
            // txtMysqlDatabaseName
            // 
            this.DbNameBox.Location = new System.Drawing.Point(84, 4);
            this.DbNameBox.Name = "txtMysqlDatabaseName";
            this.DbNameBox.Size = new System.Drawing.Size(122, 21);
            this.DbNameBox.TabIndex = 29;
            this.DbNameBox.TextChanged += new System.EventHandler(this.ConnectionSetting_Changed);
            // 
            // MySqlConfigPanel
            // 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.btnCreateNewMysql);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.PortBox);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.btnTestMysqlLinkToDatabase);
            this.Controls.Add(this.DatabaseList);
            this.Controls.Add(this.lblSelectMysqlDatabase);
            this.Controls.Add(this.DirectInputCheck);
            this.Controls.Add(this.btnMysqlTestConnect);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.EncodingCombo);
            this.Controls.Add(this.labeldatabaseEncoding);
            this.Controls.Add(this.PasswordBox);
            this.Controls.Add(this.HostBox);
            this.Controls.Add(this.UserBox);
            this.Controls.Add(this.DbNamePanel);
            this.Location = new System.Drawing.Point(2, 12);
            this.Name = "MySql";
            this.Size = new System.Drawing.Size(333, 200);
            this.DbNamePanel.ResumeLayout(false);
            this.DbNamePanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Connects to information_schema to list databases, so it works before any target database
        /// is chosen. A result with no rows leaves the list and testConnect unchanged and shows no
        /// message. The button is disabled for the call and re-enabled after the finally block
        /// closes the connection.
        /// </summary>
        private void btnMysqlTestConnect_Click(object sender, EventArgs e)
        {
            if (HostBox.Text.Length == 0 || UserBox.Text.Length == 0)
            {
                MessageBox.Show("数据库服务器和用户名不得为空！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            btnMysqlTestConnect.Cursor = Cursors.WaitCursor;
            btnMysqlTestConnect.Enabled = false;
            string encoding = this.EncodingCombo.SelectedItem.ToString();
			string linkstr = MySql.LinkStr(HostBox.Text,UserBox.Text,PasswordBox.Text,"information_schema",EncodingCombo.Text,PortBox.Text);
            IDatabaseConnection mysqlcn = null;
            try
            {
                mysqlcn = new MySqlConnection(linkstr);
                mysqlcn.Open();
                if (mysqlcn.Connection.State == ConnectionState.Open)
                {
                    DataTable dt;
                    dt = mysqlcn.GetDataTable("SHOW DATABASES");//得到所有的可访问的数据库
                    if (dt.Rows.Count > 0)
                    {
                        // Clearing drops any earlier selection, so ValidateInput needs a fresh
                        // pick before it passes.
                        DatabaseList.Items.Clear();
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            string value = dt.Rows[i].ItemArray[0].ToString();
                            // information_schema is left out of the list so it cannot be picked as
                            // the target database.
                            if (value != "information_schema")//过滤掉information_schema数据库
                                DatabaseList.Items.Add(value);
                        }
                        testConnect = true;
                        MessageBox.Show("成功连接到Mysql数据库,请选择", "成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    dt.Clear();
                }
                else
                {
                    DatabaseList.Items.Clear();
                    MessageBox.Show("没能打开与数据库的连接，请检查配置或直接填写数据库", "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("连接到数据库服务器发生以下错误: " + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (mysqlcn != null) mysqlcn.Close();
            }
            btnMysqlTestConnect.Cursor = Cursors.Arrow;
            btnMysqlTestConnect.Enabled = true;
        }

        /// <summary>
        /// Switches between the two ways of naming the database. ValidateInput, btnTestMysqlLinkToDatabase_Click,
        /// LinkStr and ToXmlElement read DbNameBox when this is checked and the selected list item
        /// otherwise.
        /// </summary>
        private void ckMysqlDirectInput_CheckedChanged(object sender, EventArgs e)
        {
            if (DirectInputCheck.Checked)
            {
                DbNamePanel.Visible = true;
                lblSelectMysqlDatabase.Visible = false;
                DatabaseList.Visible = false;
            }
            else
            {
                DbNamePanel.Visible = false;
                lblSelectMysqlDatabase.Visible = true;
                DatabaseList.Visible = true;
            }
        }

        /// <summary>
        /// An edit of host, port, user, password or chosen database voids an earlier test.
        /// </summary>
        private void ConnectionSetting_Changed(object sender, EventArgs e)
        {
            connectionVerified = false;
        }

        public bool ValidateInput()
        {
            bool success = true;
            // Checks run in order and only the first failure is shown. Example: host "localhost",
            // user "root", gb2312 selected, direct input off and no list item selected gives a
            // dbname of "", so the database message appears and false is returned.
            string dbname = DirectInputCheck.Checked ? DbNameBox.Text : DatabaseList.SelectedIndex > -1 ? DatabaseList.SelectedItem.ToString() : "";
            if (HostBox.Text.Length == 0 || UserBox.Text == "")
            {
                success = false;
                MessageBox.Show("MYSQL服务器或用户名为空，请填写！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (EncodingCombo.SelectedIndex == -1)
            {
                success = false;
                MessageBox.Show("您没有选择数据库编码，请选择！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (dbname == "")
            {
                success = false;
                MessageBox.Show("您没有选择或填写数据库！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!connectionVerified)
            {
                // Reached only when every field is filled; passing still needs a successful test
                // since the last edit.
                success = false;
                MessageBox.Show("请先确认数据库是否连接成功！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return success;
        }

        private void btnTestMysqlLinkToDatabase_Click(object sender, EventArgs e)
        {
            if (HostBox.Text.Length == 0 || UserBox.Text.Length == 0)
            {
                MessageBox.Show("数据库服务器和用户名不得为空！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The name is taken the same way as in ValidateInput, so the test covers the database
            // that will be saved.
            string dbname = DirectInputCheck.Checked ? DbNameBox.Text : DatabaseList.SelectedIndex > -1 ? DatabaseList.SelectedItem.ToString() : "";
            if (dbname == "")
            {
                MessageBox.Show("您没有选择或填写数据库！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            btnTestMysqlLinkToDatabase.Enabled = false;
            // Falls back to "GBK" when no encoding is selected.
            string encoding = this.EncodingCombo.SelectedIndex > -1 ? this.EncodingCombo.SelectedItem.ToString() : "GBK";
			string linkstr = MySql.LinkStr(HostBox.Text,UserBox.Text,PasswordBox.Text,dbname,encoding,PortBox.Text);
            try
            {
                IDatabaseConnection mysql = new MySqlConnection(linkstr);
                mysql.Open();
                if (mysql.Connection.State == ConnectionState.Open)
                {
                    // Within this class only this line sets connectionVerified; the value holds
                    // until the next ConnectionSetting_Changed.
                    connectionVerified = true;
                    MessageBox.Show("成功连接到" + dbname + "数据库", "成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mysql.Close();
                }
                else
                {
                    MessageBox.Show("数据库连接未能打开，请检查配置", "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("连接到数据库" + dbname + "时发生以下错误: " + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                btnTestMysqlLinkToDatabase.Enabled = true;
            }
            btnTestMysqlLinkToDatabase.Enabled = true;
            
        }

        /// <summary>
        /// MYSQL数据库连接字符串
        /// </summary>
        public string LinkStr
        {
            get
            {
                // dbname is "" when direct input is off and nothing is selected, and the string is
                // built anyway. The encoding comes from the combo's displayed text.
                string dbname = DirectInputCheck.Checked ? DbNameBox.Text : DatabaseList.SelectedIndex > -1 ? DatabaseList.SelectedItem.ToString() : "";
				return MySql.LinkStr(HostBox.Text,UserBox.Text,PasswordBox.Text,dbname,EncodingCombo.Text,PortBox.Text);
            }
        }

        /// <summary>
        /// 转换XmlElement
        /// </summary>
        /// <returns>返回XmlElement</returns>
        public XmlElement ToXmlElement()
        {
            // Each call builds a new XmlDocument with a UTF-8 declaration. The returned root
            // belongs to that document, so a caller must import it before adding it elsewhere.
            string dbname = DirectInputCheck.Checked ? DbNameBox.Text : DatabaseList.SelectedIndex > -1 ? DatabaseList.SelectedItem.ToString() : "";
            XmlDocument document = new XmlDocument();
            XmlDeclaration xdecl = document.CreateXmlDeclaration("1.0", "utf-8", null);
            document.AppendChild(xdecl);
            XmlElement elRoot = document.CreateElement("MySql");
            document.AppendChild(elRoot);
            // LoadXmlElement reads back these same six attribute names, and every value is stored
            // as the text typed.
            elRoot.SetAttribute("Host", HostBox.Text);
            elRoot.SetAttribute("Port", PortBox.Text);
            elRoot.SetAttribute("User", UserBox.Text);
            elRoot.SetAttribute("Password", PasswordBox.Text);
            elRoot.SetAttribute("Encoding", EncodingCombo.Text);
            elRoot.SetAttribute("Database", dbname);
            return elRoot;
        }
        /// <summary>
        /// 导入XmlElement数据
        /// </summary>
        public void LoadXmlElement(XmlElement xml)
        {
            try
            {
                // Database is read first, so a missing Database attribute fails before any field
                // changes. A missing attribute later on leaves the earlier fields already set. In
                // both cases the resulting NullReferenceException is caught and shown.
                string database = xml.Attributes["Database"].Value;
                HostBox.Text = xml.Attributes["Host"].Value;
                PortBox.Text = xml.Attributes["Port"].Value;
                UserBox.Text = xml.Attributes["User"].Value;
                PasswordBox.Text = xml.Attributes["Password"].Value;
                EncodingCombo.Text = xml.Attributes["Encoding"].Value;
                // Loading always switches to direct input. The visibility lines repeat
                // ckMysqlDirectInput_CheckedChanged because that handler does not fire when the
                // box was already checked. Field changes here raise ConnectionSetting_Changed, so
                // a load that alters them needs a new test before ValidateInput passes.
                DirectInputCheck.Checked = true;
                DbNamePanel.Visible = true;
                lblSelectMysqlDatabase.Visible = false;
                DatabaseList.Visible = false;
                DbNameBox.Text = database;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message + ex.TargetSite, "导入xml数据出错");
            }
        }

        private void btnCreateNewMysql_Click(object sender, EventArgs e)
        {
            // GetConnectString runs before the testConnect check. When host and user are filled,
            // it disables the list button, and every exit path below re-enables it.
            string linkStr = GetConnectString();
            if (!testConnect)
            {
                MessageBox.Show("请先获取数据库列表,获取成功后再使用此功能", "注意", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btnMysqlTestConnect.Enabled = true;
                return;
            }
			
            NewDatabaseForm newDatabaseForm = new NewDatabaseForm();
            newDatabaseForm.StartPosition = FormStartPosition.CenterParent;
            if (newDatabaseForm.ShowDialog() == DialogResult.OK)
            {
                string newdb = newDatabaseForm.DatabaseName;
                IDatabaseConnection mySqlcon = null;
                try
                {
                	// Uses the information_schema string from GetConnectString, because the new
                	// database does not exist yet.
                	mySqlcon = new MySqlConnection(linkStr);
					mySqlcon.Open();
                	if (mySqlcon.Connection.State == ConnectionState.Open)
                    {
                    	// The name is wrapped in backticks with each inner backtick doubled,
                    	// MySQL's identifier quoting, so "a`b" becomes `a``b`. A null name becomes
                    	// an empty identifier.
                    	int result = mySqlcon.ExeSql("CREATE DATABASE `" + (newdb ?? "").Replace("`", "``") + "`");//创立新数据库
                        if (result > 0)
                        {
                            // When the box was unchecked, checking it fires both CheckedChanged
                            // handlers, so the name panel appears and connectionVerified is
                            // cleared.
                            DirectInputCheck.Checked = true;//设置为直接输入数据库
                            DbNameBox.Text = newdb;
                            MessageBox.Show("成功创建数据库" + newdb, "成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                            MessageBox.Show("创建新数据库失败，请检查配置或者手工创建", "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        DatabaseList.Items.Clear();
                        MessageBox.Show("没能打开与数据库的连接，请检查配置", "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show("连接到数据库服务器发生以下错误: " + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (mySqlcon != null) mySqlcon.Close();
                }
            }
            // Reached after the dialog whether or not it was confirmed, and undoes the wait state
            // that GetConnectString set.
            btnMysqlTestConnect.Cursor = Cursors.Arrow;
            btnMysqlTestConnect.Enabled = true;
        }

        /// <summary>
        /// When host or user is empty, shows the error and returns "" without touching the button.
        /// Otherwise it disables btnMysqlTestConnect and returns an information_schema connection
        /// string, so the caller must re-enable the button.
        /// </summary>
        private string GetConnectString()
        {
            if (HostBox.Text.Length == 0 || UserBox.Text.Length == 0)
            {
                MessageBox.Show("数据库服务器和用户名不得为空！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
            btnMysqlTestConnect.Cursor = Cursors.WaitCursor;
            btnMysqlTestConnect.Enabled = false;
            string encoding = this.EncodingCombo.SelectedIndex > -1 ? this.EncodingCombo.SelectedItem.ToString() : "GBK";
			return MySql.LinkStr(HostBox.Text,UserBox.Text,PasswordBox.Text,"information_schema",encoding,PortBox.Text);
        }

	}
}
