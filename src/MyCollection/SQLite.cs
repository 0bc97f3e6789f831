using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace myCollection
{
    /// <summary>
    /// The program's database: one SQLite file with the records, their attached files and the four
    /// lookup lists. Each lookup list is a table named after its Dictionary.TypeD in lower case, and
    /// a record keeps the id of its entry in a column of that same name (0 for none).
    /// </summary>
    public class SQLite
    {
        private const String RecordsSelect = "SELECT r.id, r.name, m.name AS mediatype, d.name AS datatype, c.name AS category, p.name AS place FROM records r "
            + "LEFT JOIN mediatype m ON m.id = r.mediatype LEFT JOIN datatype d ON d.id = r.datatype "
            + "LEFT JOIN category c ON c.id = r.category LEFT JOIN place p ON p.id = r.place ";

        private SqliteConnection connection;
        private String file;

        public void Connect(String file)
        {
            this.file = file;
            connection = new SqliteConnection("Data Source=" + file);
            connection.Open();
        }

        public void Connect()
        {
            Connect(Properties.Settings.Default.db);
        }

        public void Disconnect()
        {
            connection.Close();
        }

        /// <summary>
        /// The file is emptied first, so a file picked over an existing one holds only the new,
        /// empty tables.
        /// </summary>
        public void InitDB()
        {
            connection.Close();
            File.Create(file).Close();
            connection.Open();
            Execute("CREATE TABLE records (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT, mediatype INTEGER, datatype INTEGER, category INTEGER, place INTEGER, info TEXT);"
                + "CREATE TABLE files (id INTEGER PRIMARY KEY AUTOINCREMENT, record INTEGER, file TEXT);"
                + "CREATE TABLE mediatype (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT);"
                + "CREATE TABLE datatype (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT);"
                + "CREATE TABLE category (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT);"
                + "CREATE TABLE place (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT);");
        }

        public DataTable GetDictionary(Dictionary.TypeD type, String name)
        {
            return Select("SELECT id, name FROM " + Table(type) + " WHERE name LIKE '%' || @p0 || '%' ORDER BY name", name);
        }

        public void AddDictionary(Dictionary.TypeD type, String name)
        {
            Execute("INSERT INTO " + Table(type) + " (name) VALUES (@p0)", name);
        }

        public void EditDictionary(Dictionary.TypeD type, int id, String name)
        {
            Execute("UPDATE " + Table(type) + " SET name = @p1 WHERE id = @p0", id, name);
        }

        public void DeleteDictionary(Dictionary.TypeD type, int id)
        {
            Execute("DELETE FROM " + Table(type) + " WHERE id = @p0", id);
        }

        public DataTable GetRecords(String name)
        {
            return Select(RecordsSelect + "WHERE r.name LIKE '%' || @p0 || '%' ORDER BY r.name", name);
        }

        public DataTable GetRecords(String name, Dictionary.TypeD type, int id)
        {
            return Select(RecordsSelect + "WHERE r.name LIKE '%' || @p0 || '%' AND r." + Table(type) + " = @p1 ORDER BY r.name", name, id);
        }

        public DataTable GetRecordsInfo(String info)
        {
            return Select(RecordsSelect + "WHERE r.info LIKE '%' || @p0 || '%' ORDER BY r.name", info);
        }

        /// <summary>
        /// The stored columns of one record: name, info and the ids of its four lookup entries.
        /// </summary>
        public DataTable GetRecord(int id)
        {
            return Select("SELECT * FROM records WHERE id = @p0", id);
        }

        /// <summary>
        /// Returns the new record's id.
        /// </summary>
        public int AddRecord(String name, int mediatype, int datatype, int category, int place, String info)
        {
            Execute("INSERT INTO records (name, mediatype, datatype, category, place, info) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)", name, mediatype, datatype, category, place, info);
            using(SqliteCommand command = Command("SELECT last_insert_rowid()"))
                return Convert.ToInt32(command.ExecuteScalar());
        }

        public void UpdateRecord(int id, String name, int mediatype, int datatype, int category, int place, String info)
        {
            Execute("UPDATE records SET name = @p1, mediatype = @p2, datatype = @p3, category = @p4, place = @p5, info = @p6 WHERE id = @p0", id, name, mediatype, datatype, category, place, info);
        }

        public void DeleteRecord(int id)
        {
            Execute("DELETE FROM records WHERE id = @p0", id);
        }

        /// <summary>
        /// file is the name of the attached file relative to the files folder.
        /// </summary>
        public void AddRecordFile(int record, String file)
        {
            Execute("INSERT INTO files (record, file) VALUES (@p0, @p1)", record, file);
        }

        public DataTable GetRecordFiles(int record)
        {
            return Select("SELECT file FROM files WHERE record = @p0 ORDER BY file", record);
        }

        public void DeleteRecordFiles(int record)
        {
            Execute("DELETE FROM files WHERE record = @p0", record);
        }

        /// <summary>
        /// Every attached file with the name of the record that holds it.
        /// </summary>
        public DataTable GetIndexFiles()
        {
            return Select("SELECT f.file AS File, r.name AS Record FROM files f JOIN records r ON r.id = f.record ORDER BY r.name, f.file");
        }

        private static String Table(Dictionary.TypeD type)
        {
            return type.ToString().ToLower();
        }

        // The values are bound in order to the parameters @p0, @p1, ...
        private SqliteCommand Command(String sql, params object[] values)
        {
            SqliteCommand command = new SqliteCommand(sql, connection);
            for(int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@p" + i, values[i]);
            return command;
        }

        private void Execute(String sql, params object[] values)
        {
            using(SqliteCommand command = Command(sql, values))
                command.ExecuteNonQuery();
        }

        private DataTable Select(String sql, params object[] values)
        {
            DataTable dt = new DataTable();
            using(SqliteDataAdapter adapter = new SqliteDataAdapter(Command(sql, values)))
                adapter.Fill(dt);
            return dt;
        }
    }
}
