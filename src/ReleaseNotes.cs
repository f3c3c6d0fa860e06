/*
 * Shows release notes in a read-only box and lets the user switch the text between English and
 * Japanese with two radio buttons. The Back, Next and Cancel buttons do no navigation here; they
 * only raise events that the hosting form handles.
 */
using TalnoRel.Properties;
using System;
using System.Windows.Forms;

namespace TalnoRel
{
    public partial class ReleaseNotes : UserControl
    {
        /// <summary>
        /// Each event is raised with no arguments, and a click does nothing if no handler is
        /// subscribed.
        /// </summary>
        public event Action? OnCancelButtonClicked;
        public event Action? OnNextButtonClicked;
        public event Action? OnBackButtonClicked;

        public ReleaseNotes()
        {
            InitializeComponent();
            SuspendLayout();

            // English is loaded first to match the English radio button, which starts checked.
            ReleaseNotesBox.Text = Resources.Cymezo_Release_Info___0_7_23_0__EN_;

            ResumeLayout();
        }

        /// <summary>
        /// Has no body; StartingForm calls it once, right after wiring this page's events.
        /// </summary>
        public void PreRender()
        {
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            OnCancelButtonClicked?.Invoke();
        }

        private void NextButton_Click(object sender, EventArgs e)
        {
            OnNextButtonClicked?.Invoke();
        }

        private void BackButton_Click(object sender, EventArgs e)
        {
            OnBackButtonClicked?.Invoke();
        }

        /// <summary>
        /// Both radio buttons sit in the same container, so one switch fires this handler and the
        /// Japanese one. Each handler picks the text from its own button's state, so both set the
        /// same text. For example, picking Japanese sets the Japanese notes twice.
        /// </summary>
        private void EnglishRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            SuspendLayout();

            ReleaseNotesBox.Clear();

            if (EnglishRadioButton.Checked == true)
            {
                ReleaseNotesBox.Text = Resources.Cymezo_Release_Info___0_7_23_0__EN_;
            }
            else
            {
                ReleaseNotesBox.Text = Resources.Cymezo_Release_Info___0_7_23_0__JP_;
            }

            ResumeLayout(true);
        }

        private void JapaneseRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            SuspendLayout();

            ReleaseNotesBox.Clear();

            if (JapaneseRadioButton.Checked == true)
            {
                ReleaseNotesBox.Text = Resources.Cymezo_Release_Info___0_7_23_0__JP_;
            }
            else
            {
                ReleaseNotesBox.Text = Resources.Cymezo_Release_Info___0_7_23_0__EN_;
            }

            ResumeLayout(true);
        }
    }
}
