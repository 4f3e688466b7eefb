using System.Net;

namespace LorlaRia
{
	/// <summary>
	/// Platform hook for the phone's network: addresses, Wi-Fi name and request timeouts.
	/// </summary>
	public interface ILHFetchNetworkInfo
	{
		void SetRequestTimeOut(HttpWebRequest request);

		string fetchIpAddress();

		string fetchRouterAddress();

		string fetchSSid();
	}
}
