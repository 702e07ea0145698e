/*
 * Wraps ContactUsAutoRespondResponse, which is read from the reply's "GetRequestTypes" member;
 * JsonWebClient logs it under that name with subcomponent ContactUs.
 */
using PineCone.Helper;
using System.Runtime.Serialization;

namespace PineCone.Service
{
    [DataContract]
    [String("GetRequestTypes")]
    [SubComponentName("ContactUs")]
    public class ContactUsAutoRespondResponseWrapper : DataResponseWrapper<ContactUsAutoRespondResponse>
    {
        [DataMember(Name = "GetRequestTypes")]
        public override ContactUsAutoRespondResponse Response
        {
            get;
            set;
        }
    }
}
