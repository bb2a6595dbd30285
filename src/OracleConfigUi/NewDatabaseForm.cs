/*
 * A dialog that asks for a database name and closes with OK only when the box is not empty. The
 * caller then reads DatabaseName.
 */
using System;
using System.Windows.Forms;

namespace OracleConfigUi
{
    public partial class NewDatabaseForm : Form
    {
        public string DatabaseName = "";

        public NewDatabaseForm()
        {
            InitializeComponent();
        }

        /********** Ereignishandler  **********/
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtDatabaseName.Text == "")
            {
                MessageBox.Show("数据库不可为空！");
                return;
            }
            DatabaseName = txtDatabaseName.Text;
            // Setting DialogResult closes a modal dialog. If the dialog is closed another way,
            // DatabaseName stays "".
            this.DialogResult = DialogResult.OK;
        }

    }

}
