namespace TalnoRel
{
    partial class InstallationFinishedScreen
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
            FinishButton = new Button();
            FinishedInstallingLabel = new Label();
            SuspendLayout();
            // 
            // FinishButton
            // 
            FinishButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            FinishButton.BackColor = Color.FromArgb(45, 45, 45);
            FinishButton.FlatStyle = FlatStyle.Flat;
            FinishButton.ForeColor = Color.FromArgb(199, 199, 199);
            FinishButton.Location = new Point(546, 404);
            FinishButton.Name = "FinishButton";
            FinishButton.RightToLeft = RightToLeft.No;
            FinishButton.Size = new Size(75, 23);
            FinishButton.TabIndex = 10;
            FinishButton.Text = "Finish";
            FinishButton.UseVisualStyleBackColor = false;
            FinishButton.Click += FinishButton_Click;
            // 
            // FinishedInstallingLabel
            // 
            FinishedInstallingLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            FinishedInstallingLabel.AutoSize = true;
            FinishedInstallingLabel.Location = new Point(95, 226);
            FinishedInstallingLabel.Name = "FinishedInstallingLabel";
            FinishedInstallingLabel.Size = new Size(487, 15);
            FinishedInstallingLabel.TabIndex = 11;
            FinishedInstallingLabel.Text = "Cymezo® App has finished installing on your computer. Click Finish to exit this program.";
            // 
            // InstallationFinishedScreen
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.Disable;
            BackColor = Color.Transparent;
            Controls.Add(FinishedInstallingLabel);
            Controls.Add(FinishButton);
            ForeColor = Color.FromArgb(199, 199, 199);
            Name = "InstallationFinishedScreen";
            Size = new Size(690, 496);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Button FinishButton;
        private Label FinishedInstallingLabel;
    }
}
