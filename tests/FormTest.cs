using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace FileLocator.Tests
{
    /// <summary>
    /// Shows a new mainForm in its own temp folder and works it through its controls, as a user would.
    /// </summary>
    public abstract class FormTest
    {
        protected mainForm Form;
        protected string Dir;

        [SetUp]
        public void OpenForm()
        {
            Dir = Path.Combine(Path.GetTempPath(), "FileLocator.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            Form = new mainForm();
            Form.Show();
            Application.DoEvents();
        }

        [TearDown]
        public void CloseForm()
        {
            Form.Close();
            Form.Dispose();
            Directory.Delete(Dir, true);
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        protected ToolStripItem Menu(string name)
        {
            return Form.MainMenuStrip.Items.Cast<ToolStripMenuItem>()
                .SelectMany(menu => menu.DropDownItems.Cast<ToolStripItem>()).Single(item => item.Name == name);
        }

        protected string Write(string name, string text = "x")
        {
            string file = Path.Combine(Dir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, text);
            return file;
        }

        /// <summary>
        /// Picks the category whose label starts with the keyword (none for null), types the filter and
        /// clicks Search.
        /// </summary>
        protected void Search(string category, string typed = "", bool recursive = false)
        {
            ComboBox types = Find<ComboBox>(Form, "FileType");
            types.SelectedIndex = category == null ? -1
                : types.Items.Cast<string>().ToList().FindIndex(s => s.StartsWith(category + " files"));
            Find<TextBox>(Form, "handfilter").Text = typed;
            Find<TextBox>(Form, "path").Text = Dir;
            Find<CheckBox>(Form, "Recursive_Search").Checked = recursive;
            Find<Button>(Form, "Search").PerformClick();
        }

        protected string[] Listed()
        {
            return Find<ListBox>(Form, "fileslist").Items.Cast<string>().ToArray();
        }

        /// <summary>
        /// Queues work on the modal dialog named dialogName, then opens it with open. A dialog that the
        /// work leaves open is closed, so a broken close fails the test instead of hanging it.
        /// </summary>
        protected void WithDialog(string dialogName, Action<Form> work, Action open)
        {
            Exception failure = null;
            Form.BeginInvoke((MethodInvoker)delegate
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != Form).ToList())
                {
                    try
                    {
                        if (dialog.Name == dialogName)
                            work(dialog);
                    }
                    catch (Exception e)
                    {
                        failure = e;
                    }
                    if (dialog.DialogResult == DialogResult.None)
                        dialog.Close();
                }
            });
            open();
            Assert.IsNull(failure, "" + failure);
        }
    }
}
