using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;

using GalroNix.Framework;
using GalroNix.WePDFWatermarkRemover.Core;
using GalroNix.Windows.Converters;

namespace GalroNix.WeConvert.Presentation
{
    /// <summary>
    /// The view model of the main window: the files to convert, the output folder and the run.
    /// </summary>
    public class ConvertViewModel
    {
        private event CancelEventHandler Cancel;
        private event EventHandler Changed;

        /// <summary>
        /// The files to convert, in the order they were added.
        /// </summary>
        public List<string> Files { get; } = new List<string>();

        /// <summary>
        /// The state of each converted file: done, or its error.
        /// </summary>
        public Dictionary<string, string> States { get; } = new Dictionary<string, string>();

        public string OutputFolder { get; set; }

        public List<IConverter> Converters
        {
            get { return DefaultObject<ConverterRegistry>.Default.Converters; }
        }

        /// <summary>
        /// Adds a handler of the Cancel event, raised before a run starts.
        /// </summary>
        public void AddCancelHandler(CancelEventHandler handler)
        {
            Cancel += handler;
        }

        /// <summary>
        /// Adds a handler of the Changed event, raised when files are added and when a run ends.
        /// </summary>
        public void AddChangedHandler(EventHandler handler)
        {
            Changed += handler;
        }

        /// <summary>
        /// Adds the files that a registered converter supports.
        /// </summary>
        public void Add(IEnumerable<string> files)
        {
            foreach (string file in files)
            {
                if (!Files.Contains(file) && Converters.Any(converter => converter.Support(file)))
                {
                    Files.Add(file);
                }
            }
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Sends each file to the first converter that supports it; a file that fails keeps its error.
        /// </summary>
        public void Run()
        {
            CancelEventArgs e = new CancelEventArgs();
            Cancel?.Invoke(this, e);
            if (e.Cancel)
            {
                return;
            }
            foreach (string file in Files)
            {
                try
                {
                    string target = Path.Combine(OutputFolder, Path.GetFileNameWithoutExtension(file) + WatermarkRemoverContext.OutputExtension);
                    Converters.First(converter => converter.Support(file)).Convert(file, target);
                    States[file] = "Done";
                }
                catch (Exception exc)
                {
                    States[file] = exc.Message;
                }
            }
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
