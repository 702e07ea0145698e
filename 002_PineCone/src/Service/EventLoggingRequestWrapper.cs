/*
 * Sends an EventLoggingRequest under the key EventLogRequest by overriding the base wrapper's
 * Request property.
 */
using System.Runtime.Serialization;
using PineCone.Helper;

namespace PineCone.Service
{
    [DataContract]
    [String("EventLogRequest")]
    public class EventLoggingRequestWrapper : DataRequestWrapper<EventLoggingRequest>
    {
        #region Public Properties

        [DataMember(Name = "EventLogRequest")]
        public override EventLoggingRequest Request { get; set; }

        #endregion
    }
}
