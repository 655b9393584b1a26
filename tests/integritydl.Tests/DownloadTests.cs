/*
 * Runs FormDownload against a local FileServer and checks what is left behind: the saved bytes,
 * the hash recorded in Form1.global.fileDataList, the checksum file, and what stopping or a taken
 * file name does. xUnit builds a new instance for each test, so the constructor resets the shared
 * Form1.global settings and lists and makes a fresh temporary download folder, and Dispose deletes
 * that folder with everything in it. Each test hands a link to download(), then pumps window
 * messages with Ui.PumpUntil until the form has added its finished file, and only then asserts.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using Xunit;

namespace integritydl.Tests
{
    public class DownloadTests : IDisposable
    {
        /// <summary>
        /// A new GUID for each instance keeps the folders of different tests apart, named idl-
        /// followed by 32 hex digits.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "idl-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Byte i holds i * 7 wrapped to 0..255, so i = 37 gives 259 - 256 = 3; the content changes
        /// along the file, so a lost or shifted chunk changes the bytes compared below.
        /// </summary>
        readonly byte[] body = Enumerable.Range(0, 300000).Select(i => (byte)(i * 7)).ToArray();

        public DownloadTests()
        {
            Directory.CreateDirectory(folder);
            Form1.global.dlFolder = folder;
            Form1.global.hashType = Form1.hashEnum.sha256;
            Form1.global.hashTooltip = Form1.hashTooltipEnum.full;
            Form1.global.addChecksumFile = true;
            Form1.global.playSound = false;
            Form1.global.useOriginalDate = false;
            Form1.global.dlFormSize = 2;
            Form1.global.dlFormPosX = -1;
            Form1.global.dlFormPosY = -1;
            Form1.global.shortTooltipChar = 6;
            // Both lists are static and outlive each test; clearing them is what makes Count == 1
            // below mean that this test's download finished.
            Form1.global.usList.Clear();
            Form1.global.fileDataList.Clear();
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Starts a download the way the main window does: the link goes to usList and a
        /// FormDownload is shown.
        /// </summary>
        static FormDownload download(string url)
        {
            // The fields are filled as the main window fills them after a look-up, with " ---"
            // where there is no direct link or date.
            Form1.global.us = new Form1.urlStruct
            {
                url = url, urlOrig = url, referer = url, directLink = " ---",
                fileName = "data.bin", fileNameOrig = "data.bin",
                fileSize = "300,000 byte", fileSizeInt64 = 300000, fileDate = " ---"
            };
            // The finished download must take this entry out of usList again, as the first test
            // asserts.
            Form1.global.usList.Add(Form1.global.us);
            FormDownload form = new FormDownload();
            form.Show();
            return form;
        }

        static string hex(byte[] hash)
        {
            // BitConverter gives "AB-CD" for { 0xAB, 0xCD }; dropping the dashes and lowering the
            // case gives "abcd", the form in which hashes are compared here.
            return BitConverter.ToString(hash).Replace("-", "").ToLower();
        }

        [Fact]
        public void DownloadEndsWithTheFileItsHashAndTheChecksumFile()
        {
            // 300000 bytes in chunks of 30000 means ten writes with a 20 ms pause after each,
            // about 200 ms of transfer.
            using (FileServer server = new FileServer(body, 30000, 20))
            {
                FormDownload form = download(server.Url + "data.bin");
                // PumpUntil gives up after ten seconds, and the asserts below then report what is
                // missing.
                Ui.PumpUntil(() => Form1.global.fileDataList.Count == 1);
                form.Dispose();
            }

            string sha256 = hex(SHA256.Create().ComputeHash(body));
            Assert.Equal(body, File.ReadAllBytes(Path.Combine(folder, "data.bin")));
            Assert.False(File.Exists(Path.Combine(folder, "data.bin.idl")));
            Assert.Equal("SHA256: " + sha256, Form1.global.fileDataList[0].hash);
            // One line: the lowercase hash, a space, an asterisk and the file name, ended by the
            // platform's newline.
            Assert.Equal(sha256 + " *data.bin" + Environment.NewLine, File.ReadAllText(Path.Combine(folder, "data.bin.sha256")));
            Assert.Empty(Form1.global.usList);
            Assert.StartsWith("data.bin\n", Form1.global.shortHashTooltip);
        }

        [Fact]
        public void WithHashOffTheFileIsLeftClosedAndWhole()
        {
            Form1.global.hashType = Form1.hashEnum.off;
            // Three chunks of 100000 bytes with no pause between them.
            using (FileServer server = new FileServer(body, 100000, 0))
            {
                FormDownload form = download(server.Url + "data.bin");
                Ui.PumpUntil(() => Form1.global.fileDataList.Count == 1);
                form.Dispose();
            }

            // An open without sharing fails while the hashing still holds the file.
            string file = Path.Combine(folder, "data.bin");
            using (new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {
            }
            Assert.Equal(body, File.ReadAllBytes(file));
        }

        [Fact]
        public void TakenNameGetsANumber()
        {
            // A file of that name already exists, so the download must take another name and leave
            // this file as it is.
            File.WriteAllText(Path.Combine(folder, "data.bin"), "older");
            using (FileServer server = new FileServer(body, 100000, 0))
            {
                FormDownload form = download(server.Url + "data.bin");
                Ui.PumpUntil(() => Form1.global.fileDataList.Count == 1);
                form.Dispose();
            }

            Assert.Equal("data(1).bin", Form1.global.fileDataList[0].fileName);
            Assert.Equal(body, File.ReadAllBytes(Path.Combine(folder, "data(1).bin")));
            Assert.Equal("older", File.ReadAllText(Path.Combine(folder, "data.bin")));
        }

        [Fact]
        public void StopCancelsAndDeletesThePartial()
        {
            // 300 chunks of 1000 bytes with 20 ms pauses take about 6 s, long enough to press Stop
            // partway through.
            using (FileServer server = new FileServer(body, 1000, 20))
            {
                FormDownload form = download(server.Url + "data.bin");
                string partial = Path.Combine(folder, "data.bin.idl");
                // Waits until the partial .idl file holds bytes, so Stop lands while data is still
                // arriving.
                Ui.PumpUntil(() => File.Exists(partial) && new FileInfo(partial).Length > 0);
                ToolStripMenuItem startStop = Ui.Get<ToolStripMenuItem>(form, "startStopMenu");
                startStop.PerformClick();
                ToolStripStatusLabel info = Ui.Get<ToolStripStatusLabel>(form, "tlbBottomInfo");
                Ui.PumpUntil(() => info.Text == "The download has been cancelled");

                Assert.Equal("The download has been cancelled", info.Text);
                Assert.Equal("Start", startStop.Text);
                Assert.False(File.Exists(partial));
                Assert.Empty(Form1.global.fileDataList);
                form.Dispose();
            }
        }
    }
}
