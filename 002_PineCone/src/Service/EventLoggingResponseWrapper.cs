/*
 * Reads the event logging reply from the key EventLogResponse into an EventLoggingResponse, which
 * has no fields beyond DataResponse.
 */
using System.Runtime.Serialization;
using PineCone.Helper;

namespace PineCone.Service
{
    [DataContract]
    [String("EventLogResponse")]
    public class EventLoggingResponseWrapper : DataResponseWrapper<EventLoggingResponse>
    {
        #region Public Properties

        [DataMember(Name = "EventLogResponse")]
        public override EventLoggingResponse Response { get; set; }

        #endregion
    }
}
