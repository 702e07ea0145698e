/*
 * Request contract that adds no members to UpdateDemographicsRequest, so it carries the same
 * fields.
 */
using System.Runtime.Serialization;

namespace PineCone.Service
{
    [DataContract]
    public class DeleteHouseholdRequest : UpdateDemographicsRequest
    {
    }
}
