using System.Net;
using Android.App;
using Android.Content;
using Android.Net.Wifi;
using LorlaRia;

[assembly: Xamarin.Forms.Dependency(typeof(LorlaRiaAndroid.LHFetchNetworkInfo_Android))]
namespace LorlaRiaAndroid
{
	/// <summary>
	/// The phone's Wi-Fi connection as WifiManager reports it; addresses as dotted text.
	/// </summary>
	public class LHFetchNetworkInfo_Android : ILHFetchNetworkInfo
	{
		static WifiManager Wifi
		{
			get { return Application.Context.GetSystemService(Context.WifiService) as WifiManager; }
		}

		/// <summary>
		/// 50 s, as the response watchdog.
		/// </summary>
		public void SetRequestTimeOut(HttpWebRequest request)
		{
			request.Timeout = 50000;
			request.ReadWriteTimeout = 50000;
		}

		public string fetchIpAddress()
		{
			return FormatIp(Wifi?.ConnectionInfo?.IpAddress ?? 0);
		}

		public string fetchRouterAddress()
		{
			return FormatIp(Wifi?.DhcpInfo?.Gateway ?? 0);
		}

		/// <summary>
		/// As Android reports it, in quotes: the Wi-Fi pages take the name from between them and
		/// match it against the quoted names of the configured networks.
		/// </summary>
		public string fetchSSid()
		{
			return Wifi?.ConnectionInfo?.SSID;
		}

		static string FormatIp(int ip)
		{
			return string.Format("{0}.{1}.{2}.{3}", ip & 0xff, (ip >> 8) & 0xff, (ip >> 16) & 0xff, (ip >> 24) & 0xff);
		}
	}
}
