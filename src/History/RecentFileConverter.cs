using System;
using System.Linq;
using System.Windows.Forms;
using System.Security;

using GalroNix.AppFramework;
using GalroNix.WePDFWatermarkRemover.Core;
using GalroNix.Windows;
using GalroNix.Windows.RecentItemManagement;
using GalroNix.WePDFWatermarkRemover.Startup.Properties;
using GalroNix.Windows.Forms;
using System.IO;

namespace History
{
    /// <summary>
    /// Converter that limits the number of distinct files processed by the restricted edition.
    /// </summary>
    public partial class RecentFileConverter : Filters.WatermarkFilter
    {
        private RecentItemList recentItems;

        /// <summary>
        /// Set when a new source met the limit; MainApplication warns after the run and clears it.
        /// </summary>
        internal bool warningPending;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RecentFileConverter"/> class.
        /// </summary>
        public RecentFileConverter() {
            // The recent-items store is keyed by the string table entry. It survives restarts
            // because Load reads the saved list.
            recentItems = RecentItemManager.CreateList(
                ApplicationDataFolder.GetPath(new string[] { Resources.StringTable.GetText47() }));
            // Capacity is set before Load so the saved list is not trimmed below 10000 entries.
            recentItems.Capacity = 10000;
            recentItems.Load();
        }

        #endregion //Constructors

        /// <summary>
        /// Converts file to another format.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="target">The target.</param>
        public override void Convert(string source, string target)
        {
            // Perform conversion
            WatermarkProcessor.RemoveWatermarks(source, target);

            // Set watermark
            ShowFileNotice(target);

            // Stop processing for Full Version
            if (((StoreClient)AppContextCommonGeneric<WatermarkRemoverContext>.Default).__na09f1785d198035a3377c87a())
            {
                // Get session
                int num = this.GetRemainingCount();
                // A result of -1 means the licence has no limit entry, so the conversion is not
                // counted.
                if (num == -1)
                {
                    return;
                }

                // Check if is output file created
                if (File.Exists(target))
                {
                    // Для контроля изменения лицензий
                    if (((StoreClient)AppContextCommonGeneric<WatermarkRemoverContext>.Default).__nfa453896eca9390a37305472().LicenseKey != Settings.Default.LastRestrictLicense)
                    {
                        // When the licence key changes, the stored key is updated and the history
                        // is wiped. The new licence's limit then starts counting from zero.
                        Settings.Default.LastRestrictLicense = ((StoreClient)AppContextCommonGeneric<WatermarkRemoverContext>.Default).__nfa453896eca9390a37305472().LicenseKey;
                        recentItems.Clear(true);
                    }

                    // Check if is conversion has already been performed
                    if (!this.recentItems.Items.Contains(source))
                    {
                        // The limit counts distinct source paths. With num = 5 and five paths
                        // stored, a sixth new path gets the notice and is not recorded. A num of 0
                        // therefore blocks every new file.
                        if (recentItems.Items.Count >= num)
                        {
                            string[] watermarkMessage = new string[] {
                                Resources.StringTable.GetText48() + Application.ProductName,
                                Resources.StringTable.GetText49() };
                            // The output is overwritten with the limit notice instead of the
                            // converted result. The flag below makes the next Changed event show a
                            // warning.
                            WatermarkProcessor.AddWatermark(target, watermarkMessage);

                            warningPending = true;
                            return;
                        }

                        // The source is recorded only after the limit check passes. Converting a
                        // path already in the list never uses up the allowance.
                        this.recentItems.Touch(source);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the available sessions.
        /// </summary>
        /// <returns>The available sessions.</returns>
        public int GetRemainingCount() {
            // A missing limit collection means there is no restriction, which is reported as -1.
            if (((StoreClient)AppContextCommonGeneric<WatermarkRemoverContext>.Default).__nfa453896eca9390a37305472().__n187bd9610b9b564d36a524bb == null) {
                return -1;
            }
            if (((StoreClient)AppContextCommonGeneric<WatermarkRemoverContext>.Default).__nfa453896eca9390a37305472().__n187bd9610b9b564d36a524bb.__nd7d7ed6c5818bdd5915ccc03.Count == 0) {
                return -1;
            }

            String reg;
            reg = ((StoreClient)AppContextCommonGeneric<WatermarkRemoverContext>.Default).__nfa453896eca9390a37305472().__n187bd9610b9b564d36a524bb.__nd7d7ed6c5818bdd5915ccc03[0];

            // The first entry must begin with the one-character prefix. If it does not, the result
            // is 0, which blocks every new file.
            if (!reg.StartsWith(Resources.StringTable.GetText37())) {
                return 0;
            }

            // The one-byte prefix is dropped, so the prefix followed by "25" yields 25. Text that
            // is not a number also yields 0.
            reg = reg.Substring(1);
            int num;
            if (int.TryParse(reg, out num)) {
                return num;
            }
            return 0;
        }
    }
}
