using System.Windows.Forms;

namespace MyFileFinder.Net
{
    public partial class frmSelectFilter : Form
    {
        public frmSelectFilter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The wildcard typed, such as "*.txt".
        /// </summary>
        public string Filter
        {
            get { return txtFilter.Text; }
        }
    }
}
