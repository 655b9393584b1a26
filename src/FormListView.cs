/*
 * Shows the entries of the shared list Form1.global.fileDataList as rows of file name and hash,
 * each with an icon. From this list the user can sort rows, copy details, recalculate a hash, look
 * a hash up on VirusTotal or open the downloaded file. Selecting a row stores its name and hash in
 * the static global fields. The copy, context-menu and recalculate handlers read those fields and
 * find the matching list entry by file name. A recalculated hash is written back into the shared
 * list, and the view is then rebuilt through the Refresh menu item.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Diagnostics;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace integritydl
{

    public class FormListView : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem aZMenu;
        private System.Windows.Forms.ToolStripMenuItem zAMenu;
        private System.Windows.Forms.ToolStripMenuItem refreshMenu;
        private System.Windows.Forms.ToolStripMenuItem copyMenu;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ToolStripStatusLabel tlbInfo;
        private System.Windows.Forms.ToolStripMenuItem copyHashMenu;
        private System.Windows.Forms.ToolStripMenuItem fileNameContextMenu;
        private System.Windows.Forms.ToolStripMenuItem hashContextMenu;
        private System.Windows.Forms.ToolStripMenuItem copyItemContextMenu;
        private System.Windows.Forms.ToolStripMenuItem copyHashContextMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem virusTotalMenu;
        private System.Windows.Forms.ToolStripMenuItem runMenu;
        private System.Windows.Forms.ToolStripMenuItem dateContextMenu;
        private System.Windows.Forms.ToolStripMenuItem sizeContextMenu;
        private System.Windows.Forms.ToolStripMenuItem urlContextMenu;
        private System.Windows.Forms.ToolStripMenuItem recalculateMenu;
        private System.Windows.Forms.ToolStripMenuItem md5Menu;
        private System.Windows.Forms.ToolStripMenuItem sha1Menu;
        private System.Windows.Forms.ToolStripMenuItem sha256Menu;

        /// <summary>
        /// Holds the current selection so that handlers which receive no row (menu clicks,
        /// context-menu opening) can still find it. It also holds the label text shown when nothing
        /// is selected.
        /// </summary>
        public static class global
        {
            public const string defaultLabelText = "File Info";
            /// <summary>
            /// The file name doubles as the lookup key for findIndex, so rows with equal names
            /// resolve to the first matching entry.
            /// </summary>
            public static string listViewFileName = "";
            public static string listViewHash = "";
        }

        public FormListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Applies the runtime layout, which overrides the designer's client size, and adds the two
        /// columns. Because the columns are added here, the form must load before sorok fills rows.
        /// </summary>
        void FormListView_Load(object sender, EventArgs e)
        {
            this.Text = Application.ProductName + " - List";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(600, 300);
            Icon = Properties.Resources.icongreen64;

            // Stripping the ": " leaves "MD5", which recalculateMenu_DropDownItemClicked matches
            // against the "MD5: " prefix to choose the algorithm. SHA1 and SHA256 are derived the
            // same way.
            md5Menu.Text = "MD5: ".Replace(": ", "");

            sha1Menu.Text = "SHA1: ".Replace(": ", "");

            sha256Menu.Text = "SHA256: ".Replace(": ", "");

            // Copy actions stay disabled until a row is selected, because they read the selection
            // stored in global.
            copyMenu.Enabled = false;
            copyHashMenu.Enabled = false;
            tlbInfo.Text = global.defaultLabelText;
            listView1.View = View.Details;
            listView1.GridLines = true;
            listView1.FullRowSelect = true;
            listView1.ShowItemToolTips = true;
            listView1.MultiSelect = false;

            listView1.Columns.Add("File Name", 150);
            listView1.Columns.Add("Hash", 150);

        }

        void FormListView_Shown(object sender, EventArgs e)
        {
            sorok();
        }

        /// <summary>
        /// Rebuilds every row from the shared list, newest entry first, and gives each row its own
        /// icon from a fresh image list. The previous image list is disposed before the new one
        /// replaces it.
        /// </summary>
        private void sorok()
        {
            listView1.Items.Clear();

            // Sorting is switched off while rows are added, so that position i in Items matches
            // position i in the image list when icons are assigned below.
            listView1.Sorting = System.Windows.Forms.SortOrder.None;
            ImageList imageList1 = new ImageList();
            if (listView1.SmallImageList != null)
            {
                listView1.SmallImageList.Dispose();
            }
            listView1.SmallImageList = imageList1;

            Image image = null;

            string[] arr = new string[2];

            ListViewItem itm;
            // Walks the list backwards, so the last entry becomes row 0. Its icon is added at
            // image index 0 in the same pass, which keeps row and image positions equal.
            for (int i = Form1.global.fileDataList.Count - 1; i >= 0; i--)
            {
                arr[0] = Form1.global.fileDataList[i].fileName;
                arr[1] = Form1.global.fileDataList[i].hash;
                itm = new ListViewItem(arr);
                listView1.Items.Add(itm);

                // Falls back to the bundled bitmap when the entry has no icon or the conversion
                // throws, so every row still gets exactly one image.
                image = Properties.Resources.icon16bmp;

                try
                {
                    if (Form1.global.fileDataList[i].icon != null)
                    {
                        image = Form1.global.fileDataList[i].icon.ToBitmap();
                    }
                }
                catch
                {
                    image = Properties.Resources.icon16bmp;
                }
                imageList1.Images.Add(Form1.global.fileDataList[i].fileName, image);

            }
            // Row i gets image i. This relies on both collections having been filled in the same
            // order and to the same count above.
            for (int i = 0; i < Form1.global.fileDataList.Count; i++)
            {
                listView1.Items[i].ImageIndex = i;
            }

            // With no rows, sizing to content would collapse the columns, so they are sized to
            // their headers instead.
            if (listView1.Items.Count == 0)
            {
                listView1.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            }
            else
            {
                listView1.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            }

        }

        void aZMenu_Click(object sender, EventArgs e)
        {
            listView1.Sorting = System.Windows.Forms.SortOrder.Ascending;
        }

        void zAMenu_Click(object sender, EventArgs e)
        {
            listView1.Sorting = System.Windows.Forms.SortOrder.Descending;
        }

        /// <summary>
        /// Clears the selection-dependent state before rebuilding, since the rebuilt rows start
        /// unselected.
        /// </summary>
        void refreshMenu_Click(object sender, EventArgs e)
        {
            copyMenu.Enabled = false;
            copyHashMenu.Enabled = false;
            tlbInfo.Text = global.defaultLabelText;
            sorok();
        }

        void copyMenu_Click(object sender, EventArgs e)
        {
            // The label holds more than 32 characters only after a selection, for example "a.zip -
            // MD5: " plus 32 hex digits gives 45. The default "File Info" has 9 characters, so the
            // copy is skipped when nothing has been selected.
            if (tlbInfo.Text.Length > 32)
            {
                int index = findIndex(FormListView.global.listViewFileName);

                try
                {
                    Clipboard.SetText("File name: " + FormListView.global.listViewFileName + "\nUrl: " + Form1.global.fileDataList[index].urlOrig + "\nRedirect to: " + Form1.global.fileDataList[index].directLink + "\nFile date: " + Form1.global.fileDataList[index].fileDate + "\nFile size: " + Form1.global.fileDataList[index].fileSize + "\n" + FormListView.global.listViewHash);
                }
                catch (Exception ex)
                {
                    errorBottomOut(ex.Message);
                    return;
                }

            }
        }

        /// <summary>
        /// Shows a failure message in the status label and resets the selection state, so the copy
        /// actions go back to their disabled start.
        /// </summary>
        private void errorBottomOut(string text)
        {
            tlbInfo.Text = text;
            listView1.SelectedItems.Clear();
            copyMenu.Enabled = false;
            copyHashMenu.Enabled = false;
        }

        void listView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Deselecting also raises this event, so an empty selection is ignored and the last
            // stored name and hash are kept.
            if (listView1.SelectedItems.Count == 0) return;
            // The context menu is attached only on the first selection, so right-clicking before
            // any row is chosen shows no menu.
            if (copyMenu.Enabled == false)
            {
                copyMenu.Enabled = true;
                copyHashMenu.Enabled = true;
                listView1.ContextMenuStrip = contextMenuStrip1;
            }

            FormListView.global.listViewFileName = listView1.SelectedItems[0].SubItems[0].Text;
            FormListView.global.listViewHash = listView1.SelectedItems[0].SubItems[1].Text;

            tlbInfo.Text = FormListView.global.listViewFileName + " - " + FormListView.global.listViewHash;
        }

        void copyHashMenu_Click(object sender, EventArgs e)
        {

            // Uses the same label-length test as copyMenu_Click to skip the copy when no row has
            // been selected.
            if (tlbInfo.Text.Length > 32)
            {
                try
                {
                    Clipboard.SetText(removeHashType(FormListView.global.listViewHash));
                }
                catch (Exception ex)
                {
                    errorBottomOut(ex.Message);
                    return;
                }
            }

        }


        /// <summary>
        /// Strips the algorithm prefix, leaving only the hex digest. For example, "SHA1: ab01…"
        /// becomes "ab01…".
        /// </summary>
        private string removeHashType(string hash)
        {
            return hash.Replace("MD5: ", "")
                        .Replace("SHA1: ", "")
                        .Replace("SHA256: ", "");
        }

        /// <summary>
        /// Refreshes the menu for the selected entry just before it appears. It fills in the
        /// labels, greys out the hash types already present and shows the VirusTotal item only for
        /// sizes in range.
        /// </summary>
        void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                fileNameContextMenu.Text = FormListView.global.listViewFileName;
            }
            catch
            {
                fileNameContextMenu.Text = "File Name";
            }

            try
            {
                hashContextMenu.Text = FormListView.global.listViewHash;
            }
            catch
            {
                hashContextMenu.Text = "Hash";
            }
            

            // findIndex returns 0 when no name matches, so the first entry's details are shown in
            // that case.
            int index = findIndex(FormListView.global.listViewFileName);
            Form1.urlStruct fileDataListIndex = Form1.global.fileDataList[index];


            // An algorithm whose prefix is already in the stored hash string is disabled, leaving
            // only the other types to recalculate.
            if (fileDataListIndex.hash.Contains("MD5: "))
            {
                md5Menu.Enabled = false;
            }
            else
            {
                md5Menu.Enabled = true;
            }

            if (fileDataListIndex.hash.Contains("SHA1: "))
            {
                sha1Menu.Enabled = false;
            }
            else
            {
                sha1Menu.Enabled = true;
            }

            if (fileDataListIndex.hash.Contains("SHA256: "))
            {
                sha256Menu.Enabled = false;
            }
            else
            {
                sha256Menu.Enabled = true;
            }

            dateContextMenu.Text = fileDataListIndex.fileDate;
            sizeContextMenu.Text = fileDataListIndex.fileSize;

            try
            {
                // 268435456 bytes is 256 × 1024 × 1024. The item is visible only for sizes
                // strictly between zero and that bound.
                if (fileDataListIndex.fileSizeInt64 > 0 && fileDataListIndex.fileSizeInt64 < 268435456) //256 MB
                {
                    virusTotalMenu.Visible = true;
                }
                else
                {
                    virusTotalMenu.Visible = false;
                }
            }
            catch
            {
                
            }

            try
            {
                string text = fileDataListIndex.urlOrig;
                // URLs longer than 77 characters are shortened to their first 36 characters, "..."
                // and their last 36. A 100-character URL therefore shows as 75 characters.
                if (text.Length > 77)
                {
                    string text1 = text.Substring(0, 36);
                    string text2 = text.Substring(text.Length - 36);
                    text = text1 + "..." + text2;
                }
                
                urlContextMenu.Text = text;
            }
            catch
            {
                
            }
            try
            {
                // Uses the entry's icon when it converts. Otherwise, for example when there is no
                // icon, the generic file-name image is used.
                fileNameContextMenu.Image = (Image)fileDataListIndex.icon.ToBitmap();
            }
            catch
            {
                fileNameContextMenu.Image = (Image)Properties.Resources.filename;
            }
            
        }

        /// <summary>
        /// Linear search for the first entry with an exactly equal file name. When none matches it
        /// yields 0, not a not-found marker.
        /// </summary>
        private int findIndex(string fileName)
        {

            int index = 0;
            for (int i = 0; i < Form1.global.fileDataList.Count; i++)
            {
                if (Form1.global.fileDataList[i].fileName == fileName)
                {
                    index = i;
                    break;
                }
            }
            return index;

        }

        /// <summary>
        /// Builds the lookup address from the bare hex digest of the selected hash and opens it
        /// with the system's default handler.
        /// </summary>
        void virusTotalMenu_Click(object sender, EventArgs e)
        {
            string viewOfVirusCheckWindows = removeHashType(FormListView.global.listViewHash);
            string url = "https://www.virustotal.com/#/file/" + viewOfVirusCheckWindows + "/detection";

            try
            {
                Process.Start(url);
            }
            catch (Exception ex)
            {
                errorBottomOut(ex.Message);
                return;
            }
        }

        void runMenu_Click(object sender, EventArgs e)
        {
            // The selected file is expected inside the download folder under its listed name.
            // Process.Start hands the path to the shell to open.
            string filePath = Form1.global.dlFolder + "\\" + FormListView.global.listViewFileName;
            try
            {
                Process.Start(filePath);
            }
            catch (Exception ex)
            {
                errorBottomOut(ex.Message);
                return;
            }

        }

        private void setStringToClipboard(string s)
        {
            try
            {
                Clipboard.SetText(s);
            }
            catch (Exception ex)
            {
                errorBottomOut(ex.Message);
                return;
            }
        }

        void fileNameContextMenu_Click(object sender, EventArgs e)
        {
            setStringToClipboard(FormListView.global.listViewFileName);
        }

        void urlContextMenu_Click(object sender, EventArgs e)
        {
            int index = findIndex(FormListView.global.listViewFileName);
            Form1.urlStruct fileDataListIndex = Form1.global.fileDataList[index];
            string clipboardString = fileDataListIndex.urlOrig;
            setStringToClipboard(clipboardString);
        }

        void dateContextMenu_Click(object sender, EventArgs e)
        {
            int index = findIndex(FormListView.global.listViewFileName);
            Form1.urlStruct fileDataListIndex = Form1.global.fileDataList[index];
            string clipboardString = fileDataListIndex.fileDate;
            setStringToClipboard(clipboardString);
        }

        void sizeContextMenu_Click(object sender, EventArgs e)
        {
            int index = findIndex(FormListView.global.listViewFileName);
            Form1.urlStruct fileDataListIndex = Form1.global.fileDataList[index];
            string clipboardString = fileDataListIndex.fileSize;
            setStringToClipboard(clipboardString);
        }

        void hashContextMenu_Click(object sender, EventArgs e)
        {
            int index = findIndex(FormListView.global.listViewFileName);
            Form1.urlStruct fileDataListIndex = Form1.global.fileDataList[index];
            string clipboardString = fileDataListIndex.hash;
            setStringToClipboard(clipboardString);
        }
 
        /// <summary>
        /// Rehashes the selected file on disk with the algorithm whose menu item was clicked. The
        /// result is stored in the shared list and the view is rebuilt, while the result message
        /// stays in the status label.
        /// </summary>
        void recalculateMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

            int index = findIndex(FormListView.global.listViewFileName);
            Form1.urlStruct fileDataListIndex = Form1.global.fileDataList[index];
 
            // SHA1 is the fallback when no prefix matches the clicked item's text.
            Form1.hashEnum hashType = Form1.hashEnum.sha1;
            ToolStripItem ctx = e.ClickedItem;
            string newHash = "";
            // The menu is closed and the status strip repainted first, so "Calculate..." is
            // visible while the hash runs on the UI thread.
            contextMenuStrip1.Close();

            tlbInfo.Text = "Calculate...";
            statusStrip1.Refresh();

            // "MD5: ".Contains("MD5") is true, while neither SHA prefix contains "MD5". Only one
            // of these checks can match the texts set in FormListView_Load.
            if ("MD5: ".Contains(ctx.Text))
            {
                hashType = Form1.hashEnum.md5;
            }
            if ("SHA1: ".Contains(ctx.Text))
            {
                hashType = Form1.hashEnum.sha1;
            }
            if ("SHA256: ".Contains(ctx.Text))
            {
                hashType = Form1.hashEnum.sha256;
            }

            string fileWithPath = Form1.global.dlFolder + "\\" + fileDataListIndex.fileName;

            try
            {
                using (FileStream fs = File.OpenRead(fileWithPath))
                {
                    switch (hashType)
                    {
                        case Form1.hashEnum.md5:
                            using (MD5 md5 = MD5.Create())
                            {
                                // BitConverter gives "AB-01-…". Removing dashes and lowercasing
                                // yields "ab01…", with the algorithm prefix the other handlers
                                // search for.
                                newHash = "MD5: " + BitConverter.ToString(md5.ComputeHash(fs)).Replace("-", string.Empty).ToLower();
                            }
                            fs.Close();
                            break;

                        case Form1.hashEnum.sha1:
                            using (SHA1 sha1 = SHA1.Create())
                            {
                                newHash = "SHA1: " + BitConverter.ToString(sha1.ComputeHash(fs)).Replace("-", string.Empty).ToLower();
                            }
                            fs.Close();
                            break;

                        case Form1.hashEnum.sha256:
                            using (SHA256 sha256 = SHA256.Create())
                            {
                                newHash = "SHA256: " + BitConverter.ToString(sha256.ComputeHash(fs)).Replace("-", string.Empty).ToLower();
                            }
                            fs.Close();
                            break;
                    }
                }

                // The updated entry is stored back into the shared list at the same index, and the
                // selection's hash follows it.
                fileDataListIndex.hash = newHash;
                FormListView.global.listViewHash = newHash;
                tlbInfo.Text = fileDataListIndex.fileName + " - " + newHash;
                Form1.global.fileDataList[index] = fileDataListIndex;

            }
            catch (Exception ex)
            {
                tlbInfo.Text = ex.Message;
            }

            // The Refresh handler resets the label to its default, so the result or error text is
            // saved and then restored after the rebuild.
            string t = tlbInfo.Text;
            refreshMenu.PerformClick();
            tlbInfo.Text = t;
        }

        /// <summary>
        /// Disposes the designer container, which owns the context menu created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the menus, status strip, list view and context menu and wires their events. The
        /// runtime settings in FormListView_Load then adjust size, columns and list behaviour.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.aZMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.zAMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.copyMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.copyHashMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tlbInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.listView1 = new System.Windows.Forms.ListView();
            this.fileNameContextMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.hashContextMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.copyItemContextMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.copyHashContextMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.urlContextMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.dateContextMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.sizeContextMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.recalculateMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.md5Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.sha1Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.sha256Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.virusTotalMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.runMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aZMenu,
            this.zAMenu,
            this.refreshMenu,
            this.copyMenu,
            this.copyHashMenu});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(464, 29);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // aZMenu
            // 
            this.aZMenu.Name = "aZMenu";
            this.aZMenu.Size = new System.Drawing.Size(57, 25);
            this.aZMenu.Text = "A - Z";
            this.aZMenu.Click += new System.EventHandler(this.aZMenu_Click);
            // 
            // zAMenu
            // 
            this.zAMenu.Name = "zAMenu";
            this.zAMenu.Size = new System.Drawing.Size(57, 25);
            this.zAMenu.Text = "Z - A";
            this.zAMenu.Click += new System.EventHandler(this.zAMenu_Click);
            // 
            // refreshMenu
            // 
            this.refreshMenu.Name = "refreshMenu";
            this.refreshMenu.Size = new System.Drawing.Size(79, 25);
            this.refreshMenu.Text = "Refresh";
            this.refreshMenu.Click += new System.EventHandler(this.refreshMenu_Click);
            // 
            // copyMenu
            // 
            this.copyMenu.Name = "copyMenu";
            this.copyMenu.Size = new System.Drawing.Size(135, 25);
            this.copyMenu.Text = "Copy Item Info";
            this.copyMenu.Click += new System.EventHandler(this.copyMenu_Click);
            // 
            // copyHashMenu
            // 
            this.copyHashMenu.Name = "copyHashMenu";
            this.copyHashMenu.Size = new System.Drawing.Size(103, 25);
            this.copyHashMenu.Text = "Copy Hash";
            this.copyHashMenu.Click += new System.EventHandler(this.copyHashMenu_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlbInfo});
            this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.statusStrip1.Location = new System.Drawing.Point(0, 234);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(464, 26);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tlbInfo
            // 
            this.tlbInfo.Name = "tlbInfo";
            this.tlbInfo.Size = new System.Drawing.Size(41, 21);
            this.tlbInfo.Text = "Info";
            // 
            // listView1
            // 
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.listView1.Location = new System.Drawing.Point(0, 29);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(464, 205);
            this.listView1.TabIndex = 2;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listView1_ItemSelectionChanged);
            // 
            // fileNameContextMenu
            // 
            this.fileNameContextMenu.Image = ((System.Drawing.Image)(Properties.Resources.filename));
            this.fileNameContextMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.fileNameContextMenu.Name = "fileNameContextMenu";
            this.fileNameContextMenu.Size = new System.Drawing.Size(193, 26);
            this.fileNameContextMenu.Text = "File Name";
            this.fileNameContextMenu.Click += new System.EventHandler(this.fileNameContextMenu_Click);
            // 
            // hashContextMenu
            // 
            this.hashContextMenu.Image = ((System.Drawing.Image)(Properties.Resources.hash16png));
            this.hashContextMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.hashContextMenu.Name = "hashContextMenu";
            this.hashContextMenu.Size = new System.Drawing.Size(193, 26);
            this.hashContextMenu.Text = "Hash";
            this.hashContextMenu.Click += new System.EventHandler(this.hashContextMenu_Click);
            // 
            // copyItemContextMenu
            // 
            this.copyItemContextMenu.Image = ((System.Drawing.Image)(Properties.Resources.copy));
            this.copyItemContextMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.copyItemContextMenu.Name = "copyItemContextMenu";
            this.copyItemContextMenu.Size = new System.Drawing.Size(193, 26);
            this.copyItemContextMenu.Text = "Copy Item Info";
            this.copyItemContextMenu.Click += new System.EventHandler(this.copyMenu_Click);
            // 
            // copyHashContextMenu
            // 
            this.copyHashContextMenu.Image = ((System.Drawing.Image)(Properties.Resources.hash16png));
            this.copyHashContextMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.copyHashContextMenu.Name = "copyHashContextMenu";
            this.copyHashContextMenu.Size = new System.Drawing.Size(193, 26);
            this.copyHashContextMenu.Text = "Copy Hash";
            this.copyHashContextMenu.Click += new System.EventHandler(this.copyHashMenu_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(190, 6);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileNameContextMenu,
            this.urlContextMenu,
            this.dateContextMenu,
            this.sizeContextMenu,
            this.hashContextMenu,
            this.toolStripSeparator2,
            this.copyItemContextMenu,
            this.copyHashContextMenu,
            this.toolStripSeparator1,
            this.recalculateMenu,
            this.virusTotalMenu,
            this.runMenu});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(194, 276);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // urlContextMenu
            // 
            this.urlContextMenu.Image = ((System.Drawing.Image)(Properties.Resources.url));
            this.urlContextMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.urlContextMenu.Name = "urlContextMenu";
            this.urlContextMenu.Size = new System.Drawing.Size(193, 26);
            this.urlContextMenu.Text = "Url";
            this.urlContextMenu.Click += new System.EventHandler(this.urlContextMenu_Click);
            // 
            // dateContextMenu
            // 
            this.dateContextMenu.Image = ((System.Drawing.Image)(Properties.Resources.time));
            this.dateContextMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.dateContextMenu.Name = "dateContextMenu";
            this.dateContextMenu.Size = new System.Drawing.Size(193, 26);
            this.dateContextMenu.Text = "Date";
            this.dateContextMenu.Click += new System.EventHandler(this.dateContextMenu_Click);
            // 
            // sizeContextMenu
            // 
            this.sizeContextMenu.Image = ((System.Drawing.Image)(Properties.Resources.filename));
            this.sizeContextMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.sizeContextMenu.Name = "sizeContextMenu";
            this.sizeContextMenu.Size = new System.Drawing.Size(193, 26);
            this.sizeContextMenu.Text = "Size";
            this.sizeContextMenu.Click += new System.EventHandler(this.sizeContextMenu_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(190, 6);
            // 
            // recalculateMenu
            // 
            this.recalculateMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.md5Menu,
            this.sha1Menu,
            this.sha256Menu});
            this.recalculateMenu.Image = ((System.Drawing.Image)(Properties.Resources.recalculate));
            this.recalculateMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.recalculateMenu.Name = "recalculateMenu";
            this.recalculateMenu.Size = new System.Drawing.Size(193, 26);
            this.recalculateMenu.Text = "Recalculate";
            this.recalculateMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.recalculateMenu_DropDownItemClicked);
            // 
            // md5Menu
            // 
            this.md5Menu.Name = "md5Menu";
            this.md5Menu.Size = new System.Drawing.Size(135, 26);
            this.md5Menu.Text = "Md5";
            // 
            // sha1Menu
            // 
            this.sha1Menu.Name = "sha1Menu";
            this.sha1Menu.Size = new System.Drawing.Size(135, 26);
            this.sha1Menu.Text = "Sha1";
            // 
            // sha256Menu
            // 
            this.sha256Menu.Name = "sha256Menu";
            this.sha256Menu.Size = new System.Drawing.Size(135, 26);
            this.sha256Menu.Text = "Sha256";
            // 
            // virusTotalMenu
            // 
            this.virusTotalMenu.Image = ((System.Drawing.Image)(Properties.Resources.virus));
            this.virusTotalMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.virusTotalMenu.Name = "virusTotalMenu";
            this.virusTotalMenu.Size = new System.Drawing.Size(193, 26);
            this.virusTotalMenu.Text = "VirusTotal";
            this.virusTotalMenu.Click += new System.EventHandler(this.virusTotalMenu_Click);
            // 
            // runMenu
            // 
            this.runMenu.Image = ((System.Drawing.Image)(Properties.Resources.run));
            this.runMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.runMenu.Name = "runMenu";
            this.runMenu.Size = new System.Drawing.Size(193, 26);
            this.runMenu.Text = "Run";
            this.runMenu.Click += new System.EventHandler(this.runMenu_Click);
            // 
            // FormListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 260);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormListView";
            this.Text = "FormListView";
            this.Load += new System.EventHandler(this.FormListView_Load);
            this.Shown += new System.EventHandler(this.FormListView_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
