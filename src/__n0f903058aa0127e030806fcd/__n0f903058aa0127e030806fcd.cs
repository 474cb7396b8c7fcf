using System.Linq;

namespace __n0f903058aa0127e030806fcd
{
    /// <summary>
    /// Base of the converters that take files by their extension.
    /// </summary>
    public abstract class __n0f903058aa0127e030806fcd : __n643c89ce8461249b0a623ad9.__n643c89ce8461249b0a623ad9
    {
        public virtual bool Support(string file)
        {
            return Filter.Extensions.Any(extension => __nae8aeff2a6485ebee034a547.__nae8aeff2a6485ebee034a547.__ne300130a25e5353c64b19783(file, extension));
        }

        public abstract __n866afb86b7dc03865fd35722.__n866afb86b7dc03865fd35722 Filter { get; }

        public abstract void Convert(string source, string target);
    }
}
