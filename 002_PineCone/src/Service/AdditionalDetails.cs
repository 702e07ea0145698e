/*
 * Data contract pairing a session id with a boolean flag under the JSON names SessionID and
 * IP_Used_Flag.
 */
using System.Runtime.Serialization;

namespace PineCone.Service
{
    [DataContract]
    public class AdditionalDetails
    {
        [DataMember(Name = "SessionID")]
        public string SessionID { get; set; }

        [DataMember(Name = "IP_Used_Flag")]
        public bool IpUsedFlag { get; set; }
    }
}
