/*
 * Checks which files a search lists for a category, a typed filter and the recursive option. It
 * also covers image thumbnails, stopping a folder walk, and opening a listed file by double-click.
 * WriteFiles runs after the base OpenForm and writes a.txt, B.LOG, noext, x.bak and d.db into the
 * temp folder, plus c.txt one level down in "sub".
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace FileLocator.Tests
{
    [TestFixture]
    public class SearchTests : FormTest
    {
        string a, log, noext, bak, db, c;

        [SetUp]
        public void WriteFiles()
        {
            a = Write("a.txt");
            log = Write("B.LOG");
            noext = Write("noext");
            bak = Write("x.bak");
            db = Write("d.db");
            c = Write(Path.Combine("sub", "c.txt"));
        }

        [Test]
        public void FindsCategoryInFolderAndSubfolders()
        {
            Search("Documents");
            // Documents must match .txt and the upper-case .LOG. It reaches sub/c.txt only when
            // recursive.
            CollectionAssert.AreEquivalent(new[] { a, log }, Listed());
            Search("Documents", recursive: true);
            CollectionAssert.AreEquivalent(new[] { a, log, c }, Listed());

            string d = Write(Path.Combine("sub2", "d.txt"));
            // The queued filter-only search can run only if messages are pumped during the
            // recursive search. The list must still end as that recursive result, including the
            // new sub2/d.txt.
            Form.BeginInvoke((MethodInvoker)(() => Search(null, "bak")));
            Search("Documents", recursive: true);
            CollectionAssert.AreEquivalent(new[] { a, log, c, d }, Listed());
        }

        [Test]
        public void FilterRules()
        {
            // A typed extension adds to the chosen category's matches.
            Search("Documents", "bak");
            CollectionAssert.AreEquivalent(new[] { a, log, bak }, Listed());
            Search(null, "bak");
            CollectionAssert.AreEquivalent(new[] { bak }, Listed());
            // With neither a category nor a filter, only the file without an extension is
            // expected.
            Search(null);
            CollectionAssert.AreEquivalent(new[] { noext }, Listed());
            // Search appends " files" to the keyword, so "Data" picks the Data category and not
            // Database, and only Database covers d.db.
            Search("Data");
            CollectionAssert.DoesNotContain(Listed(), db);
            Search("Database");
            CollectionAssert.Contains(Listed(), db);
        }

        /// <summary>
        /// Writes an 8x8 bitmap filled with one colour in the given format.
        /// </summary>
        string Picture(string name, Color color, ImageFormat format)
        {
            string file = Path.Combine(Dir, name);
            using (Bitmap bitmap = new Bitmap(8, 8))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                    g.Clear(color);
                bitmap.Save(file, format);
            }
            return file;
        }

        [Test]
        public void ImagesShowAsThumbnails()
        {
            string red = Picture("red.png", Color.Red, ImageFormat.Png);
            string blue = Picture("blue.jpg", Color.Blue, ImageFormat.Jpeg);
            // corrupt.png holds plain text, so it must be left out of the thumbnails.
            Write("corrupt.png");
            Search("Images");
            ListView view = Find<ListView>(Form, "imageslist");
            Assert.IsTrue(view.Visible);
            Assert.IsFalse(Find<ListBox>(Form, "fileslist").Visible);
            CollectionAssert.AreEquivalent(new[] { red, blue }, view.Items.Cast<ListViewItem>().Select(i => i.Text));
            foreach (ListViewItem item in view.Items)
            {
                // The pixel at (32, 32) must be strongly red for red.png's thumbnail only. The
                // blue JPEG must fail that test.
                Color shown = ((Bitmap)view.LargeImageList.Images[item.ImageIndex]).GetPixel(32, 32);
                Assert.AreEqual(item.Text == red, shown.R > 200 && shown.B < 50, item.Text + " shows " + shown);
            }
        }

        [Test]
        public void StopEndsWalkAtNextFolder()
        {
            string first = Picture("first.png", Color.Red, ImageFormat.Png);
            Directory.CreateDirectory(Path.Combine(Dir, "later"));
            Picture(Path.Combine("later", "second.png"), Color.Red, ImageFormat.Png);
            // The queued Stop click runs once the search pumps messages, so first.png is listed
            // but later/second.png in the subfolder is not.
            Form.BeginInvoke((MethodInvoker)(() => Find<Button>(Form, "stopsearch").PerformClick()));
            Search("Images", recursive: true);
            CollectionAssert.AreEqual(new[] { first },
                Find<ListView>(Form, "imageslist").Items.Cast<ListViewItem>().Select(i => i.Text));
        }

        [Test]
        public void DoubleClickOpensListedFile()
        {
            string marker = Path.Combine(Dir, "opened");
            // The script creates the marker file when run, and chmod makes it executable.
            // Filtering on "sh" must list and select it alone.
            string script = Write("open.sh", "#!/bin/sh\ntouch '" + marker + "'\n");
            Process.Start("chmod", "+x " + script).WaitForExit();
            Search(null, "sh");
            ListBox list = Find<ListBox>(Form, "fileslist");
            Assert.AreEqual(script, list.SelectedItem);
            // OnDoubleClick is protected, so reflection raises the list's DoubleClick as a user
            // would.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(list, new object[] { EventArgs.Empty });
            // The file opens asynchronously, so this polls for the marker up to 50 times at 100
            // ms, about 5 seconds in all.
            for (int i = 0; i < 50 && !File.Exists(marker); i++)
                Thread.Sleep(100);
            Assert.IsTrue(File.Exists(marker));
        }
    }
}
