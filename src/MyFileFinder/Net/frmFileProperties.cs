/*
 * Shows a read-only properties dialog for one file path. The constructor reads the file's details
 * once through FileInfo into the labels, so they do not update while the dialog is open. OK closes
 * the form.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace MyFileFinder.Net
{
    public partial class frmFileProperties : Form
    {
        public frmFileProperties(string strPath)
        {
            InitializeComponent();

            FileInfo info = new FileInfo(strPath);
            Text = info.Name + " Properties";
            lblName.Text = info.Name;
            lblType.Text = Formats.GetTypeFormat(strPath);
            lblLocation.Text = info.DirectoryName;
            // Size appears twice: first as StringUtils.GetByteFormat renders it, then in
            // parentheses as the exact byte count from GetNumFormat.
            lblSize.Text = StringUtils.GetByteFormat(info.Length) + " (" + StringUtils.GetNumFormat(info.Length) + " bytes)";
            lblCreated.Text = info.CreationTime.ToString();
            lblModified.Text = info.LastWriteTime.ToString();
            lblAccessed.Text = info.LastAccessTime.ToString();
            lblAttributes.Text = StringUtils.FromFileAttributes(info.Attributes);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
