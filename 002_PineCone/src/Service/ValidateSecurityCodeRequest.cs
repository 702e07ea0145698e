/*
 * Forgot-password step that checks a security code. It sends the base forgot-password fields plus
 * a Security object of type SecurityData and the last_pg flag under RequestNameForgotPassword.
 */
using System.Runtime.Serialization;
using PineCone.Helper;

namespace PineCone.Service
{
    [DataContract]
    public class ValidateSecurityCodeRequest : BaseForgotPasswordRequest
    {
        #region Public Properties

        [DataMember(Name = "Security")]
        public SecurityData Security { get; set; }

        /// <summary>
        /// A bool, so it is sent as false unless set.
        /// </summary>
        [DataMember(Name = "last_pg")]
        public bool IsLastPage { get; set; }

        #endregion
    }

    [DataContract]
    [String("RequestNameForgotPassword")]
    public class ValidateSecurityCodeRequestWrapper : DataRequestWrapper<ValidateSecurityCodeRequest>
    {
        #region Public Properties

        [DataMember(Name = "RequestNameForgotPassword")]
        public override ValidateSecurityCodeRequest Request { get; set; }

        #endregion
    }
}
