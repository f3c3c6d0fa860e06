/*
 * Language-choice page: the owner fills the dropdown through AddLanguage, listens for
 * OnSelectButtonPressed, then reads GetSelectedLanguage.
 */
using System;
using System.Windows.Forms;

namespace TalnoRel
{
    public partial class LanguageSelect : UserControl
    {
        public LanguageSelect()
        {
            InitializeComponent();
        }

        public void AddLanguage(string language)
        {
            LanguageDropdown.Items.Add(language);

            // Selection resets to the first item after every add.
            LanguageDropdown.SelectedIndex = 0;
        }

        private void SelectButton_Click(object sender, EventArgs e)
        {
            OnSelectButtonPressed?.Invoke();
        }

        public string GetSelectedLanguage()
        {
            // Falls back to "English" when no item is selected.
            return LanguageDropdown.SelectedItem as string ?? "English";
        }

        public event Action? OnSelectButtonPressed;
    }
}
