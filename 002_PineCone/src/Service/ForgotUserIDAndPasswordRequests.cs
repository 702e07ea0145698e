/*
 * Forgot-password step that asks for a security code by phone. It sends the base forgot-password
 * fields plus last_pg under the shared RequestNameForgotPassword key.
 */
using System.Runtime.Serialization;
using PineCone.Helper;

namespace PineCone.Service
{
    [DataContract]
    public class SendSecurityCodeViaPhoneNumerRequest : BaseForgotPasswordRequest
    {
        #region Public Properties

        /// <summary>
        /// Defaults to false when not set.
        /// </summary>
        [DataMember(Name = "last_pg")]
        public bool IsLastPage { get; set; }

        #endregion
    }

    [DataContract]
    [String("RequestNameForgotPassword")]
    public class SendSecurityCodeViaPhoneNumerRequestWrapper : DataRequestWrapper<SendSecurityCodeViaPhoneNumerRequest>
    {
        #region Public Properties

        [DataMember(Name = "RequestNameForgotPassword")]
        public override SendSecurityCodeViaPhoneNumerRequest Request { get; set; }

        #endregion
    }
}
