// Stand-in for System.Data.SQLite's SQLiteDataReader, over SQLite3 Multiple Ciphers.
using SQLitePCL;

namespace System.Data.SQLite
{
    /// <summary>
    /// Unlike System.Data.SQLite's reader, which derives from DbDataReader and is IDisposable, this
    /// one has no base class, so it cannot sit in a using block or a DbDataReader variable.
    /// </summary>
    public class SQLiteDataReader
    {
        private readonly SQLiteConnection Connection;
        private sqlite3_stmt Statement;

        internal SQLiteDataReader(SQLiteConnection Connection, sqlite3_stmt Statement)
        {
            this.Connection = Connection;
            this.Statement = Statement;
        }

        /// <summary>
        /// Steps to the next row; false once the rows are done.
        /// </summary>
        public bool Read()
        {
            int Result = raw.sqlite3_step(Statement);
            Connection.Check(Result);
            return Result == raw.SQLITE_ROW;
        }

        /// <summary>
        /// The current row's value in the named column, by its stored type; DBNull for NULL.
        /// </summary>
        public object this[string Name]
        {
            get
            {
                for (int Column = 0; Column < raw.sqlite3_column_count(Statement); Column++)
                {
                    if (!raw.sqlite3_column_name(Statement, Column).utf8_to_string().Equals(Name, StringComparison.OrdinalIgnoreCase))
                        continue;

                    switch (raw.sqlite3_column_type(Statement, Column))
                    {
                        case raw.SQLITE_INTEGER:
                            return raw.sqlite3_column_int64(Statement, Column);
                        case raw.SQLITE_FLOAT:
                            return raw.sqlite3_column_double(Statement, Column);
                        case raw.SQLITE_NULL:
                            return DBNull.Value;
                        case raw.SQLITE_BLOB:
                            return raw.sqlite3_column_blob(Statement, Column).ToArray();
                        default:
                            return raw.sqlite3_column_text(Statement, Column).utf8_to_string();
                    }
                }
                throw new IndexOutOfRangeException(Name);
            }
        }

        public void Close()
        {
            if (Statement != null)
                Statement.Dispose();
            Statement = null;
        }
    }
}
