/*
 * Runs the main window of a catalogue kept in a SQLite database file, whose path and attachment
 * folder live in the application settings as db and dirfiles. When the form is shown, it makes
 * sure a database is configured and on disk, and otherwise creates or opens one through file
 * dialogs or ends the process. newDBFile and loadDBFile store the chosen path through saveSettings
 * and then call refreshDGV, the one place that fills the grid from a query picked by the search
 * controls. Adding, editing, deleting or double-clicking a record opens a modal form or runs the
 * delete, then reloads the grid at the previous row index. Export writes the grid's visible
 * columns to a boxed text table or a semicolon-separated file.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace myCollection
{
    public partial class Main : Form
    {
        private void Main_Shown(object sender, EventArgs e)
        {
            // An empty db setting means no database has been chosen yet, so the user must create
            // one; cancelling the dialog ends the process with code 0.
            if(Properties.Settings.Default.db == "")
            {
                MessageBox.Show("Please select place to new database.", "New DB...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if(saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    newDBFile(saveFileDialog1.FileName);
                }
                else
                {
                    Environment.Exit(0);
                }
            }
            else
            {
                // A stored path whose file is gone offers two ways out, opening another file or
                // creating a new one; any refusal or cancelled dialog exits with code 0.
                if ( !System.IO.File.Exists(Properties.Settings.Default.db) )
                {
                    if(MessageBox.Show("File: " + Properties.Settings.Default.db + " not found!\nOpen file from diffrent location?", "Error", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == System.Windows.Forms.DialogResult.Yes)
                    {
                        if(openFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            loadDBFile(openFileDialog1.FileName);
                        }
                        else
                        {
                            Environment.Exit(0);
                        }
                    }
                    else
                    {
                        if(MessageBox.Show("Create new database file?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            if(saveFileDialog1.ShowDialog() == DialogResult.OK)
                            {
                                newDBFile(saveFileDialog1.FileName);
                            }
                            else
                            {
                                Environment.Exit(0);
                            }
                        }
                        else
                        {
                            Environment.Exit(0);
                        }
                    }
                }
                else
                {
                    // The stored database exists, so the grid is filled straight from it.
                    this.refreshDGV();
                }
            }
        }

        public Main()
        {
            InitializeComponent();
        }

        private void saveSettings(String filedb)
        {
            // The path is saved before the next start, so Main_Shown finds it then; the attachment
            // folder sits beside the database, e.g. C:\data\myc.db gives C:\data\mycfiles.
            Properties.Settings.Default.db = filedb;
            Properties.Settings.Default.dirfiles = Path.GetDirectoryName(filedb) + "\\mycfiles";
            Properties.Settings.Default.Save();
            // The folder is created when missing, so the record-file deletions in btDelRecord
            // resolve against a real directory.
            if( !Directory.Exists(Properties.Settings.Default.dirfiles) )
                Directory.CreateDirectory(Properties.Settings.Default.dirfiles);
            MessageBox.Show("Database is ready!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void newDBFile(String filedb)
        {
            SQLite sqlite;
            try
            {
                sqlite = new SQLite();
                // Only here is Connect given an explicit path. The settings are written
                // afterwards, and only once InitDB and Disconnect have returned without an access
                // exception.
                sqlite.Connect(filedb);
                sqlite.InitDB();
                sqlite.Disconnect();
                // saveSettings must run before refreshDGV, because refreshDGV builds the window
                // title from the db setting.
                this.saveSettings(filedb);
                this.refreshDGV();
            }
            catch(System.Security.SecurityException ex)
            {
                // Each access failure (security, permission or IO) shows the exception text and
                // ends the process with code 5, the same code loadDBFile uses.
                MessageBox.Show("No access to file: " + filedb + "\n" + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(5);
            }
            catch(System.UnauthorizedAccessException ex)
            {
                MessageBox.Show("No access to file: " + filedb + "\n" + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(5);
            }
            catch(System.IO.IOException ex)
            {
                MessageBox.Show("No access to file: " + filedb + "\n" + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(5);
            }
        }

        private void loadDBFile(String filedb)
        {
            // A path that does not exist falls through, so nothing is stored or reloaded and the
            // current database stays in use.
            if (System.IO.File.Exists(filedb))
            {
                try
                {
                    // Opening the file for write and closing it at once checks only that it is
                    // writable; a read-only or locked file throws into the handlers below before
                    // the settings change.
                    System.IO.FileStream fltest = new System.IO.FileStream(filedb, System.IO.FileMode.Open, System.IO.FileAccess.Write); 
                    fltest.Close();
                    this.saveSettings(filedb);
                    this.refreshDGV();
                }
                catch(System.Security.SecurityException ex)
                {
                    MessageBox.Show("No access to file: " + filedb + "\n" + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Environment.Exit(5);
                }
                catch(System.UnauthorizedAccessException ex)
                {
                    MessageBox.Show("No access to file: " + filedb + "\n" + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Environment.Exit(5);
                }
                catch(System.IO.IOException ex)
                {
                    MessageBox.Show("No access to file: " + filedb + "\n" + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Environment.Exit(5);
                }
            }
        }

        private void cbSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes 1 to 4 name a lookup list to filter by. The empty entry and "Info" have no
            // list, so the second combo is switched off, which refreshDGV reads as "no dictionary
            // filter".
            if(cbSearchType.Text != "" && cbSearchType.Text != "Info")
            {
                cbSearchDictionary.Enabled = true;
                
                SQLite sqlite = new SQLite();
                sqlite.Connect();
                DataTable dt = new DataTable();
                switch(cbSearchType.SelectedIndex)
                {
                    case 1:
                        dt = sqlite.GetDictionary(Dictionary.TypeD.MediaType, "");
                        break;
                    case 2:
                        dt = sqlite.GetDictionary(Dictionary.TypeD.DataType, "");
                        break;
                    case 3:
                        dt = sqlite.GetDictionary(Dictionary.TypeD.Category, "");
                        break;
                    case 4:
                        dt = sqlite.GetDictionary(Dictionary.TypeD.Place, "");
                        break;
                }
                // The table binds with name shown and id as the value; refreshDGV later reads that
                // id through SelectedValue.
                cbSearchDictionary.DataSource = dt;
                sqlite.Disconnect();
            }
            else
                cbSearchDictionary.Enabled = false;
        }

        private void infoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Info infoform = new Info();
            infoform.ShowDialog();
        }

        private void dictionaryMediaTypeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Dictionary dictionaryform = new Dictionary(Dictionary.TypeD.MediaType);
            dictionaryform.ShowDialog();
        }

        private void dictionaryDataTypeStripMenuItem_Click(object sender, EventArgs e)
        {
            Dictionary dictionaryform = new Dictionary(Dictionary.TypeD.DataType);
            dictionaryform.ShowDialog();
        }

        private void dictionaryCategoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Dictionary dictionaryform = new Dictionary(Dictionary.TypeD.Category);
            dictionaryform.ShowDialog();
        }

        private void dictionaryPlacesStripMenuItem1_Click(object sender, EventArgs e)
        {
            Dictionary dictionaryform = new Dictionary(Dictionary.TypeD.Place);
            dictionaryform.ShowDialog();
        }

        private void btAddRecord_Click(object sender, EventArgs e)
        {
            // The Record form gets 0 here, where editing passes the id of the selected row.
            Record recordform = new Record(0);
            recordform.ShowDialog();
            // rowIndex is taken from the grid as it was before the reload, so the same position is
            // selected again afterwards.
            refreshDGV( (dgvRecords.Rows.Count > 0) ? dgvRecords.CurrentCell.RowIndex : 0 );
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Environment.Exit(0);
        }

        private void newDBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                newDBFile(saveFileDialog1.FileName);
            }
        }

        private void openDBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                loadDBFile(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Default 0 means the selection is not moved; refreshDGV is the only method that clears
        /// and fills dgvRecords.
        /// </summary>
        private void refreshDGV(int rowIndex = 0)
        {
            // Setting the title on every refresh keeps it in step with the database most recently
            // stored by saveSettings.
            this.Text = "My Collection " + Properties.Settings.Default.db;
            dgvRecords.Rows.Clear();
            SQLite sqlite = new SQLite();
            sqlite.Connect();
            DataTable dt = new DataTable();
            
            // Enabled is the flag that cbSearchType_SelectedIndexChanged sets only for indexes 1
            // to 4, so the switch below always meets one of those cases here.
            if(cbSearchDictionary.Enabled == true)
            {
                // The initial MediaType only satisfies definite assignment; each reachable index
                // overwrites it.
                Dictionary.TypeD t = Dictionary.TypeD.MediaType;
                switch(cbSearchType.SelectedIndex)
                {
                    case 1:
                        t = Dictionary.TypeD.MediaType;
                        break;
                    case 2:
                        t = Dictionary.TypeD.DataType;
                        break;
                    case 3:
                        t = Dictionary.TypeD.Category;
                        break;
                    case 4:
                        t = Dictionary.TypeD.Place;
                        break;
                }
                // The selected entry's id; an empty lookup list selects none, which gives 0, the id
                // that a record keeps for no entry.
                dt = sqlite.GetRecords(tbSearchByName.Text, t, Convert.ToInt32(cbSearchDictionary.SelectedValue));
            }
            else
            {
                // With no dictionary filter, the empty type searches by name alone, and "Info",
                // the one other choice that disables the combo, uses the info query.
                if(cbSearchType.Text == "")
                    dt = sqlite.GetRecords(tbSearchByName.Text);
                else
                    dt = sqlite.GetRecordsInfo(tbSearchByName.Text);
            }
            // The connection is closed before the rows are copied, because the DataTable already
            // holds every result in memory.
            sqlite.Disconnect();
            
            for(int i = 0; i < dt.Rows.Count; i++)
            {
                // The record id goes into the hidden first column, for edit, delete and
                // double-click to read back. The "No." column is the 1-based position in this
                // result, not a stored value.
                dgvRecords.Rows.Add(dt.Rows[i]["id"].ToString(),
                                    (i + 1).ToString(),
                                    dt.Rows[i]["name"].ToString(),
                                    dt.Rows[i]["mediatype"].ToString(),
                                    dt.Rows[i]["datatype"].ToString(),
                                    dt.Rows[i]["category"].ToString(),
                                    dt.Rows[i]["place"].ToString());
            }
            // Cells[1] is used because column 0 is hidden and a hidden cell cannot become the
            // current cell. An index past the end is skipped: e.g. deleting row 4 of 5 leaves 4
            // rows, 4 < 4 fails, and the selection is not moved.
            if(rowIndex > 0 && dgvRecords.Rows.Count > 0 && rowIndex < dgvRecords.Rows.Count)
                dgvRecords.CurrentCell = dgvRecords.Rows[rowIndex].Cells[1];
        }

        private void btDelRecord_Click(object sender, EventArgs e)
        {
            // A current cell with a row index of at least 0 means a record row is selected; the
            // confirmation names it from its "name" cell.
            if(dgvRecords.CurrentCell != null && dgvRecords.CurrentCell.RowIndex > -1)
            {
                if(MessageBox.Show("Delete: " + dgvRecords.Rows[dgvRecords.CurrentCell.RowIndex].Cells["name"].Value.ToString() + " ?", "Question", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    //usuniecie plikow dodatkowych rekordu
                    SQLite sqlite = new SQLite();
                    sqlite.Connect();
                    DataTable dt = new DataTable();
                    // The file list has to be read before DeleteRecordFiles removes the rows that
                    // hold the names. Each name is joined to the dirfiles folder from the
                    // settings.
                    dt = sqlite.GetRecordFiles(Int32.Parse(dgvRecords.Rows[dgvRecords.CurrentCell.RowIndex].Cells["id"].Value.ToString()));
                    for(int i = 0; i < dt.Rows.Count; i++)
                    {
                        System.IO.File.Delete(Properties.Settings.Default.dirfiles + @"\" + dt.Rows[i]["file"].ToString());
                    }
                    // The record and its file rows are deleted on the same connection, after the
                    // files are gone from disk.
                    sqlite.DeleteRecord(Int32.Parse(dgvRecords.Rows[dgvRecords.CurrentCell.RowIndex].Cells["id"].Value.ToString()));
                    sqlite.DeleteRecordFiles(Int32.Parse(dgvRecords.Rows[dgvRecords.CurrentCell.RowIndex].Cells["id"].Value.ToString()));
                    sqlite.Disconnect();
                    // CurrentCell still points at the deleted row's old index, so the row that
                    // moves up into that place gets selected.
                    this.refreshDGV( (dgvRecords.Rows.Count > 0) ? dgvRecords.CurrentCell.RowIndex : 0 );
                }
            }
        }

        private void btEditRecord_Click(object sender, EventArgs e)
        {
            // An empty grid has no current cell and nothing to edit.
            if(dgvRecords.CurrentCell == null)
                return;
            Record recordform = new Record(Int32.Parse(dgvRecords.Rows[dgvRecords.CurrentCell.RowIndex].Cells["id"].Value.ToString()));
            recordform.ShowDialog();
            this.refreshDGV( (dgvRecords.Rows.Count > 0) ? dgvRecords.CurrentCell.RowIndex : 0 );
        }

        private void btExport_Click(object sender, EventArgs e)
        {
            if(exportFileDialog.ShowDialog() == DialogResult.OK)
            {
                String row = "";
                String header = "";
                // The chosen file's extension picks the format: ".txt" gives a boxed table and
                // ".csv" semicolon-separated lines. Any other extension writes nothing.
                if(Path.GetExtension(exportFileDialog.FileName) == ".txt")
                {
                    using (StreamWriter sw = new StreamWriter(exportFileDialog.FileName))
                    {
                        //szerokości kolumny
                        int[] colwidth = new int[dgvRecords.Columns.Count];
                        for(int i = 0; i < dgvRecords.Columns.Count; i++)
                            colwidth[i] = dgvRecords.Columns[i].HeaderText.Length;
                        for(int i = 0; i < dgvRecords.Rows.Count; i++)
                        {
                            for(int j = 0; j < dgvRecords.Columns.Count; j++)
                            {
                                if(colwidth[j] < dgvRecords.Rows[i].Cells[j].Value.ToString().Length)
                                {
                                    colwidth[j] = dgvRecords.Rows[i].Cells[j].Value.ToString().Length;
                                }
                            }
                        }

                        //tabela naglowek
                        for(int i = 0; i < dgvRecords.ColumnCount; i++)
                        {
                            if(dgvRecords.Columns[i].Visible)
                            {
                                row += "+-";
                                for(int j = 0; j < colwidth[i] + 1; j++)
                                {
                                    row += "-";
                                }
                                //srodek
                                header += "| ";
                                header += dgvRecords.Columns[i].HeaderText;

                                if(colwidth[i] > dgvRecords.Columns[i].HeaderText.Length)
                                {
                                    for(int j = 0; j < (colwidth[i] - dgvRecords.Columns[i].HeaderText.Length); j++)
                                    {
                                        header += " ";
                                    }
                                }
                                header += " ";

                                // Closing the last column adds two characters to both lines, " |"
                                // and "-+", so the right edge lines up too.
                                if(i == dgvRecords.ColumnCount - 1)
                                {
                                    header += " |";
                                    row += "-+";
                                }
                            }
                        }
                        // The header sits between two copies of the border, and the same border
                        // closes the table after the last record.
                        sw.WriteLine(row);
                        sw.WriteLine(header);
                        sw.WriteLine(row);

                        //rekordy
                        for(int i = 0; i < dgvRecords.Rows.Count; i++)
                        {
                            // header is reused as the line buffer for each record and is reset at
                            // the start of each one.
                            header = "";
                            for(int j = 0; j < dgvRecords.ColumnCount; j++)
                            {
                                if(dgvRecords.Columns[j].Visible)
                                {
                                    //srodek
                                    header += "| ";
                                    header += dgvRecords.Rows[i].Cells[j].Value.ToString();

                                    // Cells are padded to the column width found in the first
                                    // pass, so every record line matches the header's length.
                                    if(colwidth[j] > dgvRecords.Rows[i].Cells[j].Value.ToString().Length)
                                    {
                                        for(int z = 0; z < (colwidth[j] - dgvRecords.Rows[i].Cells[j].Value.ToString().Length); z++)
                                        {
                                            header += " ";
                                        }
                                    }
                                    header += " ";

                                    if(j == dgvRecords.ColumnCount - 1)
                                    {
                                        header += " |";
                                    }
                                }
                            }
                            sw.WriteLine(header);
                        }
                        sw.WriteLine(row);

                        MessageBox.Show("Export done!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else if(Path.GetExtension(exportFileDialog.FileName) == ".csv")
                {
                    using (StreamWriter sw = new StreamWriter(exportFileDialog.FileName))
                    {
                        //header
                        for(int i = 0; i < dgvRecords.ColumnCount; i++)
                        {
                            // Only visible columns are written, so the id is left out and the line
                            // starts at "No.". A ";" follows each column except the one at the
                            // last index, e.g. "No.;Name;Media Type;Data Type;Category;Places".
                            if(dgvRecords.Columns[i].Visible)
                            {            
                                header += dgvRecords.Columns[i].HeaderText;
                                if (i != dgvRecords.ColumnCount - 1)
                                    header += ";";
                            }
                        }
                        sw.WriteLine(header);
                        
                        for(int i = 0; i < dgvRecords.Rows.Count; i++)
                        {
                            // Each record line is built from scratch with the same visibility and
                            // separator rule as the header, so its fields line up with the header.
                            header = "";
                            for(int j = 0; j < dgvRecords.ColumnCount; j++)
                            {
                                if(dgvRecords.Columns[j].Visible)
                                {
                                    header += dgvRecords.Rows[i].Cells[j].Value.ToString();
                                    if (j != dgvRecords.ColumnCount - 1)
                                        header += ";";
                                }
                            }
                            sw.WriteLine(header);
                        }
                        MessageBox.Show("Export done!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }


        private void Main_Load(object sender, EventArgs e)
        {

        }

        private void btSearch_Click(object sender, EventArgs e)
        {
            this.refreshDGV();
        }

        private void tbSearchByName_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the name box runs the same search as the Search button.
            if(e.KeyCode == Keys.Return)
                this.refreshDGV();
        }

        private void dgvRecords_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A header double-clicked on an empty grid leaves no current cell and no record to open.
            if(dgvRecords.CurrentCell == null)
                return;
            Record recordform = new Record(Int32.Parse(dgvRecords.Rows[dgvRecords.CurrentCell.RowIndex].Cells["id"].Value.ToString()));
            recordform.ShowDialog();
            // As in editing, the row index from before the reload is selected again once the
            // Record form closes.
            this.refreshDGV( (dgvRecords.Rows.Count > 0) ? dgvRecords.CurrentCell.RowIndex : 0 );
        }

        private void indexFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The indexing form is shown modally, and the grid is not refreshed when it closes.
            IndexFiles index = new IndexFiles();
            index.ShowDialog();
        }
    }
}
