namespace MellaVio
{
    partial class frmAbout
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbout));
            this.picInfo = new System.Windows.Forms.PictureBox();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.grpMain = new System.Windows.Forms.GroupBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lnkVelvitec = new System.Windows.Forms.LinkLabel();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblBit = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).BeginInit();
            this.grpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // picInfo
            // 
            this.picInfo.ErrorImage = null;
            this.picInfo.Image = global::MellaVio.Properties.Resources.silk_About;
            this.picInfo.Location = new System.Drawing.Point(8, 16);
            this.picInfo.Name = "picInfo";
            this.picInfo.Size = new System.Drawing.Size(24, 24);
            this.picInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picInfo.TabIndex = 0;
            this.picInfo.TabStop = false;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(40, 8);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(103, 17);
            this.lblHeader.TabIndex = 1;
            this.lblHeader.Text = "MellaVio";
            // 
            // lblCopyright
            // 
            this.lblCopyright.AutoSize = true;
            this.lblCopyright.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCopyright.Location = new System.Drawing.Point(40, 32);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(106, 17);
            this.lblCopyright.TabIndex = 2;
            this.lblCopyright.Text = "(c) Velvitec 2011";
            // 
            // grpMain
            // 
            this.grpMain.Controls.Add(this.lblVersion);
            this.grpMain.Location = new System.Drawing.Point(8, 64);
            this.grpMain.Name = "grpMain";
            this.grpMain.Size = new System.Drawing.Size(424, 64);
            this.grpMain.TabIndex = 3;
            this.grpMain.TabStop = false;
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.Location = new System.Drawing.Point(8, 24);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(165, 21);
            this.lblVersion.TabIndex = 0;
            this.lblVersion.Text = "Application Version:";
            // 
            // lnkVelvitec
            // 
            this.lnkVelvitec.AutoSize = true;
            this.lnkVelvitec.Location = new System.Drawing.Point(320, 40);
            this.lnkVelvitec.Name = "lnkVelvitec";
            this.lnkVelvitec.Size = new System.Drawing.Size(108, 13);
            this.lnkVelvitec.TabIndex = 4;
            this.lnkVelvitec.TabStop = true;
            this.lnkVelvitec.Text = "www.memoapp.example";
            this.lnkVelvitec.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkVelvitec_LinkClicked);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(360, 136);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 24);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblBit
            // 
            this.lblBit.AutoSize = true;
            this.lblBit.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBit.Location = new System.Drawing.Point(8, 144);
            this.lblBit.Name = "lblBit";
            this.lblBit.Size = new System.Drawing.Size(36, 17);
            this.lblBit.TabIndex = 6;
            this.lblBit.Text = "%bit";
            // 
            // frmAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(445, 173);
            this.Controls.Add(this.lblBit);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lnkVelvitec);
            this.Controls.Add(this.grpMain);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.picInfo);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MellaVio - About";
            this.Load += new System.EventHandler(this.frmAbout_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).EndInit();
            this.grpMain.ResumeLayout(false);
            this.grpMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picInfo;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.GroupBox grpMain;
        private System.Windows.Forms.LinkLabel lnkVelvitec;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblBit;
    }
}
