/*
 * Checks how the main window starts. A first start with no database set creates the file and its
 * mycfiles folder and shows the path in the title. A new database picked over an existing file
 * comes up with no records.
 */
using System;
using System.IO;
using System.Windows.Forms;
using myCollection;
using myCollection.Properties;
using Xunit;
using static MyCollection.Tests.Helpers;

namespace MyCollection.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartCreatesTheDatabaseAndTheNextStartOpensIt()
        {
            Main first = NewDatabase();
            String db = Settings.Default.db;
            Assert.True(File.Exists(db));
            Assert.True(Directory.Exists(Path.Combine(Path.GetDirectoryName(db), "mycfiles")));
            Assert.Equal("My Collection " + db, first.Text);
            first.Close();

            Main next = new Main();
            // The path kept from the first start opens without any dialog.
            Assert.Empty(Start(next, ""));
            Assert.Equal("My Collection " + db, next.Text);
            next.Close();
        }

        [Fact]
        public void NewDatabaseOverAnOldFileStartsEmpty()
        {
            Main main = NewDatabase();
            String db = Settings.Default.db;
            SQLite sqlite = new SQLite();
            sqlite.Connect();
            sqlite.AddRecord("Old", 0, 0, 0, 0, "");
            sqlite.Disconnect();
            Call(main, "refreshDGV", 0);
            Assert.Single(Rows(main));

            // Once the old row has been loaded, creating a new database on the same path empties
            // it.
            Drive(() => Call(main, "newDBFile", db), Press);
            Assert.Empty(Rows(main));
            main.Close();
        }
    }
}
