using System.Collections.Generic;

namespace GalroNix.Windows.Converters
{
    /// <summary>
    /// The registry of converters.
    /// </summary>
    public class ConverterRegistry
    {
        public List<IConverter> Converters { get; } = new List<IConverter>();
    }
}
