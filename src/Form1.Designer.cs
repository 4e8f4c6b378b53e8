namespace StudioLive
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.startButton = new System.Windows.Forms.Button();
            this.stopButton = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.logTB = new System.Windows.Forms.RichTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.playMusicButton = new System.Windows.Forms.Button();
            this.pauseMusicButton = new System.Windows.Forms.Button();
            this.playVideoButton = new System.Windows.Forms.Button();
            this.pauseVideoButton = new System.Windows.Forms.Button();
            this.liveLoadMusicButton = new System.Windows.Forms.Button();
            this.livePlayLoadedMusicButton = new System.Windows.Forms.Button();
            this.liveImageSourceTextBox = new System.Windows.Forms.ComboBox();
            this.liveShowPlayingMediaButton = new System.Windows.Forms.Button();
            this.liveStopAllMediaButton = new System.Windows.Forms.Button();
            this.liveLoadVideoButton = new System.Windows.Forms.Button();
            this.livePlayLoadedVideoButton = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.liveShowMusicButton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.liveShowImageButton = new System.Windows.Forms.Button();
            this.liveMusicSourceTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.liveShowVideoButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.liveVideoSourceTextBox = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.liveWindowedButton = new System.Windows.Forms.Button();
            this.liveMinimizeButton = new System.Windows.Forms.Button();
            this.liveMaximizeButton = new System.Windows.Forms.Button();
            this.liveFullScreenButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.liveSetWhiteButton = new System.Windows.Forms.Button();
            this.liveSetBlackButton = new System.Windows.Forms.Button();
            this.liveShowColorButton = new System.Windows.Forms.Button();
            this.liveShowLogoButton = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.liveScriptReloadButton = new System.Windows.Forms.Button();
            this.liveCurrentScriptItemIDLabel = new System.Windows.Forms.Label();
            this.liveScriptPreviousButton = new System.Windows.Forms.Button();
            this.liveScriptNextButton = new System.Windows.Forms.Button();
            this.liveScriptStartButton = new System.Windows.Forms.Button();
            this.liveScriptListBox = new System.Windows.Forms.ListBox();
            this.openShowButton = new System.Windows.Forms.Button();
            this.scriptBuilderButton = new System.Windows.Forms.Button();
            this.chatButton = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // startButton
            // 
            this.startButton.Location = new System.Drawing.Point(12, 12);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(75, 23);
            this.startButton.TabIndex = 0;
            this.startButton.Text = "Start server";
            this.startButton.UseVisualStyleBackColor = true;
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // stopButton
            // 
            this.stopButton.Location = new System.Drawing.Point(93, 12);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(75, 23);
            this.stopButton.TabIndex = 1;
            this.stopButton.Text = "Stop server";
            this.stopButton.UseVisualStyleBackColor = true;
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(12, 41);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(589, 389);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.logTB);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(581, 363);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "logFile";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // logTB
            // 
            this.logTB.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.logTB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logTB.Location = new System.Drawing.Point(3, 3);
            this.logTB.Name = "logTB";
            this.logTB.Size = new System.Drawing.Size(575, 357);
            this.logTB.TabIndex = 0;
            this.logTB.Text = "";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(581, 363);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "live show";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.playMusicButton);
            this.groupBox3.Controls.Add(this.pauseMusicButton);
            this.groupBox3.Controls.Add(this.playVideoButton);
            this.groupBox3.Controls.Add(this.pauseVideoButton);
            this.groupBox3.Controls.Add(this.liveLoadMusicButton);
            this.groupBox3.Controls.Add(this.livePlayLoadedMusicButton);
            this.groupBox3.Controls.Add(this.liveImageSourceTextBox);
            this.groupBox3.Controls.Add(this.liveShowPlayingMediaButton);
            this.groupBox3.Controls.Add(this.liveStopAllMediaButton);
            this.groupBox3.Controls.Add(this.liveLoadVideoButton);
            this.groupBox3.Controls.Add(this.livePlayLoadedVideoButton);
            this.groupBox3.Controls.Add(this.panel2);
            this.groupBox3.Controls.Add(this.liveShowMusicButton);
            this.groupBox3.Controls.Add(this.panel1);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.liveShowImageButton);
            this.groupBox3.Controls.Add(this.liveMusicSourceTextBox);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.liveShowVideoButton);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.liveVideoSourceTextBox);
            this.groupBox3.Location = new System.Drawing.Point(131, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(429, 330);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "show";
            // 
            // playMusicButton
            // 
            this.playMusicButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("playMusicButton.BackgroundImage")));
            this.playMusicButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.playMusicButton.Location = new System.Drawing.Point(372, 245);
            this.playMusicButton.Name = "playMusicButton";
            this.playMusicButton.Size = new System.Drawing.Size(24, 23);
            this.playMusicButton.TabIndex = 21;
            this.playMusicButton.UseVisualStyleBackColor = true;
            this.playMusicButton.Click += new System.EventHandler(this.playMusicButton_Click);
            // 
            // pauseMusicButton
            // 
            this.pauseMusicButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pauseMusicButton.BackgroundImage")));
            this.pauseMusicButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pauseMusicButton.Location = new System.Drawing.Point(399, 245);
            this.pauseMusicButton.Name = "pauseMusicButton";
            this.pauseMusicButton.Size = new System.Drawing.Size(24, 23);
            this.pauseMusicButton.TabIndex = 20;
            this.pauseMusicButton.UseVisualStyleBackColor = true;
            this.pauseMusicButton.Click += new System.EventHandler(this.pauseMusicButton_Click);
            // 
            // playVideoButton
            // 
            this.playVideoButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("playVideoButton.BackgroundImage")));
            this.playVideoButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.playVideoButton.Location = new System.Drawing.Point(372, 11);
            this.playVideoButton.Name = "playVideoButton";
            this.playVideoButton.Size = new System.Drawing.Size(24, 23);
            this.playVideoButton.TabIndex = 19;
            this.playVideoButton.UseVisualStyleBackColor = true;
            this.playVideoButton.Click += new System.EventHandler(this.playVideoButton_Click);
            // 
            // pauseVideoButton
            // 
            this.pauseVideoButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pauseVideoButton.BackgroundImage")));
            this.pauseVideoButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pauseVideoButton.Location = new System.Drawing.Point(399, 11);
            this.pauseVideoButton.Name = "pauseVideoButton";
            this.pauseVideoButton.Size = new System.Drawing.Size(24, 23);
            this.pauseVideoButton.TabIndex = 18;
            this.pauseVideoButton.UseVisualStyleBackColor = true;
            this.pauseVideoButton.Click += new System.EventHandler(this.pauseVideoButton_Click);
            // 
            // liveLoadMusicButton
            // 
            this.liveLoadMusicButton.Location = new System.Drawing.Point(159, 216);
            this.liveLoadMusicButton.Name = "liveLoadMusicButton";
            this.liveLoadMusicButton.Size = new System.Drawing.Size(129, 23);
            this.liveLoadMusicButton.TabIndex = 17;
            this.liveLoadMusicButton.Text = "load video/music";
            this.liveLoadMusicButton.UseVisualStyleBackColor = true;
            this.liveLoadMusicButton.Click += new System.EventHandler(this.liveLoadMusicButton_Click);
            // 
            // livePlayLoadedMusicButton
            // 
            this.livePlayLoadedMusicButton.Location = new System.Drawing.Point(9, 216);
            this.livePlayLoadedMusicButton.Name = "livePlayLoadedMusicButton";
            this.livePlayLoadedMusicButton.Size = new System.Drawing.Size(145, 23);
            this.livePlayLoadedMusicButton.TabIndex = 16;
            this.livePlayLoadedMusicButton.Text = "play loaded video/music";
            this.livePlayLoadedMusicButton.UseVisualStyleBackColor = true;
            this.livePlayLoadedMusicButton.Click += new System.EventHandler(this.livePlayLoadedMusicButton_Click);
            // 
            // liveImageSourceTextBox
            // 
            this.liveImageSourceTextBox.FormattingEnabled = true;
            this.liveImageSourceTextBox.Location = new System.Drawing.Point(9, 115);
            this.liveImageSourceTextBox.Name = "liveImageSourceTextBox";
            this.liveImageSourceTextBox.Size = new System.Drawing.Size(414, 21);
            this.liveImageSourceTextBox.TabIndex = 15;
            // 
            // liveShowPlayingMediaButton
            // 
            this.liveShowPlayingMediaButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.liveShowPlayingMediaButton.Location = new System.Drawing.Point(179, 301);
            this.liveShowPlayingMediaButton.Name = "liveShowPlayingMediaButton";
            this.liveShowPlayingMediaButton.Size = new System.Drawing.Size(167, 23);
            this.liveShowPlayingMediaButton.TabIndex = 14;
            this.liveShowPlayingMediaButton.Text = "Show playing media";
            this.liveShowPlayingMediaButton.UseVisualStyleBackColor = true;
            this.liveShowPlayingMediaButton.Click += new System.EventHandler(this.liveShowPlayingMediaButton_Click);
            // 
            // liveStopAllMediaButton
            // 
            this.liveStopAllMediaButton.ForeColor = System.Drawing.Color.Red;
            this.liveStopAllMediaButton.Location = new System.Drawing.Point(6, 301);
            this.liveStopAllMediaButton.Name = "liveStopAllMediaButton";
            this.liveStopAllMediaButton.Size = new System.Drawing.Size(167, 23);
            this.liveStopAllMediaButton.TabIndex = 13;
            this.liveStopAllMediaButton.Text = "Stop video and music";
            this.liveStopAllMediaButton.UseVisualStyleBackColor = true;
            this.liveStopAllMediaButton.Click += new System.EventHandler(this.liveStopAllMediaButton_Click);
            // 
            // liveLoadVideoButton
            // 
            this.liveLoadVideoButton.Location = new System.Drawing.Point(159, 66);
            this.liveLoadVideoButton.Name = "liveLoadVideoButton";
            this.liveLoadVideoButton.Size = new System.Drawing.Size(129, 23);
            this.liveLoadVideoButton.TabIndex = 12;
            this.liveLoadVideoButton.Text = "load video/music";
            this.liveLoadVideoButton.UseVisualStyleBackColor = true;
            this.liveLoadVideoButton.Click += new System.EventHandler(this.liveLoadVideoButton_Click);
            // 
            // livePlayLoadedVideoButton
            // 
            this.livePlayLoadedVideoButton.Location = new System.Drawing.Point(9, 66);
            this.livePlayLoadedVideoButton.Name = "livePlayLoadedVideoButton";
            this.livePlayLoadedVideoButton.Size = new System.Drawing.Size(145, 23);
            this.livePlayLoadedVideoButton.TabIndex = 11;
            this.livePlayLoadedVideoButton.Text = "play loaded video/music";
            this.livePlayLoadedVideoButton.UseVisualStyleBackColor = true;
            this.livePlayLoadedVideoButton.Click += new System.EventHandler(this.livePlayLoadedVideoButton_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Location = new System.Drawing.Point(9, 170);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(414, 1);
            this.panel2.TabIndex = 10;
            // 
            // liveShowMusicButton
            // 
            this.liveShowMusicButton.Location = new System.Drawing.Point(294, 216);
            this.liveShowMusicButton.Name = "liveShowMusicButton";
            this.liveShowMusicButton.Size = new System.Drawing.Size(129, 23);
            this.liveShowMusicButton.TabIndex = 9;
            this.liveShowMusicButton.Text = "show music";
            this.liveShowMusicButton.UseVisualStyleBackColor = true;
            this.liveShowMusicButton.Click += new System.EventHandler(this.liveShowMusicButton_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(9, 95);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(414, 1);
            this.panel1.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 174);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Music source";
            // 
            // liveShowImageButton
            // 
            this.liveShowImageButton.Location = new System.Drawing.Point(294, 141);
            this.liveShowImageButton.Name = "liveShowImageButton";
            this.liveShowImageButton.Size = new System.Drawing.Size(129, 23);
            this.liveShowImageButton.TabIndex = 5;
            this.liveShowImageButton.Text = "show image";
            this.liveShowImageButton.UseVisualStyleBackColor = true;
            this.liveShowImageButton.Click += new System.EventHandler(this.liveShowImageButton_Click);
            // 
            // liveMusicSourceTextBox
            // 
            this.liveMusicSourceTextBox.Location = new System.Drawing.Point(9, 190);
            this.liveMusicSourceTextBox.Name = "liveMusicSourceTextBox";
            this.liveMusicSourceTextBox.Size = new System.Drawing.Size(414, 20);
            this.liveMusicSourceTextBox.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Image source";
            // 
            // liveShowVideoButton
            // 
            this.liveShowVideoButton.Location = new System.Drawing.Point(294, 66);
            this.liveShowVideoButton.Name = "liveShowVideoButton";
            this.liveShowVideoButton.Size = new System.Drawing.Size(129, 23);
            this.liveShowVideoButton.TabIndex = 2;
            this.liveShowVideoButton.Text = "show video";
            this.liveShowVideoButton.UseVisualStyleBackColor = true;
            this.liveShowVideoButton.Click += new System.EventHandler(this.liveShowVideoButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Video source";
            // 
            // liveVideoSourceTextBox
            // 
            this.liveVideoSourceTextBox.Location = new System.Drawing.Point(9, 40);
            this.liveVideoSourceTextBox.Name = "liveVideoSourceTextBox";
            this.liveVideoSourceTextBox.Size = new System.Drawing.Size(414, 20);
            this.liveVideoSourceTextBox.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.liveWindowedButton);
            this.groupBox2.Controls.Add(this.liveMinimizeButton);
            this.groupBox2.Controls.Add(this.liveMaximizeButton);
            this.groupBox2.Controls.Add(this.liveFullScreenButton);
            this.groupBox2.Location = new System.Drawing.Point(6, 149);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(119, 143);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "window";
            // 
            // liveWindowedButton
            // 
            this.liveWindowedButton.Location = new System.Drawing.Point(6, 106);
            this.liveWindowedButton.Name = "liveWindowedButton";
            this.liveWindowedButton.Size = new System.Drawing.Size(107, 23);
            this.liveWindowedButton.TabIndex = 0;
            this.liveWindowedButton.Text = "windowed";
            this.liveWindowedButton.UseVisualStyleBackColor = true;
            this.liveWindowedButton.Click += new System.EventHandler(this.liveWindowedButton_Click);
            // 
            // liveMinimizeButton
            // 
            this.liveMinimizeButton.Location = new System.Drawing.Point(6, 77);
            this.liveMinimizeButton.Name = "liveMinimizeButton";
            this.liveMinimizeButton.Size = new System.Drawing.Size(107, 23);
            this.liveMinimizeButton.TabIndex = 0;
            this.liveMinimizeButton.Text = "minimize";
            this.liveMinimizeButton.UseVisualStyleBackColor = true;
            this.liveMinimizeButton.Click += new System.EventHandler(this.liveMinimizeButton_Click);
            // 
            // liveMaximizeButton
            // 
            this.liveMaximizeButton.Location = new System.Drawing.Point(6, 48);
            this.liveMaximizeButton.Name = "liveMaximizeButton";
            this.liveMaximizeButton.Size = new System.Drawing.Size(107, 23);
            this.liveMaximizeButton.TabIndex = 0;
            this.liveMaximizeButton.Text = "maximize";
            this.liveMaximizeButton.UseVisualStyleBackColor = true;
            this.liveMaximizeButton.Click += new System.EventHandler(this.liveMaximizeButton_Click);
            // 
            // liveFullScreenButton
            // 
            this.liveFullScreenButton.Location = new System.Drawing.Point(6, 19);
            this.liveFullScreenButton.Name = "liveFullScreenButton";
            this.liveFullScreenButton.Size = new System.Drawing.Size(107, 23);
            this.liveFullScreenButton.TabIndex = 0;
            this.liveFullScreenButton.Text = "full screen";
            this.liveFullScreenButton.UseVisualStyleBackColor = true;
            this.liveFullScreenButton.Click += new System.EventHandler(this.liveFullScreenButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.liveSetWhiteButton);
            this.groupBox1.Controls.Add(this.liveSetBlackButton);
            this.groupBox1.Controls.Add(this.liveShowColorButton);
            this.groupBox1.Controls.Add(this.liveShowLogoButton);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(119, 137);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "standard controls";
            // 
            // liveSetWhiteButton
            // 
            this.liveSetWhiteButton.Location = new System.Drawing.Point(6, 106);
            this.liveSetWhiteButton.Name = "liveSetWhiteButton";
            this.liveSetWhiteButton.Size = new System.Drawing.Size(107, 23);
            this.liveSetWhiteButton.TabIndex = 0;
            this.liveSetWhiteButton.Text = "set white";
            this.liveSetWhiteButton.UseVisualStyleBackColor = true;
            this.liveSetWhiteButton.Click += new System.EventHandler(this.liveSetWhiteButton_Click);
            // 
            // liveSetBlackButton
            // 
            this.liveSetBlackButton.Location = new System.Drawing.Point(6, 77);
            this.liveSetBlackButton.Name = "liveSetBlackButton";
            this.liveSetBlackButton.Size = new System.Drawing.Size(107, 23);
            this.liveSetBlackButton.TabIndex = 0;
            this.liveSetBlackButton.Text = "set black";
            this.liveSetBlackButton.UseVisualStyleBackColor = true;
            this.liveSetBlackButton.Click += new System.EventHandler(this.liveSetBlackButton_Click);
            // 
            // liveShowColorButton
            // 
            this.liveShowColorButton.Location = new System.Drawing.Point(6, 48);
            this.liveShowColorButton.Name = "liveShowColorButton";
            this.liveShowColorButton.Size = new System.Drawing.Size(107, 23);
            this.liveShowColorButton.TabIndex = 0;
            this.liveShowColorButton.Text = "show Color";
            this.liveShowColorButton.UseVisualStyleBackColor = true;
            this.liveShowColorButton.Click += new System.EventHandler(this.liveShowColorButton_Click);
            // 
            // liveShowLogoButton
            // 
            this.liveShowLogoButton.Location = new System.Drawing.Point(6, 19);
            this.liveShowLogoButton.Name = "liveShowLogoButton";
            this.liveShowLogoButton.Size = new System.Drawing.Size(107, 23);
            this.liveShowLogoButton.TabIndex = 0;
            this.liveShowLogoButton.Text = "show Logo";
            this.liveShowLogoButton.UseVisualStyleBackColor = true;
            this.liveShowLogoButton.Click += new System.EventHandler(this.liveShowLogoButton_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.liveScriptReloadButton);
            this.tabPage3.Controls.Add(this.liveCurrentScriptItemIDLabel);
            this.tabPage3.Controls.Add(this.liveScriptPreviousButton);
            this.tabPage3.Controls.Add(this.liveScriptNextButton);
            this.tabPage3.Controls.Add(this.liveScriptStartButton);
            this.tabPage3.Controls.Add(this.liveScriptListBox);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(581, 363);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "script";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // liveScriptReloadButton
            // 
            this.liveScriptReloadButton.Location = new System.Drawing.Point(6, 122);
            this.liveScriptReloadButton.Name = "liveScriptReloadButton";
            this.liveScriptReloadButton.Size = new System.Drawing.Size(87, 23);
            this.liveScriptReloadButton.TabIndex = 3;
            this.liveScriptReloadButton.Text = "reload";
            this.liveScriptReloadButton.UseVisualStyleBackColor = true;
            this.liveScriptReloadButton.Click += new System.EventHandler(this.liveScriptReloadButton_Click);
            // 
            // liveCurrentScriptItemIDLabel
            // 
            this.liveCurrentScriptItemIDLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.liveCurrentScriptItemIDLabel.AutoSize = true;
            this.liveCurrentScriptItemIDLabel.Location = new System.Drawing.Point(6, 296);
            this.liveCurrentScriptItemIDLabel.Name = "liveCurrentScriptItemIDLabel";
            this.liveCurrentScriptItemIDLabel.Size = new System.Drawing.Size(13, 13);
            this.liveCurrentScriptItemIDLabel.TabIndex = 2;
            this.liveCurrentScriptItemIDLabel.Text = "0";
            // 
            // liveScriptPreviousButton
            // 
            this.liveScriptPreviousButton.Location = new System.Drawing.Point(6, 64);
            this.liveScriptPreviousButton.Name = "liveScriptPreviousButton";
            this.liveScriptPreviousButton.Size = new System.Drawing.Size(87, 23);
            this.liveScriptPreviousButton.TabIndex = 1;
            this.liveScriptPreviousButton.Text = "previous";
            this.liveScriptPreviousButton.UseVisualStyleBackColor = true;
            this.liveScriptPreviousButton.Click += new System.EventHandler(this.liveScriptPreviousButton_Click);
            // 
            // liveScriptNextButton
            // 
            this.liveScriptNextButton.Location = new System.Drawing.Point(6, 35);
            this.liveScriptNextButton.Name = "liveScriptNextButton";
            this.liveScriptNextButton.Size = new System.Drawing.Size(87, 23);
            this.liveScriptNextButton.TabIndex = 1;
            this.liveScriptNextButton.Text = "next";
            this.liveScriptNextButton.UseVisualStyleBackColor = true;
            this.liveScriptNextButton.Click += new System.EventHandler(this.liveScriptNextButton_Click);
            // 
            // liveScriptStartButton
            // 
            this.liveScriptStartButton.Location = new System.Drawing.Point(6, 6);
            this.liveScriptStartButton.Name = "liveScriptStartButton";
            this.liveScriptStartButton.Size = new System.Drawing.Size(87, 23);
            this.liveScriptStartButton.TabIndex = 1;
            this.liveScriptStartButton.Text = "start";
            this.liveScriptStartButton.UseVisualStyleBackColor = true;
            this.liveScriptStartButton.Click += new System.EventHandler(this.liveScriptStartButton_Click);
            // 
            // liveScriptListBox
            // 
            this.liveScriptListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.liveScriptListBox.FormattingEnabled = true;
            this.liveScriptListBox.Location = new System.Drawing.Point(99, 6);
            this.liveScriptListBox.Name = "liveScriptListBox";
            this.liveScriptListBox.Size = new System.Drawing.Size(474, 303);
            this.liveScriptListBox.TabIndex = 0;
            this.liveScriptListBox.SelectedIndexChanged += new System.EventHandler(this.liveScriptListBox_SelectedIndexChanged);
            // 
            // openShowButton
            // 
            this.openShowButton.Location = new System.Drawing.Point(174, 12);
            this.openShowButton.Name = "openShowButton";
            this.openShowButton.Size = new System.Drawing.Size(75, 23);
            this.openShowButton.TabIndex = 3;
            this.openShowButton.Text = "open show";
            this.openShowButton.UseVisualStyleBackColor = true;
            this.openShowButton.Click += new System.EventHandler(this.openShowButton_Click);
            // 
            // scriptBuilderButton
            // 
            this.scriptBuilderButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.scriptBuilderButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scriptBuilderButton.BackgroundImage")));
            this.scriptBuilderButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.scriptBuilderButton.Location = new System.Drawing.Point(521, 12);
            this.scriptBuilderButton.Name = "scriptBuilderButton";
            this.scriptBuilderButton.Size = new System.Drawing.Size(37, 37);
            this.scriptBuilderButton.TabIndex = 4;
            this.scriptBuilderButton.UseVisualStyleBackColor = true;
            this.scriptBuilderButton.Click += new System.EventHandler(this.scriptBuilderButton_Click);
            // 
            // chatButton
            // 
            this.chatButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chatButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chatButton.BackgroundImage")));
            this.chatButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.chatButton.Location = new System.Drawing.Point(564, 12);
            this.chatButton.Name = "chatButton";
            this.chatButton.Size = new System.Drawing.Size(37, 37);
            this.chatButton.TabIndex = 4;
            this.chatButton.UseVisualStyleBackColor = true;
            this.chatButton.Click += new System.EventHandler(this.chatButton_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Silver;
            this.label4.Location = new System.Drawing.Point(255, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(185, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "© Example Media; J Doe - 2015";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 442);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.chatButton);
            this.Controls.Add(this.scriptBuilderButton);
            this.Controls.Add(this.openShowButton);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.stopButton);
            this.Controls.Add(this.startButton);
            this.MinimumSize = new System.Drawing.Size(627, 431);
            this.Name = "Form1";
            this.Text = "StudioLive - Manage";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button startButton;
        private System.Windows.Forms.Button stopButton;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.RichTextBox logTB;
        private System.Windows.Forms.Button openShowButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button liveSetBlackButton;
        private System.Windows.Forms.Button liveShowColorButton;
        private System.Windows.Forms.Button liveShowLogoButton;
        private System.Windows.Forms.Button liveSetWhiteButton;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button liveWindowedButton;
        private System.Windows.Forms.Button liveMaximizeButton;
        private System.Windows.Forms.Button liveFullScreenButton;
        private System.Windows.Forms.Button liveMinimizeButton;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button liveShowMusicButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button liveShowImageButton;
        private System.Windows.Forms.TextBox liveMusicSourceTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button liveShowVideoButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox liveVideoSourceTextBox;
        private System.Windows.Forms.Button liveLoadVideoButton;
        private System.Windows.Forms.Button livePlayLoadedVideoButton;
        private System.Windows.Forms.Button liveStopAllMediaButton;
        private System.Windows.Forms.Button liveShowPlayingMediaButton;
        private System.Windows.Forms.ComboBox liveImageSourceTextBox;
        private System.Windows.Forms.Button liveLoadMusicButton;
        private System.Windows.Forms.Button livePlayLoadedMusicButton;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.ListBox liveScriptListBox;
        private System.Windows.Forms.Button liveScriptPreviousButton;
        private System.Windows.Forms.Button liveScriptNextButton;
        private System.Windows.Forms.Button liveScriptStartButton;
        private System.Windows.Forms.Label liveCurrentScriptItemIDLabel;
        private System.Windows.Forms.Button scriptBuilderButton;
        private System.Windows.Forms.Button liveScriptReloadButton;
        private System.Windows.Forms.Button chatButton;
        private System.Windows.Forms.Button playMusicButton;
        private System.Windows.Forms.Button pauseMusicButton;
        private System.Windows.Forms.Button playVideoButton;
        private System.Windows.Forms.Button pauseVideoButton;
        private System.Windows.Forms.Label label4;
    }
}
