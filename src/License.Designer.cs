namespace TalnoRel
{
    partial class License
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
            LicenseBox = new RichTextBox();
            BackButton = new Button();
            AgreeButton = new Button();
            CancelButton = new Button();
            LicenseInstructionsTopLabel = new Label();
            LicenseInstructionsBottomLabel = new Label();
            SuspendLayout();
            // 
            // LicenseBox
            // 
            LicenseBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            LicenseBox.BackColor = Color.White;
            LicenseBox.BorderStyle = BorderStyle.FixedSingle;
            LicenseBox.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LicenseBox.ForeColor = SystemColors.MenuText;
            LicenseBox.Location = new Point(40, 119);
            LicenseBox.Name = "LicenseBox";
            LicenseBox.ReadOnly = true;
            LicenseBox.ScrollBars = RichTextBoxScrollBars.Vertical;
            LicenseBox.Size = new Size(604, 228);
            LicenseBox.TabIndex = 0;
            LicenseBox.Text = "";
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
            BackButton.TabIndex = 10;
            BackButton.Text = "< Back";
            BackButton.UseVisualStyleBackColor = false;
            BackButton.Click += BackButton_Click;
            // 
            // AgreeButton
            // 
            AgreeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            AgreeButton.BackColor = Color.FromArgb(45, 45, 45);
            AgreeButton.FlatStyle = FlatStyle.Flat;
            AgreeButton.ForeColor = Color.FromArgb(199, 199, 199);
            AgreeButton.Location = new Point(446, 404);
            AgreeButton.Name = "AgreeButton";
            AgreeButton.Size = new Size(75, 23);
            AgreeButton.TabIndex = 9;
            AgreeButton.Text = "I Agree";
            AgreeButton.UseVisualStyleBackColor = false;
            AgreeButton.Click += AgreeButton_Click;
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
            CancelButton.TabIndex = 8;
            CancelButton.Text = "Cancel";
            CancelButton.UseVisualStyleBackColor = false;
            CancelButton.Click += CancelButton_Click;
            // 
            // LicenseInstructionsTopLabel
            // 
            LicenseInstructionsTopLabel.AutoSize = true;
            LicenseInstructionsTopLabel.BackColor = Color.Transparent;
            LicenseInstructionsTopLabel.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LicenseInstructionsTopLabel.ForeColor = Color.FromArgb(205, 205, 205);
            LicenseInstructionsTopLabel.Location = new Point(50, 86);
            LicenseInstructionsTopLabel.Name = "LicenseInstructionsTopLabel";
            LicenseInstructionsTopLabel.Size = new Size(287, 15);
            LicenseInstructionsTopLabel.TabIndex = 11;
            LicenseInstructionsTopLabel.Text = "Press Page Down to see the rest of the agreement.";
            // 
            // LicenseInstructionsBottomLabel
            // 
            LicenseInstructionsBottomLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            LicenseInstructionsBottomLabel.BackColor = Color.Transparent;
            LicenseInstructionsBottomLabel.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LicenseInstructionsBottomLabel.ForeColor = Color.FromArgb(205, 205, 205);
            LicenseInstructionsBottomLabel.Location = new Point(50, 360);
            LicenseInstructionsBottomLabel.Name = "LicenseInstructionsBottomLabel";
            LicenseInstructionsBottomLabel.Size = new Size(571, 41);
            LicenseInstructionsBottomLabel.TabIndex = 12;
            LicenseInstructionsBottomLabel.Text = "Please review the license agreement before installing Cymezo®. If you accept all terms of the agreement, click I Agree.\r\n";
            // 
            // License
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            Controls.Add(LicenseInstructionsBottomLabel);
            Controls.Add(LicenseInstructionsTopLabel);
            Controls.Add(BackButton);
            Controls.Add(AgreeButton);
            Controls.Add(CancelButton);
            Controls.Add(LicenseBox);
            DoubleBuffered = true;
            Name = "License";
            Size = new Size(690, 496);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private RichTextBox LicenseBox;
        private Button BackButton;
        private Button AgreeButton;
        private Button CancelButton;
        private Label LicenseInstructionsTopLabel;
        private Label LicenseInstructionsBottomLabel;
    }
}
