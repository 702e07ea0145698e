/*
 * Reuses the whole demographics request for household updates. UpdateHouseholdRequest adds no
 * members, so it sends exactly the fields of UpdateDemographicsRequest, wrapped under the key
 * UpdateHouseholdRequest. The reply, under UpdateHouseholdResponse, declares nothing of its own.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using PineCone.Helper;

namespace PineCone.Service
{
    [ DataContract ]
    public class UpdateHouseholdRequest : UpdateDemographicsRequest
    {
    }

    [ DataContract, PineCone.Helper.String( "UpdateHouseholdRequest" ) ]
    public class UpdateHouseholdRequestWrapper : DataRequestWrapper< UpdateHouseholdRequest >
    {
        [ DataMember( Name = "UpdateHouseholdRequest" ) ]
        public override UpdateHouseholdRequest Request { get; set; }
    }

    [ DataContract ]
    public class UpdateHouseholdResponse : DataResponse
    {
    }

    [ DataContract, PineCone.Helper.String( "UpdateHouseholdResponse" ) ]
    public class UpdateHouseholdResponseWrapper : DataResponseWrapper< UpdateHouseholdResponse >
    {
        [ DataMember( Name = "UpdateHouseholdResponse" ) ]
        public override UpdateHouseholdResponse Response { get; set; }
    }
}
