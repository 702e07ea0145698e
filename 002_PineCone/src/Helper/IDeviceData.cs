using System;

namespace PineCone.Helper
{
  /// <summary>
  /// The property and parameter types BatteryState, HeapInfo, StorageInfo, LocaleInfo and the time
  /// modes are defined in this namespace, PineCone.Helper.
  /// </summary>
  public interface IDeviceData
  {
    BatteryState BatteryState { get; }

    float BatteryLevel { get; }

    float BatteryTemperature { get; }

    /// <summary>Returns the free disk space in bytes, or 0
    /// if no information on disk space is available.</summary>
    long FreeDiskSpace { get; }

    string OSVersion { get; }

    string BuildNumber { get; }

    string BuildVersionIncremental { get; }

    string Model { get; }

    string Manufacturer { get; }

    /// <summary>
    /// Gets mode of setting in Time.
    /// </summary>
    SystemTimeMode TimeMode { get; }

    /// <summary>
    /// Gets timezone mode of the device.
    /// </summary>
    SystemTimeZoneMode TimeZoneMode { get; }

    /// <summary>
    /// Gets the metrics of RAM space used in device memory.
    /// </summary>
    /// <value>
    /// Gets the metrics of RAM space used in device memory.
    /// </value>
    HeapInfo RAMInfo { get; }

    /// <summary>
    /// Gets the metrics of space used in disk memory.
    /// </summary>
    StorageInfo DiskInfo { get; }

    /// <summary>
    /// Gets the language info.
    /// </summary>
    LocaleInfo LanguageInfo { get; }

    /// <summary>
    /// Gets the uptime since last boot in milli seconds.
    /// </summary>
    long TimeSinceBoot { get; }

    /// <summary>
    /// Gets the application unique identifier.
    /// </summary>
    /// <value>
    /// Gets the device unique identifier.
    /// </value>
    string DeviceId { get; }

    /// <summary>
    /// Gets the device type.
    /// </summary>
    /// <value>
    /// Gets the device type.
    /// </value>
    string DeviceType { get; }

    /// <summary>
    /// Gets the name of the device.
    /// </summary>
    /// <value>
    /// Gets the name of the device.
    /// </value>
    string DeviceName { get; }

    /// <summary>
    /// This is exposed as text rather than DateTime, so callers must parse it with the pattern it
    /// was written in.
    /// </summary>
    string FirstInstallDateTime { get; }

    string DevicePlatform { get; }

    /// <summary>
    /// A plain EventHandler carries no new value. Handlers read BatteryState or LanguageInfo again
    /// after the event fires.
    /// </summary>
    event EventHandler BatteryStateChanged;

    event EventHandler LanguageStateChanged;

    /// <summary>
    /// This is the path-based counterpart of FreeDiskSpace, which takes no path.
    /// </summary>
    long GetFreeDiskSpace(string absolutePath);

    long GetTotalDiskSpace(string absolutePath);

    /// <summary>
    /// The threshold is compared against free space for the given path and should use the same unit
    /// as GetFreeDiskSpace.
    /// </summary>
    bool IsLowFreeDiskSpace(string path, long threshold);
  }
}
