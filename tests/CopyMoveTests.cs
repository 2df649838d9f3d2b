/*
 * Drives mainForm's copy/move dialog on two listed text files and checks the files in a "to"
 * subfolder, the dialog's list of existing files and its counter. NUnit runs the base OpenForm
 * before FindFiles. So each test starts in a fresh temp folder that holds a.txt, b.txt and an
 * empty target folder, with a Documents search already listing both files.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace FileLocator.Tests
{
    [TestFixture]
    public class CopyMoveTests : FormTest
    {
        string a, b, target;

        [SetUp]
        public void FindFiles()
        {
            a = Write("a.txt", "new a");
            b = Write("b.txt", "new b");
            target = Path.Combine(Dir, "to");
            Directory.CreateDirectory(target);
            Search("Documents");
        }

        /// <summary>
        /// WithDialog queues the work before the menu click opens the modal dialog. C# lets no
        /// lambda capture an out parameter, so the counter text is kept in a local and copied out
        /// after the dialog closes.
        /// </summary>
        string[] CopyOrMove(string menu, bool replace, out string counter)
        {
            string[] existing = null;
            string shown = null;
            WithDialog("copymoveForm", dialog =>
            {
                Find<TextBox>(dialog, "destination").Text = target;
                Find<CheckBox>(dialog, "replace").Checked = replace;
                Find<Button>(dialog, "copy").PerformClick();
                existing = Find<ListBox>(dialog, "existingfiles").Items.Cast<string>().ToArray();
                shown = Find<Label>(dialog, "lblcounter").Text;
                Find<Button>(dialog, "close").PerformClick();
            }, () => Menu(menu).PerformClick());
            counter = shown;
            return existing;
        }

        [Test]
        public void CopyKeepsOrReplacesExistingFiles()
        {
            string counter;
            File.WriteAllText(Path.Combine(target, "a.txt"), "old a");
            // With replace off, the already present a.txt is the only file listed as existing and
            // keeps "old a". The counter still reads 2/2, and copying leaves both sources in
            // place.
            CollectionAssert.AreEqual(new[] { a }, CopyOrMove("CopyFilesTo", false, out counter));
            Assert.AreEqual("2/2", counter);
            Assert.AreEqual("old a", File.ReadAllText(Path.Combine(target, "a.txt")));
            Assert.AreEqual("new b", File.ReadAllText(Path.Combine(target, "b.txt")));
            Assert.IsTrue(File.Exists(a) && File.Exists(b));

            CollectionAssert.IsEmpty(CopyOrMove("CopyFilesTo", true, out counter));
            Assert.AreEqual("new a", File.ReadAllText(Path.Combine(target, "a.txt")));

            // Copying onto the files' own folder with replace on must leave a.txt's content
            // intact.
            target = Dir;
            CopyOrMove("CopyFilesTo", true, out counter);
            Assert.AreEqual("new a", File.ReadAllText(a));
        }

        [Test]
        public void MoveTakesFilesAway()
        {
            string counter;
            // Moving into the same folder must keep a.txt. Moving to the still empty "to" folder
            // must then remove both originals and carry their content across.
            target = Dir;
            CopyOrMove("MoveFilesTo", true, out counter);
            Assert.AreEqual("new a", File.ReadAllText(a));
            target = Path.Combine(Dir, "to");
            CopyOrMove("MoveFilesTo", false, out counter);
            Assert.IsFalse(File.Exists(a) || File.Exists(b));
            Assert.AreEqual("new a", File.ReadAllText(Path.Combine(target, "a.txt")));
            Assert.AreEqual("new b", File.ReadAllText(Path.Combine(target, "b.txt")));
        }
    }
}
