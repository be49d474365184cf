// Stand-in for System.Data.SQLite's SQLiteConnection, over SQLite3 Multiple Ciphers.
using System.Collections.Generic;
using System.Text;
using SQLitePCL;

namespace System.Data.SQLite
{
    /// <summary>
    /// Takes Data Source and Password from the connection string; other keywords are ignored. The
    /// password goes to the C API's key call, ChangePassword to its rekey call.
    /// </summary>
    public class SQLiteConnection
    {
        static SQLiteConnection()
        {
            Batteries_V2.Init();
        }

        private readonly string DataSource;
        private readonly string Password;
        private readonly List<SQLiteDataReader> Readers = new List<SQLiteDataReader>();

        internal sqlite3 Handle { get; private set; }

        public SQLiteConnection(string ConnectionString)
        {
            foreach (string Part in ConnectionString.Split(';'))
            {
                int Separator = Part.IndexOf('=');
                if (Separator < 0)
                    continue;

                string Key = Part.Substring(0, Separator).Trim();
                string Value = Part.Substring(Separator + 1).Trim();

                if (Key.Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    DataSource = Value;
                else if (Key.Equals("Password", StringComparison.OrdinalIgnoreCase))
                    Password = Value;
            }
        }

        public void Open()
        {
            sqlite3 Db;
            int Result = raw.sqlite3_open_v2(DataSource, out Db, raw.SQLITE_OPEN_READWRITE | raw.SQLITE_OPEN_CREATE, null);
            Handle = Db;
            Check(Result);

            // RC4 is the scheme System.Data.SQLite encrypts with; it must be chosen before the key.
            Check(raw.sqlite3_exec(Handle, "PRAGMA cipher = 'rc4'"));

            if (!string.IsNullOrEmpty(Password))
                Check(raw.sqlite3_key(Handle, Encoding.UTF8.GetBytes(Password)));
        }

        public void ChangePassword(string NewPassword)
        {
            Check(raw.sqlite3_rekey(Handle, Encoding.UTF8.GetBytes(NewPassword)));
        }

        /// <summary>
        /// Closing the connection ends the readers still open on it.
        /// </summary>
        public void Close()
        {
            foreach (SQLiteDataReader Reader in Readers)
                Reader.Close();
            Readers.Clear();

            if (Handle != null)
                Handle.Dispose();
            Handle = null;
        }

        internal void AddReader(SQLiteDataReader Reader)
        {
            Readers.Add(Reader);
        }

        internal void Check(int Result)
        {
            if (Result != raw.SQLITE_OK && Result != raw.SQLITE_ROW && Result != raw.SQLITE_DONE)
                throw new SQLiteException(Result, Handle == null ? raw.sqlite3_errstr(Result).utf8_to_string() : raw.sqlite3_errmsg(Handle).utf8_to_string());
        }
    }
}
