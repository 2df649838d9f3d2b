/*
 * Main window that searches a folder tree on the UI thread for files whose extension is in the
 * chosen category or in the typed list, then hands the results to a copy or move dialog.
 * Search_Click builds the semicolon filter and shows one of two views. AddFiles or AddImages then
 * walk the directories, passing each file to actionFiles or actionImages. They pump messages with
 * Application.DoEvents, so Stop or closing the window can set _exit, which each directory call
 * checks before reading. Image hits keep a thumbnail in the ImageList, and Copy and Move read
 * whichever view is visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace FileLocator
{
    public class mainForm : Form
    {
        private IContainer components;
        private ComboBox FileType;
        private Button Search;
        private ListBox fileslist;
        private ListView imageslist;
        private ImageList images;
        private TextBox path;
        private Label lblDirPath;
        private Label lblFilter;
        private StatusStrip statusBar;
        private ToolStripStatusLabel version;
        private LinkLabel companylink;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileLocatorToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private Button stopsearch;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem CopyFilesTo;
        private CheckBox Recursive_Search;
        private ToolStripMenuItem MoveFilesTo;
        private Panel panel1;
        private Label lblseparate;
        private TextBox handfilter;
        private Label label1;

        /// <summary>
        /// Set by Stop and by closing, and cleared at each search start; it is only checked on
        /// entering a directory, so the folder being read is still finished.
        /// </summary>
        private bool _exit;
        /// <summary>
        /// Next free slot in images; reset to 0 together with the ImageList at each search, so item
        /// indices match picture positions.
        /// </summary>
        private int imageIndex;

        public mainForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: fileslist and imageslist sit at the same place and only one is shown per search;
        /// Search is the AcceptButton and stopsearch the CancelButton, so Enter starts and Esc
        /// stops a search.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(mainForm));
            FileType = new ComboBox();
            Search = new Button();
            fileslist = new ListBox();
            imageslist = new ListView();
            images = new ImageList(components);
            path = new TextBox();
            lblDirPath = new Label();
            lblFilter = new Label();
            statusBar = new StatusStrip();
            version = new ToolStripStatusLabel();
            companylink = new LinkLabel();
            menuStrip1 = new MenuStrip();
            fileLocatorToolStripMenuItem = new ToolStripMenuItem();
            exitToolStripMenuItem = new ToolStripMenuItem();
            toolsToolStripMenuItem = new ToolStripMenuItem();
            CopyFilesTo = new ToolStripMenuItem();
            MoveFilesTo = new ToolStripMenuItem();
            helpToolStripMenuItem = new ToolStripMenuItem();
            aboutToolStripMenuItem = new ToolStripMenuItem();
            stopsearch = new Button();
            Recursive_Search = new CheckBox();
            panel1 = new Panel();
            label1 = new Label();
            handfilter = new TextBox();
            lblseparate = new Label();
            statusBar.SuspendLayout();
            menuStrip1.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            //
            // FileType
            //
            FileType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            FileType.DropDownStyle = ComboBoxStyle.DropDownList;
            FileType.FormattingEnabled = true;
            FileType.Location = new Point(49, 10);
            FileType.Name = "FileType";
            FileType.Size = new Size(408, 21);
            FileType.Sorted = true;
            FileType.TabIndex = 0;
            //
            // Search
            //
            Search.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Search.Location = new Point(498, 116);
            Search.Name = "Search";
            Search.Size = new Size(95, 23);
            Search.TabIndex = 1;
            Search.Text = "Search";
            Search.UseVisualStyleBackColor = true;
            Search.Click += new EventHandler(Search_Click);
            //
            // fileslist
            //
            fileslist.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            fileslist.FormattingEnabled = true;
            fileslist.Location = new Point(12, 167);
            fileslist.Name = "fileslist";
            fileslist.Size = new Size(581, 342);
            fileslist.Sorted = true;
            fileslist.TabIndex = 2;
            fileslist.DoubleClick += new EventHandler(fileslist_DoubleClick);
            //
            // imageslist
            //
            imageslist.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            imageslist.LargeImageList = images;
            imageslist.Location = new Point(12, 167);
            imageslist.MultiSelect = false;
            imageslist.Name = "imageslist";
            imageslist.Size = new Size(581, 349);
            imageslist.Sorting = SortOrder.Ascending;
            imageslist.TabIndex = 3;
            imageslist.UseCompatibleStateImageBehavior = false;
            imageslist.DoubleClick += new EventHandler(imageslist_DoubleClick);
            //
            // images
            //
            images.ColorDepth = ColorDepth.Depth16Bit;
            images.ImageSize = new Size(64, 64);
            images.TransparentColor = Color.Transparent;
            //
            // path
            //
            path.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            path.Location = new Point(61, 118);
            path.Name = "path";
            path.Size = new Size(425, 20);
            path.TabIndex = 4;
            //
            // lblDirPath
            //
            lblDirPath.AutoSize = true;
            lblDirPath.Location = new Point(9, 121);
            lblDirPath.Name = "lblDirPath";
            lblDirPath.Size = new Size(49, 13);
            lblDirPath.TabIndex = 5;
            lblDirPath.Text = "Directory";
            //
            // lblFilter
            //
            lblFilter.AutoSize = true;
            lblFilter.Location = new Point(9, 13);
            lblFilter.Name = "lblFilter";
            lblFilter.Size = new Size(34, 13);
            lblFilter.TabIndex = 6;
            lblFilter.Text = "Filters";
            //
            // statusBar
            //
            statusBar.Items.AddRange(new ToolStripItem[] { version });
            statusBar.Location = new Point(0, 532);
            statusBar.Name = "statusBar";
            statusBar.Size = new Size(599, 22);
            statusBar.TabIndex = 7;
            statusBar.Text = "statusStrip1";
            //
            // version
            //
            version.Name = "version";
            version.Size = new Size(19, 17);
            version.Text = "v. ";
            //
            // companylink
            //
            companylink.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            companylink.AutoSize = true;
            companylink.Location = new Point(540, 517);
            companylink.Name = "companylink";
            companylink.Size = new Size(59, 13);
            companylink.TabIndex = 8;
            companylink.TabStop = true;
            companylink.Text = "cytadex";
            companylink.LinkClicked += new LinkLabelLinkClickedEventHandler(companylink_LinkClicked);
            //
            // menuStrip1
            //
            menuStrip1.Items.AddRange(new ToolStripItem[] { fileLocatorToolStripMenuItem, toolsToolStripMenuItem, helpToolStripMenuItem });
            menuStrip1.Location = new Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(599, 24);
            menuStrip1.TabIndex = 9;
            menuStrip1.Text = "menuStrip1";
            //
            // fileLocatorToolStripMenuItem
            //
            fileLocatorToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { exitToolStripMenuItem });
            fileLocatorToolStripMenuItem.Name = "fileLocatorToolStripMenuItem";
            fileLocatorToolStripMenuItem.Size = new Size(37, 20);
            fileLocatorToolStripMenuItem.Text = "File";
            //
            // exitToolStripMenuItem
            //
            exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            exitToolStripMenuItem.Size = new Size(92, 22);
            exitToolStripMenuItem.Text = "Exit";
            exitToolStripMenuItem.Click += new EventHandler(exitToolStripMenuItem_Click);
            //
            // toolsToolStripMenuItem
            //
            toolsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { CopyFilesTo, MoveFilesTo });
            toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            toolsToolStripMenuItem.Size = new Size(48, 20);
            toolsToolStripMenuItem.Text = "Tools";
            //
            // CopyFilesTo
            //
            CopyFilesTo.Name = "CopyFilesTo";
            CopyFilesTo.Size = new Size(148, 22);
            CopyFilesTo.Text = "Copy files to..";
            CopyFilesTo.Click += new EventHandler(CopyFilesTo_Click);
            //
            // MoveFilesTo
            //
            MoveFilesTo.Name = "MoveFilesTo";
            MoveFilesTo.Size = new Size(148, 22);
            MoveFilesTo.Text = "Move files to..";
            MoveFilesTo.Click += new EventHandler(MoveFilesTo_Click);
            //
            // helpToolStripMenuItem
            //
            helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { aboutToolStripMenuItem });
            helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            helpToolStripMenuItem.Size = new Size(44, 20);
            helpToolStripMenuItem.Text = "Help";
            //
            // aboutToolStripMenuItem
            //
            aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            aboutToolStripMenuItem.Size = new Size(107, 22);
            aboutToolStripMenuItem.Text = "About";
            aboutToolStripMenuItem.Click += new EventHandler(aboutToolStripMenuItem_Click);
            //
            // stopsearch
            //
            stopsearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            stopsearch.DialogResult = DialogResult.Cancel;
            stopsearch.Location = new Point(498, 29);
            stopsearch.Name = "stopsearch";
            stopsearch.Size = new Size(95, 23);
            stopsearch.TabIndex = 10;
            stopsearch.Text = "Stop";
            stopsearch.UseVisualStyleBackColor = true;
            stopsearch.Click += new EventHandler(stopsearch_Click);
            //
            // Recursive_Search
            //
            Recursive_Search.AutoSize = true;
            Recursive_Search.Location = new Point(12, 144);
            Recursive_Search.Name = "Recursive_Search";
            Recursive_Search.Size = new Size(227, 17);
            Recursive_Search.TabIndex = 11;
            Recursive_Search.Text = "Recursive Search - Search in sudirectories";
            Recursive_Search.UseVisualStyleBackColor = true;
            //
            // panel1
            //
            panel1.Controls.Add(lblseparate);
            panel1.Controls.Add(handfilter);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(lblFilter);
            panel1.Controls.Add(FileType);
            panel1.Location = new Point(12, 29);
            panel1.Name = "panel1";
            panel1.Size = new Size(472, 83);
            panel1.TabIndex = 12;
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Location = new Point(9, 44);
            label1.Name = "label1";
            label1.Size = new Size(34, 13);
            label1.TabIndex = 7;
            label1.Text = "Filters";
            //
            // handfilter
            //
            handfilter.Location = new Point(49, 41);
            handfilter.Name = "handfilter";
            handfilter.Size = new Size(257, 20);
            handfilter.TabIndex = 8;
            //
            // lblseparate
            //
            lblseparate.Location = new Point(312, 41);
            lblseparate.Name = "lblseparate";
            lblseparate.Size = new Size(157, 30);
            lblseparate.TabIndex = 9;
            lblseparate.Text = "Separate filters with semicolon. for ex. doc;xls;bak";
            //
            // mainForm
            //
            AcceptButton = Search;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = stopsearch;
            ClientSize = new Size(599, 554);
            Controls.Add(panel1);
            Controls.Add(Recursive_Search);
            Controls.Add(stopsearch);
            Controls.Add(companylink);
            Controls.Add(statusBar);
            Controls.Add(menuStrip1);
            Controls.Add(lblDirPath);
            Controls.Add(path);
            Controls.Add(imageslist);
            Controls.Add(fileslist);
            Controls.Add(Search);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MainMenuStrip = menuStrip1;
            Name = "mainForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "File Locator - CYTADEX";
            FormClosing += new FormClosingEventHandler(mainForm_FormClosing);
            Load += new EventHandler(mainForm_Load);
            statusBar.ResumeLayout(false);
            statusBar.PerformLayout();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private void Search_Click(object sender, EventArgs e)
        {
            // Cleared so that a Stop pressed during an earlier search does not end this one at
            // once.
            _exit = false;
            // Disabled while the search runs, so a click or Enter pumped by the walk cannot start a
            // second search into the same lists.
            Search.Enabled = false;
            // Falls back to c:\ when the box is empty or names no existing directory, so a
            // mistyped path searches the whole drive root.
            string searchPath = "c:\\";
            if (path.Text != "" && Directory.Exists(path.Text))
            {
                searchPath = path.Text;
            }
            // Both views and the thumbnails are emptied, so Copy and Move only ever see the results
            // of the latest search.
            imageslist.Clear();
            fileslist.Items.Clear();
            images.Images.Clear();
            imageIndex = 0;

            string extensions = "";
            bool isImages = false;
            // Contains is ordinal and case-sensitive on the whole item text, so order matters:
            // "Database" is tested before "Data", since "Database files (...)" also contains
            // "Data". "Disc Image files" does not contain "Images", so it is not treated as
            // images. With nothing selected the text is empty and no category applies.
            if (FileType.Text.Contains("Images"))
            {
                isImages = true;
                extensions = CommonFileExtensions.ImageFiles;
            }
            else if (FileType.Text.Contains("Documents"))
            {
                extensions = CommonFileExtensions.TextFiles;
            }
            else if (FileType.Text.Contains("Database"))
            {
                extensions = CommonFileExtensions.DatabaseFiles;
            }
            else if (FileType.Text.Contains("Data"))
            {
                extensions = CommonFileExtensions.DataFiles;
            }
            else if (FileType.Text.Contains("Audio"))
            {
                extensions = CommonFileExtensions.AudioFiles;
            }
            else if (FileType.Text.Contains("Video"))
            {
                extensions = CommonFileExtensions.VideoFiles;
            }
            else if (FileType.Text.Contains("Spreadsheet"))
            {
                extensions = CommonFileExtensions.SpreadsheetFiles;
            }
            else if (FileType.Text.Contains("Executable"))
            {
                extensions = CommonFileExtensions.ExecutableFiles;
            }
            else if (FileType.Text.Contains("CAD"))
            {
                extensions = CommonFileExtensions.CADFiles;
            }
            else if (FileType.Text.Contains("WEB"))
            {
                extensions = CommonFileExtensions.WEBFiles;
            }
            else if (FileType.Text.Contains("System"))
            {
                extensions = CommonFileExtensions.SystemFiles;
            }
            else if (FileType.Text.Contains("Config"))
            {
                extensions = CommonFileExtensions.ConfigFiles;
            }
            else if (FileType.Text.Contains("Compressed"))
            {
                extensions = CommonFileExtensions.CompressedFiles;
            }
            else if (FileType.Text.Contains("Disc Image"))
            {
                extensions = CommonFileExtensions.DiscImageFiles;
            }
            else if (FileType.Text.Contains("Developer"))
            {
                extensions = CommonFileExtensions.DeveloperFiles;
            }
            else if (FileType.Text.Contains("Backup"))
            {
                extensions = CommonFileExtensions.BackupFiles;
            }
            else if (FileType.Text.Contains("Misc"))
            {
                extensions = CommonFileExtensions.MiscFiles;
            }

            // Joins the category list and the typed list, e.g. Backup plus "log;ini" gives
            // "bak;tmp;log;ini". Typed entries are not lowercased, so only lowercase ones can
            // match. An empty filter splits to one empty entry, which matches only files without
            // an extension.
            string filter = extensions + (extensions != "" && handfilter.Text != "" ? ";" : "") + handfilter.Text;
            if (isImages)
            {
                imageslist.Visible = true;
                fileslist.Visible = false;
                // "*.*" lists every file; the extension test is done per file against the filter.
                AddImages(searchPath, "*.*", filter);
                // Re-enabled once the walk returns, whether it finished or was stopped.
                Search.Enabled = true;
                return;
            }
            fileslist.Visible = true;
            imageslist.Visible = false;
            AddFiles(searchPath, "*.*", filter);
            Search.Enabled = true;
        }

        /// <summary>
        /// Depth-first: handles this folder's files first, then, if Recursive is checked, each
        /// subfolder. Only UnauthorizedAccessException is caught, so a folder that denies access is
        /// skipped while everything found so far is kept.
        /// </summary>
        private void AddFiles(string path, string pattern, string extensions)
        {
            if (_exit)
            {
                return;
            }
            try
            {
                List<string> files = Directory.GetFiles(path, pattern).ToList();
                // Each call to actionFiles splits the filter again for its file.
                files.ForEach(s => actionFiles(s, extensions));
                if (Recursive_Search.Checked)
                {
                    List<string> directories = Directory.GetDirectories(path).ToList();
                    directories.ForEach(s => AddFiles(s, pattern, extensions));
                }
                // The pump runs once per folder; Stop, closing and repaints are handled here,
                // which is where _exit can turn true.
                Application.DoEvents();
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        /// <summary>
        /// Same walk as AddFiles, but each file goes to actionImages, which also pumps messages
        /// after every image.
        /// </summary>
        private void AddImages(string path, string pattern, string extensions)
        {
            if (_exit)
            {
                return;
            }
            try
            {
                List<string> files = Directory.GetFiles(path, pattern).ToList();
                files.ForEach(s => actionImages(s, extensions));
                if (Recursive_Search.Checked)
                {
                    List<string> directories = Directory.GetDirectories(path).ToList();
                    directories.ForEach(s => AddImages(s, pattern, extensions));
                }
                Application.DoEvents();
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        private void actionImages(string s, string extensions)
        {
            string[] filters = extensions.Split(new char[] { ';' });
            // Once the window is closed and disposed, the rest of the folder is passed over.
            if (!IsDisposed && filters.Contains(Path.GetExtension(s.ToLower()).Replace(".", "")))
            {
                Image image;
                try
                {
                    // A file that matched by extension but cannot be decoded throws here.
                    image = Image.FromFile(s);
                }
                catch (Exception)
                {
                    // A corrupt file, or one locked by another program, is skipped.
                    return;
                }
                // The image is added to the ImageList before the item is created, and imageIndex
                // is advanced after. This keeps each item's image index equal to the position of
                // its picture in the ImageList.
                // The list is handed a copy, so the file is released at once.
                images.Images.Add(new Bitmap(image));
                image.Dispose();
                // The caption is the full path, which double-click, Copy and Move use as the file
                // itself.
                ListViewItem item = new ListViewItem(s, imageIndex);
                imageslist.Items.Add(item);
                // Repaints now, since the walk holds the UI thread between pumps.
                imageslist.Update();
                // Selecting and scrolling to the newest item lets the user follow the search.
                item.Selected = true;
                item.EnsureVisible();
                imageIndex++;
                // Pumped per image because loading pictures is slow.
                Application.DoEvents();
            }
        }

        private void actionFiles(string s, string extensions)
        {
            string[] filters = extensions.Split(new char[] { ';' });
            // "C:\Docs\Notes.TXT" is lowercased, GetExtension gives ".txt", and the dot is
            // removed, leaving "txt", which is found in the Documents list.
            if (filters.Contains(Path.GetExtension(s.ToLower()).Replace(".", "")))
            {
                fileslist.Items.Add(s);
                // Repainted per hit, because this path pumps messages only once per folder.
                fileslist.Update();
                fileslist.SelectedIndex = fileslist.Items.Count - 1;
            }
        }

        private void fileslist_DoubleClick(object sender, EventArgs e)
        {
            if (fileslist.SelectedItem == null)
            {
                return;
            }
            // Items are full paths, so the selection goes straight to Process.Start.
            Process.Start(fileslist.SelectedItem.ToString());
        }

        private void imageslist_DoubleClick(object sender, EventArgs e)
        {
            if (imageslist.SelectedItems.Count == 0)
            {
                return;
            }
            // MultiSelect is off, so the first selected item is the only one.
            Process.Start(imageslist.SelectedItems[0].Text);
        }

        private void mainForm_Load(object sender, EventArgs e)
        {
            version.Text += Assembly.GetExecutingAssembly().GetName().Version + " " + Program.ProgramStatus;
            // The LinkData set here is what companylink_LinkClicked passes to Process.Start.
            companylink.Links.Add(0, 10, "www.cytadex.example");
            // Each item text must contain the keyword Search_Click tests for; renaming a category
            // here needs the matching change there. FileType is sorted, so add order does not set
            // the display order.
            FileType.Items.Add("Documents files (" + CommonFileExtensions.TextFiles + ")");
            FileType.Items.Add("Images files (" + CommonFileExtensions.ImageFiles + ")");
            FileType.Items.Add("Database files (" + CommonFileExtensions.DatabaseFiles + ")");
            FileType.Items.Add("Data files (" + CommonFileExtensions.DataFiles + ")");
            FileType.Items.Add("Audio files (" + CommonFileExtensions.AudioFiles + ")");
            FileType.Items.Add("Video files (" + CommonFileExtensions.VideoFiles + ")");
            FileType.Items.Add("Spreadsheet files (" + CommonFileExtensions.SpreadsheetFiles + ")");
            FileType.Items.Add("Executable files (" + CommonFileExtensions.ExecutableFiles + ")");
            FileType.Items.Add("CAD files (" + CommonFileExtensions.CADFiles + ")");
            FileType.Items.Add("WEB files (" + CommonFileExtensions.WEBFiles + ")");
            FileType.Items.Add("System files (" + CommonFileExtensions.SystemFiles + ")");
            FileType.Items.Add("Config files (" + CommonFileExtensions.ConfigFiles + ")");
            FileType.Items.Add("Compressed files (" + CommonFileExtensions.CompressedFiles + ")");
            FileType.Items.Add("Disc Image files (" + CommonFileExtensions.DiscImageFiles + ")");
            FileType.Items.Add("Developer files (" + CommonFileExtensions.DeveloperFiles + ")");
            FileType.Items.Add("Backup files (" + CommonFileExtensions.BackupFiles + ")");
            FileType.Items.Add("Misc files (" + CommonFileExtensions.MiscFiles + ")");
        }

        private void companylink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(e.Link.LinkData.ToString());
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ends the process directly rather than closing the form.
            Environment.Exit(0);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new aboutForm().ShowDialog();
        }

        private void mainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing during a search returns control to the walk below DoEvents; this flag makes
            // the remaining directory calls return, and actionImages checks IsDisposed for the
            // rest of the current folder.
            _exit = true;
        }

        private void stopsearch_Click(object sender, EventArgs e)
        {
            // Only sets the flag; the walk ends at the next directory it enters, after the current
            // folder's files.
            _exit = true;
        }

        /// <summary>
        /// Uses imageslist if it is visible and non-empty, otherwise fileslist. It copies every
        /// listed path into the dialog's Files with CopyStatus true, shows the dialog modally and
        /// disposes it afterwards. Before any search, both lists are empty and the warning is
        /// shown.
        /// </summary>
        private void CopyFilesTo_Click(object sender, EventArgs e)
        {
            if (imageslist.Visible && imageslist.Items.Count > 0)
            {
                copymoveForm form = new copymoveForm();
                form.CopyStatus = true;
                foreach (ListViewItem item in imageslist.Items)
                {
                    form.Files.Add(item.Text);
                }
                form.ShowDialog();
                // A form shown with ShowDialog is not disposed when closed, so it is disposed
                // here.
                form.Dispose();
                return;
            }
            if (fileslist.Visible && fileslist.Items.Count > 0)
            {
                copymoveForm form = new copymoveForm();
                form.CopyStatus = true;
                // actionFiles only adds strings, so the cast to string holds for every item.
                foreach (string file in fileslist.Items)
                {
                    form.Files.Add(file);
                }
                form.ShowDialog();
                form.Dispose();
                return;
            }
            MessageBox.Show(this, "You should find some files first in order to copy them.", "Copy files", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Same selection of the source list as CopyFilesTo_Click, but with CopyStatus false for a
        /// move.
        /// </summary>
        private void MoveFilesTo_Click(object sender, EventArgs e)
        {
            if (imageslist.Visible && imageslist.Items.Count > 0)
            {
                copymoveForm form = new copymoveForm();
                form.CopyStatus = false;
                foreach (ListViewItem item in imageslist.Items)
                {
                    form.Files.Add(item.Text);
                }
                form.ShowDialog();
                form.Dispose();
                return;
            }
            if (fileslist.Visible && fileslist.Items.Count > 0)
            {
                copymoveForm form = new copymoveForm();
                form.CopyStatus = false;
                foreach (string file in fileslist.Items)
                {
                    form.Files.Add(file);
                }
                form.ShowDialog();
                form.Dispose();
                return;
            }
            MessageBox.Show(this, "You should find some files first in order to move them.", "Copy files", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }
}
