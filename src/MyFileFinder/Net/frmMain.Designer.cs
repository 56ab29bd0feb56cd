namespace MyFileFinder.Net
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.pnlGeneralSearch = new System.Windows.Forms.Panel();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.cboLocation = new NETXP.Controls.ComboBoxEx();
            this.txtFilename = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlSearchOptions = new System.Windows.Forms.Panel();
            this.pnlSearchOptionsInner = new System.Windows.Forms.Panel();
            this.tabsSearchOptions = new System.Windows.Forms.TabControl();
            this.tabDate = new System.Windows.Forms.TabPage();
            this.dtDateAbsoluteTo = new System.Windows.Forms.DateTimePicker();
            this.dtDateAbsoluteFrom = new System.Windows.Forms.DateTimePicker();
            this.lblDateAbsoluteAnd = new System.Windows.Forms.Label();
            this.lblDateAbsoluteBetween = new System.Windows.Forms.Label();
            this.cboDateAbsoluteType = new System.Windows.Forms.ComboBox();
            this.cboDateRecently = new System.Windows.Forms.ComboBox();
            this.radDateAbsolute = new System.Windows.Forms.RadioButton();
            this.radDateRecently = new System.Windows.Forms.RadioButton();
            this.radAnyDateTime = new System.Windows.Forms.RadioButton();
            this.tabSize = new System.Windows.Forms.TabPage();
            this.pnlSpecifiedSize = new System.Windows.Forms.Panel();
            this.cboApproxSize = new System.Windows.Forms.ComboBox();
            this.lblApproxSizeMeasurement = new System.Windows.Forms.Label();
            this.radSpecifiedSizeBetween = new System.Windows.Forms.RadioButton();
            this.txtApproxSize = new System.Windows.Forms.TextBox();
            this.radApproxSize = new System.Windows.Forms.RadioButton();
            this.txtSpecifiedSizeFrom = new System.Windows.Forms.TextBox();
            this.lblSizeBetweenMeasurement = new System.Windows.Forms.Label();
            this.lblSpecifiedSizeAnd = new System.Windows.Forms.Label();
            this.txtSpecifiedSizeTo = new System.Windows.Forms.TextBox();
            this.cboSpecifiedSizeMeasurement = new System.Windows.Forms.ComboBox();
            this.cboStandardSize = new System.Windows.Forms.ComboBox();
            this.radSpecifiedSize = new System.Windows.Forms.RadioButton();
            this.radStandardSize = new System.Windows.Forms.RadioButton();
            this.tabType = new System.Windows.Forms.TabPage();
            this.btnFileTypeOptions = new System.Windows.Forms.Button();
            this.cboFileTypes = new System.Windows.Forms.ComboBox();
            this.txtContainingText = new System.Windows.Forms.TextBox();
            this.radFileTypes = new System.Windows.Forms.RadioButton();
            this.radContainingText = new System.Windows.Forms.RadioButton();
            this.tabMisc = new System.Windows.Forms.TabPage();
            this.chkAppendLastResult = new System.Windows.Forms.CheckBox();
            this.chkSearchLastResult = new System.Windows.Forms.CheckBox();
            this.chkSystemFiles = new System.Windows.Forms.CheckBox();
            this.chkHiddenFiles = new System.Windows.Forms.CheckBox();
            this.chkWholeWordsOnly = new System.Windows.Forms.CheckBox();
            this.chkCaseSensitive = new System.Windows.Forms.CheckBox();
            this.chkArchivesAsFolders = new System.Windows.Forms.CheckBox();
            this.chkFilesOnly = new System.Windows.Forms.CheckBox();
            this.chkIncludeSubFolders = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblSearchOptions = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNewSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpenSearchScript = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveAsSearchScript = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopyToFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMoveToFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.selectNoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSelectFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInvertSelection = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuView = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClearResults = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.wrkSearch = new System.ComponentModel.BackgroundWorker();
            this.dlgFolderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.dlgCopyFiles = new System.Windows.Forms.FolderBrowserDialog();
            this.lstResults = new MyFileFinder.Net.ListViewEx();
            this.mnuPopup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openContainingFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.copyToFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveToFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlGeneralSearch.SuspendLayout();
            this.pnlSearchOptions.SuspendLayout();
            this.pnlSearchOptionsInner.SuspendLayout();
            this.tabsSearchOptions.SuspendLayout();
            this.tabDate.SuspendLayout();
            this.tabSize.SuspendLayout();
            this.pnlSpecifiedSize.SuspendLayout();
            this.tabType.SuspendLayout();
            this.tabMisc.SuspendLayout();
            this.mnuMain.SuspendLayout();
            this.mnuPopup.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlGeneralSearch
            // 
            this.pnlGeneralSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlGeneralSearch.Controls.Add(this.btnBrowse);
            this.pnlGeneralSearch.Controls.Add(this.cboLocation);
            this.pnlGeneralSearch.Controls.Add(this.txtFilename);
            this.pnlGeneralSearch.Controls.Add(this.label3);
            this.pnlGeneralSearch.Controls.Add(this.label2);
            this.pnlGeneralSearch.Controls.Add(this.panel2);
            this.pnlGeneralSearch.Controls.Add(this.label1);
            this.pnlGeneralSearch.Location = new System.Drawing.Point(1, 27);
            this.pnlGeneralSearch.Name = "pnlGeneralSearch";
            this.pnlGeneralSearch.Size = new System.Drawing.Size(547, 107);
            this.pnlGeneralSearch.TabIndex = 0;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowse.Location = new System.Drawing.Point(463, 64);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 6;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // cboLocation
            // 
            this.cboLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboLocation.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboLocation.Flags = ((NETXP.Controls.AutoCompleteFlags)(((NETXP.Controls.AutoCompleteFlags.Suggest | NETXP.Controls.AutoCompleteFlags.AutoAppend) 
            | NETXP.Controls.AutoCompleteFlags.FileSystemDirs)));
            this.cboLocation.FormattingEnabled = true;
            this.cboLocation.Location = new System.Drawing.Point(124, 66);
            this.cboLocation.MRUHive = NETXP.Controls.MRUKeyHive.CurrentUser;
            this.cboLocation.MRUKey = "Software\\Microsoft\\Internet Explorer\\TypedURLs";
            this.cboLocation.Name = "cboLocation";
            this.cboLocation.Size = new System.Drawing.Size(333, 21);
            this.cboLocation.TabIndex = 5;
            // 
            // txtFilename
            // 
            this.txtFilename.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilename.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtFilename.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
            this.txtFilename.Location = new System.Drawing.Point(124, 35);
            this.txtFilename.Name = "txtFilename";
            this.txtFilename.Size = new System.Drawing.Size(402, 20);
            this.txtFilename.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Search Location:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Search Filename:";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(15, 28);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(523, 1);
            this.panel2.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "General Search";
            // 
            // pnlSearchOptions
            // 
            this.pnlSearchOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSearchOptions.Controls.Add(this.pnlSearchOptionsInner);
            this.pnlSearchOptions.Controls.Add(this.panel4);
            this.pnlSearchOptions.Controls.Add(this.lblSearchOptions);
            this.pnlSearchOptions.Location = new System.Drawing.Point(1, 140);
            this.pnlSearchOptions.Name = "pnlSearchOptions";
            this.pnlSearchOptions.Size = new System.Drawing.Size(547, 257);
            this.pnlSearchOptions.TabIndex = 1;
            // 
            // pnlSearchOptionsInner
            // 
            this.pnlSearchOptionsInner.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSearchOptionsInner.Controls.Add(this.tabsSearchOptions);
            this.pnlSearchOptionsInner.Location = new System.Drawing.Point(15, 33);
            this.pnlSearchOptionsInner.Name = "pnlSearchOptionsInner";
            this.pnlSearchOptionsInner.Size = new System.Drawing.Size(523, 221);
            this.pnlSearchOptionsInner.TabIndex = 2;
            // 
            // tabsSearchOptions
            // 
            this.tabsSearchOptions.Controls.Add(this.tabDate);
            this.tabsSearchOptions.Controls.Add(this.tabSize);
            this.tabsSearchOptions.Controls.Add(this.tabType);
            this.tabsSearchOptions.Controls.Add(this.tabMisc);
            this.tabsSearchOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabsSearchOptions.Location = new System.Drawing.Point(0, 0);
            this.tabsSearchOptions.Name = "tabsSearchOptions";
            this.tabsSearchOptions.SelectedIndex = 0;
            this.tabsSearchOptions.Size = new System.Drawing.Size(523, 221);
            this.tabsSearchOptions.TabIndex = 0;
            // 
            // tabDate
            // 
            this.tabDate.Controls.Add(this.dtDateAbsoluteTo);
            this.tabDate.Controls.Add(this.dtDateAbsoluteFrom);
            this.tabDate.Controls.Add(this.lblDateAbsoluteAnd);
            this.tabDate.Controls.Add(this.lblDateAbsoluteBetween);
            this.tabDate.Controls.Add(this.cboDateAbsoluteType);
            this.tabDate.Controls.Add(this.cboDateRecently);
            this.tabDate.Controls.Add(this.radDateAbsolute);
            this.tabDate.Controls.Add(this.radDateRecently);
            this.tabDate.Controls.Add(this.radAnyDateTime);
            this.tabDate.Location = new System.Drawing.Point(4, 22);
            this.tabDate.Name = "tabDate";
            this.tabDate.Padding = new System.Windows.Forms.Padding(3);
            this.tabDate.Size = new System.Drawing.Size(515, 195);
            this.tabDate.TabIndex = 0;
            this.tabDate.Text = "Date";
            this.tabDate.UseVisualStyleBackColor = true;
            // 
            // dtDateAbsoluteTo
            // 
            this.dtDateAbsoluteTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDateAbsoluteTo.Location = new System.Drawing.Point(348, 124);
            this.dtDateAbsoluteTo.Name = "dtDateAbsoluteTo";
            this.dtDateAbsoluteTo.Size = new System.Drawing.Size(103, 20);
            this.dtDateAbsoluteTo.TabIndex = 8;
            // 
            // dtDateAbsoluteFrom
            // 
            this.dtDateAbsoluteFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDateAbsoluteFrom.Location = new System.Drawing.Point(209, 124);
            this.dtDateAbsoluteFrom.Name = "dtDateAbsoluteFrom";
            this.dtDateAbsoluteFrom.Size = new System.Drawing.Size(102, 20);
            this.dtDateAbsoluteFrom.TabIndex = 6;
            // 
            // lblDateAbsoluteAnd
            // 
            this.lblDateAbsoluteAnd.AutoSize = true;
            this.lblDateAbsoluteAnd.Location = new System.Drawing.Point(317, 128);
            this.lblDateAbsoluteAnd.Name = "lblDateAbsoluteAnd";
            this.lblDateAbsoluteAnd.Size = new System.Drawing.Size(25, 13);
            this.lblDateAbsoluteAnd.TabIndex = 7;
            this.lblDateAbsoluteAnd.Text = "and";
            // 
            // lblDateAbsoluteBetween
            // 
            this.lblDateAbsoluteBetween.AutoSize = true;
            this.lblDateAbsoluteBetween.Location = new System.Drawing.Point(152, 128);
            this.lblDateAbsoluteBetween.Name = "lblDateAbsoluteBetween";
            this.lblDateAbsoluteBetween.Size = new System.Drawing.Size(48, 13);
            this.lblDateAbsoluteBetween.TabIndex = 5;
            this.lblDateAbsoluteBetween.Text = "between";
            // 
            // cboDateAbsoluteType
            // 
            this.cboDateAbsoluteType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDateAbsoluteType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDateAbsoluteType.FormattingEnabled = true;
            this.cboDateAbsoluteType.Items.AddRange(new object[] {
            "Created",
            "Modified",
            "Last Accessed"});
            this.cboDateAbsoluteType.Location = new System.Drawing.Point(155, 97);
            this.cboDateAbsoluteType.Name = "cboDateAbsoluteType";
            this.cboDateAbsoluteType.Size = new System.Drawing.Size(156, 21);
            this.cboDateAbsoluteType.TabIndex = 4;
            // 
            // cboDateRecently
            // 
            this.cboDateRecently.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDateRecently.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDateRecently.FormattingEnabled = true;
            this.cboDateRecently.Items.AddRange(new object[] {
            "Last Few Minutes",
            "Last Hour",
            "Last Day",
            "Last Few Days",
            "Last Week",
            "Last Month",
            "Last Year"});
            this.cboDateRecently.Location = new System.Drawing.Point(155, 56);
            this.cboDateRecently.Name = "cboDateRecently";
            this.cboDateRecently.Size = new System.Drawing.Size(156, 21);
            this.cboDateRecently.TabIndex = 2;
            // 
            // radDateAbsolute
            // 
            this.radDateAbsolute.AutoSize = true;
            this.radDateAbsolute.Location = new System.Drawing.Point(14, 98);
            this.radDateAbsolute.Name = "radDateAbsolute";
            this.radDateAbsolute.Size = new System.Drawing.Size(104, 17);
            this.radDateAbsolute.TabIndex = 3;
            this.radDateAbsolute.Text = "Find when it was";
            this.radDateAbsolute.UseVisualStyleBackColor = true;
            this.radDateAbsolute.CheckedChanged += new System.EventHandler(this.radAnyDateTime_CheckedChanged);
            // 
            // radDateRecently
            // 
            this.radDateRecently.AutoSize = true;
            this.radDateRecently.Location = new System.Drawing.Point(14, 57);
            this.radDateRecently.Name = "radDateRecently";
            this.radDateRecently.Size = new System.Drawing.Size(97, 17);
            this.radDateRecently.TabIndex = 1;
            this.radDateRecently.Text = "Recently within";
            this.radDateRecently.UseVisualStyleBackColor = true;
            this.radDateRecently.CheckedChanged += new System.EventHandler(this.radAnyDateTime_CheckedChanged);
            // 
            // radAnyDateTime
            // 
            this.radAnyDateTime.AutoSize = true;
            this.radAnyDateTime.Location = new System.Drawing.Point(14, 17);
            this.radAnyDateTime.Name = "radAnyDateTime";
            this.radAnyDateTime.Size = new System.Drawing.Size(107, 17);
            this.radAnyDateTime.TabIndex = 0;
            this.radAnyDateTime.Text = "Any Date or Time";
            this.radAnyDateTime.UseVisualStyleBackColor = true;
            this.radAnyDateTime.CheckedChanged += new System.EventHandler(this.radAnyDateTime_CheckedChanged);
            // 
            // tabSize
            // 
            this.tabSize.Controls.Add(this.pnlSpecifiedSize);
            this.tabSize.Controls.Add(this.cboSpecifiedSizeMeasurement);
            this.tabSize.Controls.Add(this.cboStandardSize);
            this.tabSize.Controls.Add(this.radSpecifiedSize);
            this.tabSize.Controls.Add(this.radStandardSize);
            this.tabSize.Location = new System.Drawing.Point(4, 22);
            this.tabSize.Name = "tabSize";
            this.tabSize.Padding = new System.Windows.Forms.Padding(3);
            this.tabSize.Size = new System.Drawing.Size(515, 195);
            this.tabSize.TabIndex = 1;
            this.tabSize.Text = "Size";
            this.tabSize.UseVisualStyleBackColor = true;
            // 
            // pnlSpecifiedSize
            // 
            this.pnlSpecifiedSize.Controls.Add(this.cboApproxSize);
            this.pnlSpecifiedSize.Controls.Add(this.lblApproxSizeMeasurement);
            this.pnlSpecifiedSize.Controls.Add(this.radSpecifiedSizeBetween);
            this.pnlSpecifiedSize.Controls.Add(this.txtApproxSize);
            this.pnlSpecifiedSize.Controls.Add(this.radApproxSize);
            this.pnlSpecifiedSize.Controls.Add(this.txtSpecifiedSizeFrom);
            this.pnlSpecifiedSize.Controls.Add(this.lblSizeBetweenMeasurement);
            this.pnlSpecifiedSize.Controls.Add(this.lblSpecifiedSizeAnd);
            this.pnlSpecifiedSize.Controls.Add(this.txtSpecifiedSizeTo);
            this.pnlSpecifiedSize.Location = new System.Drawing.Point(54, 82);
            this.pnlSpecifiedSize.Name = "pnlSpecifiedSize";
            this.pnlSpecifiedSize.Size = new System.Drawing.Size(295, 58);
            this.pnlSpecifiedSize.TabIndex = 4;
            // 
            // cboApproxSize
            // 
            this.cboApproxSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboApproxSize.FormattingEnabled = true;
            this.cboApproxSize.Items.AddRange(new object[] {
            "at most",
            "at least",
            "equals to",
            "smaller than",
            "bigger than"});
            this.cboApproxSize.Location = new System.Drawing.Point(81, 31);
            this.cboApproxSize.Name = "cboApproxSize";
            this.cboApproxSize.Size = new System.Drawing.Size(100, 21);
            this.cboApproxSize.TabIndex = 6;
            // 
            // lblApproxSizeMeasurement
            // 
            this.lblApproxSizeMeasurement.AutoSize = true;
            this.lblApproxSizeMeasurement.Location = new System.Drawing.Point(262, 34);
            this.lblApproxSizeMeasurement.Name = "lblApproxSizeMeasurement";
            this.lblApproxSizeMeasurement.Size = new System.Drawing.Size(21, 13);
            this.lblApproxSizeMeasurement.TabIndex = 8;
            this.lblApproxSizeMeasurement.Text = "KB";
            // 
            // radSpecifiedSizeBetween
            // 
            this.radSpecifiedSizeBetween.AutoSize = true;
            this.radSpecifiedSizeBetween.Location = new System.Drawing.Point(9, 8);
            this.radSpecifiedSizeBetween.Name = "radSpecifiedSizeBetween";
            this.radSpecifiedSizeBetween.Size = new System.Drawing.Size(66, 17);
            this.radSpecifiedSizeBetween.TabIndex = 0;
            this.radSpecifiedSizeBetween.Text = "between";
            this.radSpecifiedSizeBetween.UseVisualStyleBackColor = true;
            this.radSpecifiedSizeBetween.CheckedChanged += new System.EventHandler(this.radSpecifiedSizeBetween_CheckedChanged);
            // 
            // txtApproxSize
            // 
            this.txtApproxSize.Location = new System.Drawing.Point(187, 31);
            this.txtApproxSize.MaxLength = 6;
            this.txtApproxSize.Name = "txtApproxSize";
            this.txtApproxSize.Size = new System.Drawing.Size(69, 20);
            this.txtApproxSize.TabIndex = 7;
            // 
            // radApproxSize
            // 
            this.radApproxSize.AutoSize = true;
            this.radApproxSize.Location = new System.Drawing.Point(9, 32);
            this.radApproxSize.Name = "radApproxSize";
            this.radApproxSize.Size = new System.Drawing.Size(61, 17);
            this.radApproxSize.TabIndex = 5;
            this.radApproxSize.Text = "Approx.";
            this.radApproxSize.UseVisualStyleBackColor = true;
            this.radApproxSize.CheckedChanged += new System.EventHandler(this.radSpecifiedSizeBetween_CheckedChanged);
            // 
            // txtSpecifiedSizeFrom
            // 
            this.txtSpecifiedSizeFrom.Location = new System.Drawing.Point(81, 5);
            this.txtSpecifiedSizeFrom.MaxLength = 6;
            this.txtSpecifiedSizeFrom.Name = "txtSpecifiedSizeFrom";
            this.txtSpecifiedSizeFrom.Size = new System.Drawing.Size(69, 20);
            this.txtSpecifiedSizeFrom.TabIndex = 1;
            // 
            // lblSizeBetweenMeasurement
            // 
            this.lblSizeBetweenMeasurement.AutoSize = true;
            this.lblSizeBetweenMeasurement.Location = new System.Drawing.Point(262, 8);
            this.lblSizeBetweenMeasurement.Name = "lblSizeBetweenMeasurement";
            this.lblSizeBetweenMeasurement.Size = new System.Drawing.Size(21, 13);
            this.lblSizeBetweenMeasurement.TabIndex = 4;
            this.lblSizeBetweenMeasurement.Text = "KB";
            // 
            // lblSpecifiedSizeAnd
            // 
            this.lblSpecifiedSizeAnd.AutoSize = true;
            this.lblSpecifiedSizeAnd.Location = new System.Drawing.Point(156, 10);
            this.lblSpecifiedSizeAnd.Name = "lblSpecifiedSizeAnd";
            this.lblSpecifiedSizeAnd.Size = new System.Drawing.Size(25, 13);
            this.lblSpecifiedSizeAnd.TabIndex = 2;
            this.lblSpecifiedSizeAnd.Text = "and";
            // 
            // txtSpecifiedSizeTo
            // 
            this.txtSpecifiedSizeTo.Location = new System.Drawing.Point(187, 5);
            this.txtSpecifiedSizeTo.MaxLength = 6;
            this.txtSpecifiedSizeTo.Name = "txtSpecifiedSizeTo";
            this.txtSpecifiedSizeTo.Size = new System.Drawing.Size(69, 20);
            this.txtSpecifiedSizeTo.TabIndex = 3;
            // 
            // cboSpecifiedSizeMeasurement
            // 
            this.cboSpecifiedSizeMeasurement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSpecifiedSizeMeasurement.FormattingEnabled = true;
            this.cboSpecifiedSizeMeasurement.Items.AddRange(new object[] {
            "Bytes",
            "KB (KiloBytes)",
            "MB (MegaBytes)",
            "GB (GigaBytes)",
            "TB (TeraBytes)"});
            this.cboSpecifiedSizeMeasurement.Location = new System.Drawing.Point(135, 55);
            this.cboSpecifiedSizeMeasurement.Name = "cboSpecifiedSizeMeasurement";
            this.cboSpecifiedSizeMeasurement.Size = new System.Drawing.Size(129, 21);
            this.cboSpecifiedSizeMeasurement.TabIndex = 3;
            this.cboSpecifiedSizeMeasurement.SelectedIndexChanged += new System.EventHandler(this.cboSpecifiedSizeMeasurement_SelectedIndexChanged);
            // 
            // cboStandardSize
            // 
            this.cboStandardSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStandardSize.FormattingEnabled = true;
            this.cboStandardSize.Items.AddRange(new object[] {
            "Any Size",
            "--------------------------------------------------------------------------------------------------------",
            "CD-ROM 74min (650 MB)",
            "CD-R 80min (700 MB)",
            "DVD-ROM (4.7 GB)",
            "DVD+RW DL (8.5 GB)",
            "DVD-RW DL (9.4 GB)",
            "DVD-RAM (4.7 GB)",
            "DVD-RAM DS (9.4 GB)",
            "--------------------------------------------------------------------------------------------------------",
            "Zip Drive 100 (100 MB)",
            "Zip Drive 250 (250 MB)",
            "Zip Drive 750 (750 MB)",
            "Jaz Drive (1 GB)",
            "Jaz Drive (2 GB)",
            "REV Drive (35 GB / 90 GB compressed)",
            "SuperDisk LS-120 (120 MB)",
            "SuperDisk LS-240 (240 MB)",
            "HiFD (200 MB)",
            "EZFlyer Drive (230 MB)",
            "SparQ Drive (1 GB)",
            "SyJet Drive (1.5 GB)",
            "Castle ORB Drive (2.2 GB)",
            "FD32 (32 MB)",
            "--------------------------------------------------------------------------------------------------------",
            "PocketZip Drive (40 MB)",
            "PocketZip Drive (80 MB)",
            "Clik! Drive (40 MB)",
            "--------------------------------------------------------------------------------------------------------",
            "5.25\" PC Floppy Disk DD (360 KB)",
            "5.25\" PC Floppy Disk HD (1.2 MB)",
            "3.5\" PC Floppy Disk DD (720 KB)",
            "3.5\" PC Floppy Disk HD (1.44 MB)",
            "3.5\" Mac Floppy Disk LD (800 KB)",
            "3.5\" Mac Floppy Disk HD (2.88 MB)"});
            this.cboStandardSize.Location = new System.Drawing.Point(135, 18);
            this.cboStandardSize.Name = "cboStandardSize";
            this.cboStandardSize.Size = new System.Drawing.Size(308, 21);
            this.cboStandardSize.TabIndex = 1;
            // 
            // radSpecifiedSize
            // 
            this.radSpecifiedSize.AutoSize = true;
            this.radSpecifiedSize.Location = new System.Drawing.Point(14, 56);
            this.radSpecifiedSize.Name = "radSpecifiedSize";
            this.radSpecifiedSize.Size = new System.Drawing.Size(95, 17);
            this.radSpecifiedSize.TabIndex = 2;
            this.radSpecifiedSize.Text = "Specify size in:";
            this.radSpecifiedSize.UseVisualStyleBackColor = true;
            this.radSpecifiedSize.CheckedChanged += new System.EventHandler(this.radStandardSize_CheckedChanged);
            // 
            // radStandardSize
            // 
            this.radStandardSize.AutoSize = true;
            this.radStandardSize.Location = new System.Drawing.Point(14, 18);
            this.radStandardSize.Name = "radStandardSize";
            this.radStandardSize.Size = new System.Drawing.Size(94, 17);
            this.radStandardSize.TabIndex = 0;
            this.radStandardSize.Text = "Standard Size:";
            this.radStandardSize.UseVisualStyleBackColor = true;
            this.radStandardSize.CheckedChanged += new System.EventHandler(this.radStandardSize_CheckedChanged);
            // 
            // tabType
            // 
            this.tabType.Controls.Add(this.btnFileTypeOptions);
            this.tabType.Controls.Add(this.cboFileTypes);
            this.tabType.Controls.Add(this.txtContainingText);
            this.tabType.Controls.Add(this.radFileTypes);
            this.tabType.Controls.Add(this.radContainingText);
            this.tabType.Location = new System.Drawing.Point(4, 22);
            this.tabType.Name = "tabType";
            this.tabType.Size = new System.Drawing.Size(515, 195);
            this.tabType.TabIndex = 2;
            this.tabType.Text = "Type";
            this.tabType.UseVisualStyleBackColor = true;
            // 
            // btnFileTypeOptions
            // 
            this.btnFileTypeOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFileTypeOptions.Location = new System.Drawing.Point(413, 76);
            this.btnFileTypeOptions.Name = "btnFileTypeOptions";
            this.btnFileTypeOptions.Size = new System.Drawing.Size(75, 23);
            this.btnFileTypeOptions.TabIndex = 4;
            this.btnFileTypeOptions.Text = "Options >>";
            this.btnFileTypeOptions.UseVisualStyleBackColor = true;
            this.btnFileTypeOptions.Click += new System.EventHandler(this.btnFileTypeOptions_Click);
            // 
            // cboFileTypes
            // 
            this.cboFileTypes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFileTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFileTypes.FormattingEnabled = true;
            this.cboFileTypes.Items.AddRange(new object[] {
            "Plain Text Document",
            "HTML Document",
            "Images"});
            this.cboFileTypes.Location = new System.Drawing.Point(68, 78);
            this.cboFileTypes.Name = "cboFileTypes";
            this.cboFileTypes.Size = new System.Drawing.Size(339, 21);
            this.cboFileTypes.TabIndex = 3;
            this.cboFileTypes.SelectedIndexChanged += new System.EventHandler(this.cboFileTypes_SelectedIndexChanged);
            // 
            // txtContainingText
            // 
            this.txtContainingText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtContainingText.Location = new System.Drawing.Point(141, 13);
            this.txtContainingText.Name = "txtContainingText";
            this.txtContainingText.Size = new System.Drawing.Size(347, 20);
            this.txtContainingText.TabIndex = 1;
            // 
            // radFileTypes
            // 
            this.radFileTypes.AutoSize = true;
            this.radFileTypes.Location = new System.Drawing.Point(14, 55);
            this.radFileTypes.Name = "radFileTypes";
            this.radFileTypes.Size = new System.Drawing.Size(124, 17);
            this.radFileTypes.TabIndex = 2;
            this.radFileTypes.Text = "File types containing:";
            this.radFileTypes.UseVisualStyleBackColor = true;
            this.radFileTypes.CheckedChanged += new System.EventHandler(this.radContainingText_CheckedChanged);
            // 
            // radContainingText
            // 
            this.radContainingText.AutoSize = true;
            this.radContainingText.Location = new System.Drawing.Point(14, 14);
            this.radContainingText.Name = "radContainingText";
            this.radContainingText.Size = new System.Drawing.Size(121, 17);
            this.radContainingText.TabIndex = 0;
            this.radContainingText.Text = "Files containing text:";
            this.radContainingText.UseVisualStyleBackColor = true;
            this.radContainingText.CheckedChanged += new System.EventHandler(this.radContainingText_CheckedChanged);
            // 
            // tabMisc
            // 
            this.tabMisc.Controls.Add(this.chkAppendLastResult);
            this.tabMisc.Controls.Add(this.chkSearchLastResult);
            this.tabMisc.Controls.Add(this.chkSystemFiles);
            this.tabMisc.Controls.Add(this.chkHiddenFiles);
            this.tabMisc.Controls.Add(this.chkWholeWordsOnly);
            this.tabMisc.Controls.Add(this.chkCaseSensitive);
            this.tabMisc.Controls.Add(this.chkArchivesAsFolders);
            this.tabMisc.Controls.Add(this.chkFilesOnly);
            this.tabMisc.Controls.Add(this.chkIncludeSubFolders);
            this.tabMisc.Location = new System.Drawing.Point(4, 22);
            this.tabMisc.Name = "tabMisc";
            this.tabMisc.Size = new System.Drawing.Size(515, 195);
            this.tabMisc.TabIndex = 3;
            this.tabMisc.Text = "Misc";
            this.tabMisc.UseVisualStyleBackColor = true;
            // 
            // chkAppendLastResult
            // 
            this.chkAppendLastResult.AutoSize = true;
            this.chkAppendLastResult.Location = new System.Drawing.Point(278, 36);
            this.chkAppendLastResult.Name = "chkAppendLastResult";
            this.chkAppendLastResult.Size = new System.Drawing.Size(180, 17);
            this.chkAppendLastResult.TabIndex = 8;
            this.chkAppendLastResult.Text = "Append Search onto Last Result";
            this.chkAppendLastResult.UseVisualStyleBackColor = true;
            this.chkAppendLastResult.CheckedChanged += new System.EventHandler(this.chkAppendLastResult_CheckedChanged);
            // 
            // chkSearchLastResult
            // 
            this.chkSearchLastResult.AutoSize = true;
            this.chkSearchLastResult.Location = new System.Drawing.Point(278, 13);
            this.chkSearchLastResult.Name = "chkSearchLastResult";
            this.chkSearchLastResult.Size = new System.Drawing.Size(146, 17);
            this.chkSearchLastResult.TabIndex = 7;
            this.chkSearchLastResult.Text = "Search within Last Result";
            this.chkSearchLastResult.UseVisualStyleBackColor = true;
            this.chkSearchLastResult.CheckedChanged += new System.EventHandler(this.chkSearchLastResult_CheckedChanged);
            // 
            // chkSystemFiles
            // 
            this.chkSystemFiles.AutoSize = true;
            this.chkSystemFiles.Location = new System.Drawing.Point(13, 161);
            this.chkSystemFiles.Name = "chkSystemFiles";
            this.chkSystemFiles.Size = new System.Drawing.Size(161, 17);
            this.chkSystemFiles.TabIndex = 6;
            this.chkSystemFiles.Text = "Include System Files/Folders";
            this.chkSystemFiles.UseVisualStyleBackColor = true;
            // 
            // chkHiddenFiles
            // 
            this.chkHiddenFiles.AutoSize = true;
            this.chkHiddenFiles.Location = new System.Drawing.Point(13, 138);
            this.chkHiddenFiles.Name = "chkHiddenFiles";
            this.chkHiddenFiles.Size = new System.Drawing.Size(161, 17);
            this.chkHiddenFiles.TabIndex = 5;
            this.chkHiddenFiles.Text = "Include Hidden Files/Folders";
            this.chkHiddenFiles.UseVisualStyleBackColor = true;
            // 
            // chkWholeWordsOnly
            // 
            this.chkWholeWordsOnly.AutoSize = true;
            this.chkWholeWordsOnly.Location = new System.Drawing.Point(13, 115);
            this.chkWholeWordsOnly.Name = "chkWholeWordsOnly";
            this.chkWholeWordsOnly.Size = new System.Drawing.Size(115, 17);
            this.chkWholeWordsOnly.TabIndex = 4;
            this.chkWholeWordsOnly.Text = "Whole Words Only";
            this.chkWholeWordsOnly.UseVisualStyleBackColor = true;
            this.chkWholeWordsOnly.CheckedChanged += new System.EventHandler(this.chkWholeWordsOnly_CheckedChanged);
            // 
            // chkCaseSensitive
            // 
            this.chkCaseSensitive.AutoSize = true;
            this.chkCaseSensitive.Location = new System.Drawing.Point(13, 92);
            this.chkCaseSensitive.Name = "chkCaseSensitive";
            this.chkCaseSensitive.Size = new System.Drawing.Size(96, 17);
            this.chkCaseSensitive.TabIndex = 3;
            this.chkCaseSensitive.Text = "Case-Sensitive";
            this.chkCaseSensitive.UseVisualStyleBackColor = true;
            // 
            // chkArchivesAsFolders
            // 
            this.chkArchivesAsFolders.AutoSize = true;
            this.chkArchivesAsFolders.Location = new System.Drawing.Point(13, 59);
            this.chkArchivesAsFolders.Name = "chkArchivesAsFolders";
            this.chkArchivesAsFolders.Size = new System.Drawing.Size(155, 17);
            this.chkArchivesAsFolders.TabIndex = 2;
            this.chkArchivesAsFolders.Text = "Search Archives as Folders";
            this.chkArchivesAsFolders.UseVisualStyleBackColor = true;
            this.chkArchivesAsFolders.CheckedChanged += new System.EventHandler(this.chkArchivesAsFolders_CheckedChanged);
            // 
            // chkFilesOnly
            // 
            this.chkFilesOnly.AutoSize = true;
            this.chkFilesOnly.Location = new System.Drawing.Point(13, 36);
            this.chkFilesOnly.Name = "chkFilesOnly";
            this.chkFilesOnly.Size = new System.Drawing.Size(123, 17);
            this.chkFilesOnly.TabIndex = 1;
            this.chkFilesOnly.Text = "Search for Files Only";
            this.chkFilesOnly.UseVisualStyleBackColor = true;
            // 
            // chkIncludeSubFolders
            // 
            this.chkIncludeSubFolders.AutoSize = true;
            this.chkIncludeSubFolders.Location = new System.Drawing.Point(13, 13);
            this.chkIncludeSubFolders.Name = "chkIncludeSubFolders";
            this.chkIncludeSubFolders.Size = new System.Drawing.Size(120, 17);
            this.chkIncludeSubFolders.TabIndex = 0;
            this.chkIncludeSubFolders.Text = "Include Sub-Folders";
            this.chkIncludeSubFolders.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(15, 26);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(523, 1);
            this.panel4.TabIndex = 1;
            // 
            // lblSearchOptions
            // 
            this.lblSearchOptions.AutoSize = true;
            this.lblSearchOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchOptions.Location = new System.Drawing.Point(12, 10);
            this.lblSearchOptions.Name = "lblSearchOptions";
            this.lblSearchOptions.Size = new System.Drawing.Size(94, 13);
            this.lblSearchOptions.TabIndex = 0;
            this.lblSearchOptions.Text = "Search Options";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(20, 400);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnStop
            // 
            this.btnStop.Enabled = false;
            this.btnStop.Location = new System.Drawing.Point(101, 400);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(75, 23);
            this.btnStop.TabIndex = 3;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Location = new System.Drawing.Point(460, 400);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 4;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuEdit,
            this.mnuView});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(555, 24);
            this.mnuMain.TabIndex = 5;
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNewSearch,
            this.mnuOpenSearchScript,
            this.mnuSaveAsSearchScript,
            this.toolStripMenuItem5,
            this.mnuExit});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Size = new System.Drawing.Size(35, 20);
            this.mnuFile.Text = "&File";
            this.mnuFile.DropDownOpening += new System.EventHandler(this.mnuFile_DropDownOpening);
            // 
            // mnuNewSearch
            // 
            this.mnuNewSearch.Name = "mnuNewSearch";
            this.mnuNewSearch.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.mnuNewSearch.Size = new System.Drawing.Size(229, 22);
            this.mnuNewSearch.Text = "&New Search";
            this.mnuNewSearch.Click += new System.EventHandler(this.mnuNewSearch_Click);
            // 
            // mnuOpenSearchScript
            // 
            this.mnuOpenSearchScript.Name = "mnuOpenSearchScript";
            this.mnuOpenSearchScript.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.mnuOpenSearchScript.Size = new System.Drawing.Size(229, 22);
            this.mnuOpenSearchScript.Text = "&Open Search Script...";
            this.mnuOpenSearchScript.Click += new System.EventHandler(this.mnuOpenSearchScript_Click);
            // 
            // mnuSaveAsSearchScript
            // 
            this.mnuSaveAsSearchScript.Name = "mnuSaveAsSearchScript";
            this.mnuSaveAsSearchScript.Size = new System.Drawing.Size(229, 22);
            this.mnuSaveAsSearchScript.Text = "Save &As Search Script...";
            this.mnuSaveAsSearchScript.Click += new System.EventHandler(this.mnuSaveAsSearchScript_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(226, 6);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(229, 22);
            this.mnuExit.Text = "E&xit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // mnuEdit
            // 
            this.mnuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCopyToFolder,
            this.mnuMoveToFolder,
            this.toolStripMenuItem8,
            this.mnuSelectAll,
            this.selectNoneToolStripMenuItem,
            this.mnuSelectFilter,
            this.mnuInvertSelection});
            this.mnuEdit.Name = "mnuEdit";
            this.mnuEdit.Size = new System.Drawing.Size(37, 20);
            this.mnuEdit.Text = "&Edit";
            this.mnuEdit.DropDownOpening += new System.EventHandler(this.mnuEdit_DropDownOpening);
            // 
            // mnuCopyToFolder
            // 
            this.mnuCopyToFolder.Name = "mnuCopyToFolder";
            this.mnuCopyToFolder.Size = new System.Drawing.Size(221, 22);
            this.mnuCopyToFolder.Text = "Copy To &Folder...";
            this.mnuCopyToFolder.Click += new System.EventHandler(this.mnuCopyToFolder_Click);
            // 
            // mnuMoveToFolder
            // 
            this.mnuMoveToFolder.Name = "mnuMoveToFolder";
            this.mnuMoveToFolder.Size = new System.Drawing.Size(221, 22);
            this.mnuMoveToFolder.Text = "Mo&ve To Folder...";
            this.mnuMoveToFolder.Click += new System.EventHandler(this.mnuMoveToFolder_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(218, 6);
            // 
            // mnuSelectAll
            // 
            this.mnuSelectAll.Name = "mnuSelectAll";
            this.mnuSelectAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.mnuSelectAll.Size = new System.Drawing.Size(221, 22);
            this.mnuSelectAll.Text = "Select &All";
            this.mnuSelectAll.Click += new System.EventHandler(this.mnuSelectAll_Click);
            // 
            // selectNoneToolStripMenuItem
            // 
            this.selectNoneToolStripMenuItem.Name = "selectNoneToolStripMenuItem";
            this.selectNoneToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.selectNoneToolStripMenuItem.Text = "Select &None";
            this.selectNoneToolStripMenuItem.Click += new System.EventHandler(this.selectNoneToolStripMenuItem_Click);
            // 
            // mnuSelectFilter
            // 
            this.mnuSelectFilter.Name = "mnuSelectFilter";
            this.mnuSelectFilter.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.S)));
            this.mnuSelectFilter.Size = new System.Drawing.Size(221, 22);
            this.mnuSelectFilter.Text = "Select Filter...";
            this.mnuSelectFilter.Click += new System.EventHandler(this.mnuSelectFilter_Click);
            // 
            // mnuInvertSelection
            // 
            this.mnuInvertSelection.Name = "mnuInvertSelection";
            this.mnuInvertSelection.Size = new System.Drawing.Size(221, 22);
            this.mnuInvertSelection.Text = "&Invert Selection";
            this.mnuInvertSelection.Click += new System.EventHandler(this.mnuInvertSelection_Click);
            // 
            // mnuView
            // 
            this.mnuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuClearResults,
            this.toolStripMenuItem7,
            this.mnuRefresh});
            this.mnuView.Name = "mnuView";
            this.mnuView.Size = new System.Drawing.Size(41, 20);
            this.mnuView.Text = "&View";
            this.mnuView.DropDownOpening += new System.EventHandler(this.mnuView_DropDownOpening);
            // 
            // mnuClearResults
            // 
            this.mnuClearResults.Name = "mnuClearResults";
            this.mnuClearResults.Size = new System.Drawing.Size(148, 22);
            this.mnuClearResults.Text = "&Clear Results";
            this.mnuClearResults.Click += new System.EventHandler(this.mnuClearResults_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(145, 6);
            // 
            // mnuRefresh
            // 
            this.mnuRefresh.Name = "mnuRefresh";
            this.mnuRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuRefresh.Size = new System.Drawing.Size(148, 22);
            this.mnuRefresh.Text = "&Refresh";
            this.mnuRefresh.Click += new System.EventHandler(this.mnuRefresh_Click);
            // 
            // wrkSearch
            // 
            this.wrkSearch.WorkerReportsProgress = true;
            this.wrkSearch.WorkerSupportsCancellation = true;
            this.wrkSearch.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wrkSearch_DoWork);
            this.wrkSearch.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wrkSearch_RunWorkerCompleted);
            this.wrkSearch.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.wrkSearch_ProgressChanged);
            // 
            // dlgFolderBrowser
            // 
            this.dlgFolderBrowser.Description = "Select which folder to search...";
            // 
            // dlgOpen
            // 
            this.dlgOpen.Filter = "Search Script (*.xml)|*.xml";
            // 
            // dlgSave
            // 
            this.dlgSave.Filter = "Search Script (*.xml)|*.xml";
            // 
            // dlgCopyFiles
            // 
            this.dlgCopyFiles.Description = "Select the place where you want to copy to:";
            // 
            // lstResults
            // 
            this.lstResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstResults.BackColor = System.Drawing.SystemColors.Window;
            this.lstResults.ContextMenuStrip = this.mnuPopup;
            this.lstResults.Location = new System.Drawing.Point(16, 429);
            this.lstResults.MultiSelect = true;
            this.lstResults.Name = "lstResults";
            this.lstResults.Size = new System.Drawing.Size(523, 0);
            this.lstResults.TabIndex = 6;
            this.lstResults.Visible = false;
            // 
            // mnuPopup
            // 
            this.mnuPopup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.openContainingFolderToolStripMenuItem,
            this.toolStripMenuItem1,
            this.copyToFolderToolStripMenuItem,
            this.moveToFolderToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.toolStripSeparator1,
            this.propertiesToolStripMenuItem});
            this.mnuPopup.Name = "mnuPopup";
            this.mnuPopup.Size = new System.Drawing.Size(199, 148);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // openContainingFolderToolStripMenuItem
            // 
            this.openContainingFolderToolStripMenuItem.Name = "openContainingFolderToolStripMenuItem";
            this.openContainingFolderToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.openContainingFolderToolStripMenuItem.Text = "Open Containing Folder";
            this.openContainingFolderToolStripMenuItem.Click += new System.EventHandler(this.openContainingFolderToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(195, 6);
            // 
            // copyToFolderToolStripMenuItem
            // 
            this.copyToFolderToolStripMenuItem.Name = "copyToFolderToolStripMenuItem";
            this.copyToFolderToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.copyToFolderToolStripMenuItem.Text = "Copy To Folder";
            this.copyToFolderToolStripMenuItem.Click += new System.EventHandler(this.copyToFolderToolStripMenuItem_Click);
            // 
            // moveToFolderToolStripMenuItem
            // 
            this.moveToFolderToolStripMenuItem.Name = "moveToFolderToolStripMenuItem";
            this.moveToFolderToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.moveToFolderToolStripMenuItem.Text = "Move To Folder";
            this.moveToFolderToolStripMenuItem.Click += new System.EventHandler(this.moveToFolderToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(195, 6);
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.propertiesToolStripMenuItem.Text = "Properties";
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 432);
            this.Controls.Add(this.lstResults);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.pnlSearchOptions);
            this.Controls.Add(this.pnlGeneralSearch);
            this.Controls.Add(this.mnuMain);
            this.MainMenuStrip = this.mnuMain;
            this.MinimumSize = new System.Drawing.Size(563, 466);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MyFileFinder.Net v0.5";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.pnlGeneralSearch.ResumeLayout(false);
            this.pnlGeneralSearch.PerformLayout();
            this.pnlSearchOptions.ResumeLayout(false);
            this.pnlSearchOptions.PerformLayout();
            this.pnlSearchOptionsInner.ResumeLayout(false);
            this.tabsSearchOptions.ResumeLayout(false);
            this.tabDate.ResumeLayout(false);
            this.tabDate.PerformLayout();
            this.tabSize.ResumeLayout(false);
            this.tabSize.PerformLayout();
            this.pnlSpecifiedSize.ResumeLayout(false);
            this.pnlSpecifiedSize.PerformLayout();
            this.tabType.ResumeLayout(false);
            this.tabType.PerformLayout();
            this.tabMisc.ResumeLayout(false);
            this.tabMisc.PerformLayout();
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.mnuPopup.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlGeneralSearch;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFilename;
        private System.Windows.Forms.Label label3;
        private NETXP.Controls.ComboBoxEx cboLocation;
        private System.Windows.Forms.Panel pnlSearchOptions;
        private System.Windows.Forms.Panel pnlSearchOptionsInner;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblSearchOptions;
        private System.Windows.Forms.TabControl tabsSearchOptions;
        private System.Windows.Forms.TabPage tabDate;
        private System.Windows.Forms.TabPage tabSize;
        private System.Windows.Forms.TabPage tabType;
        private System.Windows.Forms.TabPage tabMisc;
        private System.Windows.Forms.DateTimePicker dtDateAbsoluteTo;
        private System.Windows.Forms.DateTimePicker dtDateAbsoluteFrom;
        private System.Windows.Forms.Label lblDateAbsoluteAnd;
        private System.Windows.Forms.Label lblDateAbsoluteBetween;
        private System.Windows.Forms.ComboBox cboDateAbsoluteType;
        private System.Windows.Forms.ComboBox cboDateRecently;
        private System.Windows.Forms.RadioButton radDateAbsolute;
        private System.Windows.Forms.RadioButton radDateRecently;
        private System.Windows.Forms.RadioButton radAnyDateTime;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Label lblSizeBetweenMeasurement;
        private System.Windows.Forms.TextBox txtSpecifiedSizeTo;
        private System.Windows.Forms.Label lblSpecifiedSizeAnd;
        private System.Windows.Forms.TextBox txtSpecifiedSizeFrom;
        private System.Windows.Forms.RadioButton radApproxSize;
        private System.Windows.Forms.RadioButton radSpecifiedSizeBetween;
        private System.Windows.Forms.ComboBox cboSpecifiedSizeMeasurement;
        private System.Windows.Forms.ComboBox cboStandardSize;
        private System.Windows.Forms.RadioButton radSpecifiedSize;
        private System.Windows.Forms.RadioButton radStandardSize;
        private System.Windows.Forms.Label lblApproxSizeMeasurement;
        private System.Windows.Forms.TextBox txtApproxSize;
        private System.Windows.Forms.ComboBox cboApproxSize;
        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuFile;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit;
        private System.Windows.Forms.ToolStripMenuItem mnuNewSearch;
        private System.Windows.Forms.ToolStripMenuItem mnuOpenSearchScript;
        private System.Windows.Forms.ToolStripMenuItem mnuSaveAsSearchScript;
        private System.Windows.Forms.ToolStripMenuItem mnuView;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem mnuRefresh;
        private System.Windows.Forms.Panel pnlSpecifiedSize;
        private System.Windows.Forms.Button btnFileTypeOptions;
        private System.Windows.Forms.ComboBox cboFileTypes;
        private System.Windows.Forms.TextBox txtContainingText;
        private System.Windows.Forms.RadioButton radFileTypes;
        private System.Windows.Forms.RadioButton radContainingText;
        private System.Windows.Forms.CheckBox chkFilesOnly;
        private System.Windows.Forms.CheckBox chkIncludeSubFolders;
        private System.Windows.Forms.CheckBox chkAppendLastResult;
        private System.Windows.Forms.CheckBox chkSearchLastResult;
        private System.Windows.Forms.CheckBox chkSystemFiles;
        private System.Windows.Forms.CheckBox chkHiddenFiles;
        private System.Windows.Forms.CheckBox chkWholeWordsOnly;
        private System.Windows.Forms.CheckBox chkCaseSensitive;
        private System.Windows.Forms.CheckBox chkArchivesAsFolders;
        private System.Windows.Forms.ToolStripMenuItem mnuClearResults;
        private System.Windows.Forms.ToolStripMenuItem mnuCopyToFolder;
        private System.Windows.Forms.ToolStripMenuItem mnuMoveToFolder;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem mnuSelectAll;
        private System.Windows.Forms.ToolStripMenuItem mnuSelectFilter;
        private System.Windows.Forms.ToolStripMenuItem mnuInvertSelection;
        private ListViewEx lstResults;
        private System.ComponentModel.BackgroundWorker wrkSearch;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.FolderBrowserDialog dlgFolderBrowser;
        private System.Windows.Forms.ToolStripMenuItem selectNoneToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog dlgOpen;
        private System.Windows.Forms.SaveFileDialog dlgSave;
        private System.Windows.Forms.FolderBrowserDialog dlgCopyFiles;
        private System.Windows.Forms.ContextMenuStrip mnuPopup;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openContainingFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveToFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
