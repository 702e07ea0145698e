/*
 * Models a lookup of a panelist's survey assignments. The request, keyed SurveyAssignmentRq,
 * identifies the panelist by panel, panelist ID, user name and supplier, along with session and
 * locale fields. The reply, keyed SurveyAssignmentRs, holds one SurveyAssignmentData row per
 * assignment plus a total count. Unlike the history request, it has no start or limit fields, so
 * nothing here asks for a page.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using PineCone.Helper;

namespace PineCone.Service
{
    [ DataContract ]
    public class SurveyAssignmentsRequest : DataRequest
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

        [ DataMember( Name = "UserType" ) ]
        public string UserType { get; set; }
    }

    [ DataContract, PineCone.Helper.String( "SurveyAssignmentRq" ) ]
    public class SurveyAssignmentsRequestWrapper : DataRequestWrapper< SurveyAssignmentsRequest >
    {
        [ DataMember( Name = "SurveyAssignmentRq" ) ]
        public override SurveyAssignmentsRequest Request { get; set; }
    }

    [ DataContract ]
    public class SurveyAssignmentData
    {
        /// <summary>
        /// Typed int here, although the requests in these models send PanelistID as a string, so a
        /// row value that is not a whole number cannot bind to this property.
        /// </summary>
        [ DataMember( Name = "PanelistID" ) ]
        public int PanelistID { get; set; }
        [ DataMember( Name = "StudyID" ) ]
        public string StudyId { get; set; }
        [ DataMember( Name = "Status" ) ]
        public string Status { get; set; }
        [ DataMember( Name = "Country" ) ]
        public string Country { get; set; }
    }

    [ DataContract ]
    public class SurveyAssignmentsResponse : DataResponse
    {
        /// <summary>
        /// The wire key is the singular SurveyAssignment even though it carries the whole list.
        /// </summary>
        [ DataMember( Name = "SurveyAssignment" ) ]
        public List< SurveyAssignmentData > AssignmentsList { get; set; }

        /// <summary>
        /// Text, not a number, so parse it before comparing it with AssignmentsList.Count.
        /// </summary>
        [ DataMember( Name = "TotalCount" ) ]
        public string TotalCount { get; set; }
    }

    [ DataContract, PineCone.Helper.String( "SurveyAssignmentRs" ), 
      SubComponentName( "SurveyAssignment" ) ]
    public class SurveyAssignmentsResponseWrapper : DataResponseWrapper< SurveyAssignmentsResponse >
    {
        [ DataMember( Name = "SurveyAssignmentRs" ) ]
        public override SurveyAssignmentsResponse Response { get; set; }
    }
}
