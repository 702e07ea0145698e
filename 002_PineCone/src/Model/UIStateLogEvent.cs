using PineCone.Helper;
using System.Runtime.Serialization;

namespace PineCone.Model
{
    /// <summary>
    ///  Describes an ui state log event.
    /// </summary>
    [DataContract]
    public class UIStateLogEvent
    {
        ///<summary>
        ///Identifies the screenId in the mobile client App. 
        ///</summary>
        [DataMember(Name = "ScreenId")]
        public LogEventHelper.UiStateScreenId ScreenId { get; set; }

        /// <summary>
        /// Identifies the way is the screen shown. 
        /// </summary>
        [DataMember(Name = "WayScreenShown")]
        public string WayScreenShown { get; set; }

        /// <summary>
        /// Optional way in which the screen was shown
        /// </summary>
        [DataMember(Name = "OptionalMode")]
        public string OptionalMode { get; set; }
    }
}
