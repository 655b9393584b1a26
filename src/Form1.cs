/*
 * Runs the tray main window that watches the clipboard, looks up each new http or https link with
 * HEAD requests and offers the file for download. A half-second timer reads the clipboard,
 * urlLookup runs headRequest on a worker thread and stores the result in global.us, textOut copies
 * it into the read-only boxes, and a balloon may announce it. Download, from the menu or a balloon
 * click, queues global.us in global.usList and opens a FormDownload. The same timer shows hash
 * text that other windows leave in global. Settings are copied into global on Load and written
 * back when the program ends, unless a restart was requested.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mime;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace integritydl
{
    public partial class Form1 : Form
    {
        #region enums
        public enum hashEnum { md5, sha1, sha256, off }
        public enum hashTooltipEnum { disable, cutted, full, off }
        /// <summary>
        /// Any value other than showPanel and startDownload makes a balloon click do nothing,
        /// through the default branch of the switch in notifyIcon1_BalloonTipClicked.
        /// </summary>
        public enum balloonEnum { showPanel, startDownload, hídeNalloon }
        #endregion

        #region public struct urlStruct
        /// <summary>
        /// One looked-up link. A value type: the windows copy it, and List.Remove finds it by value.
        /// </summary>
        public struct urlStruct
        {
            /// <summary>
            /// The address to fetch: the last redirect target, or urlOrig when there was none.
            /// </summary>
            public string url;
            /// <summary>
            /// The link exactly as it was copied from the clipboard.
            /// </summary>
            public string urlOrig;
            /// <summary>
            /// " ---" when the link was not redirected.
            /// </summary>
            public string directLink;
            /// <summary>
            /// headRequest fills this with the original link, not the redirect target.
            /// </summary>
            public string referer;
            public string fileName;
            /// <summary>
            /// headRequest sets this equal to fileName.
            /// </summary>
            public string fileNameOrig;
            public string fileDate;
            public string fileSize;
            /// <summary>
            /// Holds -1 when the server sends no Content-Length, which fileSize then shows as "
            /// ---".
            /// </summary>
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
            /// <summary>
            /// The most Location hops headRequest follows; with 0 the first answer is used even
            /// when it is a redirect.
            /// </summary>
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

            /// <summary>
            /// The last clipboard text seen; a tick whose text equals it does nothing.
            /// </summary>
            public static string prevUrl = "";
            /// <summary>
            /// Non-empty means a hash is waiting to be shown; the next tick shows it and empties
            /// it.
            /// </summary>
            public static string hashText = "";
            public static string shortHashTooltip = "";
            /// <summary>
            /// Set by SettingsForm before Reset and Upgrade restart the program, so the values they
            /// restored are not saved over.
            /// </summary>
            public static bool isRestart = false;
            /// <summary>
            /// The latest looked-up link; startDownload queues a copy of it.
            /// </summary>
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

        /// <summary>
        /// True while the balloon shows a finished download's hash, whose click starts nothing.
        /// </summary>
        bool isHashBalloon;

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

            // Settings are loaded before the timer starts, because every tick reads global values
            // such as hashTooltip and redirectLevel.
            settingsLoad();
            timer1.Start();
        }
        #endregion

        #region private void settingsLoad()
        /// <summary>
        /// Copies every stored setting into global; a new setting must be added here and in
        /// settingsSave, field for field.
        /// </summary>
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
            // Writes the copied values to the user's settings store in one step.
            s.Save();
        }
        #endregion

        #region private void timer1_Tick(object sender, EventArgs e)
        /// <summary>
        /// Watches the clipboard for a new http or https link, and shows the hash of a download
        /// that FormDownload has finished.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Checked first on every tick, whether or not the clipboard changed.
            if (global.hashText != "")
            {
                // With disable, the tray tooltip still changes but no balloon appears.
                if (global.hashTooltip != hashTooltipEnum.disable)
                {
                    isHashBalloon = true;
                    // Flagging the balloon makes a click on it do nothing, instead of starting a
                    // download or opening the window.
                    notifyIcon1.ShowBalloonTip(5000, Application.ProductName, global.hashText, ToolTipIcon.Info);
                }
                notifyIcon1.Text = global.shortHashTooltip;
                global.hashText = "";
            }

            string text;
            try
            {
                text = Clipboard.GetText();
            }
            catch
            {
                // prevUrl is left as it was, so the next tick, 500 ms later, reads the clipboard
                // again.
                return;
            }
            // A link is looked up once per change of the clipboard: copying a link, then other
            // text, then the same link again looks it up twice, since the other text replaced
            // prevUrl in between.
            if (text == global.prevUrl)
            {
                return;
            }
            global.prevUrl = text;

            Uri uri;
            // Relative text, plain words and other schemes such as ftp fail this test; they only
            // update prevUrl.
            if (Uri.TryCreate(text, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                urlLookup(text);
            }
        }
        #endregion

        #region private async void urlLookup(string link)
        /// <summary>
        /// The whole body is inside try or runs after it, so a failed request becomes status text
        /// rather than an unhandled exception from an async void method.
        /// </summary>
        private async void urlLookup(string link)
        {
            tlbStatus.Text = link;
            try
            {
                // Run on the thread pool so that GetResponse, which can block up to 15 s per hop,
                // does not freeze the window; the await resumes on the UI thread, so the controls
                // below can be set.
                urlStruct? result = await Task.Run(() => headRequest(link));
                tlbStatus.Text = "";
                // A directory with Skip Directory on names no file.
                if (result == null)
                {
                    return;
                }
                global.us = result.Value;
            }
            catch (Exception ex)
            {
                // For example, a 404 or a timeout makes GetResponse throw a WebException, and its
                // message replaces the link in the status bar.
                tlbStatus.Text = ex.Message;
                return;
            }

            textOut();
            // Stays enabled from the first successful lookup on.
            downloadMenu.Enabled = true;
            if (global.enableBalloon)
            {
                // Cleared so a click on this balloon acts as global.balloonAction says.
                isHashBalloon = false;
                notifyIcon1.ShowBalloonTip(5000, Application.ProductName, global.us.fileName + "\n" + global.us.fileSize + "\n" + global.us.fileDate, ToolTipIcon.Info);
            }
        }
        #endregion

        #region private static urlStruct? headRequest(string link)
        /// <summary>
        /// Follows redirects up to global.redirectLevel with HEAD requests and reads the file's
        /// name, size and date from the last answer. Returns null for a directory when
        /// global.skipDirectory is on.
        /// </summary>
        private static urlStruct? headRequest(string link)
        {
            urlStruct us = new urlStruct();
            us.urlOrig = link;
            us.referer = link;
            // This marker is compared below to tell whether any redirect was followed.
            us.directLink = " ---";
            Uri uri = new Uri(link);

            int redirects = 0;
            HttpWebResponse response;
            while (true)
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
                request.Method = "HEAD";
                // Redirects are followed by hand, so each hop can be counted and recorded in
                // directLink.
                request.AllowAutoRedirect = false;
                request.Timeout = 15000;
                response = (HttpWebResponse)request.GetResponse();

                string location = response.Headers["Location"];
                // Stops on any non-3xx status, a missing Location or the hop limit. With
                // redirectLevel 2 and a chain A to B to C to D, two hops are followed, C's 301
                // ends the loop, and the name, size and date come from C's answer.
                if ((int)response.StatusCode / 100 != 3 || location == null || redirects >= global.redirectLevel)
                {
                    break;
                }
                // Only the last response is kept, so each intermediate one is closed before the
                // next request.
                response.Close();
                uri = new Uri(uri, location);
                us.directLink = uri.AbsoluteUri;
                redirects++;
            }

            // Disposes the final response on every exit, including the null return for a
            // directory.
            using (response)
            {
                us.url = us.directLink == " ---" ? us.urlOrig : us.directLink;

                string disposition = response.Headers["Content-Disposition"];
                if (disposition != null)
                {
                    // A filename from the server wins over the URL. A header that
                    // ContentDisposition cannot parse throws, and urlLookup shows the message.
                    us.fileName = new ContentDisposition(disposition).FileName;
                }
                if (string.IsNullOrEmpty(us.fileName))
                {
                    if (uri.AbsolutePath.EndsWith("/"))
                    {
                        if (global.skipDirectory)
                        {
                            return null;
                        }
                        us.fileName = uri.Host;
                    }
                    else
                    {
                        // The last path segment, unescaped: "/a/my%20file.zip" gives "my
                        // file.zip".
                        us.fileName = Uri.UnescapeDataString(uri.Segments.Last());
                    }
                }
                us.fileNameOrig = us.fileName;

                // The same units as FormDownload's progress text.
                us.fileSizeInt64 = response.ContentLength;
                if (us.fileSizeInt64 < 0)
                {
                    us.fileSize = " ---";
                }
                else if (us.fileSizeInt64 > 1048576)
                {
                    // Above 1,048,576 bytes the size shows in whole KiB, truncated: 5,000,000
                    // bytes gives "4,882 KiB" with the current culture's group separator. Exactly
                    // 1,048,576 still shows as "1,048,576 byte".
                    us.fileSize = (us.fileSizeInt64 / 1024).ToString("N0") + " KiB";
                }
                else
                {
                    us.fileSize = us.fileSizeInt64.ToString("N0") + " byte";
                }

                // Local time in the current culture, which Convert.ToDateTime reads back.
                us.fileDate = response.Headers["Last-Modified"] == null ? " ---" : response.LastModified.ToString();
            }
            return us;
        }
        #endregion

        #region private void textOut()
        private void textOut()
        {
            tbFileName.Text = global.us.fileName;
            tbSize.Text = global.us.fileSize;
            tbModified.Text = global.us.fileDate;
            tbURL.Text = global.us.urlOrig;
            // Shows " ---" when the link was not redirected.
            tbDirectLink.Text = global.us.directLink;
        }
        #endregion

        #region private void notifyIcon1_BalloonTipClicked(object sender, EventArgs e)
        private void notifyIcon1_BalloonTipClicked(object sender, EventArgs e)
        {
            if (isHashBalloon)
            {
                return;
            }

            switch (global.balloonAction)
            {
                case balloonEnum.showPanel:
                    showForm();
                    break;
                case balloonEnum.startDownload:
                    startDownload();
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region private void downloadMenu_Click(object sender, EventArgs e)
        private void downloadMenu_Click(object sender, EventArgs e)
        {
            startDownload();
        }
        #endregion

        #region private void startDownload()
        /// <summary>
        /// The new FormDownload takes global.us when it loads. Several may run at once.
        /// </summary>
        private void startDownload()
        {
            // The struct is copied into the list, so a later lookup that replaces global.us does
            // not change the queued entry.
            global.usList.Add(global.us);
            // Shown non-modally, so the main window and other downloads keep running.
            new FormDownload().Show();
        }
        #endregion

        #region private void Form1_Deactivate(object sender, EventArgs e)
        private void Form1_Deactivate(object sender, EventArgs e)
        {
            // Autohide sends the window back to the tray whenever it loses focus.
            if (global.autohide)
            {
                Hide();
            }
        }
        #endregion

        #region private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        /// <summary>
        /// Closing the window only hides it to the tray. Exit, Application.Exit and
        /// Application.Restart end the program, and the settings are saved then.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user is turned into hiding; Application.Exit and Restart arrive
            // with other reasons and fall through to saving.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
                return;
            }

            // Removes the tray icon now instead of leaving it behind after the process ends.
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
        /// <summary>
        /// Restoring the state undoes a minimize, and Activate brings the window to the front after
        /// it was hidden.
        /// </summary>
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
            // Each click opens another list window; none is reused.
            new FormListView().Show();
        }
        #endregion

        #region private void settingsMenu_Click(object sender, EventArgs e)
        private void settingsMenu_Click(object sender, EventArgs e)
        {
            // ShowDialog does not dispose the form when it closes, so the using block does.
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
            // Raises FormClosing with ApplicationExitCall, so the handler above saves the settings
            // instead of hiding the window.
            Application.Exit();
        }
        #endregion
    }
}
