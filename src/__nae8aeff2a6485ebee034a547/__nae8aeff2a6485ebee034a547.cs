using System;

namespace __nae8aeff2a6485ebee034a547
{
    /// <summary>
    /// File name helpers.
    /// </summary>
    public static class __nae8aeff2a6485ebee034a547
    {
        /// <summary>
        /// Whether the file name ends with the extension, case ignored.
        /// </summary>
        public static bool __ne300130a25e5353c64b19783(string fileName, string extension)
        {
            return fileName.EndsWith(extension, StringComparison.OrdinalIgnoreCase);
        }
    }
}
