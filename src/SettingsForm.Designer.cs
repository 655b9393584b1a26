using System;

namespace integritydl
{
    partial class SettingsForm
    {
        System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabMainForm = new System.Windows.Forms.TabPage();
            this.cbAutoStart = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbShowTooltip = new System.Windows.Forms.CheckBox();
            this.cbSkipDirectory = new System.Windows.Forms.CheckBox();
            this.lbRedirectLevel = new System.Windows.Forms.Label();
            this.btnUpgrade = new System.Windows.Forms.Button();
            this.nudRedirectLevel = new System.Windows.Forms.NumericUpDown();
            this.btnResetAll = new System.Windows.Forms.Button();
            this.panelTooltip = new System.Windows.Forms.Panel();
            this.rbHideTooltip = new System.Windows.Forms.RadioButton();
            this.rbStartDownload = new System.Windows.Forms.RadioButton();
            this.rbShowForm = new System.Windows.Forms.RadioButton();
            this.lbTooltipClick = new System.Windows.Forms.Label();
            this.tabDownloadForm = new System.Windows.Forms.TabPage();
            this.cbOriginalDate = new System.Windows.Forms.CheckBox();
            this.panelHashTooltip = new System.Windows.Forms.Panel();
            this.nudShortTt = new System.Windows.Forms.NumericUpDown();
            this.rbFull = new System.Windows.Forms.RadioButton();
            this.rbShort = new System.Windows.Forms.RadioButton();
            this.rbDisable = new System.Windows.Forms.RadioButton();
            this.lbHashTooltip = new System.Windows.Forms.Label();
            this.panelGraphDirection = new System.Windows.Forms.Panel();
            this.rbRightLeft = new System.Windows.Forms.RadioButton();
            this.rbLeftRight = new System.Windows.Forms.RadioButton();
            this.lbGraphDirection = new System.Windows.Forms.Label();
            this.lbGraphColor = new System.Windows.Forms.Label();
            this.pbGraphColor = new System.Windows.Forms.PictureBox();
            this.lbFormSize = new System.Windows.Forms.Label();
            this.btnDefault = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.tbDownloadFolder = new System.Windows.Forms.TextBox();
            this.cbAddChecksumFile = new System.Windows.Forms.CheckBox();
            this.nudDlFormSize = new System.Windows.Forms.NumericUpDown();
            this.cbPlaySound = new System.Windows.Forms.CheckBox();
            this.panelHashType = new System.Windows.Forms.Panel();
            this.rbSHA256 = new System.Windows.Forms.RadioButton();
            this.rbSHA1 = new System.Windows.Forms.RadioButton();
            this.rbMD5 = new System.Windows.Forms.RadioButton();
            this.lbHashType = new System.Windows.Forms.Label();
            this.tabSaveSettings = new System.Windows.Forms.TabPage();
            this.tabCancel = new System.Windows.Forms.TabPage();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.cbAutoHide = new System.Windows.Forms.CheckBox();
            this.tabControl1.SuspendLayout();
            this.tabMainForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRedirectLevel)).BeginInit();
            this.panelTooltip.SuspendLayout();
            this.tabDownloadForm.SuspendLayout();
            this.panelHashTooltip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudShortTt)).BeginInit();
            this.panelGraphDirection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbGraphColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDlFormSize)).BeginInit();
            this.panelHashType.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl1.Controls.Add(this.tabMainForm);
            this.tabControl1.Controls.Add(this.tabDownloadForm);
            this.tabControl1.Controls.Add(this.tabSaveSettings);
            this.tabControl1.Controls.Add(this.tabCancel);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(421, 414);
            this.tabControl1.TabIndex = 0;
            // 
            // tabMainForm
            // 
            this.tabMainForm.BackColor = System.Drawing.SystemColors.Control;
            this.tabMainForm.Controls.Add(this.cbAutoHide);
            this.tabMainForm.Controls.Add(this.cbAutoStart);
            this.tabMainForm.Controls.Add(this.label1);
            this.tabMainForm.Controls.Add(this.label2);
            this.tabMainForm.Controls.Add(this.cbShowTooltip);
            this.tabMainForm.Controls.Add(this.cbSkipDirectory);
            this.tabMainForm.Controls.Add(this.lbRedirectLevel);
            this.tabMainForm.Controls.Add(this.btnUpgrade);
            this.tabMainForm.Controls.Add(this.nudRedirectLevel);
            this.tabMainForm.Controls.Add(this.btnResetAll);
            this.tabMainForm.Controls.Add(this.panelTooltip);
            this.tabMainForm.Location = new System.Drawing.Point(4, 32);
            this.tabMainForm.Name = "tabMainForm";
            this.tabMainForm.Padding = new System.Windows.Forms.Padding(3);
            this.tabMainForm.Size = new System.Drawing.Size(413, 378);
            this.tabMainForm.TabIndex = 0;
            this.tabMainForm.Text = "Main Form";
            // 
            // cbAutoStart
            // 
            this.cbAutoStart.AutoSize = true;
            this.cbAutoStart.Location = new System.Drawing.Point(21, 191);
            this.cbAutoStart.Name = "cbAutoStart";
            this.cbAutoStart.Size = new System.Drawing.Size(97, 24);
            this.cbAutoStart.TabIndex = 1;
            this.cbAutoStart.Text = "AutoStart";
            this.cbAutoStart.UseVisualStyleBackColor = true;
            this.cbAutoStart.CheckedChanged += new System.EventHandler(this.cbAutoStart_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(99, 288);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(209, 20);
            this.label1.TabIndex = 4;
            this.label1.Text = "Reset all settings and restart";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(99, 331);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(308, 20);
            this.label2.TabIndex = 5;
            this.label2.Text = "Upgrade from previous version and restart";
            // 
            // cbShowTooltip
            // 
            this.cbShowTooltip.AutoSize = true;
            this.cbShowTooltip.Location = new System.Drawing.Point(275, 15);
            this.cbShowTooltip.Name = "cbShowTooltip";
            this.cbShowTooltip.Size = new System.Drawing.Size(119, 24);
            this.cbShowTooltip.TabIndex = 23;
            this.cbShowTooltip.Text = "Show Tooltip";
            this.cbShowTooltip.UseVisualStyleBackColor = true;
            // 
            // cbSkipDirectory
            // 
            this.cbSkipDirectory.AutoSize = true;
            this.cbSkipDirectory.Location = new System.Drawing.Point(133, 15);
            this.cbSkipDirectory.Name = "cbSkipDirectory";
            this.cbSkipDirectory.Size = new System.Drawing.Size(127, 24);
            this.cbSkipDirectory.TabIndex = 22;
            this.cbSkipDirectory.Text = "Skip Directory";
            this.cbSkipDirectory.UseVisualStyleBackColor = true;
            // 
            // lbRedirectLevel
            // 
            this.lbRedirectLevel.AutoSize = true;
            this.lbRedirectLevel.Location = new System.Drawing.Point(82, 136);
            this.lbRedirectLevel.Name = "lbRedirectLevel";
            this.lbRedirectLevel.Size = new System.Drawing.Size(147, 20);
            this.lbRedirectLevel.TabIndex = 21;
            this.lbRedirectLevel.Text = "Redirect Level [1-9]";
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnUpgrade.Location = new System.Drawing.Point(18, 330);
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.Size = new System.Drawing.Size(75, 23);
            this.btnUpgrade.TabIndex = 20;
            this.btnUpgrade.Text = "Upgrade";
            this.btnUpgrade.UseVisualStyleBackColor = true;
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // nudRedirectLevel
            // 
            this.nudRedirectLevel.Location = new System.Drawing.Point(21, 134);
            this.nudRedirectLevel.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.nudRedirectLevel.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudRedirectLevel.Name = "nudRedirectLevel";
            this.nudRedirectLevel.Size = new System.Drawing.Size(45, 27);
            this.nudRedirectLevel.TabIndex = 1;
            this.nudRedirectLevel.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnResetAll
            // 
            this.btnResetAll.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnResetAll.Location = new System.Drawing.Point(18, 287);
            this.btnResetAll.Name = "btnResetAll";
            this.btnResetAll.Size = new System.Drawing.Size(75, 23);
            this.btnResetAll.TabIndex = 17;
            this.btnResetAll.Text = "Reset All";
            this.btnResetAll.UseVisualStyleBackColor = true;
            this.btnResetAll.Click += new System.EventHandler(this.btnResetAll_Click);
            // 
            // panelTooltip
            // 
            this.panelTooltip.Controls.Add(this.rbHideTooltip);
            this.panelTooltip.Controls.Add(this.rbStartDownload);
            this.panelTooltip.Controls.Add(this.rbShowForm);
            this.panelTooltip.Controls.Add(this.lbTooltipClick);
            this.panelTooltip.Location = new System.Drawing.Point(18, 56);
            this.panelTooltip.Name = "panelTooltip";
            this.panelTooltip.Size = new System.Drawing.Size(380, 61);
            this.panelTooltip.TabIndex = 1;
            // 
            // rbHideTooltip
            // 
            this.rbHideTooltip.AutoSize = true;
            this.rbHideTooltip.Location = new System.Drawing.Point(257, 23);
            this.rbHideTooltip.Name = "rbHideTooltip";
            this.rbHideTooltip.Size = new System.Drawing.Size(112, 24);
            this.rbHideTooltip.TabIndex = 3;
            this.rbHideTooltip.TabStop = true;
            this.rbHideTooltip.Text = "Hide Tooltip";
            this.rbHideTooltip.UseVisualStyleBackColor = true;
            // 
            // rbStartDownload
            // 
            this.rbStartDownload.AutoSize = true;
            this.rbStartDownload.Location = new System.Drawing.Point(115, 23);
            this.rbStartDownload.Name = "rbStartDownload";
            this.rbStartDownload.Size = new System.Drawing.Size(136, 24);
            this.rbStartDownload.TabIndex = 2;
            this.rbStartDownload.TabStop = true;
            this.rbStartDownload.Text = "Start Download";
            this.rbStartDownload.UseVisualStyleBackColor = true;
            // 
            // rbShowForm
            // 
            this.rbShowForm.AutoSize = true;
            this.rbShowForm.Location = new System.Drawing.Point(3, 23);
            this.rbShowForm.Name = "rbShowForm";
            this.rbShowForm.Size = new System.Drawing.Size(106, 24);
            this.rbShowForm.TabIndex = 1;
            this.rbShowForm.TabStop = true;
            this.rbShowForm.Text = "Show Form";
            this.rbShowForm.UseVisualStyleBackColor = true;
            // 
            // lbTooltipClick
            // 
            this.lbTooltipClick.AutoSize = true;
            this.lbTooltipClick.Location = new System.Drawing.Point(3, 0);
            this.lbTooltipClick.Name = "lbTooltipClick";
            this.lbTooltipClick.Size = new System.Drawing.Size(94, 20);
            this.lbTooltipClick.TabIndex = 0;
            this.lbTooltipClick.Text = "Tooltip Click";
            // 
            // tabDownloadForm
            // 
            this.tabDownloadForm.Controls.Add(this.cbOriginalDate);
            this.tabDownloadForm.Controls.Add(this.panelHashTooltip);
            this.tabDownloadForm.Controls.Add(this.panelGraphDirection);
            this.tabDownloadForm.Controls.Add(this.lbGraphDirection);
            this.tabDownloadForm.Controls.Add(this.lbGraphColor);
            this.tabDownloadForm.Controls.Add(this.pbGraphColor);
            this.tabDownloadForm.Controls.Add(this.lbFormSize);
            this.tabDownloadForm.Controls.Add(this.btnDefault);
            this.tabDownloadForm.Controls.Add(this.btnSelect);
            this.tabDownloadForm.Controls.Add(this.tbDownloadFolder);
            this.tabDownloadForm.Controls.Add(this.cbAddChecksumFile);
            this.tabDownloadForm.Controls.Add(this.nudDlFormSize);
            this.tabDownloadForm.Controls.Add(this.cbPlaySound);
            this.tabDownloadForm.Controls.Add(this.panelHashType);
            this.tabDownloadForm.Location = new System.Drawing.Point(4, 32);
            this.tabDownloadForm.Name = "tabDownloadForm";
            this.tabDownloadForm.Padding = new System.Windows.Forms.Padding(3);
            this.tabDownloadForm.Size = new System.Drawing.Size(413, 378);
            this.tabDownloadForm.TabIndex = 1;
            this.tabDownloadForm.Text = "Download Form";
            this.tabDownloadForm.UseVisualStyleBackColor = true;
            // 
            // cbOriginalDate
            // 
            this.cbOriginalDate.AutoSize = true;
            this.cbOriginalDate.Location = new System.Drawing.Point(119, 301);
            this.cbOriginalDate.Name = "cbOriginalDate";
            this.cbOriginalDate.Size = new System.Drawing.Size(120, 24);
            this.cbOriginalDate.TabIndex = 32;
            this.cbOriginalDate.Text = "Original Date";
            this.cbOriginalDate.UseVisualStyleBackColor = true;
            // 
            // panelHashTooltip
            // 
            this.panelHashTooltip.Controls.Add(this.nudShortTt);
            this.panelHashTooltip.Controls.Add(this.rbFull);
            this.panelHashTooltip.Controls.Add(this.rbShort);
            this.panelHashTooltip.Controls.Add(this.rbDisable);
            this.panelHashTooltip.Controls.Add(this.lbHashTooltip);
            this.panelHashTooltip.Location = new System.Drawing.Point(11, 226);
            this.panelHashTooltip.Name = "panelHashTooltip";
            this.panelHashTooltip.Size = new System.Drawing.Size(397, 56);
            this.panelHashTooltip.TabIndex = 31;
            // 
            // nudShortTt
            // 
            this.nudShortTt.Location = new System.Drawing.Point(285, 16);
            this.nudShortTt.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudShortTt.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudShortTt.Name = "nudShortTt";
            this.nudShortTt.Size = new System.Drawing.Size(41, 27);
            this.nudShortTt.TabIndex = 4;
            this.nudShortTt.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // rbFull
            // 
            this.rbFull.AutoSize = true;
            this.rbFull.Location = new System.Drawing.Point(121, 16);
            this.rbFull.Name = "rbFull";
            this.rbFull.Size = new System.Drawing.Size(52, 24);
            this.rbFull.TabIndex = 3;
            this.rbFull.TabStop = true;
            this.rbFull.Text = "Full";
            this.rbFull.UseVisualStyleBackColor = true;
            // 
            // rbShort
            // 
            this.rbShort.AutoSize = true;
            this.rbShort.Location = new System.Drawing.Point(223, 16);
            this.rbShort.Name = "rbShort";
            this.rbShort.Size = new System.Drawing.Size(65, 24);
            this.rbShort.TabIndex = 2;
            this.rbShort.TabStop = true;
            this.rbShort.Text = "Short";
            this.rbShort.UseVisualStyleBackColor = true;
            // 
            // rbDisable
            // 
            this.rbDisable.AutoSize = true;
            this.rbDisable.Location = new System.Drawing.Point(24, 16);
            this.rbDisable.Name = "rbDisable";
            this.rbDisable.Size = new System.Drawing.Size(78, 24);
            this.rbDisable.TabIndex = 1;
            this.rbDisable.TabStop = true;
            this.rbDisable.Text = "Disable";
            this.rbDisable.UseVisualStyleBackColor = true;
            // 
            // lbHashTooltip
            // 
            this.lbHashTooltip.AutoSize = true;
            this.lbHashTooltip.Location = new System.Drawing.Point(-3, 0);
            this.lbHashTooltip.Name = "lbHashTooltip";
            this.lbHashTooltip.Size = new System.Drawing.Size(97, 20);
            this.lbHashTooltip.TabIndex = 0;
            this.lbHashTooltip.Text = "Hash Tooltip";
            // 
            // panelGraphDirection
            // 
            this.panelGraphDirection.Controls.Add(this.rbRightLeft);
            this.panelGraphDirection.Controls.Add(this.rbLeftRight);
            this.panelGraphDirection.Location = new System.Drawing.Point(101, 176);
            this.panelGraphDirection.Name = "panelGraphDirection";
            this.panelGraphDirection.Size = new System.Drawing.Size(272, 26);
            this.panelGraphDirection.TabIndex = 30;
            // 
            // rbRightLeft
            // 
            this.rbRightLeft.AutoSize = true;
            this.rbRightLeft.Location = new System.Drawing.Point(148, 3);
            this.rbRightLeft.Name = "rbRightLeft";
            this.rbRightLeft.Size = new System.Drawing.Size(116, 24);
            this.rbRightLeft.TabIndex = 1;
            this.rbRightLeft.TabStop = true;
            this.rbRightLeft.Text = "Right to Left";
            this.rbRightLeft.UseVisualStyleBackColor = true;
            // 
            // rbLeftRight
            // 
            this.rbLeftRight.AutoSize = true;
            this.rbLeftRight.Location = new System.Drawing.Point(26, 3);
            this.rbLeftRight.Name = "rbLeftRight";
            this.rbLeftRight.Size = new System.Drawing.Size(116, 24);
            this.rbLeftRight.TabIndex = 0;
            this.rbLeftRight.TabStop = true;
            this.rbLeftRight.Text = "Left to Right";
            this.rbLeftRight.UseVisualStyleBackColor = true;
            // 
            // lbGraphDirection
            // 
            this.lbGraphDirection.AutoSize = true;
            this.lbGraphDirection.Location = new System.Drawing.Point(128, 153);
            this.lbGraphDirection.Name = "lbGraphDirection";
            this.lbGraphDirection.Size = new System.Drawing.Size(120, 20);
            this.lbGraphDirection.TabIndex = 29;
            this.lbGraphDirection.Text = "Graph Direction";
            // 
            // lbGraphColor
            // 
            this.lbGraphColor.AutoSize = true;
            this.lbGraphColor.Location = new System.Drawing.Point(8, 153);
            this.lbGraphColor.Name = "lbGraphColor";
            this.lbGraphColor.Size = new System.Drawing.Size(93, 20);
            this.lbGraphColor.TabIndex = 28;
            this.lbGraphColor.Text = "Graph Color";
            // 
            // pbGraphColor
            // 
            this.pbGraphColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbGraphColor.Location = new System.Drawing.Point(15, 176);
            this.pbGraphColor.Name = "pbGraphColor";
            this.pbGraphColor.Size = new System.Drawing.Size(59, 26);
            this.pbGraphColor.TabIndex = 27;
            this.pbGraphColor.TabStop = false;
            this.pbGraphColor.Click += new System.EventHandler(this.pbGraphColor_Click);
            // 
            // lbFormSize
            // 
            this.lbFormSize.AutoSize = true;
            this.lbFormSize.Location = new System.Drawing.Point(56, 333);
            this.lbFormSize.Name = "lbFormSize";
            this.lbFormSize.Size = new System.Drawing.Size(192, 20);
            this.lbFormSize.TabIndex = 23;
            this.lbFormSize.Text = "Download Form Size [1-5]";
            // 
            // btnDefault
            // 
            this.btnDefault.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnDefault.Location = new System.Drawing.Point(93, 36);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(75, 23);
            this.btnDefault.TabIndex = 22;
            this.btnDefault.Text = "Default";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSelect.Location = new System.Drawing.Point(12, 36);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 21;
            this.btnSelect.Text = "Select";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // tbDownloadFolder
            // 
            this.tbDownloadFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.tbDownloadFolder.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbDownloadFolder.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbDownloadFolder.Location = new System.Drawing.Point(12, 13);
            this.tbDownloadFolder.Margin = new System.Windows.Forms.Padding(0);
            this.tbDownloadFolder.Name = "tbDownloadFolder";
            this.tbDownloadFolder.ReadOnly = true;
            this.tbDownloadFolder.Size = new System.Drawing.Size(380, 20);
            this.tbDownloadFolder.TabIndex = 20;
            this.tbDownloadFolder.Text = "Download Folder";
            // 
            // cbAddChecksumFile
            // 
            this.cbAddChecksumFile.AutoSize = true;
            this.cbAddChecksumFile.Location = new System.Drawing.Point(245, 301);
            this.cbAddChecksumFile.Name = "cbAddChecksumFile";
            this.cbAddChecksumFile.Size = new System.Drawing.Size(160, 24);
            this.cbAddChecksumFile.TabIndex = 6;
            this.cbAddChecksumFile.Text = "Add Checksum File";
            this.cbAddChecksumFile.UseVisualStyleBackColor = true;
            // 
            // nudDlFormSize
            // 
            this.nudDlFormSize.Location = new System.Drawing.Point(8, 331);
            this.nudDlFormSize.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudDlFormSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDlFormSize.Name = "nudDlFormSize";
            this.nudDlFormSize.Size = new System.Drawing.Size(41, 27);
            this.nudDlFormSize.TabIndex = 5;
            this.nudDlFormSize.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // cbPlaySound
            // 
            this.cbPlaySound.AutoSize = true;
            this.cbPlaySound.Location = new System.Drawing.Point(8, 301);
            this.cbPlaySound.Name = "cbPlaySound";
            this.cbPlaySound.Size = new System.Drawing.Size(105, 24);
            this.cbPlaySound.TabIndex = 1;
            this.cbPlaySound.Text = "Play Sound";
            this.cbPlaySound.UseVisualStyleBackColor = true;
            // 
            // panelHashType
            // 
            this.panelHashType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelHashType.Controls.Add(this.rbSHA256);
            this.panelHashType.Controls.Add(this.rbSHA1);
            this.panelHashType.Controls.Add(this.rbMD5);
            this.panelHashType.Controls.Add(this.lbHashType);
            this.panelHashType.Location = new System.Drawing.Point(8, 76);
            this.panelHashType.Name = "panelHashType";
            this.panelHashType.Size = new System.Drawing.Size(397, 55);
            this.panelHashType.TabIndex = 0;
            // 
            // rbSHA256
            // 
            this.rbSHA256.AutoSize = true;
            this.rbSHA256.Location = new System.Drawing.Point(226, 17);
            this.rbSHA256.Name = "rbSHA256";
            this.rbSHA256.Size = new System.Drawing.Size(84, 24);
            this.rbSHA256.TabIndex = 3;
            this.rbSHA256.TabStop = true;
            this.rbSHA256.Text = "SHA256";
            this.rbSHA256.UseVisualStyleBackColor = true;
            // 
            // rbSHA1
            // 
            this.rbSHA1.AutoSize = true;
            this.rbSHA1.Location = new System.Drawing.Point(124, 17);
            this.rbSHA1.Name = "rbSHA1";
            this.rbSHA1.Size = new System.Drawing.Size(66, 24);
            this.rbSHA1.TabIndex = 2;
            this.rbSHA1.TabStop = true;
            this.rbSHA1.Text = "SHA1";
            this.rbSHA1.UseVisualStyleBackColor = true;
            // 
            // rbMD5
            // 
            this.rbMD5.AutoSize = true;
            this.rbMD5.Location = new System.Drawing.Point(27, 17);
            this.rbMD5.Name = "rbMD5";
            this.rbMD5.Size = new System.Drawing.Size(61, 24);
            this.rbMD5.TabIndex = 1;
            this.rbMD5.TabStop = true;
            this.rbMD5.Text = "MD5";
            this.rbMD5.UseVisualStyleBackColor = true;
            // 
            // lbHashType
            // 
            this.lbHashType.AutoSize = true;
            this.lbHashType.Location = new System.Drawing.Point(0, 0);
            this.lbHashType.Name = "lbHashType";
            this.lbHashType.Size = new System.Drawing.Size(81, 20);
            this.lbHashType.TabIndex = 0;
            this.lbHashType.Text = "Hash Type";
            // 
            // tabSaveSettings
            // 
            this.tabSaveSettings.Location = new System.Drawing.Point(4, 32);
            this.tabSaveSettings.Name = "tabSaveSettings";
            this.tabSaveSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabSaveSettings.Size = new System.Drawing.Size(413, 378);
            this.tabSaveSettings.TabIndex = 2;
            this.tabSaveSettings.Text = "Save Settings";
            this.tabSaveSettings.UseVisualStyleBackColor = true;
            this.tabSaveSettings.Enter += new System.EventHandler(this.tabSaveSettings_Enter);
            // 
            // tabCancel
            // 
            this.tabCancel.Location = new System.Drawing.Point(4, 32);
            this.tabCancel.Name = "tabCancel";
            this.tabCancel.Padding = new System.Windows.Forms.Padding(3);
            this.tabCancel.Size = new System.Drawing.Size(413, 378);
            this.tabCancel.TabIndex = 3;
            this.tabCancel.Text = "Cancel";
            this.tabCancel.UseVisualStyleBackColor = true;
            this.tabCancel.Enter += new System.EventHandler(this.tabCancel_Enter);
            // 
            // cbAutoHide
            // 
            this.cbAutoHide.AutoSize = true;
            this.cbAutoHide.Location = new System.Drawing.Point(21, 15);
            this.cbAutoHide.Name = "cbAutoHide";
            this.cbAutoHide.Size = new System.Drawing.Size(99, 24);
            this.cbAutoHide.TabIndex = 1;
            this.cbAutoHide.Text = "Auto Hide";
            this.cbAutoHide.UseVisualStyleBackColor = true;
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(421, 414);
            this.ControlBox = false;
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "SettingsForm";
            this.Text = "SettingsForm";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.SettingsForm_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabMainForm.ResumeLayout(false);
            this.tabMainForm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRedirectLevel)).EndInit();
            this.panelTooltip.ResumeLayout(false);
            this.panelTooltip.PerformLayout();
            this.tabDownloadForm.ResumeLayout(false);
            this.tabDownloadForm.PerformLayout();
            this.panelHashTooltip.ResumeLayout(false);
            this.panelHashTooltip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudShortTt)).EndInit();
            this.panelGraphDirection.ResumeLayout(false);
            this.panelGraphDirection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbGraphColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDlFormSize)).EndInit();
            this.panelHashType.ResumeLayout(false);
            this.panelHashType.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabDownloadForm;
        private System.Windows.Forms.TabPage tabSaveSettings;
        private System.Windows.Forms.TabPage tabCancel;
        private System.Windows.Forms.Panel panelHashType;
        private System.Windows.Forms.RadioButton rbSHA256;
        private System.Windows.Forms.RadioButton rbSHA1;
        private System.Windows.Forms.RadioButton rbMD5;
        private System.Windows.Forms.Label lbHashType;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.CheckBox cbPlaySound;
        private System.Windows.Forms.NumericUpDown nudDlFormSize;
        private System.Windows.Forms.CheckBox cbAddChecksumFile;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Button btnDefault;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.TextBox tbDownloadFolder;
        private System.Windows.Forms.TabPage tabMainForm;
        private System.Windows.Forms.CheckBox cbShowTooltip;
        private System.Windows.Forms.CheckBox cbSkipDirectory;
        private System.Windows.Forms.Label lbRedirectLevel;
        private System.Windows.Forms.Button btnUpgrade;
        private System.Windows.Forms.NumericUpDown nudRedirectLevel;
        private System.Windows.Forms.Button btnResetAll;
        private System.Windows.Forms.Panel panelTooltip;
        private System.Windows.Forms.RadioButton rbHideTooltip;
        private System.Windows.Forms.RadioButton rbStartDownload;
        private System.Windows.Forms.RadioButton rbShowForm;
        private System.Windows.Forms.Label lbTooltipClick;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbFormSize;
        private System.Windows.Forms.Panel panelGraphDirection;
        private System.Windows.Forms.RadioButton rbRightLeft;
        private System.Windows.Forms.RadioButton rbLeftRight;
        private System.Windows.Forms.Label lbGraphDirection;
        private System.Windows.Forms.Label lbGraphColor;
        private System.Windows.Forms.PictureBox pbGraphColor;
        private System.Windows.Forms.Panel panelHashTooltip;
        private System.Windows.Forms.NumericUpDown nudShortTt;
        private System.Windows.Forms.RadioButton rbFull;
        private System.Windows.Forms.RadioButton rbShort;
        private System.Windows.Forms.RadioButton rbDisable;
        private System.Windows.Forms.Label lbHashTooltip;
        private System.Windows.Forms.CheckBox cbAutoStart;
        private System.Windows.Forms.CheckBox cbOriginalDate;
        private System.Windows.Forms.CheckBox cbAutoHide;
    }
}
