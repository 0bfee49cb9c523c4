namespace MellaVio
{
    partial class frmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.lstMemos = new System.Windows.Forms.ListView();
            this.clmnName = new System.Windows.Forms.ColumnHeader();
            this.stripMain = new System.Windows.Forms.ToolStrip();
            this.stripMain_btnAdd = new System.Windows.Forms.ToolStripButton();
            this.stripMain_btnRemove = new System.Windows.Forms.ToolStripButton();
            this.stripMain_Sep01 = new System.Windows.Forms.ToolStripSeparator();
            this.stripMain_btnEdit = new System.Windows.Forms.ToolStripButton();
            this.stripMain_btnColour = new System.Windows.Forms.ToolStripButton();
            this.stripMain_Sep02 = new System.Windows.Forms.ToolStripSeparator();
            this.stripMain_btnAbout = new System.Windows.Forms.ToolStripButton();
            this.lblMemoCount = new System.Windows.Forms.Label();
            this.itemColour = new System.Windows.Forms.ColorDialog();
            this.stripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstMemos
            // 
            this.lstMemos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lstMemos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmnName});
            this.lstMemos.FullRowSelect = true;
            this.lstMemos.GridLines = true;
            this.lstMemos.Location = new System.Drawing.Point(8, 56);
            this.lstMemos.MultiSelect = false;
            this.lstMemos.Name = "lstMemos";
            this.lstMemos.Size = new System.Drawing.Size(456, 136);
            this.lstMemos.TabIndex = 1;
            this.lstMemos.UseCompatibleStateImageBehavior = false;
            this.lstMemos.View = System.Windows.Forms.View.Details;
            // 
            // clmnName
            // 
            this.clmnName.Text = "Memo";
            this.clmnName.Width = 452;
            // 
            // stripMain
            // 
            this.stripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stripMain_btnAdd,
            this.stripMain_btnRemove,
            this.stripMain_Sep01,
            this.stripMain_btnEdit,
            this.stripMain_btnColour,
            this.stripMain_Sep02,
            this.stripMain_btnAbout});
            this.stripMain.Location = new System.Drawing.Point(0, 0);
            this.stripMain.Name = "stripMain";
            this.stripMain.Size = new System.Drawing.Size(472, 25);
            this.stripMain.TabIndex = 2;
            this.stripMain.Text = "Tool Strip";
            this.stripMain.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.stripMain_ItemClicked);
            // 
            // stripMain_btnAdd
            // 
            this.stripMain_btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.stripMain_btnAdd.Image = global::MellaVio.Properties.Resources.silk_NewItem;
            this.stripMain_btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stripMain_btnAdd.Name = "stripMain_btnAdd";
            this.stripMain_btnAdd.Size = new System.Drawing.Size(23, 22);
            this.stripMain_btnAdd.Text = "Add Item";
            this.stripMain_btnAdd.Click += new System.EventHandler(this.stripMain_btnAdd_Click);
            // 
            // stripMain_btnRemove
            // 
            this.stripMain_btnRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.stripMain_btnRemove.Image = global::MellaVio.Properties.Resources.silk_RemoveItem;
            this.stripMain_btnRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stripMain_btnRemove.Name = "stripMain_btnRemove";
            this.stripMain_btnRemove.Size = new System.Drawing.Size(23, 22);
            this.stripMain_btnRemove.Text = "Remove Item";
            this.stripMain_btnRemove.Click += new System.EventHandler(this.stripMain_btnRemove_Click);
            // 
            // stripMain_Sep01
            // 
            this.stripMain_Sep01.Name = "stripMain_Sep01";
            this.stripMain_Sep01.Size = new System.Drawing.Size(6, 25);
            // 
            // stripMain_btnEdit
            // 
            this.stripMain_btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.stripMain_btnEdit.Image = global::MellaVio.Properties.Resources.silk_EditItem;
            this.stripMain_btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stripMain_btnEdit.Name = "stripMain_btnEdit";
            this.stripMain_btnEdit.Size = new System.Drawing.Size(23, 22);
            this.stripMain_btnEdit.Text = "Edit Item";
            this.stripMain_btnEdit.Click += new System.EventHandler(this.stripMain_btnEdit_Click);
            // 
            // stripMain_btnColour
            // 
            this.stripMain_btnColour.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.stripMain_btnColour.Image = global::MellaVio.Properties.Resources.silk_ChangeColor;
            this.stripMain_btnColour.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stripMain_btnColour.Name = "stripMain_btnColour";
            this.stripMain_btnColour.Size = new System.Drawing.Size(23, 22);
            this.stripMain_btnColour.Text = "Change Colour";
            this.stripMain_btnColour.Click += new System.EventHandler(this.stripMain_btnColour_Click);
            // 
            // stripMain_Sep02
            // 
            this.stripMain_Sep02.Name = "stripMain_Sep02";
            this.stripMain_Sep02.Size = new System.Drawing.Size(6, 25);
            // 
            // stripMain_btnAbout
            // 
            this.stripMain_btnAbout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.stripMain_btnAbout.Image = global::MellaVio.Properties.Resources.silk_About;
            this.stripMain_btnAbout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stripMain_btnAbout.Name = "stripMain_btnAbout";
            this.stripMain_btnAbout.Size = new System.Drawing.Size(23, 22);
            this.stripMain_btnAbout.Text = "About";
            this.stripMain_btnAbout.Click += new System.EventHandler(this.stripMain_btnAbout_Click);
            // 
            // lblMemoCount
            // 
            this.lblMemoCount.AutoSize = true;
            this.lblMemoCount.Font = new System.Drawing.Font("Segoe UI", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMemoCount.Location = new System.Drawing.Point(8, 32);
            this.lblMemoCount.Name = "lblMemoCount";
            this.lblMemoCount.Size = new System.Drawing.Size(167, 15);
            this.lblMemoCount.TabIndex = 3;
            this.lblMemoCount.Text = "You currently have 0 memos.";
            // 
            // itemColour
            // 
            this.itemColour.Color = System.Drawing.Color.White;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(472, 204);
            this.Controls.Add(this.lblMemoCount);
            this.Controls.Add(this.stripMain);
            this.Controls.Add(this.lstMemos);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MellaVio";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.stripMain.ResumeLayout(false);
            this.stripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView lstMemos;
        private System.Windows.Forms.ColumnHeader clmnName;
        private System.Windows.Forms.ToolStrip stripMain;
        private System.Windows.Forms.ToolStripButton stripMain_btnAdd;
        private System.Windows.Forms.ToolStripButton stripMain_btnRemove;
        private System.Windows.Forms.ToolStripButton stripMain_btnEdit;
        private System.Windows.Forms.ToolStripSeparator stripMain_Sep01;
        private System.Windows.Forms.ToolStripButton stripMain_btnAbout;
        private System.Windows.Forms.Label lblMemoCount;
        private System.Windows.Forms.ToolStripSeparator stripMain_Sep02;
        private System.Windows.Forms.ToolStripButton stripMain_btnColour;
        private System.Windows.Forms.ColorDialog itemColour;
    }
}
