using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MediaInfo;
using NETXP.Controls;

namespace MyFileFinder.Net
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Each member's position must match the item at the same index in cboStandardSize,
        /// separator rows included, because GetSizeTo casts SelectedIndex straight to this enum.
        /// Inserting or removing a combo item without the matching enum member shifts every later
        /// size.
        /// </summary>
        private enum StandardSize
        {
            AnySize,                // All sizes
            /// <summary>
            /// This stands for a separator row in the combo box. GetSizeTo has no case for it, so
            /// picking a separator falls to the default and gives a 'to' size of 0.
            /// </summary>
            Unknown1,               // ---------------------------------------------------
            CDROM,                  // 74-Minute CD-ROM
            CDR,                    // 80-Minute CD-R
            DVDROM,                 // DVD-ROM
            DVDplusRWDL,            // DVD+RW/DL
            DVDminusRWDL,           // DVD-RW/DL
            DVDRAM,                 // DVD-RAM
            DVDRAMDS,               // DVD-RAM DS
            Unknown2,               // ---------------------------------------------------
            ZipDrive100,            // Zip Drive - 100MB
            ZipDrive250,            // Zip Drive - 250MB
            ZipDrive750,            // Zip Drive - 750MB
            JazDrive1GB,            // Jaz Drive - 1GB
            JazDrive2GB,            // Jaz Drive - 2GB
            REVDrive,               // REV Drive - 35GB/90GB(Compressed)
            SuperDiskLS120,         // SuperDisk LS-120 - 120MB
            SuperDiskLS240,         // SuperDisk LS-240 - 240MB
            HiFD,                   // HiFD - 200MB
            EZFlyerDrive,           // EZFlyer - 230MB
            SparQDrive,             // SparQ Drive - 1GB
            SyJetDrive,             // SyJet Drive - 1.5GB
            CastleORBDrive,         // Castle ORB Drive - 2.2GB
            FD32,                   // FD32 - 32MB
            Unknown3,               // ---------------------------------------------------
            PocketZipDrive40MB,     // PocketZip Drive - 40MB
            PocketZipDrive80MB,     // PocketZip Drive - 80MB
            ClikDrive,              // Clik! Drive - 40MB
            Unknown4,               // ---------------------------------------------------
            PCFloppyDiskDD360KB,    // 5.25" PC Floppy Disk DD - 360KB
            PCFloppyDiskHD1_2MB,    // 5.25" PC Floppy Disk HD - 1.2MB
            PCFloppyDiskDD720KB,    // 3.5" PC Floppy Disk DD - 720KB
            PCFloppyDiskHD1_44MB,   // 3.5" PC Floppy Disk HD - 1.44MB
            MacFloppyDiskLD,        // 3.5" Mac Floppy Disk LD - 800KB
            MacFloppyDiskHD         // 3.5" Mac Floppy Disk HD - 2.88MB
        }

        /// <summary>
        /// Set by DoSearch and btnStop_Click, and cleared by ClearResults. The File and View menus
        /// read it to enable Save As Search Script and Clear Results.
        /// </summary>
        private bool bHasSearched = false;				        // Bool to determine if a search is in progress
        private bool bHasSelection = false;				        // Bool to determine if there is an item selected
        /// <summary>
        /// Holds the options of the last search started. DoSearch builds a new one only when this
        /// is null, so btnSearch_Click nulls it first, while mnuRefresh_Click keeps it to rerun the
        /// same search. wrkSearch_ProgressChanged reads it on the UI thread while the worker runs.
        /// </summary>
        private SearchOptions opts = null;				        // Structure for the search options
        /// <summary>
        /// Filled only by the dialogs opened from btnFileTypeOptions_Click. It is set back to null
        /// whenever the file type changes, so options from one type are never passed along with
        /// another.
        /// </summary>
        private FindOptions optsType = null;			        // Structure for the options depending on which file type to seach

        /// <summary>
        /// Constructor
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Sets the default settings
            radAnyDateTime.Checked = true;
            // The order of these assignments matters. Setting the radio buttons first fires the
            // CheckedChanged handlers, which enable the right controls before the combo boxes are
            // given their defaults.
            radStandardSize.Checked = true;
            radSpecifiedSizeBetween.Checked = true;
            radContainingText.Checked = true;
            // Index 4 is "Last Week", which GetDateTimeFrom turns into 7 days before now.
            cboDateRecently.SelectedIndex = 4;
            // The index is cast directly to DateAttributes, so combo item order must follow that
            // enum.
            cboDateAbsoluteType.SelectedIndex = (int)DateAttributes.Modified;
            // Index 1 is KB. This also fires cboSpecifiedSizeMeasurement_SelectedIndexChanged,
            // which sets both unit labels to "KB".
            cboSpecifiedSizeMeasurement.SelectedIndex = 1;
            // Index 1 is "at least".
            cboApproxSize.SelectedIndex = 1;
            cboStandardSize.SelectedIndex = (int)StandardSize.AnySize;
        }

        /// <summary>
        /// Wired to all three date radio buttons. Each one fires on both uncheck and check, so the
        /// branch is picked from the current state rather than from the sender.
        /// </summary>
        private void radAnyDateTime_CheckedChanged(object sender, EventArgs e)
        {
            if (radAnyDateTime.Checked)
            {
                // If we are searching for any date time then we dont need these
                cboDateRecently.Enabled = false;
                cboDateAbsoluteType.Enabled = false;
                dtDateAbsoluteFrom.Enabled = false;
                dtDateAbsoluteTo.Enabled = false;
                lblDateAbsoluteBetween.Enabled = false;
                lblDateAbsoluteAnd.Enabled = false;
            }
            else if (radDateRecently.Checked)
            {
                // If we want date time recently then we need these
                cboDateRecently.Enabled = true;
                cboDateAbsoluteType.Enabled = false;
                dtDateAbsoluteFrom.Enabled = false;
                dtDateAbsoluteTo.Enabled = false;
                lblDateAbsoluteBetween.Enabled = false;
                lblDateAbsoluteAnd.Enabled = false;
            }
            else if (radDateAbsolute.Checked)
            {
                // If we want a specific date time range then we need these
                cboDateRecently.Enabled = false;
                cboDateAbsoluteType.Enabled = true;
                dtDateAbsoluteFrom.Enabled = true;
                dtDateAbsoluteTo.Enabled = true;
                lblDateAbsoluteBetween.Enabled = true;
                lblDateAbsoluteAnd.Enabled = true;
            }
        }

        /// <summary>
        /// Wired to both size-mode radio buttons. Disabling pnlSpecifiedSize disables every
        /// between/approx control inside it at once.
        /// </summary>
        private void radStandardSize_CheckedChanged(object sender, EventArgs e)
        {
            if (radStandardSize.Checked)
            {
                // If we are using a standard size then we need this
                cboStandardSize.Enabled = true;
                cboSpecifiedSizeMeasurement.Enabled = false;
                pnlSpecifiedSize.Enabled = false;
            }
            else if (radSpecifiedSize.Checked)
            {
                // If we are not using a standard size then we need this
                cboStandardSize.Enabled = false;
                cboSpecifiedSizeMeasurement.Enabled = true;
                pnlSpecifiedSize.Enabled = true;
            }
        }

        private void radContainingText_CheckedChanged(object sender, EventArgs e)
        {
            if (radContainingText.Checked)
            {
                // If we are searching for text then we need this
                txtContainingText.Enabled = true;
                cboFileTypes.Enabled = false;
                btnFileTypeOptions.Enabled = false;
            }
            else if (radFileTypes.Checked)
            {
                // If we are searching for types then we need this
                txtContainingText.Enabled = false;
                cboFileTypes.Enabled = true;
                btnFileTypeOptions.Enabled = true;
            }
        }

        private void cboFileTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // We changed the selected index to the file options so we need to delete the file options
            optsType = null;
        }

        /// <summary>
        /// The switch index follows the order of items in cboFileTypes. If the dialog is cancelled,
        /// optsType keeps whatever it held before. With no selection (index -1), nothing opens and
        /// optsType stays null.
        /// </summary>
        private void btnFileTypeOptions_Click(object sender, EventArgs e)
        {
            // We clicked the button that lets the user specify options, so depending on the file type they must have specified, show the options differently
            switch (cboFileTypes.SelectedIndex)
            {
                case 0: // Plain Text Document
                    {
                        frmTextOptions frmOpts = new frmTextOptions();
                        if (frmOpts.ShowDialog() == DialogResult.OK)
                        {
                            optsType = frmOpts.Options;
                        }
                    } break;
                case 1: // HTML Document
                    {
                        frmHTMLOptions frmOpts = new frmHTMLOptions();
                        if (frmOpts.ShowDialog() == DialogResult.OK)
                        {
                            optsType = frmOpts.Options;
                        }
                    } break;
                case 2: // Images
                    {
                        frmImageOptions frmOpts = new frmImageOptions();
                        if (frmOpts.ShowDialog() == DialogResult.OK)
                        {
                            optsType = frmOpts.Options;
                        }
                    } break;
            }
        }

        /// <summary>
        /// This shares its handler with radApproxSize, so only one of the two input groups is ever
        /// enabled.
        /// </summary>
        private void radSpecifiedSizeBetween_CheckedChanged(object sender, EventArgs e)
        {
            if (radSpecifiedSizeBetween.Checked)
            {
                // If specifying a size, then we need this
                txtSpecifiedSizeFrom.Enabled = true;
                txtSpecifiedSizeTo.Enabled = true;
                lblSpecifiedSizeAnd.Enabled = true;
                lblSizeBetweenMeasurement.Enabled = true;

                // We do not want this
                cboApproxSize.Enabled = false;
                txtApproxSize.Enabled = false;
                lblApproxSizeMeasurement.Enabled = false;
            }
            else if (radApproxSize.Checked)
            {
                // We do not want this
                txtSpecifiedSizeFrom.Enabled = false;
                txtSpecifiedSizeTo.Enabled = false;
                lblSpecifiedSizeAnd.Enabled = false;
                lblSizeBetweenMeasurement.Enabled = false;

                // If specifying an approximate size, then we need this
                cboApproxSize.Enabled = true;
                txtApproxSize.Enabled = true;
                lblApproxSizeMeasurement.Enabled = true;
            }
        }

        /// <summary>
        /// Any check is undone immediately, so the box always reads false. The handler runs again
        /// on that reset, which sets false once more and then stops.
        /// </summary>
        private void chkSearchLastResult_CheckedChanged(object sender, EventArgs e)
        {
            // This checkbox is pointless at the moment since it doesnt have any use, so we automatically uncheck it to stop the user from checking it...
            chkSearchLastResult.Checked = false;
        }

        /// <summary>
        /// An uncheck is not acted on; only a fresh check clears chkSearchLastResult.
        /// </summary>
        private void chkAppendLastResult_CheckedChanged(object sender, EventArgs e)
        {
            // If the user checks this, then we cant check chkSearchLastResult
            if (chkAppendLastResult.Checked)
                chkSearchLastResult.Checked = false;
        }

        /// <summary>
        /// Like chkSearchLastResult, this box is forced back to false. A script that loads
        /// bWholeWordsOnly as true ends up unchecked.
        /// </summary>
        private void chkWholeWordsOnly_CheckedChanged(object sender, EventArgs e)
        {
            // This checkbox is pointless at the moment since it doesnt have any use, so we automatically uncheck it to stop the user from checking it...
            chkWholeWordsOnly.Checked = false;
        }

        private void chkArchivesAsFolders_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The label text must follow the index order of the unit combo box. That same order drives
        /// the multipliers in GetSizeFrom and GetSizeTo.
        /// </summary>
        private void cboSpecifiedSizeMeasurement_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboSpecifiedSizeMeasurement.SelectedIndex)
            {
                case 0: // Bytes
                    {
                        lblSizeBetweenMeasurement.Text = "Bytes";
                        lblApproxSizeMeasurement.Text = "Bytes";
                    } break;
                case 1: // KB
                    {
                        lblSizeBetweenMeasurement.Text = "KB";
                        lblApproxSizeMeasurement.Text = "KB";
                    } break;
                case 2: // MB
                    {
                        lblSizeBetweenMeasurement.Text = "MB";
                        lblApproxSizeMeasurement.Text = "MB";
                    } break;
                case 3: // GB
                    {
                        lblSizeBetweenMeasurement.Text = "GB";
                        lblApproxSizeMeasurement.Text = "GB";
                    } break;
                case 4: // TB
                    {
                        lblSizeBetweenMeasurement.Text = "TB";
                        lblApproxSizeMeasurement.Text = "TB";
                    } break;
                default:
                    {
                        // Any index outside 0..4, including -1, is forced to KB. Changing the
                        // selection here calls this handler again, which then lands in case 1.
                        cboSpecifiedSizeMeasurement.SelectedIndex = 1;
                        lblSizeBetweenMeasurement.Text = "KB";
                        lblApproxSizeMeasurement.Text = "KB";
                    } break;
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // User browsed for a folder, so set the search location if browsing was not canceled
            if (dlgFolderBrowser.ShowDialog() == DialogResult.OK)
            {
                cboLocation.Text = dlgFolderBrowser.SelectedPath;
            }
        }

        /// <summary>
        /// Returns the size 'from' range in bytes.
        /// </summary>
        private long GetSizeFrom()
        {
            // A standard size only caps the upper bound, so the lower bound is always 0.
            if (radStandardSize.Checked)
            {
                // All sizes selected so return small number
                return 0; // we know that files cannot be negative bytes
            }
            else if (radSpecifiedSize.Checked)
            {
                if (radSpecifiedSizeBetween.Checked)
                {
                    // Size between
                    long lSize = Convert.ToInt64(txtSpecifiedSizeFrom.Text);
                    // Units are binary powers of 1024. For example, 5 MB = 5 * 1024 * 1024 =
                    // 5242880 bytes. MaxLength 6 caps the input at 999999, and 999999 TB is about
                    // 1.1e18, which still fits in a long (max about 9.2e18).
                    switch (cboSpecifiedSizeMeasurement.SelectedIndex)
                    {
                        case 0: return lSize; // Bytes
                        case 1: return lSize * 1024; // KB
                        case 2: return lSize * 1024 * 1024; // MB
                        case 3: return lSize * 1024 * 1024 * 1024; // GB
                        case 4: return lSize * 1024 * 1024 * 1024 * 1024; // TB
                        default: return 0;
                    }
                }
                else if (radApproxSize.Checked)
                {
                    // Size approx
                    long lSize = Convert.ToInt64(txtApproxSize.Text);
                    // Index order is: at most, at least, equals to, smaller than, bigger than. The
                    // lower bound is 0 for the "at most" and "smaller than" cases. For the others
                    // it is the entered size, so "equals to" gets the same value in both bounds
                    // and "bigger than" includes the value itself.
                    switch (cboApproxSize.SelectedIndex)
                    {
                        case 0:
                            return 0; // at most
                        case 3:
                            return 0; // smaller than
                        case 1:
                        case 2:
                        case 4:
                            // at least, equals to, bigger than
                            switch (cboSpecifiedSizeMeasurement.SelectedIndex)
                            {
                                case 0: return lSize; // Bytes
                                case 1: return lSize * 1024; // KB
                                case 2: return lSize * 1024 * 1024; // MB
                                case 3: return lSize * 1024 * 1024 * 1024; // GB
                                case 4: return lSize * 1024 * 1024 * 1024 * 1024; // TB
                                default: return 0;
                            }
                        default:
                            return 0;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns the size 'to' range in bytes
        /// </summary>
        private long GetSizeTo()
        {
            if (radStandardSize.Checked)
            {
                // Standard size specified so return size
                switch ((StandardSize)cboStandardSize.SelectedIndex)
                {
                    // Any Size yields the range 0..Int64.MaxValue. mnuOpenSearchScript_Click
                    // checks for that exact range to map a loaded script back to Any Size.
                    case StandardSize.AnySize: return Int64.MaxValue;
                    // These values are label sizes in binary units. For example, 650 * 1024 * 1024
                    // = 681574400, and 1.44 * 1024 * 1024 rounds down to 1509949.
                    case StandardSize.CDROM: return 681574400;
                    case StandardSize.CDR: return 734003200;
                    case StandardSize.DVDROM: return 5046586572;
                    case StandardSize.DVDplusRWDL: return 9126805504;
                    case StandardSize.DVDminusRWDL: return 10093173145;
                    case StandardSize.DVDRAM: return 5046586572;
                    case StandardSize.DVDRAMDS: return 9126805504;
                    case StandardSize.ZipDrive100: return 104857600;
                    case StandardSize.ZipDrive250: return 262144000;
                    case StandardSize.ZipDrive750: return 786432000;
                    case StandardSize.JazDrive1GB: return 1073741824;
                    case StandardSize.JazDrive2GB: return 2147483648;
                    case StandardSize.REVDrive: return 37580963840;
                    case StandardSize.SuperDiskLS120: return 125829120;
                    case StandardSize.SuperDiskLS240: return 251658240;
                    case StandardSize.HiFD: return 209715200;
                    case StandardSize.EZFlyerDrive: return 241172480;
                    case StandardSize.SparQDrive: return 1073741824;
                    case StandardSize.SyJetDrive: return 1610612736;
                    case StandardSize.CastleORBDrive: return 2362232012;
                    case StandardSize.FD32: return 33554432;
                    case StandardSize.PocketZipDrive40MB: return 41943040;
                    case StandardSize.PocketZipDrive80MB: return 83886080;
                    case StandardSize.ClikDrive: return 41943040;
                    case StandardSize.PCFloppyDiskDD360KB: return 368640;
                    case StandardSize.PCFloppyDiskHD1_2MB: return 1258291;
                    case StandardSize.PCFloppyDiskDD720KB: return 737280;
                    case StandardSize.PCFloppyDiskHD1_44MB: return 1509949;
                    case StandardSize.MacFloppyDiskLD: return 819200;
                    case StandardSize.MacFloppyDiskHD: return 3019898;
                    // Separator rows and a missing selection end up here. An upper bound of 0
                    // matches only empty files.
                    default: return 0;
                }
            }
            else if (radSpecifiedSize.Checked)
            {
                if (radSpecifiedSizeBetween.Checked)
                {
                    // Size between
                    long lSize = Convert.ToInt64(txtSpecifiedSizeTo.Text);
                    switch (cboSpecifiedSizeMeasurement.SelectedIndex)
                    {
                        case 0: return lSize; // Bytes
                        case 1: return lSize * 1024; // KB
                        case 2: return lSize * 1024 * 1024; // MB
                        case 3: return lSize * 1024 * 1024 * 1024; // GB
                        case 4: return lSize * 1024 * 1024 * 1024 * 1024; // TB
                        default: return 0;
                    }
                }
                else if (radApproxSize.Checked)
                {
                    // Size approx
                    long lSize = Convert.ToInt64(txtApproxSize.Text);
                    // This mirrors GetSizeFrom. "At least" and "bigger than" leave the top open at
                    // Int64.MaxValue, while the other three use the entered size as the upper
                    // bound.
                    switch (cboApproxSize.SelectedIndex)
                    {
                        case 1:
                            return Int64.MaxValue; // at least
                        case 4:
                            return Int64.MaxValue; // bigger than
                        case 0:
                        case 2:
                        case 3:
                            // at most, equals to, smaller than
                            switch (cboSpecifiedSizeMeasurement.SelectedIndex)
                            {
                                case 0: return lSize; // Bytes
                                case 1: return lSize * 1024; // KB
                                case 2: return lSize * 1024 * 1024; // MB
                                case 3: return lSize * 1024 * 1024 * 1024; // GB
                                case 4: return lSize * 1024 * 1024 * 1024 * 1024; // TB
                                default: return 0;
                            }
                        default:
                            return 0;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns the file comparison options
        /// </summary>
        private FindOptions GetFindOptions()
        {
            FindOptions opts = null;
            // An empty text box means no content filter, so the method returns null and the search
            // matches on name, date and size only. The text is wrapped in '*' so it matches
            // anywhere in the content rather than the whole file.
            if (radContainingText.Checked && txtContainingText.Text != String.Empty)
            {
                // So user chose Files Containing Text option, so use TextOptions
                TextOptions optsText = new TextOptions();
                optsText.CaseSensitive = chkCaseSensitive.Checked;
                optsText.Wildcard = "*" + txtContainingText.Text + "*";
                opts = optsText;
            }
            else if (radFileTypes.Checked)
            {
                // So user chose File Types option, so use whatever File Type the user has chosen
                return optsType;
            }
            return opts;
        }

        /// <summary>
        /// Gets the time/date where to start looking from
        /// </summary>
        private DateTime GetDateTimeFrom()
        {
            if (radAnyDateTime.Checked)
            {
                // Any date/time so send small number...
                return DateTime.MinValue;
            }
            else if (radDateRecently.Checked)
            {
                // Depending on what the user chose from the dropdown, the timespan shall be set.
                switch (cboDateRecently.SelectedIndex)
                {
                    // The first four periods are fixed spans from now: 3 minutes, 1 hour, 1 day
                    // and 3 days. The last two count back from midnight today by calendar month or
                    // year. For example, on 31 March, AddMonths(-1) gives 28 or 29 February
                    // because the day is clamped.
                    case 0: return DateTime.Now - new TimeSpan(0, 3, 0); // Last Few Minutes
                    case 1: return DateTime.Now - new TimeSpan(1, 0, 0); // Last Hour
                    case 2: return DateTime.Now - new TimeSpan(1, 0, 0, 0); // Last Day
                    case 3: return DateTime.Now - new TimeSpan(3, 0, 0, 0); // Last Few Days
                    case 4: return DateTime.Now - new TimeSpan(7, 0, 0, 0); // Last Week
                    // Using Today drops the time of day, so "Last Month" starts at midnight, not
                    // at the current time.
                    case 5: return DateTime.Today.AddMonths(-1); // Last Month
                    case 6: return DateTime.Today.AddYears(-1); // Last Year
                }
            }
            else if (radDateAbsolute.Checked)
            {
                return dtDateAbsoluteFrom.Value;
            }
            // This is also reached when no "recently" item is selected, which makes the lower
            // bound the earliest possible date.
            return DateTime.MinValue;
        }

        /// <summary>
        /// Gets the time/date where to end looking at
        /// </summary>
        private DateTime GetDateTimeTo()
        {
            if (radAnyDateTime.Checked)
            {
                // Any date/time so send big number...
                return DateTime.MaxValue;
            }
            else if (radDateRecently.Checked)
            {
                return DateTime.Now;
            }
            else if (radDateAbsolute.Checked)
            {
                return dtDateAbsoluteTo.Value;
            }
            // When no radio is checked, the range ends at MinValue, so nothing can match on date.
            return DateTime.MinValue;
        }

        /// <summary>
        /// Returns the date/time attribute we need to compare on; the attribute depends on what the user has set from the file menu from form.
        /// </summary>
        private DateAttributes GetDateAttributesType()
        {
            // If the user selected date absolute then use whatever the user has chosen from the box...
            if (radDateAbsolute.Checked)
                return (DateAttributes)cboDateAbsoluteType.SelectedIndex; // if user choses  0 then return FileInfo.CreationTime or if user chose 1 return FileInfo.LastWriteTime
            // Otherwise return something :P
            return DateAttributes.Modified; // We dont care, return LastWriteTime
        }

        private void mnuFile_DropDownOpening(object sender, EventArgs e)
        {
            if (bHasSearched)
                mnuSaveAsSearchScript.Enabled = true;
            else
                mnuSaveAsSearchScript.Enabled = false;
        }

        private void mnuEdit_DropDownOpening(object sender, EventArgs e)
        {
            if (lstResults.SelectedItems.Count > 0)
            {
                mnuCopyToFolder.Enabled = true;
                mnuMoveToFolder.Enabled = true;
            }
            else
            {
                mnuCopyToFolder.Enabled = false;
                mnuMoveToFolder.Enabled = false;
            }
        }

        private void mnuView_DropDownOpening(object sender, EventArgs e)
        {
            if (bHasSearched)
                mnuClearResults.Enabled = true;
            else
                mnuClearResults.Enabled = false;
        }

        private void mnuNewSearch_Click(object sender, EventArgs e)
        {
            ClearResults();
        }

        /// <summary>
        /// Loads a search script from disk.
        /// </summary>
        private void mnuOpenSearchScript_Click(object sender, EventArgs e)
        {
            if (dlgOpen.ShowDialog() == DialogResult.OK)
            {
                // Attempt to load user selected file into the program
                System.Xml.Serialization.XmlSerializer myDeSerializer = new System.Xml.Serialization.XmlSerializer(typeof(SearchOptions));
                FileStream myFileStream = new FileStream(dlgOpen.FileName, FileMode.Open);
                try
                {
                    opts = (SearchOptions)myDeSerializer.Deserialize(myFileStream); // First deserialize
                }
                catch (InvalidOperationException)
                {
                    MessageBox.Show("Specified file is not a search script.");
                    return;
                }
                finally
                {
                    myFileStream.Close();
                }

                // Read the filename(s)
                string strFilenames = "";
                // The filename patterns are joined with commas to rebuild the text that DoSearch
                // later splits on ','.
                foreach (string str in opts.strzFilenames)
                    strFilenames += str + ",";
                if (strFilenames.EndsWith(","))
                    strFilenames = strFilenames.Substring(0, strFilenames.Length - 1);
                txtFilename.Text = strFilenames;

                // Search location
                cboLocation.Text = opts.strLocation;

                // Date and time
                radDateAbsolute.Checked = true;
                cboDateAbsoluteType.SelectedIndex = (int)opts.dtAttr;
                // If the user says Date Created or Date Modified or Date Accessed is between Min Value and Max Value, then it is Any Date Time
                if (opts.dtFrom <= dtDateAbsoluteFrom.MinDate && opts.dtTo >= dtDateAbsoluteTo.MaxDate)
                {
                    radAnyDateTime.Checked = true;
                }
                else
                {
                    // One second is added and one tick taken off so the value stays strictly
                    // inside the picker's limits. A half-open bound is therefore kept as a nearly
                    // full range rather than exactly reaching the limit.
                    dtDateAbsoluteFrom.Value = opts.dtFrom <= dtDateAbsoluteFrom.MinDate ? dtDateAbsoluteFrom.MinDate.AddSeconds(1) : opts.dtFrom;
                    dtDateAbsoluteTo.Value = opts.dtTo >= dtDateAbsoluteTo.MaxDate ? dtDateAbsoluteTo.MaxDate.Subtract(new TimeSpan(1)) : opts.dtTo;
                }

                // Size (in bytes)
                // If the user specified 0 bytes (from) and Int64.MaxValue bytes (to) then it is any size
                if (opts.lSizeFrom <= 0 && opts.lSizeTo >= Int64.MaxValue)
                {
                    // Only the exact pair 0..Int64.MaxValue maps back to Any Size. A saved
                    // standard media size is shown as an explicit byte range instead.
                    radStandardSize.Checked = true;
                    cboStandardSize.SelectedIndex = (int)StandardSize.AnySize;
                }
                else
                {
                    radSpecifiedSize.Checked = true;
                    radSpecifiedSizeBetween.Checked = true;
                    // Bytes is chosen so the saved byte counts can be shown unchanged. Selecting
                    // it also sets the unit labels through the SelectedIndexChanged handler.
                    cboSpecifiedSizeMeasurement.SelectedIndex = 0; // bytes
                    txtSpecifiedSizeFrom.Text = opts.lSizeFrom.ToString();
                    txtSpecifiedSizeTo.Text = opts.lSizeTo.ToString();
                }

                // Misc
                chkIncludeSubFolders.Checked = opts.bIncludeSubFolders;
                chkFilesOnly.Checked = opts.bFilesOnly;
                chkArchivesAsFolders.Checked = opts.bArchivesAsFolders;
                chkCaseSensitive.Checked = opts.bCaseSensitive;
                chkWholeWordsOnly.Checked = opts.bWholeWordsOnly;
                chkHiddenFiles.Checked = opts.bIncludeHidden;
                chkSystemFiles.Checked = opts.bIncludeSystem;
            }
        }

        /// <summary>
        /// Saves the search script to disk.
        /// </summary>
        private void mnuSaveAsSearchScript_Click(object sender, EventArgs e)
        {
            // Nothing is written while opts is null. The menu item is enabled only after a search
            // has started, which is when DoSearch fills opts.
            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                // If a previous search exists...
                if (opts != null)
                {
                    // Attempt to save it to folder user wants to...
                    System.Xml.Serialization.XmlSerializer mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(SearchOptions));
                    FileStream myFileStream = new FileStream(dlgSave.FileName, FileMode.Create);
                    mySerializer.Serialize(myFileStream, opts); // Serializes previous search
                    myFileStream.Close();
                }
            }
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Copies the selected files to another folder.
        /// </summary>
        private void mnuCopyToFolder_Click(object sender, EventArgs e)
        {
            if (dlgCopyFiles.ShowDialog() == DialogResult.OK)
            {
                // Acquire all the items the user has selected
                StringCollection col = new StringCollection();
                // The loop walks all items and checks Selected, so the list order is kept in the
                // copy list. Paths are built with a plain backslash, unlike the MakeDir calls used
                // elsewhere.
                foreach (ListItemFileView view in lstResults.Items)
                {
                    if (view.Selected)
                    {
                        col.Add(view.Path + "\\" + view.Filename);
                    }
                }

                // Open a new window to prepare for the copying of files
                frmCopyFiles frm = new frmCopyFiles(col, dlgCopyFiles.SelectedPath, false);
                frm.Show();
            }
        }

        /// <summary>
        /// Moves the selected files to another folder.
        /// </summary>
        private void mnuMoveToFolder_Click(object sender, EventArgs e)
        {
            if (dlgCopyFiles.ShowDialog() == DialogResult.OK)
            {
                // Acquire all the items the user has selected
                StringCollection col = new StringCollection();
                foreach (ListItemFileView view in lstResults.Items)
                {
                    if (view.Selected)
                    {
                        col.Add(view.Path + "\\" + view.Filename);
                    }
                }

                // Open a new window to prepare for the moving of files
                frmCopyFiles frm = new frmCopyFiles(col, dlgCopyFiles.SelectedPath, true);
                frm.Show();
            }
        }

        private void mnuSelectAll_Click(object sender, EventArgs e)
        {
            lstResults.SelectAll();
        }

        private void selectNoneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lstResults.SelectNone();
        }

        private void mnuSelectFilter_Click(object sender, EventArgs e)
        {
            // The filter pattern is always the empty string at this point.
            lstResults.SelectFilter(String.Empty);
        }

        private void mnuInvertSelection_Click(object sender, EventArgs e)
        {
            lstResults.InvertSelection();
        }

        private void mnuClearResults_Click(object sender, EventArgs e)
        {
            ClearResults();
        }

        /// <summary>
        /// Clears the entire form to let the user control it again.
        /// </summary>
        protected void ClearResults()
        {
            // No longer need the last search information... (if in-search, the search is stopped)
            opts = null;
            wrkSearch.CancelAsync();

            // We are currently not searching... we can stop the tree from drawing back anything
            bHasSearched = false;

            // Clear the results tree
            lstResults.Clear();

            // Reset all interface elements
            txtFilename.Text = String.Empty;
            txtFilename.Focus();
            cboLocation.Text = String.Empty;

            radAnyDateTime.Checked = true;

            radStandardSize.Checked = true;
            cboStandardSize.SelectedIndex = (int)StandardSize.AnySize;

            radContainingText.Checked = true;
            txtContainingText.Text = String.Empty;

            chkIncludeSubFolders.Checked = false;
            chkFilesOnly.Checked = false;
            chkArchivesAsFolders.Checked = false;
            chkCaseSensitive.Checked = false;
            chkWholeWordsOnly.Checked = false;
            chkHiddenFiles.Checked = false;
            chkSystemFiles.Checked = false;
            chkSearchLastResult.Checked = false;
            chkAppendLastResult.Checked = false;
        }

        /// <summary>
        /// Redo'ing the same search.
        /// </summary>
        private void mnuRefresh_Click(object sender, EventArgs e)
        {
            lstResults.Clear();
            DoSearch();
        }

        /// <summary>
        /// Do the search...
        /// </summary>
        protected void DoSearch()
        {
            // We are will search
            bHasSearched = true;

            // Force the lstResults to be visible
            lstResults.Visible = true;

            // Grows this window while it is at its default size, where the results list has no
            // height (the form's scaled size can pass MinimumSize, so that is not the test)
            if (lstResults.Height <= 0)
                Height += 200;

            // Check if the directory we want to search is valid...
            if (!Directory.Exists(cboLocation.Text))
            {
                // Let the user know
                MessageBox.Show("Specified search location is invalid. Please enter another and try again.");
                return;
            }
            // Validate the filename... if none is specified, search for all!
            if (txtFilename.Text == "")
            {
                txtFilename.Text = "*";
            }

            // Insert search continuously in dropdown
            ComboBoxExItem item = new ComboBoxExItem();
            item.Text = cboLocation.Text;
            cboLocation.Items.Add(item);

            // Preparing the search...
            if (opts == null)
            {
                opts = new SearchOptions();
                // The patterns are split on ',' and trimmed, so "*.txt, *.doc" gives two patterns.
                // An empty text box has already become "*" above.
                opts.strzFilenames = txtFilename.Text.Split(',');
                for (int i = 0; i < opts.strzFilenames.Length; i++)
                {
                    opts.strzFilenames[i] = opts.strzFilenames[i].Trim();
                }
                opts.strLocation = cboLocation.Text;
                opts.dtFrom = GetDateTimeFrom();
                opts.dtTo = GetDateTimeTo();
                opts.dtAttr = GetDateAttributesType();
                try
                {
                    opts.lSizeFrom = GetSizeFrom();
                    opts.lSizeTo = GetSizeTo();
                }
                catch (FormatException)
                {
                    // A size box is empty or not a number, so there is nothing to search with.
                    opts = null;
                    MessageBox.Show("Specified size is invalid. Please enter a number and try again.");
                    return;
                }
                opts.optsFind = GetFindOptions();
                opts.bIncludeSubFolders = chkIncludeSubFolders.Checked;
                opts.bFilesOnly = chkFilesOnly.Checked;
                opts.bArchivesAsFolders = chkArchivesAsFolders.Checked;
                opts.bCaseSensitive = chkCaseSensitive.Checked;
                opts.bIncludeHidden = chkHiddenFiles.Checked;
                opts.bIncludeSystem = chkSystemFiles.Checked;
                opts.bAppendLastResult = chkAppendLastResult.Checked;
                // bSearchLastResult is never set from the form, so in practice only the append
                // option keeps the earlier results.
                if (!opts.bAppendLastResult && !opts.bSearchLastResult)
                    lstResults.Clear();
            }

            // To let the user cancel in mid-search... RunWorkerAsync throws
            // InvalidOperationException if the worker is still busy, so Search and Refresh are
            // disabled until the run completes.
            btnStop.Enabled = true;
            btnSearch.Enabled = false;
            mnuRefresh.Enabled = false;
            wrkSearch.RunWorkerAsync(opts);
        }

        /// <summary>
        /// Opens the file in the tree.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Check if the selected items have any items
            if (lstResults.SelectedItems.Count > 0)
            {
                try
                {
                    // Acquire path
                    string strPath = StringUtils.MakeDir(((ListItemFileView)lstResults.SelectedItems[0]).Path) + ((ListItemFileView)lstResults.SelectedItems[0]).Filename;
                    System.Diagnostics.Process.Start(strPath);
                }
                catch (Win32Exception) { }
            }
        }

        /// <summary>
        /// Opens the file's directory in the tree.
        /// </summary>
        private void openContainingFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Check if the selected items have any items
            if (lstResults.SelectedItems.Count > 0)
            {
                try
                {
                    // Acquire path
                    string strPath = StringUtils.MakeDir(((ListItemFileView)lstResults.SelectedItems[0]).Path);
                    System.Diagnostics.Process.Start(strPath);
                }
                catch (Win32Exception) { }
            }
        }

        /// <summary>
        /// Copies the file to a different place, similiar to cut and paste in Windows Explorer.
        /// </summary>
        private void copyToFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mnuCopyToFolder_Click(sender, e);
        }

        /// <summary>
        /// Moves the file to a different place, similiar to move in Windows Explorer.
        /// </summary>
        private void moveToFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mnuMoveToFolder_Click(sender, e);
        }

        /// <summary>
        /// Deletes the file/folder off from its location.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Acquire all the items the user has selected
            StringCollection col = new StringCollection();
            // Unlike the Open and Properties items, this does not check for an empty selection.
            // The delete form can receive an empty collection.
            foreach (ListItemFileView view in lstResults.Items)
            {
                if (view.Selected)
                {
                    col.Add(view.Path + "\\" + view.Filename);
                }
            }

            // Open up the form now that it has some data to work with...
            frmDeleteDirectory frm = new frmDeleteDirectory(col);
            frm.Show();
        }

        /// <summary>
        /// Displays information about the file or folder (whichever is selected.)
        /// </summary>
        private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lstResults.SelectedItems.Count > 0)
            {
                // Acquire path
                string strPath = StringUtils.MakeDir(((ListItemFileView)lstResults.SelectedItems[0]).Path) + ((ListItemFileView)lstResults.SelectedItems[0]).Filename;

                // Display properties dialog box for the more information
                if (File.Exists(strPath))
                {
                    frmFileProperties prop = new frmFileProperties(strPath);
                    prop.Show();
                }
                else if (Directory.Exists(strPath))
                {
                    frmFolderProperties prop = new frmFolderProperties(strPath);
                    prop.Show();
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            opts = null;
            DoSearch();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // Cancellation is cooperative. The worker returns at its next CancellationPending
            // check, and btnStop is disabled only when RunWorkerCompleted fires.
            bHasSearched = true;
            wrkSearch.CancelAsync();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearResults();
        }

        /// <summary>
        /// This runs on a worker thread. The local opts shadows the field and is the copy passed to
        /// RunWorkerAsync.
        /// </summary>
        private void wrkSearch_DoWork(object sender, DoWorkEventArgs e)
        {
            // Acquire the arguments
            SearchOptions opts = (SearchOptions)e.Argument;

            // Check if we have to search the last result...
            if (opts.bSearchLastResult)
            {
                SearchLastResult(opts, opts.strLocation);
            }
            else
            {
                SearchDir(opts, opts.strLocation);
            }
        }

        /// <summary>
        /// This runs on the UI thread for each match reported by the worker. It uses the opts field
        /// rather than the worker's argument, so it depends on the field not being replaced
        /// mid-search.
        /// </summary>
        private void wrkSearch_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Clear empties opts while a search may still report; those matches are dropped.
            if (opts == null)
                return;
            FileDetails details = (FileDetails)e.UserState;
            if (opts.optsFind == null)
            {
                // No options, so most likely the user searched for files with no options...
                ListItemStandardView view = new ListItemStandardView();
                // The name and folder come from the virtual path so that archive entries show
                // their location inside the archive. File metadata is read from the real path on
                // disk.
                view.Filename = Path.GetFileName(details.VirtualPath);
                // Folders are reported too, and File.Exists is false for them, so they get a size
                // of 0.
                view.FileSize = (File.Exists(details.RealPath)) ? new System.IO.FileInfo(details.RealPath).Length : 0;
                view.DateModified = File.GetLastWriteTime(details.RealPath);
                view.DateCreated = File.GetCreationTime(details.RealPath);
                view.Path = Path.GetDirectoryName(details.VirtualPath);
                view.Attributes = File.GetAttributes(details.RealPath);
                view.Type = Directory.Exists(details.RealPath) ? "File Folder" : Formats.GetTypeFormat(details.RealPath);
                lstResults.Add(view);
            }
            else if (opts.optsFind is HTMLOptions)
            {
                HTMLOptions optsHTML = (HTMLOptions)opts.optsFind;
                ListItemDocumentView view = new ListItemDocumentView();
                view.Filename = Path.GetFileName(details.VirtualPath);
                view.FileSize = (File.Exists(details.RealPath)) ? new System.IO.FileInfo(details.RealPath).Length : 0;
                view.Text = HTMLFormat.GetTextPreview(details.RealPath, optsHTML);
                view.Path = Path.GetDirectoryName(details.VirtualPath);
                lstResults.Add(view);
            }
            else if (opts.optsFind is TextOptions)
            {
                TextOptions optsText = (TextOptions)opts.optsFind;
                ListItemDocumentView view = new ListItemDocumentView();
                view.Filename = Path.GetFileName(details.VirtualPath);
                view.FileSize = (File.Exists(details.RealPath)) ? new System.IO.FileInfo(details.RealPath).Length : 0;
                view.Text = TextFormat.GetTextPreview(details.RealPath, optsText);
                view.Path = Path.GetDirectoryName(details.VirtualPath);
                lstResults.Add(view);
            }
            else if (opts.optsFind is ImageOptions)
            {
                ListItemImageView view = new ListItemImageView();
                view.Filename = Path.GetFileName(details.VirtualPath);
                view.Path = Path.GetDirectoryName(details.VirtualPath);

                // Process image information
                MediaInfo.MediaInfo info = MediaUtils.Load(details.RealPath);
                if (info is ImageInfo)
                {
                    ImageInfo im = (ImageInfo)info;
                    view.ImageWidth = im.Width;
                    view.ImageHeight = im.Height;
                    view.BitDepth = im.BitsPerPixel;
                    // Image.FromFile keeps the file open until the image is disposed. A picture
                    // it cannot decode is listed without a preview.
                    try { view.Preview = Image.FromFile(details.RealPath); }
                    catch (Exception) { }
                }

                lstResults.Add(view);
            }
        }

        private void wrkSearch_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnStop.Enabled = false;
            btnSearch.Enabled = true;
            mnuRefresh.Enabled = true;
            // A folder that cannot be read ends the search early.
            if (e.Error != null)
                MessageBox.Show(e.Error.Message, "Error Searching", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Searches each file and each directory and operates them accordingly...
        /// </summary>
        private void SearchDir(SearchOptions opts, string strCurrentDir)
        {
            // Check for directories (place into tree) only if we want to..
            if (!opts.bFilesOnly)
            {
                // Folder matches are reported only when there is no content filter, since folders
                // have no content to test.
                string[] strzSubDirs = Directory.GetDirectories(strCurrentDir);
                foreach (string strSubDir in strzSubDirs)
                {
                    foreach (string strFilename in opts.strzFilenames)
                    {
                        if (wrkSearch.CancellationPending)
                            return;
                        // The match ignores case unless case-sensitive is set. The pattern is for the
                        // subfolder's name.
                        if (StringUtils.Match(Path.GetFileName(strSubDir), strFilename, !opts.bCaseSensitive) && opts.optsFind == null)
                        {
                            FileDetails details = new FileDetails(strSubDir, strSubDir);
                            wrkSearch.ReportProgress(0, details);
                            break;
                        }
                    }
                }
            }

            // Check for files (place into tree) and see if we want to search inside archives (place archive into tree, place its contents into a subnode in the tree!)
            List<FileDetails> match;
            List<FileDetails> col = new List<FileDetails>();
            string[] strzFiles = Directory.GetFiles(strCurrentDir);
            foreach (string strFile in strzFiles)
            {
                foreach (string strFilename in opts.strzFilenames)
                {
                    if (wrkSearch.CancellationPending)
                        return;
                    // When archives are searched as folders, ArchiveUtils.Match gets the whole
                    // options object and so tries every pattern in one pass.
                    if (opts.bArchivesAsFolders == true && ArchiveUtils.IsArchiveSupported(strFile))
                    {
                        match = ArchiveUtils.Match(strFile, opts);
                        if (match != null)
                        {
                            col.AddRange(match);
                        }
                    }
                    else
                    {
                        if (SearchingUtils.Match(strFile, strFilename, opts))
                        {
                            col.Add(new FileDetails(strFile, strFile));
                        }
                    }

                    // Matches are reported straight after each pattern and then cleared. Once
                    // something is reported, the other patterns are not tried, so nothing is
                    // reported twice.
                    foreach (FileDetails details in col)
                    {
                        wrkSearch.ReportProgress(0, details);
                    }
                    bool bReported = col.Count > 0;
                    col.Clear();
                    if (bReported)
                        break;
                }
            }

            // Check inside subdirectories if it is ok to do so...
            if (opts.bIncludeSubFolders)
            {
                // The subfolder list is read a second time here. Folders created or removed during
                // the file pass are reflected in the recursion.
                string[] strzNewSubDirs = Directory.GetDirectories(strCurrentDir);
                foreach (string strNewSubDir in strzNewSubDirs)
                {
                    if (wrkSearch.CancellationPending)
                        return;
                    // Recursion depth follows folder depth. Directory.GetDirectories throws on
                    // folders that cannot be read, and no exception is caught on this path.
                    SearchDir(opts, strNewSubDir);
                }
            }
        }

        private void SearchLastResult(SearchOptions opts, string strCurrentDir)
        {
            // Check for directories (place into tree) only if we want to..
            if (!opts.bFilesOnly)
            {
                for (int i = 0; i < lstResults.Items.Count; i++)
                {
                    ListItemStandardView view = ((ListItemStandardView)lstResults.Items[i]);
                    // This scan relies on all folders sitting before any file in the list, and
                    // stops at the first non-folder.
                    if (view.Type != "File Folder") // Folders will always be the first item in the list...
                        break;
                    foreach (string strFilename in opts.strzFilenames)
                    {
                        if (wrkSearch.CancellationPending)
                            return;
                        if (StringUtils.Match(view.Filename, strFilename, !opts.bCaseSensitive))
                        {
                            wrkSearch.ReportProgress(0, new FileDetails(view.Path + "\\" + view.Filename, view.Path + "\\" + view.Filename));
                        }
                    }
                }
            }

            // Check for files (place into tree) and see if we want to search inside archives (place archive into tree, place its contents into a subnode in the tree!)
            for (int i = 0; i < lstResults.Items.Count; i++)
            {
                ListItemStandardView view = ((ListItemStandardView)lstResults.Items[i]);
                // Folders, listed first, are skipped here.
                if (view.Type == "File Folder")
                    continue;
                foreach (string strFilename in opts.strzFilenames)
                {
                    if (wrkSearch.CancellationPending)
                        return;
                    if (StringUtils.Match(view.Filename, strFilename, !opts.bCaseSensitive))
                    {
                        DateTime dt;
                        switch (opts.dtAttr)
                        {
                            case DateAttributes.Created:			// Date Created
                                dt = File.GetCreationTime(view.Path + "\\" + view.Filename);
                                break;
                            case DateAttributes.Modified:			// Date Modified
                                dt = File.GetLastWriteTime(view.Path + "\\" + view.Filename);
                                break;
                            case DateAttributes.LastAccessed:	// Date Accessed
                                dt = File.GetLastAccessTime(view.Path + "\\" + view.Filename);
                                break;
                            default:
                                dt = File.GetLastWriteTime(view.Path + "\\" + view.Filename);
                                break;
                        }
                        // Both ranges include their end points. The size is taken from the stored
                        // list item, not read again from disk.
                        if ((dt >= opts.dtFrom && dt <= opts.dtTo) && (view.FileSize >= opts.lSizeFrom && view.FileSize <= opts.lSizeTo))
                        {
                            FileAttributes attrs = File.GetAttributes(view.Path + "\\" + view.Filename);
                            // Hidden or system files are skipped unless their matching include
                            // option is set. A file with both attributes needs both options.
                            if ((!opts.bIncludeHidden && (attrs & FileAttributes.Hidden) == FileAttributes.Hidden) || (!opts.bIncludeSystem && (attrs & FileAttributes.System) == FileAttributes.System))
                                continue;
                            wrkSearch.ReportProgress(0, new FileDetails(view.Path + "\\" + view.Filename, view.Path + "\\" + view.Filename));
                        }
                    }
                }
            }
        }
    }
}
