/*
 * Wraps a ContactUsAutoRespondRequest so that it serializes as a JSON object whose only member is
 * "Request".
 */
using PineCone.Helper;
using System.Runtime.Serialization;

namespace PineCone.Service
{
    [DataContract]
    [String("Request")]
    public class ContactUsAutoRespondRequestWrapper : DataRequestWrapper<ContactUsAutoRespondRequest>
    {
        [DataMember(Name = "Request")]
        public override ContactUsAutoRespondRequest Request
        {
            get;
            set;
        }
    }
}
