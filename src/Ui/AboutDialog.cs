/*
 * Builds a fixed-size information dialog. Its text joins the product name and version with the
 * registered state that StoreClient.Current reports when the dialog is constructed. One OK button
 * closes it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Ui
{
    /// <summary>
    /// The information dialog: product name, version, and whether this copy is registered.
    /// </summary>
    public class AboutDialog : Form
    {
        public AboutDialog()
        {
            StoreClient storeClient = StoreClient.Current;
            Text = StoreClient.__n2b074417222bfbd48fae85c6;
            Icon = storeClient.Icon;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            ClientSize = new Size(320, 110);

            Label infoLabel = new Label { Location = new Point(12, 12), Size = new Size(296, 50) };
            // The registered state is read once here, so a licence accepted while the dialog is
            // open shows only in a newly created dialog.
            infoLabel.Text = StoreClient.ProductNameAndVersion + "\n" + (storeClient.__n8e802dc0119834f006002eea() ? "Registered copy" : "Unregistered copy");
            Button okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(233, 75) };
            Controls.AddRange(new Control[] { infoLabel, okButton });
            // The same button serves as accept and cancel button, so both Enter and Esc close the
            // dialog with OK.
            AcceptButton = CancelButton = okButton;
        }
    }
}
