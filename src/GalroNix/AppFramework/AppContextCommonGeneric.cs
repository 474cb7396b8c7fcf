using GalroNix.Framework;

namespace GalroNix.AppFramework
{
    /// <summary>
    /// Holds the one running app context of type T, made on first use.
    /// </summary>
    public class AppContextCommonGeneric<T> : DefaultObject<T> where T : new()
    {
    }
}
