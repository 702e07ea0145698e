/*
 * Keeps device event logs in two tables that share Log_Id: Log holds start, end and export times,
 * and DeviceLog holds user, event and value. Public methods build private request objects and hand
 * them either to SubmitRequest, which only gives back a request id, or to ExecuteRequest, which
 * returns what the request's Execute returns. Adding an entry inserts the Log row and then the
 * DeviceLog row in one transaction. Updates clear ExportedDate so the entry is picked for upload
 * again. Exported entries are deleted from both tables, and then the file is vacuumed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PineCone.Interface;
using PineCone.Helper;
using PineCone.SQLite.Log;

namespace PineCone.SQLite
{
    public class LogDatabase : AbstractDatabase<DBVersionModel>, ILogDatabase
    {
        #region Public enums

        public enum DatabaseRequestStatus
        {
            Success,
            Failure,
            DBException
        }

        public enum DeviceLogEvent
        {
            [PineCone.Helper.String("AppStart")]
            AppStart,
            [PineCone.Helper.String("AppActive")]
            AppActive,
            [PineCone.Helper.String("BatteryLevel")]
            BatteryLevel,
            [PineCone.Helper.String("Networking")]
            Networking,
            [PineCone.Helper.String("VersionOS")]
            VersionOS,
            [PineCone.Helper.String("VersionApp")]
            VersionApp,
            [PineCone.Helper.String("UnhandledException")]
            UnhandledException,
            [PineCone.Helper.String("TimeZone")]
            TimeZone,
            [PineCone.Helper.String("Storage")]
            Storage,
            [PineCone.Helper.String("WebRequest")]
            WebRequest,
            [PineCone.Helper.String("WebResponse")]
            WebResponse,
            [PineCone.Helper.String("SystemTimeMode")]
            SystemTimeMode,
            [PineCone.Helper.String("SystemTimeChanged")]
            SystemTimeChanged,
            [PineCone.Helper.String("RAM")]
            RAM,
            [PineCone.Helper.String("DBMigrate")]
            DBMigrate,
            [PineCone.Helper.String("UiState")]
            UiState,
            [PineCone.Helper.String("Lang")]
            Lang
        }

        /// <summary>
        /// Ranks start at 1, so Critical=1, Major=2, Moderate=3 and Minor=4; the Log and DeviceLog
        /// types mark their required columns with Moderate.
        /// </summary>
        public enum ErrorSeverity
        {
            Critical = 1,
            Major,
            Moderate,
            Minor
        }

        #endregion

        #region Public methods and properties

        public class DatabaseRequestResult
        {
            public DatabaseRequestStatus Status { get; set; }
            public string Message { get; set; }
            public string StackTrace { get; set; }
        }

        /// <summary>
        /// The request id is discarded and no LogId is set, so a fresh Guid becomes the Log_Id and
        /// the caller has no way to learn it.
        /// </summary>
        public void AddDeviceLog(DateTime startTime, DateTime? endTime, string userId, DeviceLogEvent deviceEvent,
            string value = null)
        {
            Guid requestId;
            SubmitRequest(new AddDeviceLogRequest
            {
                StartTime = startTime,
                EndTime = endTime,
                UserId = userId,
                DeviceEvent = deviceEvent,
                Value = value
            }, out requestId);
        }

        /// <summary>
        /// logGuid, when given, becomes the Log_Id instead of a fresh Guid. The callback receives
        /// the request id and Execute's result cast to Guid?, which is the new Log_Id.
        /// </summary>
        public void AddDeviceLog(DateTime startTime, DateTime? endTime, string userId, DeviceLogEvent deviceEvent, Action<Guid, Guid?> callback, out Guid requestId, string value = null, Guid? logGuid = null)
        {
            SubmitRequest(new AddDeviceLogRequest
            {
                StartTime = startTime,
                EndTime = endTime,
                UserId = userId,
                DeviceEvent = deviceEvent,
                Value = value,
                LogId = logGuid,
                RequestCompleted = (guid, result) => callback(guid, (Guid?) result)
            }, out requestId);
        }

        /// <summary>
        /// Runs the same add through ExecuteRequest and returns the Log_Id that was written.
        /// </summary>
        public Guid? AddDeviceLogSync(DateTime startTime, DateTime? endTime, string userId, DeviceLogEvent deviceEvent,
            string value = null)
        {
            return ExecuteRequest<Guid?>(new AddDeviceLogRequest
            {
                StartTime = startTime,
                EndTime = endTime,
                UserId = userId,
                DeviceEvent = deviceEvent,
                Value = value
            });
        }

        /// <summary>
        /// Changes Value only on the row matching both logId and deviceEvent; endTime reaches Log
        /// only if such a row existed.
        /// </summary>
        public void UpdateDeviceLog(Guid logId, DeviceLogEvent deviceEvent, DateTime endTime, string value)
        {
            Guid requestId;
            SubmitRequest(new UpdateDeviceLogRequest
            {
                LogId = logId,
                DeviceEvent = deviceEvent,
                EndTime = endTime,
                Value = value
            }, out requestId);
        }

        /// <summary>
        /// Sets EndTime and clears ExportedDate in Log without touching DeviceLog, so the entry
        /// becomes eligible for GetLogsForUploadingSync again.
        /// </summary>
        public void UpdateLogEndTime(Guid logId, DateTime endTime)
        {
            Guid requestId;
            SubmitRequest(new UpdateLogRequest
            {
                LogId = logId,
                EndTime = endTime
            }, out requestId);
        }

        /// <summary>
        /// Runs synchronously through ExecuteRequest; a null or empty list does nothing.
        /// </summary>
        public void DeleteExportedLogs(List<Guid> exportedLogs)
        {
            ExecuteRequest<object>(new DeleteExportedLogsRequest
            {
                ExportedLogs = exportedLogs
            });
        }

        /// <summary>
        /// Row shape for the upload query: the DeviceLog columns plus StartTime and EndTime taken
        /// from the joined Log row.
        /// </summary>
        public class ExtendedLogInfo : DeviceLog
        {
            public DateTime? StartTime { get; set; }
            public DateTime? EndTime { get; set; }
        }

        /// <summary>
        /// Returns at most limit unexported entries whose StartTime is at or before targetDate,
        /// oldest first.
        /// </summary>
        public List<ExtendedLogInfo> GetLogsForUploadingSync(int limit, DateTime targetDate)
        {
            return ExecuteRequest<List<ExtendedLogInfo>>(new GetLogsForUploadRequest
            {
                Limit = limit,
                TargetDate = targetDate
            });
        }

        #endregion

        #region Overrides

        protected override void CreateViews(DatabaseConnection dbConnection)
        {
        }

        /// <summary>
        /// No upgrade steps exist for this database, whatever toVersion is.
        /// </summary>
        protected override void IncrementalUpgrade(DatabaseConnection dbConnection, DBVersionModel toVersion)
        {
            // n/a
        }

        #endregion

        #region Private requests

        /// <summary>
        /// Shared base for requests that write a Log row; subclasses supply the Execute that calls
        /// AddLog.
        /// </summary>
        abstract class AddLogRequest : DatabaseRequest
        {
            public DateTime StartTime { get; set; }
            public DateTime? EndTime { get; set; }

            protected Guid AddLog(DatabaseConnection dbConnection)
            {
                return AddLog(dbConnection, Guid.NewGuid());
            }

            protected Guid AddLog(DatabaseConnection dbConnection, Guid logId)
            {
                // ExportedDate is left unset, so a new row counts as not yet exported.
                var log = new Log.Log
                {
                    Log_Id = logId,
                    StartTime = StartTime,
                    EndTime = EndTime
                };
                dbConnection.Insert(log);
                return log.Log_Id;
            }
        }

        class UpdateLogRequest : DatabaseRequest
        {
            public Guid LogId { get; set; }
            public DateTime? EndTime { get; set; }

            public override object Execute(DatabaseConnection dbConnection)
            {
                dbConnection.Execute(@"UPDATE Log
                    SET EndTime = ?,
                        ExportedDate = NULL
                    WHERE Log_Id = ?;", EndTime, LogId);
                // LogId is returned even when no Log row matched, because the update's row count
                // is not checked.
                return LogId;
            }
        }

        class AddDeviceLogRequest : AddLogRequest
        {
            public string UserId { get; set; }
            public DeviceLogEvent DeviceEvent { get; set; }
            public string Value { get; set; }
            public Guid? LogId { get; set; }

            public override object Execute(DatabaseConnection dbConnection)
            {
                Guid? newLogId = null;
                // Both inserts share one transaction body. newLogId is assigned only after both
                // have run, so a non-null result means both inserts took place.
                DatabaseTransaction.BeginNew(dbConnection, () =>
                {
                    // A caller-supplied LogId is used as is; otherwise a fresh Guid is generated.
                    Guid logId = AddLog(dbConnection, LogId ?? Guid.NewGuid());
                    var deviceLog = new DeviceLog
                    {
                        Log_Id = logId,
                        User_Id = UserId,
                        DeviceEvent = DeviceEvent,
                        Value = Value
                    };
                    dbConnection.Insert(deviceLog);
                    newLogId = logId;
                });
                return newLogId;
            }
        }

        class UpdateDeviceLogRequest : DatabaseRequest
        {
            public Guid LogId { get; set; }
            public DeviceLogEvent DeviceEvent { get; set; }
            public DateTime EndTime { get; set; }
            public string Value { get; set; }

            public override object Execute(DatabaseConnection dbConnection)
            {
                DatabaseTransaction.BeginNew(dbConnection, () =>
                {
                    // Matching on DeviceEvent as well means an update that names a different event
                    // changes nothing. For example, an id logged as Networking but updated as
                    // BatteryLevel affects 0 rows.
                    int rowsAffected = dbConnection.Execute(@"UPDATE DeviceLog
                        SET Value = ?
                        WHERE (Log_Id = ?)
                            AND (DeviceEvent = ?)", Value, LogId, DeviceEvent);
                    // Log gets the new EndTime and a cleared ExportedDate only when the DeviceLog
                    // row actually changed.
                    if (rowsAffected != 0)
                        dbConnection.Execute(@"UPDATE Log
                            SET EndTime = ?,
                                ExportedDate = NULL
                            WHERE (Log_Id = ?)", EndTime, LogId);
                });
                return null;
            }
        }
        class DeleteExportedLogsRequest : DatabaseRequest
        {
            public List<Guid> ExportedLogs { get; set; }

            public override object Execute(DatabaseConnection dbConnection)
            {
                // The ?. together with == true treats a null list and an empty list alike: nothing
                // is deleted and no vacuum runs.
                if (ExportedLogs?.Any() == true)
                {
                    const string query = @"
                        DELETE FROM {0}
                        WHERE Log_Id IN ({1});";
                    // Deletes from Log first and then from DeviceLog, inside the same transaction
                    // body and with the same id list.
                    List<string> tables = new List<string>{ "Log", "DeviceLog" };
                    DatabaseTransaction.BeginNew(dbConnection, () =>
                    {
                        // Ids are inlined as a comma-separated list of double-quoted Guid strings;
                        // for example, two ids become "id1","id2".
                        string logIds = string.Join(",", ExportedLogs.Select(arg => "\"" + arg.ToString() + "\""));
                        foreach (string table in tables)
                            dbConnection.Execute(string.Format(query, table, logIds));
                    });

                    // VACUUM runs after the transaction body because SQLite does not allow it
                    // inside an open transaction. A failure is ignored, since it only affects
                    // reclaiming space.
                    try
                    {
                        // shrink the database file
                        dbConnection.Execute("VACUUM;");
                    }
                    catch(Exception)
                    {}
                }
                return null;
            }
        }

        class GetLogsForUploadRequest : DatabaseRequest
        {
            public int Limit { get; set; }
            public DateTime TargetDate { get; set; }

            public override object Execute(DatabaseConnection dbConnection)
            {
                // Limit is formatted into the SQL text, while TargetDate is bound to the ?
                // parameter. The inner join leaves out any Log row that has no DeviceLog row.
                return dbConnection.Select<ExtendedLogInfo>(string.Format(@"
                    SELECT
                        Log_Id,
                        StartTime,
                        EndTime,
                        User_Id,
                        DeviceEvent,
                        Value
                    FROM Log
                    INNER JOIN DeviceLog USING (Log_Id)
                    WHERE ExportedDate IS NULL AND StartTime <= ?
                    ORDER BY StartTime
                    LIMIT {0}", Limit), TargetDate);
            }
        }

        #endregion

        /// <summary>
        /// Registers only Log and DeviceLog as the tables of the main database file at dbPath, with
        /// default collation.
        /// </summary>
        public LogDatabase(string dbPath, IDatabaseConnectionImplFactory dbImplFactory, ITimersFactory timersFactory)
            : base(new DatabaseInfo(dbPath, new List<Type>
            {
                typeof (Log.Log),
                typeof(DeviceLog)
            }), dbImplFactory, timersFactory, CollationType.Default)
        {
        }
    }
}
