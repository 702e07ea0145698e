/*
 * Reachability states that tell no connection apart from carrier data and WiFi.
 */
namespace PineCone.Interface
{
    public enum NetworkStatus
    {
        NotReachable,
        ReachableViaCarrierDataNetwork,
        ReachableViaWiFiNetwork
    }
}
