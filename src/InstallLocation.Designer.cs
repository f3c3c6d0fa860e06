namespace TalnoRel
{
    partial class InstallLocation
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
            InstallationLocationSelectionPanel = new Panel();
            BrowseButton = new Button();
            PathBox = new TextBox();
            BackButton = new Button();
            InstallButton = new Button();
            CancelButton = new Button();
            SpaceRequiredLabel = new Label();
            SpaceAvailableLabel = new Label();
            SetupInstructionsLabel = new Label();
            DesktopShortcutCheckBox = new CheckBox();
            InstallationLocationSelectionPanel.SuspendLayout();
            SuspendLayout();
            // 
            // InstallationLocationSelectionPanel
            // 
            InstallationLocationSelectionPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            InstallationLocationSelectionPanel.BorderStyle = BorderStyle.FixedSingle;
            InstallationLocationSelectionPanel.Controls.Add(BrowseButton);
            InstallationLocationSelectionPanel.Controls.Add(PathBox);
            InstallationLocationSelectionPanel.Location = new Point(52, 190);
            InstallationLocationSelectionPanel.Name = "InstallationLocationSelectionPanel";
            InstallationLocationSelectionPanel.Size = new Size(587, 52);
            InstallationLocationSelectionPanel.TabIndex = 0;
            // 
            // BrowseButton
            // 
            BrowseButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BrowseButton.BackColor = Color.FromArgb(45, 45, 45);
            BrowseButton.FlatStyle = FlatStyle.Flat;
            BrowseButton.ForeColor = Color.FromArgb(199, 199, 199);
            BrowseButton.Location = new Point(493, 14);
            BrowseButton.Name = "BrowseButton";
            BrowseButton.Size = new Size(75, 23);
            BrowseButton.TabIndex = 11;
            BrowseButton.Text = "Browse";
            BrowseButton.UseVisualStyleBackColor = false;
            BrowseButton.Click += BrowseButton_Click;
            // 
            // PathBox
            // 
            PathBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            PathBox.BackColor = Color.FromArgb(47, 47, 47);
            PathBox.BorderStyle = BorderStyle.FixedSingle;
            PathBox.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            PathBox.ForeColor = Color.FromArgb(205, 205, 205);
            PathBox.Location = new Point(17, 14);
            PathBox.Name = "PathBox";
            PathBox.Size = new Size(470, 22);
            PathBox.TabIndex = 0;
            PathBox.Text = "C:\\Program Files\\Cymezo";
            PathBox.WordWrap = false;
            PathBox.TextChanged += PathBox_TextChanged;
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
            // InstallButton
            // 
            InstallButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            InstallButton.BackColor = Color.FromArgb(45, 45, 45);
            InstallButton.FlatStyle = FlatStyle.Flat;
            InstallButton.ForeColor = Color.FromArgb(199, 199, 199);
            InstallButton.Location = new Point(446, 404);
            InstallButton.Name = "InstallButton";
            InstallButton.Size = new Size(75, 23);
            InstallButton.TabIndex = 9;
            InstallButton.Text = "Install";
            InstallButton.UseVisualStyleBackColor = false;
            InstallButton.Click += InstallButton_Click;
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
            // SpaceRequiredLabel
            // 
            SpaceRequiredLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            SpaceRequiredLabel.AutoSize = true;
            SpaceRequiredLabel.Location = new Point(469, 278);
            SpaceRequiredLabel.Name = "SpaceRequiredLabel";
            SpaceRequiredLabel.Size = new Size(94, 15);
            SpaceRequiredLabel.TabIndex = 12;
            SpaceRequiredLabel.Text = "Space Required: ";
            // 
            // SpaceAvailableLabel
            // 
            SpaceAvailableLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            SpaceAvailableLabel.AutoSize = true;
            SpaceAvailableLabel.Location = new Point(469, 252);
            SpaceAvailableLabel.Name = "SpaceAvailableLabel";
            SpaceAvailableLabel.Size = new Size(92, 15);
            SpaceAvailableLabel.TabIndex = 13;
            SpaceAvailableLabel.Text = "Space Available:";
            // 
            // SetupInstructionsLabel
            // 
            SetupInstructionsLabel.CausesValidation = false;
            SetupInstructionsLabel.Location = new Point(54, 123);
            SetupInstructionsLabel.Name = "SetupInstructionsLabel";
            SetupInstructionsLabel.Size = new Size(585, 54);
            SetupInstructionsLabel.TabIndex = 14;
            SetupInstructionsLabel.Text = "Setup will install Cymezo® App in the following folder. To install in a different folder, click Browse and select another folder. \r\nClick Install to start the installation.\r\n";
            // 
            // DesktopShortcutCheckBox
            // 
            DesktopShortcutCheckBox.AutoSize = true;
            DesktopShortcutCheckBox.Location = new Point(54, 252);
            DesktopShortcutCheckBox.Name = "DesktopShortcutCheckBox";
            DesktopShortcutCheckBox.Size = new Size(163, 19);
            DesktopShortcutCheckBox.TabIndex = 15;
            DesktopShortcutCheckBox.Text = "Create a desktop shortcut";
            DesktopShortcutCheckBox.UseVisualStyleBackColor = true;
            // 
            // InstallLocation
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            Controls.Add(DesktopShortcutCheckBox);
            Controls.Add(SetupInstructionsLabel);
            Controls.Add(SpaceAvailableLabel);
            Controls.Add(SpaceRequiredLabel);
            Controls.Add(BackButton);
            Controls.Add(InstallButton);
            Controls.Add(CancelButton);
            Controls.Add(InstallationLocationSelectionPanel);
            DoubleBuffered = true;
            ForeColor = Color.FromArgb(205, 205, 205);
            Name = "InstallLocation";
            Size = new Size(690, 496);
            InstallationLocationSelectionPanel.ResumeLayout(false);
            InstallationLocationSelectionPanel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Panel InstallationLocationSelectionPanel;
        private TextBox PathBox;
        private Button BrowseButton;
        private Button BackButton;
        private Button InstallButton;
        private Button CancelButton;
        private Label SpaceRequiredLabel;
        private Label SpaceAvailableLabel;
        private Label SetupInstructionsLabel;
        private CheckBox DesktopShortcutCheckBox;
    }
}
