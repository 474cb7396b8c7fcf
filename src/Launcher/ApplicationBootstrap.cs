/*
 * Runs the main application and turns an exception that escapes it into an error message box
 * instead of letting it go unhandled. Run builds a MainApplication and passes the command-line
 * arguments to it. GetErrorText formats resource-based error text, and a fallback from the string
 * table covers the case where that step throws too.
 */
namespace Launcher;

using System;
using System.Windows.Forms;
using Resources;
using Startup;
using StartupResources = GalroNix.WePDFWatermarkRemover.Startup.Properties.StartupResources;
static class ApplicationBootstrap
{
    [STAThread]
    static void Main(string[] args)
    {
        try
        {
            Run(args);
        }
        catch (Exception exc)
        {
            string message, title;

            // If loading or formatting the resource text fails, both exception messages go into
            // the string-table text so the user still sees each of them.
            try
            {
                GetErrorText(exc, out message, out title);
            }
            catch (Exception innerExc)
            {
                message = StringTable.GetText29();
                message = string.Format(message, exc.Message + StringTable.GetText30() + innerExc.Message);
                title = StringTable.GetText31();
            }
            System.Windows.Forms.MessageBox.Show(message, title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }
    }
    private static void Run(string[] args)
    {
        MainApplication program = new MainApplication();
        program.Run(args);
    }
    
    static void GetErrorText(System.Exception exc, out string message, out string title)
    {
        message = string.Format(StartupResources.CriticalErrorMessage, exc.Message);
        title = StartupResources.CriticalError;
    }
}
