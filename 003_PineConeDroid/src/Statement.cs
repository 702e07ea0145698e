/*
 * Wraps one native SQLite statement handle together with the DatabaseConnectionImpl that prepared
 * it. Each member forwards to that connection object and passes this, so the connection can read
 * Handle; the statement keeps no other state. Dispose finalizes the native statement, and the
 * class has no finalizer, so only Dispose releases it.
 */
using System;

using PineCone.SQLite;
using static PineCone.SQLite.SQLite3Defines;

namespace PineCone.Droid
{
    public class Statement : IStatement, System.IDisposable
    {
        readonly DatabaseConnectionImpl dbImpl;

        readonly IntPtr statement;

        /// <summary>
        /// DatabaseConnectionImpl reads this for every native call on this statement.
        /// </summary>
        public IntPtr Handle => statement;

        public int ColumnCount => dbImpl.GetColumnCount(this);

        public int BindCount => dbImpl.GetBindCount(this);

        /// <summary>
        /// Each call advances to the next result row. An interrupt arrives as InterruptException
        /// rather than as a result code.
        /// </summary>
        public SQLite3Result Step()
        {
            return dbImpl.Step(this);
        }

        /// <summary>
        /// Column indexes count from 0, as in SQLite.
        /// </summary>
        public string GetColumnName(int index)
        {
            return dbImpl.GetColumnName(this, index);
        }

        public SQLite3ColumnType GetColumnType(int index)
        {
            return dbImpl.GetColumnType(this, index);
        }

        public int GetColumnInt(int index)
        {
            return dbImpl.GetColumnInt(this, index);
        }

        public long GetColumnInt64(int index)
        {
            return dbImpl.GetColumnInt64(this, index);
        }

        public string GetColumnString(int index)
        {
            return dbImpl.GetColumnString(this, index);
        }

        public byte[] GetColumnBytes(int index)
        {
            return dbImpl.GetColumnBytes(this, index);
        }

        public double GetColumnDouble(int index)
        {
            return dbImpl.GetColumnDouble(this, index);
        }

        /// <summary>
        /// Bind parameter indexes count from 1, as in SQLite, unlike the column indexes above.
        /// </summary>
        public SQLite3Result BindNull(int index)
        {
            return dbImpl.BindNull(this, index);
        }

        public SQLite3Result BindInt(int index, int value)
        {
            return dbImpl.BindInt(this, index, value);
        }

        public SQLite3Result BindInt64(int index, long value)
        {
            return dbImpl.BindInt64(this, index, value);
        }

        public SQLite3Result BindDouble(int index, double value)
        {
            return dbImpl.BindDouble(this, index, value);
        }

        public SQLite3Result BindString(int index, string value)
        {
            return dbImpl.BindString(this, index, value);
        }

        public SQLite3Result BindBlob(int index, byte[] value)
        {
            return dbImpl.BindBlob(this, index, value);
        }

        /// <summary>
        /// Releases the native statement through the connection object that prepared it.
        /// </summary>
        public void Dispose()
        {
            dbImpl.Finalize(this);
        }

        /// <summary>
        /// DatabaseConnectionImpl.Prepare builds statements here after a successful native prepare.
        /// </summary>
        public Statement(DatabaseConnectionImpl dbImpl, IntPtr statement)
        {
            this.dbImpl = dbImpl;
            this.statement = statement;
        }
    }
}
