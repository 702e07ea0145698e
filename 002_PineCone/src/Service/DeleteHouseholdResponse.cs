/*
 * Response contract with no members beyond the inherited Status block.
 */
using System.Runtime.Serialization;

namespace PineCone.Service
{
    [DataContract]
    public class DeleteHouseholdResponse : DataResponse
    {
    }
}
