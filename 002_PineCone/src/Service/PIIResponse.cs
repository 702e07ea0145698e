/*
 * Shapes the demographics reply read under the key GetPanelistPII. It holds panelist and panel
 * IDs, a household size, three lists of DemographicAttributeItem for postal address, demographics
 * and household composition, and availability dates. Each item has a name, code and value, plus
 * PII and Lock markers that its two helper methods read.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PineCone.Helper;

namespace PineCone.Service
{
    [DataContract]
    public class DemographicAttributeItem
    {
        #region Public Properties

        [DataMember(Name = "Name")]
        public string Name { get; set; }

        [DataMember(Name = "Code")]
        public string Code { get; set; }

        [DataMember(Name = "Value")]
        public string Value { get; set; }

        [DataMember(Name = "PII")]
        public string PII { get; set; }

        [DataMember(Name = "Lock")]
        public string Lock { get; set; }

        /// <summary>
        /// True only when Lock is exactly "Y". Because the comparison is ordinal, "y", "N", an
        /// empty string and null all give false.
        /// </summary>
        public bool IsLocked()
        {
            return string.Equals("Y", Lock);
        }

        /// <summary>
        /// Reads the PII field the same way: "Y" gives true, and anything else, including null,
        /// gives false.
        /// </summary>
        public bool IsPPI()
        {
            return string.Equals("Y", PII);
        }

        #endregion
    }

    [DataContract]
    public class DemographicAvailabilityInfo
    {
        #region Public Properties

        /// <summary>
        /// Both dates stay strings, and no format is enforced here.
        /// </summary>
        [DataMember(Name = "UnavailableDate")]
        public string UnavailableDate { get; set; }

        [DataMember(Name = "ExpectedReturn")]
        public string ExpectedReturn { get; set; }

        #endregion
    }

    [DataContract]
    public class GetDemographicsResponse : DataResponse
    {
        #region Public Properties

        [DataMember(Name = "PanelistID")]
        public string PanelistId { get; set; }

        [DataMember(Name = "PanelID")]
        public string PanelId { get; set; }

        /// <summary>
        /// Household size arrives as text and must be parsed before it is used as a number.
        /// </summary>
        [DataMember(Name = "HousholdSize")]
        public string HousholdSize { get; set; }

        [DataMember(Name = "PostalAddress")]
        public List<DemographicAttributeItem> PostalAddressList { get; set; }

        [DataMember(Name = "Demographics")]
        public List<DemographicAttributeItem> DemographicsList { get; set; }

        [DataMember(Name = "HousholdComposition")]
        public List<DemographicAttributeItem> HousholdCompositionList { get; set; }

        [DataMember(Name = "Availability")]
        public DemographicAvailabilityInfo AvailabilityInfo { get; set; }

        #endregion
    }

    [DataContract]
    [String("GetPanelistPII")]
    public class GetDemographicsResponseWrapper : DataResponseWrapper<GetDemographicsResponse>
    {
        #region Public Properties

        [DataMember(Name = "GetPanelistPII")]
        public override GetDemographicsResponse Response { get; set; }

        #endregion
    }
}
