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
    public partial class MainApplication : __n8dee4125e1e2c9d2bb7eddd7.__n8dee4125e1e2c9d2bb7eddd7
    {
        private History.RecentFileConverter recentFiles;
        private __n5f6be6f51d644466a5041010.__n5f6be6f51d644466a5041010 mainWindow;

        public MainApplication() {
            // The base setup runs before the store and context fields below are assigned.
            base.__nf45e0868414b8d8fae01c4a9(false);

            __n9f0709e504ac8eb5238533b1 = true;

            // The prefix set here is the same entry that GetRemainingCount strips from the licence
            // data.
            StoreClient.__n2b074417222bfbd48fae85c6 = Resources.StringTable.GetText36();
            StoreClient.__nb73c0c1f7bf97def5ea3a313 = Resources.StringTable.GetText37();

            WatermarkRemoverContext.OutputExtension = Resources.StringTable.GetText32();
            WatermarkRemoverContext.ProcessMode = AppProcessMode.WePDFWatermarkRemover;

            StoreClient.__nf0cfbdac55315d6a8f04030d(Resources.StringTable.GetText38());

            StoreClient.__ne2955cf692fd34e913bcbf79(
                Resources.StringTable.GetText39(), Resources.StringTable.GetText40(), true);

            // This call comes after the store client has been configured above.
            __n8a4736d86724e8d475b52d61.__n8a4736d86724e8d475b52d61.__n4795c6844391e295c941fee6.__n0d832035cbe3ab553ce4ffc7();

            StoreClient.__n70a2c6c822457502c368f5f8 = true;

            // The value 60 is assigned as it stands.
            WatermarkCacheSettings.Capacity = 60;

            // The converter is created before PreConvertWork is registered below. That handler
            // reads recentFiles, so the order matters.
            recentFiles = new History.RecentFileConverter();
            DefaultObject<ConverterRegistry>.Default.Converters.AddRange(new IConverter[] { recentFiles });

            // The store client calls this hook to build the conversion label.
            StoreClient.__n1a966cd5c0d5d975fe564267 = PreConvertWork;

            WatermarkProcessor.Creator =
                StoreClient.__nc60fac5d152bc284fce67936;
        }

        /// <summary>
        /// When the restricted check holds, this appends the remaining count to the label. A result
        /// of -1 means there is no limit entry, so the label is returned unchanged.
        /// </summary>
        private string PreConvertWork(string type)
        {
            if (((StoreClient)AppContextCommonGeneric<WatermarkRemoverContext>.Default).__na09f1785d198035a3377c87a())
            {
                int num = this.recentFiles.GetRemainingCount();
                // Zero is still shown, so the user learns that no new documents remain.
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
            ((StoreClient)AppContextCommonGeneric<WatermarkRemoverContext>.Default).__n9f957e15855c0085194de4d2(GalroNix.WePDFWatermarkRemover.Startup.Properties.Resources.app);

            // Main app form
            this.mainWindow = new __n5f6be6f51d644466a5041010.__n5f6be6f51d644466a5041010();
            // The handlers are attached before the ribbon button is added. This ensures Changed
            // events reach ViewModel_Changed from the start.
            this.mainWindow.__n83717c3a0374b1790632857d = true;
            this.mainWindow.FormClosing += MainWindow_FormClosing;
            this.mainWindow.ViewModel.__n0351dd1cb02c59df25944edd(ViewModel_Cancel);
            this.mainWindow.ViewModel.__ndbd6689206e7aee3289636d2(ViewModel_Changed);

            // The same factory builds both the split button and its first drop-down item. Each
            // call creates a separate instance with its own ShowAbout handler.
            __n5a43a965b53e7ddd415ed7fe.__n5a43a965b53e7ddd415ed7fe ribbonPageMenu = this.CreateBrowserButton();
            ribbonPageMenu.Style = RibbonButtonStyle.SplitDropDown;
            ribbonPageMenu.DropDownItems.Add(this.CreateBrowserButton());
            ribbonPageMenu.DropDownItems.Add(this.DMB());

            this.mainWindow.__n7823bd4f991593b944ca16f6(ribbonPageMenu);
            return mainWindow;
        }
        /// <summary>
        /// This builds the drop-down entry that clears the watermark cache.
        /// </summary>
        private __n5a43a965b53e7ddd415ed7fe.__n5a43a965b53e7ddd415ed7fe DMB()
        {
            __n5a43a965b53e7ddd415ed7fe.__n5a43a965b53e7ddd415ed7fe ribbonButton = new __n5a43a965b53e7ddd415ed7fe.__n5a43a965b53e7ddd415ed7fe();
            ribbonButton.Text = GalroNix.WePDFWatermarkRemover.Startup.Properties.Resources.ClearWatermarkCache;
            ribbonButton.__n37afb92a08c4a16e6d0939ba(ClearWatermarkCache);
            ribbonButton.ToolTipDescription = GalroNix.WePDFWatermarkRemover.Startup.Properties.Resources.ClearWatermarkCacheToolTipDescription;

            return ribbonButton;
        }

        /// <summary>
        /// The compact and medium size modes are set before the 32-pixel image, and clicking opens
        /// the information dialog.
        /// </summary>
        private __n5a43a965b53e7ddd415ed7fe.__n5a43a965b53e7ddd415ed7fe CreateBrowserButton()
        {
            __n5a43a965b53e7ddd415ed7fe.__n5a43a965b53e7ddd415ed7fe ribbonButton = new __n5a43a965b53e7ddd415ed7fe.__n5a43a965b53e7ddd415ed7fe();
            ribbonButton.Text = Resources.StringTable.GetText43();
            ribbonButton.__n9c5e2c3198adf7a89248a045(GalroNix.WePDFWatermarkRemover.Startup.Properties.Resources.Icon_Browser_16);
            ribbonButton.__n5477214a5894d8b7dd1d57ac(RibbonElementSizeMode.Compact);
            ribbonButton.__nd38ff1c02762df30e2b42cc7(RibbonElementSizeMode.Medium);
            ribbonButton.Image = GalroNix.WePDFWatermarkRemover.Startup.Properties.Resources.Icon_Browser_32;
            ribbonButton.__n37afb92a08c4a16e6d0939ba(ShowAbout);
            ribbonButton.ToolTipDescription = Resources.StringTable.GetText44();
            return ribbonButton;
        }

        // Close form
        private void MainWindow_FormClosing(Object sender, FormClosingEventArgs e)
        {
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
            // This can be null if a Changed event fires before the constructor assigns the
            // converter.
            if (this.recentFiles != null)
            {
                if (this.recentFiles.warningPending)
                {
                    // The flag is cleared before Warn is called. Otherwise the modal warning could
                    // trigger another Changed event and show again.
                    this.recentFiles.warningPending = false;
                    Notifier.Warn
                        (mainWindow, string.Concat(Resources.StringTable.GetText45(), recentFiles.GetRemainingCount(), Resources.StringTable.GetText46()), null);
                }
            }
        }

        // About
        private void ShowAbout(object sender, EventArgs e) {
            // The using block disposes the dialog after ShowDialog returns.
            using (__n04af2c3338df61cc8c1d8df0.__n04af2c3338df61cc8c1d8df0 dialog = new __n04af2c3338df61cc8c1d8df0.__n04af2c3338df61cc8c1d8df0()) {
               ((Form)dialog).ShowDialog();
            }
        }

        // Clear watermark cache
        private void ClearWatermarkCache(object sender, EventArgs e) {
            // This clears the shared default cache instance, not a per-window one.
            DefaultObject<WatermarkCache>.Default.Clear();
        }

        private void ViewModel_Cancel(object sender, CancelEventArgs e)
        {
        }
    }
}
