/*
 * The OK handler trims the entered key and asks Stubs.LicenseServer for a licence. On success it
 * passes the licence to the shared Accept, which hands it to StoreClient.Current, and then closes
 * with OK. An empty or refused key shows a warning and leaves the dialog open, and Cancel closes
 * with Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ui
{
    /// <summary>
    /// The licence-key dialog: hands the key to the licence server, and is OK only when it is accepted.
    /// </summary>
    public class PaymentDialog : Form
    {
        private readonly TextBox keyBox = new TextBox();

        public PaymentDialog()
        {
            Text = "Licence key";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            ClientSize = new Size(360, 80);

            keyBox.Location = new Point(12, 12);
            keyBox.Width = 336;
            // OK has no DialogResult of its own, so clicking it or pressing Enter through
            // AcceptButton does not close the form. Only the handler sets DialogResult, after a
            // licence has been accepted.
            Button okButton = new Button { Text = "OK", Location = new Point(192, 45) };
            okButton.Click += OkButton_Click;
            Button cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(273, 45) };
            Controls.AddRange(new Control[] { keyBox, okButton, cancelButton });
            AcceptButton = okButton;
            CancelButton = cancelButton;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            string key = keyBox.Text.Trim();
            // An empty key is never sent. Null then stands for both the empty and the refused
            // case, and the message below tells them apart.
            StoreLicense license = key.Length == 0 ? null : Stubs.LicenseServer.Request(StoreClient.__n2b074417222bfbd48fae85c6, key);
            if (license == null)
            {
                string message = key.Length == 0 ? "Enter a licence key." : "The licence key was refused.";
                MessageBox.Show(this, message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            __n8a4736d86724e8d475b52d61.__n8a4736d86724e8d475b52d61.__n4795c6844391e295c941fee6.Accept(license);
            DialogResult = DialogResult.OK;
        }
    }
}
