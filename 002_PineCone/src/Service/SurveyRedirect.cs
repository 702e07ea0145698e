/*
 * Models a request that sends a panelist to one study and the reply that carries a redirect link.
 * The request, keyed SurveyRedirectRq, names the panelist and the study. It also carries locale,
 * session, browser, source and communication type, plus a nested DeviceDetails object. The reply,
 * keyed SurveyRedirectRs, wraps a single SurveyRedirectInfo with the study's status and
 * RedirectLink.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using PineCone.Helper;

namespace PineCone.Service
{
    [ DataContract ]
    public class SurveyRedirectRequest : DataRequest
    {
        [ DataMember( Name = "PanelID" ) ]
        public string PanelId { get; set; }

        [ DataMember( Name = "UserName" ) ]
        public string UserName { get; set; }

        [ DataMember( Name = "PanelistID" ) ]
        public string PanelistId { get; set; }

        [ DataMember( Name = "StudyID" ) ]
        public string StudyId { get; set; }

        [ DataMember( Name = "CountryCode" ) ]
        public string CountryCode { get; set; }

        [ DataMember( Name = "IPAddress" ) ]
        public string IPAddress { get; set; }

        [ DataMember( Name = "SessionID" ) ]
        public string SessionId { get; set; }

        [ DataMember( Name = "LanguageID" ) ]
        public string LanguageId { get; set; }

        [ DataMember( Name = "Browser" ) ]
        public string Browser { get; set; }

        [ DataMember( Name = "SourceType" ) ]
        public string SourceType { get; set; }

        /// <summary>
        /// These two keys use underscores, Comm_Type and Source_Link, so the property names
        /// CommType and SourceLink never appear on the wire.
        /// </summary>
        [ DataMember( Name = "Comm_Type" ) ]
        public string CommType { get; set; }

        [ DataMember( Name = "Source_Link" ) ]
        public string SourceLink { get; set; }

        [ DataMember( Name = "DeviceDetails" ) ]
        public DeviceDetails DeviceDetails { get; set; }
    }

    [ DataContract, PineCone.Helper.String( "SurveyRedirectRq" ) ]
    public class SurveyRedirectRequestWrapper : DataRequestWrapper< SurveyRedirectRequest >
    {
        [ DataMember( Name = "SurveyRedirectRq" ) ]
        public override SurveyRedirectRequest Request { get; set; }
    }

    [ DataContract ]
    public class SurveyRedirectInfo
    {
        [ DataMember( Name = "PanelistID" ) ]
        public int PanelistID { get; set; }
        [ DataMember( Name = "StudyID" ) ]
        public string StudyId { get; set; }
        [ DataMember( Name = "Status" ) ]
        public string Status { get; set; }
        /// <summary>
        /// Here the link sits inside SurveyRedirectInfo, one level below the response, whereas in
        /// RewardSSOResponse RedirectLink is a direct member.
        /// </summary>
        [ DataMember( Name = "RedirectLink" ) ]
        public string RedirectLink { get; set; }
    }

    [ DataContract ]
    public class SurveyRedirectResponse : DataResponse
    {
        /// <summary>
        /// A single object, not a list; if the reply omits it the property stays null, so check it
        /// before reading RedirectLink.
        /// </summary>
        [ DataMember( Name = "SurveyRedirectInfo" ) ]
        public SurveyRedirectInfo SurveyRedirectInfo { get; set; }
    }

    [ DataContract, PineCone.Helper.String( "SurveyRedirectRs" ) ]
    public class SurveyRedirectResponseWrapper : DataResponseWrapper< SurveyRedirectResponse >
    {
        [ DataMember( Name = "SurveyRedirectRs" ) ]
        public override SurveyRedirectResponse Response { get; set; }
    }
}
