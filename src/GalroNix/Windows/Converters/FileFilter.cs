using System.Linq;

namespace GalroNix.Windows.Converters
{
    /// <summary>
    /// A file filter: a description and the extensions it takes.
    /// </summary>
    public class FileFilter
    {
        public FileFilter(string description, string[] extensions)
        {
            Description = description;
            Extensions = extensions;
        }

        public string Description { get; }

        public string[] Extensions { get; }

        /// <summary>
        /// The entry of an open dialog's filter.
        /// </summary>
        public override string ToString()
        {
            string patterns = string.Join(";", Extensions.Select(extension => "*." + extension.TrimStart('.')));
            return Description + " (" + patterns + ")|" + patterns;
        }
    }
}
