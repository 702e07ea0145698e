/*
 * Carries an update of a panelist's demographic answers: a list of attribute code and value pairs
 * under PanelistInfo. Alongside it go the panelist, panel, locale, session, supplier and domain
 * fields. The household and postal address requests derive from UpdateDemographicsRequest, so any
 * field added here also appears in their payloads.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using PineCone.Helper;

namespace PineCone.Service
{
    [ DataContract ]
    public class PanelistInfoItem
    {
        /// <summary>
        /// Pairs are sent in list order as plain strings, and nothing here stops the same
        /// AttributeCode appearing twice in one request.
        /// </summary>
        [ DataMember( Name = "AttributeCode" ) ]
        public string AttributeCode { get; set; }

        [ DataMember( Name = "AttributeValue" ) ]
        public string AttributeValue { get; set; }
    }

    [ DataContract ]
    public class UpdateDemographicsRequest : DataRequest
    {
        /// <summary>
        /// The same wire key PanelistInfo names the list in UpdatePreferLanguageRequest, but there
        /// it holds PrefLanguageID and PrefLanguage items, so the item shape under this key depends
        /// on the request type.
        /// </summary>
        [ DataMember( Name = "PanelistInfo" ) ]
        public List< PanelistInfoItem > PanelistInfo { get; set; }

        [ DataMember( Name = "PanelistID" ) ]
        public string PanelistId { get; set; }

        [ DataMember( Name = "PanelID" ) ]
        public string PanelId { get; set; }

        [ DataMember( Name = "UserName" ) ]
        public string UserName { get; set; }

        [ DataMember( Name = "IPAddress" ) ]
        public string IPAddress { get; set; }

        [ DataMember( Name = "UpdatedBy" ) ]
        public string UpdatedBy { get; set; }

        [ DataMember( Name = "SourceType" ) ]
        public string SourceType { get; set; }

        [ DataMember( Name = "PanelName" ) ]
        public string PanelName { get; set; }

        [ DataMember( Name = "LanguageID" ) ]
        public string LanguageId { get; set; }

        [ DataMember( Name = "CountryID" ) ]
        public string CountryId { get; set; }

        [ DataMember( Name = "UserType" ) ]
        public string UserType { get; set; }

        [ DataMember( Name = "SupplierCode" ) ]
        public string SupplierCode { get; set; }

        [ DataMember( Name = "Domain" ) ]
        public string Domain { get; set; }

        [ DataMember( Name = "SessionID" ) ]
        public string SessionId { get; set; }
    }

    [ DataContract, PineCone.Helper.String( "UpdateDemographicsRequest" ) ]
    public class UpdateDemographicsRequestWrapper : DataRequestWrapper< UpdateDemographicsRequest >
    {
        [ DataMember( Name = "UpdateDemographicsRequest" ) ]
        public override UpdateDemographicsRequest Request { get; set; }
    }

    /// <summary>
    /// Declares no members of its own, so the reply carries only what DataResponse holds.
    /// </summary>
    [ DataContract ]
    public class UpdateDemographicsResponse : DataResponse
    {
    }

    [ DataContract, PineCone.Helper.String( "UpdateDemographicsResponse" ) ]
    public class UpdateDemographicsResponseWrapper : DataResponseWrapper< UpdateDemographicsResponse >
    {
        [ DataMember( Name = "UpdateDemographicsResponse" ) ]
        public override UpdateDemographicsResponse Response { get; set; }
    }
}
