namespace MyFileFinder.Net
{
    partial class frmHTMLOptions
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmHTMLOptions
            // 
            this.Name = "frmHTMLOptions";
            this.Text = "HTML Options";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
