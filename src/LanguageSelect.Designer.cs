namespace TalnoRel
{
    partial class LanguageSelect
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            LanguageDropdown = new ComboBox();
            SelectButton = new Button();
            SuspendLayout();
            // 
            // LanguageDropdown
            // 
            LanguageDropdown.BackColor = Color.FromArgb(43, 43, 43);
            LanguageDropdown.DropDownStyle = ComboBoxStyle.DropDownList;
            LanguageDropdown.DropDownWidth = 200;
            LanguageDropdown.ForeColor = Color.FromArgb(199, 199, 199);
            LanguageDropdown.FormattingEnabled = true;
            LanguageDropdown.Location = new Point(236, 232);
            LanguageDropdown.Name = "LanguageDropdown";
            LanguageDropdown.Size = new Size(200, 23);
            LanguageDropdown.TabIndex = 0;
            // 
            // SelectButton
            // 
            SelectButton.BackColor = Color.FromArgb(45, 45, 45);
            SelectButton.FlatStyle = FlatStyle.Flat;
            SelectButton.ForeColor = Color.FromArgb(199, 199, 199);
            SelectButton.Location = new Point(546, 404);
            SelectButton.Name = "SelectButton";
            SelectButton.Size = new Size(75, 23);
            SelectButton.TabIndex = 2;
            SelectButton.Text = "Select";
            SelectButton.UseVisualStyleBackColor = false;
            SelectButton.Click += SelectButton_Click;
            // 
            // LanguageSelect
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            Controls.Add(SelectButton);
            Controls.Add(LanguageDropdown);
            MaximumSize = new Size(690, 496);
            MinimumSize = new Size(690, 496);
            Name = "LanguageSelect";
            Size = new Size(690, 496);
            ResumeLayout(false);
        }

        #endregion

        private ComboBox LanguageDropdown;
        private Button SelectButton;
    }
}
