using System;
using System.Collections.Generic;

namespace MyFileFinder.Net
{
    public partial class frmImageOptions : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;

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
            this.panel1 = new global::System.Windows.Forms.Panel();
            this.btnCancel = new global::System.Windows.Forms.Button();
            this.btnOk = new global::System.Windows.Forms.Button();
            this.label1 = new global::System.Windows.Forms.Label();
            this.cboWidth = new global::System.Windows.Forms.ComboBox();
            this.txtWidthFrom = new global::System.Windows.Forms.TextBox();
            this.lblWidthFromPixel = new global::System.Windows.Forms.Label();
            this.lblWidthAnd = new global::System.Windows.Forms.Label();
            this.txtWidthTo = new global::System.Windows.Forms.TextBox();
            this.lblWidthToPixel = new global::System.Windows.Forms.Label();
            this.lblHeightToPixel = new global::System.Windows.Forms.Label();
            this.txtHeightTo = new global::System.Windows.Forms.TextBox();
            this.lblHeightAnd = new global::System.Windows.Forms.Label();
            this.lblHeightFromPixel = new global::System.Windows.Forms.Label();
            this.txtHeightFrom = new global::System.Windows.Forms.TextBox();
            this.cboHeight = new global::System.Windows.Forms.ComboBox();
            this.label8 = new global::System.Windows.Forms.Label();
            this.label9 = new global::System.Windows.Forms.Label();
            this.cboBitDepth = new global::System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)
                        | global::System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new global::System.Drawing.Point(12, 117);
            this.panel1.Name = "panel1";
            this.panel1.Size = new global::System.Drawing.Size(309, 1);
            this.panel1.TabIndex = 14;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new global::System.Drawing.Point(246, 129);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new global::System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new global::System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = global::System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new global::System.Drawing.Point(165, 129);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new global::System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 12;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new global::System.EventHandler(this.btnOk_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new global::System.Drawing.Point(12, 22);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(38, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "Width:";
            // 
            // cboWidth
            // 
            this.cboWidth.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWidth.FormattingEnabled = true;
            this.cboWidth.Items.AddRange(new object[] {
            "equals",
            "between",
            "at least",
            "at most",
            "any"});
            this.cboWidth.Location = new global::System.Drawing.Point(72, 19);
            this.cboWidth.Name = "cboWidth";
            this.cboWidth.Size = new global::System.Drawing.Size(72, 21);
            this.cboWidth.TabIndex = 16;
            this.cboWidth.SelectedIndexChanged += new global::System.EventHandler(this.cboWidth_SelectedIndexChanged);
            // 
            // txtWidthFrom
            // 
            this.txtWidthFrom.Location = new global::System.Drawing.Point(150, 20);
            this.txtWidthFrom.Name = "txtWidthFrom";
            this.txtWidthFrom.Size = new global::System.Drawing.Size(46, 20);
            this.txtWidthFrom.TabIndex = 17;
            // 
            // lblWidthFromPixel
            // 
            this.lblWidthFromPixel.AutoSize = true;
            this.lblWidthFromPixel.Location = new global::System.Drawing.Point(196, 23);
            this.lblWidthFromPixel.Name = "lblWidthFromPixel";
            this.lblWidthFromPixel.Size = new global::System.Drawing.Size(18, 13);
            this.lblWidthFromPixel.TabIndex = 18;
            this.lblWidthFromPixel.Text = "px";
            // 
            // lblWidthAnd
            // 
            this.lblWidthAnd.AutoSize = true;
            this.lblWidthAnd.Location = new global::System.Drawing.Point(219, 23);
            this.lblWidthAnd.Name = "lblWidthAnd";
            this.lblWidthAnd.Size = new global::System.Drawing.Size(25, 13);
            this.lblWidthAnd.TabIndex = 19;
            this.lblWidthAnd.Text = "and";
            // 
            // txtWidthTo
            // 
            this.txtWidthTo.Location = new global::System.Drawing.Point(250, 20);
            this.txtWidthTo.Name = "txtWidthTo";
            this.txtWidthTo.Size = new global::System.Drawing.Size(47, 20);
            this.txtWidthTo.TabIndex = 20;
            // 
            // lblWidthToPixel
            // 
            this.lblWidthToPixel.AutoSize = true;
            this.lblWidthToPixel.Location = new global::System.Drawing.Point(297, 23);
            this.lblWidthToPixel.Name = "lblWidthToPixel";
            this.lblWidthToPixel.Size = new global::System.Drawing.Size(18, 13);
            this.lblWidthToPixel.TabIndex = 21;
            this.lblWidthToPixel.Text = "px";
            // 
            // lblHeightToPixel
            // 
            this.lblHeightToPixel.AutoSize = true;
            this.lblHeightToPixel.Location = new global::System.Drawing.Point(297, 50);
            this.lblHeightToPixel.Name = "lblHeightToPixel";
            this.lblHeightToPixel.Size = new global::System.Drawing.Size(18, 13);
            this.lblHeightToPixel.TabIndex = 28;
            this.lblHeightToPixel.Text = "px";
            // 
            // txtHeightTo
            // 
            this.txtHeightTo.Location = new global::System.Drawing.Point(250, 47);
            this.txtHeightTo.Name = "txtHeightTo";
            this.txtHeightTo.Size = new global::System.Drawing.Size(47, 20);
            this.txtHeightTo.TabIndex = 27;
            // 
            // lblHeightAnd
            // 
            this.lblHeightAnd.AutoSize = true;
            this.lblHeightAnd.Location = new global::System.Drawing.Point(219, 50);
            this.lblHeightAnd.Name = "lblHeightAnd";
            this.lblHeightAnd.Size = new global::System.Drawing.Size(25, 13);
            this.lblHeightAnd.TabIndex = 26;
            this.lblHeightAnd.Text = "and";
            // 
            // lblHeightFromPixel
            // 
            this.lblHeightFromPixel.AutoSize = true;
            this.lblHeightFromPixel.Location = new global::System.Drawing.Point(196, 50);
            this.lblHeightFromPixel.Name = "lblHeightFromPixel";
            this.lblHeightFromPixel.Size = new global::System.Drawing.Size(18, 13);
            this.lblHeightFromPixel.TabIndex = 25;
            this.lblHeightFromPixel.Text = "px";
            // 
            // txtHeightFrom
            // 
            this.txtHeightFrom.Location = new global::System.Drawing.Point(150, 47);
            this.txtHeightFrom.Name = "txtHeightFrom";
            this.txtHeightFrom.Size = new global::System.Drawing.Size(46, 20);
            this.txtHeightFrom.TabIndex = 24;
            // 
            // cboHeight
            // 
            this.cboHeight.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHeight.FormattingEnabled = true;
            this.cboHeight.Items.AddRange(new object[] {
            "equals",
            "between",
            "at least",
            "at most",
            "any"});
            this.cboHeight.Location = new global::System.Drawing.Point(72, 46);
            this.cboHeight.Name = "cboHeight";
            this.cboHeight.Size = new global::System.Drawing.Size(72, 21);
            this.cboHeight.TabIndex = 23;
            this.cboHeight.SelectedIndexChanged += new global::System.EventHandler(this.cboHeight_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new global::System.Drawing.Point(12, 49);
            this.label8.Name = "label8";
            this.label8.Size = new global::System.Drawing.Size(41, 13);
            this.label8.TabIndex = 22;
            this.label8.Text = "Height:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new global::System.Drawing.Point(12, 76);
            this.label9.Name = "label9";
            this.label9.Size = new global::System.Drawing.Size(54, 13);
            this.label9.TabIndex = 29;
            this.label9.Text = "Bit Depth:";
            // 
            // cboBitDepth
            // 
            this.cboBitDepth.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBitDepth.FormattingEnabled = true;
            this.cboBitDepth.Items.AddRange(new object[] {
            "1 bit",
            "4 bit",
            "8 bit",
            "16 bit",
            "24 bit",
            "32 bit",
            "any"});
            this.cboBitDepth.Location = new global::System.Drawing.Point(72, 73);
            this.cboBitDepth.Name = "cboBitDepth";
            this.cboBitDepth.Size = new global::System.Drawing.Size(72, 21);
            this.cboBitDepth.TabIndex = 30;
            // 
            // frmImageOptions
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(333, 164);
            this.Controls.Add(this.cboBitDepth);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lblHeightToPixel);
            this.Controls.Add(this.txtHeightTo);
            this.Controls.Add(this.lblHeightAnd);
            this.Controls.Add(this.lblHeightFromPixel);
            this.Controls.Add(this.txtHeightFrom);
            this.Controls.Add(this.cboHeight);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lblWidthToPixel);
            this.Controls.Add(this.txtWidthTo);
            this.Controls.Add(this.lblWidthAnd);
            this.Controls.Add(this.lblWidthFromPixel);
            this.Controls.Add(this.txtWidthFrom);
            this.Controls.Add(this.cboWidth);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImageOptions";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Image Options";
            this.Load += new global::System.EventHandler(this.frmImageOptions_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private global::System.Windows.Forms.Panel panel1;
        private global::System.Windows.Forms.Button btnCancel;
        private global::System.Windows.Forms.Button btnOk;
        private global::System.Windows.Forms.Label label1;
        private global::System.Windows.Forms.ComboBox cboWidth;
        private global::System.Windows.Forms.TextBox txtWidthFrom;
        private global::System.Windows.Forms.Label lblWidthFromPixel;
        private global::System.Windows.Forms.Label lblWidthAnd;
        private global::System.Windows.Forms.TextBox txtWidthTo;
        private global::System.Windows.Forms.Label lblWidthToPixel;
        private global::System.Windows.Forms.Label lblHeightToPixel;
        private global::System.Windows.Forms.TextBox txtHeightTo;
        private global::System.Windows.Forms.Label lblHeightAnd;
        private global::System.Windows.Forms.Label lblHeightFromPixel;
        private global::System.Windows.Forms.TextBox txtHeightFrom;
        private global::System.Windows.Forms.ComboBox cboHeight;
        private global::System.Windows.Forms.Label label8;
        private global::System.Windows.Forms.Label label9;
        private global::System.Windows.Forms.ComboBox cboBitDepth;
    }
}
