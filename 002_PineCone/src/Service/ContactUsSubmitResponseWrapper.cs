/*
 * Wraps ContactUsSubmitResponse, which is read from the reply's "Response" member; JsonWebClient
 * logs it under that name with subcomponent ContactUs.
 */
using PineCone.Helper;
using System.Runtime.Serialization;

namespace PineCone.Service
{
    [DataContract]
    [String("Response")]
    [SubComponentName("ContactUs")]
    public class ContactUsSubmitResponseWrapper : DataResponseWrapper<ContactUsSubmitResponse>
    {
        [DataMember(Name = "Response")]
        public override ContactUsSubmitResponse Response
        {
            get;
            set;
        }
    }
}
