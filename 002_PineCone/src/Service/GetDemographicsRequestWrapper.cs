/*
 * Sends a GetDemographicsRequest under the key GetDemographics; the matching reply wrapper reads
 * from GetPanelistPII instead.
 */
using System.Runtime.Serialization;
using PineCone.Helper;

namespace PineCone.Service
{
    [DataContract]
    [String("GetDemographics")]
    public class GetDemographicsRequestWrapper : DataRequestWrapper<GetDemographicsRequest>
    {
        #region Public Properties

        [DataMember(Name = "GetDemographics")]
        public override GetDemographicsRequest Request { get; set; }

        #endregion
    }
}
