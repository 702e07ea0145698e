using System;
using System.Runtime.Serialization;

namespace PineCone.Model
{
    /// <summary>
    /// Describes an outgoing web request log event.
    /// </summary>
    [DataContract]
    public class WebRequestLogEvent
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
        /// Optional extended object data
        /// </summary>
        [DataMember(Name = "ExtendedInfo")]
        public object ExtendedInfo { get; set; }
    }
}
