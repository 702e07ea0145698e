/*
 * Outermost layer of a contact-us submission; it serializes the ContactUsSubmitRequest under the
 * JSON member "RequestForm".
 */
using PineCone.Helper;
using System.Runtime.Serialization;

namespace PineCone.Service
{
    [DataContract]
    [String("RequestForm")]
    public class ContactUsSubmitRequestWrapper : DataRequestWrapper<ContactUsSubmitRequest>
    {
        [DataMember(Name = "RequestForm")]
        public override ContactUsSubmitRequest Request
        {
            get;
            set;
        }
    }
}
