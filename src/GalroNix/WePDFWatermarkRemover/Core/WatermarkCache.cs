using GalroNix.Windows;
using GalroNix.Windows.RecentItemManagement;

namespace GalroNix.WePDFWatermarkRemover.Core
{
    /// <summary>
    /// The watermark texts learned by the remover, kept in a file of the application data folder.
    /// </summary>
    public class WatermarkCache
    {
        private readonly RecentItemList texts;

        public WatermarkCache()
        {
            texts = RecentItemManager.CreateList(
                ApplicationDataFolder.GetPath(new string[] { "WatermarkCache.txt" }));
            texts.Capacity = WatermarkCacheSettings.Capacity;
            texts.Load();
        }

        public bool Contains(string text)
        {
            return texts.Items.Contains(text);
        }

        public void Add(string text)
        {
            texts.Touch(text);
        }

        /// <summary>
        /// Empties the cache and its file.
        /// </summary>
        public void Clear()
        {
            texts.Clear(true);
        }
    }
}
