/*
 * Drives the lookup-list window from the main window's menu. Media Type entries are added, renamed
 * and deleted, and Place gets two entries of its own. The test then checks that the main window's
 * search offers an entry list only for the place search type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using myCollection;
using Xunit;
using static MyCollection.Tests.Helpers;

namespace MyCollection.Tests
{
    public class DictionaryTests
    {
        [Fact]
        public void EntriesAreSavedInTheirOwnListAndFillTheSearch()
        {
            Main main = NewDatabase();
            List<String> titles = Drive(() => Call(main, "dictionaryMediaTypeToolStripMenuItem_Click"), Answer<Dictionary>(form =>
            {
                Enter(form, "DVD", "btAdd");
                Enter(form, "CD", "btAdd");
                Pick(form, "lbDictionary", "CD");
                Enter(form, "Audio CD", "btEdit");
                Pick(form, "lbDictionary", "DVD");
                Click(form, "btDelete");
                Enter(form, "", "btAdd");
                form.Close();
            }));
            // Besides the list window itself, only one Error message box opened, and Answer
            // pressed it with its default button.
            Assert.Equal(new[] { "Dictionary: Media Type", "Error" }, titles);
            Drive(() => Call(main, "dictionaryPlacesStripMenuItem1_Click"), form =>
            {
                Enter(form, "Shelf A", "btAdd");
                Enter(form, "Box 1", "btAdd");
                form.Close();
            });

            List<String> entries = null;
            Drive(() => Call(main, "dictionaryMediaTypeToolStripMenuItem_Click"), form =>
            {
                entries = Names(Field<ListBox>(form, "lbDictionary"));
                form.Close();
            });
            // DVD is gone, CD now reads Audio CD, and the empty name left no blank entry behind.
            Assert.Equal(new[] { "Audio CD" }, entries);

            ComboBox type = Field<ComboBox>(main, "cbSearchType");
            ComboBox entry = Field<ComboBox>(main, "cbSearchDictionary");
            // Index 4 picks Place: the entry list turns on and shows Box 1 before Shelf A, in name
            // order. Indexes 5 and 0 turn it off again.
            type.SelectedIndex = 4;
            Assert.True(entry.Enabled);
            Assert.Equal(new[] { "Box 1", "Shelf A" }, Names(entry));
            type.SelectedIndex = 5;
            Assert.False(entry.Enabled);
            type.SelectedIndex = 0;
            Assert.False(entry.Enabled);
            main.Close();
        }
    }
}
