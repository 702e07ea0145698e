/*
 * Forgot-password step that checks only the user name. It adds nothing to the base forgot-password
 * fields and is sent under RequestNameForgotPassword.
 */
using System.Runtime.Serialization;
using PineCone.Helper;

namespace PineCone.Service
{
    [DataContract]
    public class ValidateUserNameRequest : BaseForgotPasswordRequest
    {
    }

    [DataContract]
    [String("RequestNameForgotPassword")]
    public class ValidateUserNameRequestWrapper : DataRequestWrapper<ValidateUserNameRequest>
    {
        #region Public Properties

        [DataMember(Name = "RequestNameForgotPassword")]
        public override ValidateUserNameRequest Request { get; set; }

        #endregion
    }
}
