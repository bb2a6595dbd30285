/*
 * Windows Forms panel that collects an Access .mdb path, user name and database password, and
 * implements the Config contract over those three text boxes. LinkStr turns the boxes into an OLE
 * DB connection string. ToXmlElement and LoadXmlElement save and restore the same three values as
 * attributes of an Access element, and ValidateInput checks that the file exists. The text boxes
 * are public and hold all the state, so the constructor's InitializeComponent call must run before
 * any member reads them.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using System.Xml;

namespace OracleConfigUi
{
    public class AccessSettingsControl : UserControl, Super.DatabaseUI.Config
    {
        private Label lblPasswordHint;
        private Label lblUser;
        private Label lblPassword;
        public TextBox txtAccessPassword;
        public TextBox txtAccessUser;
        private Button btnBrowseAccessDatabase;
        public TextBox txtAccessDatabase;
        private Label lblDatabase;
        /// <summary>
        /// InitializeComponent never assigns components, so it stays null and only the base
        /// disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. The Name strings such as label14 differ from the field names. Tab order
        /// 32 to 39 runs database box, browse button, user box, then password box.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPasswordHint = new System.Windows.Forms.Label();
            this.lblUser = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtAccessPassword = new System.Windows.Forms.TextBox();
            this.txtAccessUser = new System.Windows.Forms.TextBox();
            this.btnBrowseAccessDatabase = new System.Windows.Forms.Button();
            this.txtAccessDatabase = new System.Windows.Forms.TextBox();
            this.lblDatabase = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label14
            // 
            this.lblPasswordHint.AutoSize = true;
            this.lblPasswordHint.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblPasswordHint.Location = new System.Drawing.Point(182, 91);
            this.lblPasswordHint.Name = "label14";
            this.lblPasswordHint.Size = new System.Drawing.Size(75, 13);
            this.lblPasswordHint.TabIndex = 39;
            this.lblPasswordHint.Text = "(无密码为空)";
            // 
            // label10
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblUser.Location = new System.Drawing.Point(9, 57);
            this.lblUser.Name = "label10";
            this.lblUser.Size = new System.Drawing.Size(55, 13);
            this.lblUser.TabIndex = 35;
            this.lblUser.Text = "用户名：";
            // 
            // label11
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblPassword.Location = new System.Drawing.Point(20, 88);
            this.lblPassword.Name = "label11";
            this.lblPassword.Size = new System.Drawing.Size(43, 13);
            this.lblPassword.TabIndex = 36;
            this.lblPassword.Text = "密码：";
            // 
            // txtAccessPassword
            // 
            this.txtAccessPassword.Location = new System.Drawing.Point(77, 86);
            this.txtAccessPassword.Name = "txtAccessPassword";
            this.txtAccessPassword.PasswordChar = '*';
            this.txtAccessPassword.Size = new System.Drawing.Size(97, 21);
            this.txtAccessPassword.TabIndex = 38;
            // 
            // txtAccessUser
            // 
            this.txtAccessUser.Location = new System.Drawing.Point(77, 55);
            this.txtAccessUser.Name = "txtAccessUser";
            this.txtAccessUser.Size = new System.Drawing.Size(97, 21);
            this.txtAccessUser.TabIndex = 37;
            // 
            // btnBrowseAccessDatabase
            // 
            this.btnBrowseAccessDatabase.Location = new System.Drawing.Point(284, 21);
            this.btnBrowseAccessDatabase.Name = "btnBrowseAccessDatabase";
            this.btnBrowseAccessDatabase.Size = new System.Drawing.Size(38, 23);
            this.btnBrowseAccessDatabase.TabIndex = 34;
            this.btnBrowseAccessDatabase.Text = "...";
            this.btnBrowseAccessDatabase.UseVisualStyleBackColor = true;
            this.btnBrowseAccessDatabase.Click += new System.EventHandler(this.btnBrowseAccessDatabase_Click);
            // 
            // txtAccessDatabase
            // 
            this.txtAccessDatabase.Location = new System.Drawing.Point(77, 23);
            this.txtAccessDatabase.Name = "txtAccessDatabase";
            this.txtAccessDatabase.Size = new System.Drawing.Size(201, 21);
            this.txtAccessDatabase.TabIndex = 33;
            // 
            // label13
            // 
            this.lblDatabase.AutoSize = true;
            this.lblDatabase.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblDatabase.Location = new System.Drawing.Point(10, 25);
            this.lblDatabase.Name = "label13";
            this.lblDatabase.Size = new System.Drawing.Size(55, 13);
            this.lblDatabase.TabIndex = 32;
            this.lblDatabase.Text = "数据库：";
            // 
            // Access
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.lblPasswordHint);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtAccessPassword);
            this.Controls.Add(this.txtAccessUser);
            this.Controls.Add(this.btnBrowseAccessDatabase);
            this.Controls.Add(this.txtAccessDatabase);
            this.Controls.Add(this.lblDatabase);
            this.Location = new System.Drawing.Point(2, 12);
            this.Name = "Access";
            this.Size = new System.Drawing.Size(333, 200);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.ComponentModel.IContainer components = null;

        public AccessSettingsControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// On Cancel, or when no file is picked, the database box keeps its old text. The dialog is
        /// disposed once the choice is read.
        /// </summary>
        private void btnBrowseAccessDatabase_Click(object sender, EventArgs e)
        {
            string path = "";
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = ".mdb数据库文件（ACCESS）|*.mdb";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                path = ofd.FileName;
                if (path != "") this.txtAccessDatabase.Text = path;
            }
            ofd.Dispose();
        }
        public string LinkStr
        {
            get 
            {
                // IntPtr.Size is 8 only in a 64-bit process, which needs the ACE 12.0 provider. A
                // 32-bit process gets Jet 4.0.
                string providerName=IntPtr.Size==8?"Microsoft.ACE.OLEDB.12.0":"Microsoft.Jet.OLEDB.4.0";
                // The plain Password is always empty. The file's database password goes under Jet
                // OLEDB:Database Password. The builder quotes field text that holds a semicolon or
                // a quote, so it stays one value.
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                builder["Provider"] = providerName;
                builder["Password"] = "";
                builder["User ID"] = this.txtAccessUser.Text;
                builder["Data Source"] = this.txtAccessDatabase.Text;
                builder["Jet OLEDB:Database Password"] = this.txtAccessPassword.Text;
                return builder.ConnectionString;
            }
        }
        /// <summary>
        /// The root belongs to a new document that starts with a utf-8 declaration. The attribute
        /// names are the ones LoadXmlElement reads back.
        /// </summary>
        public System.Xml.XmlElement ToXmlElement()
        {
            XmlDocument xmldoc = new XmlDocument();
            XmlDeclaration dec = xmldoc.CreateXmlDeclaration("1.0", "utf-8", null);
            xmldoc.AppendChild(dec);
            XmlElement root = xmldoc.CreateElement("Access");
            xmldoc.AppendChild(root);
            root.SetAttribute("Database",this.txtAccessDatabase.Text);
            root.SetAttribute("User",this.txtAccessUser.Text);
            root.SetAttribute("Password",this.txtAccessPassword.Text);
            return root;

        }
        /// <summary>
        /// GetAttribute returns an empty string for a missing attribute, so absent keys clear the
        /// box rather than throw. A null element throws inside the try and is shown in a message
        /// box.
        /// </summary>
        public void LoadXmlElement(XmlElement element)
        {
            try
            {
                this.txtAccessDatabase.Text = element.GetAttribute("Database");
                this.txtAccessUser.Text = element.GetAttribute("User");
                this.txtAccessPassword.Text = element.GetAttribute("Password");
                return;
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message + ee.TargetSite, "导入xml数据出错");
                return;
            }
            

        }
        /// <summary>
        /// Only the database path is checked; user and password may be empty. The path is trimmed
        /// for the existence test, but the message shows the untrimmed text. It returns false after
        /// the error dialog closes.
        /// </summary>
        public bool ValidateInput()
        {
            bool result = false;
            if (System.IO.File.Exists(this.txtAccessDatabase.Text.Trim()))
            {
                result = true;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("文件:" + this.txtAccessDatabase.Text + "不存在", "错误", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }

            return result;
        }
    }
}
