/*
 * Shows one search hit as a row of labels: name, size, type, attributes, dates and folder. Each
 * setter stores the value and writes its text form to its label. Filename, Path and Type keep no
 * field and read back the label's text.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace MyFileFinder.Net
{
	public partial class ListItemStandardView : MyFileFinder.Net.ListItemFileView
	{
		private long lFileSize;
		private DateTime dtModified;
		private DateTime dtCreated;
		private FileAttributes attrs;

		public ListItemStandardView()
		{
			InitializeComponent();
		}

		public override string Filename
		{
			get { return lblFilename.Text; }
			set { lblFilename.Text = value; }
		}

		public override string Path
		{
			get { return lblPath.Text; }
			set { lblPath.Text = value; }
		}

		public long FileSize
		{
			get { return lFileSize; }
			// The label gets the formatted text from StringUtils.GetByteFormat, while the getter
			// returns the raw byte count.
			set { lFileSize = value; lblSize.Text = StringUtils.GetByteFormat(value); }
		}

		public DateTime DateModified
		{
			get { return dtModified; }
			// value.ToString() uses the current culture's date and time format.
			set { dtModified = value; lblDateModified.Text = "Modified: " + value.ToString(); }
		}

		public DateTime DateCreated
		{
			get { return dtCreated; }
			set { dtCreated = value; lblDateCreated.Text = "Created: " + value.ToString(); }
		}

		public FileAttributes Attributes
		{
			get { return attrs; }
			set { attrs = value; lblAttributes.Text = StringUtils.FromFileAttributes(value); }
		}

		public string Type
		{
			get { return lblType.Text; }
			set { lblType.Text = value; }
		}

		/// <summary>
		/// This uses the same cast as the image item, so both kinds of item need the same nesting
		/// inside the list.
		/// </summary>
		private void ListItemStandardView_Load(object sender, EventArgs e)
		{
			// Label clicks reach the list as clicks on this item; the label's third ancestor is
			// the ListViewEx.
			foreach (Control crl in Controls)
				crl.MouseClick += new MouseEventHandler(((ListViewEx)crl.Parent.Parent.Parent).CustomMouseClick);
		}
	}
}
