using System;
using System.Windows.Forms;

namespace MyFileFinder.Net
{
    public partial class frmTextOptions : Form
    {
        public frmTextOptions()
        {
            InitializeComponent();
        }

        protected TextOptions opts;

        /// <summary>
        /// Null until OK is pressed. Cancel leaves it null.
        /// </summary>
        public FindOptions Options
        {
            get { return opts; }
        }

        /// <summary>
        /// The kind of options that OK fills in.
        /// </summary>
        protected virtual TextOptions CreateOptions()
        {
            return new TextOptions();
        }

        /// <summary>
        /// The text is wrapped in '*' so it matches anywhere in the content, as
        /// frmMain.GetFindOptions does for Files containing text.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            opts = CreateOptions();
            opts.CaseSensitive = chkCaseSensitive.Checked;
            opts.Wildcard = "*" + txtText.Text + "*";
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
