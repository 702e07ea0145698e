/*
 * Parameters for an auto-response text lookup. All of them are strings, sent under the DataMember
 * names LanguageID, PanelID and AutoResponseID.
 */
using System.Runtime.Serialization;

namespace PineCone.Service
{
    [DataContract]
    public class ContactUsAutoRespondRequest : DataRequest
    {
        [DataMember(Name = "LanguageID")]
        public string LanguageId { get; set; }

        [DataMember(Name = "PanelID")]
        public string PanelId { get; set; }

        [DataMember(Name = "AutoResponseID")]
        public string AutoResponseId { get; set; }
    }
}
