namespace TalnoRel
{
    partial class StartingForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartingForm));
            LogoPictureBox = new PictureBox();
            HeaderTitle = new Label();
            HeaderSubTitle = new Label();
            ((System.ComponentModel.ISupportInitialize)LogoPictureBox).BeginInit();
            SuspendLayout();
            // 
            // LogoPictureBox
            // 
            LogoPictureBox.BackColor = Color.Transparent;
            LogoPictureBox.BackgroundImageLayout = ImageLayout.None;
            LogoPictureBox.Image = (Image)resources.GetObject("LogoPictureBox.Image");
            LogoPictureBox.Location = new Point(1, 2);
            LogoPictureBox.Name = "LogoPictureBox";
            LogoPictureBox.Size = new Size(64, 64);
            LogoPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            LogoPictureBox.TabIndex = 0;
            LogoPictureBox.TabStop = false;
            // 
            // HeaderTitle
            // 
            HeaderTitle.AutoSize = true;
            HeaderTitle.BackColor = Color.Transparent;
            HeaderTitle.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            HeaderTitle.ForeColor = Color.FromArgb(205, 205, 205);
            HeaderTitle.Location = new Point(71, 25);
            HeaderTitle.Name = "HeaderTitle";
            HeaderTitle.Size = new Size(85, 16);
            HeaderTitle.TabIndex = 1;
            HeaderTitle.Text = "Header Title";
            // 
            // HeaderSubTitle
            // 
            HeaderSubTitle.AutoSize = true;
            HeaderSubTitle.BackColor = Color.Transparent;
            HeaderSubTitle.Font = new Font("Arial", 8F);
            HeaderSubTitle.ForeColor = Color.FromArgb(205, 205, 205);
            HeaderSubTitle.Location = new Point(71, 46);
            HeaderSubTitle.Name = "HeaderSubTitle";
            HeaderSubTitle.Size = new Size(87, 14);
            HeaderSubTitle.TabIndex = 2;
            HeaderSubTitle.Text = "Header Sub-Title";
            // 
            // StartingForm
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(674, 457);
            Controls.Add(HeaderSubTitle);
            Controls.Add(HeaderTitle);
            Controls.Add(LogoPictureBox);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "StartingForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Cymezo";
            ((System.ComponentModel.ISupportInitialize)LogoPictureBox).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private PictureBox LogoPictureBox;
        private Label HeaderTitle;
        private Label HeaderSubTitle;
    }
}
