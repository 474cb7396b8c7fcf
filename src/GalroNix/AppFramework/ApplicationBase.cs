using System.Windows.Forms;

namespace GalroNix.AppFramework
{
    /// <summary>
    /// Application base: sets up Windows Forms and runs the main form.
    /// </summary>
    public abstract class ApplicationBase
    {
        /// <summary>
        /// When true, exceptions on the UI thread are thrown out of Run.
        /// </summary>
        protected bool ThrowUnhandledExceptions { get; set; }

        protected void InitializeVisualStyles(bool compatibleTextRendering)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(compatibleTextRendering);
        }

        protected abstract Form CreateMainForm();

        public void Run(string[] args)
        {
            if (ThrowUnhandledExceptions)
            {
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
            }
            Application.Run(CreateMainForm());
        }
    }
}
