/*
 * Keeps one process-wide 16×16, 32-bit ImageList and hands out indices into it. File icons are
 * added once per lowercased extension and folder icons once per open or closed state. Entries are
 * only ever added here, so an index handed out earlier keeps pointing at the same icon.
 */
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

        /// <summary>
        /// Created on first use by GetImageList. Both index methods call GetImageList first because
        /// they read this field directly.
        /// </summary>
        private static System.Windows.Forms.ImageList imageList;
        public static ImageList GetImageList()
        {
            if (imageList == null)
            {
                imageList = new ImageList();
                imageList.TransparentColor = Color.Black;
                imageList.TransparentColor = Color.Transparent;
                imageList.ColorDepth = ColorDepth.Depth32Bit;
                imageList.ImageSize = new Size(16, 16);
            }

            return imageList;
        }
		/// <summary>
        /// 根据文件扩展名获取图标
        /// </summary>
        /// <param name="ext">扩展名如.txt</param>
        public static int GetFileIconIndex(string ext)
        {
            GetImageList();
            // Lowercasing makes ".TXT" and ".txt" share one entry; a null ext throws here.
            ext = ext.ToLower();
            if (!imageList.Images.ContainsKey(ext))
            {
                Icon smallIcon =IconHelper.GetFileIcon(ext, IconHelper.EnumIconSize.Small, false);               
                imageList.Images.Add(ext, smallIcon);
            }

            // IndexOfKey finds the entry whether it was added just now or by an earlier call.
            return imageList.Images.IndexOfKey(ext);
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

            // Each state's icon is fetched from IconHelper only the first time that state is asked
            // for, under its own fixed key.
            if (!imageList.Images.ContainsKey(key))
            {
                Icon smallIcon = IconHelper.GetFolderIcon(IconHelper.EnumIconSize.Small, open ? IconHelper.EnumFolderType.Open : IconHelper.EnumFolderType.Closed);
                imageList.Images.Add(key, smallIcon);
                
            }
            return imageList.Images.IndexOfKey(key);

        }

    }
}
