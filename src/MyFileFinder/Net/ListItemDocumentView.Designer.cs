namespace MyFileFinder.Net
{
	partial class ListItemDocumentView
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblText = new System.Windows.Forms.Label();
			this.lblSize = new System.Windows.Forms.Label();
			this.lblFilename = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblText
			// 
			this.lblText.AutoEllipsis = true;
			this.lblText.Location = new System.Drawing.Point(3, 34);
			this.lblText.Name = "lblText";
			this.lblText.Size = new System.Drawing.Size(377, 39);
			this.lblText.TabIndex = 11;
			this.lblText.Text = "Text";
			// 
			// lblSize
			// 
			this.lblSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblSize.Location = new System.Drawing.Point(316, 10);
			this.lblSize.Name = "lblSize";
			this.lblSize.Size = new System.Drawing.Size(64, 13);
			this.lblSize.TabIndex = 10;
			this.lblSize.Text = "Size";
			this.lblSize.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblFilename
			// 
			this.lblFilename.AutoSize = true;
			this.lblFilename.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFilename.Location = new System.Drawing.Point(3, 10);
			this.lblFilename.Name = "lblFilename";
			this.lblFilename.Size = new System.Drawing.Size(57, 13);
			this.lblFilename.TabIndex = 9;
			this.lblFilename.Text = "Filename";
			// 
			// ListItemDocumentView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lblText);
			this.Controls.Add(this.lblSize);
			this.Controls.Add(this.lblFilename);
			this.Name = "ListItemDocumentView";
			this.Size = new System.Drawing.Size(383, 78);
			this.Load += new System.EventHandler(this.ListItemDocumentView_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lblText;
		private System.Windows.Forms.Label lblSize;
		private System.Windows.Forms.Label lblFilename;
	}
}
