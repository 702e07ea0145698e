// Stand-in of Mono.Android's network and telephony services: the stand-in device is connected on Wi-Fi.
namespace Android.Net
{
    public enum ConnectivityType
    {
        Mobile = 0,
        Wifi = 1,
    }

    public class ConnectivityManager : Java.Lang.Object
    {
        public const string ConnectivityAction = "android.net.conn.CONNECTIVITY_CHANGE";

        internal ConnectivityManager() { }

        /// <summary>
        /// Here this is never null, while Android gives null when no network is active.
        /// </summary>
        public NetworkInfo ActiveNetworkInfo { get; } = new NetworkInfo();
    }

    public class NetworkInfo : Java.Lang.Object
    {
        internal NetworkInfo() { }

        public bool IsConnected => true;
        public ConnectivityType Type => ConnectivityType.Wifi;
        public string SubtypeName => "";
    }
}

namespace Android.Net.Wifi
{
    public class WifiManager : Java.Lang.Object
    {
        internal WifiManager() { }

        public WifiInfo ConnectionInfo { get; } = new WifiInfo();
    }

    public class WifiInfo : Java.Lang.Object
    {
        internal WifiInfo() { }

        public int Rssi => -55;
        public int LinkSpeed => 72;
    }
}

namespace Android.Telephony
{
    public enum NetworkType
    {
        Unknown = 0,
        Lte = 13,
    }

    public class TelephonyManager : Java.Lang.Object
    {
        internal TelephonyManager() { }

        public NetworkType NetworkType => NetworkType.Lte;
    }
}
