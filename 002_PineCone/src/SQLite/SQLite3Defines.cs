using PineCone.Helper;
using System;

namespace PineCone.SQLite
{
    /// <summary>
    /// Not part of the public API.
    /// Here are tentative definitions of all the constants, data structures and procedures that form the "official" public API. 
    /// These definitions are included in the source tree for information only.
    /// They are meant to be the same as in "sqlite3.h" and if they differ then "sqlite3.h" should be seen as authoritative.
    /// </summary>
    /// <remarks>
    /// Please read Interface/sqlite3.h
    /// </remarks>
    public static class SQLite3Defines
    {
        /// <summary>
        /// Passed as the destructor argument when binding, it tells SQLite to copy the text or
        /// blob, so the managed buffer need not stay alive after the call.
        /// </summary>
        public const int SQLite3Transient = -1;

        /// <summary>
        /// The schema names SQLite gives the primary database and the temporary one.
        /// </summary>
        public const string MainDatabaseName = "main";

        public const string TempDatabaseName = "temp";

        /// <summary>
        /// Dates are stored as text in this sortable pattern, for example 2020-01-31 23:05:09, so
        /// string order matches time order.
        /// </summary>
        public const string DateTimeDBFormat = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// These are bit flags for opening a file and combine with |; ReadWrite | Create opens the
        /// file or makes it when absent.
        /// </summary>
        [Flags]
        public enum SQLite3AccessType
        {
            ReadOnly = 0x00000001,
            ReadWrite = 0x00000002,
            Create = 0x00000004,
            /// <summary>
            /// NoMutex and FullMutex choose the threading mode and only one should be set.
            /// </summary>
            NoMutex = 0x00008000,
            FullMutex = 0x00010000,
            SharedCache = 0x00020000,
            PrivateCache = 0x00040000,
        }

        /// <summary>
        /// Values mirror the native SQLite result codes and must keep these numbers to map what the
        /// native library returns.
        /// </summary>
        public enum SQLite3Result
        {
            /// <summary>
            /// Successful result 
            /// </summary>
            Ok = 0,
            /// <summary>
            /// SQL error or missing database 
            /// </summary>
            Error = 1,
            /// <summary>
            /// Internal logic error in SQLite 
            /// </summary>
            Internal = 2,
            /// <summary>
            /// Access permission denied 
            /// </summary>
            Perm = 3,
            /// <summary>
            /// Callback routine requested an abort 
            /// </summary>
            Abort = 4,
            /// <summary>
            /// The database file is locked 
            /// </summary>
            Busy = 5,
            /// <summary>
            /// A table in the database is locked 
            /// </summary>
            Locked = 6,
            /// <summary>
            /// A malloc() failed 
            /// </summary>
            NoMem = 7,
            /// <summary>
            /// Attempt to write a readonly database 
            /// </summary>
            ReadOnly = 8,
            /// <summary>
            /// Operation terminated by sqlite3_interrupt()
            /// </summary>
            Interrupt = 9,
            /// <summary>
            /// Some kind of disk I/O error occurred 
            /// </summary>
            IOError = 10,
            /// <summary>
            /// The database disk image is malformed 
            /// </summary>
            Corrupt = 11,
            /// <summary>
            /// (Internal Only) Table or record not found
            /// </summary>
            NotFound = 12,
            /// <summary>
            /// Insertion failed because database is full 
            /// </summary>
            Full = 13,
            /// <summary>
            /// Unable to open the database file 
            /// </summary>
            CannotOpen = 14,
            /// <summary>
            /// Database lock protocol error 
            /// </summary>
            LockErr = 15,
            /// <summary>
            /// Database is empty 
            /// </summary>
            Empty = 16,
            /// <summary>
            /// The database schema changed 
            /// </summary>
            SchemaChngd = 17,
            /// <summary>
            /// Too much data for one row of a table 
            /// </summary>
            TooBig = 18,
            /// <summary>
            /// Abort due to constraint violation 
            /// </summary>
            Constraint = 19,
            /// <summary>
            /// Data type mismatch 
            /// </summary>
            Mismatch = 20,
            /// <summary>
            /// Library used incorrectly 
            /// </summary>
            Misuse = 21,
            /// <summary>
            /// Uses OS features not supported on host 
            /// </summary>
            NotImplementedLFS = 22,
            /// <summary>
            /// Authorization denied 
            /// </summary>
            AccessDenied = 23,
            /// <summary>
            /// Auxiliary database format error 
            /// </summary>
            Format = 24,
            /// <summary>
            /// 2nd parameter to sqlite3_bind out of range 
            /// </summary>
            Range = 25,
            /// <summary>
            /// File opened that is not a database file 
            /// </summary>
            NonDBFile = 26,
            /// <summary>
            /// sqlite3_step() has another row ready 
            /// </summary>
            Row = 100,
            /// <summary>
            /// sqlite3_Statement() has finished executing
            /// </summary>
            Done = 101,
        }

        /// <summary>
        /// Values match the native fundamental column type codes, with Null equal to 5.
        /// </summary>
        public enum SQLite3ColumnType
        {
            Integer = 1,
            Float = 2,
            Text = 3,
            Blob = 4,
            Null = 5,
        }
    }
}
