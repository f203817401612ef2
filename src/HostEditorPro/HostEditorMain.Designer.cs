using System.Windows.Forms;

namespace HostEditorPro
{
    partial class HostEditorMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HostEditorMain));
            this.DisplayHostPath = new System.Windows.Forms.Label();
            this.loadFile = new System.Windows.Forms.Button();
            this.sizeDisplay = new System.Windows.Forms.Label();
            this.loadedDisplay = new System.Windows.Forms.Label();
            this.textEditorBox = new System.Windows.Forms.TextBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.websiteLink = new System.Windows.Forms.LinkLabel();
            this.createdBy = new System.Windows.Forms.Label();
            this.createdByName = new System.Windows.Forms.Label();
            this.versionDisplay = new System.Windows.Forms.Label();
            this.openBackupFolderBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // DisplayHostPath
            // 
            this.DisplayHostPath.AutoSize = true;
            this.DisplayHostPath.Location = new System.Drawing.Point(12, 9);
            this.DisplayHostPath.Name = "DisplayHostPath";
            this.DisplayHostPath.Size = new System.Drawing.Size(33, 13);
            this.DisplayHostPath.TabIndex = 0;
            this.DisplayHostPath.Text = "Root:";
            // 
            // loadFile
            // 
            this.loadFile.Location = new System.Drawing.Point(12, 83);
            this.loadFile.Name = "loadFile";
            this.loadFile.Size = new System.Drawing.Size(152, 23);
            this.loadFile.TabIndex = 1;
            this.loadFile.Text = "Load Host File";
            this.loadFile.UseVisualStyleBackColor = true;
            this.loadFile.Click += new System.EventHandler(this.loadFile_Click);
            // 
            // sizeDisplay
            // 
            this.sizeDisplay.AutoSize = true;
            this.sizeDisplay.Location = new System.Drawing.Point(12, 26);
            this.sizeDisplay.Name = "sizeDisplay";
            this.sizeDisplay.Size = new System.Drawing.Size(45, 13);
            this.sizeDisplay.TabIndex = 2;
            this.sizeDisplay.Text = "Size: kb";
            // 
            // loadedDisplay
            // 
            this.loadedDisplay.AutoSize = true;
            this.loadedDisplay.Enabled = false;
            this.loadedDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loadedDisplay.ForeColor = System.Drawing.Color.LimeGreen;
            this.loadedDisplay.Location = new System.Drawing.Point(12, 56);
            this.loadedDisplay.Name = "loadedDisplay";
            this.loadedDisplay.Size = new System.Drawing.Size(88, 24);
            this.loadedDisplay.TabIndex = 3;
            this.loadedDisplay.Text = ".............";
            // 
            // textEditorBox
            // 
            this.textEditorBox.Enabled = false;
            this.textEditorBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditorBox.Location = new System.Drawing.Point(170, 26);
            this.textEditorBox.Multiline = true;
            this.textEditorBox.Name = "textEditorBox";
            this.textEditorBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textEditorBox.Size = new System.Drawing.Size(734, 605);
            this.textEditorBox.TabIndex = 4;
            this.textEditorBox.Text = "Click on \"Load Host File\" button to load host file data...";
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(12, 166);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(152, 50);
            this.saveButton.TabIndex = 5;
            this.saveButton.Text = "SAVE";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // websiteLink
            // 
            this.websiteLink.AutoSize = true;
            this.websiteLink.Location = new System.Drawing.Point(9, 620);
            this.websiteLink.Name = "websiteLink";
            this.websiteLink.Size = new System.Drawing.Size(107, 13);
            this.websiteLink.TabIndex = 6;
            this.websiteLink.TabStop = true;
            this.websiteLink.Text = "www.maker-site.example";
            this.websiteLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.websiteLink_LinkClicked);
            // 
            // createdBy
            // 
            this.createdBy.AutoSize = true;
            this.createdBy.Location = new System.Drawing.Point(9, 592);
            this.createdBy.Name = "createdBy";
            this.createdBy.Size = new System.Drawing.Size(126, 13);
            this.createdBy.TabIndex = 7;
            this.createdBy.Text = "This software created by:";
            // 
            // createdByName
            // 
            this.createdByName.AutoSize = true;
            this.createdByName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.createdByName.Location = new System.Drawing.Point(9, 607);
            this.createdByName.Name = "createdByName";
            this.createdByName.Size = new System.Drawing.Size(80, 13);
            this.createdByName.TabIndex = 8;
            this.createdByName.Text = "Jordan Example";
            // 
            // versionDisplay
            // 
            this.versionDisplay.AutoSize = true;
            this.versionDisplay.Location = new System.Drawing.Point(9, 569);
            this.versionDisplay.Name = "versionDisplay";
            this.versionDisplay.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.versionDisplay.Size = new System.Drawing.Size(45, 13);
            this.versionDisplay.TabIndex = 9;
            this.versionDisplay.Text = "Version:";
            // 
            // openBackupFolderBtn
            // 
            this.openBackupFolderBtn.Location = new System.Drawing.Point(12, 112);
            this.openBackupFolderBtn.Name = "openBackupFolderBtn";
            this.openBackupFolderBtn.Size = new System.Drawing.Size(152, 23);
            this.openBackupFolderBtn.TabIndex = 10;
            this.openBackupFolderBtn.Text = "Open backup folder";
            this.openBackupFolderBtn.UseVisualStyleBackColor = true;
            this.openBackupFolderBtn.Click += new System.EventHandler(this.openBackupFolderBtn_Click);
            // 
            // HostEditorMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 651);
            this.Controls.Add(this.openBackupFolderBtn);
            this.Controls.Add(this.versionDisplay);
            this.Controls.Add(this.createdByName);
            this.Controls.Add(this.createdBy);
            this.Controls.Add(this.websiteLink);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.textEditorBox);
            this.Controls.Add(this.loadedDisplay);
            this.Controls.Add(this.sizeDisplay);
            this.Controls.Add(this.loadFile);
            this.Controls.Add(this.DisplayHostPath);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "HostEditorMain";
            this.Text = "HostEditorPro";
            this.Load += new System.EventHandler(this.HostEditorMain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label DisplayHostPath;
        private Button loadFile;
        private Label sizeDisplay;
        private Label loadedDisplay;
        private TextBox textEditorBox;
        private Button saveButton;
        private LinkLabel websiteLink;
        private Label createdBy;
        private Label createdByName;
        private Label versionDisplay;
        private Button openBackupFolderBtn;
    }
}
