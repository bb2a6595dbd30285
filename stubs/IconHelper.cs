// Stand-in for the Windows shell icon reader (IconHelper, originally SHGetFileInfo from shell32),
// written from its caller in src/FolderIcons/FolderIconCache.cs. It draws generic icons instead:
// a page with the extension's first letters in a colour derived from the extension, and a
// closed or open folder.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;

namespace FolderIcons {
    public static class IconHelper {
        public enum EnumIconSize {
            Large,
            Small
        }

        public enum EnumFolderType {
            Open,
            Closed
        }

        /// <summary>Icon for a file extension such as ".txt"; linkOverlay adds a shortcut arrow.</summary>
        public static Icon cv(string ext, EnumIconSize size, bool linkOverlay) {
            int n = size == EnumIconSize.Small ? 16 : 32;
            string name = (ext ?? "").TrimStart('.').ToUpperInvariant();
            using (var bmp = new Bitmap(n, n, PixelFormat.Format32bppArgb))
            using (Graphics g = Graphics.FromImage(bmp)) {
                g.Clear(Color.Transparent);
                float u = n / 16f;
                // Page with a folded top-right corner.
                PointF[] page = {
                    new PointF(2 * u, 0), new PointF(10 * u, 0), new PointF(14 * u - 1, 4 * u),
                    new PointF(14 * u - 1, n - 1), new PointF(2 * u, n - 1)
                };
                g.FillPolygon(Brushes.White, page);
                g.DrawPolygon(Pens.Gray, page);
                g.DrawLines(Pens.Gray, new[] {
                    new PointF(10 * u, 0), new PointF(10 * u, 4 * u), new PointF(14 * u - 1, 4 * u)
                });
                // Coloured band with the extension's first letters.
                var band = new RectangleF(2 * u, 7 * u, 12 * u - 1, 6 * u);
                using (var brush = new SolidBrush(ColourFor(name))) {
                    g.FillRectangle(brush, band);
                }
                string letters = name.Length > (n == 16 ? 2 : 3) ? name.Substring(0, n == 16 ? 2 : 3) : name;
                if (letters.Length > 0) {
                    g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
                    using (var font = new Font(FontFamily.GenericSansSerif, n == 16 ? 5.5f : 9f, FontStyle.Bold, GraphicsUnit.Pixel))
                    using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center }) {
                        g.DrawString(letters, font, Brushes.White, band, format);
                    }
                }
                if (linkOverlay) {
                    DrawLinkArrow(g, n);
                }
                return Icon.FromHandle(bmp.GetHicon());
            }
        }

        /// <summary>Folder icon; the open folder shows a tilted front flap.</summary>
        public static Icon cw(EnumIconSize size, EnumFolderType type) {
            int n = size == EnumIconSize.Small ? 16 : 32;
            float u = n / 16f;
            using (var bmp = new Bitmap(n, n, PixelFormat.Format32bppArgb))
            using (Graphics g = Graphics.FromImage(bmp))
            using (var back = new SolidBrush(Color.FromArgb(222, 170, 50)))
            using (var front = new SolidBrush(Color.FromArgb(250, 210, 90)))
            using (var edge = new Pen(Color.FromArgb(150, 105, 20))) {
                g.Clear(Color.Transparent);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                // Tab and back wall.
                PointF[] rear = {
                    new PointF(u, 2 * u), new PointF(6 * u, 2 * u), new PointF(7 * u, 4 * u),
                    new PointF(15 * u - 1, 4 * u), new PointF(15 * u - 1, 14 * u), new PointF(u, 14 * u)
                };
                g.FillPolygon(back, rear);
                g.DrawPolygon(edge, rear);
                if (type == EnumFolderType.Open) {
                    // A sheet of paper inside and the front flap tilted open.
                    g.FillRectangle(Brushes.White, 3 * u, 5 * u, 10 * u, 5 * u);
                    PointF[] flap = {
                        new PointF(4 * u, 8 * u), new PointF(16 * u - 1, 8 * u),
                        new PointF(13 * u, 14 * u), new PointF(u, 14 * u)
                    };
                    g.FillPolygon(front, flap);
                    g.DrawPolygon(edge, flap);
                } else {
                    var flap = new RectangleF(u, 6 * u, 14 * u - 1, 8 * u);
                    g.FillRectangle(front, flap);
                    g.DrawRectangle(edge, flap.X, flap.Y, flap.Width, flap.Height);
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

        private static void DrawLinkArrow(Graphics g, int n) {
            int s = n / 2;
            var box = new Rectangle(0, n - s, s - 1, s - 1);
            g.FillRectangle(Brushes.White, box);
            g.DrawRectangle(Pens.Black, box);
            using (var pen = new Pen(Color.Black, Math.Max(1f, n / 16f))) {
                pen.EndCap = LineCap.ArrowAnchor;
                g.DrawLine(pen, box.Left + 2, box.Bottom - 2, box.Right - 2, box.Top + 2);
            }
        }
    }
}
