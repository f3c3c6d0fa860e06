/*
 * Final panel whose Finish button raises OnFinishButtonClicked; a click does nothing without a
 * subscriber.
 */
namespace TalnoRel
{
    public partial class InstallationFinishedScreen : UserControl
    {
        public event Action OnFinishButtonClicked;
        
        public InstallationFinishedScreen()
        {
            InitializeComponent();
        }

        private void FinishButton_Click(object sender, EventArgs e)
        {
            OnFinishButtonClicked?.Invoke();
        }
    }
}
