namespace __n643c89ce8461249b0a623ad9
{
    /// <summary>
    /// A converter of files.
    /// </summary>
    public interface __n643c89ce8461249b0a623ad9
    {
        bool Support(string file);

        __n866afb86b7dc03865fd35722.__n866afb86b7dc03865fd35722 Filter { get; }

        void Convert(string source, string target);
    }
}
