namespace MyFileFinder.Net
{
    /// <summary>
    /// The Plain Text dialog, whose OK gives HTMLOptions, so the text is looked for in HTML
    /// documents' text.
    /// </summary>
    public partial class frmHTMLOptions : frmTextOptions
    {
        public frmHTMLOptions()
        {
            InitializeComponent();
        }

        protected override TextOptions CreateOptions()
        {
            return new HTMLOptions();
        }
    }
}
