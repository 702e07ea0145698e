/*
 * Defines the request and response shapes for the RewardSSO call. A RewardSSORequest of identity,
 * session and locale fields goes out under the key RewardSSORq. A RewardSSOResponse comes back
 * under RewardSSORs with a redirect link and an activity flag. Each wrapper overrides the base
 * Request or Response property only to give it that wire name, and its String attribute repeats
 * the same name.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using PineCone.Helper;

namespace PineCone.Service
{
    [ DataContract ]
    public class RewardSSORequest : DataRequest
    {
        [ DataMember( Name = "UserID" ) ]
        public string UserId { get; set; }

        [ DataMember( Name = "PanelistID" ) ]
        public string PanelistId { get; set; }

        [ DataMember( Name = "PanelID" ) ]
        public string PanelId { get; set; }

        [ DataMember( Name = "LanguageID" ) ]
        public string LanguageId { get; set; }

        [ DataMember( Name = "SessionID" ) ]
        public string SessionId { get; set; }

        [ DataMember( Name = "IPAddress" ) ]
        public string IPAddress { get; set; }

        [ DataMember( Name = "CountryCode" ) ]
        public string CountryCode { get; set; }

        [ DataMember( Name = "UserType" ) ]
        public string UserType { get; set; }

        [ DataMember( Name = "SourceType" ) ]
        public string SourceType { get; set; }

        /// <summary>
        /// The wire key is lower-case peuid, unlike the capitalised keys around it, so any name
        /// match that is case-sensitive needs that exact spelling.
        /// </summary>
        [ DataMember( Name = "peuid" ) ]
        public string Peuid { get; set; }
    }

    [ DataContract, PineCone.Helper.String( "RewardSSORq" ) ]
    public class RewardSSORequestWrapper : DataRequestWrapper< RewardSSORequest >
    {
        [ DataMember( Name = "RewardSSORq" ) ]
        public override RewardSSORequest Request { get; set; }
    }

    [ DataContract ]
    public class RewardSSOResponse : DataResponse
    {
        [ DataMember( Name = "RedirectLink" ) ]
        public string RedirectLink { get; set; }

        /// <summary>
        /// A plain bool: if the reply omits this key, the property keeps its default of false, so
        /// an absent flag reads the same as an explicit false.
        /// </summary>
        [ DataMember( Name = "IsActiveInGPMS" ) ]
        public bool IsActiveInGPMS { get; set; }
    }

    [ DataContract, PineCone.Helper.String( "RewardSSORs" ), SubComponentName( "RewardSSO" ) ]
    public class RewardSSOResponseWrapper : DataResponseWrapper< RewardSSOResponse >
    {
        [ DataMember( Name = "RewardSSORs" ) ]
        public override RewardSSOResponse Response { get; set; }
    }
}
