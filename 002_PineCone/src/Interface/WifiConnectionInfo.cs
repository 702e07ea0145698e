namespace PineCone.Interface
{
    /// <summary>
    /// The Wifi connection information
    /// </summary>
    public class WifiConnectionInfo
    {
        /// <summary>
        /// The type
        /// </summary>
        public const string Type = "Wifi";
        /// <summary>
        /// The strength units
        /// </summary>
        public const string StrengthUnits = "dBm";

        /// <summary>
        /// Initializes a new instance of the <see cref="WifiConnectionInfo"/> class.
        /// </summary>
        public WifiConnectionInfo()
        {
            // Null means not measured, kept apart from a real zero reading; units stay at Mbps
            // even while no speed is known.
            Strength = null;
            LinkSpeed = null;
            LinkSpeedUnits = "Mbps";
        }

        /// <summary>
        /// The strength (RSSI) of the wireless connection, value is typically negative.  Example: (-51)
        /// </summary>
        public int? Strength { get; set; }
        /// <summary>
        /// The link speed (TxLinkSpeed or RxLinkSpeed) of the wireless connection.   Value is generally represented in megabits/second.  Example: 135.
        /// </summary>
        public int? LinkSpeed { get; set; }
        /// <summary>
        /// Units for the LinkSpeed. Generally megbits/second.  Example "Mbps"
        /// </summary>
        public string LinkSpeedUnits { get; set; }
    }
}
