namespace MyFileFinder.Net
{
    partial class frmFolderProperties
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
            this.lblLocationCaption = new System.Windows.Forms.Label();
            this.lblLocation = new System.Windows.Forms.Label();
            this.lblSizeCaption = new System.Windows.Forms.Label();
            this.lblSize = new System.Windows.Forms.Label();
            this.lblContainsCaption = new System.Windows.Forms.Label();
            this.lblContains = new System.Windows.Forms.Label();
            this.lblCreatedCaption = new System.Windows.Forms.Label();
            this.lblCreated = new System.Windows.Forms.Label();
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
            // lblLocationCaption
            // 
            this.lblLocationCaption.AutoSize = true;
            this.lblLocationCaption.Location = new System.Drawing.Point(12, 37);
            this.lblLocationCaption.Name = "lblLocationCaption";
            this.lblLocationCaption.Size = new System.Drawing.Size(60, 13);
            this.lblLocationCaption.TabIndex = 2;
            this.lblLocationCaption.Text = "Location:";
            // 
            // lblLocation
            // 
            this.lblLocation.AutoEllipsis = true;
            this.lblLocation.Location = new System.Drawing.Point(90, 37);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(280, 13);
            this.lblLocation.TabIndex = 3;
            this.lblLocation.Text = "Location";
            // 
            // lblSizeCaption
            // 
            this.lblSizeCaption.AutoSize = true;
            this.lblSizeCaption.Location = new System.Drawing.Point(12, 59);
            this.lblSizeCaption.Name = "lblSizeCaption";
            this.lblSizeCaption.Size = new System.Drawing.Size(60, 13);
            this.lblSizeCaption.TabIndex = 4;
            this.lblSizeCaption.Text = "Size:";
            // 
            // lblSize
            // 
            this.lblSize.AutoEllipsis = true;
            this.lblSize.Location = new System.Drawing.Point(90, 59);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(280, 13);
            this.lblSize.TabIndex = 5;
            this.lblSize.Text = "Size";
            // 
            // lblContainsCaption
            // 
            this.lblContainsCaption.AutoSize = true;
            this.lblContainsCaption.Location = new System.Drawing.Point(12, 81);
            this.lblContainsCaption.Name = "lblContainsCaption";
            this.lblContainsCaption.Size = new System.Drawing.Size(60, 13);
            this.lblContainsCaption.TabIndex = 6;
            this.lblContainsCaption.Text = "Contains:";
            // 
            // lblContains
            // 
            this.lblContains.AutoEllipsis = true;
            this.lblContains.Location = new System.Drawing.Point(90, 81);
            this.lblContains.Name = "lblContains";
            this.lblContains.Size = new System.Drawing.Size(280, 13);
            this.lblContains.TabIndex = 7;
            this.lblContains.Text = "Contains";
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
            // lblAttributesCaption
            // 
            this.lblAttributesCaption.AutoSize = true;
            this.lblAttributesCaption.Location = new System.Drawing.Point(12, 125);
            this.lblAttributesCaption.Name = "lblAttributesCaption";
            this.lblAttributesCaption.Size = new System.Drawing.Size(60, 13);
            this.lblAttributesCaption.TabIndex = 10;
            this.lblAttributesCaption.Text = "Attributes:";
            // 
            // lblAttributes
            // 
            this.lblAttributes.AutoEllipsis = true;
            this.lblAttributes.Location = new System.Drawing.Point(90, 125);
            this.lblAttributes.Name = "lblAttributes";
            this.lblAttributes.Size = new System.Drawing.Size(280, 13);
            this.lblAttributes.TabIndex = 11;
            this.lblAttributes.Text = "Attributes";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(295, 157);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 12;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmFolderProperties
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(382, 192);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblAttributes);
            this.Controls.Add(this.lblAttributesCaption);
            this.Controls.Add(this.lblCreated);
            this.Controls.Add(this.lblCreatedCaption);
            this.Controls.Add(this.lblContains);
            this.Controls.Add(this.lblContainsCaption);
            this.Controls.Add(this.lblSize);
            this.Controls.Add(this.lblSizeCaption);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.lblLocationCaption);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblNameCaption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFolderProperties";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Folder Properties";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblNameCaption;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblLocationCaption;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.Label lblSizeCaption;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.Label lblContainsCaption;
        private System.Windows.Forms.Label lblContains;
        private System.Windows.Forms.Label lblCreatedCaption;
        private System.Windows.Forms.Label lblCreated;
        private System.Windows.Forms.Label lblAttributesCaption;
        private System.Windows.Forms.Label lblAttributes;
        private System.Windows.Forms.Button btnOk;
    }
}
