/*
 * Carries a request to store a user's security questions. The user is identified by user, panel,
 * supplier and session fields, and the questions themselves travel as a list under the key
 * Questions. The reply, under the key Response, declares no members of its own, so a caller learns
 * the outcome only from what DataResponse itself holds.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using PineCone.Helper;

namespace PineCone.Service
{
    [ DataContract ]
    public class SetSecurityQuestionsRequest : DataRequest
    {
        [ DataMember( Name = "UserID" ) ]
        public string UserId { get; set; }
        [ DataMember( Name = "LanguageID" ) ]
        public string LanguageId { get; set; }
        [ DataMember( Name = "CountryID" ) ]
        public string CountryId { get; set; }
        [ DataMember( Name = "IPAddress" ) ]
        public string IPAddress { get; set; }
        [ DataMember( Name = "SessionID" ) ]
        public string SessionId { get; set; }
        [ DataMember( Name = "PanelID" ) ]
        public string PanelId { get; set; }
        [ DataMember( Name = "PanelName" ) ]
        public string PanelName { get; set; }
        [ DataMember( Name = "SupplierCode" ) ]
        public string SupplierCode { get; set; }
        [ DataMember( Name = "SourceType" ) ]
        public string SourceType { get; set; }
        [ DataMember( Name = "UserType" ) ]
        public string UserType { get; set; }

        /// <summary>
        /// Whatever the caller sets is what is sent: a null list goes out as null and an empty one
        /// as an empty array, and nothing here checks how many questions there are.
        /// </summary>
        [ DataMember( Name = "Questions" ) ]
        public List< SecretQuestion > Questions { get; set; }
    }

    [ DataContract, PineCone.Helper.String( "SetSecurityQuestions" ) ]
    public class SetSecurityQuestionsRequestWrapper : DataRequestWrapper< SetSecurityQuestionsRequest >
    {
        [ DataMember( Name = "SetSecurityQuestions" ) ]
        public override SetSecurityQuestionsRequest Request { get; set; }
    }

    [ DataContract ]
    public class SetSecurityQuestionsResponse : DataResponse
    {
    }

    /// <summary>
    /// The key Response is the same one the secret-question list reply uses, so only the wrapper
    /// type tells the two payloads apart.
    /// </summary>
    [ DataContract, PineCone.Helper.String( "Response" ), SubComponentName( "SetupSecurityQuestions" ) ]
    public class SetSecurityQuestionsResponseWrapper : DataResponseWrapper< SetSecurityQuestionsResponse >
    {
        [ DataMember( Name = "Response" ) ]
        public override SetSecurityQuestionsResponse Response { get; set; }
    }
}
