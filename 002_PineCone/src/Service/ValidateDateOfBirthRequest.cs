/*
 * Forgot-password step that checks a date of birth. It sends the base forgot-password fields plus
 * a Security object whose SecurityDetails list holds DOB strings, and the last_pg flag, all under
 * RequestNameForgotPassword.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PineCone.Helper;

namespace PineCone.Service
{
    [DataContract]
    public class DateOfBirthSecurityDetails
    {
        #region Public Properties

        [DataMember(Name = "DOB")]
        public string DateOfBirth { get; set; }

        #endregion
    }

    [DataContract]
    public class DateOfBirthSecurityData
    {
        #region Public Properties

        /// <summary>
        /// Reuses the Security then SecurityDetails wire shape of the security question request,
        /// but each entry holds a DOB instead of a QuestionId and Answer pair.
        /// </summary>
        [DataMember(Name = "SecurityDetails")]
        public List<DateOfBirthSecurityDetails> SecurityDetails { get; set; }

        #endregion
    }

    [DataContract]
    public class ValidateDateOfBirthRequest : BaseForgotPasswordRequest
    {
        #region Public Properties

        [DataMember(Name = "Security")]
        public DateOfBirthSecurityData SecurityData { get; set; }

        [DataMember(Name = "last_pg")]
        public bool IsLastPage { get; set; }

        #endregion
    }

    [DataContract]
    [String("RequestNameForgotPassword")]
    public class ValidateDateOfBirthRequestWrapper : DataRequestWrapper<ValidateDateOfBirthRequest>
    {
        #region Public Properties

        [DataMember(Name = "RequestNameForgotPassword")]
        public override ValidateDateOfBirthRequest Request { get; set; }

        #endregion
    }
}
