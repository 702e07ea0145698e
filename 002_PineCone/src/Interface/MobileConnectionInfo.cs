namespace PineCone.Interface
{
    /// <summary>
    /// The mobile wireless connection information
    /// </summary>
    public class MobileConnectionInfo
    {
        /// <summary>
        /// The type
        /// </summary>
        public const string Type = "Mobile";

        /// <summary>
        /// Initializes a new instance of the <see cref="MobileConnectionInfo"/> class.
        /// </summary>
        public MobileConnectionInfo()
        {
            // Defaults to "Unknown" so consumers always get text even when the platform reports no
            // cellular details.
            Technology = "Unknown";
            Class = "Unknown";
        }

        /// <summary>
        /// The cellular specific technology the device is using to communication.  [Examples: "2G","3G", "LTE"]
        /// </summary>
        public string Technology { get; set; }
        /// <summary>
        /// Represents the class of service for the connection.  [Examples: "IS-95A", "HSPAP", "HSUPA"]
        /// </summary>
        public string Class { get; set; }
    }
}
