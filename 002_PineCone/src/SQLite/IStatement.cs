using System;

namespace PineCone.SQLite
{
    /// <summary>
    /// Column and parameter access goes through indexes, so callers must keep them in range of
    /// ColumnCount and BindCount.
    /// </summary>
    public interface IStatement : IDisposable
    {
        #region Statement State

        /// <summary>
        /// Gets the number of columns in a prepared Statement.
        /// </summary>
        int ColumnCount { get; }

        /// <summary>
        /// Gets the number of SQL parameters that could be bound in a prepared Statement.
        /// </summary>
        int BindCount { get; }

        #endregion

        #region Executes Statements

        /// <summary>
        /// Execute SQLite's sqlite3_step to operate the statement.
        /// </summary>
        /// <returns>
        /// If the SQL Statement being executed returns any data, then 
        /// Statement.Result.Row is returned each time a new row of data is ready for processing by the caller.
        /// When execution has completed, Statement.Result.Done is returned.
        /// </returns>
        /// <remarks>
        /// Throws a SQLiteException.
        /// If the return value equals Statement.Result.Busy, please call sqlite3_reset to reset the statement. 
        /// Please read http://www.sqlite.org/c3ref/step.html for detail. 
        /// </remarks>
        SQLite3Defines.SQLite3Result Step();

        #endregion

        #region Gets Table Information of a Result Set

        /// <summary>
        /// Gets the name of the index'd column from a prepared Statement.
        /// </summary>
        /// <remarks>
        /// Please do not use sqlite3_column_decltype and sqlite3_column_decltype_name.
        /// Please read http://www.sqlite.org/c3ref/column_decltype.html for detail. 
        /// If sqlite3_column_decltype_name called on a prepared statement that has been compiled without SQLITE_ENABLE_COLUMN_METADATA,
        /// then this routine will return NULL.And if the left-most term of the FROM clause is a subquery or expression,
        /// then this routine will return NULL.
        /// </remarks>
        string GetColumnName(int index);

        #endregion

        #region Datable Results

        /// <summary>
        /// Gets the datatype of the SQLite valiants of a prepared Statement.
        /// </summary>
        SQLite3Defines.SQLite3ColumnType GetColumnType(int index);

        /// <summary>
        /// Reads the column of the current row, so call only after Step has returned Row.
        /// </summary>
        int GetColumnInt(int index);

        long GetColumnInt64(int index);

        /// <summary>
        /// Reads the current row's column as text; a Null column type should be checked with
        /// GetColumnType first.
        /// </summary>
        string GetColumnString(int index);

        byte[] GetColumnBytes(int index);

        double GetColumnDouble(int index);

        #endregion

        #region Supply bound values to parameters in a prepared Statement

        /// <summary>
        /// Parameter indexes follow SQLite binding, which counts from one, not zero; an index out
        /// of range gives the Range result.
        /// </summary>
        SQLite3Defines.SQLite3Result BindNull(int index);

        SQLite3Defines.SQLite3Result BindInt(int index, int value);

        SQLite3Defines.SQLite3Result BindInt64(int index, long value);

        SQLite3Defines.SQLite3Result BindDouble(int index, double value);

        /// <summary>
        /// Binding must happen before Step; values kept across steps only if the statement is not
        /// rebound.
        /// </summary>
        SQLite3Defines.SQLite3Result BindString(int index, string value);

        SQLite3Defines.SQLite3Result BindBlob(int index, byte[] value);

        #endregion
    }
}
