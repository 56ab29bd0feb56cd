using System.Drawing;
using System.Windows.Forms;

namespace MyFileFinder.Net
{
	/// <summary>
	/// An item of a ListViewEx. Selected shows on the item in the highlight colours, which its
	/// labels take on from it.
	/// </summary>
	public class ListItemEx : UserControl
	{
		private bool bSelected;

		public bool Selected
		{
			get { return bSelected; }
			set
			{
				bSelected = value;
				BackColor = bSelected ? SystemColors.Highlight : SystemColors.Window;
				ForeColor = bSelected ? SystemColors.HighlightText : SystemColors.WindowText;
			}
		}
	}

	/// <summary>
	/// An item that stands for a file or folder: Path is its folder, Filename its name.
	/// </summary>
	public class ListItemFileView : ListItemEx
	{
		private string strFilename;
		private string strPath;

		public virtual string Filename
		{
			get { return strFilename; }
			set { strFilename = value; }
		}

		public virtual string Path
		{
			get { return strPath; }
			set { strPath = value; }
		}
	}
}
