using System;
using System.Runtime.Serialization;

namespace PineCone.Model
{
    /// <summary>
    /// Describes a web response log event.
    /// </summary>
    [DataContract]
    public class WebResponseLogEvent
    {
        /// <summary>
        /// Known method: GET, POST, PUT, DELETE, HEAD, Unknown
        /// </summary>
        [DataMember(Name = "Method")]
        public string Method { get; set; }

        /// <summary>
        /// Full targeted host uri.
        /// </summary>
        [DataMember(Name = "URI")]
        public string Uri { get; set; }

        /// <summary>
        /// The internal component name of issuing web request, or the associate web response component name from the response.
        /// </summary>
        [DataMember(Name = "SubComponentName")]
        public string SubComponentName { get; set; }

        /// <summary>
        /// The result of web response, such as: Success, Fail, etc.
        /// </summary>
        [DataMember(Name = "Status")]
        public string Status { get; set; }

        /// <summary>
        /// Gets or sets the Optional extended object data
        /// </summary>
        [DataMember(Name = "ExtendedInfo")]
        public object ExtendedInfo { get; set; }
    }
}
