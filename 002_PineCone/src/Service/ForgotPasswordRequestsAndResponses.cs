/*
 * Models the forgot-password exchange. BaseForgotPasswordRequest holds the user, panel and locale
 * fields that every step sends, plus optional extra details.
 * ForgotPasswordViaSecurityQuestionsRequest adds answers keyed by question ID and a last-page
 * flag, and its wrapper uses the key RequestNameForgotPassword. The reply, ForgotPasswordResponse,
 * returns security questions grouped in nested lists and flags that describe which recovery routes
 * exist.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PineCone.Helper;

namespace PineCone.Service
{
    /// <summary>
    /// Shared base for the forgot-password step requests. Its wire keys Username and PanelId use
    /// different casing from the UserID and PanelID keys of other requests in this namespace.
    /// </summary>
    [DataContract]
    public class BaseForgotPasswordRequest : DataRequest
    {
        #region Public Properties

        [DataMember(Name = "Username")]
        public string UserName { get; set; }

        [DataMember(Name = "LanguageID")]
        public string LanguageID { get; set; }

        [DataMember(Name = "CountryID")]
        public string CountryID { get; set; }

        [DataMember(Name = "IPAddress")]
        public string IPAddress { get; set; }

        [DataMember(Name = "SupplierCode")]
        public string SupplierCode { get; set; }

        [DataMember(Name = "SourceType")]
        public string SourceType { get; set; }

        [DataMember(Name = "PanelId")]
        public string PanelId { get; set; }

        [DataMember(Name = "PanelName")]
        public string PanelName { get; set; }

        [DataMember(Name = "UserType")]
        public string UserType { get; set; }

        [DataMember(Name = "Domain")]
        public string Domain { get; set; }

        /// <summary>
        /// Nested object for source, session and mobile recovery mode; it stays null unless a
        /// caller sets it.
        /// </summary>
        [DataMember(Name = "AdditionalDetails")]
        public ForgotPasswordAdditionalDetails AdditionalDetails { get; set; }

        #endregion
    }

    [DataContract]
    public class ForgotPasswordAdditionalDetails
    {
        #region Public Properties

        [DataMember(Name = "SourceName")]
        public string SourceName { get; set; }

        [DataMember(Name = "SessionID")]
        public string SessionID { get; set; }

        [DataMember(Name = "MobilePwd_Recovery_Mode")]
        public string MobilePwdRecoveryMode { get; set; }

        #endregion
    }

    [DataContract]
    public class ForgotPasswordResponse : DataResponse
    {
        #region Public Properties

        /// <summary>
        /// Two levels of lists: each QuestionDetail holds its own list of Questions, so a caller
        /// must walk both levels to reach every question.
        /// </summary>
        [DataMember(Name = "SecurityQuestions")]
        public List<QuestionDetail> SecurityQuestions { get; set; }

        [DataMember(Name = "AdditionalDetails")]
        public ForgotPasswordResponseAdditionalDetails AdditionalDetails { get; set; }

        #endregion
    }

    [DataContract]
    public class QuestionDetail
    {
        #region Public Properties

        [DataMember(Name = "QuestionDetails")]
        public List<Questions> QuestionDetails { get; set; }

        #endregion
    }

    [DataContract]
    public class Questions
    {
        #region Public Properties

        [DataMember(Name = "QuestionId")]
        public string QuestionId { get; set; }

        [DataMember(Name = "Question")]
        public string Question { get; set; }

        #endregion
    }

    [DataContract]
    public class ForgotPasswordResponseAdditionalDetails
    {
        #region Public Properties

        /// <summary>
        /// The types are mixed. RecoveryMode_Flag and QnsPer_Page arrive as strings, while the Is_
        /// and Force_ flags are bools that stay false if their key is absent.
        /// </summary>
        [DataMember(Name = "RecoveryMode_Flag")]
        public string RecoveryModeFlag { get; set; }

        /// <summary>
        /// Questions per page arrives as text, so callers must parse it before using it as a count.
        /// </summary>
        [DataMember(Name = "QnsPer_Page")]
        public string QnsPerPage { get; set; }

        [DataMember(Name = "Is_PhoneExists_Flag")]
        public bool IsPhoneExistsFlag { get; set; }

        [DataMember(Name = "Is_SecurityQn_Exists_Flag")]
        public bool IsSecurityQnExistsFlag { get; set; }

        [DataMember(Name = "Phone_No")]
        public string PhoneNo { get; set; }

        [DataMember(Name = "isMobileNumber")]
        public bool IsMobileNumber { get; set; }

        [DataMember(Name = "Force_Recovery_Flag")]
        public bool ForceRecoveryFlag { get; set; }

        [DataMember(Name = "PanelistID")]
        public string PanelistId { get; set; }

        [DataMember(Name = "UserID")]
        public string UserId { get; set; }

        [DataMember(Name = "EmailID")]
        public string EmailId { get; set; }

        #endregion
    }

    /// <summary>
    /// Carries the SubComponentName ForgotPassword in addition to its String key, as
    /// EmailUpdateResponseWrapper does.
    /// </summary>
    [DataContract]
    [String("ForgotPasswordResponse")]
    [SubComponentName("ForgotPassword")]
    public class ForgotPasswordResponseWrapper : DataResponseWrapper<ForgotPasswordResponse>
    {
        #region Public Properties

        [DataMember(Name = "ForgotPasswordResponse")]
        public override ForgotPasswordResponse Response { get; set; }

        #endregion
    }

    [DataContract]
    public class ForgotPasswordViaSecurityQuestionsRequest : BaseForgotPasswordRequest
    {
        #region Public Properties

        [DataMember(Name = "Security")]
        public SecurityListData Security { get; set; }

        /// <summary>
        /// Sent under the key last_pg; as a bool it goes out as false unless set.
        /// </summary>
        [DataMember(Name = "last_pg")]
        public bool IsLastPage { get; set; }

        #endregion
    }

    [DataContract]
    public class SecurityListData
    {
        #region Public Properties

        /// <summary>
        /// Each entry pairs a QuestionId with an Answer; this is the same QuestionId key that the
        /// Questions type uses.
        /// </summary>
        [DataMember(Name = "SecurityDetails")]
        public List<ForgotPasswordSecurityDetails> SecurityDetails { get; set; }

        #endregion
    }

    [DataContract]
    public class ForgotPasswordSecurityDetails
    {
        #region Public Properties

        [DataMember(Name = "QuestionId")]
        public string QuestionId { get; set; }

        [DataMember(Name = "Answer")]
        public string Answer { get; set; }

        #endregion
    }

    /// <summary>
    /// The date of birth, security code, user name and phone number wrappers use this same wire
    /// key, RequestNameForgotPassword, so the key alone does not distinguish these requests.
    /// </summary>
    [DataContract]
    [String("RequestNameForgotPassword")]
    public class ForgotPasswordViaSecurityQuestionsRequestWrapper :
        DataRequestWrapper<ForgotPasswordViaSecurityQuestionsRequest>
    {
        #region Public Properties

        [DataMember(Name = "RequestNameForgotPassword")]
        public override ForgotPasswordViaSecurityQuestionsRequest Request { get; set; }

        #endregion
    }
}
