/*
 * Code-behind for the notice dialog: the buy button is bolded and focused when shown, and the
 * trial button closes the form with OK only after its payment dialog returns OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ui
{
    public partial class NoticeForm : Form
    {
        public NoticeForm()
        {
            InitializeComponent();

            buyButton.Font = new Font(buyButton.Font, FontStyle.Bold);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            buyButton.Focus();
        }

        /// <summary>
        /// Nothing to do here: the designer gives this button DialogResult.Cancel, which closes the
        /// modal form.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
        }

        private void UnrealButton_Click(object sender, EventArgs e)
        {
            using (PaymentDialog registrationDialog = new PaymentDialog())
            {
                if (registrationDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                DialogResult = DialogResult.OK;
                Close();
            }
        }

        // Buy now
        private void BuyButton_Click(object sender, EventArgs e)
        {
            StoreClient.Current.Purchase();
        }
    }
}
