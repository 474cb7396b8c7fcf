using System;

namespace GalroNix.Framework.IO
{
    /// <summary>
    /// File name helpers.
    /// </summary>
    public static class FileNames
    {
        /// <summary>
        /// Whether the file name ends with the extension, case ignored.
        /// </summary>
        public static bool HasExtension(string fileName, string extension)
        {
            return fileName.EndsWith(extension, StringComparison.OrdinalIgnoreCase);
        }
    }
}
