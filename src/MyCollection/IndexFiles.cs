using System;
using System.Windows.Forms;

namespace myCollection
{
    /// <summary>
    /// The index of the files folder: every attached file of the open database beside the name of
    /// the record that holds it.
    /// </summary>
    public partial class IndexFiles : Form
    {
        public IndexFiles()
        {
            InitializeComponent();
            SQLite sqlite = new SQLite();
            sqlite.Connect();
            dgvFiles.DataSource = sqlite.GetIndexFiles();
            sqlite.Disconnect();
        }
    }
}
