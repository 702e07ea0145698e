/*
 * Describes a request to unsubscribe an email address from a panel. It carries a reason code,
 * where the request was initiated from, and free-form name and value pairs in Attributes. The
 * reply, keyed UnsubscribeResponse, declares no members of its own.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using PineCone.Helper;

namespace PineCone.Service
{
    /// <summary>
    /// A plain data class despite the Attribute suffix: it does not derive from System.Attribute,
    /// so it cannot be applied in brackets and serves only as a list item in UnsubscribeRequest.
    /// </summary>
    [ DataContract ]
    public class UnsubscribeAttribute
    {
        /// <summary>
        /// Both name and value are free strings, so nothing here limits which names may appear or
        /// stops the same name appearing twice in the list.
        /// </summary>
        [ DataMember( Name = "AttributeName" ) ]
        public string AttributeName { get; set; }
        [ DataMember( Name = "AttributeValue" ) ]
        public string AttributeValue { get; set; }
    }

    [ DataContract ]
    public class UnsubscribeRequest : DataRequest
    {
        /// <summary>
        /// Identifies the person by EmailID rather than by UserID or PanelistID, unlike the other
        /// requests in these models.
        /// </summary>
        [ DataMember( Name = "EmailID" ) ]
        public string EmailId { get; set; }

        [ DataMember( Name = "PanelID" ) ]
        public string PanelId { get; set; }

        [ DataMember( Name = "LanguageID" ) ]
        public string LanguageId { get; set; }

        [ DataMember( Name = "CountryID" ) ]
        public string CountryId { get; set; }

        [ DataMember( Name = "IPAddress" ) ]
        public string IPAddress { get; set; }

        [ DataMember( Name = "ReasonCode" ) ]
        public string ReasonCode { get; set; }
        
        [ DataMember( Name = "UserType" ) ]
        public string UserType { get; set; }
        
        [ DataMember( Name = "SourceType" ) ]
        public string SourceType { get; set; }
        
        [ DataMember( Name = "EnterpriseID" ) ]
        public string EnterpriseId { get; set; }
        
        [ DataMember( Name = "PanelName" ) ]
        public string PanelName { get; set; }
        
        [ DataMember( Name = "SupplierCode" ) ]
        public string SupplierCode { get; set; }
        
        [ DataMember( Name = "InitiatedFrom" ) ]
        public string InitiatedFrom { get; set; }

        [ DataMember( Name = "Attributes" ) ]
        public List< UnsubscribeAttribute > AttributesList { get; set; }
    }

    [ DataContract, PineCone.Helper.String( "Unsubscribe" ) ]
    public class UnsubscribeRequestWrapper : DataRequestWrapper< UnsubscribeRequest >
    {
        [ DataMember( Name = "Unsubscribe" ) ]
        public override UnsubscribeRequest Request { get; set; }
    }

    [ DataContract ]
    public class UnsubscribeResponse : DataResponse
    {
    }

    [ DataContract, PineCone.Helper.String( "UnsubscribeResponse" ), SubComponentName( "Unsubscribe" ) ]
    public class UnsubscribeResponseWrapper : DataResponseWrapper< UnsubscribeResponse >
    {
        [ DataMember( Name = "UnsubscribeResponse" ) ]
        public override UnsubscribeResponse Response { get; set; }
    }
}
