/*
 * Checks FormListView, which lists the finished files kept in Form1.global.fileDataList: one row
 * per entry with the hash in the second column, and a hash menu that recomputes the selected
 * file's hash from its copy in dlFolder and writes it back to both the row and fileDataList.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using Xunit;

namespace integritydl.Tests
{
    public class ListViewTests
    {
        [Fact]
        public void ListShowsARowPerFinishedFileNewestFirst()
        {
            Form1.global.fileDataList.Clear();
            Form1.global.fileDataList.Add(new Form1.urlStruct { fileName = "a.zip", hash = "MD5: 01" });
            Form1.global.fileDataList.Add(new Form1.urlStruct { fileName = "b.zip", hash = "SHA1: 02" });

            FormListView list = new FormListView();
            list.Show();
            Ui.Pump();

            ListView rows = Ui.Get<ListView>(list, "listView1");
            Assert.Equal(2, rows.Items.Count);
            // b.zip was added last, yet it fills the first row.
            Assert.Equal("b.zip", rows.Items[0].Text);
            Assert.Equal("SHA1: 02", rows.Items[0].SubItems[1].Text);
            Assert.Equal("a.zip", rows.Items[1].Text);
            list.Dispose();
        }

        [Fact]
        public void RecalculateReplacesTheHashWithTheChosenType()
        {
            string folder = Path.GetTempPath();
            string name = "idl-" + Guid.NewGuid().ToString("N") + ".txt";
            File.WriteAllText(Path.Combine(folder, name), "integritydl");
            Form1.global.dlFolder = folder;
            Form1.global.fileDataList.Clear();
            // The stored "MD5: 00" does not match the file, so the new value can only come from
            // hashing the file again.
            Form1.global.fileDataList.Add(new Form1.urlStruct { fileName = name, hash = "MD5: 00", urlOrig = "http://127.0.0.1/" + name });

            FormListView list = new FormListView();
            list.Show();
            Ui.Pump();
            // The row is selected, and messages are pumped, before the menu click, which acts on
            // the selection.
            Ui.Get<ListView>(list, "listView1").Items[0].Selected = true;
            Ui.Pump();
            Ui.Get<ToolStripMenuItem>(list, "sha1Menu").PerformClick();
            Ui.Pump();

            string sha1 = BitConverter.ToString(SHA1.Create().ComputeHash(File.ReadAllBytes(Path.Combine(folder, name)))).Replace("-", "").ToLower();
            Assert.Equal("SHA1: " + sha1, Form1.global.fileDataList[0].hash);
            Assert.Equal("SHA1: " + sha1, Ui.Get<ListView>(list, "listView1").Items[0].SubItems[1].Text);
            list.Dispose();
            File.Delete(Path.Combine(folder, name));
        }
    }
}
