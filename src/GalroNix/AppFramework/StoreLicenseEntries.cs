using System.Collections.Generic;

namespace GalroNix.AppFramework
{
    /// <summary>
    /// The entries of a licence, such as its file limit.
    /// </summary>
    public class StoreLicenseEntries
    {
        public List<string> __nd7d7ed6c5818bdd5915ccc03 { get; } = new List<string>();
    }
}
