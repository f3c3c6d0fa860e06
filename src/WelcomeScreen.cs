/*
 * Welcome step of the wizard: its Next and Cancel buttons only raise the matching events, so
 * whichever form subscribes decides where each click leads.
 */
namespace TalnoRel
{
    public partial class WelcomeScreen : UserControl
    {
        public event Action? OnNextButtonClicked;
        public event Action? OnCancelButtonClicked;

        public WelcomeScreen()
        {
            InitializeComponent();
        }

        private void NextButton_Click(object sender, EventArgs e)
        {
            OnNextButtonClicked?.Invoke();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            OnCancelButtonClicked?.Invoke();
        }
    }
}
