/*
 * Models the body of a contact-us form submission. Posting a ContactUsSubmitRequestWrapper nests
 * the fields three levels deep, as {"RequestForm":{"RequestForm":{"ContactUsRequest":{...}}}},
 * because the wrapper, ContactUsSubmitRequest and ContactUsRequestForm each add one named member.
 * Every field except IsLoggedIn is a string, so ids and numbers travel as text.
 */
using System.Runtime.Serialization;

namespace PineCone.Service
{
    [DataContract]
    public class ContactUsRequestForm
    {
        [DataMember(Name = "ContactUsRequest")]
        public ContactUsSumbitWrapper Wrapper
        {
            get; set;
        }
    }

    /// <summary>
    /// Holds the form fields. Its RequestId, ReqMSG and SubReqType JSON names are the same as the
    /// ones read in ContactUsGetTypesResponse.
    /// </summary>
    [DataContract]
    public class ContactUsSumbitWrapper
    {
        [DataMember(Name = "LanguageID")]
        public string LanguageId
        {
            get; set;
        }

        [DataMember(Name = "IPAddress")]
        public string IPAddress
        {
            get; set;
        }

        [DataMember(Name = "PanelID")]
        public string PanelId
        {
            get; set;
        }

        [DataMember(Name = "RequestId")]
        public string RequestId
        {
            get; set;
        }

        [DataMember(Name = "ReqMSG")]
        public string RequestMessage
        {
            get; set;
        }

        [DataMember(Name = "SessionID")]
        public string SessionId
        {
            get; set;
        }

        [DataMember(Name = "CountryID")]
        public string CountryId
        {
            get; set;
        }

        [DataMember(Name = "SubReqType")]
        public string SubRequestType
        {
            get; set;
        }

        [DataMember(Name = "SubReqTypeID")]
        public string SubRequestTypeId
        {
            get; set;
        }

        [DataMember(Name = "FullName")]
        public string FullName
        {
            get; set;
        }

        [DataMember(Name = "Email")]
        public string Email
        {
            get; set;
        }

        [DataMember(Name = "RequestDetails")]
        public string RequestDetails
        {
            get; set;
        }

        /// <summary>
        /// No DataMember here sets EmitDefaultValue to false, so an unset bool is written as false
        /// and unset strings are written as JSON null rather than being left out.
        /// </summary>
        [DataMember(Name = "IsLoggedIn")]
        public bool IsLoggedIn
        {
            get; set;
        }
        
        [DataMember(Name = "PanelistID")]
        public string PanelistId
        {
            get; set;
        }

        [DataMember(Name = "SurveyJobNumber")]
        public string SurveyJobNumber
        {
            get; set;
        }
        
        [DataMember(Name = "SourceType")]
        public string SourceType
        {
            get; set;
        }

        [DataMember(Name = "AutoResponseID")]
        public string AutoResponseId
        {
            get; set;
        }

        [DataMember(Name = "AutoResponseSelection")]
        public string AutoResponseSelection
        {
            get; set;
        }
    }

    [DataContract]
    public class ContactUsSubmitRequest : DataRequest
    {
        [DataMember(Name = "RequestForm")]
        public ContactUsRequestForm Form
        {
            get; set;
        }
    }
}
