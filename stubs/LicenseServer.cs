// Stand-in for the licence server, which cannot be reached from here: it refuses every request.
using GalroNix.AppFramework;

namespace Stubs
{
    /// <summary>
    /// Stand-in for the licence server: it always refuses.
    /// </summary>
    public static class LicenseServer
    {
        /// <summary>
        /// The licence of the product for the key, or null when refused.
        /// </summary>
        public static StoreLicense Request(string product, string key)
        {
            return null;
        }
    }
}
