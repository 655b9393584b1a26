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
            Assert.Equal("b.zip", rows.Items[0].Text);
            Assert.Equal("SHA1: 02", rows.Items[0].SubItems[1].Text);
            Assert.Equal("a.zip", rows.Items[1].Text);
            list.Dispose();
        }
    }
}
