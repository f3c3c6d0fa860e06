namespace TalnoRel
{
    partial class WelcomeScreen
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
            WelcomeLabel = new Label();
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
            // WelcomeLabel
            // 
            WelcomeLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            WelcomeLabel.AutoSize = true;
            WelcomeLabel.Location = new Point(95, 226);
            WelcomeLabel.Name = "WelcomeLabel";
            WelcomeLabel.Size = new Size(459, 15);
            WelcomeLabel.TabIndex = 11;
            WelcomeLabel.Text = "This wizard will install Cymezo® App on your computer. Click Next to continue.";
            // 
            // WelcomeScreen
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            Controls.Add(WelcomeLabel);
            Controls.Add(NextButton);
            Controls.Add(CancelButton);
            ForeColor = Color.FromArgb(199, 199, 199);
            Name = "WelcomeScreen";
            Size = new Size(690, 496);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Button NextButton;
        private Button CancelButton;
        private Label WelcomeLabel;
    }
}
