/*
 * Builds the application. The constructor fills the StoreClient and WatermarkRemoverContext
 * statics, registers one RecentFileConverter as the converter and hooks the conversion label, and
 * CreateMainForm then builds the window and wires its events. The same RecentFileConverter
 * instance is kept in recentFiles, so PreConvertWork and ViewModel_Changed read the count and the
 * warningPending flag of the converter that actually runs. After a limited run, ViewModel_Changed
 * turns that flag into one warning, and closing the window may show a notice form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GalroNix.Windows.Forms;
using GalroNix.WeConvert.Presentation;
using GalroNix.AppFramework;
using GalroNix.Framework;
using GalroNix.Framework.Notification;
using GalroNix.Windows.Forms.Ribbons;
using GalroNix.Windows.Converters;
using GalroNix.WePDFWatermarkRemover.Core;

namespace Startup
{
    public partial class MainApplication : ApplicationBase
    {
        /// <summary>
        /// Set in the constructor before the window exists, so the handlers can use it;
        /// ViewModel_Changed still checks it for null.
        /// </summary>
        private History.RecentFileConverter recentFiles;
        private MainWindow mainWindow;

        public MainApplication() {
            base.InitializeVisualStyles(false);

            ThrowUnhandledExceptions = true;

            StoreClient.__n2b074417222bfbd48fae85c6 = Resources.StringTable.GetText36();
            StoreClient.__nb73c0c1f7bf97def5ea3a313 = Resources.StringTable.GetText37();

            // This is the same slice that WatermarkFilter.ShowFileNotice tests with HasExtension,
            // so the notice step matches files written with the extension set here.
            WatermarkRemoverContext.OutputExtension = Resources.StringTable.GetText32();
            WatermarkRemoverContext.ProcessMode = AppProcessMode.WePDFWatermarkRemover;

            StoreClient.SetVersion(Resources.StringTable.GetText38());

            StoreClient.__ne2955cf692fd34e913bcbf79(
                Resources.StringTable.GetText39(), Resources.StringTable.GetText40(), true);

            __n8a4736d86724e8d475b52d61.__n8a4736d86724e8d475b52d61.__n4795c6844391e295c941fee6.__n0d832035cbe3ab553ce4ffc7();

            StoreClient.__n70a2c6c822457502c368f5f8 = true;

            WatermarkCacheSettings.Capacity = 60;

            // Its constructor loads the stored list of processed sources immediately; it is the
            // only converter this constructor adds to the registry.
            recentFiles = new History.RecentFileConverter();
            DefaultObject<ConverterRegistry>.Default.Converters.AddRange(new IConverter[] { recentFiles });

            StoreClient.ConversionLabelHook = PreConvertWork;

            WatermarkProcessor.Creator =
                StoreClient.ProductNameAndVersion;
        }

        /// <summary>
        /// Appends the remaining count to the label only when the check passes and
        /// GetRemainingCount is not -1. For a count of 5, the result is type, GetText41, "5" and
        /// GetText42 joined together; a count of 0 is still shown, while -1 leaves type unchanged.
        /// </summary>
        private string PreConvertWork(string type)
        {
            if (((StoreClient)AppContextCommonGeneric<WatermarkRemoverContext>.Default).__na09f1785d198035a3377c87a())
            {
                int num = this.recentFiles.GetRemainingCount();
                if (num >= 0)
                {
                    type = string.Concat(type, Resources.StringTable.GetText41(), num.ToString(), Resources.StringTable.GetText42());
                }
            }
            return type;
        }

        /// <summary>
        /// Creates the app form.
        /// </summary>
        /// <returns></returns>
        protected override Form CreateMainForm()
        {
            AppContextCommonGeneric<WatermarkRemoverContext>.Default.SetIcon(GalroNix.WePDFWatermarkRemover.Startup.Properties.Resources.app);

            // Main app form
            this.mainWindow = new MainWindow();
            this.mainWindow.AllowFileDrop = true;
            this.mainWindow.FormClosing += MainWindow_FormClosing;
            this.mainWindow.ViewModel.AddCancelHandler(ViewModel_Cancel);
            this.mainWindow.ViewModel.AddChangedHandler(ViewModel_Changed);

            // The split button's main part and its first drop-down item are two separate buttons
            // that both open the About dialog; the second item clears the watermark cache.
            RibbonButton ribbonPageMenu = this.CreateBrowserButton();
            ribbonPageMenu.Style = RibbonButtonStyle.SplitDropDown;
            ribbonPageMenu.DropDownItems.Add(this.CreateBrowserButton());
            ribbonPageMenu.DropDownItems.Add(this.CreateClearWatermarkCacheButton());

            this.mainWindow.AddRibbonButton(ribbonPageMenu);
            return mainWindow;
        }
        private RibbonButton CreateClearWatermarkCacheButton()
        {
            RibbonButton ribbonButton = new RibbonButton();
            ribbonButton.Text = GalroNix.WePDFWatermarkRemover.Startup.Properties.Resources.ClearWatermarkCache;
            ribbonButton.AddClickHandler(ClearWatermarkCache);
            ribbonButton.ToolTipDescription = GalroNix.WePDFWatermarkRemover.Startup.Properties.Resources.ClearWatermarkCacheToolTipDescription;

            return ribbonButton;
        }

        private RibbonButton CreateBrowserButton()
        {
            RibbonButton ribbonButton = new RibbonButton();
            ribbonButton.Text = Resources.StringTable.GetText43();
            ribbonButton.SetSmallImage(GalroNix.WePDFWatermarkRemover.Startup.Properties.Resources.Icon_Browser_16);
            ribbonButton.SetMinimumSizeMode(RibbonElementSizeMode.Compact);
            ribbonButton.SetMaximumSizeMode(RibbonElementSizeMode.Medium);
            ribbonButton.Image = GalroNix.WePDFWatermarkRemover.Startup.Properties.Resources.Icon_Browser_32;
            ribbonButton.AddClickHandler(ShowAbout);
            ribbonButton.ToolTipDescription = Resources.StringTable.GetText44();
            return ribbonButton;
        }

        // Close form
        private void MainWindow_FormClosing(Object sender, FormClosingEventArgs e)
        {
            // Shows the notice only when the StoreClient flag set to true in the constructor still
            // holds and the check fails. Closing is never cancelled, because e is not touched.
            if (StoreClient.__n70a2c6c822457502c368f5f8 && !((StoreClient)AppContextCommonGeneric<WatermarkRemoverContext>.Default).__n8e802dc0119834f006002eea())
            {
                using (Ui.NoticeForm noticeForm = new Ui.NoticeForm())
                {
                    noticeForm.ShowDialog(mainWindow);
                }
            }
        }

        private void ViewModel_Changed(object sender, EventArgs e)
        {
            if (this.recentFiles != null)
            {
                if (this.recentFiles.warningPending)
                {
                    // Cleared before the warning, so one flagged conversion yields only one
                    // warning even if Changed fires again; the count shown is read fresh at this
                    // moment.
                    this.recentFiles.warningPending = false;
                    Notifier.Warn
                        (mainWindow, string.Concat(Resources.StringTable.GetText45(), recentFiles.GetRemainingCount(), Resources.StringTable.GetText46()), null);
                }
            }
        }

        // About
        private void ShowAbout(object sender, EventArgs e) {
            using (Ui.AboutDialog dialog = new Ui.AboutDialog()) {
               dialog.ShowDialog();
            }
        }

        // Clear watermark cache
        private void ClearWatermarkCache(object sender, EventArgs e) {
            DefaultObject<WatermarkCache>.Default.Clear();
        }

        private void ViewModel_Cancel(object sender, CancelEventArgs e)
        {
        }
    }
}
