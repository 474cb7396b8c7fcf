using System.Collections.Generic;

namespace __n36166c10217b51b163692b1f
{
    /// <summary>
    /// The registry of converters.
    /// </summary>
    public class __n36166c10217b51b163692b1f
    {
        public List<__n643c89ce8461249b0a623ad9.__n643c89ce8461249b0a623ad9> __n8bd0bc6a4557d5026d6e030b { get; } = new List<__n643c89ce8461249b0a623ad9.__n643c89ce8461249b0a623ad9>();
    }
}
