using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace myCollection
{
    partial class Main
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz, jeżeli nie.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta Windows Form

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.msTopMenu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newDBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openDBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.indexFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dictionaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dictionaryMediaTypeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dictionaryDataTypeStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dictionaryCategoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dictionaryPlaceStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tbSearchByName = new System.Windows.Forms.TextBox();
            this.labelSearchByName = new System.Windows.Forms.Label();
            this.btSearch = new System.Windows.Forms.Button();
            this.dgvRecords = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mediatype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.datatype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.place = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btAddRecord = new System.Windows.Forms.Button();
            this.btEditRecord = new System.Windows.Forms.Button();
            this.btDelRecord = new System.Windows.Forms.Button();
            this.btExport = new System.Windows.Forms.Button();
            this.cbSearchType = new System.Windows.Forms.ComboBox();
            this.cbSearchDictionary = new System.Windows.Forms.ComboBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.exportFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.msTopMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecords)).BeginInit();
            this.SuspendLayout();
            // msTopMenu
            this.msTopMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.dictionaryToolStripMenuItem,
            this.infoToolStripMenuItem});
            this.msTopMenu.Location = new System.Drawing.Point(0, 0);
            this.msTopMenu.Name = "msTopMenu";
            this.msTopMenu.Size = new System.Drawing.Size(712, 24);
            this.msTopMenu.TabIndex = 0;
            this.msTopMenu.Text = "menuStrip1";
            // fileToolStripMenuItem
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newDBToolStripMenuItem,
            this.openDBToolStripMenuItem,
            this.indexFilesToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // newDBToolStripMenuItem
            this.newDBToolStripMenuItem.Name = "newDBToolStripMenuItem";
            this.newDBToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Alt)));
            this.newDBToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.newDBToolStripMenuItem.Text = "New Data Base";
            this.newDBToolStripMenuItem.Click += new System.EventHandler(this.newDBToolStripMenuItem_Click);
            // openDBToolStripMenuItem
            this.openDBToolStripMenuItem.Name = "openDBToolStripMenuItem";
            this.openDBToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Alt)));
            this.openDBToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.openDBToolStripMenuItem.Text = "Open Data Base";
            this.openDBToolStripMenuItem.Click += new System.EventHandler(this.openDBToolStripMenuItem_Click);
            // indexFilesToolStripMenuItem
            this.indexFilesToolStripMenuItem.Name = "indexFilesToolStripMenuItem";
            this.indexFilesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Alt)));
            this.indexFilesToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.indexFilesToolStripMenuItem.Text = "Index Files";
            this.indexFilesToolStripMenuItem.Click += new System.EventHandler(this.indexFilesToolStripMenuItem_Click);
            // exitToolStripMenuItem
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Alt)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // dictionaryToolStripMenuItem
            this.dictionaryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dictionaryMediaTypeToolStripMenuItem,
            this.dictionaryDataTypeStripMenuItem,
            this.dictionaryCategoryToolStripMenuItem,
            this.dictionaryPlaceStripMenuItem1});
            this.dictionaryToolStripMenuItem.Name = "dictionaryToolStripMenuItem";
            this.dictionaryToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.dictionaryToolStripMenuItem.Text = "Dictionary";
            // dictionaryMediaTypeToolStripMenuItem
            this.dictionaryMediaTypeToolStripMenuItem.Name = "dictionaryMediaTypeToolStripMenuItem";
            this.dictionaryMediaTypeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Alt)));
            this.dictionaryMediaTypeToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.dictionaryMediaTypeToolStripMenuItem.Text = "Media Type";
            this.dictionaryMediaTypeToolStripMenuItem.Click += new System.EventHandler(this.dictionaryMediaTypeToolStripMenuItem_Click);
            // dictionaryDataTypeStripMenuItem
            this.dictionaryDataTypeStripMenuItem.Name = "dictionaryDataTypeStripMenuItem";
            this.dictionaryDataTypeStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Alt)));
            this.dictionaryDataTypeStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.dictionaryDataTypeStripMenuItem.Text = "Data Type";
            this.dictionaryDataTypeStripMenuItem.Click += new System.EventHandler(this.dictionaryDataTypeStripMenuItem_Click);
            // dictionaryCategoryToolStripMenuItem
            this.dictionaryCategoryToolStripMenuItem.Name = "dictionaryCategoryToolStripMenuItem";
            this.dictionaryCategoryToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Alt)));
            this.dictionaryCategoryToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.dictionaryCategoryToolStripMenuItem.Text = "Cateogry";
            this.dictionaryCategoryToolStripMenuItem.Click += new System.EventHandler(this.dictionaryCategoryToolStripMenuItem_Click);
            // dictionaryPlaceStripMenuItem1
            this.dictionaryPlaceStripMenuItem1.Name = "dictionaryPlaceStripMenuItem1";
            this.dictionaryPlaceStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Alt)));
            this.dictionaryPlaceStripMenuItem1.Size = new System.Drawing.Size(165, 22);
            this.dictionaryPlaceStripMenuItem1.Text = "Place";
            this.dictionaryPlaceStripMenuItem1.Click += new System.EventHandler(this.dictionaryPlacesStripMenuItem1_Click);
            // infoToolStripMenuItem
            this.infoToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.infoToolStripMenuItem.Text = "Info";
            this.infoToolStripMenuItem.Click += new System.EventHandler(this.infoToolStripMenuItem_Click);
            // tbSearchByName
            this.tbSearchByName.Location = new System.Drawing.Point(120, 27);
            this.tbSearchByName.Name = "tbSearchByName";
            this.tbSearchByName.Size = new System.Drawing.Size(148, 20);
            this.tbSearchByName.TabIndex = 1;
            this.tbSearchByName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSearchByName_KeyDown);
            // labelSearchByName
            this.labelSearchByName.AutoSize = true;
            this.labelSearchByName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelSearchByName.Location = new System.Drawing.Point(12, 30);
            this.labelSearchByName.Name = "labelSearchByName";
            this.labelSearchByName.Size = new System.Drawing.Size(102, 13);
            this.labelSearchByName.TabIndex = 2;
            this.labelSearchByName.Text = "Search by name:";
            // btSearch
            this.btSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btSearch.ForeColor = System.Drawing.Color.Blue;
            this.btSearch.Location = new System.Drawing.Point(580, 25);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(120, 23);
            this.btSearch.TabIndex = 4;
            this.btSearch.Text = "Search";
            this.btSearch.UseVisualStyleBackColor = true;
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // dgvRecords
            this.dgvRecords.AllowUserToAddRows = false;
            this.dgvRecords.AllowUserToDeleteRows = false;
            this.dgvRecords.AllowUserToResizeRows = false;
            this.dgvRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRecords.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRecords.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRecords.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.no,
            this.name,
            this.mediatype,
            this.datatype,
            this.category,
            this.place});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRecords.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRecords.Location = new System.Drawing.Point(12, 53);
            this.dgvRecords.MultiSelect = false;
            this.dgvRecords.Name = "dgvRecords";
            this.dgvRecords.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRecords.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRecords.RowHeadersVisible = false;
            this.dgvRecords.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRecords.Size = new System.Drawing.Size(688, 428);
            this.dgvRecords.TabIndex = 5;
            this.dgvRecords.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvRecords_CellMouseDoubleClick);
            // id
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // no
            this.no.HeaderText = "No.";
            this.no.Name = "no";
            this.no.ReadOnly = true;
            this.no.Width = 30;
            // name
            this.name.HeaderText = "Name";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Width = 200;
            // mediatype
            this.mediatype.HeaderText = "Media Type";
            this.mediatype.Name = "mediatype";
            this.mediatype.ReadOnly = true;
            // datatype
            this.datatype.HeaderText = "Data Type";
            this.datatype.Name = "datatype";
            this.datatype.ReadOnly = true;
            // category
            this.category.HeaderText = "Category";
            this.category.Name = "category";
            this.category.ReadOnly = true;
            // place
            this.place.HeaderText = "Places";
            this.place.Name = "place";
            this.place.ReadOnly = true;
            this.place.Width = 140;
            // btAddRecord
            this.btAddRecord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btAddRecord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btAddRecord.ForeColor = System.Drawing.Color.Blue;
            this.btAddRecord.Location = new System.Drawing.Point(12, 487);
            this.btAddRecord.Name = "btAddRecord";
            this.btAddRecord.Size = new System.Drawing.Size(138, 23);
            this.btAddRecord.TabIndex = 6;
            this.btAddRecord.Text = "Add Record";
            this.btAddRecord.UseVisualStyleBackColor = true;
            this.btAddRecord.Click += new System.EventHandler(this.btAddRecord_Click);
            // btEditRecord
            this.btEditRecord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btEditRecord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btEditRecord.ForeColor = System.Drawing.Color.Green;
            this.btEditRecord.Location = new System.Drawing.Point(156, 487);
            this.btEditRecord.Name = "btEditRecord";
            this.btEditRecord.Size = new System.Drawing.Size(138, 23);
            this.btEditRecord.TabIndex = 7;
            this.btEditRecord.Text = "Edit Record";
            this.btEditRecord.UseVisualStyleBackColor = true;
            this.btEditRecord.Click += new System.EventHandler(this.btEditRecord_Click);
            // btDelRecord
            this.btDelRecord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btDelRecord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btDelRecord.ForeColor = System.Drawing.Color.Red;
            this.btDelRecord.Location = new System.Drawing.Point(300, 487);
            this.btDelRecord.Name = "btDelRecord";
            this.btDelRecord.Size = new System.Drawing.Size(138, 23);
            this.btDelRecord.TabIndex = 8;
            this.btDelRecord.Text = "Delete Record";
            this.btDelRecord.UseVisualStyleBackColor = true;
            this.btDelRecord.Click += new System.EventHandler(this.btDelRecord_Click);
            // btExport
            this.btExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btExport.Location = new System.Drawing.Point(444, 487);
            this.btExport.Name = "btExport";
            this.btExport.Size = new System.Drawing.Size(125, 23);
            this.btExport.TabIndex = 9;
            this.btExport.Text = "Export";
            this.btExport.UseVisualStyleBackColor = true;
            this.btExport.Click += new System.EventHandler(this.btExport_Click);
            // cbSearchType
            this.cbSearchType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSearchType.FormattingEnabled = true;
            this.cbSearchType.Items.AddRange(new object[] {
            "",
            "Media Type",
            "Data Type",
            "Category",
            "Places",
            "Info"});
            this.cbSearchType.Location = new System.Drawing.Point(274, 27);
            this.cbSearchType.Name = "cbSearchType";
            this.cbSearchType.Size = new System.Drawing.Size(153, 21);
            this.cbSearchType.TabIndex = 2;
            this.cbSearchType.SelectedIndexChanged += new System.EventHandler(this.cbSearchType_SelectedIndexChanged);
            // cbSearchDictionary
            this.cbSearchDictionary.DisplayMember = "name";
            this.cbSearchDictionary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSearchDictionary.Enabled = false;
            this.cbSearchDictionary.FormattingEnabled = true;
            this.cbSearchDictionary.Location = new System.Drawing.Point(433, 27);
            this.cbSearchDictionary.Name = "cbSearchDictionary";
            this.cbSearchDictionary.Size = new System.Drawing.Size(141, 21);
            this.cbSearchDictionary.TabIndex = 3;
            this.cbSearchDictionary.ValueMember = "id";
            // openFileDialog1
            this.openFileDialog1.Filter = "DB files|*.db";
            // saveFileDialog1
            this.saveFileDialog1.DefaultExt = "db";
            this.saveFileDialog1.FileName = "myc.db";
            this.saveFileDialog1.Filter = "DB Files|*.db";
            // exportFileDialog
            this.exportFileDialog.DefaultExt = "csv";
            this.exportFileDialog.FileName = "mycollection.csv";
            this.exportFileDialog.Filter = "CVS file|*.csv|TXT file|*.txt";
            // Main
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(712, 518);
            this.Controls.Add(this.cbSearchDictionary);
            this.Controls.Add(this.cbSearchType);
            this.Controls.Add(this.btExport);
            this.Controls.Add(this.btDelRecord);
            this.Controls.Add(this.btEditRecord);
            this.Controls.Add(this.btAddRecord);
            this.Controls.Add(this.dgvRecords);
            this.Controls.Add(this.btSearch);
            this.Controls.Add(this.labelSearchByName);
            this.Controls.Add(this.tbSearchByName);
            this.Controls.Add(this.msTopMenu);
            this.MainMenuStrip = this.msTopMenu;
            this.MinimumSize = new System.Drawing.Size(720, 545);
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "My Collection";
            this.Load += new System.EventHandler(this.Main_Load);
            this.Shown += new System.EventHandler(this.Main_Shown);
            this.msTopMenu.ResumeLayout(false);
            this.msTopMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecords)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.MenuStrip msTopMenu;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem dictionaryToolStripMenuItem;
        private ToolStripMenuItem dictionaryMediaTypeToolStripMenuItem;
        private ToolStripMenuItem dictionaryCategoryToolStripMenuItem;
        private ToolStripMenuItem dictionaryDataTypeStripMenuItem;
        private ToolStripMenuItem dictionaryPlaceStripMenuItem1;
        private ToolStripMenuItem infoToolStripMenuItem;
        private TextBox tbSearchByName;
        private Label labelSearchByName;
        private Button btSearch;
        private DataGridView dgvRecords;
        private Button btAddRecord;
        private Button btEditRecord;
        private Button btDelRecord;
        private Button btExport;
        private ToolStripMenuItem newDBToolStripMenuItem;
        private ToolStripMenuItem openDBToolStripMenuItem;
        private ToolStripMenuItem indexFilesToolStripMenuItem;
        private ComboBox cbSearchType;
        private ComboBox cbSearchDictionary;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn no;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn mediatype;
        private DataGridViewTextBoxColumn datatype;
        private DataGridViewTextBoxColumn category;
        private DataGridViewTextBoxColumn place;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
    private ToolStripMenuItem exitToolStripMenuItem;
    private SaveFileDialog exportFileDialog;
    }
}
