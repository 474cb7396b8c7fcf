using System.Linq;

namespace GalroNix.Windows.Converters
{
    /// <summary>
    /// Base of the converters that take files by their extension.
    /// </summary>
    public abstract class ConverterBase : IConverter
    {
        public virtual bool Support(string file)
        {
            return Filter.Extensions.Any(extension => __nae8aeff2a6485ebee034a547.__nae8aeff2a6485ebee034a547.__ne300130a25e5353c64b19783(file, extension));
        }

        public abstract FileFilter Filter { get; }

        public abstract void Convert(string source, string target);
    }
}
