// Stand-in for System.Data.SQLite's SQLiteException: thrown for every SQLite error code.
using System.Data.Common;

namespace System.Data.SQLite
{
    public class SQLiteException : DbException
    {
        public SQLiteException(int ErrorCode, string Message) : base(Message, ErrorCode)
        {
        }
    }
}
