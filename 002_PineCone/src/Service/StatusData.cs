/*
 * Status block that DataResponse exposes under "Status"; JsonWebClient reads StatusCode from it
 * for its response log. A nested FaultData under "Fault" carries a fault code, a message and a
 * stack trace, all as strings.
 */
using System.Runtime.Serialization;

namespace PineCone.Service
{
    [DataContract]
    public class StatusData
    {
        [DataMember(Name = "StatusCode")]
        public string StatusCode { get; set; }

        [DataMember(Name = "StatusMessage")]
        public string StatusMessage { get; set; }

        [DataMember(Name = "Fault")]
        public FaultData FaultInfo { get; set; }
    }

    [DataContract]
    public class FaultData
    {
        [DataMember(Name = "FaultCode")]
        public string FaultCode { get; set; }

        [DataMember(Name = "FaultMsg")]
        public string FaultMessage { get; set; }

        [DataMember(Name = "StackTrace")]
        public string StackTrace { get; set; }
    }
}
