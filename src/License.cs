/*
 * License page that shows the bundled license text read-only and forwards the Back, I Agree and
 * Cancel clicks as events for the owning form to handle.
 */
using System;
using System.Windows.Forms;

namespace TalnoRel
{
    public partial class License : UserControl
    {
        public License()
        {
            InitializeComponent();

            // The text comes only from the license_en resource, regardless of any language choice.
            LicenseBox.Text = Properties.Resources.license_en;
        }

        private void BackButton_Click(object sender, EventArgs e)
        {
            OnBackButtonPressed?.Invoke();
        }

        private void AgreeButton_Click(object sender, EventArgs e)
        {
            OnAgreeButtonPressed?.Invoke();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            OnCancelButtonPressed?.Invoke();
        }

        public event Action? OnBackButtonPressed;
        public event Action? OnAgreeButtonPressed;
        public event Action? OnCancelButtonPressed;
    }
}
