namespace TalnoRel
{
    partial class CancelInstallScreen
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
            YesButton = new Button();
            NoButton = new Button();
            CancelQuestionLabel = new Label();
            SuspendLayout();
            // 
            // YesButton
            // 
            YesButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            YesButton.BackColor = Color.FromArgb(45, 45, 45);
            YesButton.FlatStyle = FlatStyle.Flat;
            YesButton.ForeColor = Color.FromArgb(199, 199, 199);
            YesButton.Location = new Point(446, 404);
            YesButton.Name = "YesButton";
            YesButton.Size = new Size(75, 23);
            YesButton.TabIndex = 12;
            YesButton.Text = "Yes";
            YesButton.UseVisualStyleBackColor = false;
            YesButton.Click += YesButton_Click;
            // 
            // NoButton
            // 
            NoButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            NoButton.BackColor = Color.FromArgb(45, 45, 45);
            NoButton.FlatStyle = FlatStyle.Flat;
            NoButton.ForeColor = Color.FromArgb(199, 199, 199);
            NoButton.Location = new Point(546, 404);
            NoButton.Name = "NoButton";
            NoButton.Size = new Size(75, 23);
            NoButton.TabIndex = 11;
            NoButton.Text = "No";
            NoButton.UseVisualStyleBackColor = false;
            NoButton.Click += NoButton_Click;
            // 
            // CancelQuestionLabel
            // 
            CancelQuestionLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            CancelQuestionLabel.AutoSize = true;
            CancelQuestionLabel.ForeColor = Color.FromArgb(205, 205, 205);
            CancelQuestionLabel.Location = new Point(222, 226);
            CancelQuestionLabel.Name = "CancelQuestionLabel";
            CancelQuestionLabel.Size = new Size(242, 15);
            CancelQuestionLabel.TabIndex = 13;
            CancelQuestionLabel.Text = "Do you really want to cancel the installation?";
            // 
            // CancelInstallScreen
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            Controls.Add(CancelQuestionLabel);
            Controls.Add(YesButton);
            Controls.Add(NoButton);
            Name = "CancelInstallScreen";
            Size = new Size(690, 496);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Button YesButton;
        private Button NoButton;
        private Label CancelQuestionLabel;
    }
}
