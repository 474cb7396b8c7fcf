namespace GalroNix.Windows.RecentItemManagement
{
    /// <summary>
    /// Makes recent-items lists.
    /// </summary>
    public static class RecentItemManager
    {
        /// <summary>
        /// A recent-items list kept in the file at path.
        /// </summary>
        public static RecentItemList CreateList(string path)
        {
            return new RecentItemList(path);
        }
    }
}
