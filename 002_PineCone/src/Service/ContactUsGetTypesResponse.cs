/*
 * Shapes the reply to a contact-us request-types lookup. It carries a list of study numbers under
 * GetStudyID and a list of request types under GetReqDetails. Each request type gives its id, its
 * message, the auto-response ids that apply to it and nested sub-types, and each sub-type carries
 * its own auto-response ids.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PineCone.Service
{
    [DataContract]
    public class StudyInfo
    {
        [DataMember(Name = "StudyNumber")]
        public string StudyNumber
        {
            get; set;
        }
    }

    [DataContract]
    public class AutoResponseInfo
    {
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

        /// <summary>
        /// Several auto-response ids can belong to one request type, so this is a list of strings
        /// even though the JSON name is singular.
        /// </summary>
        [DataMember(Name = "AutoResponseID")]
        public List<string> AutoResponseIdsList
        {
            get;set;
        }

        [DataMember(Name = "SubReqTypes")]
        public List<SubRequestTypeInfo> SubRequestTypesList
        {
            get; set;
        }
    }

    [DataContract]
    public class SubRequestTypeInfo
    {
        [DataMember(Name = "SubReqType")]
        public string SubRequestType
        {
            get;set;
        }

        [DataMember(Name = "SubReqID")]
        public string SubRequestId
        {
            get;set;
        }

        /// <summary>
        /// Same shape as the request-level list: the sub-type's own auto-response ids as strings.
        /// </summary>
        [DataMember(Name = "AutoResponseID")]
        public List<string> AutoResponseIdsList
        {
            get;set;
        }

    }

    /// <summary>
    /// Status comes from DataResponse; both lists are null when their JSON members are absent,
    /// since neither property has an initializer.
    /// </summary>
    [DataContract]
    public class ContactUsGetTypesResponse : DataResponse
    {
        [DataMember(Name = "GetStudyID")]
        public List<StudyInfo> StudyIdList
        {
            get;
            set;
        }

        [DataMember(Name = "GetReqDetails")]
        public List<AutoResponseInfo> RequestDetailsList
        {
            get;set;
        }
    }
}
