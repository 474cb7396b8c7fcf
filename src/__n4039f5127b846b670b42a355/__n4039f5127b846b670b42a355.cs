namespace __n4039f5127b846b670b42a355
{
    /// <summary>
    /// Base of the running app context.
    /// </summary>
    public abstract class __n4039f5127b846b670b42a355
    {
        /// <summary>
        /// The running app context.
        /// </summary>
        public static __n4039f5127b846b670b42a355 Default
        {
            get { return GalroNix.AppFramework.AppContextCommonGeneric<__n1a3e5e7db256973a77cc24d7.__n1a3e5e7db256973a77cc24d7>.Default; }
        }
    }
}
