namespace FileLocator
{
    partial class copymoveForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblDestination = new System.Windows.Forms.Label();
            this.destination = new System.Windows.Forms.TextBox();
            this.copy = new System.Windows.Forms.Button();
            this.pbar = new System.Windows.Forms.ProgressBar();
            this.lblcounter = new System.Windows.Forms.Label();
            this.close = new System.Windows.Forms.Button();
            this.replace = new System.Windows.Forms.CheckBox();
            this.existingfiles = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblDestination
            // 
            this.lblDestination.AutoSize = true;
            this.lblDestination.Location = new System.Drawing.Point(12, 9);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Size = new System.Drawing.Size(60, 13);
            this.lblDestination.TabIndex = 0;
            this.lblDestination.Text = "Destination";
            // 
            // destination
            // 
            this.destination.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.destination.Location = new System.Drawing.Point(78, 6);
            this.destination.Name = "destination";
            this.destination.Size = new System.Drawing.Size(298, 20);
            this.destination.TabIndex = 1;
            // 
            // copy
            // 
            this.copy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.copy.Location = new System.Drawing.Point(382, 4);
            this.copy.Name = "copy";
            this.copy.Size = new System.Drawing.Size(75, 23);
            this.copy.TabIndex = 2;
            this.copy.Text = "Copy/Move";
            this.copy.UseVisualStyleBackColor = true;
            this.copy.Click += new System.EventHandler(this.copy_Click);
            // 
            // pbar
            // 
            this.pbar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbar.Location = new System.Drawing.Point(78, 58);
            this.pbar.Name = "pbar";
            this.pbar.Size = new System.Drawing.Size(298, 22);
            this.pbar.TabIndex = 3;
            // 
            // lblcounter
            // 
            this.lblcounter.AutoSize = true;
            this.lblcounter.Location = new System.Drawing.Point(12, 68);
            this.lblcounter.Name = "lblcounter";
            this.lblcounter.Size = new System.Drawing.Size(43, 13);
            this.lblcounter.TabIndex = 4;
            this.lblcounter.Text = "counter";
            // 
            // close
            // 
            this.close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.close.Location = new System.Drawing.Point(382, 58);
            this.close.Name = "close";
            this.close.Size = new System.Drawing.Size(75, 23);
            this.close.TabIndex = 5;
            this.close.Text = "Close";
            this.close.UseVisualStyleBackColor = true;
            this.close.Click += new System.EventHandler(this.close_Click);
            // 
            // replace
            // 
            this.replace.AutoSize = true;
            this.replace.Location = new System.Drawing.Point(15, 32);
            this.replace.Name = "replace";
            this.replace.Size = new System.Drawing.Size(125, 17);
            this.replace.TabIndex = 6;
            this.replace.Text = "Replace existing files";
            this.replace.UseVisualStyleBackColor = true;
            // 
            // existingfiles
            // 
            this.existingfiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.existingfiles.FormattingEnabled = true;
            this.existingfiles.Location = new System.Drawing.Point(15, 120);
            this.existingfiles.Name = "existingfiles";
            this.existingfiles.Size = new System.Drawing.Size(438, 186);
            this.existingfiles.Sorted = true;
            this.existingfiles.TabIndex = 7;
            this.existingfiles.DoubleClick += new System.EventHandler(this.existingfiles_DoubleClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(208, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Files that already exist on destination folder";
            // 
            // copymoveForm
            // 
            this.AcceptButton = this.copy;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.close;
            this.ClientSize = new System.Drawing.Size(465, 319);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.existingfiles);
            this.Controls.Add(this.replace);
            this.Controls.Add(this.close);
            this.Controls.Add(this.lblcounter);
            this.Controls.Add(this.pbar);
            this.Controls.Add(this.copy);
            this.Controls.Add(this.destination);
            this.Controls.Add(this.lblDestination);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "copymoveForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Copying or moving files..";
            this.Load += new System.EventHandler(this.copymoveForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblDestination;
        private System.Windows.Forms.TextBox destination;
        private System.Windows.Forms.Button copy;
        private System.Windows.Forms.ProgressBar pbar;
        private System.Windows.Forms.Label lblcounter;
        private System.Windows.Forms.Button close;
        private System.Windows.Forms.CheckBox replace;
        private System.Windows.Forms.ListBox existingfiles;
        private System.Windows.Forms.Label label1;
    }
}
