/*
 * Defines the JSON data contracts for the update-security-questions call. The request carries
 * user, session, panel and locale identifiers plus a list of question and answer entries. The
 * response carries a header with a user ID and a timestamp. Each payload is nested under a wrapper
 * whose DataMember name matches its String attribute. DataMember names fix the serialized keys, so
 * renaming a C# property leaves the wire format unchanged, but editing a Name changes it.
 */
using Newtonsoft.Json;
using PineCone.Helper;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PineCone.Service
{
    /// <summary>
    /// Raw UpdateSecurityQuestions request
    /// </summary>
    [DataContract]
    public class UpdateSecurityQuestionsRequest : DataRequest
    {
        [DataMember(Name = "UserID")]
        public String UserId { get; set; }

        [DataMember(Name = "IPAddress")]
        public String IPAddress { get; set; }

        [DataMember(Name = "LanguageID")]
        public String LanguageId { get; set; }

        [DataMember(Name = "CountryID")]
        public String CountryId { get; set; }

        [DataMember(Name = "SessionID")]
        public String SessionId { get; set; }

        [DataMember(Name = "PanelID")]
        public String PanelId { get; set; }

        [DataMember(Name = "PanelName")]
        public String PanelName { get; set; }

        [DataMember(Name = "SupplierCode")]
        public String SupplierCode { get; set; }

        [DataMember(Name = "Domain")]
        public String Domain { get; set; }

        [DataMember(Name = "SourceType")]
        public String SourceType { get; set; }

        [DataMember(Name = "UserType")]
        public String UserType { get; set; }

        /// <summary>
        /// The serialized key is singular, "SecurityQuestion", even though it holds a list.
        /// </summary>
        [DataMember(Name = "SecurityQuestion")]
        public List<UpdateSecurityQuestion> SecurityQuestions { get; set; }
    }

    /// <summary>
    /// Request wrapper for update security questions request
    /// </summary>
    [DataContract]
    [String ("UpdateSecurityQuestions")]
    public class UpdateSecurityQuestionsRequestWrapper : DataRequestWrapper<UpdateSecurityQuestionsRequest>
    {
        /// <summary>
        /// The member name and the class's String attribute both read "UpdateSecurityQuestions", so
        /// the request object sits under that key.
        /// </summary>
        [DataMember(Name = "UpdateSecurityQuestions")]
        public override UpdateSecurityQuestionsRequest Request { get; set; }
    }

    /// <summary>
    /// Used to define list of update security questions
    /// </summary>
    [DataContract]
    public class UpdateSecurityQuestion
    {
        [DataMember(Name = "QuestionID")]
        public String QuestionId { get; set; }

        [DataMember(Name = "Question")]
        public String Question { get; set; }

        [DataMember(Name = "SecretAnswer")]
        public String SecretAnswer { get; set; }

        /// <summary>
        /// Each question entry carries its own CountryID and LanguageID, separate from the
        /// request-level fields.
        /// </summary>
        [DataMember(Name = "CountryID")]
        public String CountryId { get; set; }

        [DataMember(Name = "LanguageID")]
        public String LanguageId { get; set; }
    }

    /// <summary>
    /// Network response
    /// </summary>
    [DataContract]
    public class UpdateSecurityQuestionsResponse : DataResponse
    {
        /// <summary>
        /// The only content the response defines beyond DataResponse is this header.
        /// </summary>
        [DataMember(Name = "Header")]
        public UpdateSecurityQuestionHeader Header { get; set; }
    }
    /// <summary>
    /// Response wrapper for update security questions response
    /// </summary>
    [DataContract]
    [String ("SecQnsUpdateResponse")]
    [SubComponentName ("UpdateSecurityQuestions")]
    public class UpdateSecurityQuestionsResponseWrapper : DataResponseWrapper<UpdateSecurityQuestionsResponse>
    {
        /// <summary>
        /// The response sits under "SecQnsUpdateResponse", while the class's SubComponentName
        /// attribute uses the request-side name "UpdateSecurityQuestions".
        /// </summary>
        [DataMember(Name = "SecQnsUpdateResponse")]
        public override UpdateSecurityQuestionsResponse Response { get; set; }
    }

    /// <summary>
    /// Only UpdateSecurityQuestionsResponse uses this header. DateTimeStamp stays a string and is
    /// not parsed here.
    /// </summary>
    [DataContract]
    public class UpdateSecurityQuestionHeader
    {
        [DataMember(Name = "UserID")]
        public String UserId { get; set; }

        [DataMember(Name = "DateAndTimeStamp")]
        public String DateTimeStamp { get; set; }
    }
}
