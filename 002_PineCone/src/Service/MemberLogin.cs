/*
 * Describes the login exchange. A LoginRequest carries credentials, panel, domain and country
 * context, an optional DeviceDetails block, AdditionalDetails and a list of SecretQuestion
 * entries, and is wrapped under "Login". A LoginResponse, wrapped under "LoginResponse", returns
 * identity, session, token and contact values. It also returns a set of boolean flags named for
 * follow-up steps such as security questions, phone setup, captcha and password reset. Only the
 * response wrapper carries a SubComponentName attribute; the request wrapper does not.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using PineCone.Helper;

namespace PineCone.Service
{
    #region Data Models

    #region Request

    /// <summary>
    /// All device fields are strings, including FirstInstallDate, so no date format is checked on
    /// the wire. C# names differ in casing from wire names (DeviceId against "DeviceID"), and only
    /// the Name strings are seen by the other side.
    /// </summary>
    [DataContract]
    public class DeviceDetails
    {
        #region Attributes

        [DataMember(Name = "DeviceID")]
        public string DeviceId { get; set; }

        [DataMember(Name = "DeviceType")]
        public string DeviceType { get; set; }

        [DataMember(Name = "DeviceName")]
        public string DeviceName { get; set; }

        [DataMember(Name = "DeviceOS")]
        public string DeviceOs { get; set; }

        [DataMember(Name = "FirstInstalledDate")]
        public string FirstInstallDate { get; set; }

        [DataMember(Name = "DevicePlatform")]
        public string DevicePlatform { get; set; }

        #endregion
    }

    [DataContract]
    public class LoginRequest : DataRequest
    {
        #region Attributes

        [DataMember(Name = "UserID")]
        public string UserId { get; set; }

        [DataMember(Name = "Pwd")]
        public string Password { get; set; }

        [DataMember(Name = "CountryID")]
        public string CountryId { get; set; }

        [DataMember(Name = "IPAddress")]
        public string IPAddress { get; set; }

        [DataMember(Name = "SourceType")]
        public string SourceType { get; set; }

        [DataMember(Name = "LanguageID")]
        public string LanguageId { get; set; }

        [DataMember(Name = "PanelId")]
        public string PanelId { get; set; }

        [DataMember(Name = "PanelName")]
        public string PanelName { get; set; }

        [DataMember(Name = "UserType")]
        public string UserType { get; set; }

        [DataMember(Name = "SupplierCode")]
        public string SupplierCode { get; set; }

        [DataMember(Name = "Domain")]
        public string Domain { get; set; }

        [DataMember(Name = "DeviceDetails")]
        public DeviceDetails DeviceDetails { get; set; }

        /// <summary>
        /// A null DeviceDetails, AdditionalDetails or question list is still written as a
        /// null-valued member rather than left out, because no member here sets EmitDefaultValue to
        /// false.
        /// </summary>
        [DataMember(Name = "AdditionalDetails")]
        public AdditionalDetails AdditionalDetails { get; set; }

        /// <summary>
        /// The request list holds SecretQuestion items, while the response list under the same wire
        /// name "Questions" holds Question items, so the two directions do not share an item type.
        /// </summary>
        [DataMember(Name = "Questions")]
        public List<SecretQuestion> SecretQuestionsList { get; set; }

        #endregion
    }

    [DataContract]
    [String("Login")]
    public class LoginRequestWrapper : DataRequestWrapper<LoginRequest>
    {
        [DataMember(Name = "Login")]
        public override LoginRequest Request { get; set; }
    }

    #endregion

    #region Response

    [DataContract]
    public class LoginResponse : DataResponse
    {
        #region Attributes

        [DataMember(Name = "UserID")]
        public string UserId { get; set; }

        [DataMember(Name = "Email")]
        public string Email { get; set; }

        /// <summary>
        /// A boolean whose key is missing from the payload keeps its default of false, so a missing
        /// flag reads the same as an explicit false.
        /// </summary>
        [DataMember(Name = "NewUserIDFlag")]
        public bool NewUserIdFlag { get; set; }

        [DataMember(Name = "AskSecQnsFlag")]
        public bool AskSecQnsFlag { get; set; }

        [DataMember(Name = "SetUpSecQnsFlag")]
        public bool SetUpSecQnsFlag { get; set; }

        [DataMember(Name = "SetUpPhoneNoFlag")]
        public bool SetUpPhoneNoFlag { get; set; }

        [DataMember(Name = "CaptchaFlag")]
        public bool CaptchaFlag { get; set; }

        [DataMember(Name = "AccountLocked")]
        public bool AccountLocked { get; set; }

        [DataMember(Name = "ForcedPhoneUpdateFlag")]
        public bool ForcedPhoneUpdateFlag { get; set; }

        /// <summary>
        /// The attempt count and unlock time arrive as strings, not numbers, so a check such as
        /// attempts left equal to zero needs the text parsed first.
        /// </summary>
        [DataMember(Name = "NoOfLoginAttemptsLeft")]
        public string NoOfLoginAttemptsLeft { get; set; }

        [DataMember(Name = "TimeLeftToUnlock")]
        public string TimeLeftToUnlock { get; set; }

        /// <summary>
        /// The property name QuestionsPerPage maps to the underscore wire name "QnsPer_Page". The
        /// property can be renamed freely, but the Name string must stay as it is.
        /// </summary>
        [DataMember(Name = "QnsPer_Page")]
        public string QuestionsPerPage { get; set; }

        [DataMember(Name = "TokenID")]
        public string TokenId { get; set; }

        [DataMember(Name = "Questions")]
        public List<Question> Questions { get; set; }

        [DataMember(Name = "FirstName")]
        public string FirstName { get; set; }

        [DataMember(Name = "LastName")]
        public string LastName { get; set; }

        [DataMember(Name = "FullName")]
        public string FullName { get; set; }

        [DataMember(Name = "PanelistID")]
        public string PanelistId { get; set; }

        [DataMember(Name = "PreferredLanguage")]
        public string PreferredLanguage { get; set; }

        [DataMember(Name = "ReserveGroup")]
        public string ReserveGroup { get; set; }

        [DataMember(Name = "PrivilegePanelist")]
        public string PrivilegePanelist { get; set; }

        [DataMember(Name = "Consented")]
        public bool Consented { get; set; }

        [DataMember(Name = "IsSessionCreated")]
        public bool IsSessionCreated { get; set; }

        [DataMember(Name = "SessionID")]
        public string SessionId { get; set; }

        [DataMember(Name = "PhoneNo")]
        public string PhoneNumber { get; set; }

        [DataMember(Name = "Landline")]
        public string Landline { get; set; }

        [DataMember(Name = "ForcedResetPwdFlag")]
        public bool ForcedResetPassword { get; set; }

        /// <summary>
        /// The expiry period and both login dates are plain strings, unlike ContentDetail, which
        /// uses DateTime, so no date parsing happens here.
        /// </summary>
        [DataMember(Name = "MobSessionExpireInDays")]
        public string MobSessionExpireInDays { get; set; }

        [DataMember(Name = "MobLastLoginDate")]
        public string MobLastLoginDate { get; set; }

        /// <summary>
        /// SubscribeFlag is a string, while PushNotificationFlag below is a bool, so the two flags
        /// are read differently.
        /// </summary>
        [DataMember(Name = "SubscribeFlag")]
        public string SubscribeFlag { get; set; }

        [DataMember(Name = "UnsubscriptionType")]
        public string UnsubscriptionType { get; set; }

        [DataMember(Name = "PushNotificationFlag")]
        public bool PushNotificationFlag { get; set; }

        [DataMember(Name = "LastLoginDate")]
        public string LastLoginDate { get; set; }

        #endregion
    }

    [DataContract]
    [String("LoginResponse")]
	[SubComponentName("MemberLogin")]
    public class LoginResponseWrapper : DataResponseWrapper<LoginResponse>
    {
        [DataMember(Name = "LoginResponse")]
        public override LoginResponse Response { get; set; }
    }

    #endregion

    #endregion
}
