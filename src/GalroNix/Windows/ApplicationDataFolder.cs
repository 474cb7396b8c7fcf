using System;
using System.IO;
using System.Linq;

using GalroNix.AppFramework;

namespace GalroNix.Windows
{
    /// <summary>
    /// Paths in the application data folder of the product.
    /// </summary>
    public static class ApplicationDataFolder
    {
        /// <summary>
        /// A path in the user's application data, in the store product's folder, which is made if missing.
        /// </summary>
        public static string GetPath(string[] parts)
        {
            string path = Path.Combine(new[] { Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), StoreClient.__n2b074417222bfbd48fae85c6 }.Concat(parts).ToArray());
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            return path;
        }
    }
}
