/*
 * Abstracts one SQLite connection: Open it with access flags and a collation, then Prepare
 * statements that come back as IStatement objects, and Close it when done. ErrorMessage,
 * LastInsertedRowId and LastRowsAffected describe the most recent execution.
 */
using PineCone.Helper;

namespace PineCone.SQLite
{
    public enum CollationType
    {
        Default,
        PinYin,
        Stroke,
        PinYinAndStroke
    }

    public interface IDatabaseConnectionImpl
    {
        #region Properties

        /// <summary>
        /// Gets the error message of last execution of SQL.
        /// </summary>
        string ErrorMessage { get; }

        int LastInsertedRowId { get; }

        int LastRowsAffected { get; }

        bool IsInTransaction { get; }

        #endregion

        bool Open(string path, SQLite3Defines.SQLite3AccessType accessType, CollationType collation);

        void Close();

        IStatement Prepare(string sql);

        bool InitializeRegexpExtension();

        void Interrupt();

        void ChangeCollation(CollationType collation);
    }
}
