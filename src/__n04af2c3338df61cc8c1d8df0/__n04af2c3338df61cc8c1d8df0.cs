using System.Drawing;
using System.Windows.Forms;

namespace __n04af2c3338df61cc8c1d8df0
{
    /// <summary>
    /// The information dialog: product name, version, and whether this copy is registered.
    /// </summary>
    public class __n04af2c3338df61cc8c1d8df0 : Form
    {
        public __n04af2c3338df61cc8c1d8df0()
        {
            StoreClient storeClient = StoreClient.Current;
            Text = StoreClient.__n2b074417222bfbd48fae85c6;
            Icon = storeClient.Icon;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            ClientSize = new Size(320, 110);

            Label infoLabel = new Label { Location = new Point(12, 12), Size = new Size(296, 50) };
            infoLabel.Text = StoreClient.__nc60fac5d152bc284fce67936 + "\n" + (storeClient.__n8e802dc0119834f006002eea() ? "Registered copy" : "Unregistered copy");
            Button okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(233, 75) };
            Controls.AddRange(new Control[] { infoLabel, okButton });
            AcceptButton = CancelButton = okButton;
        }
    }
}
