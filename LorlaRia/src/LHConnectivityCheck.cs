/*
 * Answers connectivity questions through Plugin.Connectivity's CrossConnectivity.Current, shared
 * through the static Instance. IsConnect rereads the connected flag on each access. IsReachable
 * chains a loopback probe and a remote-host probe, and IsWiFiConnected scans the active connection
 * types. IsConnect and IsReachable swallow plugin exceptions, so callers always get a bool.
 */
using System;
using Plugin.Connectivity;
using Plugin.Connectivity.Abstractions;
using Xamarin.Forms;

namespace LorlaRia
{
	public class LHConnectivityCheck
	{
		public static readonly LHConnectivityCheck Instance = new LHConnectivityCheck ();

        string tmpConnectString;

        bool isConnect = false;
		public bool IsConnect {
            get {
                try
                {
                    // Each read overwrites the cached field. A value given to the setter therefore
                    // shows only when this call throws, and then the last stored value is
                    // returned.
                    isConnect = CrossConnectivity.Current.IsConnected;
                }
                catch (Exception e)
                {
                }
                return isConnect;
            }
            set
            {
                isConnect = value;
            }
		}

		public LHConnectivityCheck ()
		{

		}

		public async System.Threading.Tasks.Task<bool> IsReachable()
		{
			bool isReachable = false;
			try
			{
				// Loopback probe with a 5000 ms timeout. If it fails or throws, the method returns
				// false without trying the remote host.
				isReachable = await CrossConnectivity.Current.IsReachable("127.0.0.1", 5000);
			}
			catch (Exception e)
			{}

            if (isReachable == false)
            {
                return isReachable;
            }

			try
			{
				isReachable = await CrossConnectivity.Current.IsRemoteReachable("connectivity-check.example");
			}
			catch (Exception e)
			{}

			return isReachable;
		}

		public bool IsWiFiConnected()
		{
			foreach (var type in CrossConnectivity.Current.ConnectionTypes)
			{
				// Returns true on the first WiFi entry; other types only, or an empty list, give
				// false.
				if ((type == Plugin.Connectivity.Abstractions.ConnectionType.WiFi))
				{
					return true;
				}
			}
            return false;
		}

		public class ConnectivityChangedEventArgs : EventArgs
		{
			public bool IsConnected {get; set;}
		}

		public delegate void ConnectivityChangedEventHandler(object sender, ConnectivityChangedEventArgs e);
	}
}
