/*
 * Checks that FolderIconCache shares one icon index per extension regardless of case and per
 * folder state, and that the .txt icon in its list is 16 by 16.
 */
using FolderIcons;
using Xunit;

namespace App.Tests
{
    public class IconTests
    {
        [Fact]
        public void EachExtensionAndFolderStateGetsItsOwnSharedIcon() {
            int txt = FolderIconCache.GetFileIconIndex(".txt");
            Assert.Equal(txt, FolderIconCache.GetFileIconIndex(".TXT"));
            Assert.NotEqual(txt, FolderIconCache.GetFileIconIndex(".jpg"));
            int open = FolderIconCache.GetFolderIconIndex(true);
            int closed = FolderIconCache.GetFolderIconIndex(false);
            Assert.NotEqual(open, closed);
            Assert.Equal(open, FolderIconCache.GetFolderIconIndex(true));
            Assert.Equal(new System.Drawing.Size(16, 16), FolderIconCache.GetImageList().Images[txt].Size);
        }
    }
}
