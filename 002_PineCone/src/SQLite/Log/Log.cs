using System;

namespace PineCone.SQLite.Log
{
    /// <summary>
    /// Log entry
    /// </summary>
    public class Log
    {
        /// <summary>
        /// Unique log identifier.
        /// </summary>
        [PrimaryKey]
        public Guid Log_Id { get; set; }

        /// <summary>
        /// GMT event start time.
        /// </summary>
        [NotNull(LogDatabase.ErrorSeverity.Moderate)]
        public DateTime? StartTime { get; set; }

        /// <summary>
        /// GMT event end time.
        /// </summary>
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// Date that the log was exported to the server.
        /// </summary>
        public DateTime? ExportedDate { get; set; }
    }
}
