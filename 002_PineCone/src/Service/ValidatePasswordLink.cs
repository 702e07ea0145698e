/*
 * Defines the data contracts for the validate-password-link call. The request sends panel,
 * panelist, email, reset-token and locale fields. Both the request wrapper and the response
 * wrapper nest their payload under a "root" key.
 */
using Newtonsoft.Json;
using PineCone.Helper;
using System;
using System.Runtime.Serialization;

namespace PineCone.Service
{
    /// <summary>
    /// Raw ValidatePasswordLink request
    /// </summary>
    [DataContract]
    public class ValidatePasswordLinkRequest : DataRequest
    {
        [DataMember(Name = "PanelID")]
        public String PanelId { get; set; }

        [DataMember(Name = "PanelistID")]
        public String PanelistId { get; set; }

        [DataMember(Name = "EmailID")]
        public String EmailId { get; set; }

        /// <summary>
        /// The reset token the call checks. It is sent as given, with no processing here.
        /// </summary>
        [DataMember(Name = "ResetPwdToken")]
        public String ResetPwdToken { get; set; }

        [DataMember(Name = "IPAddress")]
        public String IPAddress { get; set; }

        [DataMember(Name = "LanguageID")]
        public String LanguageId { get; set; }

        [DataMember(Name = "CountryID")]
        public String CountryId { get; set; }
    }

    /// <summary>
    /// Request wrapper for ValidatePasswordLink request
    /// </summary>
    [DataContract]
    [String ("root")]
    public class ValidatePasswordLinkRequestWrapper : DataRequestWrapper<ValidatePasswordLinkRequest>
    {
        /// <summary>
        /// The member name and the class's String attribute are both "root", so the request body is
        /// the object under that key.
        /// </summary>
        [DataMember(Name = "root")]
        public override ValidatePasswordLinkRequest Request { get; set; }
    }

    /// <summary>
    /// Empty ValidatePasswordLink response body
    /// </summary>
    [DataContract]
    public class ValidatePasswordLinkRespWraper
    {
    }

    /// <summary>
    /// Network response
    /// </summary>
    [DataContract]
    public class ValidatePasswordLinkResponse : DataResponse
    {
        /// <summary>
        /// The response JSON is therefore read as root inside root. The inner object defines no
        /// members, so nothing is taken from it.
        /// </summary>
        [DataMember(Name = "root")]
        public ValidatePasswordLinkRespWraper Wrapper { get; set; }
    }
    /// <summary>
    /// Response wrapper for ValidatePasswordLink response
    /// </summary>
    [DataContract]
    [String ("root")]
    public class ValidatePasswordLinkResponseWrapper : DataResponseWrapper<ValidatePasswordLinkResponse>
    {
        /// <summary>
        /// Holds the outer "root" object.
        /// </summary>
        [DataMember(Name = "root")]
        public override ValidatePasswordLinkResponse Response { get; set; }
    }
}
