/*
 * Stores device log events and feeds them to uploading. Each entry is added with a start time, an
 * optional end time, a user id and an event. Entries are later updated or given an end time by
 * Guid, read in batches for upload, and deleted by Guid once exported.
 */
using System;
using System.Collections.Generic;

namespace PineCone.SQLite
{
    public interface ILogDatabase : IDatabase<DBVersionModel>, IDisposable
    {
        void AddDeviceLog(DateTime startTime,
                          DateTime? endTime,
                          string userId,
                          LogDatabase.DeviceLogEvent deviceEvent,
                          string value = null);

        /// <summary>
        /// The out requestId is a Guid, the type that CancelRequest from IDatabase takes; the
        /// callback receives two Guids, the second one nullable.
        /// </summary>
        void AddDeviceLog(DateTime startTime,
                          DateTime? endTime,
                          string userId,
                          LogDatabase.DeviceLogEvent deviceEvent,
                          Action<Guid, Guid?> callback,
                          out Guid requestId,
                          string value = null,
                          Guid? logGuid = null);

        Guid? AddDeviceLogSync(DateTime startTime,
                               DateTime? endTime,
                               string userId,
                               LogDatabase.DeviceLogEvent deviceEvent, 
                               string value = null);

        void UpdateDeviceLog(Guid logId,
                             LogDatabase.DeviceLogEvent deviceEvent,
                             DateTime endTime,
                             string value);

        void UpdateLogEndTime(Guid logId, DateTime endTime);

        void DeleteExportedLogs(List<Guid> exportedLogs);

        List<LogDatabase.ExtendedLogInfo> GetLogsForUploadingSync(int limit, DateTime targetDate);
    }
}
