/*
 * Extends the base database with extra SQLite files that are attached to each connection under
 * their own schema names. Once the base connection setup succeeds, each secondary file is
 * attached. Table and index creation and vacuuming then run for the main database first and
 * afterwards for each secondary, by its schema name. The list of secondaries is set at
 * construction and only read afterwards.
 */
using PineCone.Helper;
using PineCone.Interface;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace PineCone.SQLite
{
    public abstract class DistributedDatabase<TVersionModel> : AbstractDatabase<TVersionModel>
        where TVersionModel : struct, IConvertible
    {
        /// <summary>
        /// Describes one attached file; its Name becomes the schema name used in the ATTACH, CREATE
        /// and VACUUM statements.
        /// </summary>
        protected class SecondaryDatabaseInfo : AbstractDatabase<TVersionModel>.DatabaseInfo
        {
            public SecondaryDatabaseInfo(string name, string dbPath, IList<Type> tables)
                : base(name, dbPath, tables)
            {
            }
        }

        private readonly ReadOnlyCollection<SecondaryDatabaseInfo> dbSecondary;

        protected override bool InitDatabaseConnection(DatabaseConnection dbConnection)
        {
            bool success = base.InitDatabaseConnection(dbConnection);
            if (success)
            {
                try
                {
                    // attach secondary database connections
                    foreach (SecondaryDatabaseInfo dbs in dbSecondary)
                    {
                        // Path and name go in as quoted identifiers. The first DatabaseException
                        // ends the loop, so later secondaries stay unattached and the method
                        // returns false.
                        dbConnection.Execute(false,
                            string.Format("ATTACH DATABASE \"{0}\" AS \"{1}\"", dbs.Path, dbs.Name));
                    }
                }
                catch (DatabaseException ex)
                {
                    PineCone.Helper.Utilities.ConsoleLog("Couldn't attach database: {0}\n{1}", ex.Message,
                        ex.StackTrace);
                    success = false;
                }
            }
            return success;
        }

        protected override void CreateTablesAndIndices(DatabaseConnection dbConnection)
        {
            base.CreateTablesAndIndices(dbConnection);

            foreach (SecondaryDatabaseInfo dbs in dbSecondary)
            {
                // Create tables and indices
                foreach (Type table in dbs.Tables)
                {
                    // Passing dbs.Name places the table in the attached schema, which only
                    // resolves on a connection where that name was attached in
                    // InitDatabaseConnection.
                    dbConnection.CreateTable(table, dbs.Name);
                    dbConnection.CreateIndex(table, dbs.Name);
                }
            }
        }

        internal protected override void Vacuum(DatabaseConnection dbConnection)
        {
            base.Vacuum(dbConnection);

            foreach (SecondaryDatabaseInfo dbs in dbSecondary)
            {
                try
                {
                    // Each secondary is vacuumed separately, and a failure on one is ignored so
                    // the rest are still tried.
                    dbConnection.Execute(false, "VACUUM " + dbs.Name + ";");
                }
                catch (Exception)
                {
                }
            }
        }

        protected DistributedDatabase(DatabaseInfo dbMain, IList<SecondaryDatabaseInfo> dbSec, IDatabaseConnectionImplFactory dbImplFactory, ITimersFactory timersFactory, CollationType collation)
            : base(dbMain, dbImplFactory, timersFactory, collation)
        {
            dbSecondary = new ReadOnlyCollection<SecondaryDatabaseInfo>(dbSec);
        }
    }
}
