/*
 * Runs one file download in its own window and then checks the result. On Load the form takes its
 * entry from Form1.global.us, picks a file name not yet in the download folder and shows the
 * details. On Shown a WebClient fetches the file into a ".idl" file beside the target. Progress
 * events update the status bar and a byte counter, and a timer samples that counter to draw a
 * speed chart. On success the file is renamed, hashed and optionally given a checksum file and its
 * original date, and its entry moves from Form1.global.usList to Form1.global.fileDataList; the
 * text of startStopMenu serves as the download state all handlers read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace integritydl
{
    public partial class FormDownload : Form
    {
        /// <summary>
        /// Byte count the timer saw on its previous tick; the difference from lastDownloadData is
        /// the amount received during one tick.
        /// </summary>
        long prevDownloadData;
        /// <summary>
        /// Latest BytesReceived from the progress handler, read by timer1_Tick on the UI thread.
        /// </summary>
        long lastDownloadData;

        /// <summary>
        /// Counts ticks skipped after each start, so the first jumps in the byte counter are not
        /// plotted.
        /// </summary>
        int startDelay;
        /// <summary>
        /// Holds exactly 100 plotted speed values: each tick enqueues one and dequeues one, so the
        /// chart scrolls at a fixed width.
        /// </summary>
        Queue<int> graphQueu = new Queue<int>();
        /// <summary>
        /// Holds the last 7 raw speed samples; their average becomes one chart point, which smooths
        /// the curve.
        /// </summary>
        Queue<int> pufferQueu = new Queue<int>();

        /// <summary>
        /// The download this form handles; uniqueFileFame may change its fileName, and every later
        /// path is built from it.
        /// </summary>
        Form1.urlStruct urlStruct;

        #region global
        /// <summary>
        /// startStopMenu's text doubles as state: Stop while a download runs, Start when stopped or
        /// when a stop has been requested, OK after success.
        /// </summary>
        public static class global
        {
            public const string menuStartText = "Start";
            public const string menuStopText = "Stop";
            public const string menuOkText = "OK";
            public const string vtNotChecked = "Oops, I know nothing about this item";

            /// <summary>
            /// Client heights, indexed by Form1.global.dlFormSize; the index must be 0 to 4 or Load
            /// throws.
            /// </summary>
            public static int[] formSize = {30, 60, 160, 220, 330};
        }
        #endregion

        #region public FormDownload()
        public FormDownload()
        {
            InitializeComponent();
        }
        #endregion

        #region private void FormDownload_Load(object sender, EventArgs e)
        private void FormDownload_Load(object sender, EventArgs e)
        {
            // NaN lets the Y axis scale to the largest plotted speed.
            chart1.ChartAreas["ChartArea1"].AxisY.Maximum = Double.NaN;
            chart1.ChartAreas["ChartArea1"].AxisY.IsLabelAutoFit = false;
            chart1.ChartAreas["ChartArea1"].AxisX.LabelStyle.Enabled = false;

            chart1.Series["Download"].Color = Form1.global.graphColor;

            chart1.BackColor = this.BackColor;
            chart1.ForeColor = this.ForeColor;
            chart1.ChartAreas["ChartArea1"].BackColor = this.BackColor;
            chart1.Series["Download"].IsVisibleInLegend = false;
            chart1.Series["Download"].ChartType = SeriesChartType.Area;
            // The tick length must match the divisor 234 in timer1_Tick, or the plotted speeds are
            // off by the ratio.
            timer1.Interval = 234;

            // Clearing the designer text also lets FormDownload_LocationChanged start saving
            // positions, since it ignores moves while the text is still "Bottom Info".
            tlbBottomInfo.Text = "";

            ClientSize = new System.Drawing.Size(420, FormDownload.global.formSize[ Form1.global.dlFormSize ] );

            int newX = Form1.global.dlFormPosX;
            int newY = Form1.global.dlFormPosY;
            Icon = Properties.Resources.iconblue64;
            // -1 in both coordinates means no saved position; Manual is needed for the assigned
            // Location to take effect.
            if (newX == -1 && newY == -1)
            {
                StartPosition = FormStartPosition.WindowsDefaultLocation;
            }
            else
            {
                StartPosition = FormStartPosition.Manual;
                Location = new System.Drawing.Point(newX, newY);
            }

            // These actions need a finished file and are shown only by wc_DownloadFileCompleted on
            // success.
            runMenu.Visible = false;
            copyInfoMenu.Visible = false;
            virusTotalMenu.Visible = false;
            copyHashMenu.Visible = false;


            urlStruct = Form1.global.us;
            // The download starts as soon as the form is shown, so the menu offers Stop from the
            // beginning.
            startStopMenu.Text = global.menuStopText;
            // Runs before textOut so the text boxes and title show the final, unique name.
            uniqueFileFame();
            textOut();

            // At the small form sizes the controls overlap; bringing the status strip to the front
            // keeps progress visible over the chart and text boxes.
            statusStrip1.BringToFront();
        }
        #endregion

        #region private void FormDownload_Shown(object sender, EventArgs e)
        private void FormDownload_Shown(object sender, EventArgs e)
        {
            // Starting here instead of in Load lets the window appear before the transfer begins.
            downloadFile();
        }
        #endregion

        #region private void textOut()
        private void textOut()
        {
            tbFileName.Text = urlStruct.fileName;
            // Placing the caret at 0 scrolls each read-only box to the start of a value too long
            // to fit.
            tbFileName.SelectionStart = 0;
            tbModified.Text = urlStruct.fileDate;
            tbModified.SelectionStart = 0;
            tbSize.Text = urlStruct.fileSize;
            tbSize.SelectionStart = 0;
            tbURL.Text = urlStruct.urlOrig;
            tbURL.SelectionStart = 0;
            tbDirectLink.Text = urlStruct.directLink;
            tbDirectLink.SelectionStart = 0;
        }
        #endregion

        #region private void downloadFile()
        private void downloadFile()
        {
            // Also used to restart after a stop; lastDownloadData is not reset, but the first
            // ticks, which could see its old value, are skipped by startDelay.
            startDelay = 0;
            prevDownloadData = 0;
            graphQueu.Clear();
            // Prefilling with zeros gives the chart its full 100-point width from the first tick,
            // drawn as a flat line.
            for (int i = 0; i < 100; i++)
            {
                graphQueu.Enqueue(0);
            }
            pufferQueu.Clear();
            // Seven zero samples make the average rise gradually over the first ticks.
            for (int i = 0; i < 7; i++)
            {
                pufferQueu.Enqueue(0);
            }
            timer1.Start();


            using (WebClient wc = new WebClient())
            {
                try
                {
                    wc.Headers.Add("Referer", urlStruct.referer);
                    wc.DownloadProgressChanged += new DownloadProgressChangedEventHandler(wc_DownloadProgressChanged);
                    wc.DownloadFileCompleted += new AsyncCompletedEventHandler(wc_DownloadFileCompleted);
                    
                    // Returns at once; data goes to "<name>.idl", which is renamed only after a
                    // successful finish, so a partial file never carries the final name.
                    wc.DownloadFileAsync(new System.Uri(urlStruct.url), fullFileName() + ".idl");
                }
                catch (System.Exception ex)
                {
                    // A start failure, such as an unparsable URL, drops the entry from the pending
                    // list and closes the window.
                    Form1.global.usList.Remove(urlStruct);
                    System.Windows.Forms.MessageBox.Show(ex.Message, Application.ProductName + " - Error");
                    Dispose();
                }
            }
        }
        #endregion

        #region private void uniqueFileFame()
        /// <summary>
        /// Appends "(1)", "(2)" and so on to the base name until neither the name nor its ".idl"
        /// partner exists in the download folder. Example: if "setup.exe" exists, tries
        /// "setup(1).exe", then "setup(2).exe"; a name without extension becomes "setup(1)". When
        /// the name changed, the entry in Form1.global.usList that still has the original name in
        /// both fields is replaced, so the list carries the new name too.
        /// </summary>
        private void uniqueFileFame()
        {
            try
            {
                Form1.urlStruct oldUS = urlStruct;

                int i = 1;
                string fileNameOnly = Path.GetFileNameWithoutExtension(urlStruct.fileName);
                string extension = Path.GetExtension(urlStruct.fileName);
                string path = Form1.global.dlFolder + "\\";
                while (File.Exists(path + urlStruct.fileName) || File.Exists(path + urlStruct.fileName + ".idl"))
                {
                    urlStruct.fileName = fileNameOnly + "(" + (i++) + ")";
                    if (extension != "")
                    {
                        urlStruct.fileName += extension; 
                    }
                }
                this.Text = urlStruct.fileName;


                if (urlStruct.fileName != oldUS.fileName)
                {
                    for (int k = 0; k < Form1.global.usList.Count; k++)
                    {
                        if (Form1.global.usList[k].fileNameOrig == urlStruct.fileNameOrig &&
                            Form1.global.usList[k].fileName == urlStruct.fileNameOrig)
                        {
                            Form1.global.usList[k] = urlStruct;
                            break;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Application.ProductName + " - Error");
                Close();
            }
        }
        #endregion

        #region private void wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        private void wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Stopping and exiting only change menu state; the transfer is cancelled here, on the
            // next progress event after the request.
            if (startStopMenu.Text == global.menuStartText || exitMenu.Checked)
            {
                ((WebClient)sender).CancelAsync();
            }
            else
            {
                lastDownloadData = e.BytesReceived; 

                toolStripProgressBar1.Value = e.ProgressPercentage;
                tlbBottomInfo.Text = e.ProgressPercentage + "%     ";
                // Above 1 MiB (1048576 bytes) the counts are shown in KiB, e.g. 5,242,880 bytes as
                // "5,120 KiB"; N0 groups digits using the current culture.
                if (e.TotalBytesToReceive > 1048576)
                {
                    tlbBottomInfo.Text += (e.BytesReceived / 1024).ToString("N0" ) + " KiB / " + (e.TotalBytesToReceive / 1024).ToString("N0") + " KiB";
                }
                else
                {
                    tlbBottomInfo.Text += (e.BytesReceived).ToString("N0") + " byte / " + (e.TotalBytesToReceive).ToString("N0") + " byte";
                }
            }
        }
        #endregion

        #region private void wc_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        private void wc_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            timer1.Stop();
            if (e.Cancelled)
            {
                try
                {
                    // A cancelled transfer leaves a partial ".idl" file, which is removed here.
                    File.Delete(fullFileName() + ".idl");
                }
                catch (System.Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }

                if (exitMenu.Checked)
                {
                    // A cancel caused by Exit leaves the text at Start; the check keeps a finished
                    // entry, marked OK, from being removed here.
                    if (startStopMenu.Text != global.menuOkText)
                    {
                        Form1.global.usList.Remove(urlStruct);
                    }
                    Dispose();
                }
                else
                {
                    // The menu already reads Start, so the user can restart or exit.
                    tlbBottomInfo.Text = "The download has been cancelled";
                }
            }
            else if (e.Error != null)
            {
                // The transfer has stopped, so Start retries it and Exit closes at once.
                startStopMenu.Text = global.menuStartText;
                removeProgressBar();
                tlbBottomInfo.Text = e.Error.Message;
            }
            else
            {
                startStopMenu.Text = global.menuOkText;
                startStopMenu.Visible = false;
                runMenu.Visible = true;
                copyInfoMenu.Visible = true;
                copyHashMenu.Visible = true;

                try
                {
                    string fullFN = fullFileName();
                    // Gives the completed file its final name; if this fails, the hash and later
                    // steps still use the final name.
                    System.IO.File.Move(fullFN + ".idl", fullFN);
                }
                catch (System.Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, Application.ProductName + " - Error");
                }

                // Leaves "TYPE: hexhash" in tlbBottomInfo, which the following steps read back as
                // the hash source.
                hash();

                string fileNameShort = urlStruct.fileName;
                if (fileNameShort.Length > 20)
                {
                    // Tooltip names are cut to 20 characters plus "...", e.g. a 30-character name
                    // keeps its first 20.
                    fileNameShort = fileNameShort.Substring(0, 20);
                    fileNameShort += "...";
                }
                Form1.global.shortHashTooltip = fileNameShort + "\n" + shortHash(removeHashType(tlbBottomInfo.Text));

                if (Form1.global.hashTooltip != Form1.hashTooltipEnum.off)
                {
                    hashTextTooltip();
                }

                try
                {
                    // The VirusTotal lookup is offered only for known sizes above 0 and below
                    // 268435456 bytes (256 MiB).
                    if ((urlStruct.fileSizeInt64 > 0 && urlStruct.fileSizeInt64 < 268435456))
                    {
                        virusTotalMenu.Visible = true;
                    }
                }
                catch { }

                if (Form1.global.playSound)
                {
                    gong();
                }

                // Moves the entry from the pending list to the finished list; the removal runs
                // before hash and icon are set on urlStruct.
                Form1.global.usList.Remove(urlStruct);
                // Stored with its type prefix, e.g. "SHA256: ...", exactly as shown in the status
                // bar.
                urlStruct.hash = tlbBottomInfo.Text;
                try
                {
                    // Failure to get the file's associated icon is ignored and the form keeps its
                    // default icon.
                    System.Drawing.Icon fileIcon = System.Drawing.Icon.ExtractAssociatedIcon(fullFileName());
                    this.Icon = fileIcon;
                    urlStruct.icon = fileIcon;
                }
                catch { }
                Form1.global.fileDataList.Add(urlStruct);

                createChecksumFile();
                createOriginalDate();
            }
        }
        #endregion

        #region private void createOriginalDate()
        private void createOriginalDate()
        {
            if (Form1.global.useOriginalDate == false)
            {
                return;
            }

            try
            {
                string fullFN = fullFileName();
                // Parses the server's date text with the current culture; if it cannot be parsed,
                // the catch leaves the file with its download times.
                System.DateTime origDateTime = System.Convert.ToDateTime(urlStruct.fileDate);
                System.IO.File.SetLastWriteTime(fullFN, origDateTime);
                System.IO.File.SetLastAccessTime(fullFN, origDateTime);
                System.IO.File.SetCreationTime(fullFN, origDateTime);
            }
            catch { }
        }
        #endregion

        #region private void createChecksumFile()
        private void createChecksumFile()
        {
            // With the hash type off there is no hash, and no extension to keep the download apart.
            if (Form1.global.addChecksumFile == false || Form1.global.hashType == Form1.hashEnum.off)
            {
                return;
            }

            string hash = removeHashType(tlbBottomInfo.Text);
            string fn = urlStruct.fileName;

            // Uses the "hash *name" line that md5sum and sha*sum style tools read, with the bare
            // file name so it can be checked from the same folder.
            string fileText = hash + " *" + fn + Environment.NewLine;
            string ext = "";
            switch (Form1.global.hashType)
            {
                // The checksum file sits beside the download as name plus extension, e.g.
                // "setup.exe.sha256".
                case Form1.hashEnum.md5: ext = ".md5"; break;
                case Form1.hashEnum.sha1: ext = ".sha"; break;
                case Form1.hashEnum.sha256: ext = ".sha256"; break;
            }

            try
            {
                System.IO.File.WriteAllText(fullFileName() + ext, fileText);
            }
            catch { }
        }
        #endregion

        #region string shortHash(string hashText)
        /// <summary>
        /// Keeps shortTooltipChar characters from each end, e.g. with 4, "0123456789abcdef" becomes
        /// "0123...cdef"; the text needs at least that many characters or Substring throws.
        /// </summary>
        string shortHash(string hashText)
        {
            int cnt = Form1.global.shortTooltipChar;
            string hashBegin = hashText.Substring(0, cnt);
            string hashEnd = hashText.Substring(hashText.Length - cnt);
            hashText = hashBegin + "..." + hashEnd;

            return hashText;
        }
        #endregion

        #region private void hashTextTooltip()
        /// <summary>
        /// Builds Form1.global.hashText from the file name, cut to 33 characters plus "...", and
        /// the hash. In the cut mode the shortened hash gets its type prefix back; otherwise, with
        /// hashing on, the hash is split at half its length over two lines, e.g. a 64-character
        /// SHA256 into two 32-character lines.
        /// </summary>
        private void hashTextTooltip()
        {
            string hashText = removeHashType(tlbBottomInfo.Text);
            if (Form1.global.hashTooltip == Form1.hashTooltipEnum.cutted)
            {
                hashText = shortHash(hashText);

                string hashString = "";
                switch (Form1.global.hashType)
                {
                    case Form1.hashEnum.md5: hashString = "MD5: "; break;
                    case Form1.hashEnum.sha1: hashString = "SHA1: "; break;
                    case Form1.hashEnum.sha256: hashString = "SHA256: "; break;
                }
                hashText = hashString + hashText;
            }
            else if (Form1.global.hashType != Form1.hashEnum.off)
            {
                int pos = hashText.Length / 2;
                string hashTextA = hashText.Substring(0, pos);
                string hashTextB = hashText.Substring(pos);
                hashText = hashTextA + "\n" + hashTextB;
            }

            string fileNameShort = urlStruct.fileName;
            if (fileNameShort.Length > 33)
            {
                fileNameShort = fileNameShort.Substring(0, 33);
                fileNameShort += "...";
            }
            hashText = fileNameShort + "\n" + hashText;
            Form1.global.hashText = hashText;
        }
        #endregion

        #region private void startStopMenu_Click(object sender, EventArgs e)
        /// <summary>
        /// Stop only changes the text; the running transfer sees it and cancels itself in
        /// wc_DownloadProgressChanged.
        /// </summary>
        private void startStopMenu_Click(object sender, EventArgs e)
        {
            if (startStopMenu.Text == global.menuStartText)
            {
                downloadFile();

                startStopMenu.Text = global.menuStopText;
            }
            else
            {
                startStopMenu.Text = global.menuStartText;
            }
        }
        #endregion

        #region private void FormDownload_FormClosing(object sender, FormClosingEventArgs e)
        private void FormDownload_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close request is cancelled here; exitAndClose either disposes the form at once
            // or lets a running download cancel first.
            e.Cancel = true;
            exitAndClose();
        }
        #endregion

        #region private void exitMenu_Click(object sender, EventArgs e)
        private void exitMenu_Click(object sender, EventArgs e)
        {
            exitAndClose();
        }
        #endregion

        #region private void exitAndClose()
        /// <summary>
        /// When no download is running (text Start or OK) the entry is removed and the form
        /// disposed immediately. While downloading, Exit is recorded in exitMenu.Checked and the
        /// text set to Start; the next progress event cancels and the completed handler disposes
        /// the form.
        /// </summary>
        private void exitAndClose()
        {
            if (startStopMenu.Text != global.menuStopText)
            {
                Form1.global.usList.Remove(urlStruct);
                Dispose();
            }
            else
            {
                exitMenu.Checked = true;
                startStopMenu.Text = global.menuStartText;
            }
        }
        #endregion

        #region private void gong()
        private void gong()
        {
            System.Media.SoundPlayer snd = new System.Media.SoundPlayer()
            {
                Stream = Properties.Resources.gong
            };
            // SoundPlayer.Play plays in the background, so the completion handler does not wait
            // for the sound.
            snd.Play();
        }
        #endregion

        #region private void hash()
        private void hash()
        {
            // The label and the progress bar removal are painted by Refresh before the hash runs
            // on the UI thread, which blocks the window for large files.
            tlbBottomInfo.Text = "Calculate...";
            removeProgressBar();
            statusStrip1.Refresh();

            try
            {
                byte[] hashValue;
                using (FileStream fileStream = System.IO.File.OpenRead(fullFileName()))
                {
                    // With the hash type off no case matches and the label keeps "Calculate...".
                    switch (Form1.global.hashType)
                    {
                        case Form1.hashEnum.md5:
                            using (MD5 md5 = MD5.Create())
                            {
                                hashValue = md5.ComputeHash(fileStream);
                            }
                            // BitConverter gives "AB-01" style text; removing the dashes and
                            // lowering the case yields "ab01".
                            tlbBottomInfo.Text = "MD5: " + System.BitConverter.ToString(hashValue).Replace("-", "").ToLower();
                            fileStream.Close();
                            break;

                        case Form1.hashEnum.sha1:
                            using (SHA1 sha1 = SHA1.Create())
                            {
                                hashValue = sha1.ComputeHash(fileStream);
                            }
                            tlbBottomInfo.Text = "SHA1: " + System.BitConverter.ToString(hashValue).Replace("-", "").ToLower();
                            fileStream.Close();
                            break;

                        case Form1.hashEnum.sha256:
                            using (System.Security.Cryptography.SHA256 sha256 = System.Security.Cryptography.SHA256.Create())
                            {
                                hashValue = sha256.ComputeHash(fileStream);
                            }
                            tlbBottomInfo.Text = "SHA256: " + System.BitConverter.ToString(hashValue).Replace("-", "").ToLower();
                            fileStream.Close();
                            break;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // On failure the error message replaces the hash in the label, and later readers
                // of the label get that text.
                tlbBottomInfo.Text = ex.Message;
            }
        }
        #endregion

        #region private void removeProgressBar()
        /// <summary>
        /// Removes both items and adds the label back, so it is left as the only item in the status
        /// strip.
        /// </summary>
        private void removeProgressBar()
        {
            statusStrip1.Items.Remove(tlbBottomInfo);
            statusStrip1.Items.Remove(toolStripProgressBar1);
            statusStrip1.Items.Add(tlbBottomInfo);
        }
        #endregion

        #region private void virusTotalMenu_Click(object sender, EventArgs e)
        private void virusTotalMenu_Click(object sender, EventArgs e)
        { 
            string hash = removeHashType(tlbBottomInfo.Text);
            // The hash comes from the status label, so this needs the hash computed by hash().
            string url = "https://www.virustotal.com/#/file/" + hash + "/detection";
            try
            {
                System.Diagnostics.Process.Start(url);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Application.ProductName + " - Error");
            }
        }
        #endregion

        #region private void copyInfoMenu_Click(object sender, EventArgs e)
        private void copyInfoMenu_Click(object sender, EventArgs e)
        {
            string copiedText = "File Name: " + urlStruct.fileName;
            copiedText += "\nLocal File Path: " + fullFileName();
            copiedText += "\nFile Size: " + urlStruct.fileSize;
            copiedText += "\nLast Modified: " + urlStruct.fileDate;
            copiedText += "\n";
            copiedText += "\nURL: " + urlStruct.urlOrig;
            // " ---" is the value the entry holds when there is no separate direct link; that line
            // is then left out.
            if (urlStruct.directLink != " ---")
            {
                copiedText += "\nDirect URL: " + urlStruct.directLink;
            }

            copiedText += "\n";
            // Ends the text with the status label, which holds the hash with its type prefix after
            // success.
            copiedText += "\n" + tlbBottomInfo.Text;

            try
            {
                System.Windows.Forms.Clipboard.SetText(copiedText);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Application.ProductName + " - Error");
            }
        }
        #endregion

        #region private void runMenu_Click(object sender, EventArgs e)
        private void runMenu_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(fullFileName());
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Application.ProductName + " - Error");
            }
        }
        #endregion

        #region private string fullFileName()
        private string fullFileName()
        {
            // Appends a backslash to the folder, so dlFolder is expected without a trailing one.
            return Form1.global.dlFolder + "\\" + urlStruct.fileName;
        }
        #endregion

        #region private void FormDownload_LocationChanged(object sender, EventArgs e)
        private void FormDownload_LocationChanged(object sender, System.EventArgs e)
        {
            // The label still holds its designer text until Load clears it, so moves during setup
            // are not saved.
            if (tlbBottomInfo.Text == "Bottom Info")
            {
                return;
            }
            // Negative coordinates, such as the far off-screen ones Windows gives minimized
            // windows, are not saved.
            if (Location.X < 0 || Location.Y < 0)
            {
                return;
            }
            if (ClientSize.Width != 420)
            {
                return;
            }
            // Saves only when the client height matches the configured size, e.g. dlFormSize 2
            // requires height 160; any other size means the window is not in its normal state.
            for (int i = 0; i < FormDownload.global.formSize.Count(); i++)
            {
                if (Form1.global.dlFormSize == i)
                {
                    if (ClientSize.Height != FormDownload.global.formSize[i])
                    {
                        return;
                    }
                }
            }
            
            Form1.global.dlFormPosX = Location.X;
            Form1.global.dlFormPosY = Location.Y;
        }
        #endregion

        #region private string removeHashType(string hash)
        /// <summary>
        /// Reads tlbBottomInfo.Text instead of the argument, except with the hash type off, when
        /// the argument comes back unchanged; all callers pass the label text.
        /// </summary>
        private string removeHashType(string hash)
        {
            switch (Form1.global.hashType)
            {
                case Form1.hashEnum.md5:
                    hash = tlbBottomInfo.Text.Replace("MD5: ", "");
                    break;

                case Form1.hashEnum.sha1:
                    hash = tlbBottomInfo.Text.Replace("SHA1: ", "");
                    break;

                case Form1.hashEnum.sha256:
                    hash = tlbBottomInfo.Text.Replace("SHA256: ", "");
                    break;
            }
            return hash;
        }
        #endregion

        #region private void timer1_Tick(object sender, EventArgs e)
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Bytes received since the previous tick; prevDownloadData then moves up so the next
            // tick measures only new data.
            int actDownloadData = (int)(lastDownloadData - prevDownloadData);
            prevDownloadData = lastDownloadData;
            if (startDelay < 3)
            {
                startDelay++;
                return;
            }

            // Bytes per 234 ms tick divided by 234 gives bytes per millisecond, which equals KB/s;
            // e.g. 468,000 bytes in one tick gives 2000, labelled "2 MB/s".
            int dl = actDownloadData / 234;
            // The difference can be negative when lastDownloadData falls below the previous tick's
            // value, as after a restart.
            if (dl < 0)
            {
                dl = 0;
            }
            pufferQueu.Enqueue(dl);
            pufferQueu.Dequeue();
            // The rounded-down average of the last 7 samples becomes one chart point, and the
            // oldest of the 100 points drops out.
            graphQueu.Enqueue((int)pufferQueu.Average());
            graphQueu.Dequeue();

            chart1.ChartAreas["ChartArea1"].AxisX.IsReversed = Form1.global.isLeftToRight;
            // The series is rebuilt from the queue on each tick instead of shifting the existing
            // points.
            chart1.Series["Download"].Points.Clear();
            int counter = 0;
            foreach (int value in graphQueu)
            {
                chart1.Series["Download"].Points.AddXY(counter++, value);
            }
        }
        #endregion

        #region private void chart1_FormatNumber(object sender, FormatNumberEventArgs e)
        /// <summary>
        /// Y values are in KB/s (see timer1_Tick); from 1000 on they are shown in MB/s, e.g. 1500
        /// as "1.5 MB/s" with the culture's decimal separator.
        /// </summary>
        private void chart1_FormatNumber(object sender, FormatNumberEventArgs e)
        {
            if (e.ElementType == ChartElementType.AxisLabels)
            {
                double value = e.Value;
                if (e.Value == 0)
                {
                    e.LocalizedValue = "0";
                }
                else if (value < 1000)
                {
                    e.LocalizedValue = value.ToString() + " KB/s";
                }
                else
                {
                    e.LocalizedValue = (value / 1000).ToString() + " MB/s";
                }
            }
        }
        #endregion

        #region private void copyHashMenu_Click(object sender, EventArgs e)
        private void copyHashMenu_Click(object sender, EventArgs e)
        {
            string hash = removeHashType(tlbBottomInfo.Text);
            try
            {
                System.Windows.Forms.Clipboard.SetText(hash);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Application.ProductName + " - Error");
            }
        }
        #endregion

        /// <summary>
        /// The chart is anchored on all sides, so its height changes one for one with the client
        /// height; it is hidden below 33 pixels, and grid and labels are dropped below 66, where
        /// they would not fit.
        /// </summary>
        private void FormDownload_ClientSizeChanged(object sender, EventArgs e)
        {
            if (chart1.ClientSize.Height < 33)
            {
                chart1.Visible = false;
            }
            else
            {
                chart1.Visible = true;
            }
            if (chart1.ClientSize.Height < 66)
            {
                chart1.ChartAreas["ChartArea1"].AxisY.MajorGrid.Enabled = false;
                chart1.ChartAreas["ChartArea1"].AxisY.LabelStyle.Enabled = false;
            }
            else
            {
                chart1.ChartAreas["ChartArea1"].AxisY.MajorGrid.Enabled = true;
                chart1.ChartAreas["ChartArea1"].AxisY.LabelStyle.Enabled = true;
            }
        }
    }
}
