/*
 * Describes a paged fetch of secret questions. The request nests its filters two levels deep:
 * GetAllSecretQuestion holds root, root holds QuestionsReq, and QuestionsReq carries LanguageID,
 * CountryID and PanelID. The page, start and limit values sit beside root. The reply, under the
 * generic key Response, returns a list of question rows plus a total.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using PineCone.Helper;

namespace PineCone.Service
{
    [DataContract]
    public class GetAllRequestedQuestionRoot{
        
        [DataMember(Name = "QuestionsReq")]
        public GetAllRequestedQuestion QuestionsReq{ get; set; }
    }

    [DataContract]
    public class GetAllRequestedQuestion{
        [DataMember(Name = "LanguageID")]
        public string LanguageId{ get; set; }

        [DataMember(Name = "CountryID")]
        public string CountryId{ get; set; }

        [DataMember(Name = "PanelID")]
        public string PanelId{ get; set; }
    }
    
    [ DataContract ]
    public class SecretQuestionGetAllRequest : DataRequest
    {
        [ DataMember( Name = "root" ) ]
        public GetAllRequestedQuestionRoot Root { get; set; }
        
        /// <summary>
        /// These ints default to 0, so a request that never sets them still sends page 0, start 0
        /// and limit 0 rather than leaving them out.
        /// </summary>
        [ DataMember( Name = "page" ) ]
        public int Page { get; set; }

        [ DataMember( Name = "start" ) ]
        public int Start { get; set; }

        [ DataMember( Name = "limit" ) ]
        public int Limit { get; set; }
    }

    [ DataContract, PineCone.Helper.String( "GetAllSecretQuestion" ) ]
    public class SecretQuestionGetAllRequestWrapper : DataRequestWrapper< SecretQuestionGetAllRequest >
    {
        [ DataMember( Name = "GetAllSecretQuestion" ) ]
        public override SecretQuestionGetAllRequest Request { get; set; }
    }

    [ DataContract ]
    
    public class GetAllQuestion
    {
        [ DataMember( Name = "QuestionID" ) ]
        public string QuestionId { get; set; }
        [ DataMember( Name = "QuestionName" ) ]
        public string QuestionName { get; set; }
        [ DataMember( Name = "Status" ) ]
        public string Status { get; set; }
    }

    [ DataContract ]
    public class SecretQuestionGetAllResponse : DataResponse
    {
        [ DataMember( Name = "Questions" ) ]
        public List<GetAllQuestion> QuestionsList{ get; set; }

        /// <summary>
        /// The count arrives as text rather than a number, so code that pages through QuestionsList
        /// must parse it first.
        /// </summary>
        [ DataMember( Name = "TotalCount" ) ]
        public string TotalCount{ get; set; }
    }

    [ DataContract, PineCone.Helper.String( "Response" ) ]
    public class SecretQuestionGetAllResponseWrapper : DataResponseWrapper< SecretQuestionGetAllResponse >
    {
        [ DataMember( Name = "Response" ) ]
        public override SecretQuestionGetAllResponse Response { get; set; }
    }

}
