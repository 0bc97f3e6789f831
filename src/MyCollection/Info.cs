/*
 * Shows the program's name with its product version in a small about box.
 */
using System;
using System.Windows.Forms;

namespace myCollection
{
    public partial class Info : Form
    {
        public Info()
        {
            InitializeComponent();
            labelVersion.Text = "Version " + Application.ProductVersion;
        }
    }
}
