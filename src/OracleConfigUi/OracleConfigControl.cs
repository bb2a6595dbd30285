/*
 * Collects Oracle connection settings in a Windows Forms panel, tests them, and saves or restores
 * them as XML. The local check box decides the Data Source: when checked, the database field alone
 * is used and the host and port boxes are disabled; when cleared, host, port and database go into
 * a TCP descriptor. btnTest_Click opens a connection and records success in connectionVerified,
 * which ValidateInput requires. LinkStr rebuilds the same string for callers, and ToXmlElement and
 * LoadXmlElement move the field values to and from an Oracle element.
 */
using System;
using System.Data;
using System.Data.OleDb;
using __n0348a9872e92c874d71d4993;
using System.Windows.Forms;
using System.Xml;
namespace OracleConfigUi
{
	public  class OracleConfigControl : UserControl ,Super.DatabaseUI.Config
	{
		//连接设置
		private System.Windows.Forms.Button btnTest;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Label label33;
		public System.Windows.Forms.TextBox PasswordTextBox;
		public System.Windows.Forms.TextBox UserNameTextBox;
		public System.Windows.Forms.TextBox DatabaseTextBox;
		public System.Windows.Forms.TextBox HostTextBox;
		private System.Windows.Forms.Label label31;
		public System.Windows.Forms.TextBox PortTextBox;
		private System.Windows.Forms.CheckBox cbIsLocal;
        /// <summary>
        /// Becomes true only when a test in btnTest_Click reaches the Open state, and false after a
        /// failed test; while it is false ValidateInput fails, so a test must succeed before
        /// validation can pass.
        /// </summary>
        private bool connectionVerified = false;
		private void InitializeComponent()
		{
			this.btnTest = new System.Windows.Forms.Button();
			this.PasswordTextBox = new System.Windows.Forms.TextBox();
			this.label33 = new System.Windows.Forms.Label();
			this.UserNameTextBox = new System.Windows.Forms.TextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.DatabaseTextBox = new System.Windows.Forms.TextBox();
			this.label50 = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this.HostTextBox = new System.Windows.Forms.TextBox();
			this.label43 = new System.Windows.Forms.Label();
			this.PortTextBox = new System.Windows.Forms.TextBox();
			this.cbIsLocal = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// btnTest
			// 
			this.btnTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.btnTest.Location = new System.Drawing.Point(109, 167);
			this.btnTest.Name = "btnTest";
			this.btnTest.Size = new System.Drawing.Size(139, 24);
			this.btnTest.TabIndex = 46;
			this.btnTest.Text = "数据库连接测试";
			this.btnTest.UseVisualStyleBackColor = true;
			this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
			// 
			// PasswordTextBox
			// 
			this.PasswordTextBox.Location = new System.Drawing.Point(109, 137);
			this.PasswordTextBox.Name = "txtOraclePwd";
			this.PasswordTextBox.PasswordChar = '*';
			this.PasswordTextBox.Size = new System.Drawing.Size(183, 21);
			this.PasswordTextBox.TabIndex = 45;
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(60, 142);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(41, 12);
			this.label33.TabIndex = 44;
			this.label33.Text = "密码：";
			// 
			// UserNameTextBox
			// 
			this.UserNameTextBox.Location = new System.Drawing.Point(109, 106);
			this.UserNameTextBox.Name = "txtOracleUserName";
			this.UserNameTextBox.Size = new System.Drawing.Size(183, 21);
			this.UserNameTextBox.TabIndex = 43;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(48, 109);
			this.label31.Name = "label32";
			this.label31.Size = new System.Drawing.Size(53, 12);
			this.label31.TabIndex = 42;
			this.label31.Text = "用户名：";
			// 
			// DatabaseTextBox
			// 
			this.DatabaseTextBox.Location = new System.Drawing.Point(109, 73);
			this.DatabaseTextBox.Name = "txtOracleDatabase";
			this.DatabaseTextBox.Size = new System.Drawing.Size(183, 21);
			this.DatabaseTextBox.TabIndex = 41;
			// 
			// label50
			// 
			this.label50.AutoSize = true;
			this.label50.Location = new System.Drawing.Point(48, 76);
			this.label50.Name = "label31";
			this.label50.Size = new System.Drawing.Size(53, 12);
			this.label50.TabIndex = 40;
			this.label50.Text = "数据库：";
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(48, 11);
			this.label45.Name = "label1";
			this.label45.Size = new System.Drawing.Size(53, 12);
			this.label45.TabIndex = 40;
			this.label45.Text = "服务器：";
			// 
			// HostTextBox
			// 
			this.HostTextBox.Enabled = false;
			this.HostTextBox.Location = new System.Drawing.Point(109, 8);
			this.HostTextBox.Name = "txtHost";
			this.HostTextBox.Size = new System.Drawing.Size(183, 21);
			this.HostTextBox.TabIndex = 41;
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(60, 43);
			this.label43.Name = "label2";
			this.label43.Size = new System.Drawing.Size(41, 12);
			this.label43.TabIndex = 42;
			this.label43.Text = "端口：";
			// 
			// PortTextBox
			// 
			this.PortTextBox.Enabled = false;
			this.PortTextBox.Location = new System.Drawing.Point(109, 40);
			this.PortTextBox.MaxLength = 5;
			this.PortTextBox.Name = "txtPort";
			this.PortTextBox.Size = new System.Drawing.Size(54, 21);
			this.PortTextBox.TabIndex = 43;
			// 
			// cbIsLocal
			// 
			this.cbIsLocal.AutoSize = true;
			this.cbIsLocal.Checked = true;
			this.cbIsLocal.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbIsLocal.Location = new System.Drawing.Point(206, 44);
			this.cbIsLocal.Name = "cbIsLocal";
			this.cbIsLocal.Size = new System.Drawing.Size(84, 16);
			this.cbIsLocal.TabIndex = 47;
			this.cbIsLocal.Text = "本地数据库";
			this.cbIsLocal.UseVisualStyleBackColor = true;
			this.cbIsLocal.CheckedChanged += new System.EventHandler(this.cbIsLocal_CheckedChanged);
			// 
			// Oracle
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.cbIsLocal);
			this.Controls.Add(this.btnTest);
			this.Controls.Add(this.PasswordTextBox);
			this.Controls.Add(this.label33);
			this.Controls.Add(this.PortTextBox);
			this.Controls.Add(this.label43);
			this.Controls.Add(this.UserNameTextBox);
			this.Controls.Add(this.HostTextBox);
			this.Controls.Add(this.label31);
			this.Controls.Add(this.label45);
			this.Controls.Add(this.DatabaseTextBox);
			this.Controls.Add(this.label50);
			this.Location = new System.Drawing.Point(2, 12);
			this.Name = "Oracle";
			this.Size = new System.Drawing.Size(333, 200);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.ComponentModel.IContainer components = null;


		public OracleConfigControl()
		{			
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Runs every check instead of stopping at the first gap, so one call can show several
		/// error boxes; host and port are checked only when the local box is cleared, and the
		/// password never is. Any failed check, or no recorded successful test, makes the result
		/// false.
		/// </summary>
		public bool ValidateInput()
		{

			
			bool succ=true;
			if(!cbIsLocal.Checked)
			{
				if(HostTextBox.Text.Length==0)
				{
					succ=false;
					MessageBox.Show("服务器不能为空！","错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
					HostTextBox.Focus();
				}
				if(PortTextBox.Text.Length==0)
				{
					succ=false;
					MessageBox.Show("端口不能为空！","错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
					PortTextBox.Focus();
				}
			}
			if(DatabaseTextBox.Text.Length==0)
			{
				succ=false;
				MessageBox.Show("数据库不能为空，请填写！","错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			if(this.UserNameTextBox.Text.Length==0)
			{
				succ=false;
				MessageBox.Show("用户名不能为空，请填写","错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}


            if (!connectionVerified)
			{
				succ=false;
				MessageBox.Show("请先确认数据库是否连接成功！","错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}

			return succ;
		}

		/// <summary>
		/// Stops at the first empty required field and focuses it, then builds the connection
		/// string exactly as LinkStr does and opens it; the two copies must be changed together, or
		/// the saved string can differ from the tested one.
		/// </summary>
		private void btnTest_Click(object sender, System.EventArgs e)
		{
            if (!cbIsLocal.Checked)
            {
                if (HostTextBox.Text.Length == 0)
                {
                    MessageBox.Show("服务器不能为空！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    HostTextBox.Focus();
                    return;
                }

                if (PortTextBox.Text.Length == 0)
                {
                    MessageBox.Show("端口不能为空！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    PortTextBox.Focus();
                    return;
                }
            }

            if (DatabaseTextBox.Text.Length == 0)
            {
                MessageBox.Show("数据库不能为空！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DatabaseTextBox.Focus();
            }
            else if (UserNameTextBox.Text.Length == 0)
            {
                MessageBox.Show("用户名不能为空！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                UserNameTextBox.Focus();
            }
            else
            {
                try
                {
                    string networkAddress = "";
                    // For example, host db1 and port 1521 give (HOST=db1) (PORT=1521) inside
                    // ADDRESS_LIST, with the trimmed database text as SERVICE_NAME; host and port
                    // are inserted untrimmed.
                    if (cbIsLocal.Checked){
                        networkAddress = DatabaseTextBox.Text.Trim();
                    }else{
                        networkAddress =
                        "(DESCRIPTION=" +
                        "(ADDRESS_LIST=" +
                        "(ADDRESS=" +
                        "(PROTOCOL=TCP)" +
                        "(HOST=" + HostTextBox.Text + ")" +
                        " (PORT=" + PortTextBox.Text + ")))" +
                        "(CONNECT_DATA=" +
                        "(SERVICE_NAME=" + DatabaseTextBox.Text.Trim() + ")" +
                        "))";
                    }
                   
                    string linkStr =
                     "Data Source=" + networkAddress+
                     ";User ID=" + UserNameTextBox.Text.Trim() +
                     ";Password=" + PasswordTextBox.Text.Trim() +
                     ";Unicode=True";
                    IDatabaseConnection conn = new DatabaseConnection(linkStr);
                    conn.Open();
                    // Success is judged from the State of the wrapped Connection after Open, and
                    // the connection is closed only on this path.
                    if (conn.Connection.State == System.Data.ConnectionState.Open)
                    {
                        connectionVerified = true;
                        MessageBox.Show("连接数据库 " + DatabaseTextBox.Text + " 成功！", "成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        conn.Close();
                    }
                    else
                    {
                        connectionVerified = false;
                        MessageBox.Show("数据库连接未能打开，请检查配置", "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    // A thrown error voids a previous test's success.
                    connectionVerified = false;
                    MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
		}

        /// <summary>
        /// Builds the string from whatever the fields hold now, with no check that they are filled
        /// or were tested.
        /// </summary>
        public string LinkStr
        {
            get
            {
                string networkAddress = "";
                if (cbIsLocal.Checked)
                {
                    networkAddress = DatabaseTextBox.Text.Trim();
                }
                else
                {
                    networkAddress =
                              "(DESCRIPTION=" +
                              "(ADDRESS_LIST=" +
                              "(ADDRESS=" +
                              "(PROTOCOL=TCP)" +
                              "(HOST=" + HostTextBox.Text + ")" +
                              " (PORT=" + PortTextBox.Text + ")))" +
                              "(CONNECT_DATA=" +
                              "(SERVICE_NAME=" + DatabaseTextBox.Text.Trim() + ")" +
                              "))";
                }



                string linkStr =
                 "Data Source=" + networkAddress +
                 ";User ID=" + UserNameTextBox.Text.Trim() +
                 ";Password=" + PasswordTextBox.Text.Trim() +
                 ";Unicode=True";
                return linkStr;
            }
        }
		/// <summary>
		/// IsLocal is written as True or False, which Convert.ToBoolean reads back in
		/// LoadXmlElement. The element belongs to the new document made here, so a caller adding it
		/// to another document must import it first.
		/// </summary>
		public  System.Xml.XmlElement ToXmlElement(){

			System.Xml.XmlDocument doc=new System.Xml.XmlDocument();
			System.Xml.XmlDeclaration xmldecl=doc.CreateXmlDeclaration("1.0","utf-8",null);
			doc.AppendChild(xmldecl);
			
			
			System.Xml.XmlElement root=doc.CreateElement("Oracle");
			doc.AppendChild(root);
			root.SetAttribute("Host",this.HostTextBox.Text);
			root.SetAttribute("Port",this.PortTextBox.Text);
            root.SetAttribute("IsLocal", cbIsLocal.Checked+"");
			root.SetAttribute("Database",this.DatabaseTextBox.Text.Trim());
			root.SetAttribute("User",this.UserNameTextBox.Text.Trim());
			root.SetAttribute("Password",this.PasswordTextBox.Text.Trim());
			
			return root;
		}
		/// <summary>
		/// A missing attribute gives a null lookup, so reading Value throws, as does a non-boolean
		/// IsLocal; the catch shows the message, leaving earlier fields changed and later ones
		/// untouched. Setting cbIsLocal.Checked fires cbIsLocal_CheckedChanged, so host and port
		/// enablement follows the loaded value.
		/// </summary>
		public void LoadXmlElement(System.Xml.XmlElement root)
		{
			try
			{
				this.HostTextBox.Text=root.Attributes["Host"].Value;
				this.PortTextBox.Text=root.Attributes["Port"].Value;
			    this.cbIsLocal.Checked = Convert.ToBoolean(root.Attributes["IsLocal"].Value);
				this.DatabaseTextBox.Text=root.Attributes["Database"].Value;
				this.UserNameTextBox.Text=root.Attributes["User"].Value;
				this.PasswordTextBox.Text=root.Attributes["Password"].Value;
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message+err.TargetSite,"导入xml数据出错");
			}
	
		}

        /// <summary>
        /// Keeps host and port editable only for a remote database, the only mode in which
        /// ValidateInput and btnTest_Click check them.
        /// </summary>
        private void cbIsLocal_CheckedChanged(object sender, EventArgs e)
        {
            if (cbIsLocal.Checked)
            {
                HostTextBox.Enabled = PortTextBox.Enabled = false;
            }
            else
            {
                HostTextBox.Enabled = PortTextBox.Enabled = true;
            }
        }



	}
}
