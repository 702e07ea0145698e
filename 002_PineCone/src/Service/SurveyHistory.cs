/*
 * Models a paged query for a panelist's past surveys. The request, keyed SurveyHistoryRq, repeats
 * the identity fields of the assignment lookup and adds SourceType plus start and limit. The
 * reply, keyed SurveyHistoryRs, returns SurveyHistoryData rows under GetSurveyHistoryData together
 * with a total count.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using PineCone.Helper;

namespace PineCone.Service
{
    [ DataContract ]
    public class SurveyHistoryRequest : DataRequest
    {
        [ DataMember( Name = "PanelID" ) ]
        public string PanelId { get; set; }

        [ DataMember( Name = "PanelistID" ) ]
        public string PanelistId { get; set; }

        [ DataMember( Name = "UserName" ) ]
        public string UserName { get; set; }

        [ DataMember( Name = "SupplierCode" ) ]
        public string SupplierCode { get; set; }

        [ DataMember( Name = "CountryCode" ) ]
        public string CountryCode { get; set; }

        [ DataMember( Name = "IPAddress" ) ]
        public string IPAddress { get; set; }

        [ DataMember( Name = "SessionID" ) ]
        public string SessionId { get; set; }

        [ DataMember( Name = "LanguageID" ) ]
        public string LanguageId { get; set; }

        [ DataMember( Name = "SourceType" ) ]
        public string SourceType { get; set; }

        /// <summary>
        /// If left unset, start and limit both stay 0, and they are still sent as 0 rather than
        /// omitted.
        /// </summary>
        [ DataMember( Name = "start" ) ]
        public int Start { get; set; }

        [ DataMember( Name = "limit" ) ]
        public int Limit { get; set; }

        [ DataMember( Name = "UserType" ) ]
        public string UserType { get; set; }
    }

    [ DataContract, PineCone.Helper.String( "SurveyHistoryRq" ) ]
    public class SurveyHistoryRequestWrapper : DataRequestWrapper< SurveyHistoryRequest >
    {
        [ DataMember( Name = "SurveyHistoryRq" ) ]
        public override SurveyHistoryRequest Request { get; set; }
    }

    [ DataContract ]
    public class SurveyHistoryData
    {
        /// <summary>
        /// The key is StudyId with a lower-case d, whereas the assignment and redirect rows use
        /// StudyID.
        /// </summary>
        [ DataMember( Name = "StudyId" ) ]
        public string StudyId { get; set; }
        /// <summary>
        /// Dates travel as strings with no format fixed here, so any parsing and time-zone handling
        /// falls to the reader.
        /// </summary>
        [ DataMember( Name = "AssignedDate" ) ]
        public string AssignedDate { get; set; }
        [ DataMember( Name = "CompletedDate" ) ]
        public string CompletedDate { get; set; }
        [ DataMember( Name = "RewardStatus" ) ]
        public string RewardStatus { get; set; }
    }

    [ DataContract ]
    public class SurveyHistoryResponse : DataResponse
    {
        [ DataMember( Name = "GetSurveyHistoryData" ) ]
        public List< SurveyHistoryData > HistoryData { get; set; }

        /// <summary>
        /// Text, not a number, so compare it with HistoryData.Count only after parsing, for example
        /// to tell whether more rows remain beyond those returned.
        /// </summary>
        [ DataMember( Name = "TotalCount" ) ]
        public string TotalCount { get; set; }
    }

    [ DataContract, PineCone.Helper.String( "SurveyHistoryRs" ), 
      SubComponentName( "SurveyHistory" ) ]
    public class SurveyHistoryResponseWrapper : DataResponseWrapper< SurveyHistoryResponse >
    {
        [ DataMember( Name = "SurveyHistoryRs" ) ]
        public override SurveyHistoryResponse Response { get; set; }
    }
}
