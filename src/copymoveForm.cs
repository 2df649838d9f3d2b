/*
 * Copies or moves a list of files into a folder the user types in, creating that folder if the
 * user agrees. The caller sets Files and CopyStatus before the form is shown; CopyStatus chooses
 * copy or move and relabels the button and window title. copy_Click checks the destination and
 * hands off to copyFiles or moveFiles, which walk the same list and advance one shared progress
 * bar and counter. When replace is off, files whose name already exists in the destination are
 * listed, and double-clicking a listed entry opens it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
namespace FileLocator
{
    public partial class copymoveForm : Form
    {
        List<string> _files;
        /// <summary>
        /// Starts true, so the form copies unless CopyStatus is set to false.
        /// </summary>
        bool _copystatus = true;
        public copymoveForm()
        {
            InitializeComponent();
            _files = new List<string>();
        }
        /// <summary>
        /// Write-only: true labels the form for copying and false for moving.
        /// </summary>
        public bool CopyStatus
        {
            set
            {
                if (value)
                {
                    copy.Text = "Copy";
                    this.Text = "Copying files..";
                    _copystatus = value;
                }
                else
                {
                    copy.Text = "Move";
                    this.Text = "Moving files..";
                    _copystatus = value;
                }

            }
        }
        public List<string> Files 
        {get { return _files; }
         set { _files=value; }}

        private void copy_Click(object sender, EventArgs e)
        {
            // If the destination box is empty or the list is empty, the click does nothing and
            // shows no message.
            if (destination.Text != "" && _files.Count > 0)
            {
                if (Directory.Exists(destination.Text))
                {
                    if(_copystatus == true) 
                       copyFiles();
                    else
                        moveFiles();
                }
                else
                {
                    // Answering No ends the click without touching any file.
                    if (MessageBox.Show(this,"Destination folder does not exist. Would you like to be created?", "Destination folder"
                        ,MessageBoxButtons.YesNo ,MessageBoxIcon.Question) == DialogResult.Yes)
                    { 
                        Directory.CreateDirectory(destination.Text);
                     
                        if (_copystatus == true)
                            copyFiles();
                        else
                            moveFiles();
                    }
                }
            }
        }
        /// <summary>
        /// There is one unit per file, so five files give a range of 0 to 5; the loops raise Value
        /// themselves rather than calling PerformStep.
        /// </summary>
        private void setProgressBar(int max)
        {

            pbar.Value = 0;
            pbar.Minimum  = 0;
            pbar.Step = 1;
            pbar.Maximum = max;        
       

        }
        /// <summary>
        /// Copy all files to a folder, 
        /// keep the list of files on the existing listbox if files already exist
        /// option to replace existing files
        /// 
        /// </summary>
        private void copyFiles()
        {
            setProgressBar(_files.Count);
            // A source path that no longer exists is skipped but still counted. If the target
            // exists, replace is on and it is the same file, no branch matches and the file is
            // left alone.
            foreach (string item in _files)
            {
                if (File.Exists(item))
                {
                    // Only the file name is kept, so same-named sources from different folders
                    // share one target: with replace off, the later one is listed; with replace
                    // on, it overwrites the earlier one.
                    string filename = Path.GetFileName(item);
                    string fullpath = Path.Combine(destination.Text,filename);
                    // A file that already lives in the destination folder is its own target, and
                    // replacing it would empty it (copy) or delete it (move), so it is left as it is.
                    bool samefile = string.Equals(Path.GetFullPath(item), Path.GetFullPath(fullpath), StringComparison.OrdinalIgnoreCase);
                    if(File.Exists(fullpath) && replace.Checked == false)
                    {
                        // The list is never cleared, so entries build up across repeated clicks.
                        existingfiles.Items.Add(item);
                    }
                    else if(File.Exists(fullpath) && replace.Checked==true && !samefile)
                    {
                        File.Copy(item,fullpath,true);
                    }
                    else if(!File.Exists(fullpath))
                    {
                        File.Copy(item,fullpath,true);
                    }
                }

                // Runs for every path, skipped or listed too, so five paths always end at 5/5.
                pbar.Value = pbar.Value + 1;
                lblcounter.Text = pbar.Value.ToString() + "/"  + _files.Count.ToString();
                // The loop runs on the UI thread, so the label is repainted by hand to show
                // progress.
                lblcounter.Refresh();
            }
        }
        /// <summary>
        /// Move files, keep the list of files on the existing listbox if files already exist
        /// option to replace existing files
        /// </summary>
        private void moveFiles()
        {
            setProgressBar(_files.Count);
            foreach (string item in _files)
            {
                if (File.Exists(item))
                {
                    string filename = Path.GetFileName(item);
                    string fullpath = Path.Combine(destination.Text, filename);
                    bool samefile = string.Equals(Path.GetFullPath(item), Path.GetFullPath(fullpath), StringComparison.OrdinalIgnoreCase);
                    if (File.Exists(fullpath) && replace.Checked == false)
                    {
                        existingfiles.Items.Add(item);
                    }
                    else if (File.Exists(fullpath) && replace.Checked == true && !samefile)
                    {
                        // The old target is deleted first because File.Move fails when the target
                        // already exists.
                        File.Delete(fullpath);
                        File.Move(item , fullpath );
                    }
                    else if (!File.Exists(fullpath))
                    {
                        File.Move(item , fullpath );
                    }
                }
                pbar.Value = pbar.Value + 1;
                lblcounter.Text = pbar.Value.ToString() + "/" + _files.Count.ToString();
                lblcounter.Refresh();
            }
        }

        private void close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void copymoveForm_Load(object sender, EventArgs e)
        {
            // Reads the count at load, so Files must be set before the form is shown.
            lblcounter.Text = "0/" + _files.Count.ToString();
        }
        /// <summary>
        /// for existing file on the destination folder
        /// user has an option to open it
        /// </summary>
        private void existingfiles_DoubleClick(object sender, EventArgs e)
        {
            if (existingfiles.SelectedItem == null)
                return;
            // The listed entry is the source path, not the file already in the destination.
            System.Diagnostics.Process.Start(existingfiles.SelectedItem.ToString());
        }

    }
}
