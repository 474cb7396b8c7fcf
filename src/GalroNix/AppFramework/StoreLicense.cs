namespace GalroNix.AppFramework
{
    /// <summary>
    /// A licence of the store: its key and its entries.
    /// </summary>
    public class StoreLicense
    {
        public string LicenseKey { get; set; }

        /// <summary>
        /// The licence's entries; null when it has none.
        /// </summary>
        public StoreLicenseEntries __n187bd9610b9b564d36a524bb { get; set; }
    }
}
