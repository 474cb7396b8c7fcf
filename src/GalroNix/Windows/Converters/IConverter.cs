namespace GalroNix.Windows.Converters
{
    /// <summary>
    /// A converter of files.
    /// </summary>
    public interface IConverter
    {
        bool Support(string file);

        FileFilter Filter { get; }

        void Convert(string source, string target);
    }
}
