/*
 * Request for metadata with the same members as GetDemographicsRequest: panelist, panel, locale,
 * supplier and session fields plus a list of integer attribute codes, each under its DataMember
 * name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PineCone.Service
{
    [DataContract]
    public class GetMetadataRequest : DataRequest
    {
        #region Public Properties

        [DataMember(Name = "PanelistID")]
        public string PanelistId { get; set; }

        [DataMember(Name = "PanelID")]
        public string PanelId { get; set; }

        [DataMember(Name = "CountryID")]
        public string CountryId { get; set; }

        [DataMember(Name = "IPAddress")]
        public string IPAddress { get; set; }

        [DataMember(Name = "SourceType")]
        public string SourceType { get; set; }

        [DataMember(Name = "LanguageID")]
        public string LanguageId { get; set; }

        [DataMember(Name = "PanelName")]
        public string PanelName { get; set; }

        [DataMember(Name = "UserType")]
        public string UserType { get; set; }

        [DataMember(Name = "SupplierCode")]
        public string SupplierCode { get; set; }

        [DataMember(Name = "Domain")]
        public string Domain { get; set; }

        /// <summary>
        /// Uses the plural wire key AttributeCodes, where GetDemographicsRequest uses
        /// AttributeCode. A list left null carries no codes.
        /// </summary>
        [DataMember(Name = "AttributeCodes")]
        public List<int> AttributeCodes { get; set; }

        [DataMember(Name = "SessionID")]
        public string SessionId { get; set; }

        #endregion
    }
}
