namespace GalroNix.WePDFWatermarkRemover.Core
{
    /// <summary>
    /// Settings of the watermark cache.
    /// </summary>
    public static class WatermarkCacheSettings
    {
        /// <summary>
        /// How many watermark texts the cache keeps.
        /// </summary>
        public static int Capacity { get; set; }
    }
}
