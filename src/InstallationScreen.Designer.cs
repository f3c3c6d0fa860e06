namespace TalnoRel
{
    partial class InstallationScreen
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
            InstallProgressBar = new ProgressBar();
            CancelButton = new Button();
            FileNameLabel = new Label();
            PercentageLabel = new Label();
            SuspendLayout();
            // 
            // InstallProgressBar
            // 
            InstallProgressBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            InstallProgressBar.BackColor = Color.FromArgb(43, 43, 43);
            InstallProgressBar.ForeColor = Color.FromArgb(205, 205, 205);
            InstallProgressBar.Location = new Point(89, 192);
            InstallProgressBar.Name = "InstallProgressBar";
            InstallProgressBar.Size = new Size(504, 23);
            InstallProgressBar.Step = 1;
            InstallProgressBar.Style = ProgressBarStyle.Continuous;
            InstallProgressBar.TabIndex = 0;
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
            CancelButton.TabIndex = 9;
            CancelButton.Text = "Cancel";
            CancelButton.UseVisualStyleBackColor = false;
            CancelButton.Click += CancelButton_Click;
            // 
            // FileNameLabel
            // 
            FileNameLabel.AutoSize = true;
            FileNameLabel.Location = new Point(89, 218);
            FileNameLabel.Name = "FileNameLabel";
            FileNameLabel.Size = new Size(85, 15);
            FileNameLabel.TabIndex = 10;
            FileNameLabel.Text = "FileNameLabel";
            // 
            // PercentageLabel
            // 
            PercentageLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            PercentageLabel.AutoSize = true;
            PercentageLabel.Location = new Point(320, 218);
            PercentageLabel.Name = "PercentageLabel";
            PercentageLabel.Size = new Size(94, 15);
            PercentageLabel.TabIndex = 11;
            PercentageLabel.Text = "PercentageLabel";
            // 
            // InstallationScreen
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            Controls.Add(PercentageLabel);
            Controls.Add(FileNameLabel);
            Controls.Add(CancelButton);
            Controls.Add(InstallProgressBar);
            DoubleBuffered = true;
            ForeColor = Color.FromArgb(199, 199, 199);
            Name = "InstallationScreen";
            Size = new Size(690, 496);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private ProgressBar InstallProgressBar;
        private Button CancelButton;
        private Label FileNameLabel;
        private Label PercentageLabel;
    }
}
