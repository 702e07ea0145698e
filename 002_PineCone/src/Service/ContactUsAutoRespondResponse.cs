/*
 * Shapes the reply to an auto-response lookup as three nested levels. ContactUsAutoRespondResponse
 * holds an AutoRespondTextInfo under GetAutoResponseText. That holds a list of AutoRespondInfo
 * under GetAutoResponse, and each entry gives an auto-response id, its text and its language id.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PineCone.Service
{
    [DataContract]
    public class AutoRespondInfo
    {
        [DataMember(Name = "AutoResponseID")]
        public string AutoResponseID
        {
            get; set;
        }

        [DataMember(Name = "AutoResponseText")]
        public string AutoResponseText
        {
            get; set;
        }

        [DataMember(Name = "LanguageID")]
        public string LanguageID
        {
            get; set;
        }
    }

    [DataContract]
    public class AutoRespondTextInfo
    {
        [DataMember(Name = "GetAutoResponse")]
        public List<AutoRespondInfo> AutoResponsesList
        {
            get; set;
        }
    }

    /// <summary>
    /// Status is inherited from DataResponse; each nested level stays null when its JSON member is
    /// missing from the reply.
    /// </summary>
    [DataContract]
    public class ContactUsAutoRespondResponse : DataResponse
    {
        [DataMember(Name = "GetAutoResponseText")]
        public AutoRespondTextInfo AutoRespondText
        {
            get;set;
        }
    }
}
