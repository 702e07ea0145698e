/*
 * Wraps a DeleteHouseholdRequest so that it serializes as a JSON object whose single member is
 * "RequestNameDeleteHouseholdRequest".
 */
using PineCone.Helper;
using System.Runtime.Serialization;

namespace PineCone.Service
{
    [DataContract]
    [String("RequestNameDeleteHouseholdRequest")]
    public class DeleteHouseholdRequestWrapper : DataRequestWrapper<DeleteHouseholdRequest>
    {
        [DataMember(Name = "RequestNameDeleteHouseholdRequest")]
        public override DeleteHouseholdRequest Request
        {
            get;
            set;
        }
    }
}
