/*
 * Models a change of a panelist's preferred language. The request, keyed UpdatePreferLanguage, has
 * the same fields as UpdateDemographicsRequest, except that its PanelistInfo list holds language
 * ID and name items instead of attribute code and value pairs. It does not derive from that class,
 * so fields added there do not reach this payload. The reply, keyed PrefLangUpdateResponse,
 * declares no members of its own.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using PineCone.Helper;

namespace PineCone.Service
{
    /// <summary>
    /// Shares its name with the list property in UpdatePreferLanguageRequest; in the type position
    /// List&lt; PanelistInfo &gt; still resolves to this class.
    /// </summary>
    [ DataContract ]
    public class PanelistInfo
    {
        /// <summary>
        /// A separate key from the request-level LanguageID, so the new preference and the language
        /// the request is made in can differ.
        /// </summary>
        [ DataMember( Name = "PrefLanguageID" ) ]
        public string PrefLanguageID { get; set; }

        [ DataMember( Name = "PrefLanguage" ) ]
        public string PrefLanguage { get; set; }
    }
 
    /// <summary>
    /// Declared above the request class it wraps; C# allows the forward reference, so the order has
    /// no effect.
    /// </summary>
    [ DataContract, PineCone.Helper.String( "UpdatePreferLanguage" ) ]
    public class UpdatePreferLanguageRequestWrapper : DataRequestWrapper< UpdatePreferLanguageRequest >
    {
        [ DataMember( Name = "UpdatePreferLanguage" ) ]
        public override UpdatePreferLanguageRequest Request { get; set; }
    }

    [ DataContract ]
    public class UpdatePreferLanguageRequest : DataRequest
    {
        [ DataMember( Name = "PanelistInfo" ) ]
        public List< PanelistInfo > PanelistInfo { get; set; }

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

        [ DataMember( Name = "SessionID" ) ]
        public string SessionId { get; set; }

        [ DataMember( Name = "Domain" ) ]
        public string Domain { get; set; }
    }

    [ DataContract ]
    public class UpdatePreferLanguageResponse : DataResponse
    {
    }

   
    [ DataContract, PineCone.Helper.String( "PrefLangUpdateResponse" ) ]
    public class UpdatePreferLanguageResponseWrapper : DataResponseWrapper< UpdatePreferLanguageResponse >
    {
        [ DataMember( Name = "PrefLangUpdateResponse" ) ]
        public override UpdatePreferLanguageResponse Response { get; set; }
    }
}
