/*
 * Lists the synonym groups, shows the chosen group's file text for editing, and writes it back on
 * Save. A new group is first created as an empty file and then selected. LoadGroups reloads the
 * list and selects by name, which raises SelectedIndexChanged and so calls ShowGroup. ShowGroup
 * sets shownGroup and enables the text box and Save button only while a group is shown, so OnSave
 * can run only with a group name.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Lv;

namespace App
{
    /// <summary>
    /// 编辑同义词：同义词分组的编辑窗口。每个分组是数据目录中的一个 UTF-8 文本文件
    /// （分组名.txt），每行一组同义词，词语之间用逗号或空格分隔。
    /// </summary>
    public class SynonymEditorDialog : Form
    {
        readonly ListBox groupList = new ListBox();
        readonly TextBox wordsBox = new TextBox();
        readonly TextBox newNameBox = new TextBox();
        readonly Button addButton = new Button();
        readonly Button saveButton = new Button();
        readonly Button closeButton = new Button();
        readonly Label hintLabel = new Label();

        /// <summary>The group whose text is in wordsBox, null when none.</summary>
        string shownGroup;

        public SynonymEditorDialog()
        {
            Text = "编辑同义词";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(560, 380);

            Label groupsLabel = new Label { Text = "同义词分组", Location = new Point(10, 10), AutoSize = true };
            // The list and the text box both span y=30 to 304, and the button row sits just below.
            // IntegralHeight false keeps the list at exactly that height.
            groupList.Location = new Point(10, 30);
            groupList.Size = new Size(150, 274);
            groupList.IntegralHeight = false;
            groupList.SelectedIndexChanged += OnGroupSelected;

            newNameBox.Location = new Point(10, 312);
            newNameBox.Size = new Size(96, 21);
            addButton.Text = "新建";
            addButton.Location = new Point(110, 311);
            addButton.Size = new Size(50, 23);
            addButton.Click += OnAdd;

            hintLabel.Text = "每行一组同义词，词语之间用逗号或空格分隔，如：美丽,漂亮";
            hintLabel.Location = new Point(170, 10);
            hintLabel.AutoSize = true;
            wordsBox.Location = new Point(170, 30);
            wordsBox.Size = new Size(380, 274);
            wordsBox.Multiline = true;
            wordsBox.ScrollBars = ScrollBars.Both;
            wordsBox.WordWrap = false;
            wordsBox.AcceptsReturn = true;
            wordsBox.Enabled = false;

            saveButton.Text = "保存";
            saveButton.Location = new Point(170, 311);
            saveButton.Size = new Size(75, 23);
            saveButton.Enabled = false;
            saveButton.Click += OnSave;
            closeButton.Text = "关闭";
            closeButton.Location = new Point(475, 345);
            closeButton.Size = new Size(75, 23);
            // Close and Escape (through CancelButton) close the dialog with Cancel. Unsaved edits
            // are dropped without asking.
            closeButton.DialogResult = DialogResult.Cancel;

            Controls.AddRange(new Control[] { groupsLabel, groupList, newNameBox, addButton, hintLabel, wordsBox, saveButton, closeButton });
            CancelButton = closeButton;

            // Nothing is selected at start, so the editor opens disabled.
            LoadGroups(null);
        }

        static string GroupFile(string group)
        {
            // The directory and name are joined directly, so GetDataFileDir must return a path
            // ending in a separator; for example, "Data\" and "颜色" give "Data\颜色.txt".
            return RandomDictionary.GetDataFileDir() + group + ".txt";
        }

        /// <summary>Fills the list with the groups and selects select when it is one of them.</summary>
        void LoadGroups(string select)
        {
            groupList.Items.Clear();
            foreach (string name in Lv.Data.Static.GetExstantColFileNames())
                groupList.Items.Add(name);
            // After Items.Clear nothing is selected, so setting SelectedIndex raises the change
            // event and shows the group. A null or unknown name instead clears and disables the
            // editor directly.
            int i = select == null ? -1 : groupList.Items.IndexOf(select);
            if (i >= 0)
                groupList.SelectedIndex = i;
            else
                ShowGroup(null);
        }

        void ShowGroup(string group)
        {
            shownGroup = group;
            bool has = group != null;
            // A group whose file is absent shows empty text.
            wordsBox.Text = has && File.Exists(GroupFile(group)) ? File.ReadAllText(GroupFile(group), Encoding.UTF8) : "";
            wordsBox.Enabled = saveButton.Enabled = has;
        }

        void OnGroupSelected(object sender, EventArgs e)
        {
            ShowGroup(groupList.SelectedItem as string);
        }

        void OnAdd(object sender, EventArgs e)
        {
            string name = newNameBox.Text.Trim();
            // Rejects empty names, invalid file-name characters, '/', '\\', ':', "." and "..", so
            // the name stays a single file name inside the data directory.
            if (name == "" || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name.IndexOfAny(new char[] { '/', '\\', ':' }) >= 0 || name == "." || name == "..")
            {
                MessageBox.Show(this, "请输入合法的分组名称", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                newNameBox.Focus();
                return;
            }
            // The comparison ignores case, so a name that differs only in letter case counts as
            // the same group. That group is selected rather than having its file emptied by
            // WriteAllText below.
            foreach (string existing in groupList.Items)
            {
                if (string.Equals(existing, name, StringComparison.OrdinalIgnoreCase))
                {
                    MessageBox.Show(this, "分组 " + existing + " 已存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    groupList.SelectedItem = existing;
                    return;
                }
            }
            try
            {
                // UTF8Encoding(false) writes no byte-order mark, and reading with Encoding.UTF8
                // accepts files with or without one. LoadGroups(name) can select the new group
                // only if the reloaded list includes the new file.
                File.WriteAllText(GroupFile(name), "", new UTF8Encoding(false));
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "新建失败：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            newNameBox.Text = "";
            LoadGroups(name);
            wordsBox.Focus();
        }

        void OnSave(object sender, EventArgs e)
        {
            try
            {
                // Replaces the whole file with the box's text. On failure, the text and shownGroup
                // are kept, so Save can be tried again.
                File.WriteAllText(GroupFile(shownGroup), wordsBox.Text, new UTF8Encoding(false));
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "保存失败：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
