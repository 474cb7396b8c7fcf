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
            texts = __n90e086de8d62fbe9903f4538.__n90e086de8d62fbe9903f4538.__n23e4cff3624041f24051d7c3(
                __ne6217b99272ffe35c1b79a4b.__ne6217b99272ffe35c1b79a4b.__nbe847aeea81ec54060b9fab0(new string[] { "WatermarkCache.txt" }));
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
