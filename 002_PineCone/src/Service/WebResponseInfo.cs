using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace PineCone.Service
{
    /// <summary>
    /// The Web Response Information class
    /// </summary>
    [DataContract]
    public class WebResponseInfo
    {
        /// <summary>
        /// Shared by both UTC getters, so request and response times always render alike, for
        /// example 2024/03/05 14:07:09 with a 24-hour clock and no zone suffix.
        /// </summary>
        const string DateTimeFormat = "yyyy/MM/dd HH:mm:ss"; 
        
        /// <summary>
        /// The request name
        /// </summary>
        [DataMember(Name = "RequestName")]
        public string RequestName { get; set; }

        /// <summary>
        /// The request time
        /// </summary>
        [DataMember(Name = "RequestTime")]
        public DateTime? RequestTime { get; set; }
        
        /// <summary>
        /// The response name
        /// </summary>
        [DataMember(Name = "ResponseName")]
        public string ResponseName { get; set; }

        /// <summary>
        /// The response time
        /// </summary>
        [DataMember(Name = "ResponseTime")]
        public DateTime? ResponseTime { get; set; }

        /// <summary>
        /// The message
        /// </summary>
        [DataMember(Name = "Message")]
        public string Message { get; set; }

        /// <summary>
        /// The request time in UTC
        /// </summary>
        [IgnoreDataMember]
        public string RequestUTCTime { get => (RequestTime ?? DateTime.Now).ToUniversalTime().ToString(DateTimeFormat); }

        /// <summary>
        /// The response time in UTC
        /// </summary>
        [IgnoreDataMember]
        public string ResponseUTCTime { get => (ResponseTime ?? DateTime.Now).ToUniversalTime().ToString(DateTimeFormat); }

        /// <summary>
        /// Initializes a new instance of the <see cref="WebResponseInfo"/> class.
        /// </summary>
        public WebResponseInfo()
        {
            // Text fields start empty rather than null, so readers of a fresh instance need no
            // null checks.
            RequestName = string.Empty;
            // Both times start as local now, so the UTC getters never fall back to their own now
            // unless a caller sets null.
            RequestTime = DateTime.Now;
            ResponseName = string.Empty;
            ResponseTime = DateTime.Now;
            Message = string.Empty;
        }
    }
}
