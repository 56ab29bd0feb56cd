namespace MyFileFinder.Net
{
    partial class ListViewEx
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlFlow = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // pnlFlow
            // 
            this.pnlFlow.AutoScroll = true;
            this.pnlFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFlow.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlFlow.Location = new System.Drawing.Point(0, 0);
            this.pnlFlow.Name = "pnlFlow";
            this.pnlFlow.Size = new System.Drawing.Size(389, 248);
            this.pnlFlow.TabIndex = 0;
            this.pnlFlow.WrapContents = false;
            this.pnlFlow.SizeChanged += new System.EventHandler(this.pnlFlow_SizeChanged);
            // 
            // ListViewEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.pnlFlow);
            this.Name = "ListViewEx";
            this.Size = new System.Drawing.Size(389, 248);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ListViewEx_MouseClick);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ListViewEx_KeyUp);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ListViewEx_KeyDown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel pnlFlow;
    }
}
