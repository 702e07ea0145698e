/*
 * Exception type for the SQLite layer that can carry the SQLite3 result code behind a failure;
 * each constructor leaves that code null unless one is passed in.
 */
using System;

namespace PineCone.SQLite
{
    public class DatabaseException : Exception
    {
        private readonly SQLite3Defines.SQLite3Result? sqlite3Res;

        public SQLite3Defines.SQLite3Result? Sqlite3Res => sqlite3Res;

        public DatabaseException(SQLite3Defines.SQLite3Result? res = null) => sqlite3Res = res;

        public DatabaseException(string message, SQLite3Defines.SQLite3Result? res = null) : base(message) => sqlite3Res = res;

        public DatabaseException(string message, Exception exception, SQLite3Defines.SQLite3Result? res = null) : base(message, exception) => sqlite3Res = res;
    }
}
