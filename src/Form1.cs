using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace integritydl
{
    public partial class Form1 : Form
    {
        #region enums
        public enum hashEnum { md5, sha1, sha256, off }
        public enum hashTooltipEnum { disable, cutted, full, off }
        public enum balloonEnum { showPanel, startDownload, hídeNalloon }
        #endregion

        #region public struct urlStruct
        /// <summary>
        /// One looked-up link. A value type: the windows copy it, and List.Remove finds it by value.
        /// </summary>
        public struct urlStruct
        {
            public string url;
            public string urlOrig;
            /// <summary>
            /// " ---" when the link was not redirected.
            /// </summary>
            public string directLink;
            public string referer;
            public string fileName;
            public string fileNameOrig;
            public string fileDate;
            public string fileSize;
            public long fileSizeInt64;
            public string hash;
            public System.Drawing.Icon icon;
        }
        #endregion

        #region global
        /// <summary>
        /// State shared by all windows. Every field above prevUrl is loaded from Properties.Settings
        /// at start and saved back when the program ends.
        /// </summary>
        public static class global
        {
            public static string dlFolder;
            public static bool skipDirectory;
            public static bool enableBalloon;
            public static balloonEnum balloonAction;
            public static bool playSound;
            public static bool addChecksumFile;
            public static int redirectLevel;
            public static int shortTooltipChar;
            public static int dlFormSize;
            public static int dlFormPosX;
            public static int dlFormPosY;
            public static System.Drawing.Color graphColor;
            public static bool isLeftToRight;
            public static bool useOriginalDate;
            public static bool autohide;
            public static hashEnum hashType;
            public static hashTooltipEnum hashTooltip;

            public static string prevUrl = "";
            public static string hashText = "";
            public static string shortHashTooltip = "";
            /// <summary>
            /// Set by SettingsForm before Reset and Upgrade restart the program, so the values they
            /// restored are not saved over.
            /// </summary>
            public static bool isRestart = false;
            public static urlStruct us;
            /// <summary>
            /// Downloads under way.
            /// </summary>
            public static List<urlStruct> usList = new List<urlStruct>();
            /// <summary>
            /// Finished downloads, shown by FormListView.
            /// </summary>
            public static List<urlStruct> fileDataList = new List<urlStruct>();
        }
        #endregion

        #region public Form1()
        public Form1()
        {
            InitializeComponent();
        }
        #endregion

        #region private void Form1_Load(object sender, EventArgs e)
        private void Form1_Load(object sender, EventArgs e)
        {
            Text = Application.ProductName;
            Icon = Properties.Resources.icon128;
            notifyIcon1.Icon = Properties.Resources.icon128;
            notifyIcon1.Text = Application.ProductName;
            notifyIcon1.Visible = true;

            settingsLoad();
        }
        #endregion

        #region private void settingsLoad()
        private void settingsLoad()
        {
            Properties.Settings s = Properties.Settings.Default;

            global.dlFolder = s.dlFolder;
            // A folder that no longer exists falls back to the user's documents.
            if (!Directory.Exists(global.dlFolder))
            {
                global.dlFolder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            }
            global.skipDirectory = s.skipDirectory;
            global.enableBalloon = s.enableBalloon;
            global.balloonAction = s.balloonAction;
            global.playSound = s.playSound;
            global.addChecksumFile = s.addChecksumFile;
            global.redirectLevel = s.redirectLevel;
            global.shortTooltipChar = s.shortTooltipChar;
            global.dlFormSize = s.dlFormSize;
            global.dlFormPosX = s.dlFormPosX;
            global.dlFormPosY = s.dlFormPosY;
            global.graphColor = s.graphColor;
            global.isLeftToRight = s.isLeftToRight;
            global.useOriginalDate = s.useOriginalDate;
            global.autohide = s.autohide;
            global.hashType = s.hashType;
            global.hashTooltip = s.hashTooltip;
        }
        #endregion

        #region private void settingsSave()
        private void settingsSave()
        {
            Properties.Settings s = Properties.Settings.Default;

            s.dlFolder = global.dlFolder;
            s.skipDirectory = global.skipDirectory;
            s.enableBalloon = global.enableBalloon;
            s.balloonAction = global.balloonAction;
            s.playSound = global.playSound;
            s.addChecksumFile = global.addChecksumFile;
            s.redirectLevel = global.redirectLevel;
            s.shortTooltipChar = global.shortTooltipChar;
            s.dlFormSize = global.dlFormSize;
            s.dlFormPosX = global.dlFormPosX;
            s.dlFormPosY = global.dlFormPosY;
            s.graphColor = global.graphColor;
            s.isLeftToRight = global.isLeftToRight;
            s.useOriginalDate = global.useOriginalDate;
            s.autohide = global.autohide;
            s.hashType = global.hashType;
            s.hashTooltip = global.hashTooltip;
            s.Save();
        }
        #endregion

        #region private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        /// <summary>
        /// Closing the window only hides it to the tray. Exit, Application.Exit and
        /// Application.Restart end the program, and the settings are saved then.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
                return;
            }

            notifyIcon1.Visible = false;
            // After Reset or Upgrade the restored values stay as they are.
            if (!global.isRestart)
            {
                settingsSave();
            }
        }
        #endregion

        #region private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            // The right button opens the tray menu.
            if (e.Button == MouseButtons.Left)
            {
                showForm();
            }
        }
        #endregion

        #region private void showForm()
        private void showForm()
        {
            Show();
            WindowState = FormWindowState.Normal;
            Activate();
        }
        #endregion

        #region private void listMenu_Click(object sender, EventArgs e)
        private void listMenu_Click(object sender, EventArgs e)
        {
            new FormListView().Show();
        }
        #endregion

        #region private void settingsMenu_Click(object sender, EventArgs e)
        private void settingsMenu_Click(object sender, EventArgs e)
        {
            using (SettingsForm settingsForm = new SettingsForm())
            {
                settingsForm.ShowDialog();
            }
            // Reset and Upgrade restart the program from inside the dialog. Under Mono the quit
            // message of that restart is lost with the closed windows, so this process ends here.
            if (global.isRestart)
            {
                Environment.Exit(0);
            }
        }
        #endregion

        #region private void exitMenu_Click(object sender, EventArgs e)
        private void exitMenu_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        #endregion
    }
}
