/*
 * Data contract for an email change request. It is a DataRequest that carries panel, locale,
 * session and user identifiers plus the old and new address, and each value is serialized under
 * its DataMember name rather than its property name.
 */
using System.Runtime.Serialization;

namespace PineCone.Service
{
    [DataContract]
    public class EmailUpdateRequest : DataRequest
    {
        #region Public Properties

        [DataMember(Name = "PanelID")]
        public string PanelId { get; set; }

        [DataMember(Name = "CountryID")]
        public string CountryId { get; set; }

        [DataMember(Name = "LanguageID")]
        public string LanguageId { get; set; }

        [DataMember(Name = "IPAddress")]
        public string IPAddress { get; set; }

        [DataMember(Name = "SessionID")]
        public string SessionId { get; set; }

        [DataMember(Name = "UserID")]
        public string UserId { get; set; }

        [DataMember(Name = "PanelistID")]
        public string PanelistId { get; set; }

        /// <summary>
        /// OldEmail and NewEmail are plain strings, and nothing here checks their format or that
        /// they differ.
        /// </summary>
        [DataMember(Name = "OldEmail")]
        public string OldEmail { get; set; }

        [DataMember(Name = "NewEmail")]
        public string NewEmail { get; set; }

        [DataMember(Name = "SourceType")]
        public string SourceType { get; set; }

        #endregion
    }
}
