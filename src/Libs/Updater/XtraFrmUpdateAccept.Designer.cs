namespace School.Libs.Updater
{
    using System.Windows.Forms;
    partial class XtraFrmUpdateAccept
    {
        private PictureBox pictureBox;
        private Label lblUpdateAvail;
        private Label lblNewVersion;
        private DevExpress.XtraEditors.SimpleButton btnNo;
        private DevExpress.XtraEditors.SimpleButton btnYes;
        private LinkLabel linkLabel1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFrmUpdateAccept));
            lblUpdateAvail = new System.Windows.Forms.Label();
            lblNewVersion = new System.Windows.Forms.Label();
            btnNo = new DevExpress.XtraEditors.SimpleButton();
            btnYes = new DevExpress.XtraEditors.SimpleButton();
            pictureBox = new System.Windows.Forms.PictureBox();
            linkLabel1 = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)pictureBox).BeginInit();
            SuspendLayout();
            // 
            // lblUpdateAvail
            // 
            lblUpdateAvail.AutoSize = true;
            lblUpdateAvail.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblUpdateAvail.Location = new System.Drawing.Point(30, 152);
            lblUpdateAvail.Name = "lblUpdateAvail";
            lblUpdateAvail.Size = new System.Drawing.Size(189, 19);
            lblUpdateAvail.TabIndex = 1;
            lblUpdateAvail.Text = "A new update is available";
            lblUpdateAvail.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblNewVersion
            // 
            lblNewVersion.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblNewVersion.Location = new System.Drawing.Point(81, 128);
            lblNewVersion.Name = "lblNewVersion";
            lblNewVersion.Size = new System.Drawing.Size(80, 16);
            lblNewVersion.TabIndex = 2;
            lblNewVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnNo
            // 
            btnNo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnNo.Appearance.Options.UseFont = true;
            btnNo.Location = new System.Drawing.Point(34, 210);
            btnNo.Name = "btnNo";
            btnNo.Size = new System.Drawing.Size(79, 24);
            btnNo.TabIndex = 1;
            btnNo.Text = "Skip";
            btnNo.Click += new System.EventHandler(btnNo_Click);
            // 
            // btnYes
            // 
            btnYes.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnYes.Appearance.Options.UseFont = true;
            btnYes.Location = new System.Drawing.Point(140, 210);
            btnYes.Name = "btnYes";
            btnYes.Size = new System.Drawing.Size(79, 24);
            btnYes.TabIndex = 0;
            btnYes.Text = "Update";
            btnYes.Click += new System.EventHandler(btnYes_Click);
            // 
            // pictureBox
            // 
            pictureBox.Image = (System.Drawing.Image)resources.GetObject("pictureBox.Image");
            pictureBox.Location = new System.Drawing.Point(81, 41);
            pictureBox.Name = "pictureBox";
            pictureBox.Size = new System.Drawing.Size(80, 80);
            pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox.TabIndex = 0;
            pictureBox.TabStop = false;
            // 
            // linkLabel1
            // 
            linkLabel1.AutoSize = true;
            linkLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            linkLabel1.Location = new System.Drawing.Point(80, 180);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new System.Drawing.Size(80, 14);
            linkLabel1.TabIndex = 3;
            linkLabel1.TabStop = true;
            linkLabel1.Text = "What's New?";
            linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkLabel1_LinkClicked);
            // 
            // XtraFrmUpdateAccept
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(244, 251);
            Controls.Add(linkLabel1);
            Controls.Add(btnYes);
            Controls.Add(btnNo);
            Controls.Add(lblNewVersion);
            Controls.Add(lblUpdateAvail);
            Controls.Add(pictureBox);
            Font = new System.Drawing.Font("Segoe UI", 8.25F);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "XtraFrmUpdateAccept";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Update Available";
            ((System.ComponentModel.ISupportInitialize)pictureBox).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
    }
}
