/*
 * A dialog that turns the user's width, height and bit depth choices into an ImageOptions object,
 * exposed through Options. The Load handler picks the default combo indexes. The
 * SelectedIndexChanged handlers show or hide the size boxes to fit each comparison. The OK handler
 * parses the boxes into From/To ranges and closes the form. Options stays null unless an OK click
 * parses every box its combo choices need.
 */
using System;
using System.Windows.Forms;

namespace MyFileFinder.Net
{
    public partial class frmImageOptions : Form
    {
        public frmImageOptions()
        {
            InitializeComponent();
        }

        #region Vars

        /// <summary>
        /// A new object is made on each OK click and returned through Options typed as FindOptions.
        /// </summary>
        private ImageOptions opts;
        #endregion
        #region Properties
        public FindOptions Options
        {
            get { return opts; }
        }
        #endregion
        #region Events

        private void frmImageOptions_Load(object sender, System.EventArgs e)
        {
            // default options
            cboWidth.SelectedIndex = 0;
            cboHeight.SelectedIndex = 0;
            // Index 4 is "24 bit" in cboBitDepth's items. Setting the width and height indexes
            // raises their SelectedIndexChanged handlers, so the dialog opens in the equals
            // layout.
            cboBitDepth.SelectedIndex = 4;
        }

        /// <summary>
        /// Each combo index maps to a From/To range. Convert.ToInt32 throws FormatException on
        /// empty or non-numeric text, which is caught below.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                opts = new ImageOptions();
                // Example: "between" with 100 and 200 gives WidthFrom 100 and WidthTo 200; "at
                // least" with 100 gives 100 to Int32.MaxValue; "any" gives 0 to Int32.MaxValue
                // without reading either box.
                switch (cboWidth.SelectedIndex)
                {
                    case 0:
                        opts.WidthFrom = Convert.ToInt32(txtWidthFrom.Text);
                        opts.WidthTo = opts.WidthFrom;
                        break;
                    case 1:
                        opts.WidthFrom = Convert.ToInt32(txtWidthFrom.Text);
                        opts.WidthTo = Convert.ToInt32(txtWidthTo.Text);
                        break;
                    case 2:
                        opts.WidthFrom = Convert.ToInt32(txtWidthFrom.Text);
                        opts.WidthTo = Int32.MaxValue;
                        break;
                    case 3:
                        opts.WidthFrom = 0;
                        // The "at most" layout shows only txtWidthFrom and hides the To box, so
                        // the From box's value becomes the upper bound, with 0 as the lower.
                        opts.WidthTo = Convert.ToInt32(txtWidthFrom.Text);
                        break;
                    case 4:
                        opts.WidthFrom = 0;
                        opts.WidthTo = Int32.MaxValue;
                        break;
                }

                // Same index-by-index mapping as width, including "at most" reading the From box,
                // applied to the height boxes.
                switch (cboHeight.SelectedIndex)
                {
                    case 0:
                        opts.HeightFrom = Convert.ToInt32(txtHeightFrom.Text);
                        opts.HeightTo = opts.HeightFrom;
                        break;
                    case 1:
                        opts.HeightFrom = Convert.ToInt32(txtHeightFrom.Text);
                        opts.HeightTo = Convert.ToInt32(txtHeightTo.Text);
                        break;
                    case 2:
                        opts.HeightFrom = Convert.ToInt32(txtHeightFrom.Text);
                        opts.HeightTo = Int32.MaxValue;
                        break;
                    case 3:
                        opts.HeightFrom = 0;
                        opts.HeightTo = Convert.ToInt32(txtHeightFrom.Text);
                        break;
                    case 4:
                        opts.HeightFrom = 0;
                        opts.HeightTo = Int32.MaxValue;
                        break;
                }

                switch (cboBitDepth.SelectedIndex)
                {
                    case 0:	// 1 bit
                        opts.BitDepth = 1;
                        break;
                    case 1:	// 4 bit
                        opts.BitDepth = 4;
                        break;
                    case 2:	// 8 bit
                        opts.BitDepth = 8;
                        break;
                    case 3:	// 16 bit
                        opts.BitDepth = 16;
                        break;
                    case 4:	// 24 bit
                        opts.BitDepth = 24;
                        break;
                    case 5:	// 32 bit
                        opts.BitDepth = 32;
                        break;
                    case 6:	// any
                        // -1 is the value stored for the "any" item.
                        opts.BitDepth = -1;
                        break;
                }

                this.Close();
            }
            catch (FormatException)
            {
                // A size box is empty or not a number: no options are kept, and the OK result is
                // taken back.
                opts = null;
                // The OK button has already set the form's DialogResult to OK before this handler
                // runs; setting it back to None keeps a modal dialog open so the user can correct
                // the box.
                DialogResult = DialogResult.None;
                MessageBox.Show("Specified size is invalid. Please enter a number and try again.");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The button's Cancel DialogResult is already set on the form when this runs, so a
            // modal caller sees Cancel, and opts keeps whatever value it had.
            this.Close();
        }
        private void cboWidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The boxes shown for each index are the ones btnOk_Click parses for that index, so
            // the designer's item order, this switch and the parsing switch must change together.
            switch (cboWidth.SelectedIndex)
            {
                case 0: // equals
                case 2: // at least
                case 3: // at most
                    txtWidthFrom.Visible = true;
                    lblWidthFromPixel.Visible = true;
                    lblWidthAnd.Visible = false;
                    txtWidthTo.Visible = false;
                    lblWidthToPixel.Visible = false;
                    break;
                case 1: // between
                    txtWidthFrom.Visible = true;
                    lblWidthFromPixel.Visible = true;
                    lblWidthAnd.Visible = true;
                    txtWidthTo.Visible = true;
                    lblWidthToPixel.Visible = true;
                    break;
                case 4: // any
                    txtWidthFrom.Visible = false;
                    lblWidthFromPixel.Visible = false;
                    lblWidthAnd.Visible = false;
                    txtWidthTo.Visible = false;
                    lblWidthToPixel.Visible = false;
                    break;
            }
        }

        private void cboHeight_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirrors the width layout for the height controls, with the same index meanings.
            switch (cboHeight.SelectedIndex)
            {
                case 0: // equals
                case 2: // at least
                case 3: // at most
                    txtHeightFrom.Visible = true;
                    lblHeightFromPixel.Visible = true;
                    lblHeightAnd.Visible = false;
                    txtHeightTo.Visible = false;
                    lblHeightToPixel.Visible = false;
                    break;
                case 1: // between
                    txtHeightFrom.Visible = true;
                    lblHeightFromPixel.Visible = true;
                    lblHeightAnd.Visible = true;
                    txtHeightTo.Visible = true;
                    lblHeightToPixel.Visible = true;
                    break;
                case 4: // any
                    txtHeightFrom.Visible = false;
                    lblHeightFromPixel.Visible = false;
                    lblHeightAnd.Visible = false;
                    txtHeightTo.Visible = false;
                    lblHeightToPixel.Visible = false;
                    break;
            }
        }
        #endregion
    }
}
