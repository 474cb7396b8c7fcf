using System.Windows.Forms;

namespace __n8dee4125e1e2c9d2bb7eddd7
{
    /// <summary>
    /// Application base: sets up Windows Forms and runs the main form.
    /// </summary>
    public abstract class __n8dee4125e1e2c9d2bb7eddd7
    {
        /// <summary>
        /// When true, exceptions on the UI thread are thrown out of Run.
        /// </summary>
        protected bool __n9f0709e504ac8eb5238533b1 { get; set; }

        protected void __nf45e0868414b8d8fae01c4a9(bool value)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(value);
        }

        protected abstract Form CreateMainForm();

        public void Run(string[] args)
        {
            if (__n9f0709e504ac8eb5238533b1)
            {
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
            }
            Application.Run(CreateMainForm());
        }
    }
}
