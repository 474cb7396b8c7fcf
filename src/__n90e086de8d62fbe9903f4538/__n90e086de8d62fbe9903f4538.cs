using GalroNix.Windows.RecentItemManagement;

namespace __n90e086de8d62fbe9903f4538
{
    /// <summary>
    /// Makes recent-items lists.
    /// </summary>
    public static class __n90e086de8d62fbe9903f4538
    {
        /// <summary>
        /// A recent-items list kept in the file at path.
        /// </summary>
        public static RecentItemList __n23e4cff3624041f24051d7c3(string path)
        {
            return new RecentItemList(path);
        }
    }
}
