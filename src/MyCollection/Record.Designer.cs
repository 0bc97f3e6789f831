using System;
using System.Drawing;
using System.Windows.Forms;

namespace myCollection
{
    partial class Record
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
            this.labelName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.labelMediaType = new System.Windows.Forms.Label();
            this.cbMediaType = new System.Windows.Forms.ComboBox();
            this.labelDataType = new System.Windows.Forms.Label();
            this.cbDataType = new System.Windows.Forms.ComboBox();
            this.labelCategory = new System.Windows.Forms.Label();
            this.cbCategory = new System.Windows.Forms.ComboBox();
            this.labelPlace = new System.Windows.Forms.Label();
            this.cbPlace = new System.Windows.Forms.ComboBox();
            this.labelInfo = new System.Windows.Forms.Label();
            this.tbInfo = new System.Windows.Forms.TextBox();
            this.labelFiles = new System.Windows.Forms.Label();
            this.lbFiles = new System.Windows.Forms.ListBox();
            this.btAddFile = new System.Windows.Forms.Button();
            this.btSave = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // labelName
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(12, 15);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(38, 13);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Name:";
            // tbName
            this.tbName.Location = new System.Drawing.Point(90, 12);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(282, 20);
            this.tbName.TabIndex = 1;
            // labelMediaType
            this.labelMediaType.AutoSize = true;
            this.labelMediaType.Location = new System.Drawing.Point(12, 42);
            this.labelMediaType.Name = "labelMediaType";
            this.labelMediaType.Size = new System.Drawing.Size(66, 13);
            this.labelMediaType.TabIndex = 2;
            this.labelMediaType.Text = "Media Type:";
            // cbMediaType
            this.cbMediaType.DisplayMember = "name";
            this.cbMediaType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMediaType.FormattingEnabled = true;
            this.cbMediaType.Location = new System.Drawing.Point(90, 39);
            this.cbMediaType.Name = "cbMediaType";
            this.cbMediaType.Size = new System.Drawing.Size(282, 21);
            this.cbMediaType.TabIndex = 3;
            this.cbMediaType.ValueMember = "id";
            // labelDataType
            this.labelDataType.AutoSize = true;
            this.labelDataType.Location = new System.Drawing.Point(12, 69);
            this.labelDataType.Name = "labelDataType";
            this.labelDataType.Size = new System.Drawing.Size(60, 13);
            this.labelDataType.TabIndex = 4;
            this.labelDataType.Text = "Data Type:";
            // cbDataType
            this.cbDataType.DisplayMember = "name";
            this.cbDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDataType.FormattingEnabled = true;
            this.cbDataType.Location = new System.Drawing.Point(90, 66);
            this.cbDataType.Name = "cbDataType";
            this.cbDataType.Size = new System.Drawing.Size(282, 21);
            this.cbDataType.TabIndex = 5;
            this.cbDataType.ValueMember = "id";
            // labelCategory
            this.labelCategory.AutoSize = true;
            this.labelCategory.Location = new System.Drawing.Point(12, 96);
            this.labelCategory.Name = "labelCategory";
            this.labelCategory.Size = new System.Drawing.Size(52, 13);
            this.labelCategory.TabIndex = 6;
            this.labelCategory.Text = "Category:";
            // cbCategory
            this.cbCategory.DisplayMember = "name";
            this.cbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCategory.FormattingEnabled = true;
            this.cbCategory.Location = new System.Drawing.Point(90, 93);
            this.cbCategory.Name = "cbCategory";
            this.cbCategory.Size = new System.Drawing.Size(282, 21);
            this.cbCategory.TabIndex = 7;
            this.cbCategory.ValueMember = "id";
            // labelPlace
            this.labelPlace.AutoSize = true;
            this.labelPlace.Location = new System.Drawing.Point(12, 123);
            this.labelPlace.Name = "labelPlace";
            this.labelPlace.Size = new System.Drawing.Size(37, 13);
            this.labelPlace.TabIndex = 8;
            this.labelPlace.Text = "Place:";
            // cbPlace
            this.cbPlace.DisplayMember = "name";
            this.cbPlace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPlace.FormattingEnabled = true;
            this.cbPlace.Location = new System.Drawing.Point(90, 120);
            this.cbPlace.Name = "cbPlace";
            this.cbPlace.Size = new System.Drawing.Size(282, 21);
            this.cbPlace.TabIndex = 9;
            this.cbPlace.ValueMember = "id";
            // labelInfo
            this.labelInfo.AutoSize = true;
            this.labelInfo.Location = new System.Drawing.Point(12, 150);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(28, 13);
            this.labelInfo.TabIndex = 10;
            this.labelInfo.Text = "Info:";
            // tbInfo
            this.tbInfo.AcceptsReturn = true;
            this.tbInfo.Location = new System.Drawing.Point(90, 147);
            this.tbInfo.Multiline = true;
            this.tbInfo.Name = "tbInfo";
            this.tbInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbInfo.Size = new System.Drawing.Size(282, 80);
            this.tbInfo.TabIndex = 11;
            // labelFiles
            this.labelFiles.AutoSize = true;
            this.labelFiles.Location = new System.Drawing.Point(12, 236);
            this.labelFiles.Name = "labelFiles";
            this.labelFiles.Size = new System.Drawing.Size(31, 13);
            this.labelFiles.TabIndex = 12;
            this.labelFiles.Text = "Files:";
            // lbFiles
            this.lbFiles.FormattingEnabled = true;
            this.lbFiles.HorizontalScrollbar = true;
            this.lbFiles.Location = new System.Drawing.Point(90, 233);
            this.lbFiles.Name = "lbFiles";
            this.lbFiles.Size = new System.Drawing.Size(282, 69);
            this.lbFiles.TabIndex = 13;
            // btAddFile
            this.btAddFile.Location = new System.Drawing.Point(90, 308);
            this.btAddFile.Name = "btAddFile";
            this.btAddFile.Size = new System.Drawing.Size(100, 23);
            this.btAddFile.TabIndex = 14;
            this.btAddFile.Text = "Add File";
            this.btAddFile.UseVisualStyleBackColor = true;
            this.btAddFile.Click += new System.EventHandler(this.btAddFile_Click);
            // btSave
            this.btSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btSave.ForeColor = System.Drawing.Color.Blue;
            this.btSave.Location = new System.Drawing.Point(216, 345);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(75, 23);
            this.btSave.TabIndex = 15;
            this.btSave.Text = "Save";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // btCancel
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btCancel.Location = new System.Drawing.Point(297, 345);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 16;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            // Record
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(384, 380);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.btAddFile);
            this.Controls.Add(this.lbFiles);
            this.Controls.Add(this.labelFiles);
            this.Controls.Add(this.tbInfo);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.cbPlace);
            this.Controls.Add(this.labelPlace);
            this.Controls.Add(this.cbCategory);
            this.Controls.Add(this.labelCategory);
            this.Controls.Add(this.cbDataType);
            this.Controls.Add(this.labelDataType);
            this.Controls.Add(this.cbMediaType);
            this.Controls.Add(this.labelMediaType);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.labelName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Record";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Record";
            this.Load += new System.EventHandler(this.Record_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private Label labelName;
        private TextBox tbName;
        private Label labelMediaType;
        private ComboBox cbMediaType;
        private Label labelDataType;
        private ComboBox cbDataType;
        private Label labelCategory;
        private ComboBox cbCategory;
        private Label labelPlace;
        private ComboBox cbPlace;
        private Label labelInfo;
        private TextBox tbInfo;
        private Label labelFiles;
        private ListBox lbFiles;
        private Button btAddFile;
        private Button btSave;
        private Button btCancel;
        private OpenFileDialog openFileDialog1;
    }
}
