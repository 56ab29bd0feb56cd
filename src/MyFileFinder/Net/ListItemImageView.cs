/*
 * Shows one image file in the results list: its name, pixel size, bit depth and a preview. Each
 * setter writes straight into its control. Width and height share one label, so either setter
 * rewrites it from both stored values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyFileFinder.Net
{
	public partial class ListItemImageView : MyFileFinder.Net.ListItemFileView
	{
		private int iImageWidth;
		private int iImageHeight;
		private int iBitDepth;

		public ListItemImageView()
		{
			InitializeComponent();
		}

		public override string Filename
		{
			get { return lblFilename.Text; }
			set { lblFilename.Text = value; }
		}

		public int ImageWidth
		{
			get { return iImageWidth; }
			// Setting a width of 640 while the height is still 0 shows "640 x 0" until ImageHeight
			// is set.
			set { iImageWidth = value; lblDimensions.Text = iImageWidth + " x " + iImageHeight; }
		}

		public int ImageHeight
		{
			get { return iImageHeight; }
			set { iImageHeight = value; lblDimensions.Text = iImageWidth + " x " + iImageHeight; }
		}

		public int BitDepth
		{
			get { return iBitDepth; }
			set { iBitDepth = value; lblBitDepth.Text = value + " bit"; }
		}

		public Image Preview
		{
			get { return picPreview.Image; }
			set { picPreview.Image = value; }
		}

		/// <summary>
		/// The cast needs this item's grandparent to be a ListViewEx when Load fires; otherwise the
		/// hookup throws.
		/// </summary>
		private void ListItemImageView_Load(object sender, EventArgs e)
		{
			// Clicks on the labels and the preview reach the list as clicks on this item.
			foreach (Control crl in Controls)
				crl.MouseClick += new MouseEventHandler(((ListViewEx)crl.Parent.Parent.Parent).CustomMouseClick);
		}
	}
}
