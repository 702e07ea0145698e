/*
 * Base for response contracts, giving each one a Status block under the JSON name "Status".
 */
using System.Runtime.Serialization;

namespace PineCone.Service
{
    [DataContract]
    public class DataResponse
    {
        [DataMember(Name = "Status")]
        public StatusData Status { get; set; }
    }
}
