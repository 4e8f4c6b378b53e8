namespace StudioLive
{
    partial class presentation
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
            this.mediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.mediaPlayer2 = new AxWMPLib.AxWindowsMediaPlayer();
            this.backupMediaPlayer = new AxWMPLib.AxWindowsMediaPlayer();
            this.photoPlayer1 = new System.Windows.Forms.PictureBox();
            this.logoPlayer1 = new System.Windows.Forms.PictureBox();
            this.colorPlayer1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.photoPlayer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPlayer1)).BeginInit();
            this.SuspendLayout();
            // 
            // mediaPlayer1
            // 
            this.mediaPlayer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mediaPlayer1.Name = "mediaPlayer1";
            this.mediaPlayer1.Visible = false;
            // 
            // mediaPlayer2
            // 
            this.mediaPlayer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mediaPlayer2.Name = "mediaPlayer2";
            this.mediaPlayer2.Visible = false;
            // 
            // backupMediaPlayer
            // 
            this.backupMediaPlayer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backupMediaPlayer.Name = "backupMediaPlayer";
            this.backupMediaPlayer.Visible = false;
            // 
            // photoPlayer1
            // 
            this.photoPlayer1.BackColor = System.Drawing.Color.Black;
            this.photoPlayer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.photoPlayer1.Name = "photoPlayer1";
            this.photoPlayer1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.photoPlayer1.TabStop = false;
            this.photoPlayer1.Visible = false;
            // 
            // logoPlayer1
            // 
            this.logoPlayer1.BackColor = System.Drawing.Color.Transparent;
            this.logoPlayer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logoPlayer1.Name = "logoPlayer1";
            this.logoPlayer1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.logoPlayer1.TabStop = false;
            // 
            // colorPlayer1
            // 
            this.colorPlayer1.BackColor = System.Drawing.Color.Black;
            this.colorPlayer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.colorPlayer1.Name = "colorPlayer1";
            this.colorPlayer1.Visible = false;
            // 
            // presentation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.Controls.Add(this.mediaPlayer1);
            this.Controls.Add(this.mediaPlayer2);
            this.Controls.Add(this.backupMediaPlayer);
            this.Controls.Add(this.photoPlayer1);
            this.Controls.Add(this.logoPlayer1);
            this.Controls.Add(this.colorPlayer1);
            this.Name = "presentation";
            this.Text = "StudioLive";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.presentation_FormClosing);
            this.Load += new System.EventHandler(this.presentation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.photoPlayer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPlayer1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public AxWMPLib.AxWindowsMediaPlayer mediaPlayer1;
        public AxWMPLib.AxWindowsMediaPlayer mediaPlayer2;
        public AxWMPLib.AxWindowsMediaPlayer backupMediaPlayer;
        public System.Windows.Forms.PictureBox photoPlayer1;
        public System.Windows.Forms.PictureBox logoPlayer1;
        public System.Windows.Forms.Panel colorPlayer1;
    }
}
