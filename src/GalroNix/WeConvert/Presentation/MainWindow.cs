/*
 * Builds the main window in code around one ConvertViewModel. The ribbon buttons, dropped files
 * and the folder browser all write into the view model, and its Changed event redraws the window
 * through UpdateView. UpdateView also runs once at the end of the constructor, so the conversion
 * label is set before any file is added. Drops only take effect once AllowFileDrop is set.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using GalroNix.Windows.Forms.Ribbons;

namespace GalroNix.WeConvert.Presentation
{
    /// <summary>
    /// The main window: the ribbon, the files with their states, the output folder and the conversion label.
    /// </summary>
    public class MainWindow : Form
    {
        private readonly ToolStrip ribbon = new ToolStrip();
        private readonly ListView fileList = new ListView();
        private readonly TextBox outputFolder = new TextBox();
        private readonly Label conversionLabel = new Label();

        public MainWindow()
        {
            // The title is read only once, here, from the static product name and version, so both
            // need setting before the window is made.
            Text = StoreClient.ProductNameAndVersion;
            Icon = StoreClient.Current.Icon;
            ClientSize = new Size(640, 420);

            ribbon.ImageScalingSize = new Size(32, 32);
            ribbon.Items.Add("Add Files", null, AddFiles_Click);
            // Conversion runs on the UI thread, and handlers added with AddCancelHandler can stop
            // it before any file is touched.
            ribbon.Items.Add("Convert", null, (sender, e) => ViewModel.Run());

            fileList.Dock = DockStyle.Fill;
            fileList.View = View.Details;
            fileList.Columns.Add("File", 420);
            fileList.Columns.Add("State", 200);

            outputFolder.Width = 360;
            outputFolder.ReadOnly = true;
            Button browseButton = new Button { Text = "Browse...", AutoSize = true };
            browseButton.Click += BrowseButton_Click;
            conversionLabel.Name = "conversionLabel";
            conversionLabel.AutoSize = true;
            FlowLayoutPanel outputPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            outputPanel.Controls.AddRange(new Control[] { new Label { Text = "Output folder:", AutoSize = true }, outputFolder, browseButton, conversionLabel });

            // The fill control goes in first: docking works from the last-added control back, so
            // the ribbon and the bottom panel claim their edges before the list takes the rest.
            Controls.Add(fileList);
            Controls.Add(outputPanel);
            Controls.Add(ribbon);

            // Only file drops get the Copy effect; any other data is refused.
            DragEnter += (sender, e) => e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
            DragDrop += (sender, e) => ViewModel.Add((string[])e.Data.GetData(DataFormats.FileDrop));
            ViewModel.AddChangedHandler((sender, e) => UpdateView());
            UpdateView();
        }

        public ConvertViewModel ViewModel { get; } = new ConvertViewModel();

        /// <summary>
        /// Whether files dropped on the window are added.
        /// </summary>
        public bool AllowFileDrop
        {
            get { return AllowDrop; }
            set { AllowDrop = value; }
        }

        /// <summary>
        /// Puts a ribbon button on the ribbon.
        /// </summary>
        public void AddRibbonButton(RibbonButton button)
        {
            ribbon.Items.Add(button);
        }

        private void AddFiles_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Multiselect = true;
                // Each converter gives one filter pair, and the pairs are joined by a bar. For
                // example, description PDF with extension .pdf yields "PDF (*.pdf)|*.pdf".
                dialog.Filter = string.Join("|", ViewModel.Converters.Select(converter => converter.Filter.ToString()));
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    ViewModel.Add(dialog.FileNames);
                }
            }
        }

        private void BrowseButton_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    ViewModel.OutputFolder = outputFolder.Text = dialog.SelectedPath;
                }
            }
        }

        /// <summary>
        /// Shows the files with their states, and rebuilds the conversion label.
        /// </summary>
        private void UpdateView()
        {
            fileList.Items.Clear();
            foreach (string file in ViewModel.Files)
            {
                string state;
                // Files not yet run have no entry, so their State cell stays empty.
                ViewModel.States.TryGetValue(file, out state);
                fileList.Items.Add(new ListViewItem(new[] { file, state }));
            }
            string type = string.Join(", ", ViewModel.Converters.Select(converter => converter.Filter.Description));
            // With two converters described PDF and Images, the text is "PDF, Images"; a hook, if
            // set, may rewrite it.
            conversionLabel.Text = StoreClient.ConversionLabelHook == null ? type : StoreClient.ConversionLabelHook(type);
        }
    }
}
