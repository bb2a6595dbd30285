// Stand-in for the Lv helper library's XPath picker window (Lv.WebBrowser), written from its
// callers in src (App/MainForm.LoadSave.cs, App/MainForm.Handlers.cs). The original embedded a browser; none
// runs under Mono, so this window shows the page source as a tree of HTML elements instead.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using HtmlAgilityPack;

namespace Lv {
    public class WebBrowser : Form {
        public enum DataType {
            Html
        }

        /// <summary>
        /// What to take from the node found by the XPath. src uses two sets of names for the same
        /// four choices, paired by the MainForm radio each selects: Style/forText = Href,
        /// Script/forHtml = InnerHtml, InnerText/forValue = InnerText, Regional/forHref = OuterHtml.
        /// The values are distinct; this window returns the for* names (the ones MainForm.Handlers.cs
        /// switches on) and accepts either set.
        /// </summary>
        public enum EXPathAttribue {
            Style,
            Script,
            InnerText,
            Regional,
            forHtml,
            forText,
            forValue,
            forHref
        }

        private readonly TreeView tree;
        private readonly TextBox xpathBox;
        private readonly TextBox previewBox;
        private readonly RadioButton hrefRadio;
        private readonly RadioButton outerHtmlRadio;
        private readonly RadioButton innerTextRadio;
        private readonly RadioButton innerHtmlRadio;
        private HtmlAgilityPack.HtmlDocument document;

        public WebBrowser(DataType type) {
            Text = "XPath 选择";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(760, 480);
            MinimizeBox = false;
            ShowInTaskbar = false;

            tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
            tree.AfterSelect += OnNodeSelected;

            var bottom = new Panel { Dock = DockStyle.Bottom, Size = new Size(760, 150) };
            var xpathLabel = new Label { Text = "XPath:", Location = new Point(8, 11), AutoSize = true };
            xpathBox = new TextBox {
                Location = new Point(60, 8),
                Width = 690,
                Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right
            };
            hrefRadio = new RadioButton { Text = "Href", Location = new Point(60, 36), Width = 80 };
            outerHtmlRadio = new RadioButton { Text = "OuterHtml", Location = new Point(140, 36), AutoSize = true };
            innerTextRadio = new RadioButton { Text = "InnerText", Location = new Point(240, 36), AutoSize = true };
            innerHtmlRadio = new RadioButton { Text = "InnerHtml", Location = new Point(340, 36), AutoSize = true, Checked = true };
            foreach (RadioButton radio in new[] { hrefRadio, outerHtmlRadio, innerTextRadio, innerHtmlRadio }) {
                radio.CheckedChanged += (s, e) => ShowPreview();
            }
            previewBox = new TextBox {
                Location = new Point(60, 62),
                Size = new Size(690, 48),
                Multiline = true,
                ReadOnly = true,
                ScrollBars = ScrollBars.Vertical,
                Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right
            };
            var ok = new Button {
                Text = "确定",
                Location = new Point(590, 116),
                Anchor = AnchorStyles.Right | AnchorStyles.Top
            };
            ok.Click += OnOk;
            var cancel = new Button {
                Text = "取消",
                Location = new Point(675, 116),
                Anchor = AnchorStyles.Right | AnchorStyles.Top,
                DialogResult = DialogResult.Cancel
            };
            bottom.Controls.AddRange(new Control[] {
                xpathLabel, xpathBox, hrefRadio, outerHtmlRadio, innerTextRadio, innerHtmlRadio,
                previewBox, ok, cancel
            });

            Controls.Add(tree);
            Controls.Add(bottom);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public string XPath { get; set; } = "";

        public EXPathAttribue XPathAttribue {
            get {
                if (hrefRadio.Checked) {
                    return EXPathAttribue.forText;
                }
                if (outerHtmlRadio.Checked) {
                    return EXPathAttribue.forHref;
                }
                if (innerTextRadio.Checked) {
                    return EXPathAttribue.forValue;
                }
                return EXPathAttribue.forHtml;
            }
            set {
                switch (value) {
                    case EXPathAttribue.Style:
                    case EXPathAttribue.forText:
                        hrefRadio.Checked = true;
                        break;
                    case EXPathAttribue.Regional:
                    case EXPathAttribue.forHref:
                        outerHtmlRadio.Checked = true;
                        break;
                    case EXPathAttribue.InnerText:
                    case EXPathAttribue.forValue:
                        innerTextRadio.Checked = true;
                        break;
                    default:
                        innerHtmlRadio.Checked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Loads the page source into the element tree and pre-selects the node the xpath points
        /// at, if any. The first argument's meaning is unknown (src passes false); it is ignored.
        /// </summary>
        public void SetXpath(bool unused, string html, string xpath) {
            XPath = xpath ?? "";
            xpathBox.Text = XPath;
            document = new HtmlAgilityPack.HtmlDocument();
            document.LoadHtml(html ?? "");

            var treeNodes = new Dictionary<HtmlNode, TreeNode>();
            tree.BeginUpdate();
            tree.Nodes.Clear();
            AddChildren(document.DocumentNode, tree.Nodes, treeNodes);
            tree.ExpandAll();
            tree.EndUpdate();

            HtmlNode target = null;
            if (XPath.Trim().Length > 0) {
                try {
                    target = document.DocumentNode.SelectSingleNode(XPath);
                } catch (Exception) {
                    target = null;
                }
            }
            TreeNode found;
            if (target != null && treeNodes.TryGetValue(target, out found)) {
                tree.SelectedNode = found;
                found.EnsureVisible();
                // Keep the caller's own spelling of the xpath rather than the generated one.
                xpathBox.Text = XPath;
            } else if (tree.Nodes.Count > 0) {
                tree.Nodes[0].EnsureVisible();
            }
        }

        private static void AddChildren(HtmlNode parent, TreeNodeCollection into, Dictionary<HtmlNode, TreeNode> map) {
            foreach (HtmlNode child in parent.ChildNodes) {
                if (child.NodeType != HtmlNodeType.Element) {
                    continue;
                }
                var node = new TreeNode(Describe(child)) { Tag = child };
                map[child] = node;
                into.Add(node);
                AddChildren(child, node.Nodes, map);
            }
        }

        private static string Describe(HtmlNode node) {
            string label = node.Name;
            string id = node.GetAttributeValue("id", "");
            string cls = node.GetAttributeValue("class", "");
            if (id.Length > 0) {
                label += " #" + id;
            }
            if (cls.Length > 0) {
                label += " ." + cls.Trim().Replace(" ", ".");
            }
            return label;
        }

        private void OnNodeSelected(object sender, TreeViewEventArgs e) {
            var node = e.Node == null ? null : e.Node.Tag as HtmlNode;
            if (node == null) {
                return;
            }
            // Mono raises AfterSelect for the pre-selected node only when the window shows: keep the
            // caller's xpath while it still points at the node.
            HtmlNode current = null;
            try { current = document.DocumentNode.SelectSingleNode(xpathBox.Text); } catch (Exception) { }
            if (current != node) xpathBox.Text = node.XPath;
            ShowPreview();
        }

        private void ShowPreview() {
            var node = tree.SelectedNode == null ? null : tree.SelectedNode.Tag as HtmlNode;
            if (node == null) {
                previewBox.Text = "";
                return;
            }
            string value;
            switch (XPathAttribue) {
                case EXPathAttribue.forText:
                    value = node.GetAttributeValue("href", "");
                    break;
                case EXPathAttribue.forHref:
                    value = node.OuterHtml;
                    break;
                case EXPathAttribue.forValue:
                    value = node.InnerText;
                    break;
                default:
                    value = node.InnerHtml;
                    break;
            }
            previewBox.Text = value.Length > 2000 ? value.Substring(0, 2000) + "…" : value;
        }

        private void OnOk(object sender, EventArgs e) {
            XPath = xpathBox.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
