using System;
using System.Reflection;
using System.Windows.Forms;
namespace FileLocator
{
    public partial class aboutForm : Form
    {
        public aboutForm()
        {
            InitializeComponent();
        }

        private void aboutForm_Load(object sender, EventArgs e)
        {
            // The same version and status as the status bar of mainForm.
            lblversion.Text = "v. " + Assembly.GetExecutingAssembly().GetName().Version + " " + Program.ProgramStatus;
        }
    }
}
