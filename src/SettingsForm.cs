/*
 * Lets the user edit the application's options, which are held in the static fields of
 * Form1.global, and handles the autostart entry in the current user's Run registry key. On Load,
 * ctrlLoad copies each global value into its control. The Save Settings and Cancel tabs act as
 * buttons: entering Save writes every control back to Form1.global and closes, while entering
 * Cancel closes without writing anything. The Reset All and Upgrade buttons change the stored
 * application settings and restart the process, but only when no more than two forms are open. The
 * autostart checkbox writes to the registry as soon as it changes, so it is not affected by Save
 * or Cancel.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace integritydl
{
    public partial class SettingsForm: Form
    {
        public SettingsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the autostart checkbox's base caption, which is restored whenever the box is
        /// toggled after autostartLoad has added a warning to it.
        /// </summary>
        public static class global
        {
            public const string autoStartText = "AutoStart";
        }



        /// <summary>
        /// ctrlLoad runs before the default-folder check, so the Default button is disabled when no
        /// default folder can be found, whatever folder is currently stored.
        /// </summary>
        private void SettingsForm_Load(object sender, EventArgs e)
        {
            this.Icon = Properties.Resources.icon128;
            this.Text = Application.ProductName + " - Settings";
            this.cbAutoStart.Text = "AutoStart";

            ctrlLoad();
            if (getDefaultDownloadFolder() == "")
            {
                this.btnDefault.Enabled = false;
            }
            this.tabMainForm.Text = "Main Panel";
            this.tabDownloadForm.Text = "Download Panel";
        }



        /// <summary>
        /// Returns the path stored under the Shell Folders key in the value named by the GUID, or
        /// an empty string if that path is not an existing directory. If the key is missing,
        /// GetValue returns null and ToString throws. The catch turns that, and any other registry
        /// error, into an empty string.
        /// </summary>
        private string getDefaultDownloadFolder()
        {
            // download folder
            string res = "";

            try
            {
                res = Registry.GetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders",
                            "{374DE290-123F-4565-9164-39C4925E467B}", string.Empty).ToString();

                if (!System.IO.Directory.Exists(res))
                {
                    res = "";
                }
            }
            catch
            {
                res = "";
            }

            return res;
        }



        /// <summary>
        /// The radio-button loaders run first. Each one leaves its group with nothing checked if
        /// the stored value matches none of its cases.
        /// </summary>
        private void ctrlLoad()
        {
            hashTypeLoad();
            balloonModeLoad();
            hashTooltip();

            this.cbSkipDirectory.Checked = Form1.global.skipDirectory;
            this.cbShowTooltip.Checked = Form1.global.enableBalloon;
            this.cbPlaySound.Checked = Form1.global.playSound;
            this.cbAddChecksumFile.Checked = Form1.global.addChecksumFile;

            // The folder is shown with a fixed prefix. Save and Select both strip that prefix back
            // off, so it must match the literal used there.
            this.tbDownloadFolder.Text = "Download Folder: " + Form1.global.dlFolder;

            this.nudRedirectLevel.Value = Form1.global.redirectLevel;
            this.nudShortTt.Value = Form1.global.shortTooltipChar;
            // The stored size starts at 0, but the control's range is 1-5, so one is added here
            // and subtracted again on save. For example, a stored 3 is shown as 4. A stored value
            // outside 0-4 would go past the control's limits when it is assigned.
            this.nudDlFormSize.Value = Form1.global.dlFormSize+1;
            this.pbGraphColor.BackColor = Form1.global.graphColor;


            if (Form1.global.isLeftToRight)
            {
                this.rbLeftRight.Checked = true;
            }
            else
            {
                this.rbRightLeft.Checked = true;
            }
            this.autostartLoad();
            this.cbOriginalDate.Checked = Form1.global.useOriginalDate;
            this.cbAutoHide.Checked = Form1.global.autohide;
        }



        /// <summary>
        /// Checks the Run key for a value named after the product and compares it with the running
        /// executable's path. If it matches, the box is checked. If it differs, the entry is
        /// deleted and the caption warns the user. If the key cannot be opened (a null key throws)
        /// or cannot be written, the box is disabled.
        /// </summary>
        private void autostartLoad()
        {
            try
            {
                using (RegistryKey rk = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true))
                {
                    object item = rk.GetValue(Application.ProductName);

                    if (item != null)
                    {
                        if (Application.ExecutablePath == (string)item)
                        {
                            // Setting Checked to true raises cbAutoStart_CheckedChanged while the
                            // box is still enabled, which writes the same path back and resets the
                            // caption.
                            this.cbAutoStart.Checked = true;
                        }
                        else
                        {
                            rk.DeleteValue(Application.ProductName, false);
                            this.cbAutoStart.Checked = false;
                            this.cbAutoStart.Text = global.autoStartText +" - " + Application.ProductName + " is moved " +
                                "\nand autostart is deleted!" +
                                "\nPlease check the autostart setting";
                        }
                    }
                    else
                    {
                        this.cbAutoStart.Checked = false;
                    }
                }

            }
            catch
            {
                this.cbAutoStart.Checked = false;
                // Disabling the box also makes cbAutoStart_CheckedChanged return early, so the
                // registry is no longer touched from this form.
                this.cbAutoStart.Enabled = false;
            }
        }



        private void hashTooltip()
        {
            switch (Form1.global.hashTooltip)
            {
                case Form1.hashTooltipEnum.disable:
                    this.rbDisable.Checked = true;
                    break;
                case Form1.hashTooltipEnum.cutted:
                    this.rbShort.Checked = true;
                    break;
                case Form1.hashTooltipEnum.full:
                    this.rbFull.Checked = true;
                    break;
                default:
                    break;
            }
        }



        private void balloonModeLoad()
        {
            switch (Form1.global.balloonAction)
            {
                case Form1.balloonEnum.showPanel:
                    this.rbShowForm.Checked = true;
                    break;
                case Form1.balloonEnum.startDownload:
                    this.rbStartDownload.Checked = true;
                    break;
                case Form1.balloonEnum.hídeNalloon:
                    this.rbHideTooltip.Checked = true;
                    break;
                default:
                    break;
            }
        }

        private void hashTypeLoad()
        {
            switch (Form1.global.hashType)
            {
                case Form1.hashEnum.md5:
                    this.rbMD5.Checked = true;
                    break;
                case Form1.hashEnum.sha1:
                    this.rbSHA1.Checked = true;
                    break;
                case Form1.hashEnum.sha256:
                    this.rbSHA256.Checked = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Any state other than SHA256 or SHA1 saves as md5, including the case where no button in
        /// the group is checked.
        /// </summary>
        private void hashTypeSave()
        {
            if (rbSHA256.Checked)
            {
                Form1.global.hashType = Form1.hashEnum.sha256;
            }
            else if (rbSHA1.Checked)
            {
                Form1.global.hashType = Form1.hashEnum.sha1;
            }
            else
            {
                Form1.global.hashType = Form1.hashEnum.md5;
            }
        }



        /// <summary>
        /// Cancel is a tab, so simply selecting it closes the form and leaves every Form1.global
        /// value unchanged.
        /// </summary>
        private void tabCancel_Enter(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Runs when the Save tab is entered. Each helper saves one group of controls into
        /// Form1.global, and then the form closes. Nothing is written to persistent settings here.
        /// </summary>
        private void tabSaveSettings_Enter(object sender, EventArgs e)
        {
            
            hashTypeSave();
            hashTooltipSave();
            redirectLevelSave();
            balloonModeSave();

            Form1.global.dlFolder = this.tbDownloadFolder.Text.Replace("Download Folder: ", "");

            Form1.global.skipDirectory = this.cbSkipDirectory.Checked;
            Form1.global.enableBalloon = this.cbShowTooltip.Checked;

            Form1.global.playSound = this.cbPlaySound.Checked;
            Form1.global.addChecksumFile = this.cbAddChecksumFile.Checked;

            Form1.global.shortTooltipChar = (int)this.nudShortTt.Value;
            // Converts the 1-5 control value back to the 0-based stored size. For example, 4
            // becomes 3.
            Form1.global.dlFormSize = (int)this.nudDlFormSize.Value-1;

            Form1.global.graphColor = this.pbGraphColor.BackColor;
            if (this.rbLeftRight.Checked)
            {
                Form1.global.isLeftToRight = true;
            }
            else
            {
                Form1.global.isLeftToRight = false;
            }

            Form1.global.useOriginalDate = this.cbOriginalDate.Checked;
            Form1.global.autohide = this.cbAutoHide.Checked;

            this.Close();
        }


        /// <summary>
        /// Writes the value only when it has changed. When it does change, prevUrl is also
        /// overwritten with a fixed string.
        /// </summary>
        private void redirectLevelSave()
        {
            if (Form1.global.redirectLevel != (int)this.nudRedirectLevel.Value)
            {
                Form1.global.redirectLevel = (int)this.nudRedirectLevel.Value;
                Form1.global.prevUrl = "qwe17+71-szia";
            }
        }

        /// <summary>
        /// The short option also covers the cutted enum value. Any state other than disable or
        /// short, including nothing checked, saves as full.
        /// </summary>
        private void hashTooltipSave()
        {
            if (this.rbDisable.Checked)
            {
                Form1.global.hashTooltip = Form1.hashTooltipEnum.disable;
            }
            else if (this.rbShort.Checked)
            {
                Form1.global.hashTooltip = Form1.hashTooltipEnum.cutted;
            }
            else
            {
                Form1.global.hashTooltip = Form1.hashTooltipEnum.full;
            }
        }

        /// <summary>
        /// Any state other than show form or start download, including nothing checked, saves as
        /// hídeNalloon.
        /// </summary>
        private void balloonModeSave()
        {
            if (this.rbShowForm.Checked)
            {
                Form1.global.balloonAction = Form1.balloonEnum.showPanel;
            }
            else if (this.rbStartDownload.Checked)
            {
                Form1.global.balloonAction = Form1.balloonEnum.startDownload;
            }
            else
            {
                Form1.global.balloonAction = Form1.balloonEnum.hídeNalloon;
            }
        }


        /// <summary>
        /// The dialog opens at the currently shown folder with the prefix removed. The text box
        /// changes only when the user confirms with OK.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            this.folderBrowserDialog1.SelectedPath = this.tbDownloadFolder.Text.Replace("Download Folder: ","");
            this.folderBrowserDialog1.RootFolder = Environment.SpecialFolder.MyComputer;

            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                this.tbDownloadFolder.Text = "Download Folder: " + this.folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Sets isRestart before the stored settings are reset to their defaults and the process is
        /// restarted.
        /// </summary>
        private void btnResetAll_Click(object sender, EventArgs e)
        {
            if (isOtherFormsOpened())
            {
                return;
            }
            
            Form1.global.isRestart = true;

            Properties.Settings.Default.Reset();
            Application.Restart();
        }

        /// <summary>
        /// OpenForms includes this settings form, so a count above two means at least two other
        /// forms are open. In that case the user is told to close them, and the caller returns
        /// without resetting or upgrading.
        /// </summary>
        private bool isOtherFormsOpened()
        {
            bool res = false;
            if (Application.OpenForms.Count >2)
            {
                MessageBox.Show("Please close all other windows", Application.ProductName + " - Close");
                res = true;
            }

            return res;
        }



        /// <summary>
        /// If no default folder is found, this sets the text to the prefix alone, which would save
        /// an empty folder path.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            this.tbDownloadFolder.Text = "Download Folder: "+ getDefaultDownloadFolder();
        }

        /// <summary>
        /// The dialog starts from the current swatch colour. The swatch's BackColor is the value
        /// that Save copies into graphColor.
        /// </summary>
        private void pbGraphColor_Click(object sender, EventArgs e)
        {
            this.colorDialog1.Color = pbGraphColor.BackColor;
            this.colorDialog1.FullOpen = true;

            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.pbGraphColor.BackColor = this.colorDialog1.Color;
            }
        }

        /// <summary>
        /// Works like Reset All, except that the stored settings are upgraded instead of being
        /// reset.
        /// </summary>
        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            if (isOtherFormsOpened())
            {
                return;
            }

            Form1.global.isRestart = true;

            Properties.Settings.Default.Upgrade();
            Application.Restart();
        }

        /// <summary>
        /// Applies the change straight to the Run key: checking stores the executable's path, and
        /// unchecking deletes the entry without failing if it is absent. Registry errors are shown
        /// in a message box. The early return skips all of this once autostartLoad has disabled the
        /// box.
        /// </summary>
        private void cbAutoStart_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.cbAutoStart.Enabled)
            {
                return;
            }

            this.cbAutoStart.Text = global.autoStartText;
            try
            {
                using (RegistryKey rk = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true))
                {
                    if (this.cbAutoStart.Checked)
                    {
                        rk.SetValue(Application.ProductName, Application.ExecutablePath);
                    }
                    else
                    {
                        rk.DeleteValue(Application.ProductName, false);
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Application.ProductName + " Error");
            }
        }
    }
}
