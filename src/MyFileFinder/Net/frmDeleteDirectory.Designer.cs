namespace MyFileFinder.Net
{
    partial class frmDeleteDirectory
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
            this.grpSyncProgress = new System.Windows.Forms.GroupBox();
            this.barTotalProgress = new System.Windows.Forms.ProgressBar();
            this.barCurrentProgress = new System.Windows.Forms.ProgressBar();
            this.lblCurrentProgress = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.wrkThread = new System.ComponentModel.BackgroundWorker();
            this.grpSyncProgress.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSyncProgress
            // 
            this.grpSyncProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSyncProgress.Controls.Add(this.barTotalProgress);
            this.grpSyncProgress.Controls.Add(this.barCurrentProgress);
            this.grpSyncProgress.Controls.Add(this.lblCurrentProgress);
            this.grpSyncProgress.Location = new System.Drawing.Point(12, 12);
            this.grpSyncProgress.Name = "grpSyncProgress";
            this.grpSyncProgress.Size = new System.Drawing.Size(352, 135);
            this.grpSyncProgress.TabIndex = 1;
            this.grpSyncProgress.TabStop = false;
            this.grpSyncProgress.Text = "Progress: 10 of 100 deleted.";
            // 
            // barTotalProgress
            // 
            this.barTotalProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.barTotalProgress.Location = new System.Drawing.Point(6, 99);
            this.barTotalProgress.Name = "barTotalProgress";
            this.barTotalProgress.Size = new System.Drawing.Size(340, 23);
            this.barTotalProgress.TabIndex = 3;
            // 
            // barCurrentProgress
            // 
            this.barCurrentProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.barCurrentProgress.Location = new System.Drawing.Point(6, 45);
            this.barCurrentProgress.Name = "barCurrentProgress";
            this.barCurrentProgress.Size = new System.Drawing.Size(340, 23);
            this.barCurrentProgress.TabIndex = 1;
            // 
            // lblCurrentProgress
            // 
            this.lblCurrentProgress.AutoSize = true;
            this.lblCurrentProgress.Location = new System.Drawing.Point(6, 29);
            this.lblCurrentProgress.Name = "lblCurrentProgress";
            this.lblCurrentProgress.Size = new System.Drawing.Size(159, 13);
            this.lblCurrentProgress.TabIndex = 0;
            this.lblCurrentProgress.Text = "Deleting 'file.ext' from 'destfolder'";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(292, 160);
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
            // frmDeleteDirectory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(379, 195);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpSyncProgress);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(2048, 229);
            this.Name = "DeleteDirectoryForm";
            this.Text = "Deleting Directory...";
            this.Load += new System.EventHandler(this.DeleteDirectoryForm_Load);
            this.grpSyncProgress.ResumeLayout(false);
            this.grpSyncProgress.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpSyncProgress;
        private System.Windows.Forms.ProgressBar barTotalProgress;
        private System.Windows.Forms.ProgressBar barCurrentProgress;
        private System.Windows.Forms.Label lblCurrentProgress;
        private System.Windows.Forms.Button btnCancel;
        private System.ComponentModel.BackgroundWorker wrkThread;
    }
}
