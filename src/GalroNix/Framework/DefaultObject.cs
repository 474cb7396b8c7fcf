using System;

namespace GalroNix.Framework
{
    /// <summary>
    /// Holds the one default instance of T, made on first use.
    /// </summary>
    public class DefaultObject<T> where T : new()
    {
        private static readonly Lazy<T> defaultInstance = new Lazy<T>(() => new T());

        public static T Default
        {
            get { return defaultInstance.Value; }
        }
    }
}
