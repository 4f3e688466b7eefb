// Stands in for Android: Android.Net (Uri, connectivity, Wi-Fi of a device with no access point in
// range) and Android.Provider.Settings (system settings kept by name).
using System;
using Android.Runtime;

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract partial class Uri : Java.Lang.Object, Android.OS.IParcelable
	{
		sealed class StringUri : Uri
		{
			readonly string text;
			public StringUri (string text) { this.text = text; }
			public override string ToString () => text;
		}

		public static Uri Parse (string uriString) => new StringUri (uriString);
		public static Uri FromFile (Java.IO.File file) => new StringUri ("file://" + file.AbsolutePath);
		System.Uri U => System.Uri.TryCreate (ToString (), UriKind.Absolute, out var u) ? u : null;
		public string Scheme => U?.Scheme;
		public string Host => U?.Host;
		public string Path => U != null ? U.AbsolutePath : ToString ();
		public string GetQueryParameter (string key)
		{
			var q = U?.Query?.TrimStart ('?');
			if (string.IsNullOrEmpty (q)) return null;
			foreach (var part in q.Split ('&')) {
				var kv = part.Split (new [] { '=' }, 2);
				if (System.Uri.UnescapeDataString (kv [0]) == key)
					return kv.Length > 1 ? System.Uri.UnescapeDataString (kv [1]) : "";
			}
			return null;
		}
		public override bool Equals (object obj) => obj is Uri u && u.ToString () == ToString ();
		public override int GetHashCode () => ToString ().GetHashCode ();
	}
}

namespace Android.Net
{
	public enum ConnectivityType { Mobile = 0, Wifi = 1, Ethernet = 9 }
	public enum TransportType { Cellular = 0, Wifi = 1, Bluetooth = 2, Ethernet = 3 }

	[Register ("android/net/Network", DoNotGenerateAcw = true)]
	public partial class Network : Java.Lang.Object { }

	[Register ("android/net/NetworkRequest", DoNotGenerateAcw = true)]
	public partial class NetworkRequest : Java.Lang.Object
	{
		internal readonly System.Collections.Generic.List<TransportType> transports = new System.Collections.Generic.List<TransportType> ();

		[Register ("android/net/NetworkRequest$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : Java.Lang.Object
		{
			readonly NetworkRequest request = new NetworkRequest ();
			public Builder AddTransportType (TransportType transportType) { request.transports.Add (transportType); return this; }
			public NetworkRequest Build () => request;
		}
	}

	/// <summary>The device has no network that a request could be answered with; callbacks wait.</summary>
	[Register ("android/net/ConnectivityManager", DoNotGenerateAcw = true)]
	public partial class ConnectivityManager : Java.Lang.Object
	{
		readonly System.Collections.Generic.List<NetworkCallback> callbacks = new System.Collections.Generic.List<NetworkCallback> ();
		public ConnectivityType NetworkPreference { get; set; } = ConnectivityType.Wifi;
		public static Network ProcessDefaultNetwork { get; private set; }
		public static bool SetProcessDefaultNetwork (Network network) { ProcessDefaultNetwork = network; return true; }
		public void RegisterNetworkCallback (NetworkRequest request, NetworkCallback networkCallback) { lock (callbacks) callbacks.Add (networkCallback); }
		public void RequestNetwork (NetworkRequest request, NetworkCallback networkCallback) { lock (callbacks) if (!callbacks.Contains (networkCallback)) callbacks.Add (networkCallback); }
		public void UnregisterNetworkCallback (NetworkCallback networkCallback) { lock (callbacks) callbacks.Remove (networkCallback); }

		[Register ("android/net/ConnectivityManager$NetworkCallback", DoNotGenerateAcw = true)]
		public partial class NetworkCallback : Java.Lang.Object
		{
			public virtual void OnAvailable (Network network) { }
			public virtual void OnLost (Network network) { }
		}
	}
}

namespace Android.Net.Wifi
{
	public enum WifiState { Disabling = 0, Disabled = 1, Enabling = 2, Enabled = 3, Unknown = 4 }

	[Register ("android/net/wifi/ScanResult", DoNotGenerateAcw = true)]
	public partial class ScanResult : Java.Lang.Object
	{
		public string Ssid { get; set; }
		public string Bssid { get; set; }
		public string Capabilities { get; set; }
		public int Frequency { get; set; }
		public int Level { get; set; }
		public override string ToString () => $"SSID: {Ssid}, BSSID: {Bssid}, capabilities: {Capabilities}, level: {Level}, frequency: {Frequency}";
	}

	[Register ("android/net/DhcpInfo", DoNotGenerateAcw = true)]
	public partial class DhcpInfo : Java.Lang.Object
	{
		public int Gateway { get; set; }
	}

	[Register ("android/net/wifi/WifiInfo", DoNotGenerateAcw = true)]
	public partial class WifiInfo : Java.Lang.Object
	{
		public string SSID { get; internal set; } = "<unknown ssid>";
		public string BSSID { get; internal set; }
		public string MacAddress => "02:00:00:00:00:00";
		public int IpAddress { get; internal set; }
		public int NetworkId { get; internal set; } = -1;
		public override string ToString () => $"SSID: {SSID}, BSSID: {BSSID}, MAC: {MacAddress}, Net ID: {NetworkId}";
	}

	[Register ("android/net/wifi/WifiConfiguration", DoNotGenerateAcw = true)]
	public partial class WifiConfiguration : Java.Lang.Object
	{
		public string Ssid { get; set; }
		public string Bssid { get; set; }
		public string PreSharedKey { get; set; }
		public bool HiddenSSID { get; set; }
		public int NetworkId { get; set; } = -1;
		public string [] WepKeys { get; } = new string [4];
		public int WepTxKeyIndex { get; set; }
		public Java.Util.BitSet AllowedAuthAlgorithms { get; } = new Java.Util.BitSet ();
		public Java.Util.BitSet AllowedGroupCiphers { get; } = new Java.Util.BitSet ();
		public Java.Util.BitSet AllowedKeyManagement { get; } = new Java.Util.BitSet ();
		public Java.Util.BitSet AllowedPairwiseCiphers { get; } = new Java.Util.BitSet ();
		public Java.Util.BitSet AllowedProtocols { get; } = new Java.Util.BitSet ();
	}

	/// <summary>The Wi-Fi radio of a device with no access point in range: it keeps its switch and the networks added to it.</summary>
	[Register ("android/net/wifi/WifiManager", DoNotGenerateAcw = true)]
	public partial class WifiManager : Java.Lang.Object
	{
		readonly System.Collections.Generic.List<WifiConfiguration> configured = new System.Collections.Generic.List<WifiConfiguration> ();
		int nextId;
		public static WifiManager FromContext (Android.Content.Context context) => (WifiManager) context.GetSystemService (Android.Content.Context.WifiService);
		public bool IsWifiEnabled { get; private set; } = true;
		public WifiState WifiState => IsWifiEnabled ? WifiState.Enabled : WifiState.Disabled;
		public WifiInfo ConnectionInfo { get; } = new WifiInfo ();
		public DhcpInfo DhcpInfo { get; } = new DhcpInfo ();
		public System.Collections.Generic.IList<ScanResult> ScanResults => new System.Collections.Generic.List<ScanResult> ();
		public System.Collections.Generic.IList<WifiConfiguration> ConfiguredNetworks { get { lock (configured) return configured.ToArray (); } }
		public bool SetWifiEnabled (bool enabled) { IsWifiEnabled = enabled; return true; }
		public bool StartScan () => IsWifiEnabled;
		public int AddNetwork (WifiConfiguration config)
		{
			lock (configured) {
				config.NetworkId = nextId++;
				configured.Add (config);
				return config.NetworkId;
			}
		}
		public bool RemoveNetwork (int netId) { lock (configured) return configured.RemoveAll (c => c.NetworkId == netId) > 0; }
		/// <summary>The network is remembered; with no access point in range nothing connects.</summary>
		public bool EnableNetwork (int netId, bool attemptConnect) { lock (configured) return configured.Exists (c => c.NetworkId == netId); }
		public bool DisableNetwork (int netId) { lock (configured) return configured.Exists (c => c.NetworkId == netId); }
		public bool Disconnect () => true;
		public bool Reconnect () => IsWifiEnabled;
		public bool Reassociate () => IsWifiEnabled;
		public bool SaveConfiguration () => true;
		public WifiLock CreateWifiLock (string tag) => new WifiLock ();

		[Register ("android/net/wifi/WifiManager$WifiLock", DoNotGenerateAcw = true)]
		public partial class WifiLock : Java.Lang.Object
		{
			int held;
			public bool IsHeld => held > 0;
			public void Acquire () { held++; }
			public void Release () { if (held > 0) held--; }
		}
	}
}

namespace Android.Provider
{
	/// <summary>The system settings: values kept by name, each read falling back to the caller's default.</summary>
	public static partial class Settings
	{
		public const string ActionSettings = "android.settings.SETTINGS";
		public const string ActionWifiSettings = "android.settings.WIFI_SETTINGS";
		static readonly global::System.Collections.Generic.Dictionary<string, string> values = new global::System.Collections.Generic.Dictionary<string, string> ();
		static string Get (string name) { lock (values) return values.TryGetValue (name, out var v) ? v : null; }
		static void Put (string name, string value) { lock (values) values [name] = value; }

		public static partial class System
		{
			public static Android.Net.Uri GetUriFor (string name) => Android.Net.Uri.Parse ("content://settings/system/" + name);
			public static int GetInt (Android.Content.ContentResolver cr, string name, int def) => int.TryParse (Get ("system/" + name), out var v) ? v : def;
			public static bool PutInt (Android.Content.ContentResolver cr, string name, int value)
			{
				Put ("system/" + name, value.ToString ());
				cr.NotifyChange (GetUriFor (name), null);
				return true;
			}
		}

		public static partial class Global
		{
			public const string AnimatorDurationScale = "animator_duration_scale";
			public static float GetFloat (Android.Content.ContentResolver cr, string name, float def) =>
				float.TryParse (Get ("global/" + name), global::System.Globalization.NumberStyles.Float, global::System.Globalization.CultureInfo.InvariantCulture, out var v) ? v : def;
		}
	}
}

namespace Android.Telephony
{
	/// <summary>No SIM here: no network operator.</summary>
	[Register ("android/telephony/TelephonyManager", DoNotGenerateAcw = true)]
	public partial class TelephonyManager : Java.Lang.Object
	{
		public string NetworkOperatorName => "";
	}
}
