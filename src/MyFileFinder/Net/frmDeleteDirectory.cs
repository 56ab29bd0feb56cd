/*
 * Deletes a list of files and folders on a BackgroundWorker while showing progress. On load it
 * counts the files to delete, with a plain path counting as one and a folder as all files beneath
 * it, then starts the worker. The worker empties each folder depth-first, first its subfolders,
 * then its files, then the folder itself, and reports after each file. The file counters are
 * written by the worker and read by the progress handler on the UI thread. Cancel only sets a flag
 * that the worker checks between steps; when the work ends, the form closes and raises
 * OnDeletionCompleted.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace MyFileFinder.Net
{
    public partial class frmDeleteDirectory : Form
    {
        /// <summary>
        /// This event is raised after the form has closed, with the form as sender, whether the
        /// work completed, was cancelled or failed.
        /// </summary>
        public event EventHandler OnDeletionCompleted;

        private StringCollection lstFiles;
        /// <summary>
        /// Counts every pass through DeleteFile, including files that were already gone or could
        /// not be deleted.
        /// </summary>
        private int iNumFilesDeleted;
        /// <summary>
        /// Set in Load before the worker starts.
        /// </summary>
        private int iTotalNumFiles;

        public frmDeleteDirectory(StringCollection FilesToDelete)
        {
            InitializeComponent();
            lstFiles = FilesToDelete;
        }

        private void DeleteDirectoryForm_Load(object sender, EventArgs e)
        {
            // Calculate total number of files to delete...
            foreach (string strDirectory in lstFiles)
            {
                if (Directory.Exists(strDirectory))
                    iTotalNumFiles += CalculateDirectoryCount(strDirectory);
                else
                    iTotalNumFiles++;
            }

            // Start deleting...
            wrkThread.RunWorkerAsync();
        }

        /// <summary>
        /// Counts files only, not folders: a folder with 2 files and a subfolder holding 3 gives 5.
        /// GetFiles is not guarded, so its exceptions leave this method.
        /// </summary>
        private int CalculateDirectoryCount(string strDirectory)
        {
            int iCount = 0;

            // A folder that cannot be read counts as empty here; deleting it shows the error.
            string[] strDirectories;
            try
            {
                strDirectories = Directory.GetDirectories(strDirectory);
            }
            catch (UnauthorizedAccessException)
            {
                return 0;
            }
            foreach (string strSubDirectory in strDirectories)
            {
                iCount += CalculateDirectoryCount(strSubDirectory);
            }

            string[] strFiles = Directory.GetFiles(strDirectory);
            iCount += strFiles.Length;

            return iCount;
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            wrkThread.CancelAsync();
        }

        private void wrkThread_DoWork(object sender, DoWorkEventArgs e)
        {
            foreach (string strDirectory in lstFiles)
            {
                if (Directory.Exists(strDirectory))
                    DeleteDirectory(strDirectory);
                else
                    DeleteFile(strDirectory);

                // Stops before the next entry; a DeleteDirectory call that returned early on
                // cancellation also ends up here.
                if (wrkThread.CancellationPending)
                    break;
            }
        }

        private void wrkThread_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            barTotalProgress.Value = e.ProgressPercentage;
            if (e.UserState is DirectoryDeletionProgress)
            {
                DirectoryDeletionProgress ddp = (DirectoryDeletionProgress)e.UserState;

                // Reads iNumFilesDeleted as it is now, which may already be past the file this
                // report was made for.
                grpSyncProgress.Text = string.Format("Progress: {0} of {1}", iNumFilesDeleted, iTotalNumFiles);
                lblCurrentProgress.Text = string.Format("Deleting '{0}' from '{1}'", Path.GetFileName(ddp.Filename), StringUtils.GetDirRev(ddp.Filename, 0));
                barCurrentProgress.Minimum = 0;
                // This bar runs from 0 to the number of files in the folder being emptied, so the
                // third of 8 files shows 3 of 8.
                barCurrentProgress.Maximum = ddp.FilesCount;
                barCurrentProgress.Value = ddp.NumFilesDeleted;
            }
        }

        private void wrkThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread; the form closes whether the work finished, was cancelled or
            // stopped on an error, which is shown first.
            if (e.Error != null)
                MessageBox.Show(e.Error.Message, "Error Deleting file", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Close();

            // Finished, notify listeners...
            if (OnDeletionCompleted != null)
                OnDeletionCompleted(this, EventArgs.Empty);
        }

        private void DeleteDirectory(string strDirectory)
        {
            string[] strDirectories = Directory.GetDirectories(strDirectory);
            foreach (string strSubDirectory in strDirectories)
            {
                // On cancellation, the return skips the deletion of this folder and its parents,
                // so they are left in place.
                DeleteDirectory(StringUtils.MakeDir(strDirectory) + Path.GetFileName(strSubDirectory));
                if (wrkThread.CancellationPending)
                    return;
            }

            string[] strFilenames = Directory.GetFiles(strDirectory);
            for (int i = 0; i < strFilenames.Length; i++)
            {
                string strFilename = strFilenames[i];

                DeleteFile(strFilename);

                // Gives the percent of all counted files handled so far: 10 of 40 gives 25. Only
                // files inside folders report; files listed directly advance the count without a
                // report.
                wrkThread.ReportProgress((int)(((float)iNumFilesDeleted / iTotalNumFiles) * 100), new DirectoryDeletionProgress(strFilename, i + 1, strFilenames.Length));

                if (wrkThread.CancellationPending)
                    return;
            }

            // Delete the directory now... It is still there if a file in it could not be deleted;
            // that is shown, and deletion goes on with the next entry.
            try
            {
                if (Directory.Exists(strDirectory))
                    Directory.Delete(strDirectory);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Deleting file", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void DeleteFile(string strFilename)
        {
            try
            {
                if (File.Exists(strFilename))
                    File.Delete(strFilename);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Deleting file", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Incremented whether or not the delete succeeded, so progress still advances past a
            // failure.
            iNumFilesDeleted++;
        }

        /// <summary>
        /// Passed as UserState; each report carries its own copy of the file name and its position
        /// within the folder.
        /// </summary>
        struct DirectoryDeletionProgress
        {
            public string Filename;
            public int NumFilesDeleted;
            public int FilesCount;

            public DirectoryDeletionProgress(string strFilename, int iNumFilesDeleted, int iFilesCount)
            {
                Filename = strFilename;
                NumFilesDeleted = iNumFilesDeleted;
                FilesCount = iFilesCount;
            }
        }
    }
}
