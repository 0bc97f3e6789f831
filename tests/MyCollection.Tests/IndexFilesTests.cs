/*
 * Fills a fresh database directly through SQLite, then checks that the Index Files window lists
 * each attached file beside the name of its record.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using myCollection;
using Xunit;
using static MyCollection.Tests.Helpers;

namespace MyCollection.Tests
{
    public class IndexFilesTests
    {
        [Fact]
        public void IndexListsEveryFileBesideItsRecord()
        {
            Main main = NewDatabase();
            SQLite sqlite = new SQLite();
            sqlite.Connect();
            int road = sqlite.AddRecord("Abbey Road", 0, 0, 0, 0, "");
            int wars = sqlite.AddRecord("Star Wars", 0, 0, 0, 0, "");
            // The files are attached out of order, so the expected rows prove the sort by record
            // name and then by file name. Each row holds the file first and the record second.
            sqlite.AddRecordFile(wars, "poster.png");
            sqlite.AddRecordFile(road, "cover.jpg");
            sqlite.AddRecordFile(wars, "notes.txt");
            sqlite.Disconnect();

            List<String> index = new List<String>();
            Drive(() => Call(main, "indexFilesToolStripMenuItem_Click"), form =>
            {
                foreach(DataGridViewRow row in Field<DataGridView>(form, "dgvFiles").Rows)
                    index.Add(row.Cells[0].Value + "|" + row.Cells[1].Value);
                Click(form, "btClose");
            });
            Assert.Equal(new[] { "cover.jpg|Abbey Road", "notes.txt|Star Wars", "poster.png|Star Wars" }, index);
            main.Close();
        }
    }
}
