using System;

namespace PineCone.SQLite.Log
{
    /// <summary>
    /// Log of the specific device events.
    /// </summary>
    public class DeviceLog
    {
        /// <summary>
        /// Log identifier,
        /// </summary>
        [PrimaryKey]
        public Guid Log_Id { get; set; }

        /// <summary>
        /// Identifier for the user associated with this log.
        /// </summary>
        public string User_Id { get; set; }

        /// <summary>
        /// Type of device event log.
        /// </summary>
        [NotNull(LogDatabase.ErrorSeverity.Moderate)]
        public LogDatabase.DeviceLogEvent? DeviceEvent { get; set; }

        /// <summary>
        /// Value of log attached to device event.
        /// </summary>
        public string Value { get; set; }
    }
}
