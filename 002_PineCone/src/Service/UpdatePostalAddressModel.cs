/*
 * Reuses the demographics request for postal address updates. UpdatePostalAddressRequest adds no
 * members and is sent under the key UpdatePostalAddressRequest with the same fields as
 * UpdateDemographicsRequest.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using PineCone.Helper;

namespace PineCone.Service
{
    [ DataContract ]
    public class UpdatePostalAddressRequest : UpdateDemographicsRequest
    {
    }

    [ DataContract, PineCone.Helper.String( "UpdatePostalAddressRequest" ) ]
    public class UpdatePostalAddressRequestWrapper : DataRequestWrapper< UpdatePostalAddressRequest >
    {
        [ DataMember( Name = "UpdatePostalAddressRequest" ) ]
        public override UpdatePostalAddressRequest Request { get; set; }
    }

    [ DataContract ]
    public class UpdatePostalAddressResponse : DataResponse
    {
    }

    /// <summary>
    /// The reply key is UpdateAddressResponse, without the word Postal, so it does not follow the
    /// request key's naming.
    /// </summary>
    [ DataContract, PineCone.Helper.String( "UpdateAddressResponse" ) ]
    public class UpdatePostalAddressResponseWrapper : DataResponseWrapper< UpdatePostalAddressResponse >
    {
        [ DataMember( Name = "UpdateAddressResponse" ) ]
        public override UpdatePostalAddressResponse Response { get; set; }
    }
}
