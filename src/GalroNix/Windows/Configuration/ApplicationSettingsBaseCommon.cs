using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace GalroNix.Windows.Configuration
{
    /// <summary>
    /// Base of settings classes: named values kept in a file of the application data folder.
    /// </summary>
    public class ApplicationSettingsBaseCommon
    {
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();
        private readonly string path;

        public ApplicationSettingsBaseCommon()
        {
            path = ApplicationDataFolder.GetPath(new string[] { GetType().Name + ".config" });
            if (File.Exists(path))
            {
                foreach (string line in File.ReadAllLines(path))
                {
                    int separator = line.IndexOf('=');
                    values[line.Substring(0, separator)] = line.Substring(separator + 1);
                }
            }
        }

        /// <summary>
        /// A setting's value; each set is written to the file.
        /// </summary>
        public object this[string name]
        {
            get
            {
                string value;
                return values.TryGetValue(name, out value) ? value : null;
            }
            set
            {
                values[name] = (string)value;
                File.WriteAllLines(path, values.Select(pair => pair.Key + "=" + pair.Value));
            }
        }
    }
}
