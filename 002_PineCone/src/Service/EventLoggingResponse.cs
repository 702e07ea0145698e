/*
 * Event logging response that adds no fields to DataResponse.
 */
using System.Runtime.Serialization;

namespace PineCone.Service
{
    [DataContract]
    public class EventLoggingResponse : DataResponse
    {
    }
}
