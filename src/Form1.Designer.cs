namespace integritydl
{
    partial class Form1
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
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.downloadMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.listMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tlbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.listContextMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsContextMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.exitContextMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tbFileName = new System.Windows.Forms.TextBox();
            this.tbSize = new System.Windows.Forms.TextBox();
            this.tbModified = new System.Windows.Forms.TextBox();
            this.tbURL = new System.Windows.Forms.TextBox();
            this.tbDirectLink = new System.Windows.Forms.TextBox();
            this.lbFileName = new System.Windows.Forms.Label();
            this.lbSize = new System.Windows.Forms.Label();
            this.lbModified = new System.Windows.Forms.Label();
            this.lbURL = new System.Windows.Forms.Label();
            this.lbRedirectTo = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.downloadMenu,
            this.listMenu,
            this.settingsMenu,
            this.exitMenu});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(420, 29);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // downloadMenu
            // 
            this.downloadMenu.Enabled = false;
            this.downloadMenu.Name = "downloadMenu";
            this.downloadMenu.Size = new System.Drawing.Size(95, 25);
            this.downloadMenu.Text = "Download";
            this.downloadMenu.Click += new System.EventHandler(this.downloadMenu_Click);
            // 
            // listMenu
            // 
            this.listMenu.Name = "listMenu";
            this.listMenu.Size = new System.Drawing.Size(45, 25);
            this.listMenu.Text = "List";
            this.listMenu.Click += new System.EventHandler(this.listMenu_Click);
            // 
            // settingsMenu
            // 
            this.settingsMenu.Name = "settingsMenu";
            this.settingsMenu.Size = new System.Drawing.Size(80, 25);
            this.settingsMenu.Text = "Settings";
            this.settingsMenu.Click += new System.EventHandler(this.settingsMenu_Click);
            // 
            // exitMenu
            // 
            this.exitMenu.Name = "exitMenu";
            this.exitMenu.Size = new System.Drawing.Size(51, 25);
            this.exitMenu.Text = "Exit";
            this.exitMenu.Click += new System.EventHandler(this.exitMenu_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlbStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 208);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(420, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tlbStatus
            // 
            this.tlbStatus.Name = "tlbStatus";
            this.tlbStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.BalloonTipClicked += new System.EventHandler(this.notifyIcon1_BalloonTipClicked);
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.listContextMenu,
            this.settingsContextMenu,
            this.exitContextMenu});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(117, 70);
            // 
            // listContextMenu
            // 
            this.listContextMenu.Name = "listContextMenu";
            this.listContextMenu.Size = new System.Drawing.Size(116, 22);
            this.listContextMenu.Text = "List";
            this.listContextMenu.Click += new System.EventHandler(this.listMenu_Click);
            // 
            // settingsContextMenu
            // 
            this.settingsContextMenu.Name = "settingsContextMenu";
            this.settingsContextMenu.Size = new System.Drawing.Size(116, 22);
            this.settingsContextMenu.Text = "Settings";
            this.settingsContextMenu.Click += new System.EventHandler(this.settingsMenu_Click);
            // 
            // exitContextMenu
            // 
            this.exitContextMenu.Name = "exitContextMenu";
            this.exitContextMenu.Size = new System.Drawing.Size(116, 22);
            this.exitContextMenu.Text = "Exit";
            this.exitContextMenu.Click += new System.EventHandler(this.exitMenu_Click);
            // 
            // tbFileName
            // 
            this.tbFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFileName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbFileName.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbFileName.Location = new System.Drawing.Point(125, 38);
            this.tbFileName.Name = "tbFileName";
            this.tbFileName.ReadOnly = true;
            this.tbFileName.Size = new System.Drawing.Size(283, 20);
            this.tbFileName.TabIndex = 26;
            // 
            // tbSize
            // 
            this.tbSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSize.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbSize.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSize.Location = new System.Drawing.Point(125, 70);
            this.tbSize.Name = "tbSize";
            this.tbSize.ReadOnly = true;
            this.tbSize.Size = new System.Drawing.Size(283, 20);
            this.tbSize.TabIndex = 24;
            // 
            // tbModified
            // 
            this.tbModified.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbModified.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbModified.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbModified.Location = new System.Drawing.Point(125, 102);
            this.tbModified.Name = "tbModified";
            this.tbModified.ReadOnly = true;
            this.tbModified.Size = new System.Drawing.Size(283, 20);
            this.tbModified.TabIndex = 23;
            // 
            // tbURL
            // 
            this.tbURL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbURL.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbURL.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbURL.Location = new System.Drawing.Point(125, 134);
            this.tbURL.Name = "tbURL";
            this.tbURL.ReadOnly = true;
            this.tbURL.Size = new System.Drawing.Size(283, 20);
            this.tbURL.TabIndex = 28;
            // 
            // tbDirectLink
            // 
            this.tbDirectLink.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDirectLink.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbDirectLink.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbDirectLink.Location = new System.Drawing.Point(125, 166);
            this.tbDirectLink.Name = "tbDirectLink";
            this.tbDirectLink.ReadOnly = true;
            this.tbDirectLink.Size = new System.Drawing.Size(283, 20);
            this.tbDirectLink.TabIndex = 30;
            // 
            // lbFileName
            // 
            this.lbFileName.AutoSize = true;
            this.lbFileName.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbFileName.Location = new System.Drawing.Point(12, 38);
            this.lbFileName.Name = "lbFileName";
            this.lbFileName.Size = new System.Drawing.Size(83, 20);
            this.lbFileName.TabIndex = 20;
            this.lbFileName.Text = "File Name:";
            // 
            // lbSize
            // 
            this.lbSize.AutoSize = true;
            this.lbSize.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSize.Location = new System.Drawing.Point(12, 70);
            this.lbSize.Name = "lbSize";
            this.lbSize.Size = new System.Drawing.Size(68, 20);
            this.lbSize.TabIndex = 16;
            this.lbSize.Text = "File Size:";
            // 
            // lbModified
            // 
            this.lbModified.AutoSize = true;
            this.lbModified.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbModified.Location = new System.Drawing.Point(12, 102);
            this.lbModified.Name = "lbModified";
            this.lbModified.Size = new System.Drawing.Size(109, 20);
            this.lbModified.TabIndex = 17;
            this.lbModified.Text = "Last Modified:";
            // 
            // lbURL
            // 
            this.lbURL.AutoSize = true;
            this.lbURL.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbURL.Location = new System.Drawing.Point(12, 134);
            this.lbURL.Name = "lbURL";
            this.lbURL.Size = new System.Drawing.Size(42, 20);
            this.lbURL.TabIndex = 27;
            this.lbURL.Text = "URL:";
            // 
            // lbRedirectTo
            // 
            this.lbRedirectTo.AutoSize = true;
            this.lbRedirectTo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbRedirectTo.Location = new System.Drawing.Point(12, 166);
            this.lbRedirectTo.Name = "lbRedirectTo";
            this.lbRedirectTo.Size = new System.Drawing.Size(90, 20);
            this.lbRedirectTo.TabIndex = 29;
            this.lbRedirectTo.Text = "Redirect to:";
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 230);
            this.Controls.Add(this.tbDirectLink);
            this.Controls.Add(this.lbRedirectTo);
            this.Controls.Add(this.tbURL);
            this.Controls.Add(this.lbURL);
            this.Controls.Add(this.tbFileName);
            this.Controls.Add(this.tbSize);
            this.Controls.Add(this.tbModified);
            this.Controls.Add(this.lbFileName);
            this.Controls.Add(this.lbModified);
            this.Controls.Add(this.lbSize);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Form1";
            this.Deactivate += new System.EventHandler(this.Form1_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem listMenu;
        private System.Windows.Forms.ToolStripMenuItem settingsMenu;
        private System.Windows.Forms.ToolStripMenuItem exitMenu;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tlbStatus;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem listContextMenu;
        private System.Windows.Forms.ToolStripMenuItem settingsContextMenu;
        private System.Windows.Forms.ToolStripMenuItem exitContextMenu;
        private System.Windows.Forms.ToolStripMenuItem downloadMenu;
        private System.Windows.Forms.TextBox tbFileName;
        private System.Windows.Forms.TextBox tbSize;
        private System.Windows.Forms.TextBox tbModified;
        private System.Windows.Forms.TextBox tbURL;
        private System.Windows.Forms.TextBox tbDirectLink;
        private System.Windows.Forms.Label lbFileName;
        private System.Windows.Forms.Label lbSize;
        private System.Windows.Forms.Label lbModified;
        private System.Windows.Forms.Label lbURL;
        private System.Windows.Forms.Label lbRedirectTo;
        private System.Windows.Forms.Timer timer1;
    }
}
