namespace MyFileFinder.Net
{
    partial class frmCopyFiles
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
            this.grpProgress = new System.Windows.Forms.GroupBox();
            this.barTotalProgress = new System.Windows.Forms.ProgressBar();
            this.lblCurrentProgress = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.wrkThread = new System.ComponentModel.BackgroundWorker();
            this.grpProgress.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpProgress
            // 
            this.grpProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpProgress.Controls.Add(this.barTotalProgress);
            this.grpProgress.Controls.Add(this.lblCurrentProgress);
            this.grpProgress.Location = new System.Drawing.Point(12, 12);
            this.grpProgress.Name = "grpProgress";
            this.grpProgress.Size = new System.Drawing.Size(352, 81);
            this.grpProgress.TabIndex = 1;
            this.grpProgress.TabStop = false;
            this.grpProgress.Text = "Progress:";
            // 
            // barTotalProgress
            // 
            this.barTotalProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.barTotalProgress.Location = new System.Drawing.Point(6, 45);
            this.barTotalProgress.Name = "barTotalProgress";
            this.barTotalProgress.Size = new System.Drawing.Size(340, 23);
            this.barTotalProgress.TabIndex = 1;
            // 
            // lblCurrentProgress
            // 
            this.lblCurrentProgress.AutoEllipsis = true;
            this.lblCurrentProgress.Location = new System.Drawing.Point(6, 24);
            this.lblCurrentProgress.Name = "lblCurrentProgress";
            this.lblCurrentProgress.Size = new System.Drawing.Size(340, 13);
            this.lblCurrentProgress.TabIndex = 0;
            this.lblCurrentProgress.Text = "Copying 'file.ext' to 'destfolder'";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(289, 105);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // wrkThread
            // 
            this.wrkThread.WorkerReportsProgress = true;
            this.wrkThread.WorkerSupportsCancellation = true;
            this.wrkThread.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wrkThread_DoWork);
            this.wrkThread.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wrkThread_RunWorkerCompleted);
            this.wrkThread.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.wrkThread_ProgressChanged);
            // 
            // frmCopyFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(376, 140);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpProgress);
            this.MaximizeBox = false;
            this.Name = "frmCopyFiles";
            this.Text = "Copying Files...";
            this.Load += new System.EventHandler(this.frmCopyFiles_Load);
            this.grpProgress.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpProgress;
        private System.Windows.Forms.ProgressBar barTotalProgress;
        private System.Windows.Forms.Label lblCurrentProgress;
        private System.Windows.Forms.Button btnCancel;
        private System.ComponentModel.BackgroundWorker wrkThread;
    }
}
