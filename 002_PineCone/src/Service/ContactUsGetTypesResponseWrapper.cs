/*
 * Wraps ContactUsGetTypesResponse, which is read from the reply's "GetRequestTypes" member;
 * JsonWebClient logs it under that name with subcomponent ContactUs.
 */
using PineCone.Helper;
using System.Runtime.Serialization;

namespace PineCone.Service
{
    [DataContract]
    [String("GetRequestTypes")]
    [SubComponentName("ContactUs")]
    public class ContactUsGetTypesResponseWrapper : DataResponseWrapper<ContactUsGetTypesResponse>
    {
        [DataMember(Name = "GetRequestTypes")]
        public override ContactUsGetTypesResponse Response
        {
            get;
            set;
        }
    }
}
