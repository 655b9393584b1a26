/*
 * Drives Form1's handling of links copied to the clipboard, against a FileServer whose answer
 * method plays redirects, a file, an attachment, a directory and a 404. The constructor resets the
 * saved settings and Form1.global, points downloads at a fresh temporary folder, puts plain text
 * on the clipboard and shows a new Form1; Dispose closes the window, the server and the folder.
 * Each test puts a link on the clipboard through copy(), which pumps window messages until Form1
 * has dealt with it, and then reads the urlStruct in Form1.global.us and the window's controls.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace integritydl.Tests
{
    public class LinkTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "idl-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The handler is a static method because a field initializer cannot refer to instance
        /// members.
        /// </summary>
        readonly FileServer server = new FileServer(answer);
        readonly Form1 main;

        /// <summary>
        /// /start redirects to next, which redirects to the file; the others as their names say.
        /// </summary>
        static void answer(HttpListenerContext context)
        {
            HttpListenerResponse response = context.Response;
            switch (context.Request.Url.AbsolutePath)
            {
                case "/start":
                    // "next" is relative, so it resolves against /start to /next on the same
                    // server.
                    response.StatusCode = 302;
                    response.AddHeader("Location", "next");
                    break;
                case "/next":
                    response.StatusCode = 301;
                    response.AddHeader("Location", "/files/my%20file.bin");
                    break;
                // The path is matched in its escaped form, with %20 for the space.
                case "/files/my%20file.bin":
                    response.ContentLength64 = 1234;
                    response.AddHeader("Last-Modified", "Wed, 01 Jul 2026 10:00:00 GMT");
                    // A HEAD request gets the same headers but no body.
                    if (context.Request.HttpMethod == "GET")
                    {
                        response.OutputStream.Write(new byte[1234], 0, 1234);
                    }
                    break;
                case "/attach":
                    // 5242880 is 5 × 1024 × 1024 bytes; no body is written, so only the headers
                    // count.
                    response.ContentLength64 = 5242880;
                    response.AddHeader("Content-Disposition", "attachment; filename=\"report 2026.pdf\"");
                    break;
                // A path ending in a slash answers 200 with nothing in it.
                case "/dir/":
                    break;
                default:
                    response.StatusCode = 404;
                    break;
            }
        }

        public LinkTests()
        {
            Directory.CreateDirectory(folder);
            Properties.Settings.Default.Reset();
            Properties.Settings.Default.dlFolder = folder;
            Properties.Settings.Default.playSound = false;
            Form1.global.usList.Clear();
            Form1.global.fileDataList.Clear();
            Form1.global.us = new Form1.urlStruct();
            Clipboard.SetText("integritydl");
            main = new Form1();
            main.Show();
            Ui.Pump();
        }

        public void Dispose()
        {
            main.Dispose();
            server.Dispose();
            Directory.Delete(folder, true);
        }

        void copy(string link)
        {
            Clipboard.SetText(link);
            // Waiting ends once Form1 has taken the link as its current one, or once prevUrl shows
            // that it saw the link and the status bar no longer shows the link itself, as happens
            // for a failed or ignored link; after ten seconds it ends regardless.
            Ui.PumpUntil(() => Form1.global.us.urlOrig == link || Ui.Get<ToolStripStatusLabel>(main, "tlbStatus").Text != link && Form1.global.prevUrl == link);
        }

        [Fact]
        public void CopiedLinkIsFollowedToTheFileAndShown()
        {
            string link = server.Url + "start";
            copy(link);

            Form1.urlStruct us = Form1.global.us;
            Assert.Equal(link, us.urlOrig);
            Assert.Equal(link, us.referer);
            Assert.Equal(server.Url + "files/my%20file.bin", us.directLink);
            Assert.Equal(us.directLink, us.url);
            Assert.Equal("my file.bin", us.fileName);
            Assert.Equal("my file.bin", us.fileNameOrig);
            Assert.Equal(1234, us.fileSizeInt64);
            Assert.Equal("1,234 byte", us.fileSize);
            // Last-Modified is given in GMT, so the stored date is that moment in local time.
            Assert.Equal(new DateTime(2026, 7, 1, 10, 0, 0, DateTimeKind.Utc).ToLocalTime(), Convert.ToDateTime(us.fileDate));
            Assert.Equal("my file.bin", Ui.Get<TextBox>(main, "tbFileName").Text);
            Assert.Equal(us.directLink, Ui.Get<TextBox>(main, "tbDirectLink").Text);
            Assert.True(Ui.Get<ToolStripMenuItem>(main, "downloadMenu").Enabled);
        }

        [Fact]
        public void RedirectLevelEndsTheChain()
        {
            // Only one redirect is followed, so the chain stops at /next and the name comes from
            // that path.
            Form1.global.redirectLevel = 1;
            copy(server.Url + "start");

            Assert.Equal(server.Url + "next", Form1.global.us.directLink);
            Assert.Equal(server.Url + "next", Form1.global.us.url);
            Assert.Equal("next", Form1.global.us.fileName);
        }

        [Fact]
        public void ContentDispositionNamesTheFileAndLargeSizesShowInKiB()
        {
            string link = server.Url + "attach";
            copy(link);

            // /attach does not redirect, so directLink keeps " ---", and with no Last-Modified the
            // date does too; 5242880 / 1024 = 5120 shows in KiB, while 1234 in the first test
            // stays in bytes.
            Assert.Equal(" ---", Form1.global.us.directLink);
            Assert.Equal(link, Form1.global.us.url);
            Assert.Equal("report 2026.pdf", Form1.global.us.fileName);
            Assert.Equal("5,120 KiB", Form1.global.us.fileSize);
            Assert.Equal(" ---", Form1.global.us.fileDate);
        }

        [Fact]
        public void FailedLookUpShowsItsMessageAndKeepsTheLastLink()
        {
            string link = server.Url + "start";
            copy(link);
            // The 404 from /missing must leave the link from the first copy in place.
            copy(server.Url + "missing");

            Assert.Contains("404", Ui.Get<ToolStripStatusLabel>(main, "tlbStatus").Text);
            Assert.Equal(link, Form1.global.us.urlOrig);
        }

        [Fact]
        public void DirectoryIsSkippedOrOfferedUnderTheHostName()
        {
            string link = server.Url + "dir/";
            Form1.global.skipDirectory = true;
            copy(link);
            // The constructor reset urlOrig to null, so null here means the directory link was not
            // taken up.
            Assert.Null(Form1.global.us.urlOrig);

            Form1.global.skipDirectory = false;
            // As SettingsForm does when Redirect Level changes: the same link is looked up again.
            Form1.global.prevUrl = "";
            copy(link);
            // With nothing after the last slash, the host name stands in for the file name.
            Assert.Equal("127.0.0.1", Form1.global.us.fileName);
        }

        [Fact]
        public void ClipboardTextThatIsNoHttpLinkIsIgnored()
        {
            copy("ftp://127.0.0.1/a.zip");

            // The ftp text is recorded as seen but not looked up, and the status bar stays empty.
            Assert.Equal("ftp://127.0.0.1/a.zip", Form1.global.prevUrl);
            Assert.Null(Form1.global.us.urlOrig);
            Assert.Equal("", Ui.Get<ToolStripStatusLabel>(main, "tlbStatus").Text);
        }

        [Fact]
        public void DownloadMenuStartsADownloadWhoseHashGoesToTheTray()
        {
            copy(server.Url + "start");
            Ui.Get<ToolStripMenuItem>(main, "downloadMenu").PerformClick();

            // Single fails unless exactly one entry is queued.
            Assert.Equal(Form1.global.us, Form1.global.usList.Single());
            FormDownload download = Application.OpenForms.OfType<FormDownload>().Single();
            // Waits for the file to be finished and for hashText to be emptied again.
            Ui.PumpUntil(() => Form1.global.fileDataList.Count == 1 && Form1.global.hashText == "");
            Assert.True(File.Exists(Path.Combine(folder, "my file.bin")));
            Assert.Equal("", Form1.global.hashText);
            Assert.Equal(Form1.global.shortHashTooltip, Ui.Get<NotifyIcon>(main, "notifyIcon1").Text);
            download.Dispose();
        }

        [Fact]
        public void BalloonClickDoesWhatTooltipClickSays()
        {
            copy(server.Url + "start");
            NotifyIcon tray = Ui.Get<NotifyIcon>(main, "notifyIcon1");

            main.Hide();
            // With the window hidden, this action leaves it hidden; showPanel then brings it back.
            Form1.global.balloonAction = Form1.balloonEnum.hídeNalloon;
            Ui.Raise(tray, "OnBalloonTipClicked");
            Assert.False(main.Visible);
            Form1.global.balloonAction = Form1.balloonEnum.showPanel;
            Ui.Raise(tray, "OnBalloonTipClicked");
            Assert.True(main.Visible);

            // This action queues the looked-up link and opens a FormDownload, as downloadMenu does
            // in the test above.
            Form1.global.balloonAction = Form1.balloonEnum.startDownload;
            Ui.Raise(tray, "OnBalloonTipClicked");
            FormDownload download = Application.OpenForms.OfType<FormDownload>().Single();
            Ui.PumpUntil(() => Form1.global.fileDataList.Count == 1 && Form1.global.hashText == "");
            download.Dispose();

            // The hash balloon that follows starts nothing.
            Ui.Raise(tray, "OnBalloonTipClicked");
            Assert.Empty(Application.OpenForms.OfType<FormDownload>());
            Assert.Empty(Form1.global.usList);
        }

        [Fact]
        public void AutoHideHidesTheWindowWhenItLosesFocus()
        {
            Form1.global.autohide = false;
            // OnDeactivate is called directly, in place of a real loss of focus; only with
            // autohide set does the window hide.
            Ui.Raise(main, "OnDeactivate");
            Assert.True(main.Visible);

            Form1.global.autohide = true;
            Ui.Raise(main, "OnDeactivate");
            Assert.False(main.Visible);
        }
    }
}
