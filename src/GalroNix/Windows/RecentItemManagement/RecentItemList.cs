using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace GalroNix.Windows.RecentItemManagement
{
    /// <summary>
    /// A list of recent items, newest first, kept in a file.
    /// </summary>
    public class RecentItemList
    {
        private readonly string path;

        public RecentItemList(string path)
        {
            this.path = path;
        }

        public int Capacity { get; set; }

        public List<string> Items { get; } = new List<string>();

        public void Load()
        {
            Items.Clear();
            if (File.Exists(path))
            {
                // Each line holds one item, escaped so that line breaks stay inside it.
                Items.AddRange(File.ReadAllLines(path).Take(Capacity).Select(Regex.Unescape));
            }
        }

        /// <summary>
        /// Puts the item first, trims the list to its capacity and saves it.
        /// </summary>
        public void Touch(string item)
        {
            Items.Remove(item);
            Items.Insert(0, item);
            if (Items.Count > Capacity)
            {
                Items.RemoveRange(Capacity, Items.Count - Capacity);
            }
            Save();
        }

        public void Clear(bool save)
        {
            Items.Clear();
            if (save)
            {
                Save();
            }
        }

        private void Save()
        {
            File.WriteAllLines(path, Items.Select(Regex.Escape));
        }
    }
}
