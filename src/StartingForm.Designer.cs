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
            pictureBox1 = new PictureBox();
            HeaderTitle = new Label();
            HeaderSubTitle = new Label();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.BackgroundImageLayout = ImageLayout.None;
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(1, 2);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(64, 64);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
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
            Controls.Add(pictureBox1);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "StartingForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Cymezo";
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private PictureBox pictureBox1;
        private Label HeaderTitle;
        private Label HeaderSubTitle;
    }
}
