/*
 * Edits one lookup list, chosen by TypeD, in a list box that shows each entry's "name" and holds
 * its "id". Each button opens its own SQLite connection, writes one change, closes it, then calls
 * refreshList so the box shows what is stored.
 */
using System;
using System.Windows.Forms;

namespace myCollection
{
    /// <summary>
    /// Edits the entries of one lookup list; each change is saved at once.
    /// </summary>
    public partial class Dictionary : Form
    {
        /// <summary>
        /// The constructor indexes its titles array by this enum's int value (MediaType 0 to Place
        /// 3), so adding or reordering members needs the titles kept in step.
        /// </summary>
        public enum TypeD
        {
            MediaType,
            DataType,
            Category,
            Place
        }

        private TypeD type;

        public Dictionary(TypeD type)
        {
            InitializeComponent();
            this.type = type;
            // For example, TypeD.Category is 2, giving the caption "Dictionary: Category".
            String[] titles = { "Media Type", "Data Type", "Category", "Place" };
            this.Text = "Dictionary: " + titles[(int)type];
            this.refreshList();
        }

        private void refreshList()
        {
            SQLite sqlite = new SQLite();
            sqlite.Connect();
            lbDictionary.DataSource = sqlite.GetDictionary(type, "");
            sqlite.Disconnect();
        }

        private bool nameGiven()
        {
            // Only exactly empty text fails; a name of spaces passes.
            if(tbName.Text == "")
            {
                MessageBox.Show("Name is empty!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            if(nameGiven())
            {
                SQLite sqlite = new SQLite();
                sqlite.Connect();
                sqlite.AddDictionary(type, tbName.Text);
                sqlite.Disconnect();
                this.refreshList();
            }
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when nothing is selected; because && checks it first, no
            // empty-name message appears then.
            if(lbDictionary.SelectedValue != null && nameGiven())
            {
                SQLite sqlite = new SQLite();
                sqlite.Connect();
                // SelectedValue holds the entry's "id" column, set through ValueMember, converted
                // here to an int.
                sqlite.EditDictionary(type, Convert.ToInt32(lbDictionary.SelectedValue), tbName.Text);
                sqlite.Disconnect();
                this.refreshList();
            }
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            if(lbDictionary.SelectedValue != null)
            {
                SQLite sqlite = new SQLite();
                sqlite.Connect();
                sqlite.DeleteDictionary(type, Convert.ToInt32(lbDictionary.SelectedValue));
                sqlite.Disconnect();
                this.refreshList();
            }
        }
    }
}
