/*
 * Binds the native library "mysqlite3" through P/Invoke and exposes it as a SQLite connection
 * object for Android. Open stores a connection handle in dbConnection, which every later call
 * reads. Prepare compiles SQL against that handle and returns a Statement, which routes its own
 * step, column, bind and finalize calls back into the methods here through its Handle. Strings go
 * to native code as NUL-terminated UTF-8 arrays built by StringToUTF8, and native text comes back
 * through StringFromUtf8. An Interrupt result from prepare, step or any bind is raised as
 * InterruptException.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

using PineCone.SQLite;
using static PineCone.SQLite.SQLite3Defines;

namespace PineCone.Droid
{
    /// <summary>
    /// Android platform implementation of SQLite functionality.
    /// </summary>
    public class DatabaseConnectionImpl : IDatabaseConnectionImpl
    {
        #region property

        /// <summary>
        /// Text of the most recent error on the current connection, copied out of native memory
        /// into a managed string.
        /// </summary>
        public string ErrorMessage => StringFromUtf8(GetErrorMessage(dbConnection));

        /// <summary>
        /// The native rowid is 64-bit, so Convert.ToInt32 throws OverflowException once it leaves
        /// the int range, for example at rowid 3000000000.
        /// </summary>
        public int LastInsertedRowId => System.Convert.ToInt32(GetLastInsertedRowId(dbConnection));

        /// <summary>
        /// Number of rows changed by the most recent INSERT, UPDATE or DELETE on this connection.
        /// </summary>
        public int LastRowsAffected => GetLastRowsAffected(dbConnection);

        /// <summary>
        /// sqlite3_get_autocommit returns zero while a transaction is open, so zero maps to true
        /// here.
        /// </summary>
        public bool IsInTransaction => GetAutoCommitStatus(dbConnection) == 0;

        #endregion

        #region Member functions (SQLite API)

        /// <summary>
        /// Each declaration binds a C function of the mysqlite3 library by its entry point name,
        /// using the cdecl convention. The instance wrappers below call these with dbConnection or
        /// a statement handle.
        /// </summary>
        [DllImport("mysqlite3", CallingConvention = CallingConvention.Cdecl, EntryPoint = "sqlite3_regexp_init")]
        private static extern SQLite3Result InitializeRegexpExtension(IntPtr db);

        /// <summary>
        /// filename must be NUL-terminated UTF-8. Passing IntPtr.Zero for zvfs selects the default
        /// VFS, and db receives the new handle.
        /// </summary>
        [DllImport("mysqlite3", CallingConvention = CallingConvention.Cdecl, EntryPoint = "sqlite3_open_v2")]
        private static extern SQLite3Result Open(byte[] filename, out IntPtr db, int flags, IntPtr zvfs);

        [DllImport("mysqlite3", CallingConvention = CallingConvention.Cdecl, EntryPoint = "sqlite3_close")]
        private static extern SQLite3Result Close(IntPtr db);

        /// <summary>
        /// A numBytes of -1 makes SQLite read sql up to its first NUL byte. pzTail is not
        /// requested, so any text after the first SQL statement is ignored.
        /// </summary>
        [DllImport("mysqlite3", CallingConvention = CallingConvention.Cdecl, EntryPoint = "sqlite3_prepare_v2")]
        private static extern SQLite3Result Prepare(IntPtr db, byte[] sql, int numBytes, out IntPtr stmt, IntPtr pzTail);

        [DllImport("mysqlite3", CallingConvention = CallingConvention.Cdecl, EntryPoint = "sqlite3_step")]
        private static extern SQLite3Result Step(IntPtr stmt);

        [DllImport("mysqlite3", CallingConvention = CallingConvention.Cdecl, EntryPoint = "sqlite3_finalize")]
        private static extern SQLite3Result Finalize(IntPtr stmt);

        [DllImport("mysqlite3", CallingConvention = CallingConvention.Cdecl, EntryPoint = "sqlite3_column_count")]
        private static extern int GetColumnCount(IntPtr stmt);

        [DllImport("mysqlite3", CallingConvention = CallingConvention.Cdecl, EntryPoint = "sqlite3_column_name")]
        private static extern IntPtr GetColumnName(IntPtr stmt, int index);

        [DllImport("mysqlite3", CallingConvention = CallingConvention.Cdecl, EntryPoint = "sqlite3_column_type")]
        private static extern SQLite3ColumnType GetColumnType(IntPtr stmt, int index);

        [DllImport("mysqlite3", CallingConvention = CallingConvention.Cdecl, EntryPoint = "sqlite3_column_int")]
        private static extern int GetColumnInt(IntPtr stmt, int index);

        [DllImport("mysqlite3", CallingConvention = CallingConvention.Cdecl, EntryPoint = "sqlite3_column_int64")]
        private static extern long GetColumnInt64(IntPtr stmt, int index);

        [DllImport("mysqlite3", CallingConvention = CallingConvention.Cdecl, EntryPoint = "sqlite3_column_double")]
        private static extern double GetColumnDouble(IntPtr stmt, int index);

        [DllImport("mysqlite3", CallingConvention = CallingConvention.Cdecl, EntryPoint = "sqlite3_column_text")]
        private static extern IntPtr GetColumnText(IntPtr stmt, int index);

        [DllImport("mysqlite3", CallingConvention = CallingConvention.Cdecl, EntryPoint = "sqlite3_column_bytes")]
        private static extern int GetColumnBytes(IntPtr stmt, int index);

        [DllImport("mysqlite3", CallingConvention = CallingConvention.Cdecl, EntryPoint = "sqlite3_column_blob")]
        private static extern IntPtr GetColumnBlob(IntPtr stmt, int index);

        [DllImport("mysqlite3", CallingConvention = CallingConvention.Cdecl, EntryPoint = "sqlite3_bind_parameter_count")]
        private static extern int GetBindCount(IntPtr stmt);

        [DllImport("mysqlite3", CallingConvention = CallingConvention.Cdecl, EntryPoint = "sqlite3_bind_null")]
        private static extern SQLite3Result BindNull(IntPtr stmt, int index);

        [DllImport("mysqlite3", CallingConvention = CallingConvention.Cdecl, EntryPoint = "sqlite3_bind_int")]
        private static extern SQLite3Result BindInt(IntPtr stmt, int index, int value);

        [DllImport("mysqlite3", CallingConvention = CallingConvention.Cdecl, EntryPoint = "sqlite3_bind_int64")]
        private static extern SQLite3Result BindInt64(IntPtr stmt, int index, long value);

        [DllImport("mysqlite3", CallingConvention = CallingConvention.Cdecl, EntryPoint = "sqlite3_bind_double")]
        private static extern SQLite3Result BindDouble(IntPtr stmt, int index, double value);

        /// <summary>
        /// An nBytes of -1 reads up to the NUL terminator. The destructor argument controls whether
        /// SQLite copies the buffer.
        /// </summary>
        [DllImport("mysqlite3", CallingConvention = CallingConvention.Cdecl, EntryPoint = "sqlite3_bind_text")]
        private static extern SQLite3Result BindText(IntPtr stmt, int index, byte[] value, int nBytes, IntPtr destructor);

        [DllImport("mysqlite3", CallingConvention = CallingConvention.Cdecl, EntryPoint = "sqlite3_bind_blob")]
        private static extern SQLite3Result BindBlob(IntPtr stmt, int index, byte[] value, int nBytes, IntPtr destructor);

        [DllImport("mysqlite3", CallingConvention = CallingConvention.Cdecl, EntryPoint = "sqlite3_errmsg")]
        private static extern IntPtr GetErrorMessage(IntPtr db);

        [DllImport("mysqlite3", CallingConvention = CallingConvention.Cdecl, EntryPoint = "sqlite3_last_insert_rowid")]
        private static extern long GetLastInsertedRowId(IntPtr db);

        [DllImport("mysqlite3", CallingConvention = CallingConvention.Cdecl, EntryPoint = "sqlite3_changes")]
        private static extern int GetLastRowsAffected(IntPtr db);

        [DllImport("mysqlite3", CallingConvention = CallingConvention.Cdecl, EntryPoint = "sqlite3_get_autocommit")]
        private static extern int GetAutoCommitStatus(IntPtr db);

        /// <summary>
        /// Makes running operations on the connection stop with an interrupt result, which the
        /// wrappers here raise as InterruptException.
        /// </summary>
        [DllImport("mysqlite3", CallingConvention = CallingConvention.Cdecl, EntryPoint = "sqlite3_interrupt")]
        private static extern int InterruptOperation(IntPtr db);

        [DllImport("mysqlite3", CallingConvention = CallingConvention.Cdecl, EntryPoint = "sqlite3_pinyin_init")]
        private static extern int CreatePinyinCollation(IntPtr db, int collation);

        [DllImport("mysqlite3", CallingConvention = CallingConvention.Cdecl, EntryPoint = "sqlite3_utilities_init")]
        private static extern SQLite3Result InitializeUtilitiesExtension(IntPtr db);

        #endregion

        /// <summary>
        /// Native connection handle, where IntPtr.Zero means no open connection. Open sets it and
        /// Close clears it.
        /// </summary>
        private IntPtr dbConnection;

        public bool Open(string path, SQLite3Defines.SQLite3AccessType accessType, CollationType collation)
        {
            // Closing first means reopening does not leave a previous handle open.
            Close();

            var pathUtf8 = StringToUTF8(path);

            // accessType is passed through unchanged as the native open flags.
            var result = Open(pathUtf8, out dbConnection, (int)accessType, IntPtr.Zero);

            var opened = result == SQLite3Result.Ok;

            // Extensions are set up only after a successful open. Their result codes do not affect
            // the value Open returns.
            if (opened)
            {
                InitializeUtilitiesExtension(dbConnection);

                // The collation call is skipped for CollationType.Default.
                if (CollationType.Default != collation)
                {
                    CreatePinyinCollation(dbConnection, (int)collation);
                }
            }

            return opened;
        }

        public void Close()
        {
            // The guard makes Close safe to call twice or before any Open, because the handle is
            // reset to IntPtr.Zero after closing.
            if (dbConnection != IntPtr.Zero)
            {
                Close(dbConnection);

                dbConnection = IntPtr.Zero;
            }
        }

        public IStatement Prepare(string sql)
        {
            var queryUtf8 = StringToUTF8(sql);

            // The -1 length works because StringToUTF8 leaves a trailing zero byte.
            var result = Prepare(dbConnection, queryUtf8, -1, out var statement, IntPtr.Zero);

            // An interrupt is raised as an exception. Any other failure returns null, and
            // ErrorMessage can then be read for the cause.
            if (SQLite3Result.Interrupt == result)
            {
                throw new InterruptException($"SQL prepare statement interrupted");
            }

            if (SQLite3Result.Ok != result)
                return null;

            // The Statement owns the native handle from here, and disposing it finalizes the
            // statement.
            return new Statement(this, statement);
        }

        public bool InitializeRegexpExtension()
        {
            // Returns true only when the native init returns Ok.
            return InitializeRegexpExtension(dbConnection) == SQLite3Result.Ok;
        }

        public void ChangeCollation(CollationType collation)
        {
            // Unlike Open, this passes the value through even for CollationType.Default.
            CreatePinyinCollation(dbConnection, (int)collation);
        }

        public SQLite3Result Step(Statement statement)
        {
            // Every result except Interrupt passes through unchanged, so callers still see Row,
            // Done or an error code.
            var result = Step(statement.Handle);

            if (SQLite3Result.Interrupt == result)
            {
                throw new InterruptException($"SQL step statement interrupted");
            }

            return result;
        }

        public int GetColumnCount(Statement statement)
        {
            return GetColumnCount(statement.Handle);
        }

        public string GetColumnName(Statement statement, int index)
        {
            var utf8NameText = GetColumnName(statement.Handle, index);

            return StringFromUtf8(utf8NameText);
        }

        public SQLite3ColumnType GetColumnType(Statement statement, int index)
        {
            return GetColumnType(statement.Handle, index);
        }

        public int GetColumnInt(Statement statement, int index)
        {
            return GetColumnInt(statement.Handle, index);
        }

        public long GetColumnInt64(Statement statement, int index)
        {
            return GetColumnInt64(statement.Handle, index);
        }

        public double GetColumnDouble(Statement statement, int index)
        {
            return GetColumnDouble(statement.Handle, index);
        }

        public byte[] GetColumnBytes(Statement statement, int index)
        {
            // The size is read first to size the array. A size of 0 returns an empty array without
            // reading the blob pointer.
            var blobSize = GetColumnBytes(statement.Handle, index);

            var blobData = new byte[blobSize];

            if (blobSize > 0)
            {
                Marshal.Copy(GetColumnBlob(statement.Handle, index), blobData, 0, blobSize);
            }

            return blobData;
        }

        public string GetColumnString(Statement statement, int index)
        {
            var nativeText = GetColumnText(statement.Handle, index);

            return StringFromUtf8(nativeText);
        }

        public int GetBindCount(Statement statement)
        {
            return GetBindCount(statement.Handle);
        }

        /// <summary>
        /// Each bind wrapper raises an Interrupt result as InterruptException and returns any other
        /// result code as is.
        /// </summary>
        public SQLite3Result BindNull(Statement statement, int index)
        {
            var result = BindNull(statement.Handle, index);

            if (SQLite3Result.Interrupt == result)
            {
                throw new InterruptException($"SQL BindNull statement interrupted");
            }

            return result;
        }

        public SQLite3Result BindInt(Statement statement, int index, int value)
        {
            var result = BindInt(statement.Handle, index, value);

            if (SQLite3Result.Interrupt == result)
            {
                throw new InterruptException($"SQL BindInt statement interrupted");
            }

            return result;
        }

        public SQLite3Result BindInt64(Statement statement, int index, long value)
        {
            var result = BindInt64(statement.Handle, index, value);

            if (SQLite3Result.Interrupt == result)
            {
                throw new InterruptException($"SQL BindInt64 statement interrupted");
            }

            return result;
        }

        public SQLite3Result BindDouble(Statement statement, int index, double value)
        {
            var result = BindDouble(statement.Handle, index, value);

            if (SQLite3Result.Interrupt == result)
            {
                throw new InterruptException($"SQL BindDouble statement interrupted");
            }

            return result;
        }

        public SQLite3Result BindString(Statement statement, int index, string value)
        {
            // Encoded with a trailing zero byte, which the nBytes of -1 below relies on.
            var blobUtf8 = StringToUTF8(value);

            // A destructor of -1 is SQLITE_TRANSIENT, so SQLite copies the bytes before returning
            // and the managed array need not outlive the call.
            var result = BindText(statement.Handle, index, blobUtf8, -1, new IntPtr(-1));

            if (SQLite3Result.Interrupt == result)
            {
                throw new InterruptException($"SQL BindString statement interrupted");
            }

            return result;
        }

        public SQLite3Result BindBlob(Statement statement, int index, byte[] value)
        {
            // value.Length is read before the native call, so a null array throws
            // NullReferenceException. SQL NULL goes through BindNull instead. The -1 destructor
            // makes SQLite copy the bytes, as in BindString.
            var result = BindBlob(statement.Handle, index, value, value.Length, new IntPtr(-1));

            if (SQLite3Result.Interrupt == result)
            {
                throw new InterruptException($"SQL BindBlob statement interrupted");
            }

            return result;
        }

        public void Interrupt()
        {
            // The native return value is discarded.
            InterruptOperation(dbConnection);
        }

        public void Finalize(Statement statement)
        {
            // Releases the native statement. The result code is discarded.
            Finalize(statement.Handle);
        }

        #region Utility

        static byte[] StringToUTF8(string str)
        {
            // Example: "é" counts 2 bytes and the array gets 3, so the last byte stays zero as the
            // NUL terminator the native calls expect. A null string throws ArgumentNullException
            // here.
            var byteSize = Encoding.UTF8.GetByteCount(str);
            var dataBytes = new byte[byteSize + 1];

            byteSize = Encoding.UTF8.GetBytes(str, 0, str.Length, dataBytes, 0);

            return dataBytes;
        }

        public static string StringFromUtf8(IntPtr nativeUtf8)
        {
            // Scans byte by byte for the NUL terminator. For example, the bytes 'h', 'i', 0 give
            // length 2 and the string "hi". The pointer must address a NUL-terminated UTF-8
            // buffer.
            int length = 0;

            while (Marshal.ReadByte(nativeUtf8, length) != 0)
                length++;

            byte[] utf8Bytes = new byte[length];

            Marshal.Copy(nativeUtf8, utf8Bytes, 0, utf8Bytes.Length);

            return Encoding.UTF8.GetString(utf8Bytes);
        }
        #endregion
    }
}
