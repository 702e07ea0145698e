/*
 * Parameters for the contact-us request-types lookup, all strings. When passed to
 * JsonWebClient.Get, each non-null one becomes a query pair named by its DataMember, e.g.
 * LanguageID=1.
 */
using System.Runtime.Serialization;

namespace PineCone.Service
{
    [DataContract]
    public class ContactUsGetTypesRequest : DataRequest
    {
        [DataMember(Name = "LanguageID")]
        public string LanguageId { get; set; }

        [DataMember(Name = "PanelID")]
        public string PanelId { get; set; }

        [DataMember(Name = "Operation")]
        public string Operation { get; set; }

        [DataMember(Name = "PanelistID")]
        public string PanelistId { get; set; }
    }
}
