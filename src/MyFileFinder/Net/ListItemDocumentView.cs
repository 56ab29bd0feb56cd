/*
 * A list row control that shows a file's name, formatted size and text in three labels. Its
 * properties read and write those labels directly, and FileSize converts through StringUtils byte
 * formatting in both directions.
 */
using System;
using System.Windows.Forms;

namespace MyFileFinder.Net
{
	public partial class ListItemDocumentView : MyFileFinder.Net.ListItemFileView
	{
		public ListItemDocumentView()
		{
			InitializeComponent();
		}

		public override string Filename
		{
			get { return lblFilename.Text; }
			set { lblFilename.Text = value; } 
		}

		public long FileSize
		{
			get { return StringUtils.FromByteFormat(lblSize.Text); }
			set { lblSize.Text = StringUtils.GetByteFormat(value); }
		}

		public override string Text
		{
			get { return lblText.Text; }
			set	{ lblText.Text = value; }
		}

		private void ListItemDocumentView_Load(object sender, EventArgs e)
		{
			// Routes clicks on each label to the ListViewEx three parents up. The control must
			// already sit at that depth under a ListViewEx when Load runs, or the cast throws.
			lblFilename.MouseClick += new MouseEventHandler(((ListViewEx)lblFilename.Parent.Parent.Parent).CustomMouseClick);
			lblSize.MouseClick += new MouseEventHandler(((ListViewEx)lblSize.Parent.Parent.Parent).CustomMouseClick);
			lblText.MouseClick += new MouseEventHandler(((ListViewEx)lblText.Parent.Parent.Parent).CustomMouseClick);
		}
	}
}
