/*
 * Exercises the Record window through the main window's handlers: adding, editing, refusing an
 * empty name, searching, deleting with attached files, and exporting. Lookup entries are written
 * directly to the database file that the main window opened. Each Record window is filled by Fill,
 * where a null leaves that field as it stands. The first value of each grid row is the row's
 * position in the name-sorted list, not the record id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using myCollection;
using myCollection.Properties;
using Xunit;
using static MyCollection.Tests.Helpers;

namespace MyCollection.Tests
{
    public class RecordTests
    {
        // Entries in every lookup list but Place, which stays empty.
        private static void AddEntries()
        {
            // Opens a second connection to the database that the main window uses, found through
            // the path kept in the settings. It is closed before any window reads the entries.
            SQLite sqlite = new SQLite();
            sqlite.Connect();
            sqlite.AddDictionary(Dictionary.TypeD.MediaType, "DVD");
            sqlite.AddDictionary(Dictionary.TypeD.MediaType, "CD");
            sqlite.AddDictionary(Dictionary.TypeD.DataType, "Movie");
            sqlite.AddDictionary(Dictionary.TypeD.DataType, "Music");
            sqlite.AddDictionary(Dictionary.TypeD.Category, "Drama");
            sqlite.AddDictionary(Dictionary.TypeD.Category, "Rock");
            sqlite.Disconnect();
        }

        private static void Add(Main main, String name, String mediatype, String datatype, String category, String info)
        {
            // Place is passed as null because AddEntries leaves that list empty, so there is
            // nothing to pick.
            Drive(() => Call(main, "btAddRecord_Click"), form => Fill(form, name, mediatype, datatype, category, null, info));
        }

        [Fact]
        public void AddedAndEditedRecordsShowInTheGrid()
        {
            Main main = NewDatabase();
            AddEntries();
            Add(main, "Star Wars", "DVD", "Movie", "Drama", "space opera");
            Add(main, "Abbey Road", "CD", "Music", "Rock", "album");
            Add(main, "Casablanca", "DVD", "Movie", "Drama", "classic");
            // Rows come back sorted by name and numbered 1 to 3 by position, so Abbey Road, added
            // second, comes first. The empty last value is the unset place, and info is not shown
            // in the grid.
            Assert.Equal(new[] { "1|Abbey Road|CD|Music|Rock|", "2|Casablanca|DVD|Movie|Drama|", "3|Star Wars|DVD|Movie|Drama|" }, Rows(main));

            DataGridView grid = Field<DataGridView>(main, "dgvRecords");
            // Row 2 is Star Wars. Its stored values are read from the window before Fill renames
            // it and moves it to CD, leaving data type and category as they were.
            grid.CurrentCell = grid.Rows[2].Cells[1];
            String shown = null;
            Drive(() => Call(main, "btEditRecord_Click"), form =>
            {
                shown = Field<TextBox>(form, "tbName").Text + "|" + Field<ComboBox>(form, "cbMediaType").Text + "|" + Field<TextBox>(form, "tbInfo").Text;
                Fill(form, "Star Wars IV", "CD", null, null, null, null);
            });
            Assert.Equal("Star Wars|DVD|space opera", shown);
            // The new name still sorts last, so the row keeps position 3.
            Assert.Equal("3|Star Wars IV|CD|Movie|Drama|", Rows(main)[2]);
            // The row shown selected after the window closes is the one that Edit Record acts on.
            Assert.Equal(2, grid.CurrentCell.RowIndex);
            Assert.True(grid.Rows[2].Selected);

            grid.CurrentCell = grid.Rows[1].Cells[1];
            // Called with a null sender and null arguments, the double-click handler still opens
            // the current row, Casablanca. Fill then changes only its data type.
            Drive(() => Call(main, "dgvRecords_CellMouseDoubleClick", null, null), form => Fill(form, null, null, "Music", null, null, null));
            Assert.Equal("2|Casablanca|DVD|Music|Drama|", Rows(main)[1]);
            main.Close();
        }

        [Fact]
        public void EmptyNameIsRefusedAndCancelSavesNothing()
        {
            Main main = NewDatabase();
            List<String> titles = Drive(() => Call(main, "btAddRecord_Click"), Answer<myCollection.Record>(form =>
            {
                // Saving with the name still empty brings up the Error message box, which Answer
                // presses. Cancel then discards the name typed afterwards, so the grid stays
                // empty.
                Click(form, "btSave");
                Field<TextBox>(form, "tbName").Text = "Star Wars";
                Click(form, "btCancel");
            }));
            Assert.Equal(new[] { "Record", "Error" }, titles);
            Assert.Empty(Rows(main));
            // A header double-clicked on the empty grid opens nothing.
            Call(main, "dgvRecords_CellMouseDoubleClick", null, new DataGridViewCellMouseEventArgs(1, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
            main.Close();
        }

        [Fact]
        public void SearchShowsJustTheMatchingRows()
        {
            Main main = NewDatabase();
            AddEntries();
            Add(main, "Star Wars", "DVD", "Movie", "Drama", "space opera");
            Add(main, "Abbey Road", "CD", "Music", "Rock", "Beatles album");
            Add(main, "Let It Be", "CD", "Music", "Rock", "last album");
            TextBox name = Field<TextBox>(main, "tbSearchByName");
            ComboBox type = Field<ComboBox>(main, "cbSearchType");

            // The name search ignores case and numbers its matches from 1.
            name.Text = "WAR";
            Call(main, "btSearch_Click");
            Assert.Equal(new[] { "1|Star Wars|DVD|Movie|Drama|" }, Rows(main));
            name.Text = "let";
            // Pressing Return in the name box runs the same search.
            Call(main, "tbSearchByName_KeyDown", null, new KeyEventArgs(Keys.Return));
            Assert.Equal(new[] { "1|Let It Be|CD|Music|Rock|" }, Rows(main));

            name.Text = "";
            // Index 1 picks Media Type; with an empty name, every CD record matches.
            type.SelectedIndex = 1;
            Pick(main, "cbSearchDictionary", "CD");
            Call(main, "btSearch_Click");
            Assert.Equal(new[] { "Abbey Road", "Let It Be" }, Rows(main).Select(row => row.Split('|')[1]));
            // Place has no entries, so none is selected: the rows with no place match.
            type.SelectedIndex = 4;
            name.Text = "abbey";
            Call(main, "btSearch_Click");
            Assert.Equal(new[] { "Abbey Road" }, Rows(main).Select(row => row.Split('|')[1]));

            // Index 5 matches the text against info: "space" occurs only in the info of Star Wars.
            type.SelectedIndex = 5;
            name.Text = "space";
            Call(main, "btSearch_Click");
            Assert.Equal(new[] { "Star Wars" }, Rows(main).Select(row => row.Split('|')[1]));

            type.SelectedIndex = 0;
            name.Text = "";
            Call(main, "btSearch_Click");
            Assert.Equal(3, Rows(main).Count);
            main.Close();
        }

        [Fact]
        public void DeleteRecordRemovesItsFiles()
        {
            Main main = NewDatabase();
            // The source file sits beside the database and is attached twice under the same name.
            String cover = Path.Combine(Path.GetDirectoryName(Settings.Default.db), "cover.jpg");
            File.WriteAllText(cover, "front");
            Drive(() => Call(main, "btAddRecord_Click"), Answer<myCollection.Record>(form =>
            {
                Field<TextBox>(form, "tbName").Text = "Star Wars";
                foreach(String file in new[] { cover, cover })
                {
                    Field<OpenFileDialog>(form, "openFileDialog1").FileName = file;
                    Click(form, "btAddFile");
                }
                Click(form, "btSave");
            }));
            // The second copy takes a 1_ prefix, so both copies land in the files folder.
            Assert.Equal(new[] { "1_cover.jpg", "cover.jpg" }, Directory.GetFiles(Settings.Default.dirfiles).Select(Path.GetFileName).OrderBy(file => file));

            // Delete asks one Question, answered with its default button. After that the record
            // and both copied files are gone.
            Assert.Equal(new[] { "Question" }, Drive(() => Call(main, "btDelRecord_Click"), Press));
            Assert.Empty(Rows(main));
            Assert.Empty(Directory.GetFiles(Settings.Default.dirfiles));
            main.Close();
        }

        [Fact]
        public void ExportWritesTheRowsShown()
        {
            Main main = NewDatabase();
            AddEntries();
            Add(main, "Star Wars", "DVD", "Movie", "Drama", "");
            Add(main, "Abbey Road", "CD", "Music", "Rock", "");
            String dir = Path.GetDirectoryName(Settings.Default.db);
            SaveFileDialog export = Field<SaveFileDialog>(main, "exportFileDialog");

            export.FileName = Path.Combine(dir, "out.csv");
            // The extension of the chosen file picks the format. A .csv file gets a header and
            // semicolon-separated lines, each ending in an empty Places field.
            Drive(() => Call(main, "btExport_Click"), Press);
            Assert.Equal(new[] { "No.;Name;Media Type;Data Type;Category;Places", "1;Abbey Road;CD;Music;Rock;", "2;Star Wars;DVD;Movie;Drama;" }, File.ReadAllLines(export.FileName));

            export.FileName = Path.Combine(dir, "out.txt");
            Drive(() => Call(main, "btExport_Click"), Press);
            String[] table = File.ReadAllLines(export.FileName);
            // The .txt table has six lines. Its fourth line is the first record, with each column
            // padded between bars.
            Assert.Equal(6, table.Length);
            Assert.Equal("| 1   | Abbey Road | CD         | Music     | Rock     |         |", table[3]);
            main.Close();
        }
    }
}
