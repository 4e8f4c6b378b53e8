namespace StudioLive
{
    partial class scriptBuilder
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
            this.assetFolderButton = new System.Windows.Forms.Button();
            this.assetsListBox = new System.Windows.Forms.ListBox();
            this.scriptTB = new System.Windows.Forms.TextBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.assetFolderDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // assetFolderButton
            // 
            this.assetFolderButton.Location = new System.Drawing.Point(12, 12);
            this.assetFolderButton.Name = "assetFolderButton";
            this.assetFolderButton.Size = new System.Drawing.Size(120, 23);
            this.assetFolderButton.TabIndex = 0;
            this.assetFolderButton.Text = "choose asset folder";
            this.assetFolderButton.UseVisualStyleBackColor = true;
            this.assetFolderButton.Click += new System.EventHandler(this.assetFolderButton_Click);
            // 
            // assetsListBox
            // 
            this.assetsListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.assetsListBox.FormattingEnabled = true;
            this.assetsListBox.HorizontalScrollbar = true;
            this.assetsListBox.Location = new System.Drawing.Point(12, 41);
            this.assetsListBox.Name = "assetsListBox";
            this.assetsListBox.Size = new System.Drawing.Size(240, 329);
            this.assetsListBox.TabIndex = 1;
            this.assetsListBox.Click += new System.EventHandler(this.assetsListBox_Click);
            // 
            // scriptTB
            // 
            this.scriptTB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scriptTB.Location = new System.Drawing.Point(258, 12);
            this.scriptTB.Multiline = true;
            this.scriptTB.Name = "scriptTB";
            this.scriptTB.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.scriptTB.Size = new System.Drawing.Size(354, 329);
            this.scriptTB.TabIndex = 2;
            this.scriptTB.WordWrap = false;
            // 
            // saveButton
            // 
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.saveButton.Location = new System.Drawing.Point(537, 347);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 3;
            this.saveButton.Text = "save";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // scriptBuilder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 382);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.scriptTB);
            this.Controls.Add(this.assetsListBox);
            this.Controls.Add(this.assetFolderButton);
            this.Name = "scriptBuilder";
            this.Text = "StudioLive - Script builder";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button assetFolderButton;
        private System.Windows.Forms.ListBox assetsListBox;
        private System.Windows.Forms.TextBox scriptTB;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.FolderBrowserDialog assetFolderDialog;
    }
}
