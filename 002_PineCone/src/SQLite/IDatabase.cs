/*
 * Versioned database contract; the struct, IConvertible constraint admits enums like
 * DBVersionModel, which Upgrade receives as the starting version.
 */
using PineCone.Helper;
using System;

namespace PineCone.SQLite
{
    public interface IDatabase<TVersionModel> : IDisposable where TVersionModel : struct, IConvertible
    {
        event Action<Exception> DatabaseCorrupted;

        CollationType Collation { set; }

        void Create();

        bool Upgrade(TVersionModel fromVersion);

        void CancelRequest(Guid requestId);
    }
}
