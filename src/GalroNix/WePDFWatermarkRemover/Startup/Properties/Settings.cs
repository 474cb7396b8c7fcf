namespace GalroNix.WePDFWatermarkRemover.Startup.Properties
{
    /// <summary>
    /// The program's user settings, as Settings.settings lists them.
    /// </summary>
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = new Settings();

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// The licence key whose restricted list RecentFileConverter keeps.
        /// </summary>
        public string LastRestrictLicense
        {
            get { return (string)this["LastRestrictLicense"]; }
            set { this["LastRestrictLicense"] = value; }
        }
    }
}
