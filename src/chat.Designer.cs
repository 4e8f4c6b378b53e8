namespace StudioLive
{
    partial class chat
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
            this.components = new System.ComponentModel.Container();
            this.chatTB = new System.Windows.Forms.TextBox();
            this.messageTB = new System.Windows.Forms.TextBox();
            this.sendButton = new System.Windows.Forms.Button();
            this.chatTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // chatTB
            // 
            this.chatTB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chatTB.Location = new System.Drawing.Point(12, 12);
            this.chatTB.Multiline = true;
            this.chatTB.Name = "chatTB";
            this.chatTB.ReadOnly = true;
            this.chatTB.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.chatTB.Size = new System.Drawing.Size(360, 300);
            this.chatTB.TabIndex = 2;
            // 
            // messageTB
            // 
            this.messageTB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.messageTB.Location = new System.Drawing.Point(12, 320);
            this.messageTB.Name = "messageTB";
            this.messageTB.Size = new System.Drawing.Size(279, 20);
            this.messageTB.TabIndex = 0;
            // 
            // sendButton
            // 
            this.sendButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sendButton.Location = new System.Drawing.Point(297, 318);
            this.sendButton.Name = "sendButton";
            this.sendButton.Size = new System.Drawing.Size(75, 23);
            this.sendButton.TabIndex = 1;
            this.sendButton.Text = "send";
            this.sendButton.UseVisualStyleBackColor = true;
            this.sendButton.Click += new System.EventHandler(this.sendButton_Click);
            // 
            // chatTimer
            // 
            this.chatTimer.Enabled = true;
            this.chatTimer.Interval = 1000;
            this.chatTimer.Tick += new System.EventHandler(this.chatTimer_Tick);
            // 
            // chat
            // 
            this.AcceptButton = this.sendButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 352);
            this.Controls.Add(this.sendButton);
            this.Controls.Add(this.messageTB);
            this.Controls.Add(this.chatTB);
            this.Name = "chat";
            this.Text = "StudioLive - Chat";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox chatTB;
        private System.Windows.Forms.TextBox messageTB;
        private System.Windows.Forms.Button sendButton;
        private System.Windows.Forms.Timer chatTimer;
    }
}
