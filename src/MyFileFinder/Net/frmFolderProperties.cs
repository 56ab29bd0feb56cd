/*
 * Shows a properties dialog for one folder path. The constructor walks the whole tree below the
 * folder to total the size and count the items, then fills the labels. OK closes the form.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace MyFileFinder.Net
{
    public partial class frmFolderProperties : Form
    {
        public frmFolderProperties(string strPath)
        {
            InitializeComponent();

            DirectoryInfo info = new DirectoryInfo(strPath);
            // Everything below the folder counts: its files' bytes, and its files and folders.
            FileInfo[] files = info.GetFiles("*", SearchOption.AllDirectories);
            // The total is a long because the summed file lengths of a large tree can exceed the
            // int range.
            long lSize = 0;
            foreach (FileInfo file in files)
                lSize += file.Length;

            Text = info.Name + " Properties";
            lblName.Text = info.Name;
            // A root such as a drive has no parent, so Location is left empty instead of
            // dereferencing null.
            lblLocation.Text = info.Parent == null ? "" : info.Parent.FullName;
            lblSize.Text = StringUtils.GetByteFormat(lSize) + " (" + StringUtils.GetNumFormat(lSize) + " bytes)";
            // Folders are counted by a second recursive walk, separate from the file list used for
            // size.
            lblContains.Text = string.Format("{0} Files, {1} Folders", files.Length, info.GetDirectories("*", SearchOption.AllDirectories).Length);
            lblCreated.Text = info.CreationTime.ToString();
            lblAttributes.Text = StringUtils.FromFileAttributes(info.Attributes);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
