/*
 * Confirmation panel that raises OnYesButtonClicked or OnNoButtonClicked when the matching button
 * is clicked, leaving the response to its subscribers. With no subscriber, a click does nothing.
 */
namespace TalnoRel
{
    public partial class CancelInstallScreen : UserControl
    {
        public event Action OnYesButtonClicked;
        public event Action OnNoButtonClicked;
        
        public CancelInstallScreen()
        {
            InitializeComponent();
        }

        private void YesButton_Click(object sender, EventArgs e)
        {
            OnYesButtonClicked?.Invoke();
        }

        private void NoButton_Click(object sender, EventArgs e)
        {
            OnNoButtonClicked?.Invoke();
        }
    }
}
