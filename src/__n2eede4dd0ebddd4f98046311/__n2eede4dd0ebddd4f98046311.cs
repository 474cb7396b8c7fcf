namespace __n2eede4dd0ebddd4f98046311
{
    /// <summary>
    /// Settings of the watermark cache.
    /// </summary>
    public static class __n2eede4dd0ebddd4f98046311
    {
        /// <summary>
        /// How many watermark texts the cache keeps.
        /// </summary>
        public static int __n872324c01be8f5732e518ddb { get; set; }
    }
}
