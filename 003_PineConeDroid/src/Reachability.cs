/*
 * Reports whether and how the device is connected, based on the connectivity service's active
 * network, and adds mobile subtype and WiFi signal details. It raises StatusChanged on each
 * connectivity broadcast. It registers itself as a receiver when the first handler is added and
 * unregisters when the last one is removed.
 */
using System;
using Android.Content;
using Android.Net;
using Android.Net.Wifi;
using PineCone.Interface;

namespace PineCone.Droid
{
    /// <summary>
    /// Network state from the connectivity service; while StatusChanged has handlers it listens for
    /// connectivity broadcasts.
    /// </summary>
    public class Reachability : BroadcastReceiver, INetworkReachability
    {
        private readonly Context context;
        /// <summary>
        /// Backing delegate for StatusChanged; null means there are no handlers and no
        /// registration.
        /// </summary>
        private EventHandler statusChanged;

        public Reachability(Context context)
        {
            this.context = context;
        }

        public bool IsReachable => GetNetworkStatus() != NetworkStatus.NotReachable;

        public event EventHandler StatusChanged
        {
            add
            {
                // Registers only on the step from no handlers to one, so adding more handlers does
                // not register again.
                if (statusChanged == null)
                {
                    context.RegisterReceiver(this, new IntentFilter(ConnectivityManager.ConnectivityAction));
                }
                statusChanged += value;
            }
            remove
            {
                statusChanged -= value;
                if (statusChanged == null)
                {
                    context.UnregisterReceiver(this);
                }
            }
        }

        public NetworkStatus GetNetworkStatus()
        {
            NetworkInfo networkInfo = ActiveNetworkInfo;
            // No active network, or one that is not connected, counts as not reachable.
            if (networkInfo == null || !networkInfo.IsConnected)
            {
                return NetworkStatus.NotReachable;
            }

            // Any connected type other than WiFi, not only mobile, is reported as carrier data.
            return networkInfo.Type == ConnectivityType.Wifi ? NetworkStatus.ReachableViaWiFiNetwork : NetworkStatus.ReachableViaCarrierDataNetwork;
        }

        public MobileConnectionInfo GetMobileConnectionInfo()
        {
            var info = new MobileConnectionInfo();
            NetworkInfo networkInfo = ActiveNetworkInfo;
            // Technology stays unset unless the active network is mobile.
            if (networkInfo != null && networkInfo.Type == ConnectivityType.Mobile)
            {
                info.Technology = networkInfo.SubtypeName;
            }

            return info;
        }

        public WifiConnectionInfo GetWifiConnectionInfo()
        {
            var info = new WifiConnectionInfo();
            if (GetNetworkStatus() == NetworkStatus.ReachableViaWiFiNetwork)
            {
                var wifiInfo = (context.GetSystemService(Context.WifiService) as WifiManager)?.ConnectionInfo;
                if (wifiInfo != null)
                {
                    // Rssi is the signal strength in dBm and LinkSpeed the rate in Mbps, as
                    // WifiInfo reports them.
                    info.Strength = wifiInfo.Rssi;
                    info.LinkSpeed = wifiInfo.LinkSpeed;
                }
            }

            return info;
        }

        public override void OnReceive(Context context, Intent intent)
        {
            // The broadcast's contents are not passed on; handlers read the state again through
            // GetNetworkStatus or IsReachable.
            statusChanged?.Invoke(this, EventArgs.Empty);
        }

        private NetworkInfo ActiveNetworkInfo => (context.GetSystemService(Context.ConnectivityService) as ConnectivityManager)?.ActiveNetworkInfo;
    }
}
