namespace MyFileFinder.Net
{
    partial class frmFileProperties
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
            this.lblNameCaption = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblTypeCaption = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.lblLocationCaption = new System.Windows.Forms.Label();
            this.lblLocation = new System.Windows.Forms.Label();
            this.lblSizeCaption = new System.Windows.Forms.Label();
            this.lblSize = new System.Windows.Forms.Label();
            this.lblCreatedCaption = new System.Windows.Forms.Label();
            this.lblCreated = new System.Windows.Forms.Label();
            this.lblModifiedCaption = new System.Windows.Forms.Label();
            this.lblModified = new System.Windows.Forms.Label();
            this.lblAccessedCaption = new System.Windows.Forms.Label();
            this.lblAccessed = new System.Windows.Forms.Label();
            this.lblAttributesCaption = new System.Windows.Forms.Label();
            this.lblAttributes = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblNameCaption
            // 
            this.lblNameCaption.AutoSize = true;
            this.lblNameCaption.Location = new System.Drawing.Point(12, 15);
            this.lblNameCaption.Name = "lblNameCaption";
            this.lblNameCaption.Size = new System.Drawing.Size(60, 13);
            this.lblNameCaption.TabIndex = 0;
            this.lblNameCaption.Text = "Name:";
            // 
            // lblName
            // 
            this.lblName.AutoEllipsis = true;
            this.lblName.Location = new System.Drawing.Point(90, 15);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(280, 13);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "Name";
            // 
            // lblTypeCaption
            // 
            this.lblTypeCaption.AutoSize = true;
            this.lblTypeCaption.Location = new System.Drawing.Point(12, 37);
            this.lblTypeCaption.Name = "lblTypeCaption";
            this.lblTypeCaption.Size = new System.Drawing.Size(60, 13);
            this.lblTypeCaption.TabIndex = 2;
            this.lblTypeCaption.Text = "Type:";
            // 
            // lblType
            // 
            this.lblType.AutoEllipsis = true;
            this.lblType.Location = new System.Drawing.Point(90, 37);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(280, 13);
            this.lblType.TabIndex = 3;
            this.lblType.Text = "Type";
            // 
            // lblLocationCaption
            // 
            this.lblLocationCaption.AutoSize = true;
            this.lblLocationCaption.Location = new System.Drawing.Point(12, 59);
            this.lblLocationCaption.Name = "lblLocationCaption";
            this.lblLocationCaption.Size = new System.Drawing.Size(60, 13);
            this.lblLocationCaption.TabIndex = 4;
            this.lblLocationCaption.Text = "Location:";
            // 
            // lblLocation
            // 
            this.lblLocation.AutoEllipsis = true;
            this.lblLocation.Location = new System.Drawing.Point(90, 59);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(280, 13);
            this.lblLocation.TabIndex = 5;
            this.lblLocation.Text = "Location";
            // 
            // lblSizeCaption
            // 
            this.lblSizeCaption.AutoSize = true;
            this.lblSizeCaption.Location = new System.Drawing.Point(12, 81);
            this.lblSizeCaption.Name = "lblSizeCaption";
            this.lblSizeCaption.Size = new System.Drawing.Size(60, 13);
            this.lblSizeCaption.TabIndex = 6;
            this.lblSizeCaption.Text = "Size:";
            // 
            // lblSize
            // 
            this.lblSize.AutoEllipsis = true;
            this.lblSize.Location = new System.Drawing.Point(90, 81);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(280, 13);
            this.lblSize.TabIndex = 7;
            this.lblSize.Text = "Size";
            // 
            // lblCreatedCaption
            // 
            this.lblCreatedCaption.AutoSize = true;
            this.lblCreatedCaption.Location = new System.Drawing.Point(12, 103);
            this.lblCreatedCaption.Name = "lblCreatedCaption";
            this.lblCreatedCaption.Size = new System.Drawing.Size(60, 13);
            this.lblCreatedCaption.TabIndex = 8;
            this.lblCreatedCaption.Text = "Created:";
            // 
            // lblCreated
            // 
            this.lblCreated.AutoEllipsis = true;
            this.lblCreated.Location = new System.Drawing.Point(90, 103);
            this.lblCreated.Name = "lblCreated";
            this.lblCreated.Size = new System.Drawing.Size(280, 13);
            this.lblCreated.TabIndex = 9;
            this.lblCreated.Text = "Created";
            // 
            // lblModifiedCaption
            // 
            this.lblModifiedCaption.AutoSize = true;
            this.lblModifiedCaption.Location = new System.Drawing.Point(12, 125);
            this.lblModifiedCaption.Name = "lblModifiedCaption";
            this.lblModifiedCaption.Size = new System.Drawing.Size(60, 13);
            this.lblModifiedCaption.TabIndex = 10;
            this.lblModifiedCaption.Text = "Modified:";
            // 
            // lblModified
            // 
            this.lblModified.AutoEllipsis = true;
            this.lblModified.Location = new System.Drawing.Point(90, 125);
            this.lblModified.Name = "lblModified";
            this.lblModified.Size = new System.Drawing.Size(280, 13);
            this.lblModified.TabIndex = 11;
            this.lblModified.Text = "Modified";
            // 
            // lblAccessedCaption
            // 
            this.lblAccessedCaption.AutoSize = true;
            this.lblAccessedCaption.Location = new System.Drawing.Point(12, 147);
            this.lblAccessedCaption.Name = "lblAccessedCaption";
            this.lblAccessedCaption.Size = new System.Drawing.Size(60, 13);
            this.lblAccessedCaption.TabIndex = 12;
            this.lblAccessedCaption.Text = "Accessed:";
            // 
            // lblAccessed
            // 
            this.lblAccessed.AutoEllipsis = true;
            this.lblAccessed.Location = new System.Drawing.Point(90, 147);
            this.lblAccessed.Name = "lblAccessed";
            this.lblAccessed.Size = new System.Drawing.Size(280, 13);
            this.lblAccessed.TabIndex = 13;
            this.lblAccessed.Text = "Accessed";
            // 
            // lblAttributesCaption
            // 
            this.lblAttributesCaption.AutoSize = true;
            this.lblAttributesCaption.Location = new System.Drawing.Point(12, 169);
            this.lblAttributesCaption.Name = "lblAttributesCaption";
            this.lblAttributesCaption.Size = new System.Drawing.Size(60, 13);
            this.lblAttributesCaption.TabIndex = 14;
            this.lblAttributesCaption.Text = "Attributes:";
            // 
            // lblAttributes
            // 
            this.lblAttributes.AutoEllipsis = true;
            this.lblAttributes.Location = new System.Drawing.Point(90, 169);
            this.lblAttributes.Name = "lblAttributes";
            this.lblAttributes.Size = new System.Drawing.Size(280, 13);
            this.lblAttributes.TabIndex = 15;
            this.lblAttributes.Text = "Attributes";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(295, 201);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 16;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmFileProperties
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(382, 236);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblAttributes);
            this.Controls.Add(this.lblAttributesCaption);
            this.Controls.Add(this.lblAccessed);
            this.Controls.Add(this.lblAccessedCaption);
            this.Controls.Add(this.lblModified);
            this.Controls.Add(this.lblModifiedCaption);
            this.Controls.Add(this.lblCreated);
            this.Controls.Add(this.lblCreatedCaption);
            this.Controls.Add(this.lblSize);
            this.Controls.Add(this.lblSizeCaption);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.lblLocationCaption);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.lblTypeCaption);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblNameCaption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFileProperties";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "File Properties";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblNameCaption;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblTypeCaption;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblLocationCaption;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.Label lblSizeCaption;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.Label lblCreatedCaption;
        private System.Windows.Forms.Label lblCreated;
        private System.Windows.Forms.Label lblModifiedCaption;
        private System.Windows.Forms.Label lblModified;
        private System.Windows.Forms.Label lblAccessedCaption;
        private System.Windows.Forms.Label lblAccessed;
        private System.Windows.Forms.Label lblAttributesCaption;
        private System.Windows.Forms.Label lblAttributes;
        private System.Windows.Forms.Button btnOk;
    }
}
