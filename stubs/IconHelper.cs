// Stand-in for the Windows shell icon reader (IconHelper, originally SHGetFileInfo from shell32),
// written from its caller in src/FolderIcons/FolderIconCache.cs. It draws generic small icons
// instead: a page with the extension's first letters in a colour derived from the extension, and
// a closed or open folder.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;

namespace FolderIcons {
    public static class IconHelper {
        public enum EnumIconSize {
            Small
        }

        public enum EnumFolderType {
            Open,
            Closed
        }

        /// <summary>16x16 icon for a file extension such as ".txt", without a shortcut arrow.</summary>
        public static Icon GetFileIcon(string ext, EnumIconSize size, bool linkOverlay) {
            string name = (ext ?? "").TrimStart('.').ToUpperInvariant();
            using (var bmp = new Bitmap(16, 16, PixelFormat.Format32bppArgb))
            using (Graphics g = Graphics.FromImage(bmp)) {
                g.Clear(Color.Transparent);
                // Page with a folded top-right corner.
                PointF[] page = { new PointF(2, 0), new PointF(10, 0), new PointF(13, 4), new PointF(13, 15), new PointF(2, 15) };
                g.FillPolygon(Brushes.White, page);
                g.DrawPolygon(Pens.Gray, page);
                g.DrawLines(Pens.Gray, new[] { new PointF(10, 0), new PointF(10, 4), new PointF(13, 4) });
                // Coloured band with the extension's first letters.
                var band = new RectangleF(2, 7, 11, 6);
                using (var brush = new SolidBrush(ColourFor(name))) {
                    g.FillRectangle(brush, band);
                }
                string letters = name.Length > 2 ? name.Substring(0, 2) : name;
                if (letters.Length > 0) {
                    g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
                    using (var font = new Font(FontFamily.GenericSansSerif, 5.5f, FontStyle.Bold, GraphicsUnit.Pixel))
                    using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center }) {
                        g.DrawString(letters, font, Brushes.White, band, format);
                    }
                }
                return Icon.FromHandle(bmp.GetHicon());
            }
        }

        /// <summary>16x16 folder icon; the open folder shows a tilted front flap.</summary>
        public static Icon GetFolderIcon(EnumIconSize size, EnumFolderType type) {
            using (var bmp = new Bitmap(16, 16, PixelFormat.Format32bppArgb))
            using (Graphics g = Graphics.FromImage(bmp))
            using (var back = new SolidBrush(Color.FromArgb(222, 170, 50)))
            using (var front = new SolidBrush(Color.FromArgb(250, 210, 90)))
            using (var edge = new Pen(Color.FromArgb(150, 105, 20))) {
                g.Clear(Color.Transparent);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                // Tab and back wall.
                PointF[] rear = { new PointF(1, 2), new PointF(6, 2), new PointF(7, 4), new PointF(14, 4), new PointF(14, 14), new PointF(1, 14) };
                g.FillPolygon(back, rear);
                g.DrawPolygon(edge, rear);
                if (type == EnumFolderType.Open) {
                    // A sheet of paper inside and the front flap tilted open.
                    g.FillRectangle(Brushes.White, 3, 5, 10, 5);
                    PointF[] flap = { new PointF(4, 8), new PointF(15, 8), new PointF(13, 14), new PointF(1, 14) };
                    g.FillPolygon(front, flap);
                    g.DrawPolygon(edge, flap);
                } else {
                    g.FillRectangle(front, 1, 6, 13, 8);
                    g.DrawRectangle(edge, 1, 6, 13, 8);
                }
                return Icon.FromHandle(bmp.GetHicon());
            }
        }

        // Stable hue from the extension text (string.GetHashCode differs between runtimes).
        private static Color ColourFor(string name) {
            int hash = 17;
            foreach (char c in name) {
                hash = unchecked(hash * 31 + c);
            }
            double hue = (hash & 0x7fffffff) % 360;
            return FromHsv(hue, 0.65, 0.75);
        }

        private static Color FromHsv(double hue, double saturation, double value) {
            double c = value * saturation;
            double x = c * (1 - Math.Abs(hue / 60 % 2 - 1));
            double m = value - c;
            double[][] sectors = {
                new[] { c, x, 0.0 }, new[] { x, c, 0.0 }, new[] { 0.0, c, x },
                new[] { 0.0, x, c }, new[] { x, 0.0, c }, new[] { c, 0.0, x }
            };
            double[] rgb = sectors[(int)(hue / 60) % 6];
            return Color.FromArgb((int)((rgb[0] + m) * 255), (int)((rgb[1] + m) * 255), (int)((rgb[2] + m) * 255));
        }
    }
}
