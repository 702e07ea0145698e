/*
 * Wraps a ContactUsGetTypesRequest so that it serializes as a JSON object whose only member is
 * "Request".
 */
using PineCone.Helper;
using System.Runtime.Serialization;

namespace PineCone.Service
{
    [DataContract]
    [String("Request")]
    public class ContactUsGetTypesRequestWrapper : DataRequestWrapper<ContactUsGetTypesRequest>
    {
        [DataMember(Name = "Request")]
        public override ContactUsGetTypesRequest Request
        {
            get;
            set;
        }
    }
}
