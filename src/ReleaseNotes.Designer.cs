namespace TalnoRel
{
    partial class ReleaseNotes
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            NextButton = new Button();
            CancelButton = new Button();
            BackButton = new Button();
            EnglishRadioButton = new RadioButton();
            JapaneseRadioButton = new RadioButton();
            ReleaseNotesBox = new RichTextBox();
            SuspendLayout();
            // 
            // NextButton
            // 
            NextButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            NextButton.BackColor = Color.FromArgb(45, 45, 45);
            NextButton.FlatStyle = FlatStyle.Flat;
            NextButton.ForeColor = Color.FromArgb(199, 199, 199);
            NextButton.Location = new Point(446, 404);
            NextButton.Name = "NextButton";
            NextButton.Size = new Size(75, 23);
            NextButton.TabIndex = 6;
            NextButton.Text = "Next >";
            NextButton.UseVisualStyleBackColor = false;
            NextButton.Click += NextButton_Click;
            // 
            // CancelButton
            // 
            CancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            CancelButton.BackColor = Color.FromArgb(45, 45, 45);
            CancelButton.FlatStyle = FlatStyle.Flat;
            CancelButton.ForeColor = Color.FromArgb(199, 199, 199);
            CancelButton.Location = new Point(546, 404);
            CancelButton.Name = "CancelButton";
            CancelButton.Size = new Size(75, 23);
            CancelButton.TabIndex = 5;
            CancelButton.Text = "Cancel";
            CancelButton.UseVisualStyleBackColor = false;
            CancelButton.Click += CancelButton_Click;
            // 
            // BackButton
            // 
            BackButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BackButton.BackColor = Color.FromArgb(45, 45, 45);
            BackButton.FlatStyle = FlatStyle.Flat;
            BackButton.ForeColor = Color.FromArgb(199, 199, 199);
            BackButton.Location = new Point(346, 404);
            BackButton.Name = "BackButton";
            BackButton.Size = new Size(75, 23);
            BackButton.TabIndex = 7;
            BackButton.Text = "< Back";
            BackButton.UseVisualStyleBackColor = false;
            BackButton.Click += BackButton_Click;
            // 
            // EnglishRadioButton
            // 
            EnglishRadioButton.AutoSize = true;
            EnglishRadioButton.Checked = true;
            EnglishRadioButton.ForeColor = Color.FromArgb(199, 199, 199);
            EnglishRadioButton.Location = new Point(48, 92);
            EnglishRadioButton.Name = "EnglishRadioButton";
            EnglishRadioButton.Size = new Size(63, 19);
            EnglishRadioButton.TabIndex = 9;
            EnglishRadioButton.TabStop = true;
            EnglishRadioButton.Text = "English";
            EnglishRadioButton.UseVisualStyleBackColor = true;
            EnglishRadioButton.CheckedChanged += EnglishRadioButton_CheckedChanged;
            // 
            // JapaneseRadioButton
            // 
            JapaneseRadioButton.AutoSize = true;
            JapaneseRadioButton.ForeColor = Color.FromArgb(199, 199, 199);
            JapaneseRadioButton.Location = new Point(117, 92);
            JapaneseRadioButton.Name = "JapaneseRadioButton";
            JapaneseRadioButton.Size = new Size(64, 19);
            JapaneseRadioButton.TabIndex = 10;
            JapaneseRadioButton.Text = "日本語";
            JapaneseRadioButton.UseVisualStyleBackColor = true;
            JapaneseRadioButton.CheckedChanged += JapaneseRadioButton_CheckedChanged;
            // 
            // ReleaseNotesBox
            // 
            ReleaseNotesBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ReleaseNotesBox.BackColor = Color.White;
            ReleaseNotesBox.BorderStyle = BorderStyle.FixedSingle;
            ReleaseNotesBox.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ReleaseNotesBox.ForeColor = SystemColors.WindowText;
            ReleaseNotesBox.Location = new Point(40, 119);
            ReleaseNotesBox.Name = "ReleaseNotesBox";
            ReleaseNotesBox.ReadOnly = true;
            ReleaseNotesBox.ScrollBars = RichTextBoxScrollBars.Vertical;
            ReleaseNotesBox.Size = new Size(604, 228);
            ReleaseNotesBox.TabIndex = 11;
            ReleaseNotesBox.Text = "";
            // 
            // ReleaseNotes
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            Controls.Add(ReleaseNotesBox);
            Controls.Add(JapaneseRadioButton);
            Controls.Add(EnglishRadioButton);
            Controls.Add(BackButton);
            Controls.Add(NextButton);
            Controls.Add(CancelButton);
            DoubleBuffered = true;
            Name = "ReleaseNotes";
            Size = new Size(690, 496);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Button NextButton;
        private Button CancelButton;
        private Button BackButton;
        private RadioButton EnglishRadioButton;
        private RadioButton JapaneseRadioButton;
        private RichTextBox ReleaseNotesBox;
    }
}
