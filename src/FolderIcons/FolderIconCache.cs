using System;
using System.Windows.Forms;
using System.Drawing;
using System.Security;

namespace FolderIcons
{
    /// <summary>
    /// Class that supplies different useful methods.
    /// </summary>
    public class FolderIconCache
    {
        const string OpenFolderKey = "OpenFolderKey";
        const string ClosedFolderKey = "ClosedFolderKey";

        private static System.Windows.Forms.ImageList il;
        /// <summary>
        /// The list is created on the first call and then shared by every caller. Images are 16x16
        /// with 32-bit colour.
        /// </summary>
        public static ImageList GetImageList()
        {
            if (il == null)
            {
                il = new ImageList();
                il.TransparentColor = Color.Black;
                // This overrides the line above, so Transparent is the value that takes effect.
                il.TransparentColor = Color.Transparent;
                il.ColorDepth = ColorDepth.Depth32Bit;
                il.ImageSize = new Size(16, 16);
            }

            return il;
        }
		/// <summary>
        /// 根据文件扩展名获取图标
        /// </summary>
        /// <param name="ext">扩展名如.txt</param>
        public static int GetFileIconIndex(string ext)
        {
            GetImageList();
            // Keys are lowercased, so ".TXT" and ".txt" share one entry. A null extension throws.
            ext = ext.ToLower();
            // An icon is fetched only once per extension; later calls reuse its index.
            if (!il.Images.ContainsKey(ext))
            {
                Icon smallIcon =IconHelper.cv(ext, IconHelper.EnumIconSize.Small, false);               
                il.Images.Add(ext, smallIcon);
            }

            return il.Images.IndexOfKey(ext);
        }

        public static int GetFolderIconIndex(bool open)
        {
            GetImageList();
            String key;
            if (open)
            {
                key = OpenFolderKey;
            }
            else
            {
                key = ClosedFolderKey;
            }

            // The two fixed keys mean each folder state is fetched only once.
            if (!il.Images.ContainsKey(key))
            {
                Icon smallIcon = IconHelper.cw(IconHelper.EnumIconSize.Small, open ? IconHelper.EnumFolderType.Open : IconHelper.EnumFolderType.Closed);
                il.Images.Add(key, smallIcon);
                
            }
            return il.Images.IndexOfKey(key);

        }

    }
}
