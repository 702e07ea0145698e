/*
 * Defines an event log submission. EventLoggingRequest carries the device, panel and locale
 * context once, and LogDetails holds any number of LogInfo entries, each describing one logged
 * event with its own service, component, status and error fields. Every value, the timestamp
 * included, travels as a string under the DataMember name given.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PineCone.Service
{
    /// <summary>
    /// One log entry. Its UserID and SessionID are set per entry, separately from the request-level
    /// UserID.
    /// </summary>
    [DataContract]
    public class LogInfo
    {
        #region Public Properties

        [DataMember(Name = "LogID")]
        public string LogId { get; set; }

        [DataMember(Name = "UserID")]
        public string UserId { get; set; }

        [DataMember(Name = "LogType")]
        public string LogType { get; set; }

        [DataMember(Name = "ServiceName")]
        public string ServiceName { get; set; }

        [DataMember(Name = "ComponentName")]
        public string ComponentName { get; set; }

        [DataMember(Name = "SubComponent")]
        public string SubComponent { get; set; }

        [DataMember(Name = "Status")]
        public string Status { get; set; }

        [DataMember(Name = "ErrorID")]
        public string ErrorId { get; set; }

        [DataMember(Name = "StackTrace")]
        public string StackTrace { get; set; }

        [DataMember(Name = "InfoMessage")]
        public string InfoMessage { get; set; }

        /// <summary>
        /// Timestamp kept as text. Inside this class the name DateTime refers to this property, so
        /// code here that needs the System type must qualify it.
        /// </summary>
        [DataMember(Name = "DateTime")]
        public string DateTime { get; set; }

        [DataMember(Name = "SessionID")]
        public string SessionId { get; set; }

        #endregion
    }

    [DataContract]
    public class EventLoggingRequest : DataRequest
    {
        #region Public Properties

        [DataMember(Name = "PanelID")]
        public string PanelId { get; set; }

        [DataMember(Name = "PanelistID")]
        public string PanelistId { get; set; }

        [DataMember(Name = "UserID")]
        public string UserId { get; set; }

        [DataMember(Name = "SourceType")]
        public string SourceType { get; set; }

        [DataMember(Name = "IPAddress")]
        public string IPAddress { get; set; }

        [DataMember(Name = "DeviceID")]
        public string DeviceId { get; set; }

        [DataMember(Name = "DeviceType")]
        public string DeviceType { get; set; }

        [DataMember(Name = "DeviceName")]
        public string DeviceName { get; set; }

        [DataMember(Name = "DeviceOS")]
        public string DeviceOS { get; set; }

        [DataMember(Name = "CountryID")]
        public string CountryId { get; set; }

        [DataMember(Name = "LanguageID")]
        public string LanguageId { get; set; }

        /// <summary>
        /// A list, so one request can batch several entries; it stays null unless a caller assigns
        /// it.
        /// </summary>
        [DataMember(Name = "LogDetails")]
        public List<LogInfo> LogDetails { get; set; }

        #endregion
    }
}
