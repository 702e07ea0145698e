/*
 * Wraps a unit of work in a SQLite SAVEPOINT named after a per-instance GUID, so transactions can
 * nest on one connection. An instance moves from Initial to Active to Closed. BeginNew constructs
 * it and issues SAVEPOINT; then Commit releases the savepoint, or Rollback rolls back to it and
 * releases it. The Action and Func overloads run the work, commit on success and roll back on any
 * exception. A finalizer rolls back an instance that was left Active.
 */
using PineCone.Helper;
using System;

namespace PineCone.SQLite
{
    public class DatabaseTransaction
    {
        private readonly DatabaseConnection dbConnection;
        /// <summary>
        /// Used, quoted, as the savepoint name, so each instance gets its own savepoint and nested
        /// ones on the same connection don't collide.
        /// </summary>
        private readonly Guid transactionId = Guid.NewGuid();
        private Status status;

        private DatabaseTransaction(DatabaseConnection dbConnection)
        {
            this.dbConnection = dbConnection;
            status = Status.Initial;
        }

        /// <summary>
        /// Close logs its errors instead of throwing, so a failed rollback here doesn't raise an
        /// exception from the finalizer.
        /// </summary>
        ~DatabaseTransaction()
        {
            if (status == Status.Active)
                Close();
        }

        public static DatabaseTransaction BeginNew(DatabaseConnection dbConnection)
        {
            var transaction = new DatabaseTransaction(dbConnection);
            
            transaction.Begin();

            return transaction;
        }

        /// <summary>
        /// Runs action inside a new savepoint, committing on success and rolling back on any
        /// exception. With noThrow true the failure is only logged, except for InterruptException,
        /// which is always rethrown.
        /// </summary>
        public static void BeginNew(DatabaseConnection dbConnection, Action action, bool noThrow = false)
        {
            var transaction = BeginNew(dbConnection);

            try
            {
                action.Invoke();

                // Commit sits inside the try, so a failed RELEASE also reaches Rollback; the
                // status is still Active at that point, so Rollback is allowed.
                transaction.Commit();
            }
            catch (Exception ex)
            {
                Utilities.ConsoleLog("Execution of transaction {0} has failed: {1}\n{2}", transaction.transactionId, ex.Message, ex.StackTrace);

                transaction.Rollback();

                if (!noThrow || ex is InterruptException)
                    throw;
            }
        }

        /// <summary>
        /// Same flow as the Action overload, but returns the action's value. When a failure is
        /// swallowed, the result is default(T), e.g. 0 for int or null for a reference type.
        /// </summary>
        public static T BeginNew<T>(DatabaseConnection dbConnection, Func<T> action, bool noThrow = false)
        {
            var transaction = BeginNew(dbConnection);
            T result;

            try
            {
                result = action.Invoke();

                transaction.Commit();
            }
            catch (Exception ex)
            {
                Utilities.ConsoleLog("Execution of transaction {0} has failed: {1}\n{2}", transaction.transactionId, ex.Message, ex.StackTrace);

                transaction.Rollback();

                if (!noThrow || ex is InterruptException)
                    throw;

                result = default;
            }

            return result;
        }

        /// <summary>
        /// Release errors are logged and rethrown, and the state stays Active so a rollback can follow.
        /// </summary>
        public void Commit()
        {
            if (status != Status.Active)
                throw new DatabaseException($"Transaction is in wrong state to commit: {status}");

            try
            {
                dbConnection.Execute(false, $"RELEASE SAVEPOINT \"{transactionId}\";");
            }
            catch (Exception ex)
            {
                Utilities.ConsoleLog("Cannot release transaction: {0}\n{1}", ex.Message, ex.StackTrace);

                throw;
            }

            status = Status.Closed;
        }

        public void Rollback()
        {
            if (status != Status.Active)
                throw new DatabaseException($"Transaction is in wrong state to rollback: {status}");

            // Status is set to Closed before Close runs. Close only logs its failures, so even
            // after a failed rollback a second Rollback throws and the finalizer won't retry.
            status = Status.Closed;

            Close();
        }

        /// <summary>
        /// Only BeginNew calls this, right after construction; the Initial check rejects a second
        /// start.
        /// </summary>
        private void Begin()
        {
            try
            {
                if (status != Status.Initial)
                    throw new DatabaseException("This transaction was already started");

                dbConnection.Execute(false, $"SAVEPOINT \"{transactionId}\";");

                status = Status.Active;
            }
            catch (Exception ex)
            {
                Utilities.ConsoleLog("Cannot begin transaction: {0}\n{1}", ex.Message, ex.StackTrace);

                throw;
            }
        }

        private void Close()
        {
            try
            {
                // ROLLBACK TO undoes the work but leaves the savepoint open, so the RELEASE that
                // follows is needed to remove it from the enclosing transaction.
                dbConnection.Execute(false, $"ROLLBACK TO SAVEPOINT \"{transactionId}\";");
                dbConnection.Execute(false, $"RELEASE SAVEPOINT \"{transactionId}\";");
            }
            catch (Exception ex)
            {
                Utilities.ConsoleLog("Cannot rollback transaction: {0}\n{1}", ex.Message, ex.StackTrace);
            }
        }

        private enum Status
        {
            Initial,
            Active,
            Closed
        }
    }
}
