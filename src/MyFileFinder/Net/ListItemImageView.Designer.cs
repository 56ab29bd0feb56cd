namespace MyFileFinder.Net
{
	partial class ListItemImageView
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
			this.picPreview = new System.Windows.Forms.PictureBox();
			this.lblFilename = new System.Windows.Forms.Label();
			this.lblDimensions = new System.Windows.Forms.Label();
			this.lblBitDepth = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.picPreview)).BeginInit();
			this.SuspendLayout();
			// 
			// picPreview
			// 
			this.picPreview.Location = new System.Drawing.Point(3, 3);
			this.picPreview.Name = "picPreview";
			this.picPreview.Size = new System.Drawing.Size(72, 72);
			this.picPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picPreview.TabIndex = 0;
			this.picPreview.TabStop = false;
			// 
			// lblFilename
			// 
			this.lblFilename.AutoSize = true;
			this.lblFilename.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFilename.Location = new System.Drawing.Point(81, 10);
			this.lblFilename.Name = "lblFilename";
			this.lblFilename.Size = new System.Drawing.Size(57, 13);
			this.lblFilename.TabIndex = 1;
			this.lblFilename.Text = "Filename";
			// 
			// lblDimensions
			// 
			this.lblDimensions.AutoSize = true;
			this.lblDimensions.Location = new System.Drawing.Point(81, 32);
			this.lblDimensions.Name = "lblDimensions";
			this.lblDimensions.Size = new System.Drawing.Size(36, 13);
			this.lblDimensions.TabIndex = 2;
			this.lblDimensions.Text = "0 x 0";
			// 
			// lblBitDepth
			// 
			this.lblBitDepth.AutoSize = true;
			this.lblBitDepth.Location = new System.Drawing.Point(81, 54);
			this.lblBitDepth.Name = "lblBitDepth";
			this.lblBitDepth.Size = new System.Drawing.Size(30, 13);
			this.lblBitDepth.TabIndex = 3;
			this.lblBitDepth.Text = "0 bit";
			// 
			// ListItemImageView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lblBitDepth);
			this.Controls.Add(this.lblDimensions);
			this.Controls.Add(this.lblFilename);
			this.Controls.Add(this.picPreview);
			this.Name = "ListItemImageView";
			this.Size = new System.Drawing.Size(383, 78);
			this.Load += new System.EventHandler(this.ListItemImageView_Load);
			((System.ComponentModel.ISupportInitialize)(this.picPreview)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.PictureBox picPreview;
		private System.Windows.Forms.Label lblFilename;
		private System.Windows.Forms.Label lblDimensions;
		private System.Windows.Forms.Label lblBitDepth;
	}
}
