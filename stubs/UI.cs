// Stand-in for the Lv helper library's UI controls (Lv.UI), written from their callers in src
// (App/MainForm*.cs, UrlExpansion/StartAddressForm.cs). Only the members src uses are here.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Lv.UI {
    /// <summary>
    /// A RichTextBox that colours every occurrence of the tokens in CommonHighlightStrs and every
    /// match of the patterns in RegexStrs (both lists split on "%|%") with HighlightColor, in bold
    /// when IsBold is set. A token listed in TransferedStrs is left plain when a backslash comes
    /// right before it (the "\" escape the time-format menus mention).
    /// </summary>
    public class HightLight : RichTextBox {
        private const string Separator = "%|%";
        private bool colouring;
        private Font boldFont;

        public string CommonHighlightStrs { get; set; } = "";

        public string RegexStrs { get; set; } = "";

        public string TransferedStrs { get; set; } = "";

        public Color HighlightColor { get; set; } = Color.Green;

        public bool IsBold { get; set; }

        /// <summary>Re-colours the whole text, keeping the caret and selection.</summary>
        public void GotTextChanged() {
            Recolour();
        }

        protected override void OnTextChanged(EventArgs e) {
            // Formatting changes made while colouring can raise TextChanged; those are not edits.
            if (colouring) {
                return;
            }
            Recolour();
            base.OnTextChanged(e);
        }

        private void Recolour() {
            if (colouring || IsDisposed) {
                return;
            }
            colouring = true;
            int selStart = SelectionStart;
            int selLength = SelectionLength;
            try {
                string text = Text;
                SelectAll();
                SelectionColor = ForeColor;
                SelectionFont = Font;
                if (text.Length > 0) {
                    Font highlightFont = IsBold ? GetBoldFont() : Font;
                    foreach (KeyValuePair<int, int> range in FindRanges(text)) {
                        Select(range.Key, range.Value);
                        SelectionColor = HighlightColor;
                        SelectionFont = highlightFont;
                    }
                }
            } finally {
                Select(selStart, selLength);
                colouring = false;
            }
        }

        private Font GetBoldFont() {
            if (boldFont == null || !boldFont.FontFamily.Equals(Font.FontFamily) || boldFont.Size != Font.Size) {
                boldFont = new Font(Font, Font.Style | FontStyle.Bold);
            }
            return boldFont;
        }

        // Returns (start, length) pairs to colour.
        private List<KeyValuePair<int, int>> FindRanges(string text) {
            var ranges = new List<KeyValuePair<int, int>>();
            var escapable = new HashSet<string>(Split(TransferedStrs));
            foreach (string token in Split(CommonHighlightStrs)) {
                int at = text.IndexOf(token, StringComparison.Ordinal);
                while (at >= 0) {
                    bool escaped = at > 0 && text[at - 1] == '\\' && escapable.Contains(token);
                    if (!escaped) {
                        ranges.Add(new KeyValuePair<int, int>(at, token.Length));
                    }
                    at = text.IndexOf(token, at + token.Length, StringComparison.Ordinal);
                }
            }
            foreach (string pattern in Split(RegexStrs)) {
                MatchCollection matches;
                try {
                    matches = Regex.Matches(text, pattern);
                } catch (ArgumentException) {
                    continue;
                }
                foreach (Match m in matches) {
                    if (m.Length > 0) {
                        ranges.Add(new KeyValuePair<int, int>(m.Index, m.Length));
                    }
                }
            }
            return ranges;
        }

        private static string[] Split(string list) {
            if (string.IsNullOrEmpty(list)) {
                return new string[0];
            }
            return list.Split(new[] { Separator }, StringSplitOptions.RemoveEmptyEntries);
        }
    }

    /// <summary>Small clickable icon that paints itself; callers attach Click.</summary>
    public abstract class IconControl : Control {
        protected IconControl(Size size) {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw, true);
            Cursor = Cursors.Hand;
            Size = size;
        }
    }

    /// <summary>
    /// Small menu button (a down arrow unless a BackgroundImage is set); the callers' Click
    /// handlers show their menus.
    /// </summary>
    public class Select : IconControl {
        public Select() : base(new Size(10, 11)) {
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            if (BackgroundImage != null) {
                return;
            }
            int w = Width - 1;
            int h = Height - 1;
            Point[] arrow = {
                new Point(1, h / 3),
                new Point(w - 1, h / 3),
                new Point(w / 2, h * 2 / 3 + 1)
            };
            e.Graphics.FillPolygon(Brushes.Black, arrow);
        }
    }

    /// <summary>Small help icon (a "?" unless a BackgroundImage is set).</summary>
    public class Help : IconControl {
        public Help() : base(new Size(16, 16)) {
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            if (BackgroundImage != null) {
                return;
            }
            var box = new Rectangle(0, 0, Width - 1, Height - 1);
            e.Graphics.FillEllipse(Brushes.SteelBlue, box);
            using (var font = new Font(FontFamily.GenericSansSerif, Math.Max(5f, Height * 0.5f), FontStyle.Bold, GraphicsUnit.Pixel))
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center }) {
                e.Graphics.DrawString("?", font, Brushes.White, box, format);
            }
        }
    }

    /// <summary>
    /// Help window: the title as caption and the body in a read-only text box.
    /// </summary>
    public class HelpView : Form {
        // Every caller passes "" for the last two arguments; their meaning is unknown, so they are ignored.
        public HelpView(string title, string body, string unused1, string unused2) {
            Text = title;
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            ClientSize = new Size(420, 220);
            var box = new TextBox {
                Multiline = true,
                ReadOnly = true,
                ScrollBars = ScrollBars.Vertical,
                Dock = DockStyle.Fill,
                BackColor = SystemColors.Window,
                Text = body ?? ""
            };
            var close = new Button { Text = "关闭", Dock = DockStyle.Bottom, Height = 28 };
            close.Click += (s, e) => Close();
            Controls.Add(box);
            Controls.Add(close);
            box.Select(0, 0);
        }
    }

    public static class Text {
        /// <summary>
        /// Replaces the box's selection with text (inserts at the caret when nothing is selected)
        /// and returns the same box.
        /// </summary>
        public static HightLight ReplaceSelected(HightLight box, string text) {
            if (box == null) {
                return null;
            }
            box.SelectedText = text ?? "";
            box.GotTextChanged();
            return box;
        }
    }
}
