// Stand-in for System.Data.SQLite's SQLiteCommand, over SQLite3 Multiple Ciphers.
using SQLitePCL;

namespace System.Data.SQLite
{
    public class SQLiteCommand
    {
        private readonly string CommandText;
        private readonly SQLiteConnection Connection;

        public SQLiteCommand(string CommandText, SQLiteConnection Connection)
        {
            this.CommandText = CommandText;
            this.Connection = Connection;
        }

        /// <summary>
        /// Prepares the statement; the rows are stepped through by the reader.
        /// </summary>
        public SQLiteDataReader ExecuteReader()
        {
            sqlite3_stmt Statement;
            Connection.Check(raw.sqlite3_prepare_v2(Connection.Handle, CommandText, out Statement));

            SQLiteDataReader Reader = new SQLiteDataReader(Connection, Statement);
            Connection.AddReader(Reader);
            return Reader;
        }
    }
}
