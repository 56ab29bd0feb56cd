namespace MyFileFinder.Net
{
	partial class ListItemStandardView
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
			this.lblFilename = new System.Windows.Forms.Label();
			this.lblSize = new System.Windows.Forms.Label();
			this.lblType = new System.Windows.Forms.Label();
			this.lblAttributes = new System.Windows.Forms.Label();
			this.lblDateModified = new System.Windows.Forms.Label();
			this.lblDateCreated = new System.Windows.Forms.Label();
			this.lblPath = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblFilename
			// 
			this.lblFilename.AutoSize = true;
			this.lblFilename.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFilename.Location = new System.Drawing.Point(3, 5);
			this.lblFilename.Name = "lblFilename";
			this.lblFilename.Size = new System.Drawing.Size(57, 13);
			this.lblFilename.TabIndex = 0;
			this.lblFilename.Text = "Filename";
			// 
			// lblSize
			// 
			this.lblSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblSize.Location = new System.Drawing.Point(280, 5);
			this.lblSize.Name = "lblSize";
			this.lblSize.Size = new System.Drawing.Size(100, 13);
			this.lblSize.TabIndex = 1;
			this.lblSize.Text = "Size";
			this.lblSize.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblType
			// 
			this.lblType.AutoEllipsis = true;
			this.lblType.Location = new System.Drawing.Point(3, 22);
			this.lblType.Name = "lblType";
			this.lblType.Size = new System.Drawing.Size(250, 13);
			this.lblType.TabIndex = 2;
			this.lblType.Text = "Type";
			// 
			// lblAttributes
			// 
			this.lblAttributes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblAttributes.Location = new System.Drawing.Point(316, 22);
			this.lblAttributes.Name = "lblAttributes";
			this.lblAttributes.Size = new System.Drawing.Size(64, 13);
			this.lblAttributes.TabIndex = 3;
			this.lblAttributes.Text = "Attributes";
			this.lblAttributes.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblDateModified
			// 
			this.lblDateModified.Location = new System.Drawing.Point(3, 39);
			this.lblDateModified.Name = "lblDateModified";
			this.lblDateModified.Size = new System.Drawing.Size(185, 13);
			this.lblDateModified.TabIndex = 4;
			this.lblDateModified.Text = "Modified:";
			// 
			// lblDateCreated
			// 
			this.lblDateCreated.Location = new System.Drawing.Point(190, 39);
			this.lblDateCreated.Name = "lblDateCreated";
			this.lblDateCreated.Size = new System.Drawing.Size(190, 13);
			this.lblDateCreated.TabIndex = 5;
			this.lblDateCreated.Text = "Created:";
			// 
			// lblPath
			// 
			this.lblPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lblPath.AutoEllipsis = true;
			this.lblPath.Location = new System.Drawing.Point(3, 56);
			this.lblPath.Name = "lblPath";
			this.lblPath.Size = new System.Drawing.Size(377, 13);
			this.lblPath.TabIndex = 6;
			this.lblPath.Text = "Path";
			// 
			// ListItemStandardView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lblPath);
			this.Controls.Add(this.lblDateCreated);
			this.Controls.Add(this.lblDateModified);
			this.Controls.Add(this.lblAttributes);
			this.Controls.Add(this.lblType);
			this.Controls.Add(this.lblSize);
			this.Controls.Add(this.lblFilename);
			this.Name = "ListItemStandardView";
			this.Size = new System.Drawing.Size(383, 74);
			this.Load += new System.EventHandler(this.ListItemStandardView_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lblFilename;
		private System.Windows.Forms.Label lblSize;
		private System.Windows.Forms.Label lblType;
		private System.Windows.Forms.Label lblAttributes;
		private System.Windows.Forms.Label lblDateModified;
		private System.Windows.Forms.Label lblDateCreated;
		private System.Windows.Forms.Label lblPath;
	}
}
