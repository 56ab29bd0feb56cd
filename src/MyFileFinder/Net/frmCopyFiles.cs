using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace MyFileFinder.Net
{
    public partial class frmCopyFiles : Form
    {
        /// <summary>
        /// Each entry may be a file or a directory; directories are copied with all their contents.
        /// </summary>
        private StringCollection lstFiles;
        private string strDestination;
        /// <summary>
        /// When true each entry is removed from its place once it stands in the destination.
        /// </summary>
        private bool bMove;
        private int iNumFilesCopied;
        private int iTotalNumFiles;

        public frmCopyFiles(StringCollection FilesToCopy, string Destination, bool Move)
        {
            InitializeComponent();
            lstFiles = FilesToCopy;
            strDestination = Destination;
            bMove = Move;
            Text = bMove ? "Moving Files..." : "Copying Files...";
        }

        private void frmCopyFiles_Load(object sender, EventArgs e)
        {
            // Calculate total number of files to copy...
            foreach (string strEntry in lstFiles)
            {
                if (Directory.Exists(strEntry))
                    iTotalNumFiles += Directory.GetFiles(strEntry, "*", SearchOption.AllDirectories).Length;
                else
                    iTotalNumFiles++;
            }

            // Start copying...
            wrkThread.RunWorkerAsync();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Only sets a flag; the worker stops after the current file.
            wrkThread.CancelAsync();
        }

        private void wrkThread_DoWork(object sender, DoWorkEventArgs e)
        {
            foreach (string strEntry in lstFiles)
            {
                string strTarget = StringUtils.MakeDir(strDestination) + Path.GetFileName(strEntry);
                if (Directory.Exists(strEntry))
                {
                    // A folder moved is removed only when all it held was copied.
                    if (CopyDirectory(strEntry, strTarget) && bMove)
                        Directory.Delete(strEntry, true);
                }
                else
                    CopyFile(strEntry, strTarget);

                if (wrkThread.CancellationPending)
                    break;
            }
        }

        /// <summary>
        /// Copies the folder's files and sub-folders into strTarget; false when cancelled or when a
        /// file failed.
        /// </summary>
        private bool CopyDirectory(string strDirectory, string strTarget)
        {
            bool bOk = true;
            Directory.CreateDirectory(strTarget);

            foreach (string strSubDirectory in Directory.GetDirectories(strDirectory))
            {
                bOk &= CopyDirectory(strSubDirectory, StringUtils.MakeDir(strTarget) + Path.GetFileName(strSubDirectory));
                if (wrkThread.CancellationPending)
                    return false;
            }

            foreach (string strFilename in Directory.GetFiles(strDirectory))
            {
                bOk &= CopyFile(strFilename, StringUtils.MakeDir(strTarget) + Path.GetFileName(strFilename));
                if (wrkThread.CancellationPending)
                    return false;
            }

            return bOk;
        }

        /// <summary>
        /// A failure shows a message box, then the work goes on with the next file.
        /// </summary>
        private bool CopyFile(string strFilename, string strTarget)
        {
            bool bOk = true;
            wrkThread.ReportProgress((int)(((float)iNumFilesCopied / (float)iTotalNumFiles) * 100), strFilename);
            try
            {
                File.Copy(strFilename, strTarget, true);
                if (bMove)
                    File.Delete(strFilename);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, bMove ? "Error Moving file" : "Error Copying file", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bOk = false;
            }
            iNumFilesCopied++;
            return bOk;
        }

        private void wrkThread_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            barTotalProgress.Value = Math.Min(e.ProgressPercentage, 100);
            grpProgress.Text = string.Format("Progress: {0} of {1}", iNumFilesCopied, iTotalNumFiles);
            lblCurrentProgress.Text = string.Format(bMove ? "Moving '{0}' to '{1}'" : "Copying '{0}' to '{1}'", Path.GetFileName((string)e.UserState), strDestination);
        }

        private void wrkThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The form closes whether the work finished or was cancelled.
            Close();
        }
    }
}
