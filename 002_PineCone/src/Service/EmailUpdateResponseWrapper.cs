/*
 * Wraps EmailUpdateResponse under the key EmailUpdateRequestRs and also tags it with the
 * SubComponentName UpdateEmail; this reply key differs from the request's EmailUpdateRq.
 */
using System.Runtime.Serialization;
using PineCone.Helper;

namespace PineCone.Service
{
    [DataContract]
    [String("EmailUpdateRequestRs")]
    [SubComponentName("UpdateEmail")]
    public class EmailUpdateResponseWrapper : DataResponseWrapper<EmailUpdateResponse>
    {
        #region Public Properties

        [DataMember(Name = "EmailUpdateRequestRs")]
        public override EmailUpdateResponse Response { get; set; }

        #endregion
    }
}
