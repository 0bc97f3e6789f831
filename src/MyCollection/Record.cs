using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace myCollection
{
    /// <summary>
    /// Record(0) adds a new record on Save; Record(id) shows that record and Save updates it.
    /// Cancel saves nothing.
    /// </summary>
    public partial class Record : Form
    {
        private int id;
        // Files chosen with Add File; they are copied into the files folder only on Save.
        private List<String> newFiles = new List<String>();

        public Record(int id)
        {
            InitializeComponent();
            this.id = id;
        }

        private void Record_Load(object sender, EventArgs e)
        {
            SQLite sqlite = new SQLite();
            sqlite.Connect();
            cbMediaType.DataSource = sqlite.GetDictionary(Dictionary.TypeD.MediaType, "");
            cbDataType.DataSource = sqlite.GetDictionary(Dictionary.TypeD.DataType, "");
            cbCategory.DataSource = sqlite.GetDictionary(Dictionary.TypeD.Category, "");
            cbPlace.DataSource = sqlite.GetDictionary(Dictionary.TypeD.Place, "");
            if(id != 0)
            {
                DataRow row = sqlite.GetRecord(id).Rows[0];
                tbName.Text = row["name"].ToString();
                cbMediaType.SelectedValue = row["mediatype"];
                cbDataType.SelectedValue = row["datatype"];
                cbCategory.SelectedValue = row["category"];
                cbPlace.SelectedValue = row["place"];
                tbInfo.Text = row["info"].ToString();
                DataTable dt = sqlite.GetRecordFiles(id);
                for(int i = 0; i < dt.Rows.Count; i++)
                    lbFiles.Items.Add(dt.Rows[i]["file"].ToString());
            }
            sqlite.Disconnect();
        }

        private void btAddFile_Click(object sender, EventArgs e)
        {
            if(openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                newFiles.Add(openFileDialog1.FileName);
                lbFiles.Items.Add(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// An empty lookup list gives the entry id 0. A new file keeps its own name in the files
        /// folder, or gets a number in front where that name is taken, e.g. "1_cover.jpg".
        /// </summary>
        private void btSave_Click(object sender, EventArgs e)
        {
            if(tbName.Text == "")
            {
                MessageBox.Show("Name is empty!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            SQLite sqlite = new SQLite();
            sqlite.Connect();
            int mediatype = Convert.ToInt32(cbMediaType.SelectedValue);
            int datatype = Convert.ToInt32(cbDataType.SelectedValue);
            int category = Convert.ToInt32(cbCategory.SelectedValue);
            int place = Convert.ToInt32(cbPlace.SelectedValue);
            if(id == 0)
                id = sqlite.AddRecord(tbName.Text, mediatype, datatype, category, place, tbInfo.Text);
            else
                sqlite.UpdateRecord(id, tbName.Text, mediatype, datatype, category, place, tbInfo.Text);
            foreach(String source in newFiles)
            {
                String file = Path.GetFileName(source);
                for(int i = 1; File.Exists(Properties.Settings.Default.dirfiles + @"\" + file); i++)
                    file = i + "_" + Path.GetFileName(source);
                File.Copy(source, Properties.Settings.Default.dirfiles + @"\" + file);
                sqlite.AddRecordFile(id, file);
            }
            sqlite.Disconnect();
            this.DialogResult = DialogResult.OK;
        }
    }
}
