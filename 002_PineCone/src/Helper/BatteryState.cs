namespace PineCone.Helper
{
    /// <summary>
    ///  Possible Battery states of a device.
    /// </summary>
    public enum BatteryState
    {
        /// <summary>
        ///  Unable to determine the state or even if a battery is installed
        /// </summary>
        Unknown,
        /// <summary>
        ///  Running on battery
        /// </summary>
        Unplugged,

        /// <summary>
        ///  Plugged in and charging battery
        /// </summary>
        Charging,

        /// <summary>
        ///  Plugged in and battery is full
        /// </summary>
        Full
    };
}
