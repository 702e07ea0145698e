/*
 * Wraps a DeleteHouseholdResponse under the key DeleteHouseholdResponse by overriding the base
 * wrapper's Response property, so data contract serialization uses that name.
 */
using System.Runtime.Serialization;
using PineCone.Helper;

namespace PineCone.Service
{
    [DataContract]
    [String("DeleteHouseholdResponse")]
    public class DeleteHouseholdResponseWrapper : DataResponseWrapper<DeleteHouseholdResponse>
    {
        #region Public Properties

        [DataMember(Name = "DeleteHouseholdResponse")]
        public override DeleteHouseholdResponse Response { get; set; }

        #endregion
    }
}
