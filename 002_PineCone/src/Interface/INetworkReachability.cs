/*
 * Reports network state on request through three getters and IsReachable, and raises StatusChanged
 * when that state changes.
 */
using System;

namespace PineCone.Interface
{
	/// <summary>
	/// Network reachability interface.
	/// </summary>
	public interface INetworkReachability
	{
		NetworkStatus GetNetworkStatus();
		MobileConnectionInfo GetMobileConnectionInfo();
		WifiConnectionInfo GetWifiConnectionInfo();
		bool IsReachable { get; }

		event EventHandler StatusChanged;
	}
}
