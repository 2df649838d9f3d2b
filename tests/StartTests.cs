/*
 * Checks the main window at start: 17 file categories and a status bar version, and an About
 * dialog that shows the same version and closes with OK.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace FileLocator.Tests
{
    [TestFixture]
    public class StartTests : FormTest
    {
        [Test]
        public void MainWindowListsCategoriesAndVersion()
        {
            Assert.AreEqual(17, Find<ComboBox>(Form, "FileType").Items.Count);
            Assert.AreEqual("v. 1.0.0.0 beta", Find<StatusStrip>(Form, "statusBar").Items["version"].Text);
        }

        [Test]
        public void AboutShowsVersionAndClosesOnOk()
        {
            string version = null;
            DialogResult result = DialogResult.None;
            WithDialog("aboutForm", about =>
            {
                version = Find<Label>(about, "lblversion").Text;
                Find<Button>(about, "ok").PerformClick();
                result = about.DialogResult;
            }, () => Menu("aboutToolStripMenuItem").PerformClick());
            // "beta" comes from Program.ProgramStatus, appended after the assembly version
            // 1.0.0.0.
            Assert.AreEqual("v. 1.0.0.0 beta", version);
            Assert.AreEqual(DialogResult.OK, result);
        }
    }
}
