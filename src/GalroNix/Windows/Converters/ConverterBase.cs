using System.Linq;

using GalroNix.Framework.IO;

namespace GalroNix.Windows.Converters
{
    /// <summary>
    /// Base of the converters that take files by their extension.
    /// </summary>
    public abstract class ConverterBase : IConverter
    {
        public virtual bool Support(string file)
        {
            return Filter.Extensions.Any(extension => FileNames.HasExtension(file, extension));
        }

        public abstract FileFilter Filter { get; }

        public abstract void Convert(string source, string target);
    }
}
